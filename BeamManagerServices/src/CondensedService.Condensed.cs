using System.Drawing;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class CondensedService
    {
        /// <summary>
        /// Draws the condensed report on screen: the printed pages (Page1, Page3, Page4 and, from
        /// four supports on, Page5) one under the other at the panel's scroll position, from the
        /// diagram images the form keeps in GraphImages. Returns the height drawn, for the panel's
        /// scroll size.
        /// </summary>
        public int Condensed(BeamModel _beamModel, Graphics detail, int scrollX, int scrollY, int currentDPI)
        {
            CondensedReportService report = new CondensedReportService();
            StringFormat sf = new StringFormat { Alignment = StringAlignment.Far };
            int top = 0;
            int page = 1;
            while (page > 0)
            {
                int current = page;
                bool more = false;
                using (Bitmap bitmap = report.RenderPage(_beamModel, e =>
                {
                    if (current == 1) report.Page1(_beamModel, e, currentDPI, ref page, sf);
                    else if (current == 4) report.Page4(_beamModel, e, currentDPI, ref page, sf);
                    else if (current == 5) report.Page5(_beamModel, e, ref page);
                    else report.Page3(_beamModel, e, currentDPI, ref page, sf);
                    more = e.HasMorePages && page > current;
                }))
                {
                    detail.DrawImageUnscaled(bitmap, scrollX, scrollY + top);
                }

                top += 1100;
                page = more ? page : 0;
            }

            return top;
        }
    }
}
