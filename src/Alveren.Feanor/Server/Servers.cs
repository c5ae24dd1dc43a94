using Alveren.Feanor.Model;

namespace Alveren.Feanor.Server
{
    public static class Servers
    {
        /// <summary>
        /// The link to the chamber's node, whatever its server type.
        /// </summary>
        public static Server GetInstanceByChamber(Chamber chamber)
        {
            return new Server(chamber);
        }
    }
}
