/*
 * Holds the working arrays for an amplified-moment calculation in two parallel sets: the block
 * under the Primary heading, and a matching block whose names end in _Second. Each array is
 * allocated with 14 slots when the object is created, so callers fill and read it in place at
 * indexes 0 to 13. Writing index 14 or higher throws IndexOutOfRangeException. Apart from the
 * TransverseLoad text flag and the single M1m2xMax value, every member is one of these
 * fixed-length double arrays.
 */
using System.Windows.Forms;
using static WallManager.Models.WallModel;

namespace WallManager.Models
{
    public class AmplifiedVariables
    {
        /// <summary>
        /// A "y"/"n" style text flag rather than a bool, starting as "y".
        /// </summary>
        public string TransverseLoad { get; set; } = "y";

        // Primary
        public double[] Pu { get; set; } = new double[14];

        public double[] BotMxGravity { get; set; } = new double[14];

        public double[] BotMxLateral { get; set; } = new double[14];

        public double[] TopMxGravity { get; set; } = new double[14];

        public double[] TopMxLateral { get; set; } = new double[14];

        public double[] M1x_ns { get; set; } = new double[14];

        public double[] M1x_s { get; set; } = new double[14];

        public double[] M2x_ns { get; set; } = new double[14];

        public double[] M2x_s { get; set; } = new double[14];

        public double[] M1x { get; set; } = new double[14];

        public double[] M2x { get; set; } = new double[14];

        public double[] M1m2x { get; set; } = new double[14];

        /// <summary>
        /// The only scalar in the class, and the existing comment marks it as an output; it sits
        /// beside the M1m2x array, and the _Second set has no matching scalar.
        /// </summary>
        public double M1m2xMax { get; set; } // output

        public double[] Bdns { get; set; } = new double[14];

        public double[] Beta { get; set; } = new double[14];

        public double[] EI { get; set; } = new double[14];

        public double[] Pc { get; set; } = new double[14];

        public double[] Cmx { get; set; } = new double[14];

        public double[] Delta_nsx { get; set; }= new double[14];

        public double[] Mcx { get; set; } = new double[14];

        // Second order
        public double[] Pu_Second { get; set; } = new double[14];

        /// <summary>
        /// Each _Second array mirrors the same-named array in the first set, with the same type and
        /// the same 14-slot length, so the same index addresses matching entries in both sets.
        /// </summary>
        public double[] BotMxGravity_Second { get; set; } = new double[14];

        public double[] BotMxLateral_Second { get; set; } = new double[14];

        public double[] TopMxGravity_Second { get; set; } = new double[14];

        public double[] TopMxLateral_Second { get; set; }= new double[14];

        public double[] M1x_ns_Second { get; set; } = new double[14];

        public double[] M1x_s_Second { get; set; } = new double[14];

        public double[] M2x_ns_Second { get; set; } = new double[14];

        public double[] M2x_s_Second { get; set; } = new double[14];

        public double[] M1x_Second { get; set; } = new double[14];

        public double[] M2x_Second { get; set; } = new double[14];

        public double[] M1m2x_Second { get; set; } = new double[14];        

        public double[] Bdns_Second { get; set; } = new double[14];

        public double[] Beta_Second { get; set; } = new double[14];

        public double[] EI_Second { get; set; } = new double[14];

        public double[] Pc_Second { get; set; } = new double[14];

        public double[] Cmx_Second { get; set; } = new double[14];

        public double[] Delta_nsx_Second { get; set; } = new double[14];

        public double[] Mcx_Second { get; set; } = new double[14];

    }
}
