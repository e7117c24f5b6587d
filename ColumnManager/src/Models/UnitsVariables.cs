/*
 * Holds the unit system and one string per unit name. Units defaults to "us" and UnitDivider to
 * 12, while every unit string stays null until it is set. Nothing in this class converts values
 * between units.
 */
namespace ColumnManager.Models
{
    public class UnitsVariables
    {
        public string Units { get; set; } = "us";
        public double UnitDivider { get; set; } = 12;
        public string Feet { get; set; }
        public string Inches { get; set; }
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
