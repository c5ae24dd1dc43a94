/*
 * Reads and writes rows of the Sensors table as Sensor objects. Both reads go through Read, which
 * binds a single integer to @Key, so GetByChamber and GetByPK differ only in the column their
 * WHERE tests. Add and Modify go through Execute, which binds every field, @PK included, on a
 * fresh connection; the INSERT has no @PK placeholder and so never writes the sensor's PK. Equal
 * compares all seven stored fields.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Alveren.Feanor.Model;

namespace Alveren.Feanor.Biz
{
    /// <summary>
    /// The sensors in the Sensors table.
    /// </summary>
    public class Sensors
    {
        /// <summary>
        /// Read maps these columns by index, so their order must match the object initializer
        /// there: Type is stored as an int.
        /// </summary>
        private const string SelectSensors = "SELECT PK, ChamberPK, ID, Type, Description, Enabled, ApplyCalibration FROM Sensors";

        // Ordered by ID, so a sensor's ID is its position in the Manager's sensor list.
        public List<Sensor> GetByChamber(int chamberPK)
        {
            return Read(SelectSensors + " WHERE ChamberPK = @Key ORDER BY ID", chamberPK);
        }

        public Sensor GetByPK(int pk)
        {
            List<Sensor> sensors = Read(SelectSensors + " WHERE PK = @Key", pk);
            // Gives null when no row has this PK.
            return sensors.Count > 0 ? sensors[0] : null;
        }

        public void Add(Sensor sensor)
        {
            // The PK column is not inserted, and nothing here returns the new row's PK, so the
            // caller's sensor keeps whatever PK it had.
            Execute("INSERT INTO Sensors (ChamberPK, ID, Type, Description, Enabled, ApplyCalibration) " +
                "VALUES (@ChamberPK, @ID, @Type, @Description, @Enabled, @ApplyCalibration)", sensor);
        }

        public void Modify(Sensor sensor)
        {
            // Rewrites every field, ChamberPK and ID included, of the row whose PK matches
            // sensor.PK; an unknown PK updates nothing.
            Execute("UPDATE Sensors SET ChamberPK = @ChamberPK, ID = @ID, Type = @Type, Description = @Description, " +
                "Enabled = @Enabled, ApplyCalibration = @ApplyCalibration WHERE PK = @PK", sensor);
        }

        public bool Equal(Sensor a, Sensor b)
        {
            // Description uses string ==, an ordinal and case-sensitive test: "Humidity sensor"
            // and "humidity sensor" differ, while two null descriptions count as equal.
            return a.PK == b.PK && a.ChamberPK == b.ChamberPK && a.ID == b.ID && a.Type == b.Type && a.Description == b.Description
                && a.Enabled == b.Enabled && a.ApplyCalibration == b.ApplyCalibration;
        }

        private static void Execute(string sql, Sensor sensor)
        {
            using (SqlConnection con = Database.Open())
            {
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@PK", sensor.PK);
                cmd.Parameters.AddWithValue("@ChamberPK", sensor.ChamberPK);
                cmd.Parameters.AddWithValue("@ID", sensor.ID);
                // The enum goes in as its int value, which Read casts back to SensorType.
                cmd.Parameters.AddWithValue("@Type", (int)sensor.Type);
                cmd.Parameters.AddWithValue("@Description", sensor.Description);
                cmd.Parameters.AddWithValue("@Enabled", sensor.Enabled);
                cmd.Parameters.AddWithValue("@ApplyCalibration", sensor.ApplyCalibration);
                cmd.ExecuteNonQuery();
            }
        }

        private static List<Sensor> Read(string sql, int key)
        {
            List<Sensor> sensors = new List<Sensor>();
            using (SqlConnection con = Database.Open())
            {
                SqlCommand cmd = new SqlCommand(sql, con);
                // Both queries name their key @Key, so one binding serves the chamber key and the
                // sensor key alike.
                cmd.Parameters.AddWithValue("@Key", key);
                using (SqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                        sensors.Add(new Sensor
                        {
                            PK = reader.GetInt32(0),
                            ChamberPK = reader.GetInt32(1),
                            ID = reader.GetInt32(2),
                            Type = (SensorType)reader.GetInt32(3),
                            Description = reader.GetString(4),
                            Enabled = reader.GetBoolean(5),
                            ApplyCalibration = reader.GetBoolean(6)
                        });
            }
            return sensors;
        }
    }
}
