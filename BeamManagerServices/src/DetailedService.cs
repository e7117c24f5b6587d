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
        /// <summary>
        /// Draws Page10 (geometry and properties), Page20 and Page30 (bending), Page40 (shear),
        /// Page45 (torsion), Page80 (deflection), Page90 (diagrams) and Page100 (loads) at the
        /// panel's scroll position, from the diagram images the form keeps in GraphImages. Returns
        /// the height drawn.
        /// </summary>
        public int Detailed(BeamModel _beamModel, Graphics g, int scrollX, int scrollY, string[] segment)
        {
            DetailedReportService report = new DetailedReportService();
            StringFormat sf = new StringFormat { Alignment = StringAlignment.Far };
            int coord = 0;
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
            for (int i = 0; i < pages.Length; i++)
            {
                page = i + 1;
                using (Bitmap bitmap = report.RenderPage(_beamModel, pages[i]))
                {
                    g.DrawImageUnscaled(bitmap, scrollX, scrollY + top);
                }

                top += 1100;
            }

            return top;
        }
    }
}
