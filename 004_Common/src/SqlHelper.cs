/*
 * Wraps ADO.NET calls against the SQL Server database named by the "connectionString" entry,
 * opening a new connection on every call. ExecuteNonQuery, ExecuteScalar and ExecuteDataTable open
 * and close their connection before returning. ExecuteReader instead hands the open connection to
 * the returned reader, which the caller must dispose to release it.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Common
{
    public static class SqlHelper
    {
        /// <summary>
        /// 链接字符串.
        /// </summary>
        private static readonly string connStr = ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString;

        /// <summary>
        /// 执行带有参数的SQL语句
        /// </summary>
        /// <param name="sql">要执行的SQL语句</param>
        /// <param name="pms">参数集合</param>
        /// <returns>返回受影响行数</returns>
        public static int ExecuteNonQuery(string sql, params SqlParameter[] pms)
        {
            int i = 0;
            using (SqlConnection conn = new SqlConnection(connStr))
            {
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    // The null check only matters for an explicit null argument; calling with no
                    // parameters gives an empty array.
                    if (pms != null) cmd.Parameters.AddRange(pms);

                    conn.Open();

                    // Rows affected by INSERT, UPDATE or DELETE; other statements give -1.
                    i = cmd.ExecuteNonQuery();
                }
            }

            return i;
        }

        /// <summary>
        /// 执行带参数的SQL语句，返回第一行第一列的值
        /// </summary>
        /// <param name="sql">要执行的SQL语句</param>
        /// <param name="pms">参数集合</param>
        /// <returns>返回第一行第一列的值</returns>
        public static object ExecuteScalar(string sql, params SqlParameter[] pms)
        {
            object value = 0;
            using (SqlConnection conn = new SqlConnection(connStr))
            {
                using (SqlCommand cmd = new SqlCommand(sql, conn))
                {
                    if (pms != null) cmd.Parameters.AddRange(pms);

                    conn.Open();

                    // The initial 0 is always overwritten: no rows gives null and a NULL first
                    // column gives DBNull.Value, so callers check both before casting.
                    value = cmd.ExecuteScalar();
                }
            }

            return value;
        }

        /// <summary>
        /// 执行带参数的SQL语句，返回一个SqlDataReader对象
        /// </summary>
        /// <param name="sql">要执行的SQL语句</param>
        /// <param name="pms">参数集合</param>
        /// <returns>返回SqlDataReader对象</returns>
        public static SqlDataReader ExecuteReader(string sql, params SqlParameter[] pms)
        {
            // Not in a using block, because the connection must stay open after return;
            // CloseConnection closes it when the reader is closed.
            SqlConnection conn = new SqlConnection(connStr);
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                if (pms != null) cmd.Parameters.AddRange(pms);

                try
                {
                    conn.Open();

                    return cmd.ExecuteReader(CommandBehavior.CloseConnection);
                }
                catch (Exception) //发生异常关闭连接
                {
                    // If opening or executing fails, no reader owns the connection, so it is
                    // closed here before the exception is rethrown.
                    conn.Close();
                    conn.Dispose();
                    throw;
                }
            }
        }

        /// <summary>
        /// 执行带参数的SQL语句，返回一个DataTable对象
        /// </summary>
        /// <param name="sql">要执行的SQL语句</param>
        /// <param name="pms">参数集合</param>
        /// <returns>返回DataTable对象</returns>
        public static DataTable ExecuteDataTable(string sql, params SqlParameter[] pms)
        {
            DataTable dt = new DataTable();

            using (SqlDataAdapter adapter = new SqlDataAdapter(sql, connStr))
            {
                if (pms != null) adapter.SelectCommand.Parameters.AddRange(pms);

                // Fill opens and closes the connection itself; a query with no rows yields a table
                // with its columns and no rows.
                adapter.Fill(dt);
            }
            return dt;
        }
    }
}
