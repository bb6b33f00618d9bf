// Part of the server replacement (stands in for the application server and its database): one SQLite file,
// named by setting DbPath and created from schema.sql when it is missing.
using System;
using System.Data;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace ALSALIO.ServerAgent
{
    public static class Database
    {
        public static SqliteConnection Open()
        {
            string path = SystemManagement.Params.Params.GetParaValue("DbPath");
            bool create = !File.Exists(path);
            SqliteConnection conn = new SqliteConnection("Data Source=" + path);
            conn.Open();
            if (create)
            {
                using (StreamReader reader = new StreamReader(typeof(Database).Assembly.GetManifestResourceStream("schema.sql")))
                using (SqliteCommand cmd = new SqliteCommand(reader.ReadToEnd(), conn))
                {
                    cmd.ExecuteNonQuery();
                }
            }
            return conn;
        }

        /// <summary>
        /// 执行查询；参数按顺序对应 @p0、@p1 …
        /// </summary>
        public static DataTable Query(string tableName, string sql, params object[] args)
        {
            using (SqliteConnection conn = Open())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(Command(conn, sql, args)))
            {
                DataTable dt = new DataTable(tableName);
                adapter.Fill(dt);
                return dt;
            }
        }

        public static int Execute(string sql, params object[] args)
        {
            using (SqliteConnection conn = Open())
            {
                return Command(conn, sql, args).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 把表的新增、修改、删除写回与表同名的库表（只写库表中有的列）
        /// </summary>
        public static void Save(DataTable dt)
        {
            DataTable info = Query("info", "pragma table_info(" + dt.TableName + ")");
            string[] columns = info.Rows.Cast<DataRow>().Select(r => r["name"].ToString()).Where(dt.Columns.Contains).ToArray();
            string[] keys = info.Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["pk"]) > 0).Select(r => r["name"].ToString()).ToArray();
            using (SqliteConnection conn = Open())
            using (SqliteTransaction tran = conn.BeginTransaction())
            {
                foreach (DataRow row in dt.Rows)
                {
                    object[] keyValues = keys.Select(k => row[k, row.RowState == DataRowState.Added ? DataRowVersion.Current : DataRowVersion.Original]).ToArray();
                    if (row.RowState == DataRowState.Added)
                        Command(conn, string.Format("insert into {0} ({1}) values ({2})", dt.TableName, string.Join(", ", columns), string.Join(", ", columns.Select((c, i) => "@p" + i))),
                            columns.Select(c => row[c]).ToArray()).ExecuteNonQuery();
                    else if (row.RowState == DataRowState.Modified)
                        Command(conn, string.Format("update {0} set {1} where {2}", dt.TableName, string.Join(", ", columns.Select((c, i) => c + " = @p" + i)), Where(keys, columns.Length)),
                            columns.Select(c => row[c]).Concat(keyValues).ToArray()).ExecuteNonQuery();
                    else if (row.RowState == DataRowState.Deleted)
                        Command(conn, string.Format("delete from {0} where {1}", dt.TableName, Where(keys, 0)), keyValues).ExecuteNonQuery();
                }
                tran.Commit();
            }
        }

        private static string Where(string[] keys, int firstParameter)
        {
            return string.Join(" and ", keys.Select((k, i) => k + " = @p" + (firstParameter + i)));
        }

        private static SqliteCommand Command(SqliteConnection conn, string sql, object[] args)
        {
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            for (int i = 0; i < args.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            return cmd;
        }
    }
}
