/*
 * Stores combination settings: one factor kept as text, 15 combination labels, and two
 * user-defined factor tables sized 13 by 6 and 12 by 6.
 */
using System.Windows.Forms;

namespace WallManager.Models
{
    public class CombinationsVariables
    {
        public string F1 { get; set; } = "0.5";

        public string[] Combo { get; set; } = new string[15];

        public double[,] ServiceFactors_UserDefined { get; set; } = new double[13, 6];

        public double[,] FactoredFactors_UserDefined { get; set; } = new double[12, 6];

    }
}
