namespace Alveren.Feanor.Model
{
    /// <summary>
    /// A climate chamber as stored in the Chambers table. Its node is reached at Network.
    /// </summary>
    public class Chamber
    {
        public int PK { get; set; }
        public int MIDS { get; private set; }
        public string Description { get; private set; }
        public int Interval { get; private set; }
        public string Network { get; private set; }
        public ServerType ServerType { get; private set; }
        public bool Active { get; private set; }
        public bool RS485 { get; private set; }
        public bool Humidity { get; private set; }

        public Chamber(int pk, int mids, string description, int interval, string network, ServerType serverType, bool active, bool rs485, bool humidity)
        {
            PK = pk;
            MIDS = mids;
            Description = description;
            Interval = interval;
            Network = network;
            ServerType = serverType;
            Active = active;
            RS485 = rs485;
            Humidity = humidity;
        }

        // The text the chamber list shows, for example "00042 Climate room".
        public string MIDSandDescription
        {
            get { return string.Format("{0:00000} {1}", MIDS, Description); }
        }
    }
}
