namespace Alveren.Feanor.Model
{
    /// <summary>
    /// The kind of CMS-2 node a chamber has. The Manager lists these in declaration order.
    /// </summary>
    public enum ServerType
    {
        None,
        DeltaHumidistat,
        DeltaTemperatureHumidity
    }

    public static class ServerTypeExtensions
    {
        public static string ToText(this ServerType type)
        {
            switch (type)
            {
                case ServerType.DeltaHumidistat:
                    return "Delta humidistat";
                case ServerType.DeltaTemperatureHumidity:
                    return "Delta temperature/humidity";
                default:
                    return "None";
            }
        }
    }
}
