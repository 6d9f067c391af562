/*
 * Starts the program: start sets the ja-JP culture, copies login_id into GlobalInf.session and
 * builds the named screen, BASV0610 by default, without running it; Main runs it.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    /// プログラムの開始
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// 引数の画面（既定 BASV0610）を開きます。
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(start(args));
        }

        /// <summary>
        /// 日本の書式にし、App.config の login_id をグローバルセッションに入れて最初の画面を作ります。
        /// </summary>
        public static Form start(string[] args)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ja-JP");
            GlobalInf.session["login_id"] = ConfigUtil.getAppConfig("login_id");
            // The named class must exist in torrelio and derive from Form.
            return (Form)AssemblyUtil.createInstance(args.Length > 0 ? args[0] : "BASV0610");
        }
    }
}
