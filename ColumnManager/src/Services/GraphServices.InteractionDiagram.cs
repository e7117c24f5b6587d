/*
 * Draws a 400 by 500 pixel interaction diagram of axial load against moment for one column, taking
 * every value from the passed ColumnModel and the rotation angle from a text box. Graph3 first
 * fixes an origin and a pixel scale. It then lays down axes, reference levels, ticks, arrowheads
 * and grid, then the capacity curves through sixteen points, optional stress-region rays, labels,
 * a title and optional load markers, each later layer painting over the earlier ones. ShowNominal
 * chooses whether moments and loads are divided by the nominal maxima MnMax and Po or by PhiMnMax
 * and PhiPo. In nominal mode a dashed nominal curve lies beneath the factored one. The method also
 * moves the text box onto the drawn title and returns the bitmap.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using ColumnManager.Models;
using System.Drawing.Drawing2D;

namespace ColumnManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Returns a new Bitmap that belongs to the caller, who is responsible for disposing it.
        /// Besides reading the model, the method writes textBox_rotationAngle.Location, so it must
        /// run on the thread that created that control, as WinForms requires. Po, MnMax, PhiPo and
        /// PhiMnMax divide almost every coordinate. A zero value turns the double division into
        /// infinity or NaN, and Convert.ToInt32 then throws OverflowException, so the model must
        /// hold non-zero capacities before this is called.
        /// </summary>
        public Image Graph3(ColumnManager.Models.ColumnModel _columnModel,
                            int currentDPI,
                            TextBox textBox_rotationAngle)
        {
            #region

            // scale turns percentages into pixels. Every moment is expressed as a percentage of
            // the chosen maximum moment and every axial load as a percentage of the chosen Po, and
            // one percent spans 2.7 pixels. So 100 percent, the outer grid line, lies 270 pixels
            // from the origin, and the axes stop at 120 percent, 324 pixels out.
            double scale;
            // xShift is the pixel column of the y-axis. With 40 the right-aligned axial labels get
            // about 35 pixels of margin to its left, and the x-axis ends at 40 + 324 = 364 inside
            // the 400-pixel width.
            int xShift;
            // yShift is the pixel row of the moment axis, where axial load is zero. Compression is
            // drawn upward by subtracting from it and tension downward by adding to it, because
            // screen rows grow toward the bottom of the image.
            int yShift;

            // Changing scale moves every scaled coordinate together. The fixed offsets stay as
            // they are: the 3-pixel ticks, 5-pixel label gaps, 4-pixel markers, the title and text
            // box positions, and the 400 by 500 bitmap itself. A larger value therefore pushes the
            // axes and labels past the image edges.
            scale = 2.7;
            // The x-axis starts 5 pixels left of this column, so it crosses the y-axis instead of
            // meeting it at a corner.
            xShift = 40 - 0;
            // Centres the plot vertically: 120 percent above the axis, the tension depth below it,
            // and 20 more percent under that where the title goes. Worked: Pn_tension / Po = 0.2
            // gives 20, which Math.Min leaves unchanged; adding 140 gives 160, times 2.7 gives
            // 432, (500 − 432) / 2 = 34, plus 324 gives yShift 358. Tension ratios above 110
            // percent count as 110, and the nominal ratio is used in both modes. Convert.ToInt32
            // rounds to the nearest integer, sending halves to the even neighbour.
            yShift = Convert.ToInt32((500 - (Math.Min(110, _columnModel.OutputVariables.Pn_tension / _columnModel.OutputVariables.Po * 100) + 140) * scale) / 2
                                         + 120 * scale);  // scale factor will affect the height
            #endregion

            // Create image.
            Image imageInteractionDiagram = new Bitmap(400, 500, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            // Get a graphics object.
            Graphics g = Graphics.FromImage(imageInteractionDiagram);

            // Fills the whole bitmap with white. The 24bpp RGB format has no alpha channel, so
            // there is no transparent background, and anything not painted later shows as this
            // white.
            g.Clear(System.Drawing.Color.White);

            // Create Colors 
            Pen blackPen = new Pen(Color.Black, 1);
            Pen blackBoldPen = new Pen(Color.Black, 2);
            Pen blackVeryBoldPen = new Pen(Color.Black, 3);
            // Solid 1-pixel green draws the factored curve and its Pmax tick. greenDashPen below
            // draws the nominal curve, the closing lines toward the y-axis and the region rays. In
            // nominal mode both curves are green and only the dash style tells them apart.
            Pen greenPen = new Pen(Color.Green, 1);
            // Light gray draws the grid and the tension and 20 percent reference levels. The gray
            // grid is drawn after the ticks and arrowheads, and all curves, labels and markers
            // come after the grid, so they lie on top of it.
            Pen lightGrayPen = new Pen(Color.LightGray, 1);
            Pen greenDashPen = new Pen(Color.Green, 1);
            // The dash style holds for every line drawn with this pen, so one pen serves the
            // dashed nominal curve, the dashed closing lines of both curves and both region rays.
            greenDashPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;

            // The label size in points is 792 divided by the screen DPI: 8.25 at 96 DPI and 6.6 at
            // 120 DPI. The 792.0 literal makes this a double division. A currentDPI of zero gives
            // infinity, which the Font constructor rejects with an ArgumentException.
            Font drawFontLabel = new System.Drawing.Font("Microsoft Sans Serif", Convert.ToSingle(792.0 / currentDPI));
            // Both operands here are integers, so the size is truncated before conversion: 864 /
            // 96 = 9 and 864 / 120 = 7. A currentDPI of zero throws DivideByZeroException, and one
            // above 864 gives a size of 0, which the Font constructor rejects. This bold font is
            // used only for the title and the "deg" text.
            Font drawFontSubtitle = new System.Drawing.Font("Arial", Convert.ToSingle(864 / currentDPI), System.Drawing.FontStyle.Bold);

            // These brushes colour the load-combination markers by index: cyan 1, red 2, medium
            // blue 3, coral 4, medium turquoise 5, yellow 6, light slate gray 7, green 8, magenta
            // 9, orange 10, pink 11 and salmon 12. brushBlack fills the two arrowheads, while all
            // text uses the shared Brushes.Black instead.
            SolidBrush brushBlue = new SolidBrush(Color.MediumBlue);
            SolidBrush brushGreen = new SolidBrush(Color.Green);
            SolidBrush brushBlack = new SolidBrush(Color.Black);
            SolidBrush brushRed = new SolidBrush(Color.Red);
            SolidBrush brushCoral = new SolidBrush(Color.Coral);
            SolidBrush brushCyan = new SolidBrush(Color.Cyan);
            SolidBrush brushPink = new SolidBrush(Color.Pink);
            SolidBrush brushSalmon = new SolidBrush(Color.Salmon);
            SolidBrush brushYellow = new SolidBrush(Color.Yellow);
            SolidBrush brushLightSlateGray = new SolidBrush(Color.LightSlateGray);
            SolidBrush brushMagenta = new SolidBrush(Color.Magenta);
            SolidBrush brushMediumTurquoise = new SolidBrush(Color.MediumTurquoise);
            SolidBrush brushOrange = new SolidBrush(Color.Orange);

            // With Far alignment, the x coordinate passed to DrawString is the right end of the
            // text. The axial-load labels therefore end 5 pixels left of the y-axis, however many
            // digits they have.
            StringFormat graphicsStringFormatRight = new StringFormat();
            graphicsStringFormatRight.Alignment = StringAlignment.Far;

            // With Center alignment the x coordinate is the middle of the text, so each moment
            // label stays centred under its tick mark regardless of its width.
            StringFormat graphicsStringFormatCenter = new StringFormat();
            graphicsStringFormatCenter.Alignment = StringAlignment.Center;

            // Plot the x-axis
            g.DrawLine(blackPen, xShift - 5, yShift, xShift + Convert.ToInt32((120 * scale)), yShift);

            // Plot the y-axis
            if (_columnModel.GraphVariables.ShowNominal == "y")
            {
                // The y-axis starts 10 pixels below the tension level and ends at 120 percent
                // compression. With ratio 0.2 and yShift 358, the bottom is 358 +
                // Convert.ToInt32(54 + 10) = 422 and the top is 358 − 324 = 34.
                g.DrawLine(blackPen, xShift, yShift + Convert.ToInt32((_columnModel.OutputVariables.Pn_tension / _columnModel.OutputVariables.Po * 100 * scale + 10)),
                       xShift, yShift - Convert.ToInt32(120 * scale));
            }
            else
            {
                // The ShowNominal test is an exact, case-sensitive comparison with "y", so "Y",
                // any other text or null all fall to these factored values. The axis bottom then
                // follows PhiPn_tension / PhiPo instead of the nominal ratio.
                g.DrawLine(blackPen, xShift, yShift + Convert.ToInt32((_columnModel.OutputVariables.PhiPn_tension / _columnModel.OutputVariables.PhiPo * 100 * scale + 10)),
                       xShift, yShift - Convert.ToInt32(120 * scale));
            }

            // Tension and Axial load graph level
            if (_columnModel.GraphVariables.ShowNominal == "y")
            {
                // A gray line across the full moment range marks the tension capacity. The same
                // ratio times 270 pixels also places the tension tick, the lower ends of the
                // vertical grid lines and the tension label, so all four must use the same
                // expression.
                g.DrawLine(lightGrayPen, xShift, yShift + Convert.ToInt32((_columnModel.OutputVariables.Pn_tension / _columnModel.OutputVariables.Po * 100 * scale)),
                       xShift + Convert.ToInt32((100 * scale)), yShift + Convert.ToInt32((_columnModel.OutputVariables.Pn_tension / _columnModel.OutputVariables.Po * 100 * scale)));

                // P = +/- 0.2Po graph level; - if the actual 0.2Po is greater than Po-Tension. Suppress +0.2Po & -0.2Po
                if (0.2 * (_columnModel.OutputVariables.Po) < 0.9 * _columnModel.OutputVariables.Pn_tension)
                {
                    // Marks the 20 percent tension level, 54 pixels below the axis. It is drawn
                    // only when 0.2 × Po is less than 0.9 × Pn_tension. With Po 1000 and
                    // Pn_tension 300, 200 < 270 holds and it appears; with Pn_tension 200, 200 <
                    // 180 fails and the line, its tick and its label are all left out. When shown,
                    // it lies at least a tenth of the tension depth above the tension line.
                    g.DrawLine(lightGrayPen, xShift,
                                             yShift + Convert.ToInt32((2e1 * scale)),
                                             xShift + Convert.ToInt32((100 * scale)),
                                             yShift + Convert.ToInt32((2e1 * scale)));
                }
            }
            else
            {
                // In factored mode the tension level sits at PhiPn_tension / PhiPo of the axis
                // scale. This ratio need not equal the nominal one, so the tension level can move
                // when ShowNominal changes, while yShift and the title row, which use the nominal
                // ratio, stay put.
                g.DrawLine(lightGrayPen, xShift, yShift + Convert.ToInt32((_columnModel.OutputVariables.PhiPn_tension / _columnModel.OutputVariables.PhiPo * 100 * scale)),
                       xShift + Convert.ToInt32((100 * scale)), yShift + Convert.ToInt32((_columnModel.OutputVariables.PhiPn_tension / _columnModel.OutputVariables.PhiPo * 100 * scale)));

                // P = +/- 0.2Po graph level; - if the actual 0.2Po is greater than Po-Tension. Suppress +0.2Po & -0.2Po
                if (0.2 * (_columnModel.OutputVariables.PhiPo) < 0.9 * _columnModel.OutputVariables.PhiPn_tension)
                {
                    // The 20 percent line stays 54 pixels below the axis in both modes, because
                    // each mode's axial values are divided by that mode's own Po. Only the test
                    // changes, comparing PhiPo against PhiPn_tension.
                    g.DrawLine(lightGrayPen, xShift,
                                             yShift + Convert.ToInt32((2e1 * scale)),
                                             xShift + Convert.ToInt32((100 * scale)),
                                             yShift + Convert.ToInt32((2e1 * scale)));
                }
            }

            // All tick marks
            if (_columnModel.GraphVariables.ShowNominal == "y")
            {
                // Tension tick mark
                g.DrawLine(blackPen, xShift - 3,
                                     yShift + Convert.ToInt32((_columnModel.OutputVariables.Pn_tension / _columnModel.OutputVariables.Po * 100 * scale)),
                                     xShift + 3,
                                     yShift + Convert.ToInt32((_columnModel.OutputVariables.Pn_tension / _columnModel.OutputVariables.Po * 100 * scale)));

                // P = +/- 0.2Po tick mark - if the actual 0.2Po is greater than Po-Tension. Suppress +0.2Po & -0.2Po
                if (0.2 * (_columnModel.OutputVariables.Po) < 0.9 * (_columnModel.OutputVariables.Pn_tension))
                {
                    // This tick uses the same test as the gray line and the label further down, so
                    // the three appear or vanish together. Changing one condition without the
                    // other two would leave an unlabelled line or a floating label.
                    g.DrawLine(blackPen, xShift - 3,
                                         yShift + Convert.ToInt32((2e1 * scale)),
                                         xShift + 3,
                                         yShift + Convert.ToInt32((2e1 * scale)));
                }
            }
            else
            {
                // Tension tick mark
                g.DrawLine(blackPen, xShift - 3,
                                     yShift + Convert.ToInt32((_columnModel.OutputVariables.PhiPn_tension / _columnModel.OutputVariables.PhiPo * 100 * scale)),
                                     xShift + 3,
                                     yShift + Convert.ToInt32((_columnModel.OutputVariables.PhiPn_tension / _columnModel.OutputVariables.PhiPo * 100 * scale)));

                // P = +/- 0.2Po tick mark - if the actual 0.2Po is greater than Po-Tension. Suppress +0.2Po & -0.2Po
                if (0.2 * (_columnModel.OutputVariables.PhiPo) < 0.9 * (_columnModel.OutputVariables.PhiPn_tension))
                {
                    // Factored counterpart of the tick above, tested with PhiPo and PhiPn_tension
                    // like the factored gray line and its label.
                    g.DrawLine(blackPen, xShift - 3,
                                         yShift + Convert.ToInt32((2e1 * scale)),
                                         xShift + 3,
                                         yShift + Convert.ToInt32((2e1 * scale)));
                }
            }

            // Vertical tick marks
            g.DrawLine(blackPen, xShift - 3, yShift - Convert.ToInt32((2e1 * scale)), xShift + 3, yShift - Convert.ToInt32((2e1 * scale)));
            // The compression ticks lie at 20, 40, 60, 80 and 100 percent: 54, 108, 162, 216 and
            // 270 pixels above the axis. With yShift 358 they sit at rows 304, 250, 196, 142 and
            // 88. The gray grid rows and the axial labels reuse these multiples and must stay in
            // step with them.
            g.DrawLine(blackPen, xShift - 3, yShift - Convert.ToInt32((4e1 * scale)), xShift + 3, yShift - Convert.ToInt32((4e1 * scale)));
            g.DrawLine(blackPen, xShift - 3, yShift - Convert.ToInt32((6e1 * scale)), xShift + 3, yShift - Convert.ToInt32((6e1 * scale)));
            g.DrawLine(blackPen, xShift - 3, yShift - Convert.ToInt32((8e1 * scale)), xShift + 3, yShift - Convert.ToInt32((8e1 * scale)));
            // The 100 percent tick marks Po in nominal mode and PhiPo in factored mode. The dashed
            // closing lines of the nominal curve and of the factored curve in factored mode both
            // end on this row.
            g.DrawLine(blackPen, xShift - 3, yShift - Convert.ToInt32((100 * scale)), xShift + 3, yShift - Convert.ToInt32((100 * scale)));

            // Horizontal tick marks
            g.DrawLine(blackPen, xShift + Convert.ToInt32((2e1 * scale)), yShift - 3, xShift + Convert.ToInt32((2e1 * scale)), yShift + 3);
            // Moment ticks lie at 20 to 100 percent of the chosen maximum moment, columns 94, 148,
            // 202, 256 and 310 with xShift 40. The labels below them are centred on the same
            // columns.
            g.DrawLine(blackPen, xShift + Convert.ToInt32((4e1 * scale)), yShift - 3, xShift + Convert.ToInt32((4e1 * scale)), yShift + 3);
            g.DrawLine(blackPen, xShift + Convert.ToInt32((6e1 * scale)), yShift - 3, xShift + Convert.ToInt32((6e1 * scale)), yShift + 3);
            g.DrawLine(blackPen, xShift + Convert.ToInt32((8e1 * scale)), yShift - 3, xShift + Convert.ToInt32((8e1 * scale)), yShift + 3);
            // The 100 percent column stands for MnMax or PhiMnMax. In nominal mode its label shows
            // Mn_Balanced_Graph together with a rotated "Mbal", while the curve points are still
            // divided by MnMax.
            g.DrawLine(blackPen, xShift + Convert.ToInt32((100 * scale)), yShift - 3, xShift + Convert.ToInt32((100 * scale)), yShift + 3);

            // Add Arrow heads to x- and y-axis
            GraphicsPath arrowHead = new GraphicsPath(new PointF[] {
            new Point(0, 0),
            new Point(-4, 10),
            new Point(4, 10),
            new Point(0, 0) },
            new byte[] {
            (byte)PathPointType.Start,
            (byte)PathPointType.Line,
            (byte)PathPointType.Line,
            (byte)PathPointType.Line },
            FillMode.Alternate);

            // Add arrow head at upper end of y-axis
            g.TranslateTransform(xShift, yShift - Convert.ToInt32(120 * scale));
            // The arrowhead path has its tip at its own origin and its 8-pixel-wide base 10 pixels
            // below. After the origin is translated to the top end of the y-axis, the filled
            // triangle points upward with its tip exactly on the axis end.
            g.FillPath(brushBlack, arrowHead);
            // ResetTransform returns to the identity matrix. Without it, the next
            // TranslateTransform would compose with this one, and the x-axis arrowhead would be
            // shifted by this translation as well.
            g.ResetTransform();

            // Add arrow head at arrow end of x-axis
            g.TranslateTransform(xShift + Convert.ToInt32(120 * scale), yShift);
            // A +90 degree rotation turns clockwise on screen because rows grow downward. The base
            // point (0, 10) maps to (−10, 0), so the triangle's base lies 10 pixels left of the
            // tip, and the tip points right at column 364. Translating before rotating makes the
            // triangle turn about the axis end rather than about the image corner.
            g.RotateTransform(90f);
            g.FillPath(brushBlack, arrowHead);
            // Clears both the translation and the rotation, so the grid lines and text that follow
            // are drawn in plain pixel coordinates.
            g.ResetTransform();

            // y-axis Grid lines at 20, 40, 60, 80
            g.DrawLine(lightGrayPen, xShift, yShift - Convert.ToInt32((2e1 * scale)), xShift + Convert.ToInt32((100 * scale)), yShift - Convert.ToInt32((2e1 * scale)));
            // Each gray row spans from the y-axis to the 100 percent moment column, 270 pixels
            // long. It stops 54 pixels short of the x-axis end and its arrowhead.
            g.DrawLine(lightGrayPen, xShift, yShift - Convert.ToInt32((4e1 * scale)), xShift + Convert.ToInt32((100 * scale)), yShift - Convert.ToInt32((4e1 * scale)));
            g.DrawLine(lightGrayPen, xShift, yShift - Convert.ToInt32((6e1 * scale)), xShift + Convert.ToInt32((100 * scale)), yShift - Convert.ToInt32((6e1 * scale)));
            g.DrawLine(lightGrayPen, xShift, yShift - Convert.ToInt32((8e1 * scale)), xShift + Convert.ToInt32((100 * scale)), yShift - Convert.ToInt32((8e1 * scale)));
            // The top gray row at 100 percent closes the grid box together with the vertical gray
            // line at 100 percent moment.
            g.DrawLine(lightGrayPen, xShift, yShift - Convert.ToInt32((100 * scale)), xShift + Convert.ToInt32((100 * scale)), yShift - Convert.ToInt32((100 * scale)));

            // x-axis Grid lines at 20, 40, 60, 80
            if (_columnModel.GraphVariables.ShowNominal == "y")
            {
                // Vertical gray lines run from 100 percent compression down to the tension level,
                // so the grid also covers the tension part of the curve. With ratio 0.2 and yShift
                // 358 they span rows 88 to 412.
                g.DrawLine(lightGrayPen, xShift + Convert.ToInt32((2e1 * scale)), yShift - Convert.ToInt32((100 * scale)), xShift + Convert.ToInt32((2e1 * scale)), yShift + Convert.ToInt32((_columnModel.OutputVariables.Pn_tension / _columnModel.OutputVariables.Po * 100 * scale)));
                g.DrawLine(lightGrayPen, xShift + Convert.ToInt32((4e1 * scale)), yShift - Convert.ToInt32((100 * scale)), xShift + Convert.ToInt32((4e1 * scale)), yShift + Convert.ToInt32((_columnModel.OutputVariables.Pn_tension / _columnModel.OutputVariables.Po * 100 * scale)));
                g.DrawLine(lightGrayPen, xShift + Convert.ToInt32((6e1 * scale)), yShift - Convert.ToInt32((100 * scale)), xShift + Convert.ToInt32((6e1 * scale)), yShift + Convert.ToInt32((_columnModel.OutputVariables.Pn_tension / _columnModel.OutputVariables.Po * 100 * scale)));
                g.DrawLine(lightGrayPen, xShift + Convert.ToInt32((8e1 * scale)), yShift - Convert.ToInt32((100 * scale)), xShift + Convert.ToInt32((8e1 * scale)), yShift + Convert.ToInt32((_columnModel.OutputVariables.Pn_tension / _columnModel.OutputVariables.Po * 100 * scale)));
                // The last vertical line, at 100 percent moment, closes the right side of the grid
                // box.
                g.DrawLine(lightGrayPen, xShift + Convert.ToInt32((100 * scale)), yShift - Convert.ToInt32((100 * scale)), xShift + Convert.ToInt32((100 * scale)), yShift + Convert.ToInt32((_columnModel.OutputVariables.Pn_tension / _columnModel.OutputVariables.Po * 100 * scale)));
            }
            else
            {
                // Factored counterparts of the vertical grid lines. Only the lower end changes,
                // following PhiPn_tension / PhiPo so the grid reaches the factored tension level
                // drawn earlier.
                g.DrawLine(lightGrayPen, xShift + Convert.ToInt32((2e1 * scale)), yShift - Convert.ToInt32((100 * scale)), xShift + Convert.ToInt32((2e1 * scale)), yShift + Convert.ToInt32((_columnModel.OutputVariables.PhiPn_tension / _columnModel.OutputVariables.PhiPo * 100 * scale)));
                g.DrawLine(lightGrayPen, xShift + Convert.ToInt32((4e1 * scale)), yShift - Convert.ToInt32((100 * scale)), xShift + Convert.ToInt32((4e1 * scale)), yShift + Convert.ToInt32((_columnModel.OutputVariables.PhiPn_tension / _columnModel.OutputVariables.PhiPo * 100 * scale)));
                g.DrawLine(lightGrayPen, xShift + Convert.ToInt32((6e1 * scale)), yShift - Convert.ToInt32((100 * scale)), xShift + Convert.ToInt32((6e1 * scale)), yShift + Convert.ToInt32((_columnModel.OutputVariables.PhiPn_tension / _columnModel.OutputVariables.PhiPo * 100 * scale)));
                g.DrawLine(lightGrayPen, xShift + Convert.ToInt32((8e1 * scale)), yShift - Convert.ToInt32((100 * scale)), xShift + Convert.ToInt32((8e1 * scale)), yShift + Convert.ToInt32((_columnModel.OutputVariables.PhiPn_tension / _columnModel.OutputVariables.PhiPo * 100 * scale)));
                g.DrawLine(lightGrayPen, xShift + Convert.ToInt32((100 * scale)), yShift - Convert.ToInt32((100 * scale)), xShift + Convert.ToInt32((100 * scale)), yShift + Convert.ToInt32((_columnModel.OutputVariables.PhiPn_tension / _columnModel.OutputVariables.PhiPo * 100 * scale)));
            }

            // Dashed line from P-tension to balanced and from balanced to P-compression
            if (_columnModel.GraphVariables.ShowNominal == "y")
            {
                // 0 to 1
                g.DrawLine(greenDashPen, xShift, yShift - Convert.ToInt32(-_columnModel.OutputVariables.Pn_tension / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[0, 8] / _columnModel.OutputVariables.MnMax * 100 * scale), yShift);

                // 1 to 2
                g.DrawLine(greenDashPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[0, 8] / _columnModel.OutputVariables.MnMax * 100 * scale), yShift,
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[1, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[1, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                // 2 to 3
                g.DrawLine(greenDashPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[1, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                             (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[1, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[2, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[2, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                // 3 to 4
                g.DrawLine(greenDashPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[2, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[2, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[3, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[3, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                // 4 to 5
                g.DrawLine(greenDashPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[3, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[3, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[4, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[4, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                // 5 to 6
                g.DrawLine(greenDashPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[4, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[4, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[5, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[5, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                // 6 to 7
                g.DrawLine(greenDashPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[5, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[5, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[6, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[6, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                // 7 to 8
                g.DrawLine(greenDashPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[6, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[6, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[7, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[7, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                // 8 to 9
                g.DrawLine(greenDashPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[7, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[7, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[8, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[8, 8] / _columnModel.OutputVariables.Po * 100 * scale));
                // 9 to 10
                g.DrawLine(greenDashPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[8, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[8, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[9, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[9, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                // 10 to 11
                g.DrawLine(greenDashPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[9, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[9, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[10, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[10, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                // 11 to 12
                g.DrawLine(greenDashPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[10, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[10, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[11, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[11, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                // 12 to 13
                g.DrawLine(greenDashPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[11, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[11, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[12, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[12, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                // 13 to 14
                g.DrawLine(greenDashPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[12, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[12, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[13, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[13, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                // 14 to 15
                g.DrawLine(greenDashPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[13, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[13, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[14, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[14, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                // 15 to Pmax
                g.DrawLine(greenDashPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[14, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[14, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[15, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[15, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                // Dashed line through Pmax
                g.DrawLine(greenDashPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[15, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[15, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift, (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Po / _columnModel.OutputVariables.Po * 100 * scale));

                //  Tick mark for Pmax
                g.DrawLine(greenDashPen, xShift - 3, (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[15, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                        xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[15, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                       (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[15, 8] / _columnModel.OutputVariables.Po * 100 * scale));
            }

            // Factored strength curve

            if (_columnModel.CriteriaVariables.ConcreteCode != "CSA A23.3-19")
            {
                // Solid factored curve, skipped whenever ConcreteCode is exactly "CSA A23.3-19".
                // Point i multiplies Mn[i, 8] and Pn[i, 8] by Phi[i, 8]. This nominal branch
                // divides by MnMax and Po, so the curve sits inside the dashed one, and its
                // tension end uses a fixed 0.9 × Pn_tension (ratio 0.2 gives 48.6, rounded to 49
                // pixels below the axis). Point 0 sits on the moment axis, points 1 to 15 join in
                // order, and the dashed closing line reaches the y-axis at Phi[15, 8] × 100
                // percent. The factored branch divides by PhiMnMax and PhiPo instead.
                if (_columnModel.GraphVariables.ShowNominal == "y")
                {
                    // 0 to 1
                    g.DrawLine(greenPen, xShift, yShift - Convert.ToInt32(-_columnModel.OutputVariables.Pn_tension * 0.9 / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[0, 8] * _columnModel.OutputVariables.Phi[0, 8] / _columnModel.OutputVariables.MnMax * 100 * scale), yShift);

                    // 1 to 2
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[0, 8] * _columnModel.OutputVariables.Phi[0, 8] / _columnModel.OutputVariables.MnMax * 100 * scale), yShift,
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[1, 8] * _columnModel.OutputVariables.Phi[1, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[1, 8] * _columnModel.OutputVariables.Phi[1, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                    // 2 to 3
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[1, 8] * _columnModel.OutputVariables.Phi[1, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[1, 8] * _columnModel.OutputVariables.Phi[1, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[2, 8] * _columnModel.OutputVariables.Phi[2, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[2, 8] * _columnModel.OutputVariables.Phi[2, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                    // 3 to 4
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[2, 8] * _columnModel.OutputVariables.Phi[2, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[2, 8] * _columnModel.OutputVariables.Phi[2, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[3, 8] * _columnModel.OutputVariables.Phi[3, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[3, 8] * _columnModel.OutputVariables.Phi[3, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                    // 4 to 5
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[3, 8] * _columnModel.OutputVariables.Phi[3, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[3, 8] * _columnModel.OutputVariables.Phi[3, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[4, 8] * _columnModel.OutputVariables.Phi[4, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[4, 8] * _columnModel.OutputVariables.Phi[4, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                    // 5 to 6
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[4, 8] * _columnModel.OutputVariables.Phi[4, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[4, 8] * _columnModel.OutputVariables.Phi[4, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[5, 8] * _columnModel.OutputVariables.Phi[5, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[5, 8] * _columnModel.OutputVariables.Phi[5, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                    // 6 to 7
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[5, 8] * _columnModel.OutputVariables.Phi[5, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[5, 8] * _columnModel.OutputVariables.Phi[5, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[6, 8] * _columnModel.OutputVariables.Phi[6, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[6, 8] * _columnModel.OutputVariables.Phi[6, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                    // 7 to 8
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[6, 8] * _columnModel.OutputVariables.Phi[6, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[6, 8] * _columnModel.OutputVariables.Phi[6, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[7, 8] * _columnModel.OutputVariables.Phi[7, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[7, 8] * _columnModel.OutputVariables.Phi[7, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                    // 8 to 9
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[7, 8] * _columnModel.OutputVariables.Phi[7, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[7, 8] * _columnModel.OutputVariables.Phi[7, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[8, 8] * _columnModel.OutputVariables.Phi[8, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[8, 8] * _columnModel.OutputVariables.Phi[8, 8] / _columnModel.OutputVariables.Po * 100 * scale));
                    // 9 to 10
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[8, 8] * _columnModel.OutputVariables.Phi[8, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[8, 8] * _columnModel.OutputVariables.Phi[8, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[9, 8] * _columnModel.OutputVariables.Phi[9, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[9, 8] * _columnModel.OutputVariables.Phi[9, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                    // 10 to 11
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[9, 8] * _columnModel.OutputVariables.Phi[9, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[9, 8] * _columnModel.OutputVariables.Phi[9, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[10, 8] * _columnModel.OutputVariables.Phi[10, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[10, 8] * _columnModel.OutputVariables.Phi[10, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                    // 11 to 12
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[10, 8] * _columnModel.OutputVariables.Phi[10, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[10, 8] * _columnModel.OutputVariables.Phi[10, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[11, 8] * _columnModel.OutputVariables.Phi[11, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[11, 8] * _columnModel.OutputVariables.Phi[11, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                    // 12 to 13
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[11, 8] * _columnModel.OutputVariables.Phi[11, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[11, 8] * _columnModel.OutputVariables.Phi[11, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[12, 8] * _columnModel.OutputVariables.Phi[12, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[12, 8] * _columnModel.OutputVariables.Phi[12, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                    // 13 to 14
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[12, 8] * _columnModel.OutputVariables.Phi[12, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[12, 8] * _columnModel.OutputVariables.Phi[12, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[13, 8] * _columnModel.OutputVariables.Phi[13, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[13, 8] * _columnModel.OutputVariables.Phi[13, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                    // 14 to 15
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[13, 8] * _columnModel.OutputVariables.Phi[13, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[13, 8] * _columnModel.OutputVariables.Phi[13, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[14, 8] * _columnModel.OutputVariables.Phi[14, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[14, 8] * _columnModel.OutputVariables.Phi[14, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                    // 15 to Pmax
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[14, 8] * _columnModel.OutputVariables.Phi[14, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[14, 8] * _columnModel.OutputVariables.Phi[14, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[15, 8] * _columnModel.OutputVariables.Phi[15, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[15, 8] * _columnModel.OutputVariables.Phi[15, 8] / _columnModel.OutputVariables.Po * 100 * scale));

                    // Dashed line through Pmax
                    g.DrawLine(greenDashPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[15, 8] * _columnModel.OutputVariables.Phi[15, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[15, 8] * _columnModel.OutputVariables.Phi[15, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                             xShift, (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Phi[15, 8] * 100 * scale));

                    // Tick mark for Pmax
                    g.DrawLine(greenPen, xShift - 3, (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[15, 8] * _columnModel.OutputVariables.Phi[15, 8] / _columnModel.OutputVariables.Po * 100 * scale),
                                            xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[15, 8] * _columnModel.OutputVariables.Phi[15, 8] / _columnModel.OutputVariables.MnMax * 100 * scale),
                                           (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[15, 8] * _columnModel.OutputVariables.Phi[15, 8] / _columnModel.OutputVariables.Po * 100 * scale));
                }
                else
                {
                    // 0 to 1
                    g.DrawLine(greenPen, xShift, yShift - Convert.ToInt32(-_columnModel.OutputVariables.PhiPn_tension / _columnModel.OutputVariables.PhiPo * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[0, 8] * _columnModel.OutputVariables.Phi[0, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale), yShift);

                    // 1 to 2
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[0, 8] * _columnModel.OutputVariables.Phi[0, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale), yShift,
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[1, 8] * _columnModel.OutputVariables.Phi[1, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[1, 8] * _columnModel.OutputVariables.Phi[1, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale));

                    // 2 to 3
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[1, 8] * _columnModel.OutputVariables.Phi[1, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[1, 8] * _columnModel.OutputVariables.Phi[1, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[2, 8] * _columnModel.OutputVariables.Phi[2, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[2, 8] * _columnModel.OutputVariables.Phi[2, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale));

                    // 3 to 4
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[2, 8] * _columnModel.OutputVariables.Phi[2, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[2, 8] * _columnModel.OutputVariables.Phi[2, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[3, 8] * _columnModel.OutputVariables.Phi[3, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[3, 8] * _columnModel.OutputVariables.Phi[3, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale));

                    // 4 to 5
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[3, 8] * _columnModel.OutputVariables.Phi[3, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[3, 8] * _columnModel.OutputVariables.Phi[3, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[4, 8] * _columnModel.OutputVariables.Phi[4, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[4, 8] * _columnModel.OutputVariables.Phi[4, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale));

                    // 5 to 6
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[4, 8] * _columnModel.OutputVariables.Phi[4, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[4, 8] * _columnModel.OutputVariables.Phi[4, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[5, 8] * _columnModel.OutputVariables.Phi[5, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[5, 8] * _columnModel.OutputVariables.Phi[5, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale));

                    // 6 to 7
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[5, 8] * _columnModel.OutputVariables.Phi[5, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[5, 8] * _columnModel.OutputVariables.Phi[5, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[6, 8] * _columnModel.OutputVariables.Phi[6, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[6, 8] * _columnModel.OutputVariables.Phi[6, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale));

                    // 7 to 8
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[6, 8] * _columnModel.OutputVariables.Phi[6, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[6, 8] * _columnModel.OutputVariables.Phi[6, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[7, 8] * _columnModel.OutputVariables.Phi[7, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[7, 8] * _columnModel.OutputVariables.Phi[7, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale));

                    // 8 to 9
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[7, 8] * _columnModel.OutputVariables.Phi[7, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[7, 8] * _columnModel.OutputVariables.Phi[7, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[8, 8] * _columnModel.OutputVariables.Phi[8, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[8, 8] * _columnModel.OutputVariables.Phi[8, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale));
                    // 9 to 10
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[8, 8] * _columnModel.OutputVariables.Phi[8, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[8, 8] * _columnModel.OutputVariables.Phi[8, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[9, 8] * _columnModel.OutputVariables.Phi[9, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[9, 8] * _columnModel.OutputVariables.Phi[9, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale));

                    // 10 to 11
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[9, 8] * _columnModel.OutputVariables.Phi[9, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[9, 8] * _columnModel.OutputVariables.Phi[9, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[10, 8] * _columnModel.OutputVariables.Phi[10, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[10, 8] * _columnModel.OutputVariables.Phi[10, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale));

                    // 11 to 12
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[10, 8] * _columnModel.OutputVariables.Phi[10, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[10, 8] * _columnModel.OutputVariables.Phi[10, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[11, 8] * _columnModel.OutputVariables.Phi[11, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[11, 8] * _columnModel.OutputVariables.Phi[11, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale));

                    // 12 to 13
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[11, 8] * _columnModel.OutputVariables.Phi[11, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[11, 8] * _columnModel.OutputVariables.Phi[11, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[12, 8] * _columnModel.OutputVariables.Phi[12, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[12, 8] * _columnModel.OutputVariables.Phi[12, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale));

                    // 13 to 14
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[12, 8] * _columnModel.OutputVariables.Phi[12, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[12, 8] * _columnModel.OutputVariables.Phi[12, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[13, 8] * _columnModel.OutputVariables.Phi[13, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[13, 8] * _columnModel.OutputVariables.Phi[13, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale));

                    // 14 to 15
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[13, 8] * _columnModel.OutputVariables.Phi[13, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[13, 8] * _columnModel.OutputVariables.Phi[13, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[14, 8] * _columnModel.OutputVariables.Phi[14, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[14, 8] * _columnModel.OutputVariables.Phi[14, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale));

                    // 15 to Pmax
                    g.DrawLine(greenPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[14, 8] * _columnModel.OutputVariables.Phi[14, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[14, 8] * _columnModel.OutputVariables.Phi[14, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale),
                                             xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[15, 8] * _columnModel.OutputVariables.Phi[15, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[15, 8] * _columnModel.OutputVariables.Phi[15, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale));

                    // Dashed line through Pmax
                    g.DrawLine(greenDashPen, xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[15, 8] * _columnModel.OutputVariables.Phi[15, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                            (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[15, 8] * _columnModel.OutputVariables.Phi[15, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale),
                                             xShift, (yShift) - Convert.ToInt32(100 * scale));

                    // Tick mark for Pmax
                    g.DrawLine(greenPen, xShift - 3, (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[15, 8] * _columnModel.OutputVariables.Phi[15, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale),
                                            xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn[15, 8] * _columnModel.OutputVariables.Phi[15, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                           (yShift) - Convert.ToInt32(_columnModel.OutputVariables.Pn[15, 8] * _columnModel.OutputVariables.Phi[15, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale));
                }
            }

            // Plot regions with fs = 0 and fs = 0.5fy
            if (_columnModel.GraphVariables.ShowRegions == "y")
            {
                // Draws two dashed rays from the origin, one to the stored fs0 point and one to
                // the fs05 point, each labelled at its far end. The block runs only when
                // ShowRegions is exactly "y". In nominal mode the points are divided by MnMax and
                // Po, like the dashed nominal curve.
                if (_columnModel.GraphVariables.ShowNominal == "y")
                {
                    // fs = 0
                    g.DrawLine(greenDashPen, xShift, yShift,
                       xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn_fs0_Graph / _columnModel.OutputVariables.MnMax * 100 * scale),
                       yShift - Convert.ToInt32(_columnModel.OutputVariables.Pn_fs0_Graph / _columnModel.OutputVariables.Po * 100 * scale));

                    // fs = 0.5fy
                    g.DrawLine(greenDashPen, xShift, yShift,
                       xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn_fs05_Graph / _columnModel.OutputVariables.MnMax * 100 * scale),
                       yShift - Convert.ToInt32(_columnModel.OutputVariables.Pn_fs05_Graph / _columnModel.OutputVariables.Po * 100 * scale));

                    // DrawString treats the given point as the top-left corner of the text. The
                    // label therefore starts at the ray end and is lifted 12 pixels to sit above
                    // it; a ray ending at row 250 gets its label box starting at row 238.
                    g.DrawString("fs=0",
                                drawFontLabel,
                                Brushes.Black,
                                xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn_fs0_Graph / _columnModel.OutputVariables.MnMax * 100 * scale),
                                yShift - Convert.ToInt32(_columnModel.OutputVariables.Pn_fs0_Graph / _columnModel.OutputVariables.Po * 100 * scale) - 12);

                    // Lifted 15 pixels instead of 12, which places this label slightly higher than
                    // the fs=0 label would sit at the same end point.
                    g.DrawString("fs=0.5fy",
                                drawFontLabel,
                                Brushes.Black,
                                xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn_fs05_Graph / _columnModel.OutputVariables.MnMax * 100 * scale),
                                yShift - Convert.ToInt32(_columnModel.OutputVariables.Pn_fs05_Graph / _columnModel.OutputVariables.Po * 100 * scale) - 15);

                }
                else
                {
                    // fs = 0
                    g.DrawLine(greenDashPen, xShift, yShift,
                       xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn_fs0_Graph * _columnModel.OutputVariables.Phi[15, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                       yShift - Convert.ToInt32(_columnModel.OutputVariables.Pn_fs0_Graph * _columnModel.OutputVariables.Phi[15, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale));

                    // fs = 0.5fy
                    g.DrawLine(greenDashPen, xShift, yShift,
                       xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn_fs05_Graph * _columnModel.OutputVariables.Phi[15, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                       yShift - Convert.ToInt32(_columnModel.OutputVariables.Pn_fs05_Graph * _columnModel.OutputVariables.Phi[15, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale));

                    // In factored mode both rays and their labels scale the stored points by the
                    // single factor Phi[15, 8], not a per-point factor. They divide by PhiMnMax
                    // and PhiPo, sharing the normalisation of the factored curve in that mode.
                    g.DrawString("fs=0",
                                drawFontLabel,
                                Brushes.Black,
                                xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn_fs0_Graph * _columnModel.OutputVariables.Phi[15, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                yShift - Convert.ToInt32(_columnModel.OutputVariables.Pn_fs0_Graph * _columnModel.OutputVariables.Phi[15, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 12);

                    // Same placement rule as the nominal label, 15 pixels above the factored end
                    // point of the fs05 ray.
                    g.DrawString("fs=0.5fy",
                                drawFontLabel,
                                Brushes.Black,
                                xShift + Convert.ToInt32(_columnModel.OutputVariables.Mn_fs05_Graph * _columnModel.OutputVariables.Phi[15, 8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale),
                                yShift - Convert.ToInt32(_columnModel.OutputVariables.Pn_fs05_Graph * _columnModel.OutputVariables.Phi[15, 8] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 15);

                }
            }

            // Add unit labels
            g.DrawString(" (" + _columnModel.UnitsVariables.K_ft + ")",
                drawFontLabel,
                Brushes.Black,
                xShift + Convert.ToInt32(103 * scale),
                yShift - 17);

            // The moment labels show 20, 40, 60 and 80 percent of MnMax, formatted with "F0",
            // which rounds to whole numbers using the current culture. With MnMax 500 they read
            // 100, 200, 300 and 400, centred 5 pixels below the axis.
            if (_columnModel.GraphVariables.ShowNominal == "y")
            {
                // x-axis tick mark labels
                g.DrawString((0.2 * _columnModel.OutputVariables.MnMax).ToString("F0"),
                    drawFontLabel,
                    Brushes.Black,
                    xShift + Convert.ToInt32(20 * scale),
                    yShift + 5,
                    graphicsStringFormatCenter);

                // Centred on column 148, under the 40 percent tick.
                g.DrawString((0.4 * _columnModel.OutputVariables.MnMax).ToString("F0"),
                    drawFontLabel,
                    Brushes.Black,
                    xShift + Convert.ToInt32(40 * scale),
                    yShift + 5,
                    graphicsStringFormatCenter);

                // Centred on column 202, under the 60 percent tick, 54 pixels from each
                // neighbouring label.
                g.DrawString((0.6 * _columnModel.OutputVariables.MnMax).ToString("F0"),
                    drawFontLabel,
                    Brushes.Black,
                    xShift + Convert.ToInt32(60 * scale),
                    yShift + 5,
                    graphicsStringFormatCenter);

                // Centred on column 256, under the 80 percent tick.
                g.DrawString((0.8 * _columnModel.OutputVariables.MnMax).ToString("F0"),
                    drawFontLabel,
                    Brushes.Black,
                    xShift + Convert.ToInt32(80 * scale),
                    yShift + 5,
                    graphicsStringFormatCenter);

                // The 100 percent tick is labelled with Mn_Balanced_Graph, not MnMax, even though
                // the curve points are placed by dividing by MnMax. The rotated "Mbal" beneath it
                // names this value.
                g.DrawString(_columnModel.OutputVariables.Mn_Balanced_Graph.ToString("F0"),
                    drawFontLabel,
                    Brushes.Black,
                    xShift + Convert.ToInt32(100 * scale),
                    yShift + 5,
                    graphicsStringFormatCenter);

                // Balanced moment label
                g.TranslateTransform(xShift + Convert.ToInt32(100 * scale), yShift + 55);
                // RotateTransform(−90) is applied after the translation, so the text turns
                // counter-clockwise about the point 55 pixels below the axis at column 310 and
                // reads upward from there. With yShift 358 that point is row 413.
                g.RotateTransform(-90f);
                // Drawn at 0, 0 of the transformed space, which is the translated point. Moving
                // this label means changing the translation, not these arguments.
                g.DrawString("Mbal",
                        drawFontLabel,
                        Brushes.Black,
                        0,
                        0);
                // Resets the transform so the axis titles and every later label are drawn
                // unrotated.
                g.ResetTransform();

                // y-axis title
                g.DrawString("Pn (" + _columnModel.UnitsVariables.Kip + ")",
                        drawFontLabel,
                        Brushes.Black,
                        xShift + 7,
                        yShift - Convert.ToInt32(117 * scale));

                // x-axis title
                g.DrawString("Mn",
                    drawFontLabel,
                    Brushes.Black,
                    xShift + Convert.ToInt32(105 * scale),
                    yShift - 29);
            }
            else
            {
                // x-axis tick mark labels
                g.DrawString((0.2 * _columnModel.OutputVariables.PhiMnMax).ToString("F0"),
                    drawFontLabel,
                    Brushes.Black,
                    xShift + Convert.ToInt32(20 * scale),
                    yShift + 5,
                    graphicsStringFormatCenter);

                // The factored labels follow PhiMnMax. With PhiMnMax 400, this 40 percent label
                // reads 160 and the 20 percent one reads 80.
                g.DrawString((0.4 * _columnModel.OutputVariables.PhiMnMax).ToString("F0"),
                    drawFontLabel,
                    Brushes.Black,
                    xShift + Convert.ToInt32(40 * scale),
                    yShift + 5,
                    graphicsStringFormatCenter);

                // 60 percent of PhiMnMax; 240 for PhiMnMax 400.
                g.DrawString((0.6 * _columnModel.OutputVariables.PhiMnMax).ToString("F0"),
                    drawFontLabel,
                    Brushes.Black,
                    xShift + Convert.ToInt32(60 * scale),
                    yShift + 5,
                    graphicsStringFormatCenter);

                // 80 percent of PhiMnMax; 320 for PhiMnMax 400.
                g.DrawString((0.8 * _columnModel.OutputVariables.PhiMnMax).ToString("F0"),
                    drawFontLabel,
                    Brushes.Black,
                    xShift + Convert.ToInt32(80 * scale),
                    yShift + 5,
                    graphicsStringFormatCenter);

                // In factored mode the 100 percent label is PhiMnMax itself and no "Mbal" label is
                // drawn, so this column's value matches the divisor used for the curve points.
                g.DrawString(_columnModel.OutputVariables.PhiMnMax.ToString("F0"),
                    drawFontLabel,
                    Brushes.Black,
                    xShift + Convert.ToInt32(100 * scale),
                    yShift + 5,
                    graphicsStringFormatCenter);

                // y-axis title
                g.DrawString("ϕPn (" + _columnModel.UnitsVariables.Kip + ")",
                        drawFontLabel,
                        Brushes.Black,
                        xShift + 7,
                        yShift - Convert.ToInt32(117 * scale));

                // x-axis title
                g.DrawString("ϕMn",
                    drawFontLabel,
                    Brushes.Black,
                    xShift + Convert.ToInt32(105 * scale),
                    yShift - 29);
            }

            // Tension label
            if (_columnModel.GraphVariables.ShowNominal == "y")
            {
                // Pn_tension is negated for display, so a stored tension capacity of 300 prints as
                // "-300". The label is right-aligned 5 pixels left of the axis and lifted 5 pixels
                // to sit level with its tick.
                g.DrawString((-_columnModel.OutputVariables.Pn_tension).ToString("F0"),
                drawFontLabel,
                Brushes.Black,
                xShift - 5,
                yShift + Convert.ToInt32(_columnModel.OutputVariables.Pn_tension / _columnModel.OutputVariables.Po * 100 * scale) - 5,
                graphicsStringFormatRight);

                // 0.2Po label - if the actual 0.2Po is greater than Po-Tension. Suppress +0.2Po & -0.2Po
                if (0.2 * (_columnModel.OutputVariables.Po) < 0.9 * (_columnModel.OutputVariables.Pn_tension))
                {
                    // Shows 0.2 × Po with no decimals (Po 1000 gives "200") beside the 20 percent
                    // tension tick, under the same test as that tick and its gray line.
                    g.DrawString((0.2 * _columnModel.OutputVariables.Po).ToString("F0"),
                                     drawFontLabel,
                                     Brushes.Black,
                                     xShift - 5,
                                     yShift + Convert.ToInt32((2e1 * scale)) - 5,
                                     graphicsStringFormatRight);
                }

                // The zero label is right-aligned at xShift − 7, two pixels further left than the
                // other axial labels, beside the moment axis.
                g.DrawString("0",
                drawFontLabel,
                Brushes.Black,
                xShift - 7,
                yShift - 5,
                graphicsStringFormatRight);

                // Compression labels at 20 to 80 percent of Po. With Po 1000 they read 200, 400,
                // 600 and 800 beside rows 304, 250, 196 and 142, each lifted 5 pixels.
                g.DrawString((0.2 * _columnModel.OutputVariables.Po).ToString("F0"),
                drawFontLabel,
                Brushes.Black,
                xShift - 5,
                yShift - Convert.ToInt32(20 * scale) - 5,
                graphicsStringFormatRight);

                // 40 percent of Po, beside the tick 108 pixels above the axis.
                g.DrawString((0.4 * _columnModel.OutputVariables.Po).ToString("F0"),
                drawFontLabel,
                Brushes.Black,
                xShift - 5,
                yShift - Convert.ToInt32(40 * scale) - 5,
                graphicsStringFormatRight);

                // 60 percent of Po, beside the tick 162 pixels above the axis.
                g.DrawString((0.6 * _columnModel.OutputVariables.Po).ToString("F0"),
                drawFontLabel,
                Brushes.Black,
                xShift - 5,
                yShift - Convert.ToInt32(60 * scale) - 5,
                graphicsStringFormatRight);

                // 80 percent of Po, beside the tick 216 pixels above the axis.
                g.DrawString((0.8 * _columnModel.OutputVariables.Po).ToString("F0"),
                drawFontLabel,
                Brushes.Black,
                xShift - 5,
                yShift - Convert.ToInt32(80 * scale) - 5,
                graphicsStringFormatRight);

                // Labels the P0_Factor level with P0_Factor × Po at P0_Factor × 100 percent. A
                // factor of 0.8 puts it 216 pixels up, on the same row as the 80 percent label,
                // and with Po 1000 both read 800.
                g.DrawString((_columnModel.OutputVariables.P0_Factor * _columnModel.OutputVariables.Po).ToString("F0"),
                drawFontLabel,
                Brushes.Black,
                xShift - 5,
                yShift - Convert.ToInt32(_columnModel.OutputVariables.P0_Factor * 100 * scale) - 5,
                graphicsStringFormatRight);

                // Po itself labels the 100 percent row, 270 pixels above the axis.
                g.DrawString(_columnModel.OutputVariables.Po.ToString("F0"),
                drawFontLabel,
                Brushes.Black,
                xShift - 5,
                yShift - Convert.ToInt32(100 * scale) - 5,
                graphicsStringFormatRight);

                // The name "Po" is drawn right of the axis, 14 pixels above the 100 percent row,
                // opposite the numeric label on the left.
                g.DrawString("Po",
                drawFontLabel,
                Brushes.Black,
                xShift + 6,
                yShift - Convert.ToInt32(100 * scale) - 14);

                // P0_Factor.ToString() has no format string, so it prints the stored value in the
                // current culture's style, for instance "0.8 Po" or "0,8 Po".
                g.DrawString(_columnModel.OutputVariables.P0_Factor.ToString() + " Po",
                drawFontLabel,
                Brushes.Black,
                xShift + 6,
                yShift - Convert.ToInt32(_columnModel.OutputVariables.P0_Factor * 100 * scale) - 14);
            }
            else
            {
                // Factored tension label: PhiPn_tension, negated and placed at the factored
                // tension level drawn earlier.
                g.DrawString((-_columnModel.OutputVariables.PhiPn_tension).ToString("F0"),
                drawFontLabel,
                Brushes.Black,
                xShift - 5,
                yShift + Convert.ToInt32(_columnModel.OutputVariables.PhiPn_tension / _columnModel.OutputVariables.PhiPo * 100 * scale) - 5,
                graphicsStringFormatRight);

                // 0.2Po label - if the actual 0.2Po is greater than Po-Tension. Suppress +0.2Po & -0.2Po
                if (0.2 * (_columnModel.OutputVariables.PhiPo) < 0.9 * (_columnModel.OutputVariables.PhiPn_tension))
                {
                // Same test and placement as the factored 20 percent tick, showing 0.2 × PhiPo.
                g.DrawString((0.2 * _columnModel.OutputVariables.PhiPo).ToString("F0"),
                     drawFontLabel,
                     Brushes.Black,
                     xShift - 5,
                     yShift + Convert.ToInt32((2e1 * scale)) - 5,
                     graphicsStringFormatRight);
                }

                // The zero label sits in the same place in both modes.
                g.DrawString("0",
                drawFontLabel,
                Brushes.Black,
                xShift - 7,
                yShift - 5,
                graphicsStringFormatRight);

                // Factored compression labels use PhiPo. With PhiPo 650 the four labels read 130,
                // 260, 390 and 520.
                g.DrawString((0.2 * _columnModel.OutputVariables.PhiPo).ToString("F0"),
                drawFontLabel,
                Brushes.Black,
                xShift - 5,
                yShift - Convert.ToInt32(20 * scale) - 5,
                graphicsStringFormatRight);

                g.DrawString((0.4 * _columnModel.OutputVariables.PhiPo).ToString("F0"),
                drawFontLabel,
                Brushes.Black,
                xShift - 5,
                yShift - Convert.ToInt32(40 * scale) - 5,
                graphicsStringFormatRight);

                g.DrawString((0.6 * _columnModel.OutputVariables.PhiPo).ToString("F0"),
                drawFontLabel,
                Brushes.Black,
                xShift - 5,
                yShift - Convert.ToInt32(60 * scale) - 5,
                graphicsStringFormatRight);

                g.DrawString((0.8 * _columnModel.OutputVariables.PhiPo).ToString("F0"),
                drawFontLabel,
                Brushes.Black,
                xShift - 5,
                yShift - Convert.ToInt32(80 * scale) - 5,
                graphicsStringFormatRight);

                // The factored P0_Factor label uses P0_Factor × PhiPo, drawn at the same height as
                // the nominal one.
                g.DrawString((_columnModel.OutputVariables.P0_Factor * _columnModel.OutputVariables.PhiPo).ToString("F0"),
                drawFontLabel,
                Brushes.Black,
                xShift - 5,
                yShift - Convert.ToInt32(_columnModel.OutputVariables.P0_Factor * 100 * scale) - 5,
                graphicsStringFormatRight);

                // The 100 percent row is labelled with PhiPo in factored mode.
                g.DrawString(_columnModel.OutputVariables.PhiPo.ToString("F0"),
                drawFontLabel,
                Brushes.Black,
                xShift - 5,
                yShift - Convert.ToInt32(100 * scale) - 5,
                graphicsStringFormatRight);

                // Names the 100 percent row ϕPo in factored mode, right of the axis.
                g.DrawString("ϕPo",
                drawFontLabel,
                Brushes.Black,
                xShift + 6,
                yShift - Convert.ToInt32(100 * scale) - 14);

                // Same unformatted P0_Factor text as in nominal mode, followed by " ϕ Po".
                g.DrawString(_columnModel.OutputVariables.P0_Factor.ToString() + " ϕ Po",
                drawFontLabel,
                Brushes.Black,
                xShift + 6,
                yShift - Convert.ToInt32(_columnModel.OutputVariables.P0_Factor * 100 * scale) - 14);
            }

            // Interaction diagram title
            g.DrawString("INTERACTION DIAGRAM AT θ =  " + textBox_rotationAngle.Text,
                drawFontSubtitle,
                Brushes.Black,
                xShift + 32,
                yShift + Math.Min(130, Convert.ToInt32(_columnModel.OutputVariables.Pn_tension / _columnModel.OutputVariables.Po * 100 * scale) + 30));

            // Moves the text box so it overlays the title, at column xShift + 213 and 3 pixels
            // above the title row. That row is yShift plus the smaller of 130 and the nominal
            // tension depth plus 30; with ratio 0.2 the title sits at 358 + 84 = 442 and the box
            // at 439. The title string itself embeds the box's text, so the bitmap carries the
            // angle even without the box.
            textBox_rotationAngle.Location = new Point(xShift + 213, yShift + Math.Min(130, Convert.ToInt32(_columnModel.OutputVariables.Pn_tension / _columnModel.OutputVariables.Po * 100 * scale) + 30) - 3);

            // "deg" follows at xShift + 238, 25 pixels right of the text box's left edge, on the
            // same row as the title.
            g.DrawString("deg",
                 drawFontSubtitle,
                 Brushes.Black,
                 xShift + 238,
                 yShift + Math.Min(130, Convert.ToInt32(_columnModel.OutputVariables.Pn_tension / _columnModel.OutputVariables.Po * 100 * scale) + 30));


            // Service loads
            if (_columnModel.GraphVariables.ShowLoads == "y")
            {
                // Load markers are drawn only when ShowLoads is exactly "y". Each is a 4 by 4
                // square centred on (Mu[i], Amplified_ns.Pu[i, McStep]), normalised like the
                // curve. For example, Mu 250 with MnMax 500 and Pu 300 with Po 1000 give 50 and 30
                // percent, putting the square's corner at column 40 + 135 − 2 = 173 and row 358 −
                // 81 − 2 = 275.
                if (_columnModel.GraphVariables.ShowNominal == "y")
                {
                    // Marker 1 is drawn whenever loads are shown, whatever PreCombined and
                    // NumberOfCombs hold. The load arrays are read from index 1 upward, and index
                    // 0 is not used here.
                    g.FillRectangle(brushCyan,
                                       xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[1] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                       yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                        4,
                                        4);
                    // The black outline is drawn after the fill, so it stays visible on top of the
                    // colour.
                    g.DrawRectangle(blackPen,
                                       xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[1] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                       yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                        4,
                                        4);


                    // Markers 2 to 12 are drawn only when PreCombined is exactly "n"; any other
                    // value leaves marker 1 as the only one.
                    if (_columnModel.Loads.PreCombined == "n")
                    {
                        // Marker i appears when NumberOfCombs exceeds i − 1, that is, when it is
                        // at least i: NumberOfCombs 3 gives markers 1, 2 and 3. There is no marker
                        // beyond 12, so counts above 12 still draw twelve.
                        if (_columnModel.Calculations.NumberOfCombs > 1)
                        {
                            // The fill and the outline of each marker are guarded by separate but
                            // identical tests. Changing one threshold without its twin would leave
                            // an outline without colour or colour without an outline.
                            g.FillRectangle(brushRed,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[2] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 1)
                        {
                            g.DrawRectangle(blackPen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[2] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        // Marker 3, in medium blue, needs NumberOfCombs of at least 3.
                        if (_columnModel.Calculations.NumberOfCombs > 2)
                        {
                            g.FillRectangle(brushBlue,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[3] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[3, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 2)
                        {
                            g.DrawRectangle(blackPen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[3] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[3, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        // Marker 4, in coral, needs at least 4 combinations.
                        if (_columnModel.Calculations.NumberOfCombs > 3)
                        {
                            g.FillRectangle(brushCoral,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[4] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[4, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 3)
                        {
                            g.DrawRectangle(blackPen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[4] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[4, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        // Marker 5, in medium turquoise, needs at least 5 combinations.
                        if (_columnModel.Calculations.NumberOfCombs > 4)
                        {
                            g.FillRectangle(brushMediumTurquoise,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[5] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[5, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 4)
                        {
                            g.DrawRectangle(blackPen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[5] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[5, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        // Marker 6, in yellow, needs at least 6 combinations; its black outline is
                        // what separates it from the white background.
                        if (_columnModel.Calculations.NumberOfCombs > 5)
                        {
                            g.FillRectangle(brushYellow,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[6] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[6, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 5)
                        {
                            g.DrawRectangle(blackPen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[6] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[6, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        // Marker 7, in light slate gray, needs at least 7 combinations.
                        if (_columnModel.Calculations.NumberOfCombs > 6)
                        {
                            g.FillRectangle(brushLightSlateGray,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[7] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[7, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 6)
                        {
                            g.DrawRectangle(blackPen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[7] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[7, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        // Marker 8 uses the same green as the factored curve and needs at least 8
                        // combinations.
                        if (_columnModel.Calculations.NumberOfCombs > 7)
                        {
                            g.FillRectangle(brushGreen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[8] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[8, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 7)
                        {
                            g.DrawRectangle(blackPen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[8] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[8, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        // Marker 9, in magenta, needs at least 9 combinations.
                        if (_columnModel.Calculations.NumberOfCombs > 8)
                        {
                            g.FillRectangle(brushMagenta,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[9] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[9, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 8)
                        {
                            g.DrawRectangle(blackPen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[9] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[9, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        // Marker 10, in orange, needs at least 10 combinations.
                        if (_columnModel.Calculations.NumberOfCombs > 9)
                        {
                            g.FillRectangle(brushOrange,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[10] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[10, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 9)
                        {
                            g.DrawRectangle(blackPen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[10] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[10, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        // Marker 11, in pink, needs at least 11 combinations.
                        if (_columnModel.Calculations.NumberOfCombs > 10)
                        {
                            g.FillRectangle(brushPink,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[11] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[11, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 10)
                        {
                            g.DrawRectangle(blackPen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[11] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[11, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        // Marker 12, in salmon, is the last one, shown when NumberOfCombs is 12 or
                        // more.
                        if (_columnModel.Calculations.NumberOfCombs > 11)
                        {
                            g.FillRectangle(brushSalmon,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[12] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[12, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 11)
                        {
                            g.DrawRectangle(blackPen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[12] / _columnModel.OutputVariables.MnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[12, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Po * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                    }
                }
                else
                {
                    // In factored mode, the same Mu and Pu values are divided by PhiMnMax and
                    // PhiPo without any phi factor, so the markers are compared against the
                    // factored curve. A load equal to PhiPo plots on the 100 percent row.
                    g.FillRectangle(brushCyan,
                                       xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[1] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                       yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                        4,
                                        4);
                    // Outline after fill, as in nominal mode, so the black border stays on top.
                    g.DrawRectangle(blackPen,
                                       xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[1] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                       yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                        4,
                                        4);


                    // Same PreCombined rule as in nominal mode: any value other than "n" shows
                    // only marker 1.
                    if (_columnModel.Loads.PreCombined == "n")
                    {
                        // Same thresholds as nominal mode: NumberOfCombs 5 shows markers 1 through
                        // 5, with identical colours.
                        if (_columnModel.Calculations.NumberOfCombs > 1)
                        {
                            g.FillRectangle(brushRed,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[2] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 1)
                        {
                            g.DrawRectangle(blackPen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[2] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        // Marker 3 in medium blue; its fill and outline tests must move together.
                        if (_columnModel.Calculations.NumberOfCombs > 2)
                        {
                            g.FillRectangle(brushBlue,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[3] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[3, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 2)
                        {
                            g.DrawRectangle(blackPen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[3] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[3, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 3)
                        {
                            g.FillRectangle(brushCoral,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[4] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[4, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 3)
                        {
                            g.DrawRectangle(blackPen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[4] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[4, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 4)
                        {
                            g.FillRectangle(brushMediumTurquoise,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[5] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[5, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 4)
                        {
                            g.DrawRectangle(blackPen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[5] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[5, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 5)
                        {
                            g.FillRectangle(brushYellow,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[6] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[6, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 5)
                        {
                            g.DrawRectangle(blackPen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[6] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[6, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 6)
                        {
                            g.FillRectangle(brushLightSlateGray,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[7] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[7, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 6)
                        {
                            g.DrawRectangle(blackPen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[7] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[7, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 7)
                        {
                            // Marker 8 in green, placed against PhiMnMax and PhiPo.
                            g.FillRectangle(brushGreen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[8, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 7)
                        {
                            g.DrawRectangle(blackPen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[8] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[8, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 8)
                        {
                            g.FillRectangle(brushMagenta,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[9] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[9, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 8)
                        {
                            g.DrawRectangle(blackPen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[9] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[9, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 9)
                        {
                            g.FillRectangle(brushOrange,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[10] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[10, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 9)
                        {
                            g.DrawRectangle(blackPen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[10] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[10, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 10)
                        {
                            g.FillRectangle(brushPink,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[11] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[11, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 10)
                        {
                            g.DrawRectangle(blackPen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[11] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[11, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        // Marker 12 is the last one in factored mode too; the fill threshold here
                        // and the outline threshold below must stay equal.
                        if (_columnModel.Calculations.NumberOfCombs > 11)
                        {
                            g.FillRectangle(brushSalmon,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[12] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[12, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                        if (_columnModel.Calculations.NumberOfCombs > 11)
                        {
                            g.DrawRectangle(blackPen,
                                               xShift + Convert.ToInt32(_columnModel.OutputVariables.Mu[12] / _columnModel.OutputVariables.PhiMnMax * 100 * scale) - 2,
                                               yShift - Convert.ToInt32(_columnModel.Amplified_ns.Pu[12, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.PhiPo * 100 * scale) - 2,
                                                4,
                                                4);
                        }
                    }
                }
            }

            // Dispose of objects
            g.Dispose();
            // The pens, fonts and brushes hold GDI+ handles, so they are released here after the
            // last drawing call. The Graphics object was released just before, which ends drawing
            // on the bitmap. The bitmap itself is not disposed because it is returned to the
            // caller.
            blackPen.Dispose();
            blackBoldPen.Dispose();
            blackVeryBoldPen.Dispose();
            greenPen.Dispose();
            // The label font is released only after the last label has been drawn, so no
            // DrawString that uses it may be moved below this point.
            drawFontLabel.Dispose();
            brushBlue.Dispose();
            brushGreen.Dispose();
            brushRed.Dispose();
            brushBlack.Dispose();

            // Return the image for inclusion in the dialog
            return imageInteractionDiagram;
        }
    }
}
