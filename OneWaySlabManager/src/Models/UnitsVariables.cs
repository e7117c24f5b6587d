/*
 * Holds unit settings: a units code string defaulting to "us", three divisors, and label strings
 * that stay null until assigned. PsfDivider starts at 1000.0, but UnitDivider and InchDivider
 * start at 0, and dividing a double by 0 gives infinity or NaN instead of throwing.
 */
namespace OneWaySlabManager.Models
{
    public class UnitsVariables
    {
        public string Units { get; set; } = "us";
        public double UnitDivider { get; set; }
        public double PsfDivider { get; set; } = 1000.0;
        public double InchDivider { get; set; }
        public string Feet { get; set; }
        public string Inches { get; set; }
        public string Kip { get; set; }
        public string Ksf { get; set; }
        public string K_ft { get; set; }
        public string K_ft_per_ft { get; set; }
        public string K_in_in { get; set; }
        public string Pcf { get; set; }
        public string Ksi { get; set; }
        public string K_per_ft { get; set; }
        public string Psf { get; set; }
        public string Psf_per_ft { get; set; }
        public string In2_per_ft { get; set; }
        public string In2 { get; set; }
        public string In4 { get; set; }
    }
}
