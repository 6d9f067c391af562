/*
 * Provides WinForms control subclasses for entry screens. Most of their added properties are plain
 * settings that these classes only store. Code lookups go through CodeUtil: BaseTextBox writes the
 * name of its code into NameObject when focus leaves, and BaseComboBox fills itself once from
 * CodeUtil.getList and converts between the selected CodeItem and its code string. CodeListButton
 * and CalendarButton open PopupForm.showPopup below themselves and, when a choice is confirmed,
 * write a code or a yyyyMMdd date into their linked BaseTextBox, while SearchButton asks its
 * BaseForm to raise an item search.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;

namespace torrelio
{
    /// <summary>
    /// 入力項目の種類
    /// </summary>
    public static class ControlUtil
    {
        /// <summary>テキストの種類</summary>
        public enum TextKinds
        {
            All, AlphaNumericSymbol, Date, Hiduke, Kana, Kanji, Kingaku, N_Code, NisugataCode, Number, Numeric,
            V2002, ZenEisuuKanaKigou, ZenKanaKigou, Zenkaku, 数量_Sosu2, 総称DATETIME型, 金額
        }
    }

    /// <summary>
    /// 基本テキストボックス。CodeKbn と NameObject があれば、離れた時にコードの名称を NameObject に表示します。
    /// </summary>
    public class BaseTextBox : TextBox
    {
        public bool AlignManualMode { get; set; }
        public bool AlwaysValidateMode { get; set; }
        public bool AutoDefaultMode { get; set; }
        public bool AutoForwardMode { get; set; }
        public bool BackColorKeepFlg { get; set; }
        public bool ByteMode { get; set; }
        public object ChildObject { get; set; }
        public string ChildValue { get; set; }
        public object CodeFieldsMap { get; set; }
        public bool CodeHintMode { get; set; }
        public string CodeKbn { get; set; }
        public bool CustomInputCheck { get; set; }
        public string DefaultValue { get; set; }
        public bool EnterKeyFlg { get; set; }
        public bool EnterValidateMode { get; set; }
        public bool ExceptChanged { get; set; }
        public string GroupId { get; set; }
        public bool ImeManualMode { get; set; }
        public bool IsDynamic { get; set; }
        public int KeepBackColor { get; set; }
        public bool LockReadOnlyMode { get; set; }
        public int MaxValue { get; set; }
        public int MinValue { get; set; }
        public BaseTextBox NameObject { get; set; }
        public object ParentCode { get; set; }
        public bool ParentConnectMode { get; set; }
        public string Prefix { get; set; }
        public string SearchId { get; set; }
        public bool SearchMode { get; set; }
        public bool StaticMode { get; set; }
        public ControlUtil.TextKinds TextKind { get; set; }
        public bool ToUpper { get; set; }

        /// <summary>値（Text と同じ）</summary>
        public string Value
        {
            // Value and Text share the same storage, so setting either raises TextChanged, but
            // neither one refreshes NameObject; showCodeName does that.
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// コードの名称を NameObject に表示します。
        /// </summary>
        public void showCodeName()
        {
            // Does nothing unless both NameObject and CodeKbn are set, so in that case NameObject
            // keeps whatever text it already had.
            if (NameObject != null && !string.IsNullOrEmpty(CodeKbn))
            {
                // An empty code clears the name without a lookup; otherwise the name comes from
                // CodeUtil.getName for this box's CodeKbn and its current text.
                NameObject.Value = string.IsNullOrEmpty(Value) ? "" : CodeUtil.getName(CodeKbn, Value);
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            // Runs before base.OnLeave, so the name is already updated when the Leave handlers
            // run.
            showCodeName();
            base.OnLeave(e);
        }
    }

    /// <summary>
    /// 複数行テキストボックス
    /// </summary>
    public class MultilineText : BaseTextBox
    {
        public string FieldTitle { get; set; }
    }

    /// <summary>
    /// 基本ラベル
    /// </summary>
    public class BaseLabel : Label
    {
        public string GroupId { get; set; }
        public bool IsDynamic { get; set; }
        public int MaxLength { get; set; }
        public string Prefix { get; set; }
        public ControlUtil.TextKinds TextKind { get; set; }

        /// <summary>値（Text と同じ）</summary>
        public string Value
        {
            get { return Text; }
            set { Text = value; }
        }
    }

    /// <summary>
    /// 基本ボタン
    /// </summary>
    public class BaseButton : Button
    {
        public string GroupId { get; set; }
        public bool NoCheckFlg { get; set; }
    }

    /// <summary>
    /// 基本チェックボックス
    /// </summary>
    public class BaseCheckBox : CheckBox
    {
        public bool BackColorKeepFlg { get; set; }
        public string GroupId { get; set; }
        public int KeepBackColor { get; set; }
    }

    /// <summary>
    /// コードマスタの区分 CodeKbn を選択肢にするコンボボックス
    /// </summary>
    public class BaseComboBox : ComboBox
    {
        public bool BackColorKeepFlg { get; set; }
        public bool ChangeEventMode { get; set; }
        public bool CodeHintMode { get; set; }
        public string CodeKbn { get; set; }
        public bool ExceptChanged { get; set; }
        public string GroupId { get; set; }
        public bool IsDynamic { get; set; }
        public int KeepBackColor { get; set; }
        public object NameObject { get; set; }
        public object ParentCode { get; set; }
        public string SearchId { get; set; }
        public bool SearchMode { get; set; }
        public bool StaticMode { get; set; }
        public bool StrictMode { get; set; }

        /// <summary>選択中のコード（未選択は ""）</summary>
        public string Value
        {
            get
            {
                // Loading on first read lets Value resolve even before the list has been shown;
                // with nothing selected it returns an empty string.
                loadItems();
                return SelectedItem == null ? "" : ((CodeItem)SelectedItem).code;
            }
            set
            {
                loadItems();
                // Clearing the selection first means that a code with no matching item, or null,
                // leaves nothing selected instead of keeping the previous item. The loop does not
                // stop at a match, so if codes are duplicated, the last match is selected.
                SelectedIndex = -1;
                foreach (CodeItem item in Items)
                {
                    if (item.code.Equals(value))
                    {
                        SelectedItem = item;
                    }
                }
            }
        }

        private void loadItems()
        {
            // Fills the list only once. It returns at once if items already exist, if no CodeKbn
            // is set, or if the designer is showing the control. A kind with no rows leaves Items
            // empty, so the query runs again on the next access.
            if (Items.Count > 0 || string.IsNullOrEmpty(CodeKbn) || DesignMode)
            {
                return;
            }
            // DropDownList means the user can only pick one of the loaded items and cannot type
            // free text.
            DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (Hashtable row in CodeUtil.getList(CodeKbn, null))
            {
                // The code and name columns of each row become a CodeItem, which is displayed
                // through CodeItem.ToString.
                Items.Add(new CodeItem(DbUtil.getDbString(row["code"]), DbUtil.getDbString(row["name"])));
            }
        }
    }

    /// <summary>
    /// コードと名称の組
    /// </summary>
    public class CodeItem
    {
        public string code;
        public string name;

        public CodeItem(string code, string name)
        {
            this.code = code;
            this.name = name;
        }

        /// <summary>
        /// Display text in the combo box and the popup list is the code and name joined by one
        /// space: code "A1" and name "Item" show as "A1 Item".
        /// </summary>
        public override string ToString()
        {
            return code + " " + name;
        }
    }

    /// <summary>
    /// LinkObject の区分のコード一覧から選んだコードを LinkObject に入れるボタン（▼）
    /// </summary>
    public class CodeListButton : Button
    {
        public string CodeKbn { get; set; }
        public string GroupId { get; set; }
        public BaseTextBox LinkObject { get; set; }
        public object ParentCode { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // The button's own CodeKbn takes precedence; when it is empty, the linked box's
            // CodeKbn selects the list.
            string kbn = string.IsNullOrEmpty(CodeKbn) ? LinkObject.CodeKbn : CodeKbn;
            ListBox list = new ListBox();
            foreach (Hashtable row in CodeUtil.getList(kbn, null))
            {
                list.Items.Add(new CodeItem(DbUtil.getDbString(row["code"]), DbUtil.getDbString(row["name"])));
            }
            // The code is written only when the popup was confirmed and an item is actually
            // selected; closing the popup any other way changes nothing.
            if (PopupForm.showPopup(this, list, 250, 200) && list.SelectedItem != null)
            {
                LinkObject.Value = ((CodeItem)list.SelectedItem).code;
                // Setting Value alone does not refresh the name, which normally happens on leave,
                // so it is refreshed here before focus returns to the box.
                LinkObject.showCodeName();
                LinkObject.Focus();
            }
        }
    }

    /// <summary>
    /// LinkObject の検索画面を開くボタン（フォームの ItemSearch を発生させます）
    /// </summary>
    public class SearchButton : Button
    {
        public string GroupId { get; set; }
        public BaseTextBox LinkObject { get; set; }

        protected override void OnClick(EventArgs e)
        {
            // The button must sit on a BaseForm, because the cast of FindForm fails otherwise; the
            // form receives the linked box's Name and SearchId.
            base.OnClick(e);
            ((BaseForm)FindForm()).raiseItemSearch(LinkObject.Name, LinkObject.SearchId);
        }
    }

    /// <summary>
    /// カレンダーで選んだ日付を yyyyMMdd で LinkControl に入れるボタン（▼）
    /// </summary>
    public class CalendarButton : Button
    {
        public string GroupId { get; set; }
        public BaseTextBox LinkControl { get; set; }
        public object LinkObject { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            MonthCalendar calendar = new MonthCalendar();
            calendar.MaxSelectionCount = 1;
            DateTime date;
            // The calendar opens on the current text only if that text parses exactly as yyyyMMdd;
            // any other text leaves the calendar on its default date.
            if (DateTime.TryParseExact(LinkControl.Value, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                calendar.SetDate(date);
            }
            if (PopupForm.showPopup(this, calendar, 240, 200))
            {
                LinkControl.Value = calendar.SelectionStart.ToString("yyyyMMdd");
                LinkControl.Focus();
            }
        }
    }

    /// <summary>
    /// ボタンの下に開く選択用の小さな画面（ダブルクリック、Enter、カレンダーの日付選択で決定）
    /// </summary>
    public class PopupForm : Form
    {
        /// <summary>
        /// content を owner の下に表示し、選ばれたら true を返します。
        /// </summary>
        public static bool showPopup(Control owner, Control content, int width, int height)
        {
            using (PopupForm form = new PopupForm())
            {
                form.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                form.StartPosition = FormStartPosition.Manual;
                // Uses the owner's bottom-left corner in screen coordinates, so the popup opens
                // directly below the button.
                form.Location = owner.PointToScreen(new System.Drawing.Point(0, owner.Height));
                form.ClientSize = new System.Drawing.Size(width, height);
                form.ShowInTaskbar = false;
                content.Dock = DockStyle.Fill;
                form.Controls.Add(content);
                // Setting DialogResult on a modal form closes it, so a double click or Enter
                // confirms with OK; closing the window instead returns Cancel, and the method then
                // returns false.
                content.DoubleClick += (s, e) => form.DialogResult = DialogResult.OK;
                content.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) form.DialogResult = DialogResult.OK; };
                // A calendar also confirms when a single date is picked, through DateSelected.
                if (content is MonthCalendar)
                {
                    ((MonthCalendar)content).DateSelected += (s, e) => form.DialogResult = DialogResult.OK;
                }
                // The popup is shown modally and owned by the owner's form, so the caller waits
                // here until a choice is made or the popup is closed.
                return form.ShowDialog(owner.FindForm()) == DialogResult.OK;
            }
        }
    }
}
