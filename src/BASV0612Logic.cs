/*
 * Drives a two-grid inventory-count screen and its Excel import, printing and billing actions.
 * grdList holds header rows; selecting one copies its tana_ymd, den_no and tana_dd into screen
 * fields and session-local strings, and changeTanaYmd then reloads grdList2 through searchGrid.
 * Every database script reads its parameters from session-local strings, so each caller sets them
 * just before the script runs. The import routines read the first worksheet, write the rows inside
 * one transaction and then search again. printReport sends up to four report definitions from code
 * table "15", and doUpdate and doCancel run committed scripts followed by a new search.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;

using ClosedXML.Excel;

using torrelio;
using torrelioForm;

namespace torrelio {
  /// <summary>
  /// BASV0612ロジッククラス
  /// </summary>
  public class BASV0612Logic : SearchStdLogic {

    /// <summary>
    /// The same form as thisForm, cast once in the constructor so grdList and grdList2 can be
    /// reached directly.
    /// </summary>
    protected BASV0612 saveForm = null;
    /// <summary>
    /// Together with nowDenNo, this records the header row that grdList2 was last loaded for. Both
    /// start empty, so a first load_Grid2 call with a negative index, or on a row whose tana_ymd
    /// and den_no are both empty, returns without loading anything.
    /// </summary>
    private string nowTanaYmd = "";
    /// <summary>
    /// Read once in initCustom. "2" and "3" select doImportType2 and doImportType3; any other
    /// value, including empty, selects doImportType1.
    /// </summary>
    private string importType = "";     // 取込方法
    private string nowDenNo = "";
    private bool mBiko = false;                       // 明細の備考を表示するか
    private bool Zaiko = false;                       // 在庫受注か
    private bool Location = false;                    // ロケーション管理
    /// <summary>
    /// The decimal sizes are parsed from code values, and each flag makes its setting method run
    /// only once per logic instance.
    /// </summary>
    private int tankaDecSize = 0;
    private bool tankaSettingFlg = false;
    private int suryoDecSize = 0;
    private bool suryoSettingFlg = false;
    private bool mKingaku = false;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="_thisForm">BaseFormの派生フォーム</param>
    public BASV0612Logic(BaseSearchForm _thisForm) : base(_thisForm) {
      // The cast throws InvalidCastException when the form is not a BASV0612, so this logic only
      // works with that form.
      saveForm = (BASV0612)_thisForm;
    }

    /// <summary> 検索前処理 </summary>
    protected override void beginSearch() {
    }

    /// <summary> 選択前処理 </summary>
    protected override void beginSelect() {
    }

    /// <summary> 画面情報の初期化 </summary>
    protected override void initCustom() {

      // A non-empty import type shows the "inport" group; otherwise the "MTmode" group is shown
      // instead.
      importType = CodeUtil.getName("99", "imp-v0610");
      if (!"".Equals(importType)) {
        setGroupVisible("inport", true);
      } else {
        setGroupVisible("MTmode", true);
      }
      createSession();     // Logicで使用する疑似テーブルを作る

      setFieldString("report_kind", "1");   // 初期帳票種はちゃんとした帳票フォームにする

      // The width changes below add up on hin_nm. For example, with Zaiko and Location off and
      // mBiko and mKingaku on, the width changes by +180 +50 -150 -100, a net change of -20.
      BaseGrid grdList2 = (BaseGrid)thisForm.getControl("grdList2");
      settingTanka();
      settingSuryo();

      // Each flag is true only when its code value is exactly "1"; any other value, including
      // empty, hides the matching columns.
      Zaiko = "1".Equals(CodeUtil.getName("99", "zaiko"));
      Location = "1".Equals(CodeUtil.getName("99", "location"));
      mBiko = "1".Equals(CodeUtil.getName("99", "biko-V0612"));
      mKingaku = "1".Equals(CodeUtil.getName("99", "gaku-V0612"));

      if (!Zaiko) {
        setListColVisible("grdList2", new string[] { "time_stock", "time_tanka" }, false, false);
        grdList2.Columns["hin_nm"].Width += 180;
      }

      if (!Location) {
        setGroupVisible("LocNo", false);
        setListColVisible("grdList2", new string[] { "loc_no" }, false, false);
        grdList2.Columns["hin_nm"].Width += 50;
      }

      if (!mBiko) {
        setListColVisible("grdList2", new string[] { "meisai_biko" }, false, false);
      } else {
        grdList2.Columns["hin_nm"].Width -= 150;
      }

      if (!mKingaku) {
        setListColVisible("grdList2", new string[] { "kingaku" }, false, false);
      } else {
        grdList2.Columns["hin_nm"].Width -= 100;
      }

      // The first search uses whatever the fields hold by default. If checkNeed fails inside
      // setSession, nothing is searched.
      doSearch();
    }

    /// <summary>
    /// Parses the decimal count from code "sir-tn-dec". A failed parse leaves tankaDecSize at 0,
    /// and only the value 2 maps to grid type "f2" for column "tanka". Other positive values leave
    /// the column as it is, and the flag is set before parsing, so the parse is never retried.
    /// </summary>
    private void settingTanka() {
      if (tankaSettingFlg)
        return;
      tankaSettingFlg = true;

      int.TryParse(CodeUtil.getName("99", "sir-tn-dec"), out tankaDecSize);
      if (tankaDecSize > 0) {
        string[] cols = { "tanka" };
        string settingType = "";
        BaseGrid grdList2 = (BaseGrid)thisForm.getControl("grdList2");

        switch (tankaDecSize) {
          case 2:
            settingType = "f2";
            break;
        }
        if (!string.IsNullOrEmpty(settingType)) {
          foreach (string col in cols) {
            grdList2.settingColType(col, settingType);
          }
        }
      }
    }

    /// <summary>
    /// Same as settingTanka, using code "sir-su-dec" and column "tana_suryo".
    /// </summary>
    private void settingSuryo() {
      if (suryoSettingFlg)
        return;
      suryoSettingFlg = true;

      int.TryParse(CodeUtil.getName("99", "sir-su-dec"), out suryoDecSize);
      if (suryoDecSize > 0) {
        string[] cols = { "tana_suryo" };
        string settingType = "";
        BaseGrid grdList2 = (BaseGrid)thisForm.getControl("grdList2");

        switch (suryoDecSize) {
          case 2:
            settingType = "f2";
            break;
        }
        if (!string.IsNullOrEmpty(settingType)) {
          foreach (string col in cols) {
            grdList2.settingColType(col, settingType);
          }
        }
      }
    }

    private void settingForm(bool isUpdated) { }

    /// <summary>
    /// 検索処理
    /// </summary>
    public void doSearch() {

      // When the required check fails, the method stops before any session value or grid changes.
      if (!setSession())
        return;

      // Copies chk_input_ymd a second time under the key "chk", next to the "chk_input_ymd" entry
      // that setSession writes.
      setSessionLocalString("chk", getFieldString("chk_input_ymd"));

      searchGrid("grdList", true, false);

      // When the header search returns rows, row 0 feeds grdList2 through load_Grid2. When it
      // returns none, message HMSVCOMN_05 is shown and grdList2 keeps its previous contents.
      if (saveForm.grdList.RowCount > 0) {
        focusField("grdList");
        load_Grid2(0);
      } else {
        MessageUtil.showMessage("HMSVCOMN_05");
      }
    }

    /// <summary>
    /// SQLの生成
    /// </summary>
    /// <returns></returns>
    public bool setSession() {
      // 必須項目チェック
      if (!checkNeed())
        return false;

      // taisyo_ym and tana_dd must be in the session before getTanaYmd runs on the next line, so
      // that script sees the current input. tana_dd goes through sqlNullValue, while the later
      // fields are stored raw.
      setSessionLocalString("taisyo_ym", getFieldString("taisyo_ym"));
      setSessionLocalString("tana_dd", sqlNullValue(getFieldString("tana_dd")));
      selectScript("getTanaYmd");
      setSessionLocalString("hin_cd", getFieldString("hin_cd"));
      setSessionLocalString("loc_no", getFieldString("loc_no"));
      setSessionLocalString("chk_input_ymd", getFieldString("chk_input_ymd"));
      setSessionLocalString("hin_nm", getFieldString("hin_nm"));
      setSessionLocalString("syori_ymd_fr", getFieldString("syori_ymd_fr"));
      setSessionLocalString("syori_ymd_to", getFieldString("syori_ymd_to"));
      return true;
    }

    /// <summary>
    /// 入力キャンセルボタン
    /// </summary>
    public void cancel() {
      // 画面情報クリア
      saveForm.grdList.Rows.Clear();
      // Only the grid rows are cleared. nowTanaYmd and nowDenNo keep their values, so a later
      // load_Grid2 for the same header row returns early without reloading.
      saveForm.grdList2.Rows.Clear();
    }

    /// <summary>
    /// 帳票出力（帳票イベント登録）チェック処理
    /// </summary>
    public bool needs() {


      // 必須チェック
      ArrayList checkRows = getListFieldCheckedValues("grdList2", new string[] { "hin_cd", "syori_ymd" });
      // The check uses only ticked grdList2 rows, reading hin_cd and syori_ymd. With none ticked,
      // WAR_0007 is shown and nothing is written.
      if (checkRows.Count < 1) {
        MessageUtil.showMessage("WAR_0007");
        return false;
      } else {
        // 対象工程ワークテーブルを削除
        updateScriptCommit("delete_wk");

        // 対象工程ワークテーブルにデータ登録
        registChecked("insert_wk", false, true, false, false);

      }
      // delete_wk commits on its own before insert_wk runs, so the work table is emptied even when
      // the insert adds nothing.
      return true;
    }

    /// <summary>
    /// ヘルプから戻ったときに呼び出されます。
    /// </summary>
    protected override ISearchForm getSearchForm(string procId) {

      // Only the "loc_no" help gets a form, the BASV0610 search preset with hin_loc_no set to the
      // current loc_no; every other procId returns null.
      if ("loc_no".Equals(procId)) {
        BaseSearchForm help = (BaseSearchForm)AssemblyUtil.createInstance("BASV0610");
        Hashtable values = new Hashtable();
        values.Add("hin_loc_no", getFieldString("loc_no"));
        help.initValues = values;
        return help;
      }
      return null;
    }

    /// <summary>
    /// 品選択ボタン押下処理:検索画面を表示
    /// </summary>
    public void showHin() {
      // Stops when the selected grdList2 row has no hin_cd or the grid has no current cell;
      // otherwise opens BASV1010 modally with that hin_cd.
      string hin = getListFieldSelectedValue("grdList2", new string[] { "hin_cd" });
      if (string.IsNullOrEmpty(hin))
        return;

      Hashtable values = new Hashtable();

      values.Add("hin_cd", hin);

      BaseGrid grid = (BaseGrid)thisForm.getControl("grdList2");

      if (grid.CurrentCell == null) return;

      RegistMainteForm regist = (RegistMainteForm)AssemblyUtil.createInstance("BASV1010");
      regist.initValues = values;
      showModal(regist);
    }

    /// <summary>
    /// 新規棚オロシ画面を表示
    /// </summary>
    public void newTana() {
      // After the modal call returns, changeTanaYmd reloads grdList2 so it shows the state after
      // the dialog.
      RegistStdForm regist = (RegistStdForm)AssemblyUtil.createInstance("BASV0610", "BASV0613");
      showModal(regist);
      changeTanaYmd();
    }

    /// <summary>
    /// 既存棚オロシ画面を選択
    /// </summary>
    public void showTana() {
      // Works like showHin but passes the row's den_no to the BASV0613 form, then reloads the
      // detail the same way newTana does.
      string tana = getListFieldSelectedValue("grdList2", new string[] { "den_no" });
      if (string.IsNullOrEmpty(tana))
        return;
      Hashtable values = new Hashtable();

      values.Add("den_no", tana);

      BaseGrid grid = (BaseGrid)thisForm.getControl("grdList2");

      if (grid.CurrentCell == null) return;

      RegistStdForm regist = (RegistStdForm)AssemblyUtil.createInstance("BASV0610", "BASV0613");
      regist.initValues = values;
      showModal(regist);
      changeTanaYmd();
    }

    /// <summary>
    /// 画面アクションイベント
    /// </summary>
    protected override void registCustom() {
      // The screen's register action is routed to the billing close in doUpdate.
      doUpdate();
    }

    /// <summary>
    /// グリッドダブルクリック時の処理
    /// </summary>
    public void dispatch(string[] paramAry) {
      // Only paramAry[1] is examined, so the array needs at least two elements or an
      // IndexOutOfRangeException is thrown. "change_key" and "search" both reload the detail grid,
      // and unknown values do nothing.
      if ("setting_list".Equals(paramAry[1])) {
        settingList();
      } else if ("search_all".Equals(paramAry[1])) {
        doSearch();
      } else if ("change_key".Equals(paramAry[1])) {
        changeTanaYmd();
      } else if ("search".Equals(paramAry[1])) {
        changeTanaYmd();
      }
    }

    /// <summary>
    /// 帳票出力（帳票イベント登録）処理
    /// </summary>
    public bool report() {

      // 必須チェック
      bool ret = needs();
      // needs has already rewritten the work table before the confirmation appears, so answering
      // anything other than OK still leaves the table filled.
      if (!ret)
        return false;

      // クエリ処理起動確認メッセージ
      DialogResult result = MessageUtil.showMessage("HMSVCOMN_11");
      if (!result.Equals(DialogResult.OK))
        return false;
      // 帳票出力処理
      ret = printReport();
      if (!ret)
        return false;

      return true;
    }

    /// <summary>
    /// 帳票出力処理
    /// </summary>
    private bool printReport() {

      // Preview is chosen when preview_flg is "1"; a non-empty koumoku10 turns it off below.
      bool outputType = "1".Equals(getFieldString("preview_flg"));
      string rptName = "BASV0612";
      string reportKind = getFieldString("report_kind");
      string outputPath = ConfigUtil.getAppConfig("outputPath");

      // 帳票設定情報の取得
      Hashtable codeValues = CodeUtil.getObject("15", reportKind);

      // A missing report_kind entry in code table "15" is the only case where printReport returns
      // false.
      if (codeValues == null) {
        focusField("report_kind");
        return false;
      }

      // ＰＤＦ設定項目を確認（存在する場合は帳票出力先を変更）
      if (!string.IsNullOrEmpty(getNullString(codeValues["koumoku10"])))
        outputType = false;

      // Slots koumoku1 to koumoku4 are tried in order. A slot holding "name:output" splits at the
      // colon, and seven extra arguments go in front: five empty strings, the output name, and an
      // .xlsx path built from outputPath, that name, the current date and time.
      for (int setCnt = 1; setCnt <= 4; setCnt++) {
        ArrayList argArray = new ArrayList();

        // 帳票情報の取得(固有)
        rptName = getNullString(codeValues["koumoku" + getNullString(setCnt)]);
        // Defaults the output name to han_name. If the entry has no han_name, ToString throws
        // NullReferenceException.
        string outputName = codeValues["han_name"].ToString();

        string[] rpt = rptName.Split(':');

        if (rpt.Length > 1) {
          rptName = rpt[0];
          outputName = getNullString(rpt[1]);
          argArray.Add("");
          argArray.Add("");
          argArray.Add("");
          argArray.Add("");
          argArray.Add("");
          argArray.Add(outputName);
          // Insert(6) runs before Insert(4), so the first insert's index is not shifted by the
          // second. An eight-character value ABCDEFGH becomes ABCD-EF-GH. The colons are removed
          // from the time-of-day text so it can be used in a file name.
          argArray.Add(outputPath + outputName + "_" + getNowDate().Insert(6, "-").Insert(4, "-") + "_" + getNullString(System.DateTime.Now.TimeOfDay).Replace(":", "") + ".xlsx");
        }

        // 帳票パラメータ配列に格納
        argArray.Add(getSessionString("s_id"));  // ユーザーID
        // 帳票パラメータ束のデータ型はString(上記以外)に設定
        argArray.Add(DbUtil.getDbString(codeValues["koumoku6"])); // 帳票情報
        argArray.Add(outputName); // 帳票情報
        argArray.Add(DbUtil.getDbString(codeValues["koumoku7"])); // 帳票情報
        argArray.Add(DbUtil.getDbString(codeValues["koumoku8"])); // 帳票情報
        argArray.Add(DbUtil.getDbString(codeValues["koumoku9"])); // 帳票情報
        argArray.Add(DbUtil.getDbString(codeValues["koumoku10"])); // 帳票情報
        argArray.Add(DbUtil.getDbString(codeValues["koumoku11"])); // 帳票情報
        argArray.Add(DbUtil.getDbString(codeValues["koumoku12"])); // 帳票情報

        // The loop ends at the first empty slot or at the first failed output. updatePrint is
        // committed after each report that succeeds, and the method returns true either way.
        if (!string.IsNullOrEmpty(rptName)) {
          // 帳票出力
          if (!ReportCaller.outputReport(rptName, outputType, argArray, false)) {
            // 帳票出力処理でエラーが発生したら、処理を終了
            break;
          }
          updateScriptCommit("updatePrint");
        } else {
          break;
        }
      }
      return true;
    }

    /// <summary>
    /// 出力ボタン押下処理
    /// </summary>
    public void doUpdate() {

      // A customer code is accepted only when tori_kbn is "1"; otherwise BASV0612_02 is shown and
      // focus moves to tok_cd before any confirmation.
      string tokCd = getFieldString("tok_cd");
      bool toriKbn = "1".Equals(getFieldString("tori_kbn"));

      if (!string.IsNullOrEmpty(tokCd) && !toriKbn) {
        // エラー
        MessageUtil.showMessage("BASV0612_02");
        focusField("tok_cd");
        return;
      }

      // 確認メッセージ
      if (MessageUtil.showMessage("BASV0710_01") != DialogResult.OK) {
        return;
      }

      try {
        cursorWait(thisForm);

        // 画面の入力項目をdatasetに格納
        setInput();

        // The special billing month and closing day replace the session values only when both are
        // filled; one alone is ignored.
        if (!string.IsNullOrEmpty(getFieldString("sp_taisyo_ym")) && !string.IsNullOrEmpty(getFieldString("sp_shime_dd"))) {
          // 特別請求の場合、請求ワークテーブル登録用のセッションデータを生成しなおし
          setSessionLocalString("taisyo_ym", getFieldString("sp_taisyo_ym"));
          setSessionLocalString("shime_dd", getFieldString("sp_shime_dd"));
        }

        // Each script here commits separately, so the delete, insert and close steps are not one
        // transaction. A later failure leaves the earlier steps in place.
        updateScriptCommit("deleteSeikyuWork");
        // 請求ワークテーブルデータ登録
        if (string.IsNullOrEmpty(tokCd)) {
          // チェックの付いた得意先コードで登録
          if (!registCheckedEx("insertSeikyuWork", false, false, false, false, "HMSVCOMN_07")) {
            return;
          }

        } else {
          // 得意先をキーに登録
          setSessionLocalString("tok_cd", tokCd);
          updateScriptCommit("insertSeikyuWork");
        }

        // 請求締処理
        updateScriptCommit("doUpdate");

        // 再検索
        doSearch();

        // 完了メッセージ
        MessageUtil.showMessage("HMSVCOMN_12");
      } catch {
        // The exception is rethrown unchanged. The finally block restores the cursor on every
        // exit, including the early return above.
        throw;
      } finally {
        cursorNormal(thisForm);
      }
    }

    /// <summary>
    /// 取消ボタン押下処理
    /// </summary>
    public void doCancel() {

      // 確認メッセージ
      if (MessageUtil.showMessage("BASV0612_01") != DialogResult.OK) {
        return;
      }

      // When registCheckedEx returns false, the method returns before the new search, and the
      // finally block still restores the cursor.
      try {
        cursorWait(thisForm);

        // 請求締め取消用シーケンス番号登録処理
        if (!registCheckedEx("cancelSeikyu", false, false, false, false)) {
          return;
        }

        // 再検索
        doSearch();

        // 完了メッセージ
        MessageUtil.showMessage("HMSVCOMN_12");
      } catch {
        throw;
      } finally {
        cursorNormal(thisForm);
      }
    }

    /// <summary>
    /// Paints every visible cell of row curRowNo teal with white text and resets all other rows to
    /// LockBackColor with black text. A curRowNo that matches no row index resets every row.
    /// </summary>
    public void showGridSelected(int curRowNo) {
      BaseGrid grdList = (BaseGrid)thisForm.getControl("grdList");
      ArrayList cols = new ArrayList();
      foreach (DataGridViewColumn col in grdList.Columns) {
        if (!col.Visible)
          continue;
        cols.Add(col.Name);
      }

      // Visible columns are collected once up front, so hidden columns keep whatever style they
      // already had.
      string[] colAry = (string[])cols.ToArray(typeof(string));

      foreach (DataGridViewRow row in grdList.Rows) {
        foreach (string s in colAry) {
          row.Cells[s].Style.BackColor = row.Index == curRowNo ? Color.Teal : grdList.LockBackColor;
          row.Cells[s].Style.ForeColor = row.Index == curRowNo ? Color.White : Color.Black;
        }
      }
    }

    /// <summary>
    /// 詳細リストの下色をつける
    /// </summary>
    public void settingList() {
      BaseGrid grdList2 = (BaseGrid)thisForm.getControl("grdList2");
      // Returns quietly when the form has no "grdList2" control.
      if (grdList2 == null) return;

      ArrayList cols = new ArrayList();
      foreach (DataGridViewColumn col in grdList2.Columns) {
        if (!col.Visible)
          continue;
        cols.Add(col.Name);
      }

      string[] colAry = (string[])cols.ToArray(typeof(string));

      foreach (DataGridViewRow row in grdList2.Rows) {
        if (!row.Visible)
          continue;

        if (row.IsNewRow)
          continue;
      }
    }

    public void export() {
      // Exports the detail grid, not the header grid.
      ExportUtil.outputExcel((BaseGrid)thisForm.getControl("grdList2"));
    }

    /// <summary>
    /// 明細リストの表示
    /// </summary>
    /// <param name="iRow"></param>
    public void load_Grid2(int iRow) {

      string selectDenNo = "";
      string selectTaisyoYm = "";
      string selectEndDd = "";

      string selectTanaYmd = "";

      // A negative iRow leaves all three values empty, which clears taisyo_ym and tana_dd.
      if (iRow >= 0) {
        selectTanaYmd = saveForm.grdList.readCellString(iRow, "tana_ymd");
        selectDenNo = saveForm.grdList.readCellString(iRow, "den_no");
        if (!string.IsNullOrEmpty(selectTanaYmd)) {
          // taisyo_ym is the first six characters of tana_ymd. For example, "12345678" gives
          // "123456", and a value shorter than six characters makes Substring throw
          // ArgumentOutOfRangeException.
          selectTaisyoYm = selectTanaYmd.Substring(0, 6);
        }
        selectEndDd = saveForm.grdList.readCellString(iRow, "tana_dd");
      }

      // Reselecting the row that is already loaded skips the reload, so cell clicks within one
      // header row don't search again.
      if (selectTanaYmd.Equals(this.nowTanaYmd) && (selectDenNo.Equals(this.nowDenNo))) {
        return;
      }
      this.nowTanaYmd = selectTanaYmd;
      this.nowDenNo = selectDenNo;

      // 選択行棚卸年月日を画面に設定する
      setFieldString("taisyo_ym", selectTaisyoYm);
      setFieldString("tana_dd", selectEndDd);

      changeTanaYmd();
    }

    public void changeTanaYmd() {
      try {
        string selectDenNo;
        string selectTanaYmd;

        // den_no comes from grdList's selected row, not from the row index given to load_Grid2, so
        // the two must point to the same row.
        selectDenNo = getListFieldSelectedValue("grdList", new string[] { "den_no" });
        selectTanaYmd = "";

        cursorWait(thisForm);


        // With a month entered, tana_ymd is derived again by getTanaYmd from taisyo_ym and
        // tana_dd. Without one, the selected row's tana_ymd is stored directly.
        if (getFieldString("taisyo_ym") != "") {
          setSessionLocalString("taisyo_ym", getFieldString("taisyo_ym"));
          setSessionLocalString("tana_dd", sqlNullValue(getFieldString("tana_dd")));
          selectScript("getTanaYmd");
        } else {
          selectTanaYmd = getListFieldSelectedValue("grdList", new string[] { "tana_ymd" });
          setSessionLocalString("tana_ymd", selectTanaYmd);
        }

        setSessionLocalString("den_no", selectDenNo);
        setSessionLocalString("syori_ymd_fr", getFieldString("syori_ymd_fr"));
        setSessionLocalString("syori_ymd_to", getFieldString("syori_ymd_to"));

        setSessionLocalString("hin_cd", getFieldString("hin_cd"));
        setSessionLocalString("hin_nm", getFieldString("hin_nm"));

        // 検索
        searchGrid("grdList2", true, false);

      } catch {
        // The exception is rethrown unchanged, and the wait cursor is cleared on both success and
        // failure.
        throw;
      } finally {
        cursorNormal(thisForm);
      }
    }

    #region excel取込回り

    /// <summary>
    /// ダイアログを開き取込用のファイルパスを取得
    /// </summary>
    /// <returns></returns>
    private string getOpenFileDialog() {
      // Returns the chosen path, or "" when the dialog is closed without OK; import treats "" as a
      // cancel.
      var fileDialog = new OpenFileDialog();
      // [ファイルの種類] ボックスに表示される選択肢を設定します。
      fileDialog.Filter = "エクセルファイル|*.xlsx|全てのファイル(*.*)|*.*";

      // ダイアログ タイトルを設定します。(指定しない場合は "開く")
      fileDialog.Title = "ファイルを選択してください。";

      // ダイアログを表示します
      if (fileDialog.ShowDialog() == DialogResult.OK) {
        return fileDialog.FileName;
      }
      return "";
    }

    /// <summary>
    /// 指定シート上のセルから文字列を取得
    /// </summary>
    /// <param name="oSheet">シート</param>
    /// <param name="rowNo">行番号</param>
    /// <param name="colNo">列番号</param>
    private String getCellString(IXLWorksheet oSheet, int rowNo, int colNo) {
      // The checks run in order: a formula cell gives its cached result, even when that result is
      // a date. A plain date cell becomes yyyyMMdd text, any other cell gives its Value, and a
      // null value becomes "".
      String outVal = "";
      object tempVal = "";

      if (oSheet.Cell(rowNo, colNo).HasFormula) {
        // 計算式の場合
        tempVal = oSheet.Cell(rowNo, colNo).CachedValue;

      } else if (oSheet.Cell(rowNo, colNo).DataType == XLDataType.DateTime) {
        tempVal = oSheet.Cell(rowNo, colNo).GetDateTime().ToString("yyyyMMdd");

      } else {
        tempVal = oSheet.Cell(rowNo, colNo).Value;
      }

      if (tempVal != null) {
        outVal = tempVal.ToString();
      }

      return outVal;
    }

    public void import() {

      // Both inputs are required, and setSession then stores the session values, including the
      // date from getTanaYmd, that every imported row uses.
      string[] items = { "taisyo_ym", "tana_dd" };
      if (!checkNeedItems(items)) {
        return;
      }
      // 棚卸日は検索と同じく対象年月・棚卸日から求めます（getTanaYmd）
      if (!setSession()) {
        return;
      }

      // Existing data for the date (a non-empty checkTanaYmd result) needs confirmation with
      // BASV0610_01 before the file is chosen.
      if (selectScriptList("checkTanaYmd").Count != 0) {
        if (DialogResult.OK != MessageUtil.showMessage("BASV0610_01")) {
          return;
        }
      }

      string filePath = getOpenFileDialog();
      if (string.IsNullOrEmpty(filePath)) {
        return;
      }


      try {
        cursorWait(thisForm);

        // The session is created again only after a file has been picked, right before the chosen
        // import routine runs.
        createSession();

        // search(false) runs after whichever routine was chosen, including when it returned early
        // for an empty sheet.
        if ("2".Equals(importType)) {
          doImportType2(filePath);
          search(false);
        } else if ("3".Equals(importType)) {
          doImportType3(filePath);
          search(false);
        } else {  // 取込方法がない場合1を適用
          doImportType1(filePath);
          search(false);
        }
      } catch (Exception ex) {
        throw ex;
      } finally {
        cursorNormal(thisForm);
      }
    }

    /// <summary>
    /// Layout 1: product code in column 1, counted stock in column 4, new unit price in column 5.
    /// Data starts at row 3, and rows run to the last used row.
    /// </summary>
    private void doImportType1(string sFilename) {
      bool tran = false;
      int dataIndex = -1;

      FileStream oFs = null; // 読込用ファイルストリーム
      XLWorkbook wb = null;  // 対象ワークブック
      IXLWorksheet wsTemp = null;  // 対象ワークシート

      try {
        oFs = new FileStream(sFilename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        wb = new XLWorkbook(oFs, XLEventTracking.Disabled);   // エクセルブックを開く
        wsTemp = wb.Worksheet(1); //セルを識別

        ArrayList values = new ArrayList();  // 未登録商品

        int hinCdCol = 1;       // 商品コード
        int secondCol = 2;
        int thirdCol = 3;
        int nowStockCol = 4;    // 実在庫
        int nowTankaCol = 5;    // 新単価
        int beginCol = hinCdCol;  // 開始項目位置
        int colMax = wsTemp.ColumnCount();
        for (int colCnt = beginCol; colCnt <= colMax; colCnt++) {
          string val = getCellString(wsTemp, 1, colCnt);
          if (string.IsNullOrEmpty(val)) {
            break;
          }
        }


        int sIndex = 3;
        int tempIndex = 3; // 入力から始める

        // 空のシートはデータなし
        if (wsTemp.LastRowUsed() == null) {
          MessageUtil.showMessage("HMSVCOMN_05");
          return;
        }
        int lastRow = wsTemp.LastRowUsed().RowNumber();

        // deleteWork_tana and every row write share this one transaction, so any failure rolls all
        // of them back together.
        beginTran();
        tran = true;

        bool cancel = false;
        bool checkMissHinCd = false;

        if (!cancel) {

          // 上書き保存
          updateScript("deleteWork_tana"); // 棚卸商品データ削除

          // sIndex and tempIndex both start at 3 and move together, so dataIndex is the sheet row
          // number. For example, a failure on the fifth data row reports 7.
          for (; sIndex <= lastRow; sIndex++) {
            try {
              string hinCd = getCellString(wsTemp, tempIndex, hinCdCol);
              string secondVal = getCellString(wsTemp, tempIndex, secondCol);
              string thirdVal = getCellString(wsTemp, tempIndex, thirdCol);
              string chgStock = getCellString(wsTemp, tempIndex, nowStockCol);
              string nowTanka = getCellString(wsTemp, tempIndex, nowTankaCol);

              // 入庫数がない場合入庫単価も存在しないものとして見る
              if (!string.IsNullOrEmpty(chgStock)) {

                // hin_cd must be in the session before the two lookups run. Their results are read
                // back from now_zkingaku and now_stock, while the unit price comes from the sheet.
                setSessionLocalString("hin_cd", sqlString(hinCd));
                selectScript("getNowZKingaku");
                selectScript("getNowStock");

                string nowZKingaku = getSessionString("now_zkingaku");

                setSessionLocalString("loc_no", "");
                setSessionLocalString("now_stock", sqlNullValue(getSessionString("now_stock")));
                setSessionLocalString("chg_stock", sqlString(chgStock));
                setSessionLocalString("now_ztanka", sqlNullValue(nowTanka));
                setSessionLocalString("now_zkingaku", sqlNullValue(nowZKingaku));
                setSessionLocalString("tana_ymd", getSessionString("tana_ymd"));

                // An unknown code is collected for the final message, while a blank code is
                // dropped silently. Known codes get the three write scripts in order.
                if (selectScriptList("CheckHinCd").Count == 0) {
                  // 商品コードがない
                  if (!string.IsNullOrEmpty(hinCd)) {
                    values.Add(hinCd);
                    checkMissHinCd = true;
                  }
                } else {
                  // 新規入力されたもので在庫一覧にない場合データは入れない
                  updateScript("insertWork_tana_m"); // 棚卸商品マスタデータ入力
                  updateScript("changeStock"); // なければ新規に登録＆新単価外は残ってる前回在庫を使用するため在庫数は参照して変更
                  updateScript("updateTanka"); // 単価はあったら更新
                }
              }
            } catch (Exception ex) {
              dataIndex = sIndex;
              throw ex;
            }
            tempIndex++;

          }
          // The header scripts run once after all rows, and then everything commits together.
          updateScript("insertWork_tana"); // 棚卸データ入力
          updateScript("updateTana"); // 棚卸データ更新
        }

        commitTran();
        tran = false;

        // The missing codes are listed one per line in parentheses. For example, codes A1 and B2
        // give "(A1)\r\n(B2)\r\n". The rows that were found are already committed by then.
        if (checkMissHinCd) {   // 商品登録なしでイニシャチャが通らない
          string msg = "";
          int idx = 0;
          foreach (string s in values) {
            if (idx == 0) {
              msg = "(" + s + ")\r\n";
            } else {

              msg = msg + "(" + s + ")\r\n";

            }
            idx++;
          }
          MessageUtil.showMessage("HMSVCOMN_29", "完了しましたが以下商品コードはマスタに存在しないため取込しませんでした。\r\n" + msg);
        } else {
          MessageUtil.showMessage("HMSVCOMN_01"); // 処理が完了しました
        }
      } catch (Exception ex) {
        if (tran) {
          rollbackTran();
          tran = false;
        }

        // The row number is shown only for failures inside the row loop. Failures before the loop
        // or in the final scripts rethrow without it.
        if (dataIndex >= 0) {
          MessageUtil.showMessage("HMSVCOMN_23", dataIndex.ToString()); // エラーしたケースのエクセル表示
        }

        throw ex;
      }
      finally {
        // The workbook is disposed before the stream, and this also runs after the early return
        // for an empty sheet.
        if (wb != null) {
          wb.Dispose();
        }
        // ファイルストリームを閉じてします
        if (oFs != null) {
          oFs.Close();
          oFs.Dispose();
        }
      }
    }

    /// <summary>
    /// Layout 2: product code in column 2, counted stock in column 4, unit price in column 6. The
    /// rest matches doImportType1.
    /// </summary>
    private void doImportType2(string sFilename) {
      bool tran = false;
      int dataIndex = -1;

      FileStream oFs = null; // 読込用ファイルストリーム
      XLWorkbook wb = null;  // 対象ワークブック
      IXLWorksheet wsTemp = null;  // 対象ワークシート

      try {
        oFs = new FileStream(sFilename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        wb = new XLWorkbook(oFs, XLEventTracking.Disabled);   // エクセルブックを開く
        wsTemp = wb.Worksheet(1); //セルを識別

        ArrayList values = new ArrayList();  // 未登録商品

        int hinCdCol = 2;       // 商品コード
        int secondCol = 3;
        int nowStockCol = 4;   // 実在庫
        int nowTankaCol = 6;    // 新単価
        int beginCol = hinCdCol;  // 開始項目位置
        int colMax = wsTemp.ColumnCount();
        for (int colCnt = beginCol; colCnt <= colMax; colCnt++) {
          string val = getCellString(wsTemp, 1, colCnt);
          if (string.IsNullOrEmpty(val)) {
            break;
          }
        }


        int sIndex = 3;
        int tempIndex = 3; // 入力から始める

        // 空のシートはデータなし
        if (wsTemp.LastRowUsed() == null) {
          MessageUtil.showMessage("HMSVCOMN_05");
          return;
        }
        int lastRow = wsTemp.LastRowUsed().RowNumber();

        beginTran();
        tran = true;

        bool cancel = false;
        bool checkMissHinCd = false;

        if (!cancel) {

          // 上書き保存
          updateScript("deleteWork_tana"); // 棚卸商品データ削除

          for (; sIndex <= lastRow; sIndex++) {
            try {
              string hinCd = getCellString(wsTemp, tempIndex, hinCdCol);
              string secondVal = getCellString(wsTemp, tempIndex, secondCol);
              string nowTanka = getCellString(wsTemp, tempIndex, nowTankaCol);
              string chgStock = getCellString(wsTemp, tempIndex, nowStockCol);
              // 入庫数がない場合入庫単価も存在しないものとして見る
              if (!string.IsNullOrEmpty(chgStock)) {

                setSessionLocalString("hin_cd", sqlString(hinCd));
                selectScript("getNowZKingaku");
                selectScript("getNowStock");

                // Unlike layout 1, now_ztanka is bound from the value the lookup scripts left in
                // the session, not from the sheet.
                string nowZTanka = getSessionString("now_ztanka");
                string nowZKingaku = getSessionString("now_zkingaku");

                setSessionLocalString("loc_no", "");
                setSessionLocalString("now_stock", sqlNullValue(getSessionString("now_stock")));
                setSessionLocalString("chg_stock", sqlString(chgStock));
                setSessionLocalString("now_ztanka", sqlNullValue(nowZTanka));
                setSessionLocalString("now_zkingaku", sqlNullValue(nowZKingaku));
                setSessionLocalString("tana_ymd", getSessionString("tana_ymd"));

                if (selectScriptList("CheckHinCd").Count == 0) {
                  // 商品コードがない
                  if (!string.IsNullOrEmpty(hinCd)) {
                    values.Add(hinCd);
                    checkMissHinCd = true;
                  }
                } else {
                  // 新規入力されたもので在庫一覧にない場合データは入れない
                  updateScript("insertWork_tana_m"); // 棚卸商品マスタデータ入力
                  updateScript("changeStock"); // なければ新規に登録＆新単価外は残ってる前回在庫を使用するため在庫数は参照して変更
                  updateScript("updateTanka"); // 単価はあったら更新
                }
              }
            } catch (Exception ex) {
              dataIndex = sIndex;
              throw ex;
            }
            tempIndex++;

          }
          updateScript("insertWork_tana"); // 棚卸データ入力
          updateScript("updateTana"); // 棚卸データ更新
        }

        commitTran();
        tran = false;

        if (checkMissHinCd) {   // 商品登録なしでイニシャチャが通らない
          string msg = "";
          int idx = 0;
          foreach (string s in values) {
            if (idx == 0) {
              msg = "(" + s + ")\r\n";
            } else {

              msg = msg + "(" + s + ")\r\n";

            }
            idx++;
          }
          MessageUtil.showMessage("HMSVCOMN_29", "完了しましたが以下商品コードはマスタに存在しないため取込しませんでした。\r\n" + msg);
        } else {
          MessageUtil.showMessage("HMSVCOMN_01"); // 処理が完了しました
        }
      } catch (Exception ex) {
        if (tran) {
          rollbackTran();
          tran = false;
        }

        if (dataIndex >= 0) {
          MessageUtil.showMessage("HMSVCOMN_23", dataIndex.ToString()); // エラーしたケースのエクセル表示
        }

        throw ex;
      }
      finally {
        if (wb != null) {
          wb.Dispose();
        }
        // ファイルストリームを閉じてします
        if (oFs != null) {
          oFs.Close();
          oFs.Dispose();
        }
      }
    }

    /// <summary>
    /// Layout 3 has twelve columns, and stock and amounts come straight from the sheet. getNowStock
    /// and getNowZKingaku are not called, so now_stock is not set by this routine.
    /// </summary>
    private void doImportType3(string sFilename) {
      bool tran = false;
      int dataIndex = -1;

      FileStream oFs = null; // 読込用ファイルストリーム
      XLWorkbook wb = null;  // 対象ワークブック
      IXLWorksheet wsTemp = null;  // 対象ワークシート

      try {
        oFs = new FileStream(sFilename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        wb = new XLWorkbook(oFs, XLEventTracking.Disabled);   // エクセルブックを開く
        wsTemp = wb.Worksheet(1); //セルを識別

        ArrayList values = new ArrayList();  // 未登録商品

        int hokanKbnCol = 1;     // 保管区分
        int itaCdCol = 2;     // 場所ID
        int locCol = 3;     // ロケーション
        int hinCdCol = 4;     // 商品コード
        int hinNmCol = 5;     // 商品名
        int standardCol = 6;  // 規格
        int unitCol = 7;      // 単位
        int nowStockCol = 8;  // 実在庫
        int col9 = 9;
        int nowZTankaCol = 10;    // 在庫単価
        int nowZKingakuCol = 11;   // 在庫金額
        int chgStockCol = 12;  // 棚卸数量
        int beginCol = itaCdCol;  // 開始項目位置

        int colMax = wsTemp.ColumnCount();
        for (int colCnt = beginCol; colCnt <= colMax; colCnt++) {
          string val = getCellString(wsTemp, 1, colCnt);
          if (string.IsNullOrEmpty(val)) {
            break;
          }
        }


        int sIndex = 3;
        int tempIndex = 3; // 入力から始める

        // 空のシートはデータなし
        if (wsTemp.LastRowUsed() == null) {
          MessageUtil.showMessage("HMSVCOMN_05");
          return;
        }
        int lastRow = wsTemp.LastRowUsed().RowNumber();

        beginTran();
        tran = true;

        bool cancel = false;
        bool checkMissHinCd = false;
        if (!cancel) {

          // 上書き保存
          updateScript("deleteWork_tana"); // 棚卸商品データ削除

          for (; sIndex <= lastRow; sIndex++) {
            try {

              string hokanVal = getCellString(wsTemp, tempIndex, hokanKbnCol);
              string itaCd = getCellString(wsTemp, tempIndex, itaCdCol);
              string locVal = getCellString(wsTemp, tempIndex, locCol);
              string hinCd = getCellString(wsTemp, tempIndex, hinCdCol);
              string hinNm = getCellString(wsTemp, tempIndex, hinNmCol);
              string standard = getCellString(wsTemp, tempIndex, standardCol);
              string unit = getCellString(wsTemp, tempIndex, unitCol);
              string nowStock = getCellString(wsTemp, tempIndex, nowStockCol);
              string col9Val = getCellString(wsTemp, tempIndex, col9);
              string nowZTanka = getCellString(wsTemp, tempIndex, nowZTankaCol);
              string nowZKingaku = getCellString(wsTemp, tempIndex, nowZKingakuCol);
              string chgStock = getCellString(wsTemp, tempIndex, chgStockCol);

              // A row is written when any of columns 10, 11 or 12 holds a value. For example, a
              // row with only column 12 filled is processed, while a row with all three empty is
              // skipped regardless of its product code.
              if (!(string.IsNullOrEmpty(nowZTanka) &&
                    string.IsNullOrEmpty(nowZKingaku) &&
                    string.IsNullOrEmpty(chgStock))) {

                setSessionLocalString("hin_cd", sqlString(hinCd));
                setSessionLocalString("loc_no", "");
                setSessionLocalString("now_ztanka", sqlNullValue(nowZTanka));
                setSessionLocalString("now_zkingaku", sqlNullValue(nowZKingaku));
                // chg_stock goes through sqlString even when empty, while the price and amount go
                // through sqlNullValue.
                setSessionLocalString("chg_stock", sqlString(chgStock));
                setSessionLocalString("tana_ymd", getSessionString("tana_ymd"));

                if (selectScriptList("CheckHinCd").Count == 0) {
                  // 商品コードがない
                  if (!string.IsNullOrEmpty(hinCd)) {
                    values.Add(hinCd);
                    checkMissHinCd = true;
                  }
                } else {
                  // 新規入力されたもので在庫一覧にない場合データは入れない
                  updateScript("insertWork_tana_m"); // 棚卸商品マスタデータ入力
                  updateScript("changeStock"); // なければ新規に登録＆新単価外は残ってる前回在庫を使用するため在庫数は参照して変更
                  updateScript("updateTanka"); // 単価はあったら更新
                }
              }
            } catch (Exception ex) {
              dataIndex = sIndex;
              throw ex;
            }
            tempIndex++;

          }
          // As in the other layouts, the header scripts and the commit come after every row has
          // been written.
          updateScript("insertWork_tana"); // 棚卸データ入力
          updateScript("updateTana"); // 棚卸データ更新
        }

        commitTran();
        tran = false;

        if (checkMissHinCd) {   // 商品登録なしでイニシャチャが通らない
          string msg = "";
          int idx = 0;
          foreach (string s in values) {
            if (idx == 0) {
              msg = "(" + s + ")\r\n";
            } else {

              msg = msg + "(" + s + ")\r\n";

            }
            idx++;
          }
          MessageUtil.showMessage("HMSVCOMN_29", "完了しましたが以下商品コードはマスタに存在しないため取込しませんでした。\r\n" + msg);
        } else {
          MessageUtil.showMessage("HMSVCOMN_01"); // 処理が完了しました
        }
      } catch (Exception ex) {
        if (tran) {
          rollbackTran();
          tran = false;
        }

        // As in the other layouts, a failed row is reported by its sheet row number before the
        // exception is rethrown.
        if (dataIndex >= 0) {
          MessageUtil.showMessage("HMSVCOMN_23", dataIndex.ToString()); // エラーしたケースのエクセル表示
        }

        throw ex;
      }
      finally {
        if (wb != null) {
          wb.Dispose();
        }
        // ファイルストリームを閉じてします
        if (oFs != null) {
          oFs.Close();
          oFs.Dispose();
        }
      }
    }


    #endregion
  }
}
