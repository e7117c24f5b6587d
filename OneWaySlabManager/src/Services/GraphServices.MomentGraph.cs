/*
 * Draws a bending-moment diagram for a one-way slab as a 690×185 bitmap, either for one span or
 * for the whole beam. It first picks the vertical scale from the largest positive and negative
 * factored moments, adding the reduced section strengths unless strength display is "n". It then
 * walks the spans left to right, shifting the drawing origin by each span's pixel width. At each
 * stop it sets SpanTest on the model before calling the grid, strength and diagram helpers, so
 * every helper call must follow its SpanTest assignment. Gridlines, then filled paths, then axis
 * labels and the title are drawn in that order, so later layers sit on top.
 */
using OneWaySlabManager.Models;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace OneWaySlabManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Returns a new bitmap that the caller owns and must dispose. currentDPI divides integer
        /// constants for the font sizes, so a zero value throws DivideByZeroException before any
        /// drawing.
        /// </summary>
        public Image Graph13(OneWaySlabModel _oneWaySlabModel, int currentDPI)
        {
            // we're going to hard code a 620 pixel-wide and 120px tall plotting area
            double kPxPerFt = 620 / Math.Max(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex], .001);

            // Every peak starts at 1.0. Only the whole-beam loop compares against this start, so
            // its strength peaks are at least 1.0.
            double Mcomb_max_pos = 1.0, Mcomb_max_neg = 1.0;
            double Mn_P0_max_pos = 1.0, Mn_P0_max_neg = 1.0;
            double Mn_P0_max_pos_a = 1.0, Mn_P0_max_neg_a = 1.0;
            double Mmax = 1.0, Mmin = 1.0;



            // Index 0 means the whole beam. It reads the all-span envelopes for the chosen load
            // combination, while other indexes read the [combination, segment] tables.
            if (_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                Mcomb_max_pos = _oneWaySlabModel.OutputVariables.Mu_MaxPosAllSpans[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex];
                // Negative peaks are stored as magnitudes so that both halves of the scale add up
                // as positive numbers.
                Mcomb_max_neg = Math.Abs(_oneWaySlabModel.OutputVariables.Mu_MaxNegAllSpans[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex]);
            }
            else
            {
                Mcomb_max_pos = _oneWaySlabModel.OutputVariables.Mu_MaxPos[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex, _oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex];
                Mcomb_max_neg = Math.Abs(_oneWaySlabModel.OutputVariables.Mu_MaxNeg[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex, _oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex]);
            }

            if (_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                // Spans are numbered from 1, so this visits 1 through NumberOfSegments and keeps
                // the largest reduced strength found over all of them.
                for (int span = 1; span < _oneWaySlabModel.OutputVariables.NumberOfSegments + 1; span++)
                {
                    // Rows 1–3 of Mn_P0 hold positive-side strengths. The largest is floored at
                    // 0.001 before PhiM scales it.
                    Mn_P0_max_pos_a = OutputVariables.PhiM * Math.Max(
                                        Math.Max(
                                            Math.Max(_oneWaySlabModel.OutputVariables.Mn_P0[1, span], _oneWaySlabModel.OutputVariables.Mn_P0[2, span]),
                                                     _oneWaySlabModel.OutputVariables.Mn_P0[3, span]),
                                                     0.001);

                    if (Mn_P0_max_pos < Mn_P0_max_pos_a)
                    {
                        Mn_P0_max_pos = Mn_P0_max_pos_a;
                    }

                    // Rows 4–6 give the negative-side strength in the same way.
                    Mn_P0_max_neg_a = OutputVariables.PhiM * Math.Max(
                                        Math.Max(
                                            Math.Max(_oneWaySlabModel.OutputVariables.Mn_P0[4, span], _oneWaySlabModel.OutputVariables.Mn_P0[5, span]),
                                                     _oneWaySlabModel.OutputVariables.Mn_P0[6, span]),
                                                     0.001);

                    if (Mn_P0_max_neg < Mn_P0_max_neg_a)
                    {
                        Mn_P0_max_neg = Mn_P0_max_neg_a;
                    }
                }
            }
            else
            {
                // For one segment the values are assigned directly, not compared with 1.0, so they
                // can be as small as PhiM × 0.001.
                Mn_P0_max_pos = OutputVariables.PhiM * Math.Max(
                                        Math.Max(
                                            Math.Max(_oneWaySlabModel.OutputVariables.Mn_P0[1, _oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex], _oneWaySlabModel.OutputVariables.Mn_P0[2, _oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex]),
                                                     _oneWaySlabModel.OutputVariables.Mn_P0[3, _oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex]),
                                                     0.001);


                Mn_P0_max_neg = OutputVariables.PhiM * Math.Max(
                                    Math.Max(
                                        Math.Max(_oneWaySlabModel.OutputVariables.Mn_P0[4, _oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex], _oneWaySlabModel.OutputVariables.Mn_P0[5, _oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex]),
                                                 _oneWaySlabModel.OutputVariables.Mn_P0[6, _oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex]),
                                                 0.001);
            }

            // With "n" only the factored moments set the scale. Any other value also lets strength
            // widen it, even though the strength fill below is drawn only for "y".
            if (_oneWaySlabModel.GraphVariables.ShowMomentStrength == "n")
            {
                Mmax = Mcomb_max_pos;
                Mmin = Mcomb_max_neg;
            }
            else
            {
                Mmax = Math.Max(Mcomb_max_pos, Mn_P0_max_pos);
                Mmin = Math.Max(Mcomb_max_neg, Mn_P0_max_neg);
            }

            // Vertical scale in pixels per moment unit: the 120 px plot height divided by the full
            // positive-plus-negative range. With Mmax 10 and Mmin 5 this gives 8 px per unit.
            double kPyPerKft = 120 / Math.Max(Mmax + Mmin, .001);

            // Plot area plus a 40 px left margin for labels and room underneath for the title.
            Bitmap stressBlockMoment = new Bitmap(690, 185, PixelFormat.Format24bppRgb);

            Graphics g = Graphics.FromImage(stressBlockMoment);
            g.Clear(Color.White);

            Pen axePen = new Pen(Color.Black, 1.0f);
            Pen axePen2 = new Pen(Color.Black, 2.0f);
            Pen axePen3 = new Pen(Color.Black, 3.0f);
            Pen axePen3Blue = new Pen(Color.Blue, 3.0f);
            Pen gridPen = new Pen(Color.LightGray, 1f);
            Pen gridPen2 = new Pen(Color.Gray, 1f);
            // Integer division happens before the cast. At 96 DPI this gives a 7 pt font, and at
            // 120 DPI it gives 5 pt rather than 5.6.
            Font txtFont = new Font("Microsoft Sans Serif", (float)(672 / currentDPI));
            // Same integer division: 9 pt at 96 DPI.
            Font titleFont = new Font("Arial", (float)(864 / currentDPI), FontStyle.Bold);
            StringFormat centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;
            StringFormat farFormat = new StringFormat();
            farFormat.Alignment = StringAlignment.Far;
            SolidBrush blueBrush = new SolidBrush(Color.LightBlue);
            SolidBrush greenBrush = new SolidBrush(Color.LightGreen);
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            SolidBrush redBrush = new SolidBrush(Color.Red);

            // The plot area sits 40 px from the left and 20 px from the top, leaving 30 px spare
            // on the right.
            Rectangle moment = new Rectangle(40, 20, 620, 120);
            // Zero-moment line, Mmax scaled down from the top. With Mmax 10 at 8 px per unit it
            // lands at 20 + 80 = 100, and a Mmax of 0 puts it at the top edge.
            int baseline = moment.Top + Convert.ToInt16(Mmax * kPyPerKft);

            // draw the vertical gridlines
            if (_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                // The left cantilever, when present, is drawn first at the untranslated origin.
                if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
                {
                    // The helpers take no span argument, so SpanTest is the only per-span input
                    // that changes between these calls. The value 6 goes with the left-cantilever
                    // slot of SpanLength.
                    _oneWaySlabModel.OutputVariables.SpanTest = 6;
                    VerticalGridLines(_oneWaySlabModel, kPxPerFt, g, gridPen, moment);
                }

                _oneWaySlabModel.OutputVariables.SpanTest = 1;
                // The shift by SpanLength[6] is applied whether or not the cantilever exists, so
                // span 1 starts at the plot's left edge only when that entry is zero.
                g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[6] * kPxPerFt), 0);
                VerticalGridLines(_oneWaySlabModel, kPxPerFt, g, gridPen, moment);

                // Interior spans number one fewer than the supports, so span k exists only when
                // there are more than k supports.
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 2;
                    // Translations add up, so each span's origin is the sum of the pixel widths of
                    // all spans before it. Each width is rounded to whole pixels separately.
                    g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[1] * kPxPerFt), 0);
                    VerticalGridLines(_oneWaySlabModel, kPxPerFt, g, gridPen, moment);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 3;
                    g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[2] * kPxPerFt), 0);
                    VerticalGridLines(_oneWaySlabModel, kPxPerFt, g, gridPen, moment);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 4;
                    g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[3] * kPxPerFt), 0);
                    VerticalGridLines(_oneWaySlabModel, kPxPerFt, g, gridPen, moment);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 5;
                    g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[4] * kPxPerFt), 0);
                    VerticalGridLines(_oneWaySlabModel, kPxPerFt, g, gridPen, moment);
                }

                if (_oneWaySlabModel.Geometry.RightCantExists == "y")
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 7;
                    // The right cantilever starts after the last interior span, whose index is
                    // NumberOfSupports - 1. For example, 4 supports give spans 1–3, so the shift
                    // uses SpanLength[3].
                    g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.Geometry.NumberOfSupports - 1] * kPxPerFt), 0);
                    VerticalGridLines(_oneWaySlabModel, kPxPerFt, g, gridPen, moment);
                }

                // Clears the accumulated shift so the horizontal gridlines and labels use plot
                // coordinates.
                g.ResetTransform();

            }
            else
            {
                // A single span is drawn at the plot's left edge with no translation, and SpanTest
                // takes the selected segment directly.
                _oneWaySlabModel.OutputVariables.SpanTest = _oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex;

                VerticalGridLines(_oneWaySlabModel, kPxPerFt, g, gridPen, moment);
            }
            // draw the horizontal gridlines for each graph
            g.DrawLine(gridPen, moment.Left - 5, moment.Top, moment.Right, moment.Top);
            g.DrawLine(gridPen, moment.Left - 5, moment.Top + 20, moment.Right, moment.Top + 20);
            g.DrawLine(gridPen, moment.Left - 5, moment.Top + 40, moment.Right, moment.Top + 40);
            g.DrawLine(gridPen, moment.Left - 5, moment.Top + 60, moment.Right, moment.Top + 60);
            g.DrawLine(gridPen, moment.Left - 5, moment.Top + 80, moment.Right, moment.Top + 80);
            g.DrawLine(gridPen, moment.Left - 5, moment.Top + 100, moment.Right, moment.Top + 100);
            g.DrawLine(gridPen, moment.Left - 5, moment.Top + 120, moment.Right, moment.Top + 120);
            // Drawn after the grid so the zero axis stays visible over the gray lines.
            g.DrawLine(axePen, moment.Left, baseline, moment.Right, baseline);

            // moment diagram(s)

            GraphicsPath positiveMomentGP;
            GraphicsPath negativeMomentGP;

            if (_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 6;
                    // The strength path is built even when it isn't shown, and it is filled before
                    // the moment path so the red diagram lies on top of the blue strength outline.
                    negativeMomentGP = MomentStrength(_oneWaySlabModel, kPxPerFt, kPyPerKft, ref moment, baseline);
                    if (_oneWaySlabModel.GraphVariables.ShowMomentStrength == "y")
                    {
                        g.FillPath(blueBrush, negativeMomentGP);
                        g.DrawPath(gridPen2, negativeMomentGP);
                    }
                    // Same span, same baseline and scales as the strength path, so the two shapes
                    // line up point for point.
                    positiveMomentGP = MomentDiagram(_oneWaySlabModel, kPxPerFt, kPyPerKft, ref moment, baseline);
                    g.FillPath(redBrush, positiveMomentGP);
                    g.DrawPath(axePen, positiveMomentGP);
                }

                _oneWaySlabModel.OutputVariables.SpanTest = 1;
                // This is the same translation sequence as the gridline pass, so each span's
                // diagram lines up with its own gridlines.
                g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[6] * kPxPerFt), 0);
                negativeMomentGP = MomentStrength(_oneWaySlabModel, kPxPerFt, kPyPerKft, ref moment, baseline);
                if (_oneWaySlabModel.GraphVariables.ShowMomentStrength == "y")
                {
                    g.FillPath(blueBrush, negativeMomentGP);
                    g.DrawPath(gridPen2, negativeMomentGP);
                }
                // Span 1 is drawn unconditionally because every beam here has at least that span.
                positiveMomentGP = MomentDiagram(_oneWaySlabModel, kPxPerFt, kPyPerKft, ref moment, baseline);
                g.FillPath(redBrush, positiveMomentGP);
                g.DrawPath(axePen, positiveMomentGP);


                if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 2;
                    g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[1] * kPxPerFt), 0);
                    negativeMomentGP = MomentStrength(_oneWaySlabModel, kPxPerFt, kPyPerKft, ref moment, baseline);
                    if (_oneWaySlabModel.GraphVariables.ShowMomentStrength == "y")
                    {
                        g.FillPath(blueBrush, negativeMomentGP);
                        g.DrawPath(gridPen2, negativeMomentGP);
                    }
                    positiveMomentGP = MomentDiagram(_oneWaySlabModel, kPxPerFt, kPyPerKft, ref moment, baseline);
                    g.FillPath(redBrush, positiveMomentGP);
                    g.DrawPath(axePen, positiveMomentGP);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 3;
                    g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[2] * kPxPerFt), 0);
                    negativeMomentGP = MomentStrength(_oneWaySlabModel, kPxPerFt, kPyPerKft, ref moment, baseline);
                    if (_oneWaySlabModel.GraphVariables.ShowMomentStrength == "y")
                    {
                        g.FillPath(blueBrush, negativeMomentGP);
                        g.DrawPath(gridPen2, negativeMomentGP);
                    }
                    positiveMomentGP = MomentDiagram(_oneWaySlabModel, kPxPerFt, kPyPerKft, ref moment, baseline);
                    g.FillPath(redBrush, positiveMomentGP);
                    g.DrawPath(axePen, positiveMomentGP);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 4;
                    g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[3] * kPxPerFt), 0);
                    negativeMomentGP = MomentStrength(_oneWaySlabModel, kPxPerFt, kPyPerKft, ref moment, baseline);
                    if (_oneWaySlabModel.GraphVariables.ShowMomentStrength == "y")
                    {
                        g.FillPath(blueBrush, negativeMomentGP);
                        g.DrawPath(gridPen2, negativeMomentGP);
                    }
                    positiveMomentGP = MomentDiagram(_oneWaySlabModel, kPxPerFt, kPyPerKft, ref moment, baseline);
                    g.FillPath(redBrush, positiveMomentGP);
                    g.DrawPath(axePen, positiveMomentGP);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 5;
                    g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[4] * kPxPerFt), 0);
                    negativeMomentGP = MomentStrength(_oneWaySlabModel, kPxPerFt, kPyPerKft, ref moment, baseline);
                    if (_oneWaySlabModel.GraphVariables.ShowMomentStrength == "y")
                    {
                        g.FillPath(blueBrush, negativeMomentGP);
                        g.DrawPath(gridPen2, negativeMomentGP);
                    }
                    positiveMomentGP = MomentDiagram(_oneWaySlabModel, kPxPerFt, kPyPerKft, ref moment, baseline);
                    g.FillPath(redBrush, positiveMomentGP);
                    g.DrawPath(axePen, positiveMomentGP);
                }

                if (_oneWaySlabModel.Geometry.RightCantExists == "y")
                {
                    _oneWaySlabModel.OutputVariables.SpanTest = 7;
                    // As with the gridlines, the right cantilever is offset by the last interior
                    // span's width.
                    g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.Geometry.NumberOfSupports - 1] * kPxPerFt), 0);
                    negativeMomentGP = MomentStrength(_oneWaySlabModel, kPxPerFt, kPyPerKft, ref moment, baseline);
                    if (_oneWaySlabModel.GraphVariables.ShowMomentStrength == "y")
                    {
                        g.FillPath(blueBrush, negativeMomentGP);
                        g.DrawPath(gridPen2, negativeMomentGP);
                    }
                    positiveMomentGP = MomentDiagram(_oneWaySlabModel, kPxPerFt, kPyPerKft, ref moment, baseline);
                    g.FillPath(redBrush, positiveMomentGP);
                    g.DrawPath(axePen, positiveMomentGP);
                }

                // Resets again so the text labels are placed in untranslated plot coordinates.
                g.ResetTransform();
            }
            else
            {
                // Single-span branch: one strength-and-diagram pair at the plot origin.
                _oneWaySlabModel.OutputVariables.SpanTest = _oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex;
                negativeMomentGP = MomentStrength(_oneWaySlabModel, kPxPerFt, kPyPerKft, ref moment, baseline);
                if (_oneWaySlabModel.GraphVariables.ShowMomentStrength == "y")
                {
                    g.FillPath(blueBrush, negativeMomentGP);
                    g.DrawPath(gridPen2, negativeMomentGP);
                }
                positiveMomentGP = MomentDiagram(_oneWaySlabModel, kPxPerFt, kPyPerKft, ref moment, baseline);
                g.FillPath(redBrush, positiveMomentGP);
                g.DrawPath(axePen, positiveMomentGP);
            }
            // Print text labels for the gridlnes:
            // y-axis text
            g.DrawString(Mmax.ToString("F1"), txtFont, Brushes.Black, moment.Left - 10, moment.Top - 6, farFormat);
            // The value at gridline k is Mmax − (Mmax + Mmin)·k/6. With Mmax 10 and Mmin 5 the
            // labels read 10, 7.5, 5, 2.5, 0, −2.5, −5, so the 0 label meets the baseline at y =
            // 100.
            g.DrawString((Mmax - (Mmax + Mmin) / 6).ToString("F1"), txtFont, Brushes.Black, moment.Left - 10, moment.Top + 20 - 6, farFormat);
            g.DrawString((Mmax - (Mmax + Mmin) * 2 / 6).ToString("F1"), txtFont, Brushes.Black, moment.Left - 10, moment.Top + 40 - 6, farFormat);
            g.DrawString((Mmax - (Mmax + Mmin) * 3 / 6).ToString("F1"), txtFont, Brushes.Black, moment.Left - 10, moment.Top + 60 - 6, farFormat);
            g.DrawString((Mmax - (Mmax + Mmin) * 4 / 6).ToString("F1"), txtFont, Brushes.Black, moment.Left - 10, moment.Top + 80 - 6, farFormat);
            g.DrawString((Mmax - (Mmax + Mmin) * 5 / 6).ToString("F1"), txtFont, Brushes.Black, moment.Left - 10, moment.Top + 100 - 6, farFormat);
            // The bottom gridline shows the negative peak with its sign restored.
            g.DrawString((-Mmin).ToString("F1"), txtFont, Brushes.Black, moment.Left - 10, moment.Top + 120 - 6, farFormat);

            // The title is centred at x = 40 + 310 − 45 + 35 = 340, 13 px below the plot, and the
            // units text comes from the model.
            g.DrawString("MOMENT DIAGRAM (" + _oneWaySlabModel.UnitsVariables.K_ft_per_ft + ")",
                         titleFont, Brushes.Black, moment.Left + moment.Width / 2 - 45 + 35, moment.Bottom + 13, centerFormat);

            // dispose of the graphics things
            g.Dispose();
            axePen.Dispose();
            axePen2.Dispose();
            axePen3.Dispose();
            axePen3Blue.Dispose();
            gridPen.Dispose();
            txtFont.Dispose();
            blueBrush.Dispose();
            greenBrush.Dispose();
            whiteBrush.Dispose();
            redBrush.Dispose();
            blackBrush.Dispose();

            // The returned image is the only surface drawn on here, and nothing else keeps a
            // reference to it.
            return stressBlockMoment;
        }

    }
}
