using System;

namespace OneWaySlab
{
    /// <summary>
    /// The deflection limits and codes kept as the user's defaults (Criteria, "Save as default").
    /// SaveInitial writes it with BinaryFormatter to fileInitial and ReadInitial reads it back for a
    /// new slab, so the field names are part of the file format.
    /// </summary>
    [Serializable]
    internal class Default
    {
        internal int allow_LDelta_A = 180, allow_LDelta_B = 360, allow_LDelta_C = 480, allow_LDelta_D = 240;
        internal double allow_delta_A = 1.0, allow_delta_B = 0.5, allow_delta_C = 0.5, allow_delta_D = 1.0;
        internal int allowCantilever_LDelta_A = 90, allowCantilever_LDelta_B = 180, allowCantilever_LDelta_C = 240, allowCantilever_LDelta_D = 120;
        internal double allowCantilever_delta_A = 2.0, allowCantilever_delta_B = 1.0, allowCantilever_delta_C = 1.0, allowCantilever_delta_D = 2.0;
        internal string interior_LDelta = "y";
        internal string interior_delta = "n";
        internal string cantilever_LDelta = "y";
        internal string cantilever_delta = "n";
        internal string concreteCode = "ACI 318-19";
        internal string combinationsCode = "ASCE 7-10/16";

        public Default() { }
    }
}
