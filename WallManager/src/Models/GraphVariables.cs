/*
 * Holds graph display switches as strings that default to "y", plus CombInGraph, which is a public
 * field rather than a property and starts as null.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using static WallManager.Models.WallModel;

namespace WallManager.Models
{
    public class GraphVariables
    {
        public string CombInGraph;
        public string ShowNominal { get; set; } = "y";

        public string ShowRegions { get; set; } = "y";

        public string ShowLoads { get; set; } = "y";

    }
}
