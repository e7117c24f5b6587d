/*
 * Holds a unit-system setting, a numeric divider and a set of unit label strings as independent
 * settable properties, with no logic of its own.
 */
namespace ShearWallManager.Models
{
    public class  UnitsVariables
    {
        public string Feet { get; set; }
        public string Inches { get; set; }
        /// <summary>
        /// Starts as "us"; the divider below has its own default and does not follow changes to
        /// this value.
        /// </summary>
        public string Units { get; set; } = "us";
        public double UnitDivider { get; set; } = 12;
        public string In2 { get; set; }
        public string In3 { get; set; }
        public string In4 { get; set; }
        public string Kip { get; set; }
        public string Ksf { get; set; }
        public string K_ft { get; set; }
        public string Pcf { get; set; }
        public string Ksi { get; set; }
        public string Psi { get; set; }
        public string K_per_ft { get; set; }
        public string Psf { get; set; }
    }
}
