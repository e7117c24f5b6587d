/*
 * Prints one page of a detailed slab report with System.Drawing. The page shows slab geometry,
 * span lengths and support types, material properties with printed formulas for Ec and fr,
 * self-weight and effective width, and the design and load-combination codes. Page10 only reads
 * values already stored on the OneWaySlabModel (geometry, materials, calculations, output
 * variables, units) and draws them; apart from display scaling it computes no engineering
 * quantity. Positions mix absolute coordinates with cumulative TranslateTransform calls, so where
 * each block really lands depends on the translations applied before it. After drawing, it calls
 * the inherited Footer, asks for another page, writes endCoord and page back through ref
 * parameters and disposes the Graphics.
 */
using OneWaySlabManager.Models;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace OneWaySlabManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        #region Methods

        #region Page 10

        /// <summary>
        /// Draws the whole page in one PrintPage callback. endCoord and page are ref because both
        /// are written back: endCoord becomes 670, the right edge used for the Properties rules and
        /// the right-hand code references, and page becomes 2. The caller supplies sf, and it is
        /// used for every value or reference drawn against a fixed right-hand x (340, 555, 730,
        /// 735, endCoord); unit labels are placed separately a little to the right.
        /// </summary>
        public void Page10(PrintPageEventArgs e, OneWaySlabModel _oneWaySlabModel, ref int endCoord, ref int page, StringFormat sf)
        {
            //============================================================================
            //
            //		Geometry section
            //
            //============================================================================

            var centerFormat = new StringFormat { Alignment = StringAlignment.Center };
            // Text on this page uses 8.25-point fonts that differ only in style. Headings (bold),
            // formula labels (italic) and support numbers (bold underline) therefore keep the same
            // line height as the values beside them.
            var verySmallFont = new Font("Microsoft Sans Serif", 8.25f);
            var boldFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            var italicFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            var wingDingsFont = new Font("Wingdings", 12);
            var regularFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            var boldUnderlineFont = new Font("Microsoft Sans Serif", 8.25f, (FontStyle.Bold | FontStyle.Underline));
            // pen1 outlines the numbered span circles; the ruled lines use the stock black pen
            // instead.
            var pen1 = new Pen(Color.Black);

            // Clears any transform left on the Graphics, so the geometry block starts from raw
            // page coordinates.
            e.Graphics.ResetTransform();
            // Centred on x 250, the midpoint of the double rule from 100 to 400 drawn below it.
            // The Beam and Properties headings follow the same pattern: 600 for 450..750, and (20
            // + 670) / 2 = 345 for 20..670.
            e.Graphics.DrawString("GEOMETRY", boldFont, Brushes.Green, 250, 200, centerFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 216), new Point(400, 216));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 218), new Point(400, 218));
            // Shifts the geometry rows up 20 units. A row written at y 240 lands at 220, level
            // with the untranslated "Number of Supports" row of the beam block.
            e.Graphics.TranslateTransform(0, -20);
            e.Graphics.DrawString("Slab Thickness  t  ...........................", verySmallFont, Brushes.Black, 100, 240);
            e.Graphics.DrawString("Effective Width  b  ..........................", verySmallFont, Brushes.Black, 100, 260);
            e.Graphics.DrawString("Support Length Ls  .........................", verySmallFont, Brushes.Black, 100, 280);
            e.Graphics.DrawString("Left Cantilever  ...............................", verySmallFont, Brushes.Black, 100, 300);
            e.Graphics.DrawString("Right Cantilever  .............................", verySmallFont, Brushes.Black, 100, 320);
            // Each value is placed against x 340 with the caller's sf, and its unit label starts
            // at 350. Numbers and units keep one shared column boundary whatever the width of the
            // value.
            e.Graphics.DrawString(_oneWaySlabModel.Geometry.SlabThickness.ToString("F1"), verySmallFont, Brushes.Blue, 340, 240, sf);
            e.Graphics.DrawString(_oneWaySlabModel.Geometry.SlabWidth.ToString("F1"), verySmallFont, Brushes.Blue, 340, 260, sf);
            e.Graphics.DrawString(_oneWaySlabModel.Geometry.SupportLength.ToString("F1"), verySmallFont, Brushes.Blue, 340, 280, sf);
            // The cantilevers come from the end of the span array: index 6 prints as the left
            // cantilever and index 7 as the right, while indices 1 to 5 are the spans listed in
            // the beam block. Cantilevers get two decimals and feet; the section sizes above get
            // one decimal and inches.
            e.Graphics.DrawString(_oneWaySlabModel.Geometry.SpanLength[6].ToString("F2"), verySmallFont, Brushes.Blue, 340, 300, sf);
            e.Graphics.DrawString(_oneWaySlabModel.Geometry.SpanLength[7].ToString("F2"), verySmallFont, Brushes.Blue, 340, 320, sf);
            e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, verySmallFont, Brushes.Black, 350, 240);
            e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, verySmallFont, Brushes.Black, 350, 260);
            e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, verySmallFont, Brushes.Black, 350, 280);
            e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Feet, verySmallFont, Brushes.Black, 350, 300);
            e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Feet, verySmallFont, Brushes.Black, 350, 320);

            //============================================================================
            //
            //		Beam section
            //
            //============================================================================

            e.Graphics.ResetTransform();
            // The transform was reset just above, which drops the geometry block's -20 shift. This
            // heading and the rows below are placed at their literal coordinates.
            e.Graphics.DrawString("BEAM SUPPORTS", boldFont, Brushes.Green, 600, 200, centerFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(450, 215), new Point(750, 215));
            e.Graphics.DrawLine(Pens.Black, new Point(450, 217), new Point(750, 217));
            e.Graphics.DrawString("Number of Supports  ...........................", verySmallFont, Brushes.Black, 450, 220);
            // Printed with no decimals. The same value drives every span and support row below, so
            // this count and the N.A. pattern in those rows come from one number.
            e.Graphics.DrawString(_oneWaySlabModel.Geometry.NumberOfSupports.ToString("F0"), verySmallFont, Brushes.Blue, 730, 220, sf);
            // Two column heads: spans on the left under a rule from 450 to 580, and support types
            // on the right under a rule from 615 to 750. "Support      Type" is placed with sf
            // against x 735.
            e.Graphics.DrawString("  Span       Length", verySmallFont, Brushes.DarkRed, 450, 240);
            e.Graphics.DrawString("Support      Type", verySmallFont, Brushes.DarkRed, 735, 240, sf);
            e.Graphics.DrawLine(Pens.Black, new Point(450, 255), new Point(580, 255));
            e.Graphics.DrawLine(Pens.Black, new Point(615, 255), new Point(750, 255));

            // Each span row draws a 16-unit circle at x 467 and centres its number at 475, the
            // middle of the circle, one unit below the circle's top so the digit sits inside it.
            e.Graphics.DrawEllipse(pen1, 467, 260, 16, 16);
            e.Graphics.DrawString("1", verySmallFont, Brushes.Black, 475, 261, centerFormat);
            // Span 1 is printed whatever NumberOfSupports is.
            e.Graphics.DrawString(_oneWaySlabModel.Geometry.SpanLength[1].ToString("F2"), verySmallFont, Brushes.Blue, 555, 260, sf);
            e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Feet, verySmallFont, Brushes.Black, 565, 260);
            e.Graphics.DrawEllipse(pen1, 467, 280, 16, 16);
            e.Graphics.DrawString("2", verySmallFont, Brushes.Black, 475, 281, centerFormat);
            // Span k is printed only when there are at least k + 1 supports, because n supports
            // bound n - 1 spans. With NumberOfSupports = 3, spans 1 and 2 show lengths and rows 3
            // to 5 show "N.A.". There is no row past span 5.
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 3)
            {
                e.Graphics.DrawString("N.A.", verySmallFont, Brushes.Black, 555, 280, sf);
            }
            else
            {
                e.Graphics.DrawString(_oneWaySlabModel.Geometry.SpanLength[2].ToString("F2"), verySmallFont, Brushes.Blue, 555, 280, sf);
                e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Feet, verySmallFont, Brushes.Black, 565, 280);
            }

            e.Graphics.DrawEllipse(pen1, 467, 300, 16, 16);
            e.Graphics.DrawString("3", verySmallFont, Brushes.Black, 475, 301, centerFormat);
            // Span 3 needs at least 4 supports; with 3 supports this row prints "N.A.".
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.DrawString("N.A.", verySmallFont, Brushes.Black, 555, 300, sf);
            }
            else
            {
                e.Graphics.DrawString(_oneWaySlabModel.Geometry.SpanLength[3].ToString("F2"), verySmallFont, Brushes.Blue, 555, 300, sf);
                e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Feet, verySmallFont, Brushes.Black, 565, 300);
            }

            e.Graphics.DrawEllipse(pen1, 467, 320, 16, 16);
            e.Graphics.DrawString("4", verySmallFont, Brushes.Black, 475, 321, centerFormat);
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 5)
            {
                e.Graphics.DrawString("N.A.", verySmallFont, Brushes.Black, 555, 320, sf);
            }
            else
            {
                e.Graphics.DrawString(_oneWaySlabModel.Geometry.SpanLength[4].ToString("F2"), verySmallFont, Brushes.Blue, 555, 320, sf);
                e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Feet, verySmallFont, Brushes.Black, 565, 320);
            }

            e.Graphics.DrawEllipse(pen1, 467, 340, 16, 16);
            e.Graphics.DrawString("5", verySmallFont, Brushes.Black, 475, 341, centerFormat);
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 6)
            {
                e.Graphics.DrawString("N.A.", verySmallFont, Brushes.Black, 555, 340, sf);
            }
            else
            {
                e.Graphics.DrawString(_oneWaySlabModel.Geometry.SpanLength[5].ToString("F2"), verySmallFont, Brushes.Blue, 555, 340, sf);
                e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Feet, verySmallFont, Brushes.Black, 565, 340);
            }

            // Each support row draws GraphImage6b unscaled with its top-left at (642, row y - 1).
            // The support number is written over the image at x 645, and the support type text
            // starts at 693.
            e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6b, 642, 259);
            e.Graphics.DrawString("1", boldUnderlineFont, Brushes.Black, 645, 261);
            // Support 1 shows LeftSupport whatever the count.
            e.Graphics.DrawString(_oneWaySlabModel.Geometry.LeftSupport, verySmallFont, Brushes.Blue, 693, 260);

            e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6b, 642, 279);
            e.Graphics.DrawString("2", boldUnderlineFont, Brushes.Black, 645, 281);
            // Row 2 has only two outcomes: RightSupport when there are exactly two supports,
            // otherwise "Pinned". Unlike rows 3 to 6, it has no "N.A." branch.
            if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
            {
                e.Graphics.DrawString(_oneWaySlabModel.Geometry.RightSupport, verySmallFont, Brushes.Blue, 693, 280);
            }
            else
            {
                e.Graphics.DrawString("Pinned", verySmallFont, Brushes.Black, 693, 280);
            }

            e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6b, 642, 299);
            e.Graphics.DrawString("3", boldUnderlineFont, Brushes.Black, 645, 301);
            // Rows 3 to 6 share one rule: "N.A." when the count is below k, RightSupport when
            // support k is the last one (count equal to k), and "Pinned" for an interior support.
            // With 4 supports the column reads Left, Pinned, Pinned, Right, N.A., N.A.
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 3)
            {
                // "N.A." starts at x 700, while the support-type names start at 693.
                e.Graphics.DrawString("N.A.", verySmallFont, Brushes.Black, 700, 300);
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
            {
                e.Graphics.DrawString(_oneWaySlabModel.Geometry.RightSupport, verySmallFont, Brushes.Blue, 693, 300);
            }
            else
            {
                e.Graphics.DrawString("Pinned", verySmallFont, Brushes.Black, 693, 300);
            }

            e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6b, 642, 319);
            e.Graphics.DrawString("4", boldUnderlineFont, Brushes.Black, 645, 321);
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.DrawString("N.A.", verySmallFont, Brushes.Black, 700, 320);
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
            {
                e.Graphics.DrawString(_oneWaySlabModel.Geometry.RightSupport, verySmallFont, Brushes.Blue, 693, 320);
            }
            else
            {
                e.Graphics.DrawString("Pinned", verySmallFont, Brushes.Black, 693, 320);
            }

            e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6b, 642, 339);
            e.Graphics.DrawString("5", boldUnderlineFont, Brushes.Black, 645, 341);
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 5)
            {
                e.Graphics.DrawString("N.A.", verySmallFont, Brushes.Black, 700, 340);
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
            {
                e.Graphics.DrawString(_oneWaySlabModel.Geometry.RightSupport, verySmallFont, Brushes.Blue, 693, 340);
            }
            else
            {
                e.Graphics.DrawString("Pinned", verySmallFont, Brushes.Black, 693, 340);
            }

            e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6b, 642, 359);
            e.Graphics.DrawString("6", boldUnderlineFont, Brushes.Black, 645, 361);
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 6)
            {
                e.Graphics.DrawString("N.A.", verySmallFont, Brushes.Black, 700, 360);
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
            {
                e.Graphics.DrawString(_oneWaySlabModel.Geometry.RightSupport, verySmallFont, Brushes.Blue, 693, 360);
            }
            else
            {
                e.Graphics.DrawString("Pinned", verySmallFont, Brushes.Black, 693, 360);
            }

            // From here to the Design Codes block the origin is shifted by (80, 140), and later
            // TranslateTransform calls add to it. The Properties heading written at y 280 lands at
            // page y 420.
            e.Graphics.ResetTransform();
            e.Graphics.TranslateTransform(80, 140);

            // 670 is the right end of the Properties rules and the x against which code references
            // are placed with sf. The caller also receives it through ref.
            endCoord = 670;
            e.Graphics.DrawString("PROPERTIES", boldFont, Brushes.Green, (20 + endCoord) / 2, 280, centerFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 295), new Point(endCoord, 295));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 297), new Point(endCoord, 297));
            e.Graphics.DrawString("Concrete f'c = ", verySmallFont, Brushes.Black, 20, 300);
            // f'c is printed with one decimal, followed by the Ksi label from UnitsVariables.
            e.Graphics.DrawString(_oneWaySlabModel.Materials.Fc.ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.Ksi, verySmallFont, Brushes.Blue, 95, 300);
            e.Graphics.DrawString("Max. strain = ", verySmallFont, Brushes.Black, 200, 300);
            e.Graphics.DrawString(_oneWaySlabModel.Materials.ConcreteStrainLimit.ToString("F4"), verySmallFont, Brushes.Blue, 270, 300);
            // The accepted strain limit depends on ConcreteCode: exactly 0.0035 for the CSA
            // A23.3-19 string and exactly 0.003 for any other code, compared as doubles with ==. A
            // stored 0.003 under CSA therefore prints a red "NG", and so does any value other than
            // 0.003 under a non-CSA code.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                if (_oneWaySlabModel.Materials.ConcreteStrainLimit == 0.0035)
                {
                    e.Graphics.DrawString("OK", verySmallFont, Brushes.Green, 320, 300);
                }
                else
                {
                    e.Graphics.DrawString("NG", verySmallFont, Brushes.Red, 320, 300);
                }
            }
            else
            {
                if (_oneWaySlabModel.Materials.ConcreteStrainLimit == 0.003)
                {
                    e.Graphics.DrawString("OK", verySmallFont, Brushes.Green, 320, 300);
                }
                else
                {
                    e.Graphics.DrawString("NG", verySmallFont, Brushes.Red, 320, 300);
                }
            }
            e.Graphics.DrawString("Stress-strain = ", verySmallFont, Brushes.Black, 400, 300);
            // ConcDistributionLabel is prepared text read from OutputVariables; this page only
            // prints it.
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.ConcDistributionLabel, verySmallFont, Brushes.Blue, 480, 300);
            e.Graphics.DrawString("Density = ", verySmallFont, Brushes.Black, 20, 320);
            e.Graphics.DrawString(_oneWaySlabModel.Materials.ConcreteDensity.ToString("F0") + "  " + _oneWaySlabModel.UnitsVariables.Pcf, verySmallFont, Brushes.Blue, 75, 320);

            // The Ec and fr rows come in three variants keyed on Units: "us", "si" and anything
            // else. Each prints a formula with the f'c value substituted, the Ec or Fr already
            // stored in OutputVariables, and a code reference chosen from ConcreteCode. The
            // coefficients appear only in the text, so editing one here changes no result.
            if (_oneWaySlabModel.UnitsVariables.Units == "us")
            {
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    // The label leaves a gap after the parenthesis. The "½" drawn at y 315, 5
                    // units above the line, sits in that gap as a raised exponent. Each "½" x
                    // position matches the width of its string and has to move if the string
                    // changes.
                    e.Graphics.DrawString("Ec = 55 * (f'c * 1000)    = ", italicFont, Brushes.Black, 200, 320);
                    e.Graphics.DrawString("½", verySmallFont, Brushes.Black, 300, 315);
                    // In the "us" branch f'c is multiplied by 1000 only for display, so an Fc of
                    // 4.0 prints as "(4000)". The result after "=" is OutputVariables.Ec shown
                    // with no decimals.
                    e.Graphics.DrawString("55 * (" + (_oneWaySlabModel.Materials.Fc * 1000).ToString("F0") + ")    = " + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + "  " +
                                          _oneWaySlabModel.UnitsVariables.Ksi, verySmallFont, Brushes.Black, 325, 320);
                    e.Graphics.DrawString("½", verySmallFont, Brushes.Black, 376, 315);
                }
                else
                {
                    e.Graphics.DrawString("Ec = 57 * (f'c * 1000)    = ", italicFont, Brushes.Black, 200, 320);
                    e.Graphics.DrawString("½", verySmallFont, Brushes.Black, 300, 315);
                    e.Graphics.DrawString("57 * (" + (_oneWaySlabModel.Materials.Fc * 1000).ToString("F0") + ")    = " + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + "  " +
                                          _oneWaySlabModel.UnitsVariables.Ksi, verySmallFont, Brushes.Black, 325, 320);
                    e.Graphics.DrawString("½", verySmallFont, Brushes.Black, 376, 315);
                }
                // The reference text depends only on ConcreteCode. CSA A23.3-19 and the two named
                // ACI strings each have a branch, and any other string falls to the last
                // reference.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 8.2", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 19.2.2.1", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 19.2.2.1", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI 8.5.1", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }

                //next line
                e.Graphics.TranslateTransform(0, 20);
                // The 20-unit shift just above brings the offset to (80, 160), so this row written
                // at y 320 lands at page y 480. All three Units branches apply the same shift, so
                // later rows line up whichever branch ran.
                e.Graphics.DrawString("Rupture ", verySmallFont, Brushes.Black, 20, 320);
                e.Graphics.DrawString("fr = 7.5 * (f'c * 1000)    / 1000 = ", italicFont, Brushes.Black, 70, 320);
                e.Graphics.DrawString("½", verySmallFont, Brushes.Black, 170, 315);
                // fr is printed with two decimals here; the other two unit branches use one.
                e.Graphics.DrawString("7.5 * (" + (_oneWaySlabModel.Materials.Fc * 1000).ToString("F0") + ")     / 1000 = " + _oneWaySlabModel.OutputVariables.Fr.ToString("F2") + "  " +
                                      _oneWaySlabModel.UnitsVariables.Ksi, verySmallFont, Brushes.Black, 225, 320);
                e.Graphics.DrawString("½", verySmallFont, Brushes.Black, 284, 315);

                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 8.3", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI Eq. (9-10)", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }
            }
            else if (_oneWaySlabModel.UnitsVariables.Units == "si")
            {
                // The "si" branch prints f'c as stored, not multiplied by 1000, with an Ec
                // coefficient chosen by whether ConcreteCode is the CSA string.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("Ec = 4500 * (f'c)    = ", italicFont, Brushes.Black, 200, 320);
                    e.Graphics.DrawString("½", verySmallFont, Brushes.Black, 281, 315);
                    // f'c uses no decimals in this text, so an Fc of 27.6 prints as "28".
                    e.Graphics.DrawString("4500 * (" + (_oneWaySlabModel.Materials.Fc).ToString("F0") + ")    = " + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + "  " +
                                          _oneWaySlabModel.UnitsVariables.Ksi, verySmallFont, Brushes.Black, 305, 320);
                    e.Graphics.DrawString("½", verySmallFont, Brushes.Black, 357, 315);
                }
                else
                {
                    e.Graphics.DrawString("Ec = 4700 * (f'c)    = ", italicFont, Brushes.Black, 200, 320);
                    e.Graphics.DrawString("½", verySmallFont, Brushes.Black, 281, 315);
                    e.Graphics.DrawString("4700 * (" + (_oneWaySlabModel.Materials.Fc).ToString("F0") + ")    = " + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + "  " +
                                          _oneWaySlabModel.UnitsVariables.Ksi, verySmallFont, Brushes.Black, 305, 320);
                    e.Graphics.DrawString("½", verySmallFont, Brushes.Black, 357, 315);
                }
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 8.2", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 19.2.2.1", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 19.2.2.1", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI 8.5.1", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }

                //next line
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Rupture ", verySmallFont, Brushes.Black, 20, 320);
                e.Graphics.DrawString("fr = 0.62 * (f'c)     = ", italicFont, Brushes.Black, 70, 320);
                e.Graphics.DrawString("½", verySmallFont, Brushes.Black, 143, 315);
                e.Graphics.DrawString("0.62 * (" + _oneWaySlabModel.Materials.Fc.ToString("F0") + ")     = " + _oneWaySlabModel.OutputVariables.Fr.ToString("F1") + "  " +
                                      _oneWaySlabModel.UnitsVariables.Ksi, verySmallFont, Brushes.Black, 175, 320);
                e.Graphics.DrawString("½", verySmallFont, Brushes.Black, 228, 315);

                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 8.3", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI Eq. (9-10)", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }
            }
            else
            {
                // Any Units value other than "us" or "si" takes this branch. It prints f'c
                // unscaled and uses its own Ec and fr coefficients.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("Ec = 14500 * (f'c)    = ", italicFont, Brushes.Black, 200, 320);
                    e.Graphics.DrawString("½", verySmallFont, Brushes.Black, 286, 315);
                    e.Graphics.DrawString("14500 * (" + _oneWaySlabModel.Materials.Fc.ToString("F0") + ")    = " + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + "  " +
                                          _oneWaySlabModel.UnitsVariables.Ksi, verySmallFont, Brushes.Black, 305, 320);
                    e.Graphics.DrawString("½", verySmallFont, Brushes.Black, 370, 315);
                }
                else
                {
                    e.Graphics.DrawString("Ec = 15100 * (f'c)    = ", italicFont, Brushes.Black, 200, 320);
                    e.Graphics.DrawString("½", verySmallFont, Brushes.Black, 286, 315);
                    e.Graphics.DrawString("15100 * (" + _oneWaySlabModel.Materials.Fc.ToString("F0") + ")    = " + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + "  " +
                                          _oneWaySlabModel.UnitsVariables.Ksi, verySmallFont, Brushes.Black, 305, 320);
                    e.Graphics.DrawString("½", verySmallFont, Brushes.Black, 370, 315);
                }
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 8.2", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 19.2.2.1", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 19.2.2.1", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI 8.5.1", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }

                //next line
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Rupture ", verySmallFont, Brushes.Black, 20, 320);
                e.Graphics.DrawString("fr = 2 * (f'c)     = ", italicFont, Brushes.Black, 70, 320);
                e.Graphics.DrawString("½", verySmallFont, Brushes.Black, 125, 315);
                e.Graphics.DrawString("2 * (" + _oneWaySlabModel.Materials.Fc.ToString("F0") + ")     = " + _oneWaySlabModel.OutputVariables.Fr.ToString("F1") + "  " +
                                      _oneWaySlabModel.UnitsVariables.Ksi, verySmallFont, Brushes.Black, 160, 320);
                e.Graphics.DrawString("½", verySmallFont, Brushes.Black, 204, 315);

                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 8.3", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI Eq. (9-10)", verySmallFont, Brushes.DarkRed, endCoord, 320, sf);
                }
            }

            // Written at y 340 under a cumulative y offset of 160, so the steel row lands at page
            // y 500, 20 below the fr row.
            e.Graphics.DrawString("Steel fy = ", verySmallFont, Brushes.Black, 20, 340);
            e.Graphics.DrawString(_oneWaySlabModel.Materials.Fy.ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.Ksi, verySmallFont, Brushes.Blue, 80, 340);
            e.Graphics.DrawString("Stress-strain = ", verySmallFont, Brushes.Black, 180, 340);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.SteelDistributionLabel, verySmallFont, Brushes.Blue, 260, 340);
            // Es is printed from OutputVariables with no decimals.
            e.Graphics.DrawString("Es = " + _oneWaySlabModel.OutputVariables.Es.ToString("F0") + "  " + _oneWaySlabModel.UnitsVariables.Ksi, verySmallFont, Brushes.Black, 360, 340);
            // The steel reference is chosen from ConcreteCode the same way as the concrete
            // references above, with its own section numbers.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("CSA Eq. 8.2", verySmallFont, Brushes.DarkRed, endCoord, 340, sf);
            }
            else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 20.2.2.2", verySmallFont, Brushes.DarkRed, endCoord, 340, sf);
            }
            else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("ACI 20.2.2.2", verySmallFont, Brushes.DarkRed, endCoord, 340, sf);
            }
            else
            {
                e.Graphics.DrawString("ACI 8.5.2", verySmallFont, Brushes.DarkRed, endCoord, 340, sf);
            }

            //next line
            e.Graphics.TranslateTransform(0, 20);
            // After the extra 20-unit shift this row lands at page y 520. Es, Ec and EsEcRatio are
            // all stored values, so the printed ratio is not recomputed from the two numbers
            // beside it.
            e.Graphics.DrawString("Modular ratio ", verySmallFont, Brushes.Black, 20, 340);
            e.Graphics.DrawString("n = Es / Ec = ", italicFont, Brushes.Black, 97, 340);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Es.ToString("F0") + " / " + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " = " + _oneWaySlabModel.Calculations.EsEcRatio.ToString("F1"),
                verySmallFont, Brushes.Black, 168, 340);
            // The resistance factors are drawn only for the CSA A23.3-19 string; for other codes
            // the rest of this row stays blank. Phi_c and Phi_s are read from OutputVariables
            // directly, not through _oneWaySlabModel, and use default ToString formatting.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("ϕc = " + OutputVariables.Phi_c.ToString(), verySmallFont, Brushes.Black, 320, 340);
                e.Graphics.DrawString("ϕs = " + OutputVariables.Phi_s.ToString(), verySmallFont, Brushes.Black, 420, 340);
                e.Graphics.DrawString("CSA 8.4.2 & 3", verySmallFont, Brushes.DarkRed, endCoord, 340, sf);
            }

            //next line
            //**************************
            //loads
            //**************************
            //next line
            e.Graphics.TranslateTransform(0, 100);
            // The 100-unit shift just above brings the cumulative offset to (80, 280). This row at
            // y 260 lands at page y 540, and the effective-width row lands at 560.
            e.Graphics.DrawString("Selfweight SW = ", verySmallFont, Brushes.Black, 20, 260);
            // The self-weight formula appears only when loads are not pre-combined ("n") and
            // SelfWeightCalc is "y". Both other paths print "Not calculated internally".
            if (_oneWaySlabModel.Loads.PreCombined == "n")
            {
                if (_oneWaySlabModel.Loads.SelfWeightCalc == "y")
                {
                    if (_oneWaySlabModel.UnitsVariables.Units != "si")
                    {
                        // The text squares UnitDivider for display, so a divider of 10 prints
                        // "100". The result is W_SW[1] times 1000 with no decimals and the Psf
                        // label. The "si" branch below prints W_SW[1] with one decimal and a fixed
                        // "KN/m²" label.
                        e.Graphics.DrawString("(" + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + ") / " +
                                              Math.Pow(_oneWaySlabModel.UnitsVariables.UnitDivider, 2).ToString("F0") + " * " + _oneWaySlabModel.Materials.ConcreteDensity.ToString("F0") +
                                              " =  " + (_oneWaySlabModel.Calculations.W_SW[1] * 1000).ToString("F0") + "  " + _oneWaySlabModel.UnitsVariables.Psf, verySmallFont, Brushes.Black, 110, 260);
                    }
                    else
                    {
                        e.Graphics.DrawString("(" + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + ") / " +
                                              Math.Pow(_oneWaySlabModel.UnitsVariables.UnitDivider, 2).ToString("F0") + " * " + _oneWaySlabModel.Materials.ConcreteDensity.ToString("F0") +
                                              " =  " + _oneWaySlabModel.Calculations.W_SW[1].ToString("F1") + "  KN/m²", verySmallFont, Brushes.Black, 110, 260);
                    }
                }
                else
                {
                    e.Graphics.DrawString("Not calculated internally", verySmallFont, Brushes.Black, 110, 260);
                }
            }
            else
            {
                e.Graphics.DrawString("Not calculated internally", verySmallFont, Brushes.Black, 110, 260);
            }
            e.Graphics.DrawString("Effective width = ", verySmallFont, Brushes.Black, 20, 280);
            e.Graphics.DrawString("b = ", italicFont, Brushes.Black, 110, 280);
            // EffectiveWidth comes from Calculations. It is a separate value from the Geometry
            // SlabWidth shown in the geometry block.
            e.Graphics.DrawString(_oneWaySlabModel.Calculations.EffectiveWidth.ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, verySmallFont, Brushes.Black, 130, 280);

            //next line
            e.Graphics.TranslateTransform(-80, 320);
            // The -80 x shift just above cancels the earlier +80, so this block returns to the
            // geometry block's x range of 100..400. The y offset is now 600, which puts the
            // heading at page y 620 and the two rows at 640 and 660.
            e.Graphics.DrawString("DESIGN CODES", boldFont, Brushes.Green, 250, 20, centerFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(400, 37));
            e.Graphics.DrawString("Concrete Design  ..................", verySmallFont, Brushes.Black, 100, 40);
            e.Graphics.DrawString("Load Combinations  ..............", verySmallFont, Brushes.Black, 100, 60);
            e.Graphics.DrawString(_oneWaySlabModel.CriteriaVariables.ConcreteCode, verySmallFont, Brushes.Blue, 320, 40);
            // This is the same PreCombined test as the self-weight row. The combinations code
            // appears only for "n"; any other value prints "Pre-combined".
            if (_oneWaySlabModel.Loads.PreCombined == "n")
            {
                e.Graphics.DrawString(_oneWaySlabModel.CriteriaVariables.CombinationsCode, verySmallFont, Brushes.Blue, 320, 60);
            }
            else
            {
                e.Graphics.DrawString("Pre-combined", verySmallFont, Brushes.Blue, 320, 60);
            }

            // Reset before Footer so the footer is drawn in raw page coordinates, not under the
            // (0, 600) offset this page leaves behind.
            e.Graphics.ResetTransform();

            // Footer gets page by ref; whatever it leaves there is replaced by 2 just below.
            Footer(e, _oneWaySlabModel, ref page, sf);
            // HasMorePages = true makes the print document raise PrintPage again, and page = 2 is
            // the value the caller sees for that next call.
            e.HasMorePages = true;
            page = 2;
            // Disposing the Graphics ends drawing for this page. Nothing may be drawn through
            // e.Graphics after this line, including by the caller once Page10 returns.
            e.Graphics.Dispose();
        }

        #endregion Page 10

        #endregion Methods
    }
}
