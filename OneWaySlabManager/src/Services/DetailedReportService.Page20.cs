/*
 * Draws one page of the detailed printed report: the positive bending design check for the entry
 * picked by OutputVariables.K_MmaxPos, all read from values already stored in the slab model. The
 * layout runs top to bottom. It starts with a header block, then a strain and force table for the
 * two bottom bar layers (As6 and As7). After that come the moment capacity and flexural ratio,
 * then the minimum, maximum and shrinkage steel checks, and last the maximum bar spacing check.
 * Rows are placed by stacking TranslateTransform calls on the shared Graphics rather than by
 * raising y, so each shift changes where every later line lands. At the end the transform is
 * reset, the footer is drawn, and another page is requested with page set to 3.
 */
using OneWaySlabManager.Models;
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;

namespace OneWaySlabManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Prints the page into e.Graphics. endCoord is the right-hand x of the full-width rules
        /// and the x anchor for each code reference label. This method reads endCoord and never
        /// assigns it. sf is the caller's StringFormat and is used only for those reference labels.
        /// Every array read here is indexed by OutputVariables.K_MmaxPos, so the model's output,
        /// reinforcement and calculation arrays must already be filled and that index must be in
        /// range. Otherwise the array access throws before the page is finished.
        /// </summary>
        public void Page20(PrintPageEventArgs e, OneWaySlabModel _oneWaySlabModel, ref int endCoord, ref int page, StringFormat sf)
        {
            // Center alignment is used for the section title and for every table column, so the x
            // passed with this format is the column's center, not its left edge.
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            // The fonts are built fresh on every call and share one family and one 8.25 pt size.
            // Only the style differs, so regular, bold, italic and underlined text line up on the
            // same row height.
            Font regularFont = new Font("Microsoft Sans Serif", 8.25f);
            Font boldFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font italicFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font wingdings = new Font("Wingdings", 12);
            Font underlineFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font boldUnderlineFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline);

            Pen pen1 = new Pen(Color.Black);

            // This shift is the first of many. Graphics transforms accumulate, so every later y
            // value is read against the sum of all the shifts made so far until ResetTransform
            // near the end. Here the net offset is (80, -40), so the title written at y 240
            // actually lands at 200.
            e.Graphics.TranslateTransform(80, -40);

            // The title is centered between the left margin x 20 and endCoord. With integer
            // division, endCoord 560 gives (20 + 560) / 2 = 290.
            e.Graphics.DrawString("BENDING DESIGN", boldFont, Brushes.Green, ((20 + endCoord) / 2), 240, stringFormat);

            // Two rules two units apart form the double underline beneath the section title. Both
            // run from x 20 to endCoord.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(endCoord, 255));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 257), new Point(endCoord, 257));

            // Rows are stepped by moving the origin down 20 and reusing the same y coordinates.
            // After this shift the net vertical offset is -20, so text drawn at 240 lands at 220
            // and text at 260 lands at 240.
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Positive Bending", underlineFont, Brushes.DarkGreen, 20, 240);
            // Mu is the stored maximum positive moment, shown to one decimal with the K_ft unit
            // label taken from UnitsVariables.
            e.Graphics.DrawString("Max. positive moment  Mu = " + _oneWaySlabModel.OutputVariables.MMaxPos.ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 20, 260);
            // Only the exact string "n" prints the stored governing combination. Any other value
            // of PreCombined, including an empty string, prints the fixed "Pre-combined" text.
            if (_oneWaySlabModel.Loads.PreCombined == "n")
            {
                e.Graphics.DrawString("Comb = " + _oneWaySlabModel.OutputVariables.Comb_MmaxPos, regularFont, Brushes.Black, 250, 260);
            }
            else
            {
                e.Graphics.DrawString("Comb = Pre-combined", regularFont, Brushes.Black, 250, 260);
            }
            // The segment label is shown as stored, with no formatting, at x 400 on the same row
            // as Mu and Comb.
            e.Graphics.DrawString("Segment = " + _oneWaySlabModel.OutputVariables.Segment_MmaxPos, regularFont, Brushes.Black, 400, 260);

            // The net vertical offset is now 0, so the bar rows drawn at 260 and the rows drawn
            // later at 280 and 300 land at those y values.
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("As6 =", regularFont, Brushes.Black, 20, 260);
            // The per-entry flag decides whether the center bottom bars exist at all. When they
            // do, the bar length is End minus Start at two decimals. For example, start 2.50 and
            // end 10.00 print "x 7.50" with the feet label. When the flag is false, the text
            // "None" is printed in the same place.
            if (_oneWaySlabModel.Reinforcement.AddBottomCenterBars[_oneWaySlabModel.OutputVariables.K_MmaxPos])
                e.Graphics.DrawString(_oneWaySlabModel.Reinforcement.BottomCenterBarSize[_oneWaySlabModel.OutputVariables.K_MmaxPos] + " @ " + _oneWaySlabModel.Reinforcement.BottomCenterBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches + " x " + (_oneWaySlabModel.Reinforcement.BottomCenterBarEnd[_oneWaySlabModel.OutputVariables.K_MmaxPos] - _oneWaySlabModel.Reinforcement.BottomCenterBarStart[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.Feet + " (Bot Center)", regularFont, Brushes.Blue, 55, 260);
            else
                e.Graphics.DrawString("None", regularFont, Brushes.Blue, 55, 260);
            // The continuous bottom bars are always printed, with size and spacing only. No length
            // is shown for them, unlike the center bars.
            e.Graphics.DrawString("As7 =", regularFont, Brushes.Black, 250, 260);
            e.Graphics.DrawString(_oneWaySlabModel.Reinforcement.BottomContBarSize[_oneWaySlabModel.OutputVariables.K_MmaxPos] + " @ " + _oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " (Bot Cont.)", regularFont, Brushes.Blue, 285, 260);

            // d6 is slab thickness minus the center bars' cover. For example, h 8.0 and d' 1.5
            // give d6 = 6.5. The area is the stored BottomCenterAs, not derived from bar size and
            // spacing here.
            e.Graphics.DrawString("As6 = " + _oneWaySlabModel.OutputVariables.BottomCenterAs[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2 + " ,  d6 = " + (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomCenterDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 20, 280);
            // d7 is built the same way as d6 but from BottomContDPrime, the cover of the
            // continuous bars. The area comes from the stored BottomContAs array.
            e.Graphics.DrawString("As7 = " + _oneWaySlabModel.OutputVariables.BottomContAs[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2 + " ,  d7 = " + (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 250, 280);

            // k is read from K_P0 with a fixed first index of 2 and the K_MmaxPos entry, and is
            // shown to three decimals. The same [2, K_MmaxPos] pair is used for every *_P0 array
            // on this page.
            e.Graphics.DrawString("Zero strain depth / d = k = " + _oneWaySlabModel.OutputVariables.K_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F3"), regularFont, Brushes.Black, 20, 300);
            // The cover and effective depth on this row both use the continuous bars'
            // BottomContDPrime. The d in the strain formulas below is therefore the continuous bar
            // depth.
            e.Graphics.DrawString("Cover d' = " + _oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 230, 300);
            e.Graphics.DrawString("Eff. d = ", regularFont, Brushes.Black, 360, 300);
            e.Graphics.DrawString("h - d' = ", italicFont, Brushes.Black, 400, 300);
            // The effective depth is shown as the full substitution. For example, h 8.0 and d' 1.0
            // print "8.0 - 1.0 = 7.0" followed by the inch label.
            e.Graphics.DrawString(_oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " - " + _oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " = " + (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 440, 300);

            // Shifting back up 20 gives a net offset of -20, so the strain rows written at 340 and
            // 360 land at 320 and 340, directly under the row at 300.
            e.Graphics.TranslateTransform(0, -20);
            e.Graphics.DrawString("Strain6 = ", regularFont, Brushes.Black, 20, 340);
            e.Graphics.DrawString("(k * d - d6) / (k * d) * Max strain = ", italicFont, Brushes.Black, 70, 340);
            // The printed substitution is k * d minus d6, over k * d, times ConcreteStrainLimit.
            // The final number is the stored Strain[2, K_MmaxPos, 6] and is not recomputed from
            // the text. For example, k 0.200, d 7.0, d6 7.0 and a limit of 0.0030 give (1.4 - 7.0)
            // / 1.4 * 0.0030 = -0.0120. Layers below the neutral depth therefore come out negative
            // under this formula.
            e.Graphics.DrawString("(" + _oneWaySlabModel.OutputVariables.K_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F3") + " * " + (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " - " + (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomCenterDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + ") / (" + _oneWaySlabModel.OutputVariables.K_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F3") + " * " + (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + ") * " + _oneWaySlabModel.Materials.ConcreteStrainLimit.ToString("F4") + " =  " + _oneWaySlabModel.OutputVariables.Strain[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 6].ToString("F4"), regularFont, Brushes.Black, 240, 340);
            e.Graphics.DrawString("Strain7 = ", regularFont, Brushes.Black, 20, 360);
            e.Graphics.DrawString("(k * d - d7) / (k * d) * Max strain = ", italicFont, Brushes.Black, 70, 360);
            // As with Strain6, the number after "=" is read from Strain[2, K_MmaxPos, 7]. The
            // third index 7 ties this row to the As7 layer, just as 6 ties the row above to As6.
            e.Graphics.DrawString("(" + _oneWaySlabModel.OutputVariables.K_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F3") + " * " + (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " - " + (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + ") / (" + _oneWaySlabModel.OutputVariables.K_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F3") + " * " + (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + ") * " + _oneWaySlabModel.Materials.ConcreteStrainLimit.ToString("F4") + " =  " + _oneWaySlabModel.OutputVariables.Strain[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 7].ToString("F4"), regularFont, Brushes.Black, 240, 360);

            // A 5-unit nudge gives a net offset of -15. The header rule at 377 lands at 362, and
            // the two header lines at 380 and 400 land at 365 and 385.
            e.Graphics.TranslateTransform(0, 5);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 377), new Point(540, 377));
            // Each header is two centered lines: the quantity name at y 380 and its unit in
            // parentheses at y 400. The data rows below reuse the same column centers.
            e.Graphics.DrawString("As", regularFont, Brushes.DarkRed, 50, 380, stringFormat);
            e.Graphics.DrawString("(" + _oneWaySlabModel.UnitsVariables.Inches + "²)", regularFont, Brushes.DarkRed, 50, 400, stringFormat);

            e.Graphics.DrawString("d", regularFont, Brushes.DarkRed, 110, 380, stringFormat);
            e.Graphics.DrawString("(" + _oneWaySlabModel.UnitsVariables.Inches + ")", regularFont, Brushes.DarkRed, 110, 400, stringFormat);

            // The Strain column is dimensionless, so it has no unit line.
            e.Graphics.DrawString("Strain", regularFont, Brushes.DarkRed, 160, 380, stringFormat);

            e.Graphics.DrawString("fs", regularFont, Brushes.DarkRed, 210, 380, stringFormat);
            // Only "us" uses the Ksi label from UnitsVariables. "si" prints the fixed KN/cm² text,
            // and every other Units value falls through to the fixed Tn/cm² text. The fc header is
            // written in each branch so that it always appears.
            if (_oneWaySlabModel.UnitsVariables.Units == "us")
            {
                e.Graphics.DrawString("(" + _oneWaySlabModel.UnitsVariables.Ksi + ")", regularFont, Brushes.DarkRed, 210, 400, stringFormat);

                e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260, 380, stringFormat);
                e.Graphics.DrawString("(" + _oneWaySlabModel.UnitsVariables.Ksi + ")", regularFont, Brushes.DarkRed, 260, 400, stringFormat);
            }
            else if (_oneWaySlabModel.UnitsVariables.Units == "si")
            {
                e.Graphics.DrawString("(KN/cm²)", regularFont, Brushes.DarkRed, 210, 400, stringFormat);

                e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260, 380, stringFormat);
                e.Graphics.DrawString("(KN/cm²)", regularFont, Brushes.DarkRed, 260, 400, stringFormat);
            }
            else
            {
                e.Graphics.DrawString("(Tn/cm²)", regularFont, Brushes.DarkRed, 210, 400, stringFormat);

                e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260, 380, stringFormat);
                e.Graphics.DrawString("(Tn/cm²)", regularFont, Brushes.DarkRed, 260, 400, stringFormat);
            }

            // The Fs, Ms and Is headers print their defining formula as the column title. Their
            // centers at 320, 405 and 495 are reused by the data rows, the short total rules and
            // the totals line.
            e.Graphics.DrawString("Fs = As(fs-fc)", regularFont, Brushes.DarkRed, 320, 380, stringFormat);
            e.Graphics.DrawString("(" + _oneWaySlabModel.UnitsVariables.Kip + ")", regularFont, Brushes.DarkRed, 320, 400, stringFormat);

            e.Graphics.DrawString("Ms = Fs(h/2-d)", regularFont, Brushes.DarkRed, 405, 380, stringFormat);
            e.Graphics.DrawString("(" + _oneWaySlabModel.UnitsVariables.K_ft + ")", regularFont, Brushes.DarkRed, 405, 400, stringFormat);

            e.Graphics.DrawString("Is = As(h/2-d)²", regularFont, Brushes.DarkRed, 495, 380, stringFormat);
            e.Graphics.DrawString("(" + _oneWaySlabModel.UnitsVariables.Inches + "⁴)", regularFont, Brushes.DarkRed, 495, 400, stringFormat);

            // This rule closes the header and lands at y 400 after the -15 offset.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 415), new Point(540, 415));

            // This is the As6 data row, with each column taken from the third index 6 of the
            // stored arrays. The first cell is left-aligned at x 20 and carries its own "As6 ="
            // label. The other cells are centered under their headers.
            e.Graphics.DrawString("As6 = " + _oneWaySlabModel.OutputVariables.BottomCenterAs[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F2"), regularFont, Brushes.Black, 20, 420);
            // The d column shows the same d6 as the header block, which is thickness minus
            // BottomCenterDPrime.
            e.Graphics.DrawString((_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomCenterDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1"), regularFont, Brushes.Black, 110, 420, stringFormat);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Strain[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 6].ToString("F4"), regularFont, Brushes.Black, 160, 420, stringFormat);
            // The steel stress, concrete stress, force, moment and inertia are all copied from the
            // stored arrays at one decimal. None of them is derived here from As, d or strain.
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.SteelStress[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 6].ToString("F1"), regularFont, Brushes.Black, 210, 420, stringFormat);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.ConcStress[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 6].ToString("F1"), regularFont, Brushes.Black, 260, 420, stringFormat);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Fs[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 6].ToString("F1"), regularFont, Brushes.Black, 320, 420, stringFormat);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Ms[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 6].ToString("F1"), regularFont, Brushes.Black, 405, 420, stringFormat);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Is[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 6].ToString("F1"), regularFont, Brushes.Black, 495, 420, stringFormat);

            // A further 20 down gives a net offset of +5, so the As7 row reuses y 420 but lands at
            // 425, one row below As6 at 405.
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("As7 = " + _oneWaySlabModel.OutputVariables.BottomContAs[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F2"), regularFont, Brushes.Black, 20, 420);
            // The d column for As7 uses BottomContDPrime, matching d7 in the header block and the
            // d used in both strain formulas.
            e.Graphics.DrawString((_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1"), regularFont, Brushes.Black, 110, 420, stringFormat);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Strain[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 7].ToString("F4"), regularFont, Brushes.Black, 160, 420, stringFormat);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.SteelStress[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 7].ToString("F1"), regularFont, Brushes.Black, 210, 420, stringFormat);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.ConcStress[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 7].ToString("F1"), regularFont, Brushes.Black, 260, 420, stringFormat);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Fs[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 7].ToString("F1"), regularFont, Brushes.Black, 320, 420, stringFormat);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Ms[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 7].ToString("F1"), regularFont, Brushes.Black, 405, 420, stringFormat);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Is[2, _oneWaySlabModel.OutputVariables.K_MmaxPos, 7].ToString("F1"), regularFont, Brushes.Black, 495, 420, stringFormat);

            // These three short rules span ±25 around the Fs, Ms and Is column centers (320, 405,
            // 495). They mark the sums printed in the line beneath.
            e.Graphics.DrawLine(Pens.Black, new Point(295, 435), new Point(345, 435));
            e.Graphics.DrawLine(Pens.Black, new Point(380, 435), new Point(430, 435));
            e.Graphics.DrawLine(Pens.Black, new Point(470, 435), new Point(520, 435));

            // The totals are the stored Fs_P0, Ms_P0 and Is_P0 values for [2, K_MmaxPos]. They are
            // printed as given and are not added up from the two rows above.
            e.Graphics.DrawString("T = " + _oneWaySlabModel.OutputVariables.Fs_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1"), regularFont, Brushes.Black, 320, 440, stringFormat);
            e.Graphics.DrawString("Ms = " + _oneWaySlabModel.OutputVariables.Ms_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1"), regularFont, Brushes.Black, 405, 440, stringFormat);
            e.Graphics.DrawString("Is = " + _oneWaySlabModel.OutputVariables.Is_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1"), regularFont, Brushes.Black, 495, 440, stringFormat);

            // The concrete force and moment are shown with their summation formula as italic text,
            // followed by the stored Fc_P0 and Mc_P0 results. Nothing is summed on this page.
            e.Graphics.DrawString("Conc. force  fc = ", regularFont, Brushes.Black, 20, 460);
            e.Graphics.DrawString("C =  Sum (fci) =  Sum (fci * Aci) = ", italicFont, Brushes.Black, 112, 460);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Fc_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.Kip, regularFont, Brushes.Black, 285, 460);
            e.Graphics.DrawString("Conc. moment  Mc = ", regularFont, Brushes.Black, 20, 480);
            e.Graphics.DrawString("Sum (Mci) =  Sum (fci * (h / 2 - di)) = ", italicFont, Brushes.Black, 125, 480);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Mc_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 315, 480);

            // The code string must match exactly. For "CSA A23.3-19" a single "Mr = Mc + Ms" row
            // is printed, using Mn_P0 as its result. The origin is then raised 20, because this
            // branch draws one row where the other branch draws two. With the offset now -15, the
            // reference at 520 lands on the Mr row at 505 and the flexural ratio at 540 lands at
            // 525. In the other branch those land at 525 and 545.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("Design flexural strength  Mr = Mc + Ms = " + _oneWaySlabModel.OutputVariables.Mc_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " + " + _oneWaySlabModel.OutputVariables.Ms_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " = " + _oneWaySlabModel.OutputVariables.Mn_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 20, 500);
                e.Graphics.TranslateTransform(0, -20);
            }
            else
            {
                // Every code other than the exact CSA string prints a nominal strength row, Mn =
                // Mc + Ms with the stored Mn_P0 as the sum, and then a design strength row below
                // it.
                e.Graphics.DrawString("Nominal flexural strength  Mn = ", regularFont, Brushes.Black, 20, 500);
                e.Graphics.DrawString("Mc + Ms = ", italicFont, Brushes.Black, 180, 500);
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Mc_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " + " + _oneWaySlabModel.OutputVariables.Ms_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " = " + _oneWaySlabModel.OutputVariables.Mn_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 240, 500);

                // PhiM is read through OutputVariables rather than through _oneWaySlabModel, and
                // is printed with default formatting. The design strength is the product computed
                // inline. For example, PhiM 0.9 and Mn 12.0 print "0.9 * 12.0 = 10.8".
                e.Graphics.DrawString("Design flexural strength  ϕMn = " + OutputVariables.PhiM.ToString() + " * " + _oneWaySlabModel.OutputVariables.Mn_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " = " + (OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + "  " + _oneWaySlabModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 20, 520);
            }
            // Which reference label is printed depends only on the code string. "ACI 318-14" and
            // "ACI 318-19" share one label, and any unrecognised string gets the last one.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("CSA 8.4.2", regularFont, Brushes.DarkRed, endCoord, 520, sf);
            }

            else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14" | _oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 520, sf);
            }
            else
            {
                e.Graphics.DrawString("ACI 9.3.2.1", regularFont, Brushes.DarkRed, endCoord, 520, sf);
            }

            // The ratio label reads "Mu / ϕMn" for every code. The denominator actually used is
            // decided by the branch below.
            e.Graphics.DrawString("Flexural ratio = ", regularFont, Brushes.Black, 20, 540);
            e.Graphics.DrawString("Mu / ϕMn = ", italicFont, Brushes.Black, 100, 540);
            // For CSA the denominator is Mn_P0 exactly as stored, with no PhiM applied here.
            // Because the test is a strict > 1, a ratio of exactly 1.00 prints "<  1.0" and OK. A
            // ratio such as 1.01 prints "NG" in red.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.MMaxPos.ToString("F1") + " / " + _oneWaySlabModel.OutputVariables.Mn_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " = " + (_oneWaySlabModel.OutputVariables.MMaxPos / _oneWaySlabModel.OutputVariables.Mn_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F2"), regularFont, Brushes.Black, 165, 540);
                if ((_oneWaySlabModel.OutputVariables.MMaxPos / _oneWaySlabModel.OutputVariables.Mn_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos]) > 1)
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
                // For the other codes Mu is divided by PhiM * Mn_P0, computed inline. For example,
                // Mu 11.5 against 0.9 * 12.0 = 10.8 gives 1.06, which exceeds 1 and prints "NG".
                // Mu 8.0 against 10.8 gives 0.74 and "OK".
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.MMaxPos.ToString("F1") + " / " + (OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " = " + (_oneWaySlabModel.OutputVariables.MMaxPos / (OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos])).ToString("F2"), regularFont, Brushes.Black, 165, 540);
                if ((_oneWaySlabModel.OutputVariables.MMaxPos / (OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, _oneWaySlabModel.OutputVariables.K_MmaxPos])) > 1)
                {
                    e.Graphics.DrawString(">  1.0", regularFont, Brushes.Black, 270, 540);
                    e.Graphics.DrawString("NG", regularFont, Brushes.Red, 310, 540);
                }
                else
                {
                    e.Graphics.DrawString("<  1.0", regularFont, Brushes.Black, 270, 540);
                    e.Graphics.DrawString("OK", regularFont, Brushes.Green, 310, 540);
                }
                // Only the non-CSA branch prints a reference beside the flexural ratio. The CSA
                // branch adds none on this row.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14" | _oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    e.Graphics.DrawString("ACI 4.4.4", regularFont, Brushes.DarkRed, endCoord, 540, sf);
                else
                    e.Graphics.DrawString("ACI 9.1", regularFont, Brushes.DarkRed, endCoord, 540, sf);
            }

            // Raising the origin 40 lets every remaining row be written at y 600 (and 620). The
            // net offset becomes -55 for CSA and -35 otherwise, so As min lands at 545 or 565, one
            // row below the ratio row in either case.
            e.Graphics.TranslateTransform(0, -40);

            // The coefficient in the text is fixed per code: 0.002 for CSA and 0.0018 for all
            // others. The result shown is the stored AsMin and is not recomputed. For example,
            // 0.0018 * 12.0 * 8.0 = 0.1728, which prints as 0.17 in the In2_per_ft unit.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("As min = 0.002 * b * t = ", italicFont, Brushes.Black, 20, 600);
                e.Graphics.DrawString("0.002 * " + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " = " + _oneWaySlabModel.OutputVariables.AsMin.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 150, 600);
            }
            else
            {
                e.Graphics.DrawString("As min = 0.0018 * b * t = ", italicFont, Brushes.Black, 20, 600);
                e.Graphics.DrawString("0.0018 * " + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " = " + _oneWaySlabModel.OutputVariables.AsMin.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 150, 600);
            }

            // "ACI 318-19" and "ACI 318-14" are tested separately here but print the same label.
            // Any other non-CSA string gets the last label.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("CSA 7.8.1", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 7.6.1.1", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("ACI 7.6.1.1", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else
            {
                e.Graphics.DrawString("ACI 7.12.2.1", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }

            // From here on, each check row is drawn at y 600 after another +20 shift. Inserting or
            // removing a row therefore means adding or removing a TranslateTransform, not editing
            // y values.
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Min. steel area ratio = ", regularFont, Brushes.Black, 20, 600);
            e.Graphics.DrawString("As min / As = ", italicFont, Brushes.Black, 135, 600);
            // The ratio shown is the stored AsMinRatioPos, with AsMin and AsProvPos printed beside
            // it as its parts. For example, 0.17 / 0.31 = 0.55 gives "<  1.0" and OK. A stored
            // ratio above 1 gives NG.
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.AsMin.ToString("F2") + " / " + _oneWaySlabModel.OutputVariables.AsProvPos[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F2") + " = " + _oneWaySlabModel.OutputVariables.AsMinRatioPos[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F2"), regularFont, Brushes.Black, 210, 600);
            if (_oneWaySlabModel.OutputVariables.AsMinRatioPos[_oneWaySlabModel.OutputVariables.K_MmaxPos] > 1)
            {
                e.Graphics.DrawString(">  1.0", regularFont, Brushes.Black, 315, 600);
                e.Graphics.DrawString("NG", regularFont, Brushes.Red, 360, 600);
            }
            else
            {
                e.Graphics.DrawString("<  1.0", regularFont, Brushes.Black, 315, 600);
                e.Graphics.DrawString("OK", regularFont, Brushes.Green, 360, 600);
            }

            // For CSA the text carries a fixed constant chosen by units: 105 for "us", 700 for
            // "si" and 7350 for any other value. These constants appear only in the printed label.
            // The value shown is always the stored AsMax.
            e.Graphics.TranslateTransform(0, 20);
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    e.Graphics.DrawString("Max.steel area for c / d = 0.8 * 105 / (105 + fy) =  " + _oneWaySlabModel.OutputVariables.AsMax.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 600);
                else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    e.Graphics.DrawString("Max. steel area for c / d = 0.8 * 700 / (700 + fy) =  " + _oneWaySlabModel.OutputVariables.AsMax.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 600);
                else
                    e.Graphics.DrawString("Max. steel area for c / d = 0.8 * 7350 / (7350 + fy) =  " + _oneWaySlabModel.OutputVariables.AsMax.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 600);
            }
            else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                // For the ACI codes the limit is described in words and the stored AsMax is
                // printed. The text differs between 318-19, 318-14 and the fallback branch.
                e.Graphics.DrawString("Max. steel area for fy/Es + 0.003 tension strain =  " + _oneWaySlabModel.OutputVariables.AsMax.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 20, 600);
                e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("Max. steel area for 0.005 tension strain =  " + _oneWaySlabModel.OutputVariables.AsMax.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 20, 600);
                e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else
            {
                e.Graphics.DrawString("Max. steel area for 0.005 tension strain =  " + _oneWaySlabModel.OutputVariables.AsMax.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 20, 600);
                e.Graphics.DrawString("ACI 10.3.5", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }

            // The test reads the stored AsMaxRatioPos rather than comparing AsMax and AsProvPos
            // here. When the ratio exceeds 1, the row prints "<" before the provided area and a
            // red NG. Otherwise it prints ">" and a green OK.
            if (_oneWaySlabModel.OutputVariables.AsMaxRatioPos[_oneWaySlabModel.OutputVariables.K_MmaxPos] > 1)
            {
                e.Graphics.DrawString("<  " + _oneWaySlabModel.OutputVariables.AsProvPos[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 320, 600);
                e.Graphics.DrawString("NG", regularFont, Brushes.Red, 400, 600);
            }
            else
            {
                e.Graphics.DrawString(">  " + _oneWaySlabModel.OutputVariables.AsProvPos[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 320, 600);
                e.Graphics.DrawString("OK", regularFont, Brushes.Green, 400, 600);
            }

            // This reference is drawn at (endCoord, 600) under the same transform as the max steel
            // row, so it shares that row.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("CSA Eq. 10.5", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else
            {
                e.Graphics.DrawString("ACI 7.12.2.1", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }

            // The shrinkage and temperature row repeats the As min layout, with the same per-code
            // coefficients. It prints the stored AsShrinkage instead of AsMin.
            e.Graphics.TranslateTransform(0, 20);

            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("As S&T = 0.002 * b * t = ", italicFont, Brushes.Black, 20, 600);
                e.Graphics.DrawString("0.002 * " + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " = " + _oneWaySlabModel.OutputVariables.AsShrinkage.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 150, 600);
            }
            else
            {
                e.Graphics.DrawString("As S&T = 0.0018 * b * t = ", italicFont, Brushes.Black, 20, 600);
                e.Graphics.DrawString("0.0018 * " + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " = " + _oneWaySlabModel.OutputVariables.AsShrinkage.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.In2_per_ft, regularFont, Brushes.Black, 150, 600);
            }
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("CSA 7.8.1", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 24.4.3.2", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("ACI 24.4.3.2", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else
            {
                e.Graphics.DrawString("ACI 7.12.2.1", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }

            e.Graphics.TranslateTransform(0, 20);
            // This check divides AsShrinkage by TransverseAs, not by AsProvPos, and shows the
            // stored AsShrinkageRatio. Exactly 1.00 still prints "<  1.0" and OK.
            e.Graphics.DrawString("Min. steel S&T ratio = ", regularFont, Brushes.Black, 20, 600);
            e.Graphics.DrawString("As S&T / As = ", italicFont, Brushes.Black, 135, 600);
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.AsShrinkage.ToString("F2") + " / " + _oneWaySlabModel.OutputVariables.TransverseAs[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F2") + " = " + _oneWaySlabModel.OutputVariables.AsShrinkageRatio[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F2"), regularFont, Brushes.Black, 210, 600);
            if (_oneWaySlabModel.OutputVariables.AsShrinkageRatio[_oneWaySlabModel.OutputVariables.K_MmaxPos] > 1)
            {
                e.Graphics.DrawString(">  1.0", regularFont, Brushes.Black, 315, 600);
                e.Graphics.DrawString("NG", regularFont, Brushes.Red, 360, 600);
            }
            else
            {
                e.Graphics.DrawString("<  1.0", regularFont, Brushes.Black, 315, 600);
                e.Graphics.DrawString("OK", regularFont, Brushes.Green, 360, 600);
            }

            // The spacing check takes two lines. The symbolic formula is at y 600 and its
            // substituted form plus the verdict are at y 620, so no further shift follows within
            // it.
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Max spacing", regularFont, Brushes.Black, 20, 600);

            // The formula text is chosen by code and then by units. Each branch prints the stored
            // Calculations.Smax as the result. The verdict column moves right in each branch to
            // clear its longer formula text.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                if (_oneWaySlabModel.UnitsVariables.Units == "us")
                {
                    e.Graphics.DrawString("Smax = Min ((171 / Min (fs, 0.6 * fy))³ / (2 * d'²), 3 * t, 18 in)", italicFont, Brushes.Black, 90, 600);
                    // The substitution shows Fss for fs, Fy with no decimals, the continuous bars'
                    // cover (formatted with default ToString) and the slab thickness. The result
                    // is printed at one decimal.
                    e.Graphics.DrawString("= Min ((171 / Min (" + _oneWaySlabModel.Calculations.Fss[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + ", 0.6 * " + _oneWaySlabModel.Materials.Fy.ToString("F0") + "))³ / (2 * " + _oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString() + "²), 3 * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + ", 18 in) = " + _oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30, 620);
                    // OK requires Smax to be strictly greater than both the continuous bottom bar
                    // spacing and the transverse bar spacing. The value printed beside the verdict
                    // is the larger of the two spacings. For example, Smax 18.0 with spacings 12.0
                    // and 15.0 prints "> 15.0" OK. If Smax equals either spacing, NG is printed.
                    if ((_oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]) && (_oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]))
                    {
                        e.Graphics.DrawString(">  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 375, 620);
                        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 440, 620);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 375, 620);
                        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 440, 620);
                    }
                }
                else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                {
                    // The "si" CSA text divides fy by 10 and uses 300 and a 45 cm cap. Only the
                    // printed text changes between units. The compared values come from the same
                    // arrays in each branch.
                    e.Graphics.DrawString("Smax = Min ((300 / Min (fs, 0.6 * fy / 10))³ / (2 * d'²), 3 * t, 45 cm)", italicFont, Brushes.Black, 90, 600);
                    e.Graphics.DrawString("= Min ((300 / Min (" + _oneWaySlabModel.Calculations.Fss[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + ", 0.6 * " + _oneWaySlabModel.Materials.Fy.ToString("F0") + " / 10))³ / (2 * " + _oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString() + "²), 3 * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + ", 45 cm) = " + _oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30, 620);
                    if ((_oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]) && (_oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]))
                    {
                        e.Graphics.DrawString(">  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 420, 620);
                        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 480, 620);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 420, 620);
                        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 480, 620);
                    }
                }
                else
                {
                    // For CSA with any Units value other than "us" or "si", the text divides fy by
                    // 1000 and uses the 30.6 constant. The check beneath is identical to the other
                    // units branches.
                    e.Graphics.DrawString("Smax = Min ((30.6 / Min (fs, 0.6 * fy / 1000))³ / (2 * d'²), 3 * t, 45 cm)", italicFont, Brushes.Black, 90, 600);
                    e.Graphics.DrawString("= Min ((30.6 / Min (" + _oneWaySlabModel.Calculations.Fss[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + ", 0.6 * " + _oneWaySlabModel.Materials.Fy.ToString("F0") + " / 1000))³ / (2 * " + _oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString() + "²), 3 * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + ", 45 cm) = " + _oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30, 620);
                    if ((_oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]) && (_oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]))
                    {
                        e.Graphics.DrawString(">  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 440, 620);
                        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 500, 620);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 440, 620);
                        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 500, 620);
                    }
                }
            }
            else
            {
                if (_oneWaySlabModel.UnitsVariables.Units == "us")
                {
                    // The non-CSA "us" text substitutes Fss directly for the Min term. Cc is
                    // printed as the continuous bars' cover minus half their diameter. For
                    // example, d' 1.25 and a diameter of 0.5 give 1.0.
                    e.Graphics.DrawString("Min (15 * 40 / Min (fs, 2/3 * fy) - 2.5 * Cc, 12 * 40 / Min (fs, 2/3 * fy), 3 * t, 18 in)", italicFont, Brushes.Black, 90, 600);
                    e.Graphics.DrawString("= Min (15 * 40 / " + _oneWaySlabModel.Calculations.Fss[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " - 2.5 * " + (_oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos] - _oneWaySlabModel.OutputVariables.BottomContBarDiameter[_oneWaySlabModel.OutputVariables.K_MmaxPos] / 2).ToString("F1") + ", 12 * 40 / " + _oneWaySlabModel.Calculations.Fss[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + ", 3 * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + ", 18 in) = " + _oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30, 620);
                    if ((_oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]) && (_oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]))
                    {
                        e.Graphics.DrawString(">  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 465, 620);
                        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 530, 620);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 465, 620);
                        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 530, 620);
                    }
                }
                else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                {
                    e.Graphics.DrawString("Min (38 * 280 / Min (fs, 2/3 * fy) - 2.5 * Cc, 30 * 280 / Min (fs, 2/3 * fy), 3 * t, 45 cm)", italicFont, Brushes.Black, 90, 600);
                    // The "si" substitution prints Fss followed by "* 10". The first occurrence
                    // uses no decimals and the second uses one. Smax is still read from the stored
                    // array rather than from this text.
                    e.Graphics.DrawString("= Min (38 * 280 / " + _oneWaySlabModel.Calculations.Fss[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F0") + " * 10 - 2.5 * " + (_oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos] - _oneWaySlabModel.OutputVariables.BottomContBarDiameter[_oneWaySlabModel.OutputVariables.K_MmaxPos] / 2).ToString("F1") + ", 30 * 280 / " + _oneWaySlabModel.Calculations.Fss[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " * 10, 3 * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + ", 45 cm) = " + _oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30, 620);
                    if ((_oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]) && (_oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]))
                    {
                        e.Graphics.DrawString(">  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 500, 620);
                        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 560, 620);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 500, 620);
                        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 560, 620);
                    }
                }
                else
                {
                    e.Graphics.DrawString("Min (38 * 2800 / Min (fs, 2/3 * fy) - 2.5 * Cc, 30 * 2800 / Min (fs, 2/3 * fy), 3 * t, 45 cm)", italicFont, Brushes.Black, 90, 600);
                    // For non-CSA codes with units other than "us" or "si", the text shows "*
                    // 1000" after Fss. The verdict is drawn further right, at x 520 and 580, to
                    // clear the longer formula.
                    e.Graphics.DrawString("= Min (38 * 2800 / " + _oneWaySlabModel.Calculations.Fss[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F0") + " * 1000 - 2.5 * " + (_oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.K_MmaxPos] - _oneWaySlabModel.OutputVariables.BottomContBarDiameter[_oneWaySlabModel.OutputVariables.K_MmaxPos] / 2).ToString("F1") + ", 30 * 2800 / " + _oneWaySlabModel.Calculations.Fss[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " * 1000, 3 * " + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + ", 45 cm) = " + _oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos].ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30, 620);
                    if ((_oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]) && (_oneWaySlabModel.Calculations.Smax[_oneWaySlabModel.OutputVariables.K_MmaxPos] > _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]))
                    {
                        e.Graphics.DrawString(">  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 520, 620);
                        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 580, 620);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  " + Math.Max(_oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos], _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Inches, regularFont, Brushes.Black, 520, 620);
                        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 580, 620);
                    }
                }
            }

            // The spacing reference lands on the formula line at y 600, not on the verdict line at
            // 620.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("CSA Eq. 10.6", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 24.3.2", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("ACI 24.3.2", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }
            else
            {
                e.Graphics.DrawString("ACI 7.12.2.1", regularFont, Brushes.DarkRed, endCoord, 600, sf);
            }

            // Clearing the accumulated shifts lets Footer draw in untranslated page coordinates,
            // independent of how many rows or which code branch ran above.
            e.Graphics.ResetTransform();

            // Footer receives page by reference before page is assigned below. Any value Footer
            // leaves in page is therefore replaced by 3.
            Footer(e, _oneWaySlabModel, ref page, sf);
            // Setting HasMorePages tells the print document to raise another PrintPage event after
            // this one. page = 3 is the value the caller sees on that next event.
            e.HasMorePages = true;
            page = 3;

            // The Graphics from the event arguments is disposed here, so nothing can be drawn on
            // it after this line.
            e.Graphics.Dispose();
        }
    }
}
