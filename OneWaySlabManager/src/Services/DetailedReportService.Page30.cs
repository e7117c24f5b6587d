/*
 * Draws one page of a one-way slab design report from a filled OneWaySlabModel. The page finishes
 * the positive-bending check at the section of maximum positive moment, then gives the full
 * negative-bending check at the support with the maximum negative moment. Almost every number
 * shown is read from result arrays; only a few differences, products and ratios are worked out
 * here for display and for OK/NG verdicts. Layout depends on cumulative
 * Graphics.TranslateTransform calls: many rows reuse the same y coordinate, so each shift moves
 * everything drawn after it. NumberOfSegments decides which positive-bending blocks appear and how
 * far down the negative section starts. ConcreteCode and Units choose formula text, unit labels
 * and clause references, and the method ends by resetting the transform, drawing the footer and
 * requesting another page.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using OneWaySlabManager.Models;

namespace OneWaySlabManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Renders this page into e.Graphics. endCoord is the x position of the right-hand column
        /// of clause references; it is passed by reference but only read here. sf is the caller's
        /// format, applied only to those clause strings. page is passed on to Footer by reference
        /// and then overwritten, so the caller always gets 4 back. The method expects
        /// OutputVariables to be filled already for K_MmaxPos and K_MmaxNeg. If any array index
        /// used below falls outside its bounds, an IndexOutOfRangeException is thrown and the page
        /// is left half-drawn.
        /// </summary>
        public void Page30(System.Drawing.Printing.PrintPageEventArgs e, OneWaySlabManager.Models.OneWaySlabModel _oneWaySlabModel, ref int endCoord, ref int page, StringFormat sf)
        {
            // Center alignment makes every x passed with stringFormat the center of a table
            // column. The header and value cells at 50, 110, 160, 210, 260, 320, 405 and 495
            // therefore stay stacked under each other whatever the text width. Left-aligned labels
            // such as "As6 = " are drawn without it.
            StringFormat stringFormat = new StringFormat
            {
                Alignment = StringAlignment.Center
            };
            // regularFont carries labels and values, italicFont the symbolic formulas, and
            // underlineFont the section heading. They share the 8.25 size, so the fixed x gaps
            // between a label, its italic formula and its value string fit the text widths at that
            // size. Changing a font or a string may require moving the next x along the row.
            Font regularFont = new Font("Microsoft Sans Serif", 8.25f);
            Font boldFont = new Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold);
            Font italicFont = new Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Italic);
            Font wingdings = new Font("Wingdings", 12f);
            Font underlineFont = new Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Underline);
            Font boldUnderlineFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline);
            Pen pen = new Pen(Color.Black);
            // Shifts the origin 80 right and 180 up for all drawing until ResetTransform near the
            // end. Each later TranslateTransform adds to this shift rather than replacing it. With
            // this shift alone, a rule drawn at y 377 lands at page y 197 and x 20 lands at page x
            // 100.
            e.Graphics.TranslateTransform(80f, -180f);
            // The bar-6 and bar-7 rows of the positive-bending table are printed only when
            // NumberOfSegments exceeds 6. With 6 or fewer segments this block is skipped, and the
            // next block moves the origin itself when the count is exactly 6.
            if (_oneWaySlabModel.OutputVariables.NumberOfSegments > 6)
            {
                // Adds 5 down in this branch only. Together with the origin shift, the header rule
                // at 377 lands at page y 377 - 175 = 202.
                e.Graphics.TranslateTransform(0f, 5f);
                // Rule above the column headings. Its partner under the headings is drawn at y
                // 415, after both heading lines at 380 and 400 are in place.
                e.Graphics.DrawLine(Pens.Black, new Point(20, 377), new Point(540, 377));
                // Each column has a symbol at y 380 and a unit label at y 400, both centered on
                // the same x.
                e.Graphics.DrawString("As", regularFont, Brushes.DarkRed, 50f, 380f, stringFormat);
                e.Graphics.DrawString("(" + _oneWaySlabModel.UnitsVariables.Inches + "²)", regularFont, Brushes.DarkRed, 50f, 400f, stringFormat);
                e.Graphics.DrawString("d", regularFont, Brushes.DarkRed, 110f, 380f, stringFormat);
                e.Graphics.DrawString("(" + _oneWaySlabModel.UnitsVariables.Inches + ")", regularFont, Brushes.DarkRed, 110f, 400f, stringFormat);
                e.Graphics.DrawString("Strain", regularFont, Brushes.DarkRed, 160f, 380f, stringFormat);
                e.Graphics.DrawString("fs", regularFont, Brushes.DarkRed, 210f, 380f, stringFormat);
                // Units picks the stress unit label by exact string match. "us" uses the model's
                // Ksi text and "si" a fixed KN/cm² label. Any other value, including null or a
                // different letter case such as "US", falls through to the Tn/cm² label.
                if (_oneWaySlabModel.UnitsVariables.Units == "us")
                {
                    e.Graphics.DrawString("(" + _oneWaySlabModel.UnitsVariables.Ksi + ")", regularFont, Brushes.DarkRed, 210f, 400f, stringFormat);
                    e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260f, 380f, stringFormat);
                    e.Graphics.DrawString("(" + _oneWaySlabModel.UnitsVariables.Ksi + ")", regularFont, Brushes.DarkRed, 260f, 400f, stringFormat);
                }
                else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                {
                    e.Graphics.DrawString("(KN/cm²)", regularFont, Brushes.DarkRed, 210f, 400f, stringFormat);
                    e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260f, 380f, stringFormat);
                    e.Graphics.DrawString("(KN/cm²)", regularFont, Brushes.DarkRed, 260f, 400f, stringFormat);
                }
                else
                {
                    e.Graphics.DrawString("(Tn/cm²)", regularFont, Brushes.DarkRed, 210f, 400f, stringFormat);
                    e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260f, 380f, stringFormat);
                    e.Graphics.DrawString("(Tn/cm²)", regularFont, Brushes.DarkRed, 260f, 400f, stringFormat);
                }
                // The last three headings name the formulas behind the stored Fs, Ms and Is
                // values. This method prints those stored values and never evaluates the formulas
                // itself.
                e.Graphics.DrawString("Fs = As(fs-fc)", regularFont, Brushes.DarkRed, 320f, 380f, stringFormat);
                e.Graphics.DrawString("(" + _oneWaySlabModel.UnitsVariables.Kip + ")", regularFont, Brushes.DarkRed, 320f, 400f, stringFormat);
                e.Graphics.DrawString("Ms = Fs(h/2-d)", regularFont, Brushes.DarkRed, 405f, 380f, stringFormat);
                e.Graphics.DrawString("(" + _oneWaySlabModel.UnitsVariables.K_ft + ")", regularFont, Brushes.DarkRed, 405f, 400f, stringFormat);
                e.Graphics.DrawString("Is = As(h/2-d)²", regularFont, Brushes.DarkRed, 495f, 380f, stringFormat);
                e.Graphics.DrawString("(" + _oneWaySlabModel.UnitsVariables.Inches + "⁴)", regularFont, Brushes.DarkRed, 495f, 400f, stringFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 415), new Point(540, 415));
                // Every value cell in this branch is indexed with first index 2 and K_MmaxPos; the
                // third index is 6 for this row and 7 for the next. The As label and its area are
                // left-aligned at x 20, while the other cells are centered on their columns.
                e.Graphics.DrawString("As6 = " + _oneWaySlabModel.OutputVariables.BottomCenterAs[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F2"), regularFont, Brushes.Black, 20f, 420f);
                // The depth is worked out here as SlabThickness minus BottomCenterDPrime. For
                // example, h = 8.0 and d' = 1.2 prints 6.8.
                e.Graphics.DrawString((_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomCenterDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1"), regularFont, Brushes.Black, 110f, 420f, stringFormat);
                // Strain uses F4, so 0.00213 prints as 0.0021. Stresses, forces, moments and
                // inertias in the later cells use F1.
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Strain[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 6].ToString("F4"), regularFont, Brushes.Black, 160f, 420f, stringFormat);
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.SteelStress[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 6].ToString("F1"), regularFont, Brushes.Black, 210f, 420f, stringFormat);
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.ConcStress[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 6].ToString("F1"), regularFont, Brushes.Black, 260f, 420f, stringFormat);
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Fs[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 6].ToString("F1"), regularFont, Brushes.Black, 320f, 420f, stringFormat);
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Ms[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 6].ToString("F1"), regularFont, Brushes.Black, 405f, 420f, stringFormat);
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Is[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 6].ToString("F1"), regularFont, Brushes.Black, 495f, 420f, stringFormat);
                // Moves the origin 20 down so the bar-7 row can reuse y 420. The shift stays for
                // every later drawing until ResetTransform, so with more than 6 segments the whole
                // rest of the page sits 25 lower than it would otherwise.
                e.Graphics.TranslateTransform(0f, 20f);
                // The bar-7 row has the same layout as the bar-6 row but reads BottomContAs and
                // BottomContDPrime and uses third index 7.
                e.Graphics.DrawString("As7 = " + _oneWaySlabModel.OutputVariables.BottomContAs[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F2"), regularFont, Brushes.Black, 20f, 420f);
                e.Graphics.DrawString((_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1"), regularFont, Brushes.Black, 110f, 420f, stringFormat);
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Strain[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 7].ToString("F4"), regularFont, Brushes.Black, 160f, 420f, stringFormat);
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.SteelStress[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 7].ToString("F1"), regularFont, Brushes.Black, 210f, 420f, stringFormat);
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.ConcStress[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 7].ToString("F1"), regularFont, Brushes.Black, 260f, 420f, stringFormat);
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Fs[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 7].ToString("F1"), regularFont, Brushes.Black, 320f, 420f, stringFormat);
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Ms[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 7].ToString("F1"), regularFont, Brushes.Black, 405f, 420f, stringFormat);
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Is[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 7].ToString("F1"), regularFont, Brushes.Black, 495f, 420f, stringFormat);
                // Three short rules, each 50 wide, are centered on the Fs, Ms and Is columns: 295
                // to 345 around 320, 380 to 430 around 405, and 470 to 520 around 495. They
                // separate the bar rows from the totals beneath them.
                e.Graphics.DrawLine(Pens.Black, new Point(295, 435), new Point(345, 435));
                e.Graphics.DrawLine(Pens.Black, new Point(380, 435), new Point(430, 435));
                e.Graphics.DrawLine(Pens.Black, new Point(470, 435), new Point(520, 435));
                // The totals T, Ms and Is come from the two-index Fs_P0, Ms_P0 and Is_P0 arrays at
                // the same section. They are not summed here from the rows above.
                e.Graphics.DrawString("T = " + _oneWaySlabModel.OutputVariables.Fs_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1"), regularFont, Brushes.Black, 320f, 440f, stringFormat);
                e.Graphics.DrawString("Ms = " + _oneWaySlabModel.OutputVariables.Ms_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1"), regularFont, Brushes.Black, 405f, 440f, stringFormat);
                e.Graphics.DrawString("Is = " + _oneWaySlabModel.OutputVariables.Is_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1"), regularFont, Brushes.Black, 495f, 440f, stringFormat);
            }
            // Runs for counts above 5, covering both the exactly-6 case and the case of more than
            // 6. It prints concrete force and moment, strength, flexural ratio, minimum and
            // maximum steel, shrinkage steel and bar spacing for the positive section.
            if (_oneWaySlabModel.OutputVariables.NumberOfSegments > 5)
            {
                // True only when the count is above 5 and below 7, which for a whole count means
                // exactly 6. In that case the bar table above was skipped, so the origin moves up
                // 60 to close the gap. With more than 6 segments the table fills that space and no
                // shift is applied.
                if (_oneWaySlabModel.OutputVariables.NumberOfSegments < 7)
                {
                    e.Graphics.TranslateTransform(0f, -60f);
                }
                // The concrete force line has three parts: the regular label at x 20, the italic
                // formula at 112 and the stored value at 285. The x values follow the widths of
                // the preceding strings.
                e.Graphics.DrawString("Conc. force  fc = ", regularFont, Brushes.Black, 20f, 460f);
                e.Graphics.DrawString("C =  Sum (fci) =  Sum (fci * Aci) = ", italicFont, Brushes.Black, 112f, 460f);
                // The force value is Fc_P0[2, K_MmaxPos] at F1, followed by the model's Kip unit
                // label.
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Fc_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 285f, 460f);
                e.Graphics.DrawString("Conc. moment  Mc = ", regularFont, Brushes.Black, 20f, 480f);
                e.Graphics.DrawString("Sum (Mci) =  Sum (fci * (h / 2 - di)) = ", italicFont, Brushes.Black, 125f, 480f);
                // The moment value is Mc_P0[2, K_MmaxPos] at F1 with the K_ft label. Its x of 315
                // sits past the longer italic formula on this line.
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Mc_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 315f, 480f);
                // CSA prints one combined line, Mr = Mc + Ms = total, and treats Mn_P0 itself as
                // the design strength, with no PhiM factor. Every other ConcreteCode value prints
                // the nominal Mn line and then a separate ϕMn line. The test is an exact string
                // match on "CSA A23.3-19".
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    // Example: Mc 30.0, Ms 20.0 and Mn_P0 50.0 print "Mr = Mc + Ms = 30.0 + 20.0 =
                    // 50.0". The total shown is the stored Mn_P0, not a sum computed here.
                    e.Graphics.DrawString("Design flexural strength  Mr = Mc + Ms = " + _oneWaySlabModel.OutputVariables.Mc_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " + " + _oneWaySlabModel.OutputVariables.Ms_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " = " + _oneWaySlabModel.OutputVariables.Mn_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 20f, 500f);
                    // CSA has no ϕMn line, so the origin moves up 20. The clause at y 520 then
                    // sits beside the Mr line, and the ratio at 540 lands directly below it. The
                    // shift is cumulative, so the negative section also starts 20 higher for CSA.
                    e.Graphics.TranslateTransform(0f, -20f);
                }
                else
                {
                    // In the non-CSA branch, the label, the italic formula and the numeric sum
                    // share one line, at x 20, 180 and 240.
                    e.Graphics.DrawString("Nominal flexural strength  Mn = ", regularFont, Brushes.Black, 20f, 500f);
                    e.Graphics.DrawString("Mc + Ms = ", italicFont, Brushes.Black, 180f, 500f);
                    // Uses the same stored values as the CSA line, Mc_P0 + Ms_P0 = Mn_P0, each at
                    // F1.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Mc_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " + " + _oneWaySlabModel.OutputVariables.Ms_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " = " + _oneWaySlabModel.OutputVariables.Mn_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 240f, 500f);
                    // Under ACI the design strength is 0.9 × Mn. With Mn = 50.0 this prints 0.9 *
                    // 50.0 = 45.0. PhiM.ToString() follows the current culture, so it can show a comma
                    // decimal separator.
                    e.Graphics.DrawString("Design flexural strength  ϕMn = " + OutputVariables.PhiM.ToString() + " * " + _oneWaySlabModel.OutputVariables.Mn_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " = " + (OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 20f, 520f);
                }
                // The clause reference for the strength result is drawn at endCoord with the
                // caller's sf. For CSA, after the 20 upward shift, y 520 sits beside the Mr line;
                // for other codes it sits beside the ϕMn line. ACI 318-14 and ACI 318-19 share one
                // reference, and any other non-CSA value gets the third.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA 8.4.2", regularFont, Brushes.DarkRed, endCoord, 520f, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 520f, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI 9.3.2.1", regularFont, Brushes.DarkRed, endCoord, 520f, sf);
                }
                // The symbol text reads Mu / ϕMn for every code. The CSA branch below nevertheless
                // divides by Mn_P0 alone, because for CSA that stored value is already the design
                // strength.
                e.Graphics.DrawString("Flexural ratio = ", regularFont, Brushes.Black, 20f, 540f);
                e.Graphics.DrawString("Mu / ϕMn = ", italicFont, Brushes.Black, 100f, 540f);
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    // The CSA ratio is MMaxPos / Mn_P0 at F2, for example 40.0 / 50.0 = 0.80. The
                    // quotient is recomputed in the test on the next line rather than stored.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.MMaxPos.ToString("F1") + " / " + _oneWaySlabModel.OutputVariables.Mn_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " = " + (_oneWaySlabModel.OutputVariables.MMaxPos / _oneWaySlabModel.OutputVariables.Mn_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F2"), regularFont, Brushes.Black, 165f, 540f);
                    // Only a ratio strictly above 1.0 fails; exactly 1.0 prints "<  1.0" and OK.
                    // If Mn_P0 is 0, floating-point division gives infinity for a positive moment,
                    // which fails. A zero moment over a zero strength gives NaN, the comparison is
                    // false, and OK is printed.
                    if (_oneWaySlabModel.OutputVariables.MMaxPos / _oneWaySlabModel.OutputVariables.Mn_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos] > 1.0)
                    {
                        e.Graphics.DrawString(">  1.0", regularFont, Brushes.Black, 270f, 540f);
                        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 310f, 540f);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  1.0", regularFont, Brushes.Black, 270f, 540f);
                        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 310f, 540f);
                    }
                }
                else
                {
                    // Non-CSA codes divide by PhiM * Mn_P0. With a design strength of 45.0 and
                    // MMaxPos 40.0 the line reads 40.0 / 45.0 = 0.89. The denominator is shown
                    // rounded to F1, but the ratio is computed from the unrounded product.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.MMaxPos.ToString("F1") + " / " + (OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " = " + (_oneWaySlabModel.OutputVariables.MMaxPos / (OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos])).ToString("F2"), regularFont, Brushes.Black, 165f, 540f);
                    // The same strict rule applies: NG only above 1.0, OK at 1.0 or below.
                    if (_oneWaySlabModel.OutputVariables.MMaxPos / (OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos]) > 1.0)
                    {
                        e.Graphics.DrawString(">  1.0", regularFont, Brushes.Black, 270f, 540f);
                        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 310f, 540f);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  1.0", regularFont, Brushes.Black, 270f, 540f);
                        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 310f, 540f);
                    }
                    // Only the non-CSA branch adds a clause reference beside the ratio line. ACI
                    // 318-14 and ACI 318-19 share one reference, and other codes get the second.
                    if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        e.Graphics.DrawString("ACI 4.4.4", regularFont, Brushes.DarkRed, endCoord, 540f, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI 9.1", regularFont, Brushes.DarkRed, endCoord, 540f, sf);
                    }
                }
                // Moves up 40, so the next row, drawn at y 600, lands at 560, one line below the
                // ratio at 540. From here each following row gets its own TranslateTransform(0,
                // 20) and draws again at y 600. Adding or removing a row means adding or removing
                // one such shift, and everything after it, including the negative section, moves
                // with it.
                e.Graphics.TranslateTransform(0f, -40f);
                // The minimum-steel factor is 0.002 for CSA and 0.0018 for every other code,
                // multiplied by SlabWidth and SlabThickness. The result shown is the stored AsMin,
                // not this product. When AsMin holds 0.0018 * 12.0 * 8.0 = 0.1728, the line ends
                // in 0.17.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("As min = 0.002 * b * t = ", italicFont, Brushes.Black, 20f, 600f);
                    e.Graphics.DrawString("0.002 * " + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " = " + _oneWaySlabModel.OutputVariables.AsMin.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 150f, 600f);
                }
                else
                {
                    e.Graphics.DrawString("As min = 0.0018 * b * t = ", italicFont, Brushes.Black, 20f, 600f);
                    e.Graphics.DrawString("0.0018 * " + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " = " + _oneWaySlabModel.OutputVariables.AsMin.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 150f, 600f);
                }
                // Both ACI editions get the same minimum-steel reference, and any unlisted code
                // gets the last one.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA 7.8.1", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 7.6.1.1", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 7.6.1.1", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI 7.12.2.1", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
                }
                // Moves down one line for the minimum-steel ratio row.
                e.Graphics.TranslateTransform(0f, 20f);
                e.Graphics.DrawString("Min. steel area ratio = ", regularFont, Brushes.Black, 20f, 600f);
                e.Graphics.DrawString("As min / As = ", italicFont, Brushes.Black, 135f, 600f);
                // The row shows AsMin over AsProvPos[K_MmaxPos] and then the stored AsMinRatioPos.
                // Because each number is rounded separately to F2, the printed quotient can differ
                // from the printed ratio in the last digit.
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.AsMin.ToString("F2") + " / " + _oneWaySlabModel.OutputVariables.AsProvPos[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F2") + " = " + _oneWaySlabModel.OutputVariables.AsMinRatioPos[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F2"), regularFont, Brushes.Black, 210f, 600f);
                // The verdict reads only the stored ratio: above 1.0 is NG, anything else OK.
                if (_oneWaySlabModel.OutputVariables.AsMinRatioPos[_oneWaySlabModel.OutputVariables.K_MmaxPos] > 1.0)
                {
                    e.Graphics.DrawString(">  1.0", regularFont, Brushes.Black, 315f, 600f);
                    e.Graphics.DrawString("NG", regularFont, Brushes.Red, 360f, 600f);
                }
                else
                {
                    e.Graphics.DrawString("<  1.0", regularFont, Brushes.Black, 315f, 600f);
                    e.Graphics.DrawString("OK", regularFont, Brushes.Green, 360f, 600f);
                }
                e.Graphics.TranslateTransform(0f, 20f);
                // Maximum-steel row. The CSA text depends on Units and uses the In2 label, while
                // the other codes use In2_per_ft. The number after the formula is the stored AsMax
                // in every branch.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Max.steel area for c / d = 0.8 * 105 / (105 + fy) =  " + _oneWaySlabModel.OutputVariables.AsMax.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2, regularFont, Brushes.Black, 20f, 600f);
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString("Max. steel area for c / d = 0.8 * 700 / (700 + fy) =  " + _oneWaySlabModel.OutputVariables.AsMax.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2, regularFont, Brushes.Black, 20f, 600f);
                    }
                    else
                    {
                        e.Graphics.DrawString("Max. steel area for c / d = 0.8 * 7350 / (7350 + fy) =  " + _oneWaySlabModel.OutputVariables.AsMax.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2, regularFont, Brushes.Black, 20f, 600f);
                    }
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    // ACI 318-19 states the limit as a tension strain of fy/Es + 0.003. ACI 318-14
                    // and any other code state it as 0.005. Each non-CSA branch also draws its
                    // clause reference on this row.
                    e.Graphics.DrawString("Max. steel area for fy/Es + 0.003 tension strain =  " + _oneWaySlabModel.OutputVariables.AsMax.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 20f, 600f);
                    e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("Max. steel area for 0.005 tension strain =  " + _oneWaySlabModel.OutputVariables.AsMax.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 20f, 600f);
                    e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
                }
                else
                {
                    e.Graphics.DrawString("Max. steel area for 0.005 tension strain =  " + _oneWaySlabModel.OutputVariables.AsMax.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 20f, 600f);
                    e.Graphics.DrawString("ACI 10.3.5", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
                }
                // The comparison sign comes from AsMaxRatioPos, not from comparing AsMax with
                // AsProvPos. A ratio above 1.0 prints "<  " and the provided area, followed by NG.
                // Any other ratio prints ">  " and the area, followed by OK.
                if (_oneWaySlabModel.OutputVariables.AsMaxRatioPos[_oneWaySlabModel.OutputVariables.K_MmaxPos] > 1.0)
                {
                    e.Graphics.DrawString("<  " + _oneWaySlabModel.OutputVariables.AsProvPos[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 320f, 600f);
                    e.Graphics.DrawString("NG", regularFont, Brushes.Red, 400f, 600f);
                }
                else
                {
                    e.Graphics.DrawString(">  " + _oneWaySlabModel.OutputVariables.AsProvPos[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 320f, 600f);
                    e.Graphics.DrawString("OK", regularFont, Brushes.Green, 400f, 600f);
                }
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 10.5", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI 7.12.2.1", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
                }
                // Shrinkage-and-temperature row. It uses the same 0.002 / 0.0018 split as the
                // minimum-steel row but shows the stored AsShrinkage.
                e.Graphics.TranslateTransform(0f, 20f);
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("As S&T = 0.002 * b * t = ", italicFont, Brushes.Black, 20f, 600f);
                    e.Graphics.DrawString("0.002 * " + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " = " + _oneWaySlabModel.OutputVariables.AsShrinkage.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 150f, 600f);
                }
                else
                {
                    e.Graphics.DrawString("As S&T = 0.0018 * b * t = ", italicFont, Brushes.Black, 20f, 600f);
                    e.Graphics.DrawString("0.0018 * " + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " = " + _oneWaySlabModel.OutputVariables.AsShrinkage.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 150f, 600f);
                }
                // Both ACI editions get the same shrinkage reference, and any other non-CSA code
                // gets the last one.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA 7.8.1", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 24.4.3.2", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 24.4.3.2", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI 7.12.2.1", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
                }
                // The shrinkage ratio divides AsShrinkage by TransverseAs[K_MmaxPos]. The shown
                // ratio is the stored AsShrinkageRatio, judged with the same rule: above 1.0 is
                // NG.
                e.Graphics.TranslateTransform(0f, 20f);
                e.Graphics.DrawString("Min. steel S&T ratio = ", regularFont, Brushes.Black, 20f, 600f);
                e.Graphics.DrawString("As S&T / As = ", italicFont, Brushes.Black, 135f, 600f);
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.AsShrinkage.ToString("F2") + " / " + _oneWaySlabModel.OutputVariables.TransverseAs[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F2") + " = " + _oneWaySlabModel.OutputVariables.AsShrinkageRatio[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F2"), regularFont, Brushes.Black, 210f, 600f);
                if (_oneWaySlabModel.OutputVariables.AsShrinkageRatio[_oneWaySlabModel.OutputVariables.K_MmaxPos] > 1.0)
                {
                    e.Graphics.DrawString(">  1.0", regularFont, Brushes.Black, 315f, 600f);
                    e.Graphics.DrawString("NG", regularFont, Brushes.Red, 360f, 600f);
                }
                else
                {
                    e.Graphics.DrawString("<  1.0", regularFont, Brushes.Black, 315f, 600f);
                    e.Graphics.DrawString("OK", regularFont, Brushes.Green, 360f, 600f);
                }
                // Max spacing takes two lines without a transform shift between them. The symbolic
                // formula goes at y 600, and the substituted values with the verdict go at 620.
                e.Graphics.TranslateTransform(0f, 20f);
                e.Graphics.DrawString("Max spacing", regularFont, Brushes.Black, 20f, 600f);
                // CSA uses a spacing formula whose constant and unit cap change with Units. Other
                // codes use the form with Cc, split the same way by Units. Each branch places its
                // comparison and OK/NG at its own x, further right where the substituted line is
                // longer.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Smax = Min ((171 / Min (fs, 0.6 * fy))³ / (2 * d'²), 3 * t, 18 in)", italicFont, Brushes.Black, 90f, 600f);
                        // The substitution prints Fss at F1 and Fy at F0, but BottomContDPrime
                        // uses plain ToString(), so d' shows every digit it has, e.g. 1.25 rather
                        // than 1.3. The final value is the stored Smax.
                        e.Graphics.DrawString("= Min ((171 / Min (" + _oneWaySlabModel.Calculations.Fss[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + ", 0.6 * " + _oneWaySlabModel.Materials.Fy.ToString("F0") + "))³ / (2 * " + _oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString() + "²), 3 * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + ", 18 in) = " + _oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30f, 620f);
                        // OK only when Smax is strictly greater than both BottomContBarSpacing and
                        // TransverseBarSpacing. The value printed is the larger of the two
                        // spacings. Smax 18.0 with spacings 12.0 and 15.0 prints ">  15.0" and OK;
                        // Smax 15.0 with the same spacings prints "<  15.0" and NG, because
                        // equality fails.
                        if (_oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos] && _oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos])
                        {
                            e.Graphics.DrawString(">  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 375f, 620f);
                            e.Graphics.DrawString("OK", regularFont, Brushes.Green, 440f, 620f);
                        }
                        else
                        {
                            e.Graphics.DrawString("<  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 375f, 620f);
                            e.Graphics.DrawString("NG", regularFont, Brushes.Red, 440f, 620f);
                        }
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        // This branch keeps the "us" layout but uses the "si" constant, the fy/10
                        // term and the 45 cm cap in both the formula and the substitution. The
                        // verdict moves to x 420 and 480.
                        e.Graphics.DrawString("Smax = Min ((300 / Min (fs, 0.6 * fy / 10))³ / (2 * d'²), 3 * t, 45 cm)", italicFont, Brushes.Black, 90f, 600f);
                        e.Graphics.DrawString("= Min ((300 / Min (" + _oneWaySlabModel.Calculations.Fss[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + ", 0.6 * " + _oneWaySlabModel.Materials.Fy.ToString("F0") + " / 10))³ / (2 * " + _oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString() + "²), 3 * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + ", 45 cm) = " + _oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30f, 620f);
                        if (_oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos] && _oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos])
                        {
                            e.Graphics.DrawString(">  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 420f, 620f);
                            e.Graphics.DrawString("OK", regularFont, Brushes.Green, 480f, 620f);
                        }
                        else
                        {
                            e.Graphics.DrawString("<  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 420f, 620f);
                            e.Graphics.DrawString("NG", regularFont, Brushes.Red, 480f, 620f);
                        }
                    }
                    else
                    {
                        // Any Units value other than "us" or "si" takes this branch, with its own
                        // constant, the fy/1000 term and the 45 cm cap. The verdict sits at x 440
                        // and 500.
                        e.Graphics.DrawString("Smax = Min ((30.6 / Min (fs, 0.6 * fy / 1000))³ / (2 * d'²), 3 * t, 45 cm)", italicFont, Brushes.Black, 90f, 600f);
                        e.Graphics.DrawString("= Min ((30.6 / Min (" + _oneWaySlabModel.Calculations.Fss[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + ", 0.6 * " + _oneWaySlabModel.Materials.Fy.ToString("F0") + " / 1000))³ / (2 * " + _oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString() + "²), 3 * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + ", 45 cm) = " + _oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30f, 620f);
                        if (_oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos] && _oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos])
                        {
                            e.Graphics.DrawString(">  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 440f, 620f);
                            e.Graphics.DrawString("OK", regularFont, Brushes.Green, 500f, 620f);
                        }
                        else
                        {
                            e.Graphics.DrawString("<  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 440f, 620f);
                            e.Graphics.DrawString("NG", regularFont, Brushes.Red, 500f, 620f);
                        }
                    }
                }
                else if (_oneWaySlabModel.UnitsVariables.Units == "us")
                {
                    // Non-CSA codes with "us" units print the formula with a Cc term and a 18 in
                    // cap. The verdict uses the same strict two-spacing test as the CSA branches.
                    e.Graphics.DrawString("Min (15 * 40 / Min (fs, 2/3 * fy) - 2.5 * Cc, 12 * 40 / Min (fs, 2/3 * fy), 3 * t, 18 in)", italicFont, Brushes.Black, 90f, 600f);
                    // Cc is worked out inline as BottomContDPrime minus half of
                    // BottomContBarDiameter. For example, 1.75 - 0.75 / 2 = 1.375 prints as 1.4.
                    // Fss appears twice at F1, and the result is the stored Smax.
                    e.Graphics.DrawString("= Min (15 * 40 / " + _oneWaySlabModel.Calculations.Fss[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " - 2.5 * " + (_oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos] - _oneWaySlabModel.OutputVariables.BottomContBarDiameter[_oneWaySlabModel.OutputVariables.K_MmaxPos] / 2.0).ToString("F1") + ", 12 * 40 / " + _oneWaySlabModel.Calculations.Fss[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + ", 3 * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + ", 18 in) = " + _oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30f, 620f);
                    if (_oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos] && _oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos])
                    {
                        e.Graphics.DrawString(">  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 465f, 620f);
                        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 530f, 620f);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 465f, 620f);
                        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 530f, 620f);
                    }
                }
                else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                {
                    // Non-CSA "si" branch. The first Fss term is printed at F0 and the second at
                    // F1, so one stress can show with different digits on the same line.
                    e.Graphics.DrawString("Min (38 * 280 / Min (fs, 2/3 * fy) - 2.5 * Cc, 30 * 280 / Min (fs, 2/3 * fy), 3 * t, 45 cm)", italicFont, Brushes.Black, 90f, 600f);
                    e.Graphics.DrawString("= Min (38 * 280 / " + _oneWaySlabModel.Calculations.Fss[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F0") + " * 10 - 2.5 * " + (_oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos] - _oneWaySlabModel.OutputVariables.BottomContBarDiameter[_oneWaySlabModel.OutputVariables.K_MmaxPos] / 2.0).ToString("F1") + ", 30 * 280 / " + _oneWaySlabModel.Calculations.Fss[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " * 10, 3 * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + ", 45 cm) = " + _oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30f, 620f);
                    if (_oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos] && _oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos])
                    {
                        e.Graphics.DrawString(">  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 500f, 620f);
                        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 560f, 620f);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 500f, 620f);
                        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 560f, 620f);
                    }
                }
                else
                {
                    // Non-CSA branch for any remaining Units value. It follows the "si" layout
                    // with its own constants and a "* 1000" factor in the substitution, and places
                    // the verdict furthest right, at x 520 and 580.
                    e.Graphics.DrawString("Min (38 * 2800 / Min (fs, 2/3 * fy) - 2.5 * Cc, 30 * 2800 / Min (fs, 2/3 * fy), 3 * t, 45 cm)", italicFont, Brushes.Black, 90f, 600f);
                    e.Graphics.DrawString("= Min (38 * 2800 / " + _oneWaySlabModel.Calculations.Fss[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F0") + " * 1000 - 2.5 * " + (_oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos] - _oneWaySlabModel.OutputVariables.BottomContBarDiameter[_oneWaySlabModel.OutputVariables.K_MmaxPos] / 2.0).ToString("F1") + ", 30 * 2800 / " + _oneWaySlabModel.Calculations.Fss[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " * 1000, 3 * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + ", 45 cm) = " + _oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30f, 620f);
                    if (_oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos] && _oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos])
                    {
                        e.Graphics.DrawString(">  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 520f, 620f);
                        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 580f, 620f);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 520f, 620f);
                        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 580f, 620f);
                    }
                }
                // Clause reference for the spacing rows. Both ACI editions share one reference,
                // and any other non-CSA code gets the last.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 10.6", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 24.3.2", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 24.3.2", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI 7.12.2.1", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
                }
            }
            // When the positive-check block was drawn, moves the origin down 240 so the negative
            // section starts below it. With 5 or fewer segments nothing of the positive part was
            // drawn here, and only the next shift applies.
            if (_oneWaySlabModel.OutputVariables.NumberOfSegments > 5)
            {
                e.Graphics.TranslateTransform(0f, 240f);
            }
            // Always moves 160 down. The heading at y 240 then lands at page y 220 with 5 or fewer
            // segments (-180 + 160). With exactly 6 segments and a non-CSA code it lands at 460
            // (-180 - 60 - 40 + 100 + 240 + 160). With more than 6 segments and a non-CSA code it
            // lands at 545, and CSA puts it 20 higher in both cases.
            e.Graphics.TranslateTransform(0f, 160f);
            // The negative section starts with an underlined dark-green heading. Its rows then
            // follow the same order as the positive part: bars, strains, table, strength, ratio
            // and steel limits.
            e.Graphics.DrawString("Negative Bending", underlineFont, Brushes.DarkGreen, 20f, 240f);
            // MMaxNeg is printed with its stored sign; the ratio further down uses its absolute
            // value.
            e.Graphics.DrawString("Max. negative moment  Mu = " + _oneWaySlabModel.OutputVariables.MMaxNeg.ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 20f, 260f);
            // Only the exact value "n" prints the stored combination name Comb_MmaxNeg. Any other
            // PreCombined value, including null, prints "Pre-combined".
            if (_oneWaySlabModel.Loads.PreCombined == "n")
            {
                e.Graphics.DrawString("Comb = " + _oneWaySlabModel.OutputVariables.Comb_MmaxNeg, regularFont, Brushes.Black, 250f, 260f);
            }
            else
            {
                e.Graphics.DrawString("Comb = Pre-combined", regularFont, Brushes.Black, 250f, 260f);
            }
            // Prints K_MmaxNeg as stored, while the array lookups below cap it at NumberOfSupports
            // - 1.
            e.Graphics.DrawString("Support = " + _oneWaySlabModel.OutputVariables.K_MmaxNeg, regularFont, Brushes.Black, 400f, 260f);
            // Moves down one line for the bar description row.
            e.Graphics.TranslateTransform(0f, 20f);
            e.Graphics.DrawString("As1 =", regularFont, Brushes.Black, 20f, 260f);
            // Math.Min caps the support index at the last valid support. With 4 supports and
            // K_MmaxNeg 5, index 3 is used; with K_MmaxNeg 2, index 2 is used. The same capped
            // expression is repeated in the lookups that follow.
            e.Graphics.DrawString(_oneWaySlabModel.Reinforcement.BottomContBarSize[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)] + " @ " + _oneWaySlabModel.Reinforcement.BottomContBarSpacing[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F1") + " (Bot Cont.)", regularFont, Brushes.Blue, 55f, 260f);
            e.Graphics.DrawString("As6 =", regularFont, Brushes.Black, 200f, 260f);
            // A Location_MmaxNeg of 4 selects the top-left bar set, and any other value selects
            // top-right. The same test is repeated for the area line, the Strain6 line and the
            // table row, so all of them describe one bar set.
            if (_oneWaySlabModel.OutputVariables.Location_MmaxNeg == 4)
            {
                e.Graphics.DrawString(_oneWaySlabModel.Reinforcement.TopLeftBarSize[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)] + " @ " + _oneWaySlabModel.Reinforcement.TopLeftBarSpacing[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F1") + " (Top Left)", regularFont, Brushes.Blue, 235f, 260f);
            }
            else
            {
                e.Graphics.DrawString(_oneWaySlabModel.Reinforcement.TopRightBarSize[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)] + " @ " + _oneWaySlabModel.Reinforcement.TopRightBarSpacing[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F1") + " (Top Right)", regularFont, Brushes.Blue, 235f, 260f);
            }
            // The As1 line takes its area from BottomContAs with the In2 label. It prints d1
            // directly as BottomContDPrime rather than subtracting it from the slab thickness.
            e.Graphics.DrawString("As1 = " + _oneWaySlabModel.OutputVariables.BottomContAs[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2 + " ,  d1 = " + _oneWaySlabModel.Reinforcement.BottomContDPrime[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 20f, 280f);
            if (_oneWaySlabModel.OutputVariables.Location_MmaxNeg == 4)
            {
                // d6 is worked out as SlabThickness - TopLeftDPrime, e.g. 8.0 - 1.2 = 6.8. The
                // top-right branch below does the same with TopRightDPrime.
                e.Graphics.DrawString("As6 = " + _oneWaySlabModel.OutputVariables.TopLeftAs[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2 + " ,  d6 = " + (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.TopLeftDPrime[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 200f, 280f);
            }
            else
            {
                e.Graphics.DrawString("As6 = " + _oneWaySlabModel.OutputVariables.TopRightAs[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2 + " ,  d6 = " + (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.TopRightDPrime[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 200f, 280f);
            }
            // k comes from K_P0 at F3. Location_MmaxNeg is its first index, so the location picks
            // both the bar set above and the row read from every result array in this section.
            e.Graphics.DrawString("Zero strain depth / d = k = " + _oneWaySlabModel.OutputVariables.K_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F3"), regularFont, Brushes.Black, 20f, 300f);
            e.Graphics.DrawString("Cover d' = " + _oneWaySlabModel.Reinforcement.TopLeftDPrime[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 230f, 300f);
            e.Graphics.DrawString("Eff. d = ", regularFont, Brushes.Black, 360f, 300f);
            e.Graphics.DrawString("h - d' = ", italicFont, Brushes.Black, 400f, 300f);
            // Effective depth is shown as h - d', with both operands and the difference at F1, all
            // computed here from SlabThickness and TopLeftDPrime.
            e.Graphics.DrawString(_oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " - " + _oneWaySlabModel.Reinforcement.TopLeftDPrime[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F1") + " = " + (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.TopLeftDPrime[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 440f, 300f);
            // Each strain line prints its formula and substituted operands for the reader. The
            // final number comes from the stored Strain array, with third index 1 for As1 and 6
            // for As6; the printed expression is not evaluated.
            e.Graphics.DrawString("Strain1 = ", regularFont, Brushes.Black, 20f, 320f);
            e.Graphics.DrawString("(k * d - d1) / (k * d) * Max strain = ", italicFont, Brushes.Black, 70f, 320f);
            // The substitution prints d as SlabThickness - TopContDPrime and the maximum strain as
            // ConcreteStrainLimit at F4. d1 is printed as BottomContDPrime.
            e.Graphics.DrawString("(" + _oneWaySlabModel.OutputVariables.K_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F3") + " * " + (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.TopContDPrime[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)]).ToString("F1") + " - " + _oneWaySlabModel.Reinforcement.BottomContDPrime[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F1") + ") / (" + _oneWaySlabModel.OutputVariables.K_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F3") + " * " + (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.TopContDPrime[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)]).ToString("F1") + ") * " + _oneWaySlabModel.Materials.ConcreteStrainLimit.ToString("F4") + " =  " + _oneWaySlabModel.OutputVariables.Strain[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1), 1].ToString("F4"), regularFont, Brushes.Black, 240f, 320f);
            e.Graphics.DrawString("Strain6 = ", regularFont, Brushes.Black, 20f, 340f);
            e.Graphics.DrawString("(k * d - d6) / (k * d) * Max strain = ", italicFont, Brushes.Black, 70f, 340f);
            // Strain6 substitutes d6 from the same top-left or top-right choice as above. The rest
            // of the line matches Strain1 except for third index 6.
            if (_oneWaySlabModel.OutputVariables.Location_MmaxNeg == 4)
            {
                e.Graphics.DrawString("(" + _oneWaySlabModel.OutputVariables.K_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F3") + " * " + (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.TopContDPrime[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)]).ToString("F1") + " - " + (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.TopLeftDPrime[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)]).ToString("F1") + ") / (" + _oneWaySlabModel.OutputVariables.K_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F3") + " * " + (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.TopContDPrime[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)]).ToString("F1") + ") * " + _oneWaySlabModel.Materials.ConcreteStrainLimit.ToString("F4") + " =  " + _oneWaySlabModel.OutputVariables.Strain[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1), 6].ToString("F4"), regularFont, Brushes.Black, 240f, 340f);
            }
            else
            {
                e.Graphics.DrawString("(" + _oneWaySlabModel.OutputVariables.K_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F3") + " * " + (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.TopContDPrime[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)]).ToString("F1") + " - " + (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.TopRightDPrime[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)]).ToString("F1") + ") / (" + _oneWaySlabModel.OutputVariables.K_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F3") + " * " + (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.TopContDPrime[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)]).ToString("F1") + ") * " + _oneWaySlabModel.Materials.ConcreteStrainLimit.ToString("F4") + " =  " + _oneWaySlabModel.OutputVariables.Strain[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1), 6].ToString("F4"), regularFont, Brushes.Black, 240f, 340f);
            }
            // Moves up 15 so the negative table, drawn with the same y values as the positive one,
            // sits closer under the strain lines. Its header rule lands 22 below the Strain6 line
            // (377 - 15 - 340).
            e.Graphics.TranslateTransform(0f, -15f);
            // The negative table repeats the positive table's header, units logic and column
            // positions line for line. Keeping both copies the same keeps the two tables aligned
            // on the page.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 377), new Point(540, 377));
            e.Graphics.DrawString("As", regularFont, Brushes.DarkRed, 50f, 380f, stringFormat);
            e.Graphics.DrawString("(" + _oneWaySlabModel.UnitsVariables.Inches + "²)", regularFont, Brushes.DarkRed, 50f, 400f, stringFormat);
            e.Graphics.DrawString("d", regularFont, Brushes.DarkRed, 110f, 380f, stringFormat);
            e.Graphics.DrawString("(" + _oneWaySlabModel.UnitsVariables.Inches + ")", regularFont, Brushes.DarkRed, 110f, 400f, stringFormat);
            e.Graphics.DrawString("Strain", regularFont, Brushes.DarkRed, 160f, 380f, stringFormat);
            e.Graphics.DrawString("fs", regularFont, Brushes.DarkRed, 210f, 380f, stringFormat);
            if (_oneWaySlabModel.UnitsVariables.Units == "us")
            {
                e.Graphics.DrawString("(" + _oneWaySlabModel.UnitsVariables.Ksi + ")", regularFont, Brushes.DarkRed, 210f, 400f, stringFormat);
                e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260f, 380f, stringFormat);
                e.Graphics.DrawString("(" + _oneWaySlabModel.UnitsVariables.Ksi + ")", regularFont, Brushes.DarkRed, 260f, 400f, stringFormat);
            }
            else if (_oneWaySlabModel.UnitsVariables.Units == "si")
            {
                e.Graphics.DrawString("(KN/cm²)", regularFont, Brushes.DarkRed, 210f, 400f, stringFormat);
                e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260f, 380f, stringFormat);
                e.Graphics.DrawString("(KN/cm²)", regularFont, Brushes.DarkRed, 260f, 400f, stringFormat);
            }
            else
            {
                e.Graphics.DrawString("(Tn/cm²)", regularFont, Brushes.DarkRed, 210f, 400f, stringFormat);
                e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260f, 380f, stringFormat);
                e.Graphics.DrawString("(Tn/cm²)", regularFont, Brushes.DarkRed, 260f, 400f, stringFormat);
            }
            e.Graphics.DrawString("Fs = As(fs-fc)", regularFont, Brushes.DarkRed, 320f, 380f, stringFormat);
            e.Graphics.DrawString("(" + _oneWaySlabModel.UnitsVariables.Kip + ")", regularFont, Brushes.DarkRed, 320f, 400f, stringFormat);
            e.Graphics.DrawString("Ms = Fs(h/2-d)", regularFont, Brushes.DarkRed, 405f, 380f, stringFormat);
            e.Graphics.DrawString("(" + _oneWaySlabModel.UnitsVariables.K_ft + ")", regularFont, Brushes.DarkRed, 405f, 400f, stringFormat);
            e.Graphics.DrawString("Is = As(h/2-d)²", regularFont, Brushes.DarkRed, 495f, 380f, stringFormat);
            e.Graphics.DrawString("(" + _oneWaySlabModel.UnitsVariables.Inches + "⁴)", regularFont, Brushes.DarkRed, 495f, 400f, stringFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 415), new Point(540, 415));
            // The As1 row reads indices [Location_MmaxNeg, capped support, 1]. Its d column prints
            // BottomContDPrime directly, the same d1 as in the line above.
            e.Graphics.DrawString("As1 = " + _oneWaySlabModel.OutputVariables.BottomContAs[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F2"), regularFont, Brushes.Black, 20f, 420f);
            e.Graphics.DrawString(_oneWaySlabModel.Reinforcement.BottomContDPrime[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F1"), regularFont, Brushes.Black, 110f, 420f, stringFormat);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Strain[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1), 1].ToString("F4"), regularFont, Brushes.Black, 160f, 420f, stringFormat);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.SteelStress[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1), 1].ToString("F1"), regularFont, Brushes.Black, 210f, 420f, stringFormat);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.ConcStress[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1), 1].ToString("F1"), regularFont, Brushes.Black, 260f, 420f, stringFormat);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Fs[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1), 1].ToString("F1"), regularFont, Brushes.Black, 320f, 420f, stringFormat);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Ms[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1), 1].ToString("F1"), regularFont, Brushes.Black, 405f, 420f, stringFormat);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Is[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1), 1].ToString("F1"), regularFont, Brushes.Black, 495f, 420f, stringFormat);
            // Moves down one line so the As6 row can reuse y 420.
            e.Graphics.TranslateTransform(0f, 20f);
            // The As6 area and depth come from the same top-left or top-right choice, with depth
            // again worked out as thickness minus cover.
            if (_oneWaySlabModel.OutputVariables.Location_MmaxNeg == 4)
            {
                e.Graphics.DrawString("As6 = " + _oneWaySlabModel.OutputVariables.TopLeftAs[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F2"), regularFont, Brushes.Black, 20f, 420f);
                e.Graphics.DrawString((_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.TopLeftDPrime[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)]).ToString("F1"), regularFont, Brushes.Black, 110f, 420f, stringFormat);
            }
            else
            {
                e.Graphics.DrawString("As6 = " + _oneWaySlabModel.OutputVariables.TopRightAs[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F2"), regularFont, Brushes.Black, 20f, 420f);
                e.Graphics.DrawString((_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.TopRightDPrime[Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)]).ToString("F1"), regularFont, Brushes.Black, 110f, 420f, stringFormat);
            }
            // The remaining As6 cells use third index 6 with the same location and capped support
            // index.
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Strain[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1), 6].ToString("F4"), regularFont, Brushes.Black, 160f, 420f, stringFormat);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.SteelStress[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1), 6].ToString("F1"), regularFont, Brushes.Black, 210f, 420f, stringFormat);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.ConcStress[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1), 6].ToString("F1"), regularFont, Brushes.Black, 260f, 420f, stringFormat);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Fs[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1), 6].ToString("F1"), regularFont, Brushes.Black, 320f, 420f, stringFormat);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Ms[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1), 6].ToString("F1"), regularFont, Brushes.Black, 405f, 420f, stringFormat);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Is[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1), 6].ToString("F1"), regularFont, Brushes.Black, 495f, 420f, stringFormat);
            // Short rules under the Fs, Ms and Is columns, at the same positions as in the
            // positive table.
            e.Graphics.DrawLine(Pens.Black, new Point(295, 435), new Point(345, 435));
            e.Graphics.DrawLine(Pens.Black, new Point(380, 435), new Point(430, 435));
            e.Graphics.DrawLine(Pens.Black, new Point(470, 435), new Point(520, 435));
            // The totals come from the two-index Fs_P0, Ms_P0 and Is_P0 arrays at
            // [Location_MmaxNeg, capped support], not from adding the two rows above.
            e.Graphics.DrawString("T = " + _oneWaySlabModel.OutputVariables.Fs_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F1"), regularFont, Brushes.Black, 320f, 440f, stringFormat);
            e.Graphics.DrawString("Ms = " + _oneWaySlabModel.OutputVariables.Ms_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F1"), regularFont, Brushes.Black, 405f, 440f, stringFormat);
            e.Graphics.DrawString("Is = " + _oneWaySlabModel.OutputVariables.Is_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F1"), regularFont, Brushes.Black, 495f, 440f, stringFormat);
            // The concrete force and moment lines use the positive part's layout, reading Fc_P0
            // and Mc_P0 at the negative location.
            e.Graphics.DrawString("Conc. force  fc = ", regularFont, Brushes.Black, 20f, 460f);
            e.Graphics.DrawString("C =  Sum (fci) =  Sum (fci * Aci) = ", italicFont, Brushes.Black, 112f, 460f);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Fc_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 285f, 460f);
            e.Graphics.DrawString("Conc. moment  Mc = ", regularFont, Brushes.Black, 20f, 480f);
            e.Graphics.DrawString("Sum (Mci) =  Sum (fci * (h / 2 - di)) = ", italicFont, Brushes.Black, 125f, 480f);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Mc_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 315f, 480f);
            // As in the positive part, CSA prints one Mr line that uses Mn_P0 as the design
            // strength, and other codes print Mn and then ϕMn.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("Design flexural strength  Mr = Mc + Ms = " + _oneWaySlabModel.OutputVariables.Mc_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F1") + " + " + _oneWaySlabModel.OutputVariables.Ms_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F1") + " = " + _oneWaySlabModel.OutputVariables.Mn_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 20f, 500f);
                // The same 20 upward shift as in the positive part, so the clause at 520 and the
                // ratio at 540 appear right under the Mr line.
                e.Graphics.TranslateTransform(0f, -20f);
            }
            else
            {
                // In the non-CSA branch, the nominal strength line shows Mc_P0 + Ms_P0 = Mn_P0.
                e.Graphics.DrawString("Nominal flexural strength  Mn = ", regularFont, Brushes.Black, 20f, 500f);
                e.Graphics.DrawString("Mc + Ms = ", italicFont, Brushes.Black, 180f, 500f);
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Mc_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F1") + " + " + _oneWaySlabModel.OutputVariables.Ms_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F1") + " = " + _oneWaySlabModel.OutputVariables.Mn_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 240f, 500f);
                // ϕMn is shown as PhiM times the stored Mn_P0, with the product computed here and
                // formatted F1.
                e.Graphics.DrawString("Design flexural strength  ϕMn = " + OutputVariables.PhiM.ToString() + " * " + _oneWaySlabModel.OutputVariables.Mn_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F1") + " = " + (OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)]).ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 20f, 520f);
            }
            // The strength clause at endCoord uses the same three-way choice as in the positive
            // part.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("CSA 8.4.2", regularFont, Brushes.DarkRed, endCoord, 520f, sf);
            }
            else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 520f, sf);
            }
            else
            {
                e.Graphics.DrawString("ACI 9.3.2.1", regularFont, Brushes.DarkRed, endCoord, 520f, sf);
            }
            // The ratio row uses the same label text for every code, as in the positive part.
            e.Graphics.DrawString("Flexural ratio = ", regularFont, Brushes.Black, 20f, 540f);
            e.Graphics.DrawString("Mu / ϕMn = ", italicFont, Brushes.Black, 100f, 540f);
            // For CSA the demand is divided by Mn_P0 alone; other codes divide by PhiM * Mn_P0.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                // Example: MMaxNeg -36.0 with Mn_P0 45.0 prints 36.0 / 45.0 = 0.80. Math.Abs drops
                // the sign of the negative moment, so the ratio is positive whenever Mn_P0 is
                // positive.
                e.Graphics.DrawString(Math.Abs(_oneWaySlabModel.OutputVariables.MMaxNeg).ToString("F1") + " / " + _oneWaySlabModel.OutputVariables.Mn_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)].ToString("F1") + " = " + (Math.Abs(_oneWaySlabModel.OutputVariables.MMaxNeg) / _oneWaySlabModel.OutputVariables.Mn_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)]).ToString("F2"), regularFont, Brushes.Black, 165f, 540f);
                // NG only above 1.0. A zero Mn_P0 gives infinity for a nonzero moment, which
                // fails, or NaN for a zero moment, which prints OK.
                if (Math.Abs(_oneWaySlabModel.OutputVariables.MMaxNeg) / _oneWaySlabModel.OutputVariables.Mn_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)] > 1.0)
                {
                    e.Graphics.DrawString(">  1.0", regularFont, Brushes.Black, 270f, 540f);
                    e.Graphics.DrawString("NG", regularFont, Brushes.Red, 310f, 540f);
                }
                else
                {
                    e.Graphics.DrawString("<  1.0", regularFont, Brushes.Black, 270f, 540f);
                    e.Graphics.DrawString("OK", regularFont, Brushes.Green, 310f, 540f);
                }
            }
            else
            {
                // Non-CSA ratio: |MMaxNeg| / (PhiM * Mn_P0), shown with the denominator rounded to
                // F1 and the ratio at F2.
                e.Graphics.DrawString(Math.Abs(_oneWaySlabModel.OutputVariables.MMaxNeg).ToString("F1") + " / " + (OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)]).ToString("F1") + " = " + (Math.Abs(_oneWaySlabModel.OutputVariables.MMaxNeg) / (OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)])).ToString("F2"), regularFont, Brushes.Black, 165f, 540f);
                // The same strict 1.0 threshold as in every other ratio on this page.
                if (Math.Abs(_oneWaySlabModel.OutputVariables.MMaxNeg) / (OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[_oneWaySlabModel.OutputVariables.Location_MmaxNeg, Math.Min(_oneWaySlabModel.OutputVariables.K_MmaxNeg, _oneWaySlabModel.Geometry.NumberOfSupports - 1)]) > 1.0)
                {
                    e.Graphics.DrawString(">  1.0", regularFont, Brushes.Black, 270f, 540f);
                    e.Graphics.DrawString("NG", regularFont, Brushes.Red, 310f, 540f);
                }
                else
                {
                    e.Graphics.DrawString("<  1.0", regularFont, Brushes.Black, 270f, 540f);
                    e.Graphics.DrawString("OK", regularFont, Brushes.Green, 310f, 540f);
                }
                // Only non-CSA codes get a clause beside the ratio line here, split between the
                // two ACI editions and everything else.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 4.4.4", regularFont, Brushes.DarkRed, endCoord, 540f, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI 9.1", regularFont, Brushes.DarkRed, endCoord, 540f, sf);
                }
            }
            // Moves up 40 so the steel-limit rows, all drawn at y 600, start one line below the
            // ratio. Each row after that is preceded by a 20 down shift.
            e.Graphics.TranslateTransform(0f, -40f);
            // Minimum-steel text for the negative section. It shows the same stored AsMin and the
            // same 0.002 / 0.0018 factor split as the positive part.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("As min = 0.002 * b * t = ", italicFont, Brushes.Black, 20f, 600f);
                e.Graphics.DrawString("0.002 * " + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " = " + _oneWaySlabModel.OutputVariables.AsMin.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 150f, 600f);
            }
            else
            {
                e.Graphics.DrawString("As min = 0.0018 * b * t = ", italicFont, Brushes.Black, 20f, 600f);
                e.Graphics.DrawString("0.0018 * " + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " = " + _oneWaySlabModel.OutputVariables.AsMin.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 150f, 600f);
            }
            // Minimum-steel clause. Both ACI editions share one reference.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("CSA 7.8.1", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
            }
            else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 7.6.1.1", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
            }
            else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("ACI 7.6.1.1", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
            }
            else
            {
                e.Graphics.DrawString("ACI 7.12.2.1", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
            }
            // Moves down one line for the negative minimum-steel ratio row.
            e.Graphics.TranslateTransform(0f, 20f);
            e.Graphics.DrawString("Min. steel area ratio = ", regularFont, Brushes.Black, 20f, 600f);
            e.Graphics.DrawString("As min / As = ", italicFont, Brushes.Black, 135f, 600f);
            // Shows AsMin over AsProvNeg and the stored AsMinRatioNeg, both indexed by K_MmaxNeg.
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.AsMin.ToString("F2") + " / " + _oneWaySlabModel.OutputVariables.AsProvNeg[_oneWaySlabModel.OutputVariables.K_MmaxNeg].ToString("F2") + " = " + _oneWaySlabModel.OutputVariables.AsMinRatioNeg[_oneWaySlabModel.OutputVariables.K_MmaxNeg].ToString("F2"), regularFont, Brushes.Black, 210f, 600f);
            // The verdict again uses only the stored ratio: above 1.0 is NG.
            if (_oneWaySlabModel.OutputVariables.AsMinRatioNeg[_oneWaySlabModel.OutputVariables.K_MmaxNeg] > 1.0)
            {
                e.Graphics.DrawString(">  1.0", regularFont, Brushes.Black, 315f, 600f);
                e.Graphics.DrawString("NG", regularFont, Brushes.Red, 360f, 600f);
            }
            else
            {
                e.Graphics.DrawString("<  1.0", regularFont, Brushes.Black, 315f, 600f);
                e.Graphics.DrawString("OK", regularFont, Brushes.Green, 360f, 600f);
            }
            // Moves down one line for the negative maximum-steel row.
            e.Graphics.TranslateTransform(0f, 20f);
            // Maximum-steel text follows the positive part exactly, including the CSA split by
            // Units and the ACI strain wording.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                if (_oneWaySlabModel.UnitsVariables.Units == "us")
                {
                    e.Graphics.DrawString("Max.steel area for c / d = 0.8 * 105 / (105 + fy) =  " + _oneWaySlabModel.OutputVariables.AsMax.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2, regularFont, Brushes.Black, 20f, 600f);
                }
                else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                {
                    e.Graphics.DrawString("Max. steel area for c / d = 0.8 * 700 / (700 + fy) =  " + _oneWaySlabModel.OutputVariables.AsMax.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2, regularFont, Brushes.Black, 20f, 600f);
                }
                else
                {
                    e.Graphics.DrawString("Max. steel area for c / d = 0.8 * 7350 / (7350 + fy) =  " + _oneWaySlabModel.OutputVariables.AsMax.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2, regularFont, Brushes.Black, 20f, 600f);
                }
            }
            else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("Max. steel area for fy/Es + 0.003 tension strain =  " + _oneWaySlabModel.OutputVariables.AsMax.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 20f, 600f);
                e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
            }
            else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("Max. steel area for 0.005 tension strain =  " + _oneWaySlabModel.OutputVariables.AsMax.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 20f, 600f);
                e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
            }
            else
            {
                e.Graphics.DrawString("Max. steel area for 0.005 tension strain =  " + _oneWaySlabModel.OutputVariables.AsMax.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 20f, 600f);
                e.Graphics.DrawString("ACI 10.3.5", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
            }
            // The sign and verdict come from AsMaxRatioNeg, not from comparing AsMax with
            // AsProvNeg. Above 1.0 prints "<  " with the provided area and NG, anything else ">  "
            // and OK.
            if (_oneWaySlabModel.OutputVariables.AsMaxRatioNeg[_oneWaySlabModel.OutputVariables.K_MmaxNeg] > 1.0)
            {
                e.Graphics.DrawString("<  " + _oneWaySlabModel.OutputVariables.AsProvNeg[_oneWaySlabModel.OutputVariables.K_MmaxNeg].ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 320f, 600f);
                e.Graphics.DrawString("NG", regularFont, Brushes.Red, 400f, 600f);
            }
            else
            {
                e.Graphics.DrawString(">  " + _oneWaySlabModel.OutputVariables.AsProvNeg[_oneWaySlabModel.OutputVariables.K_MmaxNeg].ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 320f, 600f);
                e.Graphics.DrawString("OK", regularFont, Brushes.Green, 400f, 600f);
            }
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("CSA Eq. 10.5", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
            }
            else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
            }
            else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
            }
            else
            {
                e.Graphics.DrawString("ACI 7.12.2.1", regularFont, Brushes.DarkRed, endCoord, 600f, sf);
            }
            e.Graphics.TranslateTransform(0f, -20f);
            // Clears every translation accumulated on this page, including the shift just above,
            // so Footer draws in untranslated page coordinates.
            e.Graphics.ResetTransform();
            // Footer receives page by reference. The assignment two lines below replaces whatever
            // value it leaves there.
            Footer(e, _oneWaySlabModel, ref page, sf);
            // Setting HasMorePages to true makes PrintDocument raise PrintPage again for another
            // page.
            e.HasMorePages = true;
            // The caller always sees 4 in page after this method, whatever value came in.
            page = 4;
            // Disposes the Graphics supplied for this page. No drawing through e.Graphics may
            // follow this call, here or in the caller.
            e.Graphics.Dispose();
        }
    }
}
