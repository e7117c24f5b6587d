/*
 * Draws one printed page of the beam design report with GDI+. When the beam has more than five
 * segments, the page first shows the positive-bending results at station K_MmaxPos. It then always
 * shows the negative-bending results at the governing support. Values come from the model's
 * output, calculation, reinforcement and geometry arrays, and the method itself only forms a few
 * products and ratios for display and for the OK/NG tests. Layout reuses a small set of fixed y
 * coordinates under cumulative TranslateTransform shifts, so the order and size of each shift
 * decides where every row lands. The page ends by resetting the transform, drawing the footer,
 * requesting another page and handing the next page number back through the ref parameter.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;


using System.Linq;
using BeamManager.Models;
using Rebar;

namespace BeamManager.Services
{
    public partial class DetailedReportService: ReportService
    {
        /// <summary>
        /// Renders the page for one PrintPage event. page and endCoord are passed by ref, but
        /// endCoord is only read: it is the x position of the right-hand clause labels, which are
        /// drawn with the caller's sf format. page is overwritten at the very end. The method
        /// branches on NumberOfSegments, on the units string ("us", "si" or anything else) and on
        /// exact ConcreteCode strings. Every branch must leave the vertical offset consistent,
        /// because the rows after it are drawn at hard-coded coordinates.
        /// </summary>
        public void Page30(BeamModel _beamModel, PrintPageEventArgs e, ref int page, ref int endCoord, StringFormat sf)
        {
            // With Alignment set to Center, DrawString at a point centres the text horizontally on
            // that x. This keeps the table columns on x = 50, 110, 160, 210, 260, 320, 405 and 495
            // however wide each formatted number turns out to be.
            StringFormat centered = new StringFormat();
            centered.Alignment = StringAlignment.Center;

            // The regular, italic and underlined faces used for text below share one 8.25-point
            // family. Italic marks formula text next to plain labels, and the underlined face is
            // used only for the Negative Bending heading.
            Font regularFont = new Font("Microsoft Sans Serif", 8.25F);
            Font bold = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            Font italicFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic);
            Font Mk = new Font("Wingdings", 12);
            Font underline = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline);
            Font headerFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Underline);

            Pen pen = new Pen(Color.Black);            

            // Shifts the origin 80 right and 180 up before anything is drawn. Each later
            // TranslateTransform adds to this offset instead of replacing it, so the offsets keep
            // accumulating until ResetTransform near the end. For example, the header rule drawn
            // at y 377 after the next 5-unit nudge lands at 377 - 180 + 5 = 202 in untransformed
            // coordinates.
            e.Graphics.TranslateTransform(80, -180);

            // The positive-bending layer table is drawn only when there are more than six
            // segments. With exactly six segments the table is skipped and the next block starts
            // the page. With five or fewer segments the whole positive section is skipped, and the
            // page opens on negative bending.
            if ((_beamModel.OutputVariables.NumberOfSegments > 6))
            {
                // This block's shifts total +45: 5 here, then 20 for each of the two following
                // rows. The strength block after it inherits whatever offset this block leaves.
                e.Graphics.TranslateTransform(0, 5);
                // Top rule of the two-line header. Names sit at y 380, units at y 400, and a
                // matching rule at y 415 closes the header above the first data row at 420.
                e.Graphics.DrawLine(Pens.Black, new Point(20, 377), new Point(540, 377));

                // Each header cell is a name with its unit centred beneath it. Length units take
                // UnitsVariables.Inches with ² or ⁴ appended, so an inch label of "in" would print
                // "(in²)" under As and "(in⁴)" under Is.
                e.Graphics.DrawString("As", regularFont, Brushes.DarkRed, 50, 380, centered);
                e.Graphics.DrawString("(" + _beamModel.UnitsVariables.Inches + "²)", regularFont, Brushes.DarkRed, 50, 400, centered);

                e.Graphics.DrawString("d", regularFont, Brushes.DarkRed, 110, 380, centered);
                e.Graphics.DrawString("(" + _beamModel.UnitsVariables.Inches + ")", regularFont, Brushes.DarkRed, 110, 400, centered);

                e.Graphics.DrawString("Strain", regularFont, Brushes.DarkRed, 160, 380, centered);

                e.Graphics.DrawString("fs", regularFont, Brushes.DarkRed, 210, 380, centered);
                // Stress units depend on the units string. "us" takes its label from
                // UnitsVariables.Ksi, "si" prints a fixed kN per square centimetre label, and any
                // other value falls through to the tonne per square centimetre label. The fc
                // header is repeated inside each branch, so a new units option must supply both
                // the fs and fc labels.
                if (_beamModel.UnitsVariables.Units =="us")
                {
                    e.Graphics.DrawString("(" + _beamModel.UnitsVariables.Ksi + ")", regularFont, Brushes.DarkRed, 210, 400, centered);

                    e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260, 380, centered);
                    e.Graphics.DrawString("(" + _beamModel.UnitsVariables.Ksi + ")", regularFont, Brushes.DarkRed, 260, 400, centered);
                }
                else if (_beamModel.UnitsVariables.Units == "si")
                {
                    e.Graphics.DrawString("(KN/cm²)", regularFont, Brushes.DarkRed, 210, 400, centered);

                    e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260, 380, centered);
                    e.Graphics.DrawString("(KN/cm²)", regularFont, Brushes.DarkRed, 260, 400, centered);
                }
                else
                {
                    e.Graphics.DrawString("(Tn/cm²)", regularFont, Brushes.DarkRed, 210, 400, centered);

                    e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260, 380, centered);
                    e.Graphics.DrawString("(Tn/cm²)", regularFont, Brushes.DarkRed, 260, 400, centered);
                }

                // The force, moment and inertia columns print their own defining formula as the
                // header. Their units come from UnitsVariables.Kip and K_ft whatever the units
                // string is, unlike the stress columns above.
                e.Graphics.DrawString("Fs = As(fs-fc)", regularFont, Brushes.DarkRed, 320, 380, centered);
                e.Graphics.DrawString("(" + _beamModel.UnitsVariables.Kip + ")", regularFont, Brushes.DarkRed, 320, 400, centered);

                e.Graphics.DrawString("Ms = Fs(h/2-d)", regularFont, Brushes.DarkRed, 405, 380, centered);
                e.Graphics.DrawString("(" + _beamModel.UnitsVariables.K_ft + ")", regularFont, Brushes.DarkRed, 405, 400, centered);

                e.Graphics.DrawString("Is = As(h/2-d)²", regularFont, Brushes.DarkRed, 495, 380, centered);
                e.Graphics.DrawString("(" + _beamModel.UnitsVariables.Inches + "⁴)", regularFont, Brushes.DarkRed, 495, 400, centered);

                e.Graphics.DrawLine(Pens.Black, new Point(20, 415), new Point(540, 415));

                // Row for layer 1 of the positive section. Every positive row indexes the result
                // arrays as [2, K_MmaxPos, layer], with the layer number (1, 6 or 7) as the third
                // index of Strain, SteelStress, ConcStress, Fs, Ms and Is. The area is
                // TopContAs_eff from Calculations, printed left-aligned at x 20 together with its
                // label rather than centred.
                e.Graphics.DrawString("As1 = " + _beamModel.Calculations.TopContAs_eff[_beamModel.OutputVariables.K_MmaxPos].ToString("F2"), regularFont, Brushes.Black, 20, 420);
                // Depth for layer 1 is TopContDPrime as stored, with one decimal. Layers 6 and 7
                // instead subtract their d-prime from TotalHeight.
                e.Graphics.DrawString(_beamModel.Reinforcement.TopContDPrime[_beamModel.OutputVariables.K_MmaxPos].ToString("F1"), regularFont, Brushes.Black, 110, 420, centered);
                // Strain prints to four decimals; the stresses, forces, moments and inertias print
                // to one. A wider format would push the centred text toward the neighbouring
                // column, which starts only 50 units away.
                e.Graphics.DrawString(_beamModel.OutputVariables.Strain[2, _beamModel.OutputVariables.K_MmaxPos, 1].ToString("F4"), regularFont, Brushes.Black, 160, 420, centered);
                e.Graphics.DrawString(_beamModel.OutputVariables.SteelStress[2, _beamModel.OutputVariables.K_MmaxPos, 1].ToString("F1"), regularFont, Brushes.Black, 210, 420, centered);
                e.Graphics.DrawString(_beamModel.OutputVariables.ConcStress[2, _beamModel.OutputVariables.K_MmaxPos, 1].ToString("F1"), regularFont, Brushes.Black, 260, 420, centered);
                e.Graphics.DrawString(_beamModel.OutputVariables.Fs[2, _beamModel.OutputVariables.K_MmaxPos, 1].ToString("F1"), regularFont, Brushes.Black, 320, 420, centered);
                e.Graphics.DrawString(_beamModel.OutputVariables.Ms[2, _beamModel.OutputVariables.K_MmaxPos, 1].ToString("F1"), regularFont, Brushes.Black, 405, 420, centered);
                e.Graphics.DrawString(_beamModel.OutputVariables.Is[2, _beamModel.OutputVariables.K_MmaxPos, 1].ToString("F1"), regularFont, Brushes.Black, 495, 420, centered);

                // Steps 20 down and reuses y 420, so the As6 row prints one line below As1 without
                // any coordinate changing. The next step does the same for As7.
                e.Graphics.TranslateTransform(0,20);
                
                // Layer 6 reads BottomCenterAs from OutputVariables, not an _eff array from
                // Calculations as layers 1 and 7 do, and its values come from third index 6.
                e.Graphics.DrawString("As6 = " + _beamModel.OutputVariables.BottomCenterAs[_beamModel.OutputVariables.K_MmaxPos].ToString("F2"), regularFont, Brushes.Black, 20, 420);
                // Depth is TotalHeight minus BottomCenterDPrime. A height of 24.0 and a d-prime of
                // 2.5 print 21.5.
                e.Graphics.DrawString((_beamModel.Geometry.TotalHeight-_beamModel.Reinforcement.BottomCenterDPrime[_beamModel.OutputVariables.K_MmaxPos]).ToString("F1"), regularFont, Brushes.Black, 110, 420, centered);
                e.Graphics.DrawString(_beamModel.OutputVariables.Strain[2, _beamModel.OutputVariables.K_MmaxPos, 6].ToString("F4"), regularFont, Brushes.Black, 160, 420, centered);
                e.Graphics.DrawString(_beamModel.OutputVariables.SteelStress[2, _beamModel.OutputVariables.K_MmaxPos, 6].ToString("F1"), regularFont, Brushes.Black, 210, 420, centered);
                e.Graphics.DrawString(_beamModel.OutputVariables.ConcStress[2, _beamModel.OutputVariables.K_MmaxPos, 6].ToString("F1"), regularFont, Brushes.Black, 260, 420, centered);
                e.Graphics.DrawString(_beamModel.OutputVariables.Fs[2, _beamModel.OutputVariables.K_MmaxPos, 6].ToString("F1"), regularFont, Brushes.Black, 320, 420, centered);
                e.Graphics.DrawString(_beamModel.OutputVariables.Ms[2, _beamModel.OutputVariables.K_MmaxPos, 6].ToString("F1"), regularFont, Brushes.Black, 405, 420, centered);
                e.Graphics.DrawString(_beamModel.OutputVariables.Is[2, _beamModel.OutputVariables.K_MmaxPos, 6].ToString("F1"), regularFont, Brushes.Black, 495, 420, centered);

                e.Graphics.TranslateTransform(0, 20);
                
                // Layer 7 uses BottomContAs_eff from Calculations. Its depth is TotalHeight minus
                // BottomContDPrime, the same subtraction as layer 6 but with the continuous
                // d-prime.
                e.Graphics.DrawString("As7 = " + _beamModel.Calculations.BottomContAs_eff[_beamModel.OutputVariables.K_MmaxPos].ToString("F2"), regularFont, Brushes.Black, 20, 420);
                 e.Graphics.DrawString((_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.BottomContDPrime[_beamModel.OutputVariables.K_MmaxPos]).ToString("F1"), regularFont, Brushes.Black, 110, 420, centered);
                e.Graphics.DrawString(_beamModel.OutputVariables.Strain[2, _beamModel.OutputVariables.K_MmaxPos, 7].ToString("F4"), regularFont, Brushes.Black, 160, 420, centered);
                e.Graphics.DrawString(_beamModel.OutputVariables.SteelStress[2, _beamModel.OutputVariables.K_MmaxPos, 7].ToString("F1"), regularFont, Brushes.Black, 210, 420, centered);
                e.Graphics.DrawString(_beamModel.OutputVariables.ConcStress[2, _beamModel.OutputVariables.K_MmaxPos, 7].ToString("F1"), regularFont, Brushes.Black, 260, 420, centered);
                e.Graphics.DrawString(_beamModel.OutputVariables.Fs[2, _beamModel.OutputVariables.K_MmaxPos, 7].ToString("F1"), regularFont, Brushes.Black, 320, 420, centered);
                e.Graphics.DrawString(_beamModel.OutputVariables.Ms[2, _beamModel.OutputVariables.K_MmaxPos, 7].ToString("F1"), regularFont, Brushes.Black, 405, 420, centered);
                e.Graphics.DrawString(_beamModel.OutputVariables.Is[2, _beamModel.OutputVariables.K_MmaxPos, 7].ToString("F1"), regularFont, Brushes.Black, 495, 420, centered);

                // Three rules, each 50 units wide, are centred under the Fs, Ms and Is columns:
                // 295 to 345 around 320, 380 to 430 around 405, and 470 to 520 around 495. They
                // separate the three rows from the totals printed at y 440.
                e.Graphics.DrawLine(Pens.Black, new Point(295, 435), new Point(345, 435));
                e.Graphics.DrawLine(Pens.Black, new Point(380, 435), new Point(430, 435));
                e.Graphics.DrawLine(Pens.Black, new Point(470, 435), new Point(520, 435));
                
                // The totals are read from Fs_P0, Ms_P0 and Is_P0 at [2, K_MmaxPos] rather than
                // summed from the three rows drawn above. The printed T, Ms and Is are therefore
                // whatever those arrays hold.
                e.Graphics.DrawString("T = " + _beamModel.OutputVariables.Fs_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1"), regularFont, Brushes.Black, 320, 440, centered);
                e.Graphics.DrawString("Ms = " + _beamModel.OutputVariables.Ms_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1"), regularFont, Brushes.Black, 405, 440, centered);
                e.Graphics.DrawString("Is = " + _beamModel.OutputVariables.Is_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1"), regularFont, Brushes.Black, 495, 440, centered);
            }

            // The strength and detailing checks for positive bending run for six or more segments.
            // This includes the exactly-six case, in which the layer table above was not drawn.
            if (_beamModel.OutputVariables.NumberOfSegments > 5)
            {
                if (_beamModel.OutputVariables.NumberOfSegments < 7)
                {
                    // With exactly six segments the table did not run, so the offset is still
                    // -180. Moving up another 60 puts the concrete force row at y 460 at 460 - 240
                    // = 220 in untransformed units. After the table, the same row would sit at 460
                    // - 135 = 325.
                    e.Graphics.TranslateTransform(0, -60);
                }

                // Each of these rows prints a plain label, an italic formula and then the stored
                // result at a hard-coded x that follows the formula text. Rewording a formula
                // means moving the result's x by hand.
                e.Graphics.DrawString("Conc. force  fc = ", regularFont, Brushes.Black, 20, 460);
                e.Graphics.DrawString("C =  Sum (fci) =  Sum (fci * Aci) = ", italicFont, Brushes.Black, 112, 460);
                e.Graphics.DrawString(_beamModel.OutputVariables.Fc_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, regularFont, Brushes.Black, 285, 460);

                // Concrete moment follows the same pattern, reading Mc_P0 at [2, K_MmaxPos] with
                // the K_ft unit label.
                e.Graphics.DrawString("Conc. moment  Mc = ", regularFont, Brushes.Black, 20, 480);
                e.Graphics.DrawString("Sum (Mci) =  Sum (fci * (h / 2 - di)) = ", italicFont, Brushes.Black, 125, 480);
                e.Graphics.DrawString(_beamModel.OutputVariables.Mc_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 315, 480);

                // Under the CSA code the strength is printed as Mr on a single row at y 500. Every
                // other code prints Mn on that row and a second ϕMn row at y 520.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("Design flexural strength  Mr = Mc + Ms = "
                    + _beamModel.OutputVariables.Mc_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1")
                    + " + " + _beamModel.OutputVariables.Ms_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1")
                    + " = " + _beamModel.OutputVariables.Mn_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 20, 500);
                    // The CSA path used one row where other codes use two, so moving up 20 pulls
                    // every later row up by one line. The clause label drawn next at y 520
                    // therefore lands beside the Mr row. Without this step, the CSA layout would
                    // carry an empty row through the rest of the section.
                    e.Graphics.TranslateTransform(0, -20);
                }
                else
                {
                    // Nominal strength row: a label, the italic Mc + Ms, then the stored Mc_P0,
                    // Ms_P0 and Mn_P0. The total is read from Mn_P0 and is not added here.
                    e.Graphics.DrawString("Nominal flexural strength  Mn = ", regularFont, Brushes.Black, 20, 500);
                    e.Graphics.DrawString("Mc + Ms = ", italicFont, Brushes.Black, 180, 500);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Mc_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1")
                    + " + " + _beamModel.OutputVariables.Ms_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1")
                    + " = " + _beamModel.OutputVariables.Mn_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 240, 500);

                    // Design strength multiplies PhiM by Mn_P0 in this method. PhiM prints with
                    // default formatting and the product with one decimal, so PhiM 0.9 and Mn_P0
                    // 150.0 print 0.9 * 150.0 = 135.0.
                    e.Graphics.DrawString("Design flexural strength  ϕMn = "
                    + _beamModel.OutputVariables.PhiM.ToString() + " * " + _beamModel.OutputVariables.Mn_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1")
                    + " = " + (_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[2, _beamModel.OutputVariables.K_MmaxPos]).ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 20, 520);
                }

                // Clause label for the strength row, placed at endCoord with the caller's format.
                // The tests are exact string equality, so any ConcreteCode other than the three
                // listed strings gets the last label.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA 8.4.2", regularFont, Brushes.DarkRed, endCoord, 520, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 520, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI 9.3.2.1", regularFont, Brushes.DarkRed, endCoord, 520, sf);
                }

                // Flexural ratio of the governing positive moment MMaxPos to the design strength.
                // A ratio strictly above 1 prints "> 1.0" and a red NG; a ratio of exactly 1 still
                // prints OK in green.
                e.Graphics.DrawString("Flexural ratio = ", regularFont, Brushes.Black, 20, 540);
                e.Graphics.DrawString("Mu / ϕMn = ", italicFont, Brushes.Black, 100, 540);

                // CSA divides by Mn_P0 directly, matching the Mr row above, which applies no PhiM.
                // Other codes divide by PhiM times Mn_P0.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {

                    // The divisor and the quotient are recomputed for the text and again for the
                    // test below. For example, MMaxPos 120.0 and Mn_P0 150.0 print 120.0 / 150.0 =
                    // 0.80, which is OK.
                    e.Graphics.DrawString(_beamModel.OutputVariables.MMaxPos.ToString("F1") + " / " +
                    _beamModel.OutputVariables.Mn_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1") + " = " +
                    (_beamModel.OutputVariables.MMaxPos / _beamModel.OutputVariables.Mn_P0[2, _beamModel.OutputVariables.K_MmaxPos]).ToString("F2"), regularFont, Brushes.Black, 165, 540);
                    if (_beamModel.OutputVariables.MMaxPos / _beamModel.OutputVariables.Mn_P0[2, _beamModel.OutputVariables.K_MmaxPos] > 1)
                    {
                        e.Graphics.DrawString(">  1.0", regularFont, Brushes.Black, 270, 540);
                        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 310, 540);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  1.0", regularFont, Brushes.Black, 270, 540);
                        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 310, 540);
                    }
                }
                else
                {
                    // Example for the non-CSA path: MMaxPos 120.0, PhiM 0.9 and Mn_P0 150.0 give
                    // 120.0 / 135.0 = 0.89, shown as "< 1.0" and OK.
                    e.Graphics.DrawString(_beamModel.OutputVariables.MMaxPos.ToString("F1") + " / " +
                    (_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[2, _beamModel.OutputVariables.K_MmaxPos]).ToString("F1") + " = " +
                    (_beamModel.OutputVariables.MMaxPos/(_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[2, _beamModel.OutputVariables.K_MmaxPos])).ToString("F2"), regularFont, Brushes.Black, 165, 540);
                    if (_beamModel.OutputVariables.MMaxPos / (_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[2, _beamModel.OutputVariables.K_MmaxPos]) > 1)
                    {
                        e.Graphics.DrawString(">  1.0", regularFont, Brushes.Black, 270, 540);
                        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 310, 540);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  1.0", regularFont, Brushes.Black, 270, 540);
                        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 310, 540);
                    }

                    // This clause label sits inside the non-CSA branch, so the CSA layout shows no
                    // label on the flexural ratio row. The two ACI 318 strings share one label,
                    // and any other code gets the second.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        e.Graphics.DrawString("ACI 4.4.4", regularFont, Brushes.DarkRed, endCoord, 540, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI 9.1", regularFont, Brushes.DarkRed, endCoord, 540, sf);
                    }

                }

                // Minimum area from the code formula, in six text variants chosen first by units
                // string and then by CSA versus any other code. CSA variants print Bt_Pos and
                // TotalHeight; the others print BeamWidth and the effective depth D. Each variant
                // prints AsMinCodePos as the result, so the operands are shown for reference and
                // are not recombined here.
                if (_beamModel.UnitsVariables.Units == "us")
                {
                    if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        e.Graphics.DrawString("As min = ", regularFont, Brushes.Black, 20, 560);
                        e.Graphics.DrawString("2.4 * (f'c * 1000)½ / 1000 * bt * h / fy", italicFont, Brushes.Black, 65, 560);
                        // In the "us" variants f'c is multiplied by 1000 before printing with no
                        // decimals. A stored 4 therefore shows as 4000 under the root sign.
                        e.Graphics.DrawString("As min = 2.4 * (" + (_beamModel.Materials.Fc * 1000).ToString("F0") + ")½ / 1000 * " + _beamModel.Calculations.Bt_Pos.ToString("F1")
                        + " * " + _beamModel.Geometry.TotalHeight.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F0") + " = " +
                        (_beamModel.OutputVariables.AsMinCodePos).ToString("F2") + "  " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 580);
                    }
                    else
                    {
                        // Non-CSA "us" variant. Its result is again AsMinCodePos at y 580, one row
                        // under the formula text at y 560.
                        e.Graphics.DrawString("As min = ", regularFont, Brushes.Black, 20, 560);
                        // The non-CSA formula strings leave blank spaces after a closing
                        // parenthesis where an exponent belongs. A separate ½ is drawn five units
                        // above each row, at y 555 and 575, to fill that gap as a superscript. Its
                        // x (165 and 142 here) is tuned to the width of the text before it, so any
                        // wording change needs the ½ moved too.
                        e.Graphics.DrawString("Max (3 * (f'c * 1000)    , 200) / 1000 * b * d / fy", italicFont, Brushes.Black, 65, 560);
                        e.Graphics.DrawString("½", regularFont, Brushes.Black, 165, 555);
                        e.Graphics.DrawString("As min = Max (3 * (" + (_beamModel.Materials.Fc * 1000).ToString("F0") + ")    , 200) / 1000 * " + _beamModel.Geometry.BeamWidth.ToString("F1")
                        + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F0") + " = " +
                        (_beamModel.OutputVariables.AsMinCodePos).ToString("F2") + "  " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 580);
                        e.Graphics.DrawString("½", regularFont, Brushes.Black, 142, 575);
                    }
                }
                else if  (_beamModel.UnitsVariables.Units == "si")
                {
                    // "si" variants print f'c unscaled. Each has its own coefficient text and its
                    // own ½ placement for the non-CSA form.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        e.Graphics.DrawString("As min = ", regularFont, Brushes.Black, 20, 560);
                        e.Graphics.DrawString("0.2 * (f'c)½ * bt * h / fy", italicFont, Brushes.Black, 65, 560);
                        e.Graphics.DrawString("As min = 0.2 * (" + (_beamModel.Materials.Fc).ToString("F0") + ")½ * " + _beamModel.Calculations.Bt_Pos.ToString("F1")
                        + " * " + _beamModel.Geometry.TotalHeight.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F0") + " = " +
                        (_beamModel.OutputVariables.AsMinCodePos).ToString("F2") + "  " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 580);
                    }
                    else
                    {
                        e.Graphics.DrawString("As min = ", regularFont, Brushes.Black, 20, 560);
                        e.Graphics.DrawString("Max (0.25 * (f'c)    , 1.4) * b * d / fy", italicFont, Brushes.Black, 65, 560);
                        e.Graphics.DrawString("½", regularFont, Brushes.Black, 145, 555);
                        e.Graphics.DrawString("As min = Max (0.25 * (" + (_beamModel.Materials.Fc).ToString("F0") + ")    , 1.4) * " + _beamModel.Geometry.BeamWidth.ToString("F1")
                        + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F0") + " = " +
                        (_beamModel.OutputVariables.AsMinCodePos).ToString("F2") + "  " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 580);
                        e.Graphics.DrawString("½", regularFont, Brushes.Black, 142, 575);
                    }
                }
                else
                {
                    // Any units string other than "us" or "si" reaches these variants. They also
                    // print f'c unscaled and use their own coefficient text and ½ x positions.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        e.Graphics.DrawString("As min = ", regularFont, Brushes.Black, 20, 560);
                        e.Graphics.DrawString("0.64 * (f'c)½ * bt * h / fy", italicFont, Brushes.Black, 65, 560);
                        e.Graphics.DrawString("As min = 0.64 * (" + (_beamModel.Materials.Fc).ToString("F0") + ")½ * " + _beamModel.Calculations.Bt_Pos.ToString("F1")
                        + " * " + _beamModel.Geometry.TotalHeight.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F0") + " = " +
                        (_beamModel.OutputVariables.AsMinCodePos).ToString("F2") + "  " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 580);
                    }
                    else
                    {
                        e.Graphics.DrawString("As min = ", regularFont, Brushes.Black, 20, 560);
                        e.Graphics.DrawString("Max (0.8 * (f'c)    , 14) * b * d / fy", italicFont, Brushes.Black, 65, 560);
                        e.Graphics.DrawString("½", regularFont, Brushes.Black, 140, 555);
                        e.Graphics.DrawString("As min = Max (0.8 * (" + (_beamModel.Materials.Fc).ToString("F0") + ")    , 14) * " + _beamModel.Geometry.BeamWidth.ToString("F1")
                        + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F0") + " = " +
                        (_beamModel.OutputVariables.AsMinCodePos).ToString("F2") + "  " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 580);
                        e.Graphics.DrawString("½", regularFont, Brushes.Black, 142, 575);
                    }
                }

                // Clause label beside the code-formula result row at y 580, selected by exact
                // ConcreteCode match like the labels above.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 10.4", regularFont, Brushes.DarkRed, endCoord, 580, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 9.6.1.2", regularFont, Brushes.DarkRed, endCoord, 580, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI Eq. (10-3)", regularFont, Brushes.DarkRed, endCoord, 580, sf);
                }

                // Second candidate minimum: 4/3 of the required area AsReqPos at K_MmaxPos. The
                // product is formed with 1.33, so an AsReqPos of 1.20 prints 4 / 3 * 1.20 = 1.60.
                e.Graphics.DrawString("As min = ", regularFont, Brushes.Black, 20, 600);
                e.Graphics.DrawString("4 / 3 * As req =", italicFont, Brushes.Black, 65, 600);
                e.Graphics.DrawString("4 / 3 * " + (_beamModel.OutputVariables.AsReqPos[_beamModel.OutputVariables.K_MmaxPos]).ToString("F2") + " = " + (1.33*_beamModel.OutputVariables.AsReqPos[_beamModel.OutputVariables.K_MmaxPos]).ToString("F2") + " " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 145, 600);
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA 10.5.1.3", regularFont, Brushes.DarkRed, endCoord, 600, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 9.6.1.3", regularFont, Brushes.DarkRed, endCoord, 600, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI 10.5.3", regularFont, Brushes.DarkRed, endCoord, 600, sf);
                }

                // Places the (Controls) tag. When AsMinCodePos is below 1.33 times AsReqPos, the
                // tag goes at x 380 on the code-formula row at y 580; otherwise it goes at x 280
                // on the 4/3 row at y 600. For example, AsMinCodePos 1.20 against AsReqPos 1.00
                // gives 1.20 < 1.33, so the code row is tagged. A tie goes to the 4/3 row.
                if (_beamModel.OutputVariables.AsMinCodePos < 1.33 * _beamModel.OutputVariables.AsReqPos[_beamModel.OutputVariables.K_MmaxPos])
                {
                    e.Graphics.DrawString("(Controls)", regularFont, Brushes.Black, 380, 580);
                }
                else
                {
                    e.Graphics.DrawString("(Controls)", regularFont, Brushes.Black, 280, 600);
                }

                // The positive minimum-area ratio divides AsMinPos by the sum of BottomCenterAs
                // and BottomContAs at K_MmaxPos. The sum is computed inline both for the text and
                // for the test. The negative section divides by AsProvNeg instead.
                e.Graphics.DrawString("As min ratio = ", regularFont, Brushes.Black, 20, 620);
                e.Graphics.DrawString("As min / As = ", italicFont, Brushes.Black, 95, 620);
                e.Graphics.DrawString(_beamModel.OutputVariables.AsMinPos[_beamModel.OutputVariables.K_MmaxPos].ToString("F2") + " / " +
                    (_beamModel.OutputVariables.BottomCenterAs[_beamModel.OutputVariables.K_MmaxPos] + _beamModel.OutputVariables.BottomContAs[_beamModel.OutputVariables.K_MmaxPos]).ToString("F2") + " = " +
                    (_beamModel.OutputVariables.AsMinPos[_beamModel.OutputVariables.K_MmaxPos] / (_beamModel.OutputVariables.BottomCenterAs[_beamModel.OutputVariables.K_MmaxPos]
                    + _beamModel.OutputVariables.BottomContAs[_beamModel.OutputVariables.K_MmaxPos])).ToString("F2"), regularFont, Brushes.Black, 170, 620);

                // A ratio above 1 prints NG, and 1 or below prints OK. For example, AsMinPos 1.60
                // over 1.20 + 0.80 = 2.00 gives 0.80 and OK.
                if ((_beamModel.OutputVariables.AsMinPos[_beamModel.OutputVariables.K_MmaxPos] / (_beamModel.OutputVariables.BottomCenterAs[_beamModel.OutputVariables.K_MmaxPos]
                    + _beamModel.OutputVariables.BottomContAs[_beamModel.OutputVariables.K_MmaxPos])) > 1)
                {
                    e.Graphics.DrawString(">  1.0", regularFont, Brushes.Black, 270, 620);
                    e.Graphics.DrawString("NG", regularFont, Brushes.Red, 310, 620);
                }
                else
                {
                    e.Graphics.DrawString("<  1.0", regularFont, Brushes.Black, 270, 620);
                    e.Graphics.DrawString("OK", regularFont, Brushes.Green, 310, 620);
                }

                // Steps 40 down, so the maximum-area row drawn at y 600 lands at 640, one row
                // under the ratio row at 620. The same 600/620 pair is reused for the spacing rows
                // after further 40-unit steps.
                e.Graphics.TranslateTransform(0, 40);

                // The maximum-area text varies by code and, for CSA, by units string. Each variant
                // prints the same scalar AsMax, which is not indexed by station, so only the
                // wording before the value differs.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Max.steel area for c / d = 0.8 * 105 / (105 + fy) =  " + _beamModel.OutputVariables.AsMax.ToString("F2") + " " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 600);
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString("Max. steel area for c / d = 0.8 * 700 / (700 + fy) =  " + _beamModel.OutputVariables.AsMax.ToString("F2") + " " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 600);
                    }
                    else
                    {
                        e.Graphics.DrawString("Max. steel area for c / d = 0.8 * 7350 / (7350 + fy) =  " + _beamModel.OutputVariables.AsMax.ToString("F2") + " " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 600);
                    }

                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("Max. steel area for fy/Es + 0.003 tension strain =  " + _beamModel.OutputVariables.AsMax.ToString("F2") + " " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 600);
                    e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 600, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("Max. steel area for 0.005 tension strain =  " + _beamModel.OutputVariables.AsMax.ToString("F2") + " " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 600);
                    e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 600, sf);
                }
                else
                {
                    e.Graphics.DrawString("Max. steel area for 0.005 tension strain =  " + _beamModel.OutputVariables.AsMax.ToString("F2") + " " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 600);
                    e.Graphics.DrawString("ACI 10.3.5", regularFont, Brushes.DarkRed, endCoord, 600, sf);
                }

                // The pass/fail test uses the per-station AsMaxRatio at K_MmaxPos, not AsMax.
                // Above 1, the provided area AsProvPos is printed after "<" with NG; otherwise it
                // is printed after ">" with OK. The row therefore reads as AsMax compared with the
                // provided area.
                if (_beamModel.OutputVariables.AsMaxRatio[_beamModel.OutputVariables.K_MmaxPos] > 1)
                {
                    e.Graphics.DrawString("<  " + _beamModel.OutputVariables.AsProvPos[_beamModel.OutputVariables.K_MmaxPos].ToString("F2") + " " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 340, 600);
                    e.Graphics.DrawString("NG", regularFont, Brushes.Red, 420, 600);
                }
                else
                {
                    e.Graphics.DrawString(">  " + _beamModel.OutputVariables.AsProvPos[_beamModel.OutputVariables.K_MmaxPos].ToString("F2") + " " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 340, 600);
                    e.Graphics.DrawString("OK", regularFont, Brushes.Green, 420, 600);
                }

                // Clause label for the maximum-area row at y 600. It is chosen by exact
                // ConcreteCode match, with any unlisted code taking the final label.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 10.5", regularFont, Brushes.DarkRed, endCoord, 600, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 600, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 600, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI 7.12.2.1", regularFont, Brushes.DarkRed, endCoord, 600, sf);
                }


                // Minimum clear spacing row. Nested Math.Max picks the largest of the five
                // bar-group diameters at SminIndex. For example, diameters 0.75, 1.00, 0.88, 1.27
                // and 0.63 print 1.27. The result Smin[SminIndex] is read from Calculations and is
                // not computed from that maximum here.
                e.Graphics.DrawString("Min clear spacing = ", regularFont, Brushes.Black, 20, 620);
                if (_beamModel.UnitsVariables.Units == "us")
                {
                    e.Graphics.DrawString("Max (diam, 1.0) = ", italicFont, Brushes.Black, 125, 620);
                    e.Graphics.DrawString("Max (" + Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SminIndex], _beamModel.OutputVariables.TopLeftBarDiameter[_beamModel.Calculations.SminIndex]), _beamModel.OutputVariables.TopRightBarDiameter[_beamModel.Calculations.SminIndex]), _beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SminIndex]), _beamModel.OutputVariables.BottomCenterBarDiameter[_beamModel.Calculations.SminIndex]).ToString("F2") + ", 1.0) = "
                    + _beamModel.Calculations.Smin[_beamModel.Calculations.SminIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 220, 620);

                    // Positive bending compares Smin with the bottom centre bar spacing at the
                    // same SminIndex. An Smin larger than the spacing prints NG; equal or smaller
                    // prints OK.
                    if (_beamModel.Calculations.Smin[_beamModel.Calculations.SminIndex] > _beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SminIndex])
                    {
                        e.Graphics.DrawString(">  " + _beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SminIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 360, 620);
                        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 420, 620);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  " + _beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SminIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 360, 620);
                        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 420, 620);
                    }

                }
                else
                {
                    // Units other than "us" change only the second operand printed inside Max. The
                    // comparison and its OK/NG positions match the "us" branch.
                    e.Graphics.DrawString("Max (diam, 2.5) = ", italicFont, Brushes.Black, 125, 620);
                    e.Graphics.DrawString("Max (" + Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SminIndex], _beamModel.OutputVariables.TopLeftBarDiameter[_beamModel.Calculations.SminIndex]), _beamModel.OutputVariables.TopRightBarDiameter[_beamModel.Calculations.SminIndex]), _beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SminIndex]), _beamModel.OutputVariables.BottomCenterBarDiameter[_beamModel.Calculations.SminIndex]).ToString("F2") + ", 2.5) = "
                   + _beamModel.Calculations.Smin[_beamModel.Calculations.SminIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 220, 620);

                    if (_beamModel.Calculations.Smin[_beamModel.Calculations.SminIndex] > _beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SminIndex])
                    {
                        e.Graphics.DrawString(">  " + _beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SminIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 360, 620);
                        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 420, 620);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  " + _beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SminIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 360, 620);
                        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 420, 620);
                    }
                }

                // Clause label for the minimum-spacing row, again chosen by exact ConcreteCode
                // match. Both ACI 318 strings share one label.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("", regularFont, Brushes.DarkRed, endCoord, 602, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 25.2.1", regularFont, Brushes.DarkRed, endCoord, 620, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 25.2.1", regularFont, Brushes.DarkRed, endCoord, 620, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI 7.6.1", regularFont, Brushes.DarkRed, endCoord, 620, sf);
                }


                // Another 40-unit step. The maximum-spacing label and formula print at y 600, one
                // row below the minimum-spacing row. Its substituted values print at 620, the row
                // after that.
                e.Graphics.TranslateTransform(0,40);
                e.Graphics.DrawString("Max spacing = ", regularFont, Brushes.Black, 20, 600);

                // Smax text has three CSA variants and three non-CSA variants, each split by units
                // string. In every variant the value shown is Smax[SmaxIndex] from Calculations,
                // and the substituted operands are for display only.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Smax = Min ((171 / (0.6 * fy))³ / (2 * d'²), 3 * t, 18 in)", italicFont, Brushes.Black, 95, 600);
                        // The d' shown is BottomContDPrime at SmaxIndex with default ToString
                        // formatting, and the thickness operand is TotalHeight with one decimal.
                        e.Graphics.DrawString("= Min ((171 / (0.6 * " + _beamModel.Materials.Fy.ToString("F0") + "))³ / (2 * " + _beamModel.Reinforcement.BottomContDPrime[_beamModel.Calculations.SmaxIndex].ToString() + "²), 3 * " + _beamModel.Geometry.TotalHeight.ToString("F1") + ", 18 in) = "
                       + _beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30, 620);

                        // This test runs the opposite way to the minimum check: Smax above the
                        // bottom centre spacing plus the bottom continuous bar diameter plus
                        // InchDivider / 8, all at SmaxIndex, prints OK, and anything else prints
                        // NG. For example, Smax 12.0 against a spacing of 4.0 and a diameter of
                        // 1.0 passes unless that last term exceeds 7.0.
                        if (_beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex] > (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex]
                            + (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)))
                        {
                            // The same sum is rebuilt for the printed value. Its x and the OK/NG x
                            // differ between branches so they clear the formula text above, which
                            // is longer in some variants.
                            e.Graphics.DrawString(">  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex]
                           + (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 335, 620);
                            e.Graphics.DrawString("OK", regularFont, Brushes.Green, 400, 620);
                        }
                        else
                        {
                            e.Graphics.DrawString("<  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex]
                           + (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 335, 620);
                            e.Graphics.DrawString("NG", regularFont, Brushes.Red, 400, 620);
                        }
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        // "si" CSA variant. It uses the same comparison, with the value and
                        // verdict moved right to x 380 and 440.
                        e.Graphics.DrawString("Smax = Min ((300 / (0.6 * fy / 10))³ / (2 * d'²), 3 * t, 45 cm)", italicFont, Brushes.Black, 95, 600);
                        e.Graphics.DrawString("= Min ((300 / (0.6 * " + _beamModel.Materials.Fy.ToString("F0") + " / 10))³ / (2 * " + _beamModel.Reinforcement.BottomContDPrime[_beamModel.Calculations.SmaxIndex].ToString() + "²), 3 * " + _beamModel.Geometry.TotalHeight.ToString("F1") + ", 45 cm) = "
                       + _beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30, 620);

                        if (_beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex] > (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex]
                            + (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)))
                        {
                            e.Graphics.DrawString(">  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex]
                           + (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 380, 620);
                            e.Graphics.DrawString("OK", regularFont, Brushes.Green, 440, 620);
                        }
                        else
                        {
                            e.Graphics.DrawString("<  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex]
                           + (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 380, 620);
                            e.Graphics.DrawString("NG", regularFont, Brushes.Red, 440, 620);
                        }
                    }
                    else
                    {
                        // Variant for any other units string. It uses the same comparison, with
                        // the value at x 400 and the verdict at x 460.
                        e.Graphics.DrawString("Smax = Min ((30.6 / (0.6 * fy / 1000))³ / (2 * d'²), 3 * t, 45 cm)", italicFont, Brushes.Black, 95, 600);
                        e.Graphics.DrawString("= Min ((30.6 / (0.6 * " + _beamModel.Materials.Fy.ToString("F0") + " / 1000))³ / (2 * " + _beamModel.Reinforcement.BottomContDPrime[_beamModel.Calculations.SmaxIndex].ToString() + "²), 3 * " + _beamModel.Geometry.TotalHeight.ToString("F1") + ", 45 cm) = "
                       + _beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30, 620);

                        if (_beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex] > (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex]
                            + (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)))
                        {
                            e.Graphics.DrawString(">  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex]
                           + (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 400, 620);
                            e.Graphics.DrawString("OK", regularFont, Brushes.Green, 460, 620);
                        }
                        else
                        {
                            e.Graphics.DrawString("<  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex]
                           + (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 400, 620);
                            e.Graphics.DrawString("NG", regularFont, Brushes.Red, 460, 620);
                        }
                    }
                }
                else if (_beamModel.UnitsVariables.Units == "us")
                {
                    // Non-CSA "us" form. Its Cc operand is BottomContDPrime minus half the bottom
                    // continuous bar diameter, so 2.50 - 1.00 / 2 prints 2.0.
                    e.Graphics.DrawString("Smax = Min (15 * 40 / (2/3 * fy) - 2.5 * Cc, 12 * 40 / (2/3 * fy), 3 * t, 18 in)", italicFont, Brushes.Black, 95, 600);
                    e.Graphics.DrawString("= Min (15 * 40 / (2/3 * " + _beamModel.Materials.Fy.ToString("F0") + ") - 2.5 * " + 
                        (_beamModel.Reinforcement.BottomContDPrime[_beamModel.Calculations.SmaxIndex] - _beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] / 2).ToString("F1")
                         + ", 12 * 40 / (2/3 * "
                        + _beamModel.Materials.Fy.ToString("F0") + "), 3 * "
                        + _beamModel.Geometry.TotalHeight.ToString("F1") + ", 18) = "
                       + _beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30, 620);

                    // Same OK/NG rule as the CSA variants. The longer formula text pushes the
                    // value to x 430 and the verdict to x 490.
                    if (_beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex] > (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex]
                        + (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)))
                    {
                        e.Graphics.DrawString(">  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex]
                       + (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 430, 620);
                        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 490, 620);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex]
                       + (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 430, 620);
                        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 490, 620);
                    }
                }
                else if (_beamModel.UnitsVariables.Units == "si")
                {
                    // The "si" form derives Cc the same way and prints its own constants. Its
                    // value sits at x 450.
                    e.Graphics.DrawString("Smax = Min (38 * 280 / (2/3 * fy) - 2.5 * Cc, 30 * 280 / (2/3 * fy), 3 * t, 45 cm)", italicFont, Brushes.Black, 95, 600);
                    e.Graphics.DrawString("= Min (38 * 280 / (2/3 * " + _beamModel.Materials.Fy.ToString("F0") + ") - 2.5 * " + 
                        (_beamModel.Reinforcement.BottomContDPrime[_beamModel.Calculations.SmaxIndex] - _beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] / 2).ToString("F1")
                        + ", 30 * 280 / (2/3 * "
                        + _beamModel.Materials.Fy.ToString("F0") + "), 3 * "
                        + _beamModel.Geometry.TotalHeight.ToString("F1") + ", 45) = "
                       + _beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30, 620);

                    if (_beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex] > (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex]
                        + (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)))
                    {
                        e.Graphics.DrawString(">  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex]
                       + (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 450, 620);
                        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 490, 620);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex]
                       + (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 450, 620);
                        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 490, 620);
                    }
                }
                else
                {
                    // The form for other units derives Cc the same way, with the value at x 480
                    // and the verdict at x 490.
                    e.Graphics.DrawString("Smax = Min (38 * 2800 / (2/3 * fy) - 2.5 * Cc, 30 * 2800 / (2/3 * fy), 3 * t, 45 cm)", italicFont, Brushes.Black, 95, 600);
                    e.Graphics.DrawString("= Min (38 * 2800 / (2/3 * " + _beamModel.Materials.Fy.ToString("F0") + ") - 2.5 * " + (_beamModel.Reinforcement.BottomContDPrime[_beamModel.Calculations.SmaxIndex] 
                        - _beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] / 2).ToString("F1")
                         + ", 30 * 2800 / (2/3 * "
                        + _beamModel.Materials.Fy.ToString("F0") + "), 3 * "
                        + _beamModel.Geometry.TotalHeight.ToString("F1") + ", 45) = "
                       + _beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30, 620);

                    if (_beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex] > (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex]
                        + (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)))
                    {
                        e.Graphics.DrawString(">  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex]
                       + (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 480, 620);
                        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 490, 620);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex]
                       + (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 480, 620);
                        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 490, 620);
                    }
                }

                // Clause label for the maximum-spacing row, drawn at y 600 beside the Smax formula
                // text.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 10.6", regularFont, Brushes.DarkRed, endCoord, 600, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 24.3.2", regularFont, Brushes.DarkRed, endCoord, 600, sf);
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 24.3.2", regularFont, Brushes.DarkRed, endCoord, 600, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI 7.12.2.1", regularFont, Brushes.DarkRed, endCoord, 600, sf);
                }
            }


            // Moves a further 240 down only when the positive block was drawn, so the negative
            // section starts below it. With five or fewer segments, only the common 140 step below
            // applies.
            if (_beamModel.OutputVariables.NumberOfSegments > 5)
            {
                e.Graphics.TranslateTransform(0, 240);
            }

            // Common step before the negative section. For the heading at y 240: five or fewer
            // segments give -180 + 140 = -40, placing it at 200. Exactly six segments with a
            // non-CSA code give -240 + 80 + 240 + 140 = 220, placing it at 460. More than six with
            // a non-CSA code give -135 + 80 + 240 + 140 = 325, placing it at 565. A CSA code
            // lowers each of the last two by 20.
            e.Graphics.TranslateTransform(0, 140);
            // Section heading in dark green, using the underlined face.
            e.Graphics.DrawString("Negative Bending", underline, Brushes.DarkGreen, 20, 240);

            // MMaxNeg is printed as stored, sign included, with the K_ft unit label.
            e.Graphics.DrawString("Max. negative moment  Mu = " + _beamModel.OutputVariables.MMaxNeg.ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 20, 260);
            // A PreCombined value of exactly "n" prints the governing combination Comb_MmaxNeg.
            // Any other value prints the fixed Pre-combined text.
            if (_beamModel.Loads.PreCombined == "n")
            {
                e.Graphics.DrawString("Comb = " + _beamModel.OutputVariables.Comb_MmaxNeg, regularFont, Brushes.Black, 250, 260);
            }
            else
            {
                e.Graphics.DrawString("Comb = Pre-combined", regularFont, Brushes.Black, 250, 260);
            }
            // The support label prints K_MmaxNeg unclamped. Each lookup by support below clamps it
            // with Math.Min(K_MmaxNeg, NumberOfSupports - 1), so with three supports and K_MmaxNeg
            // of 3 the header shows 3 while the data come from index 2.
            e.Graphics.DrawString("Support = " + _beamModel.OutputVariables.K_MmaxNeg.ToString(), regularFont, Brushes.Black, 400, 260);

            // Bar description row. Each group prints its count with no decimals followed by its
            // bar size and a group name, in blue.
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("As1 =", regularFont, Brushes.Black, 20, 260);
            // In the negative section As1 is the bottom continuous group. In the positive table,
            // As1 was the top continuous group.
            e.Graphics.DrawString(_beamModel.Reinforcement.BottomContBarCount[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F0") + " " + _beamModel.Reinforcement.BottomContBarSize[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)] + " (Bot Cont.)", regularFont, Brushes.Blue, 55, 260);

            e.Graphics.DrawString("As6 =", regularFont, Brushes.Black, 200, 260);
            // A Location_MmaxNeg of 4 selects the top-left group for As6, and any other value
            // selects the top-right group. The same test repeats for the area row, the Strain6
            // line and the table row, so every As6 figure comes from one side.
            if (_beamModel.OutputVariables.Location_MmaxNeg == 4)
            {
                e.Graphics.DrawString(_beamModel.Reinforcement.TopLeftBarCount[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F0") + " " + _beamModel.Reinforcement.TopLeftBarSize[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)] + " (Top Left)", regularFont, Brushes.Blue, 235, 260);
            }
            else
            {
                e.Graphics.DrawString(_beamModel.Reinforcement.TopRightBarCount[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F0") + " " + _beamModel.Reinforcement.TopRightBarSize[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)] + " (Top Right)", regularFont, Brushes.Blue, 235, 260);
            }

            e.Graphics.DrawString("As7 =", regularFont, Brushes.Black, 410, 260);
            e.Graphics.DrawString(_beamModel.Reinforcement.TopContBarCount[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F0") + " " + _beamModel.Reinforcement.TopContBarSize[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)] + " (Top Cont.)", regularFont, Brushes.Blue, 445, 260);

            // Areas with their depths. d1 is BottomContDPrime as stored, while d6 and d7 subtract
            // the top d-prime from TotalHeight, so 24.0 - 2.5 prints 21.5.
            e.Graphics.DrawString("As1 = " + _beamModel.OutputVariables.BottomContAs[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F2") + " " + _beamModel.UnitsVariables.In2 + " ,  d1 = "
                + _beamModel.Reinforcement.BottomContDPrime[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 20, 280);
            if (_beamModel.OutputVariables.Location_MmaxNeg == 4)
            {
                e.Graphics.DrawString("As6 = " + _beamModel.OutputVariables.TopLeftAs[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F2") + " " + _beamModel.UnitsVariables.In2 + " ,  d6 = "
                    + (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.TopLeftDPrime[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 200, 280);
            }
            else
            {
                e.Graphics.DrawString("As6 = " + _beamModel.OutputVariables.TopRightAs[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F2") + " " + _beamModel.UnitsVariables.In2 + " ,  d6 = "
                    + (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.TopRightDPrime[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 200, 280);
            }
            e.Graphics.DrawString("As7 = " + _beamModel.OutputVariables.TopContAs[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F2") + " " + _beamModel.UnitsVariables.In2 + " ,  d7 = " +
                (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.TopContDPrime[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 390, 280);

            // The next row shows the continuous areas reduced by a quarter of Al_Use_Right.
            // Al_Use_Right is indexed by J_MmaxNeg, which is not clamped, and by the clamped
            // support.
            e.Graphics.TranslateTransform(0, 20);
            // The result is read from TopContAs_eff and is not computed from the two operands
            // printed before it. With TopContAs 2.00 and Al_Use_Right 0.80, the text reads "2.00 -
            // 0.80 / 4 =" followed by whatever TopContAs_eff holds.
            e.Graphics.DrawString("As1 = As1 - Al / 4 = " + _beamModel.OutputVariables.TopContAs[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F2") + 
                " - " + _beamModel.Calculations.Al_Use_Right[_beamModel.OutputVariables.J_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F2") + 
                " / 4 = " + _beamModel.Calculations.TopContAs_eff[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F2") +
                " " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 280);

            // Same layout at x 320, with BottomContAs as the first operand and BottomContAs_eff as
            // the printed result.
            e.Graphics.DrawString("As7 = As7 - Al / 4 = " + _beamModel.OutputVariables.BottomContAs[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F2") + 
                " - " + _beamModel.Calculations.Al_Use_Right[_beamModel.OutputVariables.J_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F2") + 
                " / 4 = " + _beamModel.Calculations.BottomContAs_eff[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F2") +
                " " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 320, 280);

            // k is K_P0 at [Location_MmaxNeg, clamped support] with three decimals. The cover
            // shown next is TopContDPrime.
            e.Graphics.DrawString("Zero strain depth / d = k = " + _beamModel.OutputVariables.K_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F3"), regularFont, Brushes.Black, 20, 300);
            e.Graphics.DrawString("Cover d' = " + _beamModel.Reinforcement.TopContDPrime[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 230, 300);
            // The effective depth is computed inline as TotalHeight minus TopContDPrime, for
            // example 24.0 - 2.5 = 21.5. The same expression reappears as d inside every strain
            // line below.
            e.Graphics.DrawString("Eff. d = ", regularFont, Brushes.Black, 360, 300);
            e.Graphics.DrawString("h - d' = ", italicFont, Brushes.Black, 400, 300);
            e.Graphics.DrawString(_beamModel.Geometry.TotalHeight.ToString("F1") + " - " + _beamModel.Reinforcement.TopContDPrime[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F1") + " = " + (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.TopContDPrime[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]).ToString("F1") +
                " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 440, 300);

            // Each strain line prints the formula with k, d and the layer depth substituted, then
            // the stored Strain value for layer 1, 6 or 7. The product is not evaluated here. With
            // k 0.250 and d 21.5, the k * d term the reader would form is 5.375.
            e.Graphics.DrawString("Strain1 = ", regularFont, Brushes.Black, 20, 320);
            e.Graphics.DrawString("(k * d - d1) / (k * d) * Max strain = ", italicFont, Brushes.Black, 70, 320);
            // For Strain1 the layer depth is TotalHeight minus BottomContDPrime, and the strain
            // limit is ConcreteStrainLimit with four decimals.
            e.Graphics.DrawString("(" + _beamModel.OutputVariables.K_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F3")
                + " * " + (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.TopContDPrime[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]).ToString("F1") + " - "
                + (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.BottomContDPrime[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]).ToString("F1") + ")"
                + " / (" + _beamModel.OutputVariables.K_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F3") + " * " + (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.TopContDPrime[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]).ToString("F1")
                + ") * " + _beamModel.Materials.ConcreteStrainLimit.ToString("F4") + " =  " 
                + _beamModel.OutputVariables.Strain[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1), 1].ToString("F4"), regularFont, Brushes.Black, 240, 320);

            e.Graphics.DrawString("Strain6 = ", regularFont, Brushes.Black, 20, 340);
            e.Graphics.DrawString("(k * d - d6) / (k * d) * Max strain = ", italicFont, Brushes.Black, 70, 340);

            // Strain6 takes the top-left or top-right d-prime by the same Location_MmaxNeg test.
            // That d-prime is printed as stored, not subtracted from TotalHeight.
            if (_beamModel.OutputVariables.Location_MmaxNeg == 4)
            {
                e.Graphics.DrawString("(" + _beamModel.OutputVariables.K_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F3")
                    + " * " + (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.TopContDPrime[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]).ToString("F1") + " - "
                    + _beamModel.Reinforcement.TopLeftDPrime[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F1") + ")"
                    + " / (" + _beamModel.OutputVariables.K_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F3") + " * " + (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.TopContDPrime[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]).ToString("F1")
                    + ") * " + _beamModel.Materials.ConcreteStrainLimit.ToString("F4") + " =  "
                    + _beamModel.OutputVariables.Strain[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1), 6].ToString("F4"), regularFont, Brushes.Black, 240, 340);
            }
            else
            {
                e.Graphics.DrawString("(" + _beamModel.OutputVariables.K_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F3")
                    + " * " + (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.TopContDPrime[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]).ToString("F1") + " - "
                    + _beamModel.Reinforcement.TopRightDPrime[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F1") + ")"
                    + " / (" + _beamModel.OutputVariables.K_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F3") + " * " + (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.TopContDPrime[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]).ToString("F1")
                    + ") * " + _beamModel.Materials.ConcreteStrainLimit.ToString("F4") + " =  "
                    + _beamModel.OutputVariables.Strain[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1), 6].ToString("F4"), regularFont, Brushes.Black, 240, 340);
            }

            // Strain7 uses TopContDPrime as the layer depth and reads Strain at third index 7.
            e.Graphics.DrawString("Strain7 = ", regularFont, Brushes.Black, 20, 360);
            e.Graphics.DrawString("(k * d - d7) / (k * d) * Max strain = ", italicFont, Brushes.Black, 70, 360);
            e.Graphics.DrawString("("+ _beamModel.OutputVariables.K_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F3")
                + " * " + (_beamModel.Geometry.TotalHeight-_beamModel.Reinforcement.TopContDPrime[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]).ToString("F1")+" - "
                +_beamModel.Reinforcement.TopContDPrime[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F1")+")"
                + " / (" + _beamModel.OutputVariables.K_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F3")+ " * " + (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.TopContDPrime[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]).ToString("F1")
                + ") * " + _beamModel.Materials.ConcreteStrainLimit.ToString("F4")+" =  "
                + _beamModel.OutputVariables.Strain[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1), 7].ToString("F4"), regularFont, Brushes.Black, 240, 360);

            // Same 5-unit nudge as in the positive table. The header rule at 377 and the rows at
            // 420 keep the same spacing relative to the strain lines above.
            e.Graphics.TranslateTransform(0,5);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 377), new Point(540, 377));

            e.Graphics.DrawString("As", regularFont, Brushes.DarkRed, 50, 380, centered);
            e.Graphics.DrawString("(" + _beamModel.UnitsVariables.Inches + "²)", regularFont, Brushes.DarkRed, 50, 400, centered);

            e.Graphics.DrawString("d", regularFont, Brushes.DarkRed, 110, 380, centered);
            e.Graphics.DrawString("(" + _beamModel.UnitsVariables.Inches + ")", regularFont, Brushes.DarkRed, 110, 400, centered);

            e.Graphics.DrawString("Strain", regularFont, Brushes.DarkRed, 160, 380, centered);

            e.Graphics.DrawString("fs", regularFont, Brushes.DarkRed, 210, 380, centered);

            // Stress unit labels follow the same three-way units test as the positive header:
            // "us", "si" or anything else.
            if (_beamModel.UnitsVariables.Units == "us")
            {
                e.Graphics.DrawString("(" + _beamModel.UnitsVariables.Ksi + ")", regularFont, Brushes.DarkRed, 210, 400, centered);

                e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260, 380, centered);
                e.Graphics.DrawString("(" + _beamModel.UnitsVariables.Ksi + ")", regularFont, Brushes.DarkRed, 260, 400, centered);
            }
            else if (_beamModel.UnitsVariables.Units == "si")
            {
                e.Graphics.DrawString("(KN/cm²)", regularFont, Brushes.DarkRed, 210, 400, centered);

                e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260, 380, centered);
                e.Graphics.DrawString("(KN/cm²)", regularFont, Brushes.DarkRed, 260, 400, centered);
            }
            else
            {
                e.Graphics.DrawString("(Tn/cm²)", regularFont, Brushes.DarkRed, 210, 400, centered);

                e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260, 380, centered);
                e.Graphics.DrawString("(Tn/cm²)", regularFont, Brushes.DarkRed, 260, 400, centered);
            }

            // Force, moment and inertia headers repeat the positive ones, with Kip, K_ft and
            // Inches⁴ unit labels.
            e.Graphics.DrawString("Fs = As(fs-fc)", regularFont, Brushes.DarkRed, 320, 380, centered);
            e.Graphics.DrawString("(" + _beamModel.UnitsVariables.Kip + ")", regularFont, Brushes.DarkRed, 320, 400, centered);

            e.Graphics.DrawString("Ms = Fs(h/2-d)", regularFont, Brushes.DarkRed, 405, 380, centered);
            e.Graphics.DrawString("(" + _beamModel.UnitsVariables.K_ft + ")", regularFont, Brushes.DarkRed, 405, 400, centered);

            e.Graphics.DrawString("Is = As(h/2-d)²", regularFont, Brushes.DarkRed, 495, 380, centered);
            e.Graphics.DrawString("(" + _beamModel.UnitsVariables.Inches + "⁴)", regularFont, Brushes.DarkRed, 495, 400, centered);

            e.Graphics.DrawLine(Pens.Black, new Point(20, 415), new Point(540, 415));

            // Negative rows index the result arrays by [Location_MmaxNeg, clamped support, layer]
            // instead of the fixed location 2 used in the positive table. As1 here is
            // BottomContAs_eff.
            e.Graphics.DrawString("As1 = " + _beamModel.Calculations.BottomContAs_eff[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F2"), regularFont, Brushes.Black, 20, 420);
            // The depth for As1 is BottomCenterDPrime at the clamped support, printed as stored.
            e.Graphics.DrawString((_beamModel.Reinforcement.BottomCenterDPrime[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]).ToString("F1"), regularFont, Brushes.Black, 110, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.Strain[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports-1), 1].ToString("F4"), regularFont, Brushes.Black, 160, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.SteelStress[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1), 1].ToString("F1"), regularFont, Brushes.Black, 210, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.ConcStress[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1), 1].ToString("F1"), regularFont, Brushes.Black, 260, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.Fs[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1), 1].ToString("F1"), regularFont, Brushes.Black, 320, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.Ms[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1), 1].ToString("F1"), regularFont, Brushes.Black, 405, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.Is[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1), 1].ToString("F1"), regularFont, Brushes.Black, 495, 420, centered);

            // A 20-unit step, reusing y 420 for the As6 row.
            e.Graphics.TranslateTransform(0, 20);
            
            // The As6 area and depth come from the side picked by Location_MmaxNeg. The stress,
            // force and inertia columns after this if read layer 6 either way.
            if (_beamModel.OutputVariables.Location_MmaxNeg == 4)
            {
                e.Graphics.DrawString("As6 = " + _beamModel.OutputVariables.TopLeftAs[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F2"), regularFont, Brushes.Black, 20, 420);
                e.Graphics.DrawString((_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.TopLeftDPrime[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]).ToString("F1"), regularFont, Brushes.Black, 110, 420, centered);
            }
            else
            {
                e.Graphics.DrawString("As6 = " + _beamModel.OutputVariables.TopRightAs[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F2"), regularFont, Brushes.Black, 20, 420);
                e.Graphics.DrawString((_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.TopRightDPrime[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]).ToString("F1"), regularFont, Brushes.Black, 110, 420, centered);
            }
            // Layer 6 values at [Location_MmaxNeg, clamped support, 6], using the same decimal
            // formats as the positive rows.
            e.Graphics.DrawString(_beamModel.OutputVariables.Strain[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1), 6].ToString("F4"), regularFont, Brushes.Black, 160, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.SteelStress[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1), 6].ToString("F1"), regularFont, Brushes.Black, 210, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.ConcStress[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1), 6].ToString("F1"), regularFont, Brushes.Black, 260, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.Fs[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1), 6].ToString("F1"), regularFont, Brushes.Black, 320, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.Ms[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1), 6].ToString("F1"), regularFont, Brushes.Black, 405, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.Is[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1), 6].ToString("F1"), regularFont, Brushes.Black, 495, 420, centered);

            // Another 20-unit step for the As7 row.
            e.Graphics.TranslateTransform(0, 20);
            
            // As7 is TopContAs_eff at depth TotalHeight minus TopContDPrime.
            e.Graphics.DrawString("As7 = " + _beamModel.Calculations.TopContAs_eff[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports-1)].ToString("F2"), regularFont, Brushes.Black, 20, 420);
            e.Graphics.DrawString((_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.TopContDPrime[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]).ToString("F1"), regularFont, Brushes.Black, 110, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.Strain[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1), 7].ToString("F4"), regularFont, Brushes.Black, 160, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.SteelStress[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1), 7].ToString("F1"), regularFont, Brushes.Black, 210, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.ConcStress[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1), 7].ToString("F1"), regularFont, Brushes.Black, 260, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.Fs[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1), 7].ToString("F1"), regularFont, Brushes.Black, 320, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.Ms[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1), 7].ToString("F1"), regularFont, Brushes.Black, 405, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.Is[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1), 7].ToString("F1"), regularFont, Brushes.Black, 495, 420, centered);

            // Rules under the Fs, Ms and Is columns, as in the positive table. The totals below
            // come from the _P0 arrays at [Location_MmaxNeg, clamped support].
            e.Graphics.DrawLine(Pens.Black, new Point(295, 435), new Point(345, 435));
            e.Graphics.DrawLine(Pens.Black, new Point(380, 435), new Point(430, 435));
            e.Graphics.DrawLine(Pens.Black, new Point(470, 435), new Point(520, 435));

            e.Graphics.DrawString("T = " + _beamModel.OutputVariables.Fs_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F1"), regularFont, Brushes.Black, 320, 440, centered);
            e.Graphics.DrawString("Ms = " + _beamModel.OutputVariables.Ms_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F1"), regularFont, Brushes.Black, 405, 440, centered);
            e.Graphics.DrawString("Is = " + _beamModel.OutputVariables.Is_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F1"), regularFont, Brushes.Black, 495, 440, centered);


            // The concrete force and moment rows reuse the positive coordinates exactly; only the
            // array indices change.
            e.Graphics.DrawString("Conc. force  fc = ", regularFont, Brushes.Black, 20, 460);
            e.Graphics.DrawString("C =  Sum (fci) =  Sum (fci * Aci) = ", italicFont, Brushes.Black, 112, 460);
            e.Graphics.DrawString(_beamModel.OutputVariables.Fc_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F1") + "  " + _beamModel.UnitsVariables.Kip, regularFont, Brushes.Black, 285, 460);

            e.Graphics.DrawString("Conc. moment  Mc = ", regularFont, Brushes.Black, 20, 480);
            e.Graphics.DrawString("Sum (Mci) =  Sum (fci * (h / 2 - di)) = ", italicFont, Brushes.Black, 125, 480);
            e.Graphics.DrawString(_beamModel.OutputVariables.Mc_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 315, 480);
            // As in the positive section, CSA prints Mr on one row and other codes print Mn and
            // ϕMn on two.
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("Design flexural strength  Mr = Mc + Ms = "
                    + _beamModel.OutputVariables.Mc_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F1")
                    + " + " + _beamModel.OutputVariables.Ms_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F1")
                    + " = " + _beamModel.OutputVariables.Mn_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 20, 500);
                // Same -20 correction as in the positive section. Because CSA printed one strength
                // row, every later row moves up one line.
                e.Graphics.TranslateTransform(0, -20);
            }
            else
            {
                e.Graphics.DrawString("Nominal flexural strength  Mn = ", regularFont, Brushes.Black, 20, 500);
                e.Graphics.DrawString("Mc + Ms = ", italicFont, Brushes.Black, 180, 500);
                e.Graphics.DrawString(_beamModel.OutputVariables.Mc_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F1")
                    + " + " + _beamModel.OutputVariables.Ms_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F1")
                    + " = " + _beamModel.OutputVariables.Mn_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 240, 500);

                e.Graphics.DrawString("Design flexural strength  ϕMn = "
                    + _beamModel.OutputVariables.PhiM.ToString() + " * " + _beamModel.OutputVariables.Mn_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F1")
                    + " = " + (_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]).ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 20, 520);
            }

            // Clause label for the strength row, using the same three-way choice as the positive
            // section.
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("CSA 8.4.2", regularFont, Brushes.DarkRed, endCoord, 520, sf);
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 520, sf);
            }
            else
            {
                e.Graphics.DrawString("ACI 9.3.2.1", regularFont, Brushes.DarkRed, endCoord, 520, sf);
            }

            // Flexural ratio for negative bending. The verdict uses the size of MMaxNeg.
            e.Graphics.DrawString("Flexural ratio = ", regularFont, Brushes.Black, 20, 540);
            e.Graphics.DrawString("Mu / ϕMn = ", italicFont, Brushes.Black, 100, 540);

            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {

                // The numerator is printed as Math.Abs(MMaxNeg). The test below also uses the
                // absolute value, so -120.0 against an Mn_P0 of 150.0 gives 0.80 and prints OK.
                e.Graphics.DrawString(Math.Abs(_beamModel.OutputVariables.MMaxNeg).ToString("F1") + " / " +
                _beamModel.OutputVariables.Mn_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F1") + " = " +
                (_beamModel.OutputVariables.MMaxNeg / _beamModel.OutputVariables.Mn_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]).ToString("F2"), regularFont, Brushes.Black, 165, 540);
                if (Math.Abs(_beamModel.OutputVariables.MMaxNeg) / _beamModel.OutputVariables.Mn_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)] > 1)
                {
                    e.Graphics.DrawString(">  1.0", regularFont, Brushes.Black, 270, 540);
                    e.Graphics.DrawString("NG", regularFont, Brushes.Red, 310, 540);
                }
                else
                {
                    e.Graphics.DrawString("<  1.0", regularFont, Brushes.Black, 270, 540);
                    e.Graphics.DrawString("OK", regularFont, Brushes.Green, 310, 540);
                }
            }
            else
            {
                e.Graphics.DrawString(Math.Abs(_beamModel.OutputVariables.MMaxNeg).ToString("F1") + " / " +
                (_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]).ToString("F1") + " = " +
                (_beamModel.OutputVariables.MMaxNeg / (_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)])).ToString("F2"), regularFont, Brushes.Black, 165, 540);
                // Non-CSA test: |MMaxNeg| / (PhiM * Mn_P0). For example, -120.0 with PhiM 0.9 and
                // Mn_P0 150.0 gives 120.0 / 135.0 = 0.89 and OK. Above 1 it prints NG.
                if (Math.Abs(_beamModel.OutputVariables.MMaxNeg) / (_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[_beamModel.OutputVariables.Location_MmaxNeg, Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]) > 1)
                {
                    e.Graphics.DrawString(">  1.0", regularFont, Brushes.Black, 270, 540);
                    e.Graphics.DrawString("NG", regularFont, Brushes.Red, 310, 540);
                }
                else
                {
                    e.Graphics.DrawString("<  1.0", regularFont, Brushes.Black, 270, 540);
                    e.Graphics.DrawString("OK", regularFont, Brushes.Green, 310, 540);
                }

                // This label sits inside the non-CSA branch, as in the positive section.
                if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 4.4.4", regularFont, Brushes.DarkRed, endCoord, 540, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI 9.1", regularFont, Brushes.DarkRed, endCoord, 540, sf);
                }
            }

            // The minimum-area formulas repeat the positive variants, but print Bt_Neg for CSA and
            // AsMinCodeNeg as the result. BeamWidth and D are the same operands as before.
            if (_beamModel.UnitsVariables.Units == "us")
            {
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("As min = ", regularFont, Brushes.Black, 20, 560);
                    e.Graphics.DrawString("2.4 * (f'c * 1000)½ / 1000 * bt * h / fy", italicFont, Brushes.Black, 65, 560);
                    e.Graphics.DrawString("As min = 2.4 * (" + (_beamModel.Materials.Fc * 1000).ToString("F0") + ")½ / 1000 * " + _beamModel.Calculations.Bt_Neg.ToString("F1")
                                          + " * " + _beamModel.Geometry.TotalHeight.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F0") + " = " +
                                           (_beamModel.OutputVariables.AsMinCodeNeg).ToString("F2") + "  " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 580);
                }
                else
                {
                    e.Graphics.DrawString("As min = ", regularFont, Brushes.Black, 20, 560);
                    e.Graphics.DrawString("Max (3 * (f'c * 1000)    , 200) / 1000 * b * d / fy", italicFont, Brushes.Black, 65, 560);
                    e.Graphics.DrawString("½", regularFont, Brushes.Black, 165, 555);
                    e.Graphics.DrawString("As min = Max (3 * (" + (_beamModel.Materials.Fc * 1000).ToString("F0") + ")    , 200) / 1000 * " + _beamModel.Geometry.BeamWidth.ToString("F1")
                                          + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F0") + " = " +
                                          (_beamModel.OutputVariables.AsMinCodeNeg).ToString("F2") + "  " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 580);
                    e.Graphics.DrawString("½", regularFont, Brushes.Black, 142, 575);
                }
            }
            else if (_beamModel.UnitsVariables.Units == "si")
            {
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("As min = ", regularFont, Brushes.Black, 20, 560);
                    e.Graphics.DrawString("0.2 * (f'c)½ * bt * h / fy", italicFont, Brushes.Black, 65, 560);
                    e.Graphics.DrawString("As min = 0.2 * (" + (_beamModel.Materials.Fc).ToString("F0") + ")½ * " + _beamModel.Calculations.Bt_Neg.ToString("F1")
                                          + " * " + _beamModel.Geometry.TotalHeight.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F0") + " = " +
                                           (_beamModel.OutputVariables.AsMinCodeNeg).ToString("F2") + "  " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 580);
                }
                else
                {
                    e.Graphics.DrawString("As min = ", regularFont, Brushes.Black, 20, 560);
                    e.Graphics.DrawString("Max (0.25 * (f'c)    , 1.4) * b * d / fy", italicFont, Brushes.Black, 65, 560);
                    e.Graphics.DrawString("½", regularFont, Brushes.Black, 145, 555);
                    e.Graphics.DrawString("As min = Max (0.25 * (" + (_beamModel.Materials.Fc).ToString("F0") + ")    , 1.4) * " + _beamModel.Geometry.BeamWidth.ToString("F1")
                                          + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F0") + " = " +
                                          (_beamModel.OutputVariables.AsMinCodeNeg).ToString("F2") + "  " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 580);
                    e.Graphics.DrawString("½", regularFont, Brushes.Black, 142, 575);
                }
            } 
            else
            {
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("As min = ", regularFont, Brushes.Black, 20, 560);
                    e.Graphics.DrawString("0.64 * (f'c)½ * bt * h / fy", italicFont, Brushes.Black, 65, 560);
                    e.Graphics.DrawString("As min = 0.64 * (" + (_beamModel.Materials.Fc).ToString("F0") + ")½ * " + _beamModel.Calculations.Bt_Neg.ToString("F1")
                                          + " * " + _beamModel.Geometry.TotalHeight.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F0") + " = " +
                                           (_beamModel.OutputVariables.AsMinCodeNeg).ToString("F2") + "  " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 580);
                }
                else
                {
                    e.Graphics.DrawString("As min = ", regularFont, Brushes.Black, 20, 560);
                    e.Graphics.DrawString("Max (0.8 * (f'c)    , 14) * b * d / fy", italicFont, Brushes.Black, 65, 560);
                    e.Graphics.DrawString("½", regularFont, Brushes.Black, 140, 555);
                    e.Graphics.DrawString("As min = Max (0.8 * (" + (_beamModel.Materials.Fc).ToString("F0") + ")    , 14) * " + _beamModel.Geometry.BeamWidth.ToString("F1")
                                          + " * " + _beamModel.OutputVariables.D.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F0") + " = " +
                                          (_beamModel.OutputVariables.AsMinCodeNeg).ToString("F2") + "  " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 580);
                    e.Graphics.DrawString("½", regularFont, Brushes.Black, 142, 575);
                }
            }

            // Clause label beside the code-formula row, using the same three-way choice as the
            // positive section.
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("CSA Eq. 10.4", regularFont, Brushes.DarkRed, endCoord, 580, sf);
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 9.6.1.2", regularFont, Brushes.DarkRed, endCoord, 580, sf);
            }
            else
            {
                e.Graphics.DrawString("ACI Eq. (10-3)", regularFont, Brushes.DarkRed, endCoord, 580, sf);
            }

            // The 4/3 row for negative bending uses AsReqNeg at the clamped support, again
            // multiplied by 1.33.
            e.Graphics.DrawString("As min = ", regularFont, Brushes.Black, 20, 600);
            e.Graphics.DrawString("4 / 3 * As req =", italicFont, Brushes.Black, 65, 600);
            e.Graphics.DrawString("4 / 3 * " + (_beamModel.OutputVariables.AsReqNeg[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]).ToString("F2") + " = " + 
                (1.33 * _beamModel.OutputVariables.AsReqNeg[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]).ToString("F2") + " " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 145, 600);
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("CSA 10.5.1.3", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 9.6.1.3", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else
            {
                e.Graphics.DrawString("ACI 10.5.3", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }


           

            // Same (Controls) rule as for positive bending. An AsMinCodeNeg below 1.33 times
            // AsReqNeg tags the code row at y 580; otherwise the 4/3 row at y 600 is tagged.
            if (_beamModel.OutputVariables.AsMinCodeNeg < 1.33 * _beamModel.OutputVariables.AsReqNeg[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)])
            {
                e.Graphics.DrawString("(Controls)", regularFont, Brushes.Black, 380, 580);
            }
            else
            {
                e.Graphics.DrawString("(Controls)", regularFont, Brushes.Black, 280, 600);
            }

            // The negative minimum-area ratio divides AsMinNeg by AsProvNeg at the clamped
            // support. For example, 1.20 / 2.40 prints 0.50 and OK; above 1 prints NG.
            e.Graphics.DrawString("As min ratio = ", regularFont, Brushes.Black, 20, 620);
            e.Graphics.DrawString("As min / As = ", italicFont, Brushes.Black, 95, 620);
            e.Graphics.DrawString(_beamModel.OutputVariables.AsMinNeg[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports-1)].ToString("F2") + " / " +
                _beamModel.OutputVariables.AsProvNeg[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F2") + " = " +
                (_beamModel.OutputVariables.AsMinNeg[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)] / _beamModel.OutputVariables.AsProvNeg[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)]).ToString("F2"), regularFont, Brushes.Black, 170, 620);
            if (_beamModel.OutputVariables.AsMinNeg[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)] / _beamModel.OutputVariables.AsProvNeg[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)] > 1)
            {
                e.Graphics.DrawString(">  1.0", regularFont, Brushes.Black, 270, 620);
                e.Graphics.DrawString("NG", regularFont, Brushes.Red, 310, 620);
            }
            else
            {
                e.Graphics.DrawString("<  1.0", regularFont, Brushes.Black, 270, 620);
                e.Graphics.DrawString("OK", regularFont, Brushes.Green, 310, 620);
            }


            // A 40-unit step with the same role as in the positive section: the maximum-area row
            // at y 600 lands one row under the ratio row.
            e.Graphics.TranslateTransform(0, 40);

            // The maximum-area text varies by code and units, and each variant prints the same
            // scalar AsMax.
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                if (_beamModel.UnitsVariables.Units == "us")
                {
                    e.Graphics.DrawString( "Max.steel area for c / d = 0.8 * 105 / (105 + fy) =  " + _beamModel.OutputVariables.AsMax.ToString("F2") + " " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 600);
                }
                else if (_beamModel.UnitsVariables.Units == "si")
                {
                    e.Graphics.DrawString( "Max. steel area for c / d = 0.8 * 700 / (700 + fy) =  " + _beamModel.OutputVariables.AsMax.ToString("F2") + " " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 600);
                }
                else
                {
                    e.Graphics.DrawString("Max. steel area for c / d = 0.8 * 7350 / (7350 + fy) =  " + _beamModel.OutputVariables.AsMax.ToString("F2") + " " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 600);
                }

            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("Max. steel area for fy/Es + 0.003 tension strain =  " + _beamModel.OutputVariables.AsMax.ToString("F2") + " " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 600);
                e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("Max. steel area for 0.005 tension strain =  " + _beamModel.OutputVariables.AsMax.ToString("F2") + " " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 600);
                e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else
            {
                e.Graphics.DrawString("Max. steel area for 0.005 tension strain =  " + _beamModel.OutputVariables.AsMax.ToString("F2") + " " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 600);
                e.Graphics.DrawString("ACI 10.3.5", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }

            // Pass/fail uses AsMaxRatio at the clamped support and prints AsProvNeg. Above 1 gives
            // "<" with NG; otherwise ">" with OK.
            if (_beamModel.OutputVariables.AsMaxRatio[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)] > 1)
            {
                e.Graphics.DrawString("<  " + _beamModel.OutputVariables.AsProvNeg[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F2") + " " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 340, 600);
                e.Graphics.DrawString("NG", regularFont, Brushes.Red, 420, 600);
            }
            else
            {
                e.Graphics.DrawString(">  " + _beamModel.OutputVariables.AsProvNeg[Math.Min(_beamModel.OutputVariables.K_MmaxNeg, _beamModel.Geometry.NumberOfSupports - 1)].ToString("F2") + " " + _beamModel.UnitsVariables.In2, regularFont, Brushes.Black, 340, 600);
                e.Graphics.DrawString("OK", regularFont, Brushes.Green, 420, 600);
            }

            // Clause label for the maximum-area row, chosen by exact ConcreteCode match.
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("CSA Eq. 10.5", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else
            {
                e.Graphics.DrawString("ACI 7.12.2.1", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }


            // Minimum clear spacing for negative bending. It shows the same largest-of-five
            // diameter and Smin[SminIndex] as the positive row, but compares with the top bars.
            e.Graphics.DrawString("Min clear spacing = ", regularFont, Brushes.Black, 20, 620);
            if (_beamModel.UnitsVariables.Units == "us")
            {
                e.Graphics.DrawString("Max (diam, 1.0) = ", italicFont, Brushes.Black, 125, 620);
                e.Graphics.DrawString("Max (" + Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SminIndex], _beamModel.OutputVariables.TopLeftBarDiameter[_beamModel.Calculations.SminIndex]), _beamModel.OutputVariables.TopRightBarDiameter[_beamModel.Calculations.SminIndex]), _beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SminIndex]), _beamModel.OutputVariables.BottomCenterBarDiameter[_beamModel.Calculations.SminIndex]).ToString("F2") + ", 1.0) = "
                + _beamModel.Calculations.Smin[_beamModel.Calculations.SminIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 220, 620);

                // Smin is compared with the smaller of the top-left and top-right spacings.
                // Spacings of 3.2 and 2.8 compare against 2.80, and an Smin above that prints NG.
                if (_beamModel.Calculations.Smin[_beamModel.Calculations.SminIndex] > Math.Min(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SminIndex], _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SminIndex]))
                {
                    e.Graphics.DrawString(">  " + Math.Min(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SminIndex],
                        _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SminIndex]).ToString("F2") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 390, 620);
                    e.Graphics.DrawString("NG", regularFont, Brushes.Red, 450, 620);
                }
                else
                {
                    e.Graphics.DrawString("<  " + Math.Min(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SminIndex],
                        _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SminIndex]).ToString("F2") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 390, 620);
                    e.Graphics.DrawString("OK", regularFont, Brushes.Green, 450, 620);
                }
            }
            else
            {
                // Units other than "us" print a different second operand inside Max and start the
                // substituted text at x 230. The test is unchanged.
                e.Graphics.DrawString("Max (diam, 2.5) = ", italicFont, Brushes.Black, 125, 620);
                e.Graphics.DrawString("Max (" + Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SminIndex], _beamModel.OutputVariables.TopLeftBarDiameter[_beamModel.Calculations.SminIndex]), _beamModel.OutputVariables.TopRightBarDiameter[_beamModel.Calculations.SminIndex]), _beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SminIndex]), _beamModel.OutputVariables.BottomCenterBarDiameter[_beamModel.Calculations.SminIndex]).ToString("F2") + ", 2.5) = "
               + _beamModel.Calculations.Smin[_beamModel.Calculations.SminIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 230, 620);

                if (_beamModel.Calculations.Smin[_beamModel.Calculations.SminIndex] > Math.Min(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SminIndex], _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SminIndex]))
                {
                    e.Graphics.DrawString(">  " + Math.Min(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SminIndex],
                        _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SminIndex]).ToString("F2") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 390, 620);
                    e.Graphics.DrawString("NG", regularFont, Brushes.Red, 460, 620);
                }
                else
                {
                    e.Graphics.DrawString("<  " + Math.Min(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SminIndex],
                        _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SminIndex]).ToString("F2") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 390, 620);
                    e.Graphics.DrawString("OK", regularFont, Brushes.Green, 460, 620);
                }
            }

            // Clause label for the minimum-spacing row; both ACI 318 strings share one label.
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("", regularFont, Brushes.DarkRed, endCoord, 602, sf);
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 25.2.1", regularFont, Brushes.DarkRed, endCoord, 620, sf);
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("ACI 25.2.1", regularFont, Brushes.DarkRed, endCoord, 620, sf);
            }
            else
            {
                e.Graphics.DrawString("ACI 7.6.1", regularFont, Brushes.DarkRed, endCoord, 620, sf);
            }


            // A 40-unit step before the maximum-spacing rows, matching the positive section.
            e.Graphics.TranslateTransform(0, 40);
            e.Graphics.DrawString("Max spacing = ", regularFont, Brushes.Black, 20, 600);
            // The maximum-spacing text repeats the six positive variants. Each prints
            // Smax[SmaxIndex] as the value.
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                if (_beamModel.UnitsVariables.Units == "us")
                {
                    e.Graphics.DrawString("Smax = Min ((171 / (0.6 * fy))³ / (2 * d'²), 3 * t, 18 in)", italicFont, Brushes.Black, 95, 600);
                    e.Graphics.DrawString("= Min ((171 / (0.6 * " + _beamModel.Materials.Fy.ToString("F0") + "))³ / (2 * "
                        + _beamModel.Reinforcement.BottomContDPrime[_beamModel.Calculations.SmaxIndex].ToString() + "²), 3 * "
                        + _beamModel.Geometry.TotalHeight.ToString("F1") + ", 18 in) = "
                        + _beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30, 620);

                    // Every negative maximum-spacing test uses the larger of the two top spacings
                    // plus the top continuous bar diameter plus InchDivider / 8. An Smax above
                    // that sum prints OK. For example, spacings 3.2 and 2.8 with a diameter of 1.0
                    // compare Smax against 4.2 plus that last term.
                    if (_beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex] > ((Math.Max(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SmaxIndex],
                        _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SmaxIndex]))
                        + (_beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)))
                    {
                        e.Graphics.DrawString(">  " + ((Math.Max(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SmaxIndex],
                        _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SmaxIndex]))
                       + (_beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 335, 620);
                        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 400, 620);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  " + ((Math.Max(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SmaxIndex],
                        _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SmaxIndex]))
                       + (_beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 335, 620);
                        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 400, 620);
                    }
                }
                else if (_beamModel.UnitsVariables.Units == "si")
                {
                    // "si" CSA variant, with the value at x 380 and the verdict at x 440.
                    e.Graphics.DrawString("Smax = Min ((300 / (0.6 * fy / 10))³ / (2 * d'²), 3 * t, 45 cm)", italicFont, Brushes.Black, 95, 600);
                    e.Graphics.DrawString("= Min ((300 / (0.6 * " + _beamModel.Materials.Fy.ToString("F0") + " / 10))³ / (2 * "
                        + _beamModel.Reinforcement.BottomContDPrime[_beamModel.Calculations.SmaxIndex].ToString() + "²), 3 * "
                        + _beamModel.Geometry.TotalHeight.ToString("F1") + ", 45 cm) = "
                        + _beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30, 620);

                    if (_beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex] > ((Math.Max(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SmaxIndex],
                        _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SmaxIndex]))
                        + (_beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)))
                    {
                        e.Graphics.DrawString(">  " + ((Math.Max(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SmaxIndex],
                        _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SmaxIndex]))
                       + (_beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 380, 620);
                        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 440, 620);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  " + ((Math.Max(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SmaxIndex],
                        _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SmaxIndex]))
                       + (_beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 380, 620);
                        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 440, 620);
                    }
                }
                else
                {
                    e.Graphics.DrawString("Smax = Min ((30.6 / (0.6 * fy / 1000))³ / (2 * d'²), 3 * t, 45 cm)", italicFont, Brushes.Black, 95, 600);
                    e.Graphics.DrawString("= Min ((30.6 / (0.6 * " + _beamModel.Materials.Fy.ToString("F0") + " / 1000))³ / (2 * "
                        + _beamModel.Reinforcement.BottomContDPrime[_beamModel.Calculations.SmaxIndex].ToString() + "²), 3 * "
                        + _beamModel.Geometry.TotalHeight.ToString("F1") + ", 45 cm) = "
                        + _beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30, 620);

                    if (_beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex] > ((Math.Max(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SmaxIndex],
                        _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SmaxIndex]))
                        + (_beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)))
                    {
                        e.Graphics.DrawString(">  " + ((Math.Max(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SmaxIndex],
                        _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SmaxIndex]))
                       + (_beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 400, 620);
                        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 460, 620);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  " + ((Math.Max(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SmaxIndex],
                        _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SmaxIndex]))
                       + (_beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 400, 620);
                        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 440, 620);
                    }
                }
            }
            else if (_beamModel.UnitsVariables.Units == "us")
            {
                // Non-CSA "us" form. Its Cc operand is BottomContDPrime minus half the bottom
                // continuous bar diameter, derived as in the positive section.
                e.Graphics.DrawString("Smax = Min (15 * 40 / (2/3 * fy) - 2.5 * Cc, 12 * 40 / (2/3 * fy), 3 * t, 18 in)", italicFont, Brushes.Black, 95, 600);
                e.Graphics.DrawString("= Min (15 * 40 / (2/3 * " + _beamModel.Materials.Fy.ToString("F0") + ") - 2.5 * " + (_beamModel.Reinforcement.BottomContDPrime[_beamModel.Calculations.SmaxIndex]
                    - _beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] / 2).ToString("F1")
                    + ", 12 * 40 / (2/3 * "
                    + _beamModel.Materials.Fy.ToString("F0") + "), 3 * "
                    + _beamModel.Geometry.TotalHeight.ToString("F1") + ", 18) = "
                    + _beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30, 620);

                // Same comparison as the CSA branches. The printed sum uses two decimals in these
                // non-CSA variants, against one in the CSA ones.
                if (_beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex] > ((Math.Max(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SmaxIndex],
                        _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SmaxIndex]))
                    + (_beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)))
                {
                    e.Graphics.DrawString(">  " + ((Math.Max(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SmaxIndex],
                        _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SmaxIndex]))
                   + (_beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F2") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 430, 620);
                    e.Graphics.DrawString("OK", regularFont, Brushes.Green, 490, 620);
                }
                else
                {
                    e.Graphics.DrawString("<  " + ((Math.Max(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SmaxIndex],
                        _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SmaxIndex]))
                   + (_beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F2") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 430, 620);
                    e.Graphics.DrawString("NG", regularFont, Brushes.Red, 440, 620);
                }
            }
            else if (_beamModel.UnitsVariables.Units == "si")
            {
                // "si" non-CSA form, with the value at x 450.
                e.Graphics.DrawString("Smax = Min (38 * 280 / (2/3 * fy) - 2.5 * Cc, 30 * 280 / (2/3 * fy), 3 * t, 45 cm)", italicFont, Brushes.Black, 95, 600);
                e.Graphics.DrawString("= Min (38 * 280 / (2/3 * " + _beamModel.Materials.Fy.ToString("F0") + ") - 2.5 * " + (_beamModel.Reinforcement.BottomContDPrime[_beamModel.Calculations.SmaxIndex] 
                    - _beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] / 2).ToString("F1")
                    + ", 30 * 280 / (2/3 * "
                    + _beamModel.Materials.Fy.ToString("F0") + "), 3 * "
                    + _beamModel.Geometry.TotalHeight.ToString("F1") + ", 45) = "
                    + _beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30, 620);

                if (_beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex] > ((Math.Max(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SmaxIndex],
                        _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SmaxIndex]))
                    + (_beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)))
                {
                    e.Graphics.DrawString(">  " + ((Math.Max(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SmaxIndex],
                        _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SmaxIndex]))
                   + (_beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F2") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 450, 620);
                    e.Graphics.DrawString("OK", regularFont, Brushes.Green, 490, 620);
                }
                else
                {
                    e.Graphics.DrawString("<  " + ((Math.Max(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SmaxIndex],
                        _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SmaxIndex]))
                   + (_beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F2") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 450, 620);
                    e.Graphics.DrawString("NG", regularFont, Brushes.Red, 440, 620);
                }
            }
            else
            {
                // Form for any other units string, with the value at x 480.
                e.Graphics.DrawString("Smax = Min (38 * 2800 / (2/3 * fy) - 2.5 * Cc, 30 * 2800 / (2/3 * fy), 3 * t, 45 cm)", italicFont, Brushes.Black, 95, 600);
                e.Graphics.DrawString("= Min (38 * 2800 / (2/3 * " + _beamModel.Materials.Fy.ToString("F0") + ") - 2.5 * " + (_beamModel.Reinforcement.BottomContDPrime[_beamModel.Calculations.SmaxIndex] 
                    - _beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] / 2).ToString("F1")
                    + ", 30 * 2800 / (2/3 * "
                    + _beamModel.Materials.Fy.ToString("F0") + "), 3 * "
                    + _beamModel.Geometry.TotalHeight.ToString("F1") + ", 45) = "
                    + _beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30, 620);

                if (_beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex] > ((Math.Max(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SmaxIndex],
                        _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SmaxIndex]))
                    + (_beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)))
                {
                    e.Graphics.DrawString(">  " + ((Math.Max(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SmaxIndex],
                        _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SmaxIndex]))
                   + (_beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F2") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 480, 620);
                    e.Graphics.DrawString("OK", regularFont, Brushes.Green, 490, 620);
                }
                else
                {
                    e.Graphics.DrawString("<  " + ((Math.Max(_beamModel.Calculations.BarSpacingTopLeft[_beamModel.Calculations.SmaxIndex],
                        _beamModel.Calculations.BarSpacingTopRight[_beamModel.Calculations.SmaxIndex]))
                   + (_beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8)).ToString("F2") + " " + _beamModel.UnitsVariables.Inches, regularFont, Brushes.Black, 480, 620);
                    e.Graphics.DrawString("NG", regularFont, Brushes.Red, 440, 620);
                }
            }


            // Clause label for the maximum-spacing row at y 600.
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("CSA Eq. 10.6", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 24.3.2", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("ACI 24.3.2", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else
            {
                e.Graphics.DrawString("ACI 7.12.2.1", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }

            // Clears all accumulated translations, so the footer is drawn in untransformed page
            // coordinates whatever path the page took.
            e.Graphics.ResetTransform();

            // Footer receives page before it is reassigned below.
            Footer(_beamModel, e, page);

            // Setting HasMorePages makes the print document raise PrintPage again after this
            // handler returns.
            e.HasMorePages = true;
            // Because page is passed by ref, the caller sees 4 after this method returns.
            page = 4;
            e.Graphics.Dispose();
        }
    }
}
