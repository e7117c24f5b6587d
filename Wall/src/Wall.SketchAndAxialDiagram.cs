/*
 * Renders two small bitmaps for the wall from _wallModel. The first is a side sketch of the wall
 * with its bond beams, parapet, load arrows and height dimensions; the second is an axial-force
 * diagram over the same heights. Graph4 and Graph_AxialDiagram compute the same vertical scale,
 * fact, from a 30 px top margin, a 280 or 350 px bottom chosen by Geometry.TwoStory, and the
 * summed story and parapet heights, so a given height lands on the same pixel row in both images.
 * Graph_AxialDiagram hands the outline of its diagram to AxialDiagram, which reads the WallPu rows
 * for the load combination at OutputVariables.CombInGraphIndex. Both drawing methods return a new
 * bitmap for the caller to own.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using static System.Math;


using WallManager.Models;

namespace Wall
{
    public partial class Wall : System.Windows.Forms.Form
    {
#region Draw Model

        /// <summary>
        /// Draws the wall elevation: one wall column from the top margin down to h, the parapet
        /// block, a bond beam and a horizontal arrow at roof level, and a dimension line with
        /// rotated height labels on the right. When TwoStory is anything other than "n", the
        /// parapet, bond beams and arrow are drawn a second time one SecondStoryHeight lower, and
        /// the dimension line gains a tick at that floor level.
        /// </summary>
        private Image Graph4()
        {
            //Dibuja el sistema del muro hasta losa o vigas anclajes-------------------------------------
            int b = 30;                                         //altura de los niveles superiores en graph-
            // Bottom of the drawing in pixels; the wall spans rows b to h, so h - b pixels
            // represent the full height.
            int h;                                              // altura total del gráfico-
            // Pixels per length unit, shared by every vertical position below.
            double fact;                                        // factor de escala del gráfico Metros- pixeles-
            // Any TwoStory value other than "n" takes the two-story layout.
            if (_wallModel.Geometry.TwoStory == "n")
            {
                h = 280;
                // Example: WallHeight 10 and ParapetHeight 2 give fact = 250 / 12 ≈ 20.83 px per
                // unit, so the roof level falls at 30 + round(41.67) = 72 px.
                fact = ((double)h - b) / (_wallModel.Geometry.WallHeight + _wallModel.Geometry.ParapetHeight);
            }
            else
            {
                h = 350;
                // Same scale over 320 px for two stories: FirstStoryHeight 10, SecondStoryHeight
                // 10 and ParapetHeight 2 give fact = 320 / 22 ≈ 14.55.
                fact = ((double)h - b) / (_wallModel.Geometry.FirstStoryHeight + _wallModel.Geometry.SecondStoryHeight + _wallModel.Geometry.ParapetHeight);
            }

            // The 370 px height leaves room below the tallest case (h = 350) for the bottom bond
            // beam, which is drawn under wallRect.Bottom.
            Image image = new Bitmap(130, 370, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            // All drawing goes through g, which is released at the end before the bitmap is
            // returned.
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(image);
            // Sets the whole background before any shape is drawn.
            g.Clear(Color.White);

            //pen & brush:
            Pen pen1 = new Pen(Color.Black, 1);
            Pen pen2 = new Pen(Color.Black, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen penBlue2 = new Pen(Color.Blue, 3);
            Pen penRed2 = new Pen(Color.Red, 2);
            // The point size scales inversely with currentDPI: 8 pt at 99, 4 pt at 198.
            Font font = new Font("Microsoft Sans Serif", (float)(8 * 99d / currentDPI));
            StringFormat stringFormat = new StringFormat();
            // Far alignment makes each height label end at the x passed to DrawString; in the
            // rotated frame used below, that end is the label's upper end.
            stringFormat.Alignment = StringAlignment.Far;
            SolidBrush brightblue = new SolidBrush(Color.LightBlue);
            SolidBrush brightgreen = new SolidBrush(Color.LightGreen);
            SolidBrush brightwhite = new SolidBrush(Color.White);
            SolidBrush brightred = new SolidBrush(Color.Red);
            SolidBrush slBrush = new SolidBrush(Color.SandyBrown);
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            SolidBrush slBrush2 = new SolidBrush(Color.LemonChiffon);
            SolidBrush slBrush3 = new SolidBrush(Color.NavajoWhite);

            //Draw System:
            Rectangle wallRect;               //objeto principal(wall)
            Rectangle parape;                 //parape
            Rectangle bond, botBond;
            Rectangle buzon;                  //buzón
            // One story uses a 9 px wide wall and a 30 px parapet block; two stories use a 7 px
            // wall and a 20 px block.
            if (_wallModel.Geometry.TwoStory == "n") //sistema de una o dos plantas
            {
                // The wall column sits at x 80 and runs the full drawing height, parapet included,
                // so its Bottom is h.
                wallRect = new Rectangle(80, b, 9, h - b);
                // The top is moved down by the parapet height and then up by the parapet box's own
                // 30 px. This places parape.Bottom exactly at the roof level, wallRect.Top +
                // ParapetHeight * fact. The bond beam and the arrow are hung from that level.
                parape = new Rectangle(wallRect.Left - 70, wallRect.Top + Convert.ToInt32(_wallModel.Geometry.ParapetHeight * fact) - 30, 67, 30);
                // buzon is a strip along the top edge of parape, filled in a second colour.
                buzon = new Rectangle(parape.Left, parape.Top, parape.Width, 5);
                // botBond starts at wallRect.Bottom and extends below it, beginning 14 px left of
                // the wall and 39 px wide, so it straddles the column.
                botBond = new Rectangle(wallRect.Left - 14, wallRect.Bottom, 39, 14);
            }
            else
            {
                wallRect = new Rectangle(80, b, 7, h - b);
                // Same construction with a 20 px block: subtracting the block height again leaves
                // parape.Bottom on the roof level.
                parape = new Rectangle(wallRect.Left - 70, wallRect.Top + Convert.ToInt32(_wallModel.Geometry.ParapetHeight * fact) - 20, 67, 20);
                buzon = new Rectangle(parape.Left, parape.Top, parape.Width, 4);
                botBond = new Rectangle(wallRect.Left - 15, wallRect.Bottom, 38, 10);
            }

            System.Drawing.Drawing2D.GraphicsPath bondLines;
            System.Drawing.Drawing2D.GraphicsPath paraLines;


            if (_wallModel.Geometry.TwoStory == "n") //sistema de una o dos plantas
            {
                // A four-sided outline hanging under the roof level on the wall's left face: 14 px
                // out, 7 px deep at its outer edge and 15 px deep at the wall. Type byte 0 starts
                // the figure and each 1 adds a line segment; the last point repeats the first, so
                // the fill and outline close.
                bondLines = new System.Drawing.Drawing2D.GraphicsPath(new Point[] { new Point(wallRect.Left, parape.Bottom), 
                                                                                new Point(wallRect.Left - 14, parape.Bottom),
                                                                                new Point(wallRect.Left - 14, parape.Bottom + 7), 
                                                                                new Point(wallRect.Left, parape.Bottom + 15), 
                                                                                new Point(wallRect.Left, parape.Bottom)},
                                                                                new byte[] { 0, 1, 1, 1, 1 });

                // A vertical line down the left edge of parape that extends 7 px past its top and
                // bottom, with a small zigzag from 12 to 18 px below its top.
                paraLines = new System.Drawing.Drawing2D.GraphicsPath(new Point[] { new Point(parape.Left, parape.Top - 7), 
                                                                                new Point(parape.Left, parape.Top + 12),
                                                                                new Point(parape.Left - 7, parape.Top + 15), 
                                                                                new Point(parape.Left + 7, parape.Top + 15), 
                                                                                new Point(parape.Left, parape.Top + 18),
                                                                                new Point(parape.Left, parape.Bottom + 7)},
                                                                                new byte[] { 0, 1, 1, 1, 1, 1 });
            }
            else
            {
                // Smaller version of the one-story outline: 10 px out, 5 px and 10 px deep.
                bondLines = new System.Drawing.Drawing2D.GraphicsPath(new Point[] { new Point(wallRect.Left, parape.Bottom), 
                                                                                new Point(wallRect.Left - 10, parape.Bottom),
                                                                                new Point(wallRect.Left - 10, parape.Bottom + 5), 
                                                                                new Point(wallRect.Left, parape.Bottom + 10), 
                                                                                new Point(wallRect.Left, parape.Bottom) },
                                                                               new byte[] { 0, 1, 1, 1, 1 });

                // Same shape as the one-story path; only the lower end moves with the shorter
                // block.
                paraLines = new System.Drawing.Drawing2D.GraphicsPath(new Point[] { new Point(parape.Left, parape.Top - 7), 
                                                                                new Point(parape.Left, parape.Top + 12),
                                                                                new Point(parape.Left - 7, parape.Top + 15), 
                                                                                new Point(parape.Left + 7, parape.Top + 15), 
                                                                                new Point(parape.Left, parape.Top + 18),
                                                                                new Point(parape.Left, parape.Bottom + 7)},
                                                                                new byte[] { 0, 1, 1, 1, 1, 1 });
            }



            // Triangle with its tip at the origin and its body at negative y, so a translate
            // places the tip and a rotate turns it. Untransformed, it points down the image.
            System.Drawing.Drawing2D.GraphicsPath flecha = new System.Drawing.Drawing2D.GraphicsPath(
                                                            new Point[] { new Point(-8, -8), 
                                                                          new Point(0, 0), 
                                                                          new Point(8, -8), 
                                                                          new Point(-8, -8) },
                                                            new byte[] { 0, 1, 1, 1 });

            if (_wallModel.Geometry.TwoStory == "n") //sistema de una o dos plantas
            {
                //draw rigid diaphragm
                g.FillRectangle(slBrush, wallRect);
                g.DrawRectangle(pen1, wallRect);

                //draw bond beam
                g.FillPath(slBrush, bondLines);
                // Bond beam at roof level, then the bottom beam under the wall.
                g.DrawPath(pen1, bondLines);
                g.FillRectangle(slBrush, botBond);
                g.DrawRectangle(pen1, botBond);

                //draw parapet
                g.FillRectangle(slBrush2, parape);
                g.FillRectangle(slBrush3, buzon);
                // Outline of parape drawn as separate lines: its top, the strip edge 5 px below,
                // the bottom 30 px below, and a right edge at wallRect.Left - 3. The left edge
                // comes from paraLines.
                g.DrawLine(pen1, wallRect.Left - 3, parape.Top, wallRect.Left - 70, parape.Top);
                g.DrawLine(pen1, wallRect.Left - 3, parape.Top, wallRect.Left - 3, parape.Top + 30);
                g.DrawLine(pen1, wallRect.Left - 3, parape.Top + 5, wallRect.Left - 70, parape.Top + 5);
                g.DrawLine(pen1, wallRect.Left - 3, parape.Top + 30, wallRect.Left - 70, parape.Top + 30);
                g.DrawPath(pen1, paraLines);

                //draw force vectors of cantilever parapet
                g.TranslateTransform(wallRect.Right, parape.Bottom);
                // Combined with the translate above, each point is rotated 90 degrees and then
                // moved to the wall's right face at roof level. (-8,-8) becomes (8,-8) and (8,-8)
                // becomes (8,8), so the body lies to the right and the tip points left at the
                // wall.
                g.RotateTransform(90);
                g.FillPath(brightblue, flecha);
                g.DrawPath(pen1, flecha);
                // Reset before the dimension lines, which use untransformed coordinates.
                g.ResetTransform();

                //string of lines for heigths:
                g.DrawLine(pen1, wallRect.Right + 20, wallRect.Bottom, wallRect.Right + 40, wallRect.Bottom);
                // Extension ticks at the wall bottom, roof level and top, between 20 and 40 px
                // right of the wall.
                g.DrawLine(pen1, wallRect.Right + 20, parape.Bottom, wallRect.Right + 40, parape.Bottom);
                g.DrawLine(pen1, wallRect.Right + 20, wallRect.Top, wallRect.Right + 40, wallRect.Top);
                // The dimension line overshoots each end by 7 px.
                g.DrawLine(pen1, wallRect.Right + 35, wallRect.Bottom + 7, wallRect.Right + 35, wallRect.Top - 7);
                // 45-degree slashes, 8 px across, mark the three levels on the dimension line.
                g.DrawLine(pen1, wallRect.Right + 35 - 4, wallRect.Bottom + 4, wallRect.Right + 35 + 4, wallRect.Bottom - 4);
                g.DrawLine(pen1, wallRect.Right + 35 - 4, parape.Bottom + 4, wallRect.Right + 35 + 4, parape.Bottom - 4);
                g.DrawLine(pen1, wallRect.Right + 35 - 4, wallRect.Top + 4, wallRect.Right + 35 + 4, wallRect.Top - 4);

                //strings with text of heights
                g.TranslateTransform(wallRect.Right + 20, wallRect.Height);
                // With the translate above (origin at wallRect.Right + 20, wallRect.Height) and
                // this -90 degree turn, a local point (X, Y) lands at device (Right + 20 + Y,
                // Height - X). X therefore measures upward and labels read bottom to top. The
                // origin is b pixels above wallRect.Bottom, because Height is h - b.
                g.RotateTransform(-90);
                // X is half the wall height, and with Far alignment the label ends there and runs
                // downward. Example: WallHeight 10 at fact 20.83 gives X = 104, so the label ends
                // at device y 250 - 104 = 146.
                g.DrawString(_wallModel.Geometry.WallHeight.ToString("F2") + " " + _wallModel.UnitsVariables.Feet, font, Brushes.Black,
                    Convert.ToInt32(_wallModel.Geometry.WallHeight * fact / 2), 0, stringFormat);
                // A zero parapet has no segment to label, so its label is skipped.
                if (_wallModel.Geometry.ParapetHeight != 0 )
                {
                    // Height - X places this label near the top: ParapetHeight 2 at fact 20.83
                    // gives X = 250 - 21 = 229, so it ends at device y 21.
                    g.DrawString(_wallModel.Geometry.ParapetHeight.ToString("F2") + " " + _wallModel.UnitsVariables.Feet, font, Brushes.Black,
                              wallRect.Height - Convert.ToInt32(_wallModel.Geometry.ParapetHeight * fact / 2), 0, stringFormat);
                }
                g.ResetTransform();
            }
            else //sistema de dos pisos!
            {
                //draw rigid diaphragm
                g.FillRectangle(slBrush, wallRect);
                g.DrawRectangle(pen1, wallRect);

                //draw bond beam
                g.FillPath(slBrush, bondLines);
                g.DrawPath(pen1, bondLines);
                g.FillRectangle(slBrush, botBond);
                g.DrawRectangle(pen1, botBond);

                //draw parapet
                g.FillRectangle(slBrush2, parape);
                g.FillRectangle(slBrush3, buzon);
                // Same outline as the one-story parapet, with a 4 px strip and a 20 px block.
                g.DrawLine(pen1, wallRect.Left - 3, parape.Top, wallRect.Left - 70, parape.Top);
                g.DrawLine(pen1, wallRect.Left - 3, parape.Top, wallRect.Left - 3, parape.Top + 20);
                g.DrawLine(pen1, wallRect.Left - 3, parape.Top + 4, wallRect.Left - 70, parape.Top + 4);
                g.DrawLine(pen1, wallRect.Left - 3, parape.Top + 20, wallRect.Left - 70, parape.Top + 20);
                g.DrawPath(pen1, paraLines);

                //draw force vectors of cantilever parapet
                g.TranslateTransform(wallRect.Right, parape.Bottom);
                // Arrow at the roof level, placed as in the one-story branch.
                g.RotateTransform(90);
                g.FillPath(brightblue, flecha);
                g.DrawPath(pen1, flecha);
                g.ResetTransform();


                //draw second story:
                g.TranslateTransform(0, Convert.ToInt32(_wallModel.Geometry.SecondStoryHeight * fact));
                // The transform set just above moves everything down by SecondStoryHeight * fact.
                // The same parape, bondLines and botBond shapes are therefore redrawn at the floor
                // between the stories without new geometry. Example: SecondStoryHeight 10 at fact
                // 14.55 shifts them 145 px.
                g.FillPath(slBrush, bondLines);
                g.DrawPath(pen1, bondLines);
                g.FillRectangle(slBrush, botBond);
                g.DrawRectangle(pen1, botBond);

                //draw parapet
                g.FillRectangle(slBrush2, parape);
                g.FillRectangle(slBrush3, buzon);
                // These lines go through the same shift, so they follow the lower parapet.
                g.DrawLine(pen1, wallRect.Left - 3, parape.Top, wallRect.Left - 70, parape.Top);
                g.DrawLine(pen1, wallRect.Left - 3, parape.Top, wallRect.Left - 3, parape.Top + 20);
                g.DrawLine(pen1, wallRect.Left - 3, parape.Top + 4, wallRect.Left - 70, parape.Top + 4);
                g.DrawLine(pen1, wallRect.Left - 3, parape.Top + 20, wallRect.Left - 70, parape.Top + 20);
                g.DrawPath(pen1, paraLines);

                //draw force vectors of cantilever parapet
                g.TranslateTransform(wallRect.Right, parape.Bottom);
                // The translate above is prepended to the story shift that is still active, so
                // this arrow lands on the wall's right face at the lower level.
                g.RotateTransform(90);
                g.FillPath(brightblue, flecha);
                g.DrawPath(pen1, flecha);
                // Clears both the story shift and the arrow placement before the dimension lines
                // are drawn.
                g.ResetTransform();

                //string of lines for heigths:
                g.DrawLine(pen1, wallRect.Right + 20, wallRect.Bottom, wallRect.Right + 35, wallRect.Bottom);
                // The tick at the floor between the stories adds the shift by hand, because the
                // transform has already been reset.
                g.DrawLine(pen1, wallRect.Right + 20, 
                                 parape.Bottom + Convert.ToInt32(_wallModel.Geometry.SecondStoryHeight * fact), 
                                 wallRect.Right + 35, 
                                 parape.Bottom + Convert.ToInt32(_wallModel.Geometry.SecondStoryHeight * fact));
                g.DrawLine(pen1, wallRect.Right + 20, parape.Bottom, wallRect.Right + 35, parape.Bottom);
                g.DrawLine(pen1, wallRect.Right + 20, wallRect.Top, wallRect.Right + 35, wallRect.Top);
                // Dimension line at Right + 30, overshooting each end by 5 px, with 6 px slashes
                // at the four levels.
                g.DrawLine(pen1, wallRect.Right + 30, wallRect.Bottom + 5, wallRect.Right + 30, wallRect.Top - 5);
                g.DrawLine(pen1, wallRect.Right + 30 - 3, wallRect.Bottom + 3, wallRect.Right + 30 + 3, wallRect.Bottom - 3);
                g.DrawLine(pen1, wallRect.Right + 30 - 3, 
                                 parape.Bottom + Convert.ToInt32(_wallModel.Geometry.SecondStoryHeight * fact) + 3, 
                                 wallRect.Right + 30 + 3, 
                                 parape.Bottom + Convert.ToInt32(_wallModel.Geometry.SecondStoryHeight * fact)-3);
                g.DrawLine(pen1, wallRect.Right + 30 - 3, parape.Bottom + 3, wallRect.Right + 30 + 3, parape.Bottom - 3);
                g.DrawLine(pen1, wallRect.Right + 30 - 3, wallRect.Top + 3, wallRect.Right + 30 + 3, wallRect.Top - 3);


                //strings with text of heights
                g.TranslateTransform(wallRect.Right + 15, wallRect.Height);
                // Same rotated frame as the one-story labels, with the origin 15 px right of the
                // wall.
                g.RotateTransform(-90);
                // Example: FirstStoryHeight 10 at fact 14.55 gives X = 73, so the label ends at
                // device y 320 - 73 = 247.
                g.DrawString(_wallModel.Geometry.FirstStoryHeight.ToString("F2") + " " + _wallModel.UnitsVariables.Feet, font, Brushes.Black,
                   Convert.ToInt32(_wallModel.Geometry.FirstStoryHeight * fact / 2), 0, stringFormat);
                // This label ends at FirstStoryHeight plus half of SecondStoryHeight, scaled: (10
                // + 5) * 14.55 gives X = 218.
                g.DrawString(_wallModel.Geometry.SecondStoryHeight.ToString("F2") + " " + _wallModel.UnitsVariables.Feet, font, Brushes.Black,
                    Convert.ToInt32((_wallModel.Geometry.FirstStoryHeight + _wallModel.Geometry.SecondStoryHeight / 2) * fact), 0, stringFormat);
                if (_wallModel.Geometry.ParapetHeight != 0 )
                {
                    g.DrawString(_wallModel.Geometry.ParapetHeight.ToString("F2") + " " + _wallModel.UnitsVariables.Feet, font, Brushes.Black,
                              wallRect.Height - Convert.ToInt32(_wallModel.Geometry.ParapetHeight * fact / 2), 0, stringFormat);
                }
                g.ResetTransform();
            }

            //dispose:-------------------------
            g.Dispose();
            // The Graphics and drawing objects are released here; the bitmap is returned, and the
            // caller owns it.
            pen1.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            penBlue2.Dispose();
            font.Dispose();
            brightblue.Dispose();
            brightgreen.Dispose();
            brightwhite.Dispose();
            brightred.Dispose();

            //--------------------------------
            return image;
        }

        /// <summary>
        /// Draws the factored axial force for the selected load combination as a filled red profile
        /// against height. It uses the same top margin, heights and fact as Graph4, so its frame
        /// rows match the wall sketch. Force grows leftward from the right edge of a 72 px frame
        /// and is scaled so the base value spans the full width. Light grid lines mark each level,
        /// each segment's mid-height and the quarter widths.
        /// </summary>
        private Image Graph_AxialDiagram()
        {
            //Dibuja el sistema del muro hasta losa o vigas anclajes-------------------------------------
            int b = 30;                                         //altura de los niveles superiores en graph-
            int h;                                              // altura total del gráfico-
            double fact;                                        // factor de escala del gráfico Metros- pixeles-
            if (_wallModel.Geometry.TwoStory == "n")
            {
                h = 280;
                // Same vertical scale as Graph4.
                fact = ((double)h - b) / (_wallModel.Geometry.WallHeight + _wallModel.Geometry.ParapetHeight);
            }
            else
            {
                h = 350;
                fact = ((double)h - b) / (_wallModel.Geometry.FirstStoryHeight + _wallModel.Geometry.SecondStoryHeight + _wallModel.Geometry.ParapetHeight);
            }

            // The 100 px width holds the 10 px margin and the 72 px frame. The 390 px height
            // leaves room below the frame for the value line and the title, which starts 25 px
            // under the frame.
            Image image = new Bitmap(100, 390, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(image);
            g.Clear(Color.White);

            //pen & brush:
            Pen pen1 = new Pen(Color.Black, 1);
            Pen pen2 = new Pen(Color.Black, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen penBlue2 = new Pen(Color.Blue, 3);
            Pen penRed2 = new Pen(Color.Red, 2);
            Pen penlightgray = new Pen(Color.LightGray, 1);
            // Both fonts use the same DPI-scaled size as Graph4.
            Font font = new Font("Microsoft Sans Serif", (float)(8 * 99d / currentDPI));
            Font fontbold = new Font("Arial", (float)(8 * 99d / currentDPI), FontStyle.Bold);
            StringFormat stringFormatCenter = new StringFormat();
            stringFormatCenter.Alignment = StringAlignment.Center;
            StringFormat stringFormatRightCenter = new StringFormat();
            // Far alignment lets the "0.0" label end on the zero line.
            stringFormatRightCenter.Alignment = StringAlignment.Far;
            SolidBrush brightblue = new SolidBrush(Color.LightBlue);
            SolidBrush brightgreen = new SolidBrush(Color.LightGreen);
            SolidBrush brightwhite = new SolidBrush(Color.White);
            SolidBrush brightred = new SolidBrush(Color.Red);
            SolidBrush slBrush = new SolidBrush(Color.SandyBrown);
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            SolidBrush slBrush2 = new SolidBrush(Color.LemonChiffon);
            SolidBrush slBrush3 = new SolidBrush(Color.NavajoWhite);

            // Scale reference: the WallPu row that AxialDiagram plots at the base of the wall, for
            // column CombInGraphIndex.
            double maxDesignF;
            if (_wallModel.Geometry.TwoStory == "n")
            {
                maxDesignF = _wallModel.Calculations.WallPu[3, _wallModel.OutputVariables.CombInGraphIndex];
            }
            else
            {
                maxDesignF = _wallModel.Calculations.WallPu[5, _wallModel.OutputVariables.CombInGraphIndex];
            }
            
            
            // Pixels per force unit, chosen so the base value spans the 72 px width; for example,
            // maxDesignF 12 gives factor 6. Max keeps the divisor at 0.01 when the base value is
            // zero or negative, so the division stays finite.
            double factor = 72 / Max(0.01, maxDesignF);
            // Frame rows match the wall: top at b, bottom at h.
            Rectangle axialGraph = new Rectangle(10, b, 72, h - b);
            // Zero force sits on the frame's right edge. AxialDiagram subtracts scaled forces from
            // it, so positive values extend left.
            int zeroLine = axialGraph.Right;
 

            //Draw the axial graph structure
            g.DrawRectangle(penlightgray, axialGraph);
            // For one story, the horizontal grid marks the roof level and the wall's mid-height.
            if (_wallModel.Geometry.TwoStory == "n")
            {
                g.DrawLine(penlightgray, axialGraph.Left, axialGraph.Top + Convert.ToInt32(_wallModel.Geometry.ParapetHeight * fact), axialGraph.Right, axialGraph.Top + Convert.ToInt32(_wallModel.Geometry.ParapetHeight * fact));
                g.DrawLine(penlightgray, axialGraph.Left, axialGraph.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.WallHeight / 2) * fact), axialGraph.Right, axialGraph.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.WallHeight / 2) * fact));
            }
            else
            {
                // For two stories, the grid marks the roof, the middle of the second story, the
                // floor between the stories and the middle of the first story. Each is measured
                // down from the top by the heights above it.
                g.DrawLine(penlightgray, axialGraph.Left, axialGraph.Top + Convert.ToInt32(_wallModel.Geometry.ParapetHeight * fact), axialGraph.Right, axialGraph.Top + Convert.ToInt32(_wallModel.Geometry.ParapetHeight * fact));
                g.DrawLine(penlightgray, axialGraph.Left, axialGraph.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.SecondStoryHeight / 2) * fact), axialGraph.Right, axialGraph.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.SecondStoryHeight / 2) * fact));
                g.DrawLine(penlightgray, axialGraph.Left, axialGraph.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.SecondStoryHeight) * fact), axialGraph.Right, axialGraph.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.SecondStoryHeight) * fact));
                g.DrawLine(penlightgray, axialGraph.Left, axialGraph.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.SecondStoryHeight + _wallModel.Geometry.FirstStoryHeight / 2) * fact), axialGraph.Right, axialGraph.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.SecondStoryHeight + _wallModel.Geometry.FirstStoryHeight / 2) * fact));
            }


            // Vertical grid lines at a quarter, half and three quarters of the width; counted from
            // the zero line, they mark 75 %, 50 % and 25 % of maxDesignF.
            g.DrawLine(penlightgray, axialGraph.Left + axialGraph.Width / 4, axialGraph.Bottom, axialGraph.Left + axialGraph.Width / 4, axialGraph.Top);
            g.DrawLine(penlightgray, axialGraph.Left + axialGraph.Width / 2, axialGraph.Bottom, axialGraph.Left + axialGraph.Width / 2, axialGraph.Top);
            g.DrawLine(penlightgray, axialGraph.Left + axialGraph.Width * (3f / 4f), axialGraph.Bottom, axialGraph.Left + axialGraph.Width * (3f / 4f), axialGraph.Top);
            // The zero line is drawn in black over the grey grid.
            g.DrawLine(pen1, zeroLine, axialGraph.Bottom, zeroLine, axialGraph.Top);

            //Draw the diagram
            var m1 = AxialDiagram(fact, factor, ref axialGraph, zeroLine);
            // The path is filled first and outlined after, so the black edge stays visible over
            // the fill.
            g.FillPath(brightred, m1);
            g.DrawPath(pen1, m1);

            //Some Letters
            g.DrawString(maxDesignF.ToString("F1"), font, Brushes.Black, axialGraph.Left, axialGraph.Bottom + 5);
            // maxDesignF labels the left edge, which a force equal to it reaches; "0.0" ends on
            // the zero line.
            g.DrawString("0.0", font, Brushes.Black, axialGraph.Right, axialGraph.Bottom + 5, stringFormatRightCenter);
            // The title is centred under the frame, 25 px below its bottom.
            g.DrawString("AXIAL (" + _wallModel.UnitsVariables.K_per_ft + ")", fontbold, Brushes.Black, axialGraph.Left + axialGraph.Width / 2, axialGraph.Bottom + 25, stringFormatCenter);

            //--------------------------------
            g.Dispose();
            pen1.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            penBlue2.Dispose();
            font.Dispose();
            brightblue.Dispose();
            brightgreen.Dispose();
            brightwhite.Dispose();
            brightred.Dispose();

            return image;
        }


        /// <summary>
        /// Builds a closed outline of axial force against height for combination column
        /// CombInGraphIndex. factor turns heights into pixel rows, factorP turns forces into
        /// offsets left of zeroLine, and box supplies the bottom row (box is only read). Force
        /// varies linearly between levels and jumps wherever two WallPu rows share one height,
        /// which gives a step at the roof and, for two stories, at the floor.
        /// </summary>
        private System.Drawing.Drawing2D.GraphicsPath AxialDiagram(double factor, double factorP, ref Rectangle box, int zeroLine)
        {
            System.Drawing.Drawing2D.GraphicsPath shearPath;
            if (_wallModel.Geometry.TwoStory == "n")
            {
                // One story, bottom up: WallPu[3] at the base, WallPu[2] and then WallPu[1] at the
                // roof, zero at the parapet top, then back down the zero line. Example: WallHeight
                // 10, ParapetHeight 2, fact 20.83, factorP 6 and rows 3, 2, 1 equal to 12, 8, 6
                // give (82,280), (10,280), (34,72), (46,72), (82,30) and back to (82,280).
                shearPath = new System.Drawing.Drawing2D.GraphicsPath(new Point[] { new Point(zeroLine, box.Bottom),
                                                                                    new Point(zeroLine - Convert.ToInt32(_wallModel.Calculations.WallPu[3, _wallModel.OutputVariables.CombInGraphIndex] * factorP), box.Bottom),
                                                                                    new Point(zeroLine - Convert.ToInt32(_wallModel.Calculations.WallPu[2, _wallModel.OutputVariables.CombInGraphIndex] * factorP), box.Bottom - Convert.ToInt32(_wallModel.Geometry.WallHeight * factor)),
                                                                                    new Point(zeroLine - Convert.ToInt32(_wallModel.Calculations.WallPu[1, _wallModel.OutputVariables.CombInGraphIndex] * factorP), box.Bottom - Convert.ToInt32(_wallModel.Geometry.WallHeight * factor)),
                                                                                    new Point(zeroLine, box.Bottom - Convert.ToInt32((_wallModel.Geometry.WallHeight + _wallModel.Geometry.ParapetHeight) * factor)),
                                                                                    new Point(zeroLine, box.Bottom)},
                                                                                   new byte[] { 0, 1, 1, 1, 1, 1 });
            }
            else
            {
                // Two stories, bottom up: WallPu[5] at the base, WallPu[4] then [3] at the floor
                // between the stories, WallPu[2] then [1] at the roof, and zero at the parapet
                // top. The byte array has one start entry and seven line entries, one for each
                // point.
                shearPath = new System.Drawing.Drawing2D.GraphicsPath(new Point[] { new Point(zeroLine, box.Bottom),
                                                                               new Point(zeroLine - Convert.ToInt32(_wallModel.Calculations.WallPu[5, _wallModel.OutputVariables.CombInGraphIndex] * factorP), box.Bottom),
                                                                               new Point(zeroLine - Convert.ToInt32(_wallModel.Calculations.WallPu[4, _wallModel.OutputVariables.CombInGraphIndex] * factorP), box.Bottom - Convert.ToInt32(_wallModel.Geometry.FirstStoryHeight * factor)),
                                                                               new Point(zeroLine - Convert.ToInt32(_wallModel.Calculations.WallPu[3, _wallModel.OutputVariables.CombInGraphIndex] * factorP), box.Bottom - Convert.ToInt32(_wallModel.Geometry.FirstStoryHeight * factor)),
                                                                               new Point(zeroLine - Convert.ToInt32(_wallModel.Calculations.WallPu[2, _wallModel.OutputVariables.CombInGraphIndex] * factorP), box.Bottom - Convert.ToInt32((_wallModel.Geometry.FirstStoryHeight + _wallModel.Geometry.SecondStoryHeight) * factor)),
                                                                               new Point(zeroLine - Convert.ToInt32(_wallModel.Calculations.WallPu[1, _wallModel.OutputVariables.CombInGraphIndex] * factorP), box.Bottom - Convert.ToInt32((_wallModel.Geometry.FirstStoryHeight + _wallModel.Geometry.SecondStoryHeight) * factor)),
                                                                               new Point(zeroLine, box.Bottom - Convert.ToInt32((_wallModel.Geometry.FirstStoryHeight + _wallModel.Geometry.SecondStoryHeight + _wallModel.Geometry.ParapetHeight) * factor)),
                                                                               new Point(zeroLine, box.Bottom)},
                                                                              new byte[] { 0, 1, 1, 1, 1, 1, 1, 1 });
            }

            // Returned to Graph_AxialDiagram, which fills and outlines it.
            return shearPath;
        }

#endregion

    }
}
