/*
 * Renders small icon bitmaps and two labelled stress–strain charts with System.Drawing. Graph6a,
 * Graph6b and Graph6c each draw one fixed outline shape on a tiny white bitmap and take no input.
 * Graph7 plots a concrete curve and Graph8 a steel curve from values in OneWaySlabModel. Each
 * chart chooses between two curve shapes by a distribution flag, and Graph7 takes its curve
 * heights from Stresses.ConcreteStress. Every method builds its own bitmap, Graphics and drawing
 * tools, maps chart values to pixels through a fixed origin and per-axis scale factors, disposes
 * the Graphics and hands the bitmap to the caller.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using OneWaySlabManager.Models;

namespace OneWaySlabManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Returns a 15 by 15 icon holding a black one-pixel circle outline on white. It reads no
        /// input, so every call produces an identical image, and the caller owns the returned
        /// bitmap.
        /// </summary>
        public System.Drawing.Image Graph6a()
        {
            // The 24-bit RGB format has no alpha channel, so the white Clear below fills every
            // pixel and the icon has an opaque background.
            System.Drawing.Image image = new Bitmap(15, 15, PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(image);
            g.Clear(Color.White);

            Pen penStd = new Pen(Brushes.Black, 1);
            Pen penBoldLine = new Pen(Brushes.Black, 2);
            Pen penVeryBIG = new Pen(Brushes.Black, 3);
            Pen penBLUE = new Pen(Brushes.Blue, 3);
            Font fontInfo = new Font("Microsoft Sans Serif", 8);

            // DrawEllipse inscribes the outline in this rectangle. A 14 by 14 rectangle at the
            // origin spans pixels 0 to 14, the full extent of the 15-pixel bitmap, so the circle
            // reaches all four edges.
            Rectangle nodRect = new Rectangle(0, 0, 14, 14);
            // A zero translation leaves the coordinates unchanged, and the ResetTransform after
            // drawing restores the identity matrix either way.
            g.TranslateTransform(0, 0);
            g.DrawEllipse(penStd, nodRect);
            g.ResetTransform();

            // The Graphics is disposed before the return, while the bitmap it drew on stays alive
            // and is handed back to the caller.
            g.Dispose();
            penStd.Dispose();
            penBoldLine.Dispose();
            penVeryBIG.Dispose();
            penBLUE.Dispose();
            fontInfo.Dispose();
            return image;
        }

        /// <summary>
        /// Returns a 17 by 17 icon with an antialiased black hexagon outline on white. The hexagon
        /// is built around the origin and shifted into the bitmap by a translation, so the vertex
        /// list and the offset at the translate step must change together.
        /// </summary>
        public Image Graph6b()
        {
            Image CrossSection_Image = new Bitmap(17 , 17, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graphics = Graphics.FromImage(CrossSection_Image);
            graphics.Clear(Color.White);
            Pen penSingle = new Pen(Color.Black, 1.0f);
            Pen penDouble = new Pen(Color.Black, 2.0f);
            Pen penTriple = new Pen(Color.Black, 3.0f);
            Pen penTripleBlueColor = new Pen(Color.Blue, 3.0f);
            Font font = new Font("Microsoft Sans Serif", 8.0f);
            // HighQuality smoothing antialiases the slanted hexagon edges. The dark red variant
            // below sets no smoothing mode and draws with default aliased lines.
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.CompositingQuality = CompositingQuality.HighQuality;

            // a is the hexagon's radius in pixels. The left and right vertices sit a pixels from
            // the centre, and the four others lie on the same circle at roughly 60 degree steps.
            double a = 8;

            // Vertices are taken at angles near 0, ±60 and 180 degrees, using 3.14/3 in place of
            // pi/3. With a = 8, a·cos comes to about 4.01 and rounds to 4, and a·sin comes to
            // about 6.92 and rounds to 7. That gives (-8,0), (-4,-7), (4,-7), (8,0), (4,7), (-4,7)
            // and back to (-8,0). Convert.ToInt16 rounds to the nearest pixel rather than
            // truncating. The byte array marks the first point as a path start and the other six
            // as straight lines, so it must keep exactly one entry per point.
            GraphicsPath arrowPolygon = new GraphicsPath(
                    new[]
                    {
                            new Point((int)Convert.ToInt16(-a), 0),
                            new Point((int)Convert.ToInt16(-a*Math.Cos(3.14/3)), (int)Convert.ToInt16(-a*Math.Sin(3.14/3))),
                            new Point((int)Convert.ToInt16(a*Math.Cos(3.14/3)), (int)Convert.ToInt16(-a*Math.Sin(3.14/3))),
                            new Point((int)Convert.ToInt16(a), 0),
                            new Point((int)Convert.ToInt16(a*Math.Cos(3.14/3)), (int)Convert.ToInt16(a*Math.Sin(3.14/3))),
                            new Point((int)Convert.ToInt16(-a*Math.Cos(3.14/3)), (int)Convert.ToInt16(a*Math.Sin(3.14/3))),
                            new Point((int)Convert.ToInt16(-a), 0)
                    },
                    new byte[]
                    {
                        (byte)PathPointType.Start,
                        (byte)PathPointType.Line,
                        (byte)PathPointType.Line,
                        (byte)PathPointType.Line,
                        (byte)PathPointType.Line,
                        (byte)PathPointType.Line,
                        (byte)PathPointType.Line
                    });
            // Moves the hexagon centre to (8, 8): a rounds to 8, and a·sin(3.14/3) + 1, about
            // 7.92, also rounds to 8. The shape then spans x 0 to 16 and y 1 to 15, inside the
            // 17-pixel bitmap. ResetTransform afterwards returns the Graphics to identity.
            graphics.TranslateTransform((float)Convert.ToInt16(a), (float)Convert.ToInt16(a*Math.Sin(3.14/3) + 1));
            graphics.DrawPath(penSingle, arrowPolygon);
            graphics.ResetTransform();

            graphics.Dispose();
            penSingle.Dispose();
            penDouble.Dispose();
            penTriple.Dispose();
            penTripleBlueColor.Dispose();
            font.Dispose();

            return CrossSection_Image;
        }

        /// <summary>
        /// Produces the same 17 by 17 hexagon as Graph6b, but outlined in dark red and without the
        /// smoothing and compositing settings, so its diagonal edges stay aliased. The geometry is
        /// duplicated line for line. A change to one hexagon's size or offset needs the same change
        /// here to keep the two icons aligned.
        /// </summary>
        public Image Graph6c()
        {
            Image CrossSection_Image = new Bitmap(17, 17, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graphics = Graphics.FromImage(CrossSection_Image);
            graphics.Clear(Color.White);
            // This width-one pen is the one that outlines the hexagon, so its colour is what sets
            // this icon apart from Graph6b.
            Pen penSingle = new Pen(Color.DarkRed, 1.0f);
            Pen penDouble = new Pen(Color.Black, 2.0f);
            Pen penTriple = new Pen(Color.Black, 3.0f);
            Pen penTripleBlueColor = new Pen(Color.Blue, 3.0f);
            Font font = new Font("Microsoft Sans Serif", 8.0f);
            double a = 8;

            GraphicsPath arrowPolygon = new GraphicsPath(
                    new[]
                    {
                            new Point((int)Convert.ToInt16(-a), 0),
                            new Point((int)Convert.ToInt16(-a*Math.Cos(3.14/3)), (int)Convert.ToInt16(-a*Math.Sin(3.14/3))),
                            new Point((int)Convert.ToInt16(a*Math.Cos(3.14/3)), (int)Convert.ToInt16(-a*Math.Sin(3.14/3))),
                            new Point((int)Convert.ToInt16(a), 0),
                            new Point((int)Convert.ToInt16(a*Math.Cos(3.14/3)), (int)Convert.ToInt16(a*Math.Sin(3.14/3))),
                            new Point((int)Convert.ToInt16(-a*Math.Cos(3.14/3)), (int)Convert.ToInt16(a*Math.Sin(3.14/3))),
                            new Point((int)Convert.ToInt16(-a), 0)
                    },
                    new byte[]
                    {
                        (byte)PathPointType.Start,
                        (byte)PathPointType.Line,
                        (byte)PathPointType.Line,
                        (byte)PathPointType.Line,
                        (byte)PathPointType.Line,
                        (byte)PathPointType.Line,
                        (byte)PathPointType.Line
                    });
            // This is the same (8, 8) translation as in Graph6b, derived from a = 8.
            graphics.TranslateTransform((float)Convert.ToInt16(a), (float)Convert.ToInt16(a * Math.Sin(3.14 / 3) + 1));
            graphics.DrawPath(penSingle, arrowPolygon);
            graphics.ResetTransform();

            graphics.Dispose();
            penSingle.Dispose();
            penDouble.Dispose();
            penTriple.Dispose();
            penTripleBlueColor.Dispose();
            font.Dispose();

            return CrossSection_Image;
        }

        /// <summary>
        /// Draws a 280 by 180 concrete stress–strain chart from the model's materials. When
        /// Materials.ConcDistribution is 1, the curve is sampled through Stresses.ConcreteStress at
        /// fixed strain fractions. For any other value, a three-segment outline is drawn from
        /// Strain0 and fc, which are read from the Stresses instance after a ConcreteStress call.
        /// The label font size is derived from currentDPI.
        /// </summary>
        public Image Graph7(OneWaySlabModel _oneWaySlabModel, int currentDPI)
        {
            // x0, y0 is the chart origin in pixels, with y growing downward. mfc scales chart
            // units vertically and me scales them horizontally: 100 units become 120 pixels up and
            // 180 pixels right. So the top gridline sits at y = 40 and the 100-unit strain
            // position at x = 220.
            int x0 = 40; int y0 = 160; double mfc = 1.2; double me = 1.8;
            //Create image---------------------------------------------------------------------------------
            //-----------------------W---H
            Image CrossSection_Image = new Bitmap(280, 180, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            // Clearing with WhiteSmoke gives the chart a light grey background, unlike the white
            // icons.
            Graphics graphics = Graphics.FromImage(CrossSection_Image);
            graphics.Clear(Color.WhiteSmoke);
            Pen penSimple = new Pen(Color.Black, 1.0f);
            Pen penDouble = new Pen(Color.Black, 2.0f);
            Pen penTriple = new Pen(Color.Black, 3.0f);
            Pen penTripleBlueColor = new Pen(Color.Blue, 3.0f);
            Pen penDash = new Pen(Color.LightGray, 1.0f);
            Pen penRed = new Pen(Color.Red, 2.0f);
            // 792.0 / currentDPI equals 96 × 8.25 / currentDPI. At 96 DPI the font is 8.25 points,
            // and at 144 DPI it is 5.5.
            Font font = new Font("Microsoft Sans Serif", (float)(792.0 / currentDPI));
            // 960 / currentDPI is integer division done before conversion to float. It gives 10
            // points at 96 DPI, and at 144 DPI it gives 6 rather than 6.67. A currentDPI of zero
            // throws DivideByZeroException here.
            Font font2 = new Font("Arial", 960 / currentDPI, FontStyle.Bold);
            SolidBrush black = new SolidBrush(Color.Black);
            // Far alignment right-aligns the y-axis labels so they end at the given x, just left
            // of the axis. Center alignment centres the strain labels under their tick marks.
            StringFormat strFormatFar = new StringFormat();
            StringFormat strFormatCenter = new StringFormat();
            strFormatFar.Alignment = StringAlignment.Far;
            strFormatCenter.Alignment = StringAlignment.Center;

            //Lines---------------------------------------------------------------------------------

            graphics.DrawLine(penSimple, x0, y0 + 10, x0, y0 - Convert.ToInt16(120 * mfc));
            // The x axis runs from 5 pixels left of the origin to 120 × 1.8 = 216 pixels right,
            // ending at x = 256, where the right-pointing arrowhead is drawn later. The y axis
            // above runs from 10 pixels below the origin to 144 pixels above it.
            graphics.DrawLine(penSimple, x0 - 5, y0, x0 + Convert.ToInt16(120 * me), y0);

            // Grey gridlines at 20, 40, 60, 80 and 100 chart units map to 24, 48, 72, 96 and 120
            // pixels above the origin. They stop at the 100-unit strain position, 180 pixels
            // right, where the last line closes the grid with a vertical edge.
            graphics.DrawLine(penDash, x0, y0 - Convert.ToInt16(20 * mfc), x0 + Convert.ToInt16(100 * me), y0 - Convert.ToInt16(20 * mfc));
            graphics.DrawLine(penDash, x0, y0 - Convert.ToInt16(40 * mfc), x0 + Convert.ToInt16(100 * me), y0 - Convert.ToInt16(40 * mfc));
            graphics.DrawLine(penDash, x0, y0 - Convert.ToInt16(60 * mfc), x0 + Convert.ToInt16(100 * me), y0 - Convert.ToInt16(60 * mfc));
            graphics.DrawLine(penDash, x0, y0 - Convert.ToInt16(80 * mfc), x0 + Convert.ToInt16(100 * me), y0 - Convert.ToInt16(80 * mfc));
            graphics.DrawLine(penDash, x0, y0 - Convert.ToInt16(100 * mfc), x0 + Convert.ToInt16(100 * me), y0 - Convert.ToInt16(100 * mfc));
            graphics.DrawLine(penDash, x0 + Convert.ToInt16(100 * me), y0 - Convert.ToInt16(100 * mfc), x0 + Convert.ToInt16(100 * me), y0);

            // Short ticks reaching 3 pixels to each side of the y axis sit at the same five
            // heights as the gridlines. The last tick marks the 100-unit strain position on the x
            // axis.
            graphics.DrawLine(penSimple, x0 - 3, y0 - Convert.ToInt16(20 * mfc), x0 + 3, y0 - Convert.ToInt16(20 * mfc));            
            graphics.DrawLine(penSimple, x0 - 3, y0 - Convert.ToInt16(40 * mfc), x0 + 3, y0 - Convert.ToInt16(40 * mfc));
            graphics.DrawLine(penSimple, x0 - 3, y0 - Convert.ToInt16(60 * mfc), x0 + 3, y0 - Convert.ToInt16(60 * mfc));
            graphics.DrawLine(penSimple, x0 - 3, y0 - Convert.ToInt16(80 * mfc), x0 + 3, y0 - Convert.ToInt16(80 * mfc));
            graphics.DrawLine(penSimple, x0 - 3, y0 - Convert.ToInt16(100 * mfc), x0 + 3, y0 - Convert.ToInt16(100 * mfc));
            graphics.DrawLine(penSimple, x0 + Convert.ToInt16(100 * me), y0 - 3, x0 + Convert.ToInt16(100 * me), y0 + 3);

            // One Stresses instance serves every ConcreteStress call in this method. In the non-1
            // branch, its Strain0, fc and Alpha1 values are read again when the labels are drawn,
            // so this same instance must be kept until the text section.
            Stresses.Stresses stress = new Stresses.Stresses();
            // Distribution 1 draws a sampled curve. Every other value, not only 2, falls through
            // to the else branch, which always passes 2 to ConcreteStress.
            if (_oneWaySlabModel.Materials.ConcDistribution == 1)
            {
                // In this branch, strain is divided by 0.0038 and multiplied by 180 pixels, so
                // 0.0038 lands on the 100-unit grid edge. The dashed line and the tick mark strain
                // 1.62·Fc/Ec. For example, Fc = 4 and Ec = 3605 give about 0.00180, which maps to
                // 85 pixels right of the origin. An Ec of zero makes this value infinite, and
                // Convert throws OverflowException.
                graphics.DrawLine(penDash, x0 + Convert.ToInt32(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec / 0.0038 * 100 * me), y0 - Convert.ToInt32(100 * mfc), x0 + Convert.ToInt32(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec / 0.0038 * 100 * me), y0);
                graphics.DrawLine(penSimple, x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec / 0.0038 * 100 * me), y0 - 3, x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec / 0.0038 * 100 * me), y0 + 3);
                // The red curve is ten straight segments between strains k/10 · 1.62·Fc/Ec for k =
                // 0 to 10, with the first segment starting at the origin. Each end point's height
                // is ConcreteStress at that strain divided by 0.9·Fc and multiplied by 120 pixels,
                // so a stress of 0.9·Fc reaches the top gridline. Neighbouring segments repeat the
                // same end-point expression, so both copies must be edited together or the curve
                // splits into gaps.
                graphics.DrawLine(penRed, x0, y0, x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 1 / 10, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 1, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / (0.9 * _oneWaySlabModel.Materials.Fc) * 100 * mfc));
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 1 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 1 / 10, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 1, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / (0.9 * _oneWaySlabModel.Materials.Fc) * 100 * mfc), x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 2 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 2 / 10, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 1, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / (0.9 * _oneWaySlabModel.Materials.Fc) * 100 * mfc));
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 2 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 2 / 10, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 1, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / (0.9 * _oneWaySlabModel.Materials.Fc) * 100 * mfc), x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 3 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 3 / 10, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 1, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / (0.9 * _oneWaySlabModel.Materials.Fc) * 100 * mfc));
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 3 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 3 / 10, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 1, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / (0.9 * _oneWaySlabModel.Materials.Fc) * 100 * mfc), x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 4 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 4 / 10, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 1, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / (0.9 * _oneWaySlabModel.Materials.Fc) * 100 * mfc));
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 4 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 4 / 10, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 1, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / (0.9 * _oneWaySlabModel.Materials.Fc) * 100 * mfc), x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 5 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 5 / 10, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 1, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / (0.9 * _oneWaySlabModel.Materials.Fc) * 100 * mfc));
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 5 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 5 / 10, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 1, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / (0.9 * _oneWaySlabModel.Materials.Fc) * 100 * mfc), x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 6 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 6 / 10, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 1, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / (0.9 * _oneWaySlabModel.Materials.Fc) * 100 * mfc));
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 6 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 6 / 10, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 1, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / (0.9 * _oneWaySlabModel.Materials.Fc) * 100 * mfc), x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 7 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 7 / 10, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 1, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / (0.9 * _oneWaySlabModel.Materials.Fc) * 100 * mfc));
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 7 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 7 / 10, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 1, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / (0.9 * _oneWaySlabModel.Materials.Fc) * 100 * mfc), x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 8 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 8 / 10, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 1, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / (0.9 * _oneWaySlabModel.Materials.Fc) * 100 * mfc));
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 8 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 8 / 10, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 1, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / (0.9 * _oneWaySlabModel.Materials.Fc) * 100 * mfc), x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 9 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 9 / 10, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 1, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / (0.9 * _oneWaySlabModel.Materials.Fc) * 100 * mfc));
                // The tenth segment ends at the full strain 1.62·Fc/Ec, where the dashed vertical
                // line and its tick stand.
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 9 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec * 9 / 10, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 1, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / (0.9 * _oneWaySlabModel.Materials.Fc) * 100 * mfc), x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 1, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / (0.9 * _oneWaySlabModel.Materials.Fc) * 100 * mfc));
                // The last segment runs from 1.62·Fc/Ec straight to strain 0.0038, 180 pixels
                // right, with its height taken from ConcreteStress at 0.0038.
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 1, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / (0.9 * _oneWaySlabModel.Materials.Fc) * 100 * mfc), x0 + Convert.ToInt16(100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(0.0038, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 1, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / (0.9 * _oneWaySlabModel.Materials.Fc) * 100 * mfc));

            }
            else
            {
                // The return value is discarded. The call is made with distribution 2, and Strain0
                // and fc are read from this same instance in the following lines, so it stays
                // ahead of those reads.
                stress.ConcreteStress(0, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 2, _oneWaySlabModel.UnitsVariables.Units, "Concrete");
                // In this branch the horizontal scale divides by Materials.ConcreteStrainLimit
                // instead of 0.0038. The strain limit therefore sits at 180 pixels and Strain0 at
                // its proportional position. A zero limit gives a non-finite position, and
                // Convert.ToInt16 throws OverflowException.
                graphics.DrawLine(penSimple, x0 + Convert.ToInt16(stress.Strain0 / _oneWaySlabModel.Materials.ConcreteStrainLimit * 100 * me), y0 - 3, x0 + Convert.ToInt16(stress.Strain0 / _oneWaySlabModel.Materials.ConcreteStrainLimit * 100 * me), y0 + 3);
                // The outline has three pieces: a vertical line up from the axis at Strain0, a
                // line across to the stress at the strain limit, and a vertical line back down at
                // the limit. Heights are divided by stress.fc instead of 0.9·Fc, so a stress equal
                // to stress.fc reaches the 120-pixel top gridline.
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(stress.Strain0 / _oneWaySlabModel.Materials.ConcreteStrainLimit * 100 * me), y0, x0 + Convert.ToInt16(stress.Strain0 / _oneWaySlabModel.Materials.ConcreteStrainLimit * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(stress.Strain0,_oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 2, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / stress.fc * 100 * mfc));
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(stress.Strain0 / _oneWaySlabModel.Materials.ConcreteStrainLimit * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(stress.Strain0, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 2, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / stress.fc * 100 * mfc), x0 + Convert.ToInt16(_oneWaySlabModel.Materials.ConcreteStrainLimit / _oneWaySlabModel.Materials.ConcreteStrainLimit * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(_oneWaySlabModel.Materials.ConcreteStrainLimit, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 2, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / stress.fc * 100 * mfc));
                // ConcreteStrainLimit divided by itself is 1, so both ends of this drop sit at the
                // 100-unit, 180-pixel position.
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(_oneWaySlabModel.Materials.ConcreteStrainLimit / _oneWaySlabModel.Materials.ConcreteStrainLimit * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(_oneWaySlabModel.Materials.ConcreteStrainLimit, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.OutputVariables.Ec, _oneWaySlabModel.Materials.ConcreteStrainLimit, 2, _oneWaySlabModel.UnitsVariables.Units, "Concrete") / stress.fc * 100 * mfc), x0 + Convert.ToInt16(_oneWaySlabModel.Materials.ConcreteStrainLimit / _oneWaySlabModel.Materials.ConcreteStrainLimit * 100 * me), y0);
            }

            // This is a filled arrowhead with its tip at (0, 0) and an 8-pixel-wide base 10 pixels
            // below. To place it, the code translates it to an axis end, and for the x axis also
            // rotates it.
            GraphicsPath arrowPolygon2 = new GraphicsPath(
                        new[]
                        {
                            new Point(0, 0),
                            new Point(-4, 10),
                            new Point(4, 10),
                            new Point(0, 0)
                        },
                        new byte[]
                        {
                            (byte)PathPointType.Start,
                            (byte)PathPointType.Line,
                            (byte)PathPointType.Line,
                            (byte)PathPointType.Line,
                        });
            // The tip goes to the top of the y axis, 144 pixels above the origin at y = 16.
            // ResetTransform clears the offset before the next arrow so the two translations do
            // not add up.
            graphics.TranslateTransform(x0, y0 - Convert.ToInt16(120 * mfc));
            graphics.FillPath(black, arrowPolygon2);
            graphics.ResetTransform();
            graphics.TranslateTransform(x0 + Convert.ToInt16(120 * me), y0);
            // In the y-down drawing space, a 90 degree rotation turns clockwise, so the upward tip
            // points right. Its base moves to the left of x = 256, the end of the x axis.
            graphics.RotateTransform(90);
            graphics.FillPath(black, arrowPolygon2);
            graphics.ResetTransform();

            //Texts---------------------------------------------------------------------------------
            
            graphics.DrawString(($@"Stress ({_oneWaySlabModel.UnitsVariables.Ksi})"), font, Brushes.Black, x0 - 15, y0 - Convert.ToInt16((120 + 12) * mfc));
            // "Strain" is placed at (120 − 12) × 1.8 = 194.4, rounded to 194 pixels right, and 18
            // pixels above the x axis, near the arrow end. The stress title before it takes its
            // units text from UnitsVariables.Ksi.
            graphics.DrawString("Strain", font, Brushes.Black, x0 + Convert.ToInt16((120 - 12) * me), y0 - 18);
            if (_oneWaySlabModel.Materials.ConcDistribution == 1)
            {
                // Prints 1.62·Fc/Ec to four decimals, centred under its tick. The "1.6 f'c/Ec="
                // caption further down is right-aligned to end 15 pixels left of that x, so the
                // two read as one label. For Fc = 4 and Ec = 3605 the value shows as 0.0018.
                graphics.DrawString(($@"{(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec):F4}"), font, Brushes.Black, x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec / 0.0038 * 100 * me), y0 + 5, strFormatCenter);
                graphics.DrawString("0.0038", font, Brushes.Black, x0 + Convert.ToInt16(100 * me), y0 + 5, strFormatCenter);
                // The y labels are 0.2, 0.4, 0.6, 0.8 and 1.0 of the 0.9·Fc top value, with 0.6 ×
                // 0.9 written as 0.54·Fc. For Fc = 4 they read 0.7, 1.4, 2.2, 2.9 and 3.6. Each
                // label is right-aligned 5 pixels left of the axis and raised 5 pixels to sit
                // beside its tick.
                graphics.DrawString(($@"{(0.2 * 0.9 * _oneWaySlabModel.Materials.Fc):F1}"), font, Brushes.Black, x0 - 5, y0 - Convert.ToInt16(20 * mfc)-5, strFormatFar);
                graphics.DrawString(($@"{(0.4 * 0.9 * _oneWaySlabModel.Materials.Fc):F1}"), font, Brushes.Black, x0 - 5, y0 - Convert.ToInt16(40 * mfc)-5, strFormatFar);
                graphics.DrawString(($@"{(0.54 * _oneWaySlabModel.Materials.Fc):F1}"), font, Brushes.Black, x0 - 5, y0 - Convert.ToInt16(60 * mfc)-5, strFormatFar);
                graphics.DrawString(($@"{(0.8 * 0.9 * _oneWaySlabModel.Materials.Fc):F1}"), font, Brushes.Black, x0 - 5, y0 - Convert.ToInt16(80 * mfc)-5, strFormatFar);
                graphics.DrawString(($@"{(0.90 * _oneWaySlabModel.Materials.Fc):F1}"), font, Brushes.Black, x0 - 5, y0 - Convert.ToInt16(100 * mfc)-5, strFormatFar);
                graphics.DrawString(($@"0.90 f'c"), font, Brushes.Black, x0 + 15, y0 - Convert.ToInt16(100 * mfc) - 14);
                // This caption sits just past the 0.0038 gridline, at (100 + 3) × 1.8, about 185
                // pixels right, and (100 − 9) × 1.2, about 109 pixels up.
                graphics.DrawString(($@"0.77 f'c"), font, Brushes.Black, x0 + Convert.ToInt16((100 + 3) * me), y0 - Convert.ToInt16((100 - 9) * mfc));
                graphics.DrawString(($@"1.6 f'c/Ec="), font, Brushes.Black, x0 + Convert.ToInt16(1.62 * _oneWaySlabModel.Materials.Fc / _oneWaySlabModel.OutputVariables.Ec / 0.0038 * 100 * me) - 15, y0 + 5, strFormatFar);
            }
            else
            {
                // These labels read Strain0, fc and Alpha1 from the same Stresses instance used by
                // the else-branch drawing calls. The x labels show Strain0 and the strain limit to
                // four decimals. The y labels run from 0.2 to 1.0 of stress.fc in the same
                // 24-pixel steps as the gridlines.
                graphics.DrawString(($@"{stress.Strain0:F4}"), font, Brushes.Black, x0 + Convert.ToInt16(stress.Strain0 / _oneWaySlabModel.Materials.ConcreteStrainLimit * 100 * me), y0 + 5, strFormatCenter);
                graphics.DrawString(($@"{_oneWaySlabModel.Materials.ConcreteStrainLimit:F4}"), font, Brushes.Black, x0 + Convert.ToInt16(100 * me), y0 + 5, strFormatCenter);
                graphics.DrawString(($@"{(0.2 * stress.fc):F1}"), font, Brushes.Black, x0 - 5, y0 - Convert.ToInt16(20 * mfc)-5, strFormatFar);
                graphics.DrawString(($@"{(0.4 * stress.fc):F1}"), font, Brushes.Black, x0 - 5, y0 - Convert.ToInt16(40 * mfc)-5, strFormatFar);
                graphics.DrawString(($@"{(0.6 * stress.fc):F1}"), font, Brushes.Black, x0 - 5, y0 - Convert.ToInt16(60 * mfc)-5, strFormatFar);
                graphics.DrawString(($@"{(0.8 * stress.fc):F1}"), font, Brushes.Black, x0 - 5, y0 - Convert.ToInt16(80 * mfc)-5, strFormatFar);
                graphics.DrawString(($@"{stress.fc:F1}"), font, Brushes.Black, x0 - 5, y0 - Convert.ToInt16(100 * mfc)-5, strFormatFar);
                // Alpha1 is printed to two decimals as a multiple of f'c, just above the top
                // gridline.
                graphics.DrawString(($@"{stress.Alpha1:F2} f'c"), font, Brushes.Black, x0 + 15, y0 - Convert.ToInt16(100 * mfc) - 14);
            }


            // The Graphics is released before the return. The bitmap stays valid and passes to the
            // caller.
            graphics.Dispose();
            penSimple.Dispose();
            penDouble.Dispose();
            penTriple.Dispose();
            penTripleBlueColor.Dispose();
            font.Dispose();
            black.Dispose();
            return CrossSection_Image;
        }

        /// <summary>
        /// Draws a 340 by 180 steel stress–strain chart from Materials.Fy and OutputVariables.Es.
        /// SteelDistribution 1 gives a two-segment curve that rises to Fy and stays flat to strain
        /// 0.10. Any other value gives a four-segment curve: it rises to Fy, stays flat to 0.01,
        /// climbs to 1.25·Fy at 0.07 and stays flat to 0.10. The vertical scale differs between the
        /// two branches, so the gridlines, ticks and labels are all drawn inside each branch.
        /// </summary>
        public Image Graph8(OneWaySlabModel _oneWaySlabModel, int currentDPI)
        {
            int xOrigin = 40;
            int yOrigin = 160;
            double yFactor = 1.2;
            // xFactor turns 100 units into 250 pixels, and yFactor turns them into 120 pixels.
            // Strain is divided by 0.10 and multiplied by 250, so strain 0.10 lands 250 pixels
            // right. The x axis ends at 115 × 2.5 = 287.5, which Convert.ToInt16 rounds to the
            // even value 288, putting its end at x = 328 inside the 340-pixel width.
            double xFactor = 2.5;
            Image image = new Bitmap(340, 180, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(image);
            g.Clear(Color.WhiteSmoke);

            Pen penLight = new Pen(Color.Black, 1);
            Pen penMedium = new Pen(Color.Black, 2);
            Pen penThick = new Pen(Color.Black, 3);
            Pen bluePen = new Pen(Color.Blue, 3);
            Pen penLightGray = new Pen(Color.LightGray, 1);
            Pen penRed = new Pen(Color.Red, 2);
            // This follows the same DPI rule as Graph7: 96 × 8.25 / currentDPI points, which is
            // 8.25 at 96 DPI. The bold font's 960 / currentDPI is integer division and throws on a
            // zero currentDPI.
            Font myFontHighRes = new Font("Microsoft Sans Serif", (float)(96 * 8.25 / currentDPI));
            Font myFontHighResBold = new Font("Arial", 960 / currentDPI, FontStyle.Bold);
            SolidBrush filledBrush = new SolidBrush(Color.Black);
            StringFormat stringFormatFar = new StringFormat();
            stringFormatFar.Alignment = StringAlignment.Far;
            StringFormat stringFormatCenter = new StringFormat();
            stringFormatCenter.Alignment = StringAlignment.Center;

            //y axis
            g.DrawLine(penLight, xOrigin, yOrigin + 10, xOrigin, yOrigin - Convert.ToInt16(120 * yFactor));
            //x axis
            g.DrawLine(penLight, xOrigin - 5, yOrigin, xOrigin + Convert.ToInt16(115 * xFactor), yOrigin);

            // Value 1 selects the two-segment curve. Any other value selects the four-segment
            // curve in the else branch.
            if (_oneWaySlabModel.Materials.SteelDistribution == 1)
            {
                //horizontal dotted lines
                g.DrawLine(penLightGray, xOrigin, yOrigin - Convert.ToInt16(20 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(20 * yFactor)); //horizontal line at x points
                // Gridlines at 20 to 100 units sit 24 to 120 pixels above the origin and end 250
                // pixels right, at strain 0.10. In this branch the top line stands for Fy.
                g.DrawLine(penLightGray, xOrigin, yOrigin - Convert.ToInt16(40 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(40 * yFactor));
                g.DrawLine(penLightGray, xOrigin, yOrigin - Convert.ToInt16(60 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(60 * yFactor));
                g.DrawLine(penLightGray, xOrigin, yOrigin - Convert.ToInt16(80 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(80 * yFactor));
                g.DrawLine(penLightGray, xOrigin, yOrigin - Convert.ToInt16(100 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor));

                //fy vertical dotted line
                g.DrawLine(penLightGray, xOrigin + Convert.ToInt16(_oneWaySlabModel.Materials.Fy / _oneWaySlabModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor), xOrigin + Convert.ToInt16(_oneWaySlabModel.Materials.Fy / _oneWaySlabModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin);
                // This vertical gridline at strain 0.10 closes the grid; the one before it marks
                // the yield strain Fy/Es. For Fy = 60 and Es = 29000, Fy/Es is about 0.00207,
                // which maps to 5 pixels right of the origin, so the rising part is nearly
                // vertical. An Es of zero makes the position infinite, and Convert.ToInt16 throws
                // OverflowException.
                g.DrawLine(penLightGray, xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin);//end point

                //degrees
                g.DrawLine(penLight, xOrigin - 3, yOrigin - Convert.ToInt16(20 * yFactor), xOrigin + 3, yOrigin - Convert.ToInt16(20 * yFactor));
                // The tick marks match the five gridline heights, 24 pixels apart.
                g.DrawLine(penLight, xOrigin - 3, yOrigin - Convert.ToInt16(40 * yFactor), xOrigin + 3, yOrigin - Convert.ToInt16(40 * yFactor));
                g.DrawLine(penLight, xOrigin - 3, yOrigin - Convert.ToInt16(60 * yFactor), xOrigin + 3, yOrigin - Convert.ToInt16(60 * yFactor));
                g.DrawLine(penLight, xOrigin - 3, yOrigin - Convert.ToInt16(80 * yFactor), xOrigin + 3, yOrigin - Convert.ToInt16(80 * yFactor));
                g.DrawLine(penLight, xOrigin - 3, yOrigin - Convert.ToInt16(100 * yFactor), xOrigin + 3, yOrigin - Convert.ToInt16(100 * yFactor));

                //fy vertical degree
                g.DrawLine(penLight, xOrigin + Convert.ToInt16(_oneWaySlabModel.Materials.Fy / _oneWaySlabModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin - 3, xOrigin + Convert.ToInt16(_oneWaySlabModel.Materials.Fy / _oneWaySlabModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin + 3);
                // This tick at strain 0.10 on the x axis matches the "0.10" label drawn below it.
                g.DrawLine(penLight, xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - 3, xOrigin + Convert.ToInt16(100 * xFactor), yOrigin + 3);

                new Stresses.Stresses();

                //main part
                g.DrawLine(penRed, xOrigin, yOrigin, xOrigin + Convert.ToInt16(_oneWaySlabModel.Materials.Fy / _oneWaySlabModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor));
                // The first segment rises from the origin to the 120-pixel Fy level at strain
                // Fy/Es. This flat segment then holds that level out to strain 0.10.
                g.DrawLine(penRed, xOrigin + Convert.ToInt16(_oneWaySlabModel.Materials.Fy / _oneWaySlabModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor));

                //text
                g.DrawString("Stress (" + (_oneWaySlabModel.UnitsVariables.Ksi) + ")", myFontHighRes, Brushes.Black, xOrigin - 15, yOrigin - Convert.ToInt16(132 * yFactor));
                // "Strain" is right-aligned to end 116 × 2.5 = 290 pixels right of the origin,
                // above the x axis near its arrow.
                g.DrawString("Strain", myFontHighRes, Brushes.Black, xOrigin + Convert.ToInt16(116 * xFactor), yOrigin - 18, stringFormatFar);
                // Fy/Es is printed to three decimals, left-aligned from xOrigin plus
                // Convert.ToInt16(2.5). Banker's rounding makes that offset 2 pixels, not 3. For
                // Fy = 60 and Es = 29000 the label reads fy/Es=0.002.
                g.DrawString("fy/Es=" + ((_oneWaySlabModel.Materials.Fy / _oneWaySlabModel.OutputVariables.Es).ToString("F3")), myFontHighRes, Brushes.Black, xOrigin + Convert.ToInt16(1 * xFactor), yOrigin + 5);
                g.DrawString("0.10", myFontHighRes, Brushes.Black, xOrigin + Convert.ToInt16(100 * xFactor), yOrigin + 5, stringFormatCenter);
                // In this branch the y labels are 0.2 to 1.0 of Fy with no decimals, so Fy = 60
                // gives 12, 24, 36, 48 and 60.
                g.DrawString((0.20 * _oneWaySlabModel.Materials.Fy).ToString("F0"), myFontHighRes, Brushes.Black, xOrigin - 5, yOrigin - Convert.ToInt16(20 * yFactor) - 5, stringFormatFar);
                g.DrawString((0.40 * _oneWaySlabModel.Materials.Fy).ToString("F0"), myFontHighRes, Brushes.Black, xOrigin - 5, yOrigin - Convert.ToInt16(40 * yFactor) - 5, stringFormatFar);
                g.DrawString((0.60 * _oneWaySlabModel.Materials.Fy).ToString("F0"), myFontHighRes, Brushes.Black, xOrigin - 5, yOrigin - Convert.ToInt16(60 * yFactor) - 5, stringFormatFar);
                g.DrawString((0.80 * _oneWaySlabModel.Materials.Fy).ToString("F0"), myFontHighRes, Brushes.Black, xOrigin - 5, yOrigin - Convert.ToInt16(80 * yFactor) - 5, stringFormatFar);
                g.DrawString(_oneWaySlabModel.Materials.Fy.ToString("F0"), myFontHighRes, Brushes.Black, xOrigin - 5, yOrigin - Convert.ToInt16(100 * yFactor) - 5, stringFormatFar);
                g.DrawString("fy", myFontHighRes, Brushes.Black, xOrigin + 15, yOrigin - Convert.ToInt16(100 * yFactor) - 14);
            }
            else
            {
                //horizontal dotted lines
                g.DrawLine(penLightGray, xOrigin, yOrigin - Convert.ToInt16(20 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(20 * yFactor)); //horizontal line at x points
                // These are the same grid heights as in the first branch. Here the 120-pixel top
                // stands for 1.25·Fy, so each 24-pixel step is 0.25·Fy.
                g.DrawLine(penLightGray, xOrigin, yOrigin - Convert.ToInt16(40 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(40 * yFactor));
                g.DrawLine(penLightGray, xOrigin, yOrigin - Convert.ToInt16(60 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(60 * yFactor));
                g.DrawLine(penLightGray, xOrigin, yOrigin - Convert.ToInt16(80 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(80 * yFactor));
                g.DrawLine(penLightGray, xOrigin, yOrigin - Convert.ToInt16(100 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor));

                //fy vertical dotted line
                g.DrawLine(penLightGray, xOrigin + Convert.ToInt16(_oneWaySlabModel.Materials.Fy / _oneWaySlabModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor), xOrigin + Convert.ToInt16(_oneWaySlabModel.Materials.Fy / _oneWaySlabModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin);//end point
                // Extra vertical gridlines mark strains 0.01 and 0.07, at 25 and 175 pixels, where
                // the rising part of the curve begins and ends.
                g.DrawLine(penLightGray, xOrigin + Convert.ToInt16(10 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor), xOrigin + Convert.ToInt16(10 * xFactor), yOrigin);
                g.DrawLine(penLightGray, xOrigin + Convert.ToInt16(70 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor), xOrigin + Convert.ToInt16(70 * xFactor), yOrigin);
                g.DrawLine(penLightGray, xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin);

                //degrees
                g.DrawLine(penLight, xOrigin - 3, yOrigin - Convert.ToInt16(20 * yFactor), xOrigin + 3, yOrigin - Convert.ToInt16(20 * yFactor));
                g.DrawLine(penLight, xOrigin - 3, yOrigin - Convert.ToInt16(40 * yFactor), xOrigin + 3, yOrigin - Convert.ToInt16(40 * yFactor));
                g.DrawLine(penLight, xOrigin - 3, yOrigin - Convert.ToInt16(60 * yFactor), xOrigin + 3, yOrigin - Convert.ToInt16(60 * yFactor));
                g.DrawLine(penLight, xOrigin - 3, yOrigin - Convert.ToInt16(80 * yFactor), xOrigin + 3, yOrigin - Convert.ToInt16(80 * yFactor));
                g.DrawLine(penLight, xOrigin - 3, yOrigin - Convert.ToInt16(100 * yFactor), xOrigin + 3, yOrigin - Convert.ToInt16(100 * yFactor));

                //fy vertical degree
                g.DrawLine(penLight, xOrigin + Convert.ToInt16(_oneWaySlabModel.Materials.Fy / _oneWaySlabModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin - 3, xOrigin + Convert.ToInt16(_oneWaySlabModel.Materials.Fy / _oneWaySlabModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin + 3);
                // The ticks at 25, 175 and 250 pixels line up with the 0.01, 0.07 and 0.10 labels.
                g.DrawLine(penLight, xOrigin + Convert.ToInt16(10 * xFactor), yOrigin - 3, xOrigin + Convert.ToInt16(10 * xFactor), yOrigin + 3);
                g.DrawLine(penLight, xOrigin + Convert.ToInt16(70 * xFactor), yOrigin - 3, xOrigin + Convert.ToInt16(70 * xFactor), yOrigin + 3);
                g.DrawLine(penLight, xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - 3, xOrigin + Convert.ToInt16(100 * xFactor), yOrigin + 3);

                new Stresses.Stresses();

                //main part
                g.DrawLine(penRed, xOrigin, yOrigin, xOrigin + Convert.ToInt16(_oneWaySlabModel.Materials.Fy / _oneWaySlabModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin - Convert.ToInt16(_oneWaySlabModel.Materials.Fy / (1.25 * _oneWaySlabModel.Materials.Fy) * 100 * yFactor));
                // Fy / (1.25·Fy) is 0.8 for any non-zero Fy, so the Fy level sits at 80 units, 96
                // pixels up. A zero Fy gives NaN, and Convert.ToInt16 throws OverflowException.
                // This flat segment runs from Fy/Es to strain 0.01.
                g.DrawLine(penRed, xOrigin + Convert.ToInt16(_oneWaySlabModel.Materials.Fy / _oneWaySlabModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin - Convert.ToInt16(_oneWaySlabModel.Materials.Fy / (1.25 * _oneWaySlabModel.Materials.Fy) * 100 * yFactor), xOrigin + Convert.ToInt16(10 * xFactor), yOrigin - Convert.ToInt16(_oneWaySlabModel.Materials.Fy / (1.25 * _oneWaySlabModel.Materials.Fy) * 100 * yFactor));
                // The rising segment goes from Fy at strain 0.01 (25 pixels) to 1.25·Fy at strain
                // 0.07 (175 pixels). The last segment then stays at the 120-pixel top out to 0.10.
                g.DrawLine(penRed, xOrigin + Convert.ToInt16(10 * xFactor), yOrigin - Convert.ToInt16(_oneWaySlabModel.Materials.Fy / (1.25 * _oneWaySlabModel.Materials.Fy) * 100 * yFactor), xOrigin + Convert.ToInt16(70 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor));
                g.DrawLine(penRed, xOrigin + Convert.ToInt16(70 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor));

                //text
                g.DrawString("Stress (" + (_oneWaySlabModel.UnitsVariables.Ksi) + ")", myFontHighRes, Brushes.Black, xOrigin - 15, yOrigin - Convert.ToInt16(132 * yFactor));
                g.DrawString("Strain", myFontHighRes, Brushes.Black, xOrigin + Convert.ToInt16(116 * xFactor), yOrigin - 18, stringFormatFar);
                // "0.01" is drawn left-aligned from its tick, while "0.07" and "0.10" are centred
                // on theirs.
                g.DrawString("0.01", myFontHighRes, Brushes.Black, xOrigin + Convert.ToInt16(10 * xFactor), yOrigin + 5);
                g.DrawString("0.07", myFontHighRes, Brushes.Black, xOrigin + Convert.ToInt16(70 * xFactor), yOrigin + 5, stringFormatCenter);
                g.DrawString("0.10", myFontHighRes, Brushes.Black, xOrigin + Convert.ToInt16(100 * xFactor), yOrigin + 5, stringFormatCenter);
                //y-axis intervals
                g.DrawString((0.25 * _oneWaySlabModel.Materials.Fy).ToString("F0"), myFontHighRes, Brushes.Black, xOrigin - 5, yOrigin - Convert.ToInt16(20 * yFactor) - 5, stringFormatFar);
                // These labels are 0.25 to 1.25·Fy at the five gridline heights, so Fy = 60 gives
                // 15, 30, 45, 60 and 75. The "fy" caption sits beside the 80-unit line, where the
                // flat Fy segment lies.
                g.DrawString((0.50 * _oneWaySlabModel.Materials.Fy).ToString("F0"), myFontHighRes, Brushes.Black, xOrigin - 5, yOrigin - Convert.ToInt16(40 * yFactor) - 5, stringFormatFar);
                g.DrawString((0.75 * _oneWaySlabModel.Materials.Fy).ToString("F0"), myFontHighRes, Brushes.Black, xOrigin - 5, yOrigin - Convert.ToInt16(60 * yFactor) - 5, stringFormatFar);
                g.DrawString((1.00 * _oneWaySlabModel.Materials.Fy).ToString("F0"), myFontHighRes, Brushes.Black, xOrigin - 5, yOrigin - Convert.ToInt16(80 * yFactor) - 5, stringFormatFar);
                g.DrawString((1.25 * _oneWaySlabModel.Materials.Fy).ToString("F0"), myFontHighRes, Brushes.Black, xOrigin - 5, yOrigin - Convert.ToInt16(100 * yFactor) - 5, stringFormatFar);
                g.DrawString("fy", myFontHighRes, Brushes.Black, xOrigin + 15, yOrigin - Convert.ToInt16(80 * yFactor) - 14);
                g.DrawString("1.25 fy", myFontHighRes, Brushes.Black, xOrigin + 15, yOrigin - Convert.ToInt16(100 * yFactor) - 14);
            }

            //arrow points
            System.Drawing.Point[] pts0 =
                {
                                    new System.Drawing.Point(0, 0),
                                    new System.Drawing.Point(-4, 10),
                                    new System.Drawing.Point(4, 10),
                                    new System.Drawing.Point(0, 0),
                            };
            // This is the same arrowhead as in Graph7, with its tip at the origin and an 8-pixel
            // base 10 pixels below. The bytes 0 and 1 are PathPointType.Start and
            // PathPointType.Line, one per point.
            GraphicsPath arrowPath = new GraphicsPath(pts0,
                                new byte[] { 0, 1, 1, 1 });

            //arrow y
            g.TranslateTransform(xOrigin, yOrigin - Convert.ToInt16(120 * yFactor));
            // The y-axis arrow tip sits 144 pixels above the origin, at y = 16.
            g.FillPath(filledBrush, arrowPath);
            g.ResetTransform();

            //arrow x
            g.TranslateTransform(xOrigin + Convert.ToInt16(115 * xFactor), yOrigin);
            // The arrow is translated to the x-axis end, 288 pixels right, then rotated 90 degrees
            // clockwise so its tip points right.
            g.RotateTransform(90);
            g.FillPath(filledBrush, arrowPath);
            g.ResetTransform();

            // The Graphics is released before the return, and the bitmap passes to the caller.
            g.Dispose();
            penLight.Dispose();
            penMedium.Dispose();
            penThick.Dispose();
            bluePen.Dispose();
            myFontHighRes.Dispose();
            filledBrush.Dispose();

            return image;
        }
    }
}
