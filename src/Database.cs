/*
 * Looks up a named connection string in the application configuration and returns a new, unopened
 * SqlConnection, which the caller must open and close.
 */
using System.Configuration;
using System.Data.SqlClient;

namespace Sql_Database
{
    public static class Database
    {
        /// <summary>
        /// 按连接名称从 App.config 读取连接字符串，返回未打开的连接
        /// </summary>
        public static SqlConnection CreateConnection(string name)
        {
            return new SqlConnection(ConfigurationManager.ConnectionStrings[name].ConnectionString);
        }
    }
}
