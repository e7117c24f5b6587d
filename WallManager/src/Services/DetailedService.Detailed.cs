using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using WallManager.Models;

namespace WallManager.Services
{
    public partial class DetailedService
    {
        readonly DetailedReportService _detailedReportService = new DetailedReportService();

        /// <summary>
        /// Draws the detailed report on screen: the body of each printed page, Page10 to Page40,
        /// at the 0.8 scale of the condensed screen report, one page under the other and shifted
        /// by the scroll offsets. Each page is drawn on its own sheet first and only the rows of
        /// its body that hold content are copied, so the header block and the page-number footer
        /// of the printed pages are not repeated.
        /// </summary>
        public void Detailed(WallModel _wallModel, Graphics detail, int autoScrollPositionX, int autoScrollPositionY, int currentDPI)
        {
            const float scale = 0.8f;
            // Page units 185 to 995 hold the body between the header rule and the footer line;
            // page x = 100 (the left margin) lands at screen x = 20, as in the condensed report.
            const int bodyTop = 185, bodyBottom = 995, left = 75;

            detail.Clear(Color.White);
            detail.InterpolationMode = InterpolationMode.HighQualityBicubic;
            int page = 1;
            int top = autoScrollPositionY + 10;
            for (int pageIndex = 0; pageIndex < 4; pageIndex++)
            {
                // Page40 draws the graph pictures, which exist only once the form has rendered them.
                if (pageIndex == 3 && _wallModel.GraphImages.GraphImage5b == null)
                    continue;
                // The page is drawn at full size on its own sheet and then copied at the 0.8 scale:
                // the report pages reset the transform, which would drop a scale set on the sheet.
                using (Bitmap sheet = new Bitmap(850, 1100, PixelFormat.Format32bppArgb))
                {
                    using (Graphics g = Graphics.FromImage(sheet))
                    {
                        g.Clear(Color.White);
                        // Every page starts from the right margin x = 750.
                        int endCoord = 750;
                        PrintPageEventArgs e = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                        if (pageIndex == 0)
                            _detailedReportService.Page10(e, _wallModel, ref page, ref endCoord);
                        else if (pageIndex == 1)
                            _detailedReportService.Page20(e, _wallModel, ref page, ref endCoord);
                        else if (pageIndex == 2)
                            _detailedReportService.Page30(e, _wallModel, ref page, ref endCoord);
                        else
                            _detailedReportService.Page40(e, _wallModel, ref page, ref endCoord);
                    }
                    // The rows with content are copied band by band; blank gaps between them are
                    // shortened to at most 6 rows, so the four bodies fit the panel's scroll height.
                    bool[] ink = InkRows(sheet, bodyTop, bodyBottom);
                    int row = 0, copied = 0;
                    while (row < ink.Length)
                    {
                        int start = row;
                        while (row < ink.Length && ink[row] == ink[start])
                            row++;
                        int height = ink[start] ? row - start : (row == ink.Length ? 0 : Math.Min(6, row - start));
                        if (start == 0 && !ink[start])
                            height = 0;
                        if (height == 0)
                            continue;
                        Rectangle source = new Rectangle(left, bodyTop + start, 780 - left, height);
                        Rectangle target = new Rectangle(autoScrollPositionX, top + (int)(copied * scale), (int)(source.Width * scale), (int)Math.Ceiling(height * scale));
                        if (ink[start])
                            detail.DrawImage(sheet, target, source, GraphicsUnit.Pixel);
                        copied += height;
                    }
                    if (copied > 0)
                        top += (int)(copied * scale) + 10;
                }
            }
        }

        /// <summary>
        /// Marks each row from firstRow to lastRow that holds a pixel that is not white.
        /// </summary>
        private static bool[] InkRows(Bitmap sheet, int firstRow, int lastRow)
        {
            bool[] ink = new bool[lastRow - firstRow];
            BitmapData data = sheet.LockBits(new Rectangle(0, 0, sheet.Width, sheet.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            try
            {
                int[] row = new int[sheet.Width];
                for (int y = 0; y < ink.Length; y++)
                {
                    Marshal.Copy(IntPtr.Add(data.Scan0, (firstRow + y) * data.Stride), row, 0, sheet.Width);
                    foreach (int pixel in row)
                        if ((pixel & 0xFFFFFF) != 0xFFFFFF)
                        {
                            ink[y] = true;
                            break;
                        }
                }
                return ink;
            }
            finally
            {
                sheet.UnlockBits(data);
            }
        }
    }
}
