/*
 * Renders three small bitmaps for the wall form: a shear diagram, a moment diagram and a sketch of
 * the wall section with its bar labels. The two diagram methods scale the wall's stacked spans
 * (first story, an optional second story, then the parapet) into a fixed box and draw a light
 * grid. For each span they set the shared fields spanTest and spanTestLength, ask a helper for a
 * closed outline of eleven station values, and shift the drawing origin up by the height already
 * drawn. Both diagrams read _wallModel results for the combination at
 * OutputVariables.CombInGraphIndex. Each method returns a new bitmap that the caller owns.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WallManager.Models;

namespace Wall
{
    public partial class Wall : Form
    {
        /// <summary>
        /// Draws the shear diagram of all spans for the selected combination, with the largest
        /// positive and negative shears printed under the box and a title naming the units.
        /// </summary>
        private Image Graph_ShearDiagram()
        {
            // Space above the plot box; the box starts at y = 30.
            var topMargin = 30;

            var bottomMargin = 0;

            int height;

            double factor;

            // Only the exact string "n" gives the single-story layout; any other value takes the
            // two-story branch.
            if (_wallModel.Geometry.TwoStory == "n")
            {
                height = 280;

                // Pixels per unit of height, so that wall plus parapet fill the 250 px between
                // topMargin and height; e.g. wall 20 and parapet 5 give 250 / 25 = 10 px per unit.
                factor = (height - topMargin) / (_wallModel.Geometry.WallHeight + _wallModel.Geometry.ParapetHeight);
            }
            else
            {
                height = 350;

                // The same scale over 320 px for three stacked spans; e.g. 12 + 12 + 8 = 32 gives
                // 320 / 32 = 10 px per unit.
                factor = (height - topMargin) / (_wallModel.Geometry.FirstStoryHeight + _wallModel.Geometry.SecondStoryHeight + _wallModel.Geometry.ParapetHeight);
            }

            // The bitmap size is fixed whatever the layout. 390 px leaves room below the tallest
            // box (bottom at 350) for the value labels at +5 and the title at +25.
            var bitmap = new Bitmap(100, 390, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            var graphic = Graphics.FromImage(bitmap);
            graphic.SmoothingMode = SmoothingMode.HighQuality;
            graphic.Clear(Color.White);

            var p1 = new Pen(Color.Black, 1);
            var p2 = new Pen(Color.Black, 2);
            var p3 = new Pen(Color.Black, 3);
            var p4 = new Pen(Color.Blue, 3);
            var p5 = new Pen(Color.LightGray, 1);
            var p6 = new Pen(Color.Red, 2);

            // Point size scaled by the screen DPI: at 96 DPI this is 8.25 points, at 144 DPI 5.5
            // points.
            var labelFont = new Font("Microsoft Sans Serif", (float)792 / currentDPI);
            var titleFont = new Font("Arial", (float)792 / currentDPI, FontStyle.Bold);
            var centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;
            var rightFormat = new StringFormat();
            rightFormat.Alignment = StringAlignment.Far;
            var lightBlueBrush = new SolidBrush(Color.LightBlue);
            var lightGreenBrush = new SolidBrush(Color.LightGreen);
            var whiteBrush = new SolidBrush(Color.White);
            var redBrush = new SolidBrush(Color.Red);

            // Extremes for the selected combination; the negative one is made positive so the two
            // add to the full horizontal range.
            var vuPositive = _wallModel.Calculations.Vu_MaxPos[_wallModel.OutputVariables.CombInGraphIndex];
            var vuNegative = Math.Abs(_wallModel.Calculations.Vu_MaxNeg[_wallModel.OutputVariables.CombInGraphIndex]);
            // Maps the full range from the largest positive to the largest negative shear onto the
            // 72 px box width. The 0.01 floor stops a divide by zero when both are zero; factorV
            // is then 7200, but every plotted value is zero.
            var factorV = 72 / Math.Max(0.01, vuPositive + vuNegative);
            // With bottomMargin 0 the box runs from y 30 down to height, so box.Bottom is 280 or
            // 350.
            var box = new Rectangle(10, topMargin, 72, height - topMargin - bottomMargin);
            // Places the zero axis so that positive shear, plotted leftward, reaches exactly
            // box.Left. Example: vuPositive 3 and vuNegative 1 give factorV = 72 / 4 = 18 and
            // zeroLine = 10 + 54 = 64; +3 then plots at 64 - 54 = 10 and -1 at 64 + 18 = 82, the
            // right edge.
            var zeroLine = box.Left + Convert.ToInt32(vuPositive * factorV);
            graphic.DrawRectangle(p5, box);

            // Light horizontal guides, measured down from box.Top: the parapet base and the
            // mid-height of each story. With factor 10, parapet 5 and wall 20 they fall at y 80
            // and 180.
            if (_wallModel.Geometry.TwoStory == "n")
            {
                graphic.DrawLine(p5, box.Left, box.Top + Convert.ToInt32(_wallModel.Geometry.ParapetHeight * factor), box.Right, box.Top + Convert.ToInt32(_wallModel.Geometry.ParapetHeight * factor));
                graphic.DrawLine(p5, box.Left, box.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.WallHeight / 2) * factor), box.Right, box.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.WallHeight / 2) * factor));
            }
            else
            {
                // Two-story guides, from top down: parapet base, mid second story, the joint
                // between stories, mid first story.
                graphic.DrawLine(p5, box.Left, box.Top + Convert.ToInt32(_wallModel.Geometry.ParapetHeight * factor), box.Right, box.Top + Convert.ToInt32(_wallModel.Geometry.ParapetHeight * factor));
                graphic.DrawLine(p5, box.Left, box.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.SecondStoryHeight / 2) * factor), box.Right, box.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.SecondStoryHeight / 2) * factor));
                graphic.DrawLine(p5, box.Left, box.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.SecondStoryHeight) * factor), box.Right, box.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.SecondStoryHeight) * factor));
                graphic.DrawLine(p5, box.Left, box.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.SecondStoryHeight + _wallModel.Geometry.FirstStoryHeight / 2) * factor), box.Right, box.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.SecondStoryHeight + _wallModel.Geometry.FirstStoryHeight / 2) * factor));
            }

            // Vertical quarter lines of the 72 px box, at x 28, 46 and 64.
            graphic.DrawLine(p5, box.Left + box.Width / 4, box.Bottom, box.Left + box.Width / 4, box.Top);
            graphic.DrawLine(p5, box.Left + box.Width / 2, box.Bottom, box.Left + box.Width / 2, box.Top);
            graphic.DrawLine(p5, box.Left + box.Width * 3 / 4, box.Bottom, box.Left + box.Width * 3 / 4, box.Top);
            // Drawn after the grid so the black zero axis lies over the grey lines.
            graphic.DrawLine(p1, zeroLine, box.Bottom, zeroLine, box.Top); //ZeroLine

            //Diagrams:
            GraphicsPath shearDiagramPath;

            // The helper always builds its outline upward from box.Bottom, so each span above the
            // first is placed by moving the origin up by the spans below it. TranslateTransform
            // adds to the current transform, so the two-story branch moves up by the first story
            // and then by a further second story. Each helper call reads spanTest and
            // spanTestLength, so both must be set before it.
            if (_wallModel.Geometry.TwoStory == "n")
            {
                // Span index 1 with the full wall height; the parapet uses index 3 in both layouts
                // and index 2 appears only for the second story.
                spanTest = 1;
                spanTestLength = _wallModel.Geometry.WallHeight;
                shearDiagramPath = ShearDiagram(factor, factorV, ref box, zeroLine);
                // Fill first, then outline, so the black edge is not covered by the red fill.
                graphic.FillPath(redBrush, shearDiagramPath);
                graphic.DrawPath(p1, shearDiagramPath);
                spanTest = 3;
                spanTestLength = _wallModel.Geometry.ParapetHeight;
                // Moves the parapet's outline up by the rounded wall height in pixels, so its base
                // meets the top of the wall span.
                graphic.TranslateTransform(0, -Convert.ToInt32(_wallModel.Geometry.WallHeight * factor));
                shearDiagramPath = ShearDiagram(factor, factorV, ref box, zeroLine);
                graphic.FillPath(redBrush, shearDiagramPath);
                graphic.DrawPath(p1, shearDiagramPath);
            }
            else
            {
                spanTest = 1;
                spanTestLength = _wallModel.Geometry.FirstStoryHeight;
                shearDiagramPath = ShearDiagram(factor, factorV, ref box, zeroLine);
                graphic.FillPath(redBrush, shearDiagramPath);
                graphic.DrawPath(p1, shearDiagramPath);
                spanTest = 2;
                spanTestLength = _wallModel.Geometry.SecondStoryHeight;
                // Each shift is rounded to whole pixels on its own, so the stacked offsets are the
                // sum of the rounded story heights.
                graphic.TranslateTransform(0, -Convert.ToInt32(_wallModel.Geometry.FirstStoryHeight * factor));
                shearDiagramPath = ShearDiagram(factor, factorV, ref box, zeroLine);
                graphic.FillPath(redBrush, shearDiagramPath);
                graphic.DrawPath(p1, shearDiagramPath);
                spanTest = 3;
                spanTestLength = _wallModel.Geometry.ParapetHeight;
                // Adds to the shift made above; the parapet sits on top of first plus second
                // story.
                graphic.TranslateTransform(0, -Convert.ToInt32(_wallModel.Geometry.SecondStoryHeight * factor));
                shearDiagramPath = ShearDiagram(factor, factorV, ref box, zeroLine);
                graphic.FillPath(redBrush, shearDiagramPath);
                graphic.DrawPath(p1, shearDiagramPath);
            }

            // Clears the span shifts so the labels below are placed in plain box coordinates.
            graphic.ResetTransform();
            // The positive maximum goes under the left edge and the negative one under the right
            // edge, matching the side each sign plots on.
            graphic.DrawString(vuPositive.ToString("F1"), labelFont, Brushes.Black, box.Left, box.Bottom + 5);
            graphic.DrawString(vuNegative.ToString("F1"), labelFont, Brushes.Black, box.Right, box.Bottom + 5, rightFormat);

            // Centred under the box using the unit text from UnitsVariables.
            graphic.DrawString("SHEAR (" + _wallModel.UnitsVariables.K_per_ft + ")", titleFont, Brushes.Black, box.Left + box.Width / 2, box.Bottom + 25, centerFormat);


            // Only the Graphics and these drawing objects are released here; the bitmap is
            // returned and the caller must dispose it.
            graphic.Dispose();
            p1.Dispose();
            p2.Dispose();
            p3.Dispose();
            p4.Dispose();
            labelFont.Dispose();
            lightBlueBrush.Dispose();
            lightGreenBrush.Dispose();
            whiteBrush.Dispose();
            redBrush.Dispose();
            return bitmap;
        }

        /// <summary>
        /// Builds the 14-point closed outline for the span selected by spanTest. It starts on the
        /// zero axis at box.Bottom, steps out to the value at station 10, climbs through stations 9
        /// down to 0, each a tenth of spanTestLength higher, then returns to the axis at the span
        /// top and back down. Station 10 is therefore the bottom of the span and station 0 the top.
        /// X = zeroLine - value × factorV, so positive shear plots to the left. box is passed by
        /// reference but only read.
        /// </summary>
        private GraphicsPath ShearDiagram(double factor, double factorV, ref Rectangle box, int zeroLine)
        {
            // The point array and the type array must stay the same length (14 each): one Start
            // followed by Line entries. Example heights: spanTestLength 20 and factor 10 put the
            // stations 20 px apart, with station 0 at box.Bottom - 200.
            return new GraphicsPath(new[]
                {
                    new Point { X = zeroLine, Y = box.Bottom },
                    new Point { X = zeroLine - Convert.ToInt32(_wallModel.Calculations.WallVu[10, _wallModel.OutputVariables.CombInGraphIndex, spanTest] * factorV), Y = box.Bottom },
                    new Point { X = zeroLine - Convert.ToInt32(_wallModel.Calculations.WallVu[9, _wallModel.OutputVariables.CombInGraphIndex, spanTest] * factorV), Y = box.Bottom - Convert.ToInt32(spanTestLength / 10 * factor) },
                    new Point { X = zeroLine - Convert.ToInt32(_wallModel.Calculations.WallVu[8, _wallModel.OutputVariables.CombInGraphIndex, spanTest] * factorV), Y = box.Bottom - Convert.ToInt32(spanTestLength * 2 / 10 * factor) },
                    new Point { X = zeroLine - Convert.ToInt32(_wallModel.Calculations.WallVu[7, _wallModel.OutputVariables.CombInGraphIndex, spanTest] * factorV), Y = box.Bottom - Convert.ToInt32(spanTestLength * 3 / 10 * factor) },
                    new Point { X = zeroLine - Convert.ToInt32(_wallModel.Calculations.WallVu[6, _wallModel.OutputVariables.CombInGraphIndex, spanTest] * factorV), Y = box.Bottom - Convert.ToInt32(spanTestLength * 4 / 10 * factor) },
                    new Point { X = zeroLine - Convert.ToInt32(_wallModel.Calculations.WallVu[5, _wallModel.OutputVariables.CombInGraphIndex, spanTest] * factorV), Y = box.Bottom - Convert.ToInt32(spanTestLength * 5 / 10 * factor) },
                    new Point { X = zeroLine - Convert.ToInt32(_wallModel.Calculations.WallVu[4, _wallModel.OutputVariables.CombInGraphIndex, spanTest] * factorV), Y = box.Bottom - Convert.ToInt32(spanTestLength * 6 / 10 * factor) },
                    new Point { X = zeroLine - Convert.ToInt32(_wallModel.Calculations.WallVu[3, _wallModel.OutputVariables.CombInGraphIndex, spanTest] * factorV), Y = box.Bottom - Convert.ToInt32(spanTestLength * 7 / 10 * factor) },
                    new Point { X = zeroLine - Convert.ToInt32(_wallModel.Calculations.WallVu[2, _wallModel.OutputVariables.CombInGraphIndex, spanTest] * factorV), Y = box.Bottom - Convert.ToInt32(spanTestLength * 8 / 10 * factor) },
                    new Point { X = zeroLine - Convert.ToInt32(_wallModel.Calculations.WallVu[1, _wallModel.OutputVariables.CombInGraphIndex, spanTest] * factorV), Y = box.Bottom - Convert.ToInt32(spanTestLength * 9 / 10 * factor) },
                    new Point { X = zeroLine - Convert.ToInt32(_wallModel.Calculations.WallVu[0, _wallModel.OutputVariables.CombInGraphIndex, spanTest] * factorV), Y = box.Bottom - Convert.ToInt32(spanTestLength * factor) },
                    new Point { X = zeroLine, Y = box.Bottom - Convert.ToInt32(spanTestLength * factor) },
                    new Point { X = zeroLine, Y = box.Bottom }
                },
                new byte[]
                {
                    (byte) PathPointType.Start,
                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line,

                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line,

                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line
                });
        }

        /// <summary>
        /// Draws the moment diagram with the same box, scale, grid and span stacking as the shear
        /// diagram, but mirrors it so that positive moment plots to the right. It also updates the
        /// form's title label.
        /// </summary>
        private Image Graph_MomentDiagram()
        {
            var topMargin = 30;

            var bottomMargin = 0;

            int height;
            double factor;

            // Same height scale as the shear graph, so the two diagrams line up span for span.
            if (_wallModel.Geometry.TwoStory == "n")
            {
                height = 280;

                factor = (height - topMargin) / (_wallModel.Geometry.WallHeight + _wallModel.Geometry.ParapetHeight);
            }
            else
            {
                height = 350;

                factor = (height - topMargin) / (_wallModel.Geometry.FirstStoryHeight + _wallModel.Geometry.SecondStoryHeight + _wallModel.Geometry.ParapetHeight);
            }

            var bitmap = new Bitmap(100, 390, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            var graphic = Graphics.FromImage(bitmap);
            // Unlike the shear graph, SmoothingMode is left at its default here.
            graphic.Clear(Color.White);

            var p1 = new Pen(Color.Black, 1);
            var p2 = new Pen(Color.Black, 2);
            var p3 = new Pen(Color.Black, 3);
            var p4 = new Pen(Color.Blue, 3);
            var p5 = new Pen(Color.LightGray, 1);
            var p6 = new Pen(Color.Red, 2);

            var labelFont = new Font("Microsoft Sans Serif", (float)792 / currentDPI);
            var titleFont = new Font("Arial", (float)792 / currentDPI, FontStyle.Bold);
            var centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;
            var rightFormat = new StringFormat();
            rightFormat.Alignment = StringAlignment.Far;
            var lightBlueBrush = new SolidBrush(Color.LightBlue);
            var lightGreenBrush = new SolidBrush(Color.LightGreen);
            var whiteBrush = new SolidBrush(Color.White);
            var redBrush = new SolidBrush(Color.Red);

            var muPositive = _wallModel.Calculations.Mu_MaxPos[_wallModel.OutputVariables.CombInGraphIndex];
            // Made positive so the sum is the full horizontal range.
            var muNegative = Math.Abs(_wallModel.Calculations.Mu_MaxNeg[_wallModel.OutputVariables.CombInGraphIndex]);
            // Maps the full moment range onto the 72 px width; the 0.01 floor guards an all-zero
            // result.
            var factorM = 72 / Math.Max(0.01, muPositive + muNegative);
            var box = new Rectangle(10, topMargin, 72, height - topMargin - bottomMargin);
            // The axis is measured from the right edge, because positive moment plots rightward.
            // Example: muPositive 40 and muNegative 20 give factorM = 72 / 60 = 1.2 and zeroLine =
            // 82 - 48 = 34; +40 then reaches 82 and -20 reaches 10.
            var zeroLine = box.Right - Convert.ToInt32(muPositive * factorM);
            graphic.DrawRectangle(p5, box);

            if (_wallModel.Geometry.TwoStory == "n")
            {
                graphic.DrawLine(p5, box.Left, box.Top + Convert.ToInt32(_wallModel.Geometry.ParapetHeight * factor), box.Right, box.Top + Convert.ToInt32(_wallModel.Geometry.ParapetHeight * factor));
                graphic.DrawLine(p5, box.Left, box.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.WallHeight / 2) * factor), box.Right, box.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.WallHeight / 2) * factor));
            }
            else
            {
                graphic.DrawLine(p5, box.Left, box.Top + Convert.ToInt32(_wallModel.Geometry.ParapetHeight * factor), box.Right, box.Top + Convert.ToInt32(_wallModel.Geometry.ParapetHeight * factor));
                graphic.DrawLine(p5, box.Left, box.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.SecondStoryHeight / 2) * factor), box.Right, box.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.SecondStoryHeight / 2) * factor));
                graphic.DrawLine(p5, box.Left, box.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.SecondStoryHeight) * factor), box.Right, box.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.SecondStoryHeight) * factor));
                graphic.DrawLine(p5, box.Left, box.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.SecondStoryHeight + _wallModel.Geometry.FirstStoryHeight / 2) * factor), box.Right, box.Top + Convert.ToInt32((_wallModel.Geometry.ParapetHeight + _wallModel.Geometry.SecondStoryHeight + _wallModel.Geometry.FirstStoryHeight / 2) * factor));
            }

            graphic.DrawLine(p5, box.Left + box.Width / 4, box.Bottom, box.Left + box.Width / 4, box.Top);
            graphic.DrawLine(p5, box.Left + box.Width / 2, box.Bottom, box.Left + box.Width / 2, box.Top);
            graphic.DrawLine(p5, box.Left + box.Width * 3 / 4, box.Bottom, box.Left + box.Width * 3 / 4, box.Top);
            graphic.DrawLine(p1, zeroLine, box.Bottom, zeroLine, box.Top); //ZeroLine

            //Diagrams:
            GraphicsPath momentDiagramPath;

            // Same span order and origin shifts as the shear graph; spanTest and spanTestLength
            // must be set before each MomentDiagram call.
            if (_wallModel.Geometry.TwoStory == "n")
            {
                spanTest = 1;
                spanTestLength = _wallModel.Geometry.WallHeight;
                // Passing -factorM turns the helper's zeroLine - value × scale into zeroLine +
                // value × factorM, so positive moments go right.
                momentDiagramPath = MomentDiagram(factor, -factorM, ref box, zeroLine);
                graphic.FillPath(redBrush, momentDiagramPath);
                graphic.DrawPath(p1, momentDiagramPath);
                spanTest = 3;
                spanTestLength = _wallModel.Geometry.ParapetHeight;
                // Lifts the parapet outline by the rounded wall height so it starts where the wall
                // span ends.
                graphic.TranslateTransform(0, -Convert.ToInt32(_wallModel.Geometry.WallHeight * factor));
                momentDiagramPath = MomentDiagram(factor, -factorM, ref box, zeroLine);
                graphic.FillPath(redBrush, momentDiagramPath);
                graphic.DrawPath(p1, momentDiagramPath);
            }
            else
            {
                spanTest = 1;
                spanTestLength = _wallModel.Geometry.FirstStoryHeight;
                momentDiagramPath = MomentDiagram(factor, -factorM, ref box, zeroLine);
                graphic.FillPath(redBrush, momentDiagramPath);
                graphic.DrawPath(p1, momentDiagramPath);
                spanTest = 2;
                spanTestLength = _wallModel.Geometry.SecondStoryHeight;
                // The shifts accumulate: the second story sits on the first, then the parapet on
                // both.
                graphic.TranslateTransform(0, -Convert.ToInt32(_wallModel.Geometry.FirstStoryHeight * factor));
                momentDiagramPath = MomentDiagram(factor, -factorM, ref box, zeroLine);
                graphic.FillPath(redBrush, momentDiagramPath);
                graphic.DrawPath(p1, momentDiagramPath);
                spanTest = 3;
                spanTestLength = _wallModel.Geometry.ParapetHeight;
                graphic.TranslateTransform(0, -Convert.ToInt32(_wallModel.Geometry.SecondStoryHeight * factor));
                momentDiagramPath = MomentDiagram(factor, -factorM, ref box, zeroLine);
                graphic.FillPath(redBrush, momentDiagramPath);
                graphic.DrawPath(p1, momentDiagramPath);
            }

            // Clears the span shifts before the labels are placed in box coordinates.
            graphic.ResetTransform();
            // Mirrored relative to shear: the negative maximum sits under the left edge and the
            // positive one under the right edge.
            graphic.DrawString(muNegative.ToString("F1"), labelFont, Brushes.Black, box.Left, box.Bottom + 5);

            graphic.DrawString(muPositive.ToString("F1"), labelFont, Brushes.Black, box.Right, box.Bottom + 5, rightFormat);

            // Centred 2 px right of the box centre.
            graphic.DrawString("MOMENT (" + _wallModel.UnitsVariables.K_in + ")", titleFont, Brushes.Black, box.Left + box.Width / 2 + 2, box.Bottom + 25, centerFormat);

            // A side effect on the form: the title label shows the combination name for the same
            // CombInGraphIndex used by both diagrams.
            label_Title.Text = "Comb (" + _wallModel.CombinationsVariables.Combo[_wallModel.OutputVariables.CombInGraphIndex] + ")";
            label_Title.Location = new Point(356, 21);
            label_Title.TextAlign = ContentAlignment.MiddleCenter;

            // The Graphics and drawing objects are released; the returned bitmap belongs to the
            // caller.
            graphic.Dispose();
            p1.Dispose();
            p2.Dispose();
            p3.Dispose();
            p4.Dispose();
            labelFont.Dispose();
            lightBlueBrush.Dispose();
            lightGreenBrush.Dispose();
            whiteBrush.Dispose();
            redBrush.Dispose();

            return bitmap;
        }

        /// <summary>
        /// Same 14-point outline as ShearDiagram, built from WallMu with station 10 at the span
        /// bottom and station 0 at its top. The caller passes a negated factorM, which decides the
        /// side the values plot on.
        /// </summary>
        private GraphicsPath MomentDiagram(double factor, double factorM, ref Rectangle box, int zeroLine)
        {
            // Both arrays must stay at 14 entries; the last point returns to the start on the zero
            // axis, and FillPath closes the shape.
            return new GraphicsPath(new[]
                {
                    new Point { X = zeroLine, Y = box.Bottom },
                    new Point { X = zeroLine - Convert.ToInt32(_wallModel.Calculations.WallMu[10, _wallModel.OutputVariables.CombInGraphIndex, spanTest] * factorM), Y = box.Bottom },
                    new Point { X = zeroLine - Convert.ToInt32(_wallModel.Calculations.WallMu[9, _wallModel.OutputVariables.CombInGraphIndex, spanTest] * factorM), Y = box.Bottom - Convert.ToInt32(spanTestLength / 10 * factor) },
                    new Point { X = zeroLine - Convert.ToInt32(_wallModel.Calculations.WallMu[8, _wallModel.OutputVariables.CombInGraphIndex, spanTest] * factorM), Y = box.Bottom - Convert.ToInt32(spanTestLength * 2 / 10 * factor) },
                    new Point { X = zeroLine - Convert.ToInt32(_wallModel.Calculations.WallMu[7, _wallModel.OutputVariables.CombInGraphIndex, spanTest] * factorM), Y = box.Bottom - Convert.ToInt32(spanTestLength * 3 / 10 * factor) },
                    new Point { X = zeroLine - Convert.ToInt32(_wallModel.Calculations.WallMu[6, _wallModel.OutputVariables.CombInGraphIndex, spanTest] * factorM), Y = box.Bottom - Convert.ToInt32(spanTestLength * 4 / 10 * factor) },
                    new Point { X = zeroLine - Convert.ToInt32(_wallModel.Calculations.WallMu[5, _wallModel.OutputVariables.CombInGraphIndex, spanTest] * factorM), Y = box.Bottom - Convert.ToInt32(spanTestLength * 5 / 10 * factor) },
                    new Point { X = zeroLine - Convert.ToInt32(_wallModel.Calculations.WallMu[4, _wallModel.OutputVariables.CombInGraphIndex, spanTest] * factorM), Y = box.Bottom - Convert.ToInt32(spanTestLength * 6 / 10 * factor) },
                    new Point { X = zeroLine - Convert.ToInt32(_wallModel.Calculations.WallMu[3, _wallModel.OutputVariables.CombInGraphIndex, spanTest] * factorM), Y = box.Bottom - Convert.ToInt32(spanTestLength * 7 / 10 * factor) },
                    new Point { X = zeroLine - Convert.ToInt32(_wallModel.Calculations.WallMu[2, _wallModel.OutputVariables.CombInGraphIndex, spanTest] * factorM), Y = box.Bottom - Convert.ToInt32(spanTestLength * 8 / 10 * factor) },
                    new Point { X = zeroLine - Convert.ToInt32(_wallModel.Calculations.WallMu[1, _wallModel.OutputVariables.CombInGraphIndex, spanTest] * factorM), Y = box.Bottom - Convert.ToInt32(spanTestLength * 9 / 10 * factor) },
                    new Point { X = zeroLine - Convert.ToInt32(_wallModel.Calculations.WallMu[0, _wallModel.OutputVariables.CombInGraphIndex, spanTest] * factorM), Y = box.Bottom - Convert.ToInt32(spanTestLength * factor) },
                    new Point { X = zeroLine, Y = box.Bottom - Convert.ToInt32(spanTestLength * factor) },
                    new Point { X = zeroLine, Y = box.Bottom }
                },
                new byte[]
                {
                    (byte) PathPointType.Start,
                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line,

                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line,

                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line
                });
        }

        /// <summary>
        /// Sketches a strip of wall section. It fills the wall body, draws break markers at both
        /// ends, draws one or two bar lines with dots, adds a thickness dimension and leader lines,
        /// and labels them with the thickness and the HorBarSize and VertBarSize size@spacing
        /// texts.
        /// </summary>
        private Image Graph5a()
        {
            // Pixels per unit of thickness; 2 / 0.5 is evaluated as a double, 4.0.
            const double Factor = 2 / 0.5;

            var image = new Bitmap(200, 110, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            var graphic = Graphics.FromImage(image);
            graphic.Clear(Color.White);

            var p1 = new Pen(Color.Black, 1);
            var p2 = new Pen(Color.Black, 2);
            var p3 = new Pen(Color.Black, 3);
            var p4 = new Pen(Color.Blue, 3);

            var labelFont = new Font("Microsoft Sans Serif", (float)792 / currentDPI);

            var rightFormat = new StringFormat();
            rightFormat.Alignment = StringAlignment.Far;

            var lightBlueBrush = new SolidBrush(Color.LightBlue);
            var lightGreenBrush = new SolidBrush(Color.LightGreen);
            var whiteBrush = new SolidBrush(Color.White);
            var redBrush = new SolidBrush(Color.Red);
            var sandyBrush = new SolidBrush(Color.SandyBrown);
            var blackBrush = new SolidBrush(Color.Black);
            // Strip height = WallThickness × 4, held between 20 and 30 px. Thickness 8 gives 32,
            // capped to 30; 6 gives 24; 4 gives 16, raised to 20.
            var box = new Rectangle(10, 25, 175, Convert.ToInt32(Math.Max(Math.Min(_wallModel.Geometry.WallThickness * Factor, 30), 20)));

            // Break marker: a vertical line from 10 px above the strip to 10 px below it, with a
            // small zigzag at mid-height that jogs 7 px left, crosses 7 px right of the line and
            // returns. It is defined at box.Left and reused for the right end.
            var curtainPath = new GraphicsPath(new[]
                {
                    new Point { X = box.Left, Y = box.Top - 10 },
                    new Point { X = box.Left, Y = box.Top + box.Height / 2 - 3 },
                    new Point { X = box.Left - 7, Y = box.Top + box.Height / 2 },
                    new Point { X = box.Left + 7, Y = box.Top + box.Height / 2 },
                    new Point { X = box.Left, Y = box.Top + box.Height / 2 + 3 },
                    new Point { X = box.Left, Y = box.Bottom + 10 }
                },
                new byte[]
                {
                    (byte) PathPointType.Start,
                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line,
                    (byte) PathPointType.Line
                });

            // Fill first so the face lines and markers drawn next stay visible.
            graphic.FillRectangle(sandyBrush, box);
            graphic.DrawLine(p1, box.Left, box.Top, box.Right, box.Top);
            graphic.DrawLine(p1, box.Left, box.Bottom, box.Right, box.Bottom);
            graphic.DrawPath(p1, curtainPath);
            // Shifts by the box width to draw the same marker at box.Right, then resets so later
            // coordinates are unshifted.
            graphic.TranslateTransform(box.Width, 0);
            graphic.DrawPath(p1, curtainPath);
            graphic.ResetTransform();

            // A value of 2 draws two bar lines, 8 px below the top face and 7 px above the bottom
            // face, with dots sitting on them. Any other value draws a single line just below
            // mid-height.
            if (_wallModel.Geometry.Curtains == 2)
            {
                graphic.DrawLine(p2, box.Left, box.Top + 8, box.Right, box.Top + 8);
                graphic.DrawLine(p2, box.Left, box.Bottom - 7, box.Right, box.Bottom - 7);
                // Dots start 15 px in from the left edge and are spaced 65 px apart (x = 25, 90,
                // 155, …).
                for (var i = 0; i < 5; i++)
                {
                    // Each 5 px dot spans top+3 to top+8, so it rests on the line at top+8. The
                    // bottom dots span bottom-8 to bottom-3, across the line at bottom-7.
                    graphic.FillEllipse(blackBrush, Convert.ToInt32(box.Left + 15 + 65 * i), Convert.ToInt32(box.Top + 3), 5, 5);
                    graphic.FillEllipse(blackBrush, Convert.ToInt32(box.Left + 15 + 65 * i), Convert.ToInt32(box.Bottom - 8), 5, 5);
                }
            }
            else
            {
                // Example: strip height 24 puts the line at top+14, and the dots below span top+8
                // to top+13, just above it.
                graphic.DrawLine(p2, box.Left, box.Top + box.Height / 2 + 2, box.Right, box.Top + box.Height / 2 + 2);
                for (var i = 0; i < 5; i++)
                {
                    graphic.FillEllipse(blackBrush, Convert.ToInt32(box.Left + 15 + 65 * i), Convert.ToInt32(box.Top + box.Height / 2 - 4), 5, 5);
                }
            }

            // Thickness dimension at x = box.Left + 35, running from 7 px above the strip to 5 px
            // below it; the two short 45° strokes mark where it crosses each face.
            graphic.DrawLine(p1, box.Left + 35, box.Bottom + 5, box.Left + 35, box.Top - 7);
            graphic.DrawLine(p1, box.Left + 35 - 3, box.Top + 3, box.Left + 35 + 3, box.Top - 3);
            graphic.DrawLine(p1, box.Left + 35 - 3, box.Bottom + 3, box.Left + 35 + 3, box.Bottom - 3);

            // When the value is 1, both leaders point at the single mid-height line. Otherwise the
            // upper leader starts 7 px below the top face and the circle sits around the line near
            // the bottom face.
            if (_wallModel.Geometry.Curtains == 1)
            {
                // The upper leader rises to y = top-18 and ends in a 7 px horizontal tail (x 83 to
                // 90), just left of the HorBarSize label at x 95.
                graphic.DrawLine(p1, box.Left + 60, box.Top + box.Height / 2, box.Left + 73, box.Top - 18);
                graphic.DrawLine(p1, box.Left + 73, box.Top - 18, box.Left + 80, box.Top - 18);
                // The 10 px circle is centred about 1 px above mid-height at x 157. Its leader
                // runs down to bottom+16, and the tail ends at x 137.
                graphic.DrawEllipse(p1, Convert.ToInt32(box.Left + 142), Convert.ToInt32(box.Bottom - box.Height / 2 - 6), 10, 10);
                graphic.DrawLine(p1, box.Left + 144, box.Bottom - box.Height / 2 + 4, box.Left + 144 - 10, box.Bottom + 16);
                graphic.DrawLine(p1, box.Left + 144 - 10, box.Bottom + 16, box.Left + 144 - 17, box.Bottom + 16);
            }
            else
            {
                graphic.DrawLine(p1, box.Left + 60, box.Top + 7, box.Left + 73, box.Top - 18);
                graphic.DrawLine(p1, box.Left + 73, box.Top - 18, box.Left + 80, box.Top - 18);
                // The circle spans bottom-11 to bottom-1, enclosing the bar line at bottom-7.
                graphic.DrawEllipse(p1, Convert.ToInt32(box.Left + 142), Convert.ToInt32(box.Bottom - 11), 10, 10);
                graphic.DrawLine(p1, box.Left + 144, box.Bottom - 2, box.Left + 144 - 10, box.Bottom + 16);
                graphic.DrawLine(p1, box.Left + 144 - 10, box.Bottom + 16, box.Left + 144 - 17, box.Bottom + 16);
            }

            // One decimal followed by the inch unit text, placed above the dimension line.
            graphic.DrawString(_wallModel.Geometry.WallThickness.ToString("F1") + " " + _wallModel.UnitsVariables.Inches, labelFont, Brushes.Black, box.Left + 15, box.Top - 23);
            graphic.DrawString(_wallModel.Geometry.HorBarSize + "@" + _wallModel.Geometry.HorBarSpacing.ToString("F1") + " " + _wallModel.UnitsVariables.Inches, labelFont, Brushes.Black, box.Left + 85, box.Top - 23);
            // Right-aligned at x = box.Left + 122 so the text ends just left of the leader tail
            // end at box.Left + 127.
            graphic.DrawString(_wallModel.Geometry.VertBarSize + "@" + _wallModel.Geometry.VertBarSpacing.ToString("F1") + " " + _wallModel.UnitsVariables.Inches, labelFont, Brushes.Black, box.Left + 144 - 22, box.Bottom + 11, rightFormat);

            // The Graphics and drawing objects are released; the returned bitmap belongs to the
            // caller.
            graphic.Dispose();
            p1.Dispose();
            p2.Dispose();
            p3.Dispose();
            p4.Dispose();

            labelFont.Dispose();

            lightBlueBrush.Dispose();
            lightGreenBrush.Dispose();
            whiteBrush.Dispose();
            redBrush.Dispose();

            return image;
        }
    }
}
