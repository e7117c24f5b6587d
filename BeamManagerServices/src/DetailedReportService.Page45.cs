/*
 * Prints one report page of beam torsion design checks by drawing text and rules onto the Graphics
 * of a print page. It shows results that the model has already computed and does not calculate any
 * of them. Page45 moves down the page by stacking TranslateTransform calls, so most rows are drawn
 * at the same local y values (260 and 280) and the accumulated offset decides where they land;
 * adding or removing a row means adding or removing its translation too. The concrete-code string
 * and the units string choose the formula text and clause labels. A positive-torsion section and a
 * negative-torsion section then follow one pattern, using Left/Pos and Right/Neg data
 * respectively. The method ends by resetting the transform, drawing the footer and setting the
 * page counter for the next print pass.
 */
using BeamManager.Models;
using Rebar;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BeamManager.Services
{
    //The DetailedReportService class inherits all required properties and methods from the ReportService class



    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Draws the whole page in one pass. endCoord is the right-hand x used for the title
        /// centring, the double rule and the clause column, and it is only read. sf is the caller's
        /// string format for that clause column. segment holds printable segment labels indexed by
        /// the model's segment indices. page is written back before returning. The model's result
        /// arrays and max-torsion indices must already be filled, because the rows index them
        /// directly and an out-of-range index throws before the page is finished.
        /// </summary>
        public void Page45(BeamModel _beamModel, PrintPageEventArgs e, ref int page, ref int endCoord, string[] segment, StringFormat sf)
        {

            // Only the title uses this format, so the x passed with the title is the middle of the
            // text rather than its left edge.
            StringFormat centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;

            // Four styles of one 8.25-point face. Plain is for numbers and labels, italic for
            // symbolic formulas, bold for the title and underlined for the two section headings.
            // They are created on each call rather than shared with other pages.
            Font sansSerifFont = new Font("Microsoft Sans Serif", 8.25f);
            Font sansSerifBoldFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font sansSerifItalicFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font underFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);

            // Shifts the origin 80 to the right and 40 up before anything is drawn. Each later
            // TranslateTransform in this method adds to this offset until ResetTransform near the
            // end. With this shift the title drawn at local y 240 lands at page y 200, and the
            // rules at 255 and 257 land at 215 and 217.
            e.Graphics.TranslateTransform(80, -40);

            // Centres the title between the left margin x 20 and endCoord. For example, an
            // endCoord of 700 centres it on local x 360, which is page x 440 after the 80-unit
            // shift. The sum is halved with integer division, so an odd total drops the half unit.
            e.Graphics.DrawString("TORSION DESIGN", sansSerifBoldFont, Brushes.Green, (20 + endCoord) / 2, 240, centerFormat);

            // Two rules two units apart form a double underline. They span the same 20 to endCoord
            // width that the title is centred in.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(endCoord, 255));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 257), new Point(endCoord, 257));

            // In this first block the italic symbolic formula sits at x 20 and the numeric
            // substitution sits on the same line further right. That x is chosen to clear the
            // formula text, so a longer formula string may need a larger x.
            e.Graphics.DrawString("x1 = b - 2 * (cover + db / 2) = ", sansSerifItalicFont, Brushes.Black, 20, 260);

            // Substitutes the width, the cover from BottomContDPrime[1] and the stirrup diameter
            // from StirrupsLeftDiameter[1], then prints the stored X1_Torsion without
            // recalculating it. Inputs show one decimal and the bar diameter shows two, so width
            // 12, cover 2.5 and diameter 0.5 print as 12.0 - 2 * (2.5 + 0.50 / 2). Because of this
            // rounding, a hand check from the printed digits can differ in the last place.
            e.Graphics.DrawString(_beamModel.Geometry.BeamWidth.ToString("F1") + " - 2 * (" + _beamModel.Reinforcement.BottomContDPrime[1].ToString("F1") + " + " + _beamModel.OutputVariables.StirrupsLeftDiameter[1].ToString("F2") + " / 2) = " + _beamModel.Calculations.X1_Torsion.ToString("F1") + "  " + _beamModel.UnitsVariables.Inches, sansSerifFont, Brushes.Black, 170, 260);

            e.Graphics.DrawString("y1 = h - 2 * (cover + db / 2) = ", sansSerifItalicFont, Brushes.Black, 20, 280);

            // Uses the same cover and stirrup entries as the x1 row, with TotalHeight in place of
            // the width, and prints the stored Y1_Torsion.
            e.Graphics.DrawString(_beamModel.Geometry.TotalHeight.ToString("F1") + " - 2 * (" + _beamModel.Reinforcement.BottomContDPrime[1].ToString("F1") + " + " + _beamModel.OutputVariables.StirrupsLeftDiameter[1].ToString("F2") + " / 2) = " + _beamModel.Calculations.Y1_Torsion.ToString("F1") + "  " + _beamModel.UnitsVariables.Inches, sansSerifFont, Brushes.Black, 170, 280);

            // Moves down 40, which brings the net vertical offset back to zero. The Aoh row drawn
            // at local y 260 therefore prints at page y 260, 20 below the y1 row that was drawn at
            // local 280 with a -40 offset.
            e.Graphics.TranslateTransform(0, 40);

            e.Graphics.DrawString("Aoh = x1 * y1 = ", sansSerifItalicFont, Brushes.Black, 20, 260);

            // Shows the product of the two dimensions above next to the stored Aoh. The unit label
            // comes from UnitsVariables.In2, so one line of code serves every unit setting.
            e.Graphics.DrawString(_beamModel.Calculations.X1_Torsion.ToString("F1") + " * " + _beamModel.Calculations.Y1_Torsion.ToString("F1") + " = " + _beamModel.Calculations.Aoh.ToString("F1") + "  " + _beamModel.UnitsVariables.In2, sansSerifFont, Brushes.Black, 105, 260);

            // Ph shares the Aoh row in the right half, with its formula at x 310 and its numbers
            // at x 410.
            e.Graphics.DrawString("Ph = 2 * (x1 + y1) = ", sansSerifItalicFont, Brushes.Black, 310, 260);

            // Ph printed here is the same stored value that appears again in the combined stress,
            // stirrup spacing, minimum and required longitudinal steel rows.
            e.Graphics.DrawString("2 * (" + _beamModel.Calculations.X1_Torsion.ToString("F1") + " + " + _beamModel.Calculations.Y1_Torsion.ToString("F1") + ") = " + _beamModel.Calculations.Ph.ToString("F1") + "  " + _beamModel.UnitsVariables.Inches, sansSerifFont, Brushes.Black, 410, 260);


            // Chooses the gross-section formulas. When TorsionFactor is below TorsionFactorRect,
            // the b * h forms share one row. Otherwise the flanged forms, which use effective
            // width and flange thickness, take two rows, and equal values also take this branch.
            // The extra row in the flanged case pushes everything below it down by another 20
            // units.
            if (_beamModel.Calculations.TorsionFactor < _beamModel.Calculations.TorsionFactorRect)
            {

                // Each branch opens with its own 20-unit step so that the section rows start below
                // the Aoh and Ph row.
                e.Graphics.TranslateTransform(0, 20);

                e.Graphics.DrawString("Acp = b * h = ", sansSerifItalicFont, Brushes.Black, 20, 260);

                // Substitutes width and total height and prints the stored Acp. Acp is shown again
                // in the threshold and minimum longitudinal steel rows, so those rows use
                // whichever Acp was stored, not this text.
                e.Graphics.DrawString(_beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.Geometry.TotalHeight.ToString("F1") + " = " + _beamModel.Calculations.Acp.ToString("F1") + "  " + _beamModel.UnitsVariables.In2, sansSerifFont, Brushes.Black, 90, 260);

                e.Graphics.DrawString("Pcp = 2 * (b + h) = ", sansSerifItalicFont, Brushes.Black, 310, 260);

                // Pcp shares the Acp row on the right, with its numbers starting at x 405, a
                // little left of the Ph numbers above.
                e.Graphics.DrawString("2 * (" + _beamModel.Geometry.BeamWidth.ToString("F1") + " + " + _beamModel.Geometry.TotalHeight.ToString("F1") + ") = " + _beamModel.Calculations.Pcp.ToString("F1") + "  " + _beamModel.UnitsVariables.Inches, sansSerifFont, Brushes.Black, 405, 260);

            }
            else
            {

                // In the flanged case Acp takes the whole row because its substitution is long,
                // and Pcp moves to a row of its own.
                e.Graphics.TranslateTransform(0, 20);

                e.Graphics.DrawString("Acp = b * (h - tf) + beff * tf = ", sansSerifItalicFont, Brushes.Black, 20, 260);

                // Substitutes the web width, total height, flange thickness and
                // Calculations.EffectiveWidth into the flanged area formula. The numbers start at
                // x 165 to clear the longer formula text.
                e.Graphics.DrawString(_beamModel.Geometry.BeamWidth.ToString("F1") + " * (" + _beamModel.Geometry.TotalHeight.ToString("F1") + " - " + _beamModel.Geometry.FlangeThickness.ToString("F1") + ") + " + _beamModel.Calculations.EffectiveWidth.ToString("F1") + " * " + _beamModel.Geometry.FlangeThickness.ToString("F1") + " = " + _beamModel.Calculations.Acp.ToString("F1") + "  " + _beamModel.UnitsVariables.In2, sansSerifFont, Brushes.Black, 165, 260);

                e.Graphics.TranslateTransform(0, 20);

                // This second extra row of the flanged case prints Pcp using the effective width
                // in place of b.
                e.Graphics.DrawString("Pcp = 2 * (beff + h) = ", sansSerifItalicFont, Brushes.Black, 20, 260);

                // The numbers start at x 130 because this formula label is shorter than the
                // flanged Acp label above it.
                e.Graphics.DrawString("2 * (" + _beamModel.Calculations.EffectiveWidth.ToString("F1") + " + " + _beamModel.Geometry.TotalHeight.ToString("F1") + ") = " + _beamModel.Calculations.Pcp.ToString("F1") + "  " + _beamModel.UnitsVariables.Inches, sansSerifFont, Brushes.Black, 130, 260);

            }

            // Steps to the threshold row. The label and formula share the first line, and the
            // substitution takes the second line at local y 280.
            e.Graphics.TranslateTransform(0, 20);

            e.Graphics.DrawString("Torsional threshold ", sansSerifFont, Brushes.Black, 20, 260);

            // Formula text depends on two keys. The CSA code string selects the ϕc forms with the
            // literal 0.65, and any other code value selects the ϕ forms with
            // OutputVariables.PhiT. Within each branch, the units "us", "si" or any other string
            // pick the constants and scaling shown. All six variants print the same stored PhiTth
            // as their result.
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {

                if (_beamModel.UnitsVariables.Units == "us")
                {
                    // In the US form, f'c is shown times 1000 under the root and a final / 12
                    // appears in the text. These factors are only displayed.
                    e.Graphics.DrawString("Tth = ϕc * 1.1 * √(f'c * 1000) / 1000 * Acp² / Pcp / 12", sansSerifItalicFont, Brushes.Black, 125, 260);

                    // The literal 0.65 is turned into text with default formatting, so its decimal
                    // separator follows the current culture. f'c * 1000 is printed with no
                    // decimals, so an f'c of 4.0 shows as √4000.
                    e.Graphics.DrawString("= " + 0.65.ToString() + " * 1.1 * √" + (_beamModel.Materials.Fc * 1000).ToString("F0") + " / 1000 * " + _beamModel.Calculations.Acp.ToString("F1") + "² / " + _beamModel.Calculations.Pcp.ToString("F1") + " / 12 = " + _beamModel.Calculations.PhiTth.ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft, sansSerifFont, Brushes.Black, 30, 280);
                }
                else if (_beamModel.UnitsVariables.Units == "si")
                {
                    // In the SI form, f'c is printed as stored with one decimal, alongside the
                    // 0.095, / 10 and / 100 constants.
                    e.Graphics.DrawString("Tth = ϕc * 0.095 * √f'c / 10 * Acp² / Pcp / 100", sansSerifItalicFont, Brushes.Black, 125, 260);

                    e.Graphics.DrawString("= " + 0.65.ToString() + " * 0.095 * √" + _beamModel.Materials.Fc.ToString("F1") + " / 10 * " + _beamModel.Calculations.Acp.ToString("F1") + "² / " + _beamModel.Calculations.Pcp.ToString("F1") + " / 100 = " + _beamModel.Calculations.PhiTth.ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft, sansSerifFont, Brushes.Black, 30, 280);
                }
                else
                {
                    // Any units value other than "us" and "si" lands here, which shows the 0.30
                    // constant with / 1000 and / 100 scaling.
                    e.Graphics.DrawString("Tth = ϕc * 0.30 * √f'c / 1000 * Acp² / Pcp / 100", sansSerifItalicFont, Brushes.Black, 125, 260);

                    e.Graphics.DrawString("= " + 0.65.ToString() + " * 0.30 * √" + _beamModel.Materials.Fc.ToString("F1") + " / 1000 * " + _beamModel.Calculations.Acp.ToString("F1") + "² / " + _beamModel.Calculations.Pcp.ToString("F1") + " / 100 = " + _beamModel.Calculations.PhiTth.ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft, sansSerifFont, Brushes.Black, 30, 280);
                }

            }
            else
            {
                // For non-CSA codes, ϕ comes from OutputVariables.PhiT and is printed with default
                // formatting instead of a fixed decimal count. A value of 0.75 therefore prints as
                // 0.75, and a longer fraction prints in full.
                if (_beamModel.UnitsVariables.Units == "us")
                {

                    e.Graphics.DrawString("ϕTth = ϕ√(f'c * 1000) / 1000 * Acp² / Pcp / 12", sansSerifItalicFont, Brushes.Black, 125, 260);

                    e.Graphics.DrawString("= " + _beamModel.OutputVariables.PhiT.ToString() + " * √" + (_beamModel.Materials.Fc * 1000).ToString("F0") + " / 1000 * " + _beamModel.Calculations.Acp.ToString("F1") + "² / " + _beamModel.Calculations.Pcp.ToString("F1") + " / 12 = " + _beamModel.Calculations.PhiTth.ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft, sansSerifFont, Brushes.Black, 30, 280);
                }
                else if (_beamModel.UnitsVariables.Units == "si")
                {
                    // The SI form for non-CSA codes uses 0.083 with the same / 10 and / 100
                    // scaling as the CSA SI form.
                    e.Graphics.DrawString("ϕTth = ϕ * 0.083 * √f'c / 10 * Acp² / Pcp / 100", sansSerifItalicFont, Brushes.Black, 125, 260);

                    e.Graphics.DrawString("= " + _beamModel.OutputVariables.PhiT.ToString() + " * 0.083 * √" + (_beamModel.Materials.Fc).ToString("F1") + " / 10 * " + _beamModel.Calculations.Acp.ToString("F1") + "² / " + _beamModel.Calculations.Pcp.ToString("F1") + " / 100 = " + _beamModel.Calculations.PhiTth.ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft, sansSerifFont, Brushes.Black, 30, 280);
                }
                else
                {

                    // Other units for non-CSA codes use the 0.27 constant with / 1000 and / 100
                    // scaling.
                    e.Graphics.DrawString("ϕTth = ϕ * 0.27 * √f'c / 1000 * Acp² / Pcp / 100", sansSerifItalicFont, Brushes.Black, 125, 260);

                    e.Graphics.DrawString("= " + _beamModel.OutputVariables.PhiT.ToString() + " * 0.27 * √" + (_beamModel.Materials.Fc).ToString("F1") + " / 1000 * " + _beamModel.Calculations.Acp.ToString("F1") + "² / " + _beamModel.Calculations.Pcp.ToString("F1") + " / 100 = " + _beamModel.Calculations.PhiTth.ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft, sansSerifFont, Brushes.Black, 30, 280);
                }
            }

            // Prints the clause reference for the threshold row in the right-hand column at
            // endCoord, using the caller's sf. Most checks below repeat this four-way choice: the
            // CSA string, each of the two ACI 318 strings, and a final else that catches any other
            // code value, including an unrecognised one.
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {

                e.Graphics.DrawString("CSA Eq. 11.2", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 22.7.4.1", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("ACI 22.7.4.1", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

            }
            else
            {
                e.Graphics.DrawString("ACI 11.4.6.3", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);
            }

            // A 40-unit step is used because the threshold block took two lines.
            e.Graphics.TranslateTransform(0, 40);

            e.Graphics.DrawString("Cracking torsional moment ", sansSerifFont, Brushes.Black, 20, 260);

            // The factor 4 exists only in this text. PhiTcr is read from Calculations, so editing
            // the text does not change the printed result.
            e.Graphics.DrawString("ϕTcr =  4 * ϕTth = ", sansSerifItalicFont, Brushes.Black, 160, 260);

            // Substitutes the stored PhiTth and prints PhiTcr. When reduction is allowed, PhiTcr
            // appears again as the second argument of the Min (Tu, ϕTcr) row in each section.
            e.Graphics.DrawString("4 * " + _beamModel.Calculations.PhiTth.ToString("F1") + " = " + _beamModel.Calculations.PhiTcr.ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft, sansSerifFont, Brushes.Black, 255, 260);


            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {

                e.Graphics.DrawString("CSA 11.2.9.1", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 22.7.5.1", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("ACI 22.7.5.1", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

            }
            else
            {
                e.Graphics.DrawString("ACI 11.4.6.3", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);
            }

            // Only a 20-unit step, because the cracking row used one line. The minimum transverse
            // steel row that follows uses two lines.
            e.Graphics.TranslateTransform(0, 20);

            // Minimum transverse steel per unit length is chosen by units alone, whatever the
            // code. Its result, At_s_Total_Min, is the limit printed beside the total transverse
            // steel in the positive section.
            if (_beamModel.UnitsVariables.Units == "us")
            {

                e.Graphics.DrawString("Min Atransv / s = Max (0.375 * √(f'c * 1000) , 25) * b / (fy * 1000) ", sansSerifItalicFont, Brushes.Black, 20, 260);

                // Per-length areas are printed with four decimals because they are small numbers.
                // The unit is built as area over length from In2 and Inches. In the US form both
                // f'c and fy are shown times 1000 with no decimals, so an fy of 60 prints as
                // 60000.
                e.Graphics.DrawString("= Max (0.375 * √" + (_beamModel.Materials.Fc * 1000).ToString("F0") + " , 25) * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " / " + (_beamModel.Materials.Fy * 1000).ToString("F0") + " = " + _beamModel.Calculations.At_s_Total_Min.ToString("F4") + "  " + _beamModel.UnitsVariables.In2 + "/" + _beamModel.UnitsVariables.Inches, sansSerifFont, Brushes.Black, 30, 280);
            }
            else if (_beamModel.UnitsVariables.Units == "si")
            {

                e.Graphics.DrawString("Min Atransv / s = Max (0.031 * √f'c , 0.175) * b / fy ", sansSerifItalicFont, Brushes.Black, 20, 260);

                // The SI substitution prints f'c and fy as stored with one decimal, with the
                // constants 0.031 and 0.175.
                e.Graphics.DrawString("= Max (0.031 * √" + _beamModel.Materials.Fc.ToString("F1") + " , 0.175) * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " / " + (_beamModel.Materials.Fy).ToString("F1") + " = " + _beamModel.Calculations.At_s_Total_Min.ToString("F4") + "  " + _beamModel.UnitsVariables.In2 + "/" + _beamModel.UnitsVariables.Inches, sansSerifFont, Brushes.Black, 30, 280);
            }
            else
            {

                e.Graphics.DrawString("Min Atransv / s = Max (0.1 * √f'c , 1.75) * b / fy ", sansSerifItalicFont, Brushes.Black, 20, 260);

                // Other units print f'c and fy as stored with one decimal, with the constants 0.1
                // and 1.75.
                e.Graphics.DrawString("= Max (0.1 * √" + _beamModel.Materials.Fc.ToString("F1") + " , 1.75) * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F1") + " = " + _beamModel.Calculations.At_s_Total_Min.ToString("F4") + "  " + _beamModel.UnitsVariables.In2 + "/" + _beamModel.UnitsVariables.Inches, sansSerifFont, Brushes.Black, 30, 280);
            }

            // For the CSA string the reference text is empty, so nothing shows in the right column
            // of this row. The two ACI 318 strings show different clauses from each other here.
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {

                e.Graphics.DrawString("", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 9.6.4.2", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("ACI 9.6.4.1", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

            }
            else
            {
                e.Graphics.DrawString("ACI 11.4.6.3", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);
            }


            // A 60-unit step separates the general block from the positive section. The heading is
            // drawn at local y 240, 20 above the first row at 260, so it reads as a title line
            // just above that row.
            e.Graphics.TranslateTransform(0, 60);

            e.Graphics.DrawString("Positive Torsion", underFont, Brushes.DarkGreen, 20, 240);

            // K_TmaxPos is the segment index used for the positive section. It indexes
            // one-dimensional arrays such as TuLeft and forms the second index of the
            // two-dimensional arrays below, whose first index is J_TmaxPos[K_TmaxPos]. For
            // example, with K_TmaxPos 2 and J_TmaxPos[2] 5, the rows read TuLeft[2],
            // Tu_Use_Left[5, 2] and Combo[5].
            e.Graphics.DrawString("Max. positive torsion  Tu = " + _beamModel.Calculations.TuLeft[_beamModel.Calculations.K_TmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, sansSerifFont, Brushes.Black, 20, 260);

            // A PreCombined value of "n" names the governing combination from Combo through the J
            // index. Any other value prints the fixed Pre-combined text and, on this row, touches
            // neither Combo nor J_TmaxPos.
            if (_beamModel.Loads.PreCombined == "n")
            {
                e.Graphics.DrawString("Comb = " + _beamModel.CombinationsVariables.Combo[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos]], sansSerifFont, Brushes.Black, 250, 260);
            }
            else
            {
                e.Graphics.DrawString("Comb = Pre-combined", sansSerifFont, Brushes.Black, 250, 260);
            }

            // The label is taken from the caller's segment array at the same K index, so that
            // array needs at least K_TmaxPos + 1 entries.
            e.Graphics.DrawString("Segment = " + segment[_beamModel.Calculations.K_TmaxPos], sansSerifFont, Brushes.Black, 400, 260);



            // This is the threshold decision for the positive section. A Tu strictly below PhiTth
            // prints the neglect message and skips every design row. A Tu equal to PhiTth or above
            // it runs the full design sequence. For example, a Tu of 3.0 against a PhiTth of 4.5
            // neglects torsion, and the section ends after this line.
            if (_beamModel.Calculations.TuLeft[_beamModel.Calculations.K_TmaxPos] < _beamModel.Calculations.PhiTth)
            {

                // The message goes on the second line at local y 280, and its clause reference is
                // drawn on the same line at y 280 rather than 260.
                e.Graphics.DrawString("Tu = " + _beamModel.Calculations.TuLeft[_beamModel.Calculations.K_TmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft + "  <  ϕTth = " + _beamModel.Calculations.PhiTth.ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft + "  ,  Torsional effects can be neglected", sansSerifFont, Brushes.Black, 20, 280);



                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {

                    e.Graphics.DrawString("CSA 11.2.9.1", sansSerifFont, Brushes.DarkRed, endCoord, 280, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 22.7.4.1", sansSerifFont, Brushes.DarkRed, endCoord, 280, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 22.7.4.1", sansSerifFont, Brushes.DarkRed, endCoord, 280, sf);

                }
                else
                {
                    e.Graphics.DrawString("ACI 11.4.6.3", sansSerifFont, Brushes.DarkRed, endCoord, 280, sf);
                }

                // Only a 20-unit step, so the negative heading follows more closely after a
                // neglected section than after a full design section.
                e.Graphics.TranslateTransform(0, 20);

            }
            else
            {

                // This branch is reached when Tu is not below PhiTth, and its text uses the >
                // sign.
                e.Graphics.DrawString("Tu = " + _beamModel.Calculations.TuLeft[_beamModel.Calculations.K_TmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft + "  >  ϕTth = " + _beamModel.Calculations.PhiTth.ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft + "  ,  Torsional effects must be considered", sansSerifFont, Brushes.Black, 20, 280);


                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {

                    e.Graphics.DrawString("CSA 11.2.9.1", sansSerifFont, Brushes.DarkRed, endCoord, 280, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 22.7.4.1", sansSerifFont, Brushes.DarkRed, endCoord, 280, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 22.7.4.1", sansSerifFont, Brushes.DarkRed, endCoord, 280, sf);

                }
                else
                {
                    e.Graphics.DrawString("ACI 11.4.6.3", sansSerifFont, Brushes.DarkRed, endCoord, 280, sf);
                }

                // A 40-unit step past the two-line threshold row.
                e.Graphics.TranslateTransform(0, 40);

                // A TorsionReduced value of "y" prints the Min (Tu, ϕTcr) working, and any other
                // value prints the design torque alone. Either way the value shown is
                // Tu_Use_Left[J, K], so the Min is text only and the choice was made when that
                // array was filled.
                if (_beamModel.Loads.TorsionReduced == "y")
                {

                    e.Graphics.DrawString("Torsion may be reduced ", sansSerifFont, Brushes.Blue, 20, 260);

                    e.Graphics.DrawString("Use Tu = Min (Tu, ϕTcr) = ", sansSerifItalicFont, Brushes.Black, 180, 260);

                    // The Min arguments are TuLeft[K] and PhiTcr, both shown with one decimal,
                    // followed by Tu_Use_Left[J, K]. All three values are read here and none is
                    // compared.
                    e.Graphics.DrawString("Min (" + _beamModel.Calculations.TuLeft[_beamModel.Calculations.K_TmaxPos].ToString("F1") + ", " + _beamModel.Calculations.PhiTcr.ToString("F1") + ") = " + _beamModel.Calculations.Tu_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft, sansSerifFont, Brushes.Black, 315, 260);

                }
                else
                {

                    e.Graphics.DrawString("Torsion cannot be reduced ", sansSerifFont, Brushes.Blue, 20, 260);

                    // Without reduction only Tu_Use_Left[J, K] is shown, placed at x 200 after the
                    // shorter label.
                    e.Graphics.DrawString("Use Tu = " + _beamModel.Calculations.Tu_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft, sansSerifFont, Brushes.Black, 200, 260);

                }


                // The reduction row has no CSA reference text. Both ACI 318 strings cite the same
                // clause.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {

                    e.Graphics.DrawString("", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 22.7.3", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 22.7.3", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else
                {
                    e.Graphics.DrawString("ACI 11.4.6.3", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);
                }

                // A 20-unit step to the crushing limit row, which uses two lines.
                e.Graphics.TranslateTransform(0, 20);

                // The crushing limit text depends on the code first and the units second. The CSA
                // forms show the literal 0.65 and 0.25 times f'c. The other codes show ϕ from PhiV
                // with the shear Vc_Left at segment K, the web width and the depth D. In this
                // section the result is CrushingLimit_Left[K_TmaxPos].
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    if (_beamModel.UnitsVariables.Units == "us")
                    {

                        e.Graphics.DrawString("Crushing limit = ", sansSerifFont, Brushes.Black, 20, 260);
                        e.Graphics.DrawString("ϕc * 0.25 * f'c * 1000 ", sansSerifItalicFont, Brushes.Black, 105, 260);

                        // In the US form f'c is shown times 1000 with no decimals. The result
                        // keeps one decimal and is labelled with UnitsVariables.Psi.
                        e.Graphics.DrawString("= " + 0.65.ToString() + " * 0.25 * " + (_beamModel.Materials.Fc * 1000).ToString("F0") + " = " + _beamModel.Calculations.CrushingLimit_Left[_beamModel.Calculations.K_TmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 30, 280);


                    }

                    else if (_beamModel.UnitsVariables.Units == "si")
                    {

                        e.Graphics.DrawString("Crushing limit = ", sansSerifFont, Brushes.Black, 20, 260);
                        e.Graphics.DrawString("ϕc * 0.25 * f'c ", sansSerifItalicFont, Brushes.Black, 105, 260);

                        // Under CSA, SI and other units print identical text: f'c as stored with
                        // no decimals, so an f'c of 30.4 shows as 30.
                        e.Graphics.DrawString("= " + 0.65.ToString() + " * 0.25 * " + _beamModel.Materials.Fc.ToString("F0") + " = " + _beamModel.Calculations.CrushingLimit_Left[_beamModel.Calculations.K_TmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 30, 280);


                    }
                    else
                    {
                        e.Graphics.DrawString("Crushing limit = ", sansSerifFont, Brushes.Black, 20, 260);
                        e.Graphics.DrawString("ϕc * 0.25 * f'c ", sansSerifItalicFont, Brushes.Black, 105, 260);

                        e.Graphics.DrawString("= " + 0.65.ToString() + " * 0.25 * " + _beamModel.Materials.Fc.ToString("F0") + " = " + _beamModel.Calculations.CrushingLimit_Left[_beamModel.Calculations.K_TmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 30, 280);


                    }

                }
                else
                {
                    if (_beamModel.UnitsVariables.Units == "us")
                    {

                        e.Graphics.DrawString("Crushing limit = ", sansSerifFont, Brushes.Black, 20, 260);

                        e.Graphics.DrawString("ϕ (Vc * 1000 / (b * d) + 8 * √(f'c * 1000)) ", sansSerifItalicFont, Brushes.Black, 105, 260);

                        // Vc_Left is indexed by segment only, while the shear demand in the
                        // combined stress row is indexed by combination and segment. PhiV prints
                        // with default formatting, Vc, b and D print with one decimal, and f'c *
                        // 1000 prints with none.
                        e.Graphics.DrawString("= " + _beamModel.OutputVariables.PhiV.ToString() + " * (" + _beamModel.OutputVariables.Vc_Left[_beamModel.Calculations.K_TmaxPos].ToString("F1") + " * 1000 / (" + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + ") + 8 * √" + (_beamModel.Materials.Fc * 1000).ToString("F0") + ") = " + _beamModel.Calculations.CrushingLimit_Left[_beamModel.Calculations.K_TmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 30, 280);
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {

                        e.Graphics.DrawString("Crushing limit = ", sansSerifFont, Brushes.Black, 20, 260);

                        e.Graphics.DrawString("ϕ (Vc / (b * d) * 10 + 0.66 * √f'c) ", sansSerifItalicFont, Brushes.Black, 105, 260);

                        // In the SI form the Vc term carries * 10 and the concrete term uses 0.66
                        // * √f'c, with f'c shown as stored.
                        e.Graphics.DrawString("= " + _beamModel.OutputVariables.PhiV.ToString() + " * (" + _beamModel.OutputVariables.Vc_Left[_beamModel.Calculations.K_TmaxPos].ToString("F1") + " / (" + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + ") * 10 + 0.66 * √" + (_beamModel.Materials.Fc).ToString("F0") + ") = " + _beamModel.Calculations.CrushingLimit_Left[_beamModel.Calculations.K_TmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 30, 280);
                    }
                    else
                    {

                        e.Graphics.DrawString("Crushing limit = ", sansSerifFont, Brushes.Black, 20, 260);

                        e.Graphics.DrawString("ϕ (Vc * 1000 / (b * d) + 2 * √f'c) ", sansSerifItalicFont, Brushes.Black, 105, 260);

                        // Other units use 2 * √f'c for the concrete term and give the Vc term the
                        // same * 1000 scaling as the US form.
                        e.Graphics.DrawString("= " + _beamModel.OutputVariables.PhiV.ToString() + " * (" + _beamModel.OutputVariables.Vc_Left[_beamModel.Calculations.K_TmaxPos].ToString("F1") + " * 1000 / (" + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + ") + 2 * √" + (_beamModel.Materials.Fc).ToString("F0") + ") = " + _beamModel.Calculations.CrushingLimit_Left[_beamModel.Calculations.K_TmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 30, 280);
                    }
                }

                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {

                    e.Graphics.DrawString("CSA Eq. 11.19", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 22.7.7.1", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 22.7.7.1", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else
                {
                    e.Graphics.DrawString("ACI 11.4.6.3", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);
                }

                // A 40-unit step past the two-line crushing limit row.
                e.Graphics.TranslateTransform(0, 40);

                // The label sits on the first line and the formula follows it at x 115. The
                // substitution, the comparison and the verdict share the second line.
                e.Graphics.DrawString("Combined stress = ", sansSerifFont, Brushes.Black, 20, 260);

                if (_beamModel.UnitsVariables.Units == "us")
                {

                    e.Graphics.DrawString("√((Vu * 1000 / (b * d))² + (Tu * 1000 * 12 * Ph / (1.7 * Aoh²)²)", sansSerifItalicFont, Brushes.Black, 115, 260);

                    // Shear demand comes from _Vu with first index 60 and the positive section's J
                    // and K. Its absolute value is printed, so a negative shear shows as positive.
                    // The torque is the same Tu_Use_Left[J, K] shown in the Use Tu row, and the
                    // result is the stored CombinedStress_Left[J, K].
                    e.Graphics.DrawString("= √((" + System.Math.Abs(_beamModel.OutputVariables._Vu[60, _beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos]).ToString("F1") + " * 1000 / (" + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + "))² + (" + _beamModel.Calculations.Tu_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F1") + " * 1000 * 12 * " + _beamModel.Calculations.Ph.ToString("F1") + " / (1.7 * " + _beamModel.Calculations.Aoh.ToString("F1") + "²)²) = " + _beamModel.Calculations.CombinedStress_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 30, 280);


                    // The verdict follows the stored ratio, not a comparison of the two printed
                    // numbers. A ratio above 1 prints > and a red NG, and a ratio of 1 or less
                    // prints < and a green OK. A ratio of 1.05, for example, reads > limit NG.
                    if (_beamModel.Calculations.CombinedStress_Left_Ratio[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos] > 1)
                    {

                        // The comparison text sits at x 478 and the verdict at x 545. The
                        // other-units branch below moves the verdict to x 555.
                        e.Graphics.DrawString(">  " + _beamModel.Calculations.CrushingLimit_Left[_beamModel.Calculations.K_TmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 478, 280);

                        e.Graphics.DrawString("NG", sansSerifFont, Brushes.Red, 545, 280);
                    }
                    else
                    {

                        e.Graphics.DrawString("<  " + _beamModel.Calculations.CrushingLimit_Left[_beamModel.Calculations.K_TmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 478, 280);

                        e.Graphics.DrawString("OK", sansSerifFont, Brushes.Green, 545, 280);
                    }
                }
                else if (_beamModel.UnitsVariables.Units == "si")
                {

                    // The SI formula applies * 10 to both terms and scales the torque term by *
                    // 100.
                    e.Graphics.DrawString("√((Vu / (b * d) * 10)² + (Tu * 100 * Ph / (1.7 * Aoh²) * 10)²)", sansSerifItalicFont, Brushes.Black, 115, 260);

                    // SI substitution: Vu is again the absolute value of _Vu at first index 60,
                    // and the torque term carries * 100 with Ph and Aoh shown with one decimal.
                    e.Graphics.DrawString("= √((" + System.Math.Abs(_beamModel.OutputVariables._Vu[60, _beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos]).ToString("F1") + " / (" + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + ") * 10)² + (" + _beamModel.Calculations.Tu_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F1") + " * 100 * " + _beamModel.Calculations.Ph.ToString("F1") + " / (1.7 * " + _beamModel.Calculations.Aoh.ToString("F1") + "²) * 10)²) = " + _beamModel.Calculations.CombinedStress_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 30, 280);


                    if (_beamModel.Calculations.CombinedStress_Left_Ratio[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos] > 1)
                    {

                        e.Graphics.DrawString(">  " + _beamModel.Calculations.CrushingLimit_Left[_beamModel.Calculations.K_TmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 478, 280);

                        e.Graphics.DrawString("NG", sansSerifFont, Brushes.Red, 545, 280);
                    }
                    else
                    {

                        e.Graphics.DrawString("<  " + _beamModel.Calculations.CrushingLimit_Left[_beamModel.Calculations.K_TmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 478, 280);

                        e.Graphics.DrawString("OK", sansSerifFont, Brushes.Green, 545, 280);
                    }
                }
                else
                {

                    // Other units scale the torque term by 100000 and otherwise use the US layout.
                    e.Graphics.DrawString("√((Vu * 1000 / (b * d))² + (Tu * 100000 * Ph / (1.7 * Aoh²)²)", sansSerifItalicFont, Brushes.Black, 115, 260);

                    e.Graphics.DrawString("= √((" + System.Math.Abs(_beamModel.OutputVariables._Vu[60, _beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos]).ToString("F1") + " * 1000 / (" + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + "))² + (" + _beamModel.Calculations.Tu_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F1") + " * 100000 * " + _beamModel.Calculations.Ph.ToString("F1") + " / (1.7 * " + _beamModel.Calculations.Aoh.ToString("F1") + "²)²) = " + _beamModel.Calculations.CombinedStress_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 30, 280);


                    // The same ratio rule applies, but the verdict is drawn at x 555 in this
                    // branch.
                    if (_beamModel.Calculations.CombinedStress_Left_Ratio[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos] > 1)
                    {

                        e.Graphics.DrawString(">  " + _beamModel.Calculations.CrushingLimit_Left[_beamModel.Calculations.K_TmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 478, 280);

                        e.Graphics.DrawString("NG", sansSerifFont, Brushes.Red, 555, 280);
                    }
                    else
                    {

                        e.Graphics.DrawString("<  " + _beamModel.Calculations.CrushingLimit_Left[_beamModel.Calculations.K_TmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 478, 280);

                        e.Graphics.DrawString("OK", sansSerifFont, Brushes.Green, 555, 280);
                    }
                }

                // The combined stress row cites the same clauses as the crushing limit row above.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {

                    e.Graphics.DrawString("CSA Eq. 11.19", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 22.7.7.1", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 22.7.7.1", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else
                {
                    e.Graphics.DrawString("ACI 11.4.6.3", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);
                }

                // A 40-unit step to the required transverse steel row.
                e.Graphics.TranslateTransform(0, 40);

                e.Graphics.DrawString("Transverse reinf.", sansSerifFont, Brushes.Black, 20, 260);

                // Required At/s text differs by code. CSA shows ϕs as the literal 0.85, and the
                // other codes show PhiT. Both forms print cot 45 as 1.0 and a 0.85 factor on Aoh.
                // The units pick the torque scaling (* 12 for US, * 100 otherwise) and the fy
                // divisor (none, / 10 or / 1000). The result is the stored At_s_Left[J, K] with
                // four decimals.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    if (_beamModel.UnitsVariables.Units == "us")
                    {


                        e.Graphics.DrawString("At/s = Tu * 12 / (2 * ϕs * Cot 45 * 0.85 * Aoh * fy)", sansSerifItalicFont, Brushes.Black, 110, 260);

                        // Here fy is printed as stored with one decimal and is not multiplied by
                        // 1000, unlike in the minimum steel rows. An fy of 60 therefore shows as
                        // 60.0.
                        e.Graphics.DrawString("= " + _beamModel.Calculations.Tu_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F1") + " * 12 / (2 * " + 0.85.ToString() + " * 1.0 * 0.85 * " + _beamModel.Calculations.Aoh.ToString("F1") + " * " + _beamModel.Materials.Fy.ToString("F1") + ") = " + _beamModel.Calculations.At_s_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F4") + "  " + _beamModel.UnitsVariables.In2 + "/" + _beamModel.UnitsVariables.Inches, sansSerifFont, Brushes.Black, 30, 280);
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {


                        e.Graphics.DrawString("At/s = Tu * 100 / (2 * ϕs * Cot 45 * 0.85 * Aoh * fy / 10)", sansSerifItalicFont, Brushes.Black, 110, 260);

                        // The SI substitution divides fy by 10 in the text.
                        e.Graphics.DrawString("= " + _beamModel.Calculations.Tu_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F1") + " * 100 / (2 * " + 0.85.ToString() + " * 1.0 * 0.85 * " + _beamModel.Calculations.Aoh.ToString("F1") + " * " + _beamModel.Materials.Fy.ToString("F1") + " / 10) = " + _beamModel.Calculations.At_s_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F4") + "  " + _beamModel.UnitsVariables.In2 + "/" + _beamModel.UnitsVariables.Inches, sansSerifFont, Brushes.Black, 30, 280);
                    }
                    else
                    {


                        e.Graphics.DrawString("At/s = Tu * 100 / (2 * ϕs * Cot 45 * 0.85 * Aoh * fy / 1000)", sansSerifItalicFont, Brushes.Black, 110, 260);

                        // Other units divide fy by 1000 in the text.
                        e.Graphics.DrawString("= " + _beamModel.Calculations.Tu_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F1") + " * 100 / (2 * " + 0.85.ToString() + " * 1.0 * 0.85 * " + _beamModel.Calculations.Aoh.ToString("F1") + " * " + _beamModel.Materials.Fy.ToString("F1") + " / 1000) = " + _beamModel.Calculations.At_s_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F4") + "  " + _beamModel.UnitsVariables.In2 + "/" + _beamModel.UnitsVariables.Inches, sansSerifFont, Brushes.Black, 30, 280);
                    }
                }
                else
                {
                    if (_beamModel.UnitsVariables.Units == "us")
                    {


                        e.Graphics.DrawString("At/s = Tu * 12 / (2 * ϕ * Cot 45 * 0.85 * Aoh * fy)", sansSerifItalicFont, Brushes.Black, 110, 260);

                        // PhiT prints with default formatting in the position where the CSA form
                        // shows a fixed 0.85.
                        e.Graphics.DrawString("= " + _beamModel.Calculations.Tu_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F1") + " * 12 / (2 * " + _beamModel.OutputVariables.PhiT.ToString() + " * 1.0 * 0.85 * " + _beamModel.Calculations.Aoh.ToString("F1") + " * " + _beamModel.Materials.Fy.ToString("F1") + ") = " + _beamModel.Calculations.At_s_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F4") + "  " + _beamModel.UnitsVariables.In2 + "/" + _beamModel.UnitsVariables.Inches, sansSerifFont, Brushes.Black, 30, 280);
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {


                        e.Graphics.DrawString("At/s = Tu * 100 / (2 * ϕ * Cot 45 * 0.85 * Aoh * fy / 10)", sansSerifItalicFont, Brushes.Black, 110, 260);

                        e.Graphics.DrawString("= " + _beamModel.Calculations.Tu_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F1") + " * 100 / (2 * " + _beamModel.OutputVariables.PhiT.ToString() + " * 1.0 * 0.85 * " + _beamModel.Calculations.Aoh.ToString("F1") + " * " + _beamModel.Materials.Fy.ToString("F1") + " / 10) = " + _beamModel.Calculations.At_s_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F4") + "  " + _beamModel.UnitsVariables.In2 + "/" + _beamModel.UnitsVariables.Inches, sansSerifFont, Brushes.Black, 30, 280);
                    }
                    else
                    {



                        e.Graphics.DrawString("At/s = Tu * 100 / (2 * ϕ * Cot 45 * 0.85 * Aoh * fy / 1000)", sansSerifItalicFont, Brushes.Black, 110, 260);

                        e.Graphics.DrawString("= " + _beamModel.Calculations.Tu_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F1") + " * 100 / (2 * " + _beamModel.OutputVariables.PhiT.ToString() + " * 1.0 * 0.85 * " + _beamModel.Calculations.Aoh.ToString("F1") + " * " + _beamModel.Materials.Fy.ToString("F1") + " / 1000) = " + _beamModel.Calculations.At_s_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F4") + "  " + _beamModel.UnitsVariables.In2 + "/" + _beamModel.UnitsVariables.Inches, sansSerifFont, Brushes.Black, 30, 280);
                    }
                }

                // The required transverse steel clause differs between CSA and ACI. Both ACI 318
                // strings cite the same clause.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {

                    e.Graphics.DrawString("CSA 11.3.10.3", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 22.7.6.1", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 22.7.6.1", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else
                {
                    e.Graphics.DrawString("ACI 11.4.6.3", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);
                }

                // Moves past the two-line At/s row. The total transverse row that follows uses
                // only one line.
                e.Graphics.TranslateTransform(0, 40);

                e.Graphics.DrawString("Total transv. ", sansSerifFont, Brushes.Black, 20, 260);

                e.Graphics.DrawString("Av/s / 2 + At/s = ", sansSerifItalicFont, Brushes.Black, 90, 260);

                // The text adds half of Av_s_Left[K] to At_s_Left[J, K] and then prints the stored
                // At_s_Total_Left[J, K]. For example, Av/s 0.0200 and At/s 0.0150 print as 0.0200
                // / 2 + 0.0150 = followed by the stored total.
                e.Graphics.DrawString(_beamModel.OutputVariables.Av_s_Left[_beamModel.Calculations.K_TmaxPos].ToString("F4") + " / 2 + " + _beamModel.Calculations.At_s_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F4") + " = " + _beamModel.Calculations.At_s_Total_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F4") + "  " + _beamModel.UnitsVariables.In2 + "/" + _beamModel.UnitsVariables.Inches, sansSerifFont, Brushes.Black, 175, 260);

                // A stored ratio above 1 is printed as < minimum with a red NG at x 460. Any other
                // ratio, including exactly 1, is printed as > minimum with a green OK.
                if (_beamModel.Calculations.At_s_Total_Left_Ratio[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos] > 1)
                {

                    // The minimum shown is At_s_Total_Min from the general block, with four
                    // decimals and the area-over-length unit.
                    e.Graphics.DrawString("<  " + _beamModel.Calculations.At_s_Total_Min.ToString("F4") + " " + _beamModel.UnitsVariables.In2 + "/" + _beamModel.UnitsVariables.Inches, sansSerifFont, Brushes.Black, 365, 260);

                    e.Graphics.DrawString("NG", sansSerifFont, Brushes.Red, 460, 260);
                }
                else
                {

                    e.Graphics.DrawString(">  " + _beamModel.Calculations.At_s_Total_Min.ToString("F4") + " " + _beamModel.UnitsVariables.In2 + "/" + _beamModel.UnitsVariables.Inches, sansSerifFont, Brushes.Black, 365, 260);

                    e.Graphics.DrawString("OK", sansSerifFont, Brushes.Green, 460, 260);
                }

                // This row also has no CSA reference text.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {

                    e.Graphics.DrawString("", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 22.7.6.1", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 22.7.6.1", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else
                {
                    e.Graphics.DrawString("ACI 11.4.6.3", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);
                }

                // Only a 20-unit step, because the total transverse row used a single line.
                e.Graphics.TranslateTransform(0, 20);


                e.Graphics.DrawString("Stirrups max. spacing = ", sansSerifFont, Brushes.Black, 20, 260);

                // Shows the three spacing limits as text: the shear spacing, ph / 8, and 12 times
                // UnitsVariables.InchDivider. With an InchDivider of 1 the third limit prints as
                // 12.0.
                e.Graphics.DrawString("Min (" + "s (shear), " + "ph / 8, " + (12 * _beamModel.UnitsVariables.InchDivider).ToString("F1") + ")", sansSerifItalicFont, Brushes.Black, 140, 260);

                // Substitutes StirrupsMaxSpacingLeft[K], Ph and the 12 * InchDivider value, then
                // prints the stored StirrupsMaxSpacingTotal_Left[K]. The Min is not evaluated
                // here.
                e.Graphics.DrawString("= Min (" + _beamModel.OutputVariables.StirrupsMaxSpacingLeft[_beamModel.Calculations.K_TmaxPos].ToString("F1") + ", " + _beamModel.Calculations.Ph.ToString("F1") + " / 8, " + (12 * _beamModel.UnitsVariables.InchDivider).ToString("F1") + ") = " + _beamModel.OutputVariables.StirrupsMaxSpacingTotal_Left[_beamModel.Calculations.K_TmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.Inches, sansSerifFont, Brushes.Black, 30, 280);

                // Compares the provided spacing at segment K with the stored maximum. A larger
                // spacing prints NG, and an equal spacing prints >= and OK. For example, a spacing
                // of 10.0 against a maximum of 8.0 reads < s = 10.0 NG.
                if (_beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.Calculations.K_TmaxPos] > _beamModel.OutputVariables.StirrupsMaxSpacingTotal_Left[_beamModel.Calculations.K_TmaxPos])
                {

                    e.Graphics.DrawString("<  s = " + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.Calculations.K_TmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerifFont, Brushes.Black, 225, 280);

                    e.Graphics.DrawString("NG", sansSerifFont, Brushes.Red, 310, 280);
                }
                else
                {

                    e.Graphics.DrawString(">=  s = " + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.Calculations.K_TmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerifFont, Brushes.Black, 225, 280);

                    e.Graphics.DrawString("OK", sansSerifFont, Brushes.Green, 310, 280);
                }


                // The spacing row cites a CSA clause of its own, while both ACI 318 strings reuse
                // the At/s clause.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {

                    e.Graphics.DrawString("CSA 11.3.8.3", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 22.7.6.1", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 22.7.6.1", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else
                {
                    e.Graphics.DrawString("ACI 11.4.6.3", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);
                }

                // The minimum longitudinal steel row has text and constants that depend on units
                // only, not on the code.
                e.Graphics.TranslateTransform(0, 40);

                if (_beamModel.UnitsVariables.Units == "us")
                {

                    e.Graphics.DrawString("Min Al = 5 * √(f'c * 1000) / 1000 * Acp / fy - Max (At/s, 25 * b / (fy * 1000)) * Ph", sansSerifItalicFont, Brushes.Black, 20, 260);

                    // The US substitution mixes scales. f'c and the fy in the Max term are printed
                    // times 1000, while the fy in the Acp / fy term is printed as stored. At/s
                    // shows four decimals and the stored Al_min_Left[J, K] shows two.
                    e.Graphics.DrawString("= 5 * √" + (_beamModel.Materials.Fc * 1000).ToString("F0") + " / 1000 * " + _beamModel.Calculations.Acp.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F1") + " - Max (" + _beamModel.Calculations.At_s_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F4") + " , 25 * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " / " + (_beamModel.Materials.Fy * 1000).ToString("F0") + ") * " + _beamModel.Calculations.Ph.ToString("F1") + " = " + _beamModel.Calculations.Al_min_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F2") + "  " + _beamModel.UnitsVariables.In2, sansSerifFont, Brushes.Black, 30, 280);
                }
                else if (_beamModel.UnitsVariables.Units == "si")
                {

                    e.Graphics.DrawString("Min Al = 0.42 * √f'c * Acp / fy - Max (At/s, 0.175 * b / fy) * Ph", sansSerifItalicFont, Brushes.Black, 20, 260);

                    // The SI substitution uses 0.42 and 0.175, with f'c and fy as stored with one
                    // decimal.
                    e.Graphics.DrawString("= 0.42 * √" + _beamModel.Materials.Fc.ToString("F1") + " * " + _beamModel.Calculations.Acp.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F1") + " - Max (" + _beamModel.Calculations.At_s_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F4") + " , 0.175 * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F1") + ") * " + _beamModel.Calculations.Ph.ToString("F1") + " = " + _beamModel.Calculations.Al_min_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F2") + "  " + _beamModel.UnitsVariables.In2, sansSerifFont, Brushes.Black, 30, 280);
                }
                else
                {

                    e.Graphics.DrawString("Min Al = 1.33 * √f'c * Acp / fy - Max (At/s, 1.75 * b / fy) * Ph", sansSerifItalicFont, Brushes.Black, 20, 260);

                    // Other units use 1.33 and 1.75, with f'c and fy as stored.
                    e.Graphics.DrawString("= 1.33 * √" + _beamModel.Materials.Fc.ToString("F1") + " * " + _beamModel.Calculations.Acp.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F1") + " - Max (" + _beamModel.Calculations.At_s_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F4") + " , 1.75 * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F1") + ") * " + _beamModel.Calculations.Ph.ToString("F1") + " = " + _beamModel.Calculations.Al_min_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F2") + "  " + _beamModel.UnitsVariables.In2, sansSerifFont, Brushes.Black, 30, 280);
                }

                // There is no CSA reference here, and the two ACI 318 strings cite different
                // clauses.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {

                    e.Graphics.DrawString("", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 9.6.4.3", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 9.6.4.2", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else
                {
                    e.Graphics.DrawString("ACI 11.4.6.3", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);
                }


                // A 40-unit step to the required longitudinal steel row. It puts the formula and
                // its numbers on the first line and the comparison with the minimum on the second.
                e.Graphics.TranslateTransform(0, 40);

                e.Graphics.DrawString("Longitudinal reinf.", sansSerifFont, Brushes.Black, 20, 260);

                e.Graphics.DrawString("Al req = At/s * Ph * Cot² 45", sansSerifItalicFont, Brushes.Black, 115, 260);

                // Cot² 45 is printed as 1.0. The numbers start at x 255 on the same line as the
                // formula, and the result is the stored Al_Left[J, K].
                e.Graphics.DrawString("= " + _beamModel.Calculations.At_s_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F4") + " * " + _beamModel.Calculations.Ph.ToString("F1") + " * 1.0 = " + _beamModel.Calculations.Al_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F2") + "  " + _beamModel.UnitsVariables.In2, sansSerifFont, Brushes.Black, 255, 260);

                // Al_Left below Al_min_Left prints <, and any other case, including equality,
                // prints >. Both branches name Al_Use_Left[J, K] as the steel to use, so that
                // value comes from the array and not from this comparison.
                if (_beamModel.Calculations.Al_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos] < _beamModel.Calculations.Al_min_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos])
                {

                    e.Graphics.DrawString("Since Al = " + _beamModel.Calculations.Al_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F2") + " " + _beamModel.UnitsVariables.In2 + "  <  Min Al = " + _beamModel.Calculations.Al_min_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F2") + " " + _beamModel.UnitsVariables.In2 + "  ,  therefore use Al req = " + _beamModel.Calculations.Al_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F2") + " " + _beamModel.UnitsVariables.In2, sansSerifFont, Brushes.Black, 20, 280);
                }
                else
                {

                    e.Graphics.DrawString("Since Al = " + _beamModel.Calculations.Al_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F2") + " " + _beamModel.UnitsVariables.In2 + "  >  Min Al = " + _beamModel.Calculations.Al_min_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F2") + " " + _beamModel.UnitsVariables.In2 + "  ,  therefore use Al req = " + _beamModel.Calculations.Al_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F2") + " " + _beamModel.UnitsVariables.In2, sansSerifFont, Brushes.Black, 20, 280);
                }

                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {

                    e.Graphics.DrawString("", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 22.7.6.1", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 22.7.6.1", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else
                {
                    e.Graphics.DrawString("ACI 11.4.6.3", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);
                }

                // A 40-unit step to the bar layout rows.
                e.Graphics.TranslateTransform(0, 40);

                // Names the side bars at segment K. SideBarCount uses default formatting and
                // SideBarSize is printed as stored.
                e.Graphics.DrawString("Use " + _beamModel.Reinforcement.SideBarCount[_beamModel.Calculations.K_TmaxPos].ToString() + " " + _beamModel.Reinforcement.SideBarSize[_beamModel.Calculations.K_TmaxPos] + " Continuous each side", sansSerifFont, Brushes.Blue, 20, 260);

                // Prints a quarter of Al_prov[K] as the area beside the side bar line.
                e.Graphics.DrawString("Al = " + (_beamModel.Calculations.Al_prov[_beamModel.Calculations.K_TmaxPos] / 4).ToString("F2") + "  " + _beamModel.UnitsVariables.In2, sansSerifFont, Brushes.Black, 215, 260);


                // The verdict compares Al_Use_Left[J, K] with Al_prov[K]. The text shows
                // Al_Use_Left and its quarter, for example 2.00 / 4 = 0.50, with a red NG when
                // Al_Use_Left is the larger.
                if (_beamModel.Calculations.Al_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos] > _beamModel.Calculations.Al_prov[_beamModel.Calculations.K_TmaxPos])
                {

                    e.Graphics.DrawString("<  " + _beamModel.Calculations.Al_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F2") + " / 4 = " + (_beamModel.Calculations.Al_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos] / 4).ToString("F2") + " " + _beamModel.UnitsVariables.In2, sansSerifFont, Brushes.Black, 290, 260);

                    e.Graphics.DrawString("NG", sansSerifFont, Brushes.Red, 410, 260);
                }
                else
                {

                    e.Graphics.DrawString(">  " + _beamModel.Calculations.Al_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos].ToString("F2") + " / 4 = " + (_beamModel.Calculations.Al_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos] / 4).ToString("F2") + " " + _beamModel.UnitsVariables.In2, sansSerifFont, Brushes.Black, 290, 260);

                    e.Graphics.DrawString("OK", sansSerifFont, Brushes.Green, 410, 260);
                }

                // A 20-unit step to a single line that holds both the top and bottom continuous
                // bar checks.
                e.Graphics.TranslateTransform(0, 20);

                // Top and bottom continuous bars are indexed by OutputVariables.K_MmaxPos, not by
                // the torsion segment index, so their count, size and area come from that index.
                e.Graphics.DrawString(_beamModel.Reinforcement.TopContBarCount[_beamModel.OutputVariables.K_MmaxPos].ToString("F0") + " " + _beamModel.Reinforcement.TopContBarSize[_beamModel.OutputVariables.K_MmaxPos] + " (Top Cont.)", sansSerifFont, Brushes.Blue, 20, 260);

                e.Graphics.DrawString("= " + _beamModel.OutputVariables.TopContAs[_beamModel.OutputVariables.K_MmaxPos].ToString("F2") + " " + _beamModel.UnitsVariables.In2, sansSerifFont, Brushes.Black, 110, 260);


                // Compares a quarter of Al_Use_Left[J, K] with TopContAs. A larger quarter prints
                // < quarter and NG. For example, an Al_Use_Left of 2.40 gives 0.60, so a TopContAs
                // of 0.88 prints > 0.60 OK.
                if (_beamModel.Calculations.Al_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos] / 4 > _beamModel.OutputVariables.TopContAs[_beamModel.OutputVariables.K_MmaxPos])
                {

                    e.Graphics.DrawString("<  " + (_beamModel.Calculations.Al_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos] / 4).ToString("F2") + " " + _beamModel.UnitsVariables.In2, sansSerifFont, Brushes.Black, 170, 260);

                    e.Graphics.DrawString("NG", sansSerifFont, Brushes.Red, 240, 260);
                }
                else
                {

                    e.Graphics.DrawString(">  " + (_beamModel.Calculations.Al_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos] / 4).ToString("F2") + " " + _beamModel.UnitsVariables.In2, sansSerifFont, Brushes.Black, 170, 260);

                    e.Graphics.DrawString("OK", sansSerifFont, Brushes.Green, 240, 260);
                }


                // The bottom bars sit in the right half of the same line, starting at x 320, with
                // their area at x 410.
                e.Graphics.DrawString(_beamModel.Reinforcement.BottomContBarCount[_beamModel.OutputVariables.K_MmaxPos].ToString("F0") + " " + _beamModel.Reinforcement.BottomContBarSize[_beamModel.OutputVariables.K_MmaxPos] + " (Bot Cont.)", sansSerifFont, Brushes.Blue, 320, 260);

                e.Graphics.DrawString("= " + _beamModel.OutputVariables.BottomContAs[_beamModel.OutputVariables.K_MmaxPos].ToString("F2") + " " + _beamModel.UnitsVariables.In2, sansSerifFont, Brushes.Black, 410, 260);


                // Applies the same quarter test against BottomContAs, with the comparison at x 470
                // and the verdict at x 540.
                if (_beamModel.Calculations.Al_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos] / 4 > _beamModel.OutputVariables.BottomContAs[_beamModel.OutputVariables.K_MmaxPos])
                {

                    e.Graphics.DrawString("<  " + (_beamModel.Calculations.Al_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos] / 4).ToString("F2") + " " + _beamModel.UnitsVariables.In2, sansSerifFont, Brushes.Black, 470, 260);

                    e.Graphics.DrawString("NG", sansSerifFont, Brushes.Red, 540, 260);
                }
                else
                {

                    e.Graphics.DrawString(">  " + (_beamModel.Calculations.Al_Use_Left[_beamModel.Calculations.J_TmaxPos[_beamModel.Calculations.K_TmaxPos], _beamModel.Calculations.K_TmaxPos] / 4).ToString("F2") + " " + _beamModel.UnitsVariables.In2, sansSerifFont, Brushes.Black, 470, 260);

                    e.Graphics.DrawString("OK", sansSerifFont, Brushes.Green, 540, 260);
                }

            }

            // Steps 40 from wherever the positive section ended, so the negative heading's
            // position depends on that section's branch. The heading again sits 20 above its first
            // row.
            e.Graphics.TranslateTransform(0, 40);

            e.Graphics.DrawString("Negative Torsion", underFont, Brushes.DarkGreen, 20, 240);

            // The negative section mirrors the positive one, using the Right arrays, K_TmaxNeg and
            // J_TmaxNeg. TuRight[K_TmaxNeg] is the torque shown here and tested below.
            e.Graphics.DrawString("Max. negative torsion  Tu = " + _beamModel.Calculations.TuRight[_beamModel.Calculations.K_TmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, sansSerifFont, Brushes.Black, 20, 260);

            // Applies the same PreCombined rule as the positive section, with the combination
            // index taken from J_TmaxNeg[K_TmaxNeg].
            if (_beamModel.Loads.PreCombined == "n")
            {
                e.Graphics.DrawString("Comb = " + _beamModel.CombinationsVariables.Combo[_beamModel.Calculations.J_TmaxNeg[_beamModel.Calculations.K_TmaxNeg]], sansSerifFont, Brushes.Black, 250, 260);
            }
            else
            {
                e.Graphics.DrawString("Comb = Pre-combined", sansSerifFont, Brushes.Black, 250, 260);
            }

            // The caller's segment array must also reach index K_TmaxNeg.
            e.Graphics.DrawString("Segment = " + segment[_beamModel.Calculations.K_TmaxNeg], sansSerifFont, Brushes.Black, 400, 260);


            // Applies the same strict test as the positive section. Below PhiTth prints the
            // neglect line and ends the section after a 20-unit step. Equal to PhiTth or above
            // prints the reduction, crushing limit and combined stress rows.
            if (_beamModel.Calculations.TuRight[_beamModel.Calculations.K_TmaxNeg] < _beamModel.Calculations.PhiTth)
            {

                e.Graphics.DrawString("Tu = " + _beamModel.Calculations.TuRight[_beamModel.Calculations.K_TmaxNeg].ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft + "  <  ϕTth = " + _beamModel.Calculations.PhiTth.ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft + "  ,  Torsional effects can be neglected", sansSerifFont, Brushes.Black, 20, 280);

                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {

                    e.Graphics.DrawString("CSA 11.2.9.1", sansSerifFont, Brushes.DarkRed, endCoord, 280, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 22.7.4.1", sansSerifFont, Brushes.DarkRed, endCoord, 280, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 22.7.4.1", sansSerifFont, Brushes.DarkRed, endCoord, 280, sf);

                }
                else
                {
                    e.Graphics.DrawString("ACI 11.4.6.3", sansSerifFont, Brushes.DarkRed, endCoord, 280, sf);
                }

                e.Graphics.TranslateTransform(0, 20);


            }
            else
            {

                // This negative design branch repeats the positive row sequence up to the combined
                // stress check.
                e.Graphics.DrawString("Tu = " + _beamModel.Calculations.TuRight[_beamModel.Calculations.K_TmaxNeg].ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft + "  >  ϕTth = " + _beamModel.Calculations.PhiTth.ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft + "  ,  Torsional effects must be considered", sansSerifFont, Brushes.Black, 20, 280);

                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {

                    e.Graphics.DrawString("CSA 11.2.9.1", sansSerifFont, Brushes.DarkRed, endCoord, 280, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 22.7.4.1", sansSerifFont, Brushes.DarkRed, endCoord, 280, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 22.7.4.1", sansSerifFont, Brushes.DarkRed, endCoord, 280, sf);

                }
                else
                {
                    e.Graphics.DrawString("ACI 11.4.6.3", sansSerifFont, Brushes.DarkRed, endCoord, 280, sf);
                }

                e.Graphics.TranslateTransform(0, 40);

                // Reuses Loads.TorsionReduced, so both sections follow one setting. The value
                // shown is Tu_Use_Right[J, K] for the negative indices.
                if (_beamModel.Loads.TorsionReduced == "y")
                {

                    e.Graphics.DrawString("Torsion may be reduced ", sansSerifFont, Brushes.Blue, 20, 260);

                    e.Graphics.DrawString("Use Tu = Min (Tu, ϕTcr) = ", sansSerifItalicFont, Brushes.Black, 180, 260);

                    e.Graphics.DrawString("Min (" + _beamModel.Calculations.TuRight[_beamModel.Calculations.K_TmaxNeg].ToString("F1") + ", " + _beamModel.Calculations.PhiTcr.ToString("F1") + ") = " + _beamModel.Calculations.Tu_Use_Right[_beamModel.Calculations.J_TmaxNeg[_beamModel.Calculations.K_TmaxNeg], _beamModel.Calculations.K_TmaxNeg].ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft, sansSerifFont, Brushes.Black, 315, 260);

                }
                else
                {

                    e.Graphics.DrawString("Torsion cannot be reduced ", sansSerifFont, Brushes.Blue, 20, 260);

                    e.Graphics.DrawString("Use Tu = " + _beamModel.Calculations.Tu_Use_Right[_beamModel.Calculations.J_TmaxNeg[_beamModel.Calculations.K_TmaxNeg], _beamModel.Calculations.K_TmaxNeg].ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft, sansSerifFont, Brushes.Black, 200, 260);

                }


                // The reduction clause follows the same pattern as the positive section, with no
                // CSA text.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {

                    e.Graphics.DrawString("", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 22.7.3", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 22.7.3", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else
                {
                    e.Graphics.DrawString("ACI 11.4.6.3", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);
                }

                // A 20-unit step to the two-line crushing limit row.
                e.Graphics.TranslateTransform(0, 20);

                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    if (_beamModel.UnitsVariables.Units == "us")
                    {

                        e.Graphics.DrawString("Crushing limit = ", sansSerifFont, Brushes.Black, 20, 260);
                        e.Graphics.DrawString("ϕc * 0.25 * f'c * 1000 ", sansSerifItalicFont, Brushes.Black, 105, 260);

                        e.Graphics.DrawString("= " + 0.65.ToString() + " * 0.25 * " + (_beamModel.Materials.Fc * 1000).ToString("F0") + " = " + _beamModel.Calculations.CrushingLimit_Left[_beamModel.Calculations.K_TmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 30, 280);


                    }

                    else if (_beamModel.UnitsVariables.Units == "si")
                    {

                        e.Graphics.DrawString("Crushing limit = ", sansSerifFont, Brushes.Black, 20, 260);
                        e.Graphics.DrawString("ϕc * 0.25 * f'c ", sansSerifItalicFont, Brushes.Black, 105, 260);

                        e.Graphics.DrawString("= " + 0.65.ToString() + " * 0.25 * " + _beamModel.Materials.Fc.ToString("F0") + " = " + _beamModel.Calculations.CrushingLimit_Left[_beamModel.Calculations.K_TmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 30, 280);


                    }
                    else
                    {
                        e.Graphics.DrawString("Crushing limit = ", sansSerifFont, Brushes.Black, 20, 260);
                        e.Graphics.DrawString("ϕc * 0.25 * f'c ", sansSerifItalicFont, Brushes.Black, 105, 260);

                        e.Graphics.DrawString("= " + 0.65.ToString() + " * 0.25 * " + _beamModel.Materials.Fc.ToString("F0") + " = " + _beamModel.Calculations.CrushingLimit_Left[_beamModel.Calculations.K_TmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 30, 280);


                    }

                }
                else
                {
                    // For codes other than CSA, the shear term and the result come from Vc_Right
                    // and CrushingLimit_Right at K_TmaxNeg.
                    if (_beamModel.UnitsVariables.Units == "us")
                    {

                        e.Graphics.DrawString("Crushing limit = ", sansSerifFont, Brushes.Black, 20, 260);

                        e.Graphics.DrawString("ϕ (Vc * 1000 / (b * d) + 8 * √(f'c * 1000)) ", sansSerifItalicFont, Brushes.Black, 105, 260);

                        e.Graphics.DrawString("= " + _beamModel.OutputVariables.PhiV.ToString() + " * (" + _beamModel.OutputVariables.Vc_Right[_beamModel.Calculations.K_TmaxNeg].ToString("F1") + " * 1000 / (" + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + ") + 8 * √" + (_beamModel.Materials.Fc * 1000).ToString("F0") + ") = " + _beamModel.Calculations.CrushingLimit_Right[_beamModel.Calculations.K_TmaxNeg].ToString("F1") + "  " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 30, 280);
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {

                        e.Graphics.DrawString("Crushing limit = ", sansSerifFont, Brushes.Black, 20, 260);

                        e.Graphics.DrawString("ϕ (Vc / (b * d) * 10 + 0.66 * √f'c) ", sansSerifItalicFont, Brushes.Black, 105, 260);

                        e.Graphics.DrawString("= " + _beamModel.OutputVariables.PhiV.ToString() + " * (" + _beamModel.OutputVariables.Vc_Right[_beamModel.Calculations.K_TmaxNeg].ToString("F1") + " / (" + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + ") * 10 + 0.66 * √" + (_beamModel.Materials.Fc).ToString("F0") + ") = " + _beamModel.Calculations.CrushingLimit_Right[_beamModel.Calculations.K_TmaxNeg].ToString("F1") + "  " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 30, 280);
                    }
                    else
                    {

                        e.Graphics.DrawString("Crushing limit = ", sansSerifFont, Brushes.Black, 20, 260);

                        e.Graphics.DrawString("ϕ (Vc * 1000 / (b * d) + 2 * √f'c) ", sansSerifItalicFont, Brushes.Black, 105, 260);

                        // Other units use 2 * √f'c with f'c shown as stored and no decimals.
                        e.Graphics.DrawString("= " + _beamModel.OutputVariables.PhiV.ToString() + " * (" + _beamModel.OutputVariables.Vc_Right[_beamModel.Calculations.K_TmaxNeg].ToString("F1") + " * 1000 / (" + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + ") + 2 * √" + (_beamModel.Materials.Fc).ToString("F0") + ") = " + _beamModel.Calculations.CrushingLimit_Right[_beamModel.Calculations.K_TmaxNeg].ToString("F1") + "  " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 30, 280);
                    }
                }

                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {

                    e.Graphics.DrawString("CSA Eq. 11.19", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 22.7.7.1", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 22.7.7.1", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else
                {
                    e.Graphics.DrawString("ACI 11.4.6.3", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);
                }

                // A 40-unit step past the crushing limit row.
                e.Graphics.TranslateTransform(0, 40);

                e.Graphics.DrawString("Combined stress = ", sansSerifFont, Brushes.Black, 20, 260);

                if (_beamModel.UnitsVariables.Units == "us")
                {

                    e.Graphics.DrawString("√((Vu * 1000 / (b * d))² + (Tu * 1000 * 12 * Ph / (1.7 * Aoh²)²)", sansSerifItalicFont, Brushes.Black, 115, 260);

                    // Shear is read from _Vu with first index 61 and the negative J and K, again
                    // as an absolute value, and combined with Tu_Use_Right[J, K]. The result
                    // printed is CombinedStress_Right[J, K].
                    e.Graphics.DrawString("= √((" + System.Math.Abs(_beamModel.OutputVariables._Vu[61, _beamModel.Calculations.J_TmaxNeg[_beamModel.Calculations.K_TmaxNeg], _beamModel.Calculations.K_TmaxNeg]).ToString("F1") + " * 1000 / (" + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + "))² + (" + _beamModel.Calculations.Tu_Use_Right[_beamModel.Calculations.J_TmaxNeg[_beamModel.Calculations.K_TmaxNeg], _beamModel.Calculations.K_TmaxNeg].ToString("F1") + " * 1000 * 12 * " + _beamModel.Calculations.Ph.ToString("F1") + " / (1.7 * " + _beamModel.Calculations.Aoh.ToString("F1") + "²)²) = " + _beamModel.Calculations.CombinedStress_Right[_beamModel.Calculations.J_TmaxNeg[_beamModel.Calculations.K_TmaxNeg], _beamModel.Calculations.K_TmaxNeg].ToString("F1") + "  " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 30, 280);


                    // A stored ratio above 1 prints NG, and a ratio of 1 or less prints OK. The
                    // limit shown comes from CrushingLimit_Right[K_TmaxNeg].
                    if (_beamModel.Calculations.CombinedStress_Right_Ratio[_beamModel.Calculations.J_TmaxNeg[_beamModel.Calculations.K_TmaxNeg], _beamModel.Calculations.K_TmaxNeg] > 1)
                    {

                        e.Graphics.DrawString(">  " + _beamModel.Calculations.CrushingLimit_Right[_beamModel.Calculations.K_TmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 478, 280);

                        e.Graphics.DrawString("NG", sansSerifFont, Brushes.Red, 545, 280);
                    }
                    else
                    {

                        e.Graphics.DrawString("<  " + _beamModel.Calculations.CrushingLimit_Right[_beamModel.Calculations.K_TmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 478, 280);

                        e.Graphics.DrawString("OK", sansSerifFont, Brushes.Green, 545, 280);
                    }
                }
                else if (_beamModel.UnitsVariables.Units == "si")
                {

                    e.Graphics.DrawString("√((Vu / (b * d) * 10)² + (Tu * 100 * Ph / (1.7 * Aoh²) * 10)²)", sansSerifItalicFont, Brushes.Black, 115, 260);

                    // The SI substitution uses the * 10 and * 100 scaling of the formula drawn
                    // above.
                    e.Graphics.DrawString("= √((" + System.Math.Abs(_beamModel.OutputVariables._Vu[61, _beamModel.Calculations.J_TmaxNeg[_beamModel.Calculations.K_TmaxNeg], _beamModel.Calculations.K_TmaxNeg]).ToString("F1") + " / (" + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + ") * 10)² + (" + _beamModel.Calculations.Tu_Use_Right[_beamModel.Calculations.J_TmaxNeg[_beamModel.Calculations.K_TmaxNeg], _beamModel.Calculations.K_TmaxNeg].ToString("F1") + " * 100 * " + _beamModel.Calculations.Ph.ToString("F1") + " / (1.7 * " + _beamModel.Calculations.Aoh.ToString("F1") + "²) * 10)²) = " + _beamModel.Calculations.CombinedStress_Right[_beamModel.Calculations.J_TmaxNeg[_beamModel.Calculations.K_TmaxNeg], _beamModel.Calculations.K_TmaxNeg].ToString("F1") + "  " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 30, 280);


                    if (_beamModel.Calculations.CombinedStress_Right_Ratio[_beamModel.Calculations.J_TmaxNeg[_beamModel.Calculations.K_TmaxNeg], _beamModel.Calculations.K_TmaxNeg] > 1)
                    {

                        e.Graphics.DrawString(">  " + _beamModel.Calculations.CrushingLimit_Right[_beamModel.Calculations.K_TmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 478, 280);

                        e.Graphics.DrawString("NG", sansSerifFont, Brushes.Red, 545, 280);
                    }
                    else
                    {

                        e.Graphics.DrawString("<  " + _beamModel.Calculations.CrushingLimit_Right[_beamModel.Calculations.K_TmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 478, 280);

                        e.Graphics.DrawString("OK", sansSerifFont, Brushes.Green, 545, 280);
                    }
                }
                else
                {

                    e.Graphics.DrawString("√((Vu * 1000 / (b * d))² + (Tu * 100000 * Ph / (1.7 * Aoh²)²)", sansSerifItalicFont, Brushes.Black, 115, 260);

                    // Other units use the 100000 torque scaling, and the verdict is drawn at x
                    // 555.
                    e.Graphics.DrawString("= √((" + System.Math.Abs(_beamModel.OutputVariables._Vu[61, _beamModel.Calculations.J_TmaxNeg[_beamModel.Calculations.K_TmaxNeg], _beamModel.Calculations.K_TmaxNeg]).ToString("F1") + " * 1000 / (" + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + "))² + (" + _beamModel.Calculations.Tu_Use_Right[_beamModel.Calculations.J_TmaxNeg[_beamModel.Calculations.K_TmaxNeg], _beamModel.Calculations.K_TmaxNeg].ToString("F1") + " * 100000 * " + _beamModel.Calculations.Ph.ToString("F1") + " / (1.7 * " + _beamModel.Calculations.Aoh.ToString("F1") + "²)²) = " + _beamModel.Calculations.CombinedStress_Right[_beamModel.Calculations.J_TmaxNeg[_beamModel.Calculations.K_TmaxNeg], _beamModel.Calculations.K_TmaxNeg].ToString("F1") + "  " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 30, 280);


                    if (_beamModel.Calculations.CombinedStress_Right_Ratio[_beamModel.Calculations.J_TmaxNeg[_beamModel.Calculations.K_TmaxNeg], _beamModel.Calculations.K_TmaxNeg] > 1)
                    {

                        e.Graphics.DrawString(">  " + _beamModel.Calculations.CrushingLimit_Right[_beamModel.Calculations.K_TmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 478, 280);

                        e.Graphics.DrawString("NG", sansSerifFont, Brushes.Red, 555, 280);
                    }
                    else
                    {

                        e.Graphics.DrawString("<  " + _beamModel.Calculations.CrushingLimit_Right[_beamModel.Calculations.K_TmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Psi, sansSerifFont, Brushes.Black, 478, 280);

                        e.Graphics.DrawString("OK", sansSerifFont, Brushes.Green, 555, 280);
                    }
                }

                // The last clause reference of the page, and the last row drawn before the footer.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {

                    e.Graphics.DrawString("CSA Eq. 11.19", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 22.7.7.1", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 22.7.7.1", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else
                {
                    e.Graphics.DrawString("ACI 11.4.6.3", sansSerifFont, Brushes.DarkRed, endCoord, 260, sf);
                }

            }
            // Clears the accumulated offset so the footer draws in untranslated page coordinates,
            // whichever branches ran above.
            e.Graphics.ResetTransform();
            // The footer receives the page number as it was on entry, because the counter is
            // changed only after this call.
            Footer(_beamModel, e, page);

            // Asks for another page and writes 6 into the caller's page counter through ref, so
            // the next print pass sees 6.
            e.HasMorePages = true;
            page = 6;
            e.Graphics.Dispose();

        }

    }
}
