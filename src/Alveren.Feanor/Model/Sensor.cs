namespace Alveren.Feanor.Model
{
    public enum SensorType
    {
        Temperature,
        Humidity
    }

    /// <summary>
    /// A sensor of a chamber as stored in the Sensors table. ID is its number on the node.
    /// </summary>
    public class Sensor
    {
        public int PK { get; set; }
        public int ChamberPK { get; set; }
        public int ID { get; set; }
        public SensorType Type { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; }
        public bool ApplyCalibration { get; set; }

        public string TypeToString()
        {
            return Type.ToString();
        }

        // The text the sensor list shows, for example "01 Humidity Humidity sensor".
        public override string ToString()
        {
            return string.Format("{0:00} {1} {2}", ID, TypeToString(), Description);
        }
    }
}
