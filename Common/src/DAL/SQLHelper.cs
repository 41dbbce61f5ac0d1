/*
 * Static helpers that run parameterized SQL through SqlClient. They use the connection string
 * named "connStr" from the application configuration, which is read on first use and then cached.
 * ExecuteSql returns the affected row count, GetTable returns the first result table and GetValue
 * returns a single scalar. Each call creates its own connection and closes it before returning.
 */
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Common.DAL
{
    public static class SQLHelper
    {
        /// <summary>
        /// 获取连接字符串
        /// </summary>
        private static string connStr;
        /// <summary>
        /// Reads the configuration only while the cached field is null. A missing "connStr" entry
        /// makes the indexer return null, and the .ConnectionString access then throws
        /// NullReferenceException.
        /// </summary>
        private static string ConnStr
        {
            get
            {
                if (null == connStr)
                {
                    connStr = ConfigurationManager.ConnectionStrings["connStr"].ConnectionString;
                }
                return connStr;
            }
        }

        /// <summary>
        /// 生成SqlParameter
        /// </summary>
        /// <param name="pName">参数名</param>
        /// <param name="pValue">参数值</param>
        /// <returns>SqlParameter</returns>
        public static SqlParameter CreateParameter(string pName, object pValue)
        {
            SqlParameter p = new SqlParameter();
            p.ParameterName = pName;
            // A null Value would make SQL Server treat the parameter as not supplied, so null is
            // sent as DBNull to pass an SQL NULL.
            if (pValue == null)
                p.Value = System.DBNull.Value;
            else
                p.Value = pValue;

            return p;
        }

        //insert update delete
        public static int ExecuteSql(string sql, params SqlParameter[] ps)
        {
            SqlConnection conn = new SqlConnection(ConnStr);
            SqlCommand cmd = new SqlCommand(sql, conn);
            // A SqlParameter can belong to only one command's collection at a time, so callers
            // should build new parameters for each call, for example with CreateParameter.
            cmd.Parameters.AddRange(ps);
            try
            {
                conn.Open();
                int row = cmd.ExecuteNonQuery();
                conn.Close();
                return row;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on both success and failure; a second Close on an already closed connection
                // does nothing.
                conn.Close();
            }
        }

        //Select
        public static DataTable GetTable(string sql, params SqlParameter[] ps)
        {
            try
            {
                SqlConnection conn = new SqlConnection(ConnStr);
                SqlDataAdapter sda = new SqlDataAdapter(sql, conn);
                sda.SelectCommand.Parameters.AddRange(ps);
                DataSet ds = new DataSet();
                // Fill opens and closes the closed connection itself. If the SQL returns no result
                // set, Tables[0] throws.
                sda.Fill(ds);
                return ds.Tables[0];
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        //select count(*) ...
        public static object GetValue(string sql, params SqlParameter[] ps)
        {
            SqlConnection conn = new SqlConnection(ConnStr);
            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.Parameters.AddRange(ps);
            try
            {
                conn.Open();
                object obj = cmd.ExecuteScalar();
                // Only a missing result (no rows) becomes ""; a NULL in the first column comes
                // back as DBNull.Value.
                if (null == obj)
                {
                    obj = "";
                }
                conn.Close();
                return obj;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                conn.Close();
            }
        }
    }
}
