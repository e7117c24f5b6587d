/*
 * Draws small report bitmaps for a one-way slab model with GDI+. The two strip methods draw a thin
 * SandyBrown bar for the slab on a white strip. Below the bar they draw a row of outlined
 * arrowheads pointing up, spaced by a per-method scale factor. The layout depends on the support
 * count, the two cantilever flags and whether DeflectionCondensed is zero. Each arrowhead is
 * placed by one Graphics transform that keeps building up, so the order of the translate calls
 * sets every position. Graph_EntryPage draws a fixed 52×56 section thumbnail with corner squares
 * and dashed inner lines, and needs no model input.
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
        /// Returns a new 510×17 bitmap that the caller owns and must dispose. Only the Graphics
        /// object is released here. The bar width grows with NumberOfSupports, and one arrowhead is
        /// drawn for each support when there are two to six supports. With fewer than two supports,
        /// two arrowheads are still drawn, because the second one is drawn without any count check.
        /// A null model, Geometry or OutputVariables throws NullReferenceException on first use.
        /// </summary>
        public Image Graph16(OneWaySlabModel _oneWaySlabModel, int currentDPI)
        {
            int intRow;

            // This is the horizontal pixel step per unit of the spacing constants below. It is
            // passed through Convert.ToInt16, which rounds to the nearest integer with ties going
            // to even. So 68 becomes 93 px (93.16), 136 becomes 186 px (186.32) and 204 becomes
            // 279 px (279.48).
            double spanScale = 1.37;

            // This is the top y of the slab bar. The arrowhead points below are also defined
            // relative to it, so changing it moves both.
            intRow = 3; // firstGeometryTop

            // The 510 px width fits the widest layout, which is six supports with both
            // cantilevers: 0 + 467 + 36 = 503 px.
            Image v = new Bitmap(510, 17, PixelFormat.Format24bppRgb);
            Graphics stripGraphic = Graphics.FromImage(v);
            stripGraphic.Clear(Color.White);
            Pen blackPen1 = new Pen(Color.Black, 1);
            Pen blackPen2 = new Pen(Color.Black, 2);
            Pen blackPen3 = new Pen(Color.Black, 3);
            Pen bluePen3 = new Pen(Color.Blue, 3);
            // Integer division sets the point size: 96 DPI gives 8, and 120 DPI gives 6 (6.4
            // truncated). A currentDPI of 0 throws DivideByZeroException. Any value above 768
            // gives a size of 0, which the Font constructor rejects with an exception.
            Font stripFont = new Font("Microsoft Sans Serif", 768 / currentDPI);
            StringFormat stripFormat = new StringFormat();
            stripFormat.Alignment = StringAlignment.Center;
            SolidBrush stripBrushBlue = new SolidBrush(Color.LightBlue);
            SolidBrush stripBrushGreen = new SolidBrush(Color.LightGreen);
            SolidBrush stripBrushWhite = new SolidBrush(Color.White);
            SolidBrush stripBrushBlack = new SolidBrush(Color.Black);
            SolidBrush stripBrushRed = new SolidBrush(Color.Red);
            SolidBrush stripBrushOrange = new SolidBrush(Color.SandyBrown);

            // This first bar starts at x=18 and is 3 px tall. The cantilever cases in the
            // zero-deflection branch paint a wider bar over it. The non-zero branch keeps this bar
            // as it is.
            Rectangle slabBar = new Rectangle();
            // Any count below 4, including 0 or 1, uses the base width of 188 px. Counts of 6 or
            // more all use the 204-step width.
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 4)
            {
                slabBar = new Rectangle(18, intRow, 188, 3);
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
            {
                // For four supports, the width is 188 + 93.16, which rounds to 281. The bar
                // therefore spans x=18 to 299.
                slabBar = new Rectangle(18, intRow, (int)Convert.ToInt16(188 + 68 * spanScale), 3);
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
            {
                slabBar = new Rectangle(18, intRow, (int)Convert.ToInt16(188 + 136 * spanScale), 3);
            }
            else
            {
                // For six or more supports the width is 188 + 279.48, which rounds to 467.
                slabBar = new Rectangle(18, intRow, (int)Convert.ToInt16(188 + 204 * spanScale), 3);
            }
            // The fill comes first so that the 1 px black outline drawn next stays visible on top
            // of it.
            stripGraphic.FillRectangle(stripBrushOrange, slabBar);
            stripGraphic.DrawRectangle(blackPen1, slabBar);

            // construct arrowhead from line path
            Point[] p1 = { new Point(-4, intRow - 5), new Point(0, intRow), new Point(4, intRow - 5), new Point(-4, intRow - 5) };
            // Path point types: 0 starts a figure and 1 draws a straight line to the point. The
            // fourth point repeats the first, so the outline closes into a triangle. DrawPath only
            // strokes this outline and never fills it.
            byte[] emType = { 0, 1, 1, 1 };
            // With intRow=3, the local points are (-4,-2), (0,3) and (4,-2), so the tip points
            // down at (0,3). After the 180° rotation below it points up.
            GraphicsPath arrowHead1 = new GraphicsPath(p1, emType);
            // An exact zero in DeflectionCondensed selects the first set of layouts. Any other
            // value, including a tiny non-zero double, selects the else branch.
            if (_oneWaySlabModel.OutputVariables.DeflectionCondensed == 0)
            {
                // The flags are compared as exact, case-sensitive strings "n" and "y". In this
                // branch, any combination that is not one of the first three falls to the final
                // else and gets the layout for both cantilevers.
                if (_oneWaySlabModel.Geometry.LeftCantExists == "n" && _oneWaySlabModel.Geometry.RightCantExists == "n")
                {
                    // This moves the origin to (19,10), just below the bar's bottom at y=6. The
                    // 180° rotation then maps the local tip (0,3) to (19,7) and the base to y=12,
                    // so the arrow points up at the bar.
                    stripGraphic.TranslateTransform(slabBar.Left + 1, slabBar.Top + 7);
                    // GDI+ prepends transforms by default, so every later TranslateTransform works
                    // in this rotated frame. A step of -93 in x therefore moves the arrow 93 px to
                    // the right on the bitmap.
                    stripGraphic.RotateTransform(180);
                    stripGraphic.DrawPath(blackPen1, arrowHead1);
                    // With two supports the second arrow jumps a full 186 px, from x=19 to 205,
                    // which matches the bar's right end at 206. The 68-step translates that follow
                    // still run but draw nothing.
                    if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                    {
                        stripGraphic.TranslateTransform(Convert.ToInt16(-136 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    else
                    {
                        // For three or more supports the second arrow sits at x=112, one 93 px
                        // step from the first.
                        stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    // Each translate from here on always runs, so the position keeps adding up.
                    // Only the drawing is gated by the support count. Three supports end at x=205,
                    // and four reach 298, inside the bar's right edge at 299.
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    // The last gate is "> 5", so no more than six arrowheads are ever drawn,
                    // whatever NumberOfSupports is.
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                }
                else if (_oneWaySlabModel.Geometry.LeftCantExists == "y" && _oneWaySlabModel.Geometry.RightCantExists == "n")
                {
                    // Left cantilever only: the bar is redrawn from x=0, so an extra 18 px
                    // overhangs to the left. Widths: fewer than 4 supports gives 206 (188 + 18),
                    // and 4 supports gives 281 + 18 = 299.
                    if (_oneWaySlabModel.Geometry.NumberOfSupports < 4)
                    {
                        slabBar = new Rectangle(0, intRow, 206, 3);
                    }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
                    {
                        slabBar = new Rectangle(0, intRow, Convert.ToInt16(188 + 68 * spanScale) + 18, 3);
                    }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
                    {
                        slabBar = new Rectangle(0, intRow, Convert.ToInt16(188 + 136 * spanScale) + 18, 3);
                    }
                    else
                    {
                        slabBar = new Rectangle(0, intRow, Convert.ToInt16(188 + 204 * spanScale) + 18, 3);
                    }
                    stripGraphic.FillRectangle(stripBrushOrange, slabBar);
                    stripGraphic.DrawRectangle(blackPen1, slabBar);

                    // The extra 18 in the translate puts the first arrow at x=19, in line with the
                    // no-cantilever layout, so the overhang to its left reads as the cantilever.
                    stripGraphic.TranslateTransform(slabBar.Left + 1 + 18, slabBar.Top + 7);
                    stripGraphic.RotateTransform(180);
                    stripGraphic.DrawPath(blackPen1, arrowHead1);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                    {
                        stripGraphic.TranslateTransform(Convert.ToInt16(-136 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    else
                    {
                        stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                }
                else if (_oneWaySlabModel.Geometry.LeftCantExists == "n" && _oneWaySlabModel.Geometry.RightCantExists == "y")
                {
                    // Right cantilever only: the bar keeps its start at x=18 but gains 18 px at
                    // the right end. With fewer than 4 supports it spans 18 to 224, while the
                    // arrows stop at x=205.
                    if (_oneWaySlabModel.Geometry.NumberOfSupports < 4)
                    {
                        slabBar = new Rectangle(18, intRow, 206, 3);
                    }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
                    {
                        slabBar = new Rectangle(18, intRow, Convert.ToInt16(188 + 68 * spanScale) + 18, 3);
                    }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
                    {
                        slabBar = new Rectangle(18, intRow, Convert.ToInt16(188 + 136 * spanScale) + 18, 3);
                    }
                    else
                    {
                        slabBar = new Rectangle(18, intRow, Convert.ToInt16(188 + 204 * spanScale) + 18, 3);
                    }
                    stripGraphic.FillRectangle(stripBrushOrange, slabBar);
                    stripGraphic.DrawRectangle(blackPen1, slabBar);

                    // There is no added offset here, because the bar still starts at x=18 and the
                    // first arrow goes at x=19.
                    stripGraphic.TranslateTransform(slabBar.Left + 1, slabBar.Top + 7);
                    stripGraphic.RotateTransform(180);
                    stripGraphic.DrawPath(blackPen1, arrowHead1);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                    {
                        stripGraphic.TranslateTransform(Convert.ToInt16(-136 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    else
                    {
                        stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                }
                else
                {
                    // Both cantilevers: the bar starts at 0 and gains 36 px in all, 18 on each
                    // side. For six supports that is 467 + 36 = 503 px, which still fits the 510
                    // px bitmap.
                    if (_oneWaySlabModel.Geometry.NumberOfSupports < 4)
                    {
                        slabBar = new Rectangle(0, intRow, 224, 3);
                    }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
                    {
                        slabBar = new Rectangle(0, intRow, Convert.ToInt16(188 + 68 * spanScale) + 36, 3);
                    }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
                    {
                        slabBar = new Rectangle(0, intRow, Convert.ToInt16(188 + 136 * spanScale) + 36, 3);
                    }
                    else
                    {
                        slabBar = new Rectangle(0, intRow, Convert.ToInt16(188 + 204 * spanScale) + 36, 3);
                    }
                    stripGraphic.FillRectangle(stripBrushOrange, slabBar);
                    stripGraphic.DrawRectangle(blackPen1, slabBar);

                    // The first arrow is again at x=19, leaving the 18 px left overhang clear of
                    // any arrow.
                    stripGraphic.TranslateTransform(slabBar.Left + 1 + 18, slabBar.Top + 7);
                    stripGraphic.RotateTransform(180);
                    stripGraphic.DrawPath(blackPen1, arrowHead1);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                    {
                        stripGraphic.TranslateTransform(Convert.ToInt16(-136 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    else
                    {
                        stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                }
            }
            else
            {
                // Non-zero deflection branch: the 18 px bar from above is never widened here. Only
                // the arrow positions change with the cantilever flags.
                if (_oneWaySlabModel.Geometry.LeftCantExists == "n" && _oneWaySlabModel.Geometry.RightCantExists == "n")
                {
                    stripGraphic.TranslateTransform(slabBar.Left + 1, slabBar.Top + 7);
                    stripGraphic.RotateTransform(180);
                    stripGraphic.DrawPath(blackPen1, arrowHead1);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                    {
                        stripGraphic.TranslateTransform(Convert.ToInt16(-136 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    else
                    {
                        stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                }
                else if (_oneWaySlabModel.Geometry.LeftCantExists == "y" && _oneWaySlabModel.Geometry.RightCantExists == "n")
                {
                    // With a left cantilever the first arrow moves in to x = 18 + 23 = 41. The
                    // next steps are 82 px (60 × 1.37 = 82.2), or 164 px for two supports. So two
                    // supports end at 205, and three supports sit at 41, 123 and 205.
                    stripGraphic.TranslateTransform(slabBar.Left + 23, slabBar.Top + 7);
                    stripGraphic.RotateTransform(180);
                    stripGraphic.DrawPath(blackPen1, arrowHead1);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                    {
                        stripGraphic.TranslateTransform(Convert.ToInt16(-120 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    else
                    {
                        stripGraphic.TranslateTransform(Convert.ToInt16(-60 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-60 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    // From the fourth support on, the step goes back to 93 px, so four supports
                    // put the last arrow at 298.
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                }
                else if (_oneWaySlabModel.Geometry.LeftCantExists == "n" && _oneWaySlabModel.Geometry.RightCantExists == "y")
                {
                    // Right cantilever: the arrows start at x=19 and step 82 px to 101 and 183.
                    // With two supports the single 164 px jump lands at 183.
                    stripGraphic.TranslateTransform(slabBar.Left + 1, slabBar.Top + 7);
                    stripGraphic.RotateTransform(180);
                    stripGraphic.DrawPath(blackPen1, arrowHead1);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                    {
                        stripGraphic.TranslateTransform(Convert.ToInt16(-120 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    else
                    {
                        stripGraphic.TranslateTransform(Convert.ToInt16(-60 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-60 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    // The later steps are 64 × 1.37 = 87.68, which rounds to 88 px. So a fourth
                    // support lands at 271.
                    stripGraphic.TranslateTransform(Convert.ToInt16(-64 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-64 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-64 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                }
                else if (_oneWaySlabModel.Geometry.LeftCantExists == "y" && _oneWaySlabModel.Geometry.RightCantExists == "y")
                {
                    // Both cantilevers: the arrows start at x=41 and step 71 px (52 × 1.37 =
                    // 71.24), so three supports sit at 41, 112 and 183. A two-support jump of 142
                    // px (142.48) also reaches 183.
                    stripGraphic.TranslateTransform(slabBar.Left + 23, slabBar.Top + 7);
                    stripGraphic.RotateTransform(180);
                    stripGraphic.DrawPath(blackPen1, arrowHead1);
                    // In this branch, flag values other than exact "y"/"n" pairs match no case, so
                    // only the bar is drawn and no arrows.
                    if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                    {
                        stripGraphic.TranslateTransform(Convert.ToInt16(-104 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    else
                    {
                        stripGraphic.TranslateTransform(Convert.ToInt16(-52 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-52 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    // Steps after the third support use the standard 93 px, so a fourth arrow
                    // falls at 276.
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                }
            }
            // Only the drawing resources are released. Disposing the Graphics does not dispose the
            // bitmap v, which the caller keeps.
            stripGraphic.Dispose();
            blackPen1.Dispose();
            blackPen2.Dispose();
            blackPen3.Dispose();
            bluePen3.Dispose();
            stripFont.Dispose();
            stripBrushBlue.Dispose();
            stripBrushGreen.Dispose();
            stripBrushWhite.Dispose();
            stripBrushRed.Dispose();
            stripBrushBlack.Dispose();
            return v;
        }

        /// <summary>
        /// This works like Graph16 but uses a wider 1.5 scale on a 570×17 bitmap. Its
        /// zero-deflection branch ignores both cantilever flags and always uses the evenly spaced
        /// layout. The returned bitmap belongs to the caller.
        /// </summary>
        public Image Graph16a(OneWaySlabModel _oneWaySlabModel, int currentDPI)
        {
            int intRow = 3; // firstGeometryTop

            // At 1.5 the steps are exact: 68 becomes 102 px, 136 becomes 204 px and 204 becomes
            // 306 px, so no rounding happens.
            double spanScale = 1.50;

            // The widest bar, for six or more supports, is 204 + 306 = 510 px starting at x=18, so
            // it ends at 528, inside 570.
            Image v = new Bitmap(570, 17, PixelFormat.Format24bppRgb);
            Graphics stripGraphic = Graphics.FromImage(v);
            stripGraphic.Clear(Color.White);
            Pen blackPen1 = new Pen(Color.Black, 1);
            Pen blackPen2 = new Pen(Color.Black, 2);
            Pen blackPen3 = new Pen(Color.Black, 3);
            Pen bluePen3 = new Pen(Color.Blue, 3);
            Font stripFont = new Font("Microsoft Sans Serif", 768 / currentDPI);
            StringFormat stripFormat = new StringFormat();
            stripFormat.Alignment = StringAlignment.Center;
            SolidBrush stripBrushBlue = new SolidBrush(Color.LightBlue);
            SolidBrush stripBrushGreen = new SolidBrush(Color.LightGreen);
            SolidBrush stripBrushWhite = new SolidBrush(Color.White);
            SolidBrush stripBrushBlack = new SolidBrush(Color.Black);
            SolidBrush stripBrushRed = new SolidBrush(Color.Red);
            SolidBrush stripBrushOrange = new SolidBrush(Color.SandyBrown);

            Rectangle slabBar = new Rectangle();
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 4)
            {
                // The base width is 204 px here, compared with 188 in Graph16. With fewer than
                // four supports the bar spans x=18 to 222.
                slabBar = new Rectangle(18, intRow, 204, 3);
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
            {
                // Four supports: 204 + 102 = 306 px, so the bar ends at x=324.
                slabBar = new Rectangle(18, intRow, (int)Convert.ToInt16(204 + 68 * spanScale), 3);
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
            {
                slabBar = new Rectangle(18, intRow, (int)Convert.ToInt16(204 + 136 * spanScale), 3);
            }
            else
            {
                slabBar = new Rectangle(18, intRow, (int)Convert.ToInt16(204 + 204 * spanScale), 3);
            }
            stripGraphic.FillRectangle(stripBrushOrange, slabBar);
            stripGraphic.DrawRectangle(blackPen1, slabBar);

            // construct arrowhead from line path
            Point[] p1 = { new Point(-4, intRow - 5), new Point(0, intRow), new Point(4, intRow - 5), new Point(-4, intRow - 5) };
            byte[] emType = { 0, 1, 1, 1 };
            GraphicsPath arrowHead1 = new GraphicsPath(p1, emType);
            // When DeflectionCondensed is exactly zero, the cantilever flags are not read at all.
            if (_oneWaySlabModel.OutputVariables.DeflectionCondensed == 0)
            {
                // The origin and rotation are the same as in Graph16: the first arrow's tip is at
                // (19,7), pointing up at the bar.
                stripGraphic.TranslateTransform(slabBar.Left + 1, slabBar.Top + 7);
                stripGraphic.RotateTransform(180);
                stripGraphic.DrawPath(blackPen1, arrowHead1);
                // Two supports: one 204 px jump, so the second arrow is at x=223, just past the
                // bar's right end at 222.
                if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                {
                    stripGraphic.TranslateTransform(Convert.ToInt16(-136 * spanScale), 0);
                    stripGraphic.DrawPath(blackPen1, arrowHead1);
                }
                else
                {
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    stripGraphic.DrawPath(blackPen1, arrowHead1);
                }
                // Three supports give 19, 121 and 223. Four supports add 325, near the bar's end
                // at 324.
                stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                { stripGraphic.DrawPath(blackPen1, arrowHead1); }
            }
            else
            {
                // The layouts in this else branch match Graph16's non-zero branch, but with 1.5
                // scaling. No cantilever case redraws the bar.
                if (_oneWaySlabModel.Geometry.LeftCantExists == "n" && _oneWaySlabModel.Geometry.RightCantExists == "n")
                {
                    stripGraphic.TranslateTransform(slabBar.Left + 1, slabBar.Top + 7);
                    stripGraphic.RotateTransform(180);
                    stripGraphic.DrawPath(blackPen1, arrowHead1);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                    {
                        stripGraphic.TranslateTransform(Convert.ToInt16(-136 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    else
                    {
                        stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                }
                else if (_oneWaySlabModel.Geometry.LeftCantExists == "y" && _oneWaySlabModel.Geometry.RightCantExists == "n")
                {
                    // Left cantilever: the first arrow is at x=41, then 90 px steps (60 × 1.5) to
                    // 131 and 221. Two supports use one 180 px jump to 221.
                    stripGraphic.TranslateTransform(slabBar.Left + 23, slabBar.Top + 7);
                    stripGraphic.RotateTransform(180);
                    stripGraphic.DrawPath(blackPen1, arrowHead1);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                    {
                        stripGraphic.TranslateTransform(Convert.ToInt16(-120 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    else
                    {
                        stripGraphic.TranslateTransform(Convert.ToInt16(-60 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-60 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    // The fourth through sixth arrows step 102 px.
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                }
                else if (_oneWaySlabModel.Geometry.LeftCantExists == "n" && _oneWaySlabModel.Geometry.RightCantExists == "y")
                {
                    // Right cantilever: the arrows start at x=19 with 90 px steps to 109 and 199.
                    // Later steps are 96 px (64 × 1.5).
                    stripGraphic.TranslateTransform(slabBar.Left + 1, slabBar.Top + 7);
                    stripGraphic.RotateTransform(180);
                    stripGraphic.DrawPath(blackPen1, arrowHead1);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                    {
                        stripGraphic.TranslateTransform(Convert.ToInt16(-120 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    else
                    {
                        stripGraphic.TranslateTransform(Convert.ToInt16(-60 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-60 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-64 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-64 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-64 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                }
                else if (_oneWaySlabModel.Geometry.LeftCantExists == "y" && _oneWaySlabModel.Geometry.RightCantExists == "y")
                {
                    // Both cantilevers: the first arrow is at x=41 with 78 px steps (52 × 1.5) to
                    // 119 and 197. Two supports jump 156 px to 197.
                    stripGraphic.TranslateTransform(slabBar.Left + 23, slabBar.Top + 7);
                    stripGraphic.RotateTransform(180);
                    stripGraphic.DrawPath(blackPen1, arrowHead1);
                    // As in Graph16, flag pairs other than exact "y"/"n" combinations reach no
                    // branch here and draw no arrows.
                    if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                    {
                        stripGraphic.TranslateTransform(Convert.ToInt16(-104 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    else
                    {
                        stripGraphic.TranslateTransform(Convert.ToInt16(-52 * spanScale), 0);
                        stripGraphic.DrawPath(blackPen1, arrowHead1);
                    }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-52 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }
                    stripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanScale), 0);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                    { stripGraphic.DrawPath(blackPen1, arrowHead1); }

                }
            }
            // This clears the built-up translate and rotation before the Graphics object is
            // released.
            stripGraphic.ResetTransform();
            stripGraphic.Dispose();
            blackPen1.Dispose();
            blackPen2.Dispose();
            blackPen3.Dispose();
            bluePen3.Dispose();
            stripFont.Dispose();
            stripBrushBlue.Dispose();
            stripBrushGreen.Dispose();
            stripBrushWhite.Dispose();
            stripBrushRed.Dispose();
            stripBrushBlack.Dispose();
            // The bitmap is handed back undisposed, and the caller takes ownership.
            return v;
        }

        /// <summary>
        /// Returns a new 52×56 section image that depends on no input. It draws a filled block,
        /// four 3×3 black corner squares, dashed inner guides and a solid outline. The caller owns
        /// the returned bitmap.
        /// </summary>
        public Image Graph_EntryPage()
        {
            Bitmap v = new Bitmap(52, 56, PixelFormat.Format24bppRgb);
            Graphics sectionGraphic = Graphics.FromImage(v);
            sectionGraphic.Clear(Color.White);
            // Anti-aliasing smooths the edges of the dashed lines and outlines drawn below.
            sectionGraphic.SmoothingMode = SmoothingMode.HighQuality;
            sectionGraphic.CompositingQuality = CompositingQuality.HighQuality;
            Pen pen1 = new Pen(Color.Black, 1);
            Pen pen2 = new Pen(Color.Black, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen pen4 = new Pen(Color.Blue, 3);
            Font font = new Font("Microsoft Sans Serif", 8);
            SolidBrush brushBlue = new SolidBrush(Color.LightBlue);
            SolidBrush brushGreen = new SolidBrush(Color.LightGreen);
            SolidBrush brushWhite = new SolidBrush(Color.White);
            SolidBrush brushRed = new SolidBrush(Color.Red);
            SolidBrush brushOrange = new SolidBrush(Color.SandyBrown);
            SolidBrush brushBlack = new SolidBrush(Color.Black);
            SolidBrush brushTransparentOrange = new SolidBrush(Color.FromArgb(220, Color.SandyBrown));

            // A width of 51 and height of 55 are used because DrawRectangle strokes one pixel
            // beyond the size. The outline therefore covers x 0 to 51 and y 0 to 55, which fills
            // the 52×56 bitmap exactly.
            Rectangle wallRec1 = new Rectangle(0, 0, 51, 55);//concrete
            Rectangle wallRec2 = new Rectangle(3, 3, 45, 49);//concrete
            // The same 3×3 rectangle is reused for all four corners, and the running translation
            // moves it.
            Rectangle wallRec3 = new Rectangle(0, 0, 3, 3);//reinforcement

            sectionGraphic.FillRectangle(brushOrange, wallRec1);//concrete
            sectionGraphic.FillRectangle(brushBlack, wallRec3);//reinforcement
            sectionGraphic.DrawRectangle(pen1, wallRec3);//reinforcement
            // The translations add up: (48,0), then (48,52), then (0,52). These place the squares
            // at the top-right, bottom-right and bottom-left corners.
            sectionGraphic.TranslateTransform(48, 0);

            sectionGraphic.FillRectangle(brushBlack, wallRec3);//reinforcement
            sectionGraphic.DrawRectangle(pen1, wallRec3);//reinforcement
            sectionGraphic.TranslateTransform(0, 52);

            sectionGraphic.FillRectangle(brushBlack, wallRec3);//reinforcement
            sectionGraphic.DrawRectangle(pen1, wallRec3);//reinforcement
            // A -48 x step from the bottom-right offset brings the last square back to the left
            // edge at y=52.
            sectionGraphic.TranslateTransform(-48, 0);

            sectionGraphic.FillRectangle(brushBlack, wallRec3);//reinforcement
            sectionGraphic.DrawRectangle(pen1, wallRec3);//reinforcement
            // The transform must be cleared before the dashed drawing, or the inner rectangle and
            // lines would be shifted by (0,52).
            sectionGraphic.ResetTransform();

            // The dash style is set on the shared pen and has to be switched back before the final
            // outline, which is meant to be solid.
            pen1.DashStyle = DashStyle.Dash;
            sectionGraphic.DrawRectangle(pen1, wallRec2);//web
            sectionGraphic.DrawLine(pen1, new Point(24, 3), new Point(24, 52));
            sectionGraphic.DrawLine(pen1, new Point(27, 3), new Point(27, 52));
            pen1.DashStyle = DashStyle.Solid;

            // Drawing the outer outline last keeps it on top of the corner squares and the dashed
            // lines.
            sectionGraphic.DrawRectangle(pen1, wallRec1);//concrete
            // The Graphics object, pens, brushes and font are not disposed in this method. The
            // bitmap is returned to the caller.
            return v;
        }
    }
}
