/*
 * Links rows of the grdList_m grid to rows of the grdList_pack grid, removes links checked in
 * grdList_link, recomputes a running stock column in grdList, checks entered syuko_su values
 * against available stock, and exports grdList to Excel. Each database write first puts its inputs
 * into session-local strings named w_*, then runs a named script through updateScriptCommit, so
 * every session value a script uses must be set before that call. After the link and unlink
 * actions, refreshAll searches grdList again and keeps the first visible row where it can.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    /// 
    /// BASV0611Logic の概要の説明です
    /// 
    /// [説明]
    /// 出庫一覧と包装明細のリンク処理を実現します。
    /// 
    /// </summary>
    public class BASV0611Logic : SearchStdLogic
    {
        protected BASV0611 saveForm = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="_thisForm">呼出元フォーム</param>
        public BASV0611Logic(BaseSearchForm _thisForm)
            : base(_thisForm)
        {
            // The explicit cast throws InvalidCastException unless the form passed in is a
            // BASV0611, so this logic can only be built for that form.
            this.saveForm = (BASV0611)_thisForm;
        }

        ///************************************************************************
        /// <summary>
        /// 共通処理：検索前の処理を行います。
        /// </summary>
        protected override void beginSearch()
        {
        }

        ///************************************************************************
        /// <summary>
        /// 共通処理： 選択ボタン押下後の後処理を行います。
        /// </summary>
        protected override void beginSelect()
        {
        }

        /// <summary>
        /// 初期化処理を行います。
        /// </summary>
        protected override void initCustom()
        {
            // hin_cd is copied from the form field into session before the first search, so the
            // value is already in session when grdList is searched.
            setSessionLocalString("hin_cd", this.getFieldString("hin_cd"));

            this.searchGrid("grdList", true, false);

            // The init form event is raised only after the grid has been filled.
            this.checkFormEvent("init");
        }

        /// <summary>
        /// Runs setInput and then searches grdList again; the wait cursor is restored in finally
        /// even when the search throws, and the catch rethrows the exception unchanged.
        /// </summary>
        private void refreshAll(bool keepSelected)
        {
            try
            {
                this.cursorWait(this.thisForm);

                this.setInput();
                this.searchKeepGrid("grdList", keepSelected);

            }
            catch
            {
                throw;
            }
            finally
            {
                this.cursorNormal(this.thisForm);
            }

        }

        /// <summary>
        /// gridを、keep選択ができるようにする
        /// 検索前のグリッドの先頭表示行を保持し、検索後にスクロール位置を戻す。
        /// </summary>
        /// <param name="gridFieldId">対象グリッドのID</param>
        /// <param name="keepSelected">選択保持</param>
        private void searchKeepGrid(string gridFieldId, bool keepSelected)
        {
            BaseGrid baseGrid = (BaseGrid)this.thisForm.getControl(gridFieldId);

            // -1 is only a placeholder; it is read back only when keepSelected is true, and in
            // that case it is overwritten first.
            int index = -1;
            if (keepSelected)
            {
                //  先頭行
                index = baseGrid.FirstDisplayedScrollingRowIndex;
            }

            // The search replaces the grid rows, which resets the scroll position, so the earlier
            // first visible row is restored afterwards.
            this.searchGrid(gridFieldId, true, false);

            if (keepSelected)
            {
                // If the old index no longer fits the new rows, for example row 40 was on top and
                // the new result has 10 rows, the setter throws and the exception is swallowed,
                // leaving the grid at its default scroll.
                try
                {
                    //  検索を直したら再度スクロールポジションをセット
                    baseGrid.FirstDisplayedScrollingRowIndex = index;
                }
                catch { }
            }

        }

        /// <summary>
        /// 処理メソッド抜き出し。
        /// リンク押下時に処理を分岐させるため
        /// </summary>
        /// <param name="paramAry"></param>
        public void dispatch(string[] paramAry)
        {
            // paramAry must hold at least two items, or indexing throws; any value other than
            // setting_list does nothing.
            if ("setting_list".Equals(paramAry[1]))
            {
                this.settingList();
            }
        }

        /// <summary>
        /// 出庫数変更
        /// </summary>
        private void changeSyukoSu()
        {
            // The three session values are read by the changeSyukoSu script, so all of them must
            // be set before updateScriptCommit runs; the quantity comes from the row that raised
            // the grid event.
            BaseGrid grid = (BaseGrid)this.thisForm.getControl("grdList");

            // 商品CD
            setSessionLocalString("w_hin_cd", this.getListFieldString("grdList", "hin_cd"));
            // ロケCD
            setSessionLocalString("w_loc_no", this.getListFieldString("grdList", "loc_no"));
            // 出庫数
            setSessionLocalString("w_suryo", sqlNullValue(grid.readCellString(grid.getEventRowNo(), "syuko_su")));

            updateScriptCommit("changeSyukoSu");
        }

        /// <summary>
        /// リンク確認
        /// </summary>
        public void insertLink()
        {

            string syukoGridId = "grdList_m";
            // The selected value is split on '/', e.g. "3/120" gives row_no "3" and suryo "120"; a
            // value without '/' makes rows[1] throw IndexOutOfRangeException.
            string rowVal = this.getListFieldSelectedValue(syukoGridId
                                                           , "row_no"
                                                           , "suryo");
            // When no row is selected, the method returns without a message and nothing is
            // written.
            if (string.IsNullOrEmpty(rowVal))
            {
                return;
            }

            // 出庫一覧情報
            string[] rows = rowVal.Split('/');
            // 行NO
            string row_no = rows[0];
            // 数量
            string suryo = rows[1];

            string packGridId = "grdList_pack";
            // Same pattern for the pack grid: "pack_seq/pack_seq_c" is expected, and an empty
            // selection ends the method before any session value is set.
            string packVal = this.getListFieldSelectedValue(packGridId
                                                            , "pack_seq"
                                                            , "pack_seq_c");
            if (string.IsNullOrEmpty(packVal))
            {
                return;
            }
            // パック情報
            string[] packs = packVal.Split('/');
            // 包装SEQ
            string pack_seq = packs[0];
            // 包装SEQ-付行番
            string pack_seq_c = packs[1];

            // セッション 出庫一覧-行NO
            setSessionLocalString("w_row_no", row_no);
            // セッション 包装SEQ
            setSessionLocalString("w_pack_seq", pack_seq);
            // セッション 包装SEQ-付行番
            setSessionLocalString("w_pack_seq_c", pack_seq_c);
            // セッション 数量
            setSessionLocalString("w_suryo", sqlNullValue(suryo));

            // 更新
            updateScriptCommit("insertLink");

            // Refreshes grdList with its scroll position kept so the new link appears without
            // losing the user's place.
            refreshAll(true);

        }

        /// <summary>
        /// リンク解除
        /// </summary>
        public void deleteLink()
        {

            // Each checked row comes back as a Hashtable keyed by column name; a missing or null
            // key makes ToString throw inside the loop.
            ArrayList linkRows = this.getListFieldCheckedKeys("grdList_link");

            // With nothing checked, a message is shown and no script runs.
            if (linkRows.Count < 1)
            {
                MessageUtil.showMessage("HMSVCOMN_17");
                return;
            }

            // The deleteLink script runs once per checked row, reusing the same w_* session keys,
            // so rows already handled stay processed if a later row throws.
            foreach (Hashtable htRow in linkRows)
            {
                // セッション 包装SEQ
                setSessionLocalString("w_pack_seq", htRow["pack_seq"].ToString());
                // セッション 包装SEQ-付行番
                setSessionLocalString("w_pack_seq_c", htRow["pack_seq_c"].ToString());
                // セッション 行NO
                setSessionLocalString("w_row_no", htRow["row_no"].ToString());

                // 更新
                updateScriptCommit("deleteLink");
            }

            refreshAll(true);

        }

        /// <summary>
        /// リンク確認(複数出庫一覧より自動連結)
        /// </summary>
        public void insertLinkMulti()
        {
            if (!checkNeedItems(new string[] { "div_su" }))
            {
                return;
            }

            string division_su = getFieldString("div_su");
            decimal division = 0;
            // A failed parse leaves division at 0, which the check below turns into a silent
            // return.
            decimal.TryParse(division_su, out division);
            string pack_net_weight = getFieldString("pack_net_weight");
            string pack_gross_weight = getFieldString("pack_gross_weight");

            string syukoGridId = "grdList_m";
            string rowVal = this.getListFieldSelectedValue(syukoGridId
                                                           , "row_no"
                                                           , "suryo");
            if (string.IsNullOrEmpty(rowVal))
            {
                return;
            }

            // 出庫一覧情報
            string[] rows = rowVal.Split('/');
            // 行NO
            string row_no = rows[0];
            // 数量
            string suryo = rows[1];
            decimal total_suryo = 0;
            // Same for the selected quantity: an unparsable suryo becomes 0.
            decimal.TryParse(suryo, out total_suryo);

            // A blank, non-numeric, zero or negative quantity or div_su ends the method here,
            // before any link is written.
            if(total_suryo <= 0 || division <= 0)
                return;

            // 数量 > 分割数量
            if (division > total_suryo)
            {
                // メッセージ 分割数が選択した行の数量より大きいです。
                MessageUtil.showMessage("BASV0611_01");
                // フォーカス移動
                this.focusField("div_su");
                return;
            }

            // 包装明細
            BaseGrid packGrid = (BaseGrid)this.thisForm.getControl("grdList_pack");
            // パック情報
            int pack_index = packGrid.CurrentCell == null ? -1 : packGrid.CurrentCell.RowIndex;
            // Without a current cell in grdList_pack there is no start row, so nothing is linked;
            // linking starts at the current row and moves down.
            if (pack_index < 0)
                return;

            // 数量残り(出庫一覧で行選択)
            decimal remain = total_suryo;
            // Splits the quantity into chunks of div_su over consecutive pack rows, e.g. suryo 250
            // and div_su 100 link 100, 100 and 50 to three rows; if the grid runs out of rows
            // first, the rest stays unlinked and no message is shown.
            while (remain > 0 && pack_index < packGrid.RowCount)
            {
                // The last chunk takes whatever is left, so it can be smaller than division.
                decimal linkSuryo = remain >= division ? division : remain;

                // 包装SEQ
                string pack_seq = packGrid.readCellString(pack_index, "pack_seq");
                // 包装SEQ-付行番
                string pack_seq_c = packGrid.readCellString(pack_index, "pack_seq_c");

                // セッション 出庫一覧-行NO
                setSessionLocalString("w_row_no", row_no);
                // セッション 包装SEQ
                setSessionLocalString("w_pack_seq", pack_seq);
                // セッション 包装SEQ-付行番
                setSessionLocalString("w_pack_seq_c", pack_seq_c);
                // セッション 数量
                setSessionLocalString("w_suryo", linkSuryo.ToString());

                // 更新
                updateScriptCommit("insertLink");

                // セッション パック正味重量
                setSessionLocalString("w_pack_net_weight", sqlNullValue(pack_net_weight));
                // セッション パック総重量
                setSessionLocalString("w_pack_gross_weight", sqlNullValue(pack_gross_weight));

                // 更新
                updateScriptCommit("updatePack");

                // 次の明細行へ
                ++pack_index;
                // remain drops by exactly the linked amount, so the loop ends once the total has
                // been split.
                remain -= linkSuryo;
            }

            // One refresh after the whole loop, not one per pack row.
            refreshAll(true);
        }

        /// <summary>
        /// 明細の出庫数にチェック在庫をはかるメソッド
        /// </summary>
        /// <param name="e"></param>
        public void doListItemCheck(GridItemCheckEventArgs e)
        {
            // A null checked value is treated as empty, which the syuko_su case ignores.
            int rowNo = e.RowNo;
            string value = "";
            if(e.CheckedValue != null){
                value = e.CheckedValue.ToString();
            }

            //出庫数チェック
            switch(e.ColId){
                case "syuko_su":
                    //出庫数入力しているか
                    if(String.IsNullOrEmpty(value) || !base.isNumeric(value)){
                        return;
                    }
                    // Available stock is now_stock + nyuka_yotei_su - syukka_yotei_su, e.g. 100 +
                    // 30 - 50 = 80, so entering 90 shows the message; a value that fails to parse
                    // counts as 0.
                    decimal syuko_su = 0, now_stock = 0, nyuka_yotei_su = 0,syukka_yotei_su = 0;

                    //現在庫
                    decimal.TryParse(this.getListFieldString("grdList", "now_stock"), out now_stock);
                    //入庫予定数
                    decimal.TryParse(this.getListFieldString("grdList", "nyuka_yotei_su"), out nyuka_yotei_su);
                    //出庫予定数
                    decimal.TryParse(this.getListFieldString("grdList", "syukka_yotei_su"), out syukka_yotei_su);
                    //出庫数
                    decimal.TryParse(value, out syuko_su);
                    //出庫数が使用できる在庫値数を超えていたら
                    if (syuko_su > now_stock + nyuka_yotei_su - syukka_yotei_su)
                    {
                        // errorFlg is set to true unless the user answers the message with OK.
                        e.errorFlg = MessageUtil.showMessage("BASV0611_01") != DialogResult.OK;
                        return;
                    }
                    break;
            }
        }

        /// <summary>
        /// 在庫入出庫一時表の作成
        /// </summary>
        public void settingList()
        {
            ///現在庫の取得処理一時ファイルに結果が入る
            this.selectScript("set_now_stock");

            //一覧表
            BaseGrid grid = (BaseGrid)this.thisForm.getControl("grdList");

            // An empty grid ends the method after set_now_stock has already run.
            if (grid.RowCount < 1)
            {
                return;
            }
            //現在庫
            double now_stock = double.Parse(getSessionString("now_stock"));

            //数量の計算
            if (grid == null)
            {
                return;
            }

            // nyuko and syuko are reused across rows, and TryParse sets them to 0 on failure, so a
            // non-numeric cell adds or subtracts nothing.
            double nyuko = 0, syuko = 0;

            // Hidden rows and the new-row placeholder are skipped; they get no time_stock and do
            // not change the running total.
            foreach (DataGridViewRow gridRow in grid.Rows)
            {
                if (gridRow.Visible == false)
                    continue;
                if (gridRow.IsNewRow == true)
                    continue;

                // time_stock shows the total before this row's quantity is applied, e.g. start 100
                // with syuko_su 20 gives 100 on this row and 120 on the next.
                gridRow.Cells["time_stock"].Value = now_stock;

                //入庫 入庫数を黄色にする
                if ("01".Equals(grid.getCellString(gridRow.Cells["tor_kbn_key"].Value)))
                {
                    // Only tor_kbn_key values "01" and "04" get a yellow cell; any other value
                    // leaves the colours unchanged.
                    gridRow.Cells["nyuko_su"].Style.BackColor = GlobalInf.getSystemColor("yellow");
                }
                else if ("04".Equals(grid.getCellString(gridRow.Cells["tor_kbn_key"].Value)))
                {
                    gridRow.Cells["syuko_su"].Style.BackColor = GlobalInf.getSystemColor("yellow");
                }
                //入出庫の計算
                if (grid.getCellString(gridRow.Cells["nyuko_su"].Value) == "" || grid.getCellString(gridRow.Cells["nyuko_su"].Value) == null)
                {
                    double.TryParse(grid.getCellString(gridRow.Cells["syuko_su"].Value), out syuko);
                    now_stock += syuko;
                }
                else
                {
                    double.TryParse(grid.getCellString(gridRow.Cells["nyuko_su"].Value), out nyuko);
                    now_stock -= nyuko;
                }

            }
        }
        #region Excel出力処理

        /// <summary>
        /// Excel出力ボタンのクリックイベント
        /// </summary>
        public void export()
        {
            ///画面から出力したいグリッドオブジェクトを取得
            BaseGrid grid = (BaseGrid)this.thisForm.getControl("grdList");

            ///出力処理の呼び出し
            ExportUtil.outputExcel(grid);
        }

        #endregion

    }

}
