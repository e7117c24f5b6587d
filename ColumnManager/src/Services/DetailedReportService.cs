/*
 * Draws one page of a column design report onto the print event's Graphics. The page holds
 * geometry and detailing checks, slenderness, a factored or unfactored load table, amplified loads
 * for slender columns, design codes, and a properties section that prints formulas with
 * substituted values. Page10 reads nearly every value from the ColumnModel passed in and only
 * builds display text from it. Pass or fail marks are drawn as green OK or red NG by comparing
 * stored results with stored or literal limits. Placement depends on a chain of TranslateTransform
 * offsets that add up, with ResetTransform between sections, so the same local coordinates land in
 * different places depending on the string flags PreCombined, SecondOrder, SlenderCol,
 * BiaxialColumn and Sway_X. At the end it calls Footer, requests another page and sets page to 2.
 */
using ColumnManager.Models;
using static System.Math;
using System.Drawing;
using System.Drawing.Printing;

namespace ColumnManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Draws the whole page in one pass and returns nothing. page and totalPages are ref
        /// parameters so the caller's counters reach Footer, and page is overwritten at the end.
        /// Every test on a model flag is an exact, case-sensitive string comparison. A flag holding
        /// any value other than the one tested, for example "Y" instead of "y", takes the else
        /// branch of that test.
        /// </summary>
        public void Page10(ColumnModel _columnModel, PrintPageEventArgs e, ref int page, ref int totalPages)
        {
            // Far alignment makes the x passed to DrawString the right edge of the text, so values
            // in a column line up on their last digit. A value drawn at 300 with this format ends
            // at 300, which is why its unit label is drawn starting at 310.
            var format = new StringFormat();
            format.Alignment = StringAlignment.Far;
            // Center alignment is used only for section headers, which are drawn at the midpoint
            // of the double rule under them, for example x 250 between the rule ends at 100 and
            // 400.
            var centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;
            // All text uses one 8.25-point family. Bold is used for section headers, italic for
            // the "Use ..." detailing lines and formula templates, and regular for labels and
            // values.
            var normalFont = new Font("Microsoft Sans Serif", 8.25f);
            var boldFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            var italicFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            var wingFont = new Font("Wingdings", 8.25f);
            var pens = new Pen(Color.Black);

            //  Print Header page 2
            e.Graphics.TranslateTransform(0, 180);

            // There is no ResetTransform before the first translate, so this section sits 180
            // units below whatever origin the incoming Graphics already has. Every later section
            // resets to identity and then re-applies the same (0, 180) base.
            e.Graphics.DrawString("GEOMETRY", boldFont, Brushes.Green, 250, 20, centerFormat);
            // Draw Line under the Header
            e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
            // The second rule two units below the first makes the double underline that every
            // section header on this page repeats at its own local y.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(400, 37));

            // Only the exact string "Circular" gets the diameter layout. Every other ColType value
            // is laid out as rectangular, with width, height and bar counts taken from the top and
            // right faces.
            if (_columnModel.Geometry.ColType == "Circular")
            {
                e.Graphics.DrawString("Column Diameter  ..............", normalFont, Brushes.Black, 100, 40);
                // The count and the size are joined as plain text. A count of 8 and a size value S
                // print "Use 8-S Longitudinal Bars ", followed on the same row by the ratio text
                // that begins with a comma.
                e.Graphics.DrawString("Use " + _columnModel.Geometry.LongBarCountCirc + "-" + _columnModel.Geometry.LongBarSizeCirc + " Longitudinal Bars ", italicFont, Brushes.Blue, 100, 60);
                // Rho is printed with three decimals, so 0.01234 appears as 0.012. The leading
                // comma and spaces continue the italic sentence drawn to the left on the same row
                // at y 60.
                e.Graphics.DrawString(",            ρ = " + _columnModel.OutputVariables.Rho.ToString("F3"), normalFont, Brushes.Black, 260, 60);

                // Only the exact value "Ties" gets the "@ spacing" wording. Any other TransvType
                // is worded as a spiral with a pitch, and the status check further down makes the
                // same split.
                if (_columnModel.Geometry.TransvType == "Ties")
                {
                    // TransvType is printed as the word after "Use", so whatever text it holds
                    // appears in the report unchanged. The spacing is shown to one decimal and is
                    // followed by the inch unit label.
                    e.Graphics.DrawString("Use " + _columnModel.Geometry.TransvType + " " + _columnModel.Geometry.TransvBarSizeCirc + " @ " + _columnModel.Geometry.TiesSpacingCirc.ToString("F1") + "  " + _columnModel.UnitsVariables.Inches, italicFont, Brushes.Blue, 100, 80);
                    e.Graphics.DrawString("d' = " + _columnModel.OutputVariables.DPrime.ToString("F1") + "  " + _columnModel.UnitsVariables.Inches, normalFont, Brushes.Black, 310, 80);
                }
                else
                {
                    // The spiral wording prints SpiralPitch in place of a tie spacing. The
                    // trailing comma leads into the d' value drawn at x 310 on the same row.
                    e.Graphics.DrawString("Use " + _columnModel.Geometry.TransvType + " " + _columnModel.Geometry.TransvBarSizeCirc + " , Pitch = " + _columnModel.Geometry.SpiralPitch.ToString("F1") + "  " + _columnModel.UnitsVariables.Inches + " ,", italicFont, Brushes.Blue, 100, 80);
                    e.Graphics.DrawString("d' = " + _columnModel.OutputVariables.DPrime.ToString("F1") + "  " + _columnModel.UnitsVariables.Inches, normalFont, Brushes.Black, 310, 80);
                }
                // Labels are drawn before values. The diameter is right-aligned to end at 300 with
                // its unit at 310. The clear cover ends at 320, and its unit is drawn at 330 by
                // the shared statement after the if.
                e.Graphics.DrawString("Concrete Clear Cover  .............", normalFont, Brushes.Black, 100, 100);
                // The blue brush marks values that come from the model's geometry input, while
                // black is used for labels and computed results on this row.
                e.Graphics.DrawString(_columnModel.Geometry.Diameter.ToString("F1"), normalFont, Brushes.Blue, 300, 40, format);
                e.Graphics.DrawString(_columnModel.Geometry.ClearCoverCirc.ToString("F1"), normalFont, Brushes.Blue, 320, 100, format);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Inches, normalFont, Brushes.Black, 310, 40);
            }
            else
            {
                // The rectangular row puts Width and Height side by side on y 40. Each label is
                // followed by a right-aligned value and its own unit further along.
                e.Graphics.DrawString("Width  .....", normalFont, Brushes.Black, 100, 40);
                e.Graphics.DrawString("Height  ....", normalFont, Brushes.Black, 275, 40);
                // The printed total is twice the sum of the top and right counts. For example, 3
                // top bars and 2 right bars print "Use 10-", followed by LongBarSizeRect.
                e.Graphics.DrawString("Use " + (_columnModel.Geometry.LongBarCountTop + _columnModel.Geometry.LongBarCountRight) * 2 + "-" + _columnModel.Geometry.LongBarSizeRect + " Longitudinal Bars ", italicFont, Brushes.Blue, 100, 60);
                e.Graphics.DrawString(",            ρ = " + _columnModel.OutputVariables.Rho.ToString("F3"), normalFont, Brushes.Black, 250, 60);
                // The rectangular line always uses the "@ spacing" wording with TiesSizeRect and
                // TiesSpacingRect, even though TransvType is printed as its first word.
                e.Graphics.DrawString("Use " + _columnModel.Geometry.TransvType + " " + _columnModel.Geometry.TiesSizeRect + " @ " + _columnModel.Geometry.TiesSpacingRect.ToString("F1") + "  " + _columnModel.UnitsVariables.Inches, italicFont, Brushes.Blue, 100, 80);
                e.Graphics.DrawString("d' = " + _columnModel.OutputVariables.DPrime.ToString("F1") + "  " + _columnModel.UnitsVariables.Inches, normalFont, Brushes.Black, 310, 80);
                e.Graphics.DrawString("Concrete Clear Cover  .............", normalFont, Brushes.Black, 100, 100);
                // Width ends at x 200 and its unit with a trailing comma starts at 210. Height
                // ends at 370 with its unit at 380, so the two measurements read as one sentence.
                e.Graphics.DrawString(_columnModel.Geometry.Width.ToString("F1"), normalFont, Brushes.Blue, 200, 40, format);
                e.Graphics.DrawString(_columnModel.Geometry.TotalHeight.ToString("F1"), normalFont, Brushes.Blue, 370, 40, format);
                e.Graphics.DrawString(_columnModel.Geometry.ClearCoverRect.ToString("F1"), normalFont, Brushes.Blue, 320, 100, format);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Inches + "  ,", normalFont, Brushes.Black, 210, 40);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Inches, normalFont, Brushes.Black, 380, 40);
            }
            // The unit after the clear cover value is drawn once for both shapes. It sits at 330,
            // just past the value's right edge at 320.
            e.Graphics.DrawString(_columnModel.UnitsVariables.Inches, normalFont, Brushes.Black, 330, 100);

            //  Column Detail Status
            if (_columnModel.OutputVariables.Rho < 0.01 || _columnModel.OutputVariables.Rho > 0.08)
            {
                // The longitudinal ratio status sits at x 385 on the rho row. It is NG when Rho is
                // below 0.01 or above 0.08, so both bounds count as OK: 0.01 exactly passes and
                // 0.0099 fails.
                e.Graphics.DrawString("NG", normalFont, Brushes.Red, 385, 60);
            }
            else
            {
                e.Graphics.DrawString("OK", normalFont, Brushes.Green, 385, 60);
            }
            // The transverse status on row 80 follows the same circular/rectangular and
            // ties/spiral split as the detailing text, so each status matches the line it sits
            // beside.
            if (_columnModel.Geometry.ColType == "Circular")
            {
                if (_columnModel.Geometry.TransvType == "Ties")
                {
                    // Ties fail when the spacing exceeds TieSpacingMax or the transverse bar
                    // diameter is smaller than TiesDiameterMin. Equality on either test passes.
                    // The limits come precomputed from OutputVariables, and the bar diameter comes
                    // from Calculations.
                    if (_columnModel.Geometry.TiesSpacingCirc > _columnModel.OutputVariables.TieSpacingMax || _columnModel.Calculations.TransvBarDiameter < _columnModel.OutputVariables.TiesDiameterMin)
                    {
                        e.Graphics.DrawString("NG", normalFont, Brushes.Red, 385, 80);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", normalFont, Brushes.Green, 385, 80);
                    }
                }
                else
                {
                    // Spirals use their own pair of limits, SpiralPitchMax and SpiralDiameterMin,
                    // and compare them the same way: a larger pitch or a smaller bar gives NG.
                    if (_columnModel.Geometry.SpiralPitch > _columnModel.OutputVariables.SpiralPitchMax || _columnModel.Calculations.TransvBarDiameter < _columnModel.OutputVariables.SpiralDiameterMin)
                    {
                        e.Graphics.DrawString("NG", normalFont, Brushes.Red, 385, 80);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", normalFont, Brushes.Green, 385, 80);
                    }
                }
            }
            else
            {
                // Rectangular columns use TiesSpacingRect against the same tie limits as circular
                // ties. TransvType is not consulted, so a rectangular column is always checked as
                // tied.
                if (_columnModel.Geometry.TiesSpacingRect > _columnModel.OutputVariables.TieSpacingMax || _columnModel.Calculations.TransvBarDiameter < _columnModel.OutputVariables.TiesDiameterMin)
                {
                    e.Graphics.DrawString("NG", normalFont, Brushes.Red, 385, 80);
                }
                else
                {
                    e.Graphics.DrawString("OK", normalFont, Brushes.Green, 385, 80);
                }
            }
            // The translation adds to the current (0, 180) offset, giving (350, 180). The
            // slenderness block reuses the geometry block's local coordinates but appears in a
            // right-hand column, so its header at local x 250 lands at x 600.
            e.Graphics.TranslateTransform(350, 0);

            e.Graphics.DrawString("SLENDERNESS", boldFont, Brushes.Green, 250, 20, centerFormat);
            // Draw Line under the Header
            e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(400, 37));
            // Four label rows match the geometry block's rows 40 to 100, so the two blocks line up
            // side by side across the page.
            e.Graphics.DrawString("Clear Member Length  Lu  ............", normalFont, Brushes.Black, 100, 40);
            e.Graphics.DrawString("Effective Length  Kx-factor  ..........", normalFont, Brushes.Black, 100, 60);
            e.Graphics.DrawString("Effective Length  Ky-factor  ..........", normalFont, Brushes.Black, 100, 80);
            e.Graphics.DrawString("Lateral Stability  ............... ", normalFont, Brushes.Black, 100, 100);

            // The lateral stability text depends only on Sway_X. The exact value "y" reads as a
            // sway column, and any other value reads as non-sway.
            if (_columnModel.Geometry.Sway_X == "y")
                e.Graphics.DrawString("Sway Column", italicFont, Brushes.Blue, 265, 100);
            else
                e.Graphics.DrawString("Non-sway Column", italicFont, Brushes.Blue, 265, 100);
            //  Slenderness Check
            e.Graphics.DrawString("Slenderness Ratio  =  " + _columnModel.OutputVariables.SlendernessRatio.ToString("F0"), normalFont, Brushes.Black, 100, 120);
            // The test is strict less-than, so a ratio equal to the limit is reported as Slender.
            // Both numbers are rounded by F0: a ratio of 21.6 against a limit of 22 prints
            // "Slenderness Ratio = 22" and then "< Limit = 22, Short". This row compares
            // SlendernessRatio with SlendernessLimit_X.
            if (_columnModel.OutputVariables.SlendernessRatio < _columnModel.OutputVariables.SlendernessLimit_X)
            {
                e.Graphics.DrawString(" <  Limit  =  " + _columnModel.OutputVariables.SlendernessLimit_X.ToString("F0") + ",   Short", normalFont, Brushes.Black, 240, 120);
            }
            else
            {
                e.Graphics.DrawString(" >  Limit  =  " + _columnModel.OutputVariables.SlendernessLimit_X.ToString("F0") + ",   Slender", normalFont, Brushes.Black, 240, 120);
            }
            // The length and both K factors are right-aligned at 340 with two decimals. Only the
            // length row gets a unit, the feet label at 350, because the K factors are plain
            // ratios.
            e.Graphics.DrawString(_columnModel.Geometry.Length.ToString("F2"), normalFont, Brushes.Blue, 340, 40, format);
            e.Graphics.DrawString(_columnModel.Geometry.Kx.ToString("F2"), normalFont, Brushes.Blue, 340, 60, format);
            e.Graphics.DrawString(_columnModel.Geometry.Ky.ToString("F2"), normalFont, Brushes.Blue, 340, 80, format);
            e.Graphics.DrawString(_columnModel.UnitsVariables.Feet, normalFont, Brushes.Black, 350, 40);

            //  Factored Loads
            e.Graphics.ResetTransform();
            // After the reset the base is (0, 180) again, and the load section adds its own offset
            // on top. Its header is at local y 240, so with PreCombined "y" and Sway_X "y" the
            // extra (0, -100) puts the header at y 320.
            e.Graphics.TranslateTransform(0, 180);

            // Precombined loads show a single factored value per row. Any other value shows the
            // unfactored table with one column per load case.
            if (_columnModel.Loads.PreCombined == "y")
            {
                // A non-sway table moves to the right column at (350, 100) from the page origin,
                // which leaves the left column free for the non-sway amplified block. A sway table
                // moves up to (0, 80), because the sway amplified block uses the right column
                // instead.
                if (_columnModel.Geometry.Sway_X == "n")
                    e.Graphics.TranslateTransform(350, -80);
                else
                    e.Graphics.TranslateTransform(0, -100);

                if (_columnModel.Loads.SecondOrder == "y" || _columnModel.OutputVariables.SlenderCol == "n")
                {
                    // When no amplified block follows, because loads are already second-order or
                    // the column is short, a non-sway table is pulled back to the left. (350, 100)
                    // plus (-350, -20) gives (0, 80), the same place as the sway case.
                    if (_columnModel.Geometry.Sway_X == "n")
                        e.Graphics.TranslateTransform(-350, -20);
                    e.Graphics.DrawString("FACTORED LOADS (2nd-Order Analysis)", boldFont, Brushes.Green, 250, 240, centerFormat);
                }
                else
                {
                    // The first-order heading is used only when the column is slender and
                    // SecondOrder is not "y". In that case the table stays where the sway/non-sway
                    // offset above put it.
                    e.Graphics.DrawString("FACTORED LOADS (1st-Order Analysis)", boldFont, Brushes.Green, 250, 240, centerFormat);
                }
                //  Draw Lines
                e.Graphics.DrawLine(Pens.Black, new Point(100, 255), new Point(400, 255));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 257), new Point(400, 257));
                e.Graphics.DrawString("Axial Force  Pu  .....................", normalFont, Brushes.Black, 100, 260);
                // Column captions sit over the two value columns, which are right-aligned at 275
                // for bottom and 345 for top. The short rule at y 295 spans both columns.
                e.Graphics.DrawString("Bottom            Top", normalFont, Brushes.DarkRed, 240, 280);
                e.Graphics.DrawLine(Pens.Black, new Point(225, 295), new Point(355, 295));
                // Only the exact value "n" gives the uniaxial table. The else branch adds Muy rows
                // at 340 and 360, while P_Factored sits on row 260 in both branches.
                if (_columnModel.Loads.BiaxialColumn == "n")
                {
                    e.Graphics.DrawString("Mux due to Gravity ...", normalFont, Brushes.Black, 100, 300);
                    e.Graphics.DrawString("Mux due to Lateral ....", normalFont, Brushes.Black, 100, 320);
                    // The axial value is right-aligned at 330 with its kip unit at 340. The moment
                    // rows put their unit at 360, past the top column at 345.
                    e.Graphics.DrawString(_columnModel.Loads.P_Factored.ToString("F1"), normalFont, Brushes.Blue, 330, 260, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_Gravity_Factored.ToString("F1"), normalFont, Brushes.Blue, 275, 300, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_Gravity_Factored.ToString("F1"), normalFont, Brushes.Blue, 345, 300, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_Lateral_Factored.ToString("F1"), normalFont, Brushes.Blue, 275, 320, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_Lateral_Factored.ToString("F1"), normalFont, Brushes.Blue, 345, 320, format);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, normalFont, Brushes.Black, 340, 260);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 360, 300);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 360, 320);
                    // Story totals are drawn only for a sway column whose loads are not already
                    // second-order. Values use F0, so 1234.6 prints as 1235.
                    if (_columnModel.Geometry.Sway_X == "y" && _columnModel.Loads.SecondOrder == "n")
                    {
                        e.Graphics.DrawString("Story Axial Force  ΣPu  ............", normalFont, Brushes.Black, 100, 340);
                        e.Graphics.DrawString("Story Shear Force  Vus  ..........", normalFont, Brushes.Black, 100, 360);
                        e.Graphics.DrawString(_columnModel.Amplified_s_single.Sigma_Pu.ToString("F0"), normalFont, Brushes.Blue, 330, 340, format);
                        // The uniaxial table shows only the Vus_Y story shear. The biaxial branch
                        // below adds Vus_X on an extra row.
                        e.Graphics.DrawString(_columnModel.Amplified_s_single.Vus_Y.ToString("F0"), normalFont, Brushes.Blue, 330, 360, format);
                        e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, normalFont, Brushes.Black, 340, 340);
                        e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, normalFont, Brushes.Black, 340, 360);
                    }
                }
                else
                {
                    e.Graphics.DrawString("Mux due to Gravity ...", normalFont, Brushes.Black, 100, 300);
                    e.Graphics.DrawString("Mux due to Lateral ....", normalFont, Brushes.Black, 100, 320);
                    e.Graphics.DrawString("Muy due to Gravity ...", normalFont, Brushes.Black, 100, 340);
                    e.Graphics.DrawString("Muy due to Lateral ....", normalFont, Brushes.Black, 100, 360);
                    e.Graphics.DrawString(_columnModel.Loads.P_Factored.ToString("F1"), normalFont, Brushes.Blue, 330, 260, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_Gravity_Factored.ToString("F1"), normalFont, Brushes.Blue, 275, 300, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_Gravity_Factored.ToString("F1"), normalFont, Brushes.Blue, 345, 300, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_Lateral_Factored.ToString("F1"), normalFont, Brushes.Blue, 275, 320, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_Lateral_Factored.ToString("F1"), normalFont, Brushes.Blue, 345, 320, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMy_Gravity_Factored.ToString("F1"), normalFont, Brushes.Blue, 275, 340, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMy_Gravity_Factored.ToString("F1"), normalFont, Brushes.Blue, 345, 340, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMy_Lateral_Factored.ToString("F1"), normalFont, Brushes.Blue, 275, 360, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMy_Lateral_Factored.ToString("F1"), normalFont, Brushes.Blue, 345, 360, format);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, normalFont, Brushes.Black, 340, 260);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 360, 300);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 360, 320);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 360, 340);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 360, 360);
                    // In the biaxial table the story rows sit two rows lower, from 380 to 420,
                    // because the Muy rows occupy 340 and 360. Shears in both directions are
                    // listed.
                    if (_columnModel.Geometry.Sway_X == "y" && _columnModel.Loads.SecondOrder == "n")
                    {
                        e.Graphics.DrawString("Story Axial Force  ΣPu  ............", normalFont, Brushes.Black, 100, 380);
                        e.Graphics.DrawString("Story Shear Force  Vusy  .........", normalFont, Brushes.Black, 100, 400);
                        e.Graphics.DrawString("Story Shear Force  Vusx  .........", normalFont, Brushes.Black, 100, 420);
                        e.Graphics.DrawString(_columnModel.Amplified_s_single.Sigma_Pu.ToString("F0"), normalFont, Brushes.Blue, 330, 380, format);
                        e.Graphics.DrawString(_columnModel.Amplified_s_single.Vus_Y.ToString("F0"), normalFont, Brushes.Blue, 330, 400, format);
                        e.Graphics.DrawString(_columnModel.Amplified_s_single.Vus_X.ToString("F0"), normalFont, Brushes.Blue, 330, 420, format);
                        e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, normalFont, Brushes.Black, 340, 380);
                        e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, normalFont, Brushes.Black, 340, 400);
                        e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, normalFont, Brushes.Black, 340, 420);
                    }
                }
            }
            else
            {
                //  Unfactored Loads
                e.Graphics.TranslateTransform(0, -80);
                // Unfactored mode leaves the table at (0, 100) and spans the full width. The
                // header is centered at 425 between rules drawn from 100 to 750.
                if (_columnModel.Loads.SecondOrder == "y")
                    e.Graphics.DrawString("UNFACTORED LOADS (Elastic Second-Order Analysis)", boldFont, Brushes.Green, 425, 240, centerFormat);
                else
                    e.Graphics.DrawString("UNFACTORED LOADS (Elastic First-Order Analysis)", boldFont, Brushes.Green, 425, 240, centerFormat);
                //  Draw Lines
                e.Graphics.DrawLine(Pens.Black, new Point(100, 255), new Point(750, 255));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 257), new Point(750, 257));
                // The caption depends on its spaces to sit over the six value columns, which are
                // right-aligned at 300, 377, 455, 529, 603 and 680. Editing the caption text or
                // any of those x positions means re-checking both together.
                e.Graphics.DrawString(" Dead                 Live                RLive               Snow              Wind             Seismic", normalFont, Brushes.DarkRed, 265, 260);
                e.Graphics.DrawLine(Pens.Black, new Point(250, 275), new Point(705, 275));
                // The axial and both Mx rows are labelled for every unfactored table. The biaxial
                // branch adds its own My labels at 340 and 360.
                e.Graphics.DrawString("Axial Force  P  ..............", normalFont, Brushes.Black, 100, 280);
                e.Graphics.DrawString("Mx at Bottom  ................", normalFont, Brushes.Black, 100, 300);
                e.Graphics.DrawString("Mx at Top ......................", normalFont, Brushes.Black, 100, 320);
                if (_columnModel.Loads.BiaxialColumn == "n")
                {
                    // Each load case is a column and each quantity a row: dead at 300, live at
                    // 377, roof live at 455, snow at 529, all with one decimal.
                    e.Graphics.DrawString(_columnModel.Loads.P_Dead.ToString("F1"), normalFont, Brushes.Blue, 300, 280, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_Dead.ToString("F1"), normalFont, Brushes.Blue, 300, 300, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_Dead.ToString("F1"), normalFont, Brushes.Blue, 300, 320, format);
                    e.Graphics.DrawString(_columnModel.Loads.P_Live.ToString("F1"), normalFont, Brushes.Blue, 377, 280, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_Live.ToString("F1"), normalFont, Brushes.Blue, 377, 300, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_Live.ToString("F1"), normalFont, Brushes.Blue, 377, 320, format);
                    e.Graphics.DrawString(_columnModel.Loads.P_RoofLive.ToString("F1"), normalFont, Brushes.Blue, 455, 280, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_RoofLive.ToString("F1"), normalFont, Brushes.Blue, 455, 300, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_RoofLive.ToString("F1"), normalFont, Brushes.Blue, 455, 320, format);
                    e.Graphics.DrawString(_columnModel.Loads.P_Snow.ToString("F1"), normalFont, Brushes.Blue, 529, 280, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_Snow.ToString("F1"), normalFont, Brushes.Blue, 529, 300, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_Snow.ToString("F1"), normalFont, Brushes.Blue, 529, 320, format);
                    // Wind and seismic values come from arrays indexed by Amplified_ns.McStep,
                    // while the gravity cases are single values. An McStep outside an array's
                    // bounds would throw IndexOutOfRangeException here and stop drawing the page.
                    e.Graphics.DrawString(_columnModel.Loads.P_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Blue, 603, 280, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Blue, 603, 300, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Blue, 603, 320, format);
                    e.Graphics.DrawString(_columnModel.Loads.P_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Blue, 680, 280, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Blue, 680, 300, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Blue, 680, 320, format);
                    // Units sit at x 705, past the last value column, once per row. Axial rows use
                    // kips and moment rows use kip-feet.
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, normalFont, Brushes.Black, 705, 280);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 705, 300);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 705, 320);
                    // Story axial force fills only the four gravity columns, and story shear fills
                    // only wind and seismic. The remaining cells on those two rows stay blank.
                    if (_columnModel.Geometry.Sway_X == "y" && _columnModel.Loads.SecondOrder == "n")
                    {
                        e.Graphics.DrawString("Story Axial Force ΣP  ..", normalFont, Brushes.Black, 100, 340);
                        e.Graphics.DrawString(_columnModel.Amplified_s.SigmaP_Dead.ToString("F1"), normalFont, Brushes.Blue, 300, 340, format);
                        e.Graphics.DrawString(_columnModel.Amplified_s.SigmaP_Live.ToString("F1"), normalFont, Brushes.Blue, 377, 340, format);
                        e.Graphics.DrawString(_columnModel.Amplified_s.SigmaP_RoofLive.ToString("F1"), normalFont, Brushes.Blue, 455, 340, format);
                        e.Graphics.DrawString(_columnModel.Amplified_s.SigmaP_Snow.ToString("F1"), normalFont, Brushes.Blue, 529, 340, format);
                        e.Graphics.DrawString("Story Shear Force  Vsy ", normalFont, Brushes.Black, 100, 360);
                        e.Graphics.DrawString(_columnModel.Amplified_s.Vsy_Wind.ToString("F1"), normalFont, Brushes.Blue, 603, 360, format);
                        e.Graphics.DrawString(_columnModel.Amplified_s.Vsy_Seismic.ToString("F1"), normalFont, Brushes.Blue, 680, 360, format);
                        e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, normalFont, Brushes.Black, 705, 340);
                        e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, normalFont, Brushes.Black, 705, 360);
                    }
                }
                else
                {
                    // The biaxial labels use rows 340 and 360, the same rows the uniaxial branch
                    // gives to story forces. That is why the story rows are moved down further on.
                    e.Graphics.DrawString("My at Bottom  ................", normalFont, Brushes.Black, 100, 340);
                    e.Graphics.DrawString("My at Top ......................", normalFont, Brushes.Black, 100, 360);
                    e.Graphics.DrawString(_columnModel.Loads.P_Dead.ToString("F1"), normalFont, Brushes.Blue, 300, 280, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_Dead.ToString("F1"), normalFont, Brushes.Blue, 300, 300, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_Dead.ToString("F1"), normalFont, Brushes.Blue, 300, 320, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMy_Dead.ToString("F1"), normalFont, Brushes.Blue, 300, 340, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMy_Dead.ToString("F1"), normalFont, Brushes.Blue, 300, 360, format);
                    e.Graphics.DrawString(_columnModel.Loads.P_Live.ToString("F1"), normalFont, Brushes.Blue, 377, 280, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_Live.ToString("F1"), normalFont, Brushes.Blue, 377, 300, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_Live.ToString("F1"), normalFont, Brushes.Blue, 377, 320, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMy_Live.ToString("F1"), normalFont, Brushes.Blue, 377, 340, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMy_Live.ToString("F1"), normalFont, Brushes.Blue, 377, 360, format);
                    e.Graphics.DrawString(_columnModel.Loads.P_RoofLive.ToString("F1"), normalFont, Brushes.Blue, 455, 280, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_RoofLive.ToString("F1"), normalFont, Brushes.Blue, 455, 300, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_RoofLive.ToString("F1"), normalFont, Brushes.Blue, 455, 320, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMy_RoofLive.ToString("F1"), normalFont, Brushes.Blue, 455, 340, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMy_RoofLive.ToString("F1"), normalFont, Brushes.Blue, 455, 360, format);
                    e.Graphics.DrawString(_columnModel.Loads.P_Snow.ToString("F1"), normalFont, Brushes.Blue, 529, 280, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_Snow.ToString("F1"), normalFont, Brushes.Blue, 529, 300, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_Snow.ToString("F1"), normalFont, Brushes.Blue, 529, 320, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMy_Snow.ToString("F1"), normalFont, Brushes.Blue, 529, 340, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMy_Snow.ToString("F1"), normalFont, Brushes.Blue, 529, 360, format);
                    // The biaxial wind and seismic columns read all five quantities from the
                    // import arrays at the same McStep, so every value in a column belongs to one
                    // step.
                    e.Graphics.DrawString(_columnModel.Loads.P_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Blue, 603, 280, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Blue, 603, 300, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Blue, 603, 320, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMy_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Blue, 603, 340, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMy_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Blue, 603, 360, format);
                    e.Graphics.DrawString(_columnModel.Loads.P_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Blue, 680, 280, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Blue, 680, 300, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Blue, 680, 320, format);
                    e.Graphics.DrawString(_columnModel.Loads.BotMy_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Blue, 680, 340, format);
                    e.Graphics.DrawString(_columnModel.Loads.TopMy_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Blue, 680, 360, format);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, normalFont, Brushes.Black, 705, 280);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 705, 300);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 705, 320);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 705, 340);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 705, 360);
                    // This moves everything after it down 40. The story rows drawn at the same
                    // local 340 to 380 as in the uniaxial branch therefore land below the My rows:
                    // with the table at (0, 100), My at Top is at 460 and story axial force at 340
                    // + 140 = 480.
                    e.Graphics.TranslateTransform(0, 40);
                    if (_columnModel.Geometry.Sway_X == "y" && _columnModel.Loads.SecondOrder == "n")
                    {
                        e.Graphics.DrawString("Story Axial Force ΣP  ..", normalFont, Brushes.Black, 100, 340);
                        e.Graphics.DrawString(_columnModel.Amplified_s.SigmaP_Dead.ToString("F1"), normalFont, Brushes.Blue, 300, 340, format);
                        e.Graphics.DrawString(_columnModel.Amplified_s.SigmaP_Live.ToString("F1"), normalFont, Brushes.Blue, 377, 340, format);
                        e.Graphics.DrawString(_columnModel.Amplified_s.SigmaP_RoofLive.ToString("F1"), normalFont, Brushes.Blue, 455, 340, format);
                        e.Graphics.DrawString(_columnModel.Amplified_s.SigmaP_Snow.ToString("F1"), normalFont, Brushes.Blue, 529, 340, format);
                        e.Graphics.DrawString("Story Shear Force  Vsy ", normalFont, Brushes.Black, 100, 360);
                        e.Graphics.DrawString(_columnModel.Amplified_s.Vsy_Wind.ToString("F1"), normalFont, Brushes.Blue, 603, 360, format);
                        e.Graphics.DrawString(_columnModel.Amplified_s.Vsy_Seismic.ToString("F1"), normalFont, Brushes.Blue, 680, 360, format);
                        // The Vsx row is added only in the biaxial branch, at local 380. With the
                        // extra 40 it appears directly under Vsy.
                        e.Graphics.DrawString("Story Shear Force  Vsx ", normalFont, Brushes.Black, 100, 380);
                        e.Graphics.DrawString(_columnModel.Amplified_s.Vsx_Wind.ToString("F1"), normalFont, Brushes.Blue, 603, 380, format);
                        e.Graphics.DrawString(_columnModel.Amplified_s.Vsx_Seismic.ToString("F1"), normalFont, Brushes.Blue, 680, 380, format);
                        e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, normalFont, Brushes.Black, 705, 340);
                        e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, normalFont, Brushes.Black, 705, 360);
                        e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, normalFont, Brushes.Black, 705, 380);
                    }
                }
            }
            // This clears the offsets left by whichever load layout ran, so the next section
            // starts again from (0, 180).
            e.Graphics.ResetTransform();
            e.Graphics.TranslateTransform(0, 180);

            // For a biaxial first-order column the following sections move down 60, but
            // PreCombined "y" cancels it with -60. The net extra offset exists only for unfactored
            // loads: biaxial, SecondOrder "n" and PreCombined "n" leaves (0, 240).
            if (_columnModel.Loads.BiaxialColumn == "y" && _columnModel.Loads.SecondOrder == "n")
            {
                e.Graphics.TranslateTransform(0, 60);
                if (_columnModel.Loads.PreCombined == "y")
                    e.Graphics.TranslateTransform(0, -60);
            }
            // Amplified loads are drawn only for a slender column with first-order precombined
            // loads. In every other case nothing here runs, and the transform stays at (0, 180) or
            // (0, 240). Both branches inside end with ResetTransform, and the Next Width offsets
            // below are sized for that.
            if (_columnModel.OutputVariables.SlenderCol == "y" && _columnModel.Loads.SecondOrder == "n" && _columnModel.Loads.PreCombined == "y")
            {
                //  Amplified Factored Loads
                if (_columnModel.Geometry.Sway_X == "n")
                {
                    // For a non-sway column, (0, 180) plus (0, -80) places this block at (0, 100)
                    // in the left column, beside the factored table that was moved to (350, 100).
                    // The header at local 220 lands at y 320.
                    e.Graphics.TranslateTransform(0, -80);
                    e.Graphics.DrawString("AMPLIFIED FACTORED LOADS", boldFont, Brushes.Green, 250, 220, centerFormat);
                    //  Draw Lines
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 235), new Point(400, 235));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 237), new Point(400, 237));
                    // These labels take rows 240 and 260 for the capacity and sustained ratios.
                    // The Cm row follows at 280, then the magnifier and the amplified moment.
                    e.Graphics.DrawString("Pu / Pc Capacity Ratio  ..........", normalFont, Brushes.Black, 100, 240);
                    e.Graphics.DrawString("Pu sustained / Pu Ratio  .........", normalFont, Brushes.Black, 100, 260);
                    // Transverse_Y "y" changes only the italic wording. The Cm value is read from
                    // the same Cmx[1, McStep] cell either way, and its x moves from 270 to 275 to
                    // follow the longer "No ..." text.
                    if (_columnModel.Amplified_ns.Transverse_Y == "y")
                    {
                        e.Graphics.DrawString("Transv. Y-Load Applied, ", italicFont, Brushes.Blue, 100, 280);
                        e.Graphics.DrawString("Cm-factor =  " + _columnModel.Amplified_ns.Cmx[1, _columnModel.Amplified_ns.McStep].ToString("F2"), normalFont, Brushes.Black, 270, 280);
                    }
                    else
                    {
                        e.Graphics.DrawString("No Transv. Y-Load Applied, ", italicFont, Brushes.Blue, 100, 280);
                        e.Graphics.DrawString("Cm-factor =  " + _columnModel.Amplified_ns.Cmx[1, _columnModel.Amplified_ns.McStep].ToString("F2"), normalFont, Brushes.Black, 275, 280);
                    }
                    e.Graphics.DrawString("Moment Magnifier  δnsx  ......", normalFont, Brushes.Black, 100, 300);
                    e.Graphics.DrawString("Amplified Moment  Mcx  ......", normalFont, Brushes.Black, 100, 320);
                    // The displayed capacity ratio is the larger of the stored x and y ratios, and
                    // it is NG only when strictly above 1.0. Ratios of 0.85 and 1.02 print 1.02
                    // with NG, while exactly 1.00 passes.
                    e.Graphics.DrawString(Max(_columnModel.Amplified_ns_single.PuPcxRatio, _columnModel.Amplified_ns_single.PuPcyRatio).ToString("F2"), normalFont, Brushes.Black, 320, 240, format);
                    if (Max(_columnModel.Amplified_ns_single.PuPcxRatio, _columnModel.Amplified_ns_single.PuPcyRatio) > 1.0)
                        e.Graphics.DrawString("NG", normalFont, Brushes.Red, 350, 240);
                    else
                        e.Graphics.DrawString("OK", normalFont, Brushes.Green, 350, 240);
                    // B_dns is printed to two decimals on the sustained-ratio row. It has no
                    // status mark and no unit.
                    e.Graphics.DrawString(_columnModel.Amplified_ns_single.B_dns.ToString("F2"), normalFont, Brushes.Blue, 320, 260, format);
                    // A magnifier above 1.4 is NG. The sign in the text is chosen to match, so
                    // 1.42 reads "1.42 > 1.4" and exactly 1.40 reads "1.40 < 1.4" with OK.
                    if (_columnModel.Amplified_ns.Delta_nsx[1, _columnModel.Amplified_ns.McStep] > 1.4)
                    {
                        e.Graphics.DrawString(_columnModel.Amplified_ns.Delta_nsx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  >  1.4 ", normalFont, Brushes.Black, 275, 300);
                        e.Graphics.DrawString("NG", normalFont, Brushes.Red, 350, 300);
                    }
                    else
                    {
                        e.Graphics.DrawString(_columnModel.Amplified_ns.Delta_nsx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  <  1.4 ", normalFont, Brushes.Black, 275, 300);
                        e.Graphics.DrawString("OK", normalFont, Brushes.Green, 350, 300);
                    }
                    // Mcx is right-aligned at 305 with one decimal, and its kip-foot unit starts
                    // at 320.
                    e.Graphics.DrawString(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Black, 305, 320, format);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 320, 320);

                    // Only the exact value "y" adds the y-direction rows from 340 to 400, under
                    // the x-direction rows, in the same left column.
                    if (_columnModel.Loads.BiaxialColumn == "y")
                    {
                        e.Graphics.DrawString("Pu / Pc Capacity Ratio  ..........", normalFont, Brushes.Black, 100, 340);
                        if (_columnModel.Amplified_ns.Transverse_X == "y")
                        {
                            e.Graphics.DrawString("Transv. X-Load Applied, ", italicFont, Brushes.Blue, 100, 360);
                            e.Graphics.DrawString("Cm-factor = " + _columnModel.Amplified_ns.Cmy[1, _columnModel.Amplified_ns.McStep].ToString("F2"), normalFont, Brushes.Black, 270, 360);
                        }
                        else
                        {
                            e.Graphics.DrawString("No Transv. X-Load Applied, ", italicFont, Brushes.Blue, 100, 360);
                            e.Graphics.DrawString("Cm-factor = " + _columnModel.Amplified_ns.Cmy[1, _columnModel.Amplified_ns.McStep].ToString("F2"), normalFont, Brushes.Black, 275, 360);
                        }
                        e.Graphics.DrawString("Moment Magnifier  δnsy  ......", normalFont, Brushes.Black, 100, 380);
                        e.Graphics.DrawString("Amplified Moment  Mcy  ......", normalFont, Brushes.Black, 100, 400);
                        // The x row uses the stored ratios, but this row divides Pu[1, McStep] by
                        // Pcy[1] inline. These are doubles, so a zero Pcy[1] prints infinity or
                        // NaN text instead of throwing.
                        e.Graphics.DrawString((_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep] / _columnModel.Amplified_ns.Pcy[1]).ToString("F2"), normalFont, Brushes.Black, 320, 340, format);
                        // The y magnifier uses the same strict 1.4 limit and matching sign text as
                        // the x magnifier, on row 380.
                        if (_columnModel.Amplified_ns.Delta_nsy[1, _columnModel.Amplified_ns.McStep] > 1.4)
                        {
                            e.Graphics.DrawString(_columnModel.Amplified_ns.Delta_nsy[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  >  1.4 ", normalFont, Brushes.Black, 275, 380);
                            e.Graphics.DrawString("NG", normalFont, Brushes.Red, 350, 380);
                        }
                        else
                        {
                            e.Graphics.DrawString(_columnModel.Amplified_ns.Delta_nsy[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  <  1.4 ", normalFont, Brushes.Black, 275, 380);
                            e.Graphics.DrawString("OK", normalFont, Brushes.Green, 350, 380);
                        }
                        e.Graphics.DrawString(_columnModel.Amplified_ns.Mcy[1, _columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Black, 305, 400, format);
                        e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 320, 400);
                    }
                    // This returns to the page origin, not to (0, 180), so the Next Width offsets
                    // for this case are measured from zero.
                    e.Graphics.ResetTransform();
                }
                else
                {
                    //  Amplified Factored Loads
                    e.Graphics.TranslateTransform(350, -100);
                    // For a sway column, (0, 180) plus (350, -100) gives (350, 80), the right
                    // column beside the sway factored table at (0, 80). The header is at local
                    // 260, which puts it at (600, 340).
                    e.Graphics.DrawString("AMPLIFIED FACTORED LOADS", boldFont, Brushes.Green, 250, 260, centerFormat);
                    //  Draw Lines
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(400, 275));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 277), new Point(400, 277));
                    // Uniaxial shows one set of x-direction rows. The biaxial branch repeats the
                    // same set for y below it.
                    if (_columnModel.Loads.BiaxialColumn == "n")
                    {
                        // MagnifierMethod "n" prints the drift-based layout labelled Approximate
                        // Second Order. Any other value prints the ΣPu/ΣPc layout labelled
                        // Approximate Magnifier.
                        if (_columnModel.Amplified_s.MagnifierMethod == "n")
                        {
                            e.Graphics.DrawString("Design Method: ", normalFont, Brushes.Black, 100, 280);
                            e.Graphics.DrawString("Approximate Second Order", italicFont, Brushes.Blue, 215, 280);
                            e.Graphics.DrawString("Inter-story Drift  Δo  ..........", normalFont, Brushes.Black, 100, 300);
                            e.Graphics.DrawString("Moment Magnifier  δs  ......", normalFont, Brushes.Black, 100, 320);
                            e.Graphics.DrawString("Amplified Moment  Mcx  ...", normalFont, Brushes.Black, 100, 340);
                            e.Graphics.DrawString("Mcx / M2 Moment Ratio  ....", normalFont, Brushes.Black, 100, 360);
                            // The drift Delta_Y is shown in blue with its inch unit at 320. The
                            // magnifier on the next row is read from Delta_sx at row 1, using
                            // Amplified_ns.McStep as the step index.
                            e.Graphics.DrawString(_columnModel.Amplified_s_single.Delta_Y.ToString("F2"), normalFont, Brushes.Blue, 310, 300, format);
                            // The sway magnifier limit is 1.5, and it is NG only when strictly
                            // greater. For example, 1.53 prints "1.53 > 1.5" with NG.
                            if (_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep] > 1.5)
                            {
                                e.Graphics.DrawString(_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  >  1.5 ", normalFont, Brushes.Black, 275, 320);
                                e.Graphics.DrawString("NG", normalFont, Brushes.Red, 350, 320);
                            }
                            else
                            {
                                e.Graphics.DrawString(_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  <  1.5 ", normalFont, Brushes.Black, 275, 320);
                                e.Graphics.DrawString("OK", normalFont, Brushes.Green, 350, 320);
                            }
                            e.Graphics.DrawString(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Black, 310, 340, format);
                            // The Mc/M2 ratio is read from the one-dimensional McM2x[1], not
                            // indexed by McStep. It is NG only when strictly above 1.4.
                            if (_columnModel.Amplified_s.McM2x[1] > 1.4)
                            {
                                e.Graphics.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  >  1.4 ", normalFont, Brushes.Black, 275, 360);
                                e.Graphics.DrawString("NG", normalFont, Brushes.Red, 350, 360);
                            }
                            else
                            {
                                e.Graphics.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  <  1.4 ", normalFont, Brushes.Black, 275, 360);
                                e.Graphics.DrawString("OK", normalFont, Brushes.Green, 350, 360);
                            }
                            e.Graphics.DrawString(_columnModel.UnitsVariables.Inches, normalFont, Brushes.Black, 320, 300);
                            e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 320, 340);
                        }
                        else
                        {
                            // The +40 and the -20 net to +20. The Design Method line drawn at
                            // local 240 appears at 280, like the other branch, and the rows drawn
                            // from 280 appear one row lower, from 300 on.
                            e.Graphics.TranslateTransform(0, 40);
                            e.Graphics.DrawString("Design Method: ", normalFont, Brushes.Black, 100, 240);
                            e.Graphics.DrawString("Approximate Magnifier", italicFont, Brushes.Blue, 205, 240);
                            e.Graphics.TranslateTransform(0, -20);
                            e.Graphics.DrawString("ΣPu / ΣPc Capacity Ratio  ........", normalFont, Brushes.Black, 100, 280);
                            e.Graphics.DrawString("Moment Magnifier  δs  ..............", normalFont, Brushes.Black, 100, 300);
                            e.Graphics.DrawString("Amplified Moment  Mcx  .....", normalFont, Brushes.Black, 100, 320);
                            e.Graphics.DrawString("Mcx / M2 Moment Ratio  .....", normalFont, Brushes.Black, 100, 340);
                            // The ΣPu/ΣPc ratio is shown in blue with no pass/fail mark. The
                            // magnifier next to it comes from Amplified_ns.Delta_x, not from the
                            // Delta_sx array used by the drift layout.
                            e.Graphics.DrawString(_columnModel.Amplified_s_single.Sigma_PuPcX.ToString("F2"), normalFont, Brushes.Blue, 325, 280, format);
                            e.Graphics.DrawString(_columnModel.Amplified_ns.Delta_x[1, _columnModel.Amplified_ns.McStep].ToString("F2"), normalFont, Brushes.Black, 325, 300, format);
                            e.Graphics.DrawString(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Black, 310, 320, format);
                            if (_columnModel.Amplified_s.McM2x[1] > 1.4)
                            {
                                e.Graphics.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  >  1.4 ", normalFont, Brushes.Black, 275, 340);
                                e.Graphics.DrawString("NG", normalFont, Brushes.Red, 350, 340);
                            }
                            else
                            {
                                e.Graphics.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  <  1.4 ", normalFont, Brushes.Black, 275, 340);
                                e.Graphics.DrawString("OK", normalFont, Brushes.Green, 350, 340);
                            }
                            e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 320, 320);
                        }
                    }
                    else
                    {
                        // The biaxial layouts double the rows: four for x, then four for y, each
                        // with its own status marks.
                        if (_columnModel.Amplified_s.MagnifierMethod == "n")
                        {
                            e.Graphics.DrawString("Design Method: ", normalFont, Brushes.Black, 100, 280);
                            e.Graphics.DrawString("Approximate Second Order", italicFont, Brushes.Blue, 215, 280);
                            e.Graphics.DrawString("Inter-story Drift  Δoy  ..........", normalFont, Brushes.Black, 100, 300);
                            e.Graphics.DrawString("Moment Magnifier  δsx  ......", normalFont, Brushes.Black, 100, 320);
                            e.Graphics.DrawString("Amplified Moment  Mcx  ...", normalFont, Brushes.Black, 100, 340);
                            e.Graphics.DrawString("Mcx / M2 Moment Ratio  ....", normalFont, Brushes.Black, 100, 360);
                            e.Graphics.DrawString("Inter-story Drift  Δox  ..........", normalFont, Brushes.Black, 100, 380);
                            e.Graphics.DrawString("Moment Magnifier  δsy  ......", normalFont, Brushes.Black, 100, 400);
                            e.Graphics.DrawString("Amplified Moment  Mcy  ...", normalFont, Brushes.Black, 100, 420);
                            e.Graphics.DrawString("Mcy / M2 Moment Ratio  ....", normalFont, Brushes.Black, 100, 440);
                            // Δoy is shown next to the x-direction magnifier and moment, and Δox
                            // next to the y ones. The labels and the Delta_Y and Delta_X values
                            // are paired that way in the code.
                            e.Graphics.DrawString(_columnModel.Amplified_s_single.Delta_Y.ToString("F2"), normalFont, Brushes.Blue, 310, 300, format);
                            if (_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep] > 1.5)
                            {
                                e.Graphics.DrawString(_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  >  1.5 ", normalFont, Brushes.Black, 275, 320);
                                e.Graphics.DrawString("NG", normalFont, Brushes.Red, 350, 320);
                            }
                            else
                            {
                                e.Graphics.DrawString(_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  <  1.5 ", normalFont, Brushes.Black, 275, 320);
                                e.Graphics.DrawString("OK", normalFont, Brushes.Green, 350, 320);
                            }
                            e.Graphics.DrawString(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Black, 310, 340, format);
                            if (_columnModel.Amplified_s.McM2x[1] > 1.4)
                            {
                                e.Graphics.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  >  1.4 ", normalFont, Brushes.Black, 275, 360);
                                e.Graphics.DrawString("NG", normalFont, Brushes.Red, 350, 360);
                            }
                            else
                            {
                                e.Graphics.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  <  1.4 ", normalFont, Brushes.Black, 275, 360);
                                e.Graphics.DrawString("OK", normalFont, Brushes.Green, 350, 360);
                            }
                            // The y set reads Delta_X for drift, Delta_sy for the magnifier with
                            // the 1.5 limit, and Mcy and McM2y[1] with the 1.4 limit.
                            e.Graphics.DrawString(_columnModel.Amplified_s_single.Delta_X.ToString("F2"), normalFont, Brushes.Blue, 310, 380, format);
                            if (_columnModel.Amplified_s.Delta_sy[1, _columnModel.Amplified_ns.McStep] > 1.5)
                            {
                                e.Graphics.DrawString(_columnModel.Amplified_s.Delta_sy[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  >  1.5 ", normalFont, Brushes.Black, 275, 400);
                                e.Graphics.DrawString("NG", normalFont, Brushes.Red, 350, 400);
                            }
                            else
                            {
                                e.Graphics.DrawString(_columnModel.Amplified_s.Delta_sy[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  <  1.5 ", normalFont, Brushes.Black, 275, 400);
                                e.Graphics.DrawString("OK", normalFont, Brushes.Green, 350, 400);
                            }
                            e.Graphics.DrawString(_columnModel.Amplified_ns.Mcy[1, _columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Black, 310, 420, format);
                            if (_columnModel.Amplified_s.McM2y[1] > 1.4)
                            {
                                e.Graphics.DrawString(_columnModel.Amplified_s.McM2y[1].ToString("F2") + "  >  1.4 ", normalFont, Brushes.Black, 275, 440);
                                e.Graphics.DrawString("NG", normalFont, Brushes.Red, 350, 440);
                            }
                            else
                            {
                                e.Graphics.DrawString(_columnModel.Amplified_s.McM2y[1].ToString("F2") + "  <  1.4 ", normalFont, Brushes.Black, 275, 440);
                                e.Graphics.DrawString("OK", normalFont, Brushes.Green, 350, 440);
                            }
                            // The units follow the row pattern: inches on the two drift rows at
                            // 300 and 380, and kip-feet on the two moment rows at 340 and 420.
                            e.Graphics.DrawString(_columnModel.UnitsVariables.Inches, normalFont, Brushes.Black, 320, 300);
                            e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 320, 340);
                            e.Graphics.DrawString(_columnModel.UnitsVariables.Inches, normalFont, Brushes.Black, 320, 380);
                            e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 320, 420);
                        }
                        else
                        {
                            // This uses the same net +20 as the uniaxial magnifier branch, so the
                            // eight rows drawn from 280 to 420 appear from 300 to 440.
                            e.Graphics.TranslateTransform(0, 40);
                            e.Graphics.DrawString("Design Method: ", normalFont, Brushes.Black, 100, 240);
                            e.Graphics.DrawString("Approximate Magnifier", italicFont, Brushes.Blue, 205, 240);
                            e.Graphics.TranslateTransform(0, -20);
                            e.Graphics.DrawString("ΣPu / ΣPc Capacity Ratio  ........", normalFont, Brushes.Black, 100, 280);
                            e.Graphics.DrawString("Moment Magnifier  δsx  ..............", normalFont, Brushes.Black, 100, 300);
                            e.Graphics.DrawString("Amplified Moment  Mcx  .....", normalFont, Brushes.Black, 100, 320);
                            e.Graphics.DrawString("Mcx / M2 Moment Ratio  .....", normalFont, Brushes.Black, 100, 340);
                            e.Graphics.DrawString("ΣPu / ΣPc Capacity Ratio  ........", normalFont, Brushes.Black, 100, 360);
                            e.Graphics.DrawString("Moment Magnifier  δsy  ..............", normalFont, Brushes.Black, 100, 380);
                            e.Graphics.DrawString("Amplified Moment  Mcy  .....", normalFont, Brushes.Black, 100, 400);
                            e.Graphics.DrawString("Mcy / M2 Moment Ratio  .....", normalFont, Brushes.Black, 100, 420);
                            e.Graphics.DrawString(_columnModel.Amplified_s_single.Sigma_PuPcX.ToString("F2"), normalFont, Brushes.Blue, 325, 280, format);
                            e.Graphics.DrawString(_columnModel.Amplified_ns.Delta_x[1, _columnModel.Amplified_ns.McStep].ToString("F2"), normalFont, Brushes.Black, 325, 300, format);
                            e.Graphics.DrawString(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Black, 310, 320, format);
                            if (_columnModel.Amplified_s.McM2x[1] > 1.4)
                            {
                                e.Graphics.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  >  1.4 ", normalFont, Brushes.Black, 275, 340);
                                e.Graphics.DrawString("NG", normalFont, Brushes.Red, 350, 340);
                            }
                            else
                            {
                                e.Graphics.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  <  1.4 ", normalFont, Brushes.Black, 275, 340);
                                e.Graphics.DrawString("OK", normalFont, Brushes.Green, 350, 340);
                            }
                            // The y set reads Sigma_PuPcY, Amplified_ns.Delta_y, Mcy and McM2y[1],
                            // with the same 1.4 test as the x set.
                            e.Graphics.DrawString(_columnModel.Amplified_s_single.Sigma_PuPcY.ToString("F2"), normalFont, Brushes.Blue, 325, 360, format);
                            e.Graphics.DrawString(_columnModel.Amplified_ns.Delta_y[1, _columnModel.Amplified_ns.McStep].ToString("F2"), normalFont, Brushes.Black, 325, 380, format);
                            e.Graphics.DrawString(_columnModel.Amplified_ns.Mcy[1, _columnModel.Amplified_ns.McStep].ToString("F1"), normalFont, Brushes.Black, 310, 400, format);
                            if (_columnModel.Amplified_s.McM2y[1] > 1.4)
                            {
                                e.Graphics.DrawString(_columnModel.Amplified_s.McM2y[1].ToString("F2") + "  >  1.4 ", normalFont, Brushes.Black, 275, 420);
                                e.Graphics.DrawString("NG", normalFont, Brushes.Red, 350, 420);
                            }
                            else
                            {
                                e.Graphics.DrawString(_columnModel.Amplified_s.McM2y[1].ToString("F2") + "  <  1.4 ", normalFont, Brushes.Black, 275, 420);
                                e.Graphics.DrawString("OK", normalFont, Brushes.Green, 350, 420);
                            }
                            e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 320, 320);
                            e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 320, 400);
                        }
                    }
                    // This resets to the page origin. The 720 to 800 offsets in the Next Width
                    // branch for precombined loads are measured from here.
                    e.Graphics.ResetTransform();
                }
            }
            //  Next Width
            if (_columnModel.OutputVariables.SlenderCol == "n" || _columnModel.Loads.SecondOrder == "y")
            {
                // This branch runs when no amplified block was drawn, so the offset adds to (0,
                // 180) or (0, 240). With PreCombined "y" the block moves to the right column: (0,
                // 180) + (350, 140) puts the header at (600, 340), beside the factored table.
                // Otherwise it goes lower: (0, 180) + (0, 540) puts the header at y 740.
                if (_columnModel.Loads.BiaxialColumn == "n")
                {
                    if (_columnModel.Loads.PreCombined == "y")
                        e.Graphics.TranslateTransform(350, 140);
                    else
                        e.Graphics.TranslateTransform(0, 540);
                }
                else
                {
                    if (_columnModel.Loads.PreCombined == "y")
                        e.Graphics.TranslateTransform(350, 140);
                    else
                        e.Graphics.TranslateTransform(0, 560);
                }
            }
            else
            {
                // Here the column is slender with first-order loads. With PreCombined "y" the
                // amplified block has reset to identity, so a uniaxial non-sway column gets (0,
                // 720) and a header at y 740. With "n" no amplified block ran, so the offset adds
                // to (0, 180) or (0, 240): (0, 180) + (0, 520) gives (0, 700).
                if (_columnModel.Loads.PreCombined == "y")
                {
                    if (_columnModel.Loads.BiaxialColumn == "n")
                    {
                        if (_columnModel.Geometry.Sway_X == "n")
                            e.Graphics.TranslateTransform(0, 720);
                        else
                            e.Graphics.TranslateTransform(0, 740);
                    }
                    else
                    {
                        if (_columnModel.Geometry.Sway_X == "n")
                            e.Graphics.TranslateTransform(0, 780);
                        else
                            e.Graphics.TranslateTransform(0, 800);
                    }
                }
                else
                {
                    if (_columnModel.Loads.BiaxialColumn == "n")
                    {
                        if (_columnModel.Geometry.Sway_X == "n")
                            e.Graphics.TranslateTransform(0, 520);
                        else
                            e.Graphics.TranslateTransform(0, 560);
                    }
                    else
                    {
                        if (_columnModel.Geometry.Sway_X == "n")
                            e.Graphics.TranslateTransform(0, 520);
                        else
                            e.Graphics.TranslateTransform(0, 580);
                    }
                }
            }

            // The header sits at local (250, 20) under whichever offset was chosen above. Its page
            // position is that offset plus these coordinates.
            e.Graphics.DrawString("DESIGN CODES", boldFont, Brushes.Green, 250, 20, centerFormat);
            // Draw Line under the Header
            e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(400, 37));
            e.Graphics.DrawString("Concrete Design  ..................", normalFont, Brushes.Black, 100, 40);
            e.Graphics.DrawString("Load Combinations  ..............", normalFont, Brushes.Black, 100, 60);
            // The concrete code string is printed as stored. The same string later selects
            // formulas and reference labels in the properties section.
            e.Graphics.DrawString(_columnModel.CriteriaVariables.ConcreteCode, normalFont, Brushes.Blue, 320, 40);
            // Only the exact value "n" shows CombinationsCode. Any other PreCombined value shows
            // the fixed text "Pre-combined" in that cell.
            if (_columnModel.Loads.PreCombined == "n")
                e.Graphics.DrawString(_columnModel.CriteriaVariables.CombinationsCode, normalFont, Brushes.Blue, 320, 60);
            else
                e.Graphics.DrawString("Pre-combined", normalFont, Brushes.Blue, 320, 60);

            //  Properties
            e.Graphics.ResetTransform();
            // Properties restarts from (0, 180). The offsets below, minus the 260 taken back just
            // before drawing, decide where it lands. For a short uniaxial column with unfactored
            // loads the sum is 180 + 260 - 260 = 180, so the header at local 280 sits at y 460.
            e.Graphics.TranslateTransform(0, 180);

            // Biaxial first-order columns get an extra 300, which adds to whichever branch offset
            // follows.
            if (_columnModel.Loads.BiaxialColumn == "y" && _columnModel.Loads.SecondOrder == "n")
                e.Graphics.TranslateTransform(0, 300);
            // These branches use the same conditions as the Next Width block, so the properties
            // section tracks the height of the load and amplified sections above it.
            if (_columnModel.OutputVariables.SlenderCol == "n" || _columnModel.Loads.SecondOrder == "y")
            {
                if (_columnModel.Loads.BiaxialColumn == "n")
                {
                    if (_columnModel.Loads.PreCombined == "n")
                        e.Graphics.TranslateTransform(0, 260);
                    else
                        e.Graphics.TranslateTransform(0, 240);
                }
                else
                {
                    if (_columnModel.Loads.PreCombined == "n")
                        e.Graphics.TranslateTransform(0, 300);
                    else
                        e.Graphics.TranslateTransform(0, 280);
                }
            }
            else
            {
                // For slender first-order columns the offset also depends on Sway_X and
                // PreCombined, because the sway and non-sway amplified blocks differ in length and
                // position.
                if (_columnModel.Loads.BiaxialColumn == "n")
                {
                    if (_columnModel.Loads.PreCombined == "n")
                    {
                        if (_columnModel.Geometry.Sway_X == "n")
                            e.Graphics.TranslateTransform(0, 260);
                        else
                            e.Graphics.TranslateTransform(0, 300);
                    }
                    else
                    {
                        if (_columnModel.Geometry.Sway_X == "n")
                            e.Graphics.TranslateTransform(0, 260);
                        else
                            e.Graphics.TranslateTransform(0, 280);
                    }
                }
                else
                {
                    if (_columnModel.Loads.PreCombined == "n")
                    {
                        if (_columnModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(0, 0);
                            if (_columnModel.Loads.SecondOrder == "y")
                                e.Graphics.TranslateTransform(0, 300);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(0, 60);
                            if (_columnModel.Loads.SecondOrder == "y")
                                e.Graphics.TranslateTransform(0, 240);
                        }
                    }
                    else
                    {
                        if (_columnModel.Geometry.Sway_X == "n")
                            e.Graphics.TranslateTransform(0, 40);
                        else
                            e.Graphics.TranslateTransform(0, 60);
                        if (_columnModel.Loads.SecondOrder == "y")
                            e.Graphics.TranslateTransform(0, 220);
                    }
                }
            }

            //  Shift 260 UP
            e.Graphics.TranslateTransform(0, -260);

            // The header is centered halfway between x 100 and endCoord. endCoord is also the
            // right end of the double rule and the right edge of the reference labels, so this
            // section spans the full width.
            e.Graphics.DrawString("PROPERTIES", boldFont, Brushes.Green, (100 + endCoord) / 2, 280, centerFormat);
            // Draw Line under the Header
            e.Graphics.DrawLine(Pens.Black, new Point(100, 295), new Point(endCoord, 295));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 297), new Point(endCoord, 297));
            // f'c is shown to one decimal followed by UnitsVariables.Ksi. The maximum strain with
            // its check and the stress-strain label follow on the same row at 300 and 500.
            e.Graphics.DrawString("Concrete f'c = ", normalFont, Brushes.Black, 100, 300);
            e.Graphics.DrawString(_columnModel.Materials.Fc.ToString("F1") + "  " + _columnModel.UnitsVariables.Ksi, normalFont, Brushes.Blue, 185, 300);
            e.Graphics.DrawString("Max. strain = ", normalFont, Brushes.Black, 300, 300);
            e.Graphics.DrawString(_columnModel.Materials.ConcreteStrainLimit.ToString("F4"), normalFont, Brushes.Blue, 380, 300);
            // The strain is OK only on exact equality: 0.0035 when ConcreteCode is "CSA A23.3-19",
            // and 0.003 for any other code. The comparison is on doubles, so a stored 0.0031 is
            // NG.
            if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                if (_columnModel.Materials.ConcreteStrainLimit == 0.0035)
                    e.Graphics.DrawString("OK", normalFont, Brushes.Green, 400, 300);
                else
                    e.Graphics.DrawString("NG", normalFont, Brushes.Red, 400, 300);
            }
            else
            {
                if (_columnModel.Materials.ConcreteStrainLimit == 0.003)
                    e.Graphics.DrawString("OK", normalFont, Brushes.Green, 400, 300);
                else
                    e.Graphics.DrawString("NG", normalFont, Brushes.Red, 400, 300);
            }
            e.Graphics.DrawString("Stress-strain = ", normalFont, Brushes.Black, 500, 300);
            // The stress-strain label is a stored string from OutputVariables, printed in blue
            // with no check.
            e.Graphics.DrawString(_columnModel.OutputVariables.ConcDistributionLabel, normalFont, Brushes.Blue, 590, 300);
            //  Shift 80 Right
            e.Graphics.TranslateTransform(80, 0);

            // With the 80-unit shift, local x 20 lands at 100, the left margin of the other rows.
            // References drawn right-aligned at endCoord - 80 end exactly at endCoord. The shift
            // stays until the -80 after the rupture rows.
            e.Graphics.DrawString("Young's Modulus", normalFont, Brushes.Black, 20, 320);
            // Units select the formula text: "us" shows the f'c * 1000 forms, "si" the 4500/4700
            // and 0.62 forms, and any other value the 14500/15100 and 2 forms. The printed Ec and
            // Fr come from OutputVariables; the strings only show substituted inputs.
            if (_columnModel.UnitsVariables.Units == "us")
            {
                if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    // The run of spaces after the closing parenthesis leaves room for a "½" drawn
                    // 5 units higher, at y 315, which reads as a raised exponent. Its x of 220,
                    // and 296 on the value line, is tuned to this text width, so changing the
                    // label text means moving the exponent too.
                    e.Graphics.DrawString("Ec = 55 * (f'c * 1000)    = ", italicFont, Brushes.Black, 120, 320);
                    e.Graphics.DrawString("½", normalFont, Brushes.Black, 220, 315);
                    // Fc is shown multiplied by 1000 with no decimals, so an Fc of 4.0 prints "55
                    // * (4000)". The stored Ec appears beside it, rounded to whole units.
                    e.Graphics.DrawString("55 * (" + (_columnModel.Materials.Fc * 1000.0).ToString("F0") + ")    = " + _columnModel.OutputVariables.Ec.ToString("F0") + "  " + _columnModel.UnitsVariables.Ksi, normalFont, Brushes.Black, 245, 320);
                    e.Graphics.DrawString("½", normalFont, Brushes.Black, 296, 315);
                }
                else
                {
                    e.Graphics.DrawString("Ec = 57 * (f'c * 1000)    = ", italicFont, Brushes.Black, 120, 320);
                    e.Graphics.DrawString("½", normalFont, Brushes.Black, 220, 315);
                    e.Graphics.DrawString("57 * (" + (_columnModel.Materials.Fc * 1000.0).ToString("F0") + ")    = " + _columnModel.OutputVariables.Ec.ToString("F0") + "  " + _columnModel.UnitsVariables.Ksi, normalFont, Brushes.Black, 245, 320);
                    e.Graphics.DrawString("½", normalFont, Brushes.Black, 296, 315);
                }
                // References are chosen by exact code string. Anything other than the three listed
                // strings falls through to the last label.
                if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    e.Graphics.DrawString("CSA Eq. 8.2", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);
                else if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    e.Graphics.DrawString("ACI 19.2.2.1", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);
                else if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    e.Graphics.DrawString("ACI 19.2.2.1", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);
                else
                    e.Graphics.DrawString("ACI 8.5.1", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);

                //  New Line
                e.Graphics.TranslateTransform(0, 20);

                // This row is 20 lower because of the translate above. That +20 is never undone,
                // so every later row in the section is drawn 20 below its local y.
                e.Graphics.DrawString("Rupture ", normalFont, Brushes.Black, 20, 320);
                e.Graphics.DrawString("fr = 7.5 * (f'c * 1000)    / 1000 = ", italicFont, Brushes.Black, 70, 320);
                e.Graphics.DrawString("½", normalFont, Brushes.Black, 170, 315);
                // In "us" units the rupture value is shown with two decimals. The other unit
                // branches use one.
                e.Graphics.DrawString("7.5 * (" + (_columnModel.Materials.Fc * 1000.0).ToString("F0") + ")     / 1000 = " + _columnModel.OutputVariables.Fr.ToString("F2") + "  " + _columnModel.UnitsVariables.Ksi, normalFont, Brushes.Black, 225, 320);
                e.Graphics.DrawString("½", normalFont, Brushes.Black, 284, 315);
                if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    e.Graphics.DrawString("CSA Eq. 8.3", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);
                else if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);
                else if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);
                else
                    e.Graphics.DrawString("ACI Eq. (9-10)", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);
            }
            else if (_columnModel.UnitsVariables.Units == "si")
            {
                // The "si" branch prints Fc without scaling. Its exponent marks sit at 201 and 277
                // to fit the shorter coefficient text.
                if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("Ec = 4500 * (f'c)    = ", italicFont, Brushes.Black, 120, 320);
                    e.Graphics.DrawString("½", normalFont, Brushes.Black, 201, 315);
                    // Fc uses F0 here, so 30.0 prints "4500 * (30)", and the stored Ec is shown
                    // rounded to a whole number.
                    e.Graphics.DrawString("4500 * (" + _columnModel.Materials.Fc.ToString("F0") + ")    = " + _columnModel.OutputVariables.Ec.ToString("F0") + "  " + _columnModel.UnitsVariables.Ksi, normalFont, Brushes.Black, 225, 320);
                    e.Graphics.DrawString("½", normalFont, Brushes.Black, 277, 315);
                }
                else
                {
                    e.Graphics.DrawString("Ec = 4700 * (f'c)    = ", italicFont, Brushes.Black, 120, 320);
                    e.Graphics.DrawString("½", normalFont, Brushes.Black, 201, 315);
                    e.Graphics.DrawString("4700 * (" + _columnModel.Materials.Fc.ToString("F0") + ")    = " + _columnModel.OutputVariables.Ec.ToString("F0") + "  " + _columnModel.UnitsVariables.Ksi, normalFont, Brushes.Black, 225, 320);
                    e.Graphics.DrawString("½", normalFont, Brushes.Black, 277, 315);
                }
                if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    e.Graphics.DrawString("CSA Eq. 8.2", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);
                else if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    e.Graphics.DrawString("ACI 19.2.2.1", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);
                else if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    e.Graphics.DrawString("ACI 19.2.2.1", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);
                else
                    e.Graphics.DrawString("ACI 8.5.1", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);

                //  New Line
                e.Graphics.TranslateTransform(0, 20);

                e.Graphics.DrawString("Rupture ", normalFont, Brushes.Black, 20, 320);
                // The exponent x positions of 143 and 228 are tuned to this shorter 0.62 text, not
                // to the "us" rupture line.
                e.Graphics.DrawString("fr = 0.62 * (f'c)     = ", italicFont, Brushes.Black, 70, 320);
                e.Graphics.DrawString("½", normalFont, Brushes.Black, 143, 315);
                e.Graphics.DrawString("0.62 * (" + _columnModel.Materials.Fc.ToString("F0") + ")     = " + _columnModel.OutputVariables.Fr.ToString("F1") + "  " + _columnModel.UnitsVariables.Ksi, normalFont, Brushes.Black, 175, 320);
                e.Graphics.DrawString("½", normalFont, Brushes.Black, 228, 315);
                if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    e.Graphics.DrawString("CSA Eq. 8.3", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);
                else if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);
                else if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);
                else
                    e.Graphics.DrawString("ACI Eq. (9-10)", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);
            }
            else
            {
                // This is the fallback for any Units value other than "us" or "si". It has its own
                // coefficient text and exponent positions at 206 and 290.
                if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("Ec = 14500 * (f'c)    = ", italicFont, Brushes.Black, 120, 320);
                    e.Graphics.DrawString("½", normalFont, Brushes.Black, 206, 315);
                    e.Graphics.DrawString("14500 * (" + _columnModel.Materials.Fc.ToString("F0") + ")    = " + _columnModel.OutputVariables.Ec.ToString("F0") + "  " + _columnModel.UnitsVariables.Ksi, normalFont, Brushes.Black, 225, 320);
                    e.Graphics.DrawString("½", normalFont, Brushes.Black, 290, 315);
                }
                else
                {
                    e.Graphics.DrawString("Ec = 15100 * (f'c)    = ", italicFont, Brushes.Black, 120, 320);
                    e.Graphics.DrawString("½", normalFont, Brushes.Black, 206, 315);
                    e.Graphics.DrawString("15100 * (" + _columnModel.Materials.Fc.ToString("F0") + ")    = " + _columnModel.OutputVariables.Ec.ToString("F0") + "  " + _columnModel.UnitsVariables.Ksi, normalFont, Brushes.Black, 225, 320);
                    e.Graphics.DrawString("½", normalFont, Brushes.Black, 290, 315);
                }
                if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    e.Graphics.DrawString("CSA Eq. 8.2", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);
                else if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    e.Graphics.DrawString("ACI 19.2.2.1", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);
                else if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    e.Graphics.DrawString("ACI 19.2.2.1", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);
                else
                    e.Graphics.DrawString("ACI 8.5.1", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);

                //  New Line
                e.Graphics.TranslateTransform(0, 20);

                e.Graphics.DrawString("Rupture ", normalFont, Brushes.Black, 20, 320);
                // The rupture text here uses the coefficient 2. Its exponent marks at 125 and 204
                // follow the shortest label of the three unit branches.
                e.Graphics.DrawString("fr = 2 * (f'c)     = ", italicFont, Brushes.Black, 70, 320);
                e.Graphics.DrawString("½", normalFont, Brushes.Black, 125, 315);
                e.Graphics.DrawString("2 * (" + _columnModel.Materials.Fc.ToString("F0") + ")     = " + _columnModel.OutputVariables.Fr.ToString("F1") + "  " + _columnModel.UnitsVariables.Ksi, normalFont, Brushes.Black, 160, 320);
                e.Graphics.DrawString("½", normalFont, Brushes.Black, 204, 315);
                if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    e.Graphics.DrawString("CSA Eq. 8.3", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);
                else if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);
                else if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);
                else
                    e.Graphics.DrawString("ACI Eq. (9-10)", normalFont, Brushes.DarkRed, endCoord - 80, 320, format);
            }

            //  Shift 80 Left
            e.Graphics.TranslateTransform(-80, 0);

            // After the -80, x values are relative to the page again, with the margin at 100. The
            // steel row is at local 340, but with the carried +20 it lands one row below the
            // rupture line.
            e.Graphics.DrawString("Steel fy = ", normalFont, Brushes.Black, 100, 340);
            e.Graphics.DrawString(_columnModel.Materials.Fy.ToString("F1") + "  " + _columnModel.UnitsVariables.Ksi, normalFont, Brushes.Blue, 165, 340);
            e.Graphics.DrawString("Stress-strain = ", normalFont, Brushes.Black, 290, 340);
            e.Graphics.DrawString(_columnModel.OutputVariables.SteelDistributionLabel, normalFont, Brushes.Blue, 380, 340);
            // Es is shown rounded to a whole number with the Ksi unit label. The code reference
            // for the steel row is drawn at endCoord.
            e.Graphics.DrawString("Es = " + _columnModel.OutputVariables.Es.ToString("F0") + "  " + _columnModel.UnitsVariables.Ksi, normalFont, Brushes.Black, 490, 340);
            // With the shift removed, references on the following rows are right-aligned at
            // endCoord itself, not at endCoord - 80.
            if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                e.Graphics.DrawString("CSA Eq. 8.2", normalFont, Brushes.DarkRed, endCoord, 340, format);
            else if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                e.Graphics.DrawString("ACI 20.2.2.2", normalFont, Brushes.DarkRed, endCoord, 340, format);
            else if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                e.Graphics.DrawString("ACI 20.2.2.2", normalFont, Brushes.DarkRed, endCoord, 340, format);
            else
                e.Graphics.DrawString("ACI 8.5.2", normalFont, Brushes.DarkRed, endCoord, 340, format);

            // Circular columns show the diameter/4 arithmetic with Gyration_X. Rectangular columns
            // show only the results for both axes: Gyration_X beside the Height text and
            // Gyration_Y beside the Width text.
            if (_columnModel.Geometry.ColType == "Circular")
            {
                e.Graphics.DrawString("Radius of gyration r = ", normalFont, Brushes.Black, 100, 360);
                e.Graphics.DrawString("Diameter / 4 = ", italicFont, Brushes.Black, 225, 360);
                // A diameter of 20.0 with a stored Gyration_X of 5.0 prints "20.0 / 4 = 5.0"
                // followed by the inch label.
                e.Graphics.DrawString(_columnModel.Geometry.Diameter.ToString("F1") + " / 4 = " + _columnModel.OutputVariables.Gyration_X.ToString("F1") + " " + _columnModel.UnitsVariables.Inches, normalFont, Brushes.Black, 305, 360);
            }
            else
            {
                e.Graphics.DrawString("Radius of gyration rx = ", normalFont, Brushes.Black, 100, 360);
                e.Graphics.DrawString("Height / √12 = ", italicFont, Brushes.Black, 230, 360);
                e.Graphics.DrawString(_columnModel.OutputVariables.Gyration_X.ToString("F1") + " " + _columnModel.UnitsVariables.Inches, normalFont, Brushes.Black, 315, 360);
                e.Graphics.DrawString("Radius of gyration ry = ", normalFont, Brushes.Black, 420, 360);
                e.Graphics.DrawString("Width / √12 = ", italicFont, Brushes.Black, 540, 360);
                e.Graphics.DrawString(_columnModel.OutputVariables.Gyration_Y.ToString("F1") + " " + _columnModel.UnitsVariables.Inches, normalFont, Brushes.Black, 615, 360);
            }

            e.Graphics.DrawString("Slenderness ratio x = ", normalFont, Brushes.Black, 100, 380);
            e.Graphics.DrawString("kx * Lu / rx = ", italicFont, Brushes.Black, 220, 380);
            // The expression is rebuilt from stored inputs: Kx and Length with two decimals,
            // UnitDivider with its default ToString, Gyration_X with one decimal, and the stored
            // SlendernessRatio_X rounded to a whole number. Because each factor is rounded
            // separately, the printed factors may not multiply out exactly to the printed result.
            e.Graphics.DrawString(_columnModel.Geometry.Kx.ToString("F2") + " * " + _columnModel.Geometry.Length.ToString("F2") + " * " + _columnModel.UnitsVariables.UnitDivider.ToString() + " / " + _columnModel.OutputVariables.Gyration_X.ToString("F1") + " = " + _columnModel.OutputVariables.SlendernessRatio_X.ToString("F0"), normalFont, Brushes.Black, 295, 380);
            // The "CSA A23.3-19" branch draws an empty string, so no reference appears. "ACI
            // 318-11" shows 10.10, and any other code shows 6.2.5.
            if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                e.Graphics.DrawString("", normalFont, Brushes.DarkRed, endCoord, 380, format);
            else if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                e.Graphics.DrawString("ACI 10.10", normalFont, Brushes.DarkRed, endCoord, 380, format);
            else
                e.Graphics.DrawString("ACI 6.2.5", normalFont, Brushes.DarkRed, endCoord, 380, format);

            e.Graphics.DrawString("Slenderness ratio y = ", normalFont, Brushes.Black, 100, 400);
            e.Graphics.DrawString("ky * Lu / ry = ", italicFont, Brushes.Black, 220, 400);
            e.Graphics.DrawString(_columnModel.Geometry.Ky.ToString("F2") + " * " + _columnModel.Geometry.Length.ToString("F2") + " * " + _columnModel.UnitsVariables.UnitDivider.ToString() + " / " + _columnModel.OutputVariables.Gyration_Y.ToString("F1") + " = " + _columnModel.OutputVariables.SlendernessRatio_Y.ToString("F0"), normalFont, Brushes.Black, 295, 400);
            // The "(governs)" marker goes on the x row only when the x ratio is strictly larger.
            // Equal ratios mark the y row.
            if (_columnModel.OutputVariables.SlendernessRatio_X > _columnModel.OutputVariables.SlendernessRatio_Y)
                e.Graphics.DrawString("(governs)", normalFont, Brushes.Black, 450, 380);
            else
                e.Graphics.DrawString("(governs)", normalFont, Brushes.Black, 450, 400);

            // The limit rows depend on sway and on the code. Each combination leaves a different
            // carried offset, and the spacing row below depends on that offset.
            if (_columnModel.Geometry.Sway_X == "n")
            {
                // The non-sway CSA layout shifts right 80, uses x 20 for the label, and prints a
                // formula row, an X row and a Y row at 420, 440 and 460.
                if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.TranslateTransform(80, 0);
                    e.Graphics.DrawString("Slenderness limit = ", normalFont, Brushes.Black, 20, 420);
                    e.Graphics.DrawString("(25 - 10 * M1/M2 max) / √(Pu / (f'c * Ag)) ", italicFont, Brushes.Black, 120, 420);
                    e.Graphics.DrawString("CSA Eq. 10.16", normalFont, Brushes.DarkRed, endCoord - 80, 420, format);
                    if (_columnModel.UnitsVariables.Units == "us")
                    {
                        // The Pu shown is the larger of rows 1 and 2 at the current McStep. The
                        // text for f'c and area depends on units: "us" prints f'c * Ag, "si" adds
                        // "/ 10", and the fallback adds "/ 1000". Only the text changes; the limit
                        // shown is the stored SlendernessLimit_X.
                        e.Graphics.DrawString("About X = (25 - 10 * " + _columnModel.Amplified_ns.M1m2xMax.ToString("F2") + " / √(" + Max(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep], _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]).ToString("F1") + " / (" + _columnModel.Materials.Fc.ToString("F1") + " * " + _columnModel.OutputVariables.ColumnArea.ToString("F1") + ")) = " + _columnModel.OutputVariables.SlendernessLimit_X.ToString("F0"), normalFont, Brushes.Black, 30, 440);
                        // The limit is printed first, so "< ratio, Slender" reads as limit <
                        // ratio. Only a strictly larger ratio is Slender, so a ratio equal to the
                        // limit prints Short. With a limit of 30 and a ratio of 34 the row ends "=
                        // 30 < 34, Slender".
                        if (_columnModel.OutputVariables.SlendernessRatio_X > _columnModel.OutputVariables.SlendernessLimit_X)
                            e.Graphics.DrawString("<  " + _columnModel.OutputVariables.SlendernessRatio_X.ToString("F0") + ",  Slender", normalFont, Brushes.Black, 310, 440);
                        else
                            e.Graphics.DrawString(">  " + _columnModel.OutputVariables.SlendernessRatio_X.ToString("F0") + ",  Short", normalFont, Brushes.Black, 310, 440);
                    }
                    else if (_columnModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString("About X = (25 - 10 * " + _columnModel.Amplified_ns.M1m2xMax.ToString("F2") + " / √(" + Max(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep], _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]).ToString("F1") + " / (" + _columnModel.Materials.Fc.ToString("F1") + " / 10 * " + _columnModel.OutputVariables.ColumnArea.ToString("F1") + ")) = " + _columnModel.OutputVariables.SlendernessLimit_X.ToString("F0"), normalFont, Brushes.Black, 30, 440);
                        // The status text moves from 310 to 350 to follow the longer "/ 10"
                        // expression. The fallback branch below uses 360.
                        if (_columnModel.OutputVariables.SlendernessRatio_X > _columnModel.OutputVariables.SlendernessLimit_X)
                            e.Graphics.DrawString("<  " + _columnModel.OutputVariables.SlendernessRatio_X.ToString("F0") + ",  Slender", normalFont, Brushes.Black, 350, 440);
                        else
                            e.Graphics.DrawString(">  " + _columnModel.OutputVariables.SlendernessRatio_X.ToString("F0") + ",  Short", normalFont, Brushes.Black, 350, 440);
                    }
                    else
                    {
                        e.Graphics.DrawString("About X = (25 - 10 * " + _columnModel.Amplified_ns.M1m2xMax.ToString("F2") + " / √(" + Max(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep], _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]).ToString("F1") + " / (" + _columnModel.Materials.Fc.ToString("F1") + " / 1000 * " + _columnModel.OutputVariables.ColumnArea.ToString("F1") + ")) = " + _columnModel.OutputVariables.SlendernessLimit_X.ToString("F0"), normalFont, Brushes.Black, 30, 440);
                        if (_columnModel.OutputVariables.SlendernessRatio_X > _columnModel.OutputVariables.SlendernessLimit_X)
                            e.Graphics.DrawString("<  " + _columnModel.OutputVariables.SlendernessRatio_X.ToString("F0") + ",  Slender", normalFont, Brushes.Black, 360, 440);
                        else
                            e.Graphics.DrawString(">  " + _columnModel.OutputVariables.SlendernessRatio_X.ToString("F0") + ",  Short", normalFont, Brushes.Black, 360, 440);
                    }

                    if (_columnModel.UnitsVariables.Units == "us")
                    {
                        // The Y row repeats the X row's pattern with M1m2yMax, SlendernessLimit_Y
                        // and SlendernessRatio_Y, and it uses the same Pu maximum.
                        e.Graphics.DrawString("About Y = (25 - 10 * " + _columnModel.Amplified_ns.M1m2yMax.ToString("F2") + " / √(" + Max(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep], _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]).ToString("F1") + " / (" + _columnModel.Materials.Fc.ToString("F1") + " * " + _columnModel.OutputVariables.ColumnArea.ToString("F1") + ")) = " + _columnModel.OutputVariables.SlendernessLimit_Y.ToString("F0"), normalFont, Brushes.Black, 30, 460);
                        if (_columnModel.OutputVariables.SlendernessRatio_Y > _columnModel.OutputVariables.SlendernessLimit_Y)
                            e.Graphics.DrawString("<  " + _columnModel.OutputVariables.SlendernessRatio_Y.ToString("F0") + ",  Slender", normalFont, Brushes.Black, 310, 460);
                        else
                            e.Graphics.DrawString(">  " + _columnModel.OutputVariables.SlendernessRatio_Y.ToString("F0") + ",  Short", normalFont, Brushes.Black, 310, 460);
                    }
                    else if (_columnModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString("About Y = (25 - 10 * " + _columnModel.Amplified_ns.M1m2yMax.ToString("F2") + " / √(" + Max(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep], _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]).ToString("F1") + " / (" + _columnModel.Materials.Fc.ToString("F1") + " / 10 * " + _columnModel.OutputVariables.ColumnArea.ToString("F1") + ")) = " + _columnModel.OutputVariables.SlendernessLimit_Y.ToString("F0"), normalFont, Brushes.Black, 30, 460);
                        if (_columnModel.OutputVariables.SlendernessRatio_Y > _columnModel.OutputVariables.SlendernessLimit_Y)
                            e.Graphics.DrawString("<  " + _columnModel.OutputVariables.SlendernessRatio_Y.ToString("F0") + ",  Slender", normalFont, Brushes.Black, 350, 460);
                        else
                            e.Graphics.DrawString(">  " + _columnModel.OutputVariables.SlendernessRatio_Y.ToString("F0") + ",  Short", normalFont, Brushes.Black, 350, 460);
                    }
                    else
                    {
                        e.Graphics.DrawString("About Y = (25 - 10 * " + _columnModel.Amplified_ns.M1m2yMax.ToString("F2") + " / √(" + Max(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep], _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]).ToString("F1") + " / (" + _columnModel.Materials.Fc.ToString("F1") + " / 1000 * " + _columnModel.OutputVariables.ColumnArea.ToString("F1") + ")) = " + _columnModel.OutputVariables.SlendernessLimit_Y.ToString("F0"), normalFont, Brushes.Black, 30, 460);
                        if (_columnModel.OutputVariables.SlendernessRatio_Y > _columnModel.OutputVariables.SlendernessLimit_Y)
                            e.Graphics.DrawString("<  " + _columnModel.OutputVariables.SlendernessRatio_Y.ToString("F0") + ",  Slender", normalFont, Brushes.Black, 360, 460);
                        else
                            e.Graphics.DrawString(">  " + _columnModel.OutputVariables.SlendernessRatio_Y.ToString("F0") + ",  Short", normalFont, Brushes.Black, 360, 460);
                    }
                    // This undoes the +80 and adds 20, so the carried offset becomes +40. The tie
                    // spacing row at local 460 then falls at 500, one row under "About Y" at 480.
                    e.Graphics.TranslateTransform(-80, 20);
                }
                else
                {
                    // The non-CSA non-sway layout has no extra shift and uses two rows, at 420 and
                    // 440, each showing the formula, the substituted M1/M2 and the stored limit.
                    e.Graphics.DrawString("Slenderness limit x = ", normalFont, Brushes.Black, 100, 420);
                    e.Graphics.DrawString("Min (34 - 12 * M1/M2 max, 40) = ", italicFont, Brushes.Black, 230, 420);
                    // An M1m2xMax of 0.50 prints "Min (34 - 12 * 0.50, 40) =" followed by the
                    // stored SlendernessLimit_X. The formula here evaluates to 28.
                    e.Graphics.DrawString("Min (34 - 12 * " + _columnModel.Amplified_ns.M1m2xMax.ToString("F2") + ", 40) = " + _columnModel.OutputVariables.SlendernessLimit_X.ToString("F0"), normalFont, Brushes.Black, 395, 420);
                    if (_columnModel.OutputVariables.SlendernessRatio_X > _columnModel.OutputVariables.SlendernessLimit_X)
                        e.Graphics.DrawString("<  " + _columnModel.OutputVariables.SlendernessRatio_X.ToString("F0") + ",  Slender", normalFont, Brushes.Black, 540, 420);
                    else
                        e.Graphics.DrawString(">  " + _columnModel.OutputVariables.SlendernessRatio_X.ToString("F0") + ",  Short", normalFont, Brushes.Black, 540, 420);
                    e.Graphics.DrawString("Slenderness limit y = ", normalFont, Brushes.Black, 100, 440);
                    e.Graphics.DrawString("Min (34 - 12 * M1/M2 max, 40) = ", italicFont, Brushes.Black, 230, 440);
                    e.Graphics.DrawString("Min (34 - 12 * " + _columnModel.Amplified_ns.M1m2yMax.ToString("F2") + ", 40) = " + _columnModel.OutputVariables.SlendernessLimit_Y.ToString("F0"), normalFont, Brushes.Black, 395, 440);
                    if (_columnModel.OutputVariables.SlendernessRatio_Y > _columnModel.OutputVariables.SlendernessLimit_Y)
                        e.Graphics.DrawString("<  " + _columnModel.OutputVariables.SlendernessRatio_Y.ToString("F0") + ",  Slender", normalFont, Brushes.Black, 540, 440);
                    else
                        e.Graphics.DrawString(">  " + _columnModel.OutputVariables.SlendernessRatio_Y.ToString("F0") + ",  Short", normalFont, Brushes.Black, 540, 440);
                }
            }
            else
            {
                // The sway CSA layout mirrors the non-sway one: an 80 shift, three rows and a +20
                // at the end. The formula itself has no moment-ratio term.
                if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.TranslateTransform(80, 0);
                    e.Graphics.DrawString("Slenderness limit = ", normalFont, Brushes.Black, 20, 420);
                    e.Graphics.DrawString("34 / √(Pu / (f'c * Ag)) ", italicFont, Brushes.Black, 120, 420);
                    e.Graphics.DrawString("CSA Eq. 10.26", normalFont, Brushes.DarkRed, endCoord - 80, 420, format);
                    if (_columnModel.UnitsVariables.Units == "us")
                    {
                        // The status x positions are shorter than in the non-sway rows (240, 300
                        // and 320 by unit branch) because the text starts without the moment term.
                        e.Graphics.DrawString("About X = 34 / √(" + Max(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep], _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]).ToString("F1") + " / (" + _columnModel.Materials.Fc.ToString("F1") + " * " + _columnModel.OutputVariables.ColumnArea.ToString("F1") + ")) = " + _columnModel.OutputVariables.SlendernessLimit_X.ToString("F0"), normalFont, Brushes.Black, 30, 440);
                        if (_columnModel.OutputVariables.SlendernessRatio_X > _columnModel.OutputVariables.SlendernessLimit_X)
                            e.Graphics.DrawString("<  " + _columnModel.OutputVariables.SlendernessRatio_X.ToString("F0") + ",  Slender", normalFont, Brushes.Black, 240, 440);
                        else
                            e.Graphics.DrawString(">  " + _columnModel.OutputVariables.SlendernessRatio_X.ToString("F0") + ",  Short", normalFont, Brushes.Black, 240, 440);
                    }
                    else if (_columnModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString("About X = 34 / √(" + Max(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep], _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]).ToString("F1") + " / (" + _columnModel.Materials.Fc.ToString("F1") + " / 10 * " + _columnModel.OutputVariables.ColumnArea.ToString("F1") + ")) = " + _columnModel.OutputVariables.SlendernessLimit_X.ToString("F0"), normalFont, Brushes.Black, 30, 440);
                        if (_columnModel.OutputVariables.SlendernessRatio_X > _columnModel.OutputVariables.SlendernessLimit_X)
                            e.Graphics.DrawString("<  " + _columnModel.OutputVariables.SlendernessRatio_X.ToString("F0") + ",  Slender", normalFont, Brushes.Black, 300, 440);
                        else
                            e.Graphics.DrawString(">  " + _columnModel.OutputVariables.SlendernessRatio_X.ToString("F0") + ",  Short", normalFont, Brushes.Black, 300, 440);
                    }
                    else
                    {
                        e.Graphics.DrawString("About X = 34 / √(" + Max(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep], _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]).ToString("F1") + " / (" + _columnModel.Materials.Fc.ToString("F1") + " / 1000 * " + _columnModel.OutputVariables.ColumnArea.ToString("F1") + ")) = " + _columnModel.OutputVariables.SlendernessLimit_X.ToString("F0"), normalFont, Brushes.Black, 30, 440);
                        if (_columnModel.OutputVariables.SlendernessRatio_X > _columnModel.OutputVariables.SlendernessLimit_X)
                            e.Graphics.DrawString("<  " + _columnModel.OutputVariables.SlendernessRatio_X.ToString("F0") + ",  Slender", normalFont, Brushes.Black, 320, 440);
                        else
                            e.Graphics.DrawString(">  " + _columnModel.OutputVariables.SlendernessRatio_X.ToString("F0") + ",  Short", normalFont, Brushes.Black, 320, 440);
                    }

                    if (_columnModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("About Y = 34 / √(" + Max(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep], _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]).ToString("F1") + " / (" + _columnModel.Materials.Fc.ToString("F1") + " * " + _columnModel.OutputVariables.ColumnArea.ToString("F1") + ")) = " + _columnModel.OutputVariables.SlendernessLimit_Y.ToString("F0"), normalFont, Brushes.Black, 30, 460);
                        if (_columnModel.OutputVariables.SlendernessRatio_Y > _columnModel.OutputVariables.SlendernessLimit_Y)
                            e.Graphics.DrawString("<  " + _columnModel.OutputVariables.SlendernessRatio_Y.ToString("F0") + ",  Slender", normalFont, Brushes.Black, 240, 460);
                        else
                            e.Graphics.DrawString(">  " + _columnModel.OutputVariables.SlendernessRatio_Y.ToString("F0") + ",  Short", normalFont, Brushes.Black, 240, 460);
                    }
                    else if (_columnModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString("About Y = 34 / √(" + Max(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep], _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]).ToString("F1") + " / (" + _columnModel.Materials.Fc.ToString("F1") + " / 10 * " + _columnModel.OutputVariables.ColumnArea.ToString("F1") + ")) = " + _columnModel.OutputVariables.SlendernessLimit_Y.ToString("F0"), normalFont, Brushes.Black, 30, 460);
                        if (_columnModel.OutputVariables.SlendernessRatio_Y > _columnModel.OutputVariables.SlendernessLimit_Y)
                            e.Graphics.DrawString("<  " + _columnModel.OutputVariables.SlendernessRatio_Y.ToString("F0") + ",  Slender", normalFont, Brushes.Black, 300, 460);
                        else
                            e.Graphics.DrawString(">  " + _columnModel.OutputVariables.SlendernessRatio_Y.ToString("F0") + ",  Short", normalFont, Brushes.Black, 300, 460);
                    }
                    else
                    {
                        e.Graphics.DrawString("About Y = 34 / √(" + Max(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep], _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]).ToString("F1") + " / (" + _columnModel.Materials.Fc.ToString("F1") + " / 1000 * " + _columnModel.OutputVariables.ColumnArea.ToString("F1") + ")) = " + _columnModel.OutputVariables.SlendernessLimit_Y.ToString("F0"), normalFont, Brushes.Black, 30, 460);
                        if (_columnModel.OutputVariables.SlendernessRatio_Y > _columnModel.OutputVariables.SlendernessLimit_Y)
                            e.Graphics.DrawString("<  " + _columnModel.OutputVariables.SlendernessRatio_Y.ToString("F0") + ",  Slender", normalFont, Brushes.Black, 320, 460);
                        else
                            e.Graphics.DrawString(">  " + _columnModel.OutputVariables.SlendernessRatio_Y.ToString("F0") + ",  Short", normalFont, Brushes.Black, 320, 460);
                    }
                    // As in the non-sway CSA branch, this leaves a carried +40 for the spacing
                    // row.
                    e.Graphics.TranslateTransform(-80, 20);
                }
                else
                {
                    // This case prints a single limit row using only the x values, with the 22
                    // written into the text. The shift back up by 20 brings the carried offset to
                    // 0, so the next row at local 460 falls directly below this one at 440.
                    e.Graphics.DrawString("Slenderness limit = 22 ", normalFont, Brushes.Black, 20, 420);
                    if (_columnModel.OutputVariables.SlendernessRatio_X > _columnModel.OutputVariables.SlendernessLimit_X)
                        e.Graphics.DrawString("<  " + _columnModel.OutputVariables.SlendernessRatio_X.ToString("F0") + ",  Slender", normalFont, Brushes.Black, 140, 420);
                    else
                        e.Graphics.DrawString(">  " + _columnModel.OutputVariables.SlendernessRatio_X.ToString("F0") + ",  Short", normalFont, Brushes.Black, 140, 420);
                    if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                        e.Graphics.DrawString("", normalFont, Brushes.DarkRed, endCoord, 420, format);
                    else if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                        e.Graphics.DrawString("ACI 10.10.1", normalFont, Brushes.DarkRed, endCoord, 420, format);
                    else
                        e.Graphics.DrawString("ACI 6.2.5", normalFont, Brushes.DarkRed, endCoord, 420, format);
                    e.Graphics.TranslateTransform(0, -20);
                }
            }

            //  Spiral Pitch
            //  Shift 80 right
            e.Graphics.TranslateTransform(80, 0);

            // Despite the "Spiral Pitch" heading comment, this block prints either the tie spacing
            // or the spiral pitch formula, chosen the same way as the detailing lines at the top
            // of the page.
            if (_columnModel.Geometry.ColType == "Circular")
            {
                if (_columnModel.Geometry.TransvType == "Ties")
                {
                    // Inputs of 0.5, 1.0 and 20.0 print "Min(48 * 0.50, 16 * 1.00, 20.0)", whose
                    // smallest term is 16, followed by the stored TieSpacingMax.
                    e.Graphics.DrawString("Max. tie spacing = Min(48 dt, 16 db, diameter) = Min(48 * " + _columnModel.Calculations.TransvBarDiameter.ToString("F2") + ", 16 * " + _columnModel.Calculations.LongBarDiameter.ToString("F2") + ", " + _columnModel.Geometry.Diameter.ToString("F1") + ") = " + _columnModel.OutputVariables.TieSpacingMax.ToString("F1") + " " + _columnModel.UnitsVariables.Inches, normalFont, Brushes.Black, 20, 460);
                    if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                        e.Graphics.DrawString("", normalFont, Brushes.DarkRed, endCoord - 80, 460, format);
                    else if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                        e.Graphics.DrawString("ACI 7.10.5.2", normalFont, Brushes.DarkRed, endCoord - 80, 460, format);
                    else
                        e.Graphics.DrawString("ACI 9.7.6.4.3", normalFont, Brushes.DarkRed, endCoord - 80, 460, format);
                }
                else
                {
                    // "us" prints the 3.0/1.0 bounds and every other unit value prints 7.5/2.5.
                    // Only the text differs; SpiralPitchMax is a stored value.
                    if (_columnModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Max. spiral pitch = Min(3.0, Max(1.0, 4 At * (Dc - db) / (Dc² * ρs)", normalFont, Brushes.Black, 20, 460);
                        // Dc is Diameter minus twice ClearCoverCirc, so 20.0 and 1.5 print 17.0 in
                        // both places. At is shown with two decimals and ρs with three.
                        e.Graphics.DrawString("= Min(3.0, Max(1.0, 4 * " + _columnModel.OutputVariables.TransvBarArea.ToString("F2") + " * (" + (_columnModel.Geometry.Diameter - 2.0 * _columnModel.Geometry.ClearCoverCirc).ToString("F1") + " - " + _columnModel.Calculations.TransvBarDiameter.ToString("F2") + ") / (" + (_columnModel.Geometry.Diameter - 2.0 * _columnModel.Geometry.ClearCoverCirc).ToString("F1") + "² * " + _columnModel.OutputVariables.Rho_s.ToString("F3") + ") = " + _columnModel.OutputVariables.SpiralPitchMax.ToString("F1") + " " + _columnModel.UnitsVariables.Inches, normalFont, Brushes.Black, 50, 480);
                        // The formula takes two rows, so the extra 20 keeps the rest of the
                        // drawing below the second row.
                        e.Graphics.TranslateTransform(0, 20);
                    }
                    else
                    {
                        e.Graphics.DrawString("Max. spiral pitch = Min(7.5, Max(2.5, 4 At * (Dc - db) / (Dc² * ρs)", normalFont, Brushes.Black, 20, 460);
                        e.Graphics.DrawString("= Min(7.5, Max(2.5, 4 * " + _columnModel.OutputVariables.TransvBarArea.ToString("F2") + " * (" + (_columnModel.Geometry.Diameter - 2.0 * _columnModel.Geometry.ClearCoverCirc).ToString("F1") + " - " + _columnModel.Calculations.TransvBarDiameter.ToString("F2") + ") / (" + (_columnModel.Geometry.Diameter - 2.0 * _columnModel.Geometry.ClearCoverCirc).ToString("F1") + "² * " + _columnModel.OutputVariables.Rho_s.ToString("F3") + ") = " + _columnModel.OutputVariables.SpiralPitchMax.ToString("F1") + " " + _columnModel.UnitsVariables.Inches, normalFont, Brushes.Black, 50, 480);
                        e.Graphics.TranslateTransform(0, 20);
                    }
                    // The reference is drawn after the +20, so it sits level with the substituted
                    // line, not the formula line.
                    if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                        e.Graphics.DrawString("", normalFont, Brushes.DarkRed, endCoord - 80, 460, format);
                    else if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                        e.Graphics.DrawString("ACI 7.10.4.3", normalFont, Brushes.DarkRed, endCoord - 80, 460, format);
                    else
                        e.Graphics.DrawString("ACI 10.7.6.1.5", normalFont, Brushes.DarkRed, endCoord - 80, 460, format);
                }
            }
            else
            {
                // Rectangular columns use the smaller side, so a width of 16.0 and a height of
                // 24.0 print 16.0 as the third term.
                e.Graphics.DrawString("Max. tie spacing = Min(48 dt, 16 db, width) = Min(48 * " + _columnModel.Calculations.TransvBarDiameter.ToString("F2") + ", 16 * " + _columnModel.Calculations.LongBarDiameter.ToString("F2") + ", " + Min(_columnModel.Geometry.Width, _columnModel.Geometry.TotalHeight).ToString("F1") + ") = " + _columnModel.OutputVariables.TieSpacingMax.ToString("F1") + " " + _columnModel.UnitsVariables.Inches, normalFont, Brushes.Black, 20, 460);
                if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    e.Graphics.DrawString("", normalFont, Brushes.DarkRed, endCoord - 80, 460, format);
                else if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                    e.Graphics.DrawString("ACI 7.10.5.2", normalFont, Brushes.DarkRed, endCoord - 80, 460, format);
                else
                    e.Graphics.DrawString("ACI 9.7.6.4.3", normalFont, Brushes.DarkRed, endCoord - 80, 460, format);
            }

            // This removes the 80 shift and moves down 120. Footer is called with this transform
            // still in place.
            e.Graphics.TranslateTransform(-80, 120);

            // page and totalPages pass through by reference, so any change Footer makes reaches
            // the caller before page is reassigned.
            Footer(_columnModel, e, ref page, ref totalPages); //  Print Footer
            // This tells the print pipeline that another PrintPage event follows this one.
            e.HasMorePages = true;
            // This overwrites the counter with 2 after Footer has used it, so the caller sees 2
            // whatever value came in.
            page = 2;
            // The event's Graphics is disposed once drawing and Footer are done, so nothing can
            // draw on e.Graphics after this line.
            e.Graphics.Dispose();
        }
    }
}
