/*
 * Shows messages from the m_message table, or hands them to the answer hook when it is set.
 * showMessage reads the kind and text for an ID, substitutes {0}, and passes them to show, which
 * picks the buttons and icon by kind.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Npgsql;

namespace torrelio
{
    /// <summary>
    /// メッセージマスタ（m_message）のメッセージ表示
    /// </summary>
    public static class MessageUtil
    {
        /// <summary>
        /// 設定されている場合、MessageBox の代わりに呼ばれて応答を返します（テスト用。引数はメッセージIDと本文）。
        /// </summary>
        public static Func<string, string, DialogResult> answer = null;

        /// <summary>
        /// メッセージを表示します。
        /// </summary>
        public static DialogResult showMessage(string messageId)
        {
            // With an empty param, any {0} in the text is removed.
            return showMessage(messageId, "");
        }

        /// <summary>
        /// メッセージを表示します。本文の {0} は param に置き換えます。
        /// 種別 Q は確認（OK／キャンセル）で、その応答を返します。
        /// </summary>
        public static DialogResult showMessage(string messageId, string param)
        {
            Hashtable parameters = new Hashtable();
            parameters["msg_id"] = messageId;
            ArrayList rows;
            using (NpgsqlConnection conn = DbUtil.getConnection())
            {
                // The using block closes the connection before any message box is shown.
                rows = DbUtil.selectList(conn, "select kind, text from m_message where msg_id = @msg_id", parameters);
            }
            // An unknown ID is shown as an error whose text is the ID itself.
            string kind = rows.Count == 0 ? "E" : DbUtil.getDbString(((Hashtable)rows[0])["kind"]);
            string text = rows.Count == 0 ? messageId : DbUtil.getDbString(((Hashtable)rows[0])["text"]).Replace("{0}", param);
            return show(messageId, text, kind);
        }

        /// <summary>
        /// 本文を表示します（種別 Q：確認、E：エラー、W：警告、それ以外：情報）。
        /// </summary>
        public static DialogResult show(string messageId, string text, string kind)
        {
            // The hook takes priority over every kind, and its result is returned as is.
            if (answer != null)
            {
                return answer(messageId, text);
            }
            if ("Q".Equals(kind))
            {
                return MessageBox.Show(text, "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            }
            MessageBoxIcon icon = "E".Equals(kind) ? MessageBoxIcon.Error : "W".Equals(kind) ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
            // Messages that are not questions use the message ID as the box title and have only an
            // OK button.
            return MessageBox.Show(text, messageId, MessageBoxButtons.OK, icon);
        }
    }
}
