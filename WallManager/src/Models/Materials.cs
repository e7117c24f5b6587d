/*
 * Holds material inputs for both concrete and masonry walls, with WallMaterial choosing which set
 * applies. ReportService picks the report title by testing whether WallMaterial equals exactly
 * "Concrete", so any other text, including the same word in different casing, is titled as
 * masonry.
 */
using System.Windows.Forms;

namespace WallManager.Models
{
    public class Materials
    {
        // Concrete
        public double Fc { get; set; } = 4;

        public double Fy { get; set; } = 60;

        public double MasonryStrainLimit { get; set; } = 0.0025;

        public double ConcreteStrainLimit { get; set; } = 0.003;

        public double ConcreteDensity { get; set; } = 150;

        public int ConcDistribution { get; set; } = 1;

        public int SteelDistribution { get; set; } = 1;

        public string WallMaterial { get; set; } = "Concrete";

        // Masonry
        public double Fm { get; set; } = 1.5;

        public string BlockType { get; set; } = "Normal";

        public string MortarType { get; set; } = "S";

    }
}
