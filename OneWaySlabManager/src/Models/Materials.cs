/*
 * Holds material inputs as settable properties with defaults; both distribution settings are
 * integers starting at 1.
 */
namespace OneWaySlabManager.Models
{
    public class Materials
    {
        public double Fc { get; set; } = 4.0;

        public double ConcreteStrainLimit { get; set; } = 0.003;

        public double ConcreteDensity { get; set; } = 150.0;

        public double Fy { get; set; } = 60.0;

        public int ConcDistribution { get; set; } = 1;

        public int SteelDistribution { get; set; } = 1;
    }
}
