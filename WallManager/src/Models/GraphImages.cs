/*
 * Holds ten rendered chart images. Every property starts null and is filled only when a caller
 * assigns it, so readers need a null check before drawing one.
 */
using System.Windows.Forms;

namespace WallManager.Models
{
    public class GraphImages
    {
        public System.Drawing.Image GraphImage { get; set; }

        public System.Drawing.Image GraphImage2 { get; set; }

        public System.Drawing.Image GraphImage3 { get; set; }

        public System.Drawing.Image GraphImage3a { get; set; }

        public System.Drawing.Image GraphImage4 { get; set; }

        public System.Drawing.Image GraphImage_AxialDiagram { get; set; }

        public System.Drawing.Image GraphImage_ShearDiagram { get; set; }

        public System.Drawing.Image GraphImage_MomentDiagram { get; set; }

        public System.Drawing.Image GraphImage5a { get; set; }

        public System.Drawing.Image GraphImage5b { get; set; }

    }
}
