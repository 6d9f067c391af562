// Stand-in for the report renderer, which cannot run here.
// It does not render a report: it writes the report name, the output kind and the arguments it
// was asked to print to a plain text file under appSettings outputPath, and reports success.
using System;
using System.Collections;
using System.IO;

namespace torrelio
{
    /// <summary>
    /// 帳票出力の代替（帳票名と引数をテキストファイルに書き出します）
    /// </summary>
    public static class ReportCaller
    {
        public static bool outputReport(string reportName, bool preview, ArrayList args, bool p4)
        {
            string dir = ConfigUtil.getAppConfig("outputPath");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, reportName + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".txt");
            using (StreamWriter writer = new StreamWriter(path))
            {
                writer.WriteLine(reportName + (preview ? " (preview)" : ""));
                foreach (object arg in args)
                {
                    writer.WriteLine(arg);
                }
            }
            return true;
        }
    }
}
