using ColumnManager.Models;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace ColumnManager.Services
{
    /// <summary>
    /// The on-screen detailed report, twin of DetailedReportService: each report page (Page10,
    /// Page20, Page30, Page40, in the order the pages hand over) is drawn into a page-sized
    /// bitmap, trimmed to its body (below the header band, above the footer) and shown one under
    /// the other, scaled to the view width.
    /// </summary>
    public class DetailedService
    {
        readonly DetailedReportService _detailedReportService = new DetailedReportService();

        /// <summary>
        /// minPage1 comes in as the right edge of the view (565 wide screen, 540 otherwise) and
        /// goes out as the height the drawn report needs, for the scroll area.
        /// </summary>
        public void Detailed(ColumnModel _columnModel, Graphics detail, int autoScrollPositionX, int autoScrollPositionY, int currentDPI, string controllingComb, ref int minPage1)
        {
            detail.Clear(Color.White);
            detail.TranslateTransform(autoScrollPositionX, autoScrollPositionY);
            // Page bodies run from x = 95 to 755 in page units.
            float scale = (minPage1 - 20) / 660f;
            float y = 10;
            using (Font font = new Font("Microsoft Sans Serif", (float)(792d / currentDPI), FontStyle.Bold))
            {
                detail.DrawString("Governing load combination:  " + controllingComb, font, Brushes.DarkRed, 20, y);
            }
            y += 25;

            int page = 1;
            int totalPages = _columnModel.OutputVariables.TotalPagesDetailed;
            for (int guard = 0; guard < 6; guard++)
            {
                // Pages 3 and 4 show the graphs; before the first Render they do not exist yet.
                GraphImages images = _columnModel.GraphImages;
                if (page >= 3 && (images.GraphImage3 == null || images.GraphImage4 == null || images.GraphImage5 == null || images.GraphImage5a == null || images.GraphImage3a == null))
                    break;
                using (Bitmap sheet = new Bitmap(850, 1100, PixelFormat.Format32bppArgb))
                {
                    Graphics g = Graphics.FromImage(sheet);
                    g.Clear(Color.White);
                    var e = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                    int current = page;
                    try
                    {
                        if (page == 4)
                            _detailedReportService.Page40(_columnModel, e, ref page, ref totalPages);
                        else if (page == 3)
                            _detailedReportService.Page30(_columnModel, e, ref page, ref totalPages);
                        else if (page == 2)
                            _detailedReportService.Page20(_columnModel, e, ref page, ref totalPages);
                        else
                            _detailedReportService.Page10(_columnModel, e, ref page, ref totalPages);
                    }
                    finally
                    {
                        g.Dispose();
                    }

                    int bottom = BodyBottom(sheet);
                    var source = new Rectangle(95, 182, 660, Math.Max(1, bottom - 182 + 10));
                    detail.DrawImage(sheet, new RectangleF(10, y, source.Width * scale, source.Height * scale), source, GraphicsUnit.Pixel);
                    y += source.Height * scale + 10;
                    detail.DrawLine(Pens.LightGray, 10, y - 5, 10 + source.Width * scale, y - 5);

                    if (!e.HasMorePages || page == current)
                        break;
                }
            }
            detail.ResetTransform();
            minPage1 = (int)y + 10;
        }

        /// <summary>The lowest row of the page body (above the footer line at 1040) that holds ink.</summary>
        private static int BodyBottom(Bitmap sheet)
        {
            Rectangle rect = new Rectangle(0, 0, sheet.Width, sheet.Height);
            BitmapData data = sheet.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            try
            {
                int[] row = new int[sheet.Width];
                int white = Color.White.ToArgb();
                for (int yy = 1030; yy > 182; yy--)
                {
                    Marshal.Copy(data.Scan0 + yy * data.Stride, row, 0, sheet.Width);
                    for (int xx = 95; xx < 755; xx++)
                        if (row[xx] != white)
                            return yy;
                }
                return 182;
            }
            finally
            {
                sheet.UnlockBits(data);
            }
        }
    }
}
