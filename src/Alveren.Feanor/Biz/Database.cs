using System.Configuration;
using System.Data.SqlClient;

namespace Alveren.Feanor.Biz
{
    /// <summary>
    /// Opens connections to the FEANOR database named by the FEANOR connection string.
    /// </summary>
    internal static class Database
    {
        public static SqlConnection Open()
        {
            SqlConnection con = new SqlConnection(ConfigurationManager.ConnectionStrings["FEANOR"].ConnectionString);
            con.Open();
            return con;
        }
    }
}
