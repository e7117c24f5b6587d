/*
 * Prints the shear-design page of the detailed slab report. It reads values already computed in
 * OneWaySlabModel and formats them as equation lines. First it writes the concrete shear capacity
 * Vc formulas, chosen by the Units string ("us", "si" or any other value) and the ConcreteCode
 * string. Then it checks maximum positive shear (VuLeft at K_VmaxPos) and maximum negative shear
 * (VuRight at K_VmaxNeg) against the factored capacity, printing OK or NG for each. Vertical
 * layout comes from cumulative TranslateTransform calls, so many rows reuse the same y values 240,
 * 260 and 280. It ends by drawing the footer, asking for another page and setting the page counter
 * to 5.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using OneWaySlabManager.Models;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace OneWaySlabManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Nothing is computed here: every number printed is read from the model. endCoord is the
        /// right-hand x of the content area; it is passed by reference but never changed. sf is the
        /// caller's format, used for every reference label drawn at endCoord. page is overwritten
        /// with 5 before returning.
        /// </summary>
        public void Page40(PrintPageEventArgs e, OneWaySlabModel _oneWaySlabModel, ref int endCoord, ref int page, StringFormat sf)
        {
            // This centered format is used only for the section title, so the title sits midway
            // between x = 20 and endCoord.
            StringFormat centerSF = new StringFormat();
            centerSF.Alignment = StringAlignment.Center;
            // All four fonts share family and size; only the style differs. Italic is used for
            // symbolic formulas, regular for the substituted numbers, and underline for subsection
            // headings.
            Font regularFont = new Font("Microsoft Sans Serif", 8.25f);
            Font boldFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font italicFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font uFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            // Shifts the origin 80 right and 40 up. Every later translation adds onto this one
            // until ResetTransform, so each y below is relative to the running offset. For
            // example, the title drawn at y 240 lands at page y 200.
            e.Graphics.TranslateTransform(80, -40);

            // With endCoord 700, the title centre is at x (20 + 700) / 2 = 360.
            e.Graphics.DrawString("SHEAR DESIGN", boldFont, Brushes.Green, (20 + endCoord) / 2, 240f, centerSF);
            // Two lines two units apart form a double rule under the title.
            e.Graphics.DrawLine(Pens.Black, new System.Drawing.Point(20, 255), new System.Drawing.Point(endCoord, 255));
            e.Graphics.DrawLine(Pens.Black, new System.Drawing.Point(20, 257), new System.Drawing.Point(endCoord, 257));
            // Units selects the numeric constants and scaling in the Vc formulas; any value other
            // than "us" or "si" falls through to the last branch. Within each units branch, the
            // CSA, ACI 318-19 and other-code cases print different rows.
            if (_oneWaySlabModel.UnitsVariables.Units == "us")
            {
                // The CSA case prints three formulas (dv, β and Vc), each with its clause label at
                // the right edge.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")

                {
                    // The italic symbolic formula is drawn first and the numeric substitution to
                    // its right at a fixed x, so the two strings share the row by position alone.
                    e.Graphics.DrawString("dv = Max (0.9 * d, 0.72 * h) = ", italicFont, Brushes.Black, 20f, 260f);
                    // d, h and dv are printed with one decimal; dv is the stored Calculations.Dv,
                    // not recomputed from the printed numbers.
                    e.Graphics.DrawString("Max (0.9 * " + _oneWaySlabModel.OutputVariables.D.ToString("F1") + ", 0.72 * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + ") = " + _oneWaySlabModel.Calculations.Dv.ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 165f, 260f);
                    e.Graphics.DrawString("CSA 3.1", regularFont, Brushes.DarkRed, endCoord, 260, sf);

                    e.Graphics.DrawString("β = 230 * 12 / (1000 + dv * 25.4) = ", italicFont, Brushes.Black, 20f, 280f);
                    // The printed β is the stored Beta_CSA rounded to two decimals, with dv
                    // substituted as shown on the row above.
                    e.Graphics.DrawString("230 * 12 / (1000 + " + _oneWaySlabModel.Calculations.Dv.ToString("F1") + " * 25.4) = " + _oneWaySlabModel.Calculations.Beta_CSA.ToString("F2"), regularFont, Brushes.Black, 200f, 280f);
                    e.Graphics.DrawString("CSA 11.3.6.3", regularFont, Brushes.DarkRed, endCoord, 280, sf);

                    // Moves the origin down 40 so the Vc formula's 260 and 280 rows fall below the
                    // β row. Together with the 20 below, the CSA case pushes everything after it
                    // 60 lower than the ACI 318-19 case, which adds nothing here.
                    e.Graphics.TranslateTransform(0, 40);
                    e.Graphics.DrawString("Vc = Min (0.25 * f'c, β * √(f'c)) * Width * dv / 1000 ", italicFont, Brushes.Black, 20f, 260f);
                    // In the "us" branch f'c is shown as Fc * 1000, so Fc 4 prints as 4000, while
                    // SlabWidth and Dv are printed as stored.
                    e.Graphics.DrawString("Vc = Min (0.25 * " + (_oneWaySlabModel.Materials.Fc * 1000).ToString("F0") + ", " + _oneWaySlabModel.Calculations.Beta_CSA.ToString("F2") + " * √(" + (_oneWaySlabModel.Materials.Fc * 1000).ToString("F0") + ")) * " + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.Calculations.Dv.ToString("F1") + " / 1000 = " + _oneWaySlabModel.OutputVariables.Vc.ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 30, 280);
                    e.Graphics.DrawString("CSA Eq. 11.6", regularFont, Brushes.DarkRed, endCoord, 260, sf);
                    // The extra 20 is needed because the CSA Vc substitution uses the 280 row, one
                    // row more than the single-row ACI cases.
                    e.Graphics.TranslateTransform(0, 20);


                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    // For ACI 318-19 only the factor λs is printed here. The Vc formula that uses
                    // it is drawn in each shear section, because it also depends on ρ at that
                    // location.
                    e.Graphics.DrawString("λs = √2 / (1 + d / 10) = √2 / (1 + " + _oneWaySlabModel.OutputVariables.D.ToString("F1") + " / 10) = " + _oneWaySlabModel.Calculations.Lambda_S.ToString("F2"), regularFont, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("ACI Eq. (22.5.5.1.3)", regularFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else
                {
                    // Any code other than CSA A23.3-19 and ACI 318-19 uses this single-row Vc
                    // formula. Only the clause label differs between ACI 318-14 and every other
                    // code string.
                    e.Graphics.DrawString("Vc = ", regularFont, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("2 * (f'c * 1000)½ * b * d / 1000 = ", italicFont, Brushes.Black, 50, 260);
                    e.Graphics.DrawString("2 * (" + (_oneWaySlabModel.Materials.Fc * 1000).ToString("F0") + ")½ * " + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.OutputVariables.D.ToString("F1") + " / 1000 = " + _oneWaySlabModel.OutputVariables.Vc.ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 210, 260);
                    if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    {
                        e.Graphics.DrawString("ACI Eq. (22.5.5.1)", regularFont, Brushes.DarkRed, endCoord, 260, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI Eq. (11-3)", regularFont, Brushes.DarkRed, endCoord, 260, sf);
                    }
                }



            }
            else if (_oneWaySlabModel.UnitsVariables.Units == "si")
            {
                // The "si" branch mirrors the "us" one with different constants. β uses dv * 10
                // with no factor of 12, Vc divides by 10, and Fc is printed as stored without the
                // 1000 scaling.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("dv = Max (0.9 * d, 0.72 * h) = ", italicFont, Brushes.Black, 20f, 260f);
                    e.Graphics.DrawString("Max (0.9 * " + _oneWaySlabModel.OutputVariables.D.ToString("F1") + ", 0.72 * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + ") = " + _oneWaySlabModel.Calculations.Dv.ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 165f, 260f);
                    e.Graphics.DrawString("CSA 3.1", regularFont, Brushes.DarkRed, endCoord, 260, sf);

                    // The substitution starts at x 160 here instead of 200, because this symbolic
                    // β formula is shorter.
                    e.Graphics.DrawString("β = 230 / (1000 + dv * 10) = ", italicFont, Brushes.Black, 20f, 280f);
                    e.Graphics.DrawString("230 / (1000 + " + _oneWaySlabModel.Calculations.Dv.ToString("F1") + " * 10) = " + _oneWaySlabModel.Calculations.Beta_CSA.ToString("F2"), regularFont, Brushes.Black, 160f, 280f);
                    e.Graphics.DrawString("CSA 11.3.6.3", regularFont, Brushes.DarkRed, endCoord, 280, sf);

                    // This is the same 40 + 20 shift as in the "us" CSA case, so later rows stay
                    // in the same place across unit systems.
                    e.Graphics.TranslateTransform(0, 40);
                    e.Graphics.DrawString("Vc = Min (0.25 * f'c, β * √(f'c)) * Width * dv / 10 ", italicFont, Brushes.Black, 20f, 260f);
                    e.Graphics.DrawString("Vc = Min (0.25 * " + _oneWaySlabModel.Materials.Fc.ToString("F0") + ", " + _oneWaySlabModel.Calculations.Beta_CSA.ToString("F2") + " * √(" + _oneWaySlabModel.Materials.Fc.ToString("F0") + ")) * " + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.Calculations.Dv.ToString("F1") + " / 10 = " + _oneWaySlabModel.OutputVariables.Vc.ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 30, 280);
                    e.Graphics.DrawString("CSA Eq. 11.6", regularFont, Brushes.DarkRed, endCoord, 260, sf);

                    e.Graphics.TranslateTransform(0, 20);


                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    // Here λs uses 0.04 * d instead of the d / 10 form of the "us" branch.
                    e.Graphics.DrawString("λs = √2 / (1 + 0.04 * d) = √2 / (1 + 0.04 * " + _oneWaySlabModel.OutputVariables.D.ToString("F1") + ") = " + _oneWaySlabModel.Calculations.Lambda_S.ToString("F2"), regularFont, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("ACI Eq. (22.5.5.1.3)", regularFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else
                {
                    // The x positions 50 and 185 suit this shorter formula, so the numeric row
                    // starts right after the italic one.
                    e.Graphics.DrawString("Vc = ", regularFont, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("0.17 * (f'c)½ * b * d / 10 = ", italicFont, Brushes.Black, 50, 260);
                    e.Graphics.DrawString("0.17 * (" + _oneWaySlabModel.Materials.Fc.ToString("F0") + ")½ * " + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.OutputVariables.D.ToString("F1") + " / 10 = " + _oneWaySlabModel.OutputVariables.Vc.ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 185, 260);
                    if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    {
                        e.Graphics.DrawString("ACI Eq. (22.5.5.1)", regularFont, Brushes.DarkRed, endCoord, 260, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI Eq. (11-3)", regularFont, Brushes.DarkRed, endCoord, 260, sf);
                    }

                }


            }
            else
            {
                // This branch handles any units string other than "us" and "si". Its CSA β matches
                // the "si" form, but its Vc divides by 1000.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")

                {
                    e.Graphics.DrawString("dv = Max (0.9 * d, 0.72 * h) = ", italicFont, Brushes.Black, 20f, 260f);
                    // The dv row is identical to the other two unit branches.
                    e.Graphics.DrawString("Max (0.9 * " + _oneWaySlabModel.OutputVariables.D.ToString("F1") + ", 0.72 * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + ") = " + _oneWaySlabModel.Calculations.Dv.ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 165f, 260f);
                    e.Graphics.DrawString("CSA 3.1", regularFont, Brushes.DarkRed, endCoord, 260, sf);

                    e.Graphics.DrawString("β = 230 / (1000 + dv * 10) = ", italicFont, Brushes.Black, 20f, 280f);
                    e.Graphics.DrawString("230 / (1000 + " + _oneWaySlabModel.Calculations.Dv.ToString("F1") + " * 10) = " + _oneWaySlabModel.Calculations.Beta_CSA.ToString("F2"), regularFont, Brushes.Black, 160f, 280f);
                    e.Graphics.DrawString("CSA 11.3.6.3", regularFont, Brushes.DarkRed, endCoord, 280, sf);

                    e.Graphics.TranslateTransform(0, 40);
                    e.Graphics.DrawString("Vc = Min (0.25 * f'c, β * √(f'c)) * Width * dv / 1000 ", italicFont, Brushes.Black, 20f, 260f);
                    e.Graphics.DrawString("Vc = Min (0.25 * " + _oneWaySlabModel.Materials.Fc.ToString("F0") + ", " + _oneWaySlabModel.Calculations.Beta_CSA.ToString("F2") + " * √(" + _oneWaySlabModel.Materials.Fc.ToString("F0") + ")) * " + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.Calculations.Dv.ToString("F1") + " / 1000 = " + _oneWaySlabModel.OutputVariables.Vc.ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 30, 280);
                    e.Graphics.DrawString("CSA Eq. 11.6", regularFont, Brushes.DarkRed, endCoord, 260, sf);
                    e.Graphics.TranslateTransform(0, 20);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("λs = √2 / (1 + 0.04 * d) = √2 / (1 + 0.04 * " + _oneWaySlabModel.OutputVariables.D.ToString("F1") + ") = " + _oneWaySlabModel.Calculations.Lambda_S.ToString("F2"), regularFont, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("ACI Eq. (22.5.5.1.3)", regularFont, Brushes.DarkRed, endCoord, 260, sf);

                }
                else
                {
                    e.Graphics.DrawString("Vc = ", regularFont, Brushes.Black, 20, 260);
                    e.Graphics.DrawString("0.53 * (f'c)½ * b * d / 1000 = ", italicFont, Brushes.Black, 50, 260);
                    // This form uses 0.53 and divides by 1000, with Fc printed unscaled.
                    e.Graphics.DrawString("0.53 * (" + _oneWaySlabModel.Materials.Fc.ToString("F0") + ")½ * " + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.OutputVariables.D.ToString("F1") + " / 1000 = " + _oneWaySlabModel.OutputVariables.Vc.ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 195, 260);
                    if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    {
                        e.Graphics.DrawString("ACI Eq. (22.5.5.1)", regularFont, Brushes.DarkRed, endCoord, 260, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI Eq. (11-3)", regularFont, Brushes.DarkRed, endCoord, 260, sf);
                    }
                }

            }



            // Leaves a gap of 40 before the shear checks, on top of whatever the code branch
            // added. With CSA the running y offset is now -40 + 60 + 40 = 60, so "Positive Shear"
            // at 240 prints at page y 300; with any other code it prints at 240.
            e.Graphics.TranslateTransform(0, 40);


            // The positive section uses the left-side arrays indexed by K_VmaxPos; the negative
            // section uses the right-side arrays indexed by K_VmaxNeg.
            e.Graphics.DrawString("Positive Shear", uFont, Brushes.DarkGreen, 20, 240);
            // Vu is printed with its sign here, while the check row below prints its absolute
            // value.
            e.Graphics.DrawString("Max. positive shear  Vu = " + _oneWaySlabModel.Calculations.VuLeft[_oneWaySlabModel.Calculations.K_VmaxPos].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 20, 260);
            // When Loads.PreCombined is "n", the governing combination name is printed; any other
            // value prints "Pre-combined" instead.
            if (_oneWaySlabModel.Loads.PreCombined == "n")
            {
                e.Graphics.DrawString("Comb = " + _oneWaySlabModel.Calculations.Comb_VmaxPos, regularFont, Brushes.Black, 250, 260);
            }
            else
            {
                e.Graphics.DrawString("Comb = Pre-combined", regularFont, Brushes.Black, 250, 260);
            }

            // Segment_VmaxPos is printed as stored, at x 400 on the same row as Vu.
            e.Graphics.DrawString("Segment = " + _oneWaySlabModel.Calculations.Segment_VmaxPos, regularFont, Brushes.Black, 400, 260);
            // Only ACI 318-19 has a location-dependent Vc, so only it prints an extra formula
            // block. The block adds 20 before it and 20 after it, pushing the check down two rows.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                if (_oneWaySlabModel.UnitsVariables.Units == "us")
                {
                    // The shift comes first so the formula rows start one row below the Vu row at
                    // 260.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc = Min (5.0, 8 * λs * ρ⅓) * (f'c * 1000)½ * b * d / 1000", italicFont, Brushes.Black, 20f, 260f);
                    // ρ is taken from Rho_Left at the same index K_VmaxPos as Vu and printed with
                    // four decimals. The result shown is the stored Vc_AvSmallerAvmin_Left at that
                    // index.
                    e.Graphics.DrawString("= Min (5.0, 8 * " + _oneWaySlabModel.Calculations.Lambda_S.ToString("F2") + " * (" + _oneWaySlabModel.OutputVariables.Rho_Left[_oneWaySlabModel.Calculations.K_VmaxPos].ToString("F4") + ")⅓) * (" + (_oneWaySlabModel.Materials.Fc * 1000).ToString("F0") + ")½ * " + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.OutputVariables.D.ToString("F1") + " / 1000 = " + _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Left[_oneWaySlabModel.Calculations.K_VmaxPos].ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 40, 280);
                }
                else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                {
                    e.Graphics.TranslateTransform(0, 20);
                    // The "si" form uses 0.42 and 0.66 and divides by 10, with Fc printed
                    // unscaled.
                    e.Graphics.DrawString("Vc = Min (0.42, 0.66 * λs * ρ⅓) * (f'c)½ * b * d / 10 = ", italicFont, Brushes.Black, 20f, 260f);
                    e.Graphics.DrawString("= Min (0.42, 0.66 * " + _oneWaySlabModel.Calculations.Lambda_S.ToString("F2") + " * (" + _oneWaySlabModel.OutputVariables.Rho_Left[_oneWaySlabModel.Calculations.K_VmaxPos].ToString("F4") + ")⅓) * (" + _oneWaySlabModel.Materials.Fc.ToString("F0") + ")½ * " + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.OutputVariables.D.ToString("F1") + " / 10 = " + _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Left[_oneWaySlabModel.Calculations.K_VmaxPos].ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 40, 280);
                }
                else
                {
                    e.Graphics.TranslateTransform(0, 20);
                    // The third units branch uses 1.33 and 2.1 and divides by 1000.
                    e.Graphics.DrawString("Vc = Min (1.33, 2.1 * λs * ρ⅓) * (f'c)½ * b * d / 1000 = ", italicFont, Brushes.Black, 20f, 260f);
                    e.Graphics.DrawString("= Min (1.33, 2.1 * " + _oneWaySlabModel.Calculations.Lambda_S.ToString("F2") + " * (" + _oneWaySlabModel.OutputVariables.Rho_Left[_oneWaySlabModel.Calculations.K_VmaxPos].ToString("F4") + ")⅓) * (" + _oneWaySlabModel.Materials.Fc.ToString("F0") + ")½ * " + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.OutputVariables.D.ToString("F1") + " / 1000 = " + _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Left[_oneWaySlabModel.Calculations.K_VmaxPos].ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 40, 280);
                }
                // The label is drawn after the 20 shift, so it sits on the formula row, not on the
                // Vu row.
                e.Graphics.DrawString("ACI Table 22.5.5.1", regularFont, Brushes.DarkRed, endCoord, 260, sf);
                // This shift moves the check row below the two formula rows.
                e.Graphics.TranslateTransform(0, 20);
            }
            // Vc holds the capacity used in the positive check and is reassigned later for the
            // negative check.
            double Vc;
            // ACI 318-19 takes the per-location value that matches the formula just printed. Every
            // other code uses the single OutputVariables.Vc printed at the top of the page.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                Vc = _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Left[_oneWaySlabModel.Calculations.K_VmaxPos];
            }
            else
            {
                Vc = _oneWaySlabModel.OutputVariables.Vc;
            }
            // CSA uses the fixed factor Phi_c (0.65). The other codes use OutputVariables.PhiV.
            // For example, Vc 20.0 gives 0.65 * 20.0 = 13.0.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                // The test is a strict less-than, so a Vu equal to Phi_c * Vc goes to the NG
                // branch.
                if (_oneWaySlabModel.Calculations.VuLeft[_oneWaySlabModel.Calculations.K_VmaxPos] < OutputVariables.Phi_c * Vc)
                {
                    // Phi_c.ToString() and PhiV.ToString() below use the current culture, so the
                    // decimal separator can differ from the F-formatted numbers.
                    e.Graphics.DrawString("Vu = " + Math.Abs(_oneWaySlabModel.Calculations.VuLeft[_oneWaySlabModel.Calculations.K_VmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip + "  <  ϕc * Vc = " + OutputVariables.Phi_c.ToString() + " * " + Vc.ToString("F1") + " = " + (OutputVariables.Phi_c * Vc).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 20, 280);
                    // OK and NG are drawn at x 240 on the same row as the comparison text.
                    e.Graphics.DrawString("OK", regularFont, Brushes.Green, 240, 280);
                }
                else
                {
                    // The sign between Vu and the capacity is fixed text chosen by the branch, so
                    // an equal value prints ">".
                    e.Graphics.DrawString("Vu = " + Math.Abs(_oneWaySlabModel.Calculations.VuLeft[_oneWaySlabModel.Calculations.K_VmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip + "  >  ϕc * Vc = " + OutputVariables.Phi_c.ToString() + " * " + Vc.ToString("F1") + " = " + (OutputVariables.Phi_c * Vc).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 20, 280);
                    e.Graphics.DrawString("NG", regularFont, Brushes.Red, 240, 280);
                }
            }
            else
            {
                // Non-CSA codes use the model's PhiV. With PhiV 0.75 and Vc 20.0 the limit is
                // 15.0: a Vu of 14.0 prints OK, and a Vu of 15.0 prints NG.
                if (_oneWaySlabModel.Calculations.VuLeft[_oneWaySlabModel.Calculations.K_VmaxPos] < _oneWaySlabModel.OutputVariables.PhiV * Vc)
                {
                    e.Graphics.DrawString("Vu = " + Math.Abs(_oneWaySlabModel.Calculations.VuLeft[_oneWaySlabModel.Calculations.K_VmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip + "  <  ϕVc = " + _oneWaySlabModel.OutputVariables.PhiV.ToString() + " * " + Vc.ToString("F1") + " = " + (_oneWaySlabModel.OutputVariables.PhiV * Vc).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 20, 280);
                    e.Graphics.DrawString("OK", regularFont, Brushes.Green, 240, 280);
                }
                else
                {
                    e.Graphics.DrawString("Vu = " + Math.Abs(_oneWaySlabModel.Calculations.VuLeft[_oneWaySlabModel.Calculations.K_VmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip + "  >  ϕVc = " + _oneWaySlabModel.OutputVariables.PhiV.ToString() + " * " + Vc.ToString("F1") + " = " + (_oneWaySlabModel.OutputVariables.PhiV * Vc).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 20, 280);
                    e.Graphics.DrawString("NG", regularFont, Brushes.Red, 240, 280);
                }
            }

            // Moves down 60, so the negative heading at 240 lands 20 below the positive check row
            // at 280.
            e.Graphics.TranslateTransform(0, 60);

            // The negative section repeats the positive one step for step. It uses VuRight,
            // Rho_Right, Vc_AvSmallerAvmin_Right, Comb_VmaxNeg and Segment_VmaxNeg, all read at
            // K_VmaxNeg.
            e.Graphics.DrawString("Negative Shear", uFont, Brushes.DarkGreen, 20, 240);
            // As on the positive side, Vu is printed here with its sign.
            e.Graphics.DrawString("Max. negative shear  Vu = " + _oneWaySlabModel.Calculations.VuRight[_oneWaySlabModel.Calculations.K_VmaxNeg].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 20, 260);
            if (_oneWaySlabModel.Loads.PreCombined == "n")
            {
                e.Graphics.DrawString("Comb = " + _oneWaySlabModel.Calculations.Comb_VmaxNeg, regularFont, Brushes.Black, 250, 260);
            }
            else
            {
                e.Graphics.DrawString("Comb = Pre-combined", regularFont, Brushes.Black, 250, 260);
            }

            e.Graphics.DrawString("Segment = " + _oneWaySlabModel.Calculations.Segment_VmaxNeg, regularFont, Brushes.Black, 400, 260);
            // This is the same two-row ACI 318-19 block as on the positive side, filled with
            // right-side values.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                if (_oneWaySlabModel.UnitsVariables.Units == "us")
                {
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc = Min (5.0, 8 * λs * ρ⅓) * (f'c * 1000)½ * b * d / 1000 = ", italicFont, Brushes.Black, 20f, 260f);
                    e.Graphics.DrawString("= Min (5.0, 8 * " + _oneWaySlabModel.Calculations.Lambda_S.ToString("F2") + " * (" + _oneWaySlabModel.OutputVariables.Rho_Right[_oneWaySlabModel.Calculations.K_VmaxNeg].ToString("F4") + ")⅓) * (" + (_oneWaySlabModel.Materials.Fc * 1000).ToString("F0") + ")½ * " + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.OutputVariables.D.ToString("F1") + " / 1000 = " + _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Right[_oneWaySlabModel.Calculations.K_VmaxNeg].ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 40, 280);
                }
                else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                {
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc = Min (0.42, 0.66 * λs * ρ⅓) * (f'c)½ * b * d / 10 = ", italicFont, Brushes.Black, 20f, 260f);
                    e.Graphics.DrawString("= Min (0.42, 0.66 * " + _oneWaySlabModel.Calculations.Lambda_S.ToString("F2") + " * (" + _oneWaySlabModel.OutputVariables.Rho_Right[_oneWaySlabModel.Calculations.K_VmaxNeg].ToString("F4") + ")⅓) * (" + _oneWaySlabModel.Materials.Fc.ToString("F0") + ")½ * " + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.OutputVariables.D.ToString("F1") + " / 10 = " + _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Right[_oneWaySlabModel.Calculations.K_VmaxNeg].ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 40, 280);
                }
                else
                {
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Vc = Min (1.33, 2.1 * λs * ρ⅓) * (f'c)½ * b * d / 1000 = ", italicFont, Brushes.Black, 20f, 260f);
                    e.Graphics.DrawString("= Min (1.33, 2.1 * " + _oneWaySlabModel.Calculations.Lambda_S.ToString("F2") + " * (" + _oneWaySlabModel.OutputVariables.Rho_Right[_oneWaySlabModel.Calculations.K_VmaxNeg].ToString("F4") + ")⅓) * (" + _oneWaySlabModel.Materials.Fc.ToString("F0") + ")½ * " + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.OutputVariables.D.ToString("F1") + " / 1000 = " + _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Right[_oneWaySlabModel.Calculations.K_VmaxNeg].ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 40, 280);
                }
                e.Graphics.DrawString("ACI Table 22.5.5.1", regularFont, Brushes.DarkRed, endCoord, 260, sf);
                e.Graphics.TranslateTransform(0, 20);
            }
            // Vc is reassigned so the negative check uses the right-side capacity at K_VmaxNeg,
            // not the value left over from the positive check.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                Vc = _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Right[_oneWaySlabModel.Calculations.K_VmaxNeg];
            }
            else
            {
                Vc = _oneWaySlabModel.OutputVariables.Vc;
            }
            // The negative check uses the same split as the positive one: fixed Phi_c for CSA, the
            // model's PhiV for every other code.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                if (_oneWaySlabModel.Calculations.VuRight[_oneWaySlabModel.Calculations.K_VmaxNeg] < OutputVariables.Phi_c * Vc)
                {
                    e.Graphics.DrawString("Vu = " + Math.Abs(_oneWaySlabModel.Calculations.VuRight[_oneWaySlabModel.Calculations.K_VmaxNeg]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip + "  <  ϕc * Vc = " + OutputVariables.Phi_c.ToString() + " * " + Vc.ToString("F1") + " = " + (OutputVariables.Phi_c * Vc).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 20, 280);
                    e.Graphics.DrawString("OK", regularFont, Brushes.Green, 240, 280);
                }
                else
                {
                    e.Graphics.DrawString("Vu = " + Math.Abs(_oneWaySlabModel.Calculations.VuRight[_oneWaySlabModel.Calculations.K_VmaxNeg]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip + "  >  ϕc * Vc = " + OutputVariables.Phi_c.ToString() + " * " + Vc.ToString("F1") + " = " + (OutputVariables.Phi_c * Vc).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 20, 280);
                    e.Graphics.DrawString("NG", regularFont, Brushes.Red, 240, 280);
                }
            }
            else
            {
                // The strict less-than rule is the same here: equality prints NG.
                if (_oneWaySlabModel.Calculations.VuRight[_oneWaySlabModel.Calculations.K_VmaxNeg] < _oneWaySlabModel.OutputVariables.PhiV * Vc)
                {
                    e.Graphics.DrawString("Vu = " + Math.Abs(_oneWaySlabModel.Calculations.VuRight[_oneWaySlabModel.Calculations.K_VmaxNeg]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip + "  <  ϕVc = " + _oneWaySlabModel.OutputVariables.PhiV.ToString() + " * " + Vc.ToString("F1") + " = " + (_oneWaySlabModel.OutputVariables.PhiV * Vc).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 20, 280);
                    e.Graphics.DrawString("OK", regularFont, Brushes.Green, 240, 280);
                }
                else
                {
                    e.Graphics.DrawString("Vu = " + Math.Abs(_oneWaySlabModel.Calculations.VuRight[_oneWaySlabModel.Calculations.K_VmaxNeg]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip + "  >  ϕVc = " + _oneWaySlabModel.OutputVariables.PhiV.ToString() + " * " + Vc.ToString("F1") + " = " + (_oneWaySlabModel.OutputVariables.PhiV * Vc).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 20, 280);
                    e.Graphics.DrawString("NG", regularFont, Brushes.Red, 240, 280);
                }
            }
            // Clears every translation made on this page, so Footer draws in plain page
            // coordinates whichever branches ran.
            e.Graphics.ResetTransform();
            // Footer takes page by reference and runs before page is set below, so it sees the
            // incoming value.
            Footer(e, _oneWaySlabModel, ref page, sf);
            // Tells the print loop that another page follows this one.
            e.HasMorePages = true;
            // page is set to a fixed 5, not incremented, whatever its incoming value or whatever
            // Footer did with it.
            page = 5;
            e.Graphics.Dispose();
        }
    }

}
