namespace BeamManager.Models
{
    public class CombinationsVariables
    {
        /// <summary>
        /// Fifteen slots each, more than the 12 factored or 13 service combinations.
        /// </summary>
        public string[] Combo { get; set; } = new string[15];
        public string[] ComboService { get; set; } = new string[15];
        /// <summary>
        /// Stored as text, so callers must parse it before using it as a number.
        /// </summary>
        public string F1 { get; set; } = "0.5";
        /// <summary>
        /// Thirteen service rows and twelve factored rows, six factors per row.
        /// </summary>
        public double[,] ServiceFactors_UserDefined { get; set; } = new double[13, 6];
        public double[,] FactoredFactors_UserDefined { get; set; } = new double[12, 6];
    }
}
