/*
 * Talks to a chamber's node over HTTP, posting each setting as "<tag>,values,</tag>" to a URL
 * built from the chamber's Network field. Write throws when the answer is anything but "OK", while
 * ModifySensor returns false instead. StandardSensors builds unsaved Sensor objects for a new
 * chamber from its server type.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using Alveren.Feanor.Model;

namespace Alveren.Feanor.Server
{
    /// <summary>
    /// The CMS-2 node of a chamber. It takes settings as a POST of "&lt;tag&gt;,values,&lt;/tag&gt;"
    /// to URL and answers "OK".
    /// </summary>
    public class Server
    {
        private readonly Chamber chamber;

        public Server(Chamber chamber)
        {
            this.chamber = chamber;
        }

        public string URL
        {
            get { return "http://" + chamber.Network + "/"; }
        }

        /// <summary>
        /// The sensors a new chamber of this server type gets, numbered from 0. A chamber of
        /// server type None gets none.
        /// </summary>
        public List<Sensor> StandardSensors()
        {
            List<Sensor> sensors = new List<Sensor>();
            // Temperature is added first, so it gets ID 0 and humidity ID 1. A DeltaHumidistat
            // gets only the humidity sensor, with ID 0.
            if (chamber.ServerType == ServerType.DeltaTemperatureHumidity)
                sensors.Add(NewSensor(sensors.Count, SensorType.Temperature, "Temperature sensor"));
            if (chamber.ServerType != ServerType.None)
                sensors.Add(NewSensor(sensors.Count, SensorType.Humidity, "Humidity sensor"));
            return sensors;
        }

        public void WriteInterval(int seconds)
        {
            Write("interval", seconds.ToString(CultureInfo.InvariantCulture));
        }

        public void WriteDatetime(DateTime time)
        {
            // Sends the time as, for example, 2000-01-31 13:05:09, with a 24-hour clock whatever
            // the machine's culture.
            Write("datetime", time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
        }

        public bool ModifySensor(Sensor sensor, Calibration calibration)
        {
            // Fields go in the order ID, enabled flag, apply flag, then c0 to c3. The invariant
            // culture makes '.' the decimal separator, and Coefficients needs at least four
            // entries.
            string values = string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3},{4},{5},{6}", sensor.ID, sensor.Enabled ? 1 : 0, sensor.ApplyCalibration ? 1 : 0,
                calibration.Coefficients[0], calibration.Coefficients[1], calibration.Coefficients[2], calibration.Coefficients[3]);
            return Post("sensor", values) == "OK";
        }

        private Sensor NewSensor(int id, SensorType type, string description)
        {
            // PK -1 marks a sensor that has no row yet.
            return new Sensor { PK = -1, ChamberPK = chamber.PK, ID = id, Type = type, Description = description, Enabled = true, ApplyCalibration = false };
        }

        private void Write(string tag, string values)
        {
            string answer = Post(tag, values);
            if (answer != "OK")
                throw new Exception(string.Format("Node {0} did not accept {1}: {2}", URL, tag, answer));
        }

        private string Post(string tag, string values)
        {
            using (WebClient client = new WebClient())
                return client.UploadString(URL, string.Format("<{0}>,{1},</{0}>", tag, values));
        }
    }
}
