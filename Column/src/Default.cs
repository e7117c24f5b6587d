using System;

namespace Column
{
    /// <summary>
    /// The saved code defaults (column_default.def), written by SaveInitial and read back by
    /// ReadInitial through InitialBinder.
    /// </summary>
    [Serializable]
    internal class Default
    {
        internal string concreteCode;
        internal string combinationsCode;

        public Default() { }
    }
}
