/*
 * Draws small fixed-size explanatory bitmaps with GDI+: a steel stress-strain chart scaled from a
 * beam model, and three sketches of a member on two supports. The sketches carry a rectangular
 * block load, a linearly varying load or a single point load, each with dimension lines. Every
 * method builds its own bitmap, pens, brushes and fonts, draws with hard-coded pixel offsets,
 * disposes its Graphics and returns the bitmap, which the caller then owns. The methods share no
 * state and can be called in any order; only Graph8 reads input, taking Fy, Es, the distribution
 * choice and the stress caption text from the model, plus a DPI value for font sizes. Arrowheads
 * and supports are built once as GraphicsPath shapes and stamped at several places by translating
 * the Graphics, with ResetTransform after each use so later coordinates are plain pixels again.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BeamManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Plots stress against strain, with strain running from 0 to 0.10 across the x axis and
        /// the curve shape chosen by Materials.SteelDistribution; currentDPI affects only font
        /// sizes. The model and its Materials, OutputVariables and UnitsVariables must be non-null,
        /// and Es and Fy nonzero, because every yield position is computed from Fy/Es.
        /// </summary>
        public Image Graph8(Models.BeamModel _beamModel, int currentDPI)
        {
            // Pixel origin of the chart, 40 px from the left and 160 px from the top of the
            // 340x180 bitmap; y grows downward in GDI+, so every stress height is subtracted from
            // yOrigin.
            int xOrigin = 40;
            int yOrigin = 160;
            // Scale factors turn chart units into pixels: 100 y units (the top gridline) become
            // 120 px and 100 x units (strain 0.10) become 250 px. Every coordinate goes through
            // Convert.ToInt16, which rounds half to even (115*2.5 = 287.5 becomes 288) and throws
            // OverflowException for NaN or values outside the Int16 range.
            double yFactor = 1.2;
            double xFactor = 2.5;
            // 24-bit RGB has no alpha channel, and Clear paints the whole surface so the
            // background is opaque WhiteSmoke.
            Image image = new Bitmap(340, 180, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(image);
            g.Clear(Color.WhiteSmoke);

            Pen penLight = new Pen(Color.Black, 1);
            Pen penMedium = new Pen(Color.Black, 2);
            Pen penThick = new Pen(Color.Black, 3);
            Pen bluePen = new Pen(Color.Blue, 3);
            Pen penLightGray = new Pen(Color.LightGray, 1);
            Pen penRed = new Pen(Color.Red, 2);
            // The font size falls as DPI rises: 96*8.25/96 gives 8.25 pt at 96 DPI, and
            // 96*8.25/144 gives 5.5 pt at 144 DPI; currentDPI must be positive.
            Font myFontHighRes = new Font("Microsoft Sans Serif", (float)(96 * 8.25 / currentDPI));
            // Both operands are ints, so the division truncates: 960/96 is 10, while 960/144 is 6
            // rather than 6.67.
            Font myFontHighResBold = new Font("Arial", 960 / currentDPI, FontStyle.Bold);
            SolidBrush filledBrush = new SolidBrush(Color.Black);
            // Far alignment puts the right edge of the text at the given x, which right-aligns the
            // stress values 5 px left of the y axis and the Strain caption against x 330; the
            // Center format centres strain labels under their ticks.
            StringFormat stringFormatFar = new StringFormat();
            stringFormatFar.Alignment = StringAlignment.Far;
            StringFormat stringFormatCenter = new StringFormat();
            stringFormatCenter.Alignment = StringAlignment.Center;

            //y axis
            g.DrawLine(penLight, xOrigin, yOrigin + 10, xOrigin, yOrigin - Convert.ToInt16(120 * yFactor));
            //x axis
            g.DrawLine(penLight, xOrigin - 5, yOrigin, xOrigin + Convert.ToInt16(115 * xFactor), yOrigin);

            // A value of 1 draws a straight rise to fy, then a flat line to strain 0.10, with the
            // top gridline meaning fy. Any other value scales the axis so the top gridline means
            // 1.25 fy, and draws a yield plateau, a linear rise and a final flat segment.
            if (_beamModel.Materials.SteelDistribution == 1)
            {
                //horizontal dotted lines
                g.DrawLine(penLightGray, xOrigin, yOrigin - Convert.ToInt16(20 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(20 * yFactor)); //horizontal line at x points
                // These five gridlines are 20 chart units apart, so with yFactor 1.2 they sit 24,
                // 48, 72, 96 and 120 px above the axis (y 136, 112, 88, 64, 40) and end at x 290,
                // the strain 0.10 position.
                g.DrawLine(penLightGray, xOrigin, yOrigin - Convert.ToInt16(40 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(40 * yFactor));
                g.DrawLine(penLightGray, xOrigin, yOrigin - Convert.ToInt16(60 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(60 * yFactor));
                g.DrawLine(penLightGray, xOrigin, yOrigin - Convert.ToInt16(80 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(80 * yFactor));
                g.DrawLine(penLightGray, xOrigin, yOrigin - Convert.ToInt16(100 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor));

                //fy vertical dotted line
                g.DrawLine(penLightGray, xOrigin + Convert.ToInt16(_beamModel.Materials.Fy / _beamModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor), xOrigin + Convert.ToInt16(_beamModel.Materials.Fy / _beamModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin);
                // The yield strain maps to fy/Es/0.10*100*xFactor pixels: Fy 60 and Es 29000 give
                // 0.00207/0.10*100*2.5 = 5.17, rounded to 5, so the yield gridline just before
                // this one stands at x 45. This gridline marks strain 0.10 at x 290.
                g.DrawLine(penLightGray, xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin);//end point

                //degrees
                g.DrawLine(penLight, xOrigin - 3, yOrigin - Convert.ToInt16(20 * yFactor), xOrigin + 3, yOrigin - Convert.ToInt16(20 * yFactor));
                // These ticks reach 3 px to each side of the y axis, at the same heights as the
                // gridlines.
                g.DrawLine(penLight, xOrigin - 3, yOrigin - Convert.ToInt16(40 * yFactor), xOrigin + 3, yOrigin - Convert.ToInt16(40 * yFactor));
                g.DrawLine(penLight, xOrigin - 3, yOrigin - Convert.ToInt16(60 * yFactor), xOrigin + 3, yOrigin - Convert.ToInt16(60 * yFactor));
                g.DrawLine(penLight, xOrigin - 3, yOrigin - Convert.ToInt16(80 * yFactor), xOrigin + 3, yOrigin - Convert.ToInt16(80 * yFactor));
                g.DrawLine(penLight, xOrigin - 3, yOrigin - Convert.ToInt16(100 * yFactor), xOrigin + 3, yOrigin - Convert.ToInt16(100 * yFactor));

                //fy vertical degree
                g.DrawLine(penLight, xOrigin + Convert.ToInt16(_beamModel.Materials.Fy / _beamModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin - 3, xOrigin + Convert.ToInt16(_beamModel.Materials.Fy / _beamModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin + 3);
                // Together with the tick before it, this marks the yield strain and strain 0.10
                // with ticks 3 px above and below the x axis.
                g.DrawLine(penLight, xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - 3, xOrigin + Convert.ToInt16(100 * xFactor), yOrigin + 3);

                new Stresses.Stresses();

                //main part
                g.DrawLine(penRed, xOrigin, yOrigin, xOrigin + Convert.ToInt16(_beamModel.Materials.Fy / _beamModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor));
                // After the red rise from the origin to (fy/Es, fy), this flat segment stays at
                // the 120 px height (y 40) out to strain 0.10, so the drawn stress never passes fy
                // in this branch.
                g.DrawLine(penRed, xOrigin + Convert.ToInt16(_beamModel.Materials.Fy / _beamModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor));

                //text
                g.DrawString("Stress (" + (_beamModel.UnitsVariables.Ksi) + ")", myFontHighRes, Brushes.Black, xOrigin - 15, yOrigin - Convert.ToInt16(132 * yFactor));
                g.DrawString("Strain", myFontHighRes, Brushes.Black, xOrigin + Convert.ToInt16(116 * xFactor), yOrigin - 18, stringFormatFar);
                // Prints the yield strain with three decimals just right of the origin, e.g.
                // 60/29000 prints 0.002; the text stays there wherever the yield tick falls.
                g.DrawString("fy/Es=" + ((_beamModel.Materials.Fy / _beamModel.OutputVariables.Es).ToString("F3")), myFontHighRes, Brushes.Black, xOrigin + Convert.ToInt16(1 * xFactor), yOrigin + 5);
                g.DrawString("0.10", myFontHighRes, Brushes.Black, xOrigin + Convert.ToInt16(100 * xFactor), yOrigin + 5, stringFormatCenter);
                // Labels are fractions of Fy rounded to whole numbers by F0: with Fy 60 they read
                // 12, 24, 36, 48 and 60, each 5 px above its gridline and right-aligned 5 px left
                // of the axis.
                g.DrawString((0.20 * _beamModel.Materials.Fy).ToString("F0"), myFontHighRes, Brushes.Black, xOrigin - 5, yOrigin - Convert.ToInt16(20 * yFactor) - 5, stringFormatFar);
                g.DrawString((0.40 * _beamModel.Materials.Fy).ToString("F0"), myFontHighRes, Brushes.Black, xOrigin - 5, yOrigin - Convert.ToInt16(40 * yFactor) - 5, stringFormatFar);
                g.DrawString((0.60 * _beamModel.Materials.Fy).ToString("F0"), myFontHighRes, Brushes.Black, xOrigin - 5, yOrigin - Convert.ToInt16(60 * yFactor) - 5, stringFormatFar);
                g.DrawString((0.80 * _beamModel.Materials.Fy).ToString("F0"), myFontHighRes, Brushes.Black, xOrigin - 5, yOrigin - Convert.ToInt16(80 * yFactor) - 5, stringFormatFar);
                g.DrawString(_beamModel.Materials.Fy.ToString("F0"), myFontHighRes, Brushes.Black, xOrigin - 5, yOrigin - Convert.ToInt16(100 * yFactor) - 5, stringFormatFar);
                // The fy tag sits at x 55, 14 px above the top gridline (y 26), beside the flat
                // segment.
                g.DrawString("fy", myFontHighRes, Brushes.Black, xOrigin + 15, yOrigin - Convert.ToInt16(100 * yFactor) - 14);
            }
            else
            {
                //horizontal dotted lines
                g.DrawLine(penLightGray, xOrigin, yOrigin - Convert.ToInt16(20 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(20 * yFactor)); //horizontal line at x points
                // These are the same gridlines as in the other branch, but here the top one stands
                // for 1.25 fy, so each 20-unit step is 0.25 fy.
                g.DrawLine(penLightGray, xOrigin, yOrigin - Convert.ToInt16(40 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(40 * yFactor));
                g.DrawLine(penLightGray, xOrigin, yOrigin - Convert.ToInt16(60 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(60 * yFactor));
                g.DrawLine(penLightGray, xOrigin, yOrigin - Convert.ToInt16(80 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(80 * yFactor));
                g.DrawLine(penLightGray, xOrigin, yOrigin - Convert.ToInt16(100 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor));

                //fy vertical dotted line
                g.DrawLine(penLightGray, xOrigin + Convert.ToInt16(_beamModel.Materials.Fy / _beamModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor), xOrigin + Convert.ToInt16(_beamModel.Materials.Fy / _beamModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin);//end point
                // Besides the yield-strain line, vertical gridlines stand at strain 0.01 (10*2.5 =
                // 25 px, x 65), strain 0.07 (70*2.5 = 175 px, x 215) and strain 0.10 (x 290).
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
                g.DrawLine(penLight, xOrigin + Convert.ToInt16(_beamModel.Materials.Fy / _beamModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin - 3, xOrigin + Convert.ToInt16(_beamModel.Materials.Fy / _beamModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin + 3);
                g.DrawLine(penLight, xOrigin + Convert.ToInt16(10 * xFactor), yOrigin - 3, xOrigin + Convert.ToInt16(10 * xFactor), yOrigin + 3);
                g.DrawLine(penLight, xOrigin + Convert.ToInt16(70 * xFactor), yOrigin - 3, xOrigin + Convert.ToInt16(70 * xFactor), yOrigin + 3);
                g.DrawLine(penLight, xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - 3, xOrigin + Convert.ToInt16(100 * xFactor), yOrigin + 3);

                new Stresses.Stresses();

                //main part
                g.DrawLine(penRed, xOrigin, yOrigin, xOrigin + Convert.ToInt16(_beamModel.Materials.Fy / _beamModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin - Convert.ToInt16(_beamModel.Materials.Fy / (1.25 * _beamModel.Materials.Fy) * 100 * yFactor));
                // Fy/(1.25*Fy) is 0.8 for any nonzero Fy, so the yield height is 0.8*100*1.2 = 96
                // px (y 64), the fourth gridline; Fy of zero gives NaN, which Convert.ToInt16
                // rejects. The red rise ends at this height at the yield strain, and this segment
                // holds it flat to strain 0.01 at x 65.
                g.DrawLine(penRed, xOrigin + Convert.ToInt16(_beamModel.Materials.Fy / _beamModel.OutputVariables.Es / 0.10 * 100 * xFactor), yOrigin - Convert.ToInt16(_beamModel.Materials.Fy / (1.25 * _beamModel.Materials.Fy) * 100 * yFactor), xOrigin + Convert.ToInt16(10 * xFactor), yOrigin - Convert.ToInt16(_beamModel.Materials.Fy / (1.25 * _beamModel.Materials.Fy) * 100 * yFactor));
                // Linear rise from strain 0.01 at fy, pixel (65, 64), to strain 0.07 at 1.25 fy,
                // pixel (215, 40).
                g.DrawLine(penRed, xOrigin + Convert.ToInt16(10 * xFactor), yOrigin - Convert.ToInt16(_beamModel.Materials.Fy / (1.25 * _beamModel.Materials.Fy) * 100 * yFactor), xOrigin + Convert.ToInt16(70 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor));
                // Flat at 1.25 fy from strain 0.07 to 0.10, x 215 to 290.
                g.DrawLine(penRed, xOrigin + Convert.ToInt16(70 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor), xOrigin + Convert.ToInt16(100 * xFactor), yOrigin - Convert.ToInt16(100 * yFactor));

                //text
                g.DrawString("Stress (" + (_beamModel.UnitsVariables.Ksi) + ")", myFontHighRes, Brushes.Black, xOrigin - 15, yOrigin - Convert.ToInt16(132 * yFactor));
                g.DrawString("Strain", myFontHighRes, Brushes.Black, xOrigin + Convert.ToInt16(116 * xFactor), yOrigin - 18, stringFormatFar);
                // Strain labels in this branch are fixed text; only the yield-strain line moves
                // with Fy and Es, and it carries no label here.
                g.DrawString("0.01", myFontHighRes, Brushes.Black, xOrigin + Convert.ToInt16(10 * xFactor), yOrigin + 5);
                g.DrawString("0.07", myFontHighRes, Brushes.Black, xOrigin + Convert.ToInt16(70 * xFactor), yOrigin + 5, stringFormatCenter);
                g.DrawString("0.10", myFontHighRes, Brushes.Black, xOrigin + Convert.ToInt16(100 * xFactor), yOrigin + 5, stringFormatCenter);
                //y-axis intervals
                g.DrawString((0.25 * _beamModel.Materials.Fy).ToString("F0"), myFontHighRes, Brushes.Black, xOrigin - 5, yOrigin - Convert.ToInt16(20 * yFactor) - 5, stringFormatFar);
                g.DrawString((0.50 * _beamModel.Materials.Fy).ToString("F0"), myFontHighRes, Brushes.Black, xOrigin - 5, yOrigin - Convert.ToInt16(40 * yFactor) - 5, stringFormatFar);
                g.DrawString((0.75 * _beamModel.Materials.Fy).ToString("F0"), myFontHighRes, Brushes.Black, xOrigin - 5, yOrigin - Convert.ToInt16(60 * yFactor) - 5, stringFormatFar);
                g.DrawString((1.00 * _beamModel.Materials.Fy).ToString("F0"), myFontHighRes, Brushes.Black, xOrigin - 5, yOrigin - Convert.ToInt16(80 * yFactor) - 5, stringFormatFar);
                g.DrawString((1.25 * _beamModel.Materials.Fy).ToString("F0"), myFontHighRes, Brushes.Black, xOrigin - 5, yOrigin - Convert.ToInt16(100 * yFactor) - 5, stringFormatFar);
                g.DrawString("fy", myFontHighRes, Brushes.Black, xOrigin + 15, yOrigin - Convert.ToInt16(80 * yFactor) - 14);
                // Tags the plateau and the top gridline; both tags start at x 55, 14 px above
                // their lines.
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
            // Closed triangle with its apex at (0, 0) and an 8 px base 10 px below it. In the type
            // array, 0 starts the figure and each 1 draws a straight line to the next point.
            GraphicsPath arrowPath = new GraphicsPath(pts0,
                                new byte[] { 0, 1, 1, 1 });

            //arrow y
            g.TranslateTransform(xOrigin, yOrigin - Convert.ToInt16(120 * yFactor));
            // The translation puts the apex on the top end of the y axis at (40, 16), so the
            // filled triangle points up; ResetTransform restores plain pixel coordinates before
            // the next arrow.
            g.FillPath(filledBrush, arrowPath);
            g.ResetTransform();

            //arrow x
            g.TranslateTransform(xOrigin + Convert.ToInt16(115 * xFactor), yOrigin);
            // Transforms are prepended, so the path is first turned 90 degrees about its apex and
            // then moved to (328, 160). With y pointing down the turn is clockwise, sending the
            // base point (0, 10) to (-10, 0), so the arrow points right along the x axis.
            g.RotateTransform(90);
            g.FillPath(filledBrush, arrowPath);
            g.ResetTransform();

            // Disposing the Graphics releases only the drawing surface; the bitmap stays usable
            // and goes to the caller, who owns it and should dispose it.
            g.Dispose();
            penLight.Dispose();
            penMedium.Dispose();
            penThick.Dispose();
            bluePen.Dispose();
            myFontHighRes.Dispose();
            filledBrush.Dispose();

            return image;
        }

        /// <summary>
        /// Sketch of a member on two supports with a rectangular load block labelled w; the Start
        /// and End dimension lines measure from the member's left end to the block's two edges. It
        /// takes no input, and every position is a fixed pixel offset.
        /// </summary>
        public Image Graph9()
        {
            Image image = new Bitmap(360, 74, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(image);
            g.Clear(Color.WhiteSmoke);

            Pen penLight = new Pen(Color.Black, 1);
            Pen penMedium = new Pen(Color.Black, 2);
            Pen penThick = new Pen(Color.Black, 3);
            Pen bluePen = new Pen(Color.Blue, 3);

            Font myFontHighRes = new Font("Microsoft Sans Serif", 8);
            SolidBrush blueBrush = new SolidBrush(Color.LightBlue);
            SolidBrush greenBrush = new SolidBrush(Color.LightGreen);
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush sandyBrush = new SolidBrush(Color.SandyBrown);

            // Member bar from x 5 to 355 and y 55 to 63; every later offset is taken from its
            // edges, so moving or resizing it moves the whole sketch.
            Rectangle memberLoadRectangle = new Rectangle(5, 55, 350, 8);
            g.FillRectangle(sandyBrush, memberLoadRectangle);
            g.DrawRectangle(penLight, memberLoadRectangle);

            // Support triangle with its apex on the member's lower-left corner (5, 63) and a 12 px
            // base 7 px lower, from x -1 to 11; it is stroked, not filled, so it shows as an
            // outline.
            System.Drawing.Point[] pts0 =
                {
                    new System.Drawing.Point( memberLoadRectangle.Left, memberLoadRectangle.Bottom ),
                    new System.Drawing.Point( memberLoadRectangle.Left-6, memberLoadRectangle.Bottom + 7),
                    new System.Drawing.Point( memberLoadRectangle.Left+6, memberLoadRectangle.Bottom + 7),
                    new System.Drawing.Point( memberLoadRectangle.Left, memberLoadRectangle.Bottom )
                };
            GraphicsPath arrowPath = new GraphicsPath(pts0,
                                new byte[] { 0, 1, 1, 1 });

            // Shifting 1 px right moves the left base corner to x 0, inside the bitmap.
            g.TranslateTransform(1, 0);
            g.DrawPath(penLight, arrowPath);
            g.ResetTransform();


            // Shifting by Right - 6 = 349 moves the same triangle's apex to (354, 63) and its base
            // to x 348 through 360, under the right end of the member.
            g.TranslateTransform(memberLoadRectangle.Right - 6, 0);
            g.DrawPath(penLight, arrowPath);
            g.ResetTransform();

            // The load block spans x 75 to 225 and y 41 to 55, so it sits directly on the member's
            // top edge.
            Rectangle stressRectangle = new Rectangle(memberLoadRectangle.Left + 70, memberLoadRectangle.Top - 14, 150, 14);
            g.FillRectangle(blueBrush, stressRectangle);
            g.DrawRectangle(penLight, stressRectangle);


            // Extension lines rise from the member's left end (y 45 to 10), the block's left edge
            // (y 35 to 25) and its right edge (y 35 to 10). The dimension lines at y 15 and y 30
            // overrun the extension lines by 5 px at each end.
            g.DrawLine(penLight, memberLoadRectangle.Left, memberLoadRectangle.Top - 10, memberLoadRectangle.Left, memberLoadRectangle.Top - 45);
            g.DrawLine(penLight, memberLoadRectangle.Left + 70, memberLoadRectangle.Top - 20, memberLoadRectangle.Left + 70, memberLoadRectangle.Top - 30);
            g.DrawLine(penLight, memberLoadRectangle.Left + 220, memberLoadRectangle.Top - 20, memberLoadRectangle.Left + 220, memberLoadRectangle.Top - 45);
            g.DrawLine(penLight, memberLoadRectangle.Left - 5, memberLoadRectangle.Top - 40, memberLoadRectangle.Left + 220 + 5, memberLoadRectangle.Top - 40);
            g.DrawLine(penLight, memberLoadRectangle.Left - 5, memberLoadRectangle.Top - 25, memberLoadRectangle.Left + 70 + 5, memberLoadRectangle.Top - 25);

            // Each dimension end gets a 6 px diagonal slash rising to the right, centred where the
            // dimension line crosses an extension line.
            g.DrawLine(penLight, memberLoadRectangle.Left - 3, memberLoadRectangle.Top - 40 + 3, memberLoadRectangle.Left + 3, memberLoadRectangle.Top - 40 - 3);
            g.DrawLine(penLight, memberLoadRectangle.Left - 3, memberLoadRectangle.Top - 25 + 3, memberLoadRectangle.Left + 3, memberLoadRectangle.Top - 25 - 3);
            g.DrawLine(penLight, memberLoadRectangle.Left + 70 - 3, memberLoadRectangle.Top - 25 + 3, memberLoadRectangle.Left + 70 + 3, memberLoadRectangle.Top - 25 - 3);
            g.DrawLine(penLight, memberLoadRectangle.Left + 220 - 3, memberLoadRectangle.Top - 40 + 3, memberLoadRectangle.Left + 220 + 3, memberLoadRectangle.Top - 40 - 3);

            // Start is written above the lower dimension line (y 30), End above the upper one (y
            // 15), and w just above the load block's middle.
            g.DrawString("Start", myFontHighRes, Brushes.Black, memberLoadRectangle.Left + 20, memberLoadRectangle.Top - 38);
            g.DrawString("End", myFontHighRes, Brushes.Black, memberLoadRectangle.Left + 100, memberLoadRectangle.Top - 53);
            g.DrawString("w", myFontHighRes, Brushes.Black, memberLoadRectangle.Left + 135, memberLoadRectangle.Top - 28);

            g.Dispose();
            penLight.Dispose();
            penMedium.Dispose();
            penThick.Dispose();
            bluePen.Dispose();
            myFontHighRes.Dispose();
            blueBrush.Dispose();
            greenBrush.Dispose();
            whiteBrush.Dispose();
            redBrush.Dispose();
            blackBrush.Dispose();

            return image;
        }

        /// <summary>
        /// Variant of the load sketch in which the load rises linearly from left to right. It is
        /// drawn as a trapezoid and labelled s, while the member, supports, dimensions and texts
        /// keep the offsets of the rectangular sketch.
        /// </summary>
        public Image Graph9a()
        {
            Image image = new Bitmap(360, 74, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(image);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // High-quality smoothing anti-aliases the sloped top of the load shape; the other
            // sketches keep the default mode.
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.Clear(Color.WhiteSmoke);

            Pen penLight = new Pen(Color.Black, 1);
            Pen penMedium = new Pen(Color.Black, 2);
            Pen penThick = new Pen(Color.Black, 3);
            Pen bluePen = new Pen(Color.Blue, 3);

            Font myFontHighRes = new Font("Microsoft Sans Serif", 8);
            SolidBrush blueBrush = new SolidBrush(Color.LightBlue);
            SolidBrush greenBrush = new SolidBrush(Color.LightGreen);
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush sandyBrush = new SolidBrush(Color.SandyBrown);

            Rectangle memberLoadRectangle = new Rectangle(5, 55, 350, 8);
            g.FillRectangle(sandyBrush, memberLoadRectangle);
            g.DrawRectangle(penLight, memberLoadRectangle);

            System.Drawing.Point[] pts0 =
                            {
                            new System.Drawing.Point( memberLoadRectangle.Left, memberLoadRectangle.Bottom ),
                            new System.Drawing.Point( memberLoadRectangle.Left-6, memberLoadRectangle.Bottom + 7),
                            new System.Drawing.Point( memberLoadRectangle.Left+6, memberLoadRectangle.Bottom + 7),
                            new System.Drawing.Point( memberLoadRectangle.Left, memberLoadRectangle.Bottom )
                            };
            GraphicsPath arrowPath = new GraphicsPath(pts0,
                                new byte[] { 0, 1, 1, 1 });

            g.TranslateTransform(1, 0);
            g.DrawPath(penLight, arrowPath);
            g.ResetTransform();


            g.TranslateTransform(memberLoadRectangle.Right - 6, 0);
            g.DrawPath(penLight, arrowPath);
            g.ResetTransform();

            // Bounding box of the varying load: x 75 to 225 and y 33 to 55, 22 px tall.
            Rectangle stressRectangle = new Rectangle(memberLoadRectangle.Left + 70, memberLoadRectangle.Top - 22, 150, 22);
            // Outline points: the left edge is 9 px high (y 46), the top slopes up to the full 22
            // px at the right edge (y 33), and the outline runs down and back along the member
            // top. The last point repeats the first so the stroked outline closes.
            System.Drawing.Point[] pts1 =
                        {
                        new System.Drawing.Point(  stressRectangle.Left, stressRectangle.Bottom ),
                        new System.Drawing.Point( stressRectangle.Left, stressRectangle.Bottom-9 ),
                        new System.Drawing.Point( stressRectangle.Right, stressRectangle.Top ),
                        new System.Drawing.Point( stressRectangle.Right, stressRectangle.Bottom ),
                        new System.Drawing.Point(  stressRectangle.Left, stressRectangle.Bottom )
                        };
            GraphicsPath stressPath = new GraphicsPath(pts1,
                                new byte[] { 0, 1, 1, 1, 1 });

            // The shape is filled first and outlined after, so the black edge lies over the fill.
            g.FillPath(blueBrush, stressPath);
            g.DrawPath(penLight, stressPath);

            g.DrawLine(penLight, memberLoadRectangle.Left, memberLoadRectangle.Top - 10, memberLoadRectangle.Left, memberLoadRectangle.Top - 45);
            // The extension lines beside the block are shortened to fit the new shape. The left
            // one runs y 38 to 25, clear of the 9 px edge topping out at y 46, and the right one
            // runs y 23 to 10, clear of the corner at y 33.
            g.DrawLine(penLight, memberLoadRectangle.Left + 70, memberLoadRectangle.Top - 17, memberLoadRectangle.Left + 70, memberLoadRectangle.Top - 30);
            g.DrawLine(penLight, memberLoadRectangle.Left + 220, memberLoadRectangle.Top - 32, memberLoadRectangle.Left + 220, memberLoadRectangle.Top - 45);
            g.DrawLine(penLight, memberLoadRectangle.Left - 5, memberLoadRectangle.Top - 40, memberLoadRectangle.Left + 220 + 5, memberLoadRectangle.Top - 40);
            g.DrawLine(penLight, memberLoadRectangle.Left - 5, memberLoadRectangle.Top - 25, memberLoadRectangle.Left + 70 + 5, memberLoadRectangle.Top - 25);

            g.DrawLine(penLight, memberLoadRectangle.Left - 3, memberLoadRectangle.Top - 40 + 3, memberLoadRectangle.Left + 3, memberLoadRectangle.Top - 40 - 3);
            g.DrawLine(penLight, memberLoadRectangle.Left - 3, memberLoadRectangle.Top - 25 + 3, memberLoadRectangle.Left + 3, memberLoadRectangle.Top - 25 - 3);
            g.DrawLine(penLight, memberLoadRectangle.Left + 70 - 3, memberLoadRectangle.Top - 25 + 3, memberLoadRectangle.Left + 70 + 3, memberLoadRectangle.Top - 25 - 3);
            g.DrawLine(penLight, memberLoadRectangle.Left + 220 - 3, memberLoadRectangle.Top - 40 + 3, memberLoadRectangle.Left + 220 + 3, memberLoadRectangle.Top - 40 - 3);

            g.DrawString("Start", myFontHighRes, Brushes.Black, memberLoadRectangle.Left + 20, memberLoadRectangle.Top - 38);
            g.DrawString("End", myFontHighRes, Brushes.Black, memberLoadRectangle.Left + 100, memberLoadRectangle.Top - 53);
            // Same label placement as the rectangular sketch, with s in place of w.
            g.DrawString("s", myFontHighRes, Brushes.Black, memberLoadRectangle.Left + 135, memberLoadRectangle.Top - 28);

            g.Dispose();
            penLight.Dispose();
            penMedium.Dispose();
            penThick.Dispose();
            bluePen.Dispose();
            myFontHighRes.Dispose();
            blueBrush.Dispose();
            greenBrush.Dispose();
            whiteBrush.Dispose();
            redBrush.Dispose();
            blackBrush.Dispose();

            return image;
        }

        /// <summary>
        /// Sketch of a member on two supports carrying one concentrated load labelled P. A single
        /// dimension line, labelled Dist., measures from the member's left end to the load.
        /// </summary>
        public Image Graph10()
        {
            Image image = new Bitmap(360, 64, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(image);
            g.Clear(Color.WhiteSmoke);

            Pen penLight = new Pen(Color.Black, 1);
            Pen penMedium = new Pen(Color.Black, 2);
            Pen penThick = new Pen(Color.Black, 3);
            Pen bluePen = new Pen(Color.Blue, 3);

            Font myFontHighRes = new Font("Microsoft Sans Serif", 8);
            SolidBrush blueBrush = new SolidBrush(Color.LightBlue);
            SolidBrush greenBrush = new SolidBrush(Color.LightGreen);
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush sandyBrush = new SolidBrush(Color.SandyBrown);

            // Member bar from x 5 to 355 and y 45 to 53, 10 px higher than in the load-block
            // sketches so everything fits the 64 px bitmap.
            Rectangle memberLoadRectangle = new Rectangle(5, 45, 350, 8);
            g.FillRectangle(sandyBrush, memberLoadRectangle);
            g.DrawRectangle(penLight, memberLoadRectangle);

            System.Drawing.Point[] pts0 =
                {
                    new System.Drawing.Point( memberLoadRectangle.Left, memberLoadRectangle.Bottom ),
                    new System.Drawing.Point( memberLoadRectangle.Left-6, memberLoadRectangle.Bottom + 7),
                    new System.Drawing.Point( memberLoadRectangle.Left+6, memberLoadRectangle.Bottom + 7),
                    new System.Drawing.Point( memberLoadRectangle.Left, memberLoadRectangle.Bottom )
                };
            // The supports match the other sketches, with apexes at the member's bottom corners (y
            // 53) and bases 7 px lower.
            GraphicsPath arrowPath = new GraphicsPath(pts0,
                                new byte[] { 0, 1, 1, 1 });

            g.TranslateTransform(1, 0);
            g.DrawPath(penLight, arrowPath);
            g.ResetTransform();


            g.TranslateTransform(memberLoadRectangle.Right - 6, 0);
            g.DrawPath(penLight, arrowPath);
            g.ResetTransform();

            // Load shaft at x 135 from y 10 down to the member top at y 45, drawn with the 2 px
            // pen; it also serves as the right extension line of the dimension.
            g.DrawLine(penMedium, memberLoadRectangle.Left + 130, memberLoadRectangle.Top - 35, memberLoadRectangle.Left + 130, memberLoadRectangle.Top);

            // Two 7 px strokes meeting at (135, 45) form the arrowhead on the member's top edge.
            g.DrawLine(penMedium, memberLoadRectangle.Left + 130 - 7, memberLoadRectangle.Top - 7, memberLoadRectangle.Left + 130, memberLoadRectangle.Top);
            g.DrawLine(penMedium, memberLoadRectangle.Left + 130, memberLoadRectangle.Top, memberLoadRectangle.Left + 130 + 7, memberLoadRectangle.Top - 7);

            g.DrawLine(penLight, memberLoadRectangle.Left, memberLoadRectangle.Top - 10, memberLoadRectangle.Left, memberLoadRectangle.Top - 35);
            // Dimension line at y 20 from x 0 to 140, crossing the left extension line at x 5 and
            // the load shaft at x 135, with a slash at each crossing.
            g.DrawLine(penLight, memberLoadRectangle.Left - 5, memberLoadRectangle.Top - 25, memberLoadRectangle.Left + 130 + 5, memberLoadRectangle.Top - 25);

            g.DrawLine(penLight, memberLoadRectangle.Left - 3, memberLoadRectangle.Top - 25 + 3, memberLoadRectangle.Left + 3, memberLoadRectangle.Top - 25 - 3);
            g.DrawLine(penLight, memberLoadRectangle.Left + 130 - 3, memberLoadRectangle.Top - 25 + 3, memberLoadRectangle.Left + 130 + 3, memberLoadRectangle.Top - 25 - 3);

            // Dist. sits above the middle of the dimension line at (60, 7), and P just right of
            // the top of the shaft at (140, 5).
            g.DrawString("Dist.", myFontHighRes, Brushes.Black, memberLoadRectangle.Left + 55, memberLoadRectangle.Top - 38);
            g.DrawString("P", myFontHighRes, Brushes.Black, memberLoadRectangle.Left + 135, memberLoadRectangle.Top - 40);

            g.Dispose();
            penLight.Dispose();
            penMedium.Dispose();
            penThick.Dispose();
            bluePen.Dispose();
            myFontHighRes.Dispose();
            blueBrush.Dispose();
            greenBrush.Dispose();
            whiteBrush.Dispose();
            redBrush.Dispose();
            blackBrush.Dispose();

            return image;
        }

    }
}
