/*
 * Holds material inputs with nonzero defaults. ConcDistribution and SteelDistribution are integers
 * that start at 1, not 0.
 */
namespace ColumnManager.Models
{
    public class Materials
    {
        public double Fc { get; set; } = 4;
        public double Fy { get; set; } = 60;
        public double ConcreteStrainLimit { get; set; } = 0.003;
        public double ConcreteDensity { get; set; } = 150;
        public int ConcDistribution { get; set; } = 1;
        public int SteelDistribution { get; set; } = 1;
    }
}
