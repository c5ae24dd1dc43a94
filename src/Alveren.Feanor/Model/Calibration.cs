using System;

namespace Alveren.Feanor.Model
{
    /// <summary>
    /// A calibration of a sensor as stored in the Calibrations table. Coefficients holds c0..c3
    /// and Xvalues the two reference points X1..X4.
    /// </summary>
    public class Calibration
    {
        public int PK { get; private set; }
        public int SensorPK { get; private set; }
        public DateTime Release { get; private set; }
        public DateTime Expiry { get; private set; }
        public DateTime Creation { get; private set; }
        public double[] Coefficients { get; private set; }
        public double Uncertainty { get; private set; }
        public double[] Xvalues { get; private set; }

        public Calibration(int pk, int sensorPK, DateTime release, DateTime expiry, DateTime creation, double[] coefficients, double uncertainty, double[] xvalues)
        {
            PK = pk;
            SensorPK = sensorPK;
            Release = release;
            Expiry = expiry;
            Creation = creation;
            Coefficients = coefficients;
            Uncertainty = uncertainty;
            Xvalues = xvalues;
        }
    }
}
