/*
 * Wraps the local SQLite database. Each public call opens its own connection through Open, runs
 * one parameterised statement, and disposes the connection before returning. Open creates the
 * schema once per database path per process; createdFor, guarded by gate, records which path that
 * was. Create stores a machine ID row and, only for a database file that did not exist before
 * opening, the third-party accounts from the seed JSON. QueryList and InsertOrReplace map table
 * columns to and from object properties by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;

namespace EVROVEL.Infrastructure.Helper
{
    /// <summary>
    /// The local SQLite database (LocalFileDic.DbPath). Its tables are created on first use, with the
    /// machine ID row and the third-party accounts shipped in thirdaccounts.json beside the program.
    /// </summary>
    public class DbHelperSQLite
    {
        /// <summary>
        /// Serialises the check of createdFor and the call to Create, so only one thread at a time
        /// decides whether the schema must be built.
        /// </summary>
        private static readonly object gate = new object();
        /// <summary>
        /// The database path the schema was last created for. If DataDir is changed, DbPath
        /// changes, and the next Open runs Create for the new file.
        /// </summary>
        private static string createdFor;

        /// <summary>
        /// Every table uses IF NOT EXISTS, so running the script against an existing database
        /// leaves its tables and rows as they are.
        /// </summary>
        private const string Schema = @"
CREATE TABLE IF NOT EXISTS m_MachineID (id TEXT PRIMARY KEY, val TEXT);
CREATE TABLE IF NOT EXISTS m_UserInfo (id TEXT PRIMARY KEY, val TEXT);
CREATE TABLE IF NOT EXISTS PLATFORM_USER (ID TEXT PRIMARY KEY, DELFLAG INTEGER, FLAG INTEGER, MODIFYTIME DATETIME, TELEPHONE TEXT,
  PASSWORD TEXT, USERNAME TEXT, CHSNAME TEXT, ROLEIDS TEXT, TOKEN TEXT, COMID TEXT, EMAIL TEXT, TAXNO TEXT,
  BUSINESSCATEGORYDESC TEXT, CORPNO TEXT, ACCSTATUS INTEGER, MACHINEID TEXT, REGDATE DATETIME, REGNO TEXT, THREEREGNO TEXT,
  REGID TEXT, ISMEMORIZED TEXT, AUTOLOGIN TEXT);
CREATE TABLE IF NOT EXISTS EtaxSetInfo (USERID TEXT PRIMARY KEY, SaveShopCode TEXT, CATEGORYID TEXT, AGENTID TEXT);
CREATE TABLE IF NOT EXISTS PLATFORM_THIRDACCOUNT (THIRDACCOUNTNO TEXT PRIMARY KEY, ACCOUNTNAME TEXT, SSOSOURCEID TEXT);
CREATE TABLE IF NOT EXISTS PLATFORM_CUSTOM (ID TEXT PRIMARY KEY, BUSINESSTYPE TEXT, CREATEUSERID TEXT, CREATETIME DATETIME,
  UPDATEUSERID TEXT, UPDATETIME DATETIME, CUSNAME TEXT, CUSADDR TEXT, CUSTEL TEXT, CUSBANK TEXT, CUSBANKNO TEXT, TAXNO TEXT,
  DELETEFLAG INTEGER);";

        /// <summary>Stores the current login (comma-separated phone, password, name, user ID, token, role IDs, role names, office, area).</summary>
        public static void UpdateDbUserInfo(string userInfo)
        {
            // INSERT OR REPLACE on the fixed id 'current' keeps a single row, overwriting the
            // previous login string.
            new DbHelperSQLite().ExecuteSql("INSERT OR REPLACE INTO m_UserInfo (id, val) VALUES ('current', @val)", new SQLiteParameter("@val", userInfo));
            // Drops the cached UserInfo, so the next GetUserInfo parses this new row instead of
            // returning the old login.
            UserInfoHelper.ClearLoginInfo();
        }

        public object GetSingle(string sql, params SQLiteParameter[] parameters)
        {
            using (var conn = Open())
            using (var cmd = Command(conn, sql, parameters))
            {
                object value = cmd.ExecuteScalar();
                // A SQL NULL comes back as DBNull and is turned into null, and ExecuteScalar
                // returns null when no row matches, so callers can use 'as string' and plain null
                // checks for both cases.
                return value == DBNull.Value ? null : value;
            }
        }

        public int ExecuteSql(string sql, params SQLiteParameter[] parameters)
        {
            using (var conn = Open())
            using (var cmd = Command(conn, sql, parameters))
            {
                // Returns the number of rows changed; InsertOrReplace passes this count on to its
                // callers.
                return cmd.ExecuteNonQuery();
            }
        }

        public DataTable Query(string sql, params SQLiteParameter[] parameters)
        {
            using (var conn = Open())
            using (var adapter = new SQLiteDataAdapter(Command(conn, sql, parameters)))
            {
                // The whole result is buffered into the table before the connection is disposed,
                // so the rows stay usable after return.
                var table = new DataTable();
                adapter.Fill(table);
                return table;
            }
        }

        /// <summary>Rows as objects, columns matched to the type's properties by name.</summary>
        public List<T> QueryList<T>(string sql, params SQLiteParameter[] parameters) where T : new()
        {
            var list = new List<T>();
            foreach (DataRow row in Query(sql, parameters).Rows)
            {
                var item = new T();
                foreach (PropertyInfo p in typeof(T).GetProperties())
                {
                    // Properties without a matching column, or whose value is NULL, keep the value
                    // they got from new T(); columns without a property are ignored.
                    if (!row.Table.Columns.Contains(p.Name) || row[p.Name] == DBNull.Value) continue;
                    // Convert.ChangeType cannot target Nullable<T>, so the underlying type is
                    // used. For example, an int? property receives a long read from an INTEGER
                    // column after conversion to int.
                    Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    p.SetValue(item, Convert.ChangeType(row[p.Name], type), null);
                }
                list.Add(item);
            }
            return list;
        }

        /// <summary>Inserts the object's properties as one row, replacing the row with the same key.</summary>
        public int InsertOrReplace(string table, object entity)
        {
            PropertyInfo[] props = entity.GetType().GetProperties();
            // The column list and the parameter names come from the same properties in the same
            // order. For a type with USERID and STATUS this gives INSERT OR REPLACE INTO t
            // (USERID, STATUS) VALUES (@USERID, @STATUS), so every public property needs a column
            // of that name.
            string sql = "INSERT OR REPLACE INTO " + table + " (" + string.Join(", ", props.Select(p => p.Name)) +
                         ") VALUES (" + string.Join(", ", props.Select(p => "@" + p.Name)) + ")";
            return ExecuteSql(sql, props.Select(p => new SQLiteParameter("@" + p.Name, p.GetValue(entity, null))).ToArray());
        }

        private static SQLiteCommand Command(SQLiteConnection conn, string sql, SQLiteParameter[] parameters)
        {
            var cmd = new SQLiteCommand(sql, conn);
            // A params call with no arguments passes an empty array; only an explicit null skips
            // adding parameters.
            if (parameters != null) cmd.Parameters.AddRange(parameters);
            return cmd;
        }

        private static SQLiteConnection Open()
        {
            string path = LocalFileDic.DbPath;
            // Checked before conn.Open, because opening creates a missing file; fresh later
            // decides whether the accounts are seeded.
            bool fresh = !File.Exists(path);
            var conn = new SQLiteConnection("Data Source=" + path + ";Version=3;");
            conn.Open();
            lock (gate)
            {
                if (createdFor != path)
                {
                    // Runs on the caller's own connection while the lock is held, so other threads
                    // wait until the schema exists.
                    Create(conn, fresh);
                    createdFor = path;
                }
            }
            return conn;
        }

        private static void Create(SQLiteConnection conn, bool fresh)
        {
            using (var cmd = new SQLiteCommand(Schema, conn)) cmd.ExecuteNonQuery();
            using (var cmd = new SQLiteCommand("INSERT OR IGNORE INTO m_MachineID (id, val) VALUES ('webAPITicketGroup', @val)", conn))
            {
                // INSERT OR IGNORE keeps an existing ID, so this GUID is stored only when the row
                // is absent. It is written as 32 upper-case hex digits with no hyphens (format N).
                cmd.Parameters.AddWithValue("@val", Guid.NewGuid().ToString("N").ToUpperInvariant());
                cmd.ExecuteNonQuery();
            }
            string seed = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "thirdaccounts.json");
            // Seeding happens only into a newly created database file, so accounts deleted later
            // are not restored; a missing seed file simply skips this step.
            if (!fresh || !File.Exists(seed)) return;
            foreach (var account in JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(File.ReadAllText(seed)))
            {
                using (var cmd = new SQLiteCommand("INSERT OR IGNORE INTO PLATFORM_THIRDACCOUNT (THIRDACCOUNTNO, ACCOUNTNAME, SSOSOURCEID) VALUES (@no, @name, @source)", conn))
                {
                    // Each JSON entry must have all three keys; a missing key makes the dictionary
                    // indexer throw KeyNotFoundException.
                    cmd.Parameters.AddWithValue("@no", account["THIRDACCOUNTNO"]);
                    cmd.Parameters.AddWithValue("@name", account["ACCOUNTNAME"]);
                    cmd.Parameters.AddWithValue("@source", account["SSOSOURCEID"]);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
