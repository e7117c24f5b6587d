/*
 * Renders the final page of the detailed report by scaling the pre-rendered graph images from the
 * column model onto the print page at fixed positions. A chart layout is chosen by column shape,
 * and a biaxial chart with its caption is added only for biaxial columns. The shared Footer is
 * then drawn, the print job is marked finished, and the page's Graphics object is disposed, so
 * Footer must run before that disposal.
 */
using ColumnManager.Models;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ColumnManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        private int endCoord = 750;

        //---Page40---------------------------------------------------------//
        // Graph pages 3 to 5a for revit reports                               //
        //---------------------------------------------------------------------------//
        public void Page40(ColumnModel _columnModel,
            PrintPageEventArgs e, ref int page, ref int totalPages)
        {
            StringFormat FormatFlagsRight = new StringFormat { Alignment = StringAlignment.Far };
            StringFormat FormatFlagsCenter = new StringFormat { Alignment = StringAlignment.Center };
            Font FontPrintFont = new Font("Microsoft Sans Serif", 8.25f);
            Font FontPrintFontBold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font FontPrintFontItalic = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font FontPrintFontWingding = new Font("Wingdings", 8.25f);
            Font FontPrintFontArial = new Font("Arial", 8.0F, FontStyle.Bold);

            Pen pen;
            pen = new Pen(Color.Black);

            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // Each graph is scaled from its own pixel size, and Math.Max keeps each side at least
            // 1 pixel; for example, a 500x400 image becomes 400x320 drawn at (120,200), and a
            // 1-pixel side gives 0.8, which is raised to 1.
            int Graph3a_width = (int)Math.Max(_columnModel.GraphImages.GraphImage3.Width * 0.8, 1);
            int Graph3a_height = (int)Math.Max(_columnModel.GraphImages.GraphImage3.Height * 0.8, 1);
            e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage3,
                new Rectangle(120, 200, Graph3a_width, Graph3a_height),
                new Rectangle(0, 0, _columnModel.GraphImages.GraphImage3.Width, _columnModel.GraphImages.GraphImage3.Height),
                GraphicsUnit.Pixel);

            // Restores the identity transform so that the drawings below use plain page
            // coordinates, unaffected by any transform set earlier on this Graphics.
            e.Graphics.ResetTransform();

            //3d graph
            int Graph4_width = (int)Math.Max(_columnModel.GraphImages.GraphImage4.Width * 0.9, 1);
            // Width and height use different factors, so the 3D graph is stretched vertically; for
            // example, a 300x200 image is drawn as 270x220.
            int Graph4_height = (int)Math.Max(_columnModel.GraphImages.GraphImage4.Height * 1.1, 1);
            e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage4,
                new Rectangle(460, 250, Graph4_width, Graph4_height),
                new Rectangle(0, 0, _columnModel.GraphImages.GraphImage4.Width, _columnModel.GraphImages.GraphImage4.Height),
                GraphicsUnit.Pixel);

            //graph5 - wInterac
            if (_columnModel.Geometry.ColType == "Circular")
            {
                // The shape test is an exact, case-sensitive string match, so only "Circular"
                // selects GraphImage5; any other value, including null, falls through to
                // GraphImage5a at the same position and scale.
                int Graph5_width = (int)Math.Max(_columnModel.GraphImages.GraphImage5.Width * 0.9, 1);
                int Graph5_height = (int)Math.Max(_columnModel.GraphImages.GraphImage5.Height * 0.9, 1);
                e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage5,
                    new Rectangle(580, 340, Graph5_width, Graph5_height),
                    new Rectangle(0, 0, _columnModel.GraphImages.GraphImage5.Width, _columnModel.GraphImages.GraphImage5.Height),
                    GraphicsUnit.Pixel);
            }
            else
            {
                int Graph5_width = (int)Math.Max(_columnModel.GraphImages.GraphImage5a.Width * 0.9, 1);
                int Graph5_height = (int)Math.Max(_columnModel.GraphImages.GraphImage5a.Height * 0.9, 1);
                e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage5a,
                    new Rectangle(580, 340, Graph5_width, Graph5_height),
                    new Rectangle(0, 0, _columnModel.GraphImages.GraphImage5a.Width, _columnModel.GraphImages.GraphImage5a.Height),
                    GraphicsUnit.Pixel);
            }

            //graph 3a - biaxial
            if (_columnModel.Loads.BiaxialColumn == "y")
            {

                // Only "y" in lowercase counts as biaxial; width keeps its full size while height
                // is scaled by 0.9.
                int binteract3_width = (int)Math.Max(_columnModel.GraphImages.GraphImage3a.Width * 1, 1);
                int binteract3_height = (int)Math.Max(_columnModel.GraphImages.GraphImage3a.Height * 0.9, 1);
                e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage3a,
                    new Rectangle(120, 575, binteract3_width, binteract3_height),
                    new Rectangle(0, 0, _columnModel.GraphImages.GraphImage3a.Width, _columnModel.GraphImages.GraphImage3a.Height),
                    GraphicsUnit.Pixel);

                // The caption is placed at y=970, below the biaxial graph that starts at y=575,
                // and is drawn only when that graph is drawn.
                e.Graphics.DrawString("BIAXIAL INTERACTION DIAGRAM", FontPrintFontArial, Brushes.Black, 200, 970);

            }

            //---------------------------------------------------------------------------//
            //PAGE FOOTER                        //
            //---------------------------------------------------------------------------//

            Footer(_columnModel, e, ref page, ref totalPages);

            // Setting this to false ends the print job after this page, so no page handler runs
            // after Page40.
            e.HasMorePages = false;

            // Every drawing for the page, including the footer, must happen before this call,
            // because the Graphics cannot be used after it is disposed.
            e.Graphics.Dispose();
        } // Page40


    } //DetailedReportService
} //ColumnManager.Services
