using System;
using System.Drawing;
using System.Drawing.Printing;
using BeamManager.Models;

namespace BeamManager.Services
{
    /// <summary>
    /// On-screen detailed report of the beam form: the printed detailed pages drawn one under the
    /// other on the panel.
    /// </summary>
    public partial class DetailedService
    {
        private readonly GraphServices _graphServices = new GraphServices();

        /// <summary>
        /// Draws Page10 (geometry and properties), Page20 and Page30 (bending), Page40 (shear),
        /// Page45 (torsion), Page80 (deflection), Page90 (diagrams) and Page100 (loads) at the
        /// panel's scroll position, with the diagram images made first where the form has not made
        /// them yet. endCoord is the right edge of the clause references (565 on screen in the
        /// sibling forms). Returns the height drawn.
        /// </summary>
        public int Detailed(BeamModel _beamModel, Graphics g, int scrollX, int scrollY, int currentDPI, ref int endCoord, string[] segment)
        {
            DetailedReportService report = new DetailedReportService();
            StringFormat sf = new StringFormat { Alignment = StringAlignment.Far };
            GraphImages images = _beamModel.GraphImages;
            images.GraphImage12 = images.GraphImage12 ?? _graphServices.Graph12(_beamModel, currentDPI);
            images.GraphImage13 = images.GraphImage13 ?? _graphServices.Graph13(_beamModel, currentDPI);
            images.GraphImage14 = images.GraphImage14 ?? _graphServices.Graph14(_beamModel, currentDPI);
            images.GraphImage15 = images.GraphImage15 ?? _graphServices.Graph15(_beamModel, currentDPI);
            int coord = endCoord;
            int page = 1;
            Action<PrintPageEventArgs>[] pages =
            {
                e => report.Page10(_beamModel, e, ref page, ref coord, sf),
                e => report.Page20(_beamModel, e, ref page, ref coord, sf),
                e => report.Page30(_beamModel, e, ref page, ref coord, sf),
                e => report.Page40(_beamModel, e, ref page, ref coord, sf),
                e => report.Page45(_beamModel, e, ref page, ref coord, segment, sf),
                e => report.Page80(_beamModel, e, ref page, ref coord, sf),
                e => report.Page90(_beamModel, e, ref page),
                e => report.Page100(_beamModel, e, ref page),
            };
            int top = 0;
            foreach (Action<PrintPageEventArgs> draw in pages)
            {
                page = Array.IndexOf(pages, draw) + 1;
                using (Bitmap bitmap = report.RenderPage(_beamModel, draw))
                {
                    g.DrawImageUnscaled(bitmap, scrollX, scrollY + top);
                }

                top += 1100;
            }

            endCoord = coord;
            return top;
        }
    }
}
