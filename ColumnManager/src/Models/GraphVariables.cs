/*
 * Holds chart display options: three text switches defaulting to "y" and a rotation angle that
 * starts at zero.
 */
namespace ColumnManager.Models
{
    public class GraphVariables
    {
        public string ShowNominal { get; set; } = "y";
        public int RotationAngleGraph { get; set; }
        public string ShowRegions { get; set; } = "y";
        public string ShowLoads { get; set; } = "y";
    }
}
