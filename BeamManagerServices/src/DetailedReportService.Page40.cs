/*
 * Renders one printed page of a beam report's shear-design section onto the print Graphics
 * surface. It writes formulas, the numbers put into them, OK/NG verdicts and clause labels,
 * reading values already stored in the BeamModel. It derives only the displayed sums, products and
 * ratios. The page first prints general shear parameters chosen by the Units string and the
 * ConcreteCode string. It then prints a positive-shear block driven by the Left arrays at
 * K_VmaxPos, and a mirrored negative-shear block driven by the Right arrays at K_VmaxNeg. Vertical
 * layout comes from stacking TranslateTransform calls while drawing at fixed y values, so every
 * shift moves everything drawn after it. The page ends by resetting the transform, drawing the
 * footer, and handing page 5 back with HasMorePages set.
 */
using BeamManager.Models;
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;


namespace BeamManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Draws the whole shear page in one pass and returns nothing. Its results are the drawing
        /// on e.Graphics and the page value written back through the ref parameter. endCoord serves
        /// as the right edge for the double rule, the title centre and the clause-label column, and
        /// this method only reads it even though it is passed by ref. sf is the caller's format for
        /// every clause label, so the caller controls how that right-hand column aligns. The
        /// model's calculation results must already be filled in, because they are read here and
        /// not recomputed.
        /// </summary>
        public void Page40(BeamModel _beamModel, PrintPageEventArgs e, ref int page, ref int endCoord, StringFormat sf)
        {
            // Used for the title alone, so that it centres on the x it is given. Every clause
            // label uses the caller's sf instead.
            StringFormat format = new StringFormat
            {
                Alignment = StringAlignment.Center,
            };

            // The regular face carries values and verdicts, the italic face carries symbolic
            // formulas, bold sets the title, and the underlined face marks the two shear
            // sub-headings.
            Font sansSerif8 = new Font("Microsoft Sans Serif", 8.25f);
            Font sansSerif8Bold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font sansSerif8Italic = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font wingdings12 = new Font("Wingdings", 12f);
            Font sansSerif8Underline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font sansSerif8BoldUnderline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline);
            Pen pen = new Pen(Color.Black);

            // Vc feeds the "Vu - ϕVc" demand row, and VcNoStirrups is the strength shown when a
            // segment has no stirrups. Both are set once before the positive block and again
            // before the negative block. Both branches of each assignment set both variables,
            // which satisfies C# definite assignment before their first read.
            double Vc;
            double VcNoStirrups;

            // Moves the origin 80 right and 40 up. All later y values are relative to the
            // accumulated origin, so the title drawn at 240 lands 200 below the incoming origin.
            e.Graphics.TranslateTransform(80, -40);
            // The centring x is the integer midpoint of the 20..endCoord band. With endCoord 700,
            // (20 + 700) / 2 = 360. With 701 the division truncates and still gives 360.
            e.Graphics.DrawString("SHEAR DESIGN", sansSerif8Bold, Brushes.Green, (20 + endCoord) / 2, 240, format);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(endCoord, 255)); //Black Line
            e.Graphics.DrawLine(Pens.Black, new Point(20, 257), new Point(endCoord, 257)); //Black Line

            //Units Switch Start
            if (_beamModel.UnitsVariables.Units == "us")
            {
                // The first formula rows depend on the code string. CSA prints dv, β1 and β2 on
                // three rows, ACI 318-19 prints λs on one row, and any other string prints Vc on
                // one row. The comparisons are exact and case-sensitive, so an unrecognised or
                // differently cased code falls into the final Vc branch.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    // The substituted text shows both candidates, but the result printed is the
                    // stored Dv and is not recomputed here. For example, d = 20.0 and h = 24.0
                    // give 0.9 * 20 = 18.0 and 0.72 * 24 = 17.28, so the formula's maximum is
                    // 18.0.
                    e.Graphics.DrawString("dv = Max (0.9 * d, 0.72 * h) = ", sansSerif8Italic, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("Max (0.9 * " + _beamModel.OutputVariables.D.ToString("F1") + ", 0.72 * " + _beamModel.Geometry.TotalHeight.ToString("F1") + ") = " + _beamModel.Calculations.Dv.ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 165, 260);
                    e.Graphics.DrawString("CSA 3.1", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);

                    // β1 is a fixed literal in this unit branch. β2 on the next row comes from the
                    // stored Beta_CSA.
                    e.Graphics.DrawString("β1 =  2.20    (Stirrups required)", sansSerif8Italic, Brushes.Black, 20, 280);
                    e.Graphics.DrawString("CSA 11.3.6.3", sansSerif8, Brushes.DarkRed, endCoord, 280, sf);

                    e.Graphics.DrawString("β2 = 230 * 12 / (1000 + dv * 25.4) = ", sansSerif8Italic, Brushes.Black, 20, 300);
                    // Worked example: with dv = 18.0, 18 * 25.4 = 457.2, and 230 * 12 / (1000 +
                    // 457.2) = 2760 / 1457.2 ≈ 1.89. The number after "=" is Beta_CSA formatted to
                    // two decimals.
                    e.Graphics.DrawString("230 * 12 / (1000 + " + _beamModel.Calculations.Dv.ToString("F1") + " * 25.4) = " + _beamModel.Calculations.Beta_CSA.ToString("F2") + "      (No stirrups required)", sansSerif8, Brushes.Black, 200, 300);
                    e.Graphics.DrawString("CSA Eq. 11.9", sansSerif8, Brushes.DarkRed, endCoord, 300, sf);

                    // CSA drew three rows, at 260, 280 and 300. This extra 40, plus the common 20
                    // below, puts the next row at 320 relative to the current origin, directly
                    // after the β2 row.
                    e.Graphics.TranslateTransform(0, 40);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    // Worked example: d = 20.0 gives √2 / (1 + 2) ≈ 1.414 / 3 ≈ 0.47. The printed
                    // result is the stored Lambda_S, not this inline arithmetic.
                    e.Graphics.DrawString("λs = √2 / (1 + d / 10) = √2 / (1 + " + _beamModel.OutputVariables.D.ToString("F1") + " / 10) = " + _beamModel.Calculations.Lambda_S.ToString("F2"), sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("ACI Eq. (22.5.5.1.3)", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                }
                else
                {
                    // Fc is shown multiplied by 1000 with no decimals inside the root. For
                    // example, Fc = 4, b = 12 and d = 20 give 2 * √4000 * 12 * 20 / 1000 ≈ 2 *
                    // 63.25 * 240 / 1000 ≈ 30.4. The value printed is the stored
                    // OutputVariables.Vc.
                    e.Graphics.DrawString("Vc = ", sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("2 * (f'c * 1000)½ * b * d / 1000 = ", sansSerif8Italic, Brushes.Black, 50, 260);
                    e.Graphics.DrawString("2 * (" + (_beamModel.Materials.Fc * 1000).ToString("F0") + ")½ * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / 1000 = " + _beamModel.OutputVariables.Vc.ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 210, 260);

                    // ACI 318-14 gets one clause label here. Any other code string reaching this
                    // branch gets the other label, and that includes unrecognised strings.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    {
                        e.Graphics.DrawString("ACI Eq. (22.5.5.1)", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI Eq. (11-3)", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                    }

                }
                // A common one-row advance after whichever first block ran. It keeps the Max ϕVs
                // row directly below the last formula row.
                e.Graphics.TranslateTransform(0, 20);

                // CSA prints its own maximum-shear form based on dv and a subtracted Vc. Every
                // other code string prints the ϕ-based ACI form.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("Max. ϕVs = ", sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("ϕc * 0.25 * f'c * b * dv - Vc = ", sansSerif8Italic, Brushes.Black, 80, 260);
                    // The leading empty string forces string concatenation, so 0.65 is printed
                    // through the current culture's default double formatting and may show a comma
                    // decimal separator. The subtracted term is 0.65 times Vc_AvGreaterAvmin,
                    // computed inline for display. The result after "=" is the stored PhiVsMax.
                    e.Graphics.DrawString("" + 0.65 + " * 0.25 * " + _beamModel.Materials.Fc.ToString("F1") + " * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.Calculations.Dv.ToString("F1") + " - " + (0.65 * _beamModel.Calculations.Vc_AvGreaterAvmin).ToString("F1") + " = " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 227, 260);
                    e.Graphics.DrawString("CSA Eq. 11.5", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                }
                else
                {
                    e.Graphics.DrawString("Max. ϕVs = ", sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("ϕ * 8 * (f'c * 1000)½ * b * d = ", sansSerif8Italic, Brushes.Black, 80, 260);
                    // PhiV is printed with the unformatted ToString(), so it shows as many digits
                    // as the value needs, for example 0.75. The other values use fixed decimals.
                    e.Graphics.DrawString("" + _beamModel.OutputVariables.PhiV.ToString() + " * 8 * (" + (_beamModel.Materials.Fc * 1000).ToString("F0") + ")½ * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / 1000 = " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 227, 260);

                    // ACI 318-14 and 318-19 share one clause label. Every other non-CSA string,
                    // including unrecognised ones, gets the other label.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        e.Graphics.DrawString("ACI 22.5.1.2", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI 11.4.7.9", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                    }

                }

                // Advances one row so the Min Av/s label and its substituted value sit on rows 260
                // and 280 under the maximum-shear row.
                e.Graphics.TranslateTransform(0, 20);

                e.Graphics.DrawString("Min. Av/s ratio  = ", sansSerif8, Brushes.Black, 20, 260);
                // Worked example of the printed formula: Fc = 4 gives √4000 ≈ 63.25, and 0.75 *
                // 63.25 ≈ 47.4 is below 50, so 50 governs. With b = 12 and Fy = 60, the formula
                // gives 50 * 12 / 60000 = 0.010.
                e.Graphics.DrawString("Max (0.75 * (f'c * 1000)½, 50) * b / (fy * 1000)", sansSerif8Italic, Brushes.Black, 110, 260);
                // The printed result is the stored AvS_Min with three decimals. The same stored
                // value is the minimum that later Av/s checks compare against.
                e.Graphics.DrawString("Min. Av/s ratio  =  Max (0.75 * (" + (_beamModel.Materials.Fc * 1000).ToString("F0") + ")½, 50) * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " / " + (_beamModel.Materials.Fy * 1000).ToString("F0") + " = " + _beamModel.OutputVariables.AvS_Min.ToString("F3") + "  " + _beamModel.UnitsVariables.In2 + "/" + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 20, 280);

                // The clause label is drawn at y 260, beside the formula row, while the numbers
                // sit on row 280. ACI 318-11 and unrecognised strings share the final label.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 11.1", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 9.6.3.4", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 9.6.3.3", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI 11.4.6.3", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                }

            }
            else if (_beamModel.UnitsVariables.Units == "si")
            {
                // The SI branch follows the "us" layout row for row, including the extra 40 for
                // CSA. Fc and Fy are printed as stored, without the ×1000 scaling, and divisors of
                // 10 appear where the "us" text divides by 1000.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("dv = Max (0.9 * d, 0.72 * h) = ", sansSerif8Italic, Brushes.Black, 20, 260);
                    // Prints the stored Dv after the two candidates, 0.9 * d and 0.72 * h. This
                    // branch uses the same Inches unit field as the other branches.
                    e.Graphics.DrawString("Max (0.9 * " + _beamModel.OutputVariables.D.ToString("F1") + ", 0.72 * " + _beamModel.Geometry.TotalHeight.ToString("F1") + ") = " + _beamModel.Calculations.Dv.ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 165, 260);
                    e.Graphics.DrawString("CSA 3.1", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);

                    // β1 is again a fixed literal for this unit branch, with a different value
                    // from the "us" branch.
                    e.Graphics.DrawString("β1 =  0.18    (Stirrups required)", sansSerif8Italic, Brushes.Black, 20, 280);
                    e.Graphics.DrawString("CSA 11.3.6.3", sansSerif8, Brushes.DarkRed, endCoord, 280, sf);

                    e.Graphics.DrawString("β2 = 230 / (1000 + dv * 10) = ", sansSerif8Italic, Brushes.Black, 20, 300);
                    // Worked example: with dv = 45.0, 1000 + 45 * 10 = 1450 and 230 / 1450 ≈ 0.16.
                    // The printed value is Beta_CSA formatted to two decimals.
                    e.Graphics.DrawString("230 / (1000 + " + _beamModel.Calculations.Dv.ToString("F1") + " * 10) = " + _beamModel.Calculations.Beta_CSA.ToString("F2") + "      (No stirrups required)", sansSerif8, Brushes.Black, 160, 300);
                    e.Graphics.DrawString("CSA Eq. 11.9", sansSerif8, Brushes.DarkRed, endCoord, 300, sf);

                    // The same 40-unit allowance for the two extra CSA rows as in the "us" branch.
                    e.Graphics.TranslateTransform(0, 40);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    // Worked example: d = 50.0 gives √2 / (1 + 2) ≈ 0.47. The printed value is the
                    // stored Lambda_S.
                    e.Graphics.DrawString("λs = √2 / (1 + 0.04 * d) = √2 / (1 + 0.04 * " + _beamModel.OutputVariables.D.ToString("F1") + ") = " + _beamModel.Calculations.Lambda_S.ToString("F2"), sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("ACI Eq. (2.5.5.1.3)", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                }
                else
                {
                    e.Graphics.DrawString("Vc = ", sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("0.17 * (f'c)½ * b * d / 10 = ", sansSerif8Italic, Brushes.Black, 50, 260);
                    // Worked example: Fc = 28, b = 30 and d = 50 give 0.17 * 5.29 * 30 * 50 / 10 ≈
                    // 134.9. The value printed is the stored OutputVariables.Vc.
                    e.Graphics.DrawString("0.17 * (" + _beamModel.Materials.Fc.ToString("F0") + ")½ * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / 10 = " + _beamModel.OutputVariables.Vc.ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 185, 260);

                    // The label choice matches the "us" branch: ACI 318-14 gets one label and any
                    // other string reaching here gets the other.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    {
                        e.Graphics.DrawString("ACI Eq. (22.5.5.1)", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI Eq. (11-3)", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                    }
                }
                // The common one-row advance, placing the maximum-shear row at 260 in the shifted
                // frame.
                e.Graphics.TranslateTransform(0, 20);

                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("Max. Vs = ", sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("ϕc * 0.25 * f'c * b * dv - Vc = ", sansSerif8Italic, Brushes.Black, 80, 260);
                    // Same construction as the "us" CSA row. The subtracted Vc term is 0.65 *
                    // Vc_AvGreaterAvmin, computed for display, and the result is the stored
                    // PhiVsMax.
                    e.Graphics.DrawString("" + 0.65 + " * 0.25 * " + _beamModel.Materials.Fc.ToString("F1") + " * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.Calculations.Dv.ToString("F1") + " - " + (0.65 * _beamModel.Calculations.Vc_AvGreaterAvmin).ToString("F1") + " = " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 227, 260);
                    e.Graphics.DrawString("CSA Eq. 11.5", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                }
                else
                {
                    e.Graphics.DrawString("Max. ϕVs = ", sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("ϕ * 0.66 * (f'c)½ * b * d / 10 = ", sansSerif8Italic, Brushes.Black, 80, 260);
                    // Worked example of the printed form: PhiV = 0.75, Fc = 28, b = 30 and d = 50
                    // give 0.75 * 0.66 * 5.29 * 1500 / 10 ≈ 392.8. The printed result is the
                    // stored PhiVsMax.
                    e.Graphics.DrawString("" + _beamModel.OutputVariables.PhiV.ToString() + " * 0.66 * (" + _beamModel.Materials.Fc.ToString("F0") + ")½ * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / 10 = " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 227, 260);

                    // ACI 318-14 and 318-19 share a label here. Every other non-CSA string gets
                    // the older label.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        e.Graphics.DrawString("ACI 22.5.1.2", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI 11.4.7.9", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                    }

                }

                // Advances one row for the Min Av/s label and its substituted values.
                e.Graphics.TranslateTransform(0, 20);

                e.Graphics.DrawString("Min. Av/s ratio  = ", sansSerif8, Brushes.Black, 20, 260);
                // Worked example: Fc = 28 gives 0.062 * 5.29 ≈ 0.328, which is below 0.35, so 0.35
                // governs. With b = 30 and Fy = 420, 0.35 * 30 / 420 ≈ 0.025.
                e.Graphics.DrawString("Max (0.062 * (f'c)½, 0.35) * b / fy", sansSerif8Italic, Brushes.Black, 110, 260);
                // The printed result is the stored AvS_Min with three decimals.
                e.Graphics.DrawString("Min. Av/s ratio  =  Max (0.062 * (" + _beamModel.Materials.Fc.ToString("F0") + ")½, 0.35) * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F0") + " = " + _beamModel.OutputVariables.AvS_Min.ToString("F3") + "  " + _beamModel.UnitsVariables.In2 + "/" + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 20, 280);

                // Same clause chain as the "us" branch. The label sits on the formula row at 260.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 11.1", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 9.6.3.4", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 9.6.3.3", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI 11.4.6.3", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                }

            }
            else
            {
                // The third unit system, reached for any Units string other than the exact "us" or
                // "si". Its CSA, ACI 318-19 and other-code structure matches the two branches
                // above.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("dv = Max (0.9 * d, 0.72 * h) = ", sansSerif8Italic, Brushes.Black, 20, 260);
                    // Prints the stored Dv after the two candidate terms. Layout matches the other
                    // unit branches.
                    e.Graphics.DrawString("Max (0.9 * " + _beamModel.OutputVariables.D.ToString("F1") + ", 0.72 * " + _beamModel.Geometry.TotalHeight.ToString("F1") + ") = " + _beamModel.Calculations.Dv.ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 165, 260);
                    e.Graphics.DrawString("CSA 3.1", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);

                    // β1 is a fixed literal for this unit branch. β2 below comes from Beta_CSA.
                    e.Graphics.DrawString("β1 =  0.59    (Stirrups required)", sansSerif8Italic, Brushes.Black, 20, 280);
                    e.Graphics.DrawString("CSA 11.3.6.3", sansSerif8, Brushes.DarkRed, endCoord, 280, sf);

                    e.Graphics.DrawString("β2 = 230 / (1000 + dv * 10) = ", sansSerif8Italic, Brushes.Black, 20, 300);
                    // This β2 text matches the SI form. With dv = 45.0 it reads 230 / 1450 ≈ 0.16,
                    // printed from Beta_CSA.
                    e.Graphics.DrawString("230 / (1000 + " + _beamModel.Calculations.Dv.ToString("F1") + " * 10) = " + _beamModel.Calculations.Beta_CSA.ToString("F2") + "      (No stirrups required)", sansSerif8, Brushes.Black, 160, 300);
                    e.Graphics.DrawString("CSA Eq. 11.9", sansSerif8, Brushes.DarkRed, endCoord, 300, sf);

                    // Keeps the next row directly under the three CSA rows.
                    e.Graphics.TranslateTransform(0, 40);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    // Prints the stored Lambda_S after the substituted d. For example, d = 50.0
                    // gives √2 / 3 ≈ 0.47.
                    e.Graphics.DrawString("λs = √2 / (1 + 0.04 * d) = √2 / (1 + 0.04 * " + _beamModel.OutputVariables.D.ToString("F1") + ") = " + _beamModel.Calculations.Lambda_S.ToString("F2"), sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("ACI Eq. (2.5.5.1.3)", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                }
                else
                {
                    e.Graphics.DrawString("Vc = ", sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("0.53 * (f'c)½ * b * d / 1000 = ", sansSerif8Italic, Brushes.Black, 50, 260);
                    // Worked example: Fc = 280, b = 30 and d = 50 give 0.53 * 16.73 * 1500 / 1000
                    // ≈ 13.3. The printed value is the stored OutputVariables.Vc.
                    e.Graphics.DrawString("0.53 * (" + _beamModel.Materials.Fc.ToString("F0") + ")½ * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / 1000 = " + _beamModel.OutputVariables.Vc.ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 195, 260);
                    // ACI 318-14 gets one label and every other string reaching here gets the
                    // other.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    {
                        e.Graphics.DrawString("ACI Eq. (22.5.5.1)", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI Eq. (11-3)", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                    }

                }
                // The common one-row advance before the maximum-shear row.
                e.Graphics.TranslateTransform(0, 20);

                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("Max. Vs = ", sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("ϕc * 0.25 * f'c * b * dv - Vc = ", sansSerif8Italic, Brushes.Black, 80, 260);
                    // Same CSA construction as the other unit branches. The result after "=" is
                    // the stored PhiVsMax.
                    e.Graphics.DrawString("" + 0.65 + " * 0.25 * " + _beamModel.Materials.Fc.ToString("F1") + " * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.Calculations.Dv.ToString("F1") + " - " + (0.65 * _beamModel.Calculations.Vc_AvGreaterAvmin).ToString("F1") + " = " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 227, 260);
                    e.Graphics.DrawString("CSA Eq. 11.5", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                }
                else
                {
                    e.Graphics.DrawString("Max. ϕVs = ", sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("ϕ * 2.2 * (f'c)½ * b * d / 1000 = ", sansSerif8Italic, Brushes.Black, 80, 260);
                    // This value text starts at x 232, not 227, and PhiV is printed unformatted,
                    // as in the other branches.
                    e.Graphics.DrawString("" + _beamModel.OutputVariables.PhiV.ToString() + " * 2.2 * (" + _beamModel.Materials.Fc.ToString("F0") + ")½ * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / 1000 = " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 232, 260);

                    // ACI 318-14 and 318-19 share a label, and other non-CSA strings get the older
                    // one.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        e.Graphics.DrawString("ACI 22.5.1.2", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI 11.4.7.9", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                    }

                }

                // Advances one row for the Min Av/s rows.
                e.Graphics.TranslateTransform(0, 20);

                e.Graphics.DrawString("Min. Av/s ratio  = ", sansSerif8, Brushes.Black, 20, 260);
                // Worked example: Fc = 280 gives 0.2 * 16.73 ≈ 3.35, which is below 3.5, so 3.5
                // governs. With b = 30 and Fy = 4200, 3.5 * 30 / 4200 = 0.025.
                e.Graphics.DrawString("Max (0.2 * (f'c)½, 3.5) * b / fy", sansSerif8Italic, Brushes.Black, 110, 260);
                // This branch prints AvS_Min with four decimals, where the other two unit branches
                // use three.
                e.Graphics.DrawString("Min. Av/s ratio  =  Max (0.2 * (" + _beamModel.Materials.Fc.ToString("F0") + ")½, 3.5) * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F0") + " = " + _beamModel.OutputVariables.AvS_Min.ToString("F4") + "  " + _beamModel.UnitsVariables.In2 + "/" + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 20, 280);

                // Same clause chain as the other unit branches, drawn at y 260.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 11.1", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 9.6.3.4", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 9.6.3.3", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI 11.4.6.3", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                }
            }


            //Unit Switch End


            int K_StirrupsNeeded = 0;
            // The origin moves 60 here. The previous last row, the Min Av/s value at 280, becomes
            // 220 in the new frame, so the heading at 240 sits one row below it.
            e.Graphics.TranslateTransform(0, 60);
            // The positive-shear block reads the Left-end arrays at index K_VmaxPos throughout.
            // K_VmaxPos must be a valid index into every one of those collections.
            e.Graphics.DrawString("Positive Shear", sansSerif8Underline, Brushes.DarkGreen, 20, 240);
            // Vu is printed with its sign here. The later comparison rows print its absolute
            // value.
            e.Graphics.DrawString("Max. positive shear  Vu = " + _beamModel.Calculations.VuLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 20, 260);

            // Only the exact string "n" prints the stored combination name. Any other value,
            // including "N" or empty, prints the fixed "Pre-combined" text.
            if (_beamModel.Loads.PreCombined == "n")
            {
                e.Graphics.DrawString("Comb = " + _beamModel.Calculations.Comb_VmaxPos, sansSerif8, Brushes.Black, 250, 260);
            }
            else
            {
                e.Graphics.DrawString("Comb = Pre-combined", sansSerif8, Brushes.Black, 250, 260);
            }

            // Segment_VmaxPos is printed as it is stored, through string concatenation.
            e.Graphics.DrawString("Segment = " + _beamModel.Calculations.Segment_VmaxPos, sansSerif8, Brushes.Black, 420, 260);

            // Only CSA and ACI 318-19 draw the two concrete-strength rows. Each row first adds 20
            // to the origin, so for those codes the rest of this block sits 40 lower. Other code
            // strings draw nothing here and add no offset.
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                if (_beamModel.UnitsVariables.Units == "us")
                {
                    // Each Vc row advances the origin before it is drawn, so Vc1 lands at 280
                    // relative to the heading frame.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc1 = β1 * √(f'c)) * Width * dv / 1000 = ", sansSerif8Italic, Brushes.Black, 20, 260);
                    // Vc1 uses the fixed β1 literal and prints the single stored
                    // Vc_AvGreaterAvmin. The positive and negative blocks share this value.
                    e.Graphics.DrawString("2.20 * √(" + (_beamModel.Materials.Fc * 1000).ToString("F0") + ")) * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.Calculations.Dv.ToString("F1") + " / 1000 = " + _beamModel.Calculations.Vc_AvGreaterAvmin.ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 210, 260);
                    e.Graphics.DrawString("CSA Eq. 11.6", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);

                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc2 = β2 * √(f'c)) * Width * dv / 1000 = ", sansSerif8Italic, Brushes.Black, 20, 260);
                    // Vc2 uses Beta_CSA and prints Vc_AvSmallerAvmin_Left at K_VmaxPos, so this
                    // row can differ from one segment to another.
                    e.Graphics.DrawString("" + _beamModel.Calculations.Beta_CSA.ToString("F2") + " * √(" + (_beamModel.Materials.Fc * 1000).ToString("F0") + ")) * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.Calculations.Dv.ToString("F1") + " / 1000 = " + _beamModel.Calculations.Vc_AvSmallerAvmin_Left[_beamModel.Calculations.K_VmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 210, 260);
                    e.Graphics.DrawString("CSA Eq. 11.6", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.UnitsVariables.Units == "si")
                {
                    e.Graphics.TranslateTransform(0, 20);
                    // SI form of the CSA Vc1 row, with Fc printed unscaled and a divisor of 10.
                    e.Graphics.DrawString("Vc1 = β1 * √(f'c)) * Width * dv / 10 = ", sansSerif8Italic, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("0.18 * √(" + _beamModel.Materials.Fc.ToString("F0") + ")) * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.Calculations.Dv.ToString("F1") + " / 10 = " + _beamModel.Calculations.Vc_AvGreaterAvmin.ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 210, 260);
                    e.Graphics.DrawString("CSA Eq. 11.6", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);

                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc2 = β2 * √(f'c)) * Width * dv / 10 = ", sansSerif8Italic, Brushes.Black, 20, 260);
                    // SI Vc2 row, which reads the same Left-end array at K_VmaxPos.
                    e.Graphics.DrawString("" + _beamModel.Calculations.Beta_CSA.ToString("F2") + " * √(" + _beamModel.Materials.Fc.ToString("F0") + ")) * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.Calculations.Dv.ToString("F1") + " / 10 = " + _beamModel.Calculations.Vc_AvSmallerAvmin_Left[_beamModel.Calculations.K_VmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 210, 260);
                    e.Graphics.DrawString("CSA Eq. 11.6", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);

                }
                else
                {
                    e.Graphics.TranslateTransform(0, 20);
                    // Third-unit CSA rows. They use the third β1 literal and a divisor of 1000,
                    // and Fc is printed unscaled.
                    e.Graphics.DrawString("Vc1 = β1 * √(f'c)) * Width * dv / 1000 = ", sansSerif8Italic, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("0.59 * √(" + _beamModel.Materials.Fc.ToString("F0") + ")) * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.Calculations.Dv.ToString("F1") + " / 1000 = " + _beamModel.Calculations.Vc_AvGreaterAvmin.ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 210, 260);
                    e.Graphics.DrawString("CSA Eq. 11.6", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);

                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc2 = β2 * √(f'c)) * Width * dv / 1000 = ", sansSerif8Italic, Brushes.Black, 20, 260);
                    // Vc2 for the third unit system, printed from Vc_AvSmallerAvmin_Left at
                    // K_VmaxPos.
                    e.Graphics.DrawString("" + _beamModel.Calculations.Beta_CSA.ToString("F2") + " * √(" + _beamModel.Materials.Fc.ToString("F0") + ")) * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.Calculations.Dv.ToString("F1") + " / 1000 = " + _beamModel.Calculations.Vc_AvSmallerAvmin_Left[_beamModel.Calculations.K_VmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 210, 260);
                    e.Graphics.DrawString("CSA Eq. 11.6", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                }
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                // ACI 318-19 shows Vc1 with the basic form and Vc2 with the λs and ρ⅓ form. Both
                // rows advance the origin by 20.
                if (_beamModel.UnitsVariables.Units == "us")
                {
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc1 = ", sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("2 * (f'c * 1000)½ * b * d / 1000 = ", sansSerif8Italic, Brushes.Black, 50, 260);
                    // Vc1 is the shared Vc_AvGreaterAvmin. Unlike the CSA rows, it uses d rather
                    // than dv.
                    e.Graphics.DrawString("2 * (" + (_beamModel.Materials.Fc * 1000).ToString("F0") + ")½ * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / 1000 = " + _beamModel.Calculations.Vc_AvGreaterAvmin.ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 210, 260);
                    e.Graphics.DrawString("ACI Table 22.5.5.1", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);

                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc2 = ", sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("8 * λs * ρ⅓ * (f'c * 1000)½ * b * d / 1000 = ", sansSerif8Italic, Brushes.Black, 50, 260);
                    // ρ is Rho_Center at K_VmaxPos, shown to four decimals because it is a small
                    // ratio. This row carries no clause label and starts at x 260 to clear the
                    // longer italic formula.
                    e.Graphics.DrawString("8 * " + _beamModel.Calculations.Lambda_S.ToString("F2") + " * (" + _beamModel.OutputVariables.Rho_Center[_beamModel.Calculations.K_VmaxPos].ToString("F4") + ")⅓ * (" + (_beamModel.Materials.Fc * 1000).ToString("F0") + ")½ * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / 1000 = " + _beamModel.Calculations.Vc_AvSmallerAvmin_Left[_beamModel.Calculations.K_VmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 260, 260);

                }
                else if (_beamModel.UnitsVariables.Units == "si")
                {
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc1 = ", sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("0.17 * (f'c)½ * b * d / 10 = ", sansSerif8Italic, Brushes.Black, 50, 260);
                    // SI Vc1 for ACI 318-19, printed from Vc_AvGreaterAvmin.
                    e.Graphics.DrawString("0.17 * (" + _beamModel.Materials.Fc.ToString("F0") + ")½ * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / 10 = " + _beamModel.Calculations.Vc_AvGreaterAvmin.ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 185, 260);
                    e.Graphics.DrawString("ACI Table 22.5.5.1", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);

                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc2 = ", sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("0.66 * λs * ρ⅓ * (f'c)½ * b * d / 10 = ", sansSerif8Italic, Brushes.Black, 50, 260);
                    // SI Vc2 for ACI 318-19, with the 0.66 coefficient, Lambda_S, and ρ from
                    // Rho_Center at K_VmaxPos.
                    e.Graphics.DrawString("0.66 * " + _beamModel.Calculations.Lambda_S.ToString("F2") + " * (" + _beamModel.OutputVariables.Rho_Center[_beamModel.Calculations.K_VmaxPos].ToString("F4") + ")⅓ * (" + _beamModel.Materials.Fc.ToString("F0") + ")½ * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / 10 = " + _beamModel.Calculations.Vc_AvSmallerAvmin_Left[_beamModel.Calculations.K_VmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 230, 260);

                }
                else
                {
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc1 = ", sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("0.53 * (f'c)½ * b * d / 1000 = ", sansSerif8Italic, Brushes.Black, 50, 260);
                    // Third-unit Vc1 for ACI 318-19, with a divisor of 1000 and Fc printed
                    // unscaled.
                    e.Graphics.DrawString("0.53 * (" + _beamModel.Materials.Fc.ToString("F0") + ")½ * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / 1000 = " + _beamModel.Calculations.Vc_AvGreaterAvmin.ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 195, 260);
                    e.Graphics.DrawString("ACI Table 22.5.5.1", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);

                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc2 = ", sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("2.1 * λs * ρ⅓ * (f'c)½ * b * d / 1000 = ", sansSerif8Italic, Brushes.Black, 50, 260);
                    // Third-unit Vc2 for ACI 318-19, with the 2.1 coefficient and the same stored
                    // inputs as the other unit branches.
                    e.Graphics.DrawString("2.1 * " + _beamModel.Calculations.Lambda_S.ToString("F2") + " * (" + _beamModel.OutputVariables.Rho_Center[_beamModel.Calculations.K_VmaxPos].ToString("F4") + ")⅓ * (" + _beamModel.Materials.Fc.ToString("F0") + ")½ * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / 1000 = " + _beamModel.Calculations.Vc_AvSmallerAvmin_Left[_beamModel.Calculations.K_VmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 230, 260);


                }
            }

            // For CSA and ACI 318-19, the Vc used in the demand row is the shared
            // Vc_AvGreaterAvmin, and the no-stirrups Vc is the segment's Left value. Every other
            // code uses OutputVariables.Vc for both.
            if ((_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19") || (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19"))
            {
                Vc = _beamModel.Calculations.Vc_AvGreaterAvmin;
                VcNoStirrups = _beamModel.Calculations.Vc_AvSmallerAvmin_Left[_beamModel.Calculations.K_VmaxPos];
            }
            else
            {
                Vc = _beamModel.OutputVariables.Vc;
                VcNoStirrups = Vc;
            }

            // Decides between the short "no stirrups required" text and the full stirrup check.
            // The signed Vu is compared with PhiV * Vc_toStartUsingAvMin, and equality counts as
            // not needing stirrups. Example: PhiV = 0.75 and a threshold value of 40 give 30, so
            // Vu = 25 takes this branch and Vu = 31 does not.
            if (_beamModel.Calculations.VuLeft[_beamModel.Calculations.K_VmaxPos] <= ((_beamModel.OutputVariables.PhiV) * (_beamModel.Calculations.Vc_toStartUsingAvMin)))
            {
                e.Graphics.DrawString("Vu = ", sansSerif8Italic, Brushes.Black, 20, 280);

                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    // The CSA text shows the threshold as 0.65 * Vc_toStartUsingAvMin, computed
                    // for display, and Vu as its absolute value.
                    e.Graphics.DrawString("" + Math.Abs(_beamModel.Calculations.VuLeft[_beamModel.Calculations.K_VmaxPos]).ToString("F1") + " " + _beamModel.UnitsVariables.Kip + "  <  ϕVc = " + (0.65 * _beamModel.Calculations.Vc_toStartUsingAvMin).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 50, 280);
                    e.Graphics.DrawString("No stirrups required", sansSerif8, Brushes.Black, 20, 300);
                    e.Graphics.DrawString("CSA 11.2.8.1", sansSerif8, Brushes.DarkRed, endCoord, 300, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    // ACI 318-19 prints the same product that the comparison above uses, PhiV *
                    // Vc_toStartUsingAvMin.
                    e.Graphics.DrawString("" + Math.Abs(_beamModel.Calculations.VuLeft[_beamModel.Calculations.K_VmaxPos]).ToString("F1") + " " + _beamModel.UnitsVariables.Kip + "  <  ϕ√(f'c) * b * d = " + (_beamModel.OutputVariables.PhiV * _beamModel.Calculations.Vc_toStartUsingAvMin).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 50, 280);
                    e.Graphics.DrawString("No stirrups required", sansSerif8, Brushes.Black, 20, 300);
                    e.Graphics.DrawString("ACI 9.6.3.1", sansSerif8, Brushes.DarkRed, endCoord, 300, sf);
                }
                else
                {
                    // Other codes also print PhiV * Vc_toStartUsingAvMin as the value, under a
                    // "ϕVc / 2" label.
                    e.Graphics.DrawString("" + Math.Abs(_beamModel.Calculations.VuLeft[_beamModel.Calculations.K_VmaxPos]).ToString("F1") + " " + _beamModel.UnitsVariables.Kip + "  <  ϕVc / 2 = " + (_beamModel.OutputVariables.PhiV * _beamModel.Calculations.Vc_toStartUsingAvMin).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 50, 280);

                    e.Graphics.DrawString("No stirrups required", sansSerif8, Brushes.Black, 20, 300);
                    e.Graphics.DrawString("ACI 9.7.6.2.2", sansSerif8, Brushes.DarkRed, endCoord, 300, sf);
                }

                // Pulls the origin back 100 so that the fixed +180 before the negative heading
                // leaves one row of spacing. Without the CSA rows, the last row is 300 and the
                // heading lands at 240 - 100 + 180 = 320. With them, the net shift is +40 and the
                // heading lands at 360, just under the "No stirrups required" row at 340.
                e.Graphics.TranslateTransform(0, -100);
            }
            else
            {
                K_StirrupsNeeded++;

                // Shifts one row down before the stirrup details. Both sub-branches below draw
                // relative to this new origin.
                e.Graphics.TranslateTransform(0, 20);
                // A true NoStirrups flag at K_VmaxPos means the segment relies on concrete alone,
                // so Vn is shown as Vc and no Vs rows are drawn.
                if (_beamModel.Reinforcement.NoStirrups[_beamModel.Calculations.K_VmaxPos] == true)
                {
                    e.Graphics.DrawString("No stirrups provided", sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("Nominal shear strength  Vn = ", sansSerif8, Brushes.Black, 20, 280);
                    e.Graphics.DrawString("Vc = ", sansSerif8Italic, Brushes.Black, 170, 280);
                    // VcNoStirrups is the per-segment Left value for CSA and ACI 318-19, and
                    // OutputVariables.Vc for other codes.
                    e.Graphics.DrawString(VcNoStirrups.ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 205, 280);

                    // The design strength is PhiV times the stored Vn_Left at K_VmaxPos. For
                    // example, 0.75 * 40.0 = 30.0.
                    e.Graphics.DrawString("Design shear strength  ϕVn = " + _beamModel.OutputVariables.PhiV.ToString() + " * " + _beamModel.OutputVariables.Vn_Left[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " = " + (_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Left[_beamModel.Calculations.K_VmaxPos]).ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 20, 300);

                    // The CSA label is drawn on the 320 row, and the ACI labels on the 300 row. An
                    // unrecognised code string matches no condition here, so no label is drawn.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        e.Graphics.DrawString("CSA Eq. 11.6", sansSerif8, Brushes.DarkRed, endCoord, 320, sf);
                    }
                    else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        e.Graphics.DrawString("ACI 21.2.1", sansSerif8, Brushes.DarkRed, endCoord, 300, sf);
                    }
                    else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                    {
                        e.Graphics.DrawString("ACI 9.3.2.3", sansSerif8, Brushes.DarkRed, endCoord, 300, sf);
                    }

                    e.Graphics.DrawString("Shear ratio = ", sansSerif8, Brushes.Black, 20, 320);
                    e.Graphics.DrawString("Vu / ϕVn = ", sansSerif8Italic, Brushes.Black, 90, 320);
                    // The ratio is |Vu| / (PhiV * Vn), computed inline. Example: Vu = -24.0, PhiV
                    // = 0.75 and Vn = 40.0 give 24.0 / 30.0 = 0.80.
                    e.Graphics.DrawString("" + Math.Abs(_beamModel.Calculations.VuLeft[_beamModel.Calculations.K_VmaxPos]).ToString("F1") + " / " + (_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Left[_beamModel.Calculations.K_VmaxPos]).ToString("F1") + " = " + (Math.Abs(_beamModel.Calculations.VuLeft[_beamModel.Calculations.K_VmaxPos]) / (_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Left[_beamModel.Calculations.K_VmaxPos])).ToString("F2"), sansSerif8, Brushes.Black, 150, 320);

                    // The verdict repeats the same division. A ratio of exactly 1.0 is not greater
                    // than 1, so it prints "<  1.0" and OK.
                    if (Math.Abs(_beamModel.Calculations.VuLeft[_beamModel.Calculations.K_VmaxPos]) / (_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Left[_beamModel.Calculations.K_VmaxPos]) > 1)
                    {
                        e.Graphics.DrawString(">  1.0", sansSerif8, Brushes.Black, 255, 320);
                        e.Graphics.DrawString("NG", sansSerif8, Brushes.Red, 295, 320);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  1.0", sansSerif8, Brushes.Black, 255, 320);
                        e.Graphics.DrawString("OK", sansSerif8, Brushes.Green, 295, 320);
                    }

                    // This clause label is drawn only for ACI 318-14, 318-19 and 318-11. CSA and
                    // unrecognised strings get none.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        e.Graphics.DrawString("ACI 7.5.1.1", sansSerif8, Brushes.DarkRed, endCoord, 320, sf);
                    }
                    else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                    {
                        e.Graphics.DrawString("ACI Eq. (11-1)", sansSerif8, Brushes.DarkRed, endCoord, 320, sf);
                    }



                    // Pulls the origin back 80. With the earlier +20, the net is -60, so after the
                    // +180 the negative heading sits one row below the ratio row at 320. For CSA
                    // and ACI 318-19, the whole block is a further 40 lower.
                    e.Graphics.TranslateTransform(0, -80);
                }
                else
                {
                    //Find Stirrups required
                    e.Graphics.DrawString("Use", sansSerif8, Brushes.Black, 20, 260);
                    // Bar size is concatenated as stored. Spacing uses one decimal, and the leg
                    // count comes from StirrupsType at K_VmaxPos.
                    e.Graphics.DrawString(" Stirrups " + _beamModel.Reinforcement.StirrupsBarSizeLeft[_beamModel.Calculations.K_VmaxPos] + " @ " + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Inches + "  (Left End) " + _beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxPos].ToString() + " legs", sansSerif8, Brushes.Blue, 50, 260);

                    e.Graphics.DrawString("Av = ", sansSerif8, Brushes.Black, 320, 260);
                    e.Graphics.DrawString("" + _beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxPos].ToString() + " * As  = ", sansSerif8Italic, Brushes.Black, 350, 260);
                    // Av is the leg count times the single-bar area StirrupsLeftAs. For example, 2
                    // legs * 0.20 = 0.40.
                    e.Graphics.DrawString("" + _beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxPos].ToString() + " * " + _beamModel.OutputVariables.StirrupsLeftAs[_beamModel.Calculations.K_VmaxPos].ToString("F2") + " = " + (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxPos] * _beamModel.OutputVariables.StirrupsLeftAs[_beamModel.Calculations.K_VmaxPos]).ToString("F2") + "  " + _beamModel.UnitsVariables.In2, sansSerif8, Brushes.Black, 400, 260);

                    e.Graphics.DrawString("Av/s ratio = ", sansSerif8, Brushes.Black, 20, 280);
                    e.Graphics.DrawString("Av / spacing - At/s = ", sansSerif8Italic, Brushes.Black, 80, 280);
                    // The text shows Av divided by the spacing, minus the At_s_Left entry at
                    // [J_VmaxPos, K_VmaxPos], and the result is the stored Av_s_Left. Example:
                    // 0.40 / 8.0 = 0.05, and 0.05 - 0.0100 = 0.0400.
                    e.Graphics.DrawString("" + (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxPos] * _beamModel.OutputVariables.StirrupsLeftAs[_beamModel.Calculations.K_VmaxPos]).ToString("F2") + " / " + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " - " + _beamModel.Calculations.At_s_Left[_beamModel.Calculations.J_VmaxPos, _beamModel.Calculations.K_VmaxPos].ToString("F4") + " = " + _beamModel.OutputVariables.Av_s_Left[_beamModel.Calculations.K_VmaxPos].ToString("F4") + " " + _beamModel.UnitsVariables.In2 + "/" + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 190, 280);

                    // Compares the stored Av/s with AvS_Min. A value equal to the minimum takes
                    // the ">" and OK branch.
                    if (_beamModel.OutputVariables.Av_s_Left[_beamModel.Calculations.K_VmaxPos] < _beamModel.OutputVariables.AvS_Min)
                    {
                        e.Graphics.DrawString("<  " + _beamModel.OutputVariables.AvS_Min.ToString("F4") + " " + _beamModel.UnitsVariables.In2 + "/" + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 378, 280);
                        e.Graphics.DrawString("NG", sansSerif8, Brushes.Red, 475, 280);
                    }
                    else
                    {
                        e.Graphics.DrawString(">  " + _beamModel.OutputVariables.AvS_Min.ToString("F4") + " " + _beamModel.UnitsVariables.In2 + "/" + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 378, 280);
                        e.Graphics.DrawString("OK", sansSerif8, Brushes.Green, 475, 280);
                    }

                    // Advances one row, so the torsion row, drawn at 280, appears below the Av/s
                    // row.
                    e.Graphics.TranslateTransform(0, 20);

                    e.Graphics.DrawString("Reduction due to torsion ", sansSerif8, Brushes.Black, 20, 280);
                    e.Graphics.DrawString("β = (Av/s - At/s) / Av/s = ", sansSerif8Italic, Brushes.Black, 150, 280);

                    // The displayed ratio divides Av/s by the gross Av / spacing. With 0.0400 /
                    // (0.40 / 8.0) = 0.80, the value after "=" is the stored ShearTorsionRatio at
                    // K_VmaxPos.
                    e.Graphics.DrawString("" + _beamModel.OutputVariables.Av_s_Left[_beamModel.Calculations.K_VmaxPos].ToString("F4") + " / (" + (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxPos] * _beamModel.OutputVariables.StirrupsLeftAs[_beamModel.Calculations.K_VmaxPos]).ToString("F2") + " / " + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + ") = " + _beamModel.Calculations.ShearTorsionRatio[_beamModel.Calculations.K_VmaxPos].ToString("F2"), sansSerif8, Brushes.Black, 280, 280);

                    // The Vs row's cap on the spacing limit depends on the unit system: 24 for
                    // "us" and 60 for the other two.
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // Vs is shown as zero when the spacing exceeds the limit or when Av/s is
                        // below AvS_Min. The limit is Min(D / 2, 24) for non-CSA codes and Min(0.7
                        // * Dv, 24) for CSA. Example: D = 20 gives a limit of 10, so a spacing of
                        // 12 takes this branch. CSA with Dv = 18 gives a limit of 12.6.
                        if ((_beamModel.CriteriaVariables.ConcreteCode != "CSA A23.3-19" && _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.Calculations.K_VmaxPos] > (Math.Min((_beamModel.OutputVariables.D / 2.0), 24))) || (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19" && (_beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.Calculations.K_VmaxPos] > (Math.Min((0.7 * _beamModel.Calculations.Dv), 24)))) || _beamModel.OutputVariables.Av_s_Left[_beamModel.Calculations.K_VmaxPos] < _beamModel.OutputVariables.AvS_Min)
                        {
                            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                            {
                                // The 0.0 is literal text. Vs_Left at K_VmaxPos is not changed
                                // here, and the Vs checks further down read that stored value.
                                e.Graphics.DrawString("Vs = 0.0 " + _beamModel.UnitsVariables.Kip + "   (Stirrups ignored since s > s max = 0.7 * dv = " + Math.Min(0.7 * _beamModel.Calculations.Dv, 24).ToString("F1") + " " + _beamModel.UnitsVariables.Inches + ")", sansSerif8, Brushes.Black, 20, 300);
                            }
                            else
                            {
                                e.Graphics.DrawString("Vs = 0.0 " + _beamModel.UnitsVariables.Kip + "   (Stirrups ignored since s > s max = d / 2 = " + Math.Min(_beamModel.OutputVariables.D / 2.0, 24).ToString("F1") + " " + _beamModel.UnitsVariables.Inches + ")", sansSerif8, Brushes.Black, 20, 300);
                            }
                        }
                        else
                        {
                            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                            {
                                e.Graphics.DrawString("Vs = ", sansSerif8, Brushes.Black, 20, 300);
                                e.Graphics.DrawString("β * Av * fy * dv * Cot 35 / s = ", sansSerif8Italic, Brushes.Black, 50, 300);
                                // 1.43 is printed as the value of cot 35°, about 1.428. Example:
                                // 0.80 * 0.40 * 60 * 18 * 1.43 / 8 ≈ 61.8. The result printed is
                                // the stored Vs_Left.
                                e.Graphics.DrawString("" + _beamModel.Calculations.ShearTorsionRatio[_beamModel.Calculations.K_VmaxPos].ToString("F2") + " * " + (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxPos] * _beamModel.OutputVariables.StirrupsLeftAs[_beamModel.Calculations.K_VmaxPos]).ToString("F2") + " * " + _beamModel.Materials.Fy.ToString("F0") + " * " + _beamModel.Calculations.Dv.ToString("F1") + " * 1.43 / " + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " = " + _beamModel.OutputVariables.Vs_Left[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 200, 300);
                            }
                            else
                            {
                                e.Graphics.DrawString("Vs = ", sansSerif8, Brushes.Black, 20, 300);
                                e.Graphics.DrawString("β * Av * fy * d / s = ", sansSerif8Italic, Brushes.Black, 50, 300);
                                // Worked example: β = 0.80, Av = 0.40, Fy = 60, d = 20 and s = 8
                                // give 0.32 * 60 * 20 / 8 = 48.0. The printed value is the stored
                                // Vs_Left.
                                e.Graphics.DrawString("" + _beamModel.Calculations.ShearTorsionRatio[_beamModel.Calculations.K_VmaxPos].ToString("F2") + " * " + (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxPos] * _beamModel.OutputVariables.StirrupsLeftAs[_beamModel.Calculations.K_VmaxPos]).ToString("F2") + " * " + _beamModel.Materials.Fy.ToString("F0") + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / " + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " = " + _beamModel.OutputVariables.Vs_Left[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 150, 300);
                            }


                        }

                    }

                    //*******
                    // SI Units
                    //******
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        // The SI spacing test has the same structure with a cap of 60. Example: D
                        // = 50 gives Min(25, 60) = 25, so a spacing of 30 shows Vs as zero.
                        if ((_beamModel.CriteriaVariables.ConcreteCode != "CSA A23.3-19" && _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.Calculations.K_VmaxPos] > (Math.Min((_beamModel.OutputVariables.D / 2.0), 60))) || (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19" && (_beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.Calculations.K_VmaxPos] > (Math.Min((0.7 * _beamModel.Calculations.Dv), 60)))) || _beamModel.OutputVariables.Av_s_Left[_beamModel.Calculations.K_VmaxPos] < _beamModel.OutputVariables.AvS_Min)
                        {
                            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                            {
                                // Literal zero Vs with the CSA limit text, 0.7 * Dv capped at 60.
                                // Vs_Left is left as stored.
                                e.Graphics.DrawString("Vs = 0.0 " + _beamModel.UnitsVariables.Kip + "   (Stirrups ignored since s > s max = 0.7 * dv = " + Math.Min(0.7 * _beamModel.Calculations.Dv, 60).ToString("F1") + " " + _beamModel.UnitsVariables.Inches + ")", sansSerif8, Brushes.Black, 20, 300);
                            }
                            else
                            {
                                e.Graphics.DrawString("Vs = 0.0 " + _beamModel.UnitsVariables.Kip + "   (Stirrups ignored since s > s max = d / 2 = " + Math.Min(_beamModel.OutputVariables.D / 2.0, 60).ToString("F1") + " " + _beamModel.UnitsVariables.Inches + ")", sansSerif8, Brushes.Black, 20, 300);
                            }


                        }
                        else
                        {
                            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                            {
                                e.Graphics.DrawString("Vs = ", sansSerif8, Brushes.Black, 20, 300);
                                e.Graphics.DrawString("β * Av * fy * dv * Cot 35 / s = ", sansSerif8Italic, Brushes.Black, 50, 300);
                                // The SI CSA text shows Fy divided by 10 inside the product. The
                                // value after "=" is the stored Vs_Left.
                                e.Graphics.DrawString("" + _beamModel.Calculations.ShearTorsionRatio[_beamModel.Calculations.K_VmaxPos].ToString("F2") + " * " + (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxPos] * _beamModel.OutputVariables.StirrupsLeftAs[_beamModel.Calculations.K_VmaxPos]).ToString("F2") + " * " + _beamModel.Materials.Fy.ToString("F0") + " / 10 * " + _beamModel.Calculations.Dv.ToString("F1") + " * 1.43 / " + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " = " + _beamModel.OutputVariables.Vs_Left[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 200, 300);
                            }
                            else
                            {
                                e.Graphics.DrawString("Vs = ", sansSerif8, Brushes.Black, 20, 300);
                                e.Graphics.DrawString("β * Av * fy * d / s = ", sansSerif8Italic, Brushes.Black, 50, 300);
                                // The SI non-CSA text shows Fy / 10 multiplied by d and divided by
                                // s, and prints the stored Vs_Left.
                                e.Graphics.DrawString("" + _beamModel.Calculations.ShearTorsionRatio[_beamModel.Calculations.K_VmaxPos].ToString("F2") + " * " + (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxPos] * _beamModel.OutputVariables.StirrupsLeftAs[_beamModel.Calculations.K_VmaxPos]).ToString("F2") + " * " + _beamModel.Materials.Fy.ToString("F0") + " / 10 * " + _beamModel.OutputVariables.D.ToString("F1") + " / " + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " = " + _beamModel.OutputVariables.Vs_Left[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 150, 300);
                            }


                        }

                    }
                    else
                    {
                        // The third unit system uses the same cap of 60 as SI for both the CSA and
                        // the non-CSA spacing limits.
                        if ((_beamModel.CriteriaVariables.ConcreteCode != "CSA A23.3-19" && _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.Calculations.K_VmaxPos] > (Math.Min((_beamModel.OutputVariables.D / 2.0), 60))) || (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19" && (_beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.Calculations.K_VmaxPos] > (Math.Min((0.7 * _beamModel.Calculations.Dv), 60)))) || _beamModel.OutputVariables.Av_s_Left[_beamModel.Calculations.K_VmaxPos] < _beamModel.OutputVariables.AvS_Min)
                        {
                            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                            {
                                // Literal zero Vs for CSA in the third unit system. The stored
                                // Vs_Left is untouched.
                                e.Graphics.DrawString("Vs = 0.0 " + _beamModel.UnitsVariables.Kip + "   (Stirrups ignored since s > s max = 0.7 * dv = " + Math.Min(0.7 * _beamModel.Calculations.Dv, 60).ToString("F1") + " " + _beamModel.UnitsVariables.Inches + ")", sansSerif8, Brushes.Black, 20, 300);
                            }
                            else
                            {
                                e.Graphics.DrawString("Vs = 0.0 " + _beamModel.UnitsVariables.Kip + "   (Stirrups ignored since s > s max = d / 2 = " + Math.Min(_beamModel.OutputVariables.D / 2.0, 60).ToString("F1") + " " + _beamModel.UnitsVariables.Inches + ")", sansSerif8, Brushes.Black, 20, 300);
                            }
                        }
                        else
                        {
                            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                            {
                                e.Graphics.DrawString("Vs = ", sansSerif8, Brushes.Black, 20, 300);
                                e.Graphics.DrawString("β * Av * fy * dv * Cot 35 / s = ", sansSerif8Italic, Brushes.Black, 50, 300);
                                // The third-unit CSA text shows Fy divided by 1000, where SI shows
                                // a divisor of 10.
                                e.Graphics.DrawString("" + _beamModel.Calculations.ShearTorsionRatio[_beamModel.Calculations.K_VmaxPos].ToString("F2") + " * " + (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxPos] * _beamModel.OutputVariables.StirrupsLeftAs[_beamModel.Calculations.K_VmaxPos]).ToString("F2") + " * " + _beamModel.Materials.Fy.ToString("F0") + " / 1000 * " + _beamModel.Calculations.Dv.ToString("F1") + " * 1.43 / " + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " = " + _beamModel.OutputVariables.Vs_Left[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 200, 300);
                            }
                            else
                            {
                                e.Graphics.DrawString("Vs = ", sansSerif8, Brushes.Black, 20, 300);
                                e.Graphics.DrawString("β * Av * fy * d / s = ", sansSerif8Italic, Brushes.Black, 50, 300);
                                // The third-unit non-CSA text shows Fy / 1000. The printed result
                                // remains the stored Vs_Left.
                                e.Graphics.DrawString("" + _beamModel.Calculations.ShearTorsionRatio[_beamModel.Calculations.K_VmaxPos].ToString("F2") + " * " + (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxPos] * _beamModel.OutputVariables.StirrupsLeftAs[_beamModel.Calculations.K_VmaxPos]).ToString("F2") + " * " + _beamModel.Materials.Fy.ToString("F0") + " / 1000 * " + _beamModel.OutputVariables.D.ToString("F1") + " / " + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " = " + _beamModel.OutputVariables.Vs_Left[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 150, 300);
                            }
                        }
                    }

                    // Checks the stored Vs against PhiVsMax / PhiV, with equality passing.
                    // Example: PhiVsMax = 150 and PhiV = 0.75 give 200, so Vs = 180 prints OK and
                    // Vs = 210 prints NG.
                    if (_beamModel.OutputVariables.Vs_Left[_beamModel.Calculations.K_VmaxPos] <= (_beamModel.OutputVariables.PhiVsMax / _beamModel.OutputVariables.PhiV))
                    {
                        // PhiV is appended with its default culture formatting. The quotient is
                        // computed inline and formatted to one decimal.
                        e.Graphics.DrawString("Vs = " + _beamModel.OutputVariables.Vs_Left[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Kip + "  <  " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + " / " + _beamModel.OutputVariables.PhiV + " = " + (_beamModel.OutputVariables.PhiVsMax / _beamModel.OutputVariables.PhiV).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 20, 320);
                        e.Graphics.DrawString("OK", sansSerif8, Brushes.Green, 260, 320);
                    }
                    else
                    {
                        e.Graphics.DrawString("Vs = " + _beamModel.OutputVariables.Vs_Left[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Kip + "  >  " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + " / " + _beamModel.OutputVariables.PhiV + " = " + (_beamModel.OutputVariables.PhiVsMax / _beamModel.OutputVariables.PhiV).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 20, 320);

                        e.Graphics.DrawString("NG", sansSerif8, Brushes.Red, 260, 320);
                    }

                    // The clause label for the Vs limit is drawn on the 300 row, one row above the
                    // verdict at 320. Unrecognised code strings fall to the final label.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        e.Graphics.DrawString("CSA Eq. 11.7)", sansSerif8, Brushes.DarkRed, endCoord, 300, sf);
                    }
                    else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        e.Graphics.DrawString("ACI Eq. (22.5.8.5.3)", sansSerif8, Brushes.DarkRed, endCoord, 300, sf);
                    }
                    else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    {
                        e.Graphics.DrawString("ACI Eq. (22.5.10.5.3)", sansSerif8, Brushes.DarkRed, endCoord, 300, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI Eq. (11-15)", sansSerif8, Brushes.DarkRed, endCoord, 300, sf);
                    }

                    // Advances one row before the nominal-strength row, so later rows from 320
                    // down sit below the Vs verdict.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Nominal shear strength  Vn = ", sansSerif8, Brushes.Black, 20, 320);
                    e.Graphics.DrawString("Vcef + Vs = ", sansSerif8Italic, Brushes.Black, 170, 320);
                    // The concrete share shown as "Vcef" is derived as Vn_Left minus Vs_Left, not
                    // read from a field. Example: Vn = 250.0 and Vs = 180.0 give 70.0 + 180.0 =
                    // 250.0.
                    e.Graphics.DrawString("" + (_beamModel.OutputVariables.Vn_Left[_beamModel.Calculations.K_VmaxPos] - _beamModel.OutputVariables.Vs_Left[_beamModel.Calculations.K_VmaxPos]).ToString("F1") + " + " + _beamModel.OutputVariables.Vs_Left[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " = " + _beamModel.OutputVariables.Vn_Left[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 235, 320);

                    // Unrecognised strings fall to the final label here, unlike the ACI-only
                    // chains below.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        e.Graphics.DrawString("CSA Eq. 11.4)", sansSerif8, Brushes.DarkRed, endCoord, 320, sf);
                    }
                    else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    {
                        e.Graphics.DrawString("ACI Eq. (22.5.1.1))", sansSerif8, Brushes.DarkRed, endCoord, 320, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI Eq. (11-2)", sansSerif8, Brushes.DarkRed, endCoord, 320, sf);
                    }

                    if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        // CSA factors the two parts separately. For example, 0.65 * 70.0 + 0.85 *
                        // 180.0 = 45.5 + 153.0 = 198.5. The constants are concatenated with
                        // default culture formatting.
                        e.Graphics.DrawString("Design shear strength  Vr = " + 0.65 + " * " + (_beamModel.OutputVariables.Vn_Left[_beamModel.Calculations.K_VmaxPos] - _beamModel.OutputVariables.Vs_Left[_beamModel.Calculations.K_VmaxPos]).ToString("F1") + " + " + 0.85 + " * " + _beamModel.OutputVariables.Vs_Left[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " = " + (0.65 * (_beamModel.OutputVariables.Vn_Left[_beamModel.Calculations.K_VmaxPos] - _beamModel.OutputVariables.Vs_Left[_beamModel.Calculations.K_VmaxPos]) + 0.85 * _beamModel.OutputVariables.Vs_Left[_beamModel.Calculations.K_VmaxPos]).ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 20, 340);
                    }
                    else
                    {
                        // Non-CSA codes show a single factor on the whole of Vn. For example, 0.75
                        // * 250.0 = 187.5.
                        e.Graphics.DrawString("Design shear strength  ϕVn = " + _beamModel.OutputVariables.PhiV.ToString() + " * " + _beamModel.OutputVariables.Vn_Left[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " = " + (_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Left[_beamModel.Calculations.K_VmaxPos]).ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 20, 340);
                    }


                    // This label appears only for the three ACI strings named. CSA and
                    // unrecognised codes draw none.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    {
                        e.Graphics.DrawString("ACI 21.2.1", sansSerif8, Brushes.DarkRed, endCoord, 340, sf);
                    }
                    else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                    {
                        e.Graphics.DrawString("ACI 9.3.2.3", sansSerif8, Brushes.DarkRed, endCoord, 340, sf);
                    }

                    // Both branches below divide |Vu| by the same design strength that the rows
                    // above printed.
                    e.Graphics.DrawString("Shear ratio = ", sansSerif8, Brushes.Black, 20, 360);
                    e.Graphics.DrawString("Vu / ϕVn = ", sansSerif8Italic, Brushes.Black, 90, 360);


                    if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        // CSA divides by the split-factor strength. Example: |Vu| = 120.0 and Vr =
                        // 198.5 give about 0.60.
                        e.Graphics.DrawString("" + Math.Abs(_beamModel.Calculations.VuLeft[_beamModel.Calculations.K_VmaxPos]).ToString("F1") + " / " + (0.65 * (_beamModel.OutputVariables.Vn_Left[_beamModel.Calculations.K_VmaxPos] - _beamModel.OutputVariables.Vs_Left[_beamModel.Calculations.K_VmaxPos]) + 0.85 * _beamModel.OutputVariables.Vs_Left[_beamModel.Calculations.K_VmaxPos]).ToString("F1") + " = " + (Math.Abs(_beamModel.Calculations.VuLeft[_beamModel.Calculations.K_VmaxPos]) / (0.65 * (_beamModel.OutputVariables.Vn_Left[_beamModel.Calculations.K_VmaxPos] - _beamModel.OutputVariables.Vs_Left[_beamModel.Calculations.K_VmaxPos]) + 0.85 * _beamModel.OutputVariables.Vs_Left[_beamModel.Calculations.K_VmaxPos])).ToString("F2"), sansSerif8, Brushes.Black, 150, 360);

                        // The threshold test recomputes the same denominator. Exactly 1.0 prints
                        // "<  1.0" with OK.
                        if (Math.Abs(_beamModel.Calculations.VuLeft[_beamModel.Calculations.K_VmaxPos]) / (0.65 * (_beamModel.OutputVariables.Vn_Left[_beamModel.Calculations.K_VmaxPos] - _beamModel.OutputVariables.Vs_Left[_beamModel.Calculations.K_VmaxPos]) + 0.85 * _beamModel.OutputVariables.Vs_Left[_beamModel.Calculations.K_VmaxPos]) > 1)
                        {
                            e.Graphics.DrawString(">  1.0", sansSerif8, Brushes.Black, 255, 360);
                            e.Graphics.DrawString("NG", sansSerif8, Brushes.Red, 295, 360);
                        }
                        else
                        {
                            e.Graphics.DrawString("<  1.0", sansSerif8, Brushes.Black, 255, 360);
                            e.Graphics.DrawString("OK", sansSerif8, Brushes.Green, 295, 360);
                        }
                    }
                    else
                    {
                        // Non-CSA ratio: for example, 120.0 / (0.75 * 250.0) = 120.0 / 187.5 =
                        // 0.64.
                        e.Graphics.DrawString("" + Math.Abs(_beamModel.Calculations.VuLeft[_beamModel.Calculations.K_VmaxPos]).ToString("F1") + " / " + (_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Left[_beamModel.Calculations.K_VmaxPos]).ToString("F1") + " = " + (Math.Abs(_beamModel.Calculations.VuLeft[_beamModel.Calculations.K_VmaxPos]) / (_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Left[_beamModel.Calculations.K_VmaxPos])).ToString("F2"), sansSerif8, Brushes.Black, 150, 360);

                        // A ratio of exactly 1.0 falls to the OK branch.
                        if (Math.Abs(_beamModel.Calculations.VuLeft[_beamModel.Calculations.K_VmaxPos]) / (_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Left[_beamModel.Calculations.K_VmaxPos]) > 1)
                        {
                            e.Graphics.DrawString(">  1.0", sansSerif8, Brushes.Black, 255, 360);
                            e.Graphics.DrawString("NG", sansSerif8, Brushes.Red, 295, 360);
                        }
                        else
                        {
                            e.Graphics.DrawString("<  1.0", sansSerif8, Brushes.Black, 255, 360);
                            e.Graphics.DrawString("OK", sansSerif8, Brushes.Green, 295, 360);
                        }
                    }

                    // Same ACI-only label chain as in the no-stirrups path, drawn on the ratio
                    // row.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        e.Graphics.DrawString("ACI 7.5.1.1", sansSerif8, Brushes.DarkRed, endCoord, 360, sf);
                    }
                    else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                    {
                        e.Graphics.DrawString("ACI Eq. (11-1)", sansSerif8, Brushes.DarkRed, endCoord, 360, sf);
                    }


                    e.Graphics.DrawString("Vu - ϕVc = ", sansSerif8Italic, Brushes.Black, 20, 380);
                    // The displayed demand is clamped at zero and uses |Vu|. Example: |Vu| =
                    // 120.0, PhiV = 0.75 and Vc = 60.0 give Max(120 - 45, 0) = 75.0. PhiV is shown
                    // here with two decimals.
                    e.Graphics.DrawString("Max (" + Math.Abs(_beamModel.Calculations.VuLeft[_beamModel.Calculations.K_VmaxPos]).ToString("F1") + " - " + _beamModel.OutputVariables.PhiV.ToString("F2") + " * " + Vc.ToString("F1") + ", 0) = " + Math.Max(Math.Abs(_beamModel.Calculations.VuLeft[_beamModel.Calculations.K_VmaxPos]) - (_beamModel.OutputVariables.PhiV * Vc), 0).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 80, 380);
                    // The spacing rows differ by unit system, by code, and by whether demand
                    // exceeds half of PhiVsMax. The "us" branch shows caps of 12 and 24.
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // The comparison uses the signed Vu minus PhiV * Vc, without the clamp
                        // shown above. Example: 75.0 against PhiVsMax 200 / 2 = 100 takes the
                        // lower-demand else branch below. Demand of 110 would take this branch.
                        if ((_beamModel.Calculations.VuLeft[_beamModel.Calculations.K_VmaxPos] - (_beamModel.OutputVariables.PhiV * Vc)) > (_beamModel.OutputVariables.PhiVsMax / 2.0))
                        {
                            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                            {
                                // Higher-demand CSA text. The limit values printed below are the
                                // stored StirrupsMaxSpacingLeft and StirrupsMaxLegSpacingLeft, not
                                // recomputed here.
                                e.Graphics.DrawString(">  Max ϕVs / 2 = " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + " / 2 = " + (_beamModel.OutputVariables.PhiVsMax / 2.0).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 285, 380);

                                e.Graphics.DrawString("Max. spacing s = ", sansSerif8, Brushes.Black, 20, 400);
                                e.Graphics.DrawString("Min (12.0, 0.35 * dv) = ", sansSerif8Italic, Brushes.Black, 110, 400);
                                // Example of the printed form: Dv = 18.0 gives Min(12.0, 6.3) =
                                // 6.3.
                                e.Graphics.DrawString("Min (12.0, 0.35 * " + _beamModel.Calculations.Dv.ToString("F1") + ") = " + _beamModel.OutputVariables.StirrupsMaxSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 220, 400);


                                // The leg-spacing row appears only when there is more than one
                                // leg.
                                if (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxPos] > 1)
                                {
                                    e.Graphics.DrawString("Max. leg spacing = ", sansSerif8, Brushes.Black, 20, 420);
                                    e.Graphics.DrawString("Min (12.0, 0.7 * dv) = ", sansSerif8Italic, Brushes.Black, 120, 420);
                                    e.Graphics.DrawString("Min (12.0, 0.7 * " + _beamModel.Calculations.Dv.ToString("F1") + ") = " + _beamModel.OutputVariables.StirrupsMaxLegSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 225, 420);

                                }
                            }
                            else
                            {
                                e.Graphics.DrawString(">  Max ϕVs / 2 = " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + " / 2 = " + (_beamModel.OutputVariables.PhiVsMax / 2.0).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 285, 380);

                                e.Graphics.DrawString("Max. spacing s = ", sansSerif8, Brushes.Black, 20, 400);
                                e.Graphics.DrawString("Min (12.0, d / 4) = ", sansSerif8Italic, Brushes.Black, 110, 400);
                                // Higher-demand ACI example: D = 20.0 gives Min(12.0, 5.0) = 5.0,
                                // printed from the stored StirrupsMaxSpacingLeft.
                                e.Graphics.DrawString("Min (12.0, " + _beamModel.OutputVariables.D.ToString("F1") + " / 4) = " + _beamModel.OutputVariables.StirrupsMaxSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 200, 400);


                                if (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxPos] > 1)
                                {
                                    // The row label and formula are text only. The number after
                                    // "=" is the stored StirrupsMaxLegSpacingLeft.
                                    e.Graphics.DrawString("Max. leg spacing = ", sansSerif8, Brushes.Black, 20, 420);
                                    e.Graphics.DrawString("Min (120.0, d / 2) = ", sansSerif8Italic, Brushes.Black, 120, 420);
                                    e.Graphics.DrawString("Min (120.0, " + _beamModel.OutputVariables.D.ToString("F1") + " / 2) = " + _beamModel.OutputVariables.StirrupsMaxLegSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 220, 420);

                                }
                            }
                        }
                        else
                        {
                            // Lower-demand case: the CSA text shows wider limits based on 0.7 * dv
                            // and dv.
                            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                            {
                                e.Graphics.DrawString("<  Max ϕVs / 2 = " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + " / 2 = " + (_beamModel.OutputVariables.PhiVsMax / 2.0).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 285, 380);

                                e.Graphics.DrawString("Max. spacing s = ", sansSerif8, Brushes.Black, 20, 400);
                                e.Graphics.DrawString("Min (24.0, 0.7 * dv) = ", sansSerif8Italic, Brushes.Black, 110, 400);
                                // Example: Dv = 18.0 gives Min(24.0, 12.6) = 12.6. The value shown
                                // is the stored maximum spacing.
                                e.Graphics.DrawString("Min (24.0, 0.7 * " + _beamModel.Calculations.Dv.ToString("F1") + ") = " + _beamModel.OutputVariables.StirrupsMaxSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 220, 400);


                                if (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxPos] > 1)
                                {
                                    e.Graphics.DrawString("Max. leg spacing = ", sansSerif8, Brushes.Black, 20, 420);
                                    e.Graphics.DrawString("Min (24.0, dv) = ", sansSerif8Italic, Brushes.Black, 120, 420);
                                    // Example: Dv = 18.0 gives Min(24.0, 18.0) = 18.0, printed
                                    // from the stored leg-spacing limit.
                                    e.Graphics.DrawString("Min (24.0, " + _beamModel.Calculations.Dv.ToString("F1") + ") = " + _beamModel.OutputVariables.StirrupsMaxLegSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 200, 420);

                                }

                            }
                            else
                            {
                                e.Graphics.DrawString("<  Max ϕVs / 2 = " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + " / 2 = " + (_beamModel.OutputVariables.PhiVsMax / 2.0).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 285, 380);

                                e.Graphics.DrawString("Max. spacing s = ", sansSerif8, Brushes.Black, 20, 400);
                                e.Graphics.DrawString("Min (24.0, d / 2) = ", sansSerif8Italic, Brushes.Black, 110, 400);
                                // Example: D = 20.0 gives Min(24.0, 10.0) = 10.0, printed from
                                // StirrupsMaxSpacingLeft.
                                e.Graphics.DrawString("Min (24.0, " + _beamModel.OutputVariables.D.ToString("F1") + " / 2) = " + _beamModel.OutputVariables.StirrupsMaxSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 200, 400);

                                if (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxPos] > 1)
                                {
                                    e.Graphics.DrawString("Max. leg spacing = ", sansSerif8, Brushes.Black, 20, 420);
                                    e.Graphics.DrawString("Min (24.0, d) = ", sansSerif8Italic, Brushes.Black, 120, 420);
                                    // The lower-demand leg-spacing text uses d itself. For
                                    // example, D = 20.0 gives Min(24.0, 20.0) = 20.0.
                                    e.Graphics.DrawString("Min (24.0, " + _beamModel.OutputVariables.D.ToString("F1") + ") = " + _beamModel.OutputVariables.StirrupsMaxLegSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 200, 420);
                                }

                            }

                        }
                    }
                    else
                    {
                        // SI and the third unit system share this branch, with printed caps of 30
                        // and 60. The demand test is the same signed comparison as in "us".
                        if ((_beamModel.Calculations.VuLeft[_beamModel.Calculations.K_VmaxPos] - (_beamModel.OutputVariables.PhiV * Vc)) > (_beamModel.OutputVariables.PhiVsMax / 2.0))
                        {
                            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                            {
                                e.Graphics.DrawString(">  Max ϕVs / 2 = " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + " / 2 = " + (_beamModel.OutputVariables.PhiVsMax / 2.0).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 285, 380);

                                e.Graphics.DrawString("Max. spacing s = ", sansSerif8, Brushes.Black, 20, 400);
                                e.Graphics.DrawString("Min (30.0, 0.35 * dv) = ", sansSerif8Italic, Brushes.Black, 110, 400);
                                // Higher-demand CSA text for these units. For example, Dv = 45.0
                                // gives Min(30.0, 15.75), which prints as 15.8 if the stored value
                                // matches.
                                e.Graphics.DrawString("Min (30.0, 0.35 * " + _beamModel.Calculations.Dv.ToString("F1") + ") = " + _beamModel.OutputVariables.StirrupsMaxSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 220, 400);

                                if (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxPos] > 1)
                                {
                                    e.Graphics.DrawString("Max. leg spacing = ", sansSerif8, Brushes.Black, 20, 420);
                                    e.Graphics.DrawString("Min (30.0, 0.7 * dv) = ", sansSerif8Italic, Brushes.Black, 120, 420);
                                    e.Graphics.DrawString("Min (30.0, 0.7 * " + _beamModel.Calculations.Dv.ToString("F1") + ") = " + _beamModel.OutputVariables.StirrupsMaxLegSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 225, 420);

                                }
                            }
                            else
                            {
                                e.Graphics.DrawString(">  Max ϕVs / 2 = " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + " / 2 = " + (_beamModel.OutputVariables.PhiVsMax / 2.0).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 285, 380);

                                e.Graphics.DrawString("Max. spacing s = ", sansSerif8, Brushes.Black, 20, 400);
                                e.Graphics.DrawString("Min (30.0, d / 4) = ", sansSerif8Italic, Brushes.Black, 110, 400);
                                // Higher-demand non-CSA text. For example, D = 50.0 gives
                                // Min(30.0, 12.5) = 12.5.
                                e.Graphics.DrawString("Min (30.0, " + _beamModel.OutputVariables.D.ToString("F1") + " / 4) = " + _beamModel.OutputVariables.StirrupsMaxSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 200, 400);

                                if (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxPos] > 1)
                                {
                                    e.Graphics.DrawString("Max. leg spacing = ", sansSerif8, Brushes.Black, 20, 420);
                                    e.Graphics.DrawString("Min (30.0, d / 2) = ", sansSerif8Italic, Brushes.Black, 120, 420);
                                    // Leg-spacing text under higher demand, for example Min(30.0,
                                    // 25.0) = 25.0 for D = 50.0.
                                    e.Graphics.DrawString("Min (30.0, " + _beamModel.OutputVariables.D.ToString("F1") + " / 2) = " + _beamModel.OutputVariables.StirrupsMaxLegSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 220, 420);
                                }

                            }



                        }
                        else
                        {
                            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                            {
                                e.Graphics.DrawString("<  Max ϕVs / 2 = " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + " / 2 = " + (_beamModel.OutputVariables.PhiVsMax / 2.0).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 285, 380);

                                e.Graphics.DrawString("Max. spacing s = ", sansSerif8, Brushes.Black, 20, 400);
                                e.Graphics.DrawString("Min (60.0, 0.7 * dv) = ", sansSerif8Italic, Brushes.Black, 110, 400);
                                // Lower-demand CSA text. For example, Dv = 45.0 gives Min(60.0,
                                // 31.5) = 31.5.
                                e.Graphics.DrawString("Min (60.0, 0.7 * " + _beamModel.Calculations.Dv.ToString("F1") + ") = " + _beamModel.OutputVariables.StirrupsMaxSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 220, 400);

                                if (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxPos] > 1)
                                {
                                    e.Graphics.DrawString("Max. leg spacing = ", sansSerif8, Brushes.Black, 20, 420);
                                    e.Graphics.DrawString("Min (60.0, dv) = ", sansSerif8Italic, Brushes.Black, 120, 420);
                                    // Lower-demand CSA leg-spacing text, printed from the stored
                                    // StirrupsMaxLegSpacingLeft.
                                    e.Graphics.DrawString("Min (60.0, " + _beamModel.Calculations.Dv.ToString("F1") + ") = " + _beamModel.OutputVariables.StirrupsMaxLegSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 200, 420);

                                }
                            }
                            else
                            {
                                e.Graphics.DrawString("<  Max ϕVs / 2 = " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + " / 2 = " + (_beamModel.OutputVariables.PhiVsMax / 2.0).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 285, 380);

                                e.Graphics.DrawString("Max. spacing s = ", sansSerif8, Brushes.Black, 20, 400);
                                e.Graphics.DrawString("Min (60.0, d / 2) = ", sansSerif8Italic, Brushes.Black, 110, 400);
                                // Lower-demand non-CSA text. For example, D = 50.0 gives Min(60.0,
                                // 25.0) = 25.0.
                                e.Graphics.DrawString("Min (60.0, " + _beamModel.OutputVariables.D.ToString("F1") + " / 2) = " + _beamModel.OutputVariables.StirrupsMaxSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 200, 400);

                                if (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxPos] > 1)
                                {
                                    e.Graphics.DrawString("Max. leg spacing = ", sansSerif8, Brushes.Black, 20, 420);
                                    e.Graphics.DrawString("Min (60.0, d) = ", sansSerif8Italic, Brushes.Black, 120, 420);
                                    // Lower-demand non-CSA leg-spacing text. For example, D = 50.0
                                    // gives Min(60.0, 50.0) = 50.0.
                                    e.Graphics.DrawString("Min (60.0, " + _beamModel.OutputVariables.D.ToString("F1") + ") = " + _beamModel.OutputVariables.StirrupsMaxLegSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 200, 420);

                                }
                            }


                        }
                    }


                    // The verdict sits on the Max. spacing row at 400, to the right of the limit
                    // value. A provided spacing larger than the stored limit is NG. For example, a
                    // limit of 10.0 with 12.0 provided is NG, and equal spacing is OK.
                    if (_beamModel.OutputVariables.StirrupsMaxSpacingLeft[_beamModel.Calculations.K_VmaxPos] < _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.Calculations.K_VmaxPos])
                    {
                        e.Graphics.DrawString("<  " + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 385, 400);
                        e.Graphics.DrawString("NG", sansSerif8, Brushes.Red, 455, 400);
                    }
                    else
                    {
                        e.Graphics.DrawString(">=  " + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 385, 400);
                        e.Graphics.DrawString("OK", sansSerif8, Brushes.Green, 455, 400);
                    }

                    // The clause label for the spacing row is chosen from three cases.
                    // Unrecognised strings get the last one.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        e.Graphics.DrawString("CSA 11.3.8.3", sansSerif8, Brushes.DarkRed, endCoord, 400, sf);
                    }
                    else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    {
                        e.Graphics.DrawString("ACI 9.7.6.2.2", sansSerif8, Brushes.DarkRed, endCoord, 400, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI 11.4.5", sansSerif8, Brushes.DarkRed, endCoord, 400, sf);
                    }

                    if (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxPos] > 1)
                    {
                        // The extra 20 makes this verdict, drawn at 400, line up with the "Max.
                        // leg spacing" row that was drawn at 420 before the shift. The same shift
                        // also pushes the negative section down one row.
                        e.Graphics.TranslateTransform(0, 20);
                        // Compares the stored maximum leg spacing with StirrupsLegSpacingLeft from
                        // Calculations. Equality passes.
                        if (_beamModel.OutputVariables.StirrupsMaxLegSpacingLeft[_beamModel.Calculations.K_VmaxPos] < _beamModel.Calculations.StirrupsLegSpacingLeft[_beamModel.Calculations.K_VmaxPos])
                        {
                            e.Graphics.DrawString("<  " + _beamModel.Calculations.StirrupsLegSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 385, 400);
                            e.Graphics.DrawString("NG   (across width)", sansSerif8, Brushes.Red, 455, 400);
                        }
                        else
                        {
                            e.Graphics.DrawString(">=  " + _beamModel.Calculations.StirrupsLegSpacingLeft[_beamModel.Calculations.K_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 385, 400);
                            e.Graphics.DrawString("OK   (across width)", sansSerif8, Brushes.Green, 455, 400);
                        }

                    }
                }
            }

            // The fixed gap before the negative section. In the stirrup-check path, the net offset
            // places this heading one row below the last drawn row. For example, single-leg rows
            // end at 400 + 60 = 460, and the heading lands at 240 + 60 + 180 = 480.
            e.Graphics.TranslateTransform(0, 180);
            e.Graphics.DrawString("Negative Shear", sansSerif8Underline, Brushes.DarkGreen, 20, 240);

            // The negative block mirrors the positive one but reads VuRight and the other
            // Right-end arrays at K_VmaxNeg. K_VmaxNeg must index every one of those collections.
            e.Graphics.DrawString("Max. Negative shear  Vu = " + _beamModel.Calculations.VuRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 20, 260);
            // As in the positive block, only the exact string "n" prints the stored combination
            // name.
            if (_beamModel.Loads.PreCombined == "n")
            {
                e.Graphics.DrawString("Comb = " + _beamModel.Calculations.Comb_VmaxNeg, sansSerif8, Brushes.Black, 250, 260);
            }
            else
            {
                e.Graphics.DrawString("Comb = Pre-combined", sansSerif8, Brushes.Black, 250, 260);
            }

            // Segment_VmaxNeg is printed as stored.
            e.Graphics.DrawString("Segment = " + _beamModel.Calculations.Segment_VmaxNeg, sansSerif8, Brushes.Black, 420, 260);

            // Same two-row concrete-strength display as above, drawn only for CSA and ACI 318-19.
            // Vc1 is still the shared Vc_AvGreaterAvmin, while Vc2 reads Vc_AvSmallerAvmin_Right
            // at K_VmaxNeg.
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                if (_beamModel.UnitsVariables.Units == "us")
                {
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc1 = β1 * √(f'c)) * Width * dv / 1000 = ", sansSerif8Italic, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("2.20 * √(" + (_beamModel.Materials.Fc * 1000).ToString("F0") + ")) * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.Calculations.Dv.ToString("F1") + " / 1000 = " + _beamModel.Calculations.Vc_AvGreaterAvmin.ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 210, 260);
                    e.Graphics.DrawString("CSA Eq. 11.6", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);

                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc2 = β2 * √(f'c)) * Width * dv / 1000 = ", sansSerif8Italic, Brushes.Black, 20, 260);
                    // "us" CSA Vc2 for the negative end, formatted like the Left-end row.
                    e.Graphics.DrawString("" + _beamModel.Calculations.Beta_CSA.ToString("F2") + " * √(" + (_beamModel.Materials.Fc * 1000).ToString("F0") + ")) * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.Calculations.Dv.ToString("F1") + " / 1000 = " + _beamModel.Calculations.Vc_AvSmallerAvmin_Right[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 210, 260);
                    e.Graphics.DrawString("CSA Eq. 11.6", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);

                }
                else if (_beamModel.UnitsVariables.Units == "si")
                {
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc1 = β1 * √(f'c)) * Width * dv / 10 = ", sansSerif8Italic, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("0.18 * √(" + _beamModel.Materials.Fc.ToString("F0") + ")) * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.Calculations.Dv.ToString("F1") + " / 10 = " + _beamModel.Calculations.Vc_AvGreaterAvmin.ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 210, 260);
                    e.Graphics.DrawString("CSA Eq. 11.6", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);

                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc2 = β2 * √(f'c)) * Width * dv / 10 = ", sansSerif8Italic, Brushes.Black, 20, 260);
                    // SI CSA Vc2 for the negative end, read from the Right array.
                    e.Graphics.DrawString("" + _beamModel.Calculations.Beta_CSA.ToString("F2") + " * √(" + _beamModel.Materials.Fc.ToString("F0") + ")) * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.Calculations.Dv.ToString("F1") + " / 10 = " + _beamModel.Calculations.Vc_AvSmallerAvmin_Right[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 210, 260);
                    e.Graphics.DrawString("CSA Eq. 11.6", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);

                }
                else
                {
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc1 = β1 * √(f'c)) * Width * dv / 1000 = ", sansSerif8Italic, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("0.59 * √(" + _beamModel.Materials.Fc.ToString("F0") + ")) * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.Calculations.Dv.ToString("F1") + " / 1000 = " + _beamModel.Calculations.Vc_AvGreaterAvmin.ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 210, 260);
                    e.Graphics.DrawString("CSA Eq. 11.6", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);

                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc2 = β2 * √(f'c)) * Width * dv / 1000 = ", sansSerif8Italic, Brushes.Black, 20, 260);
                    // Third-unit CSA Vc2 for the negative end.
                    e.Graphics.DrawString("" + _beamModel.Calculations.Beta_CSA.ToString("F2") + " * √(" + _beamModel.Materials.Fc.ToString("F0") + ")) * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.Calculations.Dv.ToString("F1") + " / 1000 = " + _beamModel.Calculations.Vc_AvSmallerAvmin_Right[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 210, 260);
                    e.Graphics.DrawString("CSA Eq. 11.6", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);
                }
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                // ACI 318-19 rows for the negative end. Each row adds 20 to the origin, just as in
                // the positive block.
                if (_beamModel.UnitsVariables.Units == "us")
                {
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc1 = ", sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("2 * (f'c * 1000)½ * b * d / 1000 = ", sansSerif8Italic, Brushes.Black, 50, 260);
                    e.Graphics.DrawString("2 * (" + (_beamModel.Materials.Fc * 1000).ToString("F0") + ")½ * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / 1000 = " + _beamModel.Calculations.Vc_AvGreaterAvmin.ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 210, 260);
                    e.Graphics.DrawString("ACI Table 22.5.5.1", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);

                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc2 = ", sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("8 * λs * ρ⅓ * (f'c * 1000)½ * b * d / 1000 = ", sansSerif8Italic, Brushes.Black, 50, 260);
                    // ρ is Rho_Center at K_VmaxNeg, so the two directions can show different
                    // ratios when the indices differ.
                    e.Graphics.DrawString("8 * " + _beamModel.Calculations.Lambda_S.ToString("F2") + " * (" + _beamModel.OutputVariables.Rho_Center[_beamModel.Calculations.K_VmaxNeg].ToString("F4") + ")⅓ * (" + (_beamModel.Materials.Fc * 1000).ToString("F0") + ")½ * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / 1000 = " + _beamModel.Calculations.Vc_AvSmallerAvmin_Right[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 260, 260);

                }
                else if (_beamModel.UnitsVariables.Units == "si")
                {
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc1 = ", sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("0.17 * (f'c)½ * b * d / 10 = ", sansSerif8Italic, Brushes.Black, 50, 260);
                    e.Graphics.DrawString("0.17 * (" + _beamModel.Materials.Fc.ToString("F0") + ")½ * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / 10 = " + _beamModel.Calculations.Vc_AvGreaterAvmin.ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 185, 260);
                    e.Graphics.DrawString("ACI Table 22.5.5.1", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);

                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc2 = ", sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("0.66 * λs * ρ⅓ * (f'c)½ * b * d / 10 = ", sansSerif8Italic, Brushes.Black, 50, 260);
                    // SI ACI 318-19 Vc2 for the negative end, with Lambda_S shared and ρ indexed
                    // by K_VmaxNeg.
                    e.Graphics.DrawString("0.66 * " + _beamModel.Calculations.Lambda_S.ToString("F2") + " * (" + _beamModel.OutputVariables.Rho_Center[_beamModel.Calculations.K_VmaxNeg].ToString("F4") + ")⅓ * (" + _beamModel.Materials.Fc.ToString("F0") + ")½ * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / 10 = " + _beamModel.Calculations.Vc_AvSmallerAvmin_Right[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 230, 260);

                }
                else
                {
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc1 = ", sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("0.53 * (f'c)½ * b * d / 1000 = ", sansSerif8Italic, Brushes.Black, 50, 260);
                    e.Graphics.DrawString("0.53 * (" + _beamModel.Materials.Fc.ToString("F0") + ")½ * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / 1000 = " + _beamModel.Calculations.Vc_AvGreaterAvmin.ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 195, 260);
                    e.Graphics.DrawString("ACI Table 22.5.5.1", sansSerif8, Brushes.DarkRed, endCoord, 260, sf);

                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc2 = ", sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("2.1 * λs * ρ⅓ * (f'c)½ * b * d / 1000 = ", sansSerif8Italic, Brushes.Black, 50, 260);
                    // Third-unit ACI 318-19 Vc2 for the negative end.
                    e.Graphics.DrawString("2.1 * " + _beamModel.Calculations.Lambda_S.ToString("F2") + " * (" + _beamModel.OutputVariables.Rho_Center[_beamModel.Calculations.K_VmaxNeg].ToString("F4") + ")⅓ * (" + _beamModel.Materials.Fc.ToString("F0") + ")½ * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / 1000 = " + _beamModel.Calculations.Vc_AvSmallerAvmin_Right[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 230, 260);

                }
            }

            // Recomputes the two Vc values for the negative block. The no-stirrups Vc for CSA and
            // ACI 318-19 now comes from the Right array at K_VmaxNeg, so the positive block's
            // values are not reused.
            if ((_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19") || (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19"))
            {
                Vc = _beamModel.Calculations.Vc_AvGreaterAvmin;
                VcNoStirrups = _beamModel.Calculations.Vc_AvSmallerAvmin_Right[_beamModel.Calculations.K_VmaxNeg];
            }
            else
            {
                Vc = _beamModel.OutputVariables.Vc;
                VcNoStirrups = Vc;
            }

            // Same threshold test as the positive block, with the signed VuRight at K_VmaxNeg.
            // Equality means no stirrups are required.
            if (_beamModel.Calculations.VuRight[_beamModel.Calculations.K_VmaxNeg] <= ((_beamModel.OutputVariables.PhiV) * (_beamModel.Calculations.Vc_toStartUsingAvMin)))
            {
                e.Graphics.DrawString("Vu = ", sansSerif8Italic, Brushes.Black, 20, 280);

                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    // CSA text shows 0.65 times the threshold value and the absolute VuRight.
                    e.Graphics.DrawString("" + Math.Abs(_beamModel.Calculations.VuRight[_beamModel.Calculations.K_VmaxNeg]).ToString("F1") + " " + _beamModel.UnitsVariables.Kip + "  <  ϕVc = " + (0.65 * _beamModel.Calculations.Vc_toStartUsingAvMin).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 50, 280);
                    e.Graphics.DrawString("No stirrups required", sansSerif8, Brushes.Black, 20, 300);
                    e.Graphics.DrawString("CSA 11.2.8.1", sansSerif8, Brushes.DarkRed, endCoord, 300, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    // ACI 318-19 prints the same product that the test uses.
                    e.Graphics.DrawString("" + Math.Abs(_beamModel.Calculations.VuRight[_beamModel.Calculations.K_VmaxNeg]).ToString("F1") + " " + _beamModel.UnitsVariables.Kip + "  <  ϕ√(f'c) * b * d = " + (_beamModel.OutputVariables.PhiV * _beamModel.Calculations.Vc_toStartUsingAvMin).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 50, 280);
                    e.Graphics.DrawString("No stirrups required", sansSerif8, Brushes.Black, 20, 300);
                    e.Graphics.DrawString("ACI 9.6.3.1", sansSerif8, Brushes.DarkRed, endCoord, 300, sf);
                }
                else
                {
                    // Other codes print PhiV * Vc_toStartUsingAvMin under the "ϕVc / 2" label.
                    e.Graphics.DrawString("" + Math.Abs(_beamModel.Calculations.VuRight[_beamModel.Calculations.K_VmaxNeg]).ToString("F1") + " " + _beamModel.UnitsVariables.Kip + "  <  ϕVc / 2 = " + (_beamModel.OutputVariables.PhiV * _beamModel.Calculations.Vc_toStartUsingAvMin).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 50, 280);

                    e.Graphics.DrawString("No stirrups required", sansSerif8, Brushes.Black, 20, 300);
                    e.Graphics.DrawString("ACI 9.7.6.2.2", sansSerif8, Brushes.DarkRed, endCoord, 300, sf);
                }

                // Same -100 pull-back as the positive block. It only affects the origin before the
                // final ResetTransform.
                e.Graphics.TranslateTransform(0, -100);

            }
            else
            {
                K_StirrupsNeeded++;

                // Starts the negative-end stirrup rows one row lower.
                e.Graphics.TranslateTransform(0, 20);
                // A true flag at K_VmaxNeg shows the concrete-only strength for the right end.
                if (_beamModel.Reinforcement.NoStirrups[_beamModel.Calculations.K_VmaxNeg] == true)
                {
                    e.Graphics.DrawString("No stirrups provided", sansSerif8, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("Nominal shear strength  Vn = ", sansSerif8, Brushes.Black, 20, 280);
                    e.Graphics.DrawString("Vc = ", sansSerif8Italic, Brushes.Black, 170, 280);
                    // VcNoStirrups here holds the negative-block value assigned just above.
                    e.Graphics.DrawString(VcNoStirrups.ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 205, 280);
                    // PhiV times Vn_Right at K_VmaxNeg. For example, 0.75 * 52.0 = 39.0.
                    e.Graphics.DrawString("Design shear strength  ϕVn = " + _beamModel.OutputVariables.PhiV.ToString() + " * " + _beamModel.OutputVariables.Vn_Right[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " = " + (_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Right[_beamModel.Calculations.K_VmaxNeg]).ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 20, 300);

                    // The CSA label goes on the 320 row and the ACI labels on 300. An unrecognised
                    // string draws no label.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        e.Graphics.DrawString("CSA Eq. 11.6", sansSerif8, Brushes.DarkRed, endCoord, 320, sf);
                    }
                    else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        e.Graphics.DrawString("ACI 21.2.1", sansSerif8, Brushes.DarkRed, endCoord, 300, sf);
                    }
                    else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                    {
                        e.Graphics.DrawString("ACI 9.3.2.3", sansSerif8, Brushes.DarkRed, endCoord, 300, sf);
                    }

                    e.Graphics.DrawString("Shear ratio = ", sansSerif8, Brushes.Black, 20, 320);
                    e.Graphics.DrawString("Vu / ϕVn = ", sansSerif8Italic, Brushes.Black, 90, 320);
                    // Ratio of |VuRight| to PhiV * Vn_Right. For example, 30.0 / 39.0 ≈ 0.77.
                    e.Graphics.DrawString("" + Math.Abs(_beamModel.Calculations.VuRight[_beamModel.Calculations.K_VmaxNeg]).ToString("F1") + " / " + (_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Right[_beamModel.Calculations.K_VmaxNeg]).ToString("F1") + " = " + (Math.Abs(_beamModel.Calculations.VuRight[_beamModel.Calculations.K_VmaxNeg]) / (_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Right[_beamModel.Calculations.K_VmaxNeg])).ToString("F2"), sansSerif8, Brushes.Black, 150, 320);

                    // Exactly 1.0 prints OK, as in the positive block.
                    if (Math.Abs(_beamModel.Calculations.VuRight[_beamModel.Calculations.K_VmaxNeg]) / (_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Right[_beamModel.Calculations.K_VmaxNeg]) > 1)
                    {
                        e.Graphics.DrawString(">  1.0", sansSerif8, Brushes.Black, 255, 320);
                        e.Graphics.DrawString("NG", sansSerif8, Brushes.Red, 295, 320);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  1.0", sansSerif8, Brushes.Black, 255, 320);
                        e.Graphics.DrawString("OK", sansSerif8, Brushes.Green, 295, 320);
                    }

                    // This label is drawn for the ACI strings named only.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        e.Graphics.DrawString("ACI 7.5.1.1", sansSerif8, Brushes.DarkRed, endCoord, 320, sf);
                    }
                    else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                    {
                        e.Graphics.DrawString("ACI Eq. (11-1)", sansSerif8, Brushes.DarkRed, endCoord, 320, sf);
                    }



                    // The same -80 pull-back as the positive no-stirrups path.
                    e.Graphics.TranslateTransform(0, -80);
                }
                else
                {
                    //Find Stirrups required
                    e.Graphics.DrawString("Use", sansSerif8, Brushes.Black, 20, 260);
                    // Right-end bar size, spacing and leg count. All three are indexed by
                    // K_VmaxNeg.
                    e.Graphics.DrawString(" Stirrups " + _beamModel.Reinforcement.StirrupsBarSizeRight[_beamModel.Calculations.K_VmaxNeg] + " @ " + _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Inches + "  (Right End) " + _beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxNeg].ToString() + " legs", sansSerif8, Brushes.Blue, 50, 260);

                    e.Graphics.DrawString("Av = ", sansSerif8, Brushes.Black, 320, 260);
                    e.Graphics.DrawString("" + _beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxNeg].ToString() + " * As  = ", sansSerif8Italic, Brushes.Black, 350, 260);
                    // Av for the right end. For example, 4 legs * 0.11 = 0.44.
                    e.Graphics.DrawString("" + _beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxNeg].ToString() + " * " + _beamModel.OutputVariables.StirrupsRightAs[_beamModel.Calculations.K_VmaxNeg].ToString("F2") + " = " + (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxNeg] * _beamModel.OutputVariables.StirrupsRightAs[_beamModel.Calculations.K_VmaxNeg]).ToString("F2") + "  " + _beamModel.UnitsVariables.In2, sansSerif8, Brushes.Black, 400, 260);

                    e.Graphics.DrawString("Av/s ratio = ", sansSerif8, Brushes.Black, 20, 280);
                    e.Graphics.DrawString("Av / spacing - At/s = ", sansSerif8Italic, Brushes.Black, 80, 280);
                    // The Right-end Av/s text subtracts At_s_Right at [J_VmaxNeg, K_VmaxNeg]. For
                    // example, 0.44 / 10.0 = 0.044, and minus 0.0040 gives 0.0400. The result
                    // shown is the stored Av_s_Right.
                    e.Graphics.DrawString("" + (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxNeg] * _beamModel.OutputVariables.StirrupsRightAs[_beamModel.Calculations.K_VmaxNeg]).ToString("F2") + " / " + _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " - " + _beamModel.Calculations.At_s_Right[_beamModel.Calculations.J_VmaxNeg, _beamModel.Calculations.K_VmaxNeg].ToString("F4") + " = " + _beamModel.OutputVariables.Av_s_Right[_beamModel.Calculations.K_VmaxNeg].ToString("F4") + " " + _beamModel.UnitsVariables.In2 + "/" + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 190, 280);

                    // Equality with AvS_Min passes here as well.
                    if (_beamModel.OutputVariables.Av_s_Right[_beamModel.Calculations.K_VmaxNeg] < _beamModel.OutputVariables.AvS_Min)
                    {
                        e.Graphics.DrawString("<  " + _beamModel.OutputVariables.AvS_Min.ToString("F4") + " " + _beamModel.UnitsVariables.In2 + "/" + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 378, 280);
                        e.Graphics.DrawString("NG", sansSerif8, Brushes.Red, 475, 280);
                    }
                    else
                    {
                        e.Graphics.DrawString(">  " + _beamModel.OutputVariables.AvS_Min.ToString("F4") + " " + _beamModel.UnitsVariables.In2 + "/" + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 378, 280);
                        e.Graphics.DrawString("OK", sansSerif8, Brushes.Green, 475, 280);
                    }

                    // Advances one row for the torsion reduction row.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Reduction due to torsion ", sansSerif8, Brushes.Black, 20, 280);
                    e.Graphics.DrawString("β = (Av/s - At/s) / Av/s = ", sansSerif8Italic, Brushes.Black, 150, 280);

                    // Example: 0.0400 / (0.44 / 10.0) = 0.0400 / 0.044 ≈ 0.91. The printed value
                    // is ShearTorsionRatio at K_VmaxNeg.
                    e.Graphics.DrawString("" + _beamModel.OutputVariables.Av_s_Right[_beamModel.Calculations.K_VmaxNeg].ToString("F4") + " / (" + (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxNeg] * _beamModel.OutputVariables.StirrupsRightAs[_beamModel.Calculations.K_VmaxNeg]).ToString("F2") + " / " + _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + ") = " + _beamModel.Calculations.ShearTorsionRatio[_beamModel.Calculations.K_VmaxNeg].ToString("F2"), sansSerif8, Brushes.Black, 280, 280);

                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // "us" right-end test with a cap of 24. For example, D = 20 gives a
                        // non-CSA limit of 10, and CSA with Dv = 18 gives 12.6. Exceeding the
                        // limit, or having Av/s below the minimum, shows Vs as zero.
                        if ((_beamModel.CriteriaVariables.ConcreteCode != "CSA A23.3-19" && _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.Calculations.K_VmaxNeg] > (Math.Min((_beamModel.OutputVariables.D / 2.0), 24))) || (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19" && (_beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.Calculations.K_VmaxNeg] > (Math.Min((0.7 * _beamModel.Calculations.Dv), 24)))) || _beamModel.OutputVariables.Av_s_Right[_beamModel.Calculations.K_VmaxNeg] < _beamModel.OutputVariables.AvS_Min)
                        {
                            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                            {
                                // Literal zero text. Vs_Right at K_VmaxNeg keeps its stored value
                                // for the checks below.
                                e.Graphics.DrawString("Vs = 0.0 " + _beamModel.UnitsVariables.Kip + "   (Stirrups ignored since s > s max = 0.7 * dv = " + Math.Min(0.7 * _beamModel.Calculations.Dv, 24).ToString("F1") + " " + _beamModel.UnitsVariables.Inches + ")", sansSerif8, Brushes.Black, 20, 300);
                            }
                            else
                            {
                                e.Graphics.DrawString("Vs = 0.0 " + _beamModel.UnitsVariables.Kip + "   (Stirrups ignored since s > s max = d / 2 = " + Math.Min(_beamModel.OutputVariables.D / 2.0, 24).ToString("F1") + " " + _beamModel.UnitsVariables.Inches + ")", sansSerif8, Brushes.Black, 20, 300);
                            }


                        }
                        else
                        {
                            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                            {
                                e.Graphics.DrawString("Vs = ", sansSerif8, Brushes.Black, 20, 300);
                                e.Graphics.DrawString("β * Av * fy * dv * Cot 35 / s = ", sansSerif8Italic, Brushes.Black, 50, 300);
                                // Example: 0.91 * 0.44 * 60 * 18 * 1.43 / 10 ≈ 61.8. The printed
                                // value is the stored Vs_Right.
                                e.Graphics.DrawString("" + _beamModel.Calculations.ShearTorsionRatio[_beamModel.Calculations.K_VmaxNeg].ToString("F2") + " * " + (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxNeg] * _beamModel.OutputVariables.StirrupsRightAs[_beamModel.Calculations.K_VmaxNeg]).ToString("F2") + " * " + _beamModel.Materials.Fy.ToString("F0") + " * " + _beamModel.Calculations.Dv.ToString("F1") + " * 1.43 / " + _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " = " + _beamModel.OutputVariables.Vs_Right[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 200, 300);
                            }
                            else
                            {
                                e.Graphics.DrawString("Vs = ", sansSerif8, Brushes.Black, 20, 300);
                                e.Graphics.DrawString("β * Av * fy * d / s = ", sansSerif8Italic, Brushes.Black, 50, 300);
                                // Example: 0.91 * 0.44 * 60 * 20 / 10 ≈ 48.0. The printed value is
                                // the stored Vs_Right.
                                e.Graphics.DrawString("" + _beamModel.Calculations.ShearTorsionRatio[_beamModel.Calculations.K_VmaxNeg].ToString("F2") + " * " + (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxNeg] * _beamModel.OutputVariables.StirrupsRightAs[_beamModel.Calculations.K_VmaxNeg]).ToString("F2") + " * " + _beamModel.Materials.Fy.ToString("F0") + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / " + _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " = " + _beamModel.OutputVariables.Vs_Right[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 150, 300);
                            }


                        }


                    }

                    //*******
                    // SI Units
                    //******
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        // SI right-end test with a cap of 60 on both limits.
                        if ((_beamModel.CriteriaVariables.ConcreteCode != "CSA A23.3-19" && _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.Calculations.K_VmaxNeg] > (Math.Min((_beamModel.OutputVariables.D / 2.0), 60))) || (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19" && (_beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.Calculations.K_VmaxNeg] > (Math.Min((0.7 * _beamModel.Calculations.Dv), 60)))) || _beamModel.OutputVariables.Av_s_Right[_beamModel.Calculations.K_VmaxNeg] < _beamModel.OutputVariables.AvS_Min)
                        {
                            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                            {
                                e.Graphics.DrawString("Vs = 0.0 " + _beamModel.UnitsVariables.Kip + "   (Stirrups ignored since s > s max = 0.7 * dv = " + Math.Min(0.7 * _beamModel.Calculations.Dv, 60).ToString("F1") + " " + _beamModel.UnitsVariables.Inches + ")", sansSerif8, Brushes.Black, 20, 300);
                            }
                            else
                            {
                                e.Graphics.DrawString("Vs = 0.0 " + _beamModel.UnitsVariables.Kip + "   (Stirrups ignored since s > s max = d / 2 = " + Math.Min(_beamModel.OutputVariables.D / 2.0, 60).ToString("F1") + " " + _beamModel.UnitsVariables.Inches + ")", sansSerif8, Brushes.Black, 20, 300);
                            }


                        }
                        else
                        {
                            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                            {
                                e.Graphics.DrawString("Vs = ", sansSerif8, Brushes.Black, 20, 300);
                                e.Graphics.DrawString("β * Av * fy * dv * Cot 35 / s = ", sansSerif8Italic, Brushes.Black, 50, 300);
                                // SI CSA text for the right end, with Fy / 10.
                                e.Graphics.DrawString("" + _beamModel.Calculations.ShearTorsionRatio[_beamModel.Calculations.K_VmaxNeg].ToString("F2") + " * " + (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxNeg] * _beamModel.OutputVariables.StirrupsRightAs[_beamModel.Calculations.K_VmaxNeg]).ToString("F2") + " * " + _beamModel.Materials.Fy.ToString("F0") + " / 10 * " + _beamModel.Calculations.Dv.ToString("F1") + " * 1.43 / " + _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " = " + _beamModel.OutputVariables.Vs_Right[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 200, 300);
                            }
                            else
                            {
                                e.Graphics.DrawString("Vs = ", sansSerif8, Brushes.Black, 20, 300);
                                e.Graphics.DrawString("β * Av * fy * d / s = ", sansSerif8Italic, Brushes.Black, 50, 300);
                                // SI non-CSA text for the right end, with Fy / 10.
                                e.Graphics.DrawString("" + _beamModel.Calculations.ShearTorsionRatio[_beamModel.Calculations.K_VmaxNeg].ToString("F2") + " * " + (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxNeg] * _beamModel.OutputVariables.StirrupsRightAs[_beamModel.Calculations.K_VmaxNeg]).ToString("F2") + " * " + _beamModel.Materials.Fy.ToString("F0") + " / 10 * " + _beamModel.OutputVariables.D.ToString("F1") + " / " + _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " = " + _beamModel.OutputVariables.Vs_Right[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 150, 300);
                            }


                        }

                    }
                    else
                    {
                        // The third unit system uses the cap of 60, as SI does.
                        if ((_beamModel.CriteriaVariables.ConcreteCode != "CSA A23.3-19" && _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.Calculations.K_VmaxNeg] > (Math.Min((_beamModel.OutputVariables.D / 2.0), 60))) || (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19" && (_beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.Calculations.K_VmaxNeg] > (Math.Min((0.7 * _beamModel.Calculations.Dv), 60)))) || _beamModel.OutputVariables.Av_s_Right[_beamModel.Calculations.K_VmaxNeg] < _beamModel.OutputVariables.AvS_Min)
                        {
                            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                            {
                                e.Graphics.DrawString("Vs = 0.0 " + _beamModel.UnitsVariables.Kip + "   (Stirrups ignored since s > s max = 0.7 * dv = " + Math.Min(0.7 * _beamModel.Calculations.Dv, 60).ToString("F1") + " " + _beamModel.UnitsVariables.Inches + ")", sansSerif8, Brushes.Black, 20, 300);
                            }
                            else
                            {
                                e.Graphics.DrawString("Vs = 0.0 " + _beamModel.UnitsVariables.Kip + "   (Stirrups ignored since s > s max = d / 2 = " + Math.Min(_beamModel.OutputVariables.D / 2.0, 60).ToString("F1") + " " + _beamModel.UnitsVariables.Inches + ")", sansSerif8, Brushes.Black, 20, 300);
                            }


                        }
                        else
                        {
                            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                            {
                                e.Graphics.DrawString("Vs = ", sansSerif8, Brushes.Black, 20, 300);
                                e.Graphics.DrawString("β * Av * fy * dv * Cot 35 / s = ", sansSerif8Italic, Brushes.Black, 50, 300);
                                // Third-unit CSA text for the right end, with Fy / 1000.
                                e.Graphics.DrawString("" + _beamModel.Calculations.ShearTorsionRatio[_beamModel.Calculations.K_VmaxNeg].ToString("F2") + " * " + (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxNeg] * _beamModel.OutputVariables.StirrupsRightAs[_beamModel.Calculations.K_VmaxNeg]).ToString("F2") + " * " + _beamModel.Materials.Fy.ToString("F0") + " / 1000 * " + _beamModel.Calculations.Dv.ToString("F1") + " * 1.43 / " + _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " = " + _beamModel.OutputVariables.Vs_Right[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 200, 300);
                            }
                            else
                            {
                                e.Graphics.DrawString("Vs = ", sansSerif8, Brushes.Black, 20, 300);
                                e.Graphics.DrawString("β * Av * fy * d / s = ", sansSerif8Italic, Brushes.Black, 50, 300);
                                // Third-unit non-CSA text for the right end, with Fy / 1000.
                                e.Graphics.DrawString("" + _beamModel.Calculations.ShearTorsionRatio[_beamModel.Calculations.K_VmaxNeg].ToString("F2") + " * " + (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxNeg] * _beamModel.OutputVariables.StirrupsRightAs[_beamModel.Calculations.K_VmaxNeg]).ToString("F2") + " * " + _beamModel.Materials.Fy.ToString("F0") + " / 1000 * " + _beamModel.OutputVariables.D.ToString("F1") + " / " + _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " = " + _beamModel.OutputVariables.Vs_Right[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 150, 300);
                            }
                        }
                    }

                    // Same Vs limit as the positive block, applied to Vs_Right. Equal values pass.
                    if (_beamModel.OutputVariables.Vs_Right[_beamModel.Calculations.K_VmaxNeg] <= (_beamModel.OutputVariables.PhiVsMax / _beamModel.OutputVariables.PhiV))
                    {
                        e.Graphics.DrawString("Vs = " + _beamModel.OutputVariables.Vs_Right[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Kip + "  <  " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + " / " + _beamModel.OutputVariables.PhiV + " = " + (_beamModel.OutputVariables.PhiVsMax / _beamModel.OutputVariables.PhiV).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 20, 320);
                        e.Graphics.DrawString("OK", sansSerif8, Brushes.Green, 260, 320);
                    }
                    else
                    {
                        e.Graphics.DrawString("Vs = " + _beamModel.OutputVariables.Vs_Right[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Kip + "  >  " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + " / " + _beamModel.OutputVariables.PhiV + " = " + (_beamModel.OutputVariables.PhiVsMax / _beamModel.OutputVariables.PhiV).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 20, 320);

                        e.Graphics.DrawString("NG", sansSerif8, Brushes.Red, 260, 320);
                    }

                    // The label is drawn on the row above the verdict, with the same chain as the
                    // positive block.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        e.Graphics.DrawString("CSA Eq. 11.7)", sansSerif8, Brushes.DarkRed, endCoord, 300, sf);
                    }
                    else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        e.Graphics.DrawString("ACI Eq. (22.5.8.5.3)", sansSerif8, Brushes.DarkRed, endCoord, 300, sf);
                    }
                    else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    {
                        e.Graphics.DrawString("ACI Eq. (22.5.10.5.3)", sansSerif8, Brushes.DarkRed, endCoord, 300, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI Eq. (11-15)", sansSerif8, Brushes.DarkRed, endCoord, 300, sf);
                    }

                    // Advances one row before the right-end nominal strength rows.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Nominal shear strength  Vn = ", sansSerif8, Brushes.Black, 20, 320);
                    e.Graphics.DrawString("Vcef + Vs = ", sansSerif8Italic, Brushes.Black, 170, 320);
                    // The concrete share is derived as Vn_Right minus Vs_Right. For example, 200.0
                    // - 60.0 = 140.0.
                    e.Graphics.DrawString("" + (_beamModel.OutputVariables.Vn_Right[_beamModel.Calculations.K_VmaxNeg] - _beamModel.OutputVariables.Vs_Right[_beamModel.Calculations.K_VmaxNeg]).ToString("F1") + " + " + _beamModel.OutputVariables.Vs_Right[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " = " + _beamModel.OutputVariables.Vn_Right[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 235, 320);
                    if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        e.Graphics.DrawString("CSA Eq. 11.4)", sansSerif8, Brushes.DarkRed, endCoord, 320, sf);
                    }
                    else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    {
                        e.Graphics.DrawString("ACI Eq. (22.5.1.1))", sansSerif8, Brushes.DarkRed, endCoord, 320, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI Eq. (11-2)", sansSerif8, Brushes.DarkRed, endCoord, 320, sf);
                    }

                    if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        // CSA right-end strength. For example, 0.65 * 140.0 + 0.85 * 60.0 = 91.0 +
                        // 51.0 = 142.0.
                        e.Graphics.DrawString("Design shear strength  Vr = " + 0.65 + " * " + (_beamModel.OutputVariables.Vn_Right[_beamModel.Calculations.K_VmaxNeg] - _beamModel.OutputVariables.Vs_Right[_beamModel.Calculations.K_VmaxNeg]).ToString("F1") + " + " + 0.85 + " * " + _beamModel.OutputVariables.Vs_Right[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " = " + (0.65 * (_beamModel.OutputVariables.Vn_Right[_beamModel.Calculations.K_VmaxNeg] - _beamModel.OutputVariables.Vs_Right[_beamModel.Calculations.K_VmaxNeg]) + 0.85 * _beamModel.OutputVariables.Vs_Right[_beamModel.Calculations.K_VmaxNeg]).ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 20, 340);
                    }
                    else
                    {
                        // Non-CSA right-end strength. For example, 0.75 * 200.0 = 150.0.
                        e.Graphics.DrawString("Design shear strength  ϕVn = " + _beamModel.OutputVariables.PhiV.ToString() + " * " + _beamModel.OutputVariables.Vn_Right[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " = " + (_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Right[_beamModel.Calculations.K_VmaxNeg]).ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 20, 340);
                    }


                    // An ACI-only label. CSA and unrecognised strings draw nothing here.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    {
                        e.Graphics.DrawString("ACI 21.2.1", sansSerif8, Brushes.DarkRed, endCoord, 340, sf);
                    }
                    else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                    {
                        e.Graphics.DrawString("ACI 9.3.2.3", sansSerif8, Brushes.DarkRed, endCoord, 340, sf);
                    }

                    e.Graphics.DrawString("Shear ratio = ", sansSerif8, Brushes.Black, 20, 360);
                    e.Graphics.DrawString("Vu / ϕVn = ", sansSerif8Italic, Brushes.Black, 90, 360);

                    if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        // CSA ratio for the right end. For example, 120.0 / 142.0 ≈ 0.85.
                        e.Graphics.DrawString("" + Math.Abs(_beamModel.Calculations.VuRight[_beamModel.Calculations.K_VmaxNeg]).ToString("F1") + " / " + (0.65 * (_beamModel.OutputVariables.Vn_Right[_beamModel.Calculations.K_VmaxNeg] - _beamModel.OutputVariables.Vs_Right[_beamModel.Calculations.K_VmaxNeg]) + 0.85 * _beamModel.OutputVariables.Vs_Right[_beamModel.Calculations.K_VmaxNeg]).ToString("F1") + " = " + (Math.Abs(_beamModel.Calculations.VuRight[_beamModel.Calculations.K_VmaxNeg]) / (0.65 * (_beamModel.OutputVariables.Vn_Right[_beamModel.Calculations.K_VmaxNeg] - _beamModel.OutputVariables.Vs_Right[_beamModel.Calculations.K_VmaxNeg]) + 0.85 * _beamModel.OutputVariables.Vs_Right[_beamModel.Calculations.K_VmaxNeg])).ToString("F2"), sansSerif8, Brushes.Black, 150, 360);


                        // The same denominator is recomputed for the verdict. Exactly 1.0 passes.
                        if (Math.Abs(_beamModel.Calculations.VuRight[_beamModel.Calculations.K_VmaxNeg]) / (0.65 * (_beamModel.OutputVariables.Vn_Right[_beamModel.Calculations.K_VmaxNeg] - _beamModel.OutputVariables.Vs_Right[_beamModel.Calculations.K_VmaxNeg]) + 0.85 * _beamModel.OutputVariables.Vs_Right[_beamModel.Calculations.K_VmaxNeg]) > 1)
                        {
                            e.Graphics.DrawString(">  1.0", sansSerif8, Brushes.Black, 255, 360);
                            e.Graphics.DrawString("NG", sansSerif8, Brushes.Red, 295, 360);
                        }
                        else
                        {
                            e.Graphics.DrawString("<  1.0", sansSerif8, Brushes.Black, 255, 360);
                            e.Graphics.DrawString("OK", sansSerif8, Brushes.Green, 295, 360);
                        }
                    }
                    else
                    {
                        // Non-CSA ratio for the right end. For example, 120.0 / 150.0 = 0.80.
                        e.Graphics.DrawString("" + Math.Abs(_beamModel.Calculations.VuRight[_beamModel.Calculations.K_VmaxNeg]).ToString("F1") + " / " + (_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Right[_beamModel.Calculations.K_VmaxNeg]).ToString("F1") + " = " + (Math.Abs(_beamModel.Calculations.VuRight[_beamModel.Calculations.K_VmaxNeg]) / (_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Right[_beamModel.Calculations.K_VmaxNeg])).ToString("F2"), sansSerif8, Brushes.Black, 150, 360);

                        // Exactly 1.0 passes here as well.
                        if (Math.Abs(_beamModel.Calculations.VuRight[_beamModel.Calculations.K_VmaxNeg]) / (_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Right[_beamModel.Calculations.K_VmaxNeg]) > 1)
                        {
                            e.Graphics.DrawString(">  1.0", sansSerif8, Brushes.Black, 255, 360);
                            e.Graphics.DrawString("NG", sansSerif8, Brushes.Red, 295, 360);
                        }
                        else
                        {
                            e.Graphics.DrawString("<  1.0", sansSerif8, Brushes.Black, 255, 360);
                            e.Graphics.DrawString("OK", sansSerif8, Brushes.Green, 295, 360);
                        }
                    }


                    // The same ACI-only label chain as in the positive block.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        e.Graphics.DrawString("ACI 7.5.1.1", sansSerif8, Brushes.DarkRed, endCoord, 360, sf);
                    }
                    else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                    {
                        e.Graphics.DrawString("ACI Eq. (11-1)", sansSerif8, Brushes.DarkRed, endCoord, 360, sf);
                    }


                    e.Graphics.DrawString("Vu - ϕVc = ", sansSerif8Italic, Brushes.Black, 20, 380);
                    // Uses the negative block's Vc. The display is clamped at zero, while the
                    // comparison below is not.
                    e.Graphics.DrawString("Max (" + Math.Abs(_beamModel.Calculations.VuRight[_beamModel.Calculations.K_VmaxNeg]).ToString("F1") + " - " + _beamModel.OutputVariables.PhiV.ToString("F2") + " * " + Vc.ToString("F1") + ", 0) = " + Math.Max(Math.Abs(_beamModel.Calculations.VuRight[_beamModel.Calculations.K_VmaxNeg]) - (_beamModel.OutputVariables.PhiV * Vc), 0).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 80, 380);
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // Signed demand against half of PhiVsMax selects the tighter or the wider
                        // spacing text for the right end.
                        if ((_beamModel.Calculations.VuRight[_beamModel.Calculations.K_VmaxNeg] - (_beamModel.OutputVariables.PhiV * Vc)) > (_beamModel.OutputVariables.PhiVsMax / 2.0))
                        {
                            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                            {
                                e.Graphics.DrawString(">  Max ϕVs / 2 = " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + " / 2 = " + (_beamModel.OutputVariables.PhiVsMax / 2.0).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 285, 380);

                                e.Graphics.DrawString("Max. spacing s = ", sansSerif8, Brushes.Black, 20, 400);
                                e.Graphics.DrawString("Min (12.0, 0.35 * dv) = ", sansSerif8Italic, Brushes.Black, 110, 400);
                                // Higher-demand CSA text for the right end, printed from
                                // StirrupsMaxSpacingRight.
                                e.Graphics.DrawString("Min (12.0, 0.35 * " + _beamModel.Calculations.Dv.ToString("F1") + ") = " + _beamModel.OutputVariables.StirrupsMaxSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 220, 400);


                                if (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxNeg] > 1)
                                {
                                    e.Graphics.DrawString("Max. leg spacing = ", sansSerif8, Brushes.Black, 20, 420);
                                    e.Graphics.DrawString("Min (12.0, 0.7 * dv) = ", sansSerif8Italic, Brushes.Black, 120, 420);
                                    e.Graphics.DrawString("Min (12.0, 0.7 * " + _beamModel.Calculations.Dv.ToString("F1") + ") = " + _beamModel.OutputVariables.StirrupsMaxLegSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 225, 420);

                                }
                            }
                            else
                            {
                                e.Graphics.DrawString(">  Max ϕVs / 2 = " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + " / 2 = " + (_beamModel.OutputVariables.PhiVsMax / 2.0).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 285, 380);

                                e.Graphics.DrawString("Max. spacing s = ", sansSerif8, Brushes.Black, 20, 400);
                                e.Graphics.DrawString("Min (12.0, d / 4) = ", sansSerif8Italic, Brushes.Black, 110, 400);
                                // Higher-demand ACI text for the right end. For example, D = 20.0
                                // gives 5.0.
                                e.Graphics.DrawString("Min (12.0, " + _beamModel.OutputVariables.D.ToString("F1") + " / 4) = " + _beamModel.OutputVariables.StirrupsMaxSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 200, 400);


                                if (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxNeg] > 1)
                                {
                                    e.Graphics.DrawString("Max. leg spacing = ", sansSerif8, Brushes.Black, 20, 420);
                                    e.Graphics.DrawString("Min (120.0, d / 2) = ", sansSerif8Italic, Brushes.Black, 120, 420);
                                    e.Graphics.DrawString("Min (120.0, " + _beamModel.OutputVariables.D.ToString("F1") + " / 2) = " + _beamModel.OutputVariables.StirrupsMaxLegSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 220, 420);

                                }
                            }
                        }
                        else
                        {
                            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                            {
                                e.Graphics.DrawString("<  Max ϕVs / 2 = " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + " / 2 = " + (_beamModel.OutputVariables.PhiVsMax / 2.0).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 285, 380);

                                e.Graphics.DrawString("Max. spacing s = ", sansSerif8, Brushes.Black, 20, 400);
                                e.Graphics.DrawString("Min (24.0, 0.7 * dv) = ", sansSerif8Italic, Brushes.Black, 110, 400);
                                // Lower-demand CSA text for the right end. For example, Dv = 18.0
                                // gives 12.6.
                                e.Graphics.DrawString("Min (24.0, 0.7 * " + _beamModel.Calculations.Dv.ToString("F1") + ") = " + _beamModel.OutputVariables.StirrupsMaxSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 220, 400);


                                if (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxNeg] > 1)
                                {
                                    e.Graphics.DrawString("Max. leg spacing = ", sansSerif8, Brushes.Black, 20, 420);
                                    e.Graphics.DrawString("Min (24.0, dv) = ", sansSerif8Italic, Brushes.Black, 120, 420);
                                    e.Graphics.DrawString("Min (24.0, " + _beamModel.Calculations.Dv.ToString("F1") + ") = " + _beamModel.OutputVariables.StirrupsMaxLegSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 200, 420);

                                }

                            }
                            else
                            {
                                e.Graphics.DrawString("<  Max ϕVs / 2 = " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + " / 2 = " + (_beamModel.OutputVariables.PhiVsMax / 2.0).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 285, 380);

                                e.Graphics.DrawString("Max. spacing s = ", sansSerif8, Brushes.Black, 20, 400);
                                e.Graphics.DrawString("Min (24.0, d / 2) = ", sansSerif8Italic, Brushes.Black, 110, 400);
                                // Lower-demand ACI text for the right end. For example, D = 20.0
                                // gives 10.0.
                                e.Graphics.DrawString("Min (24.0, " + _beamModel.OutputVariables.D.ToString("F1") + " / 2) = " + _beamModel.OutputVariables.StirrupsMaxSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 200, 400);

                                if (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxNeg] > 1)
                                {
                                    e.Graphics.DrawString("Max. leg spacing = ", sansSerif8, Brushes.Black, 20, 420);
                                    e.Graphics.DrawString("Min (24.0, d) = ", sansSerif8Italic, Brushes.Black, 120, 420);
                                    e.Graphics.DrawString("Min (24.0, " + _beamModel.OutputVariables.D.ToString("F1") + ") = " + _beamModel.OutputVariables.StirrupsMaxLegSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 200, 420);
                                }

                            }

                        }
                    }
                    else
                    {
                        // SI and the third unit system share this right-end branch, with caps of
                        // 30 and 60 in the text.
                        if ((_beamModel.Calculations.VuRight[_beamModel.Calculations.K_VmaxNeg] - (_beamModel.OutputVariables.PhiV * Vc)) > (_beamModel.OutputVariables.PhiVsMax / 2.0))
                        {
                            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                            {
                                e.Graphics.DrawString(">  Max ϕVs / 2 = " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + " / 2 = " + (_beamModel.OutputVariables.PhiVsMax / 2.0).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 285, 380);

                                e.Graphics.DrawString("Max. spacing s = ", sansSerif8, Brushes.Black, 20, 400);
                                e.Graphics.DrawString("Min (30.0, 0.35 * dv) = ", sansSerif8Italic, Brushes.Black, 110, 400);
                                // Higher-demand CSA text for these units, printed from the stored
                                // right-end limit.
                                e.Graphics.DrawString("Min (30.0, 0.35 * " + _beamModel.Calculations.Dv.ToString("F1") + ") = " + _beamModel.OutputVariables.StirrupsMaxSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 220, 400);

                                if (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxNeg] > 1)
                                {
                                    e.Graphics.DrawString("Max. leg spacing = ", sansSerif8, Brushes.Black, 20, 420);
                                    e.Graphics.DrawString("Min (30.0, 0.7 * dv) = ", sansSerif8Italic, Brushes.Black, 120, 420);
                                    e.Graphics.DrawString("Min (30.0, 0.7 * " + _beamModel.Calculations.Dv.ToString("F1") + ") = " + _beamModel.OutputVariables.StirrupsMaxLegSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 225, 420);

                                }
                            }
                            else
                            {
                                e.Graphics.DrawString(">  Max ϕVs / 2 = " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + " / 2 = " + (_beamModel.OutputVariables.PhiVsMax / 2.0).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 285, 380);

                                e.Graphics.DrawString("Max. spacing s = ", sansSerif8, Brushes.Black, 20, 400);
                                e.Graphics.DrawString("Min (30.0, d / 4) = ", sansSerif8Italic, Brushes.Black, 110, 400);
                                // Higher-demand non-CSA text. For example, D = 50.0 gives 12.5.
                                e.Graphics.DrawString("Min (30.0, " + _beamModel.OutputVariables.D.ToString("F1") + " / 4) = " + _beamModel.OutputVariables.StirrupsMaxSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 200, 400);

                                if (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxNeg] > 1)
                                {
                                    e.Graphics.DrawString("Max. leg spacing = ", sansSerif8, Brushes.Black, 20, 420);
                                    e.Graphics.DrawString("Min (30.0, d / 2) = ", sansSerif8Italic, Brushes.Black, 120, 420);
                                    e.Graphics.DrawString("Min (30.0, " + _beamModel.OutputVariables.D.ToString("F1") + " / 2) = " + _beamModel.OutputVariables.StirrupsMaxLegSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 220, 420);
                                }

                            }



                        }
                        else
                        {
                            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                            {
                                e.Graphics.DrawString("<  Max ϕVs / 2 = " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + " / 2 = " + (_beamModel.OutputVariables.PhiVsMax / 2.0).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 285, 380);

                                e.Graphics.DrawString("Max. spacing s = ", sansSerif8, Brushes.Black, 20, 400);
                                e.Graphics.DrawString("Min (60.0, 0.7 * dv) = ", sansSerif8Italic, Brushes.Black, 110, 400);
                                // Lower-demand CSA text. For example, Dv = 45.0 gives 31.5.
                                e.Graphics.DrawString("Min (60.0, 0.7 * " + _beamModel.Calculations.Dv.ToString("F1") + ") = " + _beamModel.OutputVariables.StirrupsMaxSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 220, 400);

                                if (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxNeg] > 1)
                                {
                                    e.Graphics.DrawString("Max. leg spacing = ", sansSerif8, Brushes.Black, 20, 420);
                                    e.Graphics.DrawString("Min (60.0, dv) = ", sansSerif8Italic, Brushes.Black, 120, 420);
                                    e.Graphics.DrawString("Min (60.0, " + _beamModel.Calculations.Dv.ToString("F1") + ") = " + _beamModel.OutputVariables.StirrupsMaxLegSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 200, 420);

                                }
                            }
                            else
                            {
                                e.Graphics.DrawString("<  Max ϕVs / 2 = " + _beamModel.OutputVariables.PhiVsMax.ToString("F1") + " / 2 = " + (_beamModel.OutputVariables.PhiVsMax / 2.0).ToString("F1") + " " + _beamModel.UnitsVariables.Kip, sansSerif8, Brushes.Black, 285, 380);

                                e.Graphics.DrawString("Max. spacing s = ", sansSerif8, Brushes.Black, 20, 400);
                                e.Graphics.DrawString("Min (60.0, d / 2) = ", sansSerif8Italic, Brushes.Black, 110, 400);
                                // Lower-demand non-CSA text. For example, D = 50.0 gives 25.0.
                                e.Graphics.DrawString("Min (60.0, " + _beamModel.OutputVariables.D.ToString("F1") + " / 2) = " + _beamModel.OutputVariables.StirrupsMaxSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 200, 400);

                                if (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxNeg] > 1)
                                {
                                    e.Graphics.DrawString("Max. leg spacing = ", sansSerif8, Brushes.Black, 20, 420);
                                    e.Graphics.DrawString("Min (60.0, d) = ", sansSerif8Italic, Brushes.Black, 120, 420);
                                    e.Graphics.DrawString("Min (60.0, " + _beamModel.OutputVariables.D.ToString("F1") + ") = " + _beamModel.OutputVariables.StirrupsMaxLegSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 200, 420);

                                }
                            }


                        }
                    }

                    // The right-end spacing verdict, drawn on the 400 row. A provided spacing
                    // larger than the stored limit is NG, and equality is OK.
                    if (_beamModel.OutputVariables.StirrupsMaxSpacingRight[_beamModel.Calculations.K_VmaxNeg] < _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.Calculations.K_VmaxNeg])
                    {
                        e.Graphics.DrawString("<  " + _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 385, 400);
                        e.Graphics.DrawString("NG", sansSerif8, Brushes.Red, 455, 400);
                    }
                    else
                    {
                        e.Graphics.DrawString(">=  " + _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 385, 400);
                        e.Graphics.DrawString("OK", sansSerif8, Brushes.Green, 455, 400);
                    }

                    // The right-end spacing clause label. Unrecognised strings get the last label.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        e.Graphics.DrawString("CSA 11.3.8.3", sansSerif8, Brushes.DarkRed, endCoord, 400, sf);
                    }
                    else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    {
                        e.Graphics.DrawString("ACI 9.7.6.2.2", sansSerif8, Brushes.DarkRed, endCoord, 400, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI 11.4.5", sansSerif8, Brushes.DarkRed, endCoord, 400, sf);
                    }

                    if (_beamModel.Reinforcement.StirrupsType[_beamModel.Calculations.K_VmaxNeg] > 1)
                    {
                        // Lines the right-end leg verdict up with the leg-spacing row drawn at 420
                        // before the shift.
                        e.Graphics.TranslateTransform(0, 20);
                        // Compares the stored maximum with StirrupsLegSpacingRight at K_VmaxNeg.
                        // Equality passes.
                        if (_beamModel.OutputVariables.StirrupsMaxLegSpacingRight[_beamModel.Calculations.K_VmaxNeg] < _beamModel.Calculations.StirrupsLegSpacingRight[_beamModel.Calculations.K_VmaxNeg])
                        {
                            e.Graphics.DrawString("<  " + _beamModel.Calculations.StirrupsLegSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 385, 400);
                            e.Graphics.DrawString("NG   (across width)", sansSerif8, Brushes.Red, 455, 400);
                        }
                        else
                        {
                            e.Graphics.DrawString(">=  " + _beamModel.Calculations.StirrupsLegSpacingRight[_beamModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 385, 400);
                            e.Graphics.DrawString("OK   (across width)", sansSerif8, Brushes.Green, 455, 400);
                        }
                    }
                }
            }



            // Clears the offsets accumulated along whichever branches ran, so the footer draws
            // relative to an untransformed origin.
            e.Graphics.ResetTransform();
            // Footer receives the incoming page value, before the reassignment below.
            Footer(_beamModel, e, page);
            // Tells the print document to raise another page event after this one.
            e.HasMorePages = true;
            // Hands page 5 back through the ref parameter for whatever reads it on the next page
            // event.
            page = 5;
            e.Graphics.Dispose();

        }
    }
}
