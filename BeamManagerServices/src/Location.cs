/*
 * Holds a Load label and position Loc; sorting compares only Loc.
 */
using System;
using System.Windows.Forms;
using static System.Math;

namespace BeamManager.Services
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
        public int CompareTo(object obj)
        {
            // A null or non-Location obj casts to null and throws NullReferenceException.
            return this.Loc.CompareTo((obj as Location).Loc);
        }
    }
}
