/*
 * Wraps SQLite access so that each call builds its own connection from the stored connection
 * string and releases it before returning. The one exception is DataReader, which hands its open
 * connection to the returned reader. Callers get an instance from CreateInstance, then read with
 * DataTable, DataSet or DataReader, run statements with ExecuteSql, and write an edited table back
 * with Update. Update must receive the same select text that filled the table.
 */
using System.Data;
using Mono.Data.Sqlite;

namespace TORRORIX.DA
{
    /// <summary>
    /// 数据访问：每次调用打开一次连接
    /// </summary>
    public class DBHelper
    {
        /// <summary>
        /// Set only by CreateInstance; every method opens a new connection from it.
        /// </summary>
        private string connectionString;

        public static DBHelper CreateInstance(string connectionString)
        {
            DBHelper helper = new DBHelper();
            helper.connectionString = connectionString;
            return helper;
        }

        public System.Data.DataTable DataTable(string sql)
        {
            // Only the first result table is returned, even when the SQL yields several.
            return DataSet(sql).Tables[0];
        }

        public System.Data.DataSet DataSet(string sql)
        {
            using (SqliteConnection cn = new SqliteConnection(connectionString))
            using (SqliteDataAdapter da = new SqliteDataAdapter(sql, cn))
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                // Fill opens the closed connection itself and closes it afterwards, so no explicit
                // Open is needed here.
                da.Fill(ds);
                return ds;
            }
        }

        /// <summary>
        /// 只进读取查询结果；关闭时同时关闭连接
        /// </summary>
        public SqliteDataReader DataReader(string sql)
        {
            SqliteConnection cn = new SqliteConnection(connectionString);
            cn.Open();
            SqliteCommand cmd = new SqliteCommand(sql, cn);
            // The connection is not disposed here; CloseConnection closes it when the caller
            // closes the reader.
            return cmd.ExecuteReader(CommandBehavior.CloseConnection);
        }

        public int ExecuteSql(string sql)
        {
            using (SqliteConnection cn = new SqliteConnection(connectionString))
            using (SqliteCommand cmd = new SqliteCommand(sql, cn))
            {
                // ExecuteNonQuery needs an open connection; the result is the number of affected
                // rows.
                cn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 把由 selectSql 查询得到、又经修改的表写回数据文件
        /// </summary>
        public int Update(System.Data.DataTable table, string selectSql)
        {
            using (SqliteConnection cn = new SqliteConnection(connectionString))
            using (SqliteDataAdapter da = new SqliteDataAdapter(selectSql, cn))
            using (SqliteCommandBuilder builder = new SqliteCommandBuilder(da))
            {
                // The command builder derives insert, update and delete commands from selectSql,
                // and Update applies every added, changed or deleted row.
                return da.Update(table);
            }
        }
    }
}
