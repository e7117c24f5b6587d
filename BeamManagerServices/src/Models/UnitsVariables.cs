/*
 * Holds a unit-system code, three numeric divisors and the display labels for each unit name, all
 * defaulting to the "us" set, and every property can be reassigned.
 */
namespace BeamManager.Models
{
    public class UnitsVariables
    {
        public string Units { get; set; } = "us";
        /// <summary>
        /// These divider defaults match Units "us"; setting Units does not change them or any
        /// label, so callers must set each one themselves.
        /// </summary>
        public double UnitDivider { get; set; } = 12.0;
        public double PsfDivider { get; set; } = 1000.0;
        public double InchDivider { get; set; } = 1.0;
        public string Feet { get; set; } = "ft";
        public string Inches { get; set; } = "in";
        public string Kip { get; set; } = "kip";
        public string Ksf { get; set; } = "psf";
        public string K_ft { get; set; } = "k-ft";
        public string Pcf { get; set; } = "pcf";
        public string Ksi { get; set; } = "ksi";
        public string K_per_ft { get; set; } = "k/ft";
        public string In2 { get; set; } = "in²";
        public string In4 { get; set; } = "in4";
        public string Psi { get; set; } = "psi";
    }
}
