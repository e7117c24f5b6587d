/*
 * Renders three bitmaps for a one-way slab with GDI+: two fixed sketches (a simply supported slab
 * with a moment arc and a distance dimension, and a slab section with bars running between two
 * supports) and a shear diagram built from the model's results. Graph12 reads the chosen load
 * combination and segment from OutputVariables. It derives a horizontal pixel scale from a span
 * length and a vertical scale from the larger of shear demand and strength, then draws grid lines,
 * strength bands and the shear curve span by span through helper methods. Those helpers take no
 * span argument, so Graph12 writes the span into OutputVariables.SpanTest before each call and
 * leaves the last one there on return. Each method draws through a Graphics it disposes and
 * returns a new Bitmap that the caller owns.
 */
using OneWaySlabManager.Models;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace OneWaySlabManager.Services {
    public partial class GraphServices {
        // SHOWS THE DISTANCE AND THE MOMENT ON A SIMPLY SUPPORTED SLAB

        public Image Graph10a() {
            // Fixed 360×80 canvas; every coordinate below is an absolute pixel offset, so resizing
            // the bitmap does not rescale the sketch.
            Image dvgImage = new Bitmap(360, 80, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(dvgImage);

            g.Clear(Color.WhiteSmoke);

            Pen blackPen = new Pen(Color.Black, 1f);
            Pen blackPenTh2 = new Pen(Color.Black, 2f);
            Pen blackPenTh3 = new Pen(Color.Black, 3f);
            Pen graphPen = new Pen(Color.Blue, 3f);
            Font drawFont = new Font("Microsoft Sans Serif", 8);
            SolidBrush LightBlueBrush = new SolidBrush(Color.LightBlue);
            SolidBrush LightGreenBrush = new SolidBrush(Color.LightGreen);
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            SolidBrush fillExteriorBrushAC = new SolidBrush(Color.SandyBrown);


            // Slab strip from x 5 to 355 and y 45 to 53; the supports, arc and dimension are all
            // placed relative to its edges.
            Rectangle slabRect1 = new Rectangle(5, 45, 350, 8);

            g.FillRectangle(fillExteriorBrushAC, slabRect1);
            g.DrawRectangle(blackPen, slabRect1);

            //This is just shapes for supports
            GraphicsPath triangle = new GraphicsPath(new Point[]
            {
                new Point(slabRect1.Left, slabRect1.Bottom),
                new Point(slabRect1.Left-6, slabRect1.Bottom+7),
                new Point(slabRect1.Left+6, slabRect1.Bottom+7),
                new Point(slabRect1.Left, slabRect1.Bottom)
            },
            new byte[] {
                            (byte)PathPointType.Start,
                            (byte)PathPointType.Line,
                            (byte)PathPointType.Line,
                            (byte)PathPointType.Line,
            });
            // The triangle's base reaches x = Left-6 = -1, just off the canvas; shifting it by 1
            // px puts the left support at x 0–12, with its apex one pixel inside the slab's left
            // edge.
            g.TranslateTransform(1, 0f);
            g.DrawPath(blackPen, triangle);
            // Reset first because TranslateTransform adds to the current transform; without it the
            // second support would land 1 px further right.
            g.ResetTransform();
            // With an offset of 349 the apex lands at x 354, one pixel inside the slab's right
            // edge, mirroring the left support.
            g.TranslateTransform(slabRect1.Right - 6, 0f); //moves origin to right end of the slab
            g.DrawPath(blackPen, triangle);
            g.ResetTransform();

            //This is just shapes for loads
            GraphicsPath arrow = new GraphicsPath(new Point[]
            {
                new Point(slabRect1.Left-8, slabRect1.Top-8),
                new Point(slabRect1.Left, slabRect1.Top),
                new Point(slabRect1.Left+8, slabRect1.Top-8),
            },
            new byte[] {
                            (byte)PathPointType.Start,
                            (byte)PathPointType.Line,
                            (byte)PathPointType.Line,
            });
            // Arc box x 115–155, y 28–68, centred at (135, 48) on the slab; starting at -90° and
            // sweeping 180° clockwise draws the right half, from the top point (135, 28) to the
            // bottom point (135, 68).
            Rectangle arcPos = new Rectangle(slabRect1.Left + 110, slabRect1.Top - 17, 40, 40);

            g.DrawArc(blackPenTh2, arcPos, -90, 180);
            // The rotation is applied to the path before the translation. The arrow tip defined at
            // (5, 45) turns 90° to (-45, 5) and then lands at (134, 67), beside the arc's lower
            // end. Its arms open to the right, so the head points along the arc's clockwise
            // direction.
            g.TranslateTransform(179, 62f);
            g.RotateTransform(90f);
            g.DrawPath(blackPenTh2, arrow);
            g.ResetTransform();
            // Dimension from the left support (x 5) to the arc centre (x 135): two extension
            // lines, a line across at y 15 that overshoots each end by 5 px, and a 45° tick at
            // each crossing.
            g.DrawLine(blackPen, slabRect1.Left, slabRect1.Top - 10, slabRect1.Left, slabRect1.Top - 35);
            g.DrawLine(blackPen, slabRect1.Left + 130, slabRect1.Top - 25, slabRect1.Left + 130, slabRect1.Top - 35);
            g.DrawLine(blackPen, slabRect1.Left - 5, slabRect1.Top - 30, slabRect1.Left + 130 + 5, slabRect1.Top - 30);
            g.DrawLine(blackPen, slabRect1.Left - 3, slabRect1.Top - 30 + 3, slabRect1.Left + 3, slabRect1.Top - 30 - 3);
            g.DrawLine(blackPen, slabRect1.Left + 130 - 3, slabRect1.Top - 30 + 3, slabRect1.Left + 130 + 3, slabRect1.Top - 30 - 3);

            // "Dist." sits above the dimension line near its middle, and "M" sits to the right of
            // the arc.
            g.DrawString("Dist.", drawFont, Brushes.Black, slabRect1.Left + 55, slabRect1.Top - 45);
            g.DrawString("M", drawFont, Brushes.Black, slabRect1.Left + 150, slabRect1.Top - 20);

            // Only the drawing objects are disposed; the bitmap is the return value and belongs to
            // the caller.
            g.Dispose();
            blackPen.Dispose();
            blackPenTh2.Dispose();
            blackPenTh3.Dispose();
            graphPen.Dispose();
            drawFont.Dispose();
            LightBlueBrush.Dispose();
            LightGreenBrush.Dispose();
            whiteBrush.Dispose();
            redBrush.Dispose();
            blackBrush.Dispose();

            return dvgImage;
        }

        // SHOWS HOW TO MEASURE BAR DEVELOPMENT LENGTH

        public Image Graph11() {
            Image dvgImage = new Bitmap(360, 115, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(dvgImage);

            g.Clear(Color.WhiteSmoke);

            Pen blackPen = new Pen(Color.Black, 1f);
            Pen blackPenTh2 = new Pen(Color.Black, 2f);
            Pen blackPenTh3 = new Pen(Color.Black, 3f);
            Pen graphPen = new Pen(Color.Blue, 3f);
            Font drawFont = new Font("Microsoft Sans Serif", 8);
            StringFormat stringFormatMiddle = new StringFormat();
            stringFormatMiddle.Alignment = StringAlignment.Center;

            SolidBrush LightBlueBrush = new SolidBrush(Color.LightBlue);
            SolidBrush LightGreenBrush = new SolidBrush(Color.LightGreen);
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            SolidBrush fillExteriorBrushAC = new SolidBrush(Color.SandyBrown);


            // slabRect1 runs between the two support centres (x 30 to 330). slabRect2 and
            // slabRect3 are 24 px supports centred on those x values and 20 px deeper than the
            // slab. slabRect4 is the whole slab, extending 24 px beyond each centre (x 6 to 354).
            Rectangle slabRect1 = new Rectangle(30, 40, 300, 18);
            Rectangle slabRect2 = new Rectangle(slabRect1.Left - 12, slabRect1.Top, 24, slabRect1.Height + 20);
            Rectangle slabRect3 = new Rectangle(slabRect1.Right - 12, slabRect1.Top, 24, slabRect1.Height + 20);
            Rectangle slabRect4 = new Rectangle(slabRect1.Left - 12 - 12, slabRect1.Top, slabRect1.Width + 48, slabRect1.Height);
            // A 4×4 bar dot at x 38, y 48, which the translation sequence below repeats along the
            // span.
            Rectangle barRect1 = new Rectangle(slabRect1.Left + 8, slabRect4.Bottom - 10, 4, 4);

            // The three rectangles are filled first and their outline is then traced line by line
            // instead of drawn with DrawRectangle, so no seam appears where the slab overlaps the
            // supports. Each support is outlined on three sides below the slab, and the slab's
            // faces are split at the support faces.
            g.FillRectangle(fillExteriorBrushAC, slabRect4);
            g.FillRectangle(fillExteriorBrushAC, slabRect2);
            g.FillRectangle(fillExteriorBrushAC, slabRect3);

            //Lines to draw outline of cross section
            g.DrawLine(blackPen, slabRect4.Left, slabRect4.Top, slabRect2.Left, slabRect4.Top);
            g.DrawLine(blackPen, slabRect2.Left, slabRect4.Top, slabRect2.Right, slabRect4.Top);
            g.DrawLine(blackPen, slabRect4.Left, slabRect4.Bottom, slabRect2.Left, slabRect4.Bottom);
            g.DrawLine(blackPen, slabRect2.Left, slabRect2.Bottom, slabRect2.Left, slabRect4.Bottom);
            g.DrawLine(blackPen, slabRect2.Left, slabRect2.Bottom, slabRect2.Right, slabRect2.Bottom);
            g.DrawLine(blackPen, slabRect2.Right, slabRect4.Top, slabRect3.Left, slabRect4.Top);
            g.DrawLine(blackPen, slabRect3.Left, slabRect4.Top, slabRect3.Right, slabRect4.Top);
            g.DrawLine(blackPen, slabRect2.Right, slabRect2.Bottom, slabRect2.Right, slabRect4.Bottom);
            g.DrawLine(blackPen, slabRect2.Right, slabRect4.Bottom, slabRect3.Left, slabRect4.Bottom);
            g.DrawLine(blackPen, slabRect3.Left, slabRect3.Bottom, slabRect3.Left, slabRect4.Bottom);
            g.DrawLine(blackPen, slabRect4.Right, slabRect4.Top, slabRect3.Right, slabRect4.Top);
            g.DrawLine(blackPen, slabRect3.Left, slabRect3.Bottom, slabRect3.Right, slabRect3.Bottom);
            g.DrawLine(blackPen, slabRect4.Right, slabRect4.Bottom, slabRect3.Right, slabRect4.Bottom);
            g.DrawLine(blackPen, slabRect3.Right, slabRect3.Bottom, slabRect3.Right, slabRect4.Bottom);


            //This is just shapes for supports
            GraphicsPath triangle = new GraphicsPath(new Point[]
            {
                new Point(slabRect4.Left, slabRect4.Top-5),
                new Point(slabRect4.Left, slabRect4.Top+4),
                new Point(slabRect4.Left-5, slabRect4.Top+7),
                new Point(slabRect4.Left+5, slabRect4.Top+8),
                new Point(slabRect4.Left, slabRect4.Top+11),
                new Point(slabRect4.Left, slabRect4.Bottom+5)
            },
            new byte[] {
                            (byte)PathPointType.Start,
                            (byte)PathPointType.Line,
                            (byte)PathPointType.Line,
                            (byte)PathPointType.Line,
                            (byte)PathPointType.Line,
                            (byte)PathPointType.Line             });
            // The path is an open polyline: a vertical line at x 6 running from 5 px above to 5 px
            // below the slab, with a small zigzag near the top. Translating by the slab's 348 px
            // width repeats it at x 354.
            g.DrawPath(blackPen, triangle);
            g.TranslateTransform(slabRect4.Width, 0f);
            g.DrawPath(blackPen, triangle);
            g.ResetTransform();



            // Top bars run from each slab edge 90 px into the span (to x 120, and from x 240).
            // Below them are a shorter bar at y 52 from x 80 to 280 and a continuous bar at y 55
            // across the full slab.
            g.DrawLine(blackPenTh2, slabRect4.Left, slabRect4.Top + 4, slabRect1.Left + 90, slabRect4.Top + 4);
            g.DrawLine(blackPenTh2, slabRect1.Right - 90, slabRect4.Top + 4, slabRect4.Right, slabRect4.Top + 4);
            g.DrawLine(blackPenTh2, slabRect1.Left + 50, slabRect4.Bottom - 3 - 3, slabRect1.Right - 50, slabRect4.Bottom - 3 - 3);
            g.DrawLine(blackPenTh2, slabRect4.Left, slabRect4.Bottom - 3, slabRect4.Right, slabRect4.Bottom - 3);


            // Set after the straight lines, so only the bar dots drawn next are antialiased.
            g.SmoothingMode = SmoothingMode.HighQuality;



            // The translations accumulate. After (0, 3) and then (40, -3), the net vertical offset
            // is back to 0, giving six dots at x 78, 118, …, 278 at y 48 on the shorter lower bar.
            // The first dot (x 38) and the eighth (x 318, after the final (40, 3)) are lowered 3
            // px to sit on the continuous bar.
            g.TranslateTransform(0, 3);
            g.FillEllipse(blackBrush, barRect1);
            g.TranslateTransform(40, -3);
            g.FillEllipse(blackBrush, barRect1);
            g.TranslateTransform(40, 0);
            g.FillEllipse(blackBrush, barRect1);
            g.TranslateTransform(40, 0);
            g.FillEllipse(blackBrush, barRect1);
            g.TranslateTransform(40, 0);
            g.FillEllipse(blackBrush, barRect1);
            g.TranslateTransform(40, 0);
            g.FillEllipse(blackBrush, barRect1);
            g.TranslateTransform(40, 0);
            g.FillEllipse(blackBrush, barRect1);
            g.TranslateTransform(40, 3);
            g.FillEllipse(blackBrush, barRect1);
            // Clears the accumulated offsets so the centre lines below use plain canvas
            // coordinates.
            g.ResetTransform();

            // Dashed lines mark the support centres at x 30 and 330, running from 25 px above the
            // slab to 22 px below the supports.
            blackPen.DashStyle = DashStyle.Dash;

            g.DrawLine(blackPen, slabRect1.Left, slabRect2.Top - 25, slabRect1.Left, slabRect2.Bottom + 22);
            g.DrawLine(blackPen, slabRect1.Right, slabRect3.Top - 25, slabRect1.Right, slabRect3.Bottom + 22);

            // The same pen is reused for the next line, so it is set back to solid first.
            blackPen.DashStyle = DashStyle.Solid;

            // A short slanted line from (140, 50) inside the slab up to (150, 30) above it.
            g.DrawLine(blackPen, slabRect1.Left + 50 + 60, slabRect4.Bottom - 8, slabRect1.Left + 60 + 60, slabRect4.Top - 10);

            g.Dispose();
            blackPen.Dispose();
            blackPenTh2.Dispose();
            blackPenTh3.Dispose();
            graphPen.Dispose();
            drawFont.Dispose();
            LightBlueBrush.Dispose();
            LightGreenBrush.Dispose();
            whiteBrush.Dispose();
            redBrush.Dispose();
            blackBrush.Dispose();

            return dvgImage;
        }

        // SHOWS THE SHEAR DIAGRAM AND THE LIMITS DUE SLAB SHEAR STRENGTH

        public Image Graph12(OneWaySlabModel _oneWaySlabModel, int currentDPI) {
            // Pixels per unit length, chosen so the selected SpanLength entry fills the 620 px
            // plot width; a length of 20 gives 31 px per unit. The 0.001 floor keeps a zero length
            // from dividing by zero.
            double wPix = 620 / Math.Max(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex], 0.001);
            double Vu_Pos;
            // In the all-spans branch both strength values start at 1, so the maximum found there
            // is at least 1.
            double Vu_Neg, phiVc_SectionTotProvidedNeg = 1;
            double phiVnsp = 1;
            double vuShearMax;
            double vuShearMin;
            double vuScale; //scale for shear

            //---Obtaining the value to scale the SHEAR diagram-----
            if (_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex == 0) {
                // Segment index 0 means all spans, so the envelopes over all spans for the chosen
                // combination are used; otherwise the [combination, segment] entries are read.
                // Negative shear is kept as a magnitude because it is plotted below the axis and
                // added to the positive extent when scaling.
                Vu_Pos = _oneWaySlabModel.OutputVariables.Vu_MaxPosAllSpans[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex];
                Vu_Neg = Math.Abs(_oneWaySlabModel.OutputVariables.Vu_MaxNegAllSpans[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex]);
            } else {
                Vu_Pos = _oneWaySlabModel.OutputVariables.Vu_MaxPos[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex, _oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex];
                Vu_Neg = Math.Abs(_oneWaySlabModel.OutputVariables.Vu_MaxNeg[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex, _oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex]);
            }

            if (_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex == 0) //IF SPAN IN DIAGRAM = ALL SPANS
              {
                // Spans 1 to NumberOfSupports-1 are the interior spans; 6 and 7 count only when
                // the left or right cantilever flag is "y". For example, with 4 supports and a
                // left cantilever, spans 1, 2, 3 and 6 contribute. Each span's strength is PhiV
                // times the largest of its left, centre and right Vn (floored at 0.001), and
                // phiVnsp keeps the largest.
                for (int SpanIndex = 1; SpanIndex < 8; SpanIndex++) {
                    double currentPhiVn = _oneWaySlabModel.OutputVariables.PhiV * Math.Max(Math.Max(Math.Max(_oneWaySlabModel.OutputVariables.Vn_Left[SpanIndex], _oneWaySlabModel.OutputVariables.Vn_Center[SpanIndex]), _oneWaySlabModel.OutputVariables.Vn_Right[SpanIndex]), 0.001);
                    if (SpanIndex < _oneWaySlabModel.Geometry.NumberOfSupports || (_oneWaySlabModel.Geometry.LeftCantExists == "y" && SpanIndex == 6) || (_oneWaySlabModel.Geometry.RightCantExists == "y" && SpanIndex == 7)) {
                        if (phiVnsp < currentPhiVn) {
                            phiVnsp = currentPhiVn;
                        }
                    }
                    // The negative-side limit takes the same magnitude as the positive one;
                    // because it is assigned on every pass, it ends equal to the final maximum.
                    phiVc_SectionTotProvidedNeg = phiVnsp;
                }
            } else {
                // Single segment: the strength comes from that segment alone, without the lower
                // bound of 1 that applies in the all-spans branch.
                phiVnsp = _oneWaySlabModel.OutputVariables.PhiV * Math.Max(Math.Max(Math.Max(_oneWaySlabModel.OutputVariables.Vn_Left[_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex], _oneWaySlabModel.OutputVariables.Vn_Center[_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex]), _oneWaySlabModel.OutputVariables.Vn_Right[_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex]), 0.001);
                phiVc_SectionTotProvidedNeg = phiVnsp;
            }


            // With "n", only the demand sets the plot range. Any other value widens the range to
            // cover the strength as well, but the strength bands are drawn only when the flag is
            // exactly "y".
            if (_oneWaySlabModel.GraphVariables.ShowShearStrength == "n") {
                vuShearMax = Vu_Pos;
                vuShearMin = Vu_Neg;
            } else {
                vuShearMax = Math.Max(Vu_Pos, phiVnsp);
                vuShearMin = Math.Max(Vu_Neg, phiVc_SectionTotProvidedNeg);
            }


            // The 120 px plot height covers the range from +vuShearMax down to -vuShearMin. With
            // 10 above and 5 below, the scale is 120 / 15 = 8 px per unit; the floor prevents
            // division by zero when both are 0.
            vuScale = 120 / Math.Max(vuShearMax + vuShearMin, 0.001);


            Image dvgImage = new Bitmap(690, 185, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(dvgImage);

            g.Clear(Color.White);

            Pen blackPen = new Pen(Color.Black, 1f);
            Pen blackPenTh2 = new Pen(Color.Black, 2f);
            Pen blackPenTh3 = new Pen(Color.Black, 3f);
            Pen graphPen = new Pen(Color.Blue, 3f);
            Pen limitPen = new Pen(Color.LightGray, 1f);
            Pen negativeLimitPen = new Pen(Color.Gray, 1f);
            // Point sizes shrink as DPI grows and use integer division. At 96 DPI they are 672/96
            // = 7 and 864/96 = 9; at 120 DPI they truncate to 5 and 7. A DPI of 0 throws
            // DivideByZeroException.
            Font drawFont = new Font("Microsoft Sans Serif", 672 / currentDPI);
            Font drawFontMath = new Font("Arial", 864 / currentDPI, FontStyle.Bold);
            StringFormat stringFormatMiddle = new StringFormat();
            stringFormatMiddle.Alignment = StringAlignment.Center;
            StringFormat stringFormatRight = new StringFormat();
            stringFormatRight.Alignment = StringAlignment.Far;

            // The alpha values 160 and 130 make these fills partly transparent, so the band drawn
            // second and the grid lines still show through.
            SolidBrush LightBlueBrush = new SolidBrush(Color.FromArgb(160, Color.LightBlue));
            SolidBrush LightGreenBrush = new SolidBrush(Color.FromArgb(130, Color.LightGreen));
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            SolidBrush redBrush = new SolidBrush(Color.Red);

            // Plot area from x 40 to 660 and y 20 to 140; its 620 px width and 120 px height are
            // the numerators of wPix and vuScale.
            Rectangle graphRect = new Rectangle(40, 20, 620, 120);
            // The zero-shear axis sits vuShearMax*vuScale px below the top. With 10 above, 5 below
            // and 8 px per unit it is at 20 + 80 = 100, leaving 40 px for the 5 units below.
            // Convert.ToInt16 rounds to the nearest integer, taking the even value on a half.
            int graphPosY0 = graphRect.Top + Convert.ToInt16(vuShearMax * vuScale);
            Rectangle graphRectVc = new Rectangle(graphRect.Left, graphPosY0 - Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vc * vuScale), graphRect.Width, Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vc * vuScale * 2));
            // The all-spans view lays spans out left to right: the left cantilever (6) at the
            // origin, then spans 1, 2, … and finally the right cantilever (7). Each
            // TranslateTransform adds the previous span's pixel width to the running offset. For
            // example, a cantilever of 2 and a span 1 of 10 at 31 px per unit start span 1 at 62
            // px and span 2 at 372 px. The shift by SpanLength[6] is applied even when no left
            // cantilever is drawn.
            if (_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex == 0) {

                // VerticalGridLines takes no span argument; the span reaches it only through
                // SpanTest, which is therefore written immediately before every call.
                if (_oneWaySlabModel.Geometry.LeftCantExists == "y") {
                    _oneWaySlabModel.OutputVariables.SpanTest = 6; // aux variable to hold span
                    VerticalGridLines(_oneWaySlabModel, wPix, g, limitPen, graphRect);
                }
                _oneWaySlabModel.OutputVariables.SpanTest = 1; // aux variable to hold span
                g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[6] * wPix), 0f); //moves origin to draw other span
                VerticalGridLines(_oneWaySlabModel, wPix, g, limitPen, graphRect);

                if (_oneWaySlabModel.Geometry.NumberOfSupports > 2) {
                    _oneWaySlabModel.OutputVariables.SpanTest = 2; // aux variable to hold span
                    g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[1] * wPix), 0f); //moves origin to draw other span
                    VerticalGridLines(_oneWaySlabModel, wPix, g, limitPen, graphRect);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 3) {
                    _oneWaySlabModel.OutputVariables.SpanTest = 3; // aux variable to hold span
                    g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[2] * wPix), 0f); //moves origin to draw other span
                    VerticalGridLines(_oneWaySlabModel, wPix, g, limitPen, graphRect);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 4) {
                    _oneWaySlabModel.OutputVariables.SpanTest = 4; // aux variable to hold span
                    g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[3] * wPix), 0f); //moves origin to draw other span
                    VerticalGridLines(_oneWaySlabModel, wPix, g, limitPen, graphRect);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 5) {
                    _oneWaySlabModel.OutputVariables.SpanTest = 5; // aux variable to hold span
                    g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[4] * wPix), 0f); //moves origin to draw other span
                    VerticalGridLines(_oneWaySlabModel, wPix, g, limitPen, graphRect);
                }
                if (_oneWaySlabModel.Geometry.RightCantExists == "y") {
                    _oneWaySlabModel.OutputVariables.SpanTest = 7; // aux variable to hold span
                    // The right cantilever follows the last interior span, whose index is
                    // NumberOfSupports-1; with 4 supports, the offset added is span 3's width.
                    g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.Geometry.NumberOfSupports - 1] * wPix), 0f); //moves origin to draw other span
                    VerticalGridLines(_oneWaySlabModel, wPix, g, limitPen, graphRect);
                }

                // Clears the accumulated offsets so the horizontal grid lines and the second walk
                // start from the plot's own origin.
                g.ResetTransform();
            } else {
                // A single segment is drawn at the origin without translation; it fills the width
                // because wPix came from this segment's length.
                _oneWaySlabModel.OutputVariables.SpanTest = _oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex; // aux variable to hold span
                VerticalGridLines(_oneWaySlabModel, wPix, g, limitPen, graphRect);
            }
            // Seven horizontal lines at 20 px intervals split the 120 px height into six equal
            // steps. They extend 5 px left of the plot as ticks for the value labels drawn later.
            g.DrawLine(limitPen, graphRect.Left - 5, graphRect.Top, graphRect.Right, graphRect.Top);
            g.DrawLine(limitPen, graphRect.Left - 5, graphRect.Top + 20, graphRect.Right, graphRect.Top + 20);
            g.DrawLine(limitPen, graphRect.Left - 5, graphRect.Top + 40, graphRect.Right, graphRect.Top + 40);
            g.DrawLine(limitPen, graphRect.Left - 5, graphRect.Top + 60, graphRect.Right, graphRect.Top + 60);
            g.DrawLine(limitPen, graphRect.Left - 5, graphRect.Top + 80, graphRect.Right, graphRect.Top + 80);
            g.DrawLine(limitPen, graphRect.Left - 5, graphRect.Top + 100, graphRect.Right, graphRect.Top + 100);
            g.DrawLine(limitPen, graphRect.Left - 5, graphRect.Top + 120, graphRect.Right, graphRect.Top + 120);
            // Zero axis at the height computed from vuShearMax.
            g.DrawLine(blackPen, graphRect.Left, graphPosY0, graphRect.Right, graphPosY0);


            // This walk repeats the grid-line walk with identical offsets, so each span's diagrams
            // line up with its grid. For each span, the ShearStrength path is filled first, the
            // ShearStrengthPhiVc path goes over it, and the ShearDiagram path is filled red on top
            // so the demand stays visible. All three paths are built for every drawn span, even
            // when the bands are hidden.
            if (_oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex == 0) {
                if (_oneWaySlabModel.Geometry.LeftCantExists == "y") {
                    _oneWaySlabModel.OutputVariables.SpanTest = 6; // aux variable to hold span
                    GraphicsPath ssPath = ShearStrength(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                    GraphicsPath ssPathVcPhi = ShearStrengthPhiVc(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                    if (_oneWaySlabModel.GraphVariables.ShowShearStrength == "y") {
                        g.FillPath(LightBlueBrush, ssPath);
                        g.DrawPath(negativeLimitPen, ssPath);
                        g.FillPath(LightGreenBrush, ssPathVcPhi);
                        g.DrawPath(negativeLimitPen, ssPathVcPhi);
                    }
                    GraphicsPath sdPath = ShearDiagram(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                    g.FillPath(redBrush, sdPath);
                    g.DrawPath(blackPen, sdPath);
                }

                _oneWaySlabModel.OutputVariables.SpanTest = 1; // aux variable to hold span
                g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[6] * wPix), 0f); //moves origin to draw other span
                GraphicsPath ssPath2 = ShearStrength(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                GraphicsPath ssPathVcPhi2 = ShearStrengthPhiVc(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                if (_oneWaySlabModel.GraphVariables.ShowShearStrength == "y") {
                    g.FillPath(LightBlueBrush, ssPath2);
                    g.DrawPath(negativeLimitPen, ssPath2);
                    g.FillPath(LightGreenBrush, ssPathVcPhi2);
                    g.DrawPath(negativeLimitPen, ssPathVcPhi2);
                }
                GraphicsPath sdPath2 = ShearDiagram(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                g.FillPath(redBrush, sdPath2);
                g.DrawPath(blackPen, sdPath2);


                if (_oneWaySlabModel.Geometry.NumberOfSupports > 2) {
                    _oneWaySlabModel.OutputVariables.SpanTest = 2; // aux variable to hold span
                    g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[1] * wPix), 0f); //moves origin to draw other span
                    GraphicsPath ssPath3 = ShearStrength(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                    GraphicsPath ssPathVcPhi3 = ShearStrengthPhiVc(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                    if (_oneWaySlabModel.GraphVariables.ShowShearStrength == "y") {
                        g.FillPath(LightBlueBrush, ssPath3);
                        g.DrawPath(negativeLimitPen, ssPath3);
                        g.FillPath(LightGreenBrush, ssPathVcPhi3);
                        g.DrawPath(negativeLimitPen, ssPathVcPhi3);
                    }
                    GraphicsPath sdPath3 = ShearDiagram(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                    g.FillPath(redBrush, sdPath3);
                    g.DrawPath(blackPen, sdPath3);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 3) {
                    _oneWaySlabModel.OutputVariables.SpanTest = 3; // aux variable to hold span
                    g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[2] * wPix), 0f); //moves origin to draw other span
                    GraphicsPath ssPath4 = ShearStrength(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                    GraphicsPath ssPathVcPhi4 = ShearStrengthPhiVc(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                    if (_oneWaySlabModel.GraphVariables.ShowShearStrength == "y") {
                        g.FillPath(LightBlueBrush, ssPath4);
                        g.DrawPath(negativeLimitPen, ssPath4);
                        g.FillPath(LightGreenBrush, ssPathVcPhi4);
                        g.DrawPath(negativeLimitPen, ssPathVcPhi4);
                    }
                    GraphicsPath sdPath4 = ShearDiagram(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                    g.FillPath(redBrush, sdPath4);
                    g.DrawPath(blackPen, sdPath4);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 4) {
                    _oneWaySlabModel.OutputVariables.SpanTest = 4; // aux variable to hold span
                    g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[3] * wPix), 0f); //moves origin to draw other span
                    GraphicsPath ssPath5 = ShearStrength(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                    GraphicsPath ssPathVcPhi5 = ShearStrengthPhiVc(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                    if (_oneWaySlabModel.GraphVariables.ShowShearStrength == "y") {
                        g.FillPath(LightBlueBrush, ssPath5);
                        g.DrawPath(negativeLimitPen, ssPath5);
                        g.FillPath(LightGreenBrush, ssPathVcPhi5);
                        g.DrawPath(negativeLimitPen, ssPathVcPhi5);
                    }
                    GraphicsPath sdPath5 = ShearDiagram(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                    g.FillPath(redBrush, sdPath5);
                    g.DrawPath(blackPen, sdPath5);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 5) {
                    _oneWaySlabModel.OutputVariables.SpanTest = 5; // aux variable to hold span
                    g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[4] * wPix), 0f); //moves origin to draw other span
                    GraphicsPath ssPath6 = ShearStrength(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                    GraphicsPath ssPathVcPhi6 = ShearStrengthPhiVc(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                    if (_oneWaySlabModel.GraphVariables.ShowShearStrength == "y") {
                        g.FillPath(LightBlueBrush, ssPath6);
                        g.DrawPath(negativeLimitPen, ssPath6);
                        g.FillPath(LightGreenBrush, ssPathVcPhi6);
                        g.DrawPath(negativeLimitPen, ssPathVcPhi6);
                    }
                    GraphicsPath sdPath6 = ShearDiagram(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                    g.FillPath(redBrush, sdPath6);
                    g.DrawPath(blackPen, sdPath6);
                }
                if (_oneWaySlabModel.Geometry.RightCantExists == "y") {
                    _oneWaySlabModel.OutputVariables.SpanTest = 7; // aux variable to hold span
                    g.TranslateTransform(Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.Geometry.NumberOfSupports - 1] * wPix), 0f); //moves origin to draw other span
                    GraphicsPath ssPath7 = ShearStrength(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                    GraphicsPath ssPathVcPhi7 = ShearStrengthPhiVc(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                    if (_oneWaySlabModel.GraphVariables.ShowShearStrength == "y") {
                        g.FillPath(LightBlueBrush, ssPath7);
                        g.DrawPath(negativeLimitPen, ssPath7);
                        g.FillPath(LightGreenBrush, ssPathVcPhi7);
                        g.DrawPath(negativeLimitPen, ssPathVcPhi7);
                    }
                    GraphicsPath sdPath7 = ShearDiagram(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                    g.FillPath(redBrush, sdPath7);
                    g.DrawPath(blackPen, sdPath7);
                }
                // Clears the offsets before masking and labelling, which use plot coordinates.
                g.ResetTransform();
            } else {
                _oneWaySlabModel.OutputVariables.SpanTest = _oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex; // aux variable to hold span
                GraphicsPath ssPath8 = ShearStrength(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                GraphicsPath ssPathVcPhi8 = ShearStrengthPhiVc(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                if (_oneWaySlabModel.GraphVariables.ShowShearStrength == "y") {
                    g.FillPath(LightBlueBrush, ssPath8);
                    g.DrawPath(negativeLimitPen, ssPath8);
                    g.FillPath(LightGreenBrush, ssPathVcPhi8);
                    g.DrawPath(negativeLimitPen, ssPathVcPhi8);
                }
                GraphicsPath sdPath8 = ShearDiagram(_oneWaySlabModel, wPix, vuScale, ref graphRect, graphPosY0);
                g.FillPath(redBrush, sdPath8);
                g.DrawPath(blackPen, sdPath8);
            }


            // The white band covers y -40 to 20, above the plot; shifted down by 181 px it covers
            // y 141 to 201, below it. This hides any part of the span paths drawn beyond the
            // plot's top or bottom edge. It must come before the labels and title, which would
            // otherwise be painted over.
            Rectangle whiteFillRectTop = new Rectangle(graphRect.Left, graphRect.Top - 60, graphRect.Width, 60);
            g.FillRectangle(whiteBrush, whiteFillRectTop);
            g.TranslateTransform(0, graphRect.Height + 61);
            g.FillRectangle(whiteBrush, whiteFillRectTop);
            g.ResetTransform();

            // Labels step from +vuShearMax down to -vuShearMin in sixths of the total range, one
            // per grid line. For 10 and 5 they read 10.0, 7.5, 5.0, 2.5, 0.0, -2.5 and -5.0. Each
            // is drawn 6 px above its line to centre the text on it, right-aligned 10 px left of
            // the plot.
            g.DrawString(vuShearMax.ToString("F1"), drawFont, Brushes.Black, graphRect.Left - 10, graphRect.Top - 6, stringFormatRight);
            g.DrawString((vuShearMax - (vuShearMax + vuShearMin) / 6).ToString("F1"), drawFont, Brushes.Black, graphRect.Left - 10, graphRect.Top + 20 - 6, stringFormatRight);
            g.DrawString((vuShearMax - ((vuShearMax + vuShearMin) * 2 / 6)).ToString("F1"), drawFont, Brushes.Black, graphRect.Left - 10, graphRect.Top + 40 - 6, stringFormatRight);
            g.DrawString((vuShearMax - ((vuShearMax + vuShearMin) * 3 / 6)).ToString("F1"), drawFont, Brushes.Black, graphRect.Left - 10, graphRect.Top + 60 - 6, stringFormatRight);
            g.DrawString((vuShearMax - ((vuShearMax + vuShearMin) * 4 / 6)).ToString("F1"), drawFont, Brushes.Black, graphRect.Left - 10, graphRect.Top + 80 - 6, stringFormatRight);
                g.DrawString((vuShearMax - ((vuShearMax + vuShearMin) * 5 / 6)).ToString("F1"), drawFont, Brushes.Black, graphRect.Left - 10, graphRect.Top + 100 - 6, stringFormatRight);
            g.DrawString((-vuShearMin).ToString("F1"), drawFont, Brushes.Black, graphRect.Left - 10, graphRect.Top + 120 - 6, stringFormatRight);

            // Title centred at x 345, 13 px below the plot, just below the lower white band's top
            // edge; its unit text comes from UnitsVariables.K_per_ft.
            g.DrawString("SHEAR DIAGRAM (" + _oneWaySlabModel.UnitsVariables.K_per_ft + ")", drawFontMath, Brushes.Black, graphRect.Left + (graphRect.Width / 2) - 40 + 35, graphRect.Bottom + 13, stringFormatMiddle);

            // The drawing objects are released here; the bitmap is returned and the caller owns
            // it.
            g.Dispose();
            blackPen.Dispose();
            blackPenTh2.Dispose();
            blackPenTh3.Dispose();
            graphPen.Dispose();
            limitPen.Dispose();
            drawFont.Dispose();
            LightBlueBrush.Dispose();
            LightGreenBrush.Dispose();
            whiteBrush.Dispose();
            redBrush.Dispose();
            blackBrush.Dispose();

            return dvgImage;
        }

    }
}
