/*
 * Drives an entry screen with one header and an optional grdList grid through named scripts.
 * initForm starts in insert mode and loads only when initial values were passed; load copies the
 * first result row into fields, fills the grid and switches to update mode. regist saves the
 * header and every grid row in one transaction, then either reloads or starts a fresh entry.
 * delete removes the loaded record after confirmation.
 */
using System.Collections;
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    /// 登録画面のロジック基底クラスです。
    /// スクリプト load（見出し）と load_grdList（明細）で読み込み、regist（見出し）と
    /// regist_grdList（明細の行ごと）で保存し、delete で削除します。
    /// </summary>
    public class RegistStdLogic : BaseLogic
    {
        protected BaseEntryForm thisForm;

        public RegistStdLogic(BaseEntryForm _thisForm) : base(_thisForm)
        {
            thisForm = _thisForm;
        }

        /// <summary>
        /// 新規の状態で初期化し、初期検索があれば読み込んでから画面項目を設定します。
        /// </summary>
        protected override void initForm()
        {
            // Insert mode is set before any load, so a search that finds nothing leaves the screen
            // in insert mode.
            thisForm.entryMode = EntryInf.MODE.INSERT;
            preInitCustom();
            initCustom();
            // load runs only when isInitSearch is true, and settingForm receives true only when
            // load found data.
            settingForm(isInitSearch() && load());
        }

        /// <summary>初期検索があるかどうか（既定：初期値を渡された時）</summary>
        protected virtual bool isInitSearch()
        {
            return thisForm.initValues != null && thisForm.initValues.Count > 0;
        }

        /// <summary>検索前の設定（派生クラスでオーバーライドします）</summary>
        protected virtual bool prepareSearchCustom()
        {
            return true;
        }

        /// <summary>画面項目の設定（読込・保存の後、派生クラスでオーバーライドします）</summary>
        protected virtual void settingForm(bool isUpdated)
        {
        }

        /// <summary>保存可能かどうか（派生クラスでオーバーライドします）</summary>
        protected virtual bool checkPrepareSaveCustom()
        {
            return true;
        }

        /// <summary>保存後に新規入力を続けるかどうか</summary>
        protected virtual bool isNewContinue()
        {
            return false;
        }

        /// <summary>新規登録したキーを画面に設定します（派生クラスでオーバーライドします）</summary>
        protected virtual void loadNewKey()
        {
        }

        /// <summary>
        /// 見出しと明細を読み込み、更新の状態にします。
        /// </summary>
        /// <returns>データがあれば true</returns>
        private bool load()
        {
            if (!prepareSearchCustom())
            {
                return false;
            }
            setInput();
            ArrayList list = selectScriptList("load");
            // No row means no data: a message is shown and the mode is left unchanged.
            if (list.Count == 0)
            {
                MessageUtil.showMessage("HMSVCOMN_05");
                return false;
            }
            // Only the first row is used; each column name is taken as a field ID, and its value
            // is set without trimming.
            foreach (DictionaryEntry entry in (Hashtable)list[0])
            {
                setFieldString((string)entry.Key, DbUtil.getDbStringNoTrim(entry.Value));
            }
            if (getControl("grdList") != null)
            {
                fillGrid("grdList");
            }
            thisForm.entryMode = EntryInf.MODE.UPDATE;
            return true;
        }

        /// <summary>
        /// 登録（F1）：見出しと明細を1トランザクションで保存し、保存した内容を読み込み直します。
        /// </summary>
        public void regist()
        {
            if (!checkPrepareSaveCustom())
            {
                return;
            }
            setInput();
            BaseGrid grid = getControl("grdList") as BaseGrid;
            // Any exception from the header, a grid row or loadNewKey rolls everything back and is
            // rethrown, so the success message and the reload are skipped.
            beginTran();
            try
            {
                updateScript("regist");
                if (grid != null)
                {
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        if (!row.IsNewRow)
                        {
                            setRowSession(grid, row.Index);
                            updateScript("regist_grdList");
                        }
                    }
                }
                if (thisForm.entryMode == EntryInf.MODE.INSERT)
                {
                    // Runs inside the transaction, and only for a new record.
                    loadNewKey();
                }
                commitTran();
            }
            catch
            {
                rollbackTran();
                throw;
            }
            MessageUtil.showMessage("HMSVCOMN_01");
            if (isNewContinue())
            {
                // Clearing initValues makes isInitSearch false, so the re-initialised screen is
                // blank instead of being reloaded.
                thisForm.initValues = null;
                init();
                return;
            }
            settingForm(load());
        }

        /// <summary>
        /// 削除（SF10）：確認の上、読み込んだデータを削除して新規の状態に戻します。
        /// </summary>
        public void delete()
        {
            // Because of short-circuit order, the confirmation is asked only in update mode; any
            // answer other than OK cancels the delete.
            if (thisForm.entryMode != EntryInf.MODE.UPDATE || MessageUtil.showMessage("HMSVCOMN_03") != DialogResult.OK)
            {
                return;
            }
            setInput();
            updateScriptCommit("delete");
            thisForm.initValues = null;
            init();
        }
    }
}
