/*
 * Renders the final page of the condensed report. Four pre-rendered graph bitmaps from the model
 * are stacked at fixed pixel positions down the page. The shared footer is then drawn, and the
 * print job is told that no pages follow. The page counter is passed by reference on to Footer.
 */
using OneWaySlabManager.Models;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Drawing;
using System;

namespace OneWaySlabManager.Services
{
    public partial class CondensedReportService:ReportService
    {
        /// <summary>
        /// Every GraphImage read here must be non-null, because its Width and Height are accessed
        /// directly.
        /// </summary>
        public void Page4(PrintPageEventArgs e, OneWaySlabModel _oneWaySlabModel, ref int page, StringFormat sf, int currentDPI)
        {
            StringFormat StrFormat = new StringFormat();
            StrFormat.Alignment = StringAlignment.Center;

            Font regular10 = new Font("Arial", 10);
            Font bold10 = new Font("Arial", 10, FontStyle.Bold);
            Font italic10 = new Font("Arial", 10, FontStyle.Italic);
            Font regularSymbol14 = new Font("Wingdings", 12);
            Pen drawPen = new Pen(Color.Black);

            // Clears any transform left on the Graphics so the fixed coordinates below apply
            // directly. Bicubic interpolation smooths bitmaps that are resampled when drawn.
            e.Graphics.ResetTransform();
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // Each size is clamped to at least 1 pixel, so a 0-wide image still gets a 1-wide
            // destination. Images 12 and 13 reuse image 14's width, so those three graphs share
            // one column width.
            int img14Width = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage14.Width * 1.0, 1.0);
            int img14Height = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage14.Height * 1.0, 1.0);

            int img12Height = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage12.Height * 1.0, 1.0);

            int img13Height = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage13.Height * 1.0, 1.0);

            // Image 15 keeps its own width and starts at x 105 instead of 90. Since 750 / 3 is
            // integer 250, the sections start at y 210, 350, 560 and 760.
            int img15Width = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage15.Width * 1.0, 1.0);
            int img15Height = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage15.Height * 1.0, 1.0);

            // Section #14
            e.Graphics.DrawImage(_oneWaySlabModel.GraphImages.GraphImage14,
                new Rectangle(90, 750 / 3 - 40, img14Width, img14Height),
                new Rectangle(0, 0, _oneWaySlabModel.GraphImages.GraphImage14.Width, _oneWaySlabModel.GraphImages.GraphImage14.Height),
                GraphicsUnit.Pixel);

            // Section #12
            e.Graphics.DrawImage(_oneWaySlabModel.GraphImages.GraphImage12,
                new Rectangle(90, 750 / 3 + 100, img14Width, img12Height),
                new Rectangle(0, 0, _oneWaySlabModel.GraphImages.GraphImage12.Width, _oneWaySlabModel.GraphImages.GraphImage12.Height),
                GraphicsUnit.Pixel);

            // Section #13
            e.Graphics.DrawImage(_oneWaySlabModel.GraphImages.GraphImage13,
                new Rectangle(90, 750 / 3 + 310, img14Width, img13Height),
                new Rectangle(0, 0, _oneWaySlabModel.GraphImages.GraphImage13.Width, _oneWaySlabModel.GraphImages.GraphImage13.Height),
                GraphicsUnit.Pixel);

            // Section #15
            e.Graphics.DrawImage(_oneWaySlabModel.GraphImages.GraphImage15,
                new Rectangle(105, 750 / 3 + 510, img15Width, img15Height),
                new Rectangle(0, 0, _oneWaySlabModel.GraphImages.GraphImage15.Width, _oneWaySlabModel.GraphImages.GraphImage15.Height),
                GraphicsUnit.Pixel);

            // Resets again so Footer draws without any transform.
            e.Graphics.ResetTransform();
            Footer(e, _oneWaySlabModel, ref page, sf);
            // False ends printing after this page.
            e.HasMorePages= false;
            // The Graphics is disposed here, so no drawing may follow in this print event.
            e.Graphics.Dispose();

        }
    }
}
