/*
 * Holds three settable doubles, preset to 0.65, 0.65 and 0.95, with no logic.
 */
namespace ColumnManager.Models
{
    public class Amplified_ns_single
    {
        public double PuPcxRatio { get; set; } = 0.65;

        public double PuPcyRatio { get; set; } = 0.65;

        public double B_dns { get; set; } = 0.95;
    }
}
