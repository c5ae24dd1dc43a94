/*
 * Reads and writes rows of the Chambers table as Chamber objects. The three queries share one
 * column list and the private Read, which opens a connection per call and maps columns by
 * position, so the list and the Chamber constructor's argument order must change together. Add and
 * Modify share AddParameters for the seven editable fields. Add also writes the server type and
 * returns the new identity, while Modify leaves the server type alone and matches the row on PK.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Alveren.Feanor.Model;

namespace Alveren.Feanor.Biz
{
    /// <summary>
    /// The chambers in the Chambers table.
    /// </summary>
    public class Chambers
    {
        /// <summary>
        /// Read maps these columns by index: 0 is PK, 5 is ServerType stored as an int, and 6 to 8
        /// are Active, RS485 and Humidity.
        /// </summary>
        private const string SelectChambers = "SELECT PK, MIDS, Description, Interval, Network, ServerType, Active, RS485, Humidity FROM Chambers";

        public List<Chamber> GetAll()
        {
            // A null pk adds no parameter, which suits SQL that has no @PK placeholder.
            return Read(SelectChambers + " ORDER BY MIDS", null);
        }

        public List<Chamber> GetAllActive()
        {
            return Read(SelectChambers + " WHERE Active = 1 ORDER BY MIDS", null);
        }

        public Chamber GetByPK(int pk)
        {
            List<Chamber> chambers = Read(SelectChambers + " WHERE PK = @PK", pk);
            // Gives null when no row has this PK, otherwise the first row read.
            return chambers.Count > 0 ? chambers[0] : null;
        }

        // Returns the PK of the new row.
        public int Add(Chamber chamber)
        {
            using (SqlConnection con = Database.Open())
            {
                SqlCommand cmd = new SqlCommand("INSERT INTO Chambers (MIDS, Description, Interval, Network, ServerType, Active, RS485, Humidity) " +
                    "VALUES (@MIDS, @Description, @Interval, @Network, @ServerType, @Active, @RS485, @Humidity); SELECT CAST(SCOPE_IDENTITY() AS INT);", con);
                AddParameters(cmd, chamber);
                // The server type is bound here and not in AddParameters, because Modify's UPDATE
                // has no @ServerType. It is written as its int value, the inverse of the cast in
                // Read.
                cmd.Parameters.AddWithValue("@ServerType", (int)chamber.ServerType);
                // SCOPE_IDENTITY returns a decimal, so the SQL casts it to INT; without that cast,
                // the (int) unboxing of ExecuteScalar's result would throw.
                return (int)cmd.ExecuteScalar();
            }
        }

        // The server type is fixed when the chamber is created, so it is not written here.
        public void Modify(Chamber chamber)
        {
            using (SqlConnection con = Database.Open())
            {
                SqlCommand cmd = new SqlCommand("UPDATE Chambers SET MIDS = @MIDS, Description = @Description, Interval = @Interval, Network = @Network, " +
                    "Active = @Active, RS485 = @RS485, Humidity = @Humidity WHERE PK = @PK", con);
                AddParameters(cmd, chamber);
                // Only the WHERE clause uses @PK, so it is bound after the shared parameters.
                cmd.Parameters.AddWithValue("@PK", chamber.PK);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The parameter names must match the placeholders in both the INSERT and the UPDATE.
        /// </summary>
        private static void AddParameters(SqlCommand cmd, Chamber chamber)
        {
            cmd.Parameters.AddWithValue("@MIDS", chamber.MIDS);
            cmd.Parameters.AddWithValue("@Description", chamber.Description);
            cmd.Parameters.AddWithValue("@Interval", chamber.Interval);
            cmd.Parameters.AddWithValue("@Network", chamber.Network);
            cmd.Parameters.AddWithValue("@Active", chamber.Active);
            cmd.Parameters.AddWithValue("@RS485", chamber.RS485);
            cmd.Parameters.AddWithValue("@Humidity", chamber.Humidity);
        }

        /// <summary>
        /// Opens and closes its own connection, and returns an empty list when nothing matches.
        /// </summary>
        private static List<Chamber> Read(string sql, int? pk)
        {
            List<Chamber> chambers = new List<Chamber>();
            using (SqlConnection con = Database.Open())
            {
                SqlCommand cmd = new SqlCommand(sql, con);
                if (pk.HasValue)
                    cmd.Parameters.AddWithValue("@PK", pk.Value);
                using (SqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                        chambers.Add(new Chamber(reader.GetInt32(0), reader.GetInt32(1), reader.GetString(2), reader.GetInt32(3), reader.GetString(4),
                            (ServerType)reader.GetInt32(5), reader.GetBoolean(6), reader.GetBoolean(7), reader.GetBoolean(8)));
            }
            return chambers;
        }
    }
}
