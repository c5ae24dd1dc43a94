using System.Configuration;
using System.Data.SqlClient;

namespace Alveren.Feanor.Biz
{
    /// <summary>
    /// Opens connections to the FEANOR database named by the FEANOR connection string.
    /// </summary>
    internal static class Database
    {
        public static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["FEANOR"].ConnectionString; }
        }

        public static SqlConnection Open()
        {
            SqlConnection con = new SqlConnection(ConnectionString);
            con.Open();
            return con;
        }
    }
}
