using System;
using Alveren.Feanor.Model;

namespace Alveren.Feanor.Server
{
    public static class Servers
    {
        /// <summary>
        /// The link to the chamber's node. A chamber without a server type has no node.
        /// </summary>
        public static Server GetInstanceByChamber(Chamber chamber)
        {
            if (chamber.ServerType == ServerType.None)
                throw new NotSupportedException(string.Format("Server type {0} has no CMS-2 node!", chamber.ServerType.ToText()));
            return new Server(chamber);
        }
    }
}
