/*
 * Renders two bitmaps of a one-way slab modeled as a beam on supports. Graph14 draws a load
 * diagram with supports, loads, span dimensions and reaction labels, and Graph15 draws an
 * elevation view. Each method turns model lengths into pixels with a factor based on one selected
 * span. It draws each span's content at a fixed rectangle and slides it along the beam with
 * cumulative TranslateTransform calls. Before each span's helper calls, the span number is written
 * into OutputVariables.SpanTest and left holding the last span drawn, and Graph14 reads it back to
 * index the reaction array Ru. Index 0 draws all spans end to end, and any other index draws one
 * segment alone.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using OneWaySlabManager.Models;

namespace OneWaySlabManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Builds the 690×145 load diagram for the segment chosen by SegmentInDiagramsIndex and the
        /// column chosen by CombInDiagramsIndex. The caller receives the bitmap and owns it.
        /// currentDPI must be nonzero, because the font sizes divide by it.
        /// </summary>
        public Image Graph14(OneWaySlabModel _oneWaySlabModel, int currentDPI)
        {
            // The 620-px bar stands for SpanLength[SegmentInDiagramsIndex], so factor is pixels
            // per model length unit. For example, a length of 20 gives 31 px per unit, and a point
            // 10 units along sits 310 px right of bFill.Left. A zero length makes factor infinite
            // or NaN, and the later Convert.ToInt32 calls then throw.
            double factor = (6.2 * 100) / _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex];

            // The 24-bit RGB format has no alpha, so Clear(Color.White) gives an opaque white
            // background under everything drawn.
            Image image = new Bitmap(690, 145, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graphics = Graphics.FromImage(image);
            graphics.Clear(Color.White);

            Pen pen = new Pen(Color.Black, 1);
            Pen pen2 = new Pen(Color.Black, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen bluePen = new Pen(Color.Blue, 3);
            // The sizes are integer divisions made before they become float points. At 96 DPI they
            // are 7, 8 and 5, and at 120 DPI they truncate to 5, 6 and 4.
            Font font = new Font("Microsoft Sans Serif", 672 / currentDPI);
            Font boldFont = new Font("Microsoft Sans Serif", 768 / currentDPI);
            Font boldFont2 = new Font("Microsoft Sans Serif", 480 / currentDPI);
            // With centered alignment, each label's x coordinate is its horizontal middle, so a
            // label drawn at bFill.Left is centered on the bar's left end under the current shift.
            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            SolidBrush lightBlue = new SolidBrush(Color.LightBlue);
            SolidBrush lightGreen = new SolidBrush(Color.LightGreen);
            SolidBrush white = new SolidBrush(Color.White);
            SolidBrush black = new SolidBrush(Color.Black);
            SolidBrush red = new SolidBrush(Color.Red);
            SolidBrush yellow = new SolidBrush(Color.Yellow);
            SolidBrush lightSienna = new SolidBrush(Color.SandyBrown);

            // Рисуем балку
            Rectangle bFill;
            // The bar covers x 40 to 660 and y 75 to 83 in untransformed pixels, and every
            // support, load, dimension and label below is placed relative to this rectangle.
            bFill = new Rectangle(40, 75, 620, 8);
            graphics.FillRectangle(lightSienna, bFill);
            graphics.DrawRectangle(pen, bFill);

            // Рисуем шарнирную опору
            GraphicsPath triangleR = new GraphicsPath(new System.Drawing.Point[]
                    { new System.Drawing.Point(x: bFill.Left, y: bFill.Bottom),
                                    new System.Drawing.Point(x: bFill.Left - 6, y: bFill.Bottom + 7),
                                    new System.Drawing.Point(x: bFill.Left + 6, y: bFill.Bottom + 7),
                                    new System.Drawing.Point(x: bFill.Left, y: bFill.Bottom)
                    },
                            new byte[] { 0, 1, 1, 1 });

            // triangleR has its apex at (40,83) on the bar's bottom edge and its base corners at
            // (34,90) and (46,90). Every support triangle is this same path at bFill.Left, moved
            // only by the current translation.
            if (_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                // With no left cantilever, the first support sits at the bar's left end.
                // LeftSupport "Pinned" gives a triangle, and any other value gives the wall
                // symbol.
                if (_oneWaySlabModel.Geometry.LeftCantExists == "n")
                {
                    if (_oneWaySlabModel.Geometry.LeftSupport == "Pinned")
                    {
                        graphics.DrawPath(pen, triangleR);
                    }
                    else
                    {
                        // The wall symbol is a vertical stroke from 5 px above to 5 px below the
                        // bar, plus four short ticks slanting out to the left.
                        graphics.DrawLine(pen, bFill.Left, bFill.Top - 5, bFill.Left, bFill.Bottom + 5);
                        graphics.DrawLine(pen, bFill.Left, bFill.Top - 5, bFill.Left - 5, bFill.Top);
                        graphics.DrawLine(pen, bFill.Left, bFill.Top, bFill.Left - 5, bFill.Top + 5);
                        graphics.DrawLine(pen, bFill.Left, bFill.Top + 5, bFill.Left - 5, bFill.Top + 10);
                        graphics.DrawLine(pen, bFill.Left, bFill.Top + 10, bFill.Left - 5, bFill.Top + 15);
                    }
                }
                else
                {
                    // With a left cantilever, the first triangle moves right by SpanLength[6] ×
                    // factor. The translations that follow add to this one, so each later triangle
                    // lands at the running sum of the preceding lengths.
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[6] * factor), 0);
                    graphics.DrawPath(pen, triangleR);
                }
                // Translations accumulate. Take no left cantilever, SpanLength[0] of 20, spans [1]
                // and [2] of 10 each and three supports: factor is 31, so supports fall at x 40,
                // 350 and 660.
                graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[1] * factor), 0);
                graphics.DrawPath(pen, triangleR);
                // Each further support is drawn only when NumberOfSupports exceeds its position,
                // so the whole-beam view shows at most six supports however large NumberOfSupports
                // is.
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                {
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[2] * factor), 0);
                    graphics.DrawPath(pen, triangleR);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                {
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[3] * factor), 0);
                    graphics.DrawPath(pen, triangleR);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                {
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[4] * factor), 0);
                    graphics.DrawPath(pen, triangleR);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                {
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[5] * factor), 0);
                    graphics.DrawPath(pen, triangleR);
                }
                // Clears the running offset so the right-end wall is drawn in plain bar
                // coordinates.
                graphics.ResetTransform();
                // Any RightSupport value other than "Fixed" leaves the last triangle from the walk
                // above as it is.
                if (_oneWaySlabModel.Geometry.RightSupport == "Fixed")
                {
                    // The white patch covers x Right−10 to Right+10, 10 px tall just under the
                    // bar. It hides a triangle the walk left at the bar's right end before the
                    // wall symbol is drawn there.
                    graphics.FillRectangle(white, x: bFill.Right - 10, y: bFill.Bottom + 1, 20, 10);
                    // This is the mirror of the left wall symbol, with its ticks slanting to the
                    // right.
                    graphics.DrawLine(pen, bFill.Right, bFill.Top - 5, bFill.Right, bFill.Bottom + 5);
                    graphics.DrawLine(pen, bFill.Right, bFill.Top - 5, bFill.Right + 5, bFill.Top);
                    graphics.DrawLine(pen, bFill.Right, bFill.Top, bFill.Right + 5, bFill.Top + 5);
                    graphics.DrawLine(pen, bFill.Right, bFill.Top + 5, bFill.Right + 5, bFill.Top + 10);
                    graphics.DrawLine(pen, bFill.Right, bFill.Top + 10, bFill.Right + 5, bFill.Top + 15);
                }
            }
            else
            {
                // In the single-segment view the bar is only this segment, so supports go at its
                // two ends. Segment 6 gets no left-end support and segment 7 no right-end support.
                if (_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex != 6)
                {
                    // A wall appears at the left end only for segment 1 when LeftSupport is
                    // "Fixed". Every other segment that gets a left support shows a triangle.
                    if (_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex == 1 && _oneWaySlabModel.Geometry.LeftSupport == "Fixed")
                    {
                        graphics.DrawLine(pen, bFill.Left, bFill.Top - 5, bFill.Left, bFill.Bottom + 5);
                        graphics.DrawLine(pen, bFill.Left, bFill.Top - 5, bFill.Left - 5, bFill.Top);
                        graphics.DrawLine(pen, bFill.Left, bFill.Top, bFill.Left - 5, bFill.Top + 5);
                        graphics.DrawLine(pen, bFill.Left, bFill.Top + 5, bFill.Left - 5, bFill.Top + 10);
                        graphics.DrawLine(pen, bFill.Left, bFill.Top + 10, bFill.Left - 5, bFill.Top + 15);
                    }
                    else
                    {
                        graphics.DrawPath(pen, triangleR);
                    }
                }
                // Nothing has been translated on this path, and the reset keeps the right-end
                // shift below starting from zero.
                graphics.ResetTransform();
                // The right end gets a wall only when this segment is the last span (index
                // NumberOfSupports − 1) and RightSupport is "Fixed".
                if (_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex != 7)
                {
                    if (_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex == _oneWaySlabModel.Geometry.NumberOfSupports - 1 && _oneWaySlabModel.Geometry.RightSupport == "Fixed")
                    {
                        graphics.DrawLine(pen, bFill.Right, bFill.Top - 5, bFill.Right, bFill.Bottom + 5);
                        graphics.DrawLine(pen, bFill.Right, bFill.Top - 5, bFill.Right + 5, bFill.Top);
                        graphics.DrawLine(pen, bFill.Right, bFill.Top, bFill.Right + 5, bFill.Top + 5);
                        graphics.DrawLine(pen, bFill.Right, bFill.Top + 5, bFill.Right + 5, bFill.Top + 10);
                        graphics.DrawLine(pen, bFill.Right, bFill.Top + 10, bFill.Right + 5, bFill.Top + 15);
                    }
                    else
                    {
                        // SpanLength[index] × factor equals 620 by the way factor is built, so
                        // this shift puts the triangle at the bar's right end, x 660, up to
                        // rounding.
                        graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex] * factor), 0);
                        graphics.DrawPath(pen, triangleR);
                    }
                }
                graphics.ResetTransform();
            }

            // The loads pass walks the same offsets as the supports, with one difference. The left
            // cantilever's loads are drawn at offset zero, and span 1 is always shifted by
            // SpanLength[6], even without a cantilever.
            if (_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
                {
                    // SpanTest is set before each group of three helper calls. All three get the
                    // model, Calculations.CombDlg, factor and the same bFill, and the current
                    // translation places their drawing at that span's start.
                    _oneWaySlabModel.OutputVariables.SpanTest = 6;
                    UniformLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen, boldFont2, lightBlue, bFill);
                    ConcentratedLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen2, font, bFill);
                    MomentLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen2, font, bFill);
                }

                _oneWaySlabModel.OutputVariables.SpanTest = 1;
                graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[6] * factor), 0);
                UniformLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen, boldFont2, lightBlue, bFill);
                ConcentratedLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen2, font, bFill);
                MomentLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen2, font, bFill);
                // Spans 2 to 5 follow the support rule: span k is drawn only when NumberOfSupports
                // exceeds k, and each is shifted by the previous span's length.
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 2;
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[1] * factor), 0);
                    UniformLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen, boldFont2, lightBlue, bFill);
                    ConcentratedLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen2, font, bFill);
                    MomentLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen2, font, bFill);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 3;
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[2] * factor), 0);
                    UniformLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen, boldFont2, lightBlue, bFill);
                    ConcentratedLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen2, font, bFill);
                    MomentLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen2, font, bFill);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 4;
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[3] * factor), 0);
                    UniformLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen, boldFont2, lightBlue, bFill);
                    ConcentratedLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen2, font, bFill);
                    MomentLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen2, font, bFill);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 5;
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[4] * factor), 0);
                    UniformLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen, boldFont2, lightBlue, bFill);
                    ConcentratedLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen2, font, bFill);
                    MomentLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen2, font, bFill);
                }
                // For right cantilever loads, the transform is reset and rebuilt from the sum of
                // SpanLength[6] and [1] through [5], times factor, whatever NumberOfSupports is.
                if (_oneWaySlabModel.Geometry.RightCantExists == "y")
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 7;
                    graphics.ResetTransform();
                    graphics.TranslateTransform(Convert.ToInt32(
                        (_oneWaySlabModel.Geometry.SpanLength[6]
                        + _oneWaySlabModel.Geometry.SpanLength[1]
                        + _oneWaySlabModel.Geometry.SpanLength[2]
                        + _oneWaySlabModel.Geometry.SpanLength[3]
                        + _oneWaySlabModel.Geometry.SpanLength[4]
                        + _oneWaySlabModel.Geometry.SpanLength[5]) * factor), 0);
                    UniformLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen, boldFont2, lightBlue, bFill);
                    ConcentratedLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen2, font, bFill);
                    MomentLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen2, font, bFill);
                }
                // Resets so the dimension baseline and the dimension walk below start from the
                // bar's own coordinates.
                graphics.ResetTransform();
            }
            else
            {
                // A single segment is drawn at offset zero, so its own index goes into SpanTest
                // and no translation is applied.
                _oneWaySlabModel.OutputVariables.SpanTest = _oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex;
                UniformLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen, boldFont2, lightBlue, bFill);
                ConcentratedLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen2, font, bFill);
                MomentLoad(_oneWaySlabModel, _oneWaySlabModel.Calculations.CombDlg, factor, graphics, pen2, font, bFill);
            }

            // This is the shared baseline for the span dimensions, 35 px below the bar and 5 px
            // past each end.
            graphics.DrawLine(pen, bFill.Left - 5, bFill.Bottom + 35, bFill.Right + 5, bFill.Bottom + 35);

            // The dimension pass mirrors the loads pass. In the whole-beam view it also writes one
            // reaction label per support, reading Ru at row SpanTest and column
            // CombInDiagramsIndex.
            if (_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 6;
                    Dimension(_oneWaySlabModel, factor, graphics, pen, font, drawFormat, bFill);
                }

                _oneWaySlabModel.OutputVariables.SpanTest = 1;
                // As in the loads pass, this shift by SpanLength[6] happens even when there is no
                // left cantilever.
                graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[6] * factor), 0);
                Dimension(_oneWaySlabModel, factor, graphics, pen, font, drawFormat, bFill);
                // "F1" gives one decimal place, so 12.34 becomes "12.3", followed by the unit
                // string UnitsVariables.Kip. The label is centered on the shifted bFill.Left at y
                // 92, just below the support triangle.
                graphics.DrawString("R = " + _oneWaySlabModel.OutputVariables.Ru[_oneWaySlabModel.OutputVariables.SpanTest, _oneWaySlabModel.OutputVariables.CombInDiagramsIndex].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, font, Brushes.Black, bFill.Left, bFill.Bottom + 9, drawFormat);
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 2;
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[1] * factor), 0);
                    Dimension(_oneWaySlabModel, factor, graphics, pen, font, drawFormat, bFill);
                    graphics.DrawString("R = " + _oneWaySlabModel.OutputVariables.Ru[_oneWaySlabModel.OutputVariables.SpanTest, _oneWaySlabModel.OutputVariables.CombInDiagramsIndex].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, font, Brushes.Black, bFill.Left, bFill.Bottom + 9, drawFormat);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 3;
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[2] * factor), 0);
                    Dimension(_oneWaySlabModel, factor, graphics, pen, font, drawFormat, bFill);
                    graphics.DrawString("R = " + _oneWaySlabModel.OutputVariables.Ru[_oneWaySlabModel.OutputVariables.SpanTest, _oneWaySlabModel.OutputVariables.CombInDiagramsIndex].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, font, Brushes.Black, bFill.Left, bFill.Bottom + 9, drawFormat);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 4;
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[3] * factor), 0);
                    Dimension(_oneWaySlabModel, factor, graphics, pen, font, drawFormat, bFill);
                    graphics.DrawString("R = " + _oneWaySlabModel.OutputVariables.Ru[_oneWaySlabModel.OutputVariables.SpanTest, _oneWaySlabModel.OutputVariables.CombInDiagramsIndex].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, font, Brushes.Black, bFill.Left, bFill.Bottom + 9, drawFormat);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 5;
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[4] * factor), 0);
                    Dimension(_oneWaySlabModel, factor, graphics, pen, font, drawFormat, bFill);
                    graphics.DrawString("R = " + _oneWaySlabModel.OutputVariables.Ru[_oneWaySlabModel.OutputVariables.SpanTest, _oneWaySlabModel.OutputVariables.CombInDiagramsIndex].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, font, Brushes.Black, bFill.Left, bFill.Bottom + 9, drawFormat);
                }
                // For the end reaction with a right cantilever, the label moves one span further
                // right to the cantilever's start and reads Ru row NumberOfSupports. Without one,
                // it goes at the bar's right end in plain coordinates and reads row SpanTest + 1.
                if (_oneWaySlabModel.Geometry.RightCantExists == "y")
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 7;
                    // Shifts by the last span, SpanLength[NumberOfSupports − 1]. With three
                    // supports that is SpanLength[2], and the label then reads Ru[3, …].
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.Geometry.NumberOfSupports - 1] * factor), 0);
                    Dimension(_oneWaySlabModel, factor, graphics, pen, font, drawFormat, bFill);
                    graphics.DrawString("R = " + _oneWaySlabModel.OutputVariables.Ru[_oneWaySlabModel.Geometry.NumberOfSupports, _oneWaySlabModel.OutputVariables.CombInDiagramsIndex].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, font, Brushes.Black, bFill.Left, bFill.Bottom + 9, drawFormat);
                }
                else
                {
                    graphics.ResetTransform();
                    // SpanTest still holds the last span drawn, so SpanTest + 1 is the last
                    // support's row. With three supports, spans 1 and 2 were drawn and this reads
                    // Ru[3, …] at x 650, 10 px inside the right end.
                    graphics.DrawString("R = " + _oneWaySlabModel.OutputVariables.Ru[_oneWaySlabModel.OutputVariables.SpanTest + 1, _oneWaySlabModel.OutputVariables.CombInDiagramsIndex].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, font, Brushes.Black, bFill.Right - 10, bFill.Bottom + 9, drawFormat);
                }

                graphics.ResetTransform();
            }
            else
            {
                // In the single-segment view, the dimension and both reactions use the bar's own
                // coordinates with no translation.
                _oneWaySlabModel.OutputVariables.SpanTest = _oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex;
                Dimension(_oneWaySlabModel, factor, graphics, pen, font, drawFormat, bFill);
                // Segment 6 shows only its right-end reaction, Ru row 1, and segment 7 shows only
                // its left-end reaction, Ru row 6. Any other segment shows rows SpanTest and
                // SpanTest + 1 at its two ends.
                if (_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex == 6)
                {
                    graphics.DrawString("R = " + _oneWaySlabModel.OutputVariables.Ru[1, _oneWaySlabModel.OutputVariables.CombInDiagramsIndex].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, font, Brushes.Black, bFill.Right - 10, bFill.Bottom + 9, drawFormat);
                }
                else if (_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex == 7)
                {
                    graphics.DrawString("R = " + _oneWaySlabModel.OutputVariables.Ru[6, _oneWaySlabModel.OutputVariables.CombInDiagramsIndex].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, font, Brushes.Black, bFill.Left + 10, bFill.Bottom + 9, drawFormat);
                }
                else
                {
                    // Both labels sit 10 px inside the bar ends. For example, segment 2 shows
                    // Ru[2, …] centered at x 50 and Ru[3, …] centered at x 650.
                    graphics.DrawString("R = " + _oneWaySlabModel.OutputVariables.Ru[_oneWaySlabModel.OutputVariables.SpanTest, _oneWaySlabModel.OutputVariables.CombInDiagramsIndex].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, font, Brushes.Black, bFill.Left + 10, bFill.Bottom + 9, drawFormat);
                    graphics.DrawString("R = " + _oneWaySlabModel.OutputVariables.Ru[_oneWaySlabModel.OutputVariables.SpanTest + 1, _oneWaySlabModel.OutputVariables.CombInDiagramsIndex].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, font, Brushes.Black, bFill.Right - 10, bFill.Bottom + 9, drawFormat);
                }
            }

            // The combination caption appears only when PreCombined is "n". It is drawn in blue,
            // centered on the bar's midpoint (40 + 620/2 = 350) and 45 px below the bar.
            if (_oneWaySlabModel.Loads.PreCombined == "n")
            {
                graphics.DrawString("Comb: " + _oneWaySlabModel.GraphVariables.CombInDiagrams, boldFont, Brushes.Blue, bFill.Left + bFill.Width / 2, bFill.Bottom + 45, drawFormat);
            }
            // Disposing the Graphics ends drawing on the bitmap, which is returned undisposed for
            // the caller.
            graphics.Dispose();
            pen.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            bluePen.Dispose();
            font.Dispose();
            lightBlue.Dispose();
            lightGreen.Dispose();
            white.Dispose();
            red.Dispose();
            black.Dispose();
            yellow.Dispose();
            return image;
        }

        /// <summary>
        /// Builds the 674×220 elevation for the span chosen by SpanConst, where 0 means the whole
        /// beam. The bar rectangles come back from BeamFill and ConstructionBeam through out
        /// arguments instead of being fixed here.
        /// </summary>
        public Image Graph15(OneWaySlabModel _oneWaySlabModel, int currentDPI)
        {
            // Here 650 px stand for SpanLength[SpanConst], so a length of 25 gives 26 px per unit.
            // Half of 650 is the title offset used at the end.
            double factor = (6.50 * 100) / _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanConst];
            Bitmap image = new Bitmap(674, 220, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graphics = Graphics.FromImage(image);
            graphics.Clear(Color.White);

            Pen pen = new Pen(Color.Black, 1);
            Pen pen2 = new Pen(Color.Black, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen bluePen = new Pen(Color.Blue, 3);
            // These are integer divisions again: at 96 DPI the regular font is 7 pt and the bold
            // title font is 10 pt.
            Font font = new Font("Microsoft Sans Serif", 672 / currentDPI);
            Font boldFont = new Font("Arial", 960 / currentDPI, FontStyle.Bold);
            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            SolidBrush lightBlue = new SolidBrush(Color.LightBlue);
            SolidBrush lightGreen = new SolidBrush(Color.LightGreen);
            SolidBrush white = new SolidBrush(Color.White);
            SolidBrush black = new SolidBrush(Color.Black);
            SolidBrush red = new SolidBrush(Color.Red);
            SolidBrush lightSienna = new SolidBrush(Color.SandyBrown);

            // Рисуем балку
            Rectangle bFill;
            // bFill, bFrameL and bFrameR are set only through out arguments, so every BeamFill or
            // ConstructionBeam call overwrites all three.
            Rectangle bFrameL;
            Rectangle bFrameR;

            // The whole-beam view walks the same offsets twice: first with BeamFill, then, after a
            // reset, with ConstructionBeam. Everything ConstructionBeam draws therefore lies on
            // top of every BeamFill result.
            if (_oneWaySlabModel.OutputVariables.SpanConst == 0)
            {
                if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
                {
                    // The left cantilever piece is drawn at offset zero. Span 1 is then shifted by
                    // SpanLength[6] whether or not a cantilever exists.
                    _oneWaySlabModel.OutputVariables.SpanTest = 6;
                    BeamFill(_oneWaySlabModel, factor, graphics, lightSienna, out bFill, out bFrameL, out bFrameR);
                }

                _oneWaySlabModel.OutputVariables.SpanTest = 1;
                graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[6] * factor), 0);
                BeamFill(_oneWaySlabModel, factor, graphics, lightSienna, out bFill, out bFrameL, out bFrameR);
                // Spans 2 to 5 are included only when NumberOfSupports exceeds the span number,
                // each shifted by the previous span's length.
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 2;
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[1] * factor), 0);
                    BeamFill(_oneWaySlabModel, factor, graphics, lightSienna, out bFill, out bFrameL, out bFrameR);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 3;
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[2] * factor), 0);
                    BeamFill(_oneWaySlabModel, factor, graphics, lightSienna, out bFill, out bFrameL, out bFrameR);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 4;
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[3] * factor), 0);
                    BeamFill(_oneWaySlabModel, factor, graphics, lightSienna, out bFill, out bFrameL, out bFrameR);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 5;
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[4] * factor), 0);
                    BeamFill(_oneWaySlabModel, factor, graphics, lightSienna, out bFill, out bFrameL, out bFrameR);
                }
                if (_oneWaySlabModel.Geometry.RightCantExists == "y")
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 7;
                    // The right cantilever starts after SpanLength[NumberOfSupports − 1], so with
                    // four supports the shift is SpanLength[3].
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.Geometry.NumberOfSupports - 1] * factor), 0);
                    BeamFill(_oneWaySlabModel, factor, graphics, lightSienna, out bFill, out bFrameL, out bFrameR);
                }

                // Resets so the outline walk rebuilds the same running offsets from zero.
                graphics.ResetTransform();

                // pen outlines
                if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 6;
                    ConstructionBeam(_oneWaySlabModel, factor, graphics, pen, pen2, font, drawFormat, lightSienna, out bFill, out bFrameL, out bFrameR);
                }

                _oneWaySlabModel.OutputVariables.SpanTest = 1;
                graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[6] * factor), 0);
                ConstructionBeam(_oneWaySlabModel, factor, graphics, pen, pen2, font, drawFormat, lightSienna, out bFill, out bFrameL, out bFrameR);
                // Without a left cantilever, the left end is closed at bFrameL.Left from span 1's
                // call, under span 1's shift. The line must therefore come right after that call,
                // before the next span overwrites bFrameL.
                if (_oneWaySlabModel.Geometry.LeftCantExists == "n")
                {
                    graphics.DrawLine(pen, bFrameL.Left, bFrameL.Top, bFrameL.Left, bFrameL.Bottom);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 2;
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[1] * factor), 0);
                    ConstructionBeam(_oneWaySlabModel, factor, graphics, pen, pen2, font, drawFormat, lightSienna, out bFill, out bFrameL, out bFrameR);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 3;
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[2] * factor), 0);
                    ConstructionBeam(_oneWaySlabModel, factor, graphics, pen, pen2, font, drawFormat, lightSienna, out bFill, out bFrameL, out bFrameR);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 4;
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[3] * factor), 0);
                    ConstructionBeam(_oneWaySlabModel, factor, graphics, pen, pen2, font, drawFormat, lightSienna, out bFill, out bFrameL, out bFrameR);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 5;
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[4] * factor), 0);
                    ConstructionBeam(_oneWaySlabModel, factor, graphics, pen, pen2, font, drawFormat, lightSienna, out bFill, out bFrameL, out bFrameR);
                }
                if (_oneWaySlabModel.Geometry.RightCantExists == "y")
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 7;
                    graphics.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.Geometry.NumberOfSupports - 1] * factor), 0);
                    ConstructionBeam(_oneWaySlabModel, factor, graphics, pen, pen2, font, drawFormat, lightSienna, out bFill, out bFrameL, out bFrameR);
                }
                else
                {
                    // With no right cantilever, the right end is closed at bFrameR.Right from the
                    // last span drawn, while that span's shift is still active. Moving this line
                    // after the reset would drop that shift from the line's position.
                    graphics.DrawLine(pen, bFrameR.Right, bFrameR.Top, bFrameR.Right, bFrameR.Bottom);
                }

                graphics.ResetTransform();
            }
            else
            {
                // For a single span, the fill and then the outlines are drawn at offset zero, and
                // both end lines are added because the segment is shown alone.
                _oneWaySlabModel.OutputVariables.SpanTest = _oneWaySlabModel.OutputVariables.SpanConst;
                BeamFill(_oneWaySlabModel, factor, graphics, lightSienna, out bFill, out bFrameL, out bFrameR);
                ConstructionBeam(_oneWaySlabModel, factor, graphics, pen, pen2, font, drawFormat, lightSienna, out bFill, out bFrameL, out bFrameR);
                graphics.DrawLine(pen, bFrameL.Left, bFrameL.Top, bFrameL.Left, bFrameL.Bottom);
                graphics.DrawLine(pen, bFrameR.Right, bFrameR.Top, bFrameR.Right, bFrameR.Bottom);
            }

            // Both branches call ConstructionBeam, so bFill is assigned here. The title is drawn
            // after the reset, centered at that rectangle's untransformed left plus 325 (half the
            // 650-px scale) and 90 px below its bottom.
            graphics.DrawString("BEAM ELEVATION", boldFont, Brushes.Black, bFill.Left + 325, bFill.Bottom + 90, drawFormat);

            graphics.Dispose();
            pen.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            bluePen.Dispose();
            font.Dispose();
            lightBlue.Dispose();
            lightGreen.Dispose();
            white.Dispose();
            red.Dispose();
            black.Dispose();
            return image;
        }
    }
}
