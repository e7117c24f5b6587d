/*
 * Draws one printed report page for a beam model with GDI+ inside a print-page handler, reading
 * everything from the BeamModel and computing no design values of its own. The page has four boxes
 * in a fixed order: geometry, supports, material properties with self-weight and effective width,
 * and design codes, followed by the footer. The first two boxes use absolute coordinates after a
 * transform reset. The later rows reuse small y values such as 260 to 340 under a chain of
 * cumulative TranslateTransform calls, so the order of those calls sets where every later row
 * lands. Along the way it draws green OK or red NG checks for deep beam, flange proportions and
 * concrete strain limit, then sets the caller's page and endCoord and asks for another page.
 */
using BeamManager.Models;
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace BeamManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Fills the whole page from _beamModel in a single call. The caller's sf format is used
        /// for every value column, support header and code reference, and these are anchored at
        /// fixed x positions. The ref arguments are outputs: endCoord is overwritten with 670
        /// before the third box is drawn, and page is set to 2 only after the footer has been
        /// printed with the incoming value. The method must run last on e.Graphics, because the
        /// Graphics is disposed at the end.
        /// </summary>
        public void Page10(BeamModel _beamModel, PrintPageEventArgs e, ref int page, ref int endCoord, StringFormat sf)
        {
            // Alignment
            StringFormat center = new StringFormat();
            // Used with the box headings and the span-circle digits, so the x passed with it is
            // the horizontal midpoint of the text rather than its left edge.
            center.Alignment = StringAlignment.Center;
            // Fonts
            Font fontRegular = new Font("Microsoft Sans Serif", 8.25f);
            // Every text font is the same family at 8.25 points and differs only by style; the 12
            // point symbol font is the exception. All of them are created anew on each call.
            Font fontBold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font fontItalic = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font fontWingDings = new Font("Wingdings", 12);
            Font fontUnderline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font fontBoldUnderline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline);
            // Pens
            Pen Pen = new Pen(Color.Black);

            // Reset the page
            e.Graphics.ResetTransform();

            // First box heading
            e.Graphics.DrawString("GEOMETRY", fontBold, Brushes.Green, 250, 200, center);
            // Two rules two units apart from x 100 to 400 form a double underline. The GEOMETRY
            // heading at x 250 sits at their midpoint because it is drawn with the center format.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 216), new Point(400, 216));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 218), new Point(400, 218));

            // First box variables
            e.Graphics.DrawString("Type  ...", fontRegular, Brushes.Black, 100, 220);
            // Labels sit in a column at x 100, with rows every 20 units from y 220 to 360. Every
            // value drawn later in this box reuses one of these y values, which is the only thing
            // that ties a value to its label.
            e.Graphics.DrawString("Total Height  h  .....................", fontRegular, Brushes.Black, 100, 240);
            e.Graphics.DrawString("Beam Width  b  .....................", fontRegular, Brushes.Black, 100, 260);
            e.Graphics.DrawString("Flange Thickness  tf  ............", fontRegular, Brushes.Black, 100, 280);
            e.Graphics.DrawString("Left Flange Width  bfl  ..........", fontRegular, Brushes.Black, 100, 300);
            e.Graphics.DrawString("Right Flange Width  bfr  .......", fontRegular, Brushes.Black, 100, 320);
            e.Graphics.DrawString("Left Cantilever  .....................", fontRegular, Brushes.Black, 100, 340);
            e.Graphics.DrawString("Right Cantilever  ...................", fontRegular, Brushes.Black, 100, 360);

            // First box values
            if (_beamModel.Geometry.BeamType == "Rect")
            {
                // Only "Rect" and "invT" are given readable names. Any other BeamType string, for
                // example "T-beam", is printed exactly as stored.
                e.Graphics.DrawString("Rectangular", fontRegular, Brushes.Blue, 150, 220);
            }
            else if (_beamModel.Geometry.BeamType == "invT")
            {
                e.Graphics.DrawString("Inverted-T", fontRegular, Brushes.Blue, 150, 220);
            }
            else
            {
                e.Graphics.DrawString(_beamModel.Geometry.BeamType, fontRegular, Brushes.Blue, 150, 220);
            }
            // Only the exact string "n" counts as not deep. Any other value, null included, takes
            // the Deep beam and red NG branch.
            if (_beamModel.Calculations.DeepBeam == "n")
            {
                // The status text is placed with sf at x 365 and the verdict at x 375, both on the
                // Type row (y 220).
                e.Graphics.DrawString("Not deep beam", fontRegular, Brushes.Black, 365, 220, sf);
                e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 375, 220);
            }
            else
            {
                e.Graphics.DrawString("Deep beam", fontRegular, Brushes.Black, 365, 220, sf);
                e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 375, 220);
            }
            // Height and width are printed for every beam type with one decimal. Their inch labels
            // are added further down at x 350 on rows 240 and 260.
            e.Graphics.DrawString(_beamModel.Geometry.TotalHeight.ToString("F1"), fontRegular, Brushes.Blue, 340, 240, sf);
            e.Graphics.DrawString(_beamModel.Geometry.BeamWidth.ToString("F1"), fontRegular, Brushes.Blue, 340, 260, sf);

            // Flange thickness is shown for every type other than "Rect", including unrecognized
            // type strings. A Rect beam gets N.A. and no unit label.
            if (_beamModel.Geometry.BeamType != "Rect")
            {
                e.Graphics.DrawString(_beamModel.Geometry.FlangeThickness.ToString("F1"), fontRegular, Brushes.Blue, 340, 280, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 350, 280);
            }
            else
            {
                e.Graphics.DrawString("N.A.", fontRegular, Brushes.Black, 340, 280, sf);
            }
            // Each branch below fills the left-flange row (y 300) and the right-flange row (y
            // 320). A side the section does not have shows N.A., and a verdict appears only where
            // the code below checks that side.
            if (_beamModel.Geometry.BeamType == "T-beam")
            {
                e.Graphics.DrawString((_beamModel.Geometry.LeftFlangeWidth).ToString("F1"), fontRegular, Brushes.Blue, 340, 300, sf);
                e.Graphics.DrawString((_beamModel.Geometry.RightFlangeWidth).ToString("F1"), fontRegular, Brushes.Blue, 340, 320, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 350, 300);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 350, 320);
                // For ACI 318-11 the test is: each flange at most 8·tf, and bfl + b + bfr at most
                // SpanLengthMin·UnitDivider/4. Every other code also needs each flange at most
                // 8·tf, but compares each flange alone with SpanLengthMin·UnitDivider/8. Example
                // with tf 4, bfl = bfr = 30, b 12, SpanLengthMin 20, UnitDivider 12: 30 ≤ 32
                // passes. Under ACI 318-11 the total 72 exceeds 60, giving NG; under other codes
                // 30 ≤ 30 gives OK.
                if ((_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-11" 
                    && _beamModel.Geometry.LeftFlangeWidth <= 8 * _beamModel.Geometry.FlangeThickness 
                    && _beamModel.Geometry.RightFlangeWidth <= 8 * _beamModel.Geometry.FlangeThickness 
                    && _beamModel.Geometry.LeftFlangeWidth + _beamModel.Geometry.BeamWidth + _beamModel.Geometry.RightFlangeWidth <= _beamModel.OutputVariables.SpanLengthMin * _beamModel.UnitsVariables.UnitDivider / 4) 
                    || (_beamModel.CriteriaVariables.ConcreteCode != "ACI 318-11" 
                    && _beamModel.Geometry.LeftFlangeWidth <= 8 * _beamModel.Geometry.FlangeThickness 
                    && _beamModel.Geometry.RightFlangeWidth <= 8 * _beamModel.Geometry.FlangeThickness 
                    && _beamModel.Geometry.LeftFlangeWidth <= _beamModel.OutputVariables.SpanLengthMin * _beamModel.UnitsVariables.UnitDivider / 8 
                    && _beamModel.Geometry.RightFlangeWidth <= _beamModel.OutputVariables.SpanLengthMin * _beamModel.UnitsVariables.UnitDivider / 8))
                {
                    // One verdict is written to both flange rows, so a failure on either side
                    // marks both rows NG.
                    e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 375, 300);
                    e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 375, 320);
                }
                else
                {
                    e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 375, 300);
                    e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 375, 320);
                }
            }
            else if (_beamModel.Geometry.BeamType == "Spandrel")
            {
                // Spandrel has only a right flange, so the left row shows N.A. The right flange
                // must be at most 6·tf and at most SpanLengthMin·UnitDivider/12. Example with tf
                // 5, SpanLengthMin 20, UnitDivider 12: the limits are 30 and 20, so bfr 24 is NG.
                e.Graphics.DrawString("N.A.", fontRegular, Brushes.Black, 340, 300, sf);
                e.Graphics.DrawString((_beamModel.Geometry.RightFlangeWidth).ToString("F1"), fontRegular, Brushes.Blue, 340, 320, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 350, 320);
                if (_beamModel.Geometry.RightFlangeWidth <= 6 * _beamModel.Geometry.FlangeThickness && _beamModel.Geometry.RightFlangeWidth <= _beamModel.OutputVariables.SpanLengthMin * _beamModel.UnitsVariables.UnitDivider / 12)
                {
                    e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 375, 320);
                }
                else
                {
                    e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 375, 320);
                }
            }
            else if (_beamModel.Geometry.BeamType == "invT")
            {
                e.Graphics.DrawString((_beamModel.Geometry.LeftFlangeWidth).ToString("F1"), fontRegular, Brushes.Blue, 340, 300, sf);
                e.Graphics.DrawString((_beamModel.Geometry.RightFlangeWidth).ToString("F1"), fontRegular, Brushes.Blue, 340, 320, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 350, 300);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 350, 320);
                // Inverted-T checks against the web width instead of the span. Each flange must be
                // at most 4·b and tf at least 0.5·b; with b 10, flanges up to 40 and tf from 5
                // pass. As with T-beams, one verdict covers both rows.
                if (_beamModel.Geometry.LeftFlangeWidth <= 4 * _beamModel.Geometry.BeamWidth 
                    && _beamModel.Geometry.RightFlangeWidth <= 4 * _beamModel.Geometry.BeamWidth 
                    && _beamModel.Geometry.FlangeThickness >= 0.5 * _beamModel.Geometry.BeamWidth)
                {
                    e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 375, 300);
                    e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 375, 320);
                }
                else
                {
                    e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 375, 300);
                    e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 375, 320);
                }
            }
            else if (_beamModel.Geometry.BeamType == "L-beam")
            {
               // L-beam draws the same rows as Spandrel but uses the inverted-T style test on its
               // single flange: bfr at most 4·b and tf at least half of b.
               e.Graphics.DrawString("N.A.", fontRegular, Brushes.Black, 340, 300, sf);
               e.Graphics.DrawString((_beamModel.Geometry.RightFlangeWidth).ToString("F1"), fontRegular, Brushes.Blue, 340, 320, sf);
               e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 350, 320);
               if (_beamModel.Geometry.RightFlangeWidth <= 4 * _beamModel.Geometry.BeamWidth 
                    && _beamModel.Geometry.FlangeThickness >= 0.5 * _beamModel.Geometry.BeamWidth)
                {
                    e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 375, 320);
                }
                else
                {
                    e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 375, 320);
                }
            }
            else
            {
                // Rect and any BeamType not matched above show N.A. on both flange rows, with no
                // unit labels and no verdict.
                e.Graphics.DrawString("N.A.", fontRegular, Brushes.Black, 340, 300, sf);
                e.Graphics.DrawString("N.A.", fontRegular, Brushes.Black, 340, 320, sf);
            }
            // The cantilever rows read SpanLength[6] and [7], while the span table reads [1]
            // through [5], so index 0 is never read on this page. Values have two decimals.
            e.Graphics.DrawString((_beamModel.Geometry.SpanLength[6]).ToString("F2"), fontRegular, Brushes.Blue, 340, 340, sf);
            e.Graphics.DrawString((_beamModel.Geometry.SpanLength[7]).ToString("F2"), fontRegular, Brushes.Blue, 340, 360, sf);
            e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 350, 240);
            e.Graphics.DrawString(_beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 350, 260);
            // The cantilever rows carry the feet label, while the section dimensions above carry
            // the inch label.
            e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, fontRegular, Brushes.Black, 350, 340);
            e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, fontRegular, Brushes.Black, 350, 360);

            // Second box heading
            e.Graphics.DrawString("BEAM SUPPORTS", fontBold, Brushes.Green, 600, 200, center);
            // The second box runs from x 450 to 750, and its heading at x 600 is centered over
            // those rules.
            e.Graphics.DrawLine(Pens.Black, new Point(450, 215), new Point(750, 215));
            e.Graphics.DrawLine(Pens.Black, new Point(450, 217), new Point(750, 217));
            e.Graphics.DrawString("Number of Supports  ...........................", fontRegular, Brushes.Black, 450, 220);
            // NumberOfSupports is formatted with F0 and drawn with sf at x 730. The same count
            // drives every N.A. choice in the span and support columns below.
            e.Graphics.DrawString((_beamModel.Geometry.NumberOfSupports).ToString("F0"), fontRegular, Brushes.Blue, 730, 220, sf);

            // Second box variables
            e.Graphics.DrawString("  Span       Length", fontRegular, Brushes.DarkRed, 450, 240);
            // The span column underline covers x 450 to 580 and the support column underline
            // covers x 615 to 750, leaving a gap between the two tables.
            e.Graphics.DrawString("Support      Type", fontRegular, Brushes.DarkRed, 735, 240, sf);
            e.Graphics.DrawLine(Pens.Black, new Point(450, 255), new Point(580, 255));
            e.Graphics.DrawLine(Pens.Black, new Point(615, 255), new Point(750, 255));

            // A circle 16 units wide starting at x 467 has its center at x 475. The digit, drawn
            // centered at 475 and one unit below the circle's top, sits inside it.
            e.Graphics.DrawEllipse(Pen, 467, 260, 16, 16);
            e.Graphics.DrawString("1", fontRegular, Brushes.Black, 475, 261, center);
            // Span 1 is always printed. Span k (2 to 5) is printed only when NumberOfSupports is
            // at least k + 1, since n supports bound n − 1 spans.
            e.Graphics.DrawString((_beamModel.Geometry.SpanLength[1]).ToString("F2"), fontRegular, Brushes.Blue, 555, 260, sf);
            e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, fontRegular, Brushes.Black, 565, 260);

            e.Graphics.DrawEllipse(Pen, 467, 280, 16, 16);
            e.Graphics.DrawString("2", fontRegular, Brushes.Black, 475, 281, center);
            // Example with 4 supports: spans 2 and 3 print values, while spans 4 and 5 print N.A.
            // with no unit label.
            if (_beamModel.Geometry.NumberOfSupports < 3)
            {
                e.Graphics.DrawString("N.A.", fontRegular, Brushes.Black, 555, 280, sf);
            }
            else
            {
                e.Graphics.DrawString((_beamModel.Geometry.SpanLength[2]).ToString("F2"), fontRegular, Brushes.Blue, 555, 280, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, fontRegular, Brushes.Black, 565, 280);
            }

            e.Graphics.DrawEllipse(Pen, 467, 300, 16, 16);
            e.Graphics.DrawString("3", fontRegular, Brushes.Black, 475, 301, center);
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.DrawString("N.A.", fontRegular, Brushes.Black, 555, 300, sf);
            }
            else
            {
                e.Graphics.DrawString((_beamModel.Geometry.SpanLength[3]).ToString("F2"), fontRegular, Brushes.Blue, 555, 300, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, fontRegular, Brushes.Black, 565, 300);
            }

            e.Graphics.DrawEllipse(Pen, 467, 320, 16, 16);
            e.Graphics.DrawString("4", fontRegular, Brushes.Black, 475, 321, center);
            if (_beamModel.Geometry.NumberOfSupports < 5)
            {
                e.Graphics.DrawString("N.A.", fontRegular, Brushes.Black, 555, 320, sf);
            }
            else
            {
                e.Graphics.DrawString((_beamModel.Geometry.SpanLength[4]).ToString("F2"), fontRegular, Brushes.Blue, 555, 320, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, fontRegular, Brushes.Black, 565, 320);
            }

            e.Graphics.DrawEllipse(Pen, 467, 340, 16, 16);
            e.Graphics.DrawString("5", fontRegular, Brushes.Black, 475, 341, center);
            if (_beamModel.Geometry.NumberOfSupports < 6)
            {
                e.Graphics.DrawString("N.A.", fontRegular, Brushes.Black, 555, 340, sf);
            }
            else
            {
                e.Graphics.DrawString((_beamModel.Geometry.SpanLength[5]).ToString("F2"), fontRegular, Brushes.Blue, 555, 340, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, fontRegular, Brushes.Black, 565, 340);
            }

            // The support image is drawn unscaled before the underlined number at x 645, so the
            // number lies on top of it. The support name follows at x 693.
            e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, 642, 259);
            e.Graphics.DrawString("1", fontBoldUnderline, Brushes.Black, 645, 261);
            // Support 1 always shows LeftSupport, whatever the support count.
            e.Graphics.DrawString(_beamModel.Geometry.LeftSupport, fontRegular, Brushes.Blue, 693, 260);
            e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, 642, 279);
            e.Graphics.DrawString("2", fontBoldUnderline, Brushes.Black, 645, 281);
            // Support 2 has no N.A. case. With exactly 2 supports it is the right end and shows
            // RightSupport; any other count, including one below 2, shows Pinned.
            if (_beamModel.Geometry.NumberOfSupports == 2)
            {
                e.Graphics.DrawString(_beamModel.Geometry.RightSupport, fontRegular, Brushes.Blue, 693, 280);
            }
            else
            {
                e.Graphics.DrawString("Pinned", fontRegular, Brushes.Black, 693, 280);
            }

            e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, 642, 299);
            e.Graphics.DrawString("3", fontBoldUnderline, Brushes.Black, 645, 301);
            // Supports 3 to 6 follow one rule for support k: fewer than k supports gives N.A.,
            // exactly k gives RightSupport, and more than k gives the literal "Pinned". With 4
            // supports, supports 2 and 3 are Pinned, 4 is RightSupport, and 5 and 6 are N.A.
            if (_beamModel.Geometry.NumberOfSupports < 3)
            {
                // N.A. in this column is placed at x 700, while support names start at 693.
                e.Graphics.DrawString("N.A.", fontRegular, Brushes.Black, 700, 300);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 3)
            {
                e.Graphics.DrawString(_beamModel.Geometry.RightSupport, fontRegular, Brushes.Blue, 693, 300);
            }
            else
            {
                e.Graphics.DrawString("Pinned", fontRegular, Brushes.Black, 693, 300);
            }

            e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, 642, 319);
            e.Graphics.DrawString("4", fontBoldUnderline, Brushes.Black, 645, 321);
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.DrawString("N.A.", fontRegular, Brushes.Black, 700, 320);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                e.Graphics.DrawString(_beamModel.Geometry.RightSupport, fontRegular, Brushes.Blue, 693, 320);
            }
            else
            {
                e.Graphics.DrawString("Pinned", fontRegular, Brushes.Black, 693, 320);
            }

            e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, 642, 339);
            e.Graphics.DrawString("5", fontBoldUnderline, Brushes.Black, 645, 341);
            if (_beamModel.Geometry.NumberOfSupports < 5)
            {
                e.Graphics.DrawString("N.A.", fontRegular, Brushes.Black, 700, 340);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                e.Graphics.DrawString(_beamModel.Geometry.RightSupport, fontRegular, Brushes.Blue, 693, 340);
            }
            else
            {
                e.Graphics.DrawString("Pinned", fontRegular, Brushes.Black, 693, 340);
            }

            e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6b, 642, 359);
            e.Graphics.DrawString("6", fontBoldUnderline, Brushes.Black, 645, 361);
            if (_beamModel.Geometry.NumberOfSupports < 6)
            {
                e.Graphics.DrawString("N.A.", fontRegular, Brushes.Black, 700, 360);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                e.Graphics.DrawString(_beamModel.Geometry.RightSupport, fontRegular, Brushes.Blue, 693, 360);
            }
            else
            {
                e.Graphics.DrawString("Pinned", fontRegular, Brushes.Black, 693, 360);
            }

            // Reset the page
            e.Graphics.ResetTransform();
            // From here on, every coordinate is shifted by (80, 140). For example, the PROPERTIES
            // heading at y 280 lands at page y 420.
            e.Graphics.TranslateTransform(80f, 140f);

            // The value is written back through the ref parameter. It is also the right end of the
            // rules in this box and the x at which each code reference is drawn with sf.
            endCoord = 670;

            // Third box heading
            e.Graphics.DrawString("PROPERTIES", fontBold, Brushes.Green, (20 + endCoord) / 2, 280, center);
            // With the 80 offset, the rules from 20 to 670 span page x 100 to 750, the full width
            // of the two boxes above. The heading x is (20 + 670) / 2 = 345 by integer division,
            // or page x 425.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 295), new Point(endCoord, 295));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 297), new Point(endCoord, 297));

            // Third box variables
            e.Graphics.DrawString("Concrete f'c = ", fontRegular, Brushes.Black, 20, 300);
            // f'c is shown with one decimal and the Ksi unit text, placed to the right of the
            // label at x 95.
            e.Graphics.DrawString((_beamModel.Materials.Fc).ToString("F1") + "  " + _beamModel.UnitsVariables.Ksi, fontRegular, Brushes.Blue, 95, 300);
            e.Graphics.DrawString("Max. strain = ", fontRegular, Brushes.Black, 200, 300);
            e.Graphics.DrawString(_beamModel.Materials.ConcreteStrainLimit.ToString("F4"), fontRegular, Brushes.Blue, 270, 300);
            // CSA A23.3-19 expects a strain limit of 0.0035 and every other code expects 0.003.
            // The test uses ==, so only an exactly equal double gets OK.
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                if (_beamModel.Materials.ConcreteStrainLimit == 0.0035)
                {
                    e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 320, 300);
                }
                else
                {
                    e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 320, 300);
                }
            }
            else
            {
                if (_beamModel.Materials.ConcreteStrainLimit == 0.003)
                {
                    e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 320, 300);
                }
                else
                {
                    e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 320, 300);
                }
            }
            

            // The stress-strain label is a precomputed string from OutputVariables and is printed
            // as is.
            e.Graphics.DrawString("Stress-strain = ", fontRegular, Brushes.Black, 400, 300);
            e.Graphics.DrawString(_beamModel.OutputVariables.ConcDistributionLabel, fontRegular, Brushes.Blue, 480, 300);
            e.Graphics.DrawString("Density = ", fontRegular, Brushes.Black, 20, 320);
            e.Graphics.DrawString((_beamModel.Materials.ConcreteDensity).ToString("F0") + "  " + _beamModel.UnitsVariables.Pcf, fontRegular, Brushes.Blue, 75, 320);
            // Branches on Units: "us", "si" or any other value. Each branch draws the Ec row, its
            // code reference, one 20-unit shift, the rupture row and its code reference. Because
            // each branch shifts exactly once, the rows after this block land in the same place
            // whichever branch runs.
            if (_beamModel.UnitsVariables.Units == "us")
            {
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    // Each "½" is drawn 5 units above the row as an exponent at a fixed x after a
                    // closing parenthesis. They do not follow the text, so changing a formula
                    // string means moving them by hand.
                    e.Graphics.DrawString("Ec = 55 * (f'c * 1000)    = ", fontItalic, Brushes.Black, 200, 320);
                    e.Graphics.DrawString("½", fontRegular, Brushes.Black, 300, 315);
                    // In US units f'c is multiplied by 1000 for display, so f'c 4.0 prints "55 *
                    // (4000)". The result after "=" is OutputVariables.Ec as stored; this line
                    // does not compute it.
                    e.Graphics.DrawString("55 * (" + (_beamModel.Materials.Fc * 1000).ToString("F0") + ")    = " + _beamModel.OutputVariables.Ec.ToString("F0") + "  " + _beamModel.UnitsVariables.Ksi, fontRegular, Brushes.Black, 325, 320);
                    e.Graphics.DrawString("½", fontRegular, Brushes.Black, 376, 315);
                }
                else
                {
                    e.Graphics.DrawString("Ec = 57 * (f'c * 1000)    = ", fontItalic, Brushes.Black, 200, 320);
                    e.Graphics.DrawString("½", fontRegular, Brushes.Black, 300, 315);
                    e.Graphics.DrawString("57 * (" + (_beamModel.Materials.Fc * 1000).ToString("F0") + ")    = " + _beamModel.OutputVariables.Ec.ToString("F0") + "  " + _beamModel.UnitsVariables.Ksi, fontRegular, Brushes.Black, 325, 320);
                    e.Graphics.DrawString("½", fontRegular, Brushes.Black, 376, 315);
                }

                // CSA A23.3-19 maps to CSA Eq. 8.2. ACI 318-19 and ACI 318-14 share the same
                // reference, and any other code string falls through to the last label.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 8.2", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 19.2.2.1", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 19.2.2.1", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI 8.5.1", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
                // After this shift the rupture row, drawn again at y 320, appears one row lower.
                // The total offset is now (80, 160), putting the row at page y 480.
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Rupture ", fontRegular, Brushes.Black, 20, 320);
                e.Graphics.DrawString("fr = 7.5 * (f'c * 1000)    / 1000 = ", fontItalic, Brushes.Black, 70, 320);
                e.Graphics.DrawString("½", fontRegular, Brushes.Black, 170, 315);
                // In US units Fr is shown with two decimals; the other two branches show it with
                // one.
                e.Graphics.DrawString("7.5 * (" + (_beamModel.Materials.Fc * 1000).ToString("F0") + ")     / 1000 = " + _beamModel.OutputVariables.Fr.ToString("F2") + "  " + _beamModel.UnitsVariables.Ksi, fontRegular, Brushes.Black, 225, 320);
                e.Graphics.DrawString("½", fontRegular, Brushes.Black, 284, 315);

                // Rupture references map the same way as the Ec references: CSA, then ACI 318-19
                // and 318-14 together, then any other code.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 8.3", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI Eq. (9-10)", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
            }
            else if (_beamModel.UnitsVariables.Units == "si")
            {
                // In SI f'c is not scaled, so f'c 30 prints "4700 * (30)" outside CSA. The ½ marks
                // sit at different fixed x positions than in the US branch.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("Ec = 4500 * (f'c)    = ", fontItalic, Brushes.Black, 200, 320);
                    e.Graphics.DrawString("½", fontRegular, Brushes.Black, 281, 315);
                    e.Graphics.DrawString("4500 * (" + (_beamModel.Materials.Fc).ToString("F0") + ")    = " + _beamModel.OutputVariables.Ec.ToString("F0") + "  " + _beamModel.UnitsVariables.Ksi, fontRegular, Brushes.Black, 305, 320);
                    e.Graphics.DrawString("½", fontRegular, Brushes.Black, 357, 315);
                }
                else
                {
                    e.Graphics.DrawString("Ec = 4700 * (f'c)    = ", fontItalic, Brushes.Black, 200, 320);
                    e.Graphics.DrawString("½", fontRegular, Brushes.Black, 281, 315);
                    e.Graphics.DrawString("4700 * (" + (_beamModel.Materials.Fc).ToString("F0") + ")    = " + _beamModel.OutputVariables.Ec.ToString("F0") + "  " + _beamModel.UnitsVariables.Ksi, fontRegular, Brushes.Black, 305, 320);
                    e.Graphics.DrawString("½", fontRegular, Brushes.Black, 357, 315);
                }

                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 8.2", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 19.2.2.1", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 19.2.2.1", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI 8.5.1", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Rupture ", fontRegular, Brushes.Black, 20, 320);
                // SI rupture uses its own label text and ½ positions; Fr is again read from
                // OutputVariables.
                e.Graphics.DrawString("fr = 0.62 * (f'c)     = ", fontItalic, Brushes.Black, 70, 320);
                e.Graphics.DrawString("½", fontRegular, Brushes.Black, 143, 315);
                e.Graphics.DrawString("0.62 * (" + (_beamModel.Materials.Fc).ToString("F0") + ")     = " + _beamModel.OutputVariables.Fr.ToString("F1") + "  " + _beamModel.UnitsVariables.Ksi, fontRegular, Brushes.Black, 175, 320);
                e.Graphics.DrawString("½", fontRegular, Brushes.Black, 228, 315);

                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 8.3", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI Eq. (9-10)", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
            }
            else
            {
                // Any Units value other than "us" or "si" reaches this branch. It has its own
                // multipliers and ½ positions but the same code-reference mapping and the same
                // single shift.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("Ec = 14500 * (f'c)    = ", fontItalic, Brushes.Black, 200, 320);
                    e.Graphics.DrawString("½", fontRegular, Brushes.Black, 286, 315);
                    e.Graphics.DrawString("14500 * (" + (_beamModel.Materials.Fc).ToString("F0") + ")    = " + _beamModel.OutputVariables.Ec.ToString("F0") + "  " + _beamModel.UnitsVariables.Ksi, fontRegular, Brushes.Black, 305, 320);
                    e.Graphics.DrawString("½", fontRegular, Brushes.Black, 370, 315);
                }
                else
                {
                    e.Graphics.DrawString("Ec = 15100 * (f'c)    = ", fontItalic, Brushes.Black, 200, 320);
                    e.Graphics.DrawString("½", fontRegular, Brushes.Black, 286, 315);
                    e.Graphics.DrawString("15100 * (" + (_beamModel.Materials.Fc).ToString("F0") + ")    = " + _beamModel.OutputVariables.Ec.ToString("F0") + "  " + _beamModel.UnitsVariables.Ksi, fontRegular, Brushes.Black, 305, 320);
                    e.Graphics.DrawString("½", fontRegular, Brushes.Black, 370, 315);
                }

                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 8.2", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 19.2.2.1", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 19.2.2.1", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI 8.5.1", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Rupture ", fontRegular, Brushes.Black, 20, 320);
                // This branch shows Fr with one decimal, like SI.
                e.Graphics.DrawString("fr = 2 * (f'c)     = ", fontItalic, Brushes.Black, 70, 320);
                e.Graphics.DrawString("½", fontRegular, Brushes.Black, 125, 315);
                e.Graphics.DrawString("2 * (" + (_beamModel.Materials.Fc).ToString("F0") + ")     = " + _beamModel.OutputVariables.Fr.ToString("F1") + "  " + _beamModel.UnitsVariables.Ksi, fontRegular, Brushes.Black, 160, 320);
                e.Graphics.DrawString("½", fontRegular, Brushes.Black, 204, 315);

                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 8.3", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI Eq. (9-10)", fontRegular, Brushes.DarkRed, endCoord, 320, sf);
                }
            }
            // With the offset now (80, 160), the steel row at y 340 lands at page y 500, just
            // below rupture at 480.
            e.Graphics.DrawString("Steel fy = ", fontRegular, Brushes.Black, 20, 340);
            e.Graphics.DrawString((_beamModel.Materials.Fy).ToString("F1") + "  " + _beamModel.UnitsVariables.Ksi, fontRegular, Brushes.Blue, 80, 340);
            e.Graphics.DrawString("Stress-strain = ", fontRegular, Brushes.Black, 190, 340);
            e.Graphics.DrawString(_beamModel.OutputVariables.SteelDistributionLabel, fontRegular, Brushes.Blue, 270, 340);
            // Es comes from OutputVariables and is shown as a whole number.
            e.Graphics.DrawString("Es = " + (_beamModel.OutputVariables.Es).ToString("F0") + "  " + _beamModel.UnitsVariables.Ksi, fontRegular, Brushes.Black, 390, 340);
            // The steel row's code references repeat the Ec mapping at y 340.
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("CSA Eq. 8.2", fontRegular, Brushes.DarkRed, endCoord, 340, sf);
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 19.2.2.1", fontRegular, Brushes.DarkRed, endCoord, 340, sf);
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("ACI 19.2.2.1", fontRegular, Brushes.DarkRed, endCoord, 340, sf);
            }
            else
            {
                e.Graphics.DrawString("ACI 8.5.1", fontRegular, Brushes.DarkRed, endCoord, 340, sf);
            }
            
            // The total offset becomes (80, 180), so the modular ratio row at y 340 lands at page
            // y 520.
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Modular ratio ", fontRegular, Brushes.Black, 20, 340);
            e.Graphics.DrawString("n = Es / Ec = ", fontItalic, Brushes.Black, 97, 340);
            // Es and Ec are printed as whole numbers. The ratio is Calculations.EsEcRatio with one
            // decimal, so the printed quotient is not computed from the rounded numbers beside it.
            e.Graphics.DrawString(_beamModel.OutputVariables.Es.ToString("F0") + " / " + _beamModel.OutputVariables.Ec.ToString("F0") + " = " + _beamModel.Calculations.EsEcRatio.ToString("F1"), fontRegular, Brushes.Black, 168, 340);
            // Only CSA A23.3-19 fills the rest of this row. The resistance factors are literal
            // constants formatted with the current culture, and every other code leaves the row
            // after the ratio empty.
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("ϕc = " + 0.65.ToString(), fontRegular, Brushes.Black, 320, 340);
                e.Graphics.DrawString("ϕs = " + 0.85.ToString(), fontRegular, Brushes.Black, 420, 340);
                e.Graphics.DrawString("CSA 8.4.2 & 3", fontRegular, Brushes.DarkRed, endCoord, 340, sf);
            }

            // The offset is now (80, 280). Self-weight at y 260 lands at page y 540 and effective
            // width at 280 lands at page y 560.
            e.Graphics.TranslateTransform(0f, 100f);
            e.Graphics.DrawString("Selfweight SW = ", fontRegular, Brushes.Black, 20, 260);
            // A formula is shown only when loads are not pre-combined ("n") and SelfWeightCalc is
            // "y". Otherwise, or for any other values, the row reads "Not calculated internally".
            if (_beamModel.Loads.PreCombined == "n")
            {
                if (_beamModel.Loads.SelfWeightCalc == "y")
                {
                    // Any Units other than "si" shows density divided by 1000 with two decimals;
                    // SI shows density unchanged as a whole number.
                    if (_beamModel.UnitsVariables.Units != "si")
                    {
                        if (_beamModel.Geometry.BeamType == "Rect")
                        {
                            // The text is built from the model's values and the result is W_SW[1].
                            // Example with b 12, h 24, UnitDivider 12 and density 150: "(12.0 *
                            // 24.0) / 144 * 0.15 =" followed by the stored W_SW[1].
                            e.Graphics.DrawString("(" + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.Geometry.TotalHeight.ToString("F1") + ") / " + (Math.Pow(_beamModel.UnitsVariables.UnitDivider, 2)).ToString("F0") + " * " + (_beamModel.Materials.ConcreteDensity / 1000).ToString("F2") + " =  " + (_beamModel.Calculations.W_SW[1]).ToString("F1") + "  " + _beamModel.UnitsVariables.K_per_ft, fontRegular, Brushes.Black, 110, 260);
                        }
                        else if (_beamModel.Geometry.BeamType == "T-beam" || _beamModel.Geometry.BeamType == "invT")
                        {
                            // T-beam and invT add both flanges times tf, while Spandrel and L-beam
                            // add only the right flange. Any other BeamType draws nothing after
                            // the label.
                            e.Graphics.DrawString("(" + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.Geometry.TotalHeight.ToString("F1") + " + (" + _beamModel.Geometry.LeftFlangeWidth.ToString("F1") + " + " + _beamModel.Geometry.RightFlangeWidth.ToString("F1") + ") * " + _beamModel.Geometry.FlangeThickness.ToString("F1") + ") / " + (Math.Pow(_beamModel.UnitsVariables.UnitDivider, 2)).ToString("F0") + " * " + (_beamModel.Materials.ConcreteDensity / 1000).ToString("F2") + " =  " + (_beamModel.Calculations.W_SW[1]).ToString("F1") + "  " + _beamModel.UnitsVariables.K_per_ft, fontRegular, Brushes.Black, 110, 260);
                        }
                        else if (_beamModel.Geometry.BeamType == "Spandrel" || _beamModel.Geometry.BeamType == "L-beam")
                        {
                            e.Graphics.DrawString("(" + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.Geometry.TotalHeight.ToString("F1") + " + " + _beamModel.Geometry.RightFlangeWidth.ToString("F1") + " * " + _beamModel.Geometry.FlangeThickness.ToString("F1") + ") / " + (Math.Pow(_beamModel.UnitsVariables.UnitDivider, 2)).ToString("F0") + " * " + (_beamModel.Materials.ConcreteDensity / 1000).ToString("F2") + " =  " + (_beamModel.Calculations.W_SW[1]).ToString("F1") + "  " + _beamModel.UnitsVariables.K_per_ft, fontRegular, Brushes.Black, 110, 260);
                        }
                    }

                    else
                    {
                        if (_beamModel.Geometry.BeamType == "Rect")
                        {
                            e.Graphics.DrawString("(" + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.Geometry.TotalHeight.ToString("F1") + ") / " + (Math.Pow(_beamModel.UnitsVariables.UnitDivider, 2)).ToString("F0") + " * " + (_beamModel.Materials.ConcreteDensity).ToString("F0") + " =  " + (_beamModel.Calculations.W_SW[1]).ToString("F1") + "  " + _beamModel.UnitsVariables.K_per_ft, fontRegular, Brushes.Black, 110, 260);
                        }
                        else if (_beamModel.Geometry.BeamType == "T-beam" || _beamModel.Geometry.BeamType == "invT")
                        {
                            e.Graphics.DrawString("(" + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.Geometry.TotalHeight.ToString("F1") + " + (" + _beamModel.Geometry.LeftFlangeWidth.ToString("F1") + " + " + _beamModel.Geometry.RightFlangeWidth.ToString("F1") + ") * " + _beamModel.Geometry.FlangeThickness.ToString("F1") + ") / " + (Math.Pow(_beamModel.UnitsVariables.UnitDivider, 2)).ToString("F0") + " * " + (_beamModel.Materials.ConcreteDensity).ToString("F0") + " =  " + (_beamModel.Calculations.W_SW[1]).ToString("F1") + "  " + _beamModel.UnitsVariables.K_per_ft, fontRegular, Brushes.Black, 110, 260);
                        }
                        else if (_beamModel.Geometry.BeamType == "Spandrel" || _beamModel.Geometry.BeamType == "L-beam")
                        {
                            e.Graphics.DrawString("(" + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.Geometry.TotalHeight.ToString("F1") + " + " + _beamModel.Geometry.RightFlangeWidth.ToString("F1") + " * " + _beamModel.Geometry.FlangeThickness.ToString("F1") + ") / " + (Math.Pow(_beamModel.UnitsVariables.UnitDivider, 2)).ToString("F0") + " * " + (_beamModel.Materials.ConcreteDensity).ToString("F0") + " =  " + (_beamModel.Calculations.W_SW[1]).ToString("F1") + "  " + _beamModel.UnitsVariables.K_per_ft, fontRegular, Brushes.Black, 110, 260);
                        }
                    }
                }
                else
                {
                    e.Graphics.DrawString("Not calculated internally", fontRegular, Brushes.Black, 110, 260);
                }
            }
            else
            {
                e.Graphics.DrawString("Not calculated internally", fontRegular, Brushes.Black, 110, 260);
            }
            
            // This row is drawn for every beam type and always lists both flange widths, even
            // where they appear as N.A. above. The total is Calculations.EffectiveWidth, not a sum
            // done here.
            e.Graphics.DrawString("Effective width = ", fontRegular, Brushes.Black, 20, 280);
            e.Graphics.DrawString("bfl + b + bfr = ", fontItalic, Brushes.Black, 110, 280);
            e.Graphics.DrawString(_beamModel.Geometry.LeftFlangeWidth.ToString("F1") + " + " + _beamModel.Geometry.BeamWidth.ToString("F1") + " + " + _beamModel.Geometry.RightFlangeWidth.ToString("F1") + " = " + _beamModel.Calculations.EffectiveWidth.ToString("F1") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 280);

            // The offset becomes (0, 600), so the x shift is gone. The design-codes box at y 20
            // lands at page y 620 and spans x 100 to 400, the same as the geometry box.
            e.Graphics.TranslateTransform(-80f, 320f);

            //fourthbox
            e.Graphics.DrawString("DESIGN CODES", fontBold, Brushes.Green, 250, 20, center);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(400, 37));
            e.Graphics.DrawString("Concrete Design  ..................", fontRegular, Brushes.Black, 100, 40);
            e.Graphics.DrawString("Load Combinations  ..............", fontRegular, Brushes.Black, 100, 60);
            // The concrete code string is printed as stored. It is the same string that every code
            // comparison above tests.
            e.Graphics.DrawString(_beamModel.CriteriaVariables.ConcreteCode, fontRegular, Brushes.Blue, 320, 40);

            // The combinations code appears only when PreCombined is "n"; any other value prints
            // "User-defined".
            if (_beamModel.Loads.PreCombined == "n")
            {
                e.Graphics.DrawString(_beamModel.CriteriaVariables.CombinationsCode, fontRegular, Brushes.Blue, 320, 60);
            }
            else
            {
                e.Graphics.DrawString("User-defined", fontRegular, Brushes.Blue, 320, 60);
            }

            // Reset the page
            e.Graphics.ResetTransform();

            // Print the footer
            Footer(_beamModel, e, page);

            //report has more physical pages
            e.HasMorePages = true;
            // Footer was called after the reset with the incoming page value, so it draws in
            // absolute coordinates. After HasMorePages is set to true, page becomes 2 and the
            // caller sees that value through the ref parameter.
            page = 2;
            // The page's Graphics is disposed here, so nothing may draw on e.Graphics after this
            // method returns.
            e.Graphics.Dispose();
        }
    }

}
