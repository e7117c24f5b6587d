/*
 * Holds unit label strings together with the current unit settings, which default to Units "us",
 * UnitDivider 12 and UnitDividerInches 1.
 */
namespace WallManager.Models
{
    public class UnitsVariables
    {
        /// <summary>
        /// None of these labels has an initializer, so each starts null. String concatenation
        /// treats null as empty text, so unassigned labels drop out silently.
        /// </summary>
        public string Feet { get; set; }
        public string Inches { get; set; }
        public string In2 { get; set; }
        public string In3 { get; set; }
        public string In4 { get; set; }
        public string Kip { get; set; }
        public string Ksf { get; set; }
        public string Psf { get; set; }
        public string K_in { get; set; }
        public string K_ft { get; set; }
        public string Pcf { get; set; }
        public string Ksi { get; set; }
        public string Psi { get; set; }
        public string K_per_ft { get; set; }
        public string K_in_per_ft { get; set; }
        public string In2_per_ft { get; set; }
        public string In3_per_ft { get; set; }
        public string In4_per_ft { get; set; }

        public string Units { get; set; } = "us";
        /// <summary>
        /// UnitDivider is an int, so dividing an int by it truncates, while UnitDividerInches is a
        /// double.
        /// </summary>
        public int UnitDivider { get; set; } = 12;
        public double UnitDividerInches { get; set; } = 1;
    }
}
