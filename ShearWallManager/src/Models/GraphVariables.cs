namespace ShearWallManager.Models
{
    public class GraphVariables
    {
        /// <summary>
        /// Each display option is a "y" or "n" flag.
        /// </summary>
        public string ShowNominal { get; set; } = "y";
        public int RotationAngleGraph { get; set; }
        public string ShowRegions { get; set; } = "y";
        public string ShowLoads { get; set; } = "y";
    }
}
