/*
 * Draws the graphs page of the detailed printout: a row of four wall diagrams with a
 * load-combination caption, then a lower group of cracked-section, plastic-hinge and strain
 * images, where the strain image depends on the wall material. Each image comes from the wall
 * model's GraphImages and is scaled to 90% of its pixel size. Positions rely on two cumulative
 * translations of the page graphics, so the order of transform and draw calls matters. The page
 * ends with the shared footer and tells the print system that no pages follow.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using WallManager.Models;

namespace WallManager.Services
{
    /// <summary>
    ///     Report service to produce a detailed printout
    /// </summary>
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        ///     Graphs page 40
        /// </summary>
        /// <param name="e">Print page event arguments</param>
        /// <param name="page">Page number</param>
        /// <param name="endCoord">End coordinate of the page</param>
        /// <param name="_wallModel">Wall model</param>
        public void Page40(PrintPageEventArgs e, WallModel _wallModel, ref int page, ref int endCoord)
        {
            // Centred alignment is used by the combination caption, so its x coordinate is the
            // caption's midpoint.
            var sformat_center = new StringFormat();
            sformat_center.Alignment = StringAlignment.Center;

            var sformat_right = new StringFormat();
            sformat_right.Alignment = StringAlignment.Far;

            var arial10 = new Font("Arial", 10);
            var arial10Bold = new Font("Arial", 10, FontStyle.Bold);
            var arial10Italic = new Font("Arial", 10, FontStyle.Italic);

            var wingdings10 = new Font("Wingdings", 10);
            var font_small = new Font("Arial", 8);
            var font_micro = new Font("Microsoft Sans Serif", 7);
            var pen = new Pen(Color.Black);

            // Bicubic resampling applies when DrawImage shrinks each source image to 90% of its
            // size.
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // The shift is cumulative: every later x coordinate lands 60 units further right, so
            // the first diagram at x 120 prints at 180.
            e.Graphics.TranslateTransform(60, 0);

            //Model diagram

            var graphWidth = (int)Math.Max(_wallModel.GraphImages.GraphImage4.Width * 0.9, 1);
            // Scaling truncates to an int and is clamped to at least 1. A 300 x 500 image becomes
            // 270 x 450, and a 1-pixel side gives 0.9, which Math.Max raises to 1.
            var graphHeight = (int)Math.Max(_wallModel.GraphImages.GraphImage4.Height * 0.9, 1);
            // The source rectangle covers the whole image, so the full graph is drawn into the
            // smaller destination rectangle.
            e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage4,
                    new Rectangle(120, 220, graphWidth, graphHeight),
                    new Rectangle(0, 0, _wallModel.GraphImages.GraphImage4.Width, _wallModel.GraphImages.GraphImage4.Height),
                    GraphicsUnit.Pixel);

            //Shear diagram
            graphWidth = (int)Math.Max(_wallModel.GraphImages.GraphImage_ShearDiagram.Width * 0.9, 1);
            graphHeight = (int)Math.Max(_wallModel.GraphImages.GraphImage_ShearDiagram.Height * 0.9, 1);
            e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage_ShearDiagram,
                    new Rectangle(250, 220, graphWidth, graphHeight),
                    new Rectangle(0, 0, _wallModel.GraphImages.GraphImage_ShearDiagram.Width, _wallModel.GraphImages.GraphImage_ShearDiagram.Height),
                    GraphicsUnit.Pixel);

            //Moment diagram
            graphWidth = (int)Math.Max(_wallModel.GraphImages.GraphImage_MomentDiagram.Width * 0.9, 1);
            graphHeight = (int)Math.Max(_wallModel.GraphImages.GraphImage_MomentDiagram.Height * 0.9, 1);
            e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage_MomentDiagram,
                    new Rectangle(380, 220, graphWidth, graphHeight),
                    new Rectangle(0, 0, _wallModel.GraphImages.GraphImage_MomentDiagram.Width, _wallModel.GraphImages.GraphImage_MomentDiagram.Height),
                    GraphicsUnit.Pixel);

            //Axial diagram
            graphWidth = (int)Math.Max(_wallModel.GraphImages.GraphImage_AxialDiagram.Width * 0.9, 1);
            graphHeight = (int)Math.Max(_wallModel.GraphImages.GraphImage_AxialDiagram.Height * 0.9, 1);
            e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage_AxialDiagram,
                    new Rectangle(510, 220, graphWidth, graphHeight),
                    new Rectangle(0, 0, _wallModel.GraphImages.GraphImage_AxialDiagram.Width, _wallModel.GraphImages.GraphImage_AxialDiagram.Height),
                    GraphicsUnit.Pixel);

            //label
            e.Graphics.DrawString("Comb (" + _wallModel.CombinationsVariables.Combo[_wallModel.OutputVariables.CombInGraphIndex] + ")",
                    arial10, Brushes.Black, 420, 210, sformat_center);

            // This adds to the earlier shift, so every later drawing moves up by 160. The
            // cracked-section diagram at (60, 770) therefore prints at (120, 610).
            e.Graphics.TranslateTransform(0, -160);

            // The mode already set above is kept for the lower group of images.
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;



            //Cracked-section analysis diagram
            graphWidth = (int)Math.Max(_wallModel.GraphImages.GraphImage3.Width * 0.9, 1);
            graphHeight = (int)Math.Max(_wallModel.GraphImages.GraphImage3.Height * 0.9, 1);
            e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage3,
                    new Rectangle(60, 770, graphWidth, graphHeight),
                    new Rectangle(0, 0, _wallModel.GraphImages.GraphImage3.Width, _wallModel.GraphImages.GraphImage3.Height),
                    GraphicsUnit.Pixel);

            //Plastic Hinge Curvature diagram
            graphWidth = (int)Math.Max(_wallModel.GraphImages.GraphImage3a.Width * 0.9, 1);
            graphHeight = (int)Math.Max(_wallModel.GraphImages.GraphImage3a.Height * 0.9, 1);
            e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage3a,
                    new Rectangle(390, 920, graphWidth, graphHeight),
                    new Rectangle(0, 0, _wallModel.GraphImages.GraphImage3a.Width, _wallModel.GraphImages.GraphImage3a.Height),
                    GraphicsUnit.Pixel);

            //Strain Flexural Curvature
            graphWidth = (int)Math.Max(_wallModel.GraphImages.GraphImage5a.Width * 0.9, 1);
            graphHeight = (int)Math.Max(_wallModel.GraphImages.GraphImage5a.Height * 0.9, 1);
            // The string comparison is exact and case-sensitive. Only "Concrete" selects
            // GraphImage5a, and any other value, including null, draws GraphImage5b.
            if (_wallModel.Materials.WallMaterial == "Concrete")
            {
                // GraphImage5a shares its destination rectangle with GraphImage5b in the else
                // branch, so only one strain image appears at this position.
                e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage5a,
                    new Rectangle(420, 785, graphWidth, graphHeight),
                    new Rectangle(0, 0, _wallModel.GraphImages.GraphImage5a.Width, _wallModel.GraphImages.GraphImage5a.Height),
                    GraphicsUnit.Pixel);
            }
            else
            {
                e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage5b,
                    new Rectangle(420, 785, graphWidth, graphHeight),
                    new Rectangle(0, 0, _wallModel.GraphImages.GraphImage5b.Width, _wallModel.GraphImages.GraphImage5b.Height),
                    GraphicsUnit.Pixel);
            }

            // Footer is drawn last, after both translations, and gets the page counter by
            // reference so it can read or update it.
            Footer(e, _wallModel, ref page);

            // Clearing HasMorePages means the print document raises no further page events after
            // this one.
            e.HasMorePages = false;
            // This is the final use of e.Graphics on the page, so any drawing added for this page
            // must come before it.
            e.Graphics.Dispose();
        }
    }
}
