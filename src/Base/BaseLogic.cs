using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Npgsql;
using NpgsqlTypes;

namespace torrelio
{
    /// <summary>
    /// 画面ロジックの共通基底クラスです。
    /// セッション（キー → 文字列）、画面項目の操作、名前付きスクリプト（Scripts/画面名.xml）の実行、
    /// トランザクション、一覧グリッドの読込を受け持ちます。
    /// スクリプトの @キー はセッションの値をパラメータとして、{キー} はSQL断片としてそのまま埋め込みます。
    /// </summary>
    public abstract class BaseLogic
    {
        private static Dictionary<string, Hashtable> scriptCache = new Dictionary<string, Hashtable>();

        /// <summary>この画面のフォーム</summary>
        protected BaseForm baseForm;
        /// <summary>この画面のセッション</summary>
        private Hashtable session = new Hashtable();
        private NpgsqlConnection conn;
        private NpgsqlTransaction tran;

        public BaseLogic(BaseForm _thisForm)
        {
            baseForm = _thisForm;
            baseForm.formLogic = this;
        }

        #region 初期化

        /// <summary>
        /// 画面の初期化：項目を初期値に戻し、initValues を同名の項目に入れてから画面ごとの初期化を行います。
        /// </summary>
        public void init()
        {
            clearFields();
            if (baseForm.initValues != null)
            {
                foreach (DictionaryEntry entry in baseForm.initValues)
                {
                    if (getControl((string)entry.Key) != null)
                    {
                        setFieldString((string)entry.Key, DbUtil.getDbStringNoTrim(entry.Value));
                    }
                }
            }
            initForm();
        }

        /// <summary>画面の種類ごとの初期化の流れ</summary>
        protected abstract void initForm();

        /// <summary>強制設置点(初期化前)：派生クラスでオーバーライドします。</summary>
        protected virtual void preInitCustom()
        {
        }

        /// <summary>強制設置点(初期化時)：派生クラスでオーバーライドします。</summary>
        protected virtual void initCustom()
        {
        }

        /// <summary>画面を開いた時のチェックボックス・ラジオボタンの状態（項目ID → "1"/"0"）</summary>
        private Dictionary<string, string> initChecked;

        /// <summary>
        /// テキスト項目を DefaultValue に、コンボボックスを未選択に、チェックボックス・ラジオボタンを
        /// 画面を開いた時の状態に戻し、グリッドの行を消します。
        /// </summary>
        protected void clearFields()
        {
            bool opening = initChecked == null;
            if (opening)
            {
                initChecked = new Dictionary<string, string>();
            }
            foreach (Control control in allControls(baseForm))
            {
                if ((control is CheckBox || control is RadioButton) && opening && !string.IsNullOrEmpty(control.Name))
                {
                    initChecked[control.Name] = getFieldString(control.Name);
                }
                else if (control is BaseTextBox)
                {
                    ((BaseTextBox)control).Value = ((BaseTextBox)control).DefaultValue ?? "";
                }
                else if (control is BaseComboBox)
                {
                    ((BaseComboBox)control).Value = "";
                }
                else if (control is BaseGrid)
                {
                    ((BaseGrid)control).Rows.Clear();
                }
            }
            // テキスト項目の後に戻します（変更で検索する画面は、空にした条件で検索します）。
            foreach (KeyValuePair<string, string> entry in initChecked)
            {
                setFieldString(entry.Key, entry.Value);
            }
        }

        /// <summary>
        /// 終了（F12）：画面を閉じます。
        /// </summary>
        public void procF12()
        {
            baseForm.Close();
        }

        #endregion

        #region セッション

        /// <summary>
        /// この画面のセッションに値を設定します（null も可）。
        /// </summary>
        protected void setSessionLocalString(string key, string value)
        {
            session[key] = value;
        }

        /// <summary>
        /// セッションの値を返します。この画面のセッションに無ければグローバルセッションから、どちらにも無ければ ""。
        /// </summary>
        protected string getSessionString(string key)
        {
            return DbUtil.getDbStringNoTrim(getSessionValue(key));
        }

        private object getSessionValue(string key)
        {
            return session[key] ?? GlobalInf.session[key];
        }

        /// <summary>
        /// 画面の入力項目をすべてセッションに入れます（テキスト・コンボは値、チェック・ラジオは "1"/"0"）。
        /// </summary>
        protected void setInput()
        {
            foreach (Control control in allControls(baseForm))
            {
                if (!string.IsNullOrEmpty(control.Name) && (control is BaseTextBox || control is BaseComboBox || control is CheckBox || control is RadioButton))
                {
                    setSessionLocalString(control.Name, getFieldString(control.Name));
                }
            }
        }

        #endregion

        #region 画面項目

        protected Control getControl(string fieldId)
        {
            return baseForm.getControl(fieldId);
        }

        private static IEnumerable<Control> allControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in allControls(control))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// 項目の値を返します（チェック・ラジオは "1"/"0"）。
        /// </summary>
        protected string getFieldString(string fieldId)
        {
            Control control = getControl(fieldId);
            if (control is BaseTextBox)
            {
                return ((BaseTextBox)control).Value;
            }
            if (control is BaseComboBox)
            {
                return ((BaseComboBox)control).Value;
            }
            if (control is CheckBox)
            {
                return ((CheckBox)control).Checked ? "1" : "0";
            }
            if (control is RadioButton)
            {
                return ((RadioButton)control).Checked ? "1" : "0";
            }
            return control == null ? "" : control.Text;
        }

        /// <summary>
        /// 項目に値を設定します。コードの項目は名称も表示します。
        /// </summary>
        protected void setFieldString(string fieldId, string value)
        {
            Control control = getControl(fieldId);
            if (control is BaseTextBox)
            {
                ((BaseTextBox)control).Value = value;
                ((BaseTextBox)control).showCodeName();
            }
            else if (control is BaseComboBox)
            {
                ((BaseComboBox)control).Value = value;
            }
            else if (control is CheckBox)
            {
                ((CheckBox)control).Checked = "1".Equals(value);
            }
            else if (control is RadioButton)
            {
                ((RadioButton)control).Checked = "1".Equals(value);
            }
            else if (control != null)
            {
                control.Text = value;
            }
        }

        protected void setFieldVisible(string fieldId, bool visible)
        {
            Control control = getControl(fieldId);
            if (control != null)
            {
                control.Visible = visible;
            }
        }

        protected void setFieldEnabled(string fieldId, bool enabled)
        {
            Control control = getControl(fieldId);
            if (control != null)
            {
                control.Enabled = enabled;
            }
        }

        /// <summary>
        /// GroupId が groupId のコントロールをすべて表示・非表示にします。
        /// </summary>
        protected void setGroupVisible(string groupId, bool visible)
        {
            foreach (Control control in allControls(baseForm))
            {
                System.Reflection.PropertyInfo prop = control.GetType().GetProperty("GroupId");
                if (prop != null && groupId.Equals(prop.GetValue(control, null)))
                {
                    control.Visible = visible;
                }
            }
        }

        public void focusField(string fieldId)
        {
            Control control = getControl(fieldId);
            if (control != null)
            {
                control.Focus();
            }
        }

        /// <summary>
        /// 必須項目チェック：表示中で BackColorKeepFlg の付いた（必須色の）テキスト項目が空ならメッセージを出し、その項目に移ります。
        /// </summary>
        protected bool checkNeed()
        {
            List<string> ids = new List<string>();
            foreach (Control control in allControls(baseForm))
            {
                if (control is BaseTextBox && ((BaseTextBox)control).BackColorKeepFlg && control.Visible)
                {
                    ids.Add(control.Name);
                }
            }
            return checkNeedItems(ids.ToArray());
        }

        /// <summary>
        /// 指定した項目が空ならメッセージを出し、その項目に移って false を返します。
        /// </summary>
        protected bool checkNeedItems(string[] fieldIds)
        {
            foreach (string fieldId in fieldIds)
            {
                if (string.IsNullOrEmpty(getFieldString(fieldId)))
                {
                    MessageUtil.showMessage("HMSVCOMN_02");
                    focusField(fieldId);
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region スクリプト・トランザクション

        /// <summary>
        /// この画面の接続を開きます（開いていれば何もしません）。
        /// </summary>
        protected void createSession()
        {
            if (conn == null)
            {
                conn = DbUtil.getConnection();
            }
        }

        /// <summary>
        /// 接続を閉じます（画面を閉じた時）。
        /// </summary>
        internal void closeSession()
        {
            if (conn != null)
            {
                conn.Dispose();
                conn = null;
                tran = null;
            }
        }

        private string getScript(string scriptId)
        {
            string formName = baseForm.GetType().Name;
            Hashtable scripts;
            lock (scriptCache)
            {
                if (!scriptCache.TryGetValue(formName, out scripts))
                {
                    scripts = new Hashtable();
                    string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Scripts", formName + ".xml");
                    if (File.Exists(path))
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.Load(path);
                        foreach (XmlElement script in doc.GetElementsByTagName("script"))
                        {
                            scripts[script.GetAttribute("id")] = script.InnerText;
                        }
                    }
                    scriptCache[formName] = scripts;
                }
            }
            return (string)scripts[scriptId];
        }

        /// <summary>スクリプトがあるかどうか</summary>
        private bool hasScript(string scriptId)
        {
            return getScript(scriptId) != null;
        }

        private NpgsqlCommand createCommand(string scriptId)
        {
            string sql = getScript(scriptId);
            if (sql == null)
            {
                throw new InvalidOperationException("スクリプト " + scriptId + " がありません。");
            }
            sql = Regex.Replace(sql, @"\{([\w-]+)\}", m => getSessionString(m.Groups[1].Value));
            createSession();
            NpgsqlCommand cmd = new NpgsqlCommand(sql, conn, tran);
            foreach (Match m in Regex.Matches(sql, @"@(\w+)"))
            {
                string name = m.Groups[1].Value;
                if (!cmd.Parameters.Contains(name))
                {
                    cmd.Parameters.Add(new NpgsqlParameter(name, NpgsqlDbType.Text) { Value = getSessionValue(name) ?? DBNull.Value });
                }
            }
            return cmd;
        }

        /// <summary>
        /// 参照スクリプトを実行し、列名の一覧と行（列名 → 値）を返します。
        /// </summary>
        private ArrayList executeList(string scriptId, List<string> names)
        {
            ArrayList list = new ArrayList();
            using (NpgsqlCommand cmd = createCommand(scriptId))
            using (NpgsqlDataReader reader = cmd.ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    names.Add(reader.GetName(i));
                }
                while (reader.Read())
                {
                    Hashtable row = new Hashtable();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        row[names[i]] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                    }
                    list.Add(row);
                }
            }
            return list;
        }

        /// <summary>
        /// 参照スクリプトを実行し、先頭行の列をセッションに入れます（行が無ければすべて ""）。
        /// </summary>
        protected void selectScript(string scriptId)
        {
            List<string> names = new List<string>();
            ArrayList list = executeList(scriptId, names);
            foreach (string name in names)
            {
                setSessionLocalString(name, list.Count == 0 ? "" : DbUtil.getDbStringNoTrim(((Hashtable)list[0])[name]));
            }
        }

        /// <summary>
        /// 参照スクリプトを実行し、行（列名 → 値）の一覧を返します。
        /// </summary>
        protected ArrayList selectScriptList(string scriptId)
        {
            return executeList(scriptId, new List<string>());
        }

        /// <summary>
        /// 更新スクリプトを現在のトランザクションの中で実行します。
        /// </summary>
        protected void updateScript(string scriptId)
        {
            using (NpgsqlCommand cmd = createCommand(scriptId))
            {
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 更新スクリプトを単独で実行し、確定します。
        /// </summary>
        protected void updateScriptCommit(string scriptId)
        {
            beginTran();
            try
            {
                updateScript(scriptId);
                commitTran();
            }
            catch
            {
                rollbackTran();
                throw;
            }
        }

        protected void beginTran()
        {
            createSession();
            tran = conn.BeginTransaction();
        }

        protected void commitTran()
        {
            tran.Commit();
            tran = null;
        }

        protected void rollbackTran()
        {
            if (tran != null)
            {
                tran.Rollback();
                tran = null;
            }
        }

        #endregion

        #region 一覧グリッド

        protected BaseGrid getGrid(string gridFieldId)
        {
            return (BaseGrid)getControl(gridFieldId);
        }

        /// <summary>
        /// 画面の入力をセッションに入れてから一覧を読み込みます。
        /// </summary>
        protected void searchGrid(string gridFieldId, bool p1, bool p2)
        {
            setInput();
            fillGrid(gridFieldId);
        }

        /// <summary>
        /// スクリプト load_グリッド名 の結果を同名の列に入れ、件数を CountObject に表示してから
        /// Dispatch（フォーム名, "setting_list", グリッド名）を発生させます。
        /// </summary>
        /// <returns>件数</returns>
        protected int fillGrid(string gridFieldId)
        {
            BaseGrid grid = getGrid(gridFieldId);
            ArrayList list = selectScriptList("load_" + gridFieldId);
            grid.Rows.Clear();
            foreach (Hashtable rec in list)
            {
                object[] values = new object[grid.Columns.Count];
                foreach (DataGridViewColumn col in grid.Columns)
                {
                    values[col.Index] = rec[col.Name];
                }
                // 値を入れてから行を加えます（最初の行の RowEnter で値が読めるように）。
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(grid, values);
                grid.Rows.Add(row);
            }
            if (grid.CountObject != null)
            {
                grid.CountObject.Value = list.Count.ToString();
            }
            baseForm.raiseDispatch(new string[] { baseForm.Name, "setting_list", gridFieldId }, null);
            return list.Count;
        }

        /// <summary>
        /// 一覧の列を表示・非表示にします。
        /// </summary>
        protected void setListColVisible(string gridFieldId, string[] colIds, bool visible, bool p4)
        {
            BaseGrid grid = getGrid(gridFieldId);
            foreach (string colId in colIds)
            {
                grid.Columns[colId].Visible = visible;
            }
        }

        /// <summary>
        /// 一覧の現在行（イベントの行）のセルの値を返します。
        /// </summary>
        protected string getListFieldString(string gridFieldId, string colId)
        {
            BaseGrid grid = getGrid(gridFieldId);
            int rowNo = grid.getEventRowNo();
            return rowNo < 0 ? "" : grid.readCellString(rowNo, colId);
        }

        /// <summary>
        /// 一覧の現在行（イベントの行）のセルに値を入れます。
        /// </summary>
        protected void setListFieldString(string gridFieldId, string colId, string value)
        {
            BaseGrid grid = getGrid(gridFieldId);
            int rowNo = grid.getEventRowNo();
            if (rowNo >= 0)
            {
                grid.setCellValue(rowNo, colId, value);
            }
        }

        /// <summary>
        /// 一覧の選択行の指定列の値を "/" でつないで返します（行が無ければ ""）。
        /// </summary>
        protected string getListFieldSelectedValue(string gridFieldId, params string[] colIds)
        {
            BaseGrid grid = getGrid(gridFieldId);
            int rowNo = grid.getEventRowNo();
            if (rowNo < 0 || grid.Rows[rowNo].IsNewRow)
            {
                return "";
            }
            List<string> values = new List<string>();
            foreach (string colId in colIds)
            {
                values.Add(grid.readCellString(rowNo, colId));
            }
            return string.Join("/", values.ToArray());
        }

        private List<int> getCheckedRows(BaseGrid grid)
        {
            List<int> rows = new List<int>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (!row.IsNewRow && grid.Columns.Contains(grid.CheckboxId))
                {
                    string value = grid.getCellString(row.Cells[grid.CheckboxId].Value);
                    if ("True".Equals(value) || "1".Equals(value))
                    {
                        rows.Add(row.Index);
                    }
                }
            }
            return rows;
        }

        /// <summary>
        /// チェックされた行の全列（列ID → 値）の一覧を返します。
        /// </summary>
        protected ArrayList getListFieldCheckedKeys(string gridFieldId)
        {
            BaseGrid grid = getGrid(gridFieldId);
            List<string> colIds = new List<string>();
            foreach (DataGridViewColumn col in grid.Columns)
            {
                colIds.Add(col.Name);
            }
            return getListFieldCheckedValues(gridFieldId, colIds.ToArray());
        }

        /// <summary>
        /// チェックされた行の指定列（列ID → 値）の一覧を返します。
        /// </summary>
        protected ArrayList getListFieldCheckedValues(string gridFieldId, string[] colIds)
        {
            BaseGrid grid = getGrid(gridFieldId);
            ArrayList list = new ArrayList();
            foreach (int rowNo in getCheckedRows(grid))
            {
                Hashtable values = new Hashtable();
                foreach (string colId in colIds)
                {
                    values[colId] = grid.readCellString(rowNo, colId);
                }
                list.Add(values);
            }
            return list;
        }

        /// <summary>
        /// 一覧のすべての行のチェックを付ける・外す。
        /// </summary>
        public void checkedAll(string gridFieldId, bool isChecked)
        {
            BaseGrid grid = getGrid(gridFieldId);
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (!row.IsNewRow)
                {
                    row.Cells[grid.CheckboxId].Value = isChecked;
                }
            }
        }

        /// <summary>
        /// 一覧の行のセルをすべて列IDでセッションに入れます。
        /// </summary>
        protected void setRowSession(BaseGrid grid, int rowNo)
        {
            foreach (DataGridViewColumn col in grid.Columns)
            {
                setSessionLocalString(col.Name, grid.readCellString(rowNo, col.Name));
            }
        }

        /// <summary>
        /// grdList のチェックされた行ごとに、行のセルをセッションに入れてスクリプトを実行します（1トランザクション）。
        /// </summary>
        /// <returns>チェックされた行が無ければメッセージを出して false</returns>
        protected bool registCheckedEx(string scriptId, bool p1, bool p2, bool p3, bool p4, string messageId)
        {
            BaseGrid grid = getGrid("grdList");
            List<int> rows = getCheckedRows(grid);
            if (rows.Count == 0)
            {
                MessageUtil.showMessage(messageId);
                return false;
            }
            beginTran();
            try
            {
                foreach (int rowNo in rows)
                {
                    setRowSession(grid, rowNo);
                    updateScript(scriptId);
                }
                commitTran();
            }
            catch
            {
                rollbackTran();
                throw;
            }
            return true;
        }

        protected bool registCheckedEx(string scriptId, bool p1, bool p2, bool p3, bool p4)
        {
            return registCheckedEx(scriptId, p1, p2, p3, p4, "HMSVCOMN_17");
        }

        #endregion

        #region フォームイベント・検索画面

        /// <summary>
        /// フォームイベント：スクリプト eventId があれば実行し、先頭行の列を同名の項目に入れます。
        /// グリッドからのイベントでは、その行のセルをセッションに入れ、結果もその行のセルに入れます。
        /// </summary>
        protected void checkFormEvent(string eventId)
        {
            if (!hasScript(eventId))
            {
                return;
            }
            BaseGrid grid = baseForm.eventGrid;
            int rowNo = grid == null ? -1 : grid.getEventRowNo();
            if (rowNo >= 0)
            {
                setRowSession(grid, rowNo);
            }
            else
            {
                setInput();
            }
            ArrayList list = selectScriptList(eventId);
            if (list.Count == 0)
            {
                return;
            }
            foreach (DictionaryEntry entry in (Hashtable)list[0])
            {
                string key = (string)entry.Key;
                if (rowNo >= 0)
                {
                    if (grid.Columns.Contains(key))
                    {
                        grid.setCellValue(rowNo, key, entry.Value);
                    }
                }
                else if (getControl(key) != null)
                {
                    setFieldString(key, DbUtil.getDbStringNoTrim(entry.Value));
                }
            }
        }

        /// <summary>検索画面の取得：派生クラスでオーバーライドします。</summary>
        protected virtual ISearchForm getSearchForm(string procId)
        {
            return null;
        }

        /// <summary>
        /// 項目の検索：検索画面を開き、選ばれた行の列を同名の項目に、キーを objectId の項目に入れます。
        /// </summary>
        public void searchItem(string objectId, string searchId)
        {
            BaseSearchForm searchForm = getSearchForm(objectId) as BaseSearchForm;
            if (searchForm == null)
            {
                return;
            }
            searchForm.SelectMode = true;
            showModal(searchForm);
            if (searchForm.selectedRow == null)
            {
                return;
            }
            foreach (DictionaryEntry entry in searchForm.selectedRow)
            {
                if (getControl((string)entry.Key) != null)
                {
                    setFieldString((string)entry.Key, DbUtil.getDbStringNoTrim(entry.Value));
                }
            }
            setFieldString(objectId, searchForm.selectedKey);
            endSearchItem();
        }

        /// <summary>項目の検索で値が選ばれた後の処理</summary>
        protected virtual void endSearchItem()
        {
        }

        /// <summary>
        /// 一覧の行から検索画面を開く：現在行の colIds を初期値に渡し、選ばれたキーを keyFieldId の列に入れて
        /// フォームイベント eventId をその行で実行します。
        /// </summary>
        protected void searchWithListParams(BaseSearchForm searchForm, string gridFieldId, string[] colIds, string keyFieldId, string eventId)
        {
            BaseGrid grid = getGrid(gridFieldId);
            int rowNo = grid.getEventRowNo();
            if (rowNo < 0)
            {
                return;
            }
            Hashtable values = new Hashtable();
            foreach (string colId in colIds)
            {
                values[colId] = grid.readCellString(rowNo, colId);
            }
            searchForm.initValues = values;
            searchForm.SelectMode = true;
            showModal(searchForm);
            if (searchForm.selectedRow == null)
            {
                return;
            }
            grid.setCellValue(rowNo, keyFieldId, searchForm.selectedKey);
            BaseGrid saveGrid = baseForm.eventGrid;
            baseForm.eventGrid = grid;
            try
            {
                checkFormEvent(eventId);
            }
            finally
            {
                baseForm.eventGrid = saveGrid;
            }
        }

        /// <summary>
        /// 画面をモーダルで開き、閉じたら破棄します。
        /// </summary>
        protected void showModal(BaseForm form)
        {
            using (form)
            {
                form.ShowDialog(baseForm);
            }
        }

        protected void cursorWait(BaseForm form)
        {
            form.Cursor = Cursors.WaitCursor;
        }

        protected void cursorNormal(BaseForm form)
        {
            form.Cursor = Cursors.Default;
        }

        #endregion

        #region 値の変換

        /// <summary>パラメータ用の文字列（null は ""）</summary>
        protected string sqlString(string value)
        {
            return value ?? "";
        }

        /// <summary>パラメータ用の値（空は null）</summary>
        protected string sqlNullValue(string value)
        {
            return string.IsNullOrEmpty(value) ? null : value;
        }

        protected string getNullString(object value)
        {
            return DbUtil.getDbStringNoTrim(value);
        }

        /// <summary>今日の日付（yyyyMMdd）</summary>
        protected string getNowDate()
        {
            return DateTime.Now.ToString("yyyyMMdd");
        }

        protected bool isNumeric(string value)
        {
            decimal number;
            return decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out number);
        }

        #endregion
    }
}
