/*
 * Writes the visible columns of a grid, with their headers, to one worksheet of a new .xlsx
 * through ClosedXML. The target path comes from the static fileName when it is set, and otherwise
 * from a save dialog; cancelling the dialog ends the export without writing anything.
 */
using System.Windows.Forms;
using ClosedXML.Excel;

namespace torrelio
{
    /// <summary>
    /// 一覧のExcel出力
    /// </summary>
    public static class ExportUtil
    {
        /// <summary>
        /// 設定されている場合、保存ダイアログの代わりにこのファイル名に出力します（テスト用）。
        /// </summary>
        public static string fileName = null;

        /// <summary>
        /// グリッドの表示列を見出しと共に、保存ダイアログで選んだ .xlsx に出力します。
        /// </summary>
        public static void outputExcel(BaseGrid grid)
        {
            string path = fileName;
            if (path == null)
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "エクセル形式(*.xlsx)|*.xlsx";
                // The suggested file name is the form's title plus .xlsx.
                dialog.FileName = grid.FindForm().Text + ".xlsx";
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                path = dialog.FileName;
            }
            using (XLWorkbook wb = new XLWorkbook())
            {
                IXLWorksheet ws = wb.Worksheets.Add("Sheet1");
                // colNo counts visible columns only, so hidden columns leave no gap: visible A,
                // hidden B and visible C go to sheet columns 1 and 2.
                int colNo = 1;
                foreach (DataGridViewColumn col in grid.Columns)
                {
                    if (!col.Visible)
                    {
                        continue;
                    }
                    ws.Cell(1, colNo).Value = col.HeaderText;
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        if (!row.IsNewRow)
                        {
                            // Row 1 holds the headers, so grid row index 0 lands on sheet row 2;
                            // the new-row placeholder is skipped.
                            ws.Cell(row.Index + 2, colNo).Value = row.Cells[col.Index].Value;
                        }
                    }
                    colNo++;
                }
                ws.ColumnsUsed().AdjustToContents();
                wb.SaveAs(path);
            }
        }
    }
}
