using OneWaySlabManager.Models;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;

namespace OneWaySlabManager.Services
{
    public partial class CondensedReportService : ReportService
    {
        /// <summary>
        /// Page 2 of the condensed report. With more than three supports and more than seven
        /// factored combinations page 1 has no room for the shear forces table (it is placed below
        /// the page), so page 2 shows that table; otherwise page 2 holds the deflection block and,
        /// for three supports or fewer, the checks, materials and codes (Page3 with part 2). Page
        /// 3 follows.
        /// </summary>
        public void Page2(PrintPageEventArgs e, OneWaySlabModel _oneWaySlabModel, ref int page, StringFormat sf, int currentDPI)
        {
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 4 || _oneWaySlabModel.Calculations.NumberOfFactoredCombs < 8)
            {
                Page3(e, _oneWaySlabModel, ref page, sf, currentDPI, 2);
                return;
            }
            ShearForces(e, _oneWaySlabModel, sf, currentDPI);
            e.Graphics.ResetTransform();
            Footer(e, _oneWaySlabModel, ref page, sf);
            e.HasMorePages = true;
            page = 3;
            e.Graphics.Dispose();
        }

        /// <summary>
        /// Page 1 drawn on a sheet three pages tall at 100 dpi: what it draws below its footer (the
        /// shear forces table) is copied to the top of this page.
        /// </summary>
        private void ShearForces(PrintPageEventArgs e, OneWaySlabModel _oneWaySlabModel, StringFormat sf, int currentDPI)
        {
            using (Bitmap sheet = new Bitmap(850, 3300, PixelFormat.Format24bppRgb))
            {
                sheet.SetResolution(100, 100);
                Graphics g = Graphics.FromImage(sheet);
                g.Clear(Color.White);
                int page = 1;
                Page1(new PrintPageEventArgs(g, e.MarginBounds, e.PageBounds, e.PageSettings), _oneWaySlabModel, ref page, new StringFormat(sf), currentDPI);
                int top, bottom;
                ScreenPages.ContentRows(sheet, 1025, sheet.Height - 1, out top, out bottom);
                if (bottom <= top) return;
                e.Graphics.DrawImage(sheet, new Rectangle(0, 200, 850, bottom - top + 6),
                    new Rectangle(0, top - 3, 850, bottom - top + 6), GraphicsUnit.Pixel);
            }
        }
    }
}
