/*
 * Draws a one-page design summary of the slab model onto panel_AtAGlance, then copies the model's
 * unit strings into the unit captions of the input controls. UpdateOutput reads geometry, design
 * results and criteria from _oneWaySlabModel and asks _graphServices for images, which it stores
 * back on the model before drawing them. It also writes a few derived values into the model as
 * side effects: the material-model labels, the shear factor PhiV and DeflectionCondensed. The
 * picture is built in blocks: geometry, supports, bending, shear, reinforcement ratios and
 * deflections. Each block is placed by translating the shared Graphics and undone with
 * ResetTransform before the next block. Which columns appear, and where, is decided from
 * Geometry.NumberOfSupports, so the result arrays must already hold values for every span and
 * support that count reaches.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace OneWaySlab
{
    public partial class OneWaySlab : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing. Its inputs are _oneWaySlabModel, _graphServices,
        /// currentDPI and deflectionPoints on the form, and its outputs are pixels on
        /// panel_AtAGlance, the scroll size of panel_Detailed, a set of label texts and several
        /// model properties it overwrites. Every cell it draws reads a design result directly by
        /// index, so the model's results must be in place before the call.
        /// </summary>
        private void UpdateOutput()
        {
            // The Graphics comes from CreateGraphics, so drawing lands on the panel at the moment
            // of the call instead of inside a paint handler. Clear paints the whole surface white
            // first. Without it, cells from an earlier run with more supports would stay visible
            // in columns that this run leaves empty.
            Graphics g = panel_AtAGlance.CreateGraphics();
            g.Clear(Color.White);

            // Far alignment makes DrawString treat the given x as the right edge of the text, so
            // numbers of different lengths line up on their last digit. Calls that pass drawFormat
            // end at x; calls without any format start at x.
            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Far;

            // Center alignment places the given x in the middle of the text. It is used for the
            // section headings and for the digits centred inside the span circles.
            StringFormat drawFormatC = new StringFormat();
            drawFormatC.Alignment = StringAlignment.Center;

            // Point sizes are scaled by 72 / currentDPI so text keeps the same pixel height on any
            // display setting. At 96 DPI the size is 72 * 11 / 96 = 8.25 pt, which renders as 8.25
            // * 96 / 72 = 11 px. At 120 DPI it becomes 6.6 pt, again 11 px. All four Microsoft
            // Sans Serif fonts share this size and differ only in style.
            System.Drawing.Font drawFontBase = new Font("Microsoft Sans Serif", (float)(72d * 11 / currentDPI));
            System.Drawing.Font drawFontUnderlineBold = new Font("Microsoft Sans Serif", (float)(72d * 11 / currentDPI), FontStyle.Underline | FontStyle.Bold);
            System.Drawing.Font drawFontItalic = new Font("Microsoft Sans Serif", (float)(72d * 11 / currentDPI), FontStyle.Italic);
            // Wingdings draws the green pass mark used in every check column. 1152 equals 72 * 16,
            // so at 96 DPI this gives 12 pt, or a 16 px glyph, a little taller than the 11 px text
            // beside it.
            System.Drawing.Font drawFontWingDings = new Font("Wingdings", (float)(1152 / currentDPI), FontStyle.Regular);
            System.Drawing.Font drawFontUnderline = new Font("Microsoft Sans Serif", (float)(72d * 11 / currentDPI), FontStyle.Underline);
            // blackPen outlines the span-number circles. Every other line in the method uses the
            // stock Pens.Green, Pens.Black or Pens.LightGray.
            Pen blackPen = new Pen(Color.Black);

            // Shifts the geometry block 60 px right. Every coordinate inside the block is relative
            // to this shift, so a caption at (20, 29) lands at (80, 29) on the panel.
            g.TranslateTransform(60, 0);

            // The heading is centred on x = 125, the midpoint of the green rule from 20 to 230
            // drawn just under it at y = 19.
            g.DrawString("GEOMETRY", drawFontUnderlineBold, Brushes.Green, 125f, 7f, drawFormatC);
            g.DrawLine(Pens.Green, new Point(20, 19), new Point(230, 19));

            // Captions start at x = 20 on rows 22 px apart (y 29, 51, 73, 95, 117). The value and
            // unit calls below reuse the same y values, so each row reads caption, number, unit.
            // The dot leaders are padded by hand to fill the gap up to the value column.
            g.DrawString("Slab Thickness  t  ...........", drawFontBase, Brushes.Black, 20f, 29f);
            g.DrawString("Effective Width  b  ...........", drawFontBase, Brushes.Black, 20f, 51f);
            g.DrawString("Support Length  Ls  .........", drawFontBase, Brushes.Black, 20f, 73f);
            g.DrawString("Left Cantilever  ................", drawFontBase, Brushes.Black, 20f, 95f);
            g.DrawString("Right Cantilever  .............", drawFontBase, Brushes.Black, 20f, 117F);

            // Values are right-aligned to end at x = 195 and units start at x = 205, leaving a 10
            // px gap. Thickness, width and support length use one decimal (F1); the two
            // cantilevers use two (F2).
            g.DrawString(_oneWaySlabModel.Geometry.SlabThickness.ToString("F1"), drawFontBase, Brushes.Blue, 195f, 29f, drawFormat);
            g.DrawString(_oneWaySlabModel.Geometry.SlabWidth.ToString("F1"), drawFontBase, Brushes.Blue, 195f, 51F, drawFormat);
            g.DrawString(_oneWaySlabModel.Geometry.SupportLength.ToString("F1"), drawFontBase, Brushes.Blue, 195f, 73F, drawFormat);
            // SpanLength indices 6 and 7 hold the left and right cantilever lengths, stored after
            // the regular spans at indices 1 to 5 that the supports table reads. The shear table
            // also uses 6 and 7 as the cantilever positions in _Vu, Vn_Left and Vn_Right.
            g.DrawString(_oneWaySlabModel.Geometry.SpanLength[6].ToString("F2"), drawFontBase, Brushes.Blue, 195f, 95f, drawFormat);
            g.DrawString(_oneWaySlabModel.Geometry.SpanLength[7].ToString("F2"), drawFontBase, Brushes.Blue, 195f, 117f, drawFormat);

            // Units come from UnitsVariables instead of literals, so the captions follow whatever
            // unit system the model holds. The three section dimensions take the Inches string and
            // the two cantilever lengths take the Feet string.
            g.DrawString(_oneWaySlabModel.UnitsVariables.Inches, drawFontBase, Brushes.Black, 205f, 29F);
            g.DrawString(_oneWaySlabModel.UnitsVariables.Inches, drawFontBase, Brushes.Black, 205f, 51F);
            g.DrawString(_oneWaySlabModel.UnitsVariables.Inches, drawFontBase, Brushes.Black, 205f, 73F);
            g.DrawString(_oneWaySlabModel.UnitsVariables.Feet, drawFontBase, Brushes.Black, 205f, 95F);
            g.DrawString(_oneWaySlabModel.UnitsVariables.Feet, drawFontBase, Brushes.Black, 205f, 117F);

            // TranslateTransform calls add up. Without this reset, the 40 px shift of the supports
            // block would stack on the 60 px already applied, and that block would land 100 px
            // right.
            g.ResetTransform();

            // The text label is derived from the numeric choice code and stored on
            // OutputVariables; this method never draws it. A code of 1 gives Hognestad, and every
            // other value, including 0 or any code above 1, gives Whitney.
            if (_oneWaySlabModel.Materials.ConcDistribution == 1)
            {
                _oneWaySlabModel.OutputVariables.ConcDistributionLabel = "Hognestad";
            }
            else
            {
                _oneWaySlabModel.OutputVariables.ConcDistributionLabel = "Whitney";
            }

            // Same pattern for the steel model: a code of 1 stores Elasto-plastic and every other
            // code stores Strain hardening, for use outside this method.
            if (_oneWaySlabModel.Materials.SteelDistribution == 1)
            {
                _oneWaySlabModel.OutputVariables.SteelDistributionLabel = "Elasto-plastic";
            }
            else
            {
                _oneWaySlabModel.OutputVariables.SteelDistributionLabel = "Strain hardening";
            }

            // Supports block offset. With the 40 px shift, the heading centred at 400 appears at x
            // = 440 on the panel, and the green rule from 300 to 500 spans 340 to 540.
            g.TranslateTransform(40, 0);

            g.DrawString("SUPPORTS", drawFontUnderlineBold, Brushes.Green, 400f, 7f, drawFormatC);
            g.DrawLine(Pens.Green, new Point(300, 19), new Point(500, 19));

            // The count is printed with F0 as a whole number. The layout branches below cover
            // counts from 2 to 6, and many of them compare directly against one of those values.
            g.DrawString("Number of Supports  ......................", drawFontBase, Brushes.Black, 300f, 29f);
            g.DrawString(_oneWaySlabModel.Geometry.NumberOfSupports.ToString("F0"), drawFontBase, Brushes.Blue, 500f, 29F, drawFormat);

            // Two small tables share this block. On the left are spans (a number in a circle, then
            // the length); on the right are supports (an icon, a number, then the type). The
            // header words are spaced by hand to sit over those columns.
            g.DrawString("Span        Length", drawFontBase, Brushes.DarkRed, 300f, 51F);
            g.DrawString("Support     Type", drawFontBase, Brushes.DarkRed, 500f, 51F, drawFormat);

            // Two short black rules underline the two table headers, 300 to 400 and 420 to 505,
            // leaving a 20 px gap that visually separates the span table from the support table.
            g.DrawLine(Pens.Black, new Point(300, 67), new Point(400, 67));
            g.DrawLine(Pens.Black, new Point(420, 67), new Point(505, 67));

            // All three support images are regenerated and stored on GraphImages on every call. In
            // this method only GraphImage6b is drawn, as the icon on each support row.
            _oneWaySlabModel.GraphImages.GraphImage6a = _graphServices.Graph6a();
            _oneWaySlabModel.GraphImages.GraphImage6b = _graphServices.Graph6b();
            _oneWaySlabModel.GraphImages.GraphImage6c = _graphServices.Graph6c();

            // Each span row draws a 16 px circle at x = 310 and centres its number at 318, the
            // circle's middle (310 + 16 / 2). The text is 2 px below the circle's top. Rows repeat
            // every 22 px from y = 71, matching the support rows alongside.
            g.DrawEllipse(blackPen, 310, 71, 16, 16);
            g.DrawString("1", drawFontBase, Brushes.Black, 318f, 73f, drawFormatC);
            // Span 1 is printed with no count check because every layout has at least one span.
            // Lengths end at x = 375 with the Feet string starting at 388.
            g.DrawString(_oneWaySlabModel.Geometry.SpanLength[1].ToString("F2"), drawFontBase, Brushes.Blue, 375f, 73F, drawFormat);
            g.DrawString(_oneWaySlabModel.UnitsVariables.Feet, drawFontBase, Brushes.Black, 388F, 73F);

            g.DrawEllipse(blackPen, 310, 93, 16, 16);
            g.DrawString("2", drawFontBase, Brushes.Black, 318f, 95f, drawFormatC);
            // Span k is printed only when NumberOfSupports is at least k + 1; otherwise a black
            // N.A. appears with no unit. With 3 supports, spans 1 and 2 show lengths and spans 3
            // to 5 show N.A. Each later row raises the threshold by one.
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 3)
            {
                g.DrawString("N.A.", drawFontBase, Brushes.Black, 375f, 95f, drawFormat);
            }
            else
            {
                g.DrawString(_oneWaySlabModel.Geometry.SpanLength[2].ToString("F2"), drawFontBase, Brushes.Blue, 375f, 95F, drawFormat);
                g.DrawString(_oneWaySlabModel.UnitsVariables.Feet, drawFontBase, Brushes.Black, 388F, 95F);
            }

            g.DrawEllipse(blackPen, 310, 115, 16, 16);
            g.DrawString("3", drawFontBase, Brushes.Black, 318f, 117f, drawFormatC);
            // Span 3 needs at least 4 supports. The span thresholds here match the column gates of
            // the bending and shear tables, so a span shown with a length here also gets result
            // columns below.
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 4)
            {
                g.DrawString("N.A.", drawFontBase, Brushes.Black, 375f, 117f, drawFormat);
            }
            else
            {
                g.DrawString(_oneWaySlabModel.Geometry.SpanLength[3].ToString("F2"), drawFontBase, Brushes.Blue, 375f, 117F, drawFormat);
                g.DrawString(_oneWaySlabModel.UnitsVariables.Feet, drawFontBase, Brushes.Black, 388F, 117F);
            }

            g.DrawEllipse(blackPen, 310, 137, 16, 16);
            g.DrawString("4", drawFontBase, Brushes.Black, 318f, 139f, drawFormatC);
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 5)
            {
                g.DrawString("N.A.", drawFontBase, Brushes.Black, 375f, 139f, drawFormat);
            }
            else
            {
                g.DrawString(_oneWaySlabModel.Geometry.SpanLength[4].ToString("F2"), drawFontBase, Brushes.Blue, 375f, 139F, drawFormat);
                g.DrawString(_oneWaySlabModel.UnitsVariables.Feet, drawFontBase, Brushes.Black, 388F, 139F);
            }

            g.DrawEllipse(blackPen, 310, 159, 16, 16);
            g.DrawString("5", drawFontBase, Brushes.Black, 318f, 161f, drawFormatC);
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 6)
            {
                g.DrawString("N.A.", drawFontBase, Brushes.Black, 375f, 161F, drawFormat);
            }
            else
            {
                g.DrawString(_oneWaySlabModel.Geometry.SpanLength[5].ToString("F2"), drawFontBase, Brushes.Blue, 375f, 161f, drawFormat);
                g.DrawString(_oneWaySlabModel.UnitsVariables.Feet, drawFontBase, Brushes.Black, 388f, 161f);
            }

            // Every support row draws the same GraphImage6b icon at its own pixel size, with the
            // row number drawn over it at 435 and the type text from 467. There are six support
            // rows (y 71 to 181) against five span rows, matching the thresholds used in each
            // table.
            g.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6b, 432, 71);
            g.DrawString("1", drawFontBase, Brushes.Black, 435F, 73F);
            // Blue text comes from the model, while black text is fixed, such as the row numbers,
            // Pinned and N.A. Support 1 always shows Geometry.LeftSupport, whatever the count.
            g.DrawString(_oneWaySlabModel.Geometry.LeftSupport, drawFontBase, Brushes.Blue, 467F, 73F);

            g.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6b, 432, 93);
            g.DrawString("2", drawFontBase, Brushes.Black, 435F, 95F);
            // Rows 2 to 6 follow one rule. A row past the support count shows N.A.; the row equal
            // to the count is the last support and shows Geometry.RightSupport; rows before it
            // read Pinned. Row 2 has no N.A. branch because no count below 2 is tested. With 4
            // supports, rows 2 and 3 read Pinned, row 4 shows RightSupport, and rows 5 and 6 show
            // N.A.
            if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
            {
                g.DrawString(_oneWaySlabModel.Geometry.RightSupport, drawFontBase, Brushes.Blue, 467F, 95F);
            }
            else
            {
                g.DrawString("Pinned", drawFontBase, Brushes.Black, 467F, 95F);
            }

            g.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6b, 432, 115);
            g.DrawString("3", drawFontBase, Brushes.Black, 435F, 117F);
            // N.A. starts at x = 475, 8 px right of where the support type text starts, in every
            // row that uses it.
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 3)
            {
                g.DrawString("N.A.", drawFontBase, Brushes.Black, 475F, 117F);
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
            {
                g.DrawString(_oneWaySlabModel.Geometry.RightSupport, drawFontBase, Brushes.Blue, 467F, 117F);
            }
            else
            {
                g.DrawString("Pinned", drawFontBase, Brushes.Black, 467F, 117F);
            }

            g.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6b, 432, 137);
            g.DrawString("4", drawFontBase, Brushes.Black, 435F, 139F);
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 4)
            {
                g.DrawString("N.A.", drawFontBase, Brushes.Black, 475F, 139F);
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
            {
                g.DrawString(_oneWaySlabModel.Geometry.RightSupport, drawFontBase, Brushes.Blue, 467F, 139F);
            }
            else
            {
                g.DrawString("Pinned", drawFontBase, Brushes.Black, 467F, 139F);
            }

            g.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6b, 432, 159);
            g.DrawString("5", drawFontBase, Brushes.Black, 435F, 161F);
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 5)
            {
                g.DrawString("N.A.", drawFontBase, Brushes.Black, 475F, 161F);
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
            {
                g.DrawString(_oneWaySlabModel.Geometry.RightSupport, drawFontBase, Brushes.Blue, 467F, 161F);
            }
            else
            {
                g.DrawString("Pinned", drawFontBase, Brushes.Black, 467F, 161F);
            }

            // Row 6 can only be the last support, which happens when the count is exactly 6. Any
            // count above 6 leaves row 6 reading Pinned, because the else branch catches it.
            g.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6b, 432, 181);
            g.DrawString("6", drawFontBase, Brushes.Black, 435F, 183F);
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 6)
            {
                g.DrawString("N.A.", drawFontBase, Brushes.Black, 475F, 183F);
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
            {
                g.DrawString(_oneWaySlabModel.Geometry.RightSupport, drawFontBase, Brushes.Blue, 467F, 183F);
            }
            else
            {
                g.DrawString("Pinned", drawFontBase, Brushes.Black, 467F, 183F);
            }

            // Ends the supports block. The bending block starts from a fresh origin and then adds
            // a shift that depends on the support count.
            g.ResetTransform();

            // A vertical origin of 205 places the bending table below the support rows, whose last
            // row sits at y = 181 in the block above.
            g.TranslateTransform(60, 205);

            // These shifts add to the 60 already applied, giving an effective left edge of 40 for
            // 6 supports, 170 for fewer than 4, 120 for 4 and 80 for 5. Adding the heading-rule
            // widths chosen below (260, 354, 448 or 542 px) puts each table's centre between x =
            // 297 and 311 on the panel. Exactly one of the four conditions matches any count.
            if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
            {
                g.TranslateTransform(-20, 0f);
            }

            if (_oneWaySlabModel.Geometry.NumberOfSupports < 4)
            {
                g.TranslateTransform(110, 0f);
            }

            if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
            {
                g.TranslateTransform(60, 0f);
            }

            if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
            {
                g.TranslateTransform(20, 0f);
            }

            // DeflectionCondensed is set to 0 immediately before the model is handed to Graph16,
            // so that call receives the model with this field at 0 whatever an earlier step stored
            // there. The image is built once here, for the current DPI, and reused by both the
            // bending and shear blocks.
            _oneWaySlabModel.OutputVariables.DeflectionCondensed = 0;
            _oneWaySlabModel.GraphImages.GraphImage16 = _graphServices.Graph16(_oneWaySlabModel, currentDPI);

            // The image is placed at (50, 20) in block coordinates, unscaled. It is drawn before
            // any of the table text, so numbers drawn afterwards appear on top of it wherever the
            // two overlap.
            g.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage16, 50, 20);

            // The heading's centre and rule length follow the table width. Each branch centres the
            // title at half the rule length (130 of 260, 177 of 354, 224 of 448, 271 of 542). The
            // light grey rule at y = 37 separates the heading from the value rows. A count above 6
            // matches no branch and leaves the block without a heading.
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 4)
            {
                g.DrawString("BENDING DESIGN (" + _oneWaySlabModel.UnitsVariables.K_ft_per_ft + ")", drawFontUnderlineBold, Brushes.Green, 130f, 0f, drawFormatC);
                g.DrawLine(Pens.Green, new Point(0, 12), new Point(260, 12));
                g.DrawLine(Pens.LightGray, new Point(20, 37), new Point(260, 37));
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
            {
                g.DrawString("BENDING DESIGN (" + _oneWaySlabModel.UnitsVariables.K_ft_per_ft + ")", drawFontUnderlineBold, Brushes.Green, 177f, 0f, drawFormatC);
                g.DrawLine(Pens.Green, new Point(0, 12), new Point(354, 12));
                g.DrawLine(Pens.LightGray, new Point(20, 37), new Point(354, 37));
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
            {
                g.DrawString("BENDING DESIGN (" + _oneWaySlabModel.UnitsVariables.K_ft_per_ft + ")", drawFontUnderlineBold, Brushes.Green, 224f, 0f, drawFormatC);
                g.DrawLine(Pens.Green, new Point(0, 12), new Point(448, 12));
                g.DrawLine(Pens.LightGray, new Point(20, 37), new Point(448, 37));
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
            {
                g.DrawString("BENDING DESIGN (" + _oneWaySlabModel.UnitsVariables.K_ft_per_ft + ")", drawFontUnderlineBold, Brushes.Green, 271f, 0f, drawFormatC);
                g.DrawLine(Pens.Green, new Point(0, 12), new Point(542, 12));
                g.DrawLine(Pens.LightGray, new Point(20, 37), new Point(542, 37));
            }

            // Row captions at y = 40, 62 and 84 label the moment demand, the reduced capacity and
            // their ratio. The mark row at y = 102 has no caption. With 6 supports the captions
            // move 5 px right, inside the 40 px origin that count gets.
            if (_oneWaySlabModel.Geometry.NumberOfSupports != 6)
            {
                g.DrawString(" Mu", drawFontBase, Brushes.DarkRed, 0f, 40F);
                g.DrawString("ϕMn", drawFontBase, Brushes.DarkRed, 0f, 62F);
                g.DrawString("Ratio", drawFontBase, Brushes.DarkRed, 0f, 84F);
            }
            else
            {
                g.DrawString(" Mu", drawFontBase, Brushes.DarkRed, 5f, 40f);
                g.DrawString("ϕMn", drawFontBase, Brushes.DarkRed, 5f, 62f);
                g.DrawString("Ratio", drawFontBase, Brushes.DarkRed, 5f, 84f);
            }

            // Columns alternate between supports, which carry negative moments, and span
            // interiors, which carry positive moments. With exactly 2 supports there are three
            // columns, right-aligned at 88, 172 and 264. Other counts use a tighter pitch starting
            // at 88, 128 and 172. The later blocks then add a span column and a support column per
            // extra span, at 218/264, 310/356, 402/448 and 494/540.
            if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
            {
                // Support demand is the smallest of the five entries _Mu_Support[support, 1..5],
                // which is the most negative moment. The first index is the support number, 1
                // here. Example: -12, -18, -15, -9 and -20 give -20, printed with no decimals as
                // -20.
                g.DrawString(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 2], _oneWaySlabModel.OutputVariables._Mu_Support[1, 1])))).ToString("F0"), drawFontBase, Brushes.Black, 88F, 40F, drawFormat);
                // The capacity for support 1 is 0.90 times Mn_P0[4, 1], printed negated to share
                // the sign of the support moments. With Mn_P0[4, 1] = 30 it reads -27. Every
                // support after the first uses row 6 of the span on its left instead, starting
                // with Mn_P0[6, 1] for support 2.
                g.DrawString((-(.90 * _oneWaySlabModel.OutputVariables.Mn_P0[4, 1])).ToString("F0"), drawFontBase, Brushes.Black, 88F, 62F, drawFormat);
                // The ratio divides the absolute demand by the positive capacity. Continuing the
                // example, |-20| / (0.90 * 30) = 20 / 27 = 0.7407, printed as 0.74. The check
                // below rebuilds the whole expression, so any change here must be repeated there
                // and in every other column.
                g.DrawString(Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 2], _oneWaySlabModel.OutputVariables._Mu_Support[1, 1]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[4, 1])).ToString("F2"), drawFontBase, Brushes.Black, 88F, 84f, drawFormat);
                // A ratio up to and including 1 draws the green Wingdings mark; anything larger
                // draws a red X. If the capacity is 0, the division yields Infinity or NaN, and
                // neither passes the <= 1 test, so the X is shown. Both marks are right-aligned 4
                // px left of the value column, at y = 102.
                if (Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 2], _oneWaySlabModel.OutputVariables._Mu_Support[1, 1]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[4, 1])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 84f, 102f, drawFormat);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 84f, 102f, drawFormat);
                }

                // Positive demand for span 1 is the largest of Mu_MaxPos[1..5, 1]. The indices
                // here are [entry, span], the reverse of _Mu_Support's [support, entry]. Example:
                // 8, 14, 11, 6 and 13 give 14.
                g.DrawString(Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[5, 1], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[4, 1], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[3, 1], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[2, 1], _oneWaySlabModel.OutputVariables.Mu_MaxPos[1, 1]))))
                   .ToString("F0"), drawFontBase, Brushes.Black, 172f, 40F, drawFormat);
                // Positive capacity is 0.90 * Mn_P0[2, span], printed without negation. With
                // Mn_P0[2, 1] = 20 it reads 18, and the example demand of 14 gives 14 / 18 = 0.78,
                // a pass.
                g.DrawString((.90 * _oneWaySlabModel.OutputVariables.Mn_P0[2, 1]).ToString("F0"), drawFontBase, Brushes.Black, 172f, 62F, drawFormat);
                g.DrawString(Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[5, 1], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[4, 1], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[3, 1], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[2, 1], _oneWaySlabModel.OutputVariables.Mu_MaxPos[1, 1]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[2, 1])).ToString("F2"), drawFontBase, Brushes.Black, 172f, 84f, drawFormat);
                if (Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[5, 1], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[4, 1], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[3, 1], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[2, 1], _oneWaySlabModel.OutputVariables.Mu_MaxPos[1, 1]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[2, 1])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 168f, 102f, drawFormat);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 168f, 102f, drawFormat);
                }

                // With only 2 supports, support 2 is the last column, right-aligned at x = 264,
                // just inside the 260 px heading rule this count uses. Its demand reads row 2 of
                // _Mu_Support and its capacity row 6 of span 1.
                g.DrawString(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 2], _oneWaySlabModel.OutputVariables._Mu_Support[2, 1])))).ToString("F0"),
                    drawFontBase, Brushes.Black, 264f, 40F, drawFormat);
                // The capacity for support 2 uses Mn_P0[6, 1], not the row 4 used for support 1,
                // and is printed negated like every support capacity.
                g.DrawString((-(.90 * _oneWaySlabModel.OutputVariables.Mn_P0[6, 1])).ToString("F0"),
                    drawFontBase, Brushes.Black, 264f, 62F, drawFormat);
                g.DrawString(Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 2], _oneWaySlabModel.OutputVariables._Mu_Support[2, 1]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[6, 1])).ToString("F2"), drawFontBase, Brushes.Black, 264f, 84f, drawFormat);
                if (Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 2], _oneWaySlabModel.OutputVariables._Mu_Support[2, 1]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[6, 1])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 260f, 102f, drawFormat);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 260f, 102f, drawFormat);
                }
            }
            else
            {
                // Same values as in the 2-support branch for support 1, span 1 and support 2. Only
                // the x positions change, to 88, 128 and 172, so that more columns fit to the
                // right.
                g.DrawString(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 2], _oneWaySlabModel.OutputVariables._Mu_Support[1, 1])))).ToString("F0"), drawFontBase, Brushes.Black, 88f, 40F, drawFormat);
                g.DrawString((-(.90 * _oneWaySlabModel.OutputVariables.Mn_P0[4, 1])).ToString("F0"), drawFontBase, Brushes.Black, 88f, 62F, drawFormat);
                g.DrawString(Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 2], _oneWaySlabModel.OutputVariables._Mu_Support[1, 1]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[4, 1])).ToString("F2"), drawFontBase, Brushes.Black, 88f, 84f, drawFormat);
                if (Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[1, 2], _oneWaySlabModel.OutputVariables._Mu_Support[1, 1]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[4, 1])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 84f, 102f, drawFormat);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 84f, 102f, drawFormat);
                }

                // Span 1's positive column sits at 128 in this layout, between the two support
                // columns at 88 and 172. Its mark is at 124, again 4 px left of the value end.
                g.DrawString(Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[5, 1], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[4, 1], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[3, 1], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[2, 1], _oneWaySlabModel.OutputVariables.Mu_MaxPos[1, 1]))))
                    .ToString("F0"), drawFontBase, Brushes.Black, 128f, 40F, drawFormat);
                g.DrawString((.90 * _oneWaySlabModel.OutputVariables.Mn_P0[2, 1]).ToString("F0"), drawFontBase, Brushes.Black, 128f, 62F, drawFormat);
                g.DrawString(Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[5, 1], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[4, 1], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[3, 1], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[2, 1], _oneWaySlabModel.OutputVariables.Mu_MaxPos[1, 1]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[2, 1])).ToString("F2"), drawFontBase, Brushes.Black, 128f, 84f, drawFormat);
                if (Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[5, 1], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[4, 1], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[3, 1], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[2, 1], _oneWaySlabModel.OutputVariables.Mu_MaxPos[1, 1]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[2, 1])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 124f, 102f, drawFormat);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 124f, 102f, drawFormat);
                }

                // Support 2 moves to 172 in this layout and reads the same _Mu_Support[2, 1..5]
                // and Mn_P0[6, 1] values as in the 2-support branch.
                g.DrawString(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 2], _oneWaySlabModel.OutputVariables._Mu_Support[2, 1])))).ToString("F0"),
                    drawFontBase, Brushes.Black, 172f, 40F, drawFormat);
                g.DrawString((-(.90 * _oneWaySlabModel.OutputVariables.Mn_P0[6, 1])).ToString("F0"),
                    drawFontBase, Brushes.Black, 172f, 62F, drawFormat);
                g.DrawString(Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 2], _oneWaySlabModel.OutputVariables._Mu_Support[2, 1]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[6, 1])).ToString("F2"), drawFontBase, Brushes.Black, 172f, 84f, drawFormat);
                if (Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[2, 2], _oneWaySlabModel.OutputVariables._Mu_Support[2, 1]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[6, 1])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 168f, 102f, drawFormat);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 168f, 102f, drawFormat);
                }
            }

            // Each of these blocks adds the next span's positive column and the support at its
            // right end, gated so a column appears only when that span exists. More than 2
            // supports adds span 2 and support 3; more than 3 adds span 3 and support 4; and so on
            // up to span 5 and support 6. Column k of Mu_MaxPos and Mn_P0 belongs to span k.
            if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
            {
                g.DrawString(Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[5, 2], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[4, 2], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[3, 2], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[2, 2], _oneWaySlabModel.OutputVariables.Mu_MaxPos[1, 2]))))
                    .ToString("F0"), drawFontBase, Brushes.Black, 218f, 40F, drawFormat);
                g.DrawString((.90 * _oneWaySlabModel.OutputVariables.Mn_P0[2, 2]).ToString("F0"), drawFontBase, Brushes.Black, 218f, 62F, drawFormat);
                g.DrawString(Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[5, 2], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[4, 2], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[3, 2], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[2, 2], _oneWaySlabModel.OutputVariables.Mu_MaxPos[1, 2]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[2, 2])).ToString("F2"), drawFontBase, Brushes.Black, 218f, 84f, drawFormat);
                if (Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[5, 2], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[4, 2], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[3, 2], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[2, 2], _oneWaySlabModel.OutputVariables.Mu_MaxPos[1, 2]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[2, 2])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 214f, 102f, drawFormat);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 214f, 102f, drawFormat);
                }

                // Support 3 uses Mn_P0[6, 2], row 6 of span 2, following the rule that each
                // support after the first takes row 6 of the span on its left.
                g.DrawString(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[3, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[3, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[3, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[3, 2], _oneWaySlabModel.OutputVariables._Mu_Support[3, 1])))).ToString("F0"),
                    drawFontBase, Brushes.Black, 264f, 40F, drawFormat);
                g.DrawString((-(.90 * _oneWaySlabModel.OutputVariables.Mn_P0[6, 2])).ToString("F0"),
                    drawFontBase, Brushes.Black, 264f, 62F, drawFormat);
                g.DrawString(Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[3, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[3, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[3, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[3, 2], _oneWaySlabModel.OutputVariables._Mu_Support[3, 1]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[6, 2])).ToString("F2"), drawFontBase, Brushes.Black, 264f, 84f, drawFormat);
                if (Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[3, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[3, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[3, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[3, 2], _oneWaySlabModel.OutputVariables._Mu_Support[3, 1]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[6, 2])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 260f, 102f, drawFormat);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 260f, 102f, drawFormat);
                }
            }

            // Span 3's columns sit at 310 and 356, exactly 92 px right of span 2's pair at 218 and
            // 264. That 92 px step repeats for the remaining spans.
            if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
            {
                g.DrawString(Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[5, 3], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[4, 3], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[3, 3], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[2, 3], _oneWaySlabModel.OutputVariables.Mu_MaxPos[1, 3]))))
                    .ToString("F0"), drawFontBase, Brushes.Black, 310f, 40F, drawFormat);
                g.DrawString((.90 * _oneWaySlabModel.OutputVariables.Mn_P0[2, 3]).ToString("F0"), drawFontBase, Brushes.Black, 310f, 62F, drawFormat);
                g.DrawString(Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[5, 3], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[4, 3], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[3, 3], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[2, 3], _oneWaySlabModel.OutputVariables.Mu_MaxPos[1, 3]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[2, 3])).ToString("F2"), drawFontBase, Brushes.Black, 310f, 84f, drawFormat);
                if (Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[5, 3], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[4, 3], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[3, 3], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[2, 3], _oneWaySlabModel.OutputVariables.Mu_MaxPos[1, 3]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[2, 3])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 306f, 102f, drawFormat);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 306f, 102f, drawFormat);
                }

                g.DrawString(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[4, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[4, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[4, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[4, 2], _oneWaySlabModel.OutputVariables._Mu_Support[4, 1])))).ToString("F0"),
                    drawFontBase, Brushes.Black, 356f, 40F, drawFormat);
                g.DrawString((-(.90 * _oneWaySlabModel.OutputVariables.Mn_P0[6, 3])).ToString("F0"),
                    drawFontBase, Brushes.Black, 356f, 62F, drawFormat);
                g.DrawString(Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[4, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[4, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[4, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[4, 2], _oneWaySlabModel.OutputVariables._Mu_Support[4, 1]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[6, 3])).ToString("F2"), drawFontBase, Brushes.Black, 356f, 84f, drawFormat);
                if (Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[4, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[4, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[4, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[4, 2], _oneWaySlabModel.OutputVariables._Mu_Support[4, 1]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[6, 3])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 352f, 102f, drawFormat);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 352f, 102f, drawFormat);
                }
            }

            // Span 4 and support 5 at 402 and 448. The 448 matches the heading rule length chosen
            // for the 5-support layout, so with 5 supports this column ends at the rule's right
            // end.
            if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
            {
                g.DrawString(Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[5, 4], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[4, 4], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[3, 4], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[2, 4], _oneWaySlabModel.OutputVariables.Mu_MaxPos[1, 4]))))
                    .ToString("F0"), drawFontBase, Brushes.Black, 402f, 40F, drawFormat);
                g.DrawString((.90 * _oneWaySlabModel.OutputVariables.Mn_P0[2, 4]).ToString("F0"), drawFontBase, Brushes.Black, 402f, 62F, drawFormat);
                g.DrawString(Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[5, 4], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[4, 4], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[3, 4], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[2, 4], _oneWaySlabModel.OutputVariables.Mu_MaxPos[1, 4]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[2, 4])).ToString("F2"), drawFontBase, Brushes.Black, 402f, 84f, drawFormat);
                if (Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[5, 4], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[4, 4], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[3, 4], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[2, 4], _oneWaySlabModel.OutputVariables.Mu_MaxPos[1, 4]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[2, 4])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 398f, 102f, drawFormat);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 398f, 102f, drawFormat);
                }

                g.DrawString(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[5, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[5, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[5, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[5, 2], _oneWaySlabModel.OutputVariables._Mu_Support[5, 1])))).ToString("F0"),
                    drawFontBase, Brushes.Black, 448f, 40F, drawFormat);
                g.DrawString((-(.90 * _oneWaySlabModel.OutputVariables.Mn_P0[6, 4])).ToString("F0"),
                    drawFontBase, Brushes.Black, 448f, 62F, drawFormat);
                g.DrawString(Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[5, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[5, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[5, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[5, 2], _oneWaySlabModel.OutputVariables._Mu_Support[5, 1]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[6, 4])).ToString("F2"), drawFontBase, Brushes.Black, 448f, 84f, drawFormat);
                if (Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[5, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[5, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[5, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[5, 2], _oneWaySlabModel.OutputVariables._Mu_Support[5, 1]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[6, 4])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 444f, 102f, drawFormat);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 444f, 102f, drawFormat);
                }
            }

            // The last possible column pair, reached only with 6 supports. Support 6 at x = 540
            // ends just inside the 542 px rule of that layout.
            if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
            {
                g.DrawString(Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[5, 5], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[4, 5], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[3, 5], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[2, 5], _oneWaySlabModel.OutputVariables.Mu_MaxPos[1, 5]))))
                    .ToString("F0"), drawFontBase, Brushes.Black, 494f, 40F, drawFormat);
                g.DrawString((.90 * _oneWaySlabModel.OutputVariables.Mn_P0[2, 5]).ToString("F0"), drawFontBase, Brushes.Black, 494f, 62F, drawFormat);
                g.DrawString(Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[5, 5], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[4, 5], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[3, 5], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[2, 5], _oneWaySlabModel.OutputVariables.Mu_MaxPos[1, 5]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[2, 5])).ToString("F2"), drawFontBase, Brushes.Black, 494f, 84f, drawFormat);
                if (Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[5, 5], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[4, 5], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[3, 5], Math.Max(_oneWaySlabModel.OutputVariables.Mu_MaxPos[2, 5], _oneWaySlabModel.OutputVariables.Mu_MaxPos[1, 5]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[2, 5])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 490f, 102f, drawFormat);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 490f, 102f, drawFormat);
                }

                g.DrawString(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[6, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[6, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[6, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[6, 2], _oneWaySlabModel.OutputVariables._Mu_Support[6, 1])))).ToString("F0"),
                    drawFontBase, Brushes.Black, 540f, 40F, drawFormat);
                g.DrawString((-(.90 * _oneWaySlabModel.OutputVariables.Mn_P0[6, 5])).ToString("F0"),
                    drawFontBase, Brushes.Black, 540f, 62F, drawFormat);
                g.DrawString(Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[6, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[6, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[6, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[6, 2], _oneWaySlabModel.OutputVariables._Mu_Support[6, 1]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[6, 5])).ToString("F2"), drawFontBase, Brushes.Black, 540f, 84f, drawFormat);
                if (Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[6, 5], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[6, 4], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[6, 3], Math.Min(_oneWaySlabModel.OutputVariables._Mu_Support[6, 2], _oneWaySlabModel.OutputVariables._Mu_Support[6, 1]))))
                    / (.90 * _oneWaySlabModel.OutputVariables.Mn_P0[6, 5])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 536f, 102f, drawFormat);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 536f, 102f, drawFormat);
                }
            }


            // Ends the bending block. The shear block below starts 138 px lower, at (60, 343), and
            // applies the same count-dependent shifts, so both tables share the same left edge and
            // heading width.
            g.ResetTransform();

            g.TranslateTransform(60, 343);

            if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
            {
                g.TranslateTransform(-20, 0f);
            }

            if (_oneWaySlabModel.Geometry.NumberOfSupports < 4)
            {
                g.TranslateTransform(110, 0f);
            }

            if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
            {
                g.TranslateTransform(60, 0f);
            }

            if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
            {
                g.TranslateTransform(20, 0f);
            }

            // The GraphImage16 built above is drawn again at the same relative spot; it is not
            // regenerated for the shear block.
            g.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage16, 50, 20);

            // Same heading positions and rule lengths as the bending block, with the K_per_ft unit
            // string in the title instead of K_ft_per_ft.
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 4)
            {
                g.DrawString("SHEAR DESIGN (" + _oneWaySlabModel.UnitsVariables.K_per_ft + ")", drawFontUnderlineBold, Brushes.Green, 130f, 0f, drawFormatC);
                g.DrawLine(Pens.Green, new Point(0, 12), new Point(260, 12));
                g.DrawLine(Pens.LightGray, new Point(20, 37), new Point(260, 37));
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
            {
                g.DrawString("SHEAR DESIGN (" + _oneWaySlabModel.UnitsVariables.K_per_ft + ")", drawFontUnderlineBold, Brushes.Green, 177f, 0f, drawFormatC);
                g.DrawLine(Pens.Green, new Point(0, 12), new Point(354, 12));
                g.DrawLine(Pens.LightGray, new Point(20, 37), new Point(354, 37));
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
            {
                g.DrawString("SHEAR DESIGN (" + _oneWaySlabModel.UnitsVariables.K_per_ft + ")", drawFontUnderlineBold, Brushes.Green, 224f, 0f, drawFormatC);
                g.DrawLine(Pens.Green, new Point(0, 12), new Point(448, 12));
                g.DrawLine(Pens.LightGray, new Point(20, 37), new Point(448, 37));
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
            {
                g.DrawString("SHEAR DESIGN (" + _oneWaySlabModel.UnitsVariables.K_per_ft + ")", drawFontUnderlineBold, Brushes.Green, 271f, 0f, drawFormatC);
                g.DrawLine(Pens.Green, new Point(0, 12), new Point(542, 12));
                g.DrawLine(Pens.LightGray, new Point(20, 37), new Point(542, 37));
            }

            // LeftCantExists is compared with the exact lower-case string y, so any other value,
            // including Y, counts as no left cantilever. When one exists, an extra column ends at
            // x = 60, and the captions move from 8 to -2 to stay clear of it.
            if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
            {
                g.DrawString(" Vu", drawFontBase, Brushes.DarkRed, -2f, 40F);
                g.DrawString("ϕVn", drawFontBase, Brushes.DarkRed, -2f, 62F);
                g.DrawString("Ratio", drawFontBase, Brushes.DarkRed, -2f, 84F);
            }
            else
            {
                g.DrawString(" Vu", drawFontBase, Brushes.DarkRed, 8f, 40F);
                g.DrawString("ϕVn", drawFontBase, Brushes.DarkRed, 8f, 62F);
                g.DrawString("Ratio", drawFontBase, Brushes.DarkRed, 8f, 84F);
            }

            // PhiV comes from an exact string match on the concrete code. Only the CSA code string
            // shown gives 0.65; every other value, including an empty or differently spelt name,
            // gives 0.75. It is stored on OutputVariables before the shear cells below, because
            // every capacity cell multiplies by it.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                _oneWaySlabModel.OutputVariables.PhiV = 0.65;
            }
            else
            {
                _oneWaySlabModel.OutputVariables.PhiV = 0.75;
            }

            // Each span gets a pair of shear columns. The left-end cell takes the largest of
            // _Vu[60, 1..5, span]; the right-end cell takes the smallest of _Vu[61, 1..5, span].
            // Left-end cells start at their x and right-end cells end at their x, so each pair
            // faces inward. With 2 supports, span 1's right end sits at 247; otherwise it sits at
            // 157 to leave room for more spans.
            if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
            {
                // The left cantilever is index 6 in the span dimension of _Vu and the Vn arrays.
                // Only its right-end value is reported: the smallest of _Vu[61, 1..5, 6],
                // right-aligned to end at x = 60.
                if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
                {
                    g.DrawString(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 6], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 6], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 6], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 6], _oneWaySlabModel.OutputVariables._Vu[61, 1, 6]))))
                        .ToString("F1"), drawFontBase, Brushes.Black, 60f, 40F, drawFormat);
                    // Right-end capacities are shown as -PhiV * Vn_Right so they share the sign of
                    // the negative demand above them. With PhiV = 0.75 and Vn_Right[6] = 12, this
                    // cell reads -9.0.
                    g.DrawString((-_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[6]).ToString("F1"), drawFontBase, Brushes.Black, 60f, 62F, drawFormat);
                    // For the cantilever, the divisor is the positive PhiV * Vn_Right[6]. A demand
                    // of -6.3 against a capacity of 9.0 gives 6.3 / 9.0 = 0.70, printed with two
                    // decimals, and passes the check below.
                    g.DrawString(Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 6], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 6], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 6], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 6], _oneWaySlabModel.OutputVariables._Vu[61, 1, 6]))))
                        / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[6])).ToString("F2"), drawFontBase, Brushes.Black, 60f, 84f, drawFormat);
                    if (Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 6], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 6], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 6], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 6], _oneWaySlabModel.OutputVariables._Vu[61, 1, 6]))))
                        / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[6])) <= 1)
                    {
                        g.DrawString("ü", drawFontWingDings, Brushes.Green, 56f, 102f, drawFormat);
                    }
                    else
                    {
                        g.DrawString("X", drawFontBase, Brushes.Red, 56f, 102f, drawFormat);
                    }
                }

                // Span 1's left-end demand is the largest of _Vu[60, 1..5, 1], printed with one
                // decimal like all shear values. Left-end cells omit drawFormat, so the text
                // begins at x = 80.
                g.DrawString(Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 1], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 1], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 1], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 1], _oneWaySlabModel.OutputVariables._Vu[60, 1, 1]))))
                    .ToString("F1"), drawFontBase, Brushes.Black, 80f, 40F);
                // Left-end capacity is PhiV * Vn_Left[span], shown positive to match the positive
                // demand. With PhiV = 0.75 and Vn_Left[1] = 14, it reads 10.5, and a demand of 8.4
                // gives a ratio of 0.80.
                g.DrawString((_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1]).ToString("F1"), drawFontBase, Brushes.Black, 80f, 62F);
                g.DrawString(Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 1], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 1], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 1], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 1], _oneWaySlabModel.OutputVariables._Vu[60, 1, 1]))))
                    / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1])).ToString("F2"), drawFontBase, Brushes.Black, 80f, 84f);
                // Left-end marks start 6 px right of the value start (86 for x = 80), while
                // right-end marks end 4 px left of the value end, mirroring the two alignments.
                if (Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 1], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 1], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 1], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 1], _oneWaySlabModel.OutputVariables._Vu[60, 1, 1]))))
                    / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 86f, 102f);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 86f, 102f);
                }

                // In the 2-support layout, the right end of span 1 ends at x = 247, inside the 260
                // px heading rule, and leaves room after it for a right cantilever starting at
                // 267.
                g.DrawString(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 1], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 1], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 1], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 1], _oneWaySlabModel.OutputVariables._Vu[61, 1, 1]))))
                    .ToString("F1"), drawFontBase, Brushes.Black, 247f, 40F, drawFormat);
                // The capacity cell uses Vn_Right[1], the right-end counterpart of the Vn_Left[1]
                // value shown two columns earlier for the same span.
                g.DrawString((-_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1]).ToString("F1"), drawFontBase, Brushes.Black, 247f, 62F, drawFormat);
                g.DrawString(Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 1], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 1], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 1], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 1], _oneWaySlabModel.OutputVariables._Vu[61, 1, 1]))))
                    / (-_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1])).ToString("F2"), drawFontBase, Brushes.Black, 247f, 84f, drawFormat);
                if (Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 1], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 1], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 1], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 1], _oneWaySlabModel.OutputVariables._Vu[61, 1, 1]))))
                    / (-_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 243f, 102f, drawFormat);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 243f, 102f, drawFormat);
                }
            }
            else
            {
                // With three or more supports, the left-cantilever and span 1 cells are computed
                // exactly as in the branch above. Only span 1's right-end column moves, from 247
                // to 157.
                if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
                {
                    g.DrawString(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 6], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 6], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 6], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 6], _oneWaySlabModel.OutputVariables._Vu[61, 1, 6]))))
                        .ToString("F1"), drawFontBase, Brushes.Black, 60f, 40F, drawFormat);
                    g.DrawString((-_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[6]).ToString("F1"), drawFontBase, Brushes.Black, 60f, 62F, drawFormat);
                    g.DrawString(Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 6], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 6], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 6], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 6], _oneWaySlabModel.OutputVariables._Vu[61, 1, 6]))))
                        / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[6])).ToString("F2"), drawFontBase, Brushes.Black, 60f, 84f, drawFormat);
                    if (Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 6], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 6], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 6], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 6], _oneWaySlabModel.OutputVariables._Vu[61, 1, 6]))))
                        / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[6])) <= 1)
                    {
                        g.DrawString("ü", drawFontWingDings, Brushes.Green, 56f, 102f, drawFormat);
                    }
                    else
                    {
                        g.DrawString("X", drawFontBase, Brushes.Red, 56f, 102f, drawFormat);
                    }
                }

                g.DrawString(Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 1], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 1], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 1], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 1], _oneWaySlabModel.OutputVariables._Vu[60, 1, 1]))))
                    .ToString("F1"), drawFontBase, Brushes.Black, 80f, 40F);
                g.DrawString((_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1]).ToString("F1"), drawFontBase, Brushes.Black, 80f, 62F);
                g.DrawString(Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 1], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 1], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 1], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 1], _oneWaySlabModel.OutputVariables._Vu[60, 1, 1]))))
                    / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1])).ToString("F2"), drawFontBase, Brushes.Black, 80f, 84f);
                if (Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 1], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 1], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 1], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 1], _oneWaySlabModel.OutputVariables._Vu[60, 1, 1]))))
                    / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 86f, 102f);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 86f, 102f);
                }

                // Span 1's right end at 157 in this layout. The next span's left end, when
                // present, starts 20 px later at 177.
                g.DrawString(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 1], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 1], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 1], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 1], _oneWaySlabModel.OutputVariables._Vu[61, 1, 1]))))
                    .ToString("F1"), drawFontBase, Brushes.Black, 157f, 40F, drawFormat);
                g.DrawString((-_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1]).ToString("F1"), drawFontBase, Brushes.Black, 157f, 62F, drawFormat);
                g.DrawString(Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 1], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 1], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 1], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 1], _oneWaySlabModel.OutputVariables._Vu[61, 1, 1]))))
                    / (-_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1])).ToString("F2"), drawFontBase, Brushes.Black, 157f, 84f, drawFormat);
                if (Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 1], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 1], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 1], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 1], _oneWaySlabModel.OutputVariables._Vu[61, 1, 1]))))
                    / (-_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 153f, 102f, drawFormat);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 153f, 102f, drawFormat);
                }
            }

            // Each later block adds both ends of the next span when it exists: span 2 for more
            // than 2 supports, span 3 for more than 3, up to span 5 for 6. Left ends read
            // Vn_Left[k] and right ends Vn_Right[k], with k the same span index used in _Vu.
            if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
            {
                // Span 2's left end starts at 177, and its pass mark starts at 183, 6 px further
                // right.
                g.DrawString(Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 2], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 2], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 2], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 2], _oneWaySlabModel.OutputVariables._Vu[60, 1, 2]))))
                    .ToString("F1"), drawFontBase, Brushes.Black, 177f, 40F);
                g.DrawString((_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[2]).ToString("F1"), drawFontBase, Brushes.Black, 177f, 62F);
                g.DrawString(Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 2], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 2], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 2], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 2], _oneWaySlabModel.OutputVariables._Vu[60, 1, 2]))))
                    / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[2])).ToString("F2"), drawFontBase, Brushes.Black, 177f, 84f);
                if (Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 2], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 2], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 2], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 2], _oneWaySlabModel.OutputVariables._Vu[60, 1, 2]))))
                    / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[2])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 183f, 102f);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 183f, 102f);
                }

                // Span 2's right end ends at 255. The left-end and right-end x positions of the
                // later spans (268/347, 360/440, 455/530) are set individually rather than on a
                // fixed step.
                g.DrawString(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 2], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 2], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 2], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 2], _oneWaySlabModel.OutputVariables._Vu[61, 1, 2]))))
                    .ToString("F1"), drawFontBase, Brushes.Black, 255f, 40F, drawFormat);
                g.DrawString((-_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[2]).ToString("F1"), drawFontBase, Brushes.Black, 255f, 62F, drawFormat);
                g.DrawString(Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 2], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 2], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 2], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 2], _oneWaySlabModel.OutputVariables._Vu[61, 1, 2]))))
                    / (-_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[2])).ToString("F2"), drawFontBase, Brushes.Black, 255f, 84f, drawFormat);
                if (Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 2], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 2], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 2], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 2], _oneWaySlabModel.OutputVariables._Vu[61, 1, 2]))))
                    / (-_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[2])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 251f, 102f, drawFormat);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 251f, 102f, drawFormat);
                }
            }

            // Span 3 exists from 4 supports upward; its pair sits at 268 and 347.
            if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
            {
                g.DrawString(Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 3], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 3], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 3], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 3], _oneWaySlabModel.OutputVariables._Vu[60, 1, 3]))))
                    .ToString("F1"), drawFontBase, Brushes.Black, 268f, 40F);
                g.DrawString((_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[3]).ToString("F1"), drawFontBase, Brushes.Black, 268f, 62F);
                g.DrawString(Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 3], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 3], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 3], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 3], _oneWaySlabModel.OutputVariables._Vu[60, 1, 3]))))
                    / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[3])).ToString("F2"), drawFontBase, Brushes.Black, 268f, 84f);
                if (Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 3], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 3], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 3], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 3], _oneWaySlabModel.OutputVariables._Vu[60, 1, 3]))))
                    / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[3])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 274f, 102f);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 274f, 102f);
                }

                g.DrawString(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 3], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 3], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 3], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 3], _oneWaySlabModel.OutputVariables._Vu[61, 1, 3]))))
                    .ToString("F1"), drawFontBase, Brushes.Black, 347f, 40F, drawFormat);
                g.DrawString((-_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[3]).ToString("F1"), drawFontBase, Brushes.Black, 347f, 62F, drawFormat);
                g.DrawString(Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 3], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 3], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 3], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 3], _oneWaySlabModel.OutputVariables._Vu[61, 1, 3]))))
                    / (-_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[3])).ToString("F2"), drawFontBase, Brushes.Black, 347f, 84f, drawFormat);
                if (Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 3], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 3], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 3], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 3], _oneWaySlabModel.OutputVariables._Vu[61, 1, 3]))))
                    / (-_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[3])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 343f, 102f, drawFormat);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 343f, 102f, drawFormat);
                }
            }

            // Span 4 exists from 5 supports upward; its pair sits at 360 and 440.
            if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
            {
                g.DrawString(Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 4], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 4], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 4], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 4], _oneWaySlabModel.OutputVariables._Vu[60, 1, 4]))))
                    .ToString("F1"), drawFontBase, Brushes.Black, 360f, 40F);
                g.DrawString((_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[4]).ToString("F1"), drawFontBase, Brushes.Black, 360f, 62F);
                g.DrawString(Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 4], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 4], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 4], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 4], _oneWaySlabModel.OutputVariables._Vu[60, 1, 4]))))
                    / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[4])).ToString("F2"), drawFontBase, Brushes.Black, 360f, 84f);
                if (Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 4], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 4], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 4], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 4], _oneWaySlabModel.OutputVariables._Vu[60, 1, 4]))))
                    / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[4])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 366f, 102f);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 366f, 102f);
                }

                g.DrawString(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 4], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 4], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 4], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 4], _oneWaySlabModel.OutputVariables._Vu[61, 1, 4]))))
                    .ToString("F1"), drawFontBase, Brushes.Black, 440f, 40F, drawFormat);
                g.DrawString((-_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[4]).ToString("F1"), drawFontBase, Brushes.Black, 440f, 62F, drawFormat);
                g.DrawString(Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 4], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 4], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 4], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 4], _oneWaySlabModel.OutputVariables._Vu[61, 1, 4]))))
                    / (-_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[4])).ToString("F2"), drawFontBase, Brushes.Black, 440f, 84f, drawFormat);
                if (Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 4], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 4], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 4], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 4], _oneWaySlabModel.OutputVariables._Vu[61, 1, 4]))))
                    / (-_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[4])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 436f, 102f, drawFormat);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 436f, 102f, drawFormat);
                }
            }

            // Span 5 exists only with 6 supports. Its right end at 530 is the last span column
            // before the optional right cantilever at 546.
            if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
            {
                g.DrawString(Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 5], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 5], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 5], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 5], _oneWaySlabModel.OutputVariables._Vu[60, 1, 5]))))
                    .ToString("F1"), drawFontBase, Brushes.Black, 455f, 40F);
                g.DrawString((_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[5]).ToString("F1"), drawFontBase, Brushes.Black, 455f, 62F);
                g.DrawString(Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 5], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 5], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 5], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 5], _oneWaySlabModel.OutputVariables._Vu[60, 1, 5]))))
                    / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[5])).ToString("F2"), drawFontBase, Brushes.Black, 455f, 84f);
                if (Math.Abs(Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 5], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 5], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 5], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 5], _oneWaySlabModel.OutputVariables._Vu[60, 1, 5]))))
                    / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[5])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 461f, 102f);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 461f, 102f);
                }

                g.DrawString(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 5], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 5], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 5], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 5], _oneWaySlabModel.OutputVariables._Vu[61, 1, 5]))))
                    .ToString("F1"), drawFontBase, Brushes.Black, 530f, 40F, drawFormat);
                g.DrawString((-_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[5]).ToString("F1"), drawFontBase, Brushes.Black, 530f, 62F, drawFormat);
                g.DrawString(Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 5], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 5], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 5], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 5], _oneWaySlabModel.OutputVariables._Vu[61, 1, 5]))))
                    / (-_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[5])).ToString("F2"), drawFontBase, Brushes.Black, 530f, 84f, drawFormat);
                if (Math.Abs(Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 5, 5], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 4, 5], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 3, 5], Math.Min(_oneWaySlabModel.OutputVariables._Vu[61, 2, 5], _oneWaySlabModel.OutputVariables._Vu[61, 1, 5]))))
                    / (-_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[5])) <= 1)
                {
                    g.DrawString("ü", drawFontWingDings, Brushes.Green, 526f, 102f, drawFormat);
                }
                else
                {
                    g.DrawString("X", drawFontBase, Brushes.Red, 526f, 102f, drawFormat);
                }
            }

            // The right cantilever is index 7 in the span dimension and reports only its left-end
            // value: the largest of _Vu[60, 1..5, 7], against PhiV * Vn_Left[7]. It has to follow
            // the last span's right-end column, so its x depends on the count: 267, 271, 363, 456
            // or 546 for 2 to 6 supports. RightCantExists must be exactly y.
            if (_oneWaySlabModel.Geometry.RightCantExists == "y")
            {
                // With 2 supports, the cantilever cell starts at 267, 20 px after span 1's right
                // end at 247.
                if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                {
                    g.DrawString(Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 7], _oneWaySlabModel.OutputVariables._Vu[60, 1, 7]))))
                    .ToString("F1"), drawFontBase, Brushes.Black, 267f, 40F);
                    g.DrawString((_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7]).ToString("F1"), drawFontBase, Brushes.Black, 267f, 62F);
                    // Example: a largest value of 4.2 against a capacity of 0.75 * 8 = 6.0 prints
                    // 4.2, 6.0 and 0.70, and the check below shows the pass mark.
                    g.DrawString((Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 7], _oneWaySlabModel.OutputVariables._Vu[60, 1, 7]))))
                    / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7])).ToString("F2"), drawFontBase, Brushes.Black, 267f, 84f);
                    if (Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 7], _oneWaySlabModel.OutputVariables._Vu[60, 1, 7]))))
                    / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7]) <= 1)
                    {
                        g.DrawString("ü", drawFontWingDings, Brushes.Green, 273f, 102f);
                    }
                    else
                    {
                        g.DrawString("X", drawFontBase, Brushes.Red, 273f, 102f);
                    }
                }
                else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
                {
                    // With 3 supports, the cell starts at 271, after span 2's right end at 255.
                    // Each count gets its own branch here because the cantilever follows whichever
                    // span column is last.
                    g.DrawString(Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 7], _oneWaySlabModel.OutputVariables._Vu[60, 1, 7]))))
                    .ToString("F1"), drawFontBase, Brushes.Black, 271f, 40F);
                    g.DrawString((_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7]).ToString("F1"), drawFontBase, Brushes.Black, 271f, 62F);
                    g.DrawString((Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 7], _oneWaySlabModel.OutputVariables._Vu[60, 1, 7]))))
                    / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7])).ToString("F2"), drawFontBase, Brushes.Black, 271f, 84f);
                    if (Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 7], _oneWaySlabModel.OutputVariables._Vu[60, 1, 7]))))
                    / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7]) <= 1)
                    {
                        g.DrawString("ü", drawFontWingDings, Brushes.Green, 277f, 102f);
                    }
                    else
                    {
                        g.DrawString("X", drawFontBase, Brushes.Red, 277f, 102f);
                    }
                }
                else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
                {
                    g.DrawString(Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 7], _oneWaySlabModel.OutputVariables._Vu[60, 1, 7]))))
                    .ToString("F1"), drawFontBase, Brushes.Black, 363f, 40F);
                    g.DrawString((_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7]).ToString("F1"), drawFontBase, Brushes.Black, 363f, 62F);
                    g.DrawString((Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 7], _oneWaySlabModel.OutputVariables._Vu[60, 1, 7]))))
                    / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7])).ToString("F2"), drawFontBase, Brushes.Black, 363f, 84f);
                    if (Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 7], _oneWaySlabModel.OutputVariables._Vu[60, 1, 7]))))
                    / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7]) <= 1)
                    {
                        g.DrawString("ü", drawFontWingDings, Brushes.Green, 369f, 102f);
                    }
                    else
                    {
                        g.DrawString("X", drawFontBase, Brushes.Red, 369f, 102f);
                    }
                }
                else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
                {
                    g.DrawString(Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 7], _oneWaySlabModel.OutputVariables._Vu[60, 1, 7]))))
                    .ToString("F1"), drawFontBase, Brushes.Black, 456f, 40F);
                    g.DrawString((_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7]).ToString("F1"), drawFontBase, Brushes.Black, 456f, 62F);
                    g.DrawString((Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 7], _oneWaySlabModel.OutputVariables._Vu[60, 1, 7]))))
                    / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7])).ToString("F2"), drawFontBase, Brushes.Black, 456f, 84f);
                    if (Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 7], _oneWaySlabModel.OutputVariables._Vu[60, 1, 7]))))
                    / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7]) <= 1)
                    {
                        g.DrawString("ü", drawFontWingDings, Brushes.Green, 462f, 102f);
                    }
                    else
                    {
                        g.DrawString("X", drawFontBase, Brushes.Red, 462f, 102f);
                    }
                }
                else if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
                {
                    g.DrawString(Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 7], _oneWaySlabModel.OutputVariables._Vu[60, 1, 7]))))
                    .ToString("F1"), drawFontBase, Brushes.Black, 546f, 40F);
                    g.DrawString((_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7]).ToString("F1"), drawFontBase, Brushes.Black, 546f, 62F);
                    g.DrawString((Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 7], _oneWaySlabModel.OutputVariables._Vu[60, 1, 7]))))
                    / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7])).ToString("F2"), drawFontBase, Brushes.Black, 546f, 84f);
                    if (Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 5, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 4, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 3, 7], Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, 2, 7], _oneWaySlabModel.OutputVariables._Vu[60, 1, 7]))))
                    / (_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7]) <= 1)
                    {
                        g.DrawString("ü", drawFontWingDings, Brushes.Green, 552f, 102f);
                    }
                    else
                    {
                        g.DrawString("X", drawFontBase, Brushes.Red, 552f, 102f);
                    }
                }
            }

            // Ends the shear block. The last two blocks share the row at y = 478 and use fixed
            // positions that do not depend on the support count.
            g.ResetTransform();

            // The reinforcement block starts at (10, 478). Its second column is reached by adding
            // another 190 px later, without a reset in between.
            g.TranslateTransform(10, 478);

            g.DrawString("REINFORCEMENT RATIOS", drawFontUnderlineBold, Brushes.Green, 200f, 0F, drawFormatC);
            g.DrawLine(Pens.Green, new Point(20, 12), new Point(375, 12));

            // Each check in this block is one precomputed ratio, read from OutputVariables or
            // Calculations. It is printed with two decimals, right-aligned at 170, and followed by
            // its mark starting at 175.
            g.DrawString("Steel Area As min  ....", drawFontBase, Brushes.Black, 20F, 20F);
            g.DrawString("Steel Area As max  ...", drawFontBase, Brushes.Black, 20F, 42F);
            g.DrawString("Shrinkage As S&T  ...", drawFontBase, Brushes.Black, 20F, 64F);

            g.DrawString(_oneWaySlabModel.OutputVariables.AsMinRatioMaximum.ToString("F2"), drawFontBase, Brushes.Black, 170f, 20F, drawFormat);
            // These checks fail only when the ratio is above 1, so a value of exactly 1.00 shows
            // the pass mark. That is the same boundary as the <= 1 tests in the bending and shear
            // tables.
            if (_oneWaySlabModel.OutputVariables.AsMinRatioMaximum > 1)
            {
                g.DrawString("X", drawFontBase, Brushes.Red, 175f, 20F);
            }
            else
            {
                g.DrawString("ü", drawFontWingDings, Brushes.Green, 175f, 20F);
            }

            g.DrawString(_oneWaySlabModel.OutputVariables.AsMaxRatioMaximum.ToString("F2"), drawFontBase, Brushes.Black, 170f, 42F, drawFormat);
            if (_oneWaySlabModel.OutputVariables.AsMaxRatioMaximum > 1)
            {
                g.DrawString("X", drawFontBase, Brushes.Red, 175f, 42F);
            }
            else
            {
                g.DrawString("ü", drawFontWingDings, Brushes.Green, 175f, 42F);
            }

            g.DrawString(_oneWaySlabModel.OutputVariables.AsShrinkageRatioMaximum.ToString("F2"), drawFontBase, Brushes.Black, 170f, 64F, drawFormat);
            if (_oneWaySlabModel.OutputVariables.AsShrinkageRatioMaximum > 1)
            {
                g.DrawString("X", drawFontBase, Brushes.Red, 175f, 64F);
            }
            else
            {
                g.DrawString("ü", drawFontWingDings, Brushes.Green, 175f, 64F);
            }

            // Adds 190 px to the existing (10, 478) offset, moving this column's origin to (200,
            // 478). The caption, value and mark positions that follow repeat those of the first
            // column.
            g.TranslateTransform(190, 0);

            g.DrawString("Rebars Spacing min ", drawFontBase, Brushes.Black, 20F, 20F);
            g.DrawString("Rebars Spacing max ", drawFontBase, Brushes.Black, 20F, 42F);

            // The ratio shown is the SminRatio entry selected by SminIndex, both on Calculations.
            // The index must be valid for that collection when this runs; SmaxRatio is read the
            // same way through SmaxIndex below.
            g.DrawString(_oneWaySlabModel.Calculations.SminRatio[_oneWaySlabModel.Calculations.SminIndex].ToString("F2"), drawFontBase, Brushes.Black, 170F, 20F, drawFormat);
            if (_oneWaySlabModel.Calculations.SminRatio[_oneWaySlabModel.Calculations.SminIndex] > 1)
            {
                g.DrawString("X", drawFontBase, Brushes.Red, 175F, 20F);
            }
            else
            {
                g.DrawString("ü", drawFontWingDings, Brushes.Green, 175F, 20F);
            }

            g.DrawString(_oneWaySlabModel.Calculations.SmaxRatio[_oneWaySlabModel.Calculations.SmaxIndex].ToString("F2"), drawFontBase, Brushes.Black, 170F, 42F, drawFormat);
            if (_oneWaySlabModel.Calculations.SmaxRatio[_oneWaySlabModel.Calculations.SmaxIndex] > 1)
            {
                g.DrawString("X", drawFontBase, Brushes.Red, 175F, 42F);
            }
            else
            {
                g.DrawString("ü", drawFontWingDings, Brushes.Green, 175F, 42F);
            }

            // Clears both translations of the reinforcement block, so the deflection block's
            // origin is measured from the panel corner.
            g.ResetTransform();

            // The deflection block starts at (420, 478), to the right of the two reinforcement
            // columns whose origins are at x = 10 and x = 200.
            g.TranslateTransform(420, 478);
            g.DrawString("DEFLECTIONS", drawFontUnderlineBold, Brushes.Green, 120f, 0F, drawFormatC);
            g.DrawLine(Pens.Green, new Point(20, 12), new Point(275, 12));

            // Each caption embeds its allowable span ratio, so an Allow_LDelta_A of 360 produces
            // L/360. The value is turned into text with its default ToString, so its format
            // follows the value's type and the current culture.
            g.DrawString("Lr, S, W / L/" + _oneWaySlabModel.CriteriaVariables.Allow_LDelta_A.ToString() + " Ratio  ......", drawFontBase, Brushes.Black, 20F, 20F);
            g.DrawString("Live load / L/" + _oneWaySlabModel.CriteriaVariables.Allow_LDelta_B.ToString() + " Ratio  ....", drawFontBase, Brushes.Black, 20F, 42F);
            g.DrawString("Long-term / L/" + _oneWaySlabModel.CriteriaVariables.Allow_LDelta_C.ToString() + " Ratio  ..", drawFontBase, Brushes.Black, 20F, 64F);
            g.DrawString("Long-term / L/" + _oneWaySlabModel.CriteriaVariables.Allow_LDelta_D.ToString() + " Ratio  ..", drawFontBase, Brushes.Black, 20F, 86F);

            // The four deflection ratios are right-aligned at 190, with marks starting at 195, on
            // the same 22 px row pitch as the reinforcement block.
            g.DrawString(_oneWaySlabModel.OutputVariables.DeflectionRatio_A.ToString("F2"), drawFontBase, Brushes.Black, 190F, 20F, drawFormat);
            if (_oneWaySlabModel.OutputVariables.DeflectionRatio_A > 1)
            {
                g.DrawString("X", drawFontBase, Brushes.Red, 195F, 20F);
            }
            else
            {
                g.DrawString("ü", drawFontWingDings, Brushes.Green, 195F, 20F);
            }

            g.DrawString(_oneWaySlabModel.OutputVariables.DeflectionRatio_B.ToString("F2"), drawFontBase, Brushes.Black, 190F, 42F, drawFormat);
            if (_oneWaySlabModel.OutputVariables.DeflectionRatio_B > 1)
            {
                g.DrawString("X", drawFontBase, Brushes.Red, 195F, 42F);
            }
            else
            {
                g.DrawString("ü", drawFontWingDings, Brushes.Green, 195F, 42F);
            }

            g.DrawString(_oneWaySlabModel.OutputVariables.DeflectionRatio_C.ToString("F2"), drawFontBase, Brushes.Black, 190F, 64F, drawFormat);
            if (_oneWaySlabModel.OutputVariables.DeflectionRatio_C > 1)
            {
                g.DrawString("X", drawFontBase, Brushes.Red, 195F, 64F);
            }
            else
            {
                g.DrawString("ü", drawFontWingDings, Brushes.Green, 195F, 64F);
            }

            g.DrawString(_oneWaySlabModel.OutputVariables.DeflectionRatio_D.ToString("F2"), drawFontBase, Brushes.Black, 190F, 86F, drawFormat);
            if (_oneWaySlabModel.OutputVariables.DeflectionRatio_D > 1)
            {
                g.DrawString("X", drawFontBase, Brushes.Red, 195F, 86F);
            }
            else
            {
                g.DrawString("ü", drawFontWingDings, Brushes.Green, 195F, 86F);
            }

            // Drawing ends here. The rest of the method sizes panel_Detailed and copies unit
            // strings into the form's captions.
            g.ResetTransform();

            // Sets the scroll area of panel_Detailed from NumberOfSegments and deflectionPoints.
            // Precombined loads use a 3100 px base plus 100 px per segment after the first;
            // separate load types use 3400 and 220. Each deflection point beyond two adds 200 px,
            // and Math.Max keeps that term at zero for two or fewer points. PreCombined must be
            // exactly y to get the shorter layout.
            if (_oneWaySlabModel.Loads.PreCombined == "y")
            {
                // Example: 3 segments and 4 deflection points give 3100 + 100 * 2 + 200 * 2 = 3700
                // px tall and 590 wide. A single segment adds nothing to the base height.
                panel_Detailed.AutoScrollMinSize =
                    new Size(590, 3100 + 100 * (_oneWaySlabModel.OutputVariables.NumberOfSegments - 1)
                    + 200 * Math.Max(0, deflectionPoints - 2));
            }
            else
            {
                // With the same 3 segments and 4 deflection points, the separate-load height is
                // 3400 + 220 * 2 + 200 * 2 = 4240 px.
                panel_Detailed.AutoScrollMinSize =
                    new Size(590, 3400 + 220 * (_oneWaySlabModel.OutputVariables.NumberOfSegments - 1)
                    + 200 * Math.Max(0, deflectionPoints - 2));
            }

            // Chained assignment is right-associative, so every label in the chain receives the
            // same Feet string. The seven span-length captions follow the unit system held on the
            // model.
            label_Span1Units.Text = label_Span2Units.Text = label_Span3Units.Text =
                label_Span4Units.Text = label_Span5Units.Text = label_Span6Units.Text =
                    label_Span7Units.Text = _oneWaySlabModel.UnitsVariables.Feet;

            // The start, end and distance captions for the load inputs, in both the separate and
            // precombined sets, also take the Feet string, along with label280 and label167.
            label_wStartUnits.Text = label_wEndUnits.Text = label_PDistUnits.Text =
                label280.Text = label_wStartUnits_Precombined.Text =
                label_wEndUnits_Precombined.Text = label_PDistUnits_Precombined.Text =
                label_sStartUnits.Text = label_sEndUnits.Text = label_MDistUnits.Text =
                label_sStartUnits_Precombined.Text = label_sEndUnits_Precombined.Text = label_MDistUnits_Precombined.Text =
                label167.Text = _oneWaySlabModel.UnitsVariables.Feet;

            // Section depth, bar spacing, stirrup spacing and the captions named DPrime all take
            // the Inches string in one chain.
            label_supportLengthUnits.Text = label_topLeftBarSpacingUnits.Text =
                label_topRightBarSpacingUnits.Text = label_bottomCenterBarSpacingUnits.Text =
                label_bottomContBarSpacingUnits.Text = label_transverseBarSpacingUnits.Text =
                label_TotalHeightUnits.Text = label_bottomContDPrimeUnits.Text =
                label_topRightDPrimeUnits.Text = label_bottomCenterDPrimeUnits.Text =
                label_topLeftDPrimeUnits.Text = label_stirrupsBarSpacingLeftUnits.Text =
                label_TopContDPrimeUnits.Text = label_stirrupsBarSpacingRightUnits.Text =
                label_stirrupsBarSpacingCenterUnits.Text = _oneWaySlabModel.UnitsVariables.Inches;

            // Distributed load magnitudes, for each load type and for precombined input, take the
            // Ksf string.
            label_wUnits_Precombined.Text = label_wDeadUnits.Text =
                label_wLiveUnits.Text = label_wRLiveUnits.Text =
                label_wSnowUnits.Text = label_wWindUnits.Text =
                label_wSeismicUnits.Text = _oneWaySlabModel.UnitsVariables.Ksf;

            // The s captions for each load type and for precombined input take the same Ksf string
            // as the w captions.
            label_sUnits_Precombined.Text = label_sDeadUnits.Text =
                label_sLiveUnits.Text = label_sRLiveUnits.Text =
                label_sSnowUnits.Text = label_sWindUnits.Text =
                label_sSeismicUnits.Text = _oneWaySlabModel.UnitsVariables.Ksf;

            // Point load captions take K_per_ft, the same unit string printed in the shear
            // heading.
            label_PUnits_Precombined.Text = label_PDeadUnits.Text =
                label_PLiveUnits.Text = label_PRLiveUnits.Text =
                label_PSnowUnits.Text = label_PWindUnits.Text =
                label_PSeismicUnits.Text = _oneWaySlabModel.UnitsVariables.K_per_ft;

            // Moment load captions take K_ft_per_ft, the same unit string printed in the bending
            // heading.
            label_MUnits_Precombined.Text = label_MDeadUnits.Text =
                label_MLiveUnits.Text = label_MRLiveUnits.Text =
                label_MSnowUnits.Text = label_MWindUnits.Text =
                label_MSeismicUnits.Text = _oneWaySlabModel.UnitsVariables.K_ft_per_ft;

            // The material strength captions for fy and fc take Ksi, and the density caption on
            // the next line takes Pcf.
            label_fyUnits.Text = label_fcUnits.Text = _oneWaySlabModel.UnitsVariables.Ksi;

            label_DensityUnits.Text = _oneWaySlabModel.UnitsVariables.Pcf;
        }
    }
}
