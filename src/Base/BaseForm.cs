/*
 * Base forms and event data for the screens: BaseForm maps F1–F12 and Shift+F1–F12 to footer
 * buttons found by name, relays Dispatch and ItemSearch, and calls closeSession on formLogic when
 * the form closes. BaseEntryForm and ViewListForm each build a footer through FormUtil and call
 * the logic's init from OnLoad; ViewListForm and RegistStdForm also get a split layout holding a
 * grid named grdList. Buttons created without a handler start hidden, and ProcessCmdKey skips
 * hidden buttons, so those keys fall through to normal key processing. Exceptions are shown as an
 * error message by the button wrapper, initLogic and raiseItemSearch.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    /// 検索画面として開けるフォームの型です。
    /// </summary>
    public interface ISearchForm
    {
    }

    /// <summary>
    /// Dispatch イベントのデータ（[0] フォーム名、[1] アクション、[2] グリッド名）
    /// </summary>
    public class DispatchEventArgs : EventArgs
    {
        /// <summary>
        /// Stored exactly as given; nothing here checks its length, so a handler reading [2] relies
        /// on the caller having passed three entries.
        /// </summary>
        public string[] paramAry;

        public DispatchEventArgs(string[] paramAry)
        {
            this.paramAry = paramAry;
        }
    }

    /// <summary>
    /// ItemSearch イベントのデータ（検索する項目と検索ID）
    /// </summary>
    public class ItemSearchEventArgs : EventArgs
    {
        public string ObjectId { get; }
        public string SearchId { get; }

        public ItemSearchEventArgs(string objectId, string searchId)
        {
            ObjectId = objectId;
            SearchId = searchId;
        }
    }

    /// <summary>
    /// グリッドの行選択イベントのデータ
    /// </summary>
    public class SelectRowEventArgs : EventArgs
    {
    }

    /// <summary>
    /// グリッドのチェック項目のイベントデータ
    /// </summary>
    public class GridItemCheckEventArgs : EventArgs
    {
        public int RowNo { get; }
        public object CheckedValue { get; }
        public string ColId { get; }
        /// <summary>
        /// The only member a handler can change; it stays false unless a handler sets it.
        /// </summary>
        public bool errorFlg;

        public GridItemCheckEventArgs(int rowNo, string colId, object checkedValue)
        {
            RowNo = rowNo;
            ColId = colId;
            CheckedValue = checkedValue;
        }
    }

    /// <summary>
    /// すべての画面の基本フォーム。F1～F12、Shift+F1～F12 で表示中の btnF01～btnF12、btnSF01～btnSF12 を押します。
    /// </summary>
    public class BaseForm : Form
    {
        public delegate void DispatchEventHandler(object sender, DispatchEventArgs e);
        public delegate void ItemSearchEventHandler(object sender, ItemSearchEventArgs e);

        /// <summary>一覧の読込後（setting_list）やグリッドのアクションで発生します。</summary>
        public event DispatchEventHandler Dispatch;
        /// <summary>検索ボタンで発生します。処理が無い場合はロジックの searchItem が開きます。</summary>
        public event ItemSearchEventHandler ItemSearch;

        /// <summary>呼出元から渡される初期値（項目ID → 値）</summary>
        public Hashtable initValues;

        /// <summary>この画面のロジック（ロジックの作成時に設定されます）</summary>
        internal BaseLogic formLogic;
        /// <summary>処理中のイベントを発生させたグリッド</summary>
        internal BaseGrid eventGrid;

        /// <summary>
        /// 項目IDのコントロールをフォーム全体から探します（無い場合は null）。
        /// </summary>
        public Control getControl(string fieldId)
        {
            // Searches nested containers as well, so buttons inside pnlfooter and controls inside
            // split panels are found; with duplicate names the first match wins. Grid columns are
            // not controls, so a column named like a text box does not hide it.
            Control[] found = Controls.Find(fieldId, true);
            return found.Length == 0 ? null : found[0];
        }

        /// <summary>
        /// 例外のメッセージを表示します。
        /// </summary>
        protected void parseError(Exception ex)
        {
            MessageUtil.show("", ex.Message, "E");
        }

        /// <summary>
        /// 画面ロジックの初期化（表示時）
        /// </summary>
        protected void initLogic()
        {
            try
            {
                // Exceptions from init are shown rather than rethrown, so OnLoad still goes on to
                // base.OnLoad after a failed init.
                formLogic.init();
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }

        internal void raiseDispatch(string[] paramAry, BaseGrid grid)
        {
            // The previous grid is saved and restored in finally, so a Dispatch raised inside
            // another Dispatch handler sees its own grid, and the outer handler gets its grid back
            // even if the inner one throws.
            BaseGrid saveGrid = eventGrid;
            eventGrid = grid;
            try
            {
                // Unlike raiseItemSearch, exceptions from Dispatch handlers are not caught here
                // and reach the caller.
                if (Dispatch != null)
                {
                    Dispatch(this, new DispatchEventArgs(paramAry));
                }
            }
            finally
            {
                eventGrid = saveGrid;
            }
        }

        internal void raiseItemSearch(string objectId, string searchId)
        {
            try
            {
                // A subscribed handler replaces the default completely: formLogic.searchItem runs
                // only when nothing handles ItemSearch and a logic is set.
                if (ItemSearch != null)
                {
                    ItemSearch(this, new ItemSearchEventArgs(objectId, searchId));
                }
                else if (formLogic != null)
                {
                    formLogic.searchItem(objectId, searchId);
                }
            }
            catch (Exception ex)
            {
                parseError(ex);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Modifier bits are masked off to compare the key alone. Example: Shift+F5 gives F5 -
            // F1 + 1 = 5, formatted "05", so "btnSF05". Only Shift is checked, so Ctrl+F5 also
            // maps to btnF05.
            Keys key = keyData & Keys.KeyCode;
            if (key >= Keys.F1 && key <= Keys.F12)
            {
                string name = ((keyData & Keys.Shift) != 0 ? "btnSF" : "btnF") + (key - Keys.F1 + 1).ToString("00");
                Button button = getControl(name) as Button;
                // A missing, hidden or disabled button lets the key continue to normal processing.
                if (button != null && button.Visible && button.Enabled)
                {
                    // Grids are committed before PerformClick so the handler sees the cell being
                    // edited; returning true marks the key handled so the focused control does not
                    // also get it.
                    commitGrids(this);
                    button.PerformClick();
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 入力中のセルを確定し、その行を変更済みにします（ボタンの処理の前）。
        /// </summary>
        private static void commitGrids(Control parent)
        {
            // Walks the whole control tree depth-first, so grids nested in split panels are
            // reached.
            foreach (Control control in parent.Controls)
            {
                if (control is BaseGrid)
                {
                    ((BaseGrid)control).commitEditing();
                }
                commitGrids(control);
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // closeSession runs before base.OnFormClosed, so FormClosed subscribers run after it;
            // a form with no formLogic skips the call.
            if (formLogic != null)
            {
                formLogic.closeSession();
            }
            base.OnFormClosed(e);
        }
    }

    /// <summary>
    /// 検索画面の基本フォーム。SelectMode で開かれた時は選んだ行を selectedRow に返します。
    /// </summary>
    public class BaseSearchForm : BaseForm, ISearchForm
    {
        public bool SelectMode { get; set; }

        /// <summary>選ばれた行（列ID → 値）</summary>
        public Hashtable selectedRow;
        /// <summary>選ばれた行のキー</summary>
        public string selectedKey;
    }

    /// <summary>
    /// 登録画面の基本フォーム（F1:登録、F12:終了）
    /// </summary>
    public class BaseEntryForm : BaseForm
    {
        public EntryInf.MODE entryMode;

        protected Panel pnlfooter;
        protected BaseButton btnF01;
        protected BaseButton btnF12;
        protected RegistStdLogic logic;

        public BaseEntryForm()
        {
            // The footer exists before any derived InitializeComponent runs; the F1 and F12
            // lambdas read logic only when clicked, so a derived constructor may assign it later.
            pnlfooter = FormUtil.createFooter(this);
            btnF01 = FormUtil.createButton(pnlfooter, "btnF01", "F1:登録", 5, (s, e) => logic.regist());
            // Right anchoring keeps the button's gap to the right edge when a derived form changes
            // ClientSize afterwards.
            btnF12 = FormUtil.createButton(pnlfooter, "btnF12", "F12:終了", ClientSize.Width - 105, (s, e) => logic.procF12());
            btnF12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        }

        protected override void OnLoad(EventArgs e)
        {
            // init runs before base.OnLoad, so the logic is set up before any Load event
            // subscriber runs.
            initLogic();
            base.OnLoad(e);
        }
    }

    /// <summary>
    /// マスタ保守画面の基本フォーム
    /// </summary>
    public class RegistMainteForm : BaseEntryForm
    {
    }

    /// <summary>
    /// 伝票入力画面の基本フォーム（上：見出し、中：明細グリッド、下：合計、SF10:削除）
    /// </summary>
    public class RegistStdForm : BaseEntryForm
    {
        protected SplitContainer splitContainer1;
        protected SplitContainer splitContainer2;
        protected BaseGrid grdList;
        protected BaseButton btnF08;
        protected BaseButton btnF09;
        protected BaseButton btnF10;
        protected BaseButton btnSF05;
        protected BaseButton btnSF06;
        protected BaseButton btnSF10;

        public RegistStdForm()
        {
            // Same layout as ViewListForm, but the grid is editable and adds new rows; F8, F9,
            // F10, SF5 and SF6 are created without handlers and so start hidden.
            FormUtil.createSplit(this, out splitContainer1, out splitContainer2, out grdList);
            grdList.ReadOnly = false;
            grdList.AutoNewRow = true;
            btnF08 = FormUtil.createButton(pnlfooter, "btnF08", "F8", 0, null);
            btnF09 = FormUtil.createButton(pnlfooter, "btnF09", "F9", 0, null);
            btnF10 = FormUtil.createButton(pnlfooter, "btnF10", "F10", 0, null);
            btnSF05 = FormUtil.createButton(pnlfooter, "btnSF05", "SF5", 0, null);
            btnSF06 = FormUtil.createButton(pnlfooter, "btnSF06", "SF6", 0, null);
            btnSF10 = FormUtil.createButton(pnlfooter, "btnSF10", "SF10:削除", 0, (s, e) => logic.delete());
        }
    }

    /// <summary>
    /// 一覧照会画面の基本フォーム（上：検索条件、中：一覧、F5:検索、F6:クリア、F12:終了）
    /// </summary>
    public class ViewListForm : BaseSearchForm
    {
        protected Panel pnlfooter;
        protected SplitContainer splitContainer1;
        protected SplitContainer splitContainer2;
        protected BaseButton btnF01;
        protected BaseButton btnF05;
        protected BaseButton btnF06;
        protected BaseButton btnF09;
        protected BaseButton btnF10;
        protected BaseButton btnF12;
        protected BaseGrid grdList;
        protected ViewListLogic logic;

        public ViewListForm()
        {
            // The footer is added before the split, and createSplit brings split1 to front, so
            // split1 fills only the space left above the docked footer.
            pnlfooter = FormUtil.createFooter(this);
            FormUtil.createSplit(this, out splitContainer1, out splitContainer2, out grdList);
            grdList.ReadOnly = true;
            // Row selection in the read-only grid goes to logic.selectRow; F1, F9 and F10 exist by
            // name but start hidden.
            grdList.SelectRow += (s, e) => logic.selectRow();
            btnF01 = FormUtil.createButton(pnlfooter, "btnF01", "F1", 0, null);
            btnF05 = FormUtil.createButton(pnlfooter, "btnF05", "F5:検索", 325, (s, e) => logic.searchNoCheck());
            btnF06 = FormUtil.createButton(pnlfooter, "btnF06", "F6:クリア", 425, (s, e) => logic.clear());
            btnF09 = FormUtil.createButton(pnlfooter, "btnF09", "F9", 0, null);
            btnF10 = FormUtil.createButton(pnlfooter, "btnF10", "F10", 0, null);
            btnF12 = FormUtil.createButton(pnlfooter, "btnF12", "F12:終了", ClientSize.Width - 105, (s, e) => logic.procF12());
            btnF12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        }

        protected override void OnLoad(EventArgs e)
        {
            initLogic();
            base.OnLoad(e);
        }
    }

    /// <summary>
    /// 基本フォームの部品の作成
    /// </summary>
    internal static class FormUtil
    {
        /// <summary>下端のボタン欄を作ります。</summary>
        internal static Panel createFooter(Form form)
        {
            Panel panel = new Panel();
            panel.Name = "pnlfooter";
            // Docked at the bottom and 32 pixels high, enough for the 30-pixel buttons placed at y
            // 0.
            panel.Dock = DockStyle.Bottom;
            panel.Height = 32;
            panel.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            form.Controls.Add(panel);
            return panel;
        }

        /// <summary>
        /// ボタン欄にボタンを作ります。処理の無いボタンは非表示です。
        /// </summary>
        internal static BaseButton createButton(Panel panel, string name, string text, int x, EventHandler click)
        {
            BaseButton button = new BaseButton();
            button.Name = name;
            button.Text = text;
            button.GroupId = "1";
            button.Location = new System.Drawing.Point(x, 0);
            button.Size = new System.Drawing.Size(100, 30);
            button.TabStop = false;
            button.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold);
            button.BackColor = System.Drawing.SystemColors.ControlLight;
            // Visibility doubles as the key test in ProcessCmdKey: a hidden button never fires
            // from its function key.
            button.Visible = click != null;
            if (click != null)
            {
                // The wrapper shows the exception message instead of letting a failing handler
                // escape the click.
                button.Click += (s, e) =>
                {
                    try
                    {
                        click(s, e);
                    }
                    catch (Exception ex)
                    {
                        MessageUtil.show("", ex.Message, "E");
                    }
                };
            }
            panel.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// 上下に分けた領域（splitContainer1：上が条件、下が splitContainer2）と、splitContainer2 の上の一覧を作ります。
        /// </summary>
        internal static void createSplit(Form form, out SplitContainer split1, out SplitContainer split2, out BaseGrid grid)
        {
            // Sets a default size first; derived forms that set ClientSize in their own
            // InitializeComponent override it afterwards.
            form.ClientSize = new System.Drawing.Size(1184, 662);
            split1 = new SplitContainer();
            split1.Name = "splitContainer1";
            split1.Dock = DockStyle.Fill;
            split1.Orientation = Orientation.Horizontal;
            // The top condition panel keeps its height on resize; in split2 the bottom Panel2 is
            // fixed instead, so the grid panel absorbs size changes.
            split1.FixedPanel = FixedPanel.Panel1;
            split2 = new SplitContainer();
            split2.Name = "splitContainer2";
            split2.Dock = DockStyle.Fill;
            split2.Orientation = Orientation.Horizontal;
            split2.FixedPanel = FixedPanel.Panel2;
            split2.Panel2MinSize = 0;
            grid = new BaseGrid();
            grid.Name = "grdList";
            grid.Dock = DockStyle.Fill;
            grid.RowHeadersVisible = false;
            grid.MultiSelect = false;
            split2.Panel1.Controls.Add(grid);
            split1.Panel2.Controls.Add(split2);
            form.Controls.Add(split1);
            // Brought to front so it is docked last and fills what remains after the bottom footer
            // instead of covering it.
            split1.BringToFront();
            split1.SplitterDistance = 85;
            // Puts the splitter at the bottom so Panel2 starts with no height, which Panel2MinSize
            // = 0 permits.
            split2.SplitterDistance = split2.Height - split2.SplitterWidth;
        }
    }
}
