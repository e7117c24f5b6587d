/*
 * Prints the fourth and fifth pages of the condensed beam report. Page4 picks its content from the
 * support count: below four supports it draws the loads, shear, moment and elevation images and
 * ends the print job. With four or more it draws the torsion report and the footer, sets the page
 * counter to 5 and asks for another page. Page5 then draws the same four images in the same layout
 * as Page4's graph branch and ends the job.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using BeamManager.Models;


namespace BeamManager.Services
{
    public partial class CondensedReportService : ReportService
    {
        private readonly GraphServices _graphServices = new GraphServices();

        #region Page 4: Graphs (fewer than 4 supports) or torsion report (4+ supports)
        /// <summary>
        /// The page counter comes in by reference so the page number this method picks reaches the
        /// caller. currentDPI and sf are used only when the torsion report is drawn.
        /// </summary>
        public void Page4(
            BeamModel _beamModel,
            PrintPageEventArgs e,
            int currentDPI,
            ref int page,
            StringFormat sf)
        {
            StringFormat stringFormat = new StringFormat() { Alignment = StringAlignment.Center };
            Font fontText = new Font("Arial", 10, FontStyle.Regular);
            Font fontBoldTitles = new Font("Arial", 10, FontStyle.Bold);
            Font fontNote = new Font("Arial", 10, FontStyle.Italic);
            Font fontGreenTick = new Font("Wingdings", 12);
            Pen blackpen = new Pen(Color.Black);

            // Fewer than 4 supports: draw the graphs on this page and end the document.
            bool fewerThanFourSupports = _beamModel.Geometry.NumberOfSupports < 4;
            // A count below 4 ends the document on this page. Page5's guard (more than 3) is the
            // exact complement, so exactly one of the two methods draws the graphs.
            if (fewerThanFourSupports)
            {
                // Clears any transform left on the graphics, so the fixed coordinates below are
                // plain page coordinates.
                e.Graphics.ResetTransform();
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                // Multiplying by 1 keeps the native size, so a 600-pixel-wide image gets a
                // 600-unit-wide destination. Math.Max raises a zero size to 1, so the destination
                // rectangle is never empty.
                var loadsWidth = Math.Max((_beamModel.GraphImages.GraphImage14.Width) * 1, 1);
                var loadsHeight = Math.Max((_beamModel.GraphImages.GraphImage14.Height) * 1, 1);
                var shearHeight = Math.Max((_beamModel.GraphImages.GraphImage12.Height) * 1, 1);
                var momentHeight = Math.Max((_beamModel.GraphImages.GraphImage13.Height) * 1, 1);
                var elevationWidth = Math.Max((_beamModel.GraphImages.GraphImage15.Width) * 1, 1);
                var elevationHeight = Math.Max((_beamModel.GraphImages.GraphImage15.Height) * 1, 1);

                // All four diagrams share the same column and width. Their fixed Y offsets (210,
                // 350, 560, 760) assume the images are short enough not to overlap. For example, a
                // loadsHeight over 140 would run into the next graph at 350.
                e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage14,
                new Rectangle(90, 210, loadsWidth, loadsHeight),
                new Rectangle(0, 0, _beamModel.GraphImages.GraphImage14.Width, _beamModel.GraphImages.GraphImage14.Height),
                GraphicsUnit.Pixel);

                // This uses loadsWidth, taken from GraphImage14 rather than GraphImage12. If the two
                // widths differ, GraphImage12 is stretched to GraphImage14's width.
                e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage12,
                new Rectangle(90, 350, loadsWidth, shearHeight),
                new Rectangle(0, 0, _beamModel.GraphImages.GraphImage12.Width, _beamModel.GraphImages.GraphImage12.Height),
                GraphicsUnit.Pixel);

                // The moment diagram is also stretched to loadsWidth, like the shear diagram
                // above.
                e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage13,
                new Rectangle(90, 560, loadsWidth, momentHeight),
                new Rectangle(0, 0, _beamModel.GraphImages.GraphImage13.Width, _beamModel.GraphImages.GraphImage13.Height),
                GraphicsUnit.Pixel);

                // The elevation sits 15 units further right and keeps its own width, so unlike the
                // shear and moment diagrams it is never stretched to loadsWidth.
                e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage15,
                new Rectangle(105, 760, elevationWidth, elevationHeight),
                new Rectangle(0, 0, _beamModel.GraphImages.GraphImage15.Width, _beamModel.GraphImages.GraphImage15.Height),
                GraphicsUnit.Pixel);

                // The footer is drawn with no transform in effect.
                e.Graphics.ResetTransform();
                Footer(_beamModel, e, page);
                e.HasMorePages = false;
                // Once e.Graphics is disposed it can't be drawn on, so the footer and every image
                // must come before this call.
                e.Graphics.Dispose();
            }
            else
            {
                // 4+ supports: torsion report on this page, graphs follow on the next page.
                TorsionReport(_beamModel, e, currentDPI, sf);

                // Resets after the torsion drawing so the footer uses plain page coordinates
                // whatever that drawing changed.
                e.Graphics.ResetTransform();
                Footer(_beamModel, e, page);

                // After the torsion report page, indicate that another page follows.
                page = 5;
                // Setting HasMorePages to true makes the print document raise another print page
                // event. The page value 5 set just above is what the caller sees for that next
                // call.
                e.HasMorePages = true;
                e.Graphics.Dispose();
            }
        }
        #endregion

        #region Page 5: Graphs report (for 4 or more supports)
        /// <summary>
        /// The page counter is passed by reference but only read here, for the footer. The method
        /// does nothing when there are fewer than four supports, including leaving HasMorePages
        /// unset.
        /// </summary>
        public void Page5(BeamModel _beamModel, PrintPageEventArgs e, ref int page)
        {
            StringFormat stringFormat = new StringFormat() { Alignment = StringAlignment.Center };
            Font fontText = new Font("Arial", 10, FontStyle.Regular);
            Font fontBoldTitles = new Font("Arial", 10, FontStyle.Bold);
            Font fontNote = new Font("Arial", 10, FontStyle.Italic);
            Font fontGreenTick = new Font("Wingdings", 12);
            Pen blackpen = new Pen(Color.Black);

            // Page that contains the graph images if there are 4 or more supports.
            if (_beamModel.Geometry.NumberOfSupports > 3)
            {
                e.Graphics.ResetTransform();
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                // These sizes and the positions below copy Page4's graph branch, so a layout
                // change must be made in both places to keep the two paths alike.
                var loadsWidth = Math.Max((_beamModel.GraphImages.GraphImage14.Width) * 1, 1);
                var loadsHeight = Math.Max((_beamModel.GraphImages.GraphImage14.Height) * 1, 1);
                var shearHeight = Math.Max((_beamModel.GraphImages.GraphImage12.Height) * 1, 1);
                var momentHeight = Math.Max((_beamModel.GraphImages.GraphImage13.Height) * 1, 1);
                var elevationWidth = Math.Max((_beamModel.GraphImages.GraphImage15.Width) * 1, 1);
                var elevationHeight = Math.Max((_beamModel.GraphImages.GraphImage15.Height) * 1, 1);

                e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage14,
                    new Rectangle(90, 210, loadsWidth, loadsHeight),
                    new Rectangle(0, 0, _beamModel.GraphImages.GraphImage14.Width, _beamModel.GraphImages.GraphImage14.Height),
                    GraphicsUnit.Pixel);

                e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage12,
                    new Rectangle(90, 350, loadsWidth, shearHeight),
                    new Rectangle(0, 0, _beamModel.GraphImages.GraphImage12.Width, _beamModel.GraphImages.GraphImage12.Height),
                    GraphicsUnit.Pixel);

                e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage13,
                    new Rectangle(90, 560, loadsWidth, momentHeight),
                    new Rectangle(0, 0, _beamModel.GraphImages.GraphImage13.Width, _beamModel.GraphImages.GraphImage13.Height),
                    GraphicsUnit.Pixel);

                e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage15,
                    new Rectangle(105, 760, elevationWidth, elevationHeight),
                    new Rectangle(0, 0, _beamModel.GraphImages.GraphImage15.Width, _beamModel.GraphImages.GraphImage15.Height),
                    GraphicsUnit.Pixel);

                e.Graphics.ResetTransform();
                // When reached through Page4's torsion branch, page is 5 here.
                Footer(_beamModel, e, page);
                // This is the last page of the report, so the print job stops after it.
                e.HasMorePages = false;
                e.Graphics.Dispose();
            }
        }
        #endregion
    }
}
