/*
 * Holds values for the sway-amplification calculation and has no logic of its own. It keeps two
 * text switches that default to "n", scalar totals for the dead, live, roof live and snow load
 * types, and wind and seismic pairs in X and Y. The remaining members are arrays filled elsewhere.
 * Every array is allocated when the object is built, so each element reads as zero until written.
 * A setter can swap in an array of any size.
 */
namespace ColumnManager.Models
{
    public class Amplified_s
    {
        public string UsePuPc { get; set; } = "n";
        public string MagnifierMethod { get; set; } = "n";
        public double SigmaP_Dead { get; set; }
        public double SigmaP_Live { get; set; }
        public double SigmaP_RoofLive { get; set; }
        public double SigmaP_Snow { get; set; }
        public double Vsy_Wind { get; set; }
        public double Vsy_Seismic { get; set; }
        public double DeltaY_Wind { get; set; }
        public double DeltaY_Seismic { get; set; }
        public double Vsx_Wind { get; set; }
        public double Vsx_Seismic { get; set; }
        public double DeltaX_Wind { get; set; }
        public double DeltaX_Seismic { get; set; }
        public double SigmaPcx { get; set; }
        public double SigmaPcy { get; set; }
        public double Lc { get; set; }
        /// <summary>
        /// Each of these one-dimensional arrays has length 14, the same length as the 14-element
        /// arrays in Calculations and OutputVariables, so valid indexes run from 0 to 13.
        /// </summary>
        public double[] SigmaPu { get; set; } = new double[14];
        public double[] DeltaY { get; set; } = new double[14];
        public double[] VusY { get; set; } = new double[14];
        public double[] Qy { get; set; } = new double[14];
        /// <summary>
        /// These grids are 14 by 12. The second dimension matches the length of the 12-element wind
        /// and seismic import arrays in Loads.
        /// </summary>
        public double[,] SigmaPuPcX { get; set; } = new double[14, 12];
        public double[,] Delta_sx { get; set; } = new double[14, 12];
        public double[] McM2x { get; set; } = new double[14];
        public double[] DeltaX { get; set; } = new double[14];
        public double[] VusX { get; set; } = new double[14];
        public double[] Qx { get; set; } = new double[14];
        public double[,] SigmaPuPcY { get; set; } = new double[14, 12];
        public double[,] Delta_sy { get; set; } = new double[14, 12];
        public double[] McM2y { get; set; } = new double[14];
    }
}
