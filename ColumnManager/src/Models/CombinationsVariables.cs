/*
 * Holds the combination settings: 15 string slots, an F1 value kept as text, and two user-defined
 * factor grids sized 13 by 6 and 12 by 6.
 */
namespace ColumnManager.Models
{
    public class CombinationsVariables
    {
        public string[] Combo { get; set; } = new string[15];
        public string F1 { get; set; } = "0.5";
        public double[,] ServiceFactors_UserDefined { get; set; } = new double[13, 6];
        public double[,] FactoredFactors_UserDefined { get; set; } = new double[12, 6];
    }
}
