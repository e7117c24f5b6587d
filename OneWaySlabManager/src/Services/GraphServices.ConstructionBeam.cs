/*
 * Draws one-way slab diagrams with System.Drawing: a small fixed bitmap of a T-shaped section, and
 * an elevation of the span selected by OutputVariables.SpanTest. The elevation shows the slab
 * between two supports, its top, bottom and extra bars, a row of dots, and dimension lines with
 * labels. BeamFill fills the slab and support rectangles in brown, while ConstructionBeam draws
 * the outlines, bars and annotations. Both rebuild the same rectangles from SpanLength × factor at
 * the fixed origin (15, 70), so their output lines up. VerticalGridLines draws vertical lines
 * inside a given box at the model's XPoint positions for that span. Model lengths become pixel
 * positions by multiplying by factor and rounding with Convert.ToInt32.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Rebar;

using OneWaySlabManager.Models;

namespace OneWaySlabManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Returns a new 32×32 bitmap with a brown T-shaped outline: a wide bar on top of a
        /// narrower upright, an inset rounded box, one horizontal line and six small black squares.
        /// The image depends on no model data, so every call produces the same picture.
        /// </summary>
        public Image Graph18()
        {
            // A 24-bit format has no alpha, so the Clear below fills the whole image with an
            // opaque background.
            Image Image = new Bitmap(32, 32, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics surface = Graphics.FromImage(Image);
            surface.Clear(SystemColors.ControlLight);
            Pen pen1 = new Pen(Color.Black, 1);
            Pen pen2 = new Pen(Color.Black, 2F);
            Pen pen3 = new Pen(Color.Black, 3F);
            Pen pen4 = new Pen(Color.Blue, 3F);
            Font font1 = new Font("Microsoft Sans Serif", 8);
            SolidBrush brush1 = new SolidBrush(Color.LightBlue);
            SolidBrush brush2 = new SolidBrush(Color.LightGreen);
            SolidBrush brush3 = new SolidBrush(Color.White);
            SolidBrush brush4 = new SolidBrush(Color.Red);
            SolidBrush brush5 = new SolidBrush(Color.SandyBrown);
            SolidBrush brush6 = new SolidBrush(Color.Black);

            // Shapes are laid out on a grid of about 60 units centred on 30, and 60 × 0.533 ≈ 32,
            // so the grid fits the bitmap.
            surface.ScaleTransform(0.533F, 0.533F);

            int columnWidth = 20;
            int columnHeight = 35;
            int beamHeight = 10;
            int beamWidth = 50;
            // Upright: 35 / 2 is 17 in integer division, so it spans x 20..40 and y 13..48.
            Rectangle column = new Rectangle(30 - columnWidth / 2, 30 - columnHeight / 2, columnWidth, columnHeight);
            // The top bar shares the upright's top edge and spans x 5..55, y 13..23.
            Rectangle beam = new Rectangle(30 - beamWidth / 2, 30 - columnHeight / 2, beamWidth, beamHeight);
            // Inset by 3 on every side of the upright: x 23..37, y 16..45.
            Rectangle divBox = new Rectangle(30 - columnWidth / 2 + 3, 30 - columnHeight / 2 + 3, columnWidth - 6, columnHeight - 6);
            // The nine points trace the combined outline once and end back at the first point. The
            // route is across the bar top, down its right end, in to the upright, down, across its
            // bottom, up, then out to the bar's left end. Only the first point type is Start, so
            // this is one figure.
            GraphicsPath path = new GraphicsPath(new[] { new Point(beam.Left, beam.Top), new Point(beam.Right, beam.Top), new Point(beam.Right, beam.Bottom), new Point(column.Right, beam.Bottom), new Point(column.Right, column.Bottom), new Point(column.Left, column.Bottom),
    new Point(column.Left, beam.Bottom), new Point(beam.Left, beam.Bottom), new Point(beam.Left, beam.Top)}, new byte[] {(byte) PathPointType.Start, (byte) PathPointType.Line, (byte) PathPointType.Line, (byte) PathPointType.Line,
    (byte) PathPointType.Line,  (byte) PathPointType.Line, (byte) PathPointType.Line, (byte) PathPointType.Line, (byte) PathPointType.Line});
            // The fill goes first so the black outline drawn next stays visible on top of it.
            surface.FillPath(brush5, path);
            surface.DrawPath(pen1, path);
            // The rounded rectangle is drawn by the Rebar library helper, with the value 2 passed
            // for its rounding.
            Rebar.Rebar.DrawRoundedRectangle(surface, divBox, 2, pen1);

            surface.DrawLine(pen1, beam.Left + 4, beam.Top + 4, beam.Right - 3, beam.Top + 4);

            // 3×3 squares at both ends of that line and where it meets the inset box's sides.
            surface.FillRectangle(brush6, beam.Left + 4, beam.Top + 4, 3, 3);
            surface.FillRectangle(brush6, beam.Right - 6, beam.Top + 4, 3, 3);
            surface.FillRectangle(brush6, divBox.Left, beam.Top + 4, 3, 3);
            surface.FillRectangle(brush6, divBox.Right - 3, beam.Top + 4, 3, 3);
            // Two more squares sit in the inset box's bottom corners.
            surface.FillRectangle(brush6, divBox.Left, divBox.Bottom - 3, 3, 3);
            surface.FillRectangle(brush6, divBox.Right - 3, divBox.Bottom - 3, 3, 3);

            return Image;
        }

        /// <summary>
        /// Draws everything except the fills for the current span. The slab and support rectangles
        /// are returned through the out parameters. It changes shared drawing state as it goes:
        /// pen1's dash style, the surface's smoothing mode and its transform. It puts the transform
        /// back to where it started, leaves pen1 Solid and sets smoothing to Default.
        /// </summary>
        public void ConstructionBeam(OneWaySlabModel _oneWaySlabModel, double factor, Graphics surface,
            Pen pen1, Pen pen2, Font font1, StringFormat centered, SolidBrush solidBrown, out Rectangle slab,
            out Rectangle leftCol, out Rectangle rightCol)
        {
            // Used to present the slab construction. This procedure sets the sizes of the slab, left and right columns, rebar and dashed lines
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            // Slab height is 18 px and its width is SpanLength × factor, rounded. For example,
            // 12.0 ft with factor 20 gives 240 px, so the slab covers x 15..255, y 70..88.
            // Convert.ToInt32 rounds halves to even, so 12.5 px becomes 12.
            slab = new Rectangle(15, 70, Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor), 18);



            // A single 4×4 rectangle at (23, 78) is reused for every dot below. The dots are moved
            // with transforms, not by building new rectangles.
            Rectangle dot = new Rectangle(slab.Left + 8, slab.Bottom - 10, 4, 4);

            // Supports are 20 px wide when SpanConst is nonzero and 16 px otherwise. Each is
            // centred on a slab end, starts at the slab top and reaches 20 px below the slab
            // bottom (height 38).
            if (_oneWaySlabModel.OutputVariables.SpanConst != 0)
            {
                leftCol = new Rectangle(slab.Left - 10, slab.Top, 20, slab.Height + 20);
                rightCol = new Rectangle((slab.Right) - 10, slab.Top, 20, slab.Height + 20);
            }
            else
            {
                leftCol = new Rectangle(slab.Left - 8, slab.Top, 16, slab.Height + 20);
                rightCol = new Rectangle((slab.Right) - 8, slab.Top, 16, slab.Height + 20);
            }

            // For SpanTest 6 the left end gets only the slab's top and bottom edges carried across
            // the support width, with no support drawn below.
            if (_oneWaySlabModel.OutputVariables.SpanTest == 6)  // 6 is an integer that is not associated to a span (it's saves as a recall of the end condition)
            {
                surface.DrawLine(pen1, leftCol.Right, slab.Top, leftCol.Left, slab.Top);
                surface.DrawLine(pen1, leftCol.Right, slab.Bottom, leftCol.Left, slab.Bottom);
            }
            else
            {
                // Otherwise the code draws the top edge over the support, the support's right side
                // from its bottom up to the slab bottom, and the support's bottom edge.
                surface.DrawLine(pen1, leftCol.Right, slab.Top, leftCol.Left, slab.Top);
                surface.DrawLine(pen1, leftCol.Right, leftCol.Bottom, leftCol.Right, slab.Bottom);
                surface.DrawLine(pen1, leftCol.Right, leftCol.Bottom, leftCol.Left, leftCol.Bottom);
            }

            // Mirror of the left-end logic: for SpanTest 7 the right end is drawn as continuing
            // slab edges only.
            if (_oneWaySlabModel.OutputVariables.SpanTest == 7)  // 7 is an integer that is not associated to a span (it's saves as a recall of the end condition)
            {
                surface.DrawLine(pen1, rightCol.Left, slab.Top, rightCol.Right, slab.Top);
                surface.DrawLine(pen1, rightCol.Left, slab.Bottom, rightCol.Right, slab.Bottom);
            }
            else
            {
                // The right side of the right support is traced from its bottom to the slab
                // bottom, along with its bottom edge.
                surface.DrawLine(pen1, rightCol.Left, slab.Top, rightCol.Right, slab.Top);
                surface.DrawLine(pen1, rightCol.Left, rightCol.Bottom, rightCol.Left, slab.Bottom);
                surface.DrawLine(pen1, rightCol.Right, rightCol.Bottom, rightCol.Left, rightCol.Bottom);
            }

            // Slab top and bottom edges run between the inner sides of the two supports.
            surface.DrawLine(pen1, leftCol.Right, slab.Top, rightCol.Left, slab.Top);
            surface.DrawLine(pen1, leftCol.Right, slab.Bottom, rightCol.Left, slab.Bottom);

            // draw top reinforcement at both ends
            if (_oneWaySlabModel.OutputVariables.SpanTest == 1 && _oneWaySlabModel.Geometry.LeftCantExists == "n")
            {
                // First span with no left cantilever. The top bar starts 4 px outside the slab at
                // slab.Top + 4 and runs TopLeftBarLength × factor into the span. The next line
                // adds an 8 px downward hook. A short upturn of the bottom bar is drawn 1 px left
                // of the slab.
                surface.DrawLine(pen2, slab.Left - 4, slab.Top + 4,
                    slab.Left + Convert.ToInt32(_oneWaySlabModel.Reinforcement.TopLeftBarLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor), slab.Top + 4);
                surface.DrawLine(pen2, slab.Left - 4, slab.Top + 4, slab.Left - 4, slab.Top + 12);
                surface.DrawLine(pen2, slab.Left - 1, slab.Bottom - 3, slab.Left - 1, slab.Bottom - 12);
            }
            else
            {
                // Any other span or left end: the top bar starts exactly at slab.Left with no
                // hook.
                surface.DrawLine(pen2, slab.Left, slab.Top + 4,
                    slab.Left + Convert.ToInt32(_oneWaySlabModel.Reinforcement.TopLeftBarLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor), slab.Top + 4);
            }

            // Last span is SpanTest equal to NumberOfSupports − 1; the hooked form is used only
            // when there is also no right cantilever.
            if (_oneWaySlabModel.OutputVariables.SpanTest == (_oneWaySlabModel.Geometry.NumberOfSupports - 1) && _oneWaySlabModel.Geometry.RightCantExists == "n")
            {
                surface.DrawLine(pen2, slab.Right - Convert.ToInt32(_oneWaySlabModel.Reinforcement.TopRightBarLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor), slab.Top + 4, slab.Right + 4, slab.Top + 4);
                surface.DrawLine(pen2, slab.Right + 4, slab.Top + 4, slab.Right + 4, slab.Top + 12);
                surface.DrawLine(pen2, slab.Right + 1, slab.Bottom - 3, slab.Right + 1, slab.Bottom - 12);
            }
            else
            {
                // Here the start is measured from the left: slab.Left + (SpanLength −
                // TopRightBarLength) × factor. With span 12, bar 3 and factor 20 the bar runs from
                // x 195 to slab.Right at 255.
                surface.DrawLine(pen2, slab.Left + Convert.ToInt32((_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] - _oneWaySlabModel.Reinforcement.TopRightBarLength[_oneWaySlabModel.OutputVariables.SpanTest]) * factor), slab.Top + 4,
                slab.Right, slab.Top + 4);
            }

            // draw bottom reinforcement
            if (_oneWaySlabModel.Reinforcement.AddBottomCenterBars[_oneWaySlabModel.OutputVariables.SpanTest])
            {
                // Extra bottom bars sit 6 px above the slab bottom, 3 px above the continuous bar
                // drawn next. They run from BottomCenterBarStart to BottomCenterBarEnd, both
                // measured from slab.Left.
                surface.DrawLine(pen2, slab.Left + Convert.ToInt32(_oneWaySlabModel.Reinforcement.BottomCenterBarStart[_oneWaySlabModel.OutputVariables.SpanTest] * factor),
                    slab.Bottom - 3 - 3, slab.Left + Convert.ToInt32(_oneWaySlabModel.Reinforcement.BottomCenterBarEnd[_oneWaySlabModel.OutputVariables.SpanTest] * factor), slab.Bottom - 3 - 3);
            }

            // The continuous bottom bar is always drawn along the full slab width.
            surface.DrawLine(pen2, slab.Left, slab.Bottom - 3, slab.Right, slab.Bottom - 3);

            // draw stirrups
            surface.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // Translations here add up, so each shift moves the same dot rectangle further. The
            // first dot is lowered 3 px and spans slab.Bottom − 7 to slab.Bottom − 3.
            surface.TranslateTransform(0, 3);
            surface.FillEllipse(blackBrush, dot);
            // A net shift of (40, 0): the second dot is 40 px right at the original height and,
            // like the first, is always drawn.
            surface.TranslateTransform(40, -3);
            surface.FillEllipse(blackBrush, dot);

            surface.TranslateTransform(40, 0);
            // Each further dot is 40 px to the right and is drawn only when the slab width exceeds
            // a threshold that also grows by 40. At width 240 every threshold up to 232 passes and
            // 272 fails, giving seven dots at offsets 0 through 240.
            if (slab.Width > 72)
                surface.FillEllipse(blackBrush, dot);

            surface.TranslateTransform(40, 0);
            if (slab.Width > 112)
                surface.FillEllipse(blackBrush, dot);

            surface.TranslateTransform(40, 0);
            if (slab.Width > 152)
                surface.FillEllipse(blackBrush, dot);

            surface.TranslateTransform(40, 0);
            if (slab.Width > 192)
                surface.FillEllipse(blackBrush, dot);

            surface.TranslateTransform(40, 0);
            if (slab.Width > 232)
                surface.FillEllipse(blackBrush, dot);

            // The last shift also lowers the dot 3 px, matching the first dot; the net offset is
            // now (280, 3).
            surface.TranslateTransform(40, 3);
            if (slab.Width > 272)
                surface.FillEllipse(blackBrush, dot);

            // Cancels the total shift so the dimension drawing below uses untranslated
            // coordinates. Any change to the shifts above must keep their sum at zero.
            surface.TranslateTransform(-280, -3);
            surface.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;

            #region Dimension Lines
            // pen1 belongs to the caller, so this dash style is visible outside the method until
            // the reset to Solid below.
            pen1.DashStyle = DashStyle.Dash;
            // The left extension line runs from y 5 to 130, that is leftCol.Top − 65 and
            // leftCol.Bottom + 22 with the support at y 70..108.
            surface.DrawLine(pen1, slab.Left, leftCol.Top - 65, slab.Left, leftCol.Bottom + 22);
            // slab.Left + SpanLength × factor is the same expression used for the slab width, so
            // this x equals slab.Right. This line stops at rightCol.Bottom + 18.
            surface.DrawLine(pen1, slab.Left + Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor), rightCol.Top - 65,
                slab.Left + Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor), rightCol.Bottom + 18);
            // Solid is set regardless of pen1's style before the call.
            pen1.DashStyle = DashStyle.Solid;

            // draw span length dimension line
            surface.DrawLine(pen1, slab.Left - 5, leftCol.Top - 60, (slab.Left + Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor)) + 5, leftCol.Top - 60);
            // The span dimension line sits at leftCol.Top − 60 (y 10) and overruns 5 px at each
            // end. These ticks are 6 px diagonal slashes centred on the slab ends.
            surface.DrawLine(pen1, slab.Left - 3, (leftCol.Top - 60) + 3, slab.Left + 3, (leftCol.Top - 60) - 3);
            surface.DrawLine(pen1, slab.Right - 3, (leftCol.Top - 60) + 3, slab.Right + 3, (leftCol.Top - 60) - 3);
            // The span label shows the length to two decimals plus the feet unit text, centred
            // over mid-span by the centered format.
            surface.DrawString(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest].ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.Feet, font1, Brushes.Black,
                slab.Left + Convert.ToInt32((_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] / 2) * factor), leftCol.Top - 73, centered);

            // The left top-bar dimension is skipped for SpanTest 6. Everything in this block is
            // drawn 10 px lower, and the shift is undone at the end of the block.
            if (_oneWaySlabModel.OutputVariables.SpanTest != 6)
            {
                // draw top bar size lines at left end
                surface.TranslateTransform(0, 10);
                // Extension line at the bar's inner end, from slab.Top − 20 to slab.Top − 37. With
                // slab.Top 70 and the 10 px shift, that is y 60 to 43.
                surface.DrawLine(pen1, slab.Left + Convert.ToInt32(_oneWaySlabModel.Reinforcement.TopLeftBarLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor), slab.Top - 20,
                    slab.Left + Convert.ToInt32(_oneWaySlabModel.Reinforcement.TopLeftBarLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor), slab.Top - 37);
                // The dimension line at slab.Top − 32 runs from 5 px left of the slab to 5 px past
                // the bar end, with a tick at each end.
                surface.DrawLine(pen1, slab.Left - 5, slab.Top - 32, (slab.Left + Convert.ToInt32(_oneWaySlabModel.Reinforcement.TopLeftBarLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor)) + 5, slab.Top - 32);
                surface.DrawLine(pen1, slab.Left - 3, (slab.Top - 32) + 3, slab.Left + 3, (slab.Top - 32) - 3);
                surface.DrawLine(pen1, (slab.Left + Convert.ToInt32(_oneWaySlabModel.Reinforcement.TopLeftBarLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor)) - 3, (slab.Top - 32) + 3,
                    (slab.Left + Convert.ToInt32(_oneWaySlabModel.Reinforcement.TopLeftBarLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor)) + 3, (slab.Top - 33) - 3);
                // The bar length (two decimals) goes above the line and the size @ spacing (one
                // decimal, inches) below it. Both are centred on half the bar length.
                surface.DrawString(_oneWaySlabModel.Reinforcement.TopLeftBarLength[_oneWaySlabModel.OutputVariables.SpanTest].ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.Feet, font1, Brushes.Black,
                    slab.Left + Convert.ToInt32((_oneWaySlabModel.Reinforcement.TopLeftBarLength[_oneWaySlabModel.OutputVariables.SpanTest] / 2) * factor), slab.Top - 45, centered);
                // The bar size is concatenated as given, and only the spacing is formatted.
                surface.DrawString(_oneWaySlabModel.Reinforcement.TopLeftBarSize[_oneWaySlabModel.OutputVariables.SpanTest] + " @ " + _oneWaySlabModel.Reinforcement.TopLeftBarSpacing[_oneWaySlabModel.OutputVariables.SpanTest].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, font1, Brushes.Black,
                    slab.Left + Convert.ToInt32((_oneWaySlabModel.Reinforcement.TopLeftBarLength[_oneWaySlabModel.OutputVariables.SpanTest] / 2) * factor), slab.Top - 31, centered);
                // Removes the 10 px shift so the right-end block starts from the same coordinates.
                surface.TranslateTransform(0, -10);
            }

            // Mirror for the right end, skipped for SpanTest 7, with positions measured back from
            // the span's right end.
            if (_oneWaySlabModel.OutputVariables.SpanTest != 7)
            {
                // draw top bar size lines at right end
                surface.TranslateTransform(0, 10);
                // Both endpoint x values work out to slab.Right − TopRightBarLength × factor, the
                // inner end of the right top bar.
                surface.DrawLine(pen1, (slab.Left + Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor)) - Convert.ToInt32(_oneWaySlabModel.Reinforcement.TopRightBarLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor), slab.Top - 20,
                    slab.Right - Convert.ToInt32(_oneWaySlabModel.Reinforcement.TopRightBarLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor), slab.Top - 37);
                surface.DrawLine(pen1, (slab.Left + Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor)) + 5, slab.Top - 32,
                    ((slab.Left + Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor)) - Convert.ToInt32(_oneWaySlabModel.Reinforcement.TopRightBarLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor)) - 5, slab.Top - 32);
                surface.DrawLine(pen1, (slab.Left + Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor)) - 3, (slab.Top - 32) + 3,
                    (slab.Left + Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor)) + 3, (slab.Top - 32) - 3);
                surface.DrawLine(pen1, ((slab.Left + Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor)) - Convert.ToInt32(_oneWaySlabModel.Reinforcement.TopRightBarLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor)) - 3, (slab.Top - 32) + 3,
                    ((slab.Left + Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor)) - Convert.ToInt32(_oneWaySlabModel.Reinforcement.TopRightBarLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor)) + 3, (slab.Top - 32) - 3);
                // The right-end labels are centred at the span end minus half the bar length.
                surface.DrawString(_oneWaySlabModel.Reinforcement.TopRightBarLength[_oneWaySlabModel.OutputVariables.SpanTest].ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.Feet, font1, Brushes.Black,
                    (slab.Left + Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor)) - Convert.ToInt32((_oneWaySlabModel.Reinforcement.TopRightBarLength[_oneWaySlabModel.OutputVariables.SpanTest] / 2) * factor), slab.Top - 45, centered);
                surface.DrawString(_oneWaySlabModel.Reinforcement.TopRightBarSize[_oneWaySlabModel.OutputVariables.SpanTest] + " @ " + _oneWaySlabModel.Reinforcement.TopRightBarSpacing[_oneWaySlabModel.OutputVariables.SpanTest].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, font1, Brushes.Black,
                    (slab.Left + Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor)) - Convert.ToInt32((_oneWaySlabModel.Reinforcement.TopRightBarLength[_oneWaySlabModel.OutputVariables.SpanTest] / 2) * factor), slab.Top - 31, centered);
                surface.TranslateTransform(0, -10);
            }

            // Bottom annotations are drawn only for real spans, not the end-condition values 6 and
            // 7.
            if (_oneWaySlabModel.OutputVariables.SpanTest != 6 && _oneWaySlabModel.OutputVariables.SpanTest != 7)
            {
                // draw bottom steel if additional bars were added
                if (_oneWaySlabModel.Reinforcement.AddBottomCenterBars[_oneWaySlabModel.OutputVariables.SpanTest])
                {
                    // Extension lines at the start and end of the extra bottom bars run from
                    // slab.Bottom + 10 to + 37. The dimension line at slab.Bottom + 32 is split by
                    // ticks at slab.Left, the start and the end into two segments.
                    surface.DrawLine(pen1, slab.Left + Convert.ToInt32(_oneWaySlabModel.Reinforcement.BottomCenterBarStart[_oneWaySlabModel.OutputVariables.SpanTest] * factor), slab.Bottom + 10,
                        slab.Left + Convert.ToInt32(_oneWaySlabModel.Reinforcement.BottomCenterBarStart[_oneWaySlabModel.OutputVariables.SpanTest] * factor), (slab.Bottom + 32) + 5);
                    surface.DrawLine(pen1, slab.Left + Convert.ToInt32(_oneWaySlabModel.Reinforcement.BottomCenterBarEnd[_oneWaySlabModel.OutputVariables.SpanTest] * factor), slab.Bottom + 10, slab.Left + Convert.ToInt32(_oneWaySlabModel.Reinforcement.BottomCenterBarEnd[_oneWaySlabModel.OutputVariables.SpanTest] * factor), (slab.Bottom + 32) + 5);
                    surface.DrawLine(pen1, slab.Left - 5, slab.Bottom + 32, (slab.Left + Convert.ToInt32(_oneWaySlabModel.Reinforcement.BottomCenterBarEnd[_oneWaySlabModel.OutputVariables.SpanTest] * factor)) + 5, slab.Bottom + 32);
                    surface.DrawLine(pen1, slab.Left - 3, (slab.Bottom + 32) + 3, slab.Left + 3, (slab.Bottom + 32) - 3);
                    surface.DrawLine(pen1, (slab.Left + Convert.ToInt32(_oneWaySlabModel.Reinforcement.BottomCenterBarStart[_oneWaySlabModel.OutputVariables.SpanTest] * factor)) - 3, (slab.Bottom + 32) + 3,
                        (slab.Left + Convert.ToInt32(_oneWaySlabModel.Reinforcement.BottomCenterBarStart[_oneWaySlabModel.OutputVariables.SpanTest] * factor)) + 3, (slab.Bottom + 32) - 3);
                    surface.DrawLine(pen1, (slab.Left + Convert.ToInt32(_oneWaySlabModel.Reinforcement.BottomCenterBarEnd[_oneWaySlabModel.OutputVariables.SpanTest] * factor)) - 3, (slab.Bottom + 32) + 3,
                        (slab.Left + Convert.ToInt32(_oneWaySlabModel.Reinforcement.BottomCenterBarEnd[_oneWaySlabModel.OutputVariables.SpanTest] * factor)) + 3, (slab.Bottom + 32) - 3);
                    // The first label gives the offset from the slab's left end to the bar start,
                    // centred on that segment.
                    surface.DrawString(_oneWaySlabModel.Reinforcement.BottomCenterBarStart[_oneWaySlabModel.OutputVariables.SpanTest].ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.Feet, font1, Brushes.Black,
                        slab.Left + Convert.ToInt32((_oneWaySlabModel.Reinforcement.BottomCenterBarStart[_oneWaySlabModel.OutputVariables.SpanTest] / 2) * factor), slab.Bottom + 19, centered);
                    // The bar length is End − Start, centred on the bar. With start 2, end 8 and
                    // factor 20 it reads "6.00" at x 15 + 100 = 115. The size @ spacing label goes
                    // below it.
                    surface.DrawString((_oneWaySlabModel.Reinforcement.BottomCenterBarEnd[_oneWaySlabModel.OutputVariables.SpanTest] - _oneWaySlabModel.Reinforcement.BottomCenterBarStart[_oneWaySlabModel.OutputVariables.SpanTest]).ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.Feet, font1, Brushes.Black,
                        slab.Left + Convert.ToInt32(((_oneWaySlabModel.Reinforcement.BottomCenterBarStart[_oneWaySlabModel.OutputVariables.SpanTest] + _oneWaySlabModel.Reinforcement.BottomCenterBarEnd[_oneWaySlabModel.OutputVariables.SpanTest]) / 2) * factor), slab.Bottom + 19, centered);
                    surface.DrawString(_oneWaySlabModel.Reinforcement.BottomCenterBarSize[_oneWaySlabModel.OutputVariables.SpanTest] + " @ " + _oneWaySlabModel.Reinforcement.BottomCenterBarSpacing[_oneWaySlabModel.OutputVariables.SpanTest].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, font1, Brushes.Black,
                        slab.Left + Convert.ToInt32(((_oneWaySlabModel.Reinforcement.BottomCenterBarStart[_oneWaySlabModel.OutputVariables.SpanTest] + _oneWaySlabModel.Reinforcement.BottomCenterBarEnd[_oneWaySlabModel.OutputVariables.SpanTest]) / 2) * factor), slab.Bottom + 33, centered);
                }

                // draw bottom steel bar size lines
                if (_oneWaySlabModel.OutputVariables.SpanConst != 0)
                {
                    // The continuous bottom bar and transverse bar labels go above the slab at
                    // slab.Top − 58 and − 46, centred on the span. They are not under the 10 px
                    // shift used for the top-bar labels.
                    surface.DrawString(_oneWaySlabModel.Reinforcement.BottomContBarSize[_oneWaySlabModel.OutputVariables.SpanTest] + " @ " + _oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.SpanTest].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches + " (B) Cont.", font1, Brushes.Black,
                        slab.Left + Convert.ToInt32((_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] / 2) * factor), slab.Top - 58, centered);
                    surface.DrawString(_oneWaySlabModel.Reinforcement.TransverseBarSize[_oneWaySlabModel.OutputVariables.SpanTest] + " @ " + _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.SpanTest].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches + " Transv.", font1, Brushes.Black,
                        slab.Left + Convert.ToInt32((_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] / 2) * factor), slab.Top - 46, centered);
                }
                else
                {
                    if (_oneWaySlabModel.OutputVariables.SpanTest != 6 && _oneWaySlabModel.OutputVariables.SpanTest != 7)
                    {
                        // Same two labels and positions as the other branch.
                        surface.DrawString(_oneWaySlabModel.Reinforcement.BottomContBarSize[_oneWaySlabModel.OutputVariables.SpanTest] + " @ " + _oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.SpanTest].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches + " (B) Cont.", font1, Brushes.Black,
                            slab.Left + Convert.ToInt32((_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] / 2) * factor), slab.Top - 58, centered);
                        surface.DrawString(_oneWaySlabModel.Reinforcement.TransverseBarSize[_oneWaySlabModel.OutputVariables.SpanTest] + " @ " + _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.SpanTest].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches + " Transv.", font1, Brushes.Black,
                            slab.Left + Convert.ToInt32((_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] / 2) * factor), slab.Top - 46, centered);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Builds the same slab and support rectangles as ConstructionBeam for the same model and
        /// factor, so the fills match its outlines. The rectangles are also returned through the
        /// out parameters.
        /// </summary>
        public void BeamFill(OneWaySlabModel _oneWaySlabModel, double factor, Graphics surface, SolidBrush solidBrown, out Rectangle beam, out Rectangle leftCol, out Rectangle rightCol)
        // Used to present the beam construction (segment used in a continuous beam)
        {
            // The fixed origin (15, 70) and 18 px height must stay in step with ConstructionBeam,
            // or fills and outlines will drift apart.
            beam = new Rectangle(15, 70, Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor), 18);

            if (_oneWaySlabModel.OutputVariables.SpanConst != 0)
            {
                leftCol = new Rectangle(beam.Left - 10, beam.Top, 20, beam.Height + 20);
                rightCol = new Rectangle((beam.Right) - 10, beam.Top, 20, beam.Height + 20);
            }
            else
            {
                leftCol = new Rectangle(beam.Left - 8, beam.Top, 16, beam.Height + 20);
                rightCol = new Rectangle((beam.Right) - 8, beam.Top, 16, beam.Height + 20);
            }

            // The slab is always filled. A support is left out on the end that SpanTest 6 or 7
            // marks, following the same rule the outline drawing uses.
            surface.FillRectangle(solidBrown, beam);
            if (_oneWaySlabModel.OutputVariables.SpanTest != 6)
                surface.FillRectangle(solidBrown, leftCol);
            if (_oneWaySlabModel.OutputVariables.SpanTest != 7)
                surface.FillRectangle(solidBrown, rightCol);
        }

        /// <summary>
        /// Draws the box's left edge, then one full-height vertical line per XPoint entry of the
        /// current span, at box.Left + XPoint × factor.
        /// </summary>
        public void VerticalGridLines(OneWaySlabModel _oneWaySlabModel, double factor, Graphics surface, Pen pen5, Rectangle box)
        {
            surface.DrawLine(pen5, box.Left, box.Bottom, box.Left, box.Top);
            // The fixed count means XPoint must have at least 58 rows for every SpanTest value
            // used.
            for (int n = 0; n < 58; n++)
            {
                surface.DrawLine(pen5, box.Left + Convert.ToInt32(_oneWaySlabModel.OutputVariables.XPoint[n, _oneWaySlabModel.OutputVariables.SpanTest] * factor), box.Bottom,
                    box.Left + Convert.ToInt32(_oneWaySlabModel.OutputVariables.XPoint[n, _oneWaySlabModel.OutputVariables.SpanTest] * factor), box.Top);
            }
        }
    }
}
