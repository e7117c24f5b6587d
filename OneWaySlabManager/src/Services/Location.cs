/*
 * Pairs a load name with a numeric position so lists of them sort by position.
 */
using System;

namespace OneWaySlabManager.Services
{
    class Location : IComparable
    {
        public string Load;
        public double Loc;
        public Location(string load, double loc)
        {
            Load = load;
            Loc = loc;
        }

        /// <summary>
        /// Compares only Loc, so entries with equal positions rank equal whatever their Load.
        /// </summary>
        public int CompareTo(object obj)
        {
            Location e = obj as Location;
            return Loc.CompareTo(e.Loc);
        }
    }

}
