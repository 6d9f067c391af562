/*
 * Supplies search-screen logic on BaseLogic. search runs the beginSearch hook, copies the inputs,
 * applies setSearchCond and fills grdList, and registChecked can search again after running a
 * script over the checked rows. ViewListLogic adds an initial search, clearing, a refresh request
 * from child screens, and row selection. In select mode, selection returns the row to the caller;
 * otherwise it opens a view form keyed by the row.
 */
using System.Collections;
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    /// 検索画面のロジック基底クラスです。
    /// </summary>
    public class SearchStdLogic : BaseLogic
    {
        protected BaseSearchForm thisForm;

        public SearchStdLogic(BaseSearchForm _thisForm) : base(_thisForm)
        {
            thisForm = _thisForm;
        }

        protected override void initForm()
        {
            preInitCustom();
            initCustom();
        }

        /// <summary>共通処理：検索前の処理（派生クラスでオーバーライドします）。</summary>
        protected virtual void beginSearch()
        {
        }

        /// <summary>共通処理：選択後の処理（派生クラスでオーバーライドします）。</summary>
        protected virtual void beginSelect()
        {
        }

        /// <summary>登録処理（派生クラスでオーバーライドします）。</summary>
        protected virtual void registCustom()
        {
        }

        protected override void endSearchItem()
        {
            // Completing an item search is routed to the beginSelect hook.
            beginSelect();
        }

        /// <summary>検索条件の設定（派生クラスでオーバーライドします）。</summary>
        protected virtual void setSearchCond()
        {
        }

        /// <summary>
        /// 検索の準備：画面の入力をセッションに入れ、検索条件を設定します。
        /// </summary>
        protected void prepareSearch()
        {
            setInput();
            setSearchCond();
        }

        /// <summary>
        /// 一覧（grdList）の検索
        /// </summary>
        /// <param name="p1">true：該当データが無い時にメッセージを表示する</param>
        protected void search(bool p1)
        {
            beginSearch();
            prepareSearch();
            // The count from fillGrid decides the message: it appears only when no rows came back
            // and p1 is true, so search(false) refreshes silently.
            if (fillGrid("grdList") == 0 && p1)
            {
                MessageUtil.showMessage("HMSVCOMN_05");
            }
        }

        /// <summary>
        /// チェックされた行ごとにスクリプトを実行します。
        /// </summary>
        /// <param name="p4">true：実行後に一覧を再検索する</param>
        protected void registChecked(string scriptId, bool p1, bool p2, bool p3, bool p4)
        {
            // The list is searched again only when registCheckedEx returns true and p4 is set.
            if (registCheckedEx(scriptId, p1, p2, p3, p4) && p4)
            {
                search(false);
            }
        }
    }

    /// <summary>
    /// 一覧照会画面のロジック基底クラスです。
    /// 選択モードで開かれた時は、行の選択（ダブルクリック、Enter）でその行とキーを呼出元へ返して閉じます。
    /// </summary>
    public class ViewListLogic : SearchStdLogic
    {
        public ViewListLogic(BaseSearchForm _thisForm) : base(_thisForm)
        {
        }

        protected override void initForm()
        {
            // Base initialisation runs first, so the hooks have run before the initial search.
            base.initForm();
            if (autoInitSearch())
            {
                search(false);
            }
        }

        /// <summary>初期表示時に一覧を検索するかどうか（既定：検索する）</summary>
        protected virtual bool autoInitSearch()
        {
            return true;
        }

        /// <summary>照会フォームの取得（行の選択で開く画面。無い場合は null）</summary>
        protected virtual BaseForm getViewForm()
        {
            return null;
        }

        /// <summary>一覧のキー列</summary>
        protected virtual string getKeyFieldId()
        {
            // By default the key is the name of the first grid column, whether or not that column
            // is visible.
            return getGrid("grdList").Columns[0].Name;
        }

        /// <summary>
        /// 検索（必須チェックなし、該当データが無い時はメッセージ）
        /// </summary>
        public void searchNoCheck()
        {
            search(true);
        }

        /// <summary>
        /// クリア（F6）：検索条件を初期値に戻します。
        /// </summary>
        public void clear()
        {
            clearFields();
        }

        /// <summary>
        /// 子画面からの通知："search" で一覧を再検索します。
        /// </summary>
        public void dispatch(string[] paramAry)
        {
            // Only element 1 is checked, so the array needs at least two entries; any other value
            // is ignored.
            if ("search".Equals(paramAry[1]))
            {
                searchNoCheck();
            }
        }

        /// <summary>
        /// 行の選択：選択モードでは行とキーを返して閉じ、それ以外は照会フォームを開きます。
        /// </summary>
        internal void selectRow()
        {
            BaseGrid grid = getGrid("grdList");
            int rowNo = grid.getEventRowNo();
            // A row number below zero ends the selection with no effect.
            if (rowNo < 0)
            {
                return;
            }
            Hashtable row = new Hashtable();
            // Every column is copied, hidden ones included, keyed by column Name.
            foreach (DataGridViewColumn col in grid.Columns)
            {
                row[col.Name] = grid.Rows[rowNo].Cells[col.Index].Value;
            }
            string key = grid.readCellString(rowNo, getKeyFieldId());
            // In select mode the caller reads selectedRow and selectedKey after the form closes
            // with OK.
            if (thisForm.SelectMode)
            {
                thisForm.selectedRow = row;
                thisForm.selectedKey = key;
                thisForm.DialogResult = DialogResult.OK;
                thisForm.Close();
                return;
            }
            BaseForm viewForm = getViewForm();
            if (viewForm != null)
            {
                // The view form gets the key under the key field ID; for example, key column code
                // and cell A1 give initValues[code] = A1. A non-empty initValues is also what
                // RegistStdLogic.isInitSearch checks to trigger its load.
                viewForm.initValues = new Hashtable();
                viewForm.initValues[getKeyFieldId()] = key;
                showModal(viewForm);
            }
        }
    }
}
