/*
 * Holds working data for other code as public, settable arrays plus a few scalars and string
 * flags, with no logic of its own. Each one-dimensional array starts as 14 zeros and each
 * two-dimensional one as 14 by 12 zeros, so both kinds share a first size of 14 and entry i of a
 * 1-D array lines up with row i of any 2-D array. Every property has a public setter, so a caller
 * can swap in an array of another size. Any code that indexes by these shapes must then check
 * lengths itself.
 */
namespace ColumnManager.Models
{
    public class Amplified_ns
    {
        public double[,] Pu { get; set; } = new double[14, 12];

        public double[] BotMxGravity { get; set; } = new double[14];

        public double[,] BotMxLateral { get; set; } = new double[14, 12];

        public double[] TopMxGravity { get; set; } = new double[14];

        public double[,] TopMxLateral { get; set; } = new double[14, 12];

        public double[] BotMyGravity { get; set; } = new double[14];

        public double[,] BotMyLateral { get; set; } = new double[14, 12];

        public double[] TopMyGravity { get; set; } = new double[14];

        public double[,] TopMyLateral { get; set; } = new double[14, 12];

        public double[] M1x_ns { get; set; } = new double[14];
        /// <summary>
        /// Unlike the arrays, these two maxima are single doubles that stay 0 until something
        /// assigns them.
        /// </summary>
        public double M1m2xMax { get; set; }

        public double M1m2yMax { get; set; }

        public double[,] M1x_s { get; set; } = new double[14, 12];

        public double[] M2x_ns { get; set; } = new double[14];

        public double[,] M2x_s { get; set; } = new double[14, 12];

        public double[] M1y_ns { get; set; } = new double[14];

        public double[,] M1y_s { get; set; } = new double[14, 12];

        public double[] M2y_ns { get; set; } = new double[14];

        public double[,] M2y_s { get; set; } = new double[14, 12];

        /// <summary>
        /// One-letter string flags that start as "n", while SwayControls below starts as "y";
        /// nothing in this class limits which strings are stored.
        /// </summary>
        public string Transverse_X { get; set; } = "n";

        public string Transverse_Y { get; set; } = "n";

        public double[,] M1x { get; set; } = new double[14, 12];

        public double[,] M1y { get; set; } = new double[14, 12];

        public double[,] M2x { get; set; } = new double[14, 12];

        public double[,] M2y { get; set; } = new double[14, 12];

        public double[,] M1m2x { get; set; } = new double[14, 12];

        public double[,] M1m2y { get; set; } = new double[14, 12];

        public double[] Bdns { get; set; } = new double[14];

        public double[] EIx { get; set; } = new double[14];

        public double[] Pcx { get; set; } = new double[14];

        public double[] EIy { get; set; } = new double[14];

        public double[] Pcy { get; set; } = new double[14];

        public double[,] Cmx { get; set; } = new double[14, 12];

        public double[,] Cmy { get; set; } = new double[14, 12];

        public double[,] Delta_nsx { get; set; } = new double[14, 12];

        public double[,] Delta_nsy { get; set; } = new double[14, 12];

        public double[,] Mcx { get; set; } = new double[14, 12];

        public double[,] Mcy { get; set; } = new double[14, 12];

        public double[,] Mcxns { get; set; } = new double[14, 12];

        public double[,] Mcyns { get; set; } = new double[14, 12];

        public double[,] Mcxs { get; set; } = new double[14, 12];

        public double[,] Mcys { get; set; } = new double[14, 12];

        public double[,] Delta_x { get; set; } = new double[14, 12];

        public double[,] Delta_y { get; set; } = new double[14, 12];

        public double[,] M2x_NonSway { get; set; } = new double[14, 12];

        public double[,] M2y_NonSway { get; set; } = new double[14, 12];

        public double[,] M2x_Sway { get; set; } = new double[14, 12];

        public double[,] M2y_Sway { get; set; } = new double[14, 12];

        public string SwayControls { get; set; } = "y";

        /// <summary>
        /// Integer counter that starts at 0; nothing in this class bounds or advances it.
        /// </summary>
        public int McStep { get; set; }
    }
}
