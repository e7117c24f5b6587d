/*
 * Prints one report page: the positive bending design at the section of maximum positive moment,
 * then the minimum steel, maximum steel and bar spacing checks. Page20 reads results already
 * stored on the BeamModel, mostly at the index OutputVariables.K_MmaxPos, and writes them as text
 * and rules onto the print event's Graphics. Only the displayed sums, ratios and pass/fail
 * comparisons are worked out here. Rows are placed through a running translation: each
 * TranslateTransform moves every later row, so many rows reuse the same logical y. At the end it
 * draws the footer, asks for another page and sets page to 3.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        #region Developer methods

        /// <summary>
        /// Called with the print event whose Graphics it draws on. endCoord is the right edge of
        /// the content: the heading rules end there, and code reference labels are drawn at that x
        /// with the caller's sf. page is passed by ref and reassigned before returning. endCoord is
        /// only read. K_MmaxPos, J_MmaxPos, SminIndex and SmaxIndex must be valid indices for the
        /// arrays they select. An index out of range throws IndexOutOfRangeException partway
        /// through the page.
        /// </summary>
        public void Page20(BeamModel _beamModel, PrintPageEventArgs e, ref int page, ref int endCoord, StringFormat sf)
        {
            // Center-aligned format for the heading and the flexural table columns. The x passed
            // with it is the center of the text, not its left edge. For example, the "Strain"
            // header at x=160 is centered on 160.
            var centered = new StringFormat();
            // All text uses one face at 8.25 points. The four fonts differ only in style: plain
            // for values, bold for the heading, italic for formulas and underline for the
            // subheading.
            var textFont = new Font("Microsoft Sans Serif", 8.25f);
            var boldFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            var italicFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            var underlineFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);

            centered.Alignment = StringAlignment.Center;

            // Translations add up for the rest of the page, so every y below is logical, not the
            // printed position. Starting at (80, -40), the heading drawn at y=240 prints at 200
            // and 80 units further right. Tracing the shifts gives +20, +20, +20, +5, +20, +20,
            // then -20 for CSA only, then +40, +40. The last row, drawn at logical 620, prints at
            // 765, or at 745 for CSA.
            e.Graphics.TranslateTransform(80, -40);


            // Bending design

            e.Graphics.DrawString("BENDING DESIGN", boldFont, Brushes.Green, (20 + endCoord)/2, 240, centered);
            // The heading above is centered at (20 + endCoord) / 2, an integer division because
            // both operands are int; endCoord 540 gives 280. These two rules, two units apart,
            // form a double underline from x=20 to endCoord.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(endCoord, 255));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 257), new Point(endCoord, 257));
            // Moves the subheading and the Mu row down 20. They reuse y values 240 and 260 from
            // the heading block but print below it.
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Positive Bending", underlineFont, Brushes.DarkGreen, 20, 240);
            // Mu is MMaxPos shown with one decimal. The K_ft unit label follows it, and the same
            // label is used for every moment on this page.
            e.Graphics.DrawString(
                "Max. positive moment  Mu = " + _beamModel.OutputVariables.MMaxPos.ToString("F1") + " " + _beamModel.UnitsVariables.K_ft,
                textFont, Brushes.Black, 20, 260);
            // Only the exact string "n" shows the combination that produced the maximum. Any other
            // value, including "N", prints Pre-combined instead, because string == is an ordinal,
            // case-sensitive comparison.
            if (_beamModel.Loads.PreCombined == "n")
            {
                e.Graphics.DrawString("Comb = " + _beamModel.OutputVariables.Comb_MmaxPos, textFont, Brushes.Black,
                    250, 260);
            }
            else
            {
                e.Graphics.DrawString("Comb = Pre-combined", textFont, Brushes.Black, 250,
                    260);
            }
            // Segment_MmaxPos is turned into text by string concatenation with no format, so it
            // prints however its type converts.
            e.Graphics.DrawString("Segment = " + _beamModel.OutputVariables.Segment_MmaxPos, textFont, Brushes.Black, 400, 260);

            // A further 20-unit shift. The bar description row is drawn at logical y=260, the same
            // value as the Mu row, yet prints 20 units lower.
            e.Graphics.TranslateTransform(0, 20);
            // Bars 1, 6 and 7 are the three groups used through the whole page: top continuous,
            // bottom center and bottom continuous. Every value is taken at K_MmaxPos, so all of
            // them describe the same section. The labels sit at x 20, 200 and 410, and each value
            // starts 35 units to the right of its label.
            e.Graphics.DrawString("As1 =", textFont, Brushes.Black, 20, 260); //top
            e.Graphics.DrawString(
                _beamModel.Reinforcement.TopContBarCount[_beamModel.OutputVariables.K_MmaxPos].ToString("F0") + " " +
                _beamModel.Reinforcement.TopContBarSize[_beamModel.OutputVariables.K_MmaxPos] + " (Top Cont.)", textFont,
                Brushes.Blue, 55, 260);

            e.Graphics.DrawString("As6 =", textFont, Brushes.Black, 200, 260);
            // The bottom center bars are shown as count, size and length. The length is
            // BottomCenterBarEnd minus BottomCenterBarStart at that section. For example, start
            // 4.00 and end 16.50 print "x 12.50", followed by the Feet unit label.
            e.Graphics.DrawString( 
                _beamModel.Reinforcement.BottomCenterBarCount[_beamModel.OutputVariables.K_MmaxPos].ToString("F0") + " " +
                _beamModel.Reinforcement.BottomCenterBarSize[_beamModel.OutputVariables.K_MmaxPos] + " x " +
                (_beamModel.Reinforcement.BottomCenterBarEnd[_beamModel.OutputVariables.K_MmaxPos] -
                 _beamModel.Reinforcement.BottomCenterBarStart[_beamModel.OutputVariables.K_MmaxPos]).ToString("F2") +
                " " + _beamModel.UnitsVariables.Feet + " (Bot Center)", textFont, Brushes.Blue, 235, 260);

            e.Graphics.DrawString("As7 =", textFont, Brushes.Black, 410, 260);
            e.Graphics.DrawString(
                _beamModel.Reinforcement.BottomContBarCount[_beamModel.OutputVariables.K_MmaxPos].ToString("F0") + " " +
                _beamModel.Reinforcement.BottomContBarSize[_beamModel.OutputVariables.K_MmaxPos] + " (Bot Cont.)", textFont,
                Brushes.Blue, 445, 260);

            // Areas are shown with two decimals and depths with one. d1 is TopContDPrime as
            // stored. d6 and d7 on the next two lines are TotalHeight minus the matching bottom
            // DPrime. For example, h 24.0 and BottomCenterDPrime 2.5 give d6 = 21.5.
            e.Graphics.DrawString(
                "As1 = " + _beamModel.OutputVariables.TopContAs[_beamModel.OutputVariables.K_MmaxPos].ToString("F2") + " " +
                _beamModel.UnitsVariables.In2 + " ,  d1 = " +
                _beamModel.Reinforcement.TopContDPrime[_beamModel.OutputVariables.K_MmaxPos].ToString("F1") + " " +
                _beamModel.UnitsVariables.Inches, textFont, Brushes.Black, 20, 280);
            e.Graphics.DrawString(
                "As6 = " + _beamModel.OutputVariables.BottomCenterAs[_beamModel.OutputVariables.K_MmaxPos].ToString("F2") + " " +
                _beamModel.UnitsVariables.In2 + " ,  d6 = " +
                (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.BottomCenterDPrime[ _beamModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " +
                _beamModel.UnitsVariables.Inches, textFont, Brushes.Black, 200, 280);
            e.Graphics.DrawString(
                "As7 = " + _beamModel.OutputVariables.BottomContAs[_beamModel.OutputVariables.K_MmaxPos].ToString("F2") + " " +
                _beamModel.UnitsVariables.In2 + " ,  d7 = " +
                (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.BottomContDPrime[_beamModel.OutputVariables.K_MmaxPos]).ToString("F1") +
                " " + _beamModel.UnitsVariables.Inches, textFont, Brushes.Black, 390, 280);

            // Shift for the reduced-area row. Both lines below reuse logical y=280.
            e.Graphics.TranslateTransform(0, 20);
            // The reduced area is not worked out here. The text shows the original area, then the
            // Al_Use_Left entry at [J_MmaxPos, K_MmaxPos], then the stored TopContAs_eff. For
            // example, 1.58 - 0.40 / 4 is followed by 1.48 only if TopContAs_eff holds 1.48.
            e.Graphics.DrawString(
                "As1 = As1 - Al / 4 = " + _beamModel.OutputVariables.TopContAs[_beamModel.OutputVariables.K_MmaxPos].ToString("F2") +
                " - " + _beamModel.Calculations.Al_Use_Left[_beamModel.OutputVariables.J_MmaxPos, _beamModel.OutputVariables.K_MmaxPos].ToString("F2") +
                " / 4 = " + _beamModel.Calculations.TopContAs_eff[_beamModel.OutputVariables.K_MmaxPos].ToString("F2") + " " +
                _beamModel.UnitsVariables.In2, textFont, Brushes.Black, 20, 280);
            // As7 takes the same Al_Use_Left entry as As1, so both lines show the same quarter
            // subtracted. Its result is the stored BottomContAs_eff.
            e.Graphics.DrawString(
                "As7 = As7 - Al / 4 = " +
                _beamModel.OutputVariables.BottomContAs[_beamModel.OutputVariables.K_MmaxPos].ToString("F2") + " - " +
                _beamModel.Calculations.Al_Use_Left[_beamModel.OutputVariables.J_MmaxPos, _beamModel.OutputVariables.K_MmaxPos].ToString("F2") + " / 4 = " +
                _beamModel.Calculations.BottomContAs_eff[_beamModel.OutputVariables.K_MmaxPos].ToString("F2") + " " +
                _beamModel.UnitsVariables.In2, textFont, Brushes.Black, 320, 280);
            // k is read from K_P0 with the first index fixed at 2. That same first index selects
            // every per-bar and total array on this page: Strain, SteelStress, ConcStress, Fs, Ms,
            // Is and the P0 totals. Reporting a different case means changing all of them
            // together.
            e.Graphics.DrawString("Zero strain depth / d = k = " + _beamModel.OutputVariables.K_P0[2,_beamModel.OutputVariables.K_MmaxPos].ToString("F3"),
                textFont, Brushes.Black, 20, 300);
            // Cover and effective depth both use BottomContDPrime. The d in the strain formulas
            // below is therefore TotalHeight minus the bottom continuous cover. For example, h
            // 24.0 and d' 2.5 give Eff. d = 21.5.
            e.Graphics.DrawString(
                "Cover d' = " + _beamModel.Reinforcement.BottomContDPrime[_beamModel.OutputVariables.K_MmaxPos].ToString("F1") + " " +
                _beamModel.UnitsVariables.Inches, textFont, Brushes.Black, 230, 300);
            // The effective depth line is built from three strings at fixed x values: 360, then
            // 400 in italic, then 440. Nothing measures string widths, so lengthening any piece
            // means moving the x values after it.
            e.Graphics.DrawString("Eff. d = ", textFont, Brushes.Black, 360, 300);
            e.Graphics.DrawString("h - d' = ", italicFont, Brushes.Black, 400, 300);
            e.Graphics.DrawString(
                _beamModel.Geometry.TotalHeight.ToString("F1") + " - " + _beamModel.Reinforcement.BottomContDPrime[_beamModel.OutputVariables.K_MmaxPos].ToString("F1") +
                " = " +
                (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.BottomContDPrime[ _beamModel.OutputVariables.K_MmaxPos]).ToString("F1") + " " +
                _beamModel.UnitsVariables.Inches, textFont, Brushes.Black, 440, 300);
            // Each strain line repeats its formula with numbers filled in, but the final value is
            // read from Strain[2, K_MmaxPos, bar], not recomputed. Take k 0.200, d 21.5, d1 2.5
            // and limit 0.0030. Then k*d = 4.3, and (4.3 - 2.5) / 4.3 * 0.0030 = 0.0013.
            e.Graphics.DrawString("Strain1 = ", textFont, Brushes.Black, 20,
                320);
            // The italic formula starts at x=70 and the filled-in numbers at x=240. The Strain6
            // and Strain7 rows use the same two positions.
            e.Graphics.DrawString("(k * d - d1) / (k * d) * Max strain = ", italicFont, Brushes.Black, 70, 320);
            e.Graphics.DrawString(
                "(" + _beamModel.OutputVariables.K_P0[2,_beamModel.OutputVariables.K_MmaxPos].ToString("F3") + " * " +
                (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.BottomContDPrime[_beamModel.OutputVariables.K_MmaxPos]).ToString("F1") +
                " - " + _beamModel.Reinforcement.TopContDPrime[_beamModel.OutputVariables.K_MmaxPos].ToString("F1") + ") / (" +
                _beamModel.OutputVariables.K_P0[2,_beamModel.OutputVariables.K_MmaxPos].ToString("F3") + " * " +
                (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.BottomContDPrime[_beamModel.OutputVariables.K_MmaxPos]).ToString("F1") +
                ") * " + _beamModel.Materials.ConcreteStrainLimit.ToString("F4") + " =  " +
                _beamModel.OutputVariables.Strain[2,_beamModel.OutputVariables.K_MmaxPos, 1].ToString("F4"), textFont, Brushes.Black,
                240, 320);
            // For bar 6 the filled-in depth is TotalHeight minus BottomCenterDPrime. With k*d 4.3
            // and d6 21.5, (4.3 - 21.5) / 4.3 * 0.0030 = -0.0120. A bar deeper than k*d therefore
            // shows a negative strain.
            e.Graphics.DrawString("Strain6 = ", textFont, Brushes.Black, 20, 340);
            e.Graphics.DrawString("(k * d - d6) / (k * d) * Max strain = ", italicFont, Brushes.Black, 70, 340);
            e.Graphics.DrawString(
                "(" + _beamModel.OutputVariables.K_P0[2,_beamModel.OutputVariables.K_MmaxPos].ToString("F3") + " * " +
                (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.BottomContDPrime[_beamModel.OutputVariables.K_MmaxPos]).ToString("F1") +
                " - " +
                (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.BottomCenterDPrime[ _beamModel.OutputVariables.K_MmaxPos]).ToString("F1") +
                ") / (" + _beamModel.OutputVariables.K_P0[2,_beamModel.OutputVariables.K_MmaxPos].ToString("F3") + " * " +
                (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.BottomContDPrime[_beamModel.OutputVariables.K_MmaxPos]).ToString("F1") +
                ") * " + _beamModel.Materials.ConcreteStrainLimit.ToString("F4") + " =  " +
                _beamModel.OutputVariables.Strain[2,_beamModel.OutputVariables.K_MmaxPos, 6].ToString("F4"), textFont, Brushes.Black,
                240, 340);
            // For bar 7 the filled-in depth comes from BottomContDPrime, the same term used for d.
            // The numerator is therefore k times d minus d itself. With k 0.200 and d 21.5 this
            // gives (4.3 - 21.5) / 4.3 * 0.0030 = -0.0120.
            e.Graphics.DrawString("Strain7 = ", textFont, Brushes.Black, 20, 360);
            e.Graphics.DrawString("(k * d - d7) / (k * d) * Max strain = ", italicFont, Brushes.Black, 70, 360);
            e.Graphics.DrawString(
                "(" + _beamModel.OutputVariables.K_P0[2,_beamModel.OutputVariables.K_MmaxPos].ToString("F3") + " * " +
                (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.BottomContDPrime[_beamModel.OutputVariables.K_MmaxPos]).ToString("F1") +
                " - " +
                (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.BottomContDPrime[_beamModel.OutputVariables.K_MmaxPos]).ToString("F1") +
                ") / (" + _beamModel.OutputVariables.K_P0[2,_beamModel.OutputVariables.K_MmaxPos].ToString("F3") + " * " +
                (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.BottomContDPrime[_beamModel.OutputVariables.K_MmaxPos]).ToString("F1") +
                ") * " + _beamModel.Materials.ConcreteStrainLimit.ToString("F4") + " =  " +
                _beamModel.OutputVariables.Strain[2,_beamModel.OutputVariables.K_MmaxPos, 7].ToString("F4"), textFont, Brushes.Black,
                240, 360);
            // A 5-unit shift separates the strain lines from the table. The table's top rule, at
            // logical 377, then prints at 402.
            e.Graphics.TranslateTransform(0, 5);

            // 2nd table - Flexural calculations

            e.Graphics.DrawLine(Pens.Black, new Point(20, 377), new Point(540, 377));
            // Header centers are 50, 110, 160, 210, 260, 320, 405 and 495, with units on a second
            // line at y=400. The data rows reuse these x values with the centered format. The
            // exception is the first column, whose row labels are left-aligned at x=20. A column
            // moved here must also move in the three bar rows and the totals row.
            e.Graphics.DrawString("As", textFont, Brushes.DarkRed, 50, 380, centered);
            // Unit suffixes carry their superscripts, ² and ⁴, as literal characters appended to
            // the unit label.
            e.Graphics.DrawString("(" + _beamModel.UnitsVariables.Inches + "²)", textFont, Brushes.DarkRed, 50, 400, centered);

            e.Graphics.DrawString("d", textFont, Brushes.DarkRed, 110, 380, centered);
            e.Graphics.DrawString("(" + _beamModel.UnitsVariables.Inches + ")", textFont, Brushes.DarkRed, 110, 400, centered);

            e.Graphics.DrawString("Strain", textFont, Brushes.DarkRed, 160, 380, centered);

            e.Graphics.DrawString("fs", textFont, Brushes.DarkRed, 210, 380, centered);
            // Only the "us" branch takes its stress unit from UnitsVariables (Ksi). "si" and every
            // other Units value print fixed strings. Any value other than exactly "us" or "si"
            // falls to the last branch.
            if (_beamModel.UnitsVariables.Units == "us")
            {
                e.Graphics.DrawString("(" + _beamModel.UnitsVariables.Ksi + ")", textFont, Brushes.DarkRed, 210, 400, centered);
                e.Graphics.DrawString("fc", textFont, Brushes.DarkRed, 260, 380, centered);
                e.Graphics.DrawString("(" + _beamModel.UnitsVariables.Ksi + ")", textFont, Brushes.DarkRed, 260, 400, centered);
            }
            else if (_beamModel.UnitsVariables.Units == "si")
            {
                e.Graphics.DrawString("(KN/cm²)", textFont, Brushes.DarkRed, 210, 400, centered);
                e.Graphics.DrawString("fc", textFont, Brushes.DarkRed, 260, 380, centered);
                e.Graphics.DrawString("(KN/cm²)", textFont, Brushes.DarkRed, 260, 400, centered);
            }
            else
            {
                e.Graphics.DrawString("(Tn/cm²)", textFont, Brushes.DarkRed, 210, 400, centered);
                e.Graphics.DrawString("fc", textFont, Brushes.DarkRed, 260, 380, centered);
                e.Graphics.DrawString("(Tn/cm²)", textFont, Brushes.DarkRed, 260, 400, centered);
            }

            // The last three headers show formulas. The values under them come from the Fs, Ms and
            // Is arrays and are not computed from the other columns.
            e.Graphics.DrawString("Fs = As(fs-fc)", textFont, Brushes.DarkRed, 320, 380, centered);
            e.Graphics.DrawString("(" + _beamModel.UnitsVariables.Kip + ")", textFont, Brushes.DarkRed, 320, 400, centered);

            e.Graphics.DrawString("Ms = Fs(h/2-d)", textFont, Brushes.DarkRed, 405, 380, centered);
            e.Graphics.DrawString("(" + _beamModel.UnitsVariables.K_ft + ")", textFont, Brushes.DarkRed, 405, 400, centered);

            e.Graphics.DrawString("Is = As(h/2-d)²", textFont, Brushes.DarkRed, 495, 380, centered);
            e.Graphics.DrawString("(" + _beamModel.UnitsVariables.Inches + "⁴)", textFont, Brushes.DarkRed, 495, 400, centered);

            // Each bar row is drawn at logical y=420 and moved down by the 20-unit shifts between
            // rows. With the running offset at 25 here, the rows print at 445, 465 and 485.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 415), new Point(540, 415));
            // The As1 row shows the reduced TopContAs_eff, while its depth column shows
            // TopContDPrime unchanged.
            e.Graphics.DrawString("As1 = " + _beamModel.Calculations.TopContAs_eff[_beamModel.OutputVariables.K_MmaxPos].ToString("F2"),
                textFont, Brushes.Black, 20, 420);
            e.Graphics.DrawString(_beamModel.Reinforcement.TopContDPrime[_beamModel.OutputVariables.K_MmaxPos].ToString("F1"), textFont,
                Brushes.Black, 110, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.Strain[2,_beamModel.OutputVariables.K_MmaxPos, 1].ToString("F4"), textFont,
                Brushes.Black, 160, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.SteelStress[2, _beamModel.OutputVariables.K_MmaxPos, 1].ToString("F1"), textFont,
                Brushes.Black, 210, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.ConcStress[2,_beamModel.OutputVariables.K_MmaxPos, 1].ToString("F1"), textFont,
                Brushes.Black, 260, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.Fs[2, _beamModel.OutputVariables.K_MmaxPos, 1].ToString("F1"), textFont,
                Brushes.Black, 320, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.Ms[2, _beamModel.OutputVariables.K_MmaxPos, 1].ToString("F1"), textFont,
                Brushes.Black, 405, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.Is[2, _beamModel.OutputVariables.K_MmaxPos, 1].ToString("F1"), textFont,
                Brushes.Black, 495, 420, centered);

            e.Graphics.TranslateTransform(0, 20);
            // The As6 row shows the unreduced BottomCenterAs, since no Al/4 line is printed for
            // bar 6. Its depth is TotalHeight minus BottomCenterDPrime, matching d6 above.
            e.Graphics.DrawString("As6 = " + _beamModel.OutputVariables.BottomCenterAs[_beamModel.OutputVariables.K_MmaxPos].ToString("F2"),
                textFont, Brushes.Black, 20, 420);
            e.Graphics.DrawString(
                (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.BottomCenterDPrime[ _beamModel.OutputVariables.K_MmaxPos]).ToString("F1"), textFont,
                Brushes.Black, 110, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.Strain[2,_beamModel.OutputVariables.K_MmaxPos, 6].ToString("F4"), textFont,
                Brushes.Black, 160, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.SteelStress[2, _beamModel.OutputVariables.K_MmaxPos, 6].ToString("F1"), textFont,
                Brushes.Black, 210, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.ConcStress[2,_beamModel.OutputVariables.K_MmaxPos, 6].ToString("F1"), textFont,
                Brushes.Black, 260, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.Fs[2, _beamModel.OutputVariables.K_MmaxPos, 6].ToString("F1"), textFont,
                Brushes.Black, 320, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.Ms[2, _beamModel.OutputVariables.K_MmaxPos, 6].ToString("F1"), textFont,
                Brushes.Black, 405, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.Is[2, _beamModel.OutputVariables.K_MmaxPos, 6].ToString("F1"), textFont,
                Brushes.Black, 495, 420, centered);

            e.Graphics.TranslateTransform(0, 20);
            // The As7 row uses the reduced BottomContAs_eff, the result of the second Al/4 line.
            e.Graphics.DrawString("As7 = " + _beamModel.Calculations.BottomContAs_eff[_beamModel.OutputVariables.K_MmaxPos].ToString("F2"),
                textFont, Brushes.Black, 20, 420);
            e.Graphics.DrawString(
                (_beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.BottomContDPrime[_beamModel.OutputVariables.K_MmaxPos]).ToString("F1"),
                textFont, Brushes.Black, 110, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.Strain[2,_beamModel.OutputVariables.K_MmaxPos, 7].ToString("F4"), textFont,
                Brushes.Black, 160, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.SteelStress[2, _beamModel.OutputVariables.K_MmaxPos, 7].ToString("F1"),
                textFont, Brushes.Black, 210, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.ConcStress[2,_beamModel.OutputVariables.K_MmaxPos, 7].ToString("F1"), textFont,
                Brushes.Black, 260, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.Fs[2, _beamModel.OutputVariables.K_MmaxPos, 7].ToString("F1"), textFont,
                Brushes.Black, 320, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.Ms[2, _beamModel.OutputVariables.K_MmaxPos, 7].ToString("F1"), textFont,
                Brushes.Black, 405, 420, centered);
            e.Graphics.DrawString(_beamModel.OutputVariables.Is[2, _beamModel.OutputVariables.K_MmaxPos, 7].ToString("F1"), textFont,
                Brushes.Black, 495, 420, centered);
            // Short rules, each 50 units wide and centered on the Fs, Ms and Is columns (320, 405
            // and 495), mark the totals drawn beneath them.
            e.Graphics.DrawLine(Pens.Black, new Point(295, 435), new Point(345, 435));
            e.Graphics.DrawLine(Pens.Black, new Point(380, 435), new Point(430, 435));
            e.Graphics.DrawLine(Pens.Black, new Point(470, 435), new Point(520, 435));

            // Totals are read from Fs_P0, Ms_P0 and Is_P0. They are not summed from the three rows
            // above, so they may include parts not listed as rows.
            e.Graphics.DrawString("T = " + _beamModel.OutputVariables.Fs_P0[2,_beamModel.OutputVariables.K_MmaxPos].ToString("F1"), textFont,
                Brushes.Black, 320, 440, centered);
            e.Graphics.DrawString("Ms = " + _beamModel.OutputVariables.Ms_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1"), textFont,
                Brushes.Black, 405, 440, centered);
            e.Graphics.DrawString("Is = " + _beamModel.OutputVariables.Is_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1"), textFont,
                Brushes.Black, 495, 440, centered);

            // The concrete force and moment come from Fc_P0 and Mc_P0, labelled with Kip and K_ft.
            // The italic formula text is placed at x=112 and x=125 to follow each label.
            e.Graphics.DrawString("Conc. force  fc = ", textFont, Brushes.Black, 20,
                460);
            e.Graphics.DrawString("C =  Sum (fci) =  Sum (fci * Aci) = ", italicFont, Brushes.Black, 112, 460);
            e.Graphics.DrawString(
                _beamModel.OutputVariables.Fc_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.Kip,
                textFont, Brushes.Black, 285, 460);
            e.Graphics.DrawString("Conc. moment  Mc = ", textFont, Brushes.Black, 20, 480);
            e.Graphics.DrawString(
                "Sum (Mci) =  Sum (fci * (h / 2 - di)) = ",
                italicFont, Brushes.Black, 125, 480);
            e.Graphics.DrawString(
                _beamModel.OutputVariables.Mc_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft,
                textFont, Brushes.Black, 315, 480);
            // CSA prints a single Mr line at 500 and then shifts up 20, pulling later rows up to
            // close the gap left by the absent ϕMn line. With the offset at 65, Mr prints at 565.
            // After the shift to 45, the reference drawn at logical 520 also prints at 565, beside
            // Mr. For other codes the reference prints at 585, beside ϕMn.
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString(
                    "Design flexural strength  Mr = Mc + Ms = " + _beamModel.OutputVariables.Mc_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1") +
                    " + " + _beamModel.OutputVariables.Ms_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1") + " = " +
                    _beamModel.OutputVariables.Mn_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft,
                    textFont, Brushes.Black, 20, 500);
                e.Graphics.TranslateTransform(0, -20);
            }
            else
            {
                // For codes other than CSA the label, italic formula and numbers are drawn at x
                // 20, 180 and 240. Mn is shown here and ϕMn on the next row.
                e.Graphics.DrawString("Nominal flexural strength  Mn = ", textFont, Brushes.Black, 20,
                    500);
                e.Graphics.DrawString("Mc + Ms = ", italicFont, Brushes.Black, 180, 500);
                e.Graphics.DrawString(
                    _beamModel.OutputVariables.Mc_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1") + " + " +
                    _beamModel.OutputVariables.Ms_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1") + " = " +
                    _beamModel.OutputVariables.Mn_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft, textFont,
                    Brushes.Black, 240, 500);
                // ϕMn is worked out inline as PhiM times Mn_P0. PhiM is printed with its default
                // ToString, not a fixed format. For example, PhiM 0.9 and Mn 150.0 show 0.9 *
                // 150.0 = 135.0.
                e.Graphics.DrawString(
                    "Design flexural strength  ϕMn = " + _beamModel.OutputVariables.PhiM.ToString() + " * " + _beamModel.OutputVariables.Mn_P0[2,_beamModel.OutputVariables.K_MmaxPos].ToString("F1") + " = " +
                    (_beamModel.OutputVariables.PhiM *
                     _beamModel.OutputVariables.Mn_P0[2, _beamModel.OutputVariables.K_MmaxPos]).ToString("F1") + "  " + _beamModel.UnitsVariables.K_ft,
                    textFont, Brushes.Black, 20, 520);
            }
            // end conditional statement
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                // Reference labels are chosen by exact match. CSA A23.3-19 comes first, then ACI
                // 318-14 or ACI 318-19. Any other ConcreteCode string gets the last label. The
                // same three-way pattern repeats for each reference further down.
                e.Graphics.DrawString("CSA 8.4.2", textFont, Brushes.DarkRed, endCoord,
                    520, sf);
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 21.2.2", textFont, Brushes.DarkRed, endCoord,
                    520, sf);
            }
            else
            {
                e.Graphics.DrawString("ACI 9.3.2.1", textFont, Brushes.DarkRed, endCoord,
                    520, sf);
            }

            // The flexural ratio divides Mu by a different capacity per code. CSA uses Mn_P0
            // directly, with no phi. Other codes use PhiM * Mn_P0. For example, Mu 120.0, PhiM 0.9
            // and Mn 150.0 give 120.0 / 135.0 = 0.89, which prints "< 1.0" and OK.
            e.Graphics.DrawString("Flexural ratio = ", textFont, Brushes.Black, 20,
                540);
            e.Graphics.DrawString("Mu / ϕMn = ", italicFont, Brushes.Black, 100, 540);
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString(
                    _beamModel.OutputVariables.MMaxPos.ToString("F1") + " / " +
                    _beamModel.OutputVariables.Mn_P0[2, _beamModel.OutputVariables.K_MmaxPos].ToString("F1") + " = " +
                    (_beamModel.OutputVariables.MMaxPos / _beamModel.OutputVariables.Mn_P0[2, _beamModel.OutputVariables.K_MmaxPos]).ToString("F2"),
                    textFont, Brushes.Black, 165, 540);
                // The ratio is computed once for display with two decimals and again, unrounded,
                // for the test. A value of 1.004 therefore shows 1.00 yet prints "> 1.0" and NG.
                // Exactly 1.0 is not greater than 1.0 and prints OK.
                if (_beamModel.OutputVariables.MMaxPos / _beamModel.OutputVariables.Mn_P0[2, _beamModel.OutputVariables.K_MmaxPos] > 1.0)
                {
                    e.Graphics.DrawString(">  1.0", textFont, Brushes.Black, 270,
                        540);
                    e.Graphics.DrawString("NG", textFont, Brushes.Red, 310, 540);
                }
                else
                {
                    e.Graphics.DrawString("<  1.0", textFont, Brushes.Black, 270,
                        540);
                    e.Graphics.DrawString("OK", textFont, Brushes.Green, 310, 540);
                }
            } // start ACI's
            else
            {
                // The denominator is formatted separately from the ratio. 120.0 / 135.0 shows
                // "135.0" and then "0.89".
                e.Graphics.DrawString(
                    _beamModel.OutputVariables.MMaxPos.ToString("F1") + " / " +
                    (_beamModel.OutputVariables.PhiM *
                     _beamModel.OutputVariables.Mn_P0[2,_beamModel.OutputVariables.K_MmaxPos]).ToString("F1") +
                    " = " + (_beamModel.OutputVariables.MMaxPos /
                             (_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[2,_beamModel.OutputVariables.K_MmaxPos])).ToString("F2"),
                    textFont, Brushes.Black, 165, 540);
                if (_beamModel.OutputVariables.MMaxPos / (_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[2,_beamModel.OutputVariables.K_MmaxPos]) > 1.0)
                {
                    e.Graphics.DrawString(">  1.0", textFont, Brushes.Black, 270,
                        540);
                    e.Graphics.DrawString("NG", textFont, Brushes.Red, 310, 540);
                }
                else
                {
                    e.Graphics.DrawString("<  1.0", textFont, Brushes.Black, 270,
                        540);
                    e.Graphics.DrawString("OK", textFont, Brushes.Green, 310, 540);
                }

                // Only codes other than CSA get a reference label on the ratio row. The CSA branch
                // leaves this position empty.
                if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 4.4.4", textFont, Brushes.DarkRed, endCoord,
                        540, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI 9.1", textFont, Brushes.DarkRed, endCoord,
                        540, sf);
                }
            }
            // end conditional statement

            // us
            if (_beamModel.UnitsVariables.Units == "us")
            {
                // Minimum steel text depends on both Units and code. CSA forms use
                // Calculations.Bt_Pos and TotalHeight, while other codes use BeamWidth and
                // OutputVariables.D. The result is the stored AsMinCodePos, and the filled-in
                // numbers are only displayed. Every branch labels the result with the In2 unit.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") // start conditional statement
                {
                    e.Graphics.DrawString("As min = ", textFont, Brushes.Black, 20,
                        560);
                    e.Graphics.DrawString("2.4 * (f'c * 1000)½ / 1000 * bt * h / fy", italicFont, Brushes.Black, 65, 560);
                    // In the "us" forms f'c is shown multiplied by 1000 with no decimals, so Fc
                    // 4.0 appears as (4000).
                    e.Graphics.DrawString(
                        "As min = 2.4 * (" + (_beamModel.Materials.Fc * 1000).ToString("F0") + ")½ / 1000 * " + _beamModel.Calculations.Bt_Pos.ToString("F1") + " * " +
                        _beamModel.Geometry.TotalHeight.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F0") + " = " +
                        _beamModel.OutputVariables.AsMinCodePos.ToString("F2") + "  " + _beamModel.UnitsVariables.In2,
                        textFont, Brushes.Black, 20, 580);
                } // start else
                else
                {
                    // The square root exponent is a separate "½", drawn 5 units above its line
                    // into blank spaces left inside the formula string: at x=165 for the formula
                    // and x=142 for the numbers. Editing text before the gap moves the gap but not
                    // the "½", so both x values must be adjusted by hand.
                    e.Graphics.DrawString("As min = ", textFont, Brushes.Black, 20,
                        560);
                    e.Graphics.DrawString("Max (3 * (f'c * 1000)    , 200) / 1000 * b * d / fy", italicFont, Brushes.Black, 65,
                        560);
                    e.Graphics.DrawString("½", textFont, Brushes.Black, 165, 555);
                    e.Graphics.DrawString(
                        "As min = Max (3 * (" + (_beamModel.Materials.Fc * 1000).ToString("F0") + ")    , 200) / 1000 * " + _beamModel.Geometry.BeamWidth.ToString("F1") +
                        " * " + _beamModel.OutputVariables.D.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F0") + " = " +
                        _beamModel.OutputVariables.AsMinCodePos.ToString("F2") + "  " + _beamModel.UnitsVariables.In2, textFont, Brushes.Black, 20,
                        580);
                    e.Graphics.DrawString("½", textFont, Brushes.Black, 142, 575);
                }
            } // si
            else if (_beamModel.UnitsVariables.Units == "si")
            {
                // The "si" forms show f'c as stored, with no scaling.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") // start conditional statement
                {
                    e.Graphics.DrawString("As min = ", textFont, Brushes.Black, 20,
                        560);
                    e.Graphics.DrawString("0.2 * (f'c)½ * bt * h / fy", italicFont, Brushes.Black, 65, 560);
                    e.Graphics.DrawString(
                        "As min = 0.2 * (" + _beamModel.Materials.Fc.ToString("F0") + ")½ * " + _beamModel.Calculations.Bt_Pos.ToString("F1") + " * " +
                        _beamModel.Geometry.TotalHeight.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F0") + " = " +
                        _beamModel.OutputVariables.AsMinCodePos.ToString("F2") + "  " + _beamModel.UnitsVariables.In2,
                        textFont, Brushes.Black, 20, 580);
                } // start else
                else
                {
                    e.Graphics.DrawString("As min = ", textFont, Brushes.Black, 20,
                        560);
                    e.Graphics.DrawString("Max (0.25 * (f'c)    , 1.4) * b * d / fy", italicFont, Brushes.Black, 65,
                        560);
                    // The "½" sits at 145 here, not 165, because the text before the gap is
                    // shorter than in the "us" form.
                    e.Graphics.DrawString("½", textFont, Brushes.Black, 145, 555);
                    e.Graphics.DrawString(
                        "As min = Max (0.25 * (" + _beamModel.Materials.Fc.ToString("F0") + ")    , 1.4) * " + _beamModel.Geometry.BeamWidth.ToString("F1") +
                        " * " + _beamModel.OutputVariables.D.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F0") + " = " +
                        _beamModel.OutputVariables.AsMinCodePos.ToString("F2") + "  " + _beamModel.UnitsVariables.In2, textFont, Brushes.Black, 20,
                        580);
                    e.Graphics.DrawString("½", textFont, Brushes.Black, 142, 575);
                }
            }
            else
            {
                // Any Units value other than "us" and "si" takes this third set of formulas.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") // start conditional statement
                {
                    e.Graphics.DrawString("As min = ", textFont, Brushes.Black, 20,
                        560);
                    e.Graphics.DrawString("0.64 * (f'c)½ * bt * h / fy", italicFont, Brushes.Black, 65, 560);
                    e.Graphics.DrawString(
                        "As min = 0.64 * (" + _beamModel.Materials.Fc.ToString("F0") + ")½ * " + _beamModel.Calculations.Bt_Pos.ToString("F1") + " * " +
                        _beamModel.Geometry.TotalHeight.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F0") + " = " +
                        _beamModel.OutputVariables.AsMinCodePos.ToString("F2") + "  " + _beamModel.UnitsVariables.In2,
                        textFont, Brushes.Black, 20, 580);
                } // start else
                else
                {
                    e.Graphics.DrawString("As min = ", textFont, Brushes.Black, 20,
                        560);
                    e.Graphics.DrawString("Max (0.8 * (f'c)    , 14) * b * d / fy", italicFont, Brushes.Black, 65,
                        560);
                    // The exponent x is 140 on the formula line and 142 on the numbers line,
                    // matching the gaps in these strings.
                    e.Graphics.DrawString("½", textFont, Brushes.Black, 140, 555);
                    e.Graphics.DrawString(
                        "As min = Max (0.8 * (" + _beamModel.Materials.Fc.ToString("F0") + ")    , 14) * " + _beamModel.Geometry.BeamWidth.ToString("F1") + " * " +
                        _beamModel.OutputVariables.D.ToString("F1") + " / " + _beamModel.Materials.Fy.ToString("F0") + " = " +
                        _beamModel.OutputVariables.AsMinCodePos.ToString("F2") + "  " + _beamModel.UnitsVariables.In2, textFont, Brushes.Black, 20,
                        580);
                    e.Graphics.DrawString("½", textFont, Brushes.Black, 142, 575);
                }
            } // end conditional statement

            // start table of code reference stuff 
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                // References for the code minimum are placed at y=580, on the line with the
                // filled-in numbers, not on the formula line at 560.
                e.Graphics.DrawString("CSA Eq. 10.4", textFont, Brushes.DarkRed, endCoord,
                    580, sf);
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 9.6.1.2", textFont, Brushes.DarkRed, endCoord,
                    580, sf);
            }
            else
            {
                e.Graphics.DrawString("ACI Eq. (10-3)", textFont, Brushes.DarkRed, endCoord,
                    580, sf);
            }

            // The second minimum is 4/3 of AsReqPos at K_MmaxPos. The label reads 4 / 3, but the
            // value is computed with 1.33, so AsReq 3.00 shows 3.99, not 4.00.
            e.Graphics.DrawString("As min = ", textFont, Brushes.Black, 20, 600);
            e.Graphics.DrawString("4 / 3 * As req =", italicFont, Brushes.Black, 65, 600);
            e.Graphics.DrawString(
                "4 / 3 * " + _beamModel.OutputVariables.AsReqPos[_beamModel.OutputVariables.K_MmaxPos].ToString("F2") + " = " +
                (1.33 * _beamModel.OutputVariables.AsReqPos[_beamModel.OutputVariables.K_MmaxPos]).ToString("F2") + " " + _beamModel.UnitsVariables.In2,
                textFont, Brushes.Black, 145, 600);

            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("CSA 10.5.1.3", textFont, Brushes.DarkRed, endCoord,
                    600, sf);
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 9.6.1.3", textFont, Brushes.DarkRed, endCoord,
                    600, sf);
            }
            else
            {
                e.Graphics.DrawString("ACI 10.5.3", textFont, Brushes.DarkRed, endCoord,
                    600, sf);
            }

            // "(Controls)" is placed beside the smaller of the two minimums. If AsMinCodePos is
            // below 1.33 * AsReqPos, it goes on the code row at (380, 580); otherwise it goes on
            // the 4/3 row at (280, 600). A tie marks the 4/3 row. For example, AsMinCodePos 0.80
            // and AsReqPos 0.90 give 1.197, so the code row is marked.
            if (_beamModel.OutputVariables.AsMinCodePos <
                1.33 * _beamModel.OutputVariables.AsReqPos[_beamModel.OutputVariables.K_MmaxPos])
            {
                e.Graphics.DrawString("(Controls)", textFont, Brushes.Black, 380,
                    580);
            }
            else
            {
                e.Graphics.DrawString("(Controls)", textFont, Brushes.Black, 280,
                    600);
            }

            // The minimum ratio divides AsMinPos, not AsMinCodePos, by the sum of both bottom
            // areas at K_MmaxPos. For example, 1.20 / (1.58 + 0.88) = 1.20 / 2.46 = 0.49, which
            // prints "< 1.0" and OK.
            e.Graphics.DrawString("As min ratio = ", textFont, Brushes.Black, 20, 620);
            e.Graphics.DrawString("As min / As = ", italicFont, Brushes.Black, 95, 620);
            e.Graphics.DrawString(
                _beamModel.OutputVariables.AsMinPos[_beamModel.OutputVariables.K_MmaxPos].ToString("F2") + " / " +
                (_beamModel.OutputVariables.BottomCenterAs[_beamModel.OutputVariables.K_MmaxPos] +
                 _beamModel.OutputVariables.BottomContAs[_beamModel.OutputVariables.K_MmaxPos]).ToString("F2") + " = " +
                (_beamModel.OutputVariables.AsMinPos[_beamModel.OutputVariables.K_MmaxPos] /
                 (_beamModel.OutputVariables.BottomCenterAs[_beamModel.OutputVariables.K_MmaxPos] +
                  _beamModel.OutputVariables.BottomContAs[_beamModel.OutputVariables.K_MmaxPos])).ToString("F2"), textFont, Brushes.Black, 170,
                620);
            // As with the flexural ratio, the test uses the unrounded quotient, and a ratio of
            // exactly 1.0 prints OK.
            if (_beamModel.OutputVariables.AsMinPos[_beamModel.OutputVariables.K_MmaxPos] /
                (_beamModel.OutputVariables.BottomCenterAs[_beamModel.OutputVariables.K_MmaxPos] +
                 _beamModel.OutputVariables.BottomContAs[_beamModel.OutputVariables.K_MmaxPos]) >
                1.0)
            {
                e.Graphics.DrawString(">  1.0", textFont, Brushes.Black, 270,
                    620);
                e.Graphics.DrawString("NG", textFont, Brushes.Red, 310, 620);
            }
            else
            {
                e.Graphics.DrawString("<  1.0", textFont, Brushes.Black, 270,
                    620);
                e.Graphics.DrawString("OK", textFont, Brushes.Green, 310, 620);
            }

            // A 40-unit shift for the maximum steel and clear spacing rows. The row at logical 600
            // prints at 705, or at 685 for CSA after its earlier -20.
            e.Graphics.TranslateTransform(0, 40);
            // For CSA the wording of the c/d limit depends on Units, and the three branches differ
            // only in the constants shown. AsMax is read as stored. The ACI branches each print
            // one line regardless of Units.
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                if (_beamModel.UnitsVariables.Units == "us")
                {
                    e.Graphics.DrawString(
                        "Max.steel area for c / d = 0.8 * 105 / (105 + fy) =  " +
                        _beamModel.OutputVariables.AsMax.ToString("F2") + " " + _beamModel.UnitsVariables.In2, textFont,
                        Brushes.Black, 20, 600);
                }
                else if (_beamModel.UnitsVariables.Units == "si")
                {
                    e.Graphics.DrawString(
                        "Max. steel area for c / d = 0.8 * 700 / (700 + fy) =  " +
                        _beamModel.OutputVariables.AsMax.ToString("F2") + " " + _beamModel.UnitsVariables.In2, textFont,
                        Brushes.Black, 20, 600);
                }
                else
                {
                    e.Graphics.DrawString(
                        "Max. steel area for c / d = 0.8 * 7350 / (7350 + fy) =  " +
                        _beamModel.OutputVariables.AsMax.ToString("F2") + " " + _beamModel.UnitsVariables.In2, textFont,
                        Brushes.Black, 20, 600);
                }
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                // ACI 318-19 and ACI 318-14 differ only in the strain wording. Any other code
                // string shows the 318-14 wording with a different reference.
                e.Graphics.DrawString(
                    "Max. steel area for fy/Es + 0.003 tension strain =  " +
                    _beamModel.OutputVariables.AsMax.ToString("F2") + " " + _beamModel.UnitsVariables.In2, textFont,
                    Brushes.Black, 20, 600);
                e.Graphics.DrawString("ACI 21.2.2", textFont, Brushes.DarkRed, endCoord,
                    600, sf);
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("Max. steel area for 0.005 tension strain =  " +
                                      _beamModel.OutputVariables.AsMax.ToString("F2") + " " + _beamModel.UnitsVariables.In2, textFont,
                    Brushes.Black, 20, 600);
                e.Graphics.DrawString("ACI 21.2.2", textFont, Brushes.DarkRed, endCoord,
                    600, sf);
            }
            else
            {
                e.Graphics.DrawString("Max. steel area for 0.005 tension strain =  " +
                                      _beamModel.OutputVariables.AsMax.ToString("F2") + " " + _beamModel.UnitsVariables.In2, textFont,
                    Brushes.Black, 20, 600);
                e.Graphics.DrawString("ACI 10.3.5", textFont, Brushes.DarkRed, endCoord,
                    600, sf);
            }

            // The verdict comes from the stored AsMaxRatio at K_MmaxPos, not from comparing AsMax
            // with AsProvPos here. The provided area is printed only after the sign. A ratio of
            // exactly 1.0 prints ">" and OK.
            if (_beamModel.OutputVariables.AsMaxRatio[_beamModel.OutputVariables.K_MmaxPos] > 1.0)
            {
                e.Graphics.DrawString("<  " + _beamModel.OutputVariables.AsProvPos[_beamModel.OutputVariables.K_MmaxPos].ToString("F2") + " " +
                                      _beamModel.UnitsVariables.In2, textFont, Brushes.Black, 340, 600);
                e.Graphics.DrawString("NG", textFont, Brushes.Red, 420, 600);
            }
            else
            {
                e.Graphics.DrawString(">  " + _beamModel.OutputVariables.AsProvPos[_beamModel.OutputVariables.K_MmaxPos].ToString("F2") + " " +
                                      _beamModel.UnitsVariables.In2, textFont, Brushes.Black, 340, 600);
                e.Graphics.DrawString("OK", textFont, Brushes.Green, 420, 600);
            }

            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("CSA Eq. 10.5", textFont, Brushes.DarkRed, endCoord,
                    600, sf);
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 21.2.2", textFont, Brushes.DarkRed, endCoord,
                    600, sf);
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("ACI 21.2.2", textFont, Brushes.DarkRed, endCoord,
                    600, sf);
            }
            else
            {
                e.Graphics.DrawString("ACI 7.12.2.1", textFont, Brushes.DarkRed, endCoord,
                    600, sf);
            }

            // Shares logical y=620 with the minimum ratio row but prints 40 units lower because of
            // the shift above.
            e.Graphics.DrawString("Min clear spacing = ", textFont, Brushes.Black, 20,
                620);
            // "us" shows 1.0 in the formula and every other Units value shows 2.5. The diameter
            // shown is the largest of five bar diameters at SminIndex. For example, 0.75, 0.625,
            // 0.625, 1.0 and 0.875 show 1.00. Smin at SminIndex is printed as stored.
            if (_beamModel.UnitsVariables.Units == "us")
            {
                e.Graphics.DrawString("Max (diam, 1.0) = ", italicFont, Brushes.Black, 125, 620);
                // Nested Math.Max picks the largest of the five diameters, two at a time, from the
                // top continuous, top left, top right, bottom continuous and bottom center arrays,
                // all at SminIndex.
                e.Graphics.DrawString(
                    "Max (" + Math.Max(Math.Max(Math.Max(Math.Max(
                        _beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SminIndex],
                        _beamModel.OutputVariables.TopLeftBarDiameter[_beamModel.Calculations.SminIndex]),
                        _beamModel.OutputVariables.TopRightBarDiameter[_beamModel.Calculations.SminIndex]),
                        _beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SminIndex]),
                        _beamModel.OutputVariables.BottomCenterBarDiameter[_beamModel.Calculations.SminIndex]).ToString("F2") +
                    ", 1.0) = " + _beamModel.Calculations.Smin[_beamModel.Calculations.SminIndex].ToString("F1") + " " +
                    _beamModel.UnitsVariables.Inches, textFont, Brushes.Black, 220, 620);
                // NG when Smin exceeds the bottom center bar spacing at SminIndex; equal values
                // print "<" and OK. For example, Smin 1.0 and spacing 2.3 print "< 2.3" and OK.
                if (_beamModel.Calculations.Smin[_beamModel.Calculations.SminIndex] >
                    _beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SminIndex])
                {
                    e.Graphics.DrawString(">  " + _beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SminIndex].ToString("F1") + " " +
                                          _beamModel.UnitsVariables.Inches, textFont, Brushes.Black, 360, 620);
                    e.Graphics.DrawString("NG", textFont, Brushes.Red, 420, 620);
                }
                else
                {
                    e.Graphics.DrawString("<  " + _beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SminIndex].ToString("F1") + " " +
                                          _beamModel.UnitsVariables.Inches, textFont, Brushes.Black, 360, 620);
                    e.Graphics.DrawString("OK", textFont, Brushes.Green, 420, 620);
                }
            }
            else
            {
                // Same comparison and layout as the "us" branch; only the constant in the formula
                // text differs.
                e.Graphics.DrawString("Max (diam, 2.5) = ", italicFont, Brushes.Black, 125, 620);
                e.Graphics.DrawString(
                    "Max (" + Math.Max(Math.Max(Math.Max(Math.Max(
                        _beamModel.OutputVariables.TopContBarDiameter[_beamModel.Calculations.SminIndex],
                        _beamModel.OutputVariables.TopLeftBarDiameter[_beamModel.Calculations.SminIndex]),
                        _beamModel.OutputVariables.TopRightBarDiameter[_beamModel.Calculations.SminIndex]),
                        _beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SminIndex]),
                        _beamModel.OutputVariables.BottomCenterBarDiameter[_beamModel.Calculations.SminIndex]).ToString("F2") +
                    ", 2.5) = " + _beamModel.Calculations.Smin[_beamModel.Calculations.SminIndex].ToString("F1") + " " +
                    _beamModel.UnitsVariables.Inches, textFont, Brushes.Black, 220, 620);
                if (_beamModel.Calculations.Smin[_beamModel.Calculations.SminIndex] >
                    _beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SminIndex])
                {
                    e.Graphics.DrawString(">  " + _beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SminIndex].ToString("F1") + " " +
                                          _beamModel.UnitsVariables.Inches, textFont, Brushes.Black, 360, 620);
                    e.Graphics.DrawString("NG", textFont, Brushes.Red, 420, 620);
                }
                else
                {
                    e.Graphics.DrawString("<  " + _beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SminIndex].ToString("F1") + " " +
                                          _beamModel.UnitsVariables.Inches, textFont, Brushes.Black, 360, 620);
                    e.Graphics.DrawString("OK", textFont, Brushes.Green, 420, 620);
                }
            }

            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("", textFont, Brushes.DarkRed, endCoord,
                    602, sf);
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                // Both ACI 318 versions share the clearance reference, and any other code string
                // gets the older one.
                e.Graphics.DrawString("ACI 25.2.1", textFont, Brushes.DarkRed, endCoord,
                    620, sf);
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("ACI 25.2.1", textFont, Brushes.DarkRed, endCoord,
                    620, sf);
            }
            else
            {
                e.Graphics.DrawString("ACI 7.6.1", textFont, Brushes.DarkRed, endCoord,
                    620, sf);
            }

            // Final 40-unit shift. The maximum spacing rows at logical 600 and 620 print at 745
            // and 765, or at 725 and 745 for CSA.
            e.Graphics.TranslateTransform(0, 40);
            e.Graphics.DrawString("Max spacing = ", textFont, Brushes.Black, 20,
                600);
            // The text is chosen by code first, then by Units. Every branch compares the stored
            // Smax at SmaxIndex with the bar pitch: BarSpacingBottomCenter, plus
            // BottomContBarDiameter, plus InchDivider / 8d. The 8d literal makes the division
            // floating point, so an integer InchDivider of 1 adds 0.125 instead of truncating to
            // 0. For example, spacing 4.0, diameter 0.75 and InchDivider 1 give 4.875, printed as
            // 4.9.
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                if (_beamModel.UnitsVariables.Units == "us")
                {
                    e.Graphics.DrawString("Smax = Min ((171 / (0.6 * fy))³ / (2 * d'²), 3 * t, 18 in)", italicFont,
                        Brushes.Black, 95, 600);
                    
                    // The cover d' is concatenated with its default ToString, unlike the formatted
                    // values around it, so it prints with as many digits as the stored value
                    // carries.
                    e.Graphics.DrawString("= Min ((171 / (0.6 * " + _beamModel.Materials.Fy.ToString("F0") + "))³ / (2 * " +
                        _beamModel.Reinforcement.BottomContDPrime[_beamModel.Calculations.SmaxIndex] + "²), 3 * " +
                        _beamModel.Geometry.TotalHeight.ToString("F1") + ", 18 in) = " + _beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex].ToString("F1") + " " +
                        _beamModel.UnitsVariables.Inches, textFont, Brushes.Black, 30, 620);
                    // OK is printed when Smax is greater than the pitch, with ">" before the
                    // pitch. Equal values print "<" and NG. This is the reverse of the minimum
                    // spacing comparison, where the greater Smin gives NG.
                    if (_beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex] >
                        _beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex] +
                        (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] +
                         _beamModel.UnitsVariables.InchDivider / 8d))
                    {
                        e.Graphics.DrawString(">  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex] +
                                              (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] +
                                               _beamModel.UnitsVariables.InchDivider / 8d)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, textFont,
                            Brushes.Black, 335, 620);
                        e.Graphics.DrawString("OK", textFont, Brushes.Green, 400, 620);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex] +
                                              (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] +
                                               _beamModel.UnitsVariables.InchDivider / 8d)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, textFont,
                            Brushes.Black, 335, 620);
                        e.Graphics.DrawString("NG", textFont, Brushes.Red, 400, 620);
                    }
                }
                else if (_beamModel.UnitsVariables.Units == "si")
                {
                    // The "si" CSA branch places its comparison and verdict at 380 and 440,
                    // further right than the "us" branch, to clear the longer formula text.
                    e.Graphics.DrawString("Smax = Min ((300 / (0.6 * fy / 10))³ / (2 * d'²), 3 * t, 45 cm)", italicFont,
                        Brushes.Black, 95, 600);
                    e.Graphics.DrawString("= Min ((300 / (0.6 * " + _beamModel.Materials.Fy.ToString("F0") + " / 10))³ / (2 * " +
                        _beamModel.Reinforcement.BottomContDPrime[_beamModel.Calculations.SmaxIndex] + "²), 3 * " +
                        _beamModel.Geometry.TotalHeight.ToString("F1") + ", 45 cm) = "
                        + _beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, textFont,
                        Brushes.Black, 30, 620);
                    if (_beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex] >
                        _beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex] +
                        (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] +
                         _beamModel.UnitsVariables.InchDivider / 8d))
                    {
                        e.Graphics.DrawString(">  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex] +
                                              (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] +
                                               _beamModel.UnitsVariables.InchDivider / 8d)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, textFont,
                            Brushes.Black, 380, 620);
                        e.Graphics.DrawString("OK", textFont, Brushes.Green, 440, 620);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex] +
                                              (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] +
                                               _beamModel.UnitsVariables.InchDivider / 8d)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, textFont,
                            Brushes.Black, 380, 620);
                        e.Graphics.DrawString("NG", textFont, Brushes.Red, 440, 620);
                    }
                }
                else
                {
                    // Any Units value other than "us" and "si" uses this text. The comparison and
                    // verdict move further right again, to 400 and 460.
                    e.Graphics.DrawString("Smax = Min ((30.6 / (0.6 * fy / 1000))³ / (2 * d'²), 3 * t, 45 cm)", italicFont,
                        Brushes.Black, 95, 600);
                    e.Graphics.DrawString("= Min ((30.6 / (0.6 * " + _beamModel.Materials.Fy.ToString("F0") + " / 1000))³ / (2 * " +
                        _beamModel.Reinforcement.BottomContDPrime[_beamModel.Calculations.SmaxIndex] + "²), 3 * " +
                        _beamModel.Geometry.TotalHeight.ToString("F1") + ", 45 cm) = "
                        + _beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches, textFont,
                        Brushes.Black, 30, 620);
                    if (_beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex] >
                        _beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex] +
                        (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] +
                         _beamModel.UnitsVariables.InchDivider / 8d))
                    {
                        e.Graphics.DrawString(">  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex] +
                                              (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] +
                                               _beamModel.UnitsVariables.InchDivider / 8d)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, textFont,
                            Brushes.Black, 400, 620);
                        e.Graphics.DrawString("OK", textFont, Brushes.Green, 460, 620);
                    }
                    else
                    {
                        e.Graphics.DrawString("<  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex] +
                                              (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] +
                                               _beamModel.UnitsVariables.InchDivider / 8d)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, textFont,
                            Brushes.Black, 400, 620);
                        e.Graphics.DrawString("NG", textFont, Brushes.Red, 460, 620);
                    }
                }
            }
            else if (_beamModel.UnitsVariables.Units == "us")
            {
                // For codes other than CSA the formula includes Cc, shown as BottomContDPrime
                // minus half the BottomContBarDiameter, both at SmaxIndex. For example, 2.5 -
                // 0.625 / 2 = 2.1875 prints as 2.2.
                e.Graphics.DrawString("Smax = Min (15 * 40 / (2/3 * fy) - 2.5 * Cc, 12 * 40 / (2/3 * fy), 3 * t, 18 in)", italicFont,
                    Brushes.Black, 95, 600);

                e.Graphics.DrawString("= Min (15 * 40 / (2/3 * " + _beamModel.Materials.Fy.ToString("F0") + ") - 2.5 * " + (_beamModel.Reinforcement.BottomContDPrime[
                        _beamModel.Calculations.SmaxIndex] - _beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] / 2d).ToString("F1") + 
                    ", 12 * 40 / (2/3 * " + _beamModel.Materials.Fy.ToString("F0") + "), 3 * " + _beamModel.Geometry.TotalHeight.ToString("F1") +
                    ", 18) = " + _beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches,
                    textFont, Brushes.Black, 30, 620);
                if (_beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex] >
                    _beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex] +
                    (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8d))
                {
                    // Same pitch and comparison direction as the CSA branches. Here the comparison
                    // text sits at 430 and the verdict at 490.
                    e.Graphics.DrawString(">  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex] +
                                          (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] +
                                           _beamModel.UnitsVariables.InchDivider / 8d)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, textFont,
                        Brushes.Black, 430, 620);
                    e.Graphics.DrawString("OK", textFont, Brushes.Green, 490, 620);
                }
                else
                {
                    e.Graphics.DrawString("<  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex] +
                                          (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] +
                                           _beamModel.UnitsVariables.InchDivider / 8d)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, textFont,
                        Brushes.Black, 430, 620);
                    e.Graphics.DrawString("NG", textFont, Brushes.Red, 490, 620);
                }
            }
            else if (_beamModel.UnitsVariables.Units == "si")
            {
                // The "si" form keeps the same pitch and test. Only the constants in the text and
                // the comparison x, 450, change.
                e.Graphics.DrawString("Smax = Min (38 * 280 / (2/3 * fy) - 2.5 * Cc, 30 * 280 / (2/3 * fy), 3 * t, 45 cm)",
                    italicFont, Brushes.Black, 95, 600);

                e.Graphics.DrawString("= Min (38 * 280 / (2/3 * " + _beamModel.Materials.Fy.ToString("F0") + ") - 2.5 * " + (_beamModel.Reinforcement.BottomContDPrime[
                            _beamModel.Calculations.SmaxIndex] - _beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] / 2d).ToString("F1") + 
                        ", 30 * 280 / (2/3 * " + _beamModel.Materials.Fy.ToString("F0") + "), 3 * " + _beamModel.Geometry.TotalHeight.ToString("F1") +
                        ", 45) = " + _beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches,
                    textFont, Brushes.Black, 30, 620);
                if (_beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex] >
                    _beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex] +
                    (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8d))
                {
                    e.Graphics.DrawString(">  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex] +
                                          (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] +
                                           _beamModel.UnitsVariables.InchDivider / 8d)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, textFont,
                        Brushes.Black, 450, 620);
                    e.Graphics.DrawString("OK", textFont, Brushes.Green, 490, 620);
                }
                else
                {
                    e.Graphics.DrawString("<  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex] +
                                          (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] +
                                           _beamModel.UnitsVariables.InchDivider / 8d)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, textFont,
                        Brushes.Black, 450, 620);
                    e.Graphics.DrawString("NG", textFont, Brushes.Red, 490, 620);
                }
            }
            else
            {
                // Any Units value other than "us" and "si" reaches this branch. It draws the
                // comparison at 480 and the verdict at 490.
                e.Graphics.DrawString("Smax = Min (38 * 2800 / (2/3 * fy) - 2.5 * Cc, 30 * 2800 / (2/3 * fy), 3 * t, 45 cm)",
                    italicFont, Brushes.Black, 95, 600);

                e.Graphics.DrawString("= Min (38 * 2800 / (2/3 * " + _beamModel.Materials.Fy.ToString("F0") + ") - 2.5 * " + (_beamModel.Reinforcement.BottomContDPrime[
                            _beamModel.Calculations.SmaxIndex] - _beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] / 2d).ToString("F1") + 
                        ", 30 * 2800 / (2/3 * " + _beamModel.Materials.Fy.ToString("F0") + "), 3 * " + _beamModel.Geometry.TotalHeight.ToString("F1") + 
                        ", 45) = " + _beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Inches,
                    textFont, Brushes.Black, 30, 620);
                if (_beamModel.Calculations.Smax[_beamModel.Calculations.SmaxIndex] >
                    _beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex] +
                    (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] + _beamModel.UnitsVariables.InchDivider / 8d))
                {
                    e.Graphics.DrawString(">  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex] +
                                          (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] +
                                           _beamModel.UnitsVariables.InchDivider / 8d)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, textFont,
                        Brushes.Black, 480, 620);
                    e.Graphics.DrawString("OK", textFont, Brushes.Green, 490, 620);
                }
                else
                {
                    e.Graphics.DrawString("<  " + (_beamModel.Calculations.BarSpacingBottomCenter[_beamModel.Calculations.SmaxIndex] +
                                          (_beamModel.OutputVariables.BottomContBarDiameter[_beamModel.Calculations.SmaxIndex] +
                                           _beamModel.UnitsVariables.InchDivider / 8d)).ToString("F1") + " " + _beamModel.UnitsVariables.Inches, textFont,
                        Brushes.Black, 480, 620);
                    e.Graphics.DrawString("NG", textFont, Brushes.Red, 490, 620);
                }
            }

            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                // The maximum spacing reference is placed at y=600, beside the formula line, not
                // the filled-in numbers at 620.
                e.Graphics.DrawString("CSA Eq. 10.6", textFont, Brushes.DarkRed, endCoord,
                    600, sf);
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("ACI 24.3.2", textFont, Brushes.DarkRed, endCoord,
                    600, sf);
            }
            else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("ACI 24.3.2", textFont, Brushes.DarkRed, endCoord,
                    600, sf);
            }
            else
            {
                e.Graphics.DrawString("ACI 7.12.2.1", textFont, Brushes.DarkRed, endCoord,
                    600, sf);
            }

            // Clears the running translation, so the footer is drawn in untranslated page
            // coordinates.
            e.Graphics.ResetTransform();
            // Footer gets page as it was on entry, before the reassignment below.
            Footer(_beamModel, e, page);
            // Print next pg
            e.HasMorePages = true;
            // The caller's page counter becomes 3 whatever its value on entry. Together with
            // HasMorePages it decides which page the next PrintPage event draws.
            page = 3;
            // After this, e.Graphics is disposed and cannot be drawn on again, either here or by
            // the caller for this page.
            e.Graphics.Dispose();
        }
        #endregion
    }
}
