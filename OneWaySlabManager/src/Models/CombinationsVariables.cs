/*
 * Holds combination labels in two 15-slot string arrays and zero-filled factor tables, 12 by 6 for
 * factored and 13 by 6 for service. F1 starts as the text "0.5".
 */
namespace OneWaySlabManager.Models
{
    public class CombinationsVariables
    {
        public string[] Combo { get; set; } = new string[15];

        public string[] ComboService { get; set; } = new string[15];

        public string F1 { get; set; } = "0.5";

        public double[,] ServiceFactors_UserDefined { get; set; } = new double[13, 6];

        public double[,] FactoredFactors_UserDefined { get; set; } = new double[12, 6];
    }
}
