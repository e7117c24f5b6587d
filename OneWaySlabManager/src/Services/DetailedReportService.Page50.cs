/*
 * Prints one page of the deflection part of the detailed one-way slab report. For the span
 * selected by K_maxDeflectionLT it writes, at the left support, mid-span and right support, the
 * neutral-axis quadratic, the gross and cracked moments of inertia and the cracking moment. It
 * then writes the Mcr / Ma ratios and the effective inertia for the dead, dead-plus-live and
 * sustained cases. Nearly every number is read from arrays already filled on the model; the only
 * arithmetic done here is the percentage scaling and the 2/3 Mcr comparisons. Sections are stacked
 * 420 units apart by running TranslateTransform calls, and a clip together with firstSection
 * decides which stacked section shows. The method then resets the transform and clip, draws the
 * footer, asks for another page and sets the shared page counter to 6 or 7.
 */
using System.Drawing.Printing;
using System.Drawing;
using OneWaySlabManager.Models;
using System;

namespace OneWaySlabManager.Services
{
    /// <summary>
    /// Servicio de generación de reportes detallados para losas de un sentido.
    /// </summary>
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Draws this page on e.Graphics and reports back through its ref parameters.
        /// deflectionPoints grows by one for each support or mid-span section that qualifies. page
        /// is passed to Footer and then overwritten at the end. endCoord is only read: it is the
        /// right end of the title rule and, plus 60, the x where sf places the code references.
        /// firstSection picks which stacked section lands in the visible slot, and the default of 1
        /// shows the first. e.Graphics is disposed before the method returns, so nothing can draw
        /// on it after this call.
        /// </summary>
        public void Page50(PrintPageEventArgs e, OneWaySlabModel _oneWaySlabModel, ref int endCoord,
            ref int deflectionPoints, ref int page, StringFormat sf, int firstSection = 1)
        {
            // This format centres text, so the title is centred between x = 20 and endCoord + 50.
            StringFormat centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;

            // These fonts and the pen are made on every page print.
            Font regularFont = new Font("Microsoft Sans Serif", 8.25f);
            // Italic is used for every template line that shows a formula with symbols, regular
            // for every line carrying substituted numbers, and bold only for the title. All three
            // share the 8.25 point size, so the labels and values on the fixed 20-unit row pitch
            // used below line up with each other.
            Font boldFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font italicFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font wingdings = new Font("Wingdings", 12);
            Font underlineFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font boldUnderlineFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline);
            Pen pen1 = new Pen(Color.Black);

            #region //Global

            // Shifts the whole page 60 right and 40 up. GDI+ translations only add to each other,
            // so every later TranslateTransform is measured from this one. For example, the title
            // drawn at (20, 240) lands at (80, 200) on the page. ResetTransform near the end
            // clears the whole chain at once.
            e.Graphics.TranslateTransform(60, -40);

            #region //Deflections

            // DEFLECTIONS
            e.Graphics.DrawString("DEFLECTIONS", boldFont, Brushes.Green, (20 + endCoord + 50) / 2, 240,
                centerFormat);
            // Two horizontal rules two units apart, at y 255 and 257, form a double underline
            // beneath the title. They span the same range from 20 to endCoord + 50 that the title
            // is centred in, so the title and the rule always have the same width.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(endCoord + 50, 255));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 257), new Point(endCoord + 50, 257));
            // Moves the origin 20 down, so the Segment row, which is also written at y = 240,
            // prints one row below the title. The net vertical offset becomes -20.
            e.Graphics.TranslateTransform(0, 20);

            // EI
            e.Graphics.DrawString("Segment = " + _oneWaySlabModel.OutputVariables.Segment_MmaxDeflection,
                regularFont, Brushes.Black, 20, 240);
            // The label and the generic quadratic sit at fixed x positions 200 and 340 on the same
            // row as the segment number. The superscript two is the Unicode character U+00B2,
            // appended as a char, which string concatenation turns into text.
            e.Graphics.DrawString("c = Neutral axis depth ,", regularFont, Brushes.Black, 200, 240);
            e.Graphics.DrawString("a1 * c" + '\u00B2' + " + a2 * c + a3 = 0", italicFont, Brushes.Black, 340,
                240);

            // Another 20 down brings the net vertical offset back to zero. Section blocks are
            // therefore drawn at their own written y values from 240 onward, apart from the
            // firstSection shift that follows.
            e.Graphics.TranslateTransform(0, 20);
            // A page holds one 420 px section block: firstSection brings the section wanted up to
            // the first block, and the clip hides the blocks above and below it.
            e.Graphics.SetClip(new Rectangle(-60, 235, 910, 420));
            // Worked values: firstSection = 1 adds nothing, 2 moves everything up 420, and 3 moves
            // it up 840. In each case the chosen block lands where the first block would be. The
            // shift is made after SetClip, so the clip stays in place while the content slides
            // under it.
            e.Graphics.TranslateTransform(0, -420 * (firstSection - 1));

            // The left-support block is drawn only when K_maxDeflectionLT is not 6 and the
            // column-1 moment of M_Support in row K is at least 0.01 in size. Because && stops at
            // the first false test, M_Support is not indexed at all when K is 6. A moment of
            // -0.005, for example, skips the block and goes to the else branch, which keeps the
            // later offsets consistent.
            if (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT != 6 &&
                Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT,
                    1]) >= 0.01)
            {
                // Counts this section. The caller's counter goes up once for each of the up to
                // three blocks that qualify, and it does so on every call of this method.
                deflectionPoints += 1;

                // At left suppport
                #region //At left suppport

                e.Graphics.DrawString("-At left support", underlineFont, Brushes.DarkRed, 20, 240);
                e.Graphics.DrawString("a1 = b / 2 = ", italicFont, Brushes.Black, 20, 260);
                // The value after the equals sign is the stored A1_Left, not something worked out
                // here. SlabWidth is shown with one decimal; for example, a width of 12 prints as
                // 12.0 / 2 = 6.0.
                e.Graphics.DrawString(
                    _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " / 2 = " +
                    _oneWaySlabModel.Calculations.A1_Left.ToString("F1"), regularFont, Brushes.Black, 80, 260);

                // Template line for a2. Its numeric line is also written at y = 280, but after the
                // 20 shift that follows, so it prints one row lower and the two do not overlap.
                e.Graphics.DrawString("a2 = n * (top As cont + top As left + bot As cont) - bot As cont / 2",
                    italicFont, Brushes.Black, 20, 280);
                // From here on, every row in this block prints 20 below the y written in its call.
                // For example, the a3 template written at 300 prints at 320, and the Mcr row
                // written at 440 prints at 460. The shift is undone by the -20 at the end of the
                // block, so the next block starts from this block's base offset.
                e.Graphics.TranslateTransform(0, 20);

                // Substitutes n (EsEcRatio, one decimal) and the three steel areas of row K (two
                // decimals), then appends the stored A2_Left_Array value. BottomContAs appears
                // twice: once inside the bracket and once as the halved term. Worked example: n
                // 8.0 with areas 0.20, 0.30 and 0.40 reads 8.0 * (0.90) - 0.40 / 2 = 7.0. The
                // result shown is always the array entry.
                e.Graphics.DrawString("= " + _oneWaySlabModel.Calculations.EsEcRatio.ToString("F1") + " * (" +
                                      _oneWaySlabModel.OutputVariables.TopContAs[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F2") + " + " +
                                      _oneWaySlabModel.OutputVariables.TopLeftAs[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F2") + " + " +
                                      _oneWaySlabModel.OutputVariables.BottomContAs[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ") - " +
                                      _oneWaySlabModel.OutputVariables.BottomContAs[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F2") + " / 2 = " +
                                      _oneWaySlabModel.Calculations.A2_Left_Array[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F1"), regularFont, Brushes.Black, 40, 280);
                // Template for a3. The two top areas use the lever arm (h - d') and the bottom
                // area uses d' alone, each with its own d' array taken from Reinforcement.
                e.Graphics.DrawString(
                    "a3 = - n * (top As cont * (h - d') + top As left * (h - d') + bot As cont * d')",
                    italicFont, Brushes.Black, 20, 300);
                // n is printed negated to match the leading minus in the template, so an EsEcRatio
                // of 8.0 shows as -8.0. Each factor is rounded on its own (areas F2, depths F1),
                // so multiplying the printed factors by hand can differ slightly from the stored
                // A3_Left value printed after the equals sign.
                e.Graphics.DrawString("= " + (-_oneWaySlabModel.Calculations.EsEcRatio).ToString("F1") + " * (" +
                                      _oneWaySlabModel.OutputVariables.TopContAs[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F2") + " * (" +
                                      _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " - " +
                                      _oneWaySlabModel.Reinforcement.TopContDPrime[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F1") + ") + " +
                                      _oneWaySlabModel.OutputVariables.TopLeftAs[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F2") + " * (" +
                                      _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " - " +
                                      _oneWaySlabModel.Reinforcement.TopLeftDPrime[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F1") + ") + " +
                                      _oneWaySlabModel.OutputVariables.BottomContAs[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F2") + " * " +
                                      _oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F1") + ") = " +
                                      _oneWaySlabModel.Calculations.A3_Left[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F1"), regularFont, Brushes.Black, 40, 320);
                // c is read from NeutralAxis row 0, the left-section row, and is not solved here.
                // As a check of the printed coefficients, a1 = 6.0, a2 = 7.0 and a3 = -20.0 give
                // the positive root (-7 + √(49 + 480)) / 12 = (-7 + 23) / 12 ≈ 1.33.
                e.Graphics.DrawString(
                    "Solving the quadratic equation,  c = " +
                    _oneWaySlabModel.OutputVariables.NeutralAxis[0,
                            _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + " " +
                    _oneWaySlabModel.UnitsVariables.Inches, regularFont,
                    Brushes.Black, 20, 340);

                // Both branches print the same Igross and Icr formulas. The "us" branch shows
                // steel areas with two decimals and every other unit string shows them with one.
                // Any value other than exactly "us", including null, takes the else branch.
                if (_oneWaySlabModel.UnitsVariables.Units == "us")
                {
                    // Template for the gross section: the concrete rectangle b·h³/12 plus the
                    // transformed steel, (n - 1) times each area times the square of its distance
                    // from mid-depth h/2.
                    e.Graphics.DrawString(
                        "Igross = b * h" + '\u00B3' + " / 12 + (n - 1) * (top As cont * (h / 2 - d')" + '\u00B2' +
                        " + bot As cont * (h / 2 - d')" + '\u00B2' +
                        " + top As left * (h / 2 - d')" + '\u00B2' + ')', italicFont, Brushes.Black, 20,
                        360);
                    // Worked example: b 12.0 and h 6.0 give 12.0 * 216 / 12 = 216 for the
                    // concrete. With n 8.0, one 0.40 area at d' 1.0 adds 7 * 0.40 * (3.0 - 1.0)² =
                    // 11.2. The total after the equals sign is the stored Igross[0, K], printed
                    // with no decimals.
                    e.Graphics.DrawString("= " +
                                          _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + '\u00B3' + " / 12 + (" +
                                          _oneWaySlabModel.Calculations.EsEcRatio.ToString("F1") + " - 1) * (" +
                                          _oneWaySlabModel.OutputVariables.TopContAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F2") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " / 2 - " +
                                          _oneWaySlabModel.Reinforcement.TopContDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.OutputVariables.BottomContAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F2") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " / 2 - " +
                                          _oneWaySlabModel.Reinforcement.BottomContDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.OutputVariables.TopLeftAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F2") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " / 2 - " +
                                          _oneWaySlabModel.Reinforcement.TopLeftDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' +
                                          ") = " + _oneWaySlabModel.OutputVariables.Igross[0, _oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F0") + " " +
                                          _oneWaySlabModel.UnitsVariables.In4, regularFont, Brushes.Black, 20, 380);
                    // Template for the cracked section. The concrete above the neutral axis counts
                    // as b·c³/3, the compression steel as (n - 1)·As·(c - d')², and the tension
                    // bars as n·As·(h - c - d')².
                    e.Graphics.DrawString(
                        "Icr = b * c" + '\u00B3' + " / 3 + (n - 1) * bottom As cont * (c - d')" + '\u00B2' +
                        " + n * (top As cont * (h - c - d')" + '\u00B2' +
                        " + top As left * (h - c - d')" + '\u00B2' + ')', italicFont, Brushes.Black, 20,
                        400);
                    // Uses c from NeutralAxis[0, K] in every term. Worked example: b 12.0 and c
                    // 1.5 give 12.0 * 3.375 / 3 = 13.5. A 0.40 bottom area at d' 1.0 adds 7 * 0.40
                    // * 0.5² = 0.7. A top area with h 6.0 uses (6.0 - 1.5 - d')². The printed
                    // result is Icr[0, K] with no decimals.
                    e.Graphics.DrawString("= " +
                                          _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[0,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + '\u00B3' +
                                          " / 3 + (" +
                                          _oneWaySlabModel.Calculations.EsEcRatio.ToString("F1") + " - 1) * " +
                                          _oneWaySlabModel.OutputVariables.BottomContAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F2") + " * (" +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[0,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " - " + _oneWaySlabModel.Reinforcement.BottomContDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.Calculations.EsEcRatio.ToString("F1") +
                                          " * (" + _oneWaySlabModel.OutputVariables.TopContAs[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F2") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " - " +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[0,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " - " + _oneWaySlabModel.Reinforcement.TopContDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.OutputVariables.TopLeftAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F2") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " - " +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[0,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " - " + _oneWaySlabModel.Reinforcement.TopLeftDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' +
                                          ") = " + _oneWaySlabModel.OutputVariables.Icr[0, _oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F0") + " " +
                                          _oneWaySlabModel.UnitsVariables.In4,
                        regularFont, Brushes.Black, 20, 420);
                }
                else
                {
                    // Same template text as the "us" branch. Only the numeric line below it
                    // differs.
                    e.Graphics.DrawString("Igross = b * h" + '\u00B3' + " / 12 + (n - 1) * (top As cont * (h / 2 - d')"
                                          + '\u00B2' + " + bot As cont * (h / 2 - d')" + '\u00B2'
                                          + " + top As left * (h / 2 - d')" + '\u00B2' + ')', italicFont,
                        Brushes.Black, 20, 360);
                    // Matches the "us" line except that TopContAs, BottomContAs and TopLeftAs are
                    // formatted F1. A small area such as 0.04 therefore prints as 0.0, while the
                    // Igross shown after the equals sign is still the full stored value.
                    e.Graphics.DrawString("= " +
                                          _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + '\u00B3' + " / 12 + (" +
                                          _oneWaySlabModel.Calculations.EsEcRatio.ToString("F1") + " - 1) * (" +
                                          _oneWaySlabModel.OutputVariables.TopContAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " / 2 - " +
                                          _oneWaySlabModel.Reinforcement.TopContDPrime[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.OutputVariables.BottomContAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " / 2 - " +
                                          _oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.OutputVariables.TopLeftAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " / 2 - " +
                                          _oneWaySlabModel.Reinforcement.TopLeftDPrime[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' +
                                          ") = " + _oneWaySlabModel.OutputVariables.Igross[0, _oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F0") + " " +
                                          _oneWaySlabModel.UnitsVariables.In4, regularFont, Brushes.Black, 20, 380);
                    e.Graphics.DrawString(
                        "Icr = b * c" + '\u00B3' + " / 3 + (n - 1) * bottom As cont * (c - d')" + '\u00B2' +
                        " + n * (top As cont * (h - c - d')" + '\u00B2' +
                        " + top As left * (h - c - d')" + '\u00B2' + ')', italicFont, Brushes.Black, 20,
                        400);
                    // Same Icr substitution as the "us" branch with areas at one decimal. c and
                    // the d' values are F1 in both branches.
                    e.Graphics.DrawString("= " +
                                          _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[0,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + '\u00B3' +
                                          " / 3 + (" +
                                          _oneWaySlabModel.Calculations.EsEcRatio.ToString("F1") + " - 1) * " +
                                          _oneWaySlabModel.OutputVariables.BottomContAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + " * (" +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[0,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " - " + _oneWaySlabModel.Reinforcement.BottomContDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.Calculations.EsEcRatio.ToString("F1") + " * (" +
                                          _oneWaySlabModel.OutputVariables.TopContAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " - " +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[0,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " - " + _oneWaySlabModel.Reinforcement.TopContDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.OutputVariables.TopLeftAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " - " +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[0,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " - " + _oneWaySlabModel.Reinforcement.TopLeftDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' +
                                          ") = " +
                                          _oneWaySlabModel.OutputVariables.Icr[0, _oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F0") + " " +
                                          _oneWaySlabModel.UnitsVariables.In4, regularFont, Brushes.Black, 20, 420);
                }

                // Three unit cases for Mcr: "us" divides by 12, "si" by 1000, and any other string
                // by 100000. Only the label and the x of the value line change; 170, 182 and 195
                // start the value just past each label, whose length grows with the divisor. fr is
                // shown with two decimals only for "us".
                if (_oneWaySlabModel.UnitsVariables.Units == "us")
                {
                    e.Graphics.DrawString(
                        "Mcr = Igross * fr / Ctop / 12 = ", italicFont, Brushes.Black, 20, 440);
                    // Worked example: 1728 * 0.45 / 3.0 / 12 gives 777.6 / 3.0 = 259.2, and 259.2
                    // / 12 = 21.6. The printed result itself is Mcr[0, K] with one decimal,
                    // followed by the unit text K_ft.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Igross[0, _oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F0") + " * " +
                                          _oneWaySlabModel.OutputVariables.Fr.ToString("F2") +
                                          " / " + _oneWaySlabModel.Calculations.CTop.ToString("F1") + " / 12 = " +
                                          _oneWaySlabModel.OutputVariables.Mcr[0, _oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + " " +
                                          _oneWaySlabModel.UnitsVariables.K_ft,
                        regularFont, Brushes.Black, 170, 440);
                }
                else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                {
                    e.Graphics.DrawString(
                        "Mcr = Igross * fr / Ctop / 1000 = ", italicFont, Brushes.Black, 20, 440);
                    // Worked example for this branch: 3600000 * 3.5 / 100.0 / 1000 gives 126000 /
                    // 1000 = 126.0. As elsewhere, the number after the last equals sign comes from
                    // Mcr, not from this arithmetic.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Igross[0, _oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F0") + " * " +
                                          _oneWaySlabModel.OutputVariables.Fr.ToString("F1") +
                                          " / " + _oneWaySlabModel.Calculations.CTop.ToString("F1") + " / 1000 = " +
                                          _oneWaySlabModel.OutputVariables.Mcr[0, _oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + " " +
                                          _oneWaySlabModel.UnitsVariables.K_ft,
                        regularFont, Brushes.Black, 182, 440);
                }
                else
                {
                    e.Graphics.DrawString(
                        "Mcr = Igross * fr / Ctop / 100000 = ", italicFont, Brushes.Black, 20, 440);
                    // Worked example for the fallback divisor: 36000 * 30.0 / 10.0 / 100000 =
                    // 1.08, which F1 shows as 1.1.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Igross[0, _oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F0") + " * " +
                                          _oneWaySlabModel.OutputVariables.Fr.ToString("F1") +
                                          " / " + _oneWaySlabModel.Calculations.CTop.ToString("F1") + " / 100000 = " +
                                          _oneWaySlabModel.OutputVariables.Mcr[0, _oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + " " +
                                          _oneWaySlabModel.UnitsVariables.K_ft,
                        regularFont, Brushes.Black, 195, 440);
                }

                // The code reference in the right margin is picked by exact string match on
                // ConcreteCode. Any value that is not one of the three listed strings, including
                // null, gets the ACI (9-9) label. The label is written at y = 440, which prints on
                // the Mcr row because of the 20 shift still in force.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 9.2", regularFont, Brushes.DarkRed, endCoord + 60, 440,
                        sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI Eq. (24.2.3.5)", regularFont, Brushes.DarkRed, endCoord + 60,
                        440,
                        sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI Eq. (24.2.3.5b)", regularFont, Brushes.DarkRed, endCoord + 60,
                        440,
                        sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI Eq. (9-9)", regularFont, Brushes.DarkRed, endCoord + 60, 440,
                        sf);
                }

                // Undoes the 20 shift made inside this block, leaving the offset at this block's
                // base. The mid-span and right-support blocks rely on this.
                e.Graphics.TranslateTransform(0, -20);

                #endregion
            }
            else
            {
                // When the left block is skipped, the offset moves up a full 420 so that the
                // mid-span block's +420 puts it back in the first slot. For example, K = 2 with a
                // zero left-support moment gives -420, then +420, so the mid-span block draws at
                // offset 0.
                e.Graphics.TranslateTransform(0, -420);
            }

            // At mid span
            #region //At mid span

            if (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT < 6)
            {
                // The mid-span block is drawn only for K below 6. For K = 6 or 7 it is skipped
                // with no shift of its own, so whatever offset the left-support step left stays in
                // place for the right-support step.
                deflectionPoints += 1;

                // Places the mid-span block one section below the previous position: 0 + 420 = 420
                // when the left block was drawn, or -420 + 420 = 0 when it was not.
                e.Graphics.TranslateTransform(0, 420);

                // The heading and every row of the block are written with the same y values as the
                // left block (240 to 440); the 420 offset alone separates them.
                e.Graphics.DrawString("-At mid-span", underlineFont, Brushes.DarkRed, 20, 240);
                e.Graphics.DrawString("a1 = b / 2 = ", italicFont, Brushes.Black, 20, 260);
                // Prints SlabWidth / 2 followed by the stored A1_Center, which is not recomputed
                // here.
                e.Graphics.DrawString(
                    _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " / 2 = " +
                    _oneWaySlabModel.Calculations.A1_Center.ToString("F1"), regularFont, Brushes.Black, 80,
                    260);

                // At mid-span the roles swap: the two bottom areas and the top continuous area are
                // summed, and the top continuous area is the one halved.
                e.Graphics.DrawString("a2 = n * (bot As cont + bot As center + top As cont) - top As cont / 2",
                    italicFont, Brushes.Black, 20, 280);
                e.Graphics.TranslateTransform(0, 20);

                // Worked example: n 8.0 with bottom areas 0.40 and 0.20 and a top area of 0.20
                // reads 8.0 * (0.80) - 0.20 / 2 = 6.3. The result shown is the stored
                // A2_Center_Array[K].
                e.Graphics.DrawString("= " + _oneWaySlabModel.Calculations.EsEcRatio.ToString("F1") + " * (" +
                                      _oneWaySlabModel.OutputVariables.BottomContAs[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F2") + " + " +
                                      _oneWaySlabModel.OutputVariables.BottomCenterAs[
                                          _oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F2") + " + " +
                                      _oneWaySlabModel.OutputVariables.TopContAs[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F2") + ") - " +
                                      _oneWaySlabModel.OutputVariables.TopContAs[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F2") + " / 2 = " +
                                      _oneWaySlabModel.Calculations.A2_Center_Array[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1"), regularFont, Brushes.Black, 40,
                    280);
                // Template for a3 at mid-span: the bottom bars now carry the (h - d') lever arms
                // and the top bar uses d' alone, the reverse of the support blocks.
                e.Graphics.DrawString(
                    "a3 = - n * (bot As cont * (h - d') + bot As center * (h - d') + top As cont * d')",
                    italicFont, Brushes.Black, 20, 300);
                // The substituted line follows the template term by term, with BottomCenterDPrime
                // paired with BottomCenterAs. It ends with A3_Center[K].
                e.Graphics.DrawString("= " + (-_oneWaySlabModel.Calculations.EsEcRatio).ToString("F1") + " * (" +
                                      _oneWaySlabModel.OutputVariables.BottomContAs[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F2") + " * (" +
                                      _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " - " +
                                      _oneWaySlabModel.Reinforcement.BottomContDPrime[
                                          _oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + ") + " +
                                      _oneWaySlabModel.OutputVariables.BottomCenterAs[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F2") + " * (" +
                                      _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " - " +
                                      _oneWaySlabModel.Reinforcement.BottomCenterDPrime[
                                          _oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + ") + " +
                                      _oneWaySlabModel.OutputVariables.TopContAs[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F2") + " * " +
                                      _oneWaySlabModel.Reinforcement.TopContDPrime[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F1") + ") = " +
                                      _oneWaySlabModel.Calculations.A3_Center[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F1"), regularFont, Brushes.Black, 40, 320);
                // c for mid-span is read from row 1 of NeutralAxis. Rows 0, 1 and 2 of
                // NeutralAxis, Igross, Icr and Mcr are used for the left support, mid-span and
                // right support respectively throughout this page.
                e.Graphics.DrawString(
                    "Solving the quadratic equation,  c = " +
                    _oneWaySlabModel.OutputVariables.NeutralAxis[1,
                            _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + " " +
                    _oneWaySlabModel.UnitsVariables.Inches, regularFont,
                    Brushes.Black, 20, 340);

                // Same unit split as the left block: "us" shows areas to two decimals, and any
                // other value shows them to one.
                if (_oneWaySlabModel.UnitsVariables.Units == "us")
                {
                    // The mid-span Igross template replaces the support's top-left bars with the
                    // bottom centre bars. All three layers are still measured from h/2.
                    e.Graphics.DrawString(
                        "Igross = b * h" + '\u00B3' + " / 12 + (n - 1) * (top As cont * (h / 2 - d')" + '\u00B2' +
                        " + bot As cont * (h / 2 - d')" + '\u00B2' +
                        " + bot As center * (h / 2 - d')" + '\u00B2' + ')', italicFont, Brushes.Black, 20,
                        360);
                    // Worked example for the steel part: a 0.40 bottom centre area at d' 1.0 in a
                    // 6.0 slab with n 8.0 adds 7 * 0.40 * (3.0 - 1.0)² = 11.2. The total printed
                    // is Igross[1, K].
                    e.Graphics.DrawString("= " +
                                          _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + '\u00B3' + " / 12 + (" +
                                          _oneWaySlabModel.Calculations.EsEcRatio.ToString("F1") + " - 1) * (" +
                                          _oneWaySlabModel.OutputVariables.TopContAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F2") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " / 2 - " +
                                          _oneWaySlabModel.Reinforcement.TopContDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.OutputVariables.BottomContAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F2") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " / 2 - " +
                                          _oneWaySlabModel.Reinforcement.BottomContDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.OutputVariables.BottomCenterAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F2") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " / 2 - " +
                                          _oneWaySlabModel.Reinforcement.BottomCenterDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' +
                                          ") = " + _oneWaySlabModel.OutputVariables.Igross[1, _oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F0") + " " +
                                          _oneWaySlabModel.UnitsVariables.In4, regularFont, Brushes.Black, 20, 380);

                    // In the mid-span cracked section the top continuous bar is the compression
                    // steel at (c - d'), and the two bottom layers are the tension steel at (h - c
                    // - d').
                    e.Graphics.DrawString(
                        "Icr = b * c" + '\u00B3' + " / 3 + (n - 1) * top As cont * (c - d')" + '\u00B2' +
                        " + n * (bot As cont * (h - c - d')" + '\u00B2' +
                        " + bot As center * (h - c - d')" + '\u00B2' + ')', italicFont, Brushes.Black, 20,
                        400);
                    // Every c term uses NeutralAxis[1, K]. Worked example: c 1.5 in a 6.0 slab
                    // with a bottom d' of 1.0 gives a lever arm of 6.0 - 1.5 - 1.0 = 3.5, squared
                    // to 12.25. The result shown is Icr[1, K].
                    e.Graphics.DrawString("= " +
                                          _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[1,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + '\u00B3' +
                                          " / 3 + (" +
                                          _oneWaySlabModel.Calculations.EsEcRatio.ToString("F1") + " - 1) * " +
                                          _oneWaySlabModel.OutputVariables.TopContAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F2") + " * (" +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[1,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " - " + _oneWaySlabModel.Reinforcement.TopContDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.Calculations.EsEcRatio.ToString("F1") +
                                          " * (" + _oneWaySlabModel.OutputVariables.BottomContAs[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F2") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " - " +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[1,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " - " + _oneWaySlabModel.Reinforcement.BottomContDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.OutputVariables.BottomCenterAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F2") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " - " +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[1,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " - " + _oneWaySlabModel.Reinforcement.BottomCenterDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' +
                                          ") = " +
                                          _oneWaySlabModel.OutputVariables.Icr[1, _oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F0") + " " +
                                          _oneWaySlabModel.UnitsVariables.In4,
                        regularFont, Brushes.Black, 20, 420);
                }
                else
                {
                    e.Graphics.DrawString("Igross = b * h" + '\u00B3' + " / 12 + (n - 1) * (top As cont * (h / 2 - d')"
                                          + '\u00B2' + " + bot As cont * (h / 2 - d')" + '\u00B2'
                                          + " + bot As center * (h / 2 - d')" + '\u00B2' + ')', italicFont,
                        Brushes.Black, 20, 360);
                    // Identical to the "us" line above except that the three areas are formatted
                    // with one decimal.
                    e.Graphics.DrawString("= " +
                                          _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + '\u00B3' + " / 12 + (" +
                                          _oneWaySlabModel.Calculations.EsEcRatio.ToString("F1") + " - 1) * (" +
                                          _oneWaySlabModel.OutputVariables.TopContAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " / 2 - " +
                                          _oneWaySlabModel.Reinforcement.TopContDPrime[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.OutputVariables.BottomContAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " / 2 - " +
                                          _oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.OutputVariables.BottomCenterAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " / 2 - " +
                                          _oneWaySlabModel.Reinforcement.BottomCenterDPrime[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' +
                                          ") = " + _oneWaySlabModel.OutputVariables.Igross[1, _oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F0") + " " +
                                          _oneWaySlabModel.UnitsVariables.In4, regularFont, Brushes.Black, 20, 380);
                    e.Graphics.DrawString(
                        "Icr = b * c" + '\u00B3' + " / 3 + (n - 1) * top As cont * (c - d')" + '\u00B2' +
                        " + n * (bot As cont * (h - c - d')" + '\u00B2' +
                        " + bot As center * (h - c - d')" + '\u00B2' + ')', italicFont, Brushes.Black, 20,
                        400);
                    // Identical to the "us" Icr line except that the areas are shown with one
                    // decimal.
                    e.Graphics.DrawString("= " +
                                          _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[1,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + '\u00B3' +
                                          " / 3 + (" +
                                          _oneWaySlabModel.Calculations.EsEcRatio.ToString("F1") + " - 1) * " +
                                          _oneWaySlabModel.OutputVariables.TopContAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + " * (" +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[1,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " - " + _oneWaySlabModel.Reinforcement.TopContDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.Calculations.EsEcRatio.ToString("F1") + " * (" +
                                          _oneWaySlabModel.OutputVariables.BottomContAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " - " +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[1,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " - " + _oneWaySlabModel.Reinforcement.BottomContDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.OutputVariables.BottomCenterAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " - " +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[1,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " - " + _oneWaySlabModel.Reinforcement.BottomCenterDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' +
                                          ") = " +
                                          _oneWaySlabModel.OutputVariables.Icr[1, _oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F0") + " " +
                                          _oneWaySlabModel.UnitsVariables.In4,
                        regularFont, Brushes.Black, 20, 420);
                }

                // The Mcr row for mid-span uses row 1 of Igross and Mcr. The unit cases and x
                // positions are the same as in the left block.
                if (_oneWaySlabModel.UnitsVariables.Units == "us")
                {
                    e.Graphics.DrawString(
                        "Mcr = Igross * fr / Ctop / 12 = ", italicFont, Brushes.Black, 20, 440);
                    // Worked example: Igross 1800 with fr 0.45 and Ctop 3.0 reads 1800 * 0.45 /
                    // 3.0 / 12 = 22.5, followed by the stored Mcr[1, K].
                    e.Graphics.DrawString(
                        _oneWaySlabModel.OutputVariables.Igross[1, _oneWaySlabModel.OutputVariables
                            .K_maxDeflectionLT].ToString("F0") +
                        " * " + _oneWaySlabModel.OutputVariables.Fr.ToString("F2") +
                        " / " + _oneWaySlabModel.Calculations.CTop.ToString("F1") + " / 12 = " +
                        _oneWaySlabModel.OutputVariables.Mcr[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]
                            .ToString("F1") +
                        " " + _oneWaySlabModel.UnitsVariables.K_ft,
                        regularFont, Brushes.Black, 170, 440);
                }
                else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                {
                    e.Graphics.DrawString(
                        "Mcr = Igross * fr / Ctop / 1000 = ", italicFont, Brushes.Black, 20, 440);
                    // Same layout as the left block's "si" line, reading row 1 of the arrays.
                    e.Graphics.DrawString(
                        _oneWaySlabModel.OutputVariables.Igross[1, _oneWaySlabModel.OutputVariables
                            .K_maxDeflectionLT].ToString("F0") +
                        " * " + _oneWaySlabModel.OutputVariables.Fr.ToString("F1") +
                        " / " + _oneWaySlabModel.Calculations.CTop.ToString("F1") + " / 1000 = " +
                        _oneWaySlabModel.OutputVariables.Mcr[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]
                            .ToString("F1") +
                        " " + _oneWaySlabModel.UnitsVariables.K_ft,
                        regularFont, Brushes.Black, 182, 440);
                }
                else
                {
                    e.Graphics.DrawString(
                        "Mcr = Igross * fr / Ctop / 100000 = ", italicFont, Brushes.Black, 20, 440);
                    // Fallback divisor line, reading row 1.
                    e.Graphics.DrawString(
                        _oneWaySlabModel.OutputVariables.Igross[1, _oneWaySlabModel.OutputVariables
                            .K_maxDeflectionLT].ToString("F0") +
                        " * " + _oneWaySlabModel.OutputVariables.Fr.ToString("F1") +
                        " / " + _oneWaySlabModel.Calculations.CTop.ToString("F1") + " / 100000 = " +
                        _oneWaySlabModel.OutputVariables.Mcr[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]
                            .ToString("F1") +
                        " " + _oneWaySlabModel.UnitsVariables.K_ft,
                        regularFont, Brushes.Black, 195, 440);
                }

                // Code reference for the mid-span Mcr row. It uses the same exact-match rule as
                // the left block, and unmatched values fall through to ACI (9-9).
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 9.2", regularFont, Brushes.DarkRed, endCoord + 60, 440,
                        sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 24.2.3.5", regularFont, Brushes.DarkRed, endCoord + 60, 440,
                        sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI Eq. (24.2.3.5b)", regularFont, Brushes.DarkRed,
                        endCoord + 60,
                        440,
                        sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI Eq. (9-9)", regularFont, Brushes.DarkRed, endCoord + 60, 440,
                        sf);
                }

                // Undoes this block's internal 20 shift, leaving the offset at the mid-span
                // block's base.
                e.Graphics.TranslateTransform(0, -20);
            }

            #endregion

            // At right support
            #region //At right support

            if (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT != 7 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]) >= 0.01)
            {
                // The right-support block needs K other than 7 and a row K + 1 column-1 moment of
                // at least 0.01 in size; the left block reads row K, and this one reads row K + 1.
                // Because && stops early, row 8 is never indexed here when K is 7.
                deflectionPoints += 1;

                // Moves one section below the previous block. For example, with all three blocks
                // drawn the bases are 0, 420 and 840. With only mid-span and right they are 0 and
                // 420, and with K = 6 the right block lands at -420 + 420 = 0.
                e.Graphics.TranslateTransform(0, 420);

                e.Graphics.DrawString("-At right support", underlineFont, Brushes.DarkRed, 20, 240);
                e.Graphics.DrawString("a1 = b / 2 = ", italicFont, Brushes.Black, 20, 260);
                // Prints SlabWidth / 2 and the stored A1_Right.
                e.Graphics.DrawString(
                    _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " / 2 = " +
                    _oneWaySlabModel.Calculations.A1_Right.ToString("F1"), regularFont, Brushes.Black, 80,
                    260);

                // Same pattern as the left-support a2, with the top right bars in place of the top
                // left bars.
                e.Graphics.DrawString("a2 = n * (top As cont + top As right + bot As cont) - bot As cont / 2",
                    italicFont, Brushes.Black, 20, 280);
                e.Graphics.TranslateTransform(0, 20);

                // Worked example: n 8.0 with top areas 0.20 and 0.30 and a bottom area of 0.40
                // reads 8.0 * (0.90) - 0.40 / 2 = 7.0. The result shown is A2_Right_Array[K].
                e.Graphics.DrawString("= " + _oneWaySlabModel.Calculations.EsEcRatio.ToString("F1") + " * (" +
                                      _oneWaySlabModel.OutputVariables.TopContAs[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F2") + " + " +
                                      _oneWaySlabModel.OutputVariables.TopRightAs[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F2") + " + " +
                                      _oneWaySlabModel.OutputVariables.BottomContAs[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F2") + ") - " +
                                      _oneWaySlabModel.OutputVariables.BottomContAs[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F2") + " / 2 = " +
                                      _oneWaySlabModel.Calculations.A2_Right_Array[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1"), regularFont, Brushes.Black, 40, 280);
                e.Graphics.DrawString(
                    "a3 = - n * (top As cont * (h - d') + top As right * (h - d') + bot As cont * d')",
                    italicFont, Brushes.Black, 20, 300);
                // Substitutes -n and the three lever arms, using TopRightDPrime for the top right
                // bars. It ends with the stored A3_Right[K].
                e.Graphics.DrawString("= " + (-_oneWaySlabModel.Calculations.EsEcRatio).ToString("F1") + " * (" +
                                      _oneWaySlabModel.OutputVariables.TopContAs[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F2") + " * (" +
                                      _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " - " +
                                      _oneWaySlabModel.Reinforcement.TopContDPrime[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F1") + ") + " +
                                      _oneWaySlabModel.OutputVariables.TopRightAs[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F2") + " * (" +
                                      _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " - " +
                                      _oneWaySlabModel.Reinforcement.TopRightDPrime[
                                          _oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + ") + " +
                                      _oneWaySlabModel.OutputVariables.BottomContAs[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F2") + " * " +
                                      _oneWaySlabModel.Reinforcement.BottomContDPrime[
                                          _oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + ") = " +
                                      _oneWaySlabModel.Calculations.A3_Right[_oneWaySlabModel.OutputVariables
                                          .K_maxDeflectionLT].ToString("F1"), regularFont, Brushes.Black, 40, 320);
                // c for the right support is NeutralAxis row 2.
                e.Graphics.DrawString(
                    "Solving the quadratic equation,  c = " +
                    _oneWaySlabModel.OutputVariables.NeutralAxis[2,
                            _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + " " +
                    _oneWaySlabModel.UnitsVariables.Inches, regularFont,
                    Brushes.Black, 20, 340);

                // Same "us" / other split as the other blocks: areas show two decimals for "us"
                // and one otherwise.
                if (_oneWaySlabModel.UnitsVariables.Units == "us")
                {
                    e.Graphics.DrawString(
                        "Igross = b * h" + '\u00B3' + " / 12 + (n - 1) * (top As cont * (h / 2 - d')" + '\u00B2' +
                        " + bot As cont * (h / 2 - d')" + '\u00B2' +
                        " + top As right * (h / 2 - d')" + '\u00B2' + ')', italicFont, Brushes.Black, 20,
                        360);
                    // Igross substitution with TopRightAs in the third steel term. The printed
                    // total is Igross[2, K].
                    e.Graphics.DrawString("= " +
                                          _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + '\u00B3' + " / 12 + (" +
                                          _oneWaySlabModel.Calculations.EsEcRatio.ToString("F1") + " - 1) * (" +
                                          _oneWaySlabModel.OutputVariables.TopContAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F2") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " / 2 - " +
                                          _oneWaySlabModel.Reinforcement.TopContDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.OutputVariables.BottomContAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F2") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " / 2 - " +
                                          _oneWaySlabModel.Reinforcement.BottomContDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.OutputVariables.TopRightAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F2") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " / 2 - " +
                                          _oneWaySlabModel.Reinforcement.TopRightDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' +
                                          ") = " + _oneWaySlabModel.OutputVariables.Igross[2, _oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F0") + " " +
                                          _oneWaySlabModel.UnitsVariables.In4, regularFont, Brushes.Black, 20, 380);
                    // Cracked-section template for the right support. The compression steel is the
                    // bottom continuous bar, and the tension steel is the top continuous and top
                    // right bars.
                    e.Graphics.DrawString(
                        "Icr = b * c" + '\u00B3' + " / 3 + (n - 1) * bottom As cont * (c - d')" + '\u00B2' +
                        " + n * (top As cont * (h - c - d')" + '\u00B2' +
                        " + top As right * (h - c - d')" + '\u00B2' + ')', italicFont, Brushes.Black, 20,
                        400);
                    // All c values come from NeutralAxis[2, K], and the result is Icr[2, K].
                    e.Graphics.DrawString("= " +
                                          _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[2,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + '\u00B3' +
                                          " / 3 + (" +
                                          _oneWaySlabModel.Calculations.EsEcRatio.ToString("F1") + " - 1) * " +
                                          _oneWaySlabModel.OutputVariables.BottomContAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F2") + " * (" +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[2,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " - " + _oneWaySlabModel.Reinforcement.BottomContDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.Calculations.EsEcRatio.ToString("F1") +
                                          " * (" + _oneWaySlabModel.OutputVariables.TopContAs[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F2") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " - " +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[2,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " - " + _oneWaySlabModel.Reinforcement.TopContDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.OutputVariables.TopRightAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F2") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " - " +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[2,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " - " + _oneWaySlabModel.Reinforcement.TopRightDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' +
                                          ") = " +
                                          _oneWaySlabModel.OutputVariables.Icr[2, _oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F0") + " " +
                                          _oneWaySlabModel.UnitsVariables.In4,
                        regularFont, Brushes.Black, 20, 420);
                }
                else
                {
                    e.Graphics.DrawString("Igross = b * h" + '\u00B3' + " / 12 + (n - 1) * (top As cont * (h / 2 - d')"
                                          + '\u00B2' + " + bot As cont * (h / 2 - d')" + '\u00B2'
                                          + " + top As right * (h / 2 - d')" + '\u00B2' + ')', italicFont,
                        Brushes.Black, 20, 360);
                    // Same as the "us" substitution above, with areas at one decimal.
                    e.Graphics.DrawString("= " +
                                          _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + '\u00B3' + " / 12 + (" +
                                          _oneWaySlabModel.Calculations.EsEcRatio.ToString("F1") + " - 1) * (" +
                                          _oneWaySlabModel.OutputVariables.TopContAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " / 2 - " +
                                          _oneWaySlabModel.Reinforcement.TopContDPrime[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.OutputVariables.BottomContAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " / 2 - " +
                                          _oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.OutputVariables.TopRightAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " / 2 - " +
                                          _oneWaySlabModel.Reinforcement.TopRightDPrime[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' +
                                          ") = " + _oneWaySlabModel.OutputVariables.Igross[2, _oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F0") + " " +
                                          _oneWaySlabModel.UnitsVariables.In4, regularFont, Brushes.Black, 20,
                        380);
                    e.Graphics.DrawString(
                        "Icr = b * c" + '\u00B3' + " / 3 + (n - 1) * bottom As cont * (c - d')" + '\u00B2' +
                        " + n * (top As cont * (h - c - d')" + '\u00B2' +
                        " + top As right * (h - c - d')" + '\u00B2' + ')', italicFont, Brushes.Black, 20,
                        400);
                    // Same as the "us" Icr substitution, with areas at one decimal.
                    e.Graphics.DrawString("= " +
                                          _oneWaySlabModel.Geometry.SlabWidth.ToString("F1") + " * " +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[2,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + '\u00B3' +
                                          " / 3 + (" +
                                          _oneWaySlabModel.Calculations.EsEcRatio.ToString("F1") + " - 1) * " +
                                          _oneWaySlabModel.OutputVariables.BottomContAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + " * (" +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[2,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " - " + _oneWaySlabModel.Reinforcement.BottomContDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.Calculations.EsEcRatio.ToString("F1") + " * (" +
                                          _oneWaySlabModel.OutputVariables.TopContAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " - " +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[2,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " - " + _oneWaySlabModel.Reinforcement.TopContDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' + " + " +
                                          _oneWaySlabModel.OutputVariables.TopRightAs[_oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F1") + " * (" +
                                          _oneWaySlabModel.Geometry.SlabThickness.ToString("F1") + " - " +
                                          _oneWaySlabModel.OutputVariables.NeutralAxis[2,
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " - " + _oneWaySlabModel.Reinforcement.TopRightDPrime[
                                              _oneWaySlabModel.OutputVariables
                                                  .K_maxDeflectionLT].ToString("F1") + ")" + '\u00B2' +
                                          ") = " +
                                          _oneWaySlabModel.OutputVariables.Icr[2, _oneWaySlabModel.OutputVariables
                                              .K_maxDeflectionLT].ToString("F0") + " " +
                                          _oneWaySlabModel.UnitsVariables.In4, regularFont, Brushes.Black, 20,
                        420);
                }

                // Mcr row for the right support, reading row 2 of Igross and Mcr. The divisor and
                // x position follow the unit string as before.
                if (_oneWaySlabModel.UnitsVariables.Units == "us")
                {
                    e.Graphics.DrawString(
                        "Mcr = Igross * fr / Ctop / 12 = ", italicFont, Brushes.Black, 20, 440);
                    // Worked example: 1728 * 0.45 / 3.0 / 12 = 21.6, followed by Mcr[2, K] and the
                    // K_ft unit text.
                    e.Graphics.DrawString(
                        _oneWaySlabModel.OutputVariables.Igross[2, _oneWaySlabModel.OutputVariables
                            .K_maxDeflectionLT].ToString("F0") +
                        " * " + _oneWaySlabModel.OutputVariables.Fr.ToString("F2") +
                        " / " + _oneWaySlabModel.Calculations.CTop.ToString("F1") + " / 12 = " +
                        _oneWaySlabModel.OutputVariables.Mcr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]
                            .ToString("F1") +
                        " " + _oneWaySlabModel.UnitsVariables.K_ft,
                        regularFont, Brushes.Black, 170, 440);
                }
                else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                {
                    e.Graphics.DrawString(
                        "Mcr = Igross * fr / Ctop / 1000 = ", italicFont, Brushes.Black, 20, 440);
                    e.Graphics.DrawString(
                        _oneWaySlabModel.OutputVariables.Igross[2, _oneWaySlabModel.OutputVariables
                            .K_maxDeflectionLT].ToString("F0") +
                        " * " + _oneWaySlabModel.OutputVariables.Fr.ToString("F1") +
                        " / " + _oneWaySlabModel.Calculations.CTop.ToString("F1") + " / 1000 = " +
                        _oneWaySlabModel.OutputVariables.Mcr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]
                            .ToString("F1") +
                        " " + _oneWaySlabModel.UnitsVariables.K_ft,
                        regularFont, Brushes.Black, 182, 440);
                }
                else
                {
                    e.Graphics.DrawString(
                        "Mcr = Igross * fr / Ctop / 100000 = ", italicFont, Brushes.Black, 20, 440);
                    e.Graphics.DrawString(
                        _oneWaySlabModel.OutputVariables.Igross[2, _oneWaySlabModel.OutputVariables
                            .K_maxDeflectionLT].ToString("F0") +
                        " * " + _oneWaySlabModel.OutputVariables.Fr.ToString("F1") +
                        " / " + _oneWaySlabModel.Calculations.CTop.ToString("F1") + " / 100000 = " +
                        _oneWaySlabModel.OutputVariables.Mcr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]
                            .ToString("F1") +
                        " " + _oneWaySlabModel.UnitsVariables.K_ft,
                        regularFont, Brushes.Black, 195, 440);
                }

                // Code reference for the right-support Mcr row, chosen by the same exact match on
                // ConcreteCode.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 9.2", regularFont, Brushes.DarkRed, endCoord + 60, 440,
                        sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 24.2.3.5", regularFont, Brushes.DarkRed, endCoord + 60, 440,
                        sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI Eq. (24.2.3.5b)", regularFont, Brushes.DarkRed,
                        endCoord + 60,
                        440,
                        sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI Eq. (9-9)", regularFont, Brushes.DarkRed, endCoord + 60, 440,
                        sf);
                }

                // Undoes this block's internal 20 shift. After this the offset is the base of the
                // last block drawn, which the effective-inertia section below works back from.
                e.Graphics.TranslateTransform(0, -20);
            }

            #endregion

            #endregion

            // Effective Ie
            #region //Effective Ie

            // At left suppport
            #region //At left suppport

            if (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT != 6 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1]) >= 0.01)
            {
                // The effective-inertia rows (y 460 to 620) belong under the matching block, so
                // the offset must return to the left block's base plus 20, the same 20 its numeric
                // rows used. Worked example: with left, mid-span and right drawn, the offset is
                // 840 and -820 leaves 20. With left and mid-span only, it is 420 and -400 leaves
                // 20.
                if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1]) < 0.01 &&
                    Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]) < 0.01)
                {
                    e.Graphics.TranslateTransform(0, 0);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1]) < 0.01 &&
                         Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]) > 0.01)
                {
                    // Moves back up 400, i.e. one 420 section less the 20 row shift.
                    e.Graphics.TranslateTransform(0, -400);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1]) > 0.01 &&
                         Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]) < 0.01)
                {
                    // Left and mid-span sections with no right support: the offset of 420 becomes
                    // 20.
                    e.Graphics.TranslateTransform(0, -400);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1]) > 0.01 &&
                         Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]) > 0.01)
                {
                    // Two sections back, less 20: 840 - 820 = 20.
                    e.Graphics.TranslateTransform(0, -820);
                }

                // With K = 7 neither the mid-span nor the right block added 420, so the offset
                // here is still 0. The shift just made is therefore compensated: for example, -400
                // + 420 = 20, the same place as in the other cases.
                if (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT == 7)
                {
                    e.Graphics.TranslateTransform(0, 420);
                }

                // When PreCombined is exactly "n", the M_Support columns are shown as they are.
                // Any other value prints them scaled by DeadPercent and LivePercent over 100;
                // DeadPercent 60, for example, shows as "0.60 *". Only the text changes: each line
                // still ends with the stored McrMaDead, McrMaDeadPlusLive or McrMaLiveSustained
                // value at row 0.
                if (_oneWaySlabModel.Loads.PreCombined == "n")
                {
                    // Dead-load ratio: Mcr over the absolute column-1 moment. For example, 21.6 /
                    // Abs(-30.0) = 0.72, and the printed value is McrMaDead[0, K].
                    e.Graphics.DrawString("Mcr / Ma D = " + _oneWaySlabModel.OutputVariables.Mcr[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " / Abs(" + _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1].ToString("F1") +
                                          ") = " + _oneWaySlabModel.OutputVariables.McrMaDead[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2"),
                        regularFont, Brushes.Black, 20, 460);

                    // Dead plus live adds columns 1, 2 and 3 before taking the absolute value. For
                    // example, 21.6 / Abs(-30.0 + -10.0 + -8.0) = 21.6 / 48.0 = 0.45.
                    e.Graphics.DrawString("Mcr / Ma D+L = " + _oneWaySlabModel.OutputVariables.Mcr[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " / Abs(" + _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1].ToString("F1") +
                                          " + " + _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 2].ToString("F1") + " + " +
                                          _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 3].ToString("F1") + ") = " +
                                          _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2"),
                        regularFont, Brushes.Black, 20, 480);

                    // For the sustained case only LiveContinuousPercent / 100 of columns 2 and 3
                    // is added to column 1. For example, a LiveContinuousPercent of 25 prints
                    // 0.25, and 21.6 / Abs(-30.0 + 0.25 * (-18.0)) = 21.6 / 34.5 ≈ 0.63.
                    e.Graphics.DrawString("Mcr / Ma LS = " + _oneWaySlabModel.OutputVariables.Mcr[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " / Abs(" + _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1].ToString("F1") +
                                          " + " + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100).ToString("F2") + " * (" +
                                          _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 2].ToString("F1") + " + " +
                                          _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 3].ToString("F1") + ")) = " +
                                          _oneWaySlabModel.OutputVariables.McrMaLiveSustained[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2"),
                        regularFont, Brushes.Black, 20, 500);
                }
                else
                {
                    // Pre-combined form: column 1 is shown multiplied by DeadPercent / 100, e.g.
                    // 21.6 / Abs(0.60 * -50.0) = 0.72.
                    e.Graphics.DrawString("Mcr / Ma D = " + _oneWaySlabModel.OutputVariables.Mcr[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " / Abs(" + (_oneWaySlabModel.Loads.DeadPercent / 100).ToString("F2") + " * " +
                                          _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1].ToString("F1") +
                                          ") = " + _oneWaySlabModel.OutputVariables.McrMaDead[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2"),
                        regularFont, Brushes.Black, 20, 460);

                    // Dead part scaled by DeadPercent and live columns scaled by LivePercent, both
                    // divided by 100 and shown with two decimals.
                    e.Graphics.DrawString("Mcr / Ma D+L = " + _oneWaySlabModel.OutputVariables.Mcr[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " / Abs(" + (_oneWaySlabModel.Loads.DeadPercent / 100).ToString("F2") + " * " +
                                          _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1].ToString("F1") +
                                          " + " + (_oneWaySlabModel.Loads.LivePercent / 100).ToString("F2") + " * (" +
                                          _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 2].ToString("F1") + " + " +
                                          _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 3].ToString("F1") + ")) = " +
                                          _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2"),
                        regularFont, Brushes.Black, 20, 480);

                    // Both fractions multiply the live columns here. For example, 0.25 * 0.40 *
                    // (...) puts one tenth of the live moment into the sustained case.
                    e.Graphics.DrawString("Mcr / Ma LS = " + _oneWaySlabModel.OutputVariables.Mcr[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " / Abs(" + (_oneWaySlabModel.Loads.DeadPercent / 100).ToString("F2") + " * " +
                                          _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1].ToString("F1") + " + " +
                                          (_oneWaySlabModel.Loads.LiveContinuousPercent / 100).ToString("F2") + " * " + (_oneWaySlabModel.Loads.LivePercent / 100).ToString("F2") +
                                          " * (" + _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 2].ToString("F1") +
                                          " + " + _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 3].ToString("F1") + ")) = " +
                                          _oneWaySlabModel.OutputVariables.McrMaLiveSustained[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2"),
                        regularFont, Brushes.Black, 20, 500);
                }

                // Only "ACI 318-19" uses the 2/3 Mcr threshold form. Every other ConcreteCode
                // value, including null, prints the cubic Min(...) form in the else branch.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    // Compares the absolute column-1 moment with two thirds of Mcr[0, K]. For
                    // example, an Mcr of 21.6 gives a limit of 14.4: a moment of 30.0 takes the
                    // cracked formula, while 12.0 prints Ie D = Ig. A moment exactly at the limit
                    // goes to the else branch.
                    if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1]) >
                        2f / 3 * _oneWaySlabModel.OutputVariables.Mcr[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT])
                    {
                        // The row at 520 carries both the comparison and the formula text in
                        // italics. The substituted line below it, at 540, is indented to x = 30.
                        e.Graphics.DrawString("Ma D = " +
                                              Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[
                                                  _oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1]).ToString("F1") +
                                              " >  2/3 Mcr = " +
                                              (2f / 3 * _oneWaySlabModel.OutputVariables.Mcr[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F1") +
                                              ",   Ie D = Icr / [1 - (2/3 * Mcr / Ma D)" + '\u00B2' + " * (1 - Icr / Ig)]",
                            italicFont,
                            Brushes.Black, 20,
                            520);
                        // Worked example: Icr 400, ratio 0.72 and Ig 1728 give 400 / (1 - (0.48)²
                        // * (1 - 400/1728)) = 400 / (1 - 0.2304 * 0.7685) ≈ 400 / 0.8229 ≈ 486.
                        // The printed figure is the stored IeffDead[0, K].
                        e.Graphics.DrawString("Ie D = " +
                                              _oneWaySlabModel.OutputVariables.Icr[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " / (1 - (2/3 * " +
                                              _oneWaySlabModel.OutputVariables.McrMaDead[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B2' +
                                              " * (1 - " + _oneWaySlabModel.OutputVariables.Icr[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " / " +
                                              _oneWaySlabModel.OutputVariables.Igross[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ")) = " +
                                              _oneWaySlabModel.OutputVariables.IeffDead[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " " +
                                              _oneWaySlabModel.UnitsVariables.In4,
                            regularFont, Brushes.Black, 30, 540);
                    }
                    else
                    {
                        // Uncracked case: only the comparison is printed, in regular type, and the
                        // next line states Ie D equals Igross.
                        e.Graphics.DrawString("Ma D = " +
                                              Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[
                                                  _oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1]).ToString("F1") +
                                              " <  2/3 Mcr = " +
                                              (2f / 3 * _oneWaySlabModel.OutputVariables.Mcr[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F1"),
                            regularFont, Brushes.Black, 20, 520);
                        e.Graphics.DrawString("Ie D = Ig = " +
                                              _oneWaySlabModel.OutputVariables.Igross[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " " +
                                              _oneWaySlabModel.UnitsVariables.In4,
                            regularFont, Brushes.Black, 30, 540);
                    }

                    // sum_dead_live is the absolute value of columns 1 and 2 of row K added before
                    // Abs is applied, so opposite signs partly cancel. The same value is compared
                    // and printed as Ma D+L.
                    var sum_dead_live = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1] + _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 2]);
                    // twothird_mcr is computed once from Mcr[0, K] and reused for the sustained
                    // check below. For example, 2f / 3 * 21.6 = 14.4.
                    var twothird_mcr = 2f / 3 * _oneWaySlabModel.OutputVariables.Mcr[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT];
                    // A sum exactly equal to the limit prints the uncracked lines, as in the
                    // dead-load check.
                    if (sum_dead_live > twothird_mcr)
                    {
                        e.Graphics.DrawString("Ma D+L = " +
                                              sum_dead_live.ToString("F1") +
                                              " >  2/3 Mcr = " +
                                              twothird_mcr.ToString("F1") +
                                              ",   Ie D+L = Icr / [1 - (2/3 * Mcr / Ma D)" + '\u00B2' + " * (1 - Icr / Ig)]",
                            italicFont, Brushes.Black, 20,
                            560);
                        // Same formula as the dead case, with McrMaDeadPlusLive substituted. The
                        // result shown is IeffDeadPlusLive[0, K].
                        e.Graphics.DrawString("Ie D+L = " + _oneWaySlabModel.OutputVariables.Icr[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") +
                                              " / (1 - (2/3 * " + _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B2' +
                                              " * (1 - " + _oneWaySlabModel.OutputVariables.Icr[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " / " +
                                              _oneWaySlabModel.OutputVariables.Igross[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ")) = " +
                                              _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " " +
                                              _oneWaySlabModel.UnitsVariables.In4,
                            regularFont, Brushes.Black, 30, 580);
                    }
                    else
                    {
                        e.Graphics.DrawString("Ma D+L = " + sum_dead_live.ToString("F1") +
                                              " <  2/3 Mcr = " +
                                              twothird_mcr.ToString("F1"),
                            regularFont, Brushes.Black, 20, 560);
                        // Uncracked dead-plus-live case: Ie D+L is printed as Igross[0, K].
                        e.Graphics.DrawString("Ie D+L = Ig = " +
                                              _oneWaySlabModel.OutputVariables.Igross[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " " +
                                              _oneWaySlabModel.UnitsVariables.In4,
                            regularFont, Brushes.Black, 30, 580);
                    }

                    // sum_dead_live is reused for the sustained case: column 1 plus
                    // LiveContinuousPercent / 100 times columns 2 and 3. For example, -30.0 + 0.25
                    // * (-18.0) = -34.5 becomes 34.5 after Abs, compared with the same
                    // twothird_mcr.
                    sum_dead_live = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1] +
                                             _oneWaySlabModel.Loads.LiveContinuousPercent / 100 * (_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 2] +
                                                                                                   _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 3]));
                    if (sum_dead_live > twothird_mcr)
                    {
                        e.Graphics.DrawString("Ma LS = " +
                                              sum_dead_live.ToString("F1") +
                                              " >  2/3 Mcr = " +
                                              twothird_mcr.ToString("F1") +
                                              ",   Ie LS = Icr / [1 - (2/3 * Mcr / Ma D)" + '\u00B2' + " * (1 - Icr / Ig)]",
                            italicFont, Brushes.Black, 20,
                            600);
                        // Substitutes McrMaLiveSustained. The printed figure is
                        // IeffLiveSustained[0, K].
                        e.Graphics.DrawString("Ie LS = " + _oneWaySlabModel.OutputVariables.Icr[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") +
                                              " / (1 - (2/3 * " + _oneWaySlabModel.OutputVariables.McrMaLiveSustained[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B2' +
                                              " * (1 - " + _oneWaySlabModel.OutputVariables.Icr[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " / " +
                                              _oneWaySlabModel.OutputVariables.Igross[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ")) = " +
                                              _oneWaySlabModel.OutputVariables.IeffLiveSustained[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " " +
                                              _oneWaySlabModel.UnitsVariables.In4,
                            regularFont, Brushes.Black, 30, 620);
                    }
                    else
                    {
                        e.Graphics.DrawString("Ma LS = " +
                                              sum_dead_live.ToString("F1") +
                                              " <  2/3 Mcr = " +
                                              twothird_mcr.ToString("F1"),
                            regularFont, Brushes.Black, 20, 600);
                        // Uncracked sustained case: Ie LS is printed as Igross[0, K].
                        e.Graphics.DrawString("Ie LS = Ig = " +
                                              _oneWaySlabModel.OutputVariables.Igross[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " " +
                                              _oneWaySlabModel.UnitsVariables.In4,
                            regularFont, Brushes.Black, 30, 620);
                    }
                }
                else
                {
                    // Cubic form used for every code except ACI 318-19. Min caps the result at
                    // Igross, so a ratio above 1 still prints Igross. For example, 1.2³ = 1.728
                    // gives 1.728 * 1728 + (1 - 1.728) * 400 ≈ 2695, and Min returns 1728.
                    e.Graphics.DrawString("Ie D = Min (Igross, (Mcr / Ma D)" + '\u00B3' + " * Igross + (1 - (Mcr / Ma D)" + '\u00B3' +
                                          " * Icr))",
                        italicFont, Brushes.Black, 20, 520);
                    // Worked example: ratio 0.50 gives 0.125 * 1728 + 0.875 * 400 = 216 + 350 =
                    // 566, below Igross, so Min leaves 566. The stored IeffDead[0, K] is what
                    // follows the equals sign.
                    e.Graphics.DrawString("= Min (" + _oneWaySlabModel.OutputVariables.Igross[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ", (" +
                                          _oneWaySlabModel.OutputVariables.McrMaDead[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B3' +
                                          " * " + _oneWaySlabModel.OutputVariables.Igross[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " + (1 - (" +
                                          _oneWaySlabModel.OutputVariables.McrMaDead[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B3' +
                                          " * " + _oneWaySlabModel.OutputVariables.Icr[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ")) = " +
                                          _oneWaySlabModel.OutputVariables.IeffDead[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " " +
                                          _oneWaySlabModel.UnitsVariables.In4,
                        regularFont, Brushes.Black, 40, 540);
                    // Template for the dead-plus-live case in the same cubic form.
                    e.Graphics.DrawString("Ie D+L = Min (Igross, (Mcr / Ma D+L)" + '\u00B3' + " * Igross + (1 - (Mcr / Ma D+L)" + '\u00B3' +
                                          " * Icr))", italicFont, Brushes.Black, 20, 560);
                    // Substitutes McrMaDeadPlusLive in both cubed terms. The result shown is
                    // IeffDeadPlusLive[0, K].
                    e.Graphics.DrawString("= Min (" + _oneWaySlabModel.OutputVariables.Igross[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ", (" +
                                          _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B3' +
                                          " * " + _oneWaySlabModel.OutputVariables.Igross[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " + (1 - (" +
                                          _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B3' +
                                          " * " + _oneWaySlabModel.OutputVariables.Icr[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ")) = " +
                                          _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " " +
                                          _oneWaySlabModel.UnitsVariables.In4,
                        regularFont, Brushes.Black, 40, 580);
                    // Template for the sustained case in the same cubic form.
                    e.Graphics.DrawString("Ie LS = Min (Igross, (Mcr / Ma LS)" + '\u00B3' + " * Igross + (1 - (Mcr / Ma LS)" + '\u00B3' +
                                          " * Icr))", italicFont, Brushes.Black, 20, 600);
                    // Substitutes McrMaLiveSustained in both cubed terms. The result shown is
                    // IeffLiveSustained[0, K].
                    e.Graphics.DrawString("= Min (" + _oneWaySlabModel.OutputVariables.Igross[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ", (" +
                                          _oneWaySlabModel.OutputVariables.McrMaLiveSustained[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B3' +
                                          " * " + _oneWaySlabModel.OutputVariables.Igross[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " + (1 - (" +
                                          _oneWaySlabModel.OutputVariables.McrMaLiveSustained[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B3' +
                                          " * " + _oneWaySlabModel.OutputVariables.Icr[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ")) = " +
                                          _oneWaySlabModel.OutputVariables.IeffLiveSustained[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " " +
                                          _oneWaySlabModel.UnitsVariables.In4,
                        regularFont, Brushes.Black, 40, 620);
                }

                // One reference per load-case formula row, at 520, 560 and 600, matching the three
                // Ie lines above. The labels use the same exact match on ConcreteCode as the Mcr
                // references.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 9.1", regularFont, Brushes.DarkRed, endCoord + 60,
                        520, sf);
                    e.Graphics.DrawString("CSA Eq. 9.1", regularFont, Brushes.DarkRed, endCoord + 60,
                        560, sf);
                    e.Graphics.DrawString("CSA Eq. 9.1", regularFont, Brushes.DarkRed, endCoord + 60,
                        600, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 24.2.3.5", regularFont, Brushes.DarkRed, endCoord + 60,
                        520, sf);
                    e.Graphics.DrawString("ACI 24.2.3.5", regularFont, Brushes.DarkRed, endCoord + 60,
                        560, sf);
                    e.Graphics.DrawString("ACI 24.2.3.5", regularFont, Brushes.DarkRed, endCoord + 60,
                        600, sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI Eq. (24.2.3.5a)", regularFont, Brushes.DarkRed,
                        endCoord + 60, 520, sf);
                    e.Graphics.DrawString("ACI Eq. (24.2.3.5a)", regularFont, Brushes.DarkRed,
                        endCoord + 60, 560, sf);
                    e.Graphics.DrawString("ACI Eq. (24.2.3.5a)", regularFont, Brushes.DarkRed,
                        endCoord + 60, 600, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI Eq. (9-8)", regularFont, Brushes.DarkRed, endCoord + 60,
                        520, sf);
                    e.Graphics.DrawString("ACI Eq. (9-8)", regularFont, Brushes.DarkRed, endCoord + 60,
                        560, sf);
                    e.Graphics.DrawString("ACI Eq. (9-8)", regularFont, Brushes.DarkRed, endCoord + 60,
                        600, sf);
                }
            }

            #endregion

            // At mid span
            #region //At mid span.

            if (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT < 6)
            {
                // Moves from wherever the previous step left the offset to the mid-span block's
                // base plus 20. With the left block drawn the offset is 20, and +420 gives 440.
                // With the left skipped and the right drawn it is 420 after the right block, and
                // -400 gives 20. With neither support drawn it is 0, and +20 gives 20.
                if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1]) < 0.01 &&
                    Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]) < 0.01)
                {
                    // Neither support drawn: the mid-span block is at 0, so only the 20 row shift
                    // is added.
                    e.Graphics.TranslateTransform(0, 20);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1]) < 0.01 &&
                         Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]) > 0.01)
                {
                    // No left block, but a right one: the offset is 420, and -400 puts it at the
                    // mid-span base (0) plus 20.
                    e.Graphics.TranslateTransform(0, -400);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1]) > 0.01 &&
                         Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]) < 0.01)
                {
                    // The left Ie rows left the offset at 20, and one section down gives 440, i.e.
                    // the mid-span base at 420 plus 20.
                    e.Graphics.TranslateTransform(0, 420);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1]) > 0.01 &&
                         Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]) > 0.01)
                {
                    // Same as the case above: the left rows sit at 20 whether or not a right block
                    // exists, so one section down is always 440.
                    e.Graphics.TranslateTransform(0, 420);
                }

                // Mid-span ratios use MmaxPosUnfactored, with the load column as the first index
                // and row 1 of Mcr and the ratio arrays. PreCombined chooses between raw and
                // percentage-scaled text as in the left block.
                if (_oneWaySlabModel.Loads.PreCombined == "n")
                {
                    // Worked example: 22.5 / Abs(25.0) = 0.90, and the value printed is
                    // McrMaDead[1, K].
                    e.Graphics.DrawString("Mcr / Ma D = " + _oneWaySlabModel.OutputVariables.Mcr[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " / Abs(" + _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          ") = " + _oneWaySlabModel.OutputVariables.McrMaDead[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2"),
                        regularFont, Brushes.Black, 20, 460);

                    // Dead plus live adds rows 1, 2 and 3 of MmaxPosUnfactored. For example, 22.5
                    // / Abs(25.0 + 8.0 + 7.0) = 22.5 / 40.0 ≈ 0.56.
                    e.Graphics.DrawString("Mcr / Ma D+L = " + _oneWaySlabModel.OutputVariables.Mcr[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " / Abs(" + _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " + " + _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + " + " +
                                          _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[3, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + ") = " +
                                          _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2"),
                        regularFont, Brushes.Black, 20, 480);

                    // Sustained ratio: row 1 plus LiveContinuousPercent / 100 of rows 2 and 3. For
                    // example, 22.5 / Abs(25.0 + 0.25 * 15.0) = 22.5 / 28.75 ≈ 0.78.
                    e.Graphics.DrawString("Mcr / Ma LS = " + _oneWaySlabModel.OutputVariables.Mcr[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " / Abs(" + _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " + " + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100).ToString("F2") + " * (" +
                                          _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + " + " +
                                          _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[3, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + ")) = " +
                                          _oneWaySlabModel.OutputVariables.McrMaLiveSustained[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2"),
                        regularFont, Brushes.Black, 20, 500);
                }
                else
                {
                    // Pre-combined form: the dead moment is shown multiplied by DeadPercent / 100.
                    e.Graphics.DrawString("Mcr / Ma D = " + _oneWaySlabModel.OutputVariables.Mcr[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " / Abs(" + (_oneWaySlabModel.Loads.DeadPercent / 100).ToString("F2") + " * " +
                                          _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          ") = " + _oneWaySlabModel.OutputVariables.McrMaDead[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2"),
                        regularFont, Brushes.Black, 20, 460);

                    // Dead part scaled by DeadPercent and live rows scaled by LivePercent, each
                    // over 100.
                    e.Graphics.DrawString("Mcr / Ma D+L = " + _oneWaySlabModel.OutputVariables.Mcr[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " / Abs(" + (_oneWaySlabModel.Loads.DeadPercent / 100).ToString("F2") + " * " +
                                          _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " + " + (_oneWaySlabModel.Loads.LivePercent / 100).ToString("F2") + " * (" +
                                          _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + " + " +
                                          _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[3, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + ")) = " +
                                          _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2"),
                        regularFont, Brushes.Black, 20, 480);

                    // Sustained text multiplies the live rows by both LiveContinuousPercent and
                    // LivePercent fractions.
                    e.Graphics.DrawString("Mcr / Ma LS = " + _oneWaySlabModel.OutputVariables.Mcr[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " / Abs(" + (_oneWaySlabModel.Loads.DeadPercent / 100).ToString("F2") + " * " +
                                          _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + " + " +
                                          (_oneWaySlabModel.Loads.LiveContinuousPercent / 100).ToString("F2") + " * " + (_oneWaySlabModel.Loads.LivePercent / 100).ToString("F2") + " * (" +
                                          _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + " + " +
                                          _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[3, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + ")) = " +
                                          _oneWaySlabModel.OutputVariables.McrMaLiveSustained[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2"),
                        regularFont, Brushes.Black, 20, 500);
                }

                // Only "ACI 318-19" uses the 2/3 Mcr threshold form at mid-span as well.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    // Limit from Mcr[1, K]. For example, an Mcr of 22.5 gives 15.0: a positive
                    // moment of 25.0 takes the cracked formula, and exactly 15.0 takes the Ig
                    // branch.
                    if (Math.Abs(_oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]) >
                        2f / 3 * _oneWaySlabModel.OutputVariables.Mcr[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT])
                    {
                        e.Graphics.DrawString("Ma D = " +
                                              Math.Abs(_oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT])
                                                  .ToString("F1") + " >  2/3 Mcr = " +
                                              (2f / 3 *
                                               _oneWaySlabModel.OutputVariables.Mcr[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F1") + ",   Ie D = Icr / [1 - (2/3 * Mcr / Ma D)" + '\u00B2' +
                                              " * (1 - Icr / Ig)]", italicFont, Brushes.Black, 20, 520);
                        // Substitutes row 1 of Icr, McrMaDead and Igross. Worked example: Icr 420,
                        // ratio 0.90 and Ig 1800 give (0.60)² = 0.36 and 1 - 0.36 * (1 - 0.2333) ≈
                        // 0.724, so the result is ≈ 580. The printed value is IeffDead[1, K].
                        e.Graphics.DrawString("Ie D = " +
                                              _oneWaySlabModel.OutputVariables.Icr[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " / (1 - (2/3 * " +
                                              _oneWaySlabModel.OutputVariables.McrMaDead[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B2' +
                                              " * (1 - " + _oneWaySlabModel.OutputVariables.Icr[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " / " +
                                              _oneWaySlabModel.OutputVariables.Igross[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ")) = " +
                                              _oneWaySlabModel.OutputVariables.IeffDead[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " " + _oneWaySlabModel.UnitsVariables.In4,
                            regularFont, Brushes.Black, 30, 540);
                    }
                    else
                    {
                        e.Graphics.DrawString("Ma D = " +
                                              Math.Abs(_oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT])
                                                  .ToString("F1") + " <  2/3 Mcr = " +
                                              (2f / 3 *
                                               _oneWaySlabModel.OutputVariables.Mcr[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F1"), regularFont, Brushes.Black, 20, 520);
                        // Uncracked dead case at mid-span: Ie D is printed as Igross[1, K].
                        e.Graphics.DrawString("Ie D = Ig = " +
                                              _oneWaySlabModel.OutputVariables.Igross[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " " + _oneWaySlabModel.UnitsVariables.In4,
                            regularFont, Brushes.Black, 30, 540);
                    }

                    // sum_dead_live adds rows 1 and 2 of MmaxPosUnfactored before Abs, and the
                    // result is both compared and printed as Ma D+L.
                    var sum_dead_live = Math.Abs(_oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                                                 _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]);
                    // twothird_mcr for mid-span comes from Mcr[1, K] and is reused for the
                    // sustained check.
                    var twothird_mcr = 2f / 3 * _oneWaySlabModel.OutputVariables.Mcr[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT];
                    if (sum_dead_live > twothird_mcr)
                    {
                        e.Graphics.DrawString("Ma D+L = " + sum_dead_live.ToString("F1") +
                                              " >  2/3 Mcr = " +
                                              twothird_mcr.ToString("F1") + ",   Ie D+L = Icr / [1 - (2/3 * Mcr / Ma D)" + '\u00B2' + " * (1 - Icr / Ig)]",
                            italicFont, Brushes.Black, 20,
                            560);
                        // Substitutes McrMaDeadPlusLive[1, K]. The result shown is
                        // IeffDeadPlusLive[1, K].
                        e.Graphics.DrawString("Ie D+L = " + _oneWaySlabModel.OutputVariables.Icr[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " / (1 - (2/3 * " +
                                              _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B2' + " * (1 - " +
                                              _oneWaySlabModel.OutputVariables.Icr[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " / " +
                                              _oneWaySlabModel.OutputVariables.Igross[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ")) = " +
                                              _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") +
                                              " " + _oneWaySlabModel.UnitsVariables.In4,
                            regularFont, Brushes.Black, 30, 580);
                    }
                    else
                    {
                        e.Graphics.DrawString("Ma D+L = " + sum_dead_live.ToString("F1") +
                                              " <  2/3 Mcr = " +
                                              twothird_mcr.ToString("F1"),
                            regularFont, Brushes.Black, 20, 560);
                        // Uncracked dead-plus-live case: Ie D+L is printed as Igross[1, K].
                        e.Graphics.DrawString("Ie D+L = Ig = " + _oneWaySlabModel.OutputVariables.Igross[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") +
                                              " " + _oneWaySlabModel.UnitsVariables.In4,
                            regularFont, Brushes.Black, 30, 580);
                    }

                    // Reuses sum_dead_live for the sustained moment: row 1 plus
                    // LiveContinuousPercent / 100 times rows 2 and 3. For example, 25.0 + 0.25 *
                    // 15.0 = 28.75.
                    sum_dead_live = Math.Abs(_oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                                             _oneWaySlabModel.Loads.LiveContinuousPercent / 100 *
                                             (_oneWaySlabModel.OutputVariables.MmaxPosUnfactored[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                                              _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[3, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]));
                    if (sum_dead_live > twothird_mcr)
                    {
                        e.Graphics.DrawString("Ma LS = " +
                                              sum_dead_live.ToString("F1") +
                                              " >  2/3 Mcr = " +
                                              twothird_mcr.ToString("F1") +
                                              ",   Ie LS = Icr / [1 - (2/3 * Mcr / Ma D)" + '\u00B2' + " * (1 - Icr / Ig)]", italicFont, Brushes.Black,
                            20,
                            600);
                        // Substitutes McrMaLiveSustained[1, K]. The result shown is
                        // IeffLiveSustained[1, K].
                        e.Graphics.DrawString("Ie LS = " + _oneWaySlabModel.OutputVariables.Icr[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") +
                                              " / (1 - (2/3 * " + _oneWaySlabModel.OutputVariables.McrMaLiveSustained[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B2' +
                                              " * (1 - " + _oneWaySlabModel.OutputVariables.Icr[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " / " +
                                              _oneWaySlabModel.OutputVariables.Igross[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ")) = " +
                                              _oneWaySlabModel.OutputVariables.IeffLiveSustained[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " " +
                                              _oneWaySlabModel.UnitsVariables.In4,
                            regularFont, Brushes.Black, 30, 620);
                    }
                    else
                    {
                        e.Graphics.DrawString("Ma LS = " +
                                              sum_dead_live.ToString("F1") +
                                              " <  2/3 Mcr = " +
                                              twothird_mcr.ToString("F1"),
                            regularFont, Brushes.Black, 20, 600);
                        // Uncracked sustained case: Ie LS is printed as Igross[1, K].
                        e.Graphics.DrawString("Ie LS = Ig = " +
                                              _oneWaySlabModel.OutputVariables.Igross[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " " +
                                              _oneWaySlabModel.UnitsVariables.In4,
                            regularFont, Brushes.Black, 30, 620);
                    }
                }
                else
                {
                    // Cubic form at mid-span for every code other than ACI 318-19, reading row 1
                    // of each array.
                    e.Graphics.DrawString("Ie D = Min (Igross, (Mcr / Ma D)" + '\u00B3' + " * Igross + (1 - (Mcr / Ma D)" + '\u00B3' +
                                          " * Icr))",
                        italicFont, Brushes.Black, 20, 520);
                    // Worked example: ratio 0.90 cubed is 0.729, so 0.729 * 1800 + 0.271 * 420 ≈
                    // 1312 + 114 = 1426, below Igross. The printed value is IeffDead[1, K].
                    e.Graphics.DrawString("= Min (" + _oneWaySlabModel.OutputVariables.Igross[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ", (" +
                                          _oneWaySlabModel.OutputVariables.McrMaDead[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B3' +
                                          " * " + _oneWaySlabModel.OutputVariables.Igross[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " + (1 - (" +
                                          _oneWaySlabModel.OutputVariables.McrMaDead[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B3' +
                                          " * " + _oneWaySlabModel.OutputVariables.Icr[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ")) = " +
                                          _oneWaySlabModel.OutputVariables.IeffDead[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " " +
                                          _oneWaySlabModel.UnitsVariables.In4,
                        regularFont, Brushes.Black, 40, 540);
                    e.Graphics.DrawString("Ie D+L = Min (Igross, (Mcr / Ma D+L)" + '\u00B3' + " * Igross + (1 - (Mcr / Ma D+L)" + '\u00B3' +
                                          " * Icr))", italicFont, Brushes.Black, 20, 560);
                    // Dead-plus-live substitution with McrMaDeadPlusLive[1, K].
                    e.Graphics.DrawString("= Min (" + _oneWaySlabModel.OutputVariables.Igross[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ", (" +
                                          _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B3' +
                                          " * " + _oneWaySlabModel.OutputVariables.Igross[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " + (1 - (" +
                                          _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B3' +
                                          " * " + _oneWaySlabModel.OutputVariables.Icr[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ")) = " +
                                          _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " " +
                                          _oneWaySlabModel.UnitsVariables.In4,
                        regularFont, Brushes.Black, 40, 580);
                    e.Graphics.DrawString("Ie LS = Min (Igross, (Mcr / Ma LS)" + '\u00B3' + " * Igross + (1 - (Mcr / Ma LS)" + '\u00B3' +
                                          " * Icr))", italicFont, Brushes.Black, 20, 600);
                    // Sustained substitution with McrMaLiveSustained[1, K].
                    e.Graphics.DrawString("= Min (" + _oneWaySlabModel.OutputVariables.Igross[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ", (" +
                                          _oneWaySlabModel.OutputVariables.McrMaLiveSustained[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B3' +
                                          " * " + _oneWaySlabModel.OutputVariables.Igross[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " + (1 - (" +
                                          _oneWaySlabModel.OutputVariables.McrMaLiveSustained[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B3' +
                                          " * " + _oneWaySlabModel.OutputVariables.Icr[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ")) = " +
                                          _oneWaySlabModel.OutputVariables.IeffLiveSustained[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") +
                                          " " + _oneWaySlabModel.UnitsVariables.In4,
                        regularFont, Brushes.Black, 40, 620);
                }

                // Three references, one per Ie row at 520, 560 and 600, using the same exact match
                // on ConcreteCode.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 9.1", regularFont, Brushes.DarkRed, endCoord + 60,
                        520,
                        sf);
                    e.Graphics.DrawString("CSA Eq. 9.1", regularFont, Brushes.DarkRed, endCoord + 60,
                        560,
                        sf);
                    e.Graphics.DrawString("CSA Eq. 9.1", regularFont, Brushes.DarkRed, endCoord + 60,
                        600,
                        sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 24.2.3.5", regularFont, Brushes.DarkRed, endCoord + 60,
                        520,
                        sf);
                    e.Graphics.DrawString("ACI 24.2.3.5", regularFont, Brushes.DarkRed, endCoord + 60,
                        560,
                        sf);
                    e.Graphics.DrawString("ACI 24.2.3.5", regularFont, Brushes.DarkRed, endCoord + 60,
                        600,
                        sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI Eq. (24.2.3.5a)", regularFont, Brushes.DarkRed,
                        endCoord + 60, 520, sf);
                    e.Graphics.DrawString("ACI Eq. (24.2.3.5a)", regularFont, Brushes.DarkRed,
                        endCoord + 60, 560, sf);
                    e.Graphics.DrawString("ACI Eq. (24.2.3.5a)", regularFont, Brushes.DarkRed,
                        endCoord + 60, 600, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI Eq. (9-8)", regularFont, Brushes.DarkRed, endCoord + 60,
                        520,
                        sf);
                    e.Graphics.DrawString("ACI Eq. (9-8)", regularFont, Brushes.DarkRed, endCoord + 60,
                        560,
                        sf);
                    e.Graphics.DrawString("ACI Eq. (9-8)", regularFont, Brushes.DarkRed, endCoord + 60,
                        600,
                        sf);
                }
            }

            #endregion

            // At right support
            #region //At right support.

            if (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT != 7 &&
                Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]) >= 0.01)
            {
                // With K = 6 neither the left nor the mid-span Ie rows moved the offset, which
                // after the deflection part is -420 + 420 = 0, so +20 reaches this block's rows.
                // Otherwise the mid-span Ie rows left the offset at their block's base plus 20,
                // and +420 moves one block down, e.g. from 440 to 860 when all three blocks are
                // drawn.
                if (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT == 6)
                {
                    e.Graphics.TranslateTransform(0, 20);
                }
                else
                {
                    e.Graphics.TranslateTransform(0, 420);
                }

                // Right-support ratios read row K + 1 of M_Support and row 2 of Mcr and the ratio
                // arrays. PreCombined chooses raw or percentage-scaled text as before.
                if (_oneWaySlabModel.Loads.PreCombined == "n")
                {
                    // Worked example: 21.6 / Abs(-40.0) = 0.54, and the printed value is
                    // McrMaDead[2, K].
                    e.Graphics.DrawString("Mcr / Ma D = " +
                        _oneWaySlabModel.OutputVariables.Mcr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]
                            .ToString("F1") +
                        " / Abs(" + _oneWaySlabModel.OutputVariables.M_Support[
                            _oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1].ToString("F1") +
                        ") = " + _oneWaySlabModel.OutputVariables.McrMaDead[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2"),
                        regularFont, Brushes.Black, 20, 460);

                    // Adds columns 1, 2 and 3 of row K + 1. For example, 21.6 / Abs(-40.0 + -10.0
                    // + -4.0) = 21.6 / 54.0 = 0.40.
                    e.Graphics.DrawString("Mcr / Ma D+L = " + _oneWaySlabModel.OutputVariables.Mcr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " / Abs(" + _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]
                                              .ToString("F1") + " + " +
                                          _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 2]
                                              .ToString("F1") + " + " +
                                          _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 3].ToString("F1") +
                                          ") = " + _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2"),
                        regularFont, Brushes.Black, 20, 480);

                    // Sustained ratio: column 1 plus LiveContinuousPercent / 100 times columns 2
                    // and 3 of row K + 1.
                    e.Graphics.DrawString("Mcr / Ma LS = " + _oneWaySlabModel.OutputVariables.Mcr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " / Abs(" + _oneWaySlabModel.OutputVariables.M_Support[
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1].ToString("F1") + " + " +
                                          (_oneWaySlabModel.Loads.LiveContinuousPercent / 100).ToString("F2") + " * (" +
                                          _oneWaySlabModel.OutputVariables.M_Support[
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 2].ToString("F1") + " + " +
                                          _oneWaySlabModel.OutputVariables.M_Support[
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 3].ToString("F1") +
                                          ")) = " + _oneWaySlabModel.OutputVariables.McrMaLiveSustained[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]
                                              .ToString("F2"),
                        regularFont, Brushes.Black, 20, 500);
                }
                else
                {
                    // Pre-combined form: the dead column is shown multiplied by DeadPercent / 100.
                    e.Graphics.DrawString("Mcr / Ma D = " + _oneWaySlabModel.OutputVariables.Mcr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " / Abs(" + (_oneWaySlabModel.Loads.DeadPercent / 100)
                                              .ToString("F2") + " * " + _oneWaySlabModel.OutputVariables.M_Support[
                                              _oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1].ToString("F1") +
                                          ") = " + _oneWaySlabModel.OutputVariables.McrMaDead[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]
                                              .ToString("F2"),
                        regularFont, Brushes.Black, 20, 460);

                    // Dead scaled by DeadPercent and live columns scaled by LivePercent, each over
                    // 100.
                    e.Graphics.DrawString("Mcr / Ma D+L = " +
                        _oneWaySlabModel.OutputVariables.Mcr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                        " / Abs(" + (_oneWaySlabModel.Loads.DeadPercent / 100).ToString("F2") + " * " +
                        _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]
                            .ToString("F1") + " + " + (_oneWaySlabModel.Loads.LivePercent / 100).ToString("F2") +
                        " * (" +
                        _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 2]
                            .ToString("F1") + " + " +
                        _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 3].ToString("F1") +
                        ")) = " + _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2"),
                        regularFont, Brushes.Black, 20, 480);

                    // Sustained text multiplies the live columns by both the LiveContinuousPercent
                    // and LivePercent fractions.
                    e.Graphics.DrawString("Mcr / Ma LS = " + _oneWaySlabModel.OutputVariables.Mcr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") +
                                          " / Abs(" + (_oneWaySlabModel.Loads.DeadPercent / 100).ToString("F2") + " * " +
                                          _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]
                                              .ToString("F1") + " + " +
                                          (_oneWaySlabModel.Loads.LiveContinuousPercent / 100).ToString("F2") +
                                          " * " + (_oneWaySlabModel.Loads.LivePercent / 100).ToString("F2") + " * (" +
                                          _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 2]
                                              .ToString("F1") + " + " +
                                          _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 3].ToString("F1") +
                                          ")) = " + _oneWaySlabModel.OutputVariables.McrMaLiveSustained[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2"),
                        regularFont, Brushes.Black, 20, 500);
                }

                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    // Limit from Mcr[2, K]. For example, an Mcr of 21.6 gives 14.4, so a support
                    // moment of -40.0 (40.0 after Abs) takes the cracked formula.
                    if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]) >
                        2f / 3 * _oneWaySlabModel.OutputVariables.Mcr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT])
                    {
                        e.Graphics.DrawString("Ma D = " +
                                              Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[
                                                  _oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]).ToString("F1") +
                                              " >  2/3 Mcr = " +
                                              (2f / 3 * _oneWaySlabModel.OutputVariables.Mcr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F1") +
                                              ",   Ie D = Icr / [1 - (2/3 * Mcr / Ma D)" + '\u00B2' + " * (1 - Icr / Ig)]", italicFont, Brushes.Black, 20,
                            520);
                        // Substitutes row 2 of Icr, McrMaDead and Igross. The result shown is
                        // IeffDead[2, K].
                        e.Graphics.DrawString("Ie D = " +
                                              _oneWaySlabModel.OutputVariables.Icr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " / (1 - (2/3 * " +
                                              _oneWaySlabModel.OutputVariables.McrMaDead[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B2' +
                                              " * (1 - " + _oneWaySlabModel.OutputVariables.Icr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") +
                                              " / " + _oneWaySlabModel.OutputVariables.Igross[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ")) = " +
                                              _oneWaySlabModel.OutputVariables.IeffDead[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " " +
                                              _oneWaySlabModel.UnitsVariables.In4,
                            regularFont, Brushes.Black, 30, 540);
                    }
                    else
                    {
                        e.Graphics.DrawString("Ma D = " +
                                              Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[
                                                  _oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]).ToString("F1") +
                                              " <  2/3 Mcr = " +
                                              (2f / 3 * _oneWaySlabModel.OutputVariables.Mcr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F1"),
                            regularFont, Brushes.Black, 20, 520);
                        // Uncracked dead case: Ie D is printed as Igross[2, K].
                        e.Graphics.DrawString("Ie D = Ig = " +
                                              _oneWaySlabModel.OutputVariables.Igross[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " " +
                                              _oneWaySlabModel.UnitsVariables.In4,
                            regularFont, Brushes.Black, 30, 540);
                    }

                    // Here the D+L sum adds all three columns of row K + 1 before Abs. The limit
                    // 2f / 3 * Mcr[2, K] is written out in each comparison and label rather than
                    // held in a variable.
                    var sum_dead_live = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1] +
                                                 _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 2] +
                                                 _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 3]);
                    // A sum exactly at the limit takes the uncracked branch.
                    if (sum_dead_live > 2f / 3 * _oneWaySlabModel.OutputVariables.Mcr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT])
                    {
                        e.Graphics.DrawString("Ma D+L = " +
                                              sum_dead_live.ToString("F1") +
                                              " >  2/3 Mcr = " +
                                              (2f / 3 * _oneWaySlabModel.OutputVariables.Mcr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F1") +
                                              ",   Ie D+L = Icr / [1 - (2/3 * Mcr / Ma D)" + '\u00B2' + " * (1 - Icr / Ig)]", italicFont, Brushes.Black,
                            20,
                            560);
                        // Substitutes McrMaDeadPlusLive[2, K]. The result shown is
                        // IeffDeadPlusLive[2, K].
                        e.Graphics.DrawString("Ie D+L = " +
                                              _oneWaySlabModel.OutputVariables.Icr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " / (1 - (2/3 * " +
                                              _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B2' +
                                              " * (1 - " + _oneWaySlabModel.OutputVariables.Icr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " / " +
                                              _oneWaySlabModel.OutputVariables.Igross[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ")) = " +
                                              _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " " +
                                              _oneWaySlabModel.UnitsVariables.In4,
                            regularFont, Brushes.Black, 30, 580);
                    }
                    else
                    {
                        e.Graphics.DrawString("Ma D+L = " + sum_dead_live.ToString("F1") +
                                              " <  2/3 Mcr = " +
                                              (2f / 3 * _oneWaySlabModel.OutputVariables.Mcr[2,
                                                   _oneWaySlabModel.OutputVariables.K_maxDeflectionLT])
                                              .ToString("F1"),
                            regularFont, Brushes.Black, 20, 560);
                        // Uncracked dead-plus-live case: Ie D+L is printed as Igross[2, K].
                        e.Graphics.DrawString("Ie D+L = Ig = " +
                                              _oneWaySlabModel.OutputVariables.Igross[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " " +
                                              _oneWaySlabModel.UnitsVariables.In4,
                            regularFont, Brushes.Black, 30, 580);
                    }

                    // Sustained moment for the right support: column 1 plus LiveContinuousPercent
                    // / 100 times columns 2 and 3 of row K + 1. For example, -40.0 + 0.25 *
                    // (-14.0) = -43.5, which is 43.5 after Abs.
                    sum_dead_live = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1] +
                                             _oneWaySlabModel.Loads.LiveContinuousPercent / 100 *
                                             (_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 2] +
                                              _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 3]));
                    if (sum_dead_live >
                        2f / 3 * _oneWaySlabModel.OutputVariables.Mcr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT])
                    {
                        e.Graphics.DrawString("Ma LS = " +
                                              sum_dead_live.ToString("F1") +
                                              " >  2/3 Mcr = " +
                                              (2f / 3 * _oneWaySlabModel.OutputVariables.Mcr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F1") +
                                              ",   Ie LS = Icr / [1 - (2/3 * Mcr / Ma D)" + '\u00B2' + " * (1 - Icr / Ig)]", italicFont, Brushes.Black,
                            20,
                            600);
                        // Substitutes McrMaLiveSustained[2, K]. The result shown is
                        // IeffLiveSustained[2, K].
                        e.Graphics.DrawString("Ie LS = " +
                                              _oneWaySlabModel.OutputVariables.Icr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " / (1 - (2/3 * " +
                                              _oneWaySlabModel.OutputVariables.McrMaLiveSustained[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B2' +
                                              " * (1 - " + _oneWaySlabModel.OutputVariables.Icr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") +
                                              " / " + _oneWaySlabModel.OutputVariables.Igross[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") +
                                              ")) = " + _oneWaySlabModel.OutputVariables.IeffLiveSustained[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") +
                                              " " + _oneWaySlabModel.UnitsVariables.In4,
                            regularFont, Brushes.Black, 30, 620);
                    }
                    else
                    {
                        e.Graphics.DrawString("Ma LS = " +
                                              sum_dead_live.ToString("F1") +
                                              " <  2/3 Mcr = " +
                                              (2f / 3 * _oneWaySlabModel.OutputVariables.Mcr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F1"),
                            regularFont, Brushes.Black, 20, 600);
                        // Uncracked sustained case: Ie LS is printed as Igross[2, K].
                        e.Graphics.DrawString("Ie LS = Ig = " +
                                              _oneWaySlabModel.OutputVariables.Igross[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " " +
                                              _oneWaySlabModel.UnitsVariables.In4,
                            regularFont, Brushes.Black, 30, 620);
                    }
                }
                else
                {
                    // Cubic form at the right support for every code other than ACI 318-19,
                    // reading row 2 of each array.
                    e.Graphics.DrawString("Ie D = Min (Igross, (Mcr / Ma D)" + '\u00B3' + " * Igross + (1 - (Mcr / Ma D)" + '\u00B3' +
                                          " * Icr))",
                        italicFont, Brushes.Black, 20, 520);
                    // Worked example: ratio 0.54 cubed is ≈ 0.157, so 0.157 * 1728 + 0.843 * 400 ≈
                    // 271 + 337 = 608. The printed value is IeffDead[2, K].
                    e.Graphics.DrawString("= Min (" + _oneWaySlabModel.OutputVariables.Igross[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ", (" +
                                          _oneWaySlabModel.OutputVariables.McrMaDead[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B3' +
                                          " * " + _oneWaySlabModel.OutputVariables.Igross[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") +
                                          " + (1 - (" + _oneWaySlabModel.OutputVariables.McrMaDead[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") +
                                          ")" + '\u00B3' + " * " + _oneWaySlabModel.OutputVariables.Icr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ")) = " +
                                          _oneWaySlabModel.OutputVariables.IeffDead[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " " +
                                          _oneWaySlabModel.UnitsVariables.In4,
                        regularFont, Brushes.Black, 40, 540);
                    e.Graphics.DrawString("Ie D+L = Min (Igross, (Mcr / Ma D+L)" + '\u00B3' + " * Igross + (1 - (Mcr / Ma D+L)" + '\u00B3' +
                                          " * Icr))", italicFont, Brushes.Black, 20, 560);
                    // Dead-plus-live substitution with McrMaDeadPlusLive[2, K].
                    e.Graphics.DrawString("= Min (" + _oneWaySlabModel.OutputVariables.Igross[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ", (" +
                                          _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B3' +
                                          " * " + _oneWaySlabModel.OutputVariables.Igross[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") +
                                          " + (1 - (" + _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") +
                                          ")" + '\u00B3' + " * " + _oneWaySlabModel.OutputVariables.Icr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ")) = " +
                                          _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " " +
                                          _oneWaySlabModel.UnitsVariables.In4,
                        regularFont, Brushes.Black, 40, 580);
                    e.Graphics.DrawString("Ie LS = Min (Igross, (Mcr / Ma LS)" + '\u00B3' + " * Igross + (1 - (Mcr / Ma LS)" + '\u00B3' +
                                          " * Icr))", italicFont, Brushes.Black, 20, 600);
                    // Sustained substitution with McrMaLiveSustained[2, K].
                    e.Graphics.DrawString("= Min (" + _oneWaySlabModel.OutputVariables.Igross[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ", (" +
                                          _oneWaySlabModel.OutputVariables.McrMaLiveSustained[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ")" + '\u00B3' +
                                          " * " + _oneWaySlabModel.OutputVariables.Igross[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") +
                                          " + (1 - (" + _oneWaySlabModel.OutputVariables.McrMaLiveSustained[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") +
                                          ")" + '\u00B3' + " * " + _oneWaySlabModel.OutputVariables.Icr[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + ")) = " +
                                          _oneWaySlabModel.OutputVariables.IeffLiveSustained[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " " +
                                          _oneWaySlabModel.UnitsVariables.In4,
                        regularFont, Brushes.Black, 40, 620);
                }

                // Three references at 520, 560 and 600 for the right-support Ie rows, by exact
                // match on ConcreteCode.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 9.1", regularFont, Brushes.DarkRed, endCoord + 60,
                        520,
                        sf);
                    e.Graphics.DrawString("CSA Eq. 9.1", regularFont, Brushes.DarkRed, endCoord + 60,
                        560,
                        sf);
                    e.Graphics.DrawString("CSA Eq. 9.1", regularFont, Brushes.DarkRed, endCoord + 60,
                        600,
                        sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 24.2.3.5", regularFont, Brushes.DarkRed, endCoord + 60,
                        520,
                        sf);
                    e.Graphics.DrawString("ACI 24.2.3.5", regularFont, Brushes.DarkRed, endCoord + 60,
                        560,
                        sf);
                    e.Graphics.DrawString("ACI 24.2.3.5", regularFont, Brushes.DarkRed, endCoord + 60,
                        600,
                        sf);
                }
                else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI Eq. (24.2.3.5a)", regularFont, Brushes.DarkRed,
                        endCoord + 60, 520, sf);
                    e.Graphics.DrawString("ACI Eq. (24.2.3.5a)", regularFont, Brushes.DarkRed,
                        endCoord + 60, 560, sf);
                    e.Graphics.DrawString("ACI Eq. (24.2.3.5a)", regularFont, Brushes.DarkRed,
                        endCoord + 60, 600, sf);
                }
                else
                {
                    e.Graphics.DrawString("ACI Eq. (9-8)", regularFont, Brushes.DarkRed, endCoord + 60,
                        520,
                        sf);
                    e.Graphics.DrawString("ACI Eq. (9-8)", regularFont, Brushes.DarkRed, endCoord + 60,
                        560,
                        sf);
                    e.Graphics.DrawString("ACI Eq. (9-8)", regularFont, Brushes.DarkRed, endCoord + 60,
                        600,
                        sf);
                }
            }

            #endregion

            #endregion

            #endregion

            // Drops the whole chain of translations, including the firstSection shift, so the
            // footer is drawn in plain page coordinates.
            e.Graphics.ResetTransform();
            // Removes the 420-high section clip so the footer is not cut off.
            e.Graphics.ResetClip();
            // Footer receives page by reference. Whatever it leaves there is replaced just below.
            Footer(e, _oneWaySlabModel, ref page, sf);
            // Set to true unconditionally, so the print document asks for another page after this
            // one.
            e.HasMorePages = true;

            // Control to not generate a third page when there are only 6 deflection points
            if ((_oneWaySlabModel.OutputVariables.K_maxDeflectionLT < 6 &&
                 Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1]) < 0.01 &&
                 Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]) < 0.01) ||
                (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT > 5 ||
                 (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT != 7 &&
                  Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]) > 0.01)))
            {
                // page becomes 6 in three cases: only the mid-span section exists (K below 6 and
                // both support moments under 0.01); K is above 5; or K is not 7 and the
                // right-support moment exceeds 0.01. Worked examples: K = 2 with both supports
                // drawn gives 6; K = 6 gives 6 whatever the moments.
                page = 6;
            }
            else
            {
                // For K below 6 this covers a left-support moment of at least 0.01 with a
                // right-support moment no larger than 0.01, i.e. the left and mid-span sections
                // without a right one. For example, K = 2 with a left support only gives 7.
                page = 7;
            }

            // Disposes the Graphics as the last step. No other drawing may use e.Graphics after
            // this method returns.
            e.Graphics.Dispose();
        }
    }
}
