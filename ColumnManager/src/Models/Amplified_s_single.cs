/*
 * Holds a single scalar set whose defaults are nonzero, so a new object already carries usable
 * numbers. The X and Y pairs start equal.
 */
namespace ColumnManager.Models
{
    public class Amplified_s_single
    {
        public double Sigma_PuPcX { get; set; } = 0.65;
        public double Sigma_PuPcY { get; set; } = 0.65;
        public double Sigma_Pu { get; set; } = 21908;
        public double Vus_Y { get; set; } = 242;
        public double Delta_Y { get; set; } = 0.28;
        public double Vus_X { get; set; } = 242;
        public double Delta_X { get; set; } = 0.28;
    }
}
