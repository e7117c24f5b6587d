using System.Drawing;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class CondensedService
    {
        /// <summary>
        /// Draws the condensed report on screen: the printed pages (Page1, Page3, Page4 and, from
        /// four supports on, Page5) one under the other at the panel's scroll position, with the
        /// diagram images made first where the form has not made them yet. Returns the height
        /// drawn, for the panel's scroll size.
        /// </summary>
        public int Condensed(BeamModel _beamModel, Graphics detail, int scrollX, int scrollY, int currentDPI)
        {
            CondensedReportService report = new CondensedReportService();
            StringFormat sf = new StringFormat { Alignment = StringAlignment.Far };
            GraphImages images = _beamModel.GraphImages;
            images.GraphImage6b = images.GraphImage6b ?? _graphServices.Graph6b();
            images.GraphImage6c = images.GraphImage6c ?? _graphServices.Graph6c();
            images.GraphImage12 = images.GraphImage12 ?? _graphServices.Graph12(_beamModel, currentDPI);
            images.GraphImage13 = images.GraphImage13 ?? _graphServices.Graph13(_beamModel, currentDPI);
            images.GraphImage14 = images.GraphImage14 ?? _graphServices.Graph14(_beamModel, currentDPI);
            images.GraphImage15 = images.GraphImage15 ?? _graphServices.Graph15(_beamModel, currentDPI);
            images.GraphImage16 = images.GraphImage16 ?? _graphServices.Graph16(_beamModel, currentDPI);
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
                // Page1 hands on to page 2, which this report does not have; Page3 follows.
                page = more ? (page == 2 ? 3 : page) : 0;
            }

            return top;
        }
    }
}
