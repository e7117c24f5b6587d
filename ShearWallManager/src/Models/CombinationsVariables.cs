namespace ShearWallManager.Models
{
    public class CombinationsVariables
    {
        /// <summary>
        /// Slot 0 is the user-defined (pre-combined) case, slots 1..12 the factored rows.
        /// </summary>
        public string[] Combo { get; set; } = new string[15];
        public string F1 { get; set; } = "0.5";
        public double[,] ServiceFactors_UserDefined { get; set; } = new double[13, 6];
        public double[,] FactoredFactors_UserDefined { get; set; } = new double[12, 6];
    }
}
