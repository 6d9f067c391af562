/*
 * Shared static helpers: reading appSettings, opening the PostgreSQL connection and reading query
 * rows into column-name→value Hashtables, looking up m_code rows, building multi-word LIKE
 * fragments, creating screens by class name, and cutting decimals to a scale. CodeUtil builds on
 * DbUtil: each lookup opens its own connection, runs one parameterized select through selectList,
 * and reads values back through getDbString, which maps null and DBNull alike to "".
 */
using System;
using System.Collections;
using System.Configuration;
using System.Globalization;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace torrelio
{
    /// <summary>
    /// 設定ファイル（App.config）の読込
    /// </summary>
    public static class ConfigUtil
    {
        /// <summary>
        /// appSettings の値を返します（無い場合は ""）。
        /// </summary>
        public static string getAppConfig(string key)
        {
            return ConfigurationManager.AppSettings[key] ?? "";
        }
    }

    /// <summary>
    /// データベース接続と値の変換
    /// </summary>
    public static class DbUtil
    {
        /// <summary>
        /// 接続文字列 torrelio で接続を開きます。
        /// </summary>
        public static NpgsqlConnection getConnection()
        {
            // A missing torrelio entry makes the indexer return null, and reading ConnectionString
            // then throws.
            NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["torrelio"].ConnectionString);
            // Returned already open; the caller owns it and must dispose it, as getList does with
            // its using block.
            conn.Open();
            return conn;
        }

        /// <summary>
        /// DBの値を前後の空白を除いた文字列にします（null は ""）。
        /// </summary>
        public static string getDbString(object value)
        {
            return getDbStringNoTrim(value).Trim();
        }

        /// <summary>
        /// DBの値を文字列にします（null は ""）。
        /// </summary>
        public static string getDbStringNoTrim(object value)
        {
            if (value == null || value is DBNull)
            {
                return "";
            }
            // Invariant culture keeps '.' as the decimal point despite the ja-JP culture set at
            // startup, so 150.00m becomes "150.00".
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// SQLを実行し、結果の行を列名→値の Hashtable の一覧で返します。
        /// </summary>
        public static ArrayList selectList(NpgsqlConnection conn, string sql, Hashtable parameters)
        {
            ArrayList list = new ArrayList();
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                // parameters must not be null. Each entry becomes a Text parameter named by its
                // key, and a null value goes as SQL NULL through DBNull.Value.
                foreach (DictionaryEntry p in parameters)
                {
                    cmd.Parameters.Add(new NpgsqlParameter((string)p.Key, NpgsqlDbType.Text) { Value = p.Value ?? DBNull.Value });
                }
                using (NpgsqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        Hashtable row = new Hashtable();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            // A repeated column name keeps only the last value; database nulls are
                            // stored as null, not DBNull, so callers can test with == null.
                            row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                        }
                        list.Add(row);
                    }
                }
            }
            return list;
        }
    }

    /// <summary>
    /// コードマスタ（m_code）の参照
    /// </summary>
    public static class CodeUtil
    {
        /// <summary>
        /// 区分とコードから名称を返します（無い場合は ""）。
        /// </summary>
        public static string getName(string kbn, string key)
        {
            Hashtable row = getObject(kbn, key);
            return row == null ? "" : DbUtil.getDbString(row["name"]);
        }

        /// <summary>
        /// 区分とコードの行を返します（無い場合は null）。
        /// </summary>
        public static Hashtable getObject(string kbn, string key)
        {
            ArrayList list = getList(kbn, key);
            return list.Count == 0 ? null : (Hashtable)list[0];
        }

        /// <summary>
        /// 区分のコード一覧を返します（key が null の場合は区分の全件）。
        /// </summary>
        public static ArrayList getList(string kbn, string key)
        {
            Hashtable parameters = new Hashtable();
            parameters["kbn"] = kbn;
            parameters["code"] = key;
            using (NpgsqlConnection conn = DbUtil.getConnection())
            {
                // With key null the @code::text is null test passes, so every code of the kbn
                // comes back in code order, and getObject then takes the lowest; rows are read
                // fully before the connection is disposed.
                return DbUtil.selectList(conn, "select * from m_code where kbn = @kbn and (@code::text is null or code = @code) order by code", parameters);
            }
        }
    }

    /// <summary>
    /// 複数条件検索
    /// </summary>
    public static class SystemUtil
    {
        /// <summary>
        /// 空白で区切られた語をすべて含む条件（" and (列 like '%語%' and ...)"）を作ります。
        /// 語は fnc_translate_case を通して比較し、引用符は二重にします。
        /// </summary>
        /// <param name="value">入力値</param>
        /// <param name="columnExpr">比較する列の式</param>
        /// <returns>SQL断片（語が無い場合は ""）</returns>
        public static string getMultiCondSql(string value, string columnExpr)
        {
            StringBuilder sql = new StringBuilder();
            foreach (string word in (value ?? "").Split(new char[] { ' ', '　' }, StringSplitOptions.RemoveEmptyEntries))
            {
                sql.Append(sql.Length == 0 ? " and (" : " and ");
                // Quotes are doubled, so o'hara goes in as 'o''hara'.
                sql.Append(columnExpr + " like '%' || fnc_translate_case('" + word.Replace("'", "''") + "') || '%'");
            }
            return sql.Length == 0 ? "" : sql.Append(")").ToString();
        }
    }

    /// <summary>
    /// 画面クラスの生成
    /// </summary>
    public static class AssemblyUtil
    {
        /// <summary>
        /// このプログラムの torrelio.クラス名 を生成します。
        /// </summary>
        public static object createInstance(string className)
        {
            // Throws when torrelio.className does not exist; the class needs a public
            // parameterless constructor.
            return Activator.CreateInstance(typeof(AssemblyUtil).Assembly.GetType("torrelio." + className, true));
        }

        /// <summary>
        /// モジュール名とクラス名で生成します。モジュールはすべてこのプログラムです。
        /// </summary>
        public static object createInstance(string assemblyName, string className)
        {
            return createInstance(className);
        }
    }

    /// <summary>
    /// 端数処理
    /// </summary>
    public static class MathUtil
    {
        /// <summary>
        /// 1/unit 単位で切り捨てます（例：unit 100 で小数2桁）。
        /// </summary>
        public static decimal truncValue(decimal value, decimal unit)
        {
            // Truncation is toward zero: 1.239 with unit 100 gives 123.9, then 123, then 1.23, and
            // -1.239 gives -1.23; a unit of 0 throws on the division.
            return Math.Truncate(value * unit) / unit;
        }

        /// <summary>
        /// 1/unit 単位で切り上げます（0 から遠い方へ）。
        /// </summary>
        public static decimal ceilValue(decimal value, decimal unit)
        {
            decimal scaled = value * unit;
            // Floor for negatives, Ceiling otherwise: 1.231 with unit 100 gives 1.24, -1.231 gives
            // -1.24, and 1.23 stays unchanged.
            return (scaled < 0 ? Math.Floor(scaled) : Math.Ceiling(scaled)) / unit;
        }
    }

    /// <summary>
    /// 登録画面の状態
    /// </summary>
    public static class EntryInf
    {
        /// <summary>新規登録か更新か</summary>
        public enum MODE { INSERT, UPDATE }
    }
}
