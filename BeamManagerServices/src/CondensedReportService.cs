/*
 * Draws the first page of the condensed beam report onto the PrintPage Graphics. The page holds a
 * geometry block with flange-width checks, a supports table, service and factored support
 * reactions, and a load-combination list when there are fewer than four supports. It also holds
 * tables of factored bending moments and shear forces with an OK or NG mark per combination. Below
 * the supports block, every section is placed by stacking TranslateTransform calls, so each
 * section's position depends on the offset the previous one leaves, and adding or dropping a
 * translation moves everything after it. GraphImage16 on the model is replaced twice through
 * _graphServices.Graph16 at the current DPI, the second time after DeflectionCondensed is set to
 * 1, so printing changes the model. The method ends by drawing the footer, setting HasMorePages,
 * writing page = 2 back through the ref parameter and disposing the Graphics.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Security.AccessControl;
using BeamManager.Models;


namespace BeamManager.Services
{
    public partial class CondensedReportService : ReportService
    {
        /// <summary>
        /// The layout has columns and rows for NumberOfSupports from 2 to 6, and a count above six
        /// draws no section headings or rules. Table rows come from NumberOfServiceCombs and
        /// NumberOfFactoredCombs. Every model array is read from index 1 upward, so slot 0 of these
        /// arrays is never read here. currentDPI is used only to regenerate GraphImage16.
        /// </summary>
        public void Page1(BeamModel _beamModel, PrintPageEventArgs e, int currentDPI, ref int page, StringFormat sf)
        {
            // strformat centres headings and circled numbers. The caller's sf is used for value
            // columns, so how those columns align is set by the caller.
            StringFormat strformat = new StringFormat();
            // With centre alignment, the x given to DrawString is the middle of the text, so
            // headings use the midpoint of their rule. GEOMETRY at 250 sits over the 100–400 rule,
            // and BEAM SUPPORTS at 600 sits over the 450–750 rule.
            strformat.Alignment = StringAlignment.Center;
            // ArialFont is the body font for labels, values, units and OK/NG marks throughout the
            // page.
            Font ArialFont = new Font("Arial", 10);
            // ArialBoldFont is used only for the green section headings.
            Font ArialBoldFont = new Font("Arial", 10, FontStyle.Bold);
            Font ArialItalicFont = new Font("Arial", 10, FontStyle.Italic);
            Font WingdingsFont = new Font("Wingdings", 12);
            Font ArialUnderlineFont = new Font("Arial", 10, FontStyle.Underline);
            // Arial9Font draws the digits in the span circles, beside the support glyphs, and in
            // the single badge shown for pre-combined loads.
            Font Arial9Font = new Font("Arial", 9);
            // SansSerif7Font draws the combination numbers inside the row badges of every table.
            Font SansSerif7Font = new Font("Microsoft Sans Serif", 7);
            // SansSerif8Font draws the combination formulas in the load-combinations list, which
            // are smaller than the body text.
            Font SansSerif8Font = new Font("Microsoft Sans Serif", 8);
            // pen outlines the circled numbers: span numbers, factored-combination badges, and the
            // moment and shear row badges. Service badges use the GraphImage6c bitmap instead.
            Pen pen = new Pen(Color.Black);

            // Clear any transform left on the shared Graphics so the fixed coordinates below land
            // where they are written.
            e.Graphics.ResetTransform();

            // Everything below line 325 is placed in page coordinates from this point, so the
            // geometry block starts from an identity transform no matter what earlier drawing left
            // behind.
            e.Graphics.DrawString("GEOMETRY", ArialBoldFont, Brushes.Green, 250, 200, strformat);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 216), new Point(400, 216));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 218), new Point(400, 218));
            // Labels sit on a 20 px pitch from y = 220 to 360. Values, units and marks drawn later
            // reuse each label's y, so a new row must use the same y everywhere it draws. The
            // dotted leaders are part of the label strings.
            e.Graphics.DrawString("Type  ...", ArialFont, Brushes.Black, 100, 220);
            e.Graphics.DrawString("Total Height  h  .....................", ArialFont, Brushes.Black, 100, 240);
            e.Graphics.DrawString("Beam Width  b  .....................", ArialFont, Brushes.Black, 100, 260);
            e.Graphics.DrawString("Flange Thickness  tf  ............", ArialFont, Brushes.Black, 100, 280);
            e.Graphics.DrawString("Left Flange Width  bfl  ..........", ArialFont, Brushes.Black, 100, 300);
            e.Graphics.DrawString("Right Flange Width  bfr  .......", ArialFont, Brushes.Black, 100, 320);
            e.Graphics.DrawString("Left Cantilever  .....................", ArialFont, Brushes.Black, 100, 340);
            e.Graphics.DrawString("Right Cantilever  ...................", ArialFont, Brushes.Black, 100, 360);

            // BeamType holds short codes. "Rect" and "invT" get a readable label, and any other
            // code such as "T-beam", "Spandrel" or "L-beam" is printed as stored.
            if (_beamModel.Geometry.BeamType == "Rect")
            {
                // The readable type name starts at x = 150, just after the short "Type ..." label
                // on the same row.
                e.Graphics.DrawString("Rectangular", ArialFont, Brushes.Blue, 150, 220);
            }
            else if (_beamModel.Geometry.BeamType == "invT")
            {
                e.Graphics.DrawString("Inverted-T", ArialFont, Brushes.Blue, 150, 220);
            }
            else
            {
                // String comparison with == is ordinal and case-sensitive, so "rect" or "RECT"
                // falls through to here, prints as stored, and also takes the non-"Rect" paths
                // below.
                e.Graphics.DrawString(_beamModel.Geometry.BeamType, ArialFont, Brushes.Blue, 150, 220);
            }

            // Only "n" counts as not deep. Any other value, including an empty one, prints "Deep
            // beam" with NG.
            if (_beamModel.Calculations.DeepBeam == "n")
            {
                // The deep-beam text uses the caller's sf at x = 365 and the mark starts at 375,
                // on the same row as the type. This keeps the OK or NG in line with the 375 column
                // used by every other geometry mark.
                e.Graphics.DrawString("Not deep beam", ArialFont, Brushes.Black, 365, 220, sf);
                e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 375, 220);
            }
            else
            {
                e.Graphics.DrawString("Deep beam", ArialFont, Brushes.Black, 365, 220, sf);
                e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 375, 220);
            }

            // F1 gives one decimal, so 24.26 prints as 24.3. Values go at x = 340 with sf and
            // their units start at 350, so where the number stops before its unit depends on how
            // sf aligns.
            e.Graphics.DrawString(_beamModel.Geometry.TotalHeight.ToString("F1"), ArialFont, Brushes.Blue, 340, 240, sf);
            e.Graphics.DrawString(_beamModel.Geometry.BeamWidth.ToString("F1"), ArialFont, Brushes.Blue, 340, 260, sf);

            // Flange thickness has no meaning for a rectangular section, so only "Rect" prints
            // N.A. here.
            if (_beamModel.Geometry.BeamType != "Rect")
            {
                // Every type except "Rect" prints a thickness with its unit. Unrecognised types do
                // too, although they get N.A. in both flange-width rows below.
                e.Graphics.DrawString(_beamModel.Geometry.FlangeThickness.ToString("F1"), ArialFont, Brushes.Blue, 340, 280, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, ArialFont, Brushes.Black, 350, 280);
            }
            else
            {
                // N.A. carries no unit, so nothing is drawn at 350 on the thickness row.
                e.Graphics.DrawString("N.A.", ArialFont, Brushes.Black, 340, 280, sf);
            }


            // Each flange-width branch fills row 300 (left) and row 320 (right). Types with a
            // single flange print N.A. on the left row and put a mark only on the right row.
            if (_beamModel.Geometry.BeamType == "T-beam")
            {
                // The T-beam values print before the check, so the widths appear even when the
                // check fails.
                e.Graphics.DrawString(_beamModel.Geometry.LeftFlangeWidth.ToString("F1"), ArialFont, Brushes.Blue, 340, 300, sf);
                e.Graphics.DrawString(_beamModel.Geometry.RightFlangeWidth.ToString("F1"), ArialFont, Brushes.Blue, 340, 320, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, ArialFont, Brushes.Black, 350, 300);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, ArialFont, Brushes.Black, 350, 320);

                // && binds tighter than ||, so this reads as two alternatives chosen by code.
                // Under "ACI 318-11" each overhang must be at most 8·tf and the total width bfl +
                // b + bfr at most Lmin·UnitDivider/4. Under any other code each overhang must be
                // at most 8·tf and at most Lmin·UnitDivider/8. Example: tf = 6, b = 12, Lmin = 20,
                // UnitDivider = 12 gives overhang ≤ 48 and total ≤ 240/4 = 60, so 24 + 12 + 24 =
                // 60 passes under ACI 318-11.
                if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-11" && _beamModel.Geometry.LeftFlangeWidth <= 8 * _beamModel.Geometry.FlangeThickness && _beamModel.Geometry.RightFlangeWidth <= 8 * _beamModel.Geometry.FlangeThickness && (_beamModel.Geometry.LeftFlangeWidth + _beamModel.Geometry.BeamWidth + _beamModel.Geometry.RightFlangeWidth <= _beamModel.OutputVariables.SpanLengthMin * _beamModel.UnitsVariables.UnitDivider / 4) || (_beamModel.CriteriaVariables.ConcreteCode != "ACI 318-11" && _beamModel.Geometry.LeftFlangeWidth <= 8 * _beamModel.Geometry.FlangeThickness && _beamModel.Geometry.RightFlangeWidth <= 8 * _beamModel.Geometry.FlangeThickness && _beamModel.Geometry.LeftFlangeWidth <= _beamModel.OutputVariables.SpanLengthMin * _beamModel.UnitsVariables.UnitDivider / 8 && _beamModel.Geometry.RightFlangeWidth <= _beamModel.OutputVariables.SpanLengthMin * _beamModel.UnitsVariables.UnitDivider / 8))
                {
                    // One result covers both flanges, so the left and right rows always show the
                    // same mark.
                    e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 375, 300);
                    e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 375, 320);
                }
                else
                {
                    // The whole condition is one boolean, so any failing term marks both rows NG.
                    // Example under a code other than "ACI 318-11": tf = 6 and
                    // SpanLengthMin·UnitDivider = 240 give per-flange limits 48 and 30. A left
                    // flange of 36 fails the span term, and both rows show NG.
                    e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 375, 300);
                    e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 375, 320);
                }


            }
            else if (_beamModel.Geometry.BeamType == "Spandrel")
            {
                // The spandrel has no left flange value, so row 300 shows N.A. and only row 320
                // gets a mark.
                e.Graphics.DrawString("N.A.", ArialFont, Brushes.Black, 340, 300, sf);
                e.Graphics.DrawString(_beamModel.Geometry.RightFlangeWidth.ToString("F1"), ArialFont, Brushes.Blue, 340, 320, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, ArialFont, Brushes.Black, 350, 320);

                // A spandrel has only a right flange. It must be at most 6·tf and at most
                // Lmin·UnitDivider/12. Example: tf = 5 and Lmin = 30 with UnitDivider 12 gives
                // limits 30 and 30.
                if (_beamModel.Geometry.RightFlangeWidth <= 6 * _beamModel.Geometry.FlangeThickness && _beamModel.Geometry.RightFlangeWidth <= (_beamModel.OutputVariables.SpanLengthMin * _beamModel.UnitsVariables.UnitDivider) / 12)
                {
                    e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 375, 320);

                }
                else
                {
                    // Example: tf = 4 and SpanLengthMin·UnitDivider = 480 give limits 24 and 40.
                    // The smaller limit, 24, governs, so a 30 flange shows NG here.
                    e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 375, 320);
                }

            }
            else if (_beamModel.Geometry.BeamType == "invT")
            {
                // The inverted T prints both ledges with units, like the T-beam. Its limits depend
                // only on BeamWidth and FlangeThickness, not on span length.
                e.Graphics.DrawString(_beamModel.Geometry.LeftFlangeWidth.ToString("F1"), ArialFont, Brushes.Blue, 340, 300, sf);
                e.Graphics.DrawString(_beamModel.Geometry.RightFlangeWidth.ToString("F1"), ArialFont, Brushes.Blue, 340, 320, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, ArialFont, Brushes.Black, 350, 300);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, ArialFont, Brushes.Black, 350, 320);

                // For an inverted T each ledge may be at most 4·b, and the flange must be at least
                // b/2 thick. Example: b = 10 allows ledges up to 40 and needs tf ≥ 5.
                if (_beamModel.Geometry.LeftFlangeWidth <= 4 * _beamModel.Geometry.BeamWidth && _beamModel.Geometry.RightFlangeWidth <= 4 * _beamModel.Geometry.BeamWidth && _beamModel.Geometry.FlangeThickness >= 0.5 * _beamModel.Geometry.BeamWidth)
                {
                    e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 375, 300);
                    e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 375, 320);
                }
                else
                {
                    // Example: b = 12 and tf = 5 fail the thickness term because 5 < 6. Both rows
                    // show NG even when both ledges are short.
                    e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 375, 300);
                    e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 375, 320);
                }

            }
            else if (_beamModel.Geometry.BeamType == "L-beam")
            {
                // The L-beam prints only the right flange, like the spandrel. It is checked with
                // the inverted-T limits, not the span-based spandrel ones.
                e.Graphics.DrawString("N.A.", ArialFont, Brushes.Black, 340, 300, sf);
                e.Graphics.DrawString(_beamModel.Geometry.RightFlangeWidth.ToString("F1"), ArialFont, Brushes.Blue, 340, 320, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, ArialFont, Brushes.Black, 350, 320);

                // Same limits as the inverted T, applied to the single right flange.
                if (_beamModel.Geometry.RightFlangeWidth <= 4 * _beamModel.Geometry.BeamWidth && _beamModel.Geometry.FlangeThickness >= 0.5 * _beamModel.Geometry.BeamWidth)
                {
                    // Example: b = 10, tf = 6 and a right flange of 35 pass, since 35 ≤ 40 and 6 ≥
                    // 5, so OK is drawn.
                    e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 375, 320);

                }
                else
                {
                    e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 375, 320);
                }
            }
            else
            {
                // Rectangular or unrecognised types have no flange widths to check, so no OK/NG
                // mark is drawn.
                e.Graphics.DrawString("N.A.", ArialFont, Brushes.Black, 340, 300, sf);
                // "Rect" also lands in this branch, so a rectangular section shows N.A. in the
                // thickness row and both flange rows.
                e.Graphics.DrawString("N.A.", ArialFont, Brushes.Black, 340, 320, sf);
            }


            // SpanLength slots 6 and 7 hold the left and right cantilevers. Slots 1 to 5 hold the
            // spans between supports.
            e.Graphics.DrawString(_beamModel.Geometry.SpanLength[6].ToString("F2"), ArialFont, Brushes.Blue, 340, 340, sf);
            // Cantilever lengths use F2, one more decimal than the section sizes above. Slots 6
            // and 7 are printed whatever they hold, with no check on whether a cantilever exists.
            e.Graphics.DrawString(_beamModel.Geometry.SpanLength[7].ToString("F2"), ArialFont, Brushes.Blue, 340, 360, sf);
            // The height and width units are drawn here, apart from their values; the y values 240
            // and 260 tie them to those rows.
            e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, ArialFont, Brushes.Black, 350, 240);
            e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, ArialFont, Brushes.Black, 350, 260);
            // Cantilever lengths take the Feet unit, while the section dimensions above take
            // Inches.
            e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, ArialFont, Brushes.Black, 350, 340);
            e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, ArialFont, Brushes.Black, 350, 360);

            // The supports block sits to the right of the geometry block on the same rows, from y
            // = 200 downward.
            e.Graphics.DrawString("BEAM SUPPORTS", ArialBoldFont, Brushes.Green, 600, 200, strformat);
            e.Graphics.DrawLine(Pens.Black, new Point(450, 215), new Point(750, 215));
            e.Graphics.DrawLine(Pens.Black, new Point(450, 217), new Point(750, 217));

            // The leader text runs toward x = 730, where the support count is drawn with sf.
            e.Graphics.DrawString("Number of Supports  ...........................", ArialFont, Brushes.Black, 450, 220);
            // F0 prints the count with no decimals.
            e.Graphics.DrawString(_beamModel.Geometry.NumberOfSupports.ToString("F0"), ArialFont, Brushes.Blue, 730, 220, sf);
            // The span column (rule 450–580) lists lengths, and the support column (rule 615–750)
            // lists end conditions, matching the two short rules below.
            e.Graphics.DrawString("  Span       Length", ArialFont, Brushes.DarkRed, 450, 240);
            e.Graphics.DrawString("Support      Type", ArialFont, Brushes.DarkRed, 735, 240, sf);

            e.Graphics.DrawLine(Pens.Black, new Point(450, 255), new Point(580, 255));
            e.Graphics.DrawLine(Pens.Black, new Point(615, 255), new Point(750, 255));

            // The circle is 16 px wide at x = 467, and the digit is drawn 2 px right and 1 px down
            // so it sits inside. Each span row repeats this on a 20 px pitch.
            e.Graphics.DrawEllipse(pen, 467, 260, 16, 16);
            e.Graphics.DrawString("1", Arial9Font, Brushes.Black, 469, 261);
            // Span 1 always exists because there are at least two supports. Span k is printed only
            // when there are at least k + 1 supports; otherwise N.A.
            e.Graphics.DrawString(_beamModel.Geometry.SpanLength[1].ToString("F2"), ArialFont, Brushes.Blue, 555, 260, sf);
            // A unit is drawn only when a length is printed; N.A. rows have none.
            e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, ArialFont, Brushes.Black, 565, 260);

            e.Graphics.DrawEllipse(pen, 467, 280, 16, 16);
            e.Graphics.DrawString("2", Arial9Font, Brushes.Black, 469, 281);

            // Example: two supports give one span, so rows 2 to 5 all show N.A.
            if (_beamModel.Geometry.NumberOfSupports < 3)
            {
                e.Graphics.DrawString("N.A.", ArialFont, Brushes.Black, 555, 280, sf);

            }
            else
            {
                e.Graphics.DrawString(_beamModel.Geometry.SpanLength[2].ToString("F2"), ArialFont, Brushes.Blue, 555, 280, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, ArialFont, Brushes.Black, 565, 280);
            }


            e.Graphics.DrawEllipse(pen, 467, 300, 16, 16);
            e.Graphics.DrawString("3", Arial9Font, Brushes.Black, 469, 301);

            // Example: four supports give three spans, so rows 1 to 3 show lengths and rows 4 and
            // 5 show N.A.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.DrawString("N.A.", ArialFont, Brushes.Black, 555, 300, sf);
            }
            else
            {
                e.Graphics.DrawString(_beamModel.Geometry.SpanLength[3].ToString("F2"), ArialFont, Brushes.Blue, 555, 300, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, ArialFont, Brushes.Black, 565, 300);
            }


            e.Graphics.DrawEllipse(pen, 467, 320, 16, 16);
            e.Graphics.DrawString("4", Arial9Font, Brushes.Black, 469, 321);

            // Span 4 needs at least five supports.
            if (_beamModel.Geometry.NumberOfSupports < 5)
            {
                e.Graphics.DrawString("N.A.", ArialFont, Brushes.Black, 555, 320, sf);
            }
            else
            {
                e.Graphics.DrawString(_beamModel.Geometry.SpanLength[4].ToString("F2"), ArialFont, Brushes.Blue, 555, 320, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, ArialFont, Brushes.Black, 565, 320);
            }


            e.Graphics.DrawEllipse(pen, 467, 340, 16, 16);
            e.Graphics.DrawString("5", Arial9Font, Brushes.Black, 469, 341);


            // Span 5 prints only with six supports, the largest count that has rows in this table.
            if (_beamModel.Geometry.NumberOfSupports < 6)
            {
                e.Graphics.DrawString("N.A.", ArialFont, Brushes.Black, 555, 340, sf);
            }
            else
            {
                e.Graphics.DrawString(_beamModel.Geometry.SpanLength[5].ToString("F2"), ArialFont, Brushes.Blue, 555, 340, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, ArialFont, Brushes.Black, 565, 340);
            }

            // The same support glyph is drawn for every support row. Only the label next to it
            // changes.
            e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, 642, 259);
            // The support number is drawn over the GraphImage6b glyph, 3 px right of and 2 px
            // below the glyph's corner.
            e.Graphics.DrawString("1", Arial9Font, Brushes.Black, 645, 261);
            // The first support always shows the left end condition.
            e.Graphics.DrawString(_beamModel.Geometry.LeftSupport, ArialFont, Brushes.Blue, 693, 260);

            e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, 642, 279);
            e.Graphics.DrawString("2", Arial9Font, Brushes.Black, 645, 281);
            // The last support shows RightSupport, every interior support prints "Pinned", and
            // rows past the support count print N.A. The same pattern repeats for supports 3 to 6.
            if (_beamModel.Geometry.NumberOfSupports == 2)
            {
                // With two supports, support 2 is the right end, so it shows RightSupport instead
                // of Pinned.
                e.Graphics.DrawString(_beamModel.Geometry.RightSupport, ArialFont, Brushes.Blue, 693, 280);
            }
            else
            {
                e.Graphics.DrawString("Pinned", ArialFont, Brushes.Black, 693, 280);
            }


            e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, 642, 299);
            e.Graphics.DrawString("3", Arial9Font, Brushes.Black, 645, 301);
            // Example with four supports: row 3 shows Pinned, row 4 shows RightSupport, and rows 5
            // and 6 show N.A.
            if (_beamModel.Geometry.NumberOfSupports < 3)
            {
                // N.A. starts at x = 700, a little right of the 693 used for support names.
                e.Graphics.DrawString("N.A.", ArialFont, Brushes.Black, 700, 300);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 3)
            {
                e.Graphics.DrawString(_beamModel.Geometry.RightSupport, ArialFont, Brushes.Blue, 693, 300);
            }
            else
            {
                e.Graphics.DrawString("Pinned", ArialFont, Brushes.Black, 693, 300);
            }


            e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, 642, 319);
            e.Graphics.DrawString("4", Arial9Font, Brushes.Black, 645, 321);
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.DrawString("N.A.", ArialFont, Brushes.Black, 700, 320);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                e.Graphics.DrawString(_beamModel.Geometry.RightSupport, ArialFont, Brushes.Blue, 693, 320);
            }
            else
            {
                e.Graphics.DrawString("Pinned", ArialFont, Brushes.Black, 693, 320);
            }


            e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, 642, 339);
            e.Graphics.DrawString("5", Arial9Font, Brushes.Black, 645, 341);
            if (_beamModel.Geometry.NumberOfSupports < 5)
            {
                e.Graphics.DrawString("N.A.", ArialFont, Brushes.Black, 700, 340);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                e.Graphics.DrawString(_beamModel.Geometry.RightSupport, ArialFont, Brushes.Blue, 693, 340);
            }
            else
            {
                e.Graphics.DrawString("Pinned", ArialFont, Brushes.Black, 693, 340);
            }

            e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, 642, 359);
            e.Graphics.DrawString("6", Arial9Font, Brushes.Black, 645, 361);
            // Row 6 shows RightSupport only for exactly six supports. There is no seventh row, so
            // a larger count prints Pinned here and RightSupport nowhere.
            if (_beamModel.Geometry.NumberOfSupports < 6)
            {
                e.Graphics.DrawString("N.A.", ArialFont, Brushes.Black, 700, 360);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                e.Graphics.DrawString(_beamModel.Geometry.RightSupport, ArialFont, Brushes.Blue, 693, 360);
            }
            else
            {
                e.Graphics.DrawString("Pinned", ArialFont, Brushes.Black, 693, 360);
            }


            //-------------------------------------------------SUPPORT REACTIONS--------------------------------------------------
            e.Graphics.ResetTransform();
            // The support reactions section uses a local origin 400 px down the page, so its rows
            // are drawn at y = 0…40 and then shifted per combination.
            e.Graphics.TranslateTransform(0, 400);

            // The rule width grows by 116 px for each support beyond three (410, 526, 642, 758),
            // and the heading centre moves by half that (58 px) to stay centred. Fewer than four
            // supports share the narrowest layout.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                // The 100–410 rule has its midpoint at 255, where the centred heading is drawn.
                // The Kip unit string goes inside the parentheses.
                e.Graphics.DrawString("SUPPORT REACTIONS (" + _beamModel.UnitsVariables.Kip + ")", ArialBoldFont, Brushes.Green, 255, 0, strformat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(410, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(410, 17));
                // The light grey line at y = 37 separates the column header row from the first
                // data row, which starts at y = 40.
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(410, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                // Four supports: the rule runs to 526 and the heading centre is (100 + 526) / 2 =
                // 313.
                e.Graphics.DrawString("SUPPORT REACTIONS (" + _beamModel.UnitsVariables.Kip + ")", ArialBoldFont, Brushes.Green, 313, 0, strformat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(526, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(526, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(526, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                // Five supports: the rule runs to 642 and the heading centre is 371.
                e.Graphics.DrawString("SUPPORT REACTIONS (" + _beamModel.UnitsVariables.Kip + ")", ArialBoldFont, Brushes.Green, 371, 0, strformat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(642, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(642, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(642, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                // Six supports: the rule runs to 758. A count above six matches no branch, so the
                // section has no heading or rules.
                e.Graphics.DrawString("SUPPORT REACTIONS (" + _beamModel.UnitsVariables.Kip + ")", ArialBoldFont, Brushes.Green, 430, 0, strformat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(758, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(758, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(758, 37));
            }

            // The target size is read from the image held before Graph16 replaces it, so the new
            // image is stretched into the old image's size. The width is widened by 1.19. Example:
            // a 500×120 image is drawn into 595×120. Math.Max keeps both sides at least 1 px.
            int w = (int)Math.Max(_beamModel.GraphImages.GraphImage16.Width * 1.19, 1);
            // The height keeps its pixel size because the factor is 1.0; only the width is
            // stretched.
            int h = (int)Math.Max((_beamModel.GraphImages.GraphImage16.Height) * 1.0, 1);

            // The image is regenerated for the current DPI before drawing, so the diagram matches
            // the printer resolution.
            _beamModel.GraphImages.GraphImage16 = _graphServices.Graph16(_beamModel, currentDPI);

            // The whole source image in pixels is mapped into the destination rectangle, which can
            // stretch it.
            e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage16, new Rectangle(160, 20, w, h), new Rectangle(0, 0, _beamModel.GraphImages.GraphImage16.Width, _beamModel.GraphImages.GraphImage16.Height), GraphicsUnit.Pixel);


            // Service and factored reactions share one table. Each row holds one service and one
            // factored combination with the same number.
            e.Graphics.DrawString("Comb", ArialFont, Brushes.DarkRed, 100, 22);
            
            // Plot service reactions
            for (int i = 1; i < _beamModel.Calculations.NumberOfServiceCombs + 1; i++)
            {
                // The row glyph is always drawn at the same local point. The TranslateTransform at
                // the end of each pass moves it down 20 px per combination.
                e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 99, 39);
                // Two-digit numbers shift 1 px left so they stay centred in the glyph.
                if (i < 10)
                {
                    // The number is centred at 108 with strformat, so a one-digit number sits in
                    // the middle of the glyph drawn at 99.
                    e.Graphics.DrawString(i.ToString("F0"), SansSerif7Font, Brushes.DarkRed, 108, 42, strformat);
                }
                else
                {
                    e.Graphics.DrawString(i.ToString("F0"), SansSerif7Font, Brushes.DarkRed, 107, 42, strformat);
                }

                // With two supports, the second reaction moves to the far-right column (390) so
                // the table spans the same width as the three-support layout.
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    // Ru_Service and Ru are indexed [support, combination]. The moment arrays
                    // below use [combination, span], the other way round.
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru_Service[1, i].ToString("F1"), ArialFont, Brushes.DarkRed, 155, 40);
                    // F1 gives one decimal. Service values are DarkRed so they can be told apart
                    // from the black factored values printed beside them.
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru_Service[2, i].ToString("F1"), ArialFont, Brushes.DarkRed, 390, 40, sf);
                }
                else
                {
                    // With three or more supports, support 2 gets its own column at 282 and
                    // support 3 takes 390.
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru_Service[1, i].ToString("F1"), ArialFont, Brushes.DarkRed, 155, 40);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru_Service[2, i].ToString("F1"), ArialFont, Brushes.DarkRed, 282, 40, sf);
                }

                // Each support beyond the second adds a column about 110 px to the right. Four
                // supports fill 155, 282, 390 and 502.
                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru_Service[3, i].ToString("F1"), ArialFont, Brushes.DarkRed, 390, 40, sf);
                }

                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru_Service[4, i].ToString("F1"), ArialFont, Brushes.DarkRed, 502, 40, sf);

                }

                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru_Service[5, i].ToString("F1"), ArialFont, Brushes.DarkRed, 612, 40, sf);
                }

                // Support 6 uses the last column, at 722.
                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru_Service[6, i].ToString("F1"), ArialFont, Brushes.DarkRed, 722, 40, sf);
                }
                // Each combination moves the origin down 20 px. After the loop the origin sits
                // NumberOfServiceCombs·20 below where it started.
                e.Graphics.TranslateTransform(0, 20);
            }


            // Return to the first row and shift 20 px right, so the factored values interleave
            // beside the service values on the same rows.
            e.Graphics.TranslateTransform(20, -(_beamModel.Calculations.NumberOfServiceCombs * 20));


            // If there are more factored than service combinations, the extra factored rows extend
            // below the service rows. The origin ends NumberOfFactoredCombs·20 below the table
            // top.
            for (int i = 1; i < _beamModel.Calculations.NumberOfFactoredCombs + 1; i++)
            {
                // Factored badges are pen-drawn circles, not the glyph image. With the 20 px
                // sideways shift in force, the circle lands at 124 on the page, next to the
                // service glyph.
                e.Graphics.DrawEllipse(pen, 104, 39, 16, 16);
                if (i < 10)
                {
                    // These numbers are drawn without strformat, so 108 is the left edge of the
                    // text. Two-digit numbers start at 105 so they fit inside the circle.
                    e.Graphics.DrawString(i.ToString("F0"), SansSerif7Font, Brushes.Black, 108, 42);
                }
                else
                {
                    e.Graphics.DrawString(i.ToString("F0"), SansSerif7Font, Brushes.Black, 105, 42);
                }


                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    // Written x values are 20 more than the service ones, and the 20 px shift adds
                    // another 20. So each factored value prints 40 px right of its service value;
                    // for example 155 becomes 195 on the page.
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru[1, i].ToString("F1"), ArialFont, Brushes.Black, 175, 40);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru[2, i].ToString("F1"), ArialFont, Brushes.Black, 410, 40, sf);
                }
                else
                {
                    // With three or more supports, factored support 2 moves to 302, which is 322
                    // on the page.
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru[1, i].ToString("F1"), ArialFont, Brushes.Black, 175, 40);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru[2, i].ToString("F1"), ArialFont, Brushes.Black, 302, 40, sf);
                }

                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru[3, i].ToString("F1"), ArialFont, Brushes.Black, 410, 40, sf);
                }

                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru[4, i].ToString("F1"), ArialFont, Brushes.Black, 522, 40, sf);
                }

                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru[5, i].ToString("F1"), ArialFont, Brushes.Black, 632, 40, sf);
                }

                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    // Support 6's factored value is written at 742, which is 762 on the page.
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru[6, i].ToString("F1"), ArialFont, Brushes.Black, 742, 40, sf);
                }

                e.Graphics.TranslateTransform(0, 20);
            }

            // Undo the 20 px sideways shift. The downward offset from the factored rows stays in
            // place.
            e.Graphics.TranslateTransform(-20, 0);


            //-------------------------------------------------LOAD COMBINATIONS--------------------------------------------------
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                // With fewer than four supports the reactions table is narrow enough for the
                // combinations table to sit to its right. This moves 360 right and 440 up relative
                // to the current origin. Each branch below must undo this exactly, or every later
                // section moves.
                e.Graphics.TranslateTransform(360, -440);

                // Pre-combined loads list only one user-defined combination, so the table starts
                // 220 px lower.
                if (_beamModel.Loads.PreCombined == "y")
                {
                    e.Graphics.TranslateTransform(0, 220);
                }

                // The heading is centred at 260 over the 100–420 rule. The y values from 200 down
                // are relative to an origin 440 px above, and 360 px right of, where the reaction
                // rows ended.
                e.Graphics.DrawString("LOAD COMBINATIONS", ArialBoldFont, Brushes.Green, 260, 200, strformat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 215), new Point(420, 215));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 217), new Point(420, 217));


                // SERVICE is centred at 170, the middle of its 100–240 rule, and FACTORED at 350,
                // the middle of 280–420.
                e.Graphics.DrawString(" SERVICE", ArialFont, Brushes.DarkRed, 170, 220, strformat);
                e.Graphics.DrawString("FACTORED", ArialFont, Brushes.DarkRed, 350, 220, strformat);

                e.Graphics.DrawLine(Pens.Black, new Point(100, 236), new Point(240, 236));
                e.Graphics.DrawLine(Pens.Black, new Point(280, 236), new Point(420, 236));

                // Each combination text line is drawn for every index 1..13 (service) and 1..12
                // (factored), whatever the count. The string arrays must have at least 14 and 13
                // entries. The numbered badges, though, appear only up to NumberOfFactoredCombs.
                if (_beamModel.Loads.PreCombined == "n")
                {
                    // The 15 px left shift applies only to the service column and is undone at
                    // line 581.
                    e.Graphics.TranslateTransform(-15, 0);

                    // Badge 1 is always drawn, so a single combination still shows it. Service
                    // badges use the GraphImage6c glyph on a 20 px pitch from y = 238, and the -15
                    // shift puts them at x = 88 on the page.
                    e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 103, 238);
                    e.Graphics.DrawString("1", SansSerif7Font, Brushes.DarkRed, 107, 241);

                    // Example: NumberOfFactoredCombs = 7 draws service badges 1 to 7 and leaves
                    // rows 8 to 13 with text but no badge.
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 1)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 103, 258);
                        e.Graphics.DrawString("2", SansSerif7Font, Brushes.DarkRed, 107, 261);
                    }

                    if (_beamModel.Calculations.NumberOfFactoredCombs > 2)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 103, 278);
                        e.Graphics.DrawString("3", SansSerif7Font, Brushes.DarkRed, 107, 281);
                    }

                    if (_beamModel.Calculations.NumberOfFactoredCombs > 3)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 103, 298);
                        e.Graphics.DrawString("4", SansSerif7Font, Brushes.DarkRed, 107, 301);
                    }

                    if (_beamModel.Calculations.NumberOfFactoredCombs > 4)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 103, 318);
                        e.Graphics.DrawString("5", SansSerif7Font, Brushes.DarkRed, 107, 321);
                    }

                    if (_beamModel.Calculations.NumberOfFactoredCombs > 5)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 103, 338);
                        e.Graphics.DrawString("6", SansSerif7Font, Brushes.DarkRed, 107, 341);
                    }

                    if (_beamModel.Calculations.NumberOfFactoredCombs > 6)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 103, 358);
                        e.Graphics.DrawString("7", SansSerif7Font, Brushes.DarkRed, 107, 361);
                    }

                    if (_beamModel.Calculations.NumberOfFactoredCombs > 7)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 103, 378);
                        e.Graphics.DrawString("8", SansSerif7Font, Brushes.DarkRed, 107, 381);
                    }

                    if (_beamModel.Calculations.NumberOfFactoredCombs > 8)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 103, 398);
                        e.Graphics.DrawString("9", SansSerif7Font, Brushes.DarkRed, 107, 401);
                    }

                    if (_beamModel.Calculations.NumberOfFactoredCombs > 9)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 103, 418);
                        // Two-digit labels start at 104 instead of 107 to stay inside the glyph.
                        e.Graphics.DrawString("10", SansSerif7Font, Brushes.DarkRed, 104, 421);
                    }

                    if (_beamModel.Calculations.NumberOfFactoredCombs > 10)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 103, 438);
                        e.Graphics.DrawString("11", SansSerif7Font, Brushes.DarkRed, 104, 441);
                    }

                    if (_beamModel.Calculations.NumberOfFactoredCombs > 11)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 103, 458);
                        e.Graphics.DrawString("12", SansSerif7Font, Brushes.DarkRed, 104, 461);
                    }

                    if (_beamModel.Calculations.NumberOfFactoredCombs > 12)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 103, 478);
                        // Badge 13 appears only with more than 12 factored combinations, although
                        // the factored column below has rows only up to 12.
                        e.Graphics.DrawString("13", SansSerif7Font, Brushes.DarkRed, 104, 481);
                    }

                    // ComboService strings are drawn from index 1 at x = 127, which is 112 on the
                    // page after the -15 shift, 20 px apart and in the smaller 8-point font.
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[1], SansSerif8Font, Brushes.Black, 127, 240);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[2], SansSerif8Font, Brushes.Black, 127, 260);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[3], SansSerif8Font, Brushes.Black, 127, 280);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[4], SansSerif8Font, Brushes.Black, 127, 300);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[5], SansSerif8Font, Brushes.Black, 127, 320);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[6], SansSerif8Font, Brushes.Black, 127, 340);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[7], SansSerif8Font, Brushes.Black, 127, 360);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[8], SansSerif8Font, Brushes.Black, 127, 380);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[9], SansSerif8Font, Brushes.Black, 127, 400);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[10], SansSerif8Font, Brushes.Black, 127, 420);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[11], SansSerif8Font, Brushes.Black, 127, 440);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[12], SansSerif8Font, Brushes.Black, 127, 460);
                    // Row 13 at y = 480 is the last service line; the factored list stops at row
                    // 12, y = 460.
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[13], SansSerif8Font, Brushes.Black, 127, 480);

                    // This cancels the -15 shift, so the factored column's own 10 px shift starts
                    // from the section origin.
                    e.Graphics.TranslateTransform(15, 0);


                    // The 10 px shift for the factored column is undone at line 668.
                    e.Graphics.TranslateTransform(10, 0);
                    // Factored badges are pen circles at x = 266, which is 276 on the page with
                    // the 10 px shift, and 1 px lower than the service glyphs.
                    e.Graphics.DrawEllipse(pen, 266, 239, 16, 16);
                    e.Graphics.DrawString("1", SansSerif7Font, Brushes.Black, 270, 242);

                    // The gating matches the service badges: badge k is drawn when
                    // NumberOfFactoredCombs exceeds k − 1.
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 1)
                    {
                        e.Graphics.DrawEllipse(pen, 266, 259, 16, 16);
                        e.Graphics.DrawString("2", SansSerif7Font, Brushes.Black, 270, 262);
                    }

                    if (_beamModel.Calculations.NumberOfFactoredCombs > 2)
                    {
                        e.Graphics.DrawEllipse(pen, 266, 279, 16, 16);
                        e.Graphics.DrawString("3", SansSerif7Font, Brushes.Black, 270, 282);
                    }

                    if (_beamModel.Calculations.NumberOfFactoredCombs > 3)
                    {
                        e.Graphics.DrawEllipse(pen, 266, 299, 16, 16);
                        e.Graphics.DrawString("4", SansSerif7Font, Brushes.Black, 270, 302);
                    }

                    if (_beamModel.Calculations.NumberOfFactoredCombs > 4)
                    {
                        e.Graphics.DrawEllipse(pen, 266, 319, 16, 16);
                        e.Graphics.DrawString("5", SansSerif7Font, Brushes.Black, 270, 322);
                    }

                    if (_beamModel.Calculations.NumberOfFactoredCombs > 5)
                    {
                        e.Graphics.DrawEllipse(pen, 266, 339, 16, 16);
                        e.Graphics.DrawString("6", SansSerif7Font, Brushes.Black, 270, 342);
                    }

                    if (_beamModel.Calculations.NumberOfFactoredCombs > 6)
                    {
                        e.Graphics.DrawEllipse(pen, 266, 359, 16, 16);
                        e.Graphics.DrawString("7", SansSerif7Font, Brushes.Black, 270, 362);
                    }

                    if (_beamModel.Calculations.NumberOfFactoredCombs > 7)
                    {
                        e.Graphics.DrawEllipse(pen, 266, 379, 16, 16);
                        e.Graphics.DrawString("8", SansSerif7Font, Brushes.Black, 270, 382);
                    }

                    if (_beamModel.Calculations.NumberOfFactoredCombs > 8)
                    {
                        e.Graphics.DrawEllipse(pen, 266, 399, 16, 16);
                        e.Graphics.DrawString("9", SansSerif7Font, Brushes.Black, 270, 402);
                    }

                    if (_beamModel.Calculations.NumberOfFactoredCombs > 9)
                    {
                        e.Graphics.DrawEllipse(pen, 266, 419, 16, 16);
                        // Two-digit labels start at 267 instead of 270.
                        e.Graphics.DrawString("10", SansSerif7Font, Brushes.Black, 267, 422);
                    }

                    if (_beamModel.Calculations.NumberOfFactoredCombs > 10)
                    {
                        e.Graphics.DrawEllipse(pen, 266, 439, 16, 16);
                        e.Graphics.DrawString("11", SansSerif7Font, Brushes.Black, 267, 442);
                    }

                    if (_beamModel.Calculations.NumberOfFactoredCombs > 11)
                    {
                        e.Graphics.DrawEllipse(pen, 266, 459, 16, 16);
                        e.Graphics.DrawString("12", SansSerif7Font, Brushes.Black, 267, 462);
                    }


                    // Combo strings 1 to 12 are drawn at 288 (298 on the page) whatever the value
                    // of NumberOfFactoredCombs.
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[1], SansSerif8Font, Brushes.Black, 288, 240);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[2], SansSerif8Font, Brushes.Black, 288, 260);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[3], SansSerif8Font, Brushes.Black, 288, 280);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[4], SansSerif8Font, Brushes.Black, 288, 300);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[5], SansSerif8Font, Brushes.Black, 288, 320);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[6], SansSerif8Font, Brushes.Black, 288, 340);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[7], SansSerif8Font, Brushes.Black, 288, 360);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[8], SansSerif8Font, Brushes.Black, 288, 380);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[9], SansSerif8Font, Brushes.Black, 288, 400);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[10], SansSerif8Font, Brushes.Black, 288, 420);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[11], SansSerif8Font, Brushes.Black, 288, 440);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[12], SansSerif8Font, Brushes.Black, 288, 460);

                    // This cancels the 10 px factored shift; the next call then returns to the
                    // origin left at the end of the reactions table.
                    e.Graphics.TranslateTransform(-10, 0);
                    // This reverses the (360, -440) from line 470, so the origin returns to the
                    // end of the reactions table.
                    e.Graphics.TranslateTransform(-360, 440);
                }
                else
                {
                    // Pre-combined input shows a legend instead of the combination lists: this
                    // label and one factored badge. No SERVICE lines or service badges are drawn
                    // in this branch.
                    e.Graphics.DrawString("UD = User-defined", ArialFont, Brushes.Black, 288, 240);
                    // Pre-combined input shows a single factored combination marked 1.
                    e.Graphics.DrawString("1", Arial9Font, Brushes.Black, 269, 242);
                    // The circle is drawn after its digit, is 15 px wide (one less than the other
                    // badges), and uses the same 266 column as the factored badges.
                    e.Graphics.DrawEllipse(pen, 266, 240, 15, 15);

                    // These two steps undo line 470 and the 220 px shift from line 474, so both
                    // branches leave the origin unchanged.
                    e.Graphics.TranslateTransform(-360, 440);
                    e.Graphics.TranslateTransform(0, -220);
                }
            }

            //Draw the schematic of the beam with respect to the support reactions ...............

            e.Graphics.TranslateTransform(0, 60); // translation due to the load combinations table
            // GraphImage16 already holds the image regenerated for the reactions section, so this
            // size comes from that new image, not from the one held before printing began.
            w = (int)Math.Max(_beamModel.GraphImages.GraphImage16.Width * 1.19, 1);
            h = (int)Math.Max((_beamModel.GraphImages.GraphImage16.Height) * 1.0, 1);
            // The diagram reuses the image regenerated at line 359 and is drawn 10 px further left
            // than in the reactions section.
            e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage16, new Rectangle(150, 20, w, h), new Rectangle(0, 0, _beamModel.GraphImages.GraphImage16.Width, _beamModel.GraphImages.GraphImage16.Height), GraphicsUnit.Pixel);

            //------------------------------------------------BENDING MOMENTS--------------------------------------------
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                // The heading is centred at 250 over the 100–400 rule. Each moment-table rule ends
                // 10 px short of the matching reactions rule, for example 400 against 410.
                e.Graphics.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", ArialBoldFont, Brushes.Green, 250, 0, strformat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(400, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(400, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(400, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                // Four supports: the heading centre is (100 + 516) / 2 = 308.
                e.Graphics.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", ArialBoldFont, Brushes.Green, 308, 0, strformat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(516, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(516, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(516, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                // Five supports: the heading centre is 366, over the 100–632 rule.
                e.Graphics.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", ArialBoldFont, Brushes.Green, 366, 0, strformat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(632, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(632, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(632, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                // Six supports: the rule runs to 748, and a count above six draws no heading.
                e.Graphics.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", ArialBoldFont, Brushes.Green, 425, 0, strformat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(748, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(748, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(748, 37));
            }

            // The Comb header is at 107 here, 7 px right of the reactions table's, so it sits
            // above the badge circles at 120.
            e.Graphics.DrawString("Comb", ArialFont, Brushes.DarkRed, 107, 22);

            // Each row shows the support moments _Mu_SupportUse[support, comb] alternating with
            // the positive span moments Mu_MaxPos[comb, span]. A beam with n supports has n − 1
            // spans.
            for (int i = 1; i < _beamModel.Calculations.NumberOfFactoredCombs + 1; i++)
            {
                // The 16 px circle at 120 has its centre at x = 128, where the number is centred
                // with strformat, so one- and two-digit numbers both fit.
                e.Graphics.DrawEllipse(pen, 120, 39, 16, 16);
                e.Graphics.DrawString(i.ToString("F0"), SansSerif7Font, Brushes.Black, 128, 42, strformat);

                // With two supports the single span and the right support spread across the full
                // width, matching the three-support layout.
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    // F0 rounds moments to whole numbers. With two supports the three values
                    // spread to 187, 297 and 407, the same width a three-support row uses.
                    e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[1, i].ToString("F0"), ArialFont, Brushes.Black, 187, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 1].ToString("F0"), ArialFont, Brushes.Black, 297, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[2, i].ToString("F0"), ArialFont, Brushes.Black, 407, 40, sf);
                }
                else
                {
                    // From three supports the columns follow a 55 px pitch: support 1 at 187, span
                    // 1 at 242 and support 2 at 297.
                    e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[1, i].ToString("F0"), ArialFont, Brushes.Black, 187, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 1].ToString("F0"), ArialFont, Brushes.Black, 242, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[2, i].ToString("F0"), ArialFont, Brushes.Black, 297, 40, sf);
                }

                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    // Example for four supports: columns 187, 242, 297, 352, 407, 462 and 517 hold
                    // support 1, span 1, support 2, span 2, support 3, span 3 and support 4.
                    e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 2].ToString("F0"), ArialFont, Brushes.Black, 352, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[3, i].ToString("F0"), ArialFont, Brushes.Black, 407, 40, sf);
                }

                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 3].ToString("F0"), ArialFont, Brushes.Black, 462, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[4, i].ToString("F0"), ArialFont, Brushes.Black, 517, 40, sf);
                }

                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 4].ToString("F0"), ArialFont, Brushes.Black, 572, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[5, i].ToString("F0"), ArialFont, Brushes.Black, 627, 40, sf);
                }

                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 5].ToString("F0"), ArialFont, Brushes.Black, 682, 40, sf);
                    // Six supports put the last support moment at 737, just before the mark at
                    // 745.
                    e.Graphics.DrawString(_beamModel.OutputVariables._Mu_SupportUse[6, i].ToString("F0"), ArialFont, Brushes.Black, 737, 40, sf);
                }

                //---------------Check the Mu--------------

                if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    // PhiM·Mn_P0 is the design capacity. The end supports (1 and last) test both
                    // signs. Dividing by −capacity and by +capacity and taking the larger ratio
                    // makes a moment of either sign that exceeds its matching capacity produce a
                    // ratio above 1. Interior supports compare |Mu| with Mn_P0[6, k] of the span
                    // on the left and Mn_P0[4, k+1] of the span on the right, and either being
                    // exceeded gives NG. Each span's positive moment is checked against Mn_P0[2,
                    // span].
                    if (Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, i] / (_beamModel.OutputVariables.PhiM * -_beamModel.OutputVariables.Mn_P0[4, 1]), _beamModel.OutputVariables._Mu_SupportUse[1, i] / (_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[1, 1])) > 1 || Math.Abs(_beamModel.OutputVariables._Mu_SupportUse[2, i]) > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[6, 1] || Math.Abs(_beamModel.OutputVariables._Mu_SupportUse[2, i]) > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[4, 2] || Math.Abs(_beamModel.OutputVariables._Mu_SupportUse[3, i]) > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[6, 2] || Math.Abs(_beamModel.OutputVariables._Mu_SupportUse[3, i]) > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[4, 3] || Math.Abs(_beamModel.OutputVariables._Mu_SupportUse[4, i]) > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[6, 3] || Math.Abs(_beamModel.OutputVariables._Mu_SupportUse[4, i]) > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[4, 4] || Math.Abs(_beamModel.OutputVariables._Mu_SupportUse[5, i]) > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[6, 4] || Math.Abs(_beamModel.OutputVariables._Mu_SupportUse[5, i]) > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[4, 5] || Math.Max(_beamModel.OutputVariables._Mu_SupportUse[6, i] / (_beamModel.OutputVariables.PhiM * -_beamModel.OutputVariables.Mn_P0[6, 5]), _beamModel.OutputVariables._Mu_SupportUse[6, i] / (_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[3, 5])) > 1 || _beamModel.OutputVariables.Mu_MaxPos[i, 1] > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[2, 1] || _beamModel.OutputVariables.Mu_MaxPos[i, 2] > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[2, 2] || _beamModel.OutputVariables.Mu_MaxPos[i, 3] > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[2, 3] || _beamModel.OutputVariables.Mu_MaxPos[i, 4] > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[2, 4] || _beamModel.OutputVariables.Mu_MaxPos[i, 5] > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[2, 5])
                    {
                        // End-support example with PhiM = 0.9, Mn_P0[4, 1] = 100 and Mn_P0[1, 1] =
                        // 50. Mu = −95 gives −95 / −90 ≈ 1.06 and −95 / 45 ≈ −2.1, so the larger
                        // ratio exceeds 1 and NG is drawn. Mu = 40 gives −0.44 and 0.89, so
                        // support 1 passes.
                        e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 745, 40);
                    }
                    else
                    {
                        // OK needs every term to be false. For example, with PhiM = 0.9 and
                        // Mn_P0[6, 1] = 85, support 2 passes only while |Mu| ≤ 76.5, and the same
                        // |Mu| must also stay within 0.9·Mn_P0[4, 2].
                        e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 745, 40);
                    }
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    // The same rule as six supports, with support 5 as the right end, so its
                    // two-sign check uses Mn_P0[6, 4] and Mn_P0[3, 4].
                    if (Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, i] / (_beamModel.OutputVariables.PhiM * -_beamModel.OutputVariables.Mn_P0[4, 1]), _beamModel.OutputVariables._Mu_SupportUse[1, i] / (_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[1, 1])) > 1 || Math.Abs(_beamModel.OutputVariables._Mu_SupportUse[2, i]) > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[6, 1] || Math.Abs(_beamModel.OutputVariables._Mu_SupportUse[2, i]) > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[4, 2] || Math.Abs(_beamModel.OutputVariables._Mu_SupportUse[3, i]) > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[6, 2] || Math.Abs(_beamModel.OutputVariables._Mu_SupportUse[3, i]) > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[4, 3] || Math.Abs(_beamModel.OutputVariables._Mu_SupportUse[4, i]) > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[6, 3] || Math.Abs(_beamModel.OutputVariables._Mu_SupportUse[4, i]) > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[4, 4] || Math.Max(_beamModel.OutputVariables._Mu_SupportUse[5, i] / (_beamModel.OutputVariables.PhiM * -_beamModel.OutputVariables.Mn_P0[6, 4]), _beamModel.OutputVariables._Mu_SupportUse[5, i] / (_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[3, 4])) > 1 || _beamModel.OutputVariables.Mu_MaxPos[i, 1] > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[2, 1] || _beamModel.OutputVariables.Mu_MaxPos[i, 2] > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[2, 2] || _beamModel.OutputVariables.Mu_MaxPos[i, 3] > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[2, 3] || _beamModel.OutputVariables.Mu_MaxPos[i, 4] > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[2, 4])
                    {
                        // The five-support mark is at 637, just past the last five-support value
                        // at 627. Each support count has its own mark column: 745, 637, 527 or
                        // 417.
                        e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 637, 40);

                    }
                    else
                    {
                        e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 637, 40);
                    }
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    // The same rule with support 4 as the right end.
                    if (Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, i] / (_beamModel.OutputVariables.PhiM * -_beamModel.OutputVariables.Mn_P0[4, 1]), _beamModel.OutputVariables._Mu_SupportUse[1, i] / (_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[1, 1])) > 1 || Math.Abs(_beamModel.OutputVariables._Mu_SupportUse[2, i]) > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[6, 1] || Math.Abs(_beamModel.OutputVariables._Mu_SupportUse[2, i]) > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[4, 2] || Math.Abs(_beamModel.OutputVariables._Mu_SupportUse[3, i]) > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[6, 2] || Math.Abs(_beamModel.OutputVariables._Mu_SupportUse[3, i]) > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[4, 3] || Math.Max(_beamModel.OutputVariables._Mu_SupportUse[4, i] / (_beamModel.OutputVariables.PhiM * -_beamModel.OutputVariables.Mn_P0[6, 3]), _beamModel.OutputVariables._Mu_SupportUse[4, i] / (_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[3, 3])) > 1 || _beamModel.OutputVariables.Mu_MaxPos[i, 1] > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[2, 1] || _beamModel.OutputVariables.Mu_MaxPos[i, 2] > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[2, 2] || _beamModel.OutputVariables.Mu_MaxPos[i, 3] > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[2, 3])
                    {
                        // Four supports check four support terms and three span terms; the mark is
                        // at 527.
                        e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 527, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 527, 40);
                    }
                }
                else if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    // The same rule with support 3 as the right end.
                    if (Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, i] / (_beamModel.OutputVariables.PhiM * -_beamModel.OutputVariables.Mn_P0[4, 1]), _beamModel.OutputVariables._Mu_SupportUse[1, i] / (_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[1, 1])) > 1 || Math.Abs(_beamModel.OutputVariables._Mu_SupportUse[2, i]) > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[6, 1] || Math.Abs(_beamModel.OutputVariables._Mu_SupportUse[2, i]) > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[4, 2] || Math.Max(_beamModel.OutputVariables._Mu_SupportUse[3, i] / (_beamModel.OutputVariables.PhiM * -_beamModel.OutputVariables.Mn_P0[6, 2]), _beamModel.OutputVariables._Mu_SupportUse[3, i] / (_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[3, 2])) > 1 || _beamModel.OutputVariables.Mu_MaxPos[i, 1] > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[2, 1] || _beamModel.OutputVariables.Mu_MaxPos[i, 2] > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[2, 2])
                    {
                        // Three supports: support 3 is the right end and gets the two-sign test
                        // with Mn_P0[6, 2] and Mn_P0[3, 2].
                        e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 417, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 417, 40);
                    }
                }
                else if (Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, i] / (_beamModel.OutputVariables.PhiM * -_beamModel.OutputVariables.Mn_P0[4, 1]), _beamModel.OutputVariables._Mu_SupportUse[1, i] / (_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[1, 1])) > 1 || Math.Max(_beamModel.OutputVariables._Mu_SupportUse[2, i] / (_beamModel.OutputVariables.PhiM * -_beamModel.OutputVariables.Mn_P0[6, 1]), _beamModel.OutputVariables._Mu_SupportUse[2, i] / (_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[3, 1])) > 1 || _beamModel.OutputVariables.Mu_MaxPos[i, 1] > _beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[2, 1])
                {
                    // This branch handles two supports and any count outside 3 to 6. Both ends get
                    // the two-sign test, support 2 using Mn_P0[6, 1] and Mn_P0[3, 1], and only
                    // span 1's positive moment is checked.
                    e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 417, 40);
                }
                else
                {
                    // OK shares the 417 column with the three-support case.
                    e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 417, 40);
                }
                // Each combination moves the origin down 20 px. After the loop it is
                // NumberOfFactoredCombs·20 below the table top.
                e.Graphics.TranslateTransform(0, 20);
            }


            // Past seven combinations a narrow table places the shear table beside the moment
            // table. It shifts 350 right and rises 20·(n − 1) + 20 = 20·n, back to the table top.
            // Example: n = 9 rises 180. Wider tables drop 1080 px instead. Up to seven rows the
            // shear table follows 60 px below.
            if (_beamModel.Calculations.NumberOfFactoredCombs > 7)
            {
                if (_beamModel.Geometry.NumberOfSupports < 4)
                {//go back to the location before to print MaxMu
                    e.Graphics.TranslateTransform(350, -20 * (_beamModel.Calculations.NumberOfFactoredCombs - 1) - 20);

                }
                else
                {
                    e.Graphics.TranslateTransform(0, 1080);
                }
            }
            else
            {
                // The 60 px gap after the last moment row leaves room for the next diagram and
                // heading, which are drawn relative to the new origin.
                e.Graphics.TranslateTransform(0, 60);
            }

            //------------------------------------------------SHEAR FORCES--------------------------------------------
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                // The shear table uses the same heading centres and rule widths as the
                // bending-moments table.
                e.Graphics.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", ArialBoldFont, Brushes.Green, 250, 0, strformat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(400, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(400, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(400, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                e.Graphics.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", ArialBoldFont, Brushes.Green, 308, 0, strformat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(516, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(516, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(516, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                e.Graphics.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", ArialBoldFont, Brushes.Green, 366, 0, strformat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(632, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(632, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(632, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                e.Graphics.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", ArialBoldFont, Brushes.Green, 425, 0, strformat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(748, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(748, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(748, 37));
            }

            // This is set before Graph16 runs at line 873, so the regenerated diagram is built
            // with the flag already on. Moving it after that call changes what the diagram shows.
            _beamModel.OutputVariables.DeflectionCondensed = 1; // flag to advance with the deflections after the completion of the shear ones

            // As at line 356, the size comes from the image held before it is regenerated.
            w = (int)Math.Max(_beamModel.GraphImages.GraphImage16.Width * 1.19, 1);
            h = (int)Math.Max((_beamModel.GraphImages.GraphImage16.Height) * 1.0, 1);
            // This second regeneration runs with DeflectionCondensed set, and GraphImage16 keeps
            // this version after the method returns.
            _beamModel.GraphImages.GraphImage16 = _graphServices.Graph16(_beamModel, currentDPI);
            // It is drawn at (150, 20) like the moments diagram, stretched to the width taken from
            // the previous image.
            e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage16, new Rectangle(150, 20, w, h), new Rectangle(0, 0, _beamModel.GraphImages.GraphImage16.Width, _beamModel.GraphImages.GraphImage16.Height), GraphicsUnit.Pixel);

            e.Graphics.DrawString("Comb", ArialFont, Brushes.DarkRed, 107, 22);

            // Four layouts cover every cantilever combination. Any value other than "y" or "n"
            // matches none, and no shear rows are drawn.
            if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
            {
                for (int i = 1; i < _beamModel.Calculations.NumberOfFactoredCombs + 1; i++)
                {
                    // The row badge matches the moment table: a 16 px circle at 120 with the
                    // number centred at 128.
                    e.Graphics.DrawEllipse(pen, 120, 39, 16, 16);
                    e.Graphics.DrawString(i.ToString("F0"), SansSerif7Font, Brushes.Black, 128, 42, strformat);

                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        // _Vu[60, comb, span] is the shear at the left end of a span and _Vu[61,
                        // comb, span] at the right end. Spans run 1 to 5.
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), ArialFont, Brushes.Black, 190, 40);
                        // Left-end shears are drawn without sf and right-end shears with sf, so
                        // each span's pair shares a column. With two supports the single pair
                        // spreads to 190 and 385.
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), ArialFont, Brushes.Black, 385, 40, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), ArialFont, Brushes.Black, 190, 40);
                        // From three supports, span 1's right-end value moves to 272 to make room
                        // for span 2 at 302 and 385.
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), ArialFont, Brushes.Black, 272, 40, sf);
                    }

                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 2].ToString("F1"), ArialFont, Brushes.Black, 302, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 2].ToString("F1"), ArialFont, Brushes.Black, 385, 40, sf);
                    }

                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        // Example for four supports: the pairs are at 190/272, 302/385 and
                        // 412/497.
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 3].ToString("F1"), ArialFont, Brushes.Black, 412, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 3].ToString("F1"), ArialFont, Brushes.Black, 497, 40, sf);
                    }

                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 4].ToString("F1"), ArialFont, Brushes.Black, 522, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 4].ToString("F1"), ArialFont, Brushes.Black, 607, 40, sf);
                    }

                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 5].ToString("F1"), ArialFont, Brushes.Black, 632, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 5].ToString("F1"), ArialFont, Brushes.Black, 717, 40, sf);
                    }

                    //----------------Check Vu---------------------

                    if (_beamModel.Geometry.NumberOfSupports == 6)
                    {
                        // A combination fails if |Vu| at either end of any span exceeds that end's
                        // capacity, PhiVn_Left[span] or PhiVn_Right[span].
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > _beamModel.OutputVariables.PhiVn_Left[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > _beamModel.OutputVariables.PhiVn_Right[1] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > _beamModel.OutputVariables.PhiVn_Left[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > _beamModel.OutputVariables.PhiVn_Right[2] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > _beamModel.OutputVariables.PhiVn_Left[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > _beamModel.OutputVariables.PhiVn_Right[3] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > _beamModel.OutputVariables.PhiVn_Left[4] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > _beamModel.OutputVariables.PhiVn_Right[4] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 5]) > _beamModel.OutputVariables.PhiVn_Left[5] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 5]) > _beamModel.OutputVariables.PhiVn_Right[5])
                        {
                            // Shear capacities are compared as stored, with no PhiM factor, unlike
                            // the moment check. Example: |Vu| = 52.3 at the left end of span 2
                            // against PhiVn_Left[2] = 50 gives NG.
                            e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 735, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 735, 40);
                        }
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        // Five supports check both ends of spans 1 to 4; the mark is at 627.
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > _beamModel.OutputVariables.PhiVn_Left[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > _beamModel.OutputVariables.PhiVn_Right[1] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > _beamModel.OutputVariables.PhiVn_Left[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > _beamModel.OutputVariables.PhiVn_Right[2] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > _beamModel.OutputVariables.PhiVn_Left[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > _beamModel.OutputVariables.PhiVn_Right[3] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > _beamModel.OutputVariables.PhiVn_Left[4] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > _beamModel.OutputVariables.PhiVn_Right[4])
                        {
                            e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 627, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 627, 40);
                        }
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        // Four supports check both ends of spans 1 to 3; the mark is at 512.
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > _beamModel.OutputVariables.PhiVn_Left[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > _beamModel.OutputVariables.PhiVn_Right[1] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > _beamModel.OutputVariables.PhiVn_Left[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > _beamModel.OutputVariables.PhiVn_Right[2] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > _beamModel.OutputVariables.PhiVn_Left[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > _beamModel.OutputVariables.PhiVn_Right[3])
                        {
                            e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 512, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 512, 40);
                        }
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        // Three supports check both ends of spans 1 and 2; the mark is at 402.
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > _beamModel.OutputVariables.PhiVn_Left[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > _beamModel.OutputVariables.PhiVn_Right[1] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > _beamModel.OutputVariables.PhiVn_Left[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > _beamModel.OutputVariables.PhiVn_Right[2])
                        {
                            e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 402, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 402, 40);
                        }
                    }
                    else if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > _beamModel.OutputVariables.PhiVn_Left[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > _beamModel.OutputVariables.PhiVn_Right[1])
                    {
                        // This branch handles two supports and any count outside 3 to 6. Only span
                        // 1 is checked, and the mark shares x = 402 with three supports.
                        e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 402, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 402, 40);
                    }
                    // One 20 px step per combination, as in the moment table.
                    e.Graphics.TranslateTransform(0, 20);
                }
            }
            else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
            {
                for (int i = 1; i < _beamModel.Calculations.NumberOfFactoredCombs + 1; i++)
                {
                    e.Graphics.DrawEllipse(pen, 120, 39, 16, 16);
                    // The badge layout is the same in all four cantilever branches; only the value
                    // columns and check terms differ.
                    e.Graphics.DrawString(i.ToString("F0"), SansSerif7Font, Brushes.Black, 128, 42, strformat);

                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        // Span slot 6 is the left cantilever. Only its shear at the support end
                        // (_Vu[61, …, 6]) is shown and checked, against PhiVn_Right[6].
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 6].ToString("F1"), ArialFont, Brushes.Black, 190, 40, sf);
                        // With a left cantilever, span 1's left value moves from 190 to 210, after
                        // the cantilever value, which ends at 190 through sf.
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), ArialFont, Brushes.Black, 210, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), ArialFont, Brushes.Black, 385, 40, sf);
                    }
                    else
                    {
                        // From three supports the cantilever value ends at 192 and span 1's right
                        // value ends at 292.
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 6].ToString("F1"), ArialFont, Brushes.Black, 192, 40, sf);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), ArialFont, Brushes.Black, 210, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), ArialFont, Brushes.Black, 292, 40, sf);
                    }

                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        // Span 2's left value is at 307 here, 5 px right of the no-cantilever
                        // layout.
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 2].ToString("F1"), ArialFont, Brushes.Black, 307, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 2].ToString("F1"), ArialFont, Brushes.Black, 385, 40, sf);
                    }

                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 3].ToString("F1"), ArialFont, Brushes.Black, 412, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 3].ToString("F1"), ArialFont, Brushes.Black, 497, 40, sf);
                    }

                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 4].ToString("F1"), ArialFont, Brushes.Black, 522, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 4].ToString("F1"), ArialFont, Brushes.Black, 607, 40, sf);
                    }

                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 5].ToString("F1"), ArialFont, Brushes.Black, 632, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 5].ToString("F1"), ArialFont, Brushes.Black, 717, 40, sf);
                    }

                    //----------------Check Vu---------------------

                    if (_beamModel.Geometry.NumberOfSupports == 6)
                    {
                        // This is the no-cantilever check plus the left cantilever's support-end
                        // shear.
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > _beamModel.OutputVariables.PhiVn_Left[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > _beamModel.OutputVariables.PhiVn_Right[1] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > _beamModel.OutputVariables.PhiVn_Left[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > _beamModel.OutputVariables.PhiVn_Right[2] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > _beamModel.OutputVariables.PhiVn_Left[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > _beamModel.OutputVariables.PhiVn_Right[3] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > _beamModel.OutputVariables.PhiVn_Left[4] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > _beamModel.OutputVariables.PhiVn_Right[4] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 5]) > _beamModel.OutputVariables.PhiVn_Left[5] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 5]) > _beamModel.OutputVariables.PhiVn_Right[5] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > _beamModel.OutputVariables.PhiVn_Right[6])
                        {
                            e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 735, 40);
                        }
                        else
                        {
                            // Example with PhiVn_Right[6] = 30: a cantilever shear of −31 makes
                            // the row NG even when every span passes, because the absolute value
                            // is compared.
                            e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 735, 40);
                        }
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        // Five supports check both ends of spans 1 to 4 plus the left cantilever;
                        // the mark is at 627.
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > _beamModel.OutputVariables.PhiVn_Left[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > _beamModel.OutputVariables.PhiVn_Right[1] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > _beamModel.OutputVariables.PhiVn_Left[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > _beamModel.OutputVariables.PhiVn_Right[2] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > _beamModel.OutputVariables.PhiVn_Left[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > _beamModel.OutputVariables.PhiVn_Right[3] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > _beamModel.OutputVariables.PhiVn_Left[4] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > _beamModel.OutputVariables.PhiVn_Right[4] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > _beamModel.OutputVariables.PhiVn_Right[6])
                        {                            
                            e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 627, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 627, 40);
                        }
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        // Four supports check both ends of spans 1 to 3 plus the left cantilever;
                        // the mark is at 512.
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > _beamModel.OutputVariables.PhiVn_Left[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > _beamModel.OutputVariables.PhiVn_Right[1] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > _beamModel.OutputVariables.PhiVn_Left[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > _beamModel.OutputVariables.PhiVn_Right[2] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > _beamModel.OutputVariables.PhiVn_Left[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > _beamModel.OutputVariables.PhiVn_Right[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > _beamModel.OutputVariables.PhiVn_Right[6])
                        {
                            e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 512, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 512, 40);
                        }
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        // Three supports check both ends of spans 1 and 2 plus the left
                        // cantilever; the mark is at 402.
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > _beamModel.OutputVariables.PhiVn_Left[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > _beamModel.OutputVariables.PhiVn_Right[1] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > _beamModel.OutputVariables.PhiVn_Left[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > _beamModel.OutputVariables.PhiVn_Right[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > _beamModel.OutputVariables.PhiVn_Right[6])
                        {
                            e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 402, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 402, 40);
                        }
                    }
                    else if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > _beamModel.OutputVariables.PhiVn_Left[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > _beamModel.OutputVariables.PhiVn_Right[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > _beamModel.OutputVariables.PhiVn_Right[6])
                    {
                        // This branch handles two supports and counts outside 3 to 6: span 1 at
                        // both ends plus the left cantilever.
                        e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 402, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 402, 40);
                    }
                    e.Graphics.TranslateTransform(0, 20);
                }
            }
            else if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
            {
                for (int i = 1; i < _beamModel.Calculations.NumberOfFactoredCombs + 1; i++)
                {
                    e.Graphics.DrawEllipse(pen, 120, 39, 16, 16);
                    e.Graphics.DrawString(i.ToString("F0"), SansSerif7Font, Brushes.Black, 128, 42, strformat);

                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        // Without a left cantilever the columns start 10 px further left to make
                        // room for the right cantilever column at the end.
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), ArialFont, Brushes.Black, 180, 40);
                        // With two supports, span 1's right value ends at 365 and the cantilever
                        // value starts at 385.
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), ArialFont, Brushes.Black, 365, 40, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), ArialFont, Brushes.Black, 180, 40);
                        // From three supports, span 1's right value ends at 262, 10 px left of the
                        // no-cantilever layout.
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), ArialFont, Brushes.Black, 262, 40, sf);
                    }

                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 2].ToString("F1"), ArialFont, Brushes.Black, 282, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 2].ToString("F1"), ArialFont, Brushes.Black, 365, 40, sf);
                    }

                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 3].ToString("F1"), ArialFont, Brushes.Black, 382, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 3].ToString("F1"), ArialFont, Brushes.Black, 467, 40, sf);
                    }

                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        // Span 4's left value is at 487 here, which is also where the four-support
                        // cantilever value goes; span 4 is not drawn with four supports.
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 4].ToString("F1"), ArialFont, Brushes.Black, 487, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 4].ToString("F1"), ArialFont, Brushes.Black, 572, 40, sf);
                    }

                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 5].ToString("F1"), ArialFont, Brushes.Black, 592, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 5].ToString("F1"), ArialFont, Brushes.Black, 677, 40, sf);
                    }

                    // Span slot 7 is the right cantilever. Only its support-end shear _Vu[60, …,
                    // 7] is shown, in the column after the last span.
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        // The right-cantilever column moves with the support count: 385 for two or
                        // three supports, then 487, 592 and 697.
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), ArialFont, Brushes.Black, 385, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), ArialFont, Brushes.Black, 385, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), ArialFont, Brushes.Black, 487, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), ArialFont, Brushes.Black, 592, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 6)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), ArialFont, Brushes.Black, 697, 40);
                    }

                    //----------------Check Vu---------------------

                    if (_beamModel.Geometry.NumberOfSupports == 6)
                    {
                        // This is the no-cantilever check plus the right cantilever's support-end
                        // shear against PhiVn_Left[7].
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > _beamModel.OutputVariables.PhiVn_Left[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > _beamModel.OutputVariables.PhiVn_Right[1] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > _beamModel.OutputVariables.PhiVn_Left[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > _beamModel.OutputVariables.PhiVn_Right[2] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > _beamModel.OutputVariables.PhiVn_Left[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > _beamModel.OutputVariables.PhiVn_Right[3] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > _beamModel.OutputVariables.PhiVn_Left[4] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > _beamModel.OutputVariables.PhiVn_Right[4] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 5]) > _beamModel.OutputVariables.PhiVn_Left[5] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 5]) > _beamModel.OutputVariables.PhiVn_Right[5] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > _beamModel.OutputVariables.PhiVn_Left[7])
                        {
                            // The six-support mark is at 732 here, not the 735 used without
                            // cantilevers.
                            e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 732, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 732, 40);
                        }
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        // Five supports check both ends of spans 1 to 4 plus the right cantilever
                        // against PhiVn_Left[7].
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > _beamModel.OutputVariables.PhiVn_Left[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > _beamModel.OutputVariables.PhiVn_Right[1] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > _beamModel.OutputVariables.PhiVn_Left[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > _beamModel.OutputVariables.PhiVn_Right[2] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > _beamModel.OutputVariables.PhiVn_Left[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > _beamModel.OutputVariables.PhiVn_Right[3] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > _beamModel.OutputVariables.PhiVn_Left[4] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > _beamModel.OutputVariables.PhiVn_Right[4] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > _beamModel.OutputVariables.PhiVn_Left[7])
                        {
                            e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 627, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 627, 40);
                        }
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > _beamModel.OutputVariables.PhiVn_Left[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > _beamModel.OutputVariables.PhiVn_Right[1] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > _beamModel.OutputVariables.PhiVn_Left[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > _beamModel.OutputVariables.PhiVn_Right[2] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > _beamModel.OutputVariables.PhiVn_Left[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > _beamModel.OutputVariables.PhiVn_Right[3] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > _beamModel.OutputVariables.PhiVn_Left[7])
                        {
                            // Four supports put the mark at 522, after the cantilever column at
                            // 487.
                            e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 522, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 522, 40);
                        }
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > _beamModel.OutputVariables.PhiVn_Left[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > _beamModel.OutputVariables.PhiVn_Right[1] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > _beamModel.OutputVariables.PhiVn_Left[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > _beamModel.OutputVariables.PhiVn_Right[2] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > _beamModel.OutputVariables.PhiVn_Left[7])
                        {
                            // Three supports put the mark at 420, after the cantilever column at
                            // 385.
                            e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 420, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 420, 40);
                        }
                    }
                    else if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > _beamModel.OutputVariables.PhiVn_Left[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > _beamModel.OutputVariables.PhiVn_Right[1] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > _beamModel.OutputVariables.PhiVn_Left[7])
                    {
                        // This branch handles two supports and any count outside 3 to 6: span 1
                        // plus the right cantilever only.
                        e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 420, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 420, 40);
                    }
                    e.Graphics.TranslateTransform(0, 20);
                }
            }
            else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
            {
                // With both cantilevers, the slot 6 value leads each row and the slot 7 value ends
                // it.
                for (int i = 1; i < _beamModel.Calculations.NumberOfFactoredCombs + 1; i++)
                {
                    e.Graphics.DrawEllipse(pen, 120, 39, 16, 16);
                    e.Graphics.DrawString(i.ToString("F0"), SansSerif7Font, Brushes.Black, 128, 42, strformat);

                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        // Two supports: the left cantilever ends at 190, span 1 runs from 210 to
                        // 365, and the right cantilever starts at 385.
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 6].ToString("F1"), ArialFont, Brushes.Black, 190, 40, sf);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), ArialFont, Brushes.Black, 210, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), ArialFont, Brushes.Black, 365, 40, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 6].ToString("F1"), ArialFont, Brushes.Black, 192, 40, sf);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), ArialFont, Brushes.Black, 210, 40);
                        // From three supports, span 1's right value ends at 282 and span 2 starts
                        // at 292.
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), ArialFont, Brushes.Black, 282, 40, sf);
                    }

                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 2].ToString("F1"), ArialFont, Brushes.Black, 292, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 2].ToString("F1"), ArialFont, Brushes.Black, 365, 40, sf);
                    }

                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 3].ToString("F1"), ArialFont, Brushes.Black, 382, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 3].ToString("F1"), ArialFont, Brushes.Black, 467, 40, sf);
                    }

                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 4].ToString("F1"), ArialFont, Brushes.Black, 487, 40);
                        // Span 4's right value ends at 577 here, 5 px right of the
                        // right-cantilever-only layout.
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 4].ToString("F1"), ArialFont, Brushes.Black, 577, 40, sf);
                    }

                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 5].ToString("F1"), ArialFont, Brushes.Black, 592, 40);
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 5].ToString("F1"), ArialFont, Brushes.Black, 687, 40, sf);
                    }

                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), ArialFont, Brushes.Black, 385, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), ArialFont, Brushes.Black, 385, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), ArialFont, Brushes.Black, 487, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        // For five and six supports, the right-cantilever value sits 5 and 10 px
                        // further right than in the right-cantilever-only layout: 597 against 592,
                        // and 707 against 697.
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), ArialFont, Brushes.Black, 597, 40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 6)
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), ArialFont, Brushes.Black, 707, 40);
                    }

                    //----------------Check Vu---------------------
                    if (_beamModel.Geometry.NumberOfSupports == 6)
                    {
                        // Every span end is checked, plus both cantilevers at their support ends.
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > _beamModel.OutputVariables.PhiVn_Left[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > _beamModel.OutputVariables.PhiVn_Right[1] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > _beamModel.OutputVariables.PhiVn_Left[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > _beamModel.OutputVariables.PhiVn_Right[2] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > _beamModel.OutputVariables.PhiVn_Left[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > _beamModel.OutputVariables.PhiVn_Right[3] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > _beamModel.OutputVariables.PhiVn_Left[4] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > _beamModel.OutputVariables.PhiVn_Right[4] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 5]) > _beamModel.OutputVariables.PhiVn_Left[5] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 5]) > _beamModel.OutputVariables.PhiVn_Right[5] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > _beamModel.OutputVariables.PhiVn_Right[6] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > _beamModel.OutputVariables.PhiVn_Left[7])
                        {
                            // Both cantilever terms join the span terms, so the row fails if
                            // either cantilever's support-end shear exceeds its capacity.
                            e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 742, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 742, 40);
                        }
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        // Five supports check both ends of spans 1 to 4 plus both cantilevers; the
                        // mark is at 632.
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > _beamModel.OutputVariables.PhiVn_Left[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > _beamModel.OutputVariables.PhiVn_Right[1] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > _beamModel.OutputVariables.PhiVn_Left[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > _beamModel.OutputVariables.PhiVn_Right[2] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > _beamModel.OutputVariables.PhiVn_Left[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > _beamModel.OutputVariables.PhiVn_Right[3] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > _beamModel.OutputVariables.PhiVn_Left[4] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > _beamModel.OutputVariables.PhiVn_Right[4] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > _beamModel.OutputVariables.PhiVn_Right[6] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > _beamModel.OutputVariables.PhiVn_Left[7])
                        {
                            e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 632, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 632, 40);
                        }
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        // Four supports check both ends of spans 1 to 3 plus both cantilevers; the
                        // mark is at 522.
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > _beamModel.OutputVariables.PhiVn_Left[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > _beamModel.OutputVariables.PhiVn_Right[1] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > _beamModel.OutputVariables.PhiVn_Left[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > _beamModel.OutputVariables.PhiVn_Right[2] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > _beamModel.OutputVariables.PhiVn_Left[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > _beamModel.OutputVariables.PhiVn_Right[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > _beamModel.OutputVariables.PhiVn_Right[6] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > _beamModel.OutputVariables.PhiVn_Left[7])
                        {
                            e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 522, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 522, 40);
                        }
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        // Three supports check both ends of spans 1 and 2 plus both cantilevers;
                        // the mark is at 420.
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > _beamModel.OutputVariables.PhiVn_Left[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > _beamModel.OutputVariables.PhiVn_Right[1] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > _beamModel.OutputVariables.PhiVn_Left[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > _beamModel.OutputVariables.PhiVn_Right[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > _beamModel.OutputVariables.PhiVn_Right[6] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > _beamModel.OutputVariables.PhiVn_Left[7])
                        {
                            e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 420, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 420, 40);
                        }
                    }
                    else if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > _beamModel.OutputVariables.PhiVn_Left[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > _beamModel.OutputVariables.PhiVn_Right[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > _beamModel.OutputVariables.PhiVn_Right[6] || Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > _beamModel.OutputVariables.PhiVn_Left[7])
                    {
                        // This branch handles two supports and counts outside 3 to 6: span 1 plus
                        // both cantilevers.
                        e.Graphics.DrawString("NG", ArialFont, Brushes.Red, 420, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", ArialFont, Brushes.Green, 420, 40);
                    }
                    e.Graphics.TranslateTransform(0, 20);
                }
            }

            // The footer uses page coordinates, so the table offsets are cleared first.
            e.Graphics.ResetTransform();

            // Footer is drawn while page still holds its incoming value; page becomes 2 only after
            // the footer is drawn.
            Footer(_beamModel, e, page);

            // More pages follow. page is passed by ref, so the caller's next PrintPage call
            // renders page 2.
            e.HasMorePages = true;
            // Page4 and Page5 in this class follow the same end-of-page pattern: set page and
            // HasMorePages, then dispose the Graphics.
            page = 2;
            // The Graphics is disposed here, so nothing may draw on e.Graphics after this point.
            e.Graphics.Dispose();
        }

        
    }
}
