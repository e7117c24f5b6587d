/*
 * Renders three small diagrams as in-memory bitmaps and returns them to the caller, who owns and
 * must dispose each returned image. Two methods draw the same 17 by 17 pixel hexagon outline, one
 * in black with high-quality smoothing and one in dark red without it. The third plots a concrete
 * stress–strain curve from a BeamModel's material values and the units label. It gets curve points
 * from a Stresses object, picking one of two curve shapes from the model's ConcDistribution value.
 * Each method makes its own Graphics, pens and fonts and disposes them before returning, so the
 * methods share no state and may be called in any order.
 */
using BeamManager.Models;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BeamManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Returns a new 17 by 17 bitmap with a black one-pixel hexagon outline on white; the
        /// caller must dispose the returned image.
        /// </summary>
        public Image Graph6b()
        {
            Image image = new Bitmap(17 , 17, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graphics = Graphics.FromImage(image);
            graphics.Clear(Color.White);
            Pen penSingle = new Pen(Color.Black, 1.0f);
            Pen penDouble = new Pen(Color.Black, 2.0f);
            Pen penTriple = new Pen(Color.Black, 3.0f);
            Pen penTripleBlueColor = new Pen(Color.Blue, 3.0f);
            Font font = new Font("Microsoft Sans Serif", 8.0f);
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.CompositingQuality = CompositingQuality.HighQuality;

            // Circumradius in pixels; with a = 8 the hexagon is 16 pixels wide, which just fits
            // the 17 pixel bitmap.
            double a = 8;

            // Vertices run clockwise around the origin from the left corner, at 60 degree steps
            // approximated with 3.14/3. Convert.ToInt16 rounds to the nearest integer: 8·cos ≈
            // 4.003 becomes 4 and 8·sin ≈ 6.93 becomes 7, giving (-8,0), (-4,-7), (4,-7), (8,0),
            // (4,7), (-4,7) and back to (-8,0), which closes the outline.
            GraphicsPath hexagon = new GraphicsPath(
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
            // Moves the origin to (8, 8), since 6.93 + 1 = 7.93 rounds to 8, so the hexagon covers
            // x 0..16 and y 1..15 and stays inside the bitmap. It is reset before any later
            // drawing.
            graphics.TranslateTransform((float)Convert.ToInt16(a), (float)Convert.ToInt16(a*Math.Sin(3.14/3) + 1));
            graphics.DrawPath(penSingle, hexagon);
            graphics.ResetTransform();

            // Drawing objects are released here, but the image is returned undisposed because the
            // caller uses it.
            graphics.Dispose();
            penSingle.Dispose();
            penDouble.Dispose();
            penTriple.Dispose();
            penTripleBlueColor.Dispose();
            font.Dispose();

            return image;
        }
        /// <summary>
        /// Same hexagon as Graph6b but drawn with a dark red pen, and the smoothing and compositing
        /// modes keep their defaults, so the edges are not antialiased the way Graph6b's are.
        /// </summary>
        public Image Graph6c()
        {
            Image image = new Bitmap(17, 17, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graphics = Graphics.FromImage(image);
            graphics.Clear(Color.White);
            Pen penSingle = new Pen(Color.DarkRed, 1.0f);
            Pen penDouble = new Pen(Color.Black, 2.0f);
            Pen penTriple = new Pen(Color.Black, 3.0f);
            Pen penTripleBlueColor = new Pen(Color.Blue, 3.0f);
            Font font = new Font("Microsoft Sans Serif", 8.0f);
            // Same radius and vertex rounding as Graph6b, so both icons have identical geometry
            // and differ only in colour and smoothing.
            double a = 8;

            GraphicsPath hexagon = new GraphicsPath(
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
            // Same (8, 8) offset as Graph6b, which centres the hexagon in the 17 pixel square.
            graphics.TranslateTransform((float)Convert.ToInt16(a), (float)Convert.ToInt16(a * Math.Sin(3.14 / 3) + 1));
            graphics.DrawPath(penSingle, hexagon);
            graphics.ResetTransform();

            graphics.Dispose();
            penSingle.Dispose();
            penDouble.Dispose();
            penTriple.Dispose();
            penTripleBlueColor.Dispose();
            font.Dispose();

            return image;
        }
        /// <summary>
        /// Draws a 280 by 180 stress–strain chart for the model's concrete. Strain runs along x and
        /// is normalised so the chart's last strain maps to 100 units. Stress runs up y as a share
        /// of a reference stress, so the top grid line is 100 units. The caller owns the returned
        /// bitmap.
        /// </summary>
        public Image Graph7(BeamModel _beamModel, int currentDPI)
        {
            // (x0, y0) is the chart origin in pixels, with y growing downward, so stresses are
            // subtracted from y0. mfc scales one vertical unit to 1.2 px and me scales one
            // horizontal unit to 1.8 px: 100 units are 120 px up and 180 px across.
            int x0 = 40; int y0 = 160; double mfc = 1.2; double me = 1.8;
            //Create image---------------------------------------------------------------------------------
            //-----------------------W---H
            Image image = new Bitmap(280, 180, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graphics = Graphics.FromImage(image);
            // WhiteSmoke fills the whole bitmap before any drawing, so it shows wherever nothing
            // is drawn.
            graphics.Clear(Color.WhiteSmoke);
            Pen penSimple = new Pen(Color.Black, 1.0f);
            Pen penDouble = new Pen(Color.Black, 2.0f);
            Pen penTriple = new Pen(Color.Black, 3.0f);
            Pen penTripleBlueColor = new Pen(Color.Blue, 3.0f);
            Pen penLightGray = new Pen(Color.LightGray, 1.0f);
            Pen penRed = new Pen(Color.Red, 2.0f);
            // Size is 792/currentDPI points: 8.25 at 96 DPI and 6.6 at 120. Since points × DPI /
            // 72 gives pixels, the text stays 11 pixels high whenever the drawing resolution
            // matches currentDPI.
            Font font = new Font("Microsoft Sans Serif", (float)(792.0 / currentDPI));
            // 960 / currentDPI is integer division, so the size is truncated before it becomes a
            // float: 10 at 96 DPI, but 9 at 100 DPI rather than 9.6.
            Font font2 = new Font("Arial", 960 / currentDPI, FontStyle.Bold);
            SolidBrush black = new SolidBrush(Color.Black);
            // Far alignment right-aligns the stress labels against the left of the axis, and
            // Center alignment centres the strain labels under their ticks.
            StringFormat strFormatFar = new StringFormat();
            StringFormat strFormatCenter = new StringFormat();
            strFormatFar.Alignment = StringAlignment.Far;
            strFormatCenter.Alignment = StringAlignment.Center;

            //Lines---------------------------------------------------------------------------------

            graphics.DrawLine(penSimple, x0, y0 + 10, x0, y0 - Convert.ToInt16(120 * mfc));
            // The vertical axis drawn above spans y 170 to 16 (144 px, or 120 units). This
            // horizontal axis spans x 35 to 256 (216 px, or 120 units), so each axis runs 20 units
            // past the 100 unit plotting area to leave room for the arrowheads and captions.
            graphics.DrawLine(penSimple, x0 - 5, y0, x0 + Convert.ToInt16(120 * me), y0);

            // Light grey grid lines at 20, 40, 60, 80 and 100 units up land at 24, 48, 72, 96 and
            // 120 px above y0. They stop at x0 + 180, the 100 unit strain mark.
            graphics.DrawLine(penLightGray, x0, y0 - Convert.ToInt16(20 * mfc), x0 + Convert.ToInt16(100 * me), y0 - Convert.ToInt16(20 * mfc));
            graphics.DrawLine(penLightGray, x0, y0 - Convert.ToInt16(40 * mfc), x0 + Convert.ToInt16(100 * me), y0 - Convert.ToInt16(40 * mfc));
            graphics.DrawLine(penLightGray, x0, y0 - Convert.ToInt16(60 * mfc), x0 + Convert.ToInt16(100 * me), y0 - Convert.ToInt16(60 * mfc));
            graphics.DrawLine(penLightGray, x0, y0 - Convert.ToInt16(80 * mfc), x0 + Convert.ToInt16(100 * me), y0 - Convert.ToInt16(80 * mfc));
            graphics.DrawLine(penLightGray, x0, y0 - Convert.ToInt16(100 * mfc), x0 + Convert.ToInt16(100 * me), y0 - Convert.ToInt16(100 * mfc));
            // Closes the grid on the right at x = 220, the x position of the largest strain
            // plotted in both branches.
            graphics.DrawLine(penLightGray, x0 + Convert.ToInt16(100 * me), y0 - Convert.ToInt16(100 * mfc), x0 + Convert.ToInt16(100 * me), y0);

            // Six-pixel ticks straddle the vertical axis at each grid height; the stress labels
            // drawn later are placed against these same heights.
            graphics.DrawLine(penSimple, x0 - 3, y0 - Convert.ToInt16(20 * mfc), x0 + 3, y0 - Convert.ToInt16(20 * mfc));            
            graphics.DrawLine(penSimple, x0 - 3, y0 - Convert.ToInt16(40 * mfc), x0 + 3, y0 - Convert.ToInt16(40 * mfc));
            graphics.DrawLine(penSimple, x0 - 3, y0 - Convert.ToInt16(60 * mfc), x0 + 3, y0 - Convert.ToInt16(60 * mfc));
            graphics.DrawLine(penSimple, x0 - 3, y0 - Convert.ToInt16(80 * mfc), x0 + 3, y0 - Convert.ToInt16(80 * mfc));
            graphics.DrawLine(penSimple, x0 - 3, y0 - Convert.ToInt16(100 * mfc), x0 + 3, y0 - Convert.ToInt16(100 * mfc));
            // Tick on the strain axis at 100 units, under the strain-limit label.
            graphics.DrawLine(penSimple, x0 + Convert.ToInt16(100 * me), y0 - 3, x0 + Convert.ToInt16(100 * me), y0 + 3);

            // One Stresses instance serves every ConcreteStress call below. The else branch also
            // reads Strain0, fc and Alpha1 from it, so the same instance must be kept across those
            // calls.
            Stresses.Stresses stress = new Stresses.Stresses();
            // A value of 1 picks the first curve; every other value falls to the else branch,
            // which always passes mode 2 to ConcreteStress.
            if (_beamModel.Materials.ConcDistribution == 1)
            {
                // Grey vertical grid line at the peak strain eps0 = 1.62·Fc/Ec, scaled so strain
                // 0.0038 maps to 100 units. For example, Fc = 4 and Ec = 3605 give eps0 ≈
                // 0.0017975, which is 47.3 units, or 85 px right of x0 (x = 125). An Ec or Fc of
                // zero makes the value infinite or NaN, and the conversion then throws
                // OverflowException.
                graphics.DrawLine(penLightGray, x0 + Convert.ToInt32(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec / 0.0038 * 100 * me), y0 - Convert.ToInt32(100 * mfc), x0 + Convert.ToInt32(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec / 0.0038 * 100 * me), y0);
                graphics.DrawLine(penSimple, x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec / 0.0038 * 100 * me), y0 - 3, x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec / 0.0038 * 100 * me), y0 + 3);
                // The rising part of the curve is ten straight red segments between strains
                // k·eps0/10 for k = 0..10. Each y is ConcreteStress at that strain divided by
                // 0.9·Fc, so a stress of 0.9·Fc reaches the top grid line. Each line repeats the
                // endpoint of the previous one, so the segments join without gaps.
                graphics.DrawLine(penRed, x0, y0, x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 1 / 10, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 1, _beamModel.UnitsVariables.Units, "Concrete") / (0.9 * _beamModel.Materials.Fc) * 100 * mfc));
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 1 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 1 / 10, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 1, _beamModel.UnitsVariables.Units, "Concrete") / (0.9 * _beamModel.Materials.Fc) * 100 * mfc), x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 2 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 2 / 10, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 1, _beamModel.UnitsVariables.Units, "Concrete") / (0.9 * _beamModel.Materials.Fc) * 100 * mfc));
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 2 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 2 / 10, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 1, _beamModel.UnitsVariables.Units, "Concrete") / (0.9 * _beamModel.Materials.Fc) * 100 * mfc), x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 3 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 3 / 10, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 1, _beamModel.UnitsVariables.Units, "Concrete") / (0.9 * _beamModel.Materials.Fc) * 100 * mfc));
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 3 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 3 / 10, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 1, _beamModel.UnitsVariables.Units, "Concrete") / (0.9 * _beamModel.Materials.Fc) * 100 * mfc), x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 4 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 4 / 10, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 1, _beamModel.UnitsVariables.Units, "Concrete") / (0.9 * _beamModel.Materials.Fc) * 100 * mfc));
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 4 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 4 / 10, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 1, _beamModel.UnitsVariables.Units, "Concrete") / (0.9 * _beamModel.Materials.Fc) * 100 * mfc), x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 5 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 5 / 10, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 1, _beamModel.UnitsVariables.Units, "Concrete") / (0.9 * _beamModel.Materials.Fc) * 100 * mfc));
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 5 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 5 / 10, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 1, _beamModel.UnitsVariables.Units, "Concrete") / (0.9 * _beamModel.Materials.Fc) * 100 * mfc), x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 6 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 6 / 10, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 1, _beamModel.UnitsVariables.Units, "Concrete") / (0.9 * _beamModel.Materials.Fc) * 100 * mfc));
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 6 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 6 / 10, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 1, _beamModel.UnitsVariables.Units, "Concrete") / (0.9 * _beamModel.Materials.Fc) * 100 * mfc), x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 7 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 7 / 10, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 1, _beamModel.UnitsVariables.Units, "Concrete") / (0.9 * _beamModel.Materials.Fc) * 100 * mfc));
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 7 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 7 / 10, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 1, _beamModel.UnitsVariables.Units, "Concrete") / (0.9 * _beamModel.Materials.Fc) * 100 * mfc), x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 8 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 8 / 10, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 1, _beamModel.UnitsVariables.Units, "Concrete") / (0.9 * _beamModel.Materials.Fc) * 100 * mfc));
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 8 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 8 / 10, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 1, _beamModel.UnitsVariables.Units, "Concrete") / (0.9 * _beamModel.Materials.Fc) * 100 * mfc), x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 9 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 9 / 10, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 1, _beamModel.UnitsVariables.Units, "Concrete") / (0.9 * _beamModel.Materials.Fc) * 100 * mfc));
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 9 / 10 / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec * 9 / 10, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 1, _beamModel.UnitsVariables.Units, "Concrete") / (0.9 * _beamModel.Materials.Fc) * 100 * mfc), x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 1, _beamModel.UnitsVariables.Units, "Concrete") / (0.9 * _beamModel.Materials.Fc) * 100 * mfc));
                // Last segment, from the peak at eps0 to strain 0.0038 at the 100 unit mark, with
                // its height again taken from ConcreteStress in mode 1.
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec / 0.0038 * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 1, _beamModel.UnitsVariables.Units, "Concrete") / (0.9 * _beamModel.Materials.Fc) * 100 * mfc), x0 + Convert.ToInt16(100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(0.0038, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 1, _beamModel.UnitsVariables.Units, "Concrete") / (0.9 * _beamModel.Materials.Fc) * 100 * mfc));

            }
            else
            {
                // Mode 2 call at strain 0 whose return value is not used. It comes before every
                // read of stress.Strain0, stress.fc and stress.Alpha1 below, so those members are
                // read only after ConcreteStress has run on this instance with the model's values.
                stress.ConcreteStress(0, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 2, _beamModel.UnitsVariables.Units, "Concrete");
                // Strain here is normalised by ConcreteStrainLimit rather than 0.0038. For
                // example, Strain0 = 0.0006 with a limit of 0.003 gives 20 units, so the tick sits
                // 36 px right of x0.
                graphics.DrawLine(penSimple, x0 + Convert.ToInt16(stress.Strain0 / _beamModel.Materials.ConcreteStrainLimit * 100 * me), y0 - 3, x0 + Convert.ToInt16(stress.Strain0 / _beamModel.Materials.ConcreteStrainLimit * 100 * me), y0 + 3);
                // Vertical red edge at Strain0, rising from the axis to ConcreteStress at Strain0
                // divided by stress.fc, so a stress equal to fc reaches the top grid line.
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(stress.Strain0 / _beamModel.Materials.ConcreteStrainLimit * 100 * me), y0, x0 + Convert.ToInt16(stress.Strain0 / _beamModel.Materials.ConcreteStrainLimit * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(stress.Strain0,_beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 2, _beamModel.UnitsVariables.Units, "Concrete") / stress.fc * 100 * mfc));
                // Joins the stress at Strain0 to the stress at ConcreteStrainLimit. Limit/limit is
                // 1, so this end is always at 100 units (x = 220) unless the limit is zero, in
                // which case NaN makes the conversion throw.
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(stress.Strain0 / _beamModel.Materials.ConcreteStrainLimit * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(stress.Strain0, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 2, _beamModel.UnitsVariables.Units, "Concrete") / stress.fc * 100 * mfc), x0 + Convert.ToInt16(_beamModel.Materials.ConcreteStrainLimit / _beamModel.Materials.ConcreteStrainLimit * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(_beamModel.Materials.ConcreteStrainLimit, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 2, _beamModel.UnitsVariables.Units, "Concrete") / stress.fc * 100 * mfc));
                // Drops back to the strain axis at the limit, closing the outline of the mode 2
                // curve.
                graphics.DrawLine(penRed, x0 + Convert.ToInt16(_beamModel.Materials.ConcreteStrainLimit / _beamModel.Materials.ConcreteStrainLimit * 100 * me), y0 - Convert.ToInt16(stress.ConcreteStress(_beamModel.Materials.ConcreteStrainLimit, _beamModel.Materials.Fc, _beamModel.OutputVariables.Ec, _beamModel.Materials.ConcreteStrainLimit, 2, _beamModel.UnitsVariables.Units, "Concrete") / stress.fc * 100 * mfc), x0 + Convert.ToInt16(_beamModel.Materials.ConcreteStrainLimit / _beamModel.Materials.ConcreteStrainLimit * 100 * me), y0);
            }

            // Filled triangle with its tip at the local origin and an 8 px wide base 10 px below
            // it. Moving the origin places the tip, and rotating the graphics turns the triangle
            // to point along either axis.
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
            // The tip lands on the top end of the vertical axis at (40, 16), pointing up.
            graphics.TranslateTransform(x0, y0 - Convert.ToInt16(120 * mfc));
            graphics.FillPath(black, arrowPolygon2);
            graphics.ResetTransform();
            // The origin moves to the right end of the horizontal axis at (256, 160). The 90
            // degree turn is clockwise on screen, which maps (-4, 10) to (-10, -4), so the base
            // falls behind the tip and the arrow points right.
            graphics.TranslateTransform(x0 + Convert.ToInt16(120 * me), y0);
            graphics.RotateTransform(90);
            graphics.FillPath(black, arrowPolygon2);
            graphics.ResetTransform();

            //Texts---------------------------------------------------------------------------------
            
            graphics.DrawString(($@"Stress ({_beamModel.UnitsVariables.Ksi})"), font, Brushes.Black, x0 - 15, y0 - Convert.ToInt16((120 + 12) * mfc));
            // 108 units × 1.8 = 194.4 rounds to 194, placing the caption at x = 234, just left of
            // the arrowhead and 18 px above the axis.
            graphics.DrawString("Strain", font, Brushes.Black, x0 + Convert.ToInt16((120 - 12) * me), y0 - 18);
            // Labels follow the same branch as the curve, so their values match the scale that
            // drew it: 0.9·Fc and 0.0038 in the first branch, stress.fc and ConcreteStrainLimit in
            // the second.
            if (_beamModel.Materials.ConcDistribution == 1)
            {
                // Prints eps0 to four decimals, centred under its tick, at the same x computation
                // as the grey grid line.
                graphics.DrawString(($@"{(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec):F4}"), font, Brushes.Black, x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec / 0.0038 * 100 * me), y0 + 5, strFormatCenter);
                graphics.DrawString("0.0038", font, Brushes.Black, x0 + Convert.ToInt16(100 * me), y0 + 5, strFormatCenter);
                // Stress labels are the grid fractions of 0.9·Fc, formatted to one decimal. Each
                // is right-aligned 5 px left of the axis and raised 5 px so the text sits on its
                // grid line.
                graphics.DrawString(($@"{(0.2 * 0.9 * _beamModel.Materials.Fc):F1}"), font, Brushes.Black, x0 - 5, y0 - Convert.ToInt16(20 * mfc)-5, strFormatFar);
                graphics.DrawString(($@"{(0.4 * 0.9 * _beamModel.Materials.Fc):F1}"), font, Brushes.Black, x0 - 5, y0 - Convert.ToInt16(40 * mfc)-5, strFormatFar);
                // 0.54·Fc equals 0.6 × 0.9·Fc, so this label matches the 60 unit grid line like
                // its neighbours.
                graphics.DrawString(($@"{(0.54 * _beamModel.Materials.Fc):F1}"), font, Brushes.Black, x0 - 5, y0 - Convert.ToInt16(60 * mfc)-5, strFormatFar);
                graphics.DrawString(($@"{(0.8 * 0.9 * _beamModel.Materials.Fc):F1}"), font, Brushes.Black, x0 - 5, y0 - Convert.ToInt16(80 * mfc)-5, strFormatFar);
                graphics.DrawString(($@"{(0.90 * _beamModel.Materials.Fc):F1}"), font, Brushes.Black, x0 - 5, y0 - Convert.ToInt16(100 * mfc)-5, strFormatFar);
                // Fixed captions: this one names the top grid line, and the next is placed near
                // the end of the curve at the right edge.
                graphics.DrawString(($@"0.90 f'c"), font, Brushes.Black, x0 + 15, y0 - Convert.ToInt16(100 * mfc) - 14);
                // Sits 3 units right of the 100 unit strain mark and 9 units below the top grid
                // line. The text is fixed and is not computed from ConcreteStress.
                graphics.DrawString(($@"0.77 f'c"), font, Brushes.Black, x0 + Convert.ToInt16((100 + 3) * me), y0 - Convert.ToInt16((100 - 9) * mfc));
                // Right-aligned so the caption ends 15 px left of the centred eps0 value and reads
                // as the name of that number.
                graphics.DrawString(($@"1.6 f'c/Ec="), font, Brushes.Black, x0 + Convert.ToInt16(1.62 * _beamModel.Materials.Fc / _beamModel.OutputVariables.Ec / 0.0038 * 100 * me) - 15, y0 + 5, strFormatFar);
            }
            else
            {
                // Strain labels use the Strain0 and ConcreteStrainLimit values set by the mode 2
                // calls, at the x positions of the ticks drawn in the curve branch.
                graphics.DrawString(($@"{stress.Strain0:F4}"), font, Brushes.Black, x0 + Convert.ToInt16(stress.Strain0 / _beamModel.Materials.ConcreteStrainLimit * 100 * me), y0 + 5, strFormatCenter);
                graphics.DrawString(($@"{_beamModel.Materials.ConcreteStrainLimit:F4}"), font, Brushes.Black, x0 + Convert.ToInt16(100 * me), y0 + 5, strFormatCenter);
                // Grid fractions of stress.fc, matching the curve's division by stress.fc, so the
                // 100 unit line is labelled fc itself.
                graphics.DrawString(($@"{(0.2 * stress.fc):F1}"), font, Brushes.Black, x0 - 5, y0 - Convert.ToInt16(20 * mfc)-5, strFormatFar);
                graphics.DrawString(($@"{(0.4 * stress.fc):F1}"), font, Brushes.Black, x0 - 5, y0 - Convert.ToInt16(40 * mfc)-5, strFormatFar);
                graphics.DrawString(($@"{(0.6 * stress.fc):F1}"), font, Brushes.Black, x0 - 5, y0 - Convert.ToInt16(60 * mfc)-5, strFormatFar);
                graphics.DrawString(($@"{(0.8 * stress.fc):F1}"), font, Brushes.Black, x0 - 5, y0 - Convert.ToInt16(80 * mfc)-5, strFormatFar);
                graphics.DrawString(($@"{stress.fc:F1}"), font, Brushes.Black, x0 - 5, y0 - Convert.ToInt16(100 * mfc)-5, strFormatFar);
                // Top caption shows Alpha1 to two decimals, read from the same Stresses instance
                // after the mode 2 calls.
                graphics.DrawString(($@"{stress.Alpha1:F2} f'c"), font, Brushes.Black, x0 + 15, y0 - Convert.ToInt16(100 * mfc) - 14);
            }


            // Graphics is disposed first, then the pens, font and brush; the bitmap stays open and
            // passes to the caller.
            graphics.Dispose();
            penSimple.Dispose();
            penDouble.Dispose();
            penTriple.Dispose();
            penTripleBlueColor.Dispose();
            font.Dispose();
            black.Dispose();
            return image;
        }

    }
}
