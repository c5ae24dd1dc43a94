using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Alveren.Feanor.Model;

namespace Alveren.Feanor.Biz
{
    /// <summary>
    /// The calibrations in the Calibrations table. Rows are only added, never changed: the
    /// newest one is a sensor's current calibration.
    /// </summary>
    public class Calibrations
    {
        private const string CalibrationColumns = "PK, SensorPK, Release, Expiry, Creation, C0, C1, C2, C3, Uncertainty, X1, X2, X3, X4";

        // Null when the sensor has no calibration.
        public Calibration GetLastCreatedBySensorPK(int sensorPK)
        {
            return Read("SELECT TOP 1 " + CalibrationColumns + " FROM Calibrations WHERE SensorPK = @Key ORDER BY Creation DESC, PK DESC", sensorPK);
        }

        public Calibration GetByPK(int pk)
        {
            return Read("SELECT " + CalibrationColumns + " FROM Calibrations WHERE PK = @Key", pk);
        }

        // Returns the PK of the new row.
        public int Add(Calibration calibration)
        {
            using (SqlConnection con = Database.Open())
            {
                SqlCommand cmd = new SqlCommand("INSERT INTO Calibrations (SensorPK, Release, Expiry, Creation, C0, C1, C2, C3, Uncertainty, X1, X2, X3, X4) " +
                    "VALUES (@SensorPK, @Release, @Expiry, @Creation, @C0, @C1, @C2, @C3, @Uncertainty, @X1, @X2, @X3, @X4); SELECT CAST(SCOPE_IDENTITY() AS INT);", con);
                cmd.Parameters.AddWithValue("@SensorPK", calibration.SensorPK);
                cmd.Parameters.AddWithValue("@Release", calibration.Release);
                cmd.Parameters.AddWithValue("@Expiry", calibration.Expiry);
                cmd.Parameters.AddWithValue("@Creation", calibration.Creation);
                for (int i = 0; i < 4; i++)
                {
                    cmd.Parameters.AddWithValue("@C" + i, calibration.Coefficients[i]);
                    cmd.Parameters.AddWithValue("@X" + (i + 1), calibration.Xvalues[i]);
                }
                cmd.Parameters.AddWithValue("@Uncertainty", calibration.Uncertainty);
                return (int)cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Compares what the sensor edit form shows: the sensor, the dates to the second and the
        /// numbers to the 5 decimals the form rounds them to. Creation and Uncertainty are left out.
        /// </summary>
        public bool Equal(Calibration a, Calibration b)
        {
            return a.SensorPK == b.SensorPK
                && Math.Abs((a.Release - b.Release).TotalSeconds) < 1 && Math.Abs((a.Expiry - b.Expiry).TotalSeconds) < 1
                && a.Coefficients.Select(c => Math.Round(c, 5)).SequenceEqual(b.Coefficients.Select(c => Math.Round(c, 5)))
                && a.Xvalues.Select(x => Math.Round(x, 5)).SequenceEqual(b.Xvalues.Select(x => Math.Round(x, 5)));
        }

        private static Calibration Read(string sql, int key)
        {
            using (SqlConnection con = Database.Open())
            {
                SqlCommand cmd = new SqlCommand(sql, con);
                cmd.Parameters.AddWithValue("@Key", key);
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    if (!reader.Read())
                        return null;
                    return new Calibration(reader.GetInt32(0), reader.GetInt32(1), reader.GetDateTime(2), reader.GetDateTime(3), reader.GetDateTime(4),
                        new double[] { reader.GetDouble(5), reader.GetDouble(6), reader.GetDouble(7), reader.GetDouble(8) }, reader.GetDouble(9),
                        new double[] { reader.GetDouble(10), reader.GetDouble(11), reader.GetDouble(12), reader.GetDouble(13) });
                }
            }
        }
    }
}
