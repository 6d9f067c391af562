using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace torrelio.Tests
{
    /// <summary>
    /// Each test starts from a fresh database (db/schema.sql), records the messages the screens
    /// show (answering confirmations with OK unless told otherwise) and closes its forms.
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        protected readonly List<string> messages = new List<string>();
        protected DialogResult confirmAnswer = DialogResult.OK;

        protected TestBase()
        {
            string schema = File.ReadAllText(findUp(Path.Combine("db", "schema.sql")));
            execute("drop schema public cascade; create schema public;" + schema);
            MessageUtil.answer = (id, text) => { messages.Add(id + ":" + text); return confirmAnswer; };
            ExportUtil.fileName = null;
            GlobalInf.session["login_id"] = ConfigUtil.getAppConfig("login_id");
        }

        public void Dispose()
        {
            foreach (Form form in new List<Form>(openForms()))
            {
                form.Dispose();
            }
            MessageUtil.answer = null;
            ExportUtil.fileName = null;
        }

        private static IEnumerable<Form> openForms()
        {
            foreach (Form form in Application.OpenForms)
            {
                yield return form;
            }
        }

        protected static string findUp(string relative)
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, relative)))
            {
                dir = dir.Parent;
            }
            return Path.Combine(dir.FullName, relative);
        }

        protected static void execute(string sql)
        {
            using (NpgsqlConnection conn = DbUtil.getConnection())
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                cmd.ExecuteNonQuery();
            }
        }

        protected static object scalar(string sql)
        {
            using (NpgsqlConnection conn = DbUtil.getConnection())
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                return cmd.ExecuteScalar();
            }
        }

        protected static void setting(string key, string value)
        {
            execute("update m_code set name = '" + value + "' where kbn = '99' and code = '" + key + "'");
        }

        /// <summary>Shows a form as the program does and lets it finish loading.</summary>
        protected static T open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static Control find(Form form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        protected static BaseGrid grid(Form form, string name = "grdList")
        {
            return (BaseGrid)find(form, name);
        }

        protected static void click(Form form, string name)
        {
            ((Button)find(form, name)).PerformClick();
            Application.DoEvents();
        }

        protected static void type(Form form, string name, string text)
        {
            find(form, name).Text = text;
        }

        /// <summary>Types text key by key (WM_CHAR), as the keyboard does, so MaxLength and ReadOnly apply.</summary>
        protected static void typeKeys(Form form, string name, string text)
        {
            Control box = find(form, name);
            MethodInfo wndProc = box.GetType().GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Message).MakeByRefType() }, null);
            foreach (char c in text)
            {
                wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) });
            }
        }

        /// <summary>Column values of the grid's rows, e.g. the hin_cd of each row.</summary>
        protected static List<string> column(BaseGrid g, string col)
        {
            List<string> values = new List<string>();
            foreach (DataGridViewRow row in g.Rows)
            {
                if (!row.IsNewRow)
                {
                    values.Add(g.getCellString(row.Cells[col].Value));
                }
            }
            return values;
        }

        /// <summary>Calls a protected On... method of a control, as the user's action would.</summary>
        protected static void raise(Control control, string method, EventArgs args)
        {
            MethodInfo info = null;
            for (Type type = control.GetType(); info == null; type = type.BaseType)
            {
                info = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            }
            info.Invoke(control, new object[] { args });
            Application.DoEvents();
        }

        /// <summary>Double-clicks a grid row.</summary>
        protected static void doubleClick(BaseGrid g, int rowNo)
        {
            g.CurrentCell = g.Rows[rowNo].Cells[firstVisible(g)];
            raise(g, "OnCellDoubleClick", new DataGridViewCellEventArgs(firstVisible(g), rowNo));
        }

        private static int firstVisible(BaseGrid g)
        {
            foreach (DataGridViewColumn col in g.Columns)
            {
                if (col.Visible)
                {
                    return col.Index;
                }
            }
            return 0;
        }

        /// <summary>Types text into a grid cell and leaves the cell being edited.</summary>
        protected static void typeInCell(BaseGrid g, int rowNo, string col, string text)
        {
            g.Focus();
            g.CurrentCell = g.Rows[rowNo].Cells[col];
            Assert.True(g.BeginEdit(true));
            g.EditingControl.Text = text;
        }

        /// <summary>Types text into a grid cell as the user does: begin edit, type, end edit.</summary>
        protected static void editCell(BaseGrid g, int rowNo, string col, string text)
        {
            typeInCell(g, rowNo, col, text);
            g.EndEdit();
            Application.DoEvents();
        }

        /// <summary>Calls a private method of the screen's logic (the import behind its file dialog).</summary>
        protected static void callLogic(object logic, string method, params object[] args)
        {
            MethodInfo info = null;
            for (Type type = logic.GetType(); info == null; type = type.BaseType)
            {
                info = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            }
            try
            {
                info.Invoke(logic, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        protected static object field(object target, string name)
        {
            for (Type type = target.GetType(); ; type = type.BaseType)
            {
                FieldInfo info = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (info != null)
                {
                    return info.GetValue(target);
                }
            }
        }

        protected static string tempXlsx()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
        }

        /// <summary>Writes rows (from row 3, after two header rows) to a new .xlsx; null leaves a cell empty.</summary>
        protected static string workbook(params object[][] rows)
        {
            string path = tempXlsx();
            using (ClosedXML.Excel.XLWorkbook wb = new ClosedXML.Excel.XLWorkbook())
            {
                ClosedXML.Excel.IXLWorksheet ws = wb.Worksheets.Add("Sheet1");
                ws.Cell(1, 1).Value = "棚卸";
                for (int r = 0; r < rows.Length; r++)
                {
                    for (int c = 0; c < rows[r].Length; c++)
                    {
                        if (rows[r][c] != null)
                        {
                            ws.Cell(r + 3, c + 1).Value = rows[r][c];
                        }
                    }
                }
                wb.SaveAs(path);
            }
            return path;
        }

        /// <summary>
        /// Runs act on the next shown form of type T (a modal screen or dialog opened by the code
        /// under test), from inside that form's own message loop.
        /// </summary>
        protected static void whenShown<T>(Action<T> act) where T : Form
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                foreach (Form form in openForms())
                {
                    if (form is T && form.Visible && form.Modal)
                    {
                        timer.Stop();
                        timer.Dispose();
                        act((T)form);
                        return;
                    }
                }
            };
            timer.Start();
        }
    }
}
