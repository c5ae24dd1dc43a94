using System;

namespace Alveren.Feanor.Model
{
    public static class Time
    {
        // Feanor keeps its time in UTC.
        public static DateTime UTC
        {
            get { return DateTime.UtcNow; }
        }
    }
}
