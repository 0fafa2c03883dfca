using System.Configuration;
using System.Data;
using System.Data.Common;

namespace sydeZa
{
    /// <summary>
    /// Runs SQL exactly as given over the connection named "ConnectionString" in the config file.
    /// The provider comes from the System.Data.Common factories by the entry's providerName.
    /// </summary>
    public class OleDbHelper
    {
        private ConnectionStringSettings setting;

        public OleDbHelper()
        {
            setting = ConfigurationManager.ConnectionStrings["ConnectionString"];
        }

        private DbConnection Open()
        {
            DbConnection conn = DbProviderFactories.GetFactory(setting.ProviderName).CreateConnection();
            conn.ConnectionString = setting.ConnectionString;
            conn.Open();
            return conn;
        }

        //查询
        public DataTable ExecuteQuery(string sql)
        {
            using (DbConnection conn = Open())
            using (DbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                DataTable table = new DataTable();
                using (DbDataReader reader = cmd.ExecuteReader())
                {
                    table.Load(reader);
                }
                return table;
            }
        }

        //增删改,返回受影响的行数
        public int ExecuteSql(string sql)
        {
            using (DbConnection conn = Open())
            using (DbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
