/*
 * Drives a stock list screen. At start-up it reads on/off settings from code group "99" and uses
 * them to show, hide or resize grid columns, groups and buttons. Before each search it puts the
 * search conditions into session values. It also handles in-grid stock changes, export of the
 * grid, a history window for the selected product, and import of stocktake counts from an .xlsx
 * workbook. Import picks one of three sheet layouts from the importType value read in initCustom;
 * until initCustom runs, importType is "" and the first layout is used. Each import reads the
 * first sheet from row 3, passes values to named scripts through session values inside one
 * transaction, commits at the end and lists product codes not found in the master.
 */
using ClosedXML.Excel;
using torrelioForm;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;

namespace torrelio
{
    /// <summary>
    /// The flags below are set once in initCustom and read by the later handlers (search
    /// conditions, changeStock, import), so they reflect the settings as of the last initCustom
    /// call.
    /// </summary>
    public class BASV0610Logic : ViewListLogic
    {
        /// <summary>
        /// Each flag in this block becomes true only when its "99" setting is exactly "1"; any
        /// other value, including an empty or missing one, leaves it false.
        /// </summary>
        private bool hinJan = false;
        private bool hinBrand = false;
        /// <summary>
        /// Decides whether the grpZaiko field is shown.
        /// </summary>
        private bool zaikoSys = false;
        /// <summary>
        /// Selects the script that changeStock registers with, and is also copied into session as
        /// "1" or "0".
        /// </summary>
        private bool zaikoSs = false;
        /// <summary>
        /// Shows both grp_utanka and the btnF02 button when true.
        /// </summary>
        private bool exportOpt = false;
        /// <summary>
        /// True when either the "location" or the "loc-sir" setting is "1".
        /// </summary>
        private bool locMode = false;
        /// <summary>
        /// ビジネス倉庫 
        /// </summary>
        private bool busSoko = false;
        /// <summary>
        /// 非登録商品モード
        /// </summary>
        private bool notregistMode = false;
        /// <summary>受注在庫</summary>
        private bool stJucyu = false;
        /// <summary>発注在庫</summary>
        private bool stHacyu = false;
        /// <summary>仕入先ロケ入力 </summary>
        private bool sirLocKanri = false;
        /// <summary>取込み処理判定 </summary>
        private string importType = "";

        /// <summary>
        /// Passes the form to the base logic; every field keeps its default until initCustom runs.
        /// </summary>
        public BASV0610Logic(BaseSearchForm _thisForm) : base(_thisForm) { }

        /// <summary>
        /// Returns the lookup form for the tok_cd field, created by name through AssemblyUtil;
        /// every other procId gets null.
        /// </summary>
        protected override ISearchForm getSearchForm(string procId)
        {
            if ("tok_cd".Equals(procId))
            {
                return (ISearchForm)AssemblyUtil.createInstance("BASV8020");
            }

            return null;
        }

        /// <summary>
        /// Reads each setting, then adjusts the grid. Turning an optional column on usually narrows
        /// hin_nm, and hiding a column usually widens hin_nm instead, so the total width stays
        /// roughly constant. For example, with zaiko-ss off (+60), location off (+100) and st-jucyu
        /// on (-120), and all else off, hin_nm ends 40 wider than its designed width.
        /// </summary>
        protected override void initCustom()
        {
            // Copies login_id from the session into a session-local value for this screen.
            setSessionLocalString("login_id", getSessionString("login_id"));
            // 画面固有の項目制御----------------------
            BaseGrid grdList = (BaseGrid)thisForm.getControl("grdList");

            // 品番ジャン
            hinJan = "1".Equals(CodeUtil.getName("99", "hin-jan"));
            // 品番ブランド
            hinBrand = "1".Equals(CodeUtil.getName("99", "hin-brand"));
            // 在庫システム
            zaikoSys = "1".Equals(CodeUtil.getName("99", "zaiko"));
            // エクスポート仕様 
            exportOpt = "1".Equals(CodeUtil.getName("99", "exp-v8010"));
            // ロケ管理 
            locMode = "1".Equals(CodeUtil.getName("99", "location")) || "1".Equals(CodeUtil.getName("99", "loc-sir"));
            // BS
            busSoko = "1".Equals(CodeUtil.getName("99", "bus-soko"));
            // 非登録商品モード 
            notregistMode = "1".Equals(CodeUtil.getName("99", "not-r0610"));
            // 受注・発注在庫
            stJucyu = "1".Equals(CodeUtil.getName("99", "st-jucyu"));
            // Both stock flags are read here; further down each one shows its group and either
            // narrows hin_nm or hides its own columns.
            stHacyu = "1".Equals(CodeUtil.getName("99", "st-hacyu"));
            // 仕入ロケ管理 
            sirLocKanri = "1".Equals(CodeUtil.getName("99", "sir-locknr"));

            // 再在庫明細
            zaikoSs = "1".Equals(CodeUtil.getName("99", "zaiko-ss"));
            // Stored as "1" or "0", so the session value always has one of two values even when
            // the setting is missing.
            setSessionLocalString("zaiko-ss", zaikoSs ? "1" : "0");

            // 棚卸し取込種別
            importType = CodeUtil.getName("99", "imp-v0610");

            // Without zaiko-ss, the bulk location change columns are hidden, and cat_nm and hin_nm
            // take 30 and 60 more width.
            if (!zaikoSs)
            {
                // 場所の一括変更
                setListColVisible("grdList", new String[] { "chg_loc_no", "chg_loc_nm" }, false, false);
                grdList.Columns["cat_nm"].Width += 30; grdList.Columns["hin_nm"].Width += 60;
            }

            // htanka follows busSoko, while hin_sts_nm, now_ztanka and goukei_kingaku follow its
            // opposite, so business-warehouse mode swaps the value columns for rate columns.
            setListColVisible("grdList", new String[] { "htanka" }, busSoko, false);
            // ビジネス倉庫 
            setListColVisible("grdList", new String[] { "hin_sts_nm", "now_ztanka", "goukei_kingaku" }, !busSoko, false);
            if (!busSoko)
            {
                setListColVisible("grdList", new String[] { "htanka" }, false, false);
            }
            else
            {
                // In business-warehouse mode without location management, hin_cd, cat_nm and
                // hin_nm widen by 50, 50 and 100.
                if (!locMode)
                {
                    grdList.Columns["hin_cd"].Width += 50;
                    grdList.Columns["cat_nm"].Width += 50;
                    grdList.Columns["hin_nm"].Width += 100;
                }
                else
                {
                    // With location management, loc_nm gains 163 in total (100 here plus 63
                    // below), while chg_stock and the btnSF01 button are hidden.
                    grdList.Columns["loc_nm"].Width += 100;
                    setListColVisible("grdList", new String[] { "chg_stock" }, false, false);
                    grdList.Columns["loc_nm"].Width += 63;
                    // 棚卸取込ボタン
                    setFieldVisible("btnSF01", false);
                }
                // 料率系見出名変更
                grdList.Columns["tanka"].HeaderText = "保管料率";
                // Only the header texts change; the columns keep the names tanka, stanka and
                // htanka, which the rest of the code still uses.
                grdList.Columns["stanka"].HeaderText = "入庫料率";
                grdList.Columns["htanka"].HeaderText = "出庫料率";
                // Shows the customer group and moves splitContainer1 down by 22; the hin-loc
                // setting below can add another 22, for 44 in all.
                setGroupVisible("tok_cd", true);
                ((SplitContainer)thisForm.getControl("splitContainer1")).SplitterDistance += 22;
            }
            // 商品単価なし
            bool noneZtan = "1".Equals(CodeUtil.getName("99", "none-ztan"));
            // Stored in session as "1" or "0" like zaiko-ss. When set, now_ztanka is hidden even
            // if busSoko had shown it.
            setSessionLocalString("none-ztan", noneZtan ? "1" : "0");
            if (noneZtan)
            {
                setListColVisible("grdList", new string[] { "now_ztanka" }, false, false);
                grdList.Columns["hin_nm"].Width += 100;
            }

            // 品番ジャン
            setGroupVisible("hin-jan", hinJan);
            // 品番ブランド
            setGroupVisible("hin-brand", hinBrand);
            // The btn_mst_kbn button follows the same flag as the hin-brand group.
            setFieldVisible("btn_mst_kbn", hinBrand);
            // 在庫システム
            setFieldVisible("grpZaiko", zaikoSys);
            // エクスポート仕様・単価
            setFieldVisible("grp_utanka", exportOpt);
            // エクスポート仕様・ボタン
            setFieldVisible("btnF02", exportOpt);
            // grp_utanka and btnF02 are both tied to exportOpt.
            setFieldVisible("grp_utanka", exportOpt);

            // A non-empty import type shows the import button and the stocktake date.
            // splitContainer2 is set to the absolute position 502 rather than moved by an offset.
            if (!"".Equals(importType))
            {
                // 取込ボタン有効 
                setFieldVisible("btnSF03", true);
                // 棚卸日付 
                setGroupVisible("tana_ymd", true);
                ((SplitContainer)thisForm.getControl("splitContainer2")).SplitterDistance = 502;
            }

            // ロケ・ロケ番 
            setGroupVisible("location", locMode && !sirLocKanri);
            // The location group above is shown only when location management is on and supplier
            // location input is off, but the loc_nm column is hidden only when location management
            // is fully off.
            if (!locMode)
            {
                // ロケ管理なし
                setListColVisible("grdList", new string[] { "loc_nm" }, false, false);
                grdList.Columns["hin_nm"].Width += 100;
            }

            // 品番状態：非表示係数
            if ("1".Equals(CodeUtil.getName("99", "nsts-v0610")))
            {
                // Hiding the status column gives hin_nm 60 more width.
                setListColVisible("grdList", new String[] { "hin_sts_nm" }, false, false);
                grdList.Columns["hin_nm"].Width += 60;
            }

            // 仕入単価：非表示係数
            if ("1".Equals(CodeUtil.getName("99", "ntnk-v0610")))
            {
                // Hiding the purchase price column gives hin_nm 100 more width.
                setListColVisible("grdList", new String[] { "tanka" }, false, false);
                grdList.Columns["hin_nm"].Width += 100;
            }

            // ロケ番：表示係数
            if ("1".Equals(CodeUtil.getName("99", "hin-loc")))
            {
                // When the hin-loc setting is on, hin_nm gives up 50 to the hin_loc_no column and
                // the hin_loc group is shown. Otherwise the column is hidden and the width is left
                // as it is.
                grdList.Columns["hin_nm"].Width -= 50;
                // ロケ
                setGroupVisible("hin_loc", true);
                ((SplitContainer)thisForm.getControl("splitContainer1")).SplitterDistance += 22;
            }
            else
            {
                // ロケ番を非表示
                setListColVisible("grdList", new String[] { "hin_loc_no" }, false, false);
            }

            //受注在庫
            setGroupVisible("st-jucyu", stJucyu);
            // Turning on order stock shows jucyu_zan and yotei_stock and costs hin_nm 120. When it
            // is off, both columns are hidden and hin_nm keeps its width.
            if (stJucyu)
            {
                grdList.Columns["hin_nm"].Width -= 120;
            }
            else
            {
                setListColVisible("grdList", new String[] { "jucyu_zan", "yotei_stock" }, false, false);
            }
            //発注在庫
            setGroupVisible("st-hacyu", stHacyu);
            // Turning on purchase-order stock shows hacyu_zan and costs hin_nm 60.
            if (stHacyu)
            {
                grdList.Columns["hin_nm"].Width -= 60;
            }
            else
            {
                setListColVisible("grdList", new String[] { "hacyu_zan" }, false, false);
            }

            // 単位列の表示係数 
            if ("1".Equals(CodeUtil.getName("99", "tani-v0610")))
            {
                // Each of the next three settings follows the same rule: on keeps its column and
                // narrows hin_nm (50, 60 and 50); off hides the column.
                grdList.Columns["hin_nm"].Width -= 50;
            }
            else
            {
                setListColVisible("grdList", new String[] { "tani" }, false, false);
            }

            // 入数列の表示係数 
            if ("1".Equals(CodeUtil.getName("99", "iris-v0610")))
            {
                grdList.Columns["hin_nm"].Width -= 60;
            }
            else
            {
                setListColVisible("grdList", new String[] { "iri_su" }, false, false);
            }

            // 入数単位列の表示係数 
            if ("1".Equals(CodeUtil.getName("99", "irit-v0610")))
            {
                grdList.Columns["hin_nm"].Width -= 50;
            }
            else
            {
                setListColVisible("grdList", new String[] { "iri_tani" }, false, false);
            }

            // 品名拡張 
            if ("1".Equals(CodeUtil.getName("99", "hin-nmext")))
            {
                // The extended name layout widens hin_nm by 195 and takes 190 from other columns:
                // 50 from cat_nm, 20 from hin_cd and 30 from each of four value columns. The grid
                // therefore grows by a net 5.
                grdList.Columns["hin_nm"].Width += 195;
                grdList.Columns["cat_nm"].Width -= 50;
                grdList.Columns["hin_cd"].Width -= 20;

                grdList.Columns["tanka"].Width -= 30;
                grdList.Columns["stanka"].Width -= 30;
                grdList.Columns["now_ztanka"].Width -= 30;
                grdList.Columns["goukei_kingaku"].Width -= 30;
            }

            // 補足表示
            setFieldVisible("btnF08", "1".Equals(CodeUtil.getName("99", "vsub-v0610")));
        }

        /// <summary>
        /// 照会フォームの取得 
        /// </summary>
        /// <returns>BaseForm</returns>
        protected override BaseForm getViewForm()
        {
            // Returns null, so this screen supplies no view form to the base logic.
            return null;
        }

        protected override string getKeyFieldId()
        {
            // hin_cd is the key column; showRireki reads the same column to open the history for
            // the selected row.
            return "hin_cd";
        }

        /// <summary>
        /// 初期表示時、一覧の情報を引いて来るかを判断を行う 
        /// </summary>
        /// <returns>bool</returns>
        protected override bool autoInitSearch()
        {
            // Returning true makes the list load as soon as the screen opens.
            return true;
        }

        protected override void setSearchCond()
        {
            // st_cond becomes "1" only when the rdo_st_ari field is "1"; every other value,
            // including empty, gives "0".
            setSessionLocalString("st_cond", "1".Equals(getFieldString("rdo_st_ari")) ? "1" : "0");

            // [単]マルチ選択対応 
            if ("1".Equals(CodeUtil.getName("99", "sp-v0610-1")))
            {
                // With the multi-select setting, the plain hin_nm condition is emptied. Its text
                // is turned by SystemUtil.getMultiCondSql into a condition on
                // fnc_translate_case(m.hin_nm).
                setSessionLocalString("hin_nm", "");
                setSessionLocalString("multi_cond_hin_nm", SystemUtil.getMultiCondSql(getFieldString("hin_nm"), "fnc_translate_case(m.hin_nm)"));
            }
            else
            {
                // Cleared on every search without the setting, so a condition built by an earlier
                // search is not reused.
                setSessionLocalString("multi_cond_hin_nm", "");
            }
        }

        /// <summary>
        /// 在庫変更
        /// </summary>
        public void changeStock()
        {
            // 変更行のチェックボックスをオン
            chg2check();
            // chg2check runs first so rows edited in the grid are checked before registChecked is
            // called. zaikoSs picks the script: "changeStock_ss" when it is on, "changeStock"
            // otherwise.
            registChecked(zaikoSs ? "changeStock_ss" : "changeStock", true, false, true, true);
        }

        /// <summary>
        /// 変更時、チェックボックスにチェックを入れる
        /// </summary>
        private void chg2check()
        {
            // Does nothing when the form has no grdList control.
            BaseGrid grid = (BaseGrid)thisForm.getControl("grdList");
            if (grid == null)
            {
                return;
            }
            foreach (DataGridViewRow row in grid.Rows)
            {
                // Hidden rows and the grid's blank new-entry row are skipped, so filtered-out rows
                // are never checked here.
                if (!row.Visible)
                {
                    continue;
                }

                if (row.IsNewRow)
                {
                    // 新規入力用の特殊行 
                    continue;
                }

                // Only sets checkboxes to true and never clears them, so rows the user checked by
                // hand stay checked even when chg_flg is not "1".
                if ("1".Equals(grid.getCellString(row.Cells["chg_flg"].Value)))
                {
                    row.Cells["checkbox"].Value = true;
                }
            }
        }

        /// <summary>
        /// エクスポート時のファイル名の取得 
        /// </summary>
        /// <param name="sTitle">出力ファイル名に設定するタイトル</param>
        /// <returns>出力ファイルのファイル名 </returns>
        private string getExportFilename(string sTitle)
        {
            // Returns "" when the dialog is cancelled. Otherwise it returns the chosen path, after
            // the dialog has confirmed the folder exists and asked before overwriting.
            string ret = "";
            SaveFileDialog oSaveFileDialog = new SaveFileDialog();
            oSaveFileDialog.Filter = "エクセル形式(*.xlsx)|*.xlsx|すべてのファイル(*.*)|*.*";
            // FilterIndex is 1-based, so 1 selects the .xlsx filter.
            oSaveFileDialog.FilterIndex = 1;
            oSaveFileDialog.Title = sTitle;
            oSaveFileDialog.RestoreDirectory = true;
            oSaveFileDialog.OverwritePrompt = true;
            oSaveFileDialog.CheckPathExists = true;
            if (oSaveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return ret;
            }
            ret = oSaveFileDialog.FileName;
            return ret;
        }

        /// <summary>
        /// エクスポートを実行
        /// </summary>
        public void export()
        {
            // Hands the grdList control to ExportUtil.outputExcel.
            ExportUtil.outputExcel((BaseGrid)thisForm.getControl("grdList"));
        }

        /// <summary>
        /// Excelセルデータ設定 
        /// </summary>
        /// <param name="oSheet"></param>
        /// <param name="rowNo"></param>
        /// <param name="colNo"></param>
        /// <param name="oValue"></param>
        /// <param name="comma"></param>
        private void setCellValue(IXLWorksheet oSheet, int rowNo, int colNo, object oValue, bool comma)
        {
            // Applies the "#,##0" format before writing, so for example 1234567 is displayed as
            // 1,234,567.
            if (comma)
            {
                oSheet.Cell(rowNo, colNo).Style.NumberFormat.Format = "#,##0";
            }
            setCellValue(oSheet, rowNo, colNo, oValue);
        }

        /// <summary>
        /// Excelセルデータ設定(デフォルトフォーマット)
        /// </summary>
        /// <param name="oSheet"></param>
        /// <param name="rowNo"></param>
        /// <param name="colNo"></param>
        /// <param name="oValue"></param>
        private void setCellValue(IXLWorksheet oSheet, int rowNo, int colNo, object oValue)
        {
            // Writes the value with whatever number format the cell already has.
            oSheet.Cell(rowNo, colNo).Value = oValue;
        }

        /// <summary>
        /// Excelセルデータ設定(文字)
        /// </summary>
        /// <param name="oSheet"></param>
        /// <param name="rowNo"></param>
        /// <param name="colNo"></param>
        /// <param name="oValue"></param>
        private void setCellString(IXLWorksheet oSheet, int rowNo, int colNo, object oValue)
        {
            // Sets the text format "@" before writing, so Excel treats the cell as text rather
            // than a number.
            oSheet.Cell(rowNo, colNo).Style.NumberFormat.Format = "@";
            setCellValue(oSheet, rowNo, colNo, oValue);
        }

        /// <summary>
        /// Export処理 
        /// </summary>
        /// <param name="outputFilename">出力ファイル名 </param>
        /// <returns>true: 成功 false: 失敗</returns>
        private bool doExport(string outputFilename)
        {
            // Builds one sheet: row 1 holds today's date, row 2 holds eleven headings in columns A
            // to K, and data starts at row 3. Returns true only after the file has been saved.
            bool ret = false;
            XLWorkbook wb = null;
            IXLWorksheet ws = null;
            try
            {
                wb = new XLWorkbook();
                ws = wb.Worksheets.Add("Sheet1");
                // The rows come from running the load_grdList script with the current inputs and
                // search preparation, not from the cells of the grid.
                setInput();
                prepareSearch();
                ArrayList array = selectScriptList("load_grdList");
                // With no rows, a message is shown and false is returned before anything is saved.
                if (array.Count < 1)
                {
                    MessageUtil.showMessage("HMSVCOMN_05");
                    return false;
                }
                int rowNo = 1;
                // The date is written as a "yyyy/MM/dd" string, not as a date value.
                setCellValue(ws, rowNo, 1, DateTime.Now.ToString("yyyy/MM/dd"));
                rowNo++;
                setCellValue(ws, rowNo, 1, "分類");
                setCellValue(ws, rowNo, 2, "状態");
                setCellValue(ws, rowNo, 3, "品番");
                setCellValue(ws, rowNo, 4, "品名");
                setCellValue(ws, rowNo, 5, "販売単価");
                setCellValue(ws, rowNo, 6, "仕入単価");
                setCellValue(ws, rowNo, 7, "場所");
                setCellValue(ws, rowNo, 8, "新場所");
                setCellValue(ws, rowNo, 9, "在庫数");
                setCellValue(ws, rowNo, 10, "在庫単価");
                setCellValue(ws, rowNo, 11, "在庫金額");
                rowNo++;
                foreach (Hashtable rec in array)
                {
                    // Every data value, prices and counts included, goes through setCellString, so
                    // all of them are stored with the text format.
                    setCellString(ws, rowNo, 1, DbUtil.getDbStringNoTrim(rec["cat_nm"]));
                    setCellString(ws, rowNo, 2, DbUtil.getDbStringNoTrim(rec["hin_sts_nm"]));
                    setCellString(ws, rowNo, 3, DbUtil.getDbStringNoTrim(rec["hin_cd"]));
                    setCellString(ws, rowNo, 4, DbUtil.getDbStringNoTrim(rec["hin_nm"]));
                    setCellString(ws, rowNo, 5, DbUtil.getDbStringNoTrim(rec["tanka"]));
                    setCellString(ws, rowNo, 6, DbUtil.getDbStringNoTrim(rec["stanka"]));
                    setCellString(ws, rowNo, 7, DbUtil.getDbStringNoTrim(rec["loc_nm"]));
                    setCellString(ws, rowNo, 8, DbUtil.getDbStringNoTrim(rec["chg_loc_nm"]));
                    setCellString(ws, rowNo, 9, DbUtil.getDbStringNoTrim(rec["now_stock"]));
                    setCellString(ws, rowNo, 10, DbUtil.getDbStringNoTrim(rec["now_ztanka"]));
                    setCellString(ws, rowNo, 11, DbUtil.getDbStringNoTrim(rec["goukei_kingaku"]));
                    rowNo++;
                }
                // Borders are drawn only around the heading row A2:K2.
                ws.Range("A2:K2").Style.Border.SetTopBorder(XLBorderStyleValues.Thin);
                ws.Range("A2:K2").Style.Border.SetBottomBorder(XLBorderStyleValues.Thin);
                ws.Range("A2:K2").Style.Border.SetLeftBorder(XLBorderStyleValues.Thin);
                ws.Range("A2:K2").Style.Border.SetRightBorder(XLBorderStyleValues.Thin);
                // Widths are adjusted after all rows are written, so they fit the data as well as
                // the headings.
                ws.ColumnsUsed().AdjustToContents();
                // SaveAs runs last, so a failure while filling the sheet leaves no file behind.
                wb.SaveAs(outputFilename);
                ret = true;

                MessageUtil.showMessage("HMSVCOMN_12");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (ws != null)
                {
                    ws = null;
                }
                if (wb != null)
                {
                    wb = null;
                }
            }
            return ret;
        }

        /// <summary>
        /// 棚卸照会
        /// </summary>
        public void showRireki()
        {
            // Reads the hin_cd value of the selected row; an empty selection does nothing.
            String value = getListFieldSelectedValue("grdList", new String[] { "hin_cd" });
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            // Only the text before the first '/' is used; for example "A001/x" opens the history
            // for "A001".
            string[] keys = value.Split('/');
            if (string.IsNullOrEmpty(keys[0]))
            {
                return;
            }
            Hashtable ht = new Hashtable();
            ht.Add("hin_cd", keys[0]);
            // Opens the history form as a modal window, with hin_cd passed through initValues.
            BaseSearchForm oForm = (BaseSearchForm)AssemblyUtil.createInstance("BASV0610", "BASV0611");
            oForm.initValues = ht;
            base.showModal(oForm);
        }

        /// <summary>
        /// 棚卸データインポート用の関数
        /// </summary>
        /// <returns>選択したファイルのパス</returns>
        private string getOpenFileDialog()
        {
            // Returns the chosen path, or "" on cancel; import stops when it gets "".
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "エクセルファイル|*.xlsx|全てのファイル(*.*)|*.*";
            fileDialog.Title = "ファイルを選択してください。";

            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                return fileDialog.FileName;
            }
            return "";
        }

        /// <summary>
        /// Excelセルデータ取得
        /// </summary>
        /// <param name="oSheet">シートオブジェクト</param>
        /// <param name="rowNo">行番号</param>
        /// <param name="colNo">列番号</param>
        /// <returns>Excelセルデータ</returns>
        private string getCellString(IXLWorksheet oSheet, int rowNo, int colNo)
        {
            // Reads a cell as a string, and an empty result means "no value" to the import loops.
            string ret = "";
            object val = "";
            // The formula check comes first, so a formula cell returns its cached result (the
            // value stored in the file, not recalculated), even when that result is a date.
            if (oSheet.Cell(rowNo, colNo).HasFormula)
            {
                val = oSheet.Cell(rowNo, colNo).CachedValue;
            }
            else if (oSheet.Cell(rowNo, colNo).DataType == XLDataType.DateTime)
            {
                // Date cells are turned into eight digits in yyyyMMdd form instead of the
                // culture's date text.
                val = oSheet.Cell(rowNo, colNo).GetDateTime().ToString("yyyyMMdd");
            }
            else
            {
                val = oSheet.Cell(rowNo, colNo).Value;
            }

            // A null value becomes "".
            if (val != null)
            {
                ret = val.ToString();
            }
            return ret;
        }

        /// <summary>
        /// インポート
        /// </summary>
        public void import()
        {
            // Stops unless the stocktake date has been entered.
            string[] keys = { "tana_ymd" };
            if (!checkNeedItems(keys))
            {
                return;
            }
            setSessionLocalString("tana_ymd", getFieldString("tana_ymd"));
            // If checkTanaYmd returns any row for this date, the user must confirm with OK; any
            // other answer stops the import before the file dialog opens.
            if (selectScriptList("checkTanaYmd").Count != 0)
            {
                if (DialogResult.OK != MessageUtil.showMessage("BASV0610_01"))
                {
                    return;
                }
            }
            string filePath = getOpenFileDialog();
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }
            try
            {
                // The wait cursor is set here and restored in the finally block, even when the
                // import throws.
                cursorWait(thisForm);
                createSession();
                // "2" and "3" pick their own layouts and anything else uses the standard layout.
                // After each import, search(false) reloads the list.
                if ("2".Equals(importType))
                {
                    doImportType2(filePath);
                    search(false);
                }
                else if ("3".Equals(importType))
                {
                    doImportType3(filePath);
                    search(false);
                }
                else
                {
                    doImportType1(filePath);
                    search(false);
                }
            }
            catch (Exception e)
            {
                // The exception goes back to the caller; the per-layout methods have already
                // rolled back and shown a row number where one applies.
                throw e;
            }
            finally
            {
                cursorNormal(thisForm);
            }
        }

        /// <summary>
        /// 標準棚卸取込
        /// </summary>
        /// <param name="sFilename"></param>
        private void doImportType1(string sFilename)
        {
            // blnTran records whether a transaction is open, so the catch block rolls back only in
            // that case.
            bool blnTran = false;
            // Stays -1 unless a data row fails, and the catch block reports a row only when it is
            // 0 or more.
            int iErrorRowIdx = -1;
            FileStream fileStream = null;
            XLWorkbook xlBook = null;
            IXLWorksheet oWs = null;

            try
            {
                // FileShare.ReadWrite allows opening a workbook that another program still holds
                // open for writing.
                fileStream = new FileStream(sFilename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                // Loaded with event tracking disabled, since the sheet is only read here.
                xlBook = new XLWorkbook(fileStream, XLEventTracking.Disabled);
                oWs = xlBook.Worksheet(1);

                List<string> missingHinCds = new List<string>();

                // Standard layout: column 1 is the product code and column 3 the counted stock.
                // Columns 2 and 4 are also read into locals.
                int colno_hin_cd = 1; //  品番
                int colno_now_ztanka = 2; //  商品単価

                int colno_chg_stock = 3; //  在庫数
                int colno_chg_loc_no = 4; //  変更後の場所

                // Rows 1 and 2 are skipped, the same two rows doExport fills with the date and
                // headings.
                int dataStartRow = 3;
                int dataRow = dataStartRow;
                //  空のシートはデータなし
                if (oWs.LastRowUsed() == null)
                {
                    // An empty sheet shows a message and returns before any transaction starts, so
                    // the work table is left as it is.
                    MessageUtil.showMessage("HMSVCOMN_05");
                    return;
                }
                //  ワークシートデータの有効な行件数取得
                int iMaxRow = oWs.LastRowUsed().RowNumber();

                //  ワークシートデータの有効な列件数取得
                int iColNo = colno_hin_cd;
                int iColumnCount = oWs.ColumnCount();
                while (iColNo <= iColumnCount)
                {
                    string cellString = getCellString(oWs, 1, iColNo);
                    if (string.IsNullOrEmpty(cellString))
                    {
                        break;
                    }
                    ++iColNo;
                }

                //  トランザクション開始
                beginTran();
                // Everything from here to commitTran runs in one transaction.
                blnTran = true;

                bool iFlg = false;
                bool bHinFlag = false;
                // Because the delete runs inside the transaction, a failure on a later row rolls
                // it back along with the row updates.
                if (!iFlg)
                {
                    //  ワークテーブル削除
                    updateScript("deleteWork_tana");
                    // Only rows with a stock count are imported. The row's product code is set
                    // first, so the current price, amount and stock loaded next are that product's
                    // and the update scripts see both old and new figures.
                    while (dataRow <= iMaxRow)
                    {
                        try
                        {
                            //ワークデータ
                            string sHinCd = getCellString(oWs, dataRow, colno_hin_cd);
                            string sNowZtanka = getCellString(oWs, dataRow, colno_now_ztanka);
                            string sChgStock = getCellString(oWs, dataRow, colno_chg_stock);
                            string sChgLocNo = getCellString(oWs, dataRow, colno_chg_loc_no);

                            // A row whose stock cell is empty is skipped entirely, even when it
                            // has a product code.
                            if (!string.IsNullOrEmpty(sChgStock))
                            {
                                setSessionLocalString("hin_cd", sqlString(sHinCd));
                                //商品DBデータ
                                selectScript("getNowZKingaku");
                                selectScript("getNowStock");
                                String now_ztanka = getSessionString("now_ztanka");
                                String now_zkingaku = getSessionString("now_zkingaku");

                                // loc_no is emptied and tana_ymd is set again on every row, so no
                                // value from an earlier row or search carries over.
                                setSessionLocalString("loc_no", "");
                                setSessionLocalString("now_stock", sqlNullValue(getSessionString("now_stock")));
                                setSessionLocalString("chg_stock", sqlString(sChgStock));
                                setSessionLocalString("now_ztanka", sqlNullValue(now_ztanka));
                                setSessionLocalString("now_zkingaku", sqlNullValue(now_zkingaku));
                                setSessionLocalString("tana_ymd", getFieldString("tana_ymd"));
                                // When CheckHinCd finds no master row, the code is collected for
                                // the final message. A row with a count but an empty code is
                                // dropped without being listed.
                                if (selectScriptList("CheckHinCd").Count == 0)
                                {
                                    if (!string.IsNullOrEmpty(sHinCd))
                                    {
                                        missingHinCds.Add(sHinCd);
                                        bHinFlag = true;
                                    }
                                }
                                else
                                {
                                    // ワークテーブル保存
                                    updateScript("insertWork_tana_m");
                                    //  在庫DB保存
                                    updateScript("changeStock");
                                    //  単価更新
                                    updateScript("updateTanka");
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Records the sheet row number, which starts at 3. A failure on the
                            // fifth data row is therefore reported as 7.
                            iErrorRowIdx = dataRow;
                            throw ex;
                        }
                        finally
                        {
                            // The row index advances in finally, but a failed row still ends the
                            // loop because the exception is rethrown.
                            dataRow++;
                        }
                    }
                    //  ワークテーブル保存
                    updateScript("insertWork_tana");
                    // These two scripts run once for the whole import, after every row has been
                    // handled.
                    updateScript("updateTana");
                }

                //  トランザクションコミット
                commitTran();

                // Cleared right after the commit, so an error while showing the messages cannot
                // trigger a rollback.
                blnTran = false;
                if (bHinFlag)
                {
                    // Each missing code becomes "(code)" followed by a line break. For example, X1
                    // and X2 give "(X1)\r\n(X2)\r\n", and a code repeated on several rows is
                    // listed each time.
                    var msg = "";
                    var idx = 0;
                    foreach (var hinCd in missingHinCds)
                    {
                        if (idx == 0)
                        {
                            msg = "(" + hinCd + ")" + "\r\n";
                        }
                        else
                        {
                            msg = msg + "(" + hinCd + ")" + "\r\n";
                        }
                        idx++;
                    }
                    MessageUtil.showMessage("HMSVCOMN_29", "完了しましたが以下商品コードはマスタに存在しないため取込しませんでした。\r\n" + msg);
                }
                else
                {
                    MessageUtil.showMessage("HMSVCOMN_01");
                }

            }
            catch (Exception ex)
            {
                // A failure while opening the file, or in the final scripts, happens outside the
                // row loop and shows no row number.
                if (blnTran)
                {
                    rollbackTran();
                    blnTran = false;
                }
                if (iErrorRowIdx >= 0)
                {
                    MessageUtil.showMessage("HMSVCOMN_23", iErrorRowIdx.ToString());
                }
                throw ex;
            }
            finally
            {
                // Runs on every exit, including the empty-sheet return: the workbook is disposed
                // first, then the stream is closed.
                if (xlBook != null)
                {
                    xlBook.Dispose();
                }
                if (fileStream != null)
                {
                    fileStream.Close();
                    fileStream.Dispose();
                }
            }
        }

        /// <summary>
        /// Same flow, scripts and messages as doImportType1; only the columns differ. The product
        /// code is in column 2, the price in 3, the counted stock in 4 and the amount in 6.
        /// </summary>
        private void doImportType2(string sFilename)
        {
            bool blnTran = false;
            int iErrorRowIdx = -1;
            FileStream fileStream = null;
            XLWorkbook xlBook = null;
            IXLWorksheet oWs = null;

            try
            {
                fileStream = new FileStream(sFilename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                xlBook = new XLWorkbook(fileStream, XLEventTracking.Disabled);
                oWs = xlBook.Worksheet(1);

                List<string> missingHinCds = new List<string>();

                int colno_hin_cd = 2; //  品番
                int colno_now_ztanka = 3; //  商品単価

                int colno_chg_stock = 4; //  在庫数
                int colno_chg_zkingaku = 6; //  在庫金額

                // Data again starts at row 3, below the two header rows.
                int dataStartRow = 3;
                int dataRow = dataStartRow;
                //  空のシートはデータなし
                if (oWs.LastRowUsed() == null)
                {
                    // An empty sheet returns here without opening a transaction.
                    MessageUtil.showMessage("HMSVCOMN_05");
                    return;
                }
                //  ワークシートデータの有効な行件数取得
                int iMaxRow = oWs.LastRowUsed().RowNumber();

                //  ワークシートデータの有効な列件数取得
                int iColNo = colno_hin_cd;
                int iColumnCount = oWs.ColumnCount();
                while (iColNo <= iColumnCount)
                {
                    string cellString = getCellString(oWs, 1, iColNo);
                    if (string.IsNullOrEmpty(cellString))
                    {
                        break;
                    }
                    ++iColNo;
                }

                //  トランザクション開始
                beginTran();
                // The transaction opens only after the sheet has been found to have data.
                blnTran = true;

                bool iFlg = false;
                bool bHinFlag = false;
                if (!iFlg)
                {
                    //  ワークテーブル削除
                    updateScript("deleteWork_tana");
                    while (dataRow <= iMaxRow)
                    {
                        try
                        {
                            //ワークデータ
                            string sHinCd = getCellString(oWs, dataRow, colno_hin_cd);
                            string sNowZtanka = getCellString(oWs, dataRow, colno_now_ztanka);
                            string sChgZKingaku = getCellString(oWs, dataRow, colno_chg_zkingaku);
                            string sChgStock = getCellString(oWs, dataRow, colno_chg_stock);

                            // As in the standard layout, only rows with a stock count are
                            // imported. The current price, amount and stock are loaded from the
                            // database for the row's product code before the update scripts run.
                            if (!string.IsNullOrEmpty(sChgStock))
                            {
                                setSessionLocalString("hin_cd", sqlString(sHinCd));
                                //商品DBデータ
                                selectScript("getNowZKingaku");
                                selectScript("getNowStock");
                                String now_ztanka = getSessionString("now_ztanka");
                                String now_zkingaku = getSessionString("now_zkingaku");

                                setSessionLocalString("loc_no", "");
                                setSessionLocalString("now_stock", sqlNullValue(getSessionString("now_stock")));
                                setSessionLocalString("chg_stock", sqlString(sChgStock));
                                setSessionLocalString("now_ztanka", sqlNullValue(now_ztanka));
                                setSessionLocalString("now_zkingaku", sqlNullValue(now_zkingaku));
                                setSessionLocalString("tana_ymd", getFieldString("tana_ymd"));
                                // Codes missing from the master are collected only when the code
                                // cell is not empty.
                                if (selectScriptList("CheckHinCd").Count == 0)
                                {
                                    if (!string.IsNullOrEmpty(sHinCd))
                                    {
                                        missingHinCds.Add(sHinCd);
                                        bHinFlag = true;
                                    }
                                }
                                else
                                {
                                    // ワークテーブル保存
                                    updateScript("insertWork_tana_m");
                                    //  在庫DB保存
                                    updateScript("changeStock");
                                    //  単価更新
                                    updateScript("updateTanka");
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Records the sheet row number of the failing row for the HMSVCOMN_23
                            // message.
                            iErrorRowIdx = dataRow;
                            throw ex;
                        }
                        finally
                        {
                            dataRow++;
                        }
                    }
                    //  ワークテーブル保存
                    updateScript("insertWork_tana");
                    // The whole-import work and stocktake scripts run once after the loop.
                    updateScript("updateTana");
                }

                //  トランザクションコミット
                commitTran();

                // Cleared after the commit so that later errors do not attempt a rollback.
                blnTran = false;
                if (bHinFlag)
                {
                    var msg = "";
                    var idx = 0;
                    foreach (var hinCd in missingHinCds)
                    {
                        if (idx == 0)
                        {
                            msg = "(" + hinCd + ")" + "\r\n";
                        }
                        else
                        {
                            msg = msg + "(" + hinCd + ")" + "\r\n";
                        }
                        idx++;
                    }
                    // Lists every collected code, each in parentheses on its own line.
                    MessageUtil.showMessage("HMSVCOMN_29", "完了しましたが以下商品コードはマスタに存在しないため取込しませんでした。\r\n" + msg);
                }
                else
                {
                    MessageUtil.showMessage("HMSVCOMN_01");
                }

            }
            catch (Exception ex)
            {
                // Rolls back only if the transaction had been opened; the row number is shown only
                // for a failure inside the loop.
                if (blnTran)
                {
                    rollbackTran();
                    blnTran = false;
                }
                if (iErrorRowIdx >= 0)
                {
                    MessageUtil.showMessage("HMSVCOMN_23", iErrorRowIdx.ToString());
                }
                throw ex;
            }
            finally
            {
                // Releases the workbook and then the file on every exit.
                if (xlBook != null)
                {
                    xlBook.Dispose();
                }
                if (fileStream != null)
                {
                    fileStream.Close();
                    fileStream.Dispose();
                }
            }
        }

        /// <summary>
        /// The third layout: the product code is in column 4, the price in 10, the amount in 11 and
        /// the counted stock in 12. Columns 1 and 2 are also read into locals.
        /// </summary>
        private void doImportType3(string sFilename)
        {
            bool blnTran = false;
            int iErrorRowIdx = -1;
            FileStream fileStream = null;
            XLWorkbook xlBook = null;
            IXLWorksheet oWs = null;

            try
            {
                fileStream = new FileStream(sFilename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                xlBook = new XLWorkbook(fileStream, XLEventTracking.Disabled);
                oWs = xlBook.Worksheet(1);

                List<string> missingHinCds = new List<string>();

                int colno_bunrui = 1;
                int colno_shouhinmei = 2;

                int colno_hin_cd = 4; //  品番

                int colno_chg_ztanka = 10; //  商品単価
                int colno_chg_zkingaku = 11; //  在庫金額
                int colno_chg_stock = 12; //  在庫数

                int dataStartRow = 3;
                // Data starts at row 3, as in the other layouts.
                int dataRow = dataStartRow;
                //  空のシートはデータなし
                if (oWs.LastRowUsed() == null)
                {
                    // An empty sheet returns here before any transaction starts.
                    MessageUtil.showMessage("HMSVCOMN_05");
                    return;
                }
                //  ワークシートデータの有効な行件数取得
                int iMaxRow = oWs.LastRowUsed().RowNumber();

                //  ワークシートデータの有効な列件数取得
                int iColNo = colno_shouhinmei;
                int iColumnCount = oWs.ColumnCount();
                while (iColNo <= iColumnCount)
                {
                    string cellString = getCellString(oWs, 1, iColNo);
                    if (string.IsNullOrEmpty(cellString))
                    {
                        break;
                    }
                    ++iColNo;
                }

                //  トランザクション開始
                beginTran();
                // The transaction covers the work-table delete, every row and the final scripts.
                blnTran = true;

                bool iFlg = false;
                bool bHinFlag = false;
                if (!iFlg)
                {
                    //  ワークテーブル削除
                    updateScript("deleteWork_tana");
                    while (dataRow <= iMaxRow)
                    {
                        try
                        {
                            //ワークデータ
                            string sBunrui = getCellString(oWs, dataRow, colno_bunrui);
                            string sShouhinmei = getCellString(oWs, dataRow, colno_shouhinmei);
                            string sHinCd = getCellString(oWs, dataRow, colno_hin_cd);
                            string sChgZtanka = getCellString(oWs, dataRow, colno_chg_ztanka);
                            string sChgZKingaku = getCellString(oWs, dataRow, colno_chg_zkingaku);
                            string sChgStock = getCellString(oWs, dataRow, colno_chg_stock);

                            //商品単価・在庫金額・在庫数のいずれかが空でない場合
                            if (!string.IsNullOrEmpty(sChgZtanka) || !string.IsNullOrEmpty(sChgZKingaku) || !string.IsNullOrEmpty(sChgStock))
                            {
                                setSessionLocalString("hin_cd", sqlString(sHinCd));
                                setSessionLocalString("loc_no", "");
                                // No current figures are read from the database here. The price
                                // and amount in session are the sheet's own values.
                                setSessionLocalString("now_ztanka", sqlNullValue(sChgZtanka));
                                setSessionLocalString("now_zkingaku", sqlNullValue(sChgZKingaku));
                                setSessionLocalString("chg_stock", sqlString(sChgStock));
                                setSessionLocalString("tana_ymd", getFieldString("tana_ymd"));
                                // Unknown non-empty codes are collected for the final message;
                                // known codes get the same three scripts as in the other layouts.
                                if (selectScriptList("CheckHinCd").Count == 0)
                                {
                                    if (!string.IsNullOrEmpty(sHinCd))
                                    {
                                        missingHinCds.Add(sHinCd);
                                        bHinFlag = true;
                                    }
                                }
                                else
                                {
                                    // ワークテーブル保存
                                    updateScript("insertWork_tana_m");
                                    //  在庫DB保存
                                    updateScript("changeStock");
                                    //  単価更新
                                    updateScript("updateTanka");
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Keeps the failing sheet row number before rethrowing.
                            iErrorRowIdx = dataRow;
                            throw ex;
                        }
                        finally
                        {
                            dataRow++;
                        }
                    }
                    //  ワークテーブル保存
                    updateScript("insertWork_tana");
                    // Run once for the whole sheet after every row is handled.
                    updateScript("updateTana");
                }

                //  トランザクションコミット
                commitTran();

                // Cleared after the commit so the catch block does not roll back a committed
                // import.
                blnTran = false;
                if (bHinFlag)
                {
                    var msg = "";
                    var idx = 0;
                    foreach (var hinCd in missingHinCds)
                    {
                        if (idx == 0)
                        {
                            msg = "(" + hinCd + ")" + "\r\n";
                        }
                        else
                        {
                            msg = msg + "(" + hinCd + ")" + "\r\n";
                        }
                        idx++;
                    }
                    // Shown instead of the plain completion message whenever at least one code was
                    // missing.
                    MessageUtil.showMessage("HMSVCOMN_29", "完了しましたが以下商品コードはマスタに存在しないため取込しませんでした。\r\n" + msg);
                }
                else
                {
                    MessageUtil.showMessage("HMSVCOMN_01");
                }

            }
            catch (Exception ex)
            {
                // Rolls back only when the transaction is open, then reports the row if the
                // failure was inside the loop.
                if (blnTran)
                {
                    rollbackTran();
                    blnTran = false;
                }
                if (iErrorRowIdx >= 0)
                {
                    MessageUtil.showMessage("HMSVCOMN_23", iErrorRowIdx.ToString());
                }
                throw ex;
            }
            finally
            {
                // Disposes the workbook and closes the stream on every exit from the method.
                if (xlBook != null)
                {
                    xlBook.Dispose();
                }
                if (fileStream != null)
                {
                    fileStream.Close();
                    fileStream.Dispose();
                }
            }
        }

    }
}
