/*
 * Draws the condensed column-design report with System.Drawing printing, one page per call from a
 * PrintPage handler. The caller runs Page1 and then whichever of Page2, Page3 or Page4 matches the
 * page value each method writes back. page and totalPages travel by reference, and each page
 * method hands both to Footer before it settles e.HasMorePages. Pages 1 to 3 place each block with
 * TranslateTransform offsets chosen from SlenderCol, SecondOrder, BiaxialColumn, PreCombined and
 * Sway_X, and they mostly push a block that belongs on another page below the page bottom rather
 * than skip it. Each method ends by disposing e.Graphics.
 */
using ColumnManager.Models;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace ColumnManager.Services
{
    /// <summary>
    /// Prints the condensed column report one page per call: Page1 through Page4 each draw a page
    /// into the PrintPageEventArgs and set HasMorePages, page and totalPages so the caller knows
    /// which method to run next.
    /// </summary>
    public class CondensedReportService : ReportService
    {
        #region Page 1

        /// <summary>
        /// Draws the first page. The vertical position of every section after the loads table
        /// depends on which branches are taken (factored or unfactored loads, uniaxial or biaxial,
        /// sway or non-sway, slender or short, first- or second-order). Because of that, each
        /// section is placed with its own hard-coded TranslateTransform offsets rather than with a
        /// running cursor, so a block that grows in one section needs matching offset changes in
        /// every later section for the same case.
        /// </summary>
        public void Page1(ColumnModel _columnModel, PrintPageEventArgs e, ref int page, ref int totalPages)
        {
            // Both formats are created fresh on each call and only their horizontal Alignment is
            // set, so text still hangs downward from the y it is given. centerFormat centres a
            // string on its x, which is why headings use the midpoint of their rule lines: rules
            // from 100 to 400 give x 250.
            StringFormat rightFormat = new StringFormat();
            StringFormat centerFormat = new StringFormat();
            // rightFormat right-aligns values at the x coordinate they are given, so numbers line
            // up on their right edge ahead of the unit label drawn just past it.
            rightFormat.Alignment = StringAlignment.Far;
            centerFormat.Alignment = StringAlignment.Center;
            // The fonts divide the roles on this page. arial10 is for labels and values, the bold
            // face for the green section headings, and the italic face for the blue reinforcement
            // and method lines. arial8 is for combination names in the non-sway amplified table,
            // and sansSerif7 for the small numbers set inside the combination circles.
            Font arial10 = new Font("Arial", 10f);
            Font arial10Bold = new Font("Arial", 10f, FontStyle.Bold);
            Font arial10Italic = new Font("Arial", 10f, FontStyle.Italic);
            Font wingdings10 = new Font("Wingdings", 10f);
            Font arial8 = new Font("Arial", 8f);
            Font sansSerif7 = new Font("Microsoft Sans Serif", 7f);
            // darkRedPen outlines the 16 by 16 circles that frame each combination number in the
            // amplified tables.
            Pen darkRedPen = new Pen(Color.DarkRed);

            // Every section heading follows one pattern: a green bold title centred on the block,
            // then two black rules two units apart just below it. Here the title sits at y 200 and
            // the rules at 216 and 218, and the first data row starts at 220, so rows advance in
            // steps of 20.
            e.Graphics.DrawString("GEOMETRY", arial10Bold, Brushes.Green, 250, 200, centerFormat);
            // These rules run from x 100 to 400, the half-page width that the geometry,
            // slenderness, factored-load and materials blocks all use.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 216), new Point(400, 216));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 218), new Point(400, 218));

            // ColType is compared to the literal "Circular"; any other value, including null,
            // takes the rectangular branch.
            if (_columnModel.Geometry.ColType == "Circular")
            {
                // Circular layout: labels with dotted leaders start at x 100, numeric values are
                // right-aligned at x 350 and the inch unit follows at x 360, over the four rows
                // 220, 240, 260 and 280.
                e.Graphics.DrawString("Column Diameter  ...................", arial10, Brushes.Black, 100, 220);
                // The bar count prints as stored and the size text follows a hyphen, so a count of
                // 8 with size text S reads "Use 8-S Longitudinal Bars". The ρ text on the same row
                // starts at x 290, and its OK/NG mark is added at x 385 after both layout
                // branches.
                e.Graphics.DrawString("Use " + _columnModel.Geometry.LongBarCountCirc.ToString() + "-" + _columnModel.Geometry.LongBarSizeCirc + " Longitudinal Bars ", arial10Italic, Brushes.Blue, 100, 240);
                // ρ prints with three decimals, so 0.01562 shows as 0.016. The OK/NG check further
                // down uses the unrounded value.
                e.Graphics.DrawString(",   ρ = " + _columnModel.OutputVariables.Rho.ToString("F3"), arial10, Brushes.Black, 290, 240);
                // Only the exact text "Ties" takes the tie line. Any other transverse type,
                // spirals included, prints a pitch line instead, and both branches print the same
                // d' value at x 310 on row 260.
                if (_columnModel.Geometry.TransvType == "Ties")
                {
                    // The spacing is formatted with one decimal, so a stored 12 prints as "12.0",
                    // followed by the inch unit.
                    e.Graphics.DrawString("Use " + _columnModel.Geometry.TransvType + " " + _columnModel.Geometry.TransvBarSizeCirc + " @ " + _columnModel.Geometry.TiesSpacingCirc.ToString("F1") + "  " + _columnModel.UnitsVariables.Inches, arial10Italic, Brushes.Blue, 100, 260);
                    e.Graphics.DrawString("d' = " + _columnModel.OutputVariables.DPrime.ToString("F1") + "  " + _columnModel.UnitsVariables.Inches, arial10, Brushes.Black, 310, 260);
                }
                else
                {
                    // The spiral line ends with a trailing comma so that it reads on into the d'
                    // text drawn at x 310 on the same row.
                    e.Graphics.DrawString("Use " + _columnModel.Geometry.TransvType + " " + _columnModel.Geometry.TransvBarSizeCirc + " , Pitch = " + _columnModel.Geometry.SpiralPitch.ToString("F1") + "  " + _columnModel.UnitsVariables.Inches + " ,", arial10Italic, Brushes.Blue, 100, 260);
                    e.Graphics.DrawString("d' = " + _columnModel.OutputVariables.DPrime.ToString("F1") + "  " + _columnModel.UnitsVariables.Inches, arial10, Brushes.Black, 310, 260);
                }
                // Both layouts put clear cover on row 280, so each ends on that row, the last one
                // under this heading.
                e.Graphics.DrawString("Concrete Clear Cover  .............", arial10, Brushes.Black, 100, 280);
                // Values are drawn after their labels and right-aligned, so a diameter of 24
                // prints "24.0" ending at x 350, just left of the unit string at 360 on the same
                // row.
                e.Graphics.DrawString(_columnModel.Geometry.Diameter.ToString("F1"), arial10, Brushes.Blue, 350, 220, rightFormat);
                e.Graphics.DrawString(_columnModel.Geometry.ClearCoverCirc.ToString("F1"), arial10, Brushes.Blue, 350, 280, rightFormat);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Inches, arial10, Brushes.Black, 360, 220);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Inches, arial10, Brushes.Black, 360, 280);
            }
            else
            {
                // The rectangular layout fits width and height on one row. The width label is at x
                // 100 with its value right-aligned at 205 and unit plus comma at 215, then the
                // height label is at 260 with its value right-aligned at 365 and unit at 375.
                e.Graphics.DrawString("Width  ....", arial10, Brushes.Black, 100, 220);
                e.Graphics.DrawString("Height  ...", arial10, Brushes.Black, 260, 220);
                // The rectangular bar count is (top + right) * 2 because the bars are mirrored on
                // the opposite faces. For example, 3 top and 2 right gives 10 bars.
                e.Graphics.DrawString("Use " + ((_columnModel.Geometry.LongBarCountTop + _columnModel.Geometry.LongBarCountRight) * 2).ToString() + "-" + _columnModel.Geometry.LongBarSizeRect + " Longitudinal Bars ", arial10Italic, Brushes.Blue, 100, 240);
                e.Graphics.DrawString(",   ρ = " + _columnModel.OutputVariables.Rho.ToString("F3"), arial10, Brushes.Black, 290, 240);
                // The rectangular tie line reads TiesSizeRect and TiesSpacingRect whatever
                // TransvType holds. TransvType only supplies the word printed after "Use".
                e.Graphics.DrawString("Use " + _columnModel.Geometry.TransvType + " " + _columnModel.Geometry.TiesSizeRect + " @ " + _columnModel.Geometry.TiesSpacingRect.ToString("F1") + "  " + _columnModel.UnitsVariables.Inches, arial10Italic, Brushes.Blue, 100, 260);
                e.Graphics.DrawString("d' = " + _columnModel.OutputVariables.DPrime.ToString("F1") + "  " + _columnModel.UnitsVariables.Inches, arial10, Brushes.Black, 310, 260);
                e.Graphics.DrawString("Concrete Clear Cover  .............", arial10, Brushes.Black, 100, 280);
                e.Graphics.DrawString(_columnModel.Geometry.Width.ToString("F1"), arial10, Brushes.Blue, 205, 220, rightFormat);
                e.Graphics.DrawString(_columnModel.Geometry.TotalHeight.ToString("F1"), arial10, Brushes.Blue, 365, 220, rightFormat);
                // Clear cover reuses the circular layout's value x 350 and unit x 360, so the
                // cover row looks the same for both column types.
                e.Graphics.DrawString(_columnModel.Geometry.ClearCoverRect.ToString("F1"), arial10, Brushes.Blue, 350, 280, rightFormat);
                // The comma after the width unit separates it from the height label that starts at
                // x 260 on the same row.
                e.Graphics.DrawString(_columnModel.UnitsVariables.Inches + "  ,", arial10, Brushes.Black, 215, 220);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Inches, arial10, Brushes.Black, 375, 220);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Inches, arial10, Brushes.Black, 360, 280);
            }

            // Flags the reinforcement ratio NG when it falls outside 0.01 to 0.08 inclusive, so
            // 0.010 and 0.080 both pass.
            if (_columnModel.OutputVariables.Rho < 0.01 || _columnModel.OutputVariables.Rho > 0.08)
            {
                // The mark goes at x 385 on row 240, after the ρ text that both layouts draw at x
                // 290 on that row.
                e.Graphics.DrawString("NG", arial10, Brushes.Red, 385, 240);
            }
            else
            {
                e.Graphics.DrawString("OK", arial10, Brushes.Green, 385, 240);
            }

            // The transverse check repeats the column-type split because each layout stores its
            // spacing in its own field. Circular ties test TiesSpacingCirc, spirals test
            // SpiralPitch, and rectangular columns test TiesSpacingRect, and all three write their
            // mark to x 385 on row 260, beside the transverse line.
            if (_columnModel.Geometry.ColType == "Circular")
            {
                if (_columnModel.Geometry.TransvType == "Ties")
                {
                    // Ties fail on either condition: the spacing is larger than the maximum, or
                    // the bar diameter is smaller than the minimum.
                    if (_columnModel.Geometry.TiesSpacingCirc > _columnModel.OutputVariables.TieSpacingMax || _columnModel.Calculations.TransvBarDiameter < _columnModel.OutputVariables.TiesDiameterMin)
                    {
                        e.Graphics.DrawString("NG", arial10, Brushes.Red, 385, 260);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", arial10, Brushes.Green, 385, 260);
                    }
                }
                else if (_columnModel.Geometry.SpiralPitch > _columnModel.OutputVariables.SpiralPitchMax || _columnModel.Calculations.TransvBarDiameter < _columnModel.OutputVariables.SpiralDiameterMin)
                {
                    e.Graphics.DrawString("NG", arial10, Brushes.Red, 385, 260);
                }
                else
                {
                    e.Graphics.DrawString("OK", arial10, Brushes.Green, 385, 260);
                }
            }
            else if (_columnModel.Geometry.TiesSpacingRect > _columnModel.OutputVariables.TieSpacingMax || _columnModel.Calculations.TransvBarDiameter < _columnModel.OutputVariables.TiesDiameterMin)
            {
                e.Graphics.DrawString("NG", arial10, Brushes.Red, 385, 260);
            }
            else
            {
                e.Graphics.DrawString("OK", arial10, Brushes.Green, 385, 260);
            }

            // Moves the slenderness block 350 units to the right so it sits beside the geometry
            // block. It draws at the same local coordinates, and ResetTransform later returns to
            // page origin.
            e.Graphics.TranslateTransform(350, 0);

            // With the 350 shift in place, the heading centred at local x 250 lands at 600 and its
            // rules run from 450 to 750. The two blocks therefore share rows 200 to 280 side by
            // side.
            e.Graphics.DrawString("SLENDERNESS", arial10Bold, Brushes.Green, 250, 200, centerFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 216), new Point(400, 216));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 218), new Point(400, 218));
            // The four slenderness labels take rows 220 to 280, the same rows as the geometry
            // block, and the ratio line adds a fifth row at 300.
            e.Graphics.DrawString("Clear Member Length  Lu  .......", arial10, Brushes.Black, 100, 220);
            e.Graphics.DrawString("Effective Length  Kx-factor  .....", arial10, Brushes.Black, 100, 240);
            e.Graphics.DrawString("Effective Length  Ky-factor  .....", arial10, Brushes.Black, 100, 260);
            // Lateral stability gets a text answer at x 260 instead of a right-aligned number.
            e.Graphics.DrawString("Lateral Stability  ..........", arial10, Brushes.Black, 100, 280);

            // Only Sway_X is checked here, so the lateral stability label does not reflect the y
            // direction.
            if (_columnModel.Geometry.Sway_X == "y")
            {
                // The sway result is written at local x 260 on the stability row, just after the
                // dotted leader of its label.
                e.Graphics.DrawString("Sway Column", arial10Italic, Brushes.Blue, 260, 280);
            }
            else
            {
                e.Graphics.DrawString("Non-sway Column", arial10Italic, Brushes.Blue, 260, 280);
            }

            // Rounding affects only the printout. A ratio of 21.6 against a limit of 22 prints as
            // "22 < Limit = 22, Short", because the comparison below uses the unrounded 21.6.
            e.Graphics.DrawString("Slenderness Ratio = " + _columnModel.OutputVariables.SlendernessRatio.ToString("F0"), arial10, Brushes.Black, 100, 300);

            // A ratio exactly equal to the limit takes the else branch and is reported as slender.
            if (_columnModel.OutputVariables.SlendernessRatio < _columnModel.OutputVariables.SlendernessLimit_X)
            {
                // The short result prints the limit with no decimals, starting at x 250 after the
                // ratio text that began at x 100.
                e.Graphics.DrawString(" <  Limit = " + _columnModel.OutputVariables.SlendernessLimit_X.ToString("F0") + ",   Short", arial10, Brushes.Black, 250, 300);
            }
            else
            {
                // The slender text uses ">" even when the ratio equals the limit, since equality
                // takes this branch.
                e.Graphics.DrawString(" >  Limit = " + _columnModel.OutputVariables.SlendernessLimit_X.ToString("F0") + ",   Slender", arial10, Brushes.Black, 250, 300);
            }

            // Length, Kx and Ky are right-aligned at local x 355 with two decimals. Only the
            // length row gets a unit, because the K factors have none.
            e.Graphics.DrawString(_columnModel.Geometry.Length.ToString("F2"), arial10, Brushes.Blue, 355, 220, rightFormat);
            e.Graphics.DrawString(_columnModel.Geometry.Kx.ToString("F2"), arial10, Brushes.Blue, 355, 240, rightFormat);
            e.Graphics.DrawString(_columnModel.Geometry.Ky.ToString("F2"), arial10, Brushes.Blue, 355, 260, rightFormat);
            // The feet unit belongs to the clear length only, which is printed in feet while the
            // geometry block uses inches.
            e.Graphics.DrawString(_columnModel.UnitsVariables.Feet, arial10, Brushes.Black, 365, 220);

            // This reset removes the 350 shift so that the load section picks its own offset from
            // page origin.
            e.Graphics.ResetTransform();

            // The load section placement depends on the sway flag. A non-sway column puts the
            // factored table to the right of geometry, while a sway column shifts it down under
            // geometry, because the amplified block will need the right-hand column.
            if (_columnModel.Loads.PreCombined == "y")
            {
                // Non-sway factored tables start at offset (350, 100), so the heading at local y
                // 240 lands at x 600, y 340, under the slenderness block. Sway tables start at (0,
                // 80), which puts the heading at y 320 in the left column under geometry.
                if (_columnModel.Geometry.Sway_X == "n")
                {
                    e.Graphics.TranslateTransform(350, 100);
                }
                else
                {
                    // The sway table stays in the left column, with its heading at y 320 below the
                    // geometry rows.
                    e.Graphics.TranslateTransform(0, 80);
                }

                // When the column is short or second-order loads are given, there is no amplified
                // block. The table then moves back under the geometry block, and the -350 cancels
                // the earlier right shift.
                if (_columnModel.Loads.SecondOrder == "y" || _columnModel.OutputVariables.SlenderCol == "n")
                {
                    // For a non-sway column this cancels most of the earlier (350, 100) and leaves
                    // a net (0, 80), the same as the sway case. So when there is no amplified
                    // block, both sway states place the table identically.
                    if (_columnModel.Geometry.Sway_X == "n")
                    {
                        e.Graphics.TranslateTransform(-350, -20);
                    }
                    // Both headings sit at local y 240, centred on x 250 over the 100 to 400 rules
                    // drawn next.
                    e.Graphics.DrawString("FACTORED LOADS (2nd-Order Analysis)", arial10Bold, Brushes.Green, 250, 240, centerFormat);
                }
                else
                {
                    // This heading appears only for a slender column with first-order loads, the
                    // case that also prints the amplified block below.
                    e.Graphics.DrawString("FACTORED LOADS (1st-Order Analysis)", arial10Bold, Brushes.Green, 250, 240, centerFormat);
                }

                // The double rule at 255 and 257 closes the heading. The dark red "Bottom Top"
                // caption on row 280 and its short rule at 295 label the two moment columns that
                // begin on row 300.
                e.Graphics.DrawLine(Pens.Black, new Point(100, 255), new Point(400, 255));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 257), new Point(400, 257));
                // The axial force label is on row 260, with its single value right-aligned at x
                // 340. The moment rows start at 300, after the caption row.
                e.Graphics.DrawString("Axial Force  Pu  .................", arial10, Brushes.Black, 100, 260);
                // The caption is one spaced string placed from x 255, so "Bottom" and "Top" fall
                // over the moment values right-aligned at 295 and 360.
                e.Graphics.DrawString("Bottom       Top", arial10, Brushes.DarkRed, 255, 280);
                e.Graphics.DrawLine(Pens.Black, new Point(245, 295), new Point(370, 295));

                // Only "n" means uniaxial here. Any other BiaxialColumn value takes the branch
                // that adds the two My rows.
                if (_columnModel.Loads.BiaxialColumn == "n")
                {
                    // Uniaxial factored tables have two moment rows, gravity at 300 and lateral at
                    // 320, each with a bottom and a top value.
                    e.Graphics.DrawString("Mux due to Gravity  ..", arial10, Brushes.Black, 100, 300);
                    e.Graphics.DrawString("Mux due to Lateral  ...", arial10, Brushes.Black, 100, 320);
                    // Axial force has a single value right-aligned at 340 with the kip unit at
                    // 350. Each moment has two values, bottom right-aligned at 295 and top at 360,
                    // under the "Bottom" and "Top" words of the caption.
                    e.Graphics.DrawString(_columnModel.Loads.P_Factored.ToString("F1"), arial10, Brushes.Blue, 340, 260, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_Gravity_Factored.ToString("F1"), arial10, Brushes.Blue, 295, 300, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_Gravity_Factored.ToString("F1"), arial10, Brushes.Blue, 360, 300, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_Lateral_Factored.ToString("F1"), arial10, Brushes.Blue, 295, 320, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_Lateral_Factored.ToString("F1"), arial10, Brushes.Blue, 360, 320, rightFormat);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, arial10, Brushes.Black, 350, 260);
                    // Both moment rows share the k-ft unit at x 370, just past the top-end values.
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, arial10, Brushes.Black, 370, 300);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, arial10, Brushes.Black, 370, 320);

                    // Story axial and shear totals are shown only for sway columns under
                    // first-order loads, since only the sway magnifier uses them.
                    if (_columnModel.Geometry.Sway_X == "y" && _columnModel.Loads.SecondOrder == "n")
                    {
                        // The story rows follow directly under the two moment rows, at 340 and
                        // 360. Story totals print with no decimals (F0), while the member loads
                        // above print with one.
                        e.Graphics.DrawString("Story Axial Force  ΣPu  ......", arial10, Brushes.Black, 100, 340);
                        e.Graphics.DrawString("Story Shear Force  Vus  .....", arial10, Brushes.Black, 100, 360);
                        // Story totals come from the single-combination sway results and are
                        // right-aligned at x 340, the axial value column.
                        e.Graphics.DrawString(_columnModel.Amplified_s_single.Sigma_Pu.ToString("F0"), arial10, Brushes.Blue, 340, 340, rightFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_s_single.Vus_Y.ToString("F0"), arial10, Brushes.Blue, 340, 360, rightFormat);
                        e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, arial10, Brushes.Black, 350, 340);
                        e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, arial10, Brushes.Black, 350, 360);
                    }
                }
                else
                {
                    // The biaxial factored table adds My gravity and lateral rows at 340 and 360,
                    // using the same bottom and top columns, so its story rows move down to 380
                    // through 420.
                    e.Graphics.DrawString("Mux due to Gravity  ..", arial10, Brushes.Black, 100, 300);
                    e.Graphics.DrawString("Mux due to Lateral  ...", arial10, Brushes.Black, 100, 320);
                    e.Graphics.DrawString("Muy due to Gravity  ..", arial10, Brushes.Black, 100, 340);
                    e.Graphics.DrawString("Muy due to Lateral  ...", arial10, Brushes.Black, 100, 360);
                    // Values use the same x positions as the uniaxial table; only the extra My
                    // rows differ.
                    e.Graphics.DrawString(_columnModel.Loads.P_Factored.ToString("F1"), arial10, Brushes.Blue, 340, 260, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_Gravity_Factored.ToString("F1"), arial10, Brushes.Blue, 295, 300, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_Gravity_Factored.ToString("F1"), arial10, Brushes.Blue, 360, 300, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_Lateral_Factored.ToString("F1"), arial10, Brushes.Blue, 295, 320, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_Lateral_Factored.ToString("F1"), arial10, Brushes.Blue, 360, 320, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMy_Gravity_Factored.ToString("F1"), arial10, Brushes.Blue, 295, 340, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMy_Gravity_Factored.ToString("F1"), arial10, Brushes.Blue, 360, 340, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMy_Lateral_Factored.ToString("F1"), arial10, Brushes.Blue, 295, 360, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMy_Lateral_Factored.ToString("F1"), arial10, Brushes.Blue, 360, 360, rightFormat);
                    // Units follow the same pattern: kip at x 350 on the axial row and k-ft at 370
                    // on each of the four moment rows.
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, arial10, Brushes.Black, 350, 260);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, arial10, Brushes.Black, 370, 300);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, arial10, Brushes.Black, 370, 320);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, arial10, Brushes.Black, 370, 340);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, arial10, Brushes.Black, 370, 360);

                    if (_columnModel.Geometry.Sway_X == "y" && _columnModel.Loads.SecondOrder == "n")
                    {
                        // Both story shear directions are listed here, Vus_Y on row 400 and Vus_X
                        // on row 420.
                        e.Graphics.DrawString("Story Axial Force  ΣPu  ......", arial10, Brushes.Black, 100, 380);
                        e.Graphics.DrawString("Story Shear Force  Vusy  .....", arial10, Brushes.Black, 100, 400);
                        e.Graphics.DrawString("Story Shear Force  Vusx  .....", arial10, Brushes.Black, 100, 420);
                        // Story values are right-aligned at 340 with kip units at 350, one row
                        // each for ΣPu, Vus_Y and Vus_X.
                        e.Graphics.DrawString(_columnModel.Amplified_s_single.Sigma_Pu.ToString("F0"), arial10, Brushes.Blue, 340, 380, rightFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_s_single.Vus_Y.ToString("F0"), arial10, Brushes.Blue, 340, 400, rightFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_s_single.Vus_X.ToString("F0"), arial10, Brushes.Blue, 340, 420, rightFormat);
                        e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, arial10, Brushes.Black, 350, 380);
                        e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, arial10, Brushes.Black, 350, 400);
                        e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, arial10, Brushes.Black, 350, 420);
                    }
                }
            }
            else //unfactored loads
            {
                // Unfactored loads use the full page width, so the table starts at the left margin
                // and is 100 units lower than the factored layout.
                e.Graphics.TranslateTransform(0, 100);

                // Any SecondOrder value other than "y" labels the table as first-order.
                if (_columnModel.Loads.SecondOrder == "y")
                {
                    // This wide table spans the full 100 to 750 rule width, so its heading is
                    // centred at the midpoint, x 425.
                    e.Graphics.DrawString("UNFACTORED LOADS (Elastic Second-Order Analysis)", arial10Bold, Brushes.Green, 425, 240, centerFormat);
                }
                else
                {
                    e.Graphics.DrawString("UNFACTORED LOADS (Elastic First-Order Analysis)", arial10Bold, Brushes.Green, 425, 240, centerFormat);
                }

                // The wide rules run from x 100 to 750, the width shared by all unfactored and
                // amplified tables.
                e.Graphics.DrawLine(Pens.Black, new Point(100, 255), new Point(750, 255));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 257), new Point(750, 257));
                // The caption is one string padded with spaces so that each word sits over a value
                // column. The columns are right-aligned at x 310 (dead), 387 (live), 465 (roof
                // live), 540 (snow), 620 (wind) and 695 (seismic), with units at 720.
                e.Graphics.DrawString(" Dead            Live           RLive           Snow          Wind        Seismic", arial10, Brushes.DarkRed, 270, 257);
                // A short rule at y 275 from x 260 to 710 underlines the load-type caption only,
                // not the row labels.
                e.Graphics.DrawLine(Pens.Black, new Point(260, 275), new Point(710, 275));
                // Both branches share the label rows 280, 300 and 320, and the biaxial branch adds
                // My rows at 340 and 360.
                e.Graphics.DrawString("Axial Force  P  ............", arial10, Brushes.Black, 100, 280);
                e.Graphics.DrawString("Mx at Bottom  .............", arial10, Brushes.Black, 100, 300);
                e.Graphics.DrawString("Mx at Top ...................", arial10, Brushes.Black, 100, 320);

                if (_columnModel.Loads.BiaxialColumn == "n")
                {
                    // Dead, live, roof live and snow are single values. Wind and seismic come from
                    // import arrays further along this row.
                    e.Graphics.DrawString(_columnModel.Loads.P_Dead.ToString("F1"), arial10, Brushes.Blue, 310, 280, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_Dead.ToString("F1"), arial10, Brushes.Blue, 310, 300, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_Dead.ToString("F1"), arial10, Brushes.Blue, 310, 320, rightFormat);
                    // Live load values are right-aligned at x 387, the second caption column.
                    e.Graphics.DrawString(_columnModel.Loads.P_Live.ToString("F1"), arial10, Brushes.Blue, 387, 280, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_Live.ToString("F1"), arial10, Brushes.Blue, 387, 300, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_Live.ToString("F1"), arial10, Brushes.Blue, 387, 320, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.P_RoofLive.ToString("F1"), arial10, Brushes.Blue, 465, 280, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_RoofLive.ToString("F1"), arial10, Brushes.Blue, 465, 300, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_RoofLive.ToString("F1"), arial10, Brushes.Blue, 465, 320, rightFormat);
                    // Snow values are right-aligned at x 540, the fourth column, ahead of the wind
                    // and seismic columns that read the McStep arrays.
                    e.Graphics.DrawString(_columnModel.Loads.P_Snow.ToString("F1"), arial10, Brushes.Blue, 540, 280, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_Snow.ToString("F1"), arial10, Brushes.Blue, 540, 300, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_Snow.ToString("F1"), arial10, Brushes.Blue, 540, 320, rightFormat);
                    // Wind and seismic values are arrays indexed by Amplified_ns.McStep, so the
                    // report prints the step the calculation chose, not a fixed element. McStep
                    // must be in range for these arrays.
                    e.Graphics.DrawString(_columnModel.Loads.P_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Blue, 620, 280, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Blue, 620, 300, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Blue, 620, 320, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.P_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Blue, 695, 280, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Blue, 695, 300, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Blue, 695, 320, rightFormat);
                     // Units sit at x 720, past the seismic column, one per row: kip for axial
                     // force and k-ft for both moment rows.
                     e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, arial10, Brushes.Black, 720, 280);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, arial10, Brushes.Black, 720, 300);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, arial10, Brushes.Black, 720, 320);

                    // StoryShears
                    if (_columnModel.Geometry.Sway_X == "y" && _columnModel.Amplified_ns.SwayControls == "y" && _columnModel.Loads.SecondOrder == "n")
                    {
                        // Unlike the factored table, this block also requires SwayControls to be
                        // "y". The story axial row fills only the four gravity columns, and the
                        // story shear row fills only the wind and seismic columns.
                        e.Graphics.DrawString("Story Axial Force ΣP  ..", arial10, Brushes.Black, 100, 340);
                        e.Graphics.DrawString(_columnModel.Amplified_s.SigmaP_Dead.ToString("F1"), arial10, Brushes.Blue, 310, 340, rightFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_s.SigmaP_Live.ToString("F1"), arial10, Brushes.Blue, 387, 340, rightFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_s.SigmaP_RoofLive.ToString("F1"), arial10, Brushes.Blue, 465, 340, rightFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_s.SigmaP_Snow.ToString("F1"), arial10, Brushes.Blue, 540, 340, rightFormat);
                        e.Graphics.DrawString("Story Shear Force  Vsy ", arial10, Brushes.Black, 100, 360);
                        // Story shears print with one decimal here, whereas the factored table
                        // prints its story totals with none.
                        e.Graphics.DrawString(_columnModel.Amplified_s.Vsy_Wind.ToString("F1"), arial10, Brushes.Blue, 620, 360, rightFormat);
                        // Seismic story shear sits at x 695 under the seismic caption, in line
                        // with the member seismic values above.
                        e.Graphics.DrawString(_columnModel.Amplified_s.Vsy_Seismic.ToString("F1"), arial10, Brushes.Blue, 695, 360, rightFormat);
                        e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, arial10, Brushes.Black, 720, 340);
                        e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, arial10, Brushes.Black, 720, 360);
                    }
                }
                else //biaxial column
                {
                    // The My rows take rows 340 and 360, the rows the uniaxial branch gives to the
                    // story block, which is why the story block below is shifted down.
                    e.Graphics.DrawString("My at Bottom  .............", arial10, Brushes.Black, 100, 340);
                    e.Graphics.DrawString("My at Top ...................", arial10, Brushes.Black, 100, 360);

                    // The biaxial branch prints the same P and Mx cells as the uniaxial one and
                    // adds My bottom and top on rows 340 and 360 in each of the six load columns.
                    e.Graphics.DrawString(_columnModel.Loads.P_Dead.ToString("F1"), arial10, Brushes.Blue, 310, 280, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_Dead.ToString("F1"), arial10, Brushes.Blue, 310, 300, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_Dead.ToString("F1"), arial10, Brushes.Blue, 310, 320, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMy_Dead.ToString("F1"), arial10, Brushes.Blue, 310, 340, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMy_Dead.ToString("F1"), arial10, Brushes.Blue, 310, 360, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.P_Live.ToString("F1"), arial10, Brushes.Blue, 387, 280, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_Live.ToString("F1"), arial10, Brushes.Blue, 387, 300, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_Live.ToString("F1"), arial10, Brushes.Blue, 387, 320, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMy_Live.ToString("F1"), arial10, Brushes.Blue, 387, 340, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMy_Live.ToString("F1"), arial10, Brushes.Blue, 387, 360, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.P_RoofLive.ToString("F1"), arial10, Brushes.Blue, 465, 280, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_RoofLive.ToString("F1"), arial10, Brushes.Blue, 465, 300, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_RoofLive.ToString("F1"), arial10, Brushes.Blue, 465, 320, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMy_RoofLive.ToString("F1"), arial10, Brushes.Blue, 465, 340, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMy_RoofLive.ToString("F1"), arial10, Brushes.Blue, 465, 360, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.P_Snow.ToString("F1"), arial10, Brushes.Blue, 540, 280, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_Snow.ToString("F1"), arial10, Brushes.Blue, 540, 300, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_Snow.ToString("F1"), arial10, Brushes.Blue, 540, 320, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMy_Snow.ToString("F1"), arial10, Brushes.Blue, 540, 340, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMy_Snow.ToString("F1"), arial10, Brushes.Blue, 540, 360, rightFormat);
                    // Wind and seismic here also read the McStep element, now for five quantities
                    // each: P, Mx bottom and top, and My bottom and top.
                    e.Graphics.DrawString(_columnModel.Loads.P_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Blue, 620, 280, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Blue, 620, 300, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Blue, 620, 320, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMy_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Blue, 620, 340, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMy_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Blue, 620, 360, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.P_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Blue, 695, 280, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMx_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Blue, 695, 300, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMx_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Blue, 695, 320, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.BotMy_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Blue, 695, 340, rightFormat);
                    e.Graphics.DrawString(_columnModel.Loads.TopMy_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Blue, 695, 360, rightFormat);
                    // Units again sit at x 720: kip for axial force and k-ft for the four moment
                    // rows.
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, arial10, Brushes.Black, 720, 280);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, arial10, Brushes.Black, 720, 300);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, arial10, Brushes.Black, 720, 320);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, arial10, Brushes.Black, 720, 340);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, arial10, Brushes.Black, 720, 360);

                    // StoryShears
                    e.Graphics.TranslateTransform(0, 40);
                    // With the extra 40 in effect, the story rows at local 340, 360 and 380 print
                    // at 380, 400 and 420, below the My rows. The shift stays active until the
                    // reset after this section.
                    if (_columnModel.Geometry.Sway_X == "y" && _columnModel.Amplified_ns.SwayControls == "y" && _columnModel.Loads.SecondOrder == "n")
                    {
                        e.Graphics.DrawString("Story Axial Force ΣP  ..", arial10, Brushes.Black, 100, 340);
                        // The gravity story totals reuse the four gravity columns from 310 to 540,
                        // as in the uniaxial branch.
                        e.Graphics.DrawString(_columnModel.Amplified_s.SigmaP_Dead.ToString("F1"), arial10, Brushes.Blue, 310, 340, rightFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_s.SigmaP_Live.ToString("F1"), arial10, Brushes.Blue, 387, 340, rightFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_s.SigmaP_RoofLive.ToString("F1"), arial10, Brushes.Blue, 465, 340, rightFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_s.SigmaP_Snow.ToString("F1"), arial10, Brushes.Blue, 540, 340, rightFormat);
                        e.Graphics.DrawString("Story Shear Force  Vsy ", arial10, Brushes.Black, 100, 360);
                        e.Graphics.DrawString(_columnModel.Amplified_s.Vsy_Wind.ToString("F1"), arial10, Brushes.Blue, 620, 360, rightFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_s.Vsy_Seismic.ToString("F1"), arial10, Brushes.Blue, 695, 360, rightFormat);
                        // Biaxial unfactored columns add the x-direction story shear as a third
                        // row, again filling only the wind and seismic columns.
                        e.Graphics.DrawString("Story Shear Force  Vsx ", arial10, Brushes.Black, 100, 380);
                        e.Graphics.DrawString(_columnModel.Amplified_s.Vsx_Wind.ToString("F1"), arial10, Brushes.Blue, 620, 380, rightFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_s.Vsx_Seismic.ToString("F1"), arial10, Brushes.Blue, 695, 380, rightFormat);
                        // Each story row gets a kip unit at x 720.
                        e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, arial10, Brushes.Black, 720, 340);
                        e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, arial10, Brushes.Black, 720, 360);
                        e.Graphics.DrawString(_columnModel.UnitsVariables.Kip, arial10, Brushes.Black, 720, 380);
                    }
                }
            }

            // From here on each block sets its own offset from page origin, so this reset is what
            // the later absolute translations rely on.
            e.Graphics.ResetTransform();

            // The amplified block is printed only when the column is slender and the loads are
            // first-order, because second-order input already includes magnification.
            if (_columnModel.OutputVariables.SlenderCol == "y" && _columnModel.Loads.SecondOrder == "n")
            {

                // Factored input shows amplified values for combination row 1 in a compact
                // half-width block. Unfactored input instead prints a full-width table with one
                // row per combination.
                if (_columnModel.Loads.PreCombined == "y") //factored loads
                {
                    // Non-sway factored columns report the non-sway magnifier δns. Sway factored
                    // columns, in the else branch, report the sway method instead.
                    if (_columnModel.Geometry.Sway_X == "n")
                    {
                        // This block sits at (0, 100) in the left column, so its heading at local
                        // 220 lands at y 320, next to the factored load table that stays at x+350
                        // for this case.
                        e.Graphics.TranslateTransform(0, 100);

                        // The heading is centred at 250 over the half-width rules, local y 220.
                        e.Graphics.DrawString("AMPLIFIED FACTORED LOADS", arial10Bold, Brushes.Green, 250, 220, centerFormat);
                        e.Graphics.DrawLine(Pens.Black, new Point(100, 235), new Point(400, 235));
                        e.Graphics.DrawLine(Pens.Black, new Point(100, 237), new Point(400, 237));
                        // Rows in this block run from local 240 to 320, which become 340 to 420 on
                        // the page.
                        e.Graphics.DrawString("Pu / Pc Capacity Ratio  ..........", arial10, Brushes.Black, 100, 240);
                        e.Graphics.DrawString("Pu sustained / Pu Ratio  .........", arial10, Brushes.Black, 100, 260);

                        // Transverse_Y selects only the italic wording. Both branches print the
                        // same Cmx value, at x 280 or 285 to follow the different label lengths.
                        if (_columnModel.Amplified_ns.Transverse_Y == "y")
                        {
                            // The flag wording is blue italic like the other input-derived text,
                            // and the Cm value follows in black.
                            e.Graphics.DrawString("Transv Y-Load Applied, ", arial10Italic, Brushes.Blue, 100, 280);
                            // Pre-combined loads hold the single user combination in row 1 of the
                            // [comb, step] arrays, which is why index 1 is hard-coded throughout
                            // the factored branches.
                            e.Graphics.DrawString("Cm-factor = " + _columnModel.Amplified_ns.Cmx[1, _columnModel.Amplified_ns.McStep].ToString("F2"), arial10, Brushes.Black, 280, 280);
                        }
                        else
                        {
                            e.Graphics.DrawString("No Transv. Y-Load Applied, ", arial10Italic, Brushes.Blue, 100, 280);
                            e.Graphics.DrawString("Cm-factor = " + _columnModel.Amplified_ns.Cmx[1, _columnModel.Amplified_ns.McStep].ToString("F2"), arial10, Brushes.Black, 285, 280);
                        }

                        // The magnifier and amplified-moment labels sit on rows 300 and 320, under
                        // the Cm row.
                        e.Graphics.DrawString("Moment Magnifier  δnsx  ......", arial10, Brushes.Black, 100, 300);
                        e.Graphics.DrawString("Amplified Moment  Mcx  .....", arial10, Brushes.Black, 100, 320);
                        // The governing Pu/Pc ratio is the larger of the two axes. A value above
                        // 1.0 means the axial load exceeds the critical buckling load and is
                        // flagged NG.
                        e.Graphics.DrawString(Math.Max(_columnModel.Amplified_ns_single.PuPcxRatio, _columnModel.Amplified_ns_single.PuPcyRatio).ToString("F2"), arial10, Brushes.Black, 360, 240, rightFormat);

                        // The maximum is computed again for the test. For PuPcx 0.45 and PuPcy
                        // 0.62 the row shows 0.62 and OK; exactly 1.00 also prints OK.
                        if (Math.Max(_columnModel.Amplified_ns_single.PuPcxRatio, _columnModel.Amplified_ns_single.PuPcyRatio) > 1.0)
                        {
                            // The capacity mark sits at x 375, right of the ratio right-aligned at
                            // 360.
                            e.Graphics.DrawString("NG", arial10, Brushes.Red, 375, 240);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", arial10, Brushes.Green, 375, 240);
                        }

                        // B_dns prints with two decimals on the sustained-load row and gets no
                        // OK/NG mark.
                        e.Graphics.DrawString(_columnModel.Amplified_ns_single.B_dns.ToString("F2"), arial10, Brushes.Blue, 360, 260, rightFormat);

                        // The 1.4 cap on δns matches the footnote printed in the combination
                        // tables. The value 1.4 itself prints OK because the test is strictly
                        // greater.
                        if (_columnModel.Amplified_ns.Delta_nsx[1, _columnModel.Amplified_ns.McStep] > 1.4)
                        {
                            // The comparison sign in the text is chosen together with the mark. A
                            // δ of 1.52 prints "1.52 > 1.4" with NG, and 1.18 prints "1.18 < 1.4"
                            // with OK.
                            e.Graphics.DrawString(_columnModel.Amplified_ns.Delta_nsx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  >  1.4 ", arial10, Brushes.Black, 290, 300);
                            e.Graphics.DrawString("NG", arial10, Brushes.Red, 375, 300);
                        }
                        else
                        {
                            e.Graphics.DrawString(_columnModel.Amplified_ns.Delta_nsx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  <  1.4 ", arial10, Brushes.Black, 290, 300);
                            e.Graphics.DrawString("OK", arial10, Brushes.Green, 375, 300);
                        }

                        // Mcx is right-aligned at 350 with the k-ft unit at 360.
                        e.Graphics.DrawString(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 350, 320, rightFormat);
                        e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, arial10, Brushes.Black, 360, 320);

                        // Biaxial factored columns add a y group of four rows at local 340 to 400.
                        // This group has no sustained-ratio row.
                        if (_columnModel.Loads.BiaxialColumn == "y")
                        {
                            e.Graphics.DrawString("Pu / Pc Capacity Ratio  ..........", arial10, Brushes.Black, 100, 340);

                            // The x-direction transverse flag goes with Cmy, just as Transverse_Y
                            // went with Cmx above.
                            if (_columnModel.Amplified_ns.Transverse_X == "y")
                            {
                                e.Graphics.DrawString("Transv X-Load Applied, ", arial10Italic, Brushes.Blue, 100, 360);
                                // Cmy is printed at 280 or 285, following the length of the x-load
                                // wording before it.
                                e.Graphics.DrawString("Cm-factor = " + _columnModel.Amplified_ns.Cmy[1, _columnModel.Amplified_ns.McStep].ToString("F2"), arial10, Brushes.Black, 280, 360);
                            }
                            else
                            {
                                e.Graphics.DrawString("No Transv. X-Load Applied, ", arial10Italic, Brushes.Blue, 100, 360);
                                e.Graphics.DrawString("Cm-factor = " + _columnModel.Amplified_ns.Cmy[1, _columnModel.Amplified_ns.McStep].ToString("F2"), arial10, Brushes.Black, 285, 360);
                            }

                            e.Graphics.DrawString("Moment Magnifier  δnsy  ......", arial10, Brushes.Black, 100, 380);
                            // These two y rows use 380 and 400, after the capacity and Cm rows at
                            // 340 and 360.
                            e.Graphics.DrawString("Amplified Moment  Mcy  .....", arial10, Brushes.Black, 100, 400);
                            // The y-direction ratio is computed inline as Pu / Pcy[1]. A zero
                            // Pcy[1] yields infinity or NaN in the printout rather than an
                            // exception.
                            e.Graphics.DrawString((_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep] / _columnModel.Amplified_ns.Pcy[1]).ToString("F2"), arial10, Brushes.Black, 360, 340, rightFormat);

                            // The y magnifier is tested against the same 1.4 value as δnsx, with
                            // its mark at x 375 on row 380.
                            if (_columnModel.Amplified_ns.Delta_nsy[1, _columnModel.Amplified_ns.McStep] > 1.4)
                            {
                                e.Graphics.DrawString(_columnModel.Amplified_ns.Delta_nsy[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  >  1.4 ", arial10, Brushes.Black, 290, 380);
                                e.Graphics.DrawString("NG", arial10, Brushes.Red, 375, 380);
                            }
                            else
                            {
                                e.Graphics.DrawString(_columnModel.Amplified_ns.Delta_nsy[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  <  1.4 ", arial10, Brushes.Black, 290, 380);
                                e.Graphics.DrawString("OK", arial10, Brushes.Green, 375, 380);
                            }

                            e.Graphics.DrawString(_columnModel.Amplified_ns.Mcy[1, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 350, 400, rightFormat);
                            // The k-ft unit at 360 matches the Mcx unit above.
                            e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, arial10, Brushes.Black, 360, 400);
                        }
                        // Resetting here lets the materials block below start again from page
                        // origin.
                        e.Graphics.ResetTransform();
                    }
                    else
                    {
                        // For a sway column the amplified block goes in the right-hand column, 80
                        // lower, which is the slot that factored table left free.
                        e.Graphics.TranslateTransform(350, 80);
                        // With the (350, 80) shift the heading at local 260 lands at x 600, y 340,
                        // alongside the sway factored table whose heading is at y 320 in the left
                        // column.
                        e.Graphics.DrawString("AMPLIFIED FACTORED LOADS", arial10Bold, Brushes.Green, 250, 260, centerFormat);
                        e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(400, 275));
                        // These rules at local 275 and 277 follow the heading at 260, 40 lower
                        // than the non-sway block's 235 and 237.
                        e.Graphics.DrawLine(Pens.Black, new Point(100, 277), new Point(400, 277));

                        if (_columnModel.Loads.BiaxialColumn == "n")
                        {
                            // A MagnifierMethod of "n" selects the approximate second-order
                            // layout: drift, δs, Mcx and Mc/M2 rows. Any other value takes the
                            // magnifier-method layout in the else branch.
                            if (_columnModel.Amplified_s.MagnifierMethod == "n")
                            {
                                // The method row sits at local 280 and the four result rows at 300
                                // to 360, which print at y 360 to 440.
                                e.Graphics.DrawString("Design Method: ", arial10, Brushes.Black, 100, 280);
                                // The method name is printed in blue italic at x 220, beside the
                                // "Design Method:" label.
                                e.Graphics.DrawString("Approximate Second Order", arial10Italic, Brushes.Blue, 220, 280);
                                e.Graphics.DrawString("Inter-story Drift  Δo  ...........", arial10, Brushes.Black, 100, 300);
                                e.Graphics.DrawString("Moment Magnifier  δs  .......", arial10, Brushes.Black, 100, 320);
                                e.Graphics.DrawString("Amplified Moment  Mcx  ....", arial10, Brushes.Black, 100, 340);
                                e.Graphics.DrawString("Mcx / M2 Moment Ratio  ....", arial10, Brushes.Black, 100, 360);

                                // The drift Delta_Y comes from the single-combination results, and
                                // its inch unit is drawn at x 360 on the same row.
                                e.Graphics.DrawString(_columnModel.Amplified_s_single.Delta_Y.ToString("F2"), arial10, Brushes.Blue, 350, 300, rightFormat);

                                // δs above 1.5 is flagged NG in the second-order method, per the
                                // footnote that says to switch to the magnifier method in that
                                // case.
                                if (_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep] > 1.5)
                                {
                                    // The text carries the comparison used: 1.62 prints "1.62 >
                                    // 1.5" with NG at x 380, and 1.21 prints "1.21 < 1.5" with OK.
                                    e.Graphics.DrawString(_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  >  1.5 ", arial10, Brushes.Black, 295, 320);
                                    e.Graphics.DrawString("NG", arial10, Brushes.Red, 380, 320);
                                }
                                else
                                {
                                    e.Graphics.DrawString(_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  <  1.5 ", arial10, Brushes.Black, 295, 320);
                                    e.Graphics.DrawString("OK", arial10, Brushes.Green, 380, 320);
                                }

                                // Mcx here comes from the non-sway results at row 1 and the McStep
                                // column, like the other amplified moments in this block.
                                e.Graphics.DrawString(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 350, 340, rightFormat);

                                // McM2x is the ratio of amplified to first-order moment. It is
                                // capped at 1.4, matching the "Mc cannot be greater than 1.4 M2"
                                // footnote.
                                if (_columnModel.Amplified_s.McM2x[1] > 1.4)
                                {
                                    // McM2x is indexed by combination only, so row 1 is read
                                    // without a step index. Its text and mark are placed like the
                                    // δs row.
                                    e.Graphics.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  >  1.4 ", arial10, Brushes.Black, 295, 360);
                                    e.Graphics.DrawString("NG", arial10, Brushes.Red, 380, 360);
                                }
                                else
                                {
                                    e.Graphics.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  <  1.4 ", arial10, Brushes.Black, 295, 360);
                                    e.Graphics.DrawString("OK", arial10, Brushes.Green, 380, 360);
                                }

                                // Units appear only on the drift row (inches) and the Mcx row
                                // (k-ft); the two ratio rows have none.
                                e.Graphics.DrawString(_columnModel.UnitsVariables.Inches, arial10, Brushes.Black, 360, 300);
                                e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, arial10, Brushes.Black, 360, 340);
                            }
                            else //Magnifier method is approximate
                            {
                                // Net shift is +20 after the later -20: the method label prints 40
                                // lower, and the following rows 20 lower, than in the second-order
                                // branch.
                                e.Graphics.TranslateTransform(0, 40);
                                // With the 40 shift the label at local 240 lands on 280, the same
                                // row the second-order branch uses. After the -20 below, the rows
                                // at local 280 to 340 land where that branch puts its rows 300 to
                                // 360.
                                e.Graphics.DrawString("Design Method: ", arial10, Brushes.Black, 100, 240);
                                e.Graphics.DrawString("Approximate Magnifier", arial10Italic, Brushes.Blue, 220, 240);
                                e.Graphics.TranslateTransform(0, -20);
                                // In the magnifier layout the story capacity ratio takes the place
                                // of the drift row, followed by δs, Mcx and the Mc/M2 ratio.
                                e.Graphics.DrawString("ΣPu / ΣPc Capacity Ratio  ........", arial10, Brushes.Black, 100, 280);
                                e.Graphics.DrawString("Moment Magnifier  δs  ..............", arial10, Brushes.Black, 100, 300);
                                e.Graphics.DrawString("Amplified Moment  Mcx  .....", arial10, Brushes.Black, 100, 320);
                                e.Graphics.DrawString("Mcx / M2 Moment Ratio  .....", arial10, Brushes.Black, 100, 340);
                                // Shifts the value column 125 right, so the values drawn at x 175
                                // to 240 land under the same columns as x 300 to 365 in the sister
                                // branch.
                                e.Graphics.TranslateTransform(125, 0);

                                // With the 125 shift, the ratio at local 225 lands at 350, the
                                // column the second-order branch uses, and Mcx at 210 lands at
                                // 335. The δs row reads Delta_x from the non-sway results.
                                e.Graphics.DrawString(_columnModel.Amplified_s_single.Sigma_PuPcX.ToString("F2"), arial10, Brushes.Blue, 225, 280, rightFormat);
                                e.Graphics.DrawString(_columnModel.Amplified_ns.Delta_x[1, _columnModel.Amplified_ns.McStep].ToString("F2"), arial10, Brushes.Black, 225, 300, rightFormat);
                                e.Graphics.DrawString(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 210, 320, rightFormat);

                                // Counting the 125 shift, the ratio text at local 175 prints at
                                // 300 and the mark at 240 prints at 365.
                                if (_columnModel.Amplified_s.McM2x[1] > 1.4)
                                {
                                    e.Graphics.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  >  1.4 ", arial10, Brushes.Black, 175, 340);
                                    e.Graphics.DrawString("NG", arial10, Brushes.Red, 240, 340);
                                }
                                else
                                {
                                    e.Graphics.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  <  1.4 ", arial10, Brushes.Black, 175, 340);
                                    e.Graphics.DrawString("OK", arial10, Brushes.Green, 240, 340);
                                }

                                // The k-ft unit at local 220 lands at 345, beside the Mcx value.
                                e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, arial10, Brushes.Black, 220, 320);
                            }
                        }
                        else  //biaxial column
                        {
                            // Biaxial sway factored columns print an x group and then a y group in
                            // the same order, eight result rows in all.
                            if (_columnModel.Amplified_s.MagnifierMethod == "n")
                            {
                                // Rows run from local 280 to 440, two groups of drift, magnifier,
                                // moment and ratio, which print at y 360 to 520 after the (350,
                                // 80) shift.
                                e.Graphics.DrawString("Design Method: ", arial10, Brushes.Black, 100, 280);
                                e.Graphics.DrawString("Approximate Second Order", arial10Italic, Brushes.Blue, 220, 280);
                                e.Graphics.DrawString("Inter-story Drift  Δoy  ...........", arial10, Brushes.Black, 100, 300);
                                e.Graphics.DrawString("Moment Magnifier  δsx  .......", arial10, Brushes.Black, 100, 320);
                                e.Graphics.DrawString("Amplified Moment  Mcx  ....", arial10, Brushes.Black, 100, 340);
                                e.Graphics.DrawString("Mcx / M2 Moment Ratio  ....", arial10, Brushes.Black, 100, 360);
                                e.Graphics.DrawString("Inter-story Drift  Δox  ...........", arial10, Brushes.Black, 100, 380);
                                e.Graphics.DrawString("Moment Magnifier  δsy  .......", arial10, Brushes.Black, 100, 400);
                                e.Graphics.DrawString("Amplified Moment  Mcy  ....", arial10, Brushes.Black, 100, 420);
                                e.Graphics.DrawString("Mcy / M2 Moment Ratio  ....", arial10, Brushes.Black, 100, 440);

                                // Delta_Y is printed on the Δoy row that opens the δsx group;
                                // Delta_X opens the δsy group further down.
                                e.Graphics.DrawString(_columnModel.Amplified_s_single.Delta_Y.ToString("F2"), arial10, Brushes.Blue, 350, 300, rightFormat);

                                // This biaxial branch reads the McStep column for δsx and Mcx,
                                // like the uniaxial branch above.
                                if (_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep] > 1.5)
                                {
                                    // Same comparison and layout as the uniaxial second-order row,
                                    // on local row 320.
                                    e.Graphics.DrawString(_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  >  1.5 ", arial10, Brushes.Black, 295, 320);
                                    e.Graphics.DrawString("NG", arial10, Brushes.Red, 380, 320);
                                }
                                else
                                {
                                    e.Graphics.DrawString(_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  <  1.5 ", arial10, Brushes.Black, 295, 320);
                                    e.Graphics.DrawString("OK", arial10, Brushes.Green, 380, 320);
                                }

                                e.Graphics.DrawString(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 350, 340, rightFormat);

                                if (_columnModel.Amplified_s.McM2x[1] > 1.4)
                                {
                                    // The x Mc/M2 ratio is checked against 1.4 on row 360, before
                                    // the y group begins.
                                    e.Graphics.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  >  1.4 ", arial10, Brushes.Black, 295, 360);
                                    e.Graphics.DrawString("NG", arial10, Brushes.Red, 380, 360);
                                }
                                else
                                {
                                    e.Graphics.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  <  1.4 ", arial10, Brushes.Black, 295, 360);
                                    e.Graphics.DrawString("OK", arial10, Brushes.Green, 380, 360);
                                }

                                // Delta_X on row 380 starts the second group, and its inch unit is
                                // drawn at x 360 at the end of this branch.
                                e.Graphics.DrawString(_columnModel.Amplified_s_single.Delta_X.ToString("F2"), arial10, Brushes.Blue, 350, 380, rightFormat);

                                // The test and the printed value both read McStep, so the number
                                // shown and the OK/NG mark come from the same step.
                                if (_columnModel.Amplified_s.Delta_sy[1, _columnModel.Amplified_ns.McStep] > 1.5)
                                {
                                    // The y magnifier row at 400 uses the same 1.5 test and text
                                    // layout as the x row at 320.
                                    e.Graphics.DrawString(_columnModel.Amplified_s.Delta_sy[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  >  1.5 ", arial10, Brushes.Black, 295, 400);
                                    e.Graphics.DrawString("NG", arial10, Brushes.Red, 380, 400);
                                }
                                else
                                {
                                    e.Graphics.DrawString(_columnModel.Amplified_s.Delta_sy[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  <  1.5 ", arial10, Brushes.Black, 295, 400);
                                    e.Graphics.DrawString("OK", arial10, Brushes.Green, 380, 400);
                                }

                                // Mcy comes from the non-sway results at row 1 and the McStep
                                // column, right-aligned at 350.
                                e.Graphics.DrawString(_columnModel.Amplified_ns.Mcy[1, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 350, 420, rightFormat);

                                if (_columnModel.Amplified_s.McM2y[1] > 1.4)
                                {
                                    // McM2y row 1 is checked against 1.4 on row 440, the last row
                                    // of the block.
                                    e.Graphics.DrawString(_columnModel.Amplified_s.McM2y[1].ToString("F2") + "  >  1.4 ", arial10, Brushes.Black, 295, 440);
                                    e.Graphics.DrawString("NG", arial10, Brushes.Red, 380, 440);
                                }
                                else
                                {
                                    e.Graphics.DrawString(_columnModel.Amplified_s.McM2y[1].ToString("F2") + "  <  1.4 ", arial10, Brushes.Black, 295, 440);
                                    e.Graphics.DrawString("OK", arial10, Brushes.Green, 380, 440);
                                }

                                // Units go on the two drift rows (inches) and the two amplified
                                // moment rows (k-ft).
                                e.Graphics.DrawString(_columnModel.UnitsVariables.Inches, arial10, Brushes.Black, 360, 300);
                                e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, arial10, Brushes.Black, 360, 340);
                                e.Graphics.DrawString(_columnModel.UnitsVariables.Inches, arial10, Brushes.Black, 360, 380);
                                e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, arial10, Brushes.Black, 360, 420);
                            }
                            else //Magnifier method is approximate
                            {
                                // This uses the same 40 and -20 shifts as the uniaxial magnifier
                                // layout but no 125 shift, so values are drawn directly at x 350
                                // and ratio text at 295.
                                e.Graphics.TranslateTransform(0, 40);
                                e.Graphics.DrawString("Design Method: ", arial10, Brushes.Black, 100, 240);
                                e.Graphics.DrawString("Approximate Magnifier", arial10Italic, Brushes.Blue, 220, 240);
                                e.Graphics.TranslateTransform(0, -20);
                                e.Graphics.DrawString("ΣPu / ΣPc Capacity Ratio  ........", arial10, Brushes.Black, 100, 280);
                                e.Graphics.DrawString("Moment Magnifier  δsx  ...........", arial10, Brushes.Black, 100, 300);
                                e.Graphics.DrawString("Amplified Moment  Mcx  .....", arial10, Brushes.Black, 100, 320);
                                e.Graphics.DrawString("Mcx / M2 Moment Ratio  .....", arial10, Brushes.Black, 100, 340);
                                e.Graphics.DrawString("ΣPu / ΣPc Capacity Ratio  ........", arial10, Brushes.Black, 100, 360);
                                e.Graphics.DrawString("Moment Magnifier  δsy  ...........", arial10, Brushes.Black, 100, 380);
                                e.Graphics.DrawString("Amplified Moment  Mcy  .....", arial10, Brushes.Black, 100, 400);
                                e.Graphics.DrawString("Mcy / M2 Moment Ratio  .....", arial10, Brushes.Black, 100, 420);

                                // The x group prints the story ratio, δsx and Mcx on rows 280 to
                                // 320, then its Mc/M2 check on 340. The y group repeats that on
                                // rows 360 to 420.
                                e.Graphics.DrawString(_columnModel.Amplified_s_single.Sigma_PuPcX.ToString("F2"), arial10, Brushes.Blue, 350, 280, rightFormat);
                                e.Graphics.DrawString(_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep].ToString("F2"), arial10, Brushes.Black, 350, 300, rightFormat);
                                e.Graphics.DrawString(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 350, 320, rightFormat);

                                if (_columnModel.Amplified_s.McM2x[1] > 1.4)
                                {
                                    // The Mc/M2 text and mark use x 295 and 380 here, as in the
                                    // second-order branch.
                                    e.Graphics.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  >  1.4 ", arial10, Brushes.Black, 295, 340);
                                    e.Graphics.DrawString("NG", arial10, Brushes.Red, 380, 340);
                                }
                                else
                                {
                                    e.Graphics.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  <  1.4 ", arial10, Brushes.Black, 295, 340);
                                    e.Graphics.DrawString("OK", arial10, Brushes.Green, 380, 340);
                                }

                                // The y group reads Sigma_PuPcY, Delta_sy and Mcy, the y
                                // counterparts of the three values above.
                                e.Graphics.DrawString(_columnModel.Amplified_s_single.Sigma_PuPcY.ToString("F2"), arial10, Brushes.Blue, 350, 360, rightFormat);
                                e.Graphics.DrawString(_columnModel.Amplified_s.Delta_sy[1, _columnModel.Amplified_ns.McStep].ToString("F2"), arial10, Brushes.Black, 350, 380, rightFormat);
                                e.Graphics.DrawString(_columnModel.Amplified_ns.Mcy[1, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 350, 400, rightFormat);

                                if (_columnModel.Amplified_s.McM2y[1] > 1.4)
                                {
                                    // The y Mc/M2 check closes the y group on row 420.
                                    e.Graphics.DrawString(_columnModel.Amplified_s.McM2y[1].ToString("F2") + "  >  1.4 ", arial10, Brushes.Black, 295, 420);
                                    e.Graphics.DrawString("NG", arial10, Brushes.Red, 380, 420);
                                }
                                else
                                {
                                    e.Graphics.DrawString(_columnModel.Amplified_s.McM2y[1].ToString("F2") + "  <  1.4 ", arial10, Brushes.Black, 295, 420);
                                    e.Graphics.DrawString("OK", arial10, Brushes.Green, 380, 420);
                                }

                                e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, arial10, Brushes.Black, 360, 320);
                                e.Graphics.DrawString(_columnModel.UnitsVariables.K_ft, arial10, Brushes.Black, 360, 400);
                            }
                        }
                        // This reset closes the sway factored block before the materials and
                        // design code blocks set their own offsets.
                        e.Graphics.ResetTransform();
                    }

                }

                else if (_columnModel.Geometry.Sway_X == "n" || (_columnModel.Geometry.Sway_X == "y" && _columnModel.Amplified_ns.SwayControls == "n"))
                {
                    // A biaxial unfactored load table is two rows taller, so this table starts 40
                    // lower.
                    if (_columnModel.Loads.BiaxialColumn == "y")
                    {
                        e.Graphics.TranslateTransform(0, 40);
                    }

                    // The base shift of 240 puts the heading at local 220 on y 460, below the
                    // unfactored load table. With the biaxial 40 above, it lands at 500.
                    e.Graphics.TranslateTransform(0, 240);

                    e.Graphics.DrawString("AMPLIFIED FACTORED LOADS (Non-sway Column)", arial10Bold, Brushes.Green, 425, 220, centerFormat);
                    // Wide rules at 235 and 237 sit under the heading at 220, and the column
                    // header rows follow at 240 and 256.
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 235), new Point(750, 235));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 237), new Point(750, 237));
                    // Column headers are centred on x 320 to 680 in steps of 60. Two-line headers
                    // use rows 240 and 256, and one-line headers sit at 250, between them.
                    e.Graphics.DrawString("Load Combination", arial10, Brushes.DarkRed, 180, 250, centerFormat);
                    e.Graphics.DrawString("Pu", arial10, Brushes.DarkRed, 320, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 320, 256, centerFormat);
                    // M1x at 380 and M2x at 440 come before their ratio column at 500 and Cmx at
                    // 560.
                    e.Graphics.DrawString("M1x", arial10, Brushes.DarkRed, 380, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 380, 256, centerFormat);
                    e.Graphics.DrawString("M2x", arial10, Brushes.DarkRed, 440, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 440, 256, centerFormat);
                    e.Graphics.DrawString("M1x/", arial10, Brushes.DarkRed, 500, 240, centerFormat);
                    e.Graphics.DrawString("M2x", arial10, Brushes.DarkRed, 500, 256, centerFormat);
                    e.Graphics.DrawString("Cmx", arial10, Brushes.DarkRed, 560, 250, centerFormat);
                    // The asterisk on δnsx points to the footnote printed under the table.
                    e.Graphics.DrawString("δnsx *", arial10, Brushes.DarkRed, 620, 250, centerFormat);
                    e.Graphics.DrawString("Mcx", arial10, Brushes.DarkRed, 680, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 680, 256, centerFormat);
                    // The header rule at 275 sits directly over the first data row at 280.
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(750, 275));

                    // Combinations are numbered from 1 to NumberOfCombs inclusive, and index 0 of
                    // each array is never printed. Each row adds a 20-unit transform, so the
                    // footer line after the loop lands just under the last row.
                    for (int combs = 1; combs < _columnModel.Calculations.NumberOfCombs + 1; combs++)
                    {
                        // The circle's left edge is at 100 and it is 16 wide, so the combination
                        // number is centred at 108, inside it.
                        e.Graphics.DrawEllipse(darkRedPen, 100, 278, 16, 16);
                        e.Graphics.DrawString(combs.ToString(), sansSerif7, Brushes.DarkRed, 108, 280, centerFormat);
                        // Combination names are centred at x 210 in arial8, while the sway table
                        // below uses arial10.
                        e.Graphics.DrawString(_columnModel.CombinationsVariables.Combo[combs], arial8, Brushes.Black, 210, 280, centerFormat);
                        // Every cell in the row reads the McStep column of a [combination, step]
                        // array, so all rows show the same step.
                        e.Graphics.DrawString(_columnModel.Amplified_ns.Pu[combs, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 320, 280, centerFormat);
                        // M1x, M2x_NonSway and their ratio M1m2x come from the non-sway results,
                        // and the ratio prints with two decimals.
                        e.Graphics.DrawString(_columnModel.Amplified_ns.M1x[combs, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 380, 280, centerFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_ns.M2x_NonSway[combs, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 440, 280, centerFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_ns.M1m2x[combs, _columnModel.Amplified_ns.McStep].ToString("F2"), arial10, Brushes.Black, 500, 280, centerFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_ns.Cmx[combs, _columnModel.Amplified_ns.McStep].ToString("F2"), arial10, Brushes.Black, 560, 280, centerFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_ns.Delta_nsx[combs, _columnModel.Amplified_ns.McStep].ToString("F2"), arial10, Brushes.Black, 620, 280, centerFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_ns.Mcx[combs, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 680, 280, centerFormat);

                        // The mark sits at x 720, just right of the Mcx column, and compares the
                        // unrounded δnsx. A value of 1.404, which prints as 1.40, is still marked
                        // NG.
                        if (_columnModel.Amplified_ns.Delta_nsx[combs, _columnModel.Amplified_ns.McStep] > 1.4)
                        {
                            e.Graphics.DrawString("NG", arial10, Brushes.Red, 720, 280);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", arial10, Brushes.Green, 720, 280);
                        }

                        // Row n therefore prints at local 280 + 20 × (n − 1). With 5 combinations
                        // the last row is at 360, and the closing rule drawn at local 277 lands at
                        // 377.
                        e.Graphics.TranslateTransform(0, 20);
                    }

                    e.Graphics.DrawLine(Pens.Black, new Point(100, 277), new Point(750, 277));

                    // The clause number in the footnote follows the selected code: only the exact
                    // string "ACI 318-11" gets the older clause, and any other code string gets
                    // the newer one.
                    if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                    {
                        // The footnote is right-aligned at x 715 on the row after the closing
                        // rule.
                        e.Graphics.DrawString("* Per ACI 10.10.2.1, δns cannot be greater than 1.4", arial10, Brushes.Black, 715, 280, rightFormat);
                    }
                    else
                    {
                        e.Graphics.DrawString("* Per ACI 6.2.6, δns cannot be greater than 1.4", arial10, Brushes.Black, 715, 280, rightFormat);
                    }

                    // The reset clears the per-row shifts that built up in the loop.
                    e.Graphics.ResetTransform();
                }
                else
                {
                    // The sway table starts 40 lower than the non-sway table (280 versus 240).
                    e.Graphics.TranslateTransform(0, 280);

                    // The sway heading names the method chosen by MagnifierMethod, where "n" means
                    // the approximate second-order method.
                    if (_columnModel.Amplified_s.MagnifierMethod == "n")
                    {
                        e.Graphics.DrawString("AMPLIFIED FACTORED LOADS (Sway Column by Approx. 2nd-Order Method)", arial10Bold, Brushes.Green, 425, 220, centerFormat);
                    }
                    else
                    {
                        e.Graphics.DrawString("AMPLIFIED FACTORED LOADS (Sway Column by Approx. Magnifier Method)", arial10Bold, Brushes.Green, 425, 220, centerFormat);
                    }

                    e.Graphics.DrawLine(Pens.Black, new Point(100, 235), new Point(750, 235));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 237), new Point(750, 237));
                    // Load Combination, Pu, δsx and Mcx are shared by both methods, and the four
                    // middle headers come next.
                    e.Graphics.DrawString("Load Combination", arial10, Brushes.DarkRed, 180, 250, centerFormat);
                    e.Graphics.DrawString("Pu", arial10, Brushes.DarkRed, 320, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 320, 256, centerFormat);

                    // The four middle columns depend on the method. The second-order method shows
                    // ΣPu, M2x, Vusy and Qy, and the magnifier method shows M2nsx, M2sx, M2x and
                    // ΣPu/ΣPc.
                    if (_columnModel.Amplified_s.MagnifierMethod == "n")
                    {
                        e.Graphics.DrawString("ΣPu", arial10, Brushes.DarkRed, 380, 240, centerFormat);
                        e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 380, 256, centerFormat);
                        e.Graphics.DrawString("M2x", arial10, Brushes.DarkRed, 440, 240, centerFormat);
                        e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 440, 256, centerFormat);
                        e.Graphics.DrawString("Vusy", arial10, Brushes.DarkRed, 500, 240, centerFormat);
                        e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 500, 256, centerFormat);
                        e.Graphics.DrawString("Qy", arial10, Brushes.DarkRed, 560, 250, centerFormat);
                    }
                    else
                    {
                        e.Graphics.DrawString("M2nsx", arial10, Brushes.DarkRed, 380, 240, centerFormat);
                        e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 380, 256, centerFormat);
                        e.Graphics.DrawString("M2sx", arial10, Brushes.DarkRed, 440, 240, centerFormat);
                        e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 440, 256, centerFormat);
                        e.Graphics.DrawString("M2x", arial10, Brushes.DarkRed, 500, 240, centerFormat);
                        e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 500, 256, centerFormat);
                        e.Graphics.DrawString("ΣPu/", arial10, Brushes.DarkRed, 560, 240, centerFormat);
                        e.Graphics.DrawString("ΣPc", arial10, Brushes.DarkRed, 560, 256, centerFormat);
                    }

                    e.Graphics.DrawString("δsx *", arial10, Brushes.DarkRed, 620, 250, centerFormat);
                    // The double asterisk on Mcx points to the 1.4 M2 footnote, and the single
                    // asterisk on δsx to the 1.5 footnote.
                    e.Graphics.DrawString("Mcx **", arial10, Brushes.DarkRed, 680, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 680, 256, centerFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(750, 275));

                    for (int combs = 1; combs < _columnModel.Calculations.NumberOfCombs + 1; combs++)
                    {
                        e.Graphics.DrawEllipse(darkRedPen, 100, 278, 16, 16);
                        e.Graphics.DrawString(combs.ToString(), sansSerif7, Brushes.DarkRed, 108, 280, centerFormat);
                        // This table prints combination names in arial10, larger than the arial8
                        // used by the non-sway table.
                        e.Graphics.DrawString(_columnModel.CombinationsVariables.Combo[combs], arial10, Brushes.Black, 210, 280, centerFormat);
                        // Pu comes from the non-sway results under both methods.
                        e.Graphics.DrawString(_columnModel.Amplified_ns.Pu[combs, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 320, 280, centerFormat);

                        if (_columnModel.Amplified_s.MagnifierMethod == "n")
                        {
                            // SigmaPu, VusY and Qy are indexed by combination only, while M2x
                            // takes both combination and McStep. Qy prints with three decimals, so
                            // 0.0427 shows as 0.043.
                            e.Graphics.DrawString(_columnModel.Amplified_s.SigmaPu[combs].ToString("F0"), arial10, Brushes.Black, 380, 280, centerFormat);
                            e.Graphics.DrawString(_columnModel.Amplified_ns.M2x[combs, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 440, 280, centerFormat);
                            e.Graphics.DrawString(_columnModel.Amplified_s.VusY[combs].ToString("F1"), arial10, Brushes.Black, 500, 280, centerFormat);
                            e.Graphics.DrawString(_columnModel.Amplified_s.Qy[combs].ToString("F3"), arial10, Brushes.Black, 560, 280, centerFormat);
                        }
                        else
                        {
                            // M2x_ns is indexed by combination only, while M2x_s and M2x also take
                            // the McStep column.
                            e.Graphics.DrawString(_columnModel.Amplified_ns.M2x_ns[combs].ToString("F1"), arial10, Brushes.Black, 380, 280, centerFormat);
                            e.Graphics.DrawString(_columnModel.Amplified_ns.M2x_s[combs, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 440, 280, centerFormat);
                            // M2x for the magnifier method sits at 500, the column where the
                            // second-order method shows Vusy.
                            e.Graphics.DrawString(_columnModel.Amplified_ns.M2x[combs, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 500, 280, centerFormat);
                            // This cell always shows row 1 of SigmaPuPcX, so every combination row
                            // repeats the same story ratio.
                            e.Graphics.DrawString(_columnModel.Amplified_s.SigmaPuPcX[1, _columnModel.Amplified_ns.McStep].ToString("F2"), arial10, Brushes.Black, 560, 280, centerFormat);
                        }

                        // The δ column prints Delta_x from the non-sway results under either
                        // method, while the NG test below reads Delta_sx.
                        e.Graphics.DrawString(_columnModel.Amplified_ns.Delta_x[combs, _columnModel.Amplified_ns.McStep].ToString("F2"), arial10, Brushes.Black, 620, 280, centerFormat);
                        // Mcx prints with one decimal at x 680, as in the non-sway table.
                        e.Graphics.DrawString(_columnModel.Amplified_ns.Mcx[combs, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 680, 280, centerFormat);

                        // The δs > 1.5 limit applies only to the second-order method, while the
                        // Mc/M2 > 1.4 cap applies to both methods. A zero M2x gives infinity or
                        // NaN in this comparison: infinity prints NG, and NaN compares false so it
                        // prints OK.
                        if ((_columnModel.Amplified_s.Delta_sx[combs, _columnModel.Amplified_ns.McStep] > 1.5 && _columnModel.Amplified_s.MagnifierMethod == "n") || _columnModel.Amplified_ns.Mcx[combs, _columnModel.Amplified_ns.McStep] / _columnModel.Amplified_ns.M2x[combs, _columnModel.Amplified_ns.McStep] > 1.4)
                        {
                            // The mark sits at x 720, as in the non-sway table.
                            e.Graphics.DrawString("NG", arial10, Brushes.Red, 720, 280);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", arial10, Brushes.Green, 720, 280);
                        }

                        // Each row moves the frame down 20, as in the non-sway table.
                        e.Graphics.TranslateTransform(0, 20);

                    }

                    // Both footnotes share row 280 under the closing rule: one is left-aligned
                    // from x 100, the other right-aligned to x 750.
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 277), new Point(750, 277));
                    e.Graphics.DrawString("* If δs > 1.5 use the Approx. Magnifier Method", arial10, Brushes.Black, 100, 280);
                    e.Graphics.DrawString("** Mc cannot be greater than 1.4 M2", arial10, Brushes.Black, 750, 280, rightFormat);

                    e.Graphics.ResetTransform();
                }
            }

            // The materials block is placed in the right column (x + 350). Its vertical offset is
            // a separate hand-tuned constant for each load layout, chosen to clear whatever was
            // drawn above.
            if ((_columnModel.OutputVariables.SlenderCol == "n") || _columnModel.Loads.SecondOrder == "y")
            {
                // For a short or second-order column the materials offset depends only on biaxial
                // and factored input. For example, a short uniaxial factored column uses (350,
                // 320), so the heading at local 20 lands at x 600, y 340.
                if (_columnModel.Loads.BiaxialColumn == "n")
                {
                    if (_columnModel.Loads.PreCombined == "y")
                    {
                        e.Graphics.TranslateTransform(350, 320);
                    }
                    else
                    {
                        // Unfactored uniaxial input uses 440, which puts the heading at y 460,
                        // below the full-width load table.
                        e.Graphics.TranslateTransform(350, 440);
                    }
                }
                else
                {
                    if (_columnModel.Loads.PreCombined == "y")
                    {
                        // Biaxial short or second-order cases use 800 or 760, so the heading lands
                        // at y 820 or 780.
                        e.Graphics.TranslateTransform(350, 800);
                    }
                    else
                    {
                        e.Graphics.TranslateTransform(350, 760);
                    }
                }
            } // Not Slender or Second Order Analysis
            else
            {
                // Slender first-order cases also vary with sway. Factored input uses 440 or 460
                // for uniaxial columns and 520 or 540 for biaxial ones; unfactored input uses 780
                // or 800.
                if (_columnModel.Loads.PreCombined == "y")
                {
                    if (_columnModel.Loads.BiaxialColumn == "n")
                    {
                        if (_columnModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(350, 440);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(350, 460);
                        }
                    }
                    else
                    {
                        if (_columnModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(350, 520);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(350, 540);
                        }
                    }
                }
                else
                {
                    if (_columnModel.Loads.BiaxialColumn == "n")
                    {
                        e.Graphics.TranslateTransform(350, 780);
                    }
                    else
                    {
                        e.Graphics.TranslateTransform(350, 800);
                    }
                }
            }

            // Materials and design codes draw at local y 20 to 80, so the offsets above give the
            // absolute top of each block.
            e.Graphics.DrawString("MATERIALS", arial10Bold, Brushes.Green, 250, 20, centerFormat);
            // Rules at 35 and 37 sit under the heading at 20, followed by three rows at 40, 60 and
            // 80.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(400, 37));
            e.Graphics.DrawString("Concrete Strength  f'c  ..........", arial10, Brushes.Black, 100, 40);
            e.Graphics.DrawString("Rebar Steel Strength  fy  ......", arial10, Brushes.Black, 100, 60);
            e.Graphics.DrawString("Compression Strain Limit  .....", arial10, Brushes.Black, 100, 80);
            // Concrete and steel strengths are right-aligned at x 350 with one decimal and the ksi
            // unit at 360. The strain-limit row gets no unit.
            e.Graphics.DrawString(_columnModel.Materials.Fc.ToString("F1"), arial10, Brushes.Blue, 350, 40, rightFormat);
            e.Graphics.DrawString(_columnModel.Materials.Fy.ToString("F1"), arial10, Brushes.Blue, 350, 60, rightFormat);
            // The strain limit is printed with default ToString formatting, unlike the
            // fixed-decimal values around it.
            e.Graphics.DrawString(_columnModel.Materials.ConcreteStrainLimit.ToString(), arial10, Brushes.Blue, 350, 80, rightFormat);
            e.Graphics.DrawString(_columnModel.UnitsVariables.Ksi, arial10, Brushes.Black, 360, 40);
            e.Graphics.DrawString(_columnModel.UnitsVariables.Ksi, arial10, Brushes.Black, 360, 60);
            // Resetting here lets the design codes block below use absolute offsets.
            e.Graphics.ResetTransform();

            // The design codes block uses the same case split as materials but in the left column.
            // The unfactored short-column cases also set totalPages here, because their tables
            // push the strength table onto later pages.
            if ((_columnModel.OutputVariables.SlenderCol == "n") || _columnModel.Loads.SecondOrder == "y")
            {
                if (_columnModel.Loads.BiaxialColumn == "n")
                {
                    if (_columnModel.Loads.PreCombined == "y")
                    {
                        // A short or second-order uniaxial factored column puts this heading at
                        // local 20 plus 760, y 780.
                        e.Graphics.TranslateTransform(0, 760);

                        if (_columnModel.Geometry.Sway_X == "y")
                        {
                            // A sway column in this case moves the block 40 lower, to y 820.
                            e.Graphics.TranslateTransform(0, 40);
                        }
                    }
                    else
                    {
                        // totalPages is assigned here and in Page2/Page3 during printing, so a
                        // footer drawn earlier may show a smaller count than a later one.
                        totalPages = 2;
                        // Unfactored uniaxial short or second-order input puts the design codes
                        // heading at y 460 in the left column, level with the materials heading at
                        // x+350.
                        e.Graphics.TranslateTransform(0, 440);
                    }
                }
                else
                {
                    if (_columnModel.Loads.PreCombined == "y")
                    {
                        // Biaxial factored short or second-order columns use 800, heading at y
                        // 820, level with the materials block.
                        e.Graphics.TranslateTransform(0, 800);
                    }
                    else
                    {
                        // For biaxial unfactored short or second-order columns, Page3 assigns 3
                        // again before its footer.
                        totalPages = 3;
                        // This case uses 760, heading at y 780, level with the materials block.
                        e.Graphics.TranslateTransform(0, 760);
                    }
                }
            }
            else
            {
                if (_columnModel.Loads.PreCombined == "y")
                {
                    if (_columnModel.Loads.BiaxialColumn == "n")
                    {
                        if (_columnModel.Geometry.Sway_X == "n")
                        {
                            // Slender first-order factored offsets equal the materials offsets, so
                            // the two blocks sit side by side: 440 or 460 for uniaxial columns,
                            // 520 or 540 for biaxial.
                            e.Graphics.TranslateTransform(0, 440);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(0, 460);
                        }
                    }
                    else
                    {
                        if (_columnModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(0, 520);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(0, 540);
                        }
                    }
                }
                else
                {
                    if (_columnModel.Loads.BiaxialColumn == "n")
                    {
                        // Unfactored slender offsets are 780 and 800, again equal to the materials
                        // offsets, which keeps both blocks on one row.
                        e.Graphics.TranslateTransform(0, 780);
                    }
                    else
                    {
                        e.Graphics.TranslateTransform(0, 800);
                    }
                }
            }

            // The block draws at local 20 to 60, like the materials block, so the offset chosen
            // above marks its top.
            e.Graphics.DrawString("DESIGN CODES", arial10Bold, Brushes.Green, 250, 20, centerFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(400, 37));
            e.Graphics.DrawString("Concrete Design  ..................", arial10, Brushes.Black, 100, 40);
            e.Graphics.DrawString("Load Combinations  ..............", arial10, Brushes.Black, 100, 60);
            // The code string prints as stored at x 320, left-aligned rather than right-aligned
            // like the numeric values.
            e.Graphics.DrawString(_columnModel.CriteriaVariables.ConcreteCode, arial10, Brushes.Blue, 320, 40);

            // Only "n" prints the combinations code; any other PreCombined value prints the
            // literal "Pre-combined".
            if (_columnModel.Loads.PreCombined == "n")
            {
                e.Graphics.DrawString(_columnModel.CriteriaVariables.CombinationsCode, arial10, Brushes.Blue, 320, 60);
            }
            else
            {
                e.Graphics.DrawString("Pre-combined", arial10, Brushes.Blue, 320, 60);
            }

            e.Graphics.ResetTransform();

            // The interaction diagram offset is built from several added shifts. The biaxial and
            // second-order adjustments stack with the case offsets below, so changing one term
            // moves the block for every case that passes through it.
            if (_columnModel.Loads.BiaxialColumn == "y" && _columnModel.Loads.SecondOrder == "n")
            {
                // This 580 applies only to biaxial first-order columns and stacks with the case
                // offsets below. For a short biaxial unfactored column it gives 580 + 500, so the
                // heading lands at y 1100.
                e.Graphics.TranslateTransform(0, 580);
            }

            if (_columnModel.Loads.SecondOrder == "y")
            {
                // Second-order input pulls the diagram up 20 in every case, because all such cases
                // take the first branch below.
                e.Graphics.TranslateTransform(0, -20);
            }

            if ((_columnModel.OutputVariables.SlenderCol == "n") || _columnModel.Loads.SecondOrder == "y")
            {
                if (_columnModel.Loads.BiaxialColumn == "n")
                {
                    if (_columnModel.Loads.PreCombined == "n")
                    {
                        // A short uniaxial unfactored column uses 560, so the heading lands at y
                        // 580; a second-order one lands at 560 after the -20.
                        e.Graphics.TranslateTransform(0, 560);

                    }
                    else
                    {
                        // Factored uniaxial short columns use 440, heading at y 460.
                        e.Graphics.TranslateTransform(0, 440);
                    }
                }
                else
                {
                    if (_columnModel.Loads.PreCombined == "n")
                    {
                        // Biaxial unfactored columns use 500 and factored ones 480. With the 580
                        // added for first-order biaxial columns, the heading lands at y 1100 or
                        // 1080; second-order ones land at 500 or 480.
                        e.Graphics.TranslateTransform(0, 500);
                    }
                    else
                    {
                        e.Graphics.TranslateTransform(0, 480);
                    }
                }
            }
            else
            {
                if (_columnModel.Loads.BiaxialColumn == "n")
                {
                    if (_columnModel.Loads.PreCombined == "n")
                    {
                        if (_columnModel.Loads.SecondOrder == "y")
                        {
                            // This inner check can never be true, because the outer else already
                            // requires SecondOrder to be "n".
                            e.Graphics.TranslateTransform(0, -320);
                        }
                        if (_columnModel.Geometry.Sway_X == "n")
                        {
                            // Offsets above roughly 1100 put the block past the bottom of a
                            // printed page. For these cases the block falls off page 1 and is
                            // redrawn on a later page.
                            e.Graphics.TranslateTransform(0, 1600);
                        }
                        else
                        {
                            // Sway unfactored slender uniaxial columns go 40 further, to 1640.
                            e.Graphics.TranslateTransform(0, 1640);
                        }
                    }
                    else
                    {
                        // Slender uniaxial factored columns use 540 or 560 depending on sway, so
                        // the heading lands at y 560 or 580.
                        if (_columnModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(0, 540);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(0, 560);
                        }
                    }
                }
                else // biaxial
                {
                    if (_columnModel.Loads.PreCombined == "n")
                    {
                        // Slender biaxial unfactored columns add 560 or 580 to the earlier 580,
                        // giving headings at y 1160 or 1180.
                        if (_columnModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(0, 560);

                            if (_columnModel.Loads.SecondOrder == "y")
                            {
                                e.Graphics.TranslateTransform(0, -60);
                            }
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(0, 580);

                            if (_columnModel.Loads.SecondOrder == "y")
                            {
                                e.Graphics.TranslateTransform(0, -80);
                            }
                        }
                    }
                    else
                    {
                        if (_columnModel.Geometry.Sway_X == "n")
                        {
                            // Slender biaxial factored columns add only 40 or 60 to the earlier
                            // 580, so the heading lands at y 640 or 660.
                            e.Graphics.TranslateTransform(0, 40);

                            if (_columnModel.Loads.SecondOrder == "y")
                            {
                                e.Graphics.TranslateTransform(0, 440);
                            }
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(0, 60);

                            if (_columnModel.Loads.SecondOrder == "y")
                            {
                                e.Graphics.TranslateTransform(0, 420);
                            }
                        }
                    }
                }
            }

            // The diagram table spans the 100 to 750 rules, so its heading is centred at x 425.
            e.Graphics.DrawString("INTERACTION DIAGRAM", arial10Bold, Brushes.Green, 425, 20, centerFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(750, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(750, 37));

            // Shifts up 200 so the table rows can reuse the 240 to 420 y coordinates used by the
            // other tables, landing just under the heading at y 20 to 37.
            e.Graphics.TranslateTransform(0, -200);

            // Row labels are centred at x 180 in dark red: eight conditions from pure compression
            // down to pure tension, one per 20-unit row from local 280 to 420.
            e.Graphics.DrawString("Condition", arial10, Brushes.DarkRed, 180, 250, centerFormat);
            // The header rule at 275 sits under the two-line column headers drawn at 240 and 256.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(750, 275));
            e.Graphics.DrawString("Pure Compression", arial10, Brushes.DarkRed, 180, 280, centerFormat);
            e.Graphics.DrawString("Max. Usable Axial", arial10, Brushes.DarkRed, 180, 300, centerFormat);
            e.Graphics.DrawString("Zero Steel Stress", arial10, Brushes.DarkRed, 180, 320, centerFormat);
            e.Graphics.DrawString("Steel Stress = 0.5 fy", arial10, Brushes.DarkRed, 180, 340, centerFormat);
            e.Graphics.DrawString("Balanced Condition", arial10, Brushes.DarkRed, 180, 360, centerFormat);
            e.Graphics.DrawString("Steel Strain = 0.005", arial10, Brushes.DarkRed, 180, 380, centerFormat);
            // Pure bending and pure tension are the last two rows, at local 400 and 420.
            e.Graphics.DrawString("Pure Bending", arial10, Brushes.DarkRed, 180, 400, centerFormat);
            e.Graphics.DrawString("Pure Tension", arial10, Brushes.DarkRed, 180, 420, centerFormat);
            // Each data column is centred on its x with a two-line dark red header on rows 240 and
            // 256: k at 290, then Fs, Ms, Fc, Mc, Pn and Mn every 70 units out to 710.
            e.Graphics.DrawString("k =", arial10, Brushes.DarkRed, 290, 240, centerFormat);
            e.Graphics.DrawString("c/d", arial10, Brushes.DarkRed, 290, 257, centerFormat);
            // The pure compression row has an infinite neutral-axis depth ratio, so the text
            // "Inf." is printed instead of a number.
            e.Graphics.DrawString("Inf.", arial10, Brushes.Black, 290, 280, centerFormat);
            // The neutral-axis ratios print with two decimals in row order: max usable axial, zero
            // steel stress, half-yield stress, balanced, strain 0.005 and pure bending.
            e.Graphics.DrawString(_columnModel.OutputVariables.K_P08.ToString("F2"), arial10, Brushes.Black, 290, 300, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.K_fs0.ToString("F2"), arial10, Brushes.Black, 290, 320, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.K_fs05.ToString("F2"), arial10, Brushes.Black, 290, 340, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.K_Balanced.ToString("F2"), arial10, Brushes.Black, 290, 360, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.K_Es005.ToString("F2"), arial10, Brushes.Black, 290, 380, centerFormat);
            // K_P0 fills the pure bending row, and a literal zero prints below it for pure
            // tension.
            e.Graphics.DrawString(_columnModel.OutputVariables.K_P0.ToString("F2"), arial10, Brushes.Black, 290, 400, centerFormat);
            // The pure tension and pure bending rows print literal zeros where a component is zero
            // by definition for that condition.
            e.Graphics.DrawString((0).ToString("F2"), arial10, Brushes.Black, 290, 420, centerFormat);
            e.Graphics.DrawString("Steel Fs", arial10, Brushes.DarkRed, 360, 240, centerFormat);
            e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 360, 256, centerFormat);
            // Force columns print with one decimal. The pure compression row shows Fs_Po for steel
            // and Fc_Po for concrete, with Po as the total in the Pn column.
            e.Graphics.DrawString(_columnModel.OutputVariables.Fs_Po.ToString("F1"), arial10, Brushes.Black, 360, 280, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Fs_P08.ToString("F1"), arial10, Brushes.Black, 360, 300, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Fs_fs0.ToString("F1"), arial10, Brushes.Black, 360, 320, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Fs_fs05.ToString("F1"), arial10, Brushes.Black, 360, 340, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Fs_Balanced.ToString("F1"), arial10, Brushes.Black, 360, 360, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Fs_Es005.ToString("F1"), arial10, Brushes.Black, 360, 380, centerFormat);
            e.Graphics.DrawString((0).ToString("F1"), arial10, Brushes.Black, 360, 400, centerFormat);
            // The pure tension row prints the same Pn_tension value in both the Steel Fs cell and
            // the Pn cell, with the concrete cells set to zero.
            e.Graphics.DrawString(_columnModel.OutputVariables.Pn_tension.ToString("F1"), arial10, Brushes.Black, 360, 420, centerFormat);
            e.Graphics.DrawString("Steel Ms", arial10, Brushes.DarkRed, 430, 240, centerFormat);
            e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 430, 256, centerFormat);
            e.Graphics.DrawString((0).ToString("F1"), arial10, Brushes.Black, 430, 280, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Ms_P08.ToString("F1"), arial10, Brushes.Black, 430, 300, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Ms_fs0.ToString("F1"), arial10, Brushes.Black, 430, 320, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Ms_fs05.ToString("F1"), arial10, Brushes.Black, 430, 340, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Ms_Balanced.ToString("F1"), arial10, Brushes.Black, 430, 360, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Ms_Es005.ToString("F1"), arial10, Brushes.Black, 430, 380, centerFormat);
            // Ms_P0 sits on the pure bending row, together with Mc_P0 and Mn_P0 further along. The
            // pure compression row instead uses the Po fields.
            e.Graphics.DrawString(_columnModel.OutputVariables.Ms_P0.ToString("F1"), arial10, Brushes.Black, 430, 400, centerFormat);
            e.Graphics.DrawString((0).ToString("F1"), arial10, Brushes.Black, 430, 420, centerFormat);
            e.Graphics.DrawString("Conc Fc", arial10, Brushes.DarkRed, 500, 240, centerFormat);
            e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 500, 256, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Fc_Po.ToString("F1"), arial10, Brushes.Black, 500, 280, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Fc_P08.ToString("F1"), arial10, Brushes.Black, 500, 300, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Fc_fs0.ToString("F1"), arial10, Brushes.Black, 500, 320, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Fc_fs05.ToString("F1"), arial10, Brushes.Black, 500, 340, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Fc_Balanced.ToString("F1"), arial10, Brushes.Black, 500, 360, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Fc_Es005.ToString("F1"), arial10, Brushes.Black, 500, 380, centerFormat);
            e.Graphics.DrawString((0).ToString("F1"), arial10, Brushes.Black, 500, 400, centerFormat);
            e.Graphics.DrawString((0).ToString("F1"), arial10, Brushes.Black, 500, 420, centerFormat);
            e.Graphics.DrawString("Conc Mc", arial10, Brushes.DarkRed, 570, 240, centerFormat);
            e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 570, 256, centerFormat);
            e.Graphics.DrawString((0).ToString("F1"), arial10, Brushes.Black, 570, 280, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mc_P08.ToString("F1"), arial10, Brushes.Black, 570, 300, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mc_fs0.ToString("F1"), arial10, Brushes.Black, 570, 320, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mc_fs05.ToString("F1"), arial10, Brushes.Black, 570, 340, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mc_Balanced.ToString("F1"), arial10, Brushes.Black, 570, 360, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mc_Es005.ToString("F1"), arial10, Brushes.Black, 570, 380, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mc_P0.ToString("F1"), arial10, Brushes.Black, 570, 400, centerFormat);
            e.Graphics.DrawString((0).ToString("F1"), arial10, Brushes.Black, 570, 420, centerFormat);
            e.Graphics.DrawString("Pn", arial10, Brushes.DarkRed, 640, 240, centerFormat);
            e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 640, 256, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Po.ToString("F1"), arial10, Brushes.Black, 640, 280, centerFormat);
            // Each Pn cell reads the Pn field for its condition, and pure bending prints a literal
            // zero.
            e.Graphics.DrawString(_columnModel.OutputVariables.Pn_P08.ToString("F1"), arial10, Brushes.Black, 640, 300, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Pn_fs0.ToString("F1"), arial10, Brushes.Black, 640, 320, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Pn_fs05.ToString("F1"), arial10, Brushes.Black, 640, 340, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Pn_Balanced.ToString("F1"), arial10, Brushes.Black, 640, 360, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Pn_Es005.ToString("F1"), arial10, Brushes.Black, 640, 380, centerFormat);
            e.Graphics.DrawString((0).ToString("F1"), arial10, Brushes.Black, 640, 400, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Pn_tension.ToString("F1"), arial10, Brushes.Black, 640, 420, centerFormat);
            e.Graphics.DrawString("Mn", arial10, Brushes.DarkRed, 710, 240, centerFormat);
            e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 710, 256, centerFormat);
            e.Graphics.DrawString((0).ToString("F1"), arial10, Brushes.Black, 710, 280, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mn_P08.ToString("F1"), arial10, Brushes.Black, 710, 300, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mn_fs0.ToString("F1"), arial10, Brushes.Black, 710, 320, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mn_fs05.ToString("F1"), arial10, Brushes.Black, 710, 340, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mn_Balanced.ToString("F1"), arial10, Brushes.Black, 710, 360, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mn_Es005.ToString("F1"), arial10, Brushes.Black, 710, 380, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mn_P0.ToString("F1"), arial10, Brushes.Black, 710, 400, centerFormat);
            e.Graphics.DrawString((0).ToString("F1"), arial10, Brushes.Black, 710, 420, centerFormat);
            // This reset ends the diagram so that the strength table can set its own offset.
            e.Graphics.ResetTransform();

            // The strength table starts 10 units further left than the other tables, which gives
            // room for its extra ratio column at x 740 to 765.
            e.Graphics.TranslateTransform(-10, 300);

            // Case offsets for the strength table stack on the (-10, 300) start. A short uniaxial
            // factored column adds 160 here and 200 in the pre-combined branch, so its heading
            // lands at y 680, just below the diagram rows that end at 660.
            if ((_columnModel.OutputVariables.SlenderCol == "n") || _columnModel.Loads.SecondOrder == "y")
            {
                if (_columnModel.Loads.BiaxialColumn == "n")
                {
                    if (_columnModel.Loads.PreCombined == "n")
                    {
                        if (_columnModel.Geometry.Sway_X == "n")
                        {
                            // Short or second-order uniaxial unfactored columns reach 300 + 1340 +
                            // 540 = 2180, far below page 1, and Page2 draws their strength table.
                            e.Graphics.TranslateTransform(0, 1340);
                        }
                        else
                        {
                            // Sway columns of this kind add 40 more, 1380.
                            e.Graphics.TranslateTransform(0, 1380);
                        }
                    }
                    else
                    {
                        // Short or second-order uniaxial factored columns add 160, which keeps the
                        // table on page 1 just below the diagram.
                        e.Graphics.TranslateTransform(0, 160);
                    }
                }
                else
                {
                    if (_columnModel.Loads.PreCombined == "n")
                    {
                        if (_columnModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(0, 1340);
                        }
                        else
                        {
                            // Biaxial sway unfactored short or second-order columns use 1100
                            // instead of 1340. Both values push the table below page 1.
                            e.Graphics.TranslateTransform(0, 1100);
                        }
                    }
                    else
                    {
                        // Biaxial factored short or second-order columns use 200. With the 300
                        // start and the pre-combined 200, the heading lands at y 720.
                        e.Graphics.TranslateTransform(0, 200);
                    }
                }
            }
            else
            {
                if (_columnModel.Loads.BiaxialColumn == "n")
                {
                    if (_columnModel.Loads.PreCombined == "n")
                    {
                        // Slender uniaxial unfactored columns use 1500, which places the table
                        // well below page 1.
                        e.Graphics.TranslateTransform(0, 1500);
                    }
                    else
                    {
                        if (_columnModel.Loads.SecondOrder == "y")
                        {
                            e.Graphics.TranslateTransform(0, -20);
                        }
                        else
                        {
                            // Slender first-order factored columns reach 300 + 1000 + 200 = 1500,
                            // below page 1. Page2 prints their single-row table near the top of
                            // its page.
                            e.Graphics.TranslateTransform(0, 1000);
                        }
                    }
                }
                else
                {
                    // Slender biaxial columns use 1540 whether their loads are factored or not.
                    e.Graphics.TranslateTransform(0, 1540);
                }
            }

            // Unfactored loads list every combination. Pre-combined loads print a single "User"
            // row built from index 1.
            if (_columnModel.Loads.PreCombined == "n")
            {
                // Unfactored input adds 540 here, and the -200 below lets the rows reuse local y
                // 240 to 280 under the heading at 20.
                e.Graphics.TranslateTransform(0, 540);

                // The multi-row heading is centred at 280 over rules that run only to 540, while
                // the data rows extend to x 765.
                e.Graphics.DrawString("COLUMN STRENGTH", arial10Bold, Brushes.Green, 280, 20, centerFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(540, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(540, 37));

                e.Graphics.TranslateTransform(0, -200);

                // Header columns are centred at 120 for the combination number, then Pu 170, Mu
                // 230, k 285, Fs 345, Ms 405, Fc 465, Mc 525, ϕ 580, ϕPn 635, ϕMn 690 and the
                // ratio 740. The OK/NG mark follows at 765.
                e.Graphics.DrawString("Comb", arial10, Brushes.DarkRed, 120, 250, centerFormat);
                e.Graphics.DrawString("Pu", arial10, Brushes.DarkRed, 170, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 170, 256, centerFormat);
                e.Graphics.DrawString("Mu", arial10, Brushes.DarkRed, 230, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 230, 256, centerFormat);
                e.Graphics.DrawString("k =", arial10, Brushes.DarkRed, 285, 240, centerFormat);
                e.Graphics.DrawString("c/d", arial10, Brushes.DarkRed, 285, 257, centerFormat);
                e.Graphics.DrawString("Steel Fs", arial10, Brushes.DarkRed, 345, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 345, 256, centerFormat);
                e.Graphics.DrawString("Steel Ms", arial10, Brushes.DarkRed, 405, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 405, 256, centerFormat);
                e.Graphics.DrawString("Conc Fc", arial10, Brushes.DarkRed, 465, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 465, 256, centerFormat);
                e.Graphics.DrawString("Conc Mc", arial10, Brushes.DarkRed, 525, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 525, 256, centerFormat);
                e.Graphics.DrawString("ϕ", arial10, Brushes.DarkRed, 580, 240, centerFormat);
                e.Graphics.DrawString("Factor", arial10, Brushes.DarkRed, 580, 256, centerFormat);
                e.Graphics.DrawString("ϕPn", arial10, Brushes.DarkRed, 635, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 635, 256, centerFormat);
                e.Graphics.DrawString("ϕMn", arial10, Brushes.DarkRed, 690, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 690, 256, centerFormat);
                e.Graphics.DrawString("Mu/ϕMn", arial10, Brushes.DarkRed, 740, 240, centerFormat);
                e.Graphics.DrawString("Ratio", arial10, Brushes.DarkRed, 740, 256, centerFormat);
                // The header rule spans x 100 to 765, past the ratio column at 740.
                e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(765, 275));

                for (int combs = 1; combs < _columnModel.Calculations.NumberOfCombs + 1; combs++)
                {
                    // The circle starts at 112 and is 16 wide, so the number centred at 120 sits
                    // inside it.
                    e.Graphics.DrawEllipse(darkRedPen, 112, 278, 16, 16);
                    e.Graphics.DrawString(combs.ToString(), sansSerif7, Brushes.DarkRed, 120, 280, centerFormat);
                    // Pu is read from the McStep column of row combs, the same cell the amplified
                    // tables show.
                    e.Graphics.DrawString(_columnModel.Amplified_ns.Pu[combs, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 170, 280, centerFormat);
                    // Mu is the vector sum of the amplified moments about both axes. For example,
                    // Mcx 30 and Mcy 40 give 50.
                    e.Graphics.DrawString((Math.Sqrt(Math.Pow(_columnModel.Amplified_ns.Mcx[combs, _columnModel.Amplified_ns.McStep], 2) + Math.Pow(_columnModel.Amplified_ns.Mcy[combs, _columnModel.Amplified_ns.McStep], 2))).ToString("F1"), arial10, Brushes.Black, 230, 280, centerFormat);
                    // The strength results K_atPu through Mn_atPu, and Mu, are indexed by
                    // combination only, one value per row.
                    e.Graphics.DrawString(_columnModel.OutputVariables.K_atPu[combs].ToString("F2"), arial10, Brushes.Black, 285, 280, centerFormat);
                    e.Graphics.DrawString(_columnModel.OutputVariables.Fs_atPu[combs].ToString("F1"), arial10, Brushes.Black, 345, 280, centerFormat);
                    e.Graphics.DrawString(_columnModel.OutputVariables.Ms_atPu[combs].ToString("F1"), arial10, Brushes.Black, 405, 280, centerFormat);
                    e.Graphics.DrawString(_columnModel.OutputVariables.Fc_atPu[combs].ToString("F1"), arial10, Brushes.Black, 465, 280, centerFormat);
                    e.Graphics.DrawString(_columnModel.OutputVariables.Mc_atPu[combs].ToString("F1"), arial10, Brushes.Black, 525, 280, centerFormat);
                    // ϕ prints with two decimals, so 0.9 shows as 0.90.
                    e.Graphics.DrawString(_columnModel.OutputVariables.Phi_atPu[combs].ToString("F2"), arial10, Brushes.Black, 580, 280, centerFormat);
                    // ϕPn and ϕMn are formed at print time as nominal strength times ϕ, so Pn_atPu
                    // 500 with ϕ 0.65 prints 325.0.
                    e.Graphics.DrawString((_columnModel.OutputVariables.Pn_atPu[combs] * _columnModel.OutputVariables.Phi_atPu[combs]).ToString("F1"), arial10, Brushes.Black, 635, 280, centerFormat);
                    e.Graphics.DrawString((_columnModel.OutputVariables.Mn_atPu[combs] * _columnModel.OutputVariables.Phi_atPu[combs]).ToString("F1"), arial10, Brushes.Black, 690, 280, centerFormat);
                    // The printed ratio is Mu/(ϕMn), while the NG test below uses Mu/ϕ > Mn, which
                    // is the same comparison. A zero ϕMn gives infinity or NaN in the printed
                    // ratio.
                    e.Graphics.DrawString((_columnModel.OutputVariables.Mu[combs] / (_columnModel.OutputVariables.Mn_atPu[combs] * _columnModel.OutputVariables.Phi_atPu[combs])).ToString("F2"), arial10, Brushes.Black, 740, 280, centerFormat);

                    if ((_columnModel.OutputVariables.Mu[combs] / _columnModel.OutputVariables.Phi_atPu[combs]) > _columnModel.OutputVariables.Mn_atPu[combs])
                    {
                        // The mark at x 765 sits right of the ratio column at 740.
                        e.Graphics.DrawString("NG", arial10, Brushes.Red, 765, 280);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", arial10, Brushes.Green, 765, 280);
                    }

                    // Each row moves the frame down 20, so 4 combinations fill local rows 280 to
                    // 340.
                    e.Graphics.TranslateTransform(0, 20);
                }
            }
            else  //pre-combined loads
            {
                // Factored input adds 200. With the 160 case offset, the heading of a short
                // uniaxial column lands at y 680.
                e.Graphics.TranslateTransform(0, 200);

                // The single-row heading is centred at 425, with rules from 100 to 760.
                e.Graphics.DrawString("COLUMN STRENGTH", arial10Bold, Brushes.Green, 425, 20, centerFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(760, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(760, 37));

                // Each shift of -5 nudges the following columns left. With the later +45, the
                // single-row layout lines up with the headings despite its wider column spacing.
                e.Graphics.TranslateTransform(-5, -200);

                // The single-row table shows the literal "User" in place of a circled number.
                e.Graphics.DrawString("Comb", arial10, Brushes.DarkRed, 125, 250, centerFormat);
                // With the -10 start and the -5 shift, this rule starts at page x 90 and the User
                // label centred at local 125 prints at 110.
                e.Graphics.DrawLine(Pens.Black, new Point(105, 275), new Point(765, 275));
                e.Graphics.DrawString("User", arial10, Brushes.Black, 125, 280, centerFormat);

                // The small left shifts add up as the row is drawn. The Pu value at local 180
                // lands at 160 and the k value at 300 lands at 275, the same page x as the
                // multi-row table's 170 and 285 less 10.
                e.Graphics.TranslateTransform(-5, 0);
                e.Graphics.DrawString("Pu", arial10, Brushes.DarkRed, 180, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 180, 256, centerFormat);
                // Values come from combination row 1 and the McStep column, the slot that holds
                // the single user combination.
                e.Graphics.DrawString(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 180, 280, centerFormat);
                e.Graphics.DrawString("Mu", arial10, Brushes.DarkRed, 240, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 240, 256, centerFormat);
                // Mu is the root-sum-square of Mcx and Mcy, so a uniaxial column with Mcy 0 shows
                // Mcx itself.
                e.Graphics.DrawString((Math.Sqrt(Math.Pow(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep], 2) + Math.Pow(_columnModel.Amplified_ns.Mcy[1, _columnModel.Amplified_ns.McStep], 2))).ToString("F1"), arial10, Brushes.Black, 240, 280, centerFormat);

                // Each further -5 applies to the columns after it, so k at local 300 prints at
                // page x 275.
                e.Graphics.TranslateTransform(-5, 0);
                e.Graphics.DrawString("k =", arial10, Brushes.DarkRed, 300, 240, centerFormat);
                e.Graphics.DrawString("c/d", arial10, Brushes.DarkRed, 300, 257, centerFormat);
                e.Graphics.DrawString(_columnModel.OutputVariables.K_atPu[1].ToString("F2"), arial10, Brushes.Black, 300, 280, centerFormat);

                // After this last -5 the net x shift is -30, so the Fs value at local 360 prints
                // at 330.
                e.Graphics.TranslateTransform(-5, 0);
                e.Graphics.DrawString("Steel Fs", arial10, Brushes.DarkRed, 360, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 360, 256, centerFormat);
                e.Graphics.DrawString(_columnModel.OutputVariables.Fs_atPu[1].ToString("F1"), arial10, Brushes.Black, 360, 280, centerFormat);
                e.Graphics.DrawString("Steel Ms", arial10, Brushes.DarkRed, 420, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 420, 256, centerFormat);
                e.Graphics.DrawString(_columnModel.OutputVariables.Ms_atPu[1].ToString("F1"), arial10, Brushes.Black, 420, 280, centerFormat);
                e.Graphics.DrawString("Conc Fc", arial10, Brushes.DarkRed, 480, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 480, 256, centerFormat);
                e.Graphics.DrawString(_columnModel.OutputVariables.Fc_atPu[1].ToString("F1"), arial10, Brushes.Black, 480, 280, centerFormat);
                e.Graphics.DrawString("Conc Mc", arial10, Brushes.DarkRed, 540, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 540, 256, centerFormat);
                e.Graphics.DrawString(_columnModel.OutputVariables.Mc_atPu[1].ToString("F1"), arial10, Brushes.Black, 540, 280, centerFormat);
                e.Graphics.DrawString("ϕ", arial10, Brushes.DarkRed, 595, 240, centerFormat);
                e.Graphics.DrawString("Factor", arial10, Brushes.DarkRed, 595, 256, centerFormat);
                // ϕ prints with two decimals at local 595, page x 565.
                e.Graphics.DrawString(_columnModel.OutputVariables.Phi_atPu[1].ToString("F2"), arial10, Brushes.Black, 595, 280, centerFormat);
                e.Graphics.DrawString("ϕPn", arial10, Brushes.DarkRed, 650, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 650, 256, centerFormat);
                // ϕPn for the user row is Pn_atPu[1] times Phi_atPu[1].
                e.Graphics.DrawString((_columnModel.OutputVariables.Pn_atPu[1] * _columnModel.OutputVariables.Phi_atPu[1]).ToString("F1"), arial10, Brushes.Black, 650, 280, centerFormat);
                e.Graphics.DrawString("ϕMn", arial10, Brushes.DarkRed, 705, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 705, 256, centerFormat);
                // This value is drawn at 708 rather than the heading's 705, so it sits 3 units
                // right of its header.
                e.Graphics.DrawString((_columnModel.OutputVariables.Mn_atPu[1] * _columnModel.OutputVariables.Phi_atPu[1]).ToString("F1"), arial10, Brushes.Black, 708, 280, centerFormat);

                // The 45 shift moves the net offset from -30 to +15, so the ratio at local 710
                // prints at 725 and the mark at 735 prints at 750.
                e.Graphics.TranslateTransform(45, 0);
                e.Graphics.DrawString("Mu/ϕMn", arial10, Brushes.DarkRed, 710, 240, centerFormat);
                e.Graphics.DrawString("Ratio", arial10, Brushes.DarkRed, 710, 256, centerFormat);
                // The ratio divides Mu by ϕMn, so Mu 120 against a ϕMn of 150 prints 0.80, and the
                // mark below is OK.
                e.Graphics.DrawString((_columnModel.OutputVariables.Mu[1] / (_columnModel.OutputVariables.Mn_atPu[1] * _columnModel.OutputVariables.Phi_atPu[1])).ToString("F2"), arial10, Brushes.Black, 710, 280, centerFormat);

                if ((_columnModel.OutputVariables.Mu[1] / _columnModel.OutputVariables.Phi_atPu[1]) > _columnModel.OutputVariables.Mn_atPu[1])
                {
                    e.Graphics.DrawString("NG", arial10, Brushes.Red, 735, 280);
                }
                else
                {
                    e.Graphics.DrawString("OK", arial10, Brushes.Green, 735, 280);
                }
            }

            // This final reset leaves the footer in page coordinates.
            e.Graphics.ResetTransform();

            // Footer is drawn in page coordinates after the last reset. Page 1 always requests a
            // next page, and page is set to 2 for the caller.
            Footer(_columnModel, e, ref page, ref totalPages);
            e.HasMorePages = true;
            page = 2;

            // Disposing e.Graphics here means no drawing may follow in this handler.
            e.Graphics.Dispose();
        }

        #endregion

        #region Page 2

        /// <summary>
        /// Draws the second page: the y-axis amplified table for slender biaxial columns with
        /// unfactored loads, the interaction table and strength table for cases that overflowed
        /// page 1, and the graphs. It decides whether a third page follows.
        /// </summary>
        public void Page2(ColumnModel _columnModel, PrintPageEventArgs e, ref int page, ref int totalPages)
        {
            // Formats and fonts repeat Page1's, plus a 7-point bold face for the biaxial diagram
            // caption.
            var centerFormat = new StringFormat();
            var rightFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;
            rightFormat.Alignment = StringAlignment.Far;
            Font arial10 = new Font("Arial", 10f);
            Font arial10Bold = new Font("Arial", 10f, FontStyle.Bold);
            Font arial10Italic = new Font("Arial", 10f, FontStyle.Italic);
            Font wingdings10 = new Font("Wingdings", 10f);
            Font arial8 = new Font("Arial", 8f);
            Font sansSerif7 = new Font("Microsoft Sans Serif", 7f);
            Font sansSerif7Bold = new Font("Microsoft Sans Serif", 7f, FontStyle.Bold);
            Pen darkRedPen = new Pen(Color.DarkRed);

            // Only slender, first-order, biaxial, unfactored columns continue their amplified
            // tables onto this page, here with the y-direction values.
            if ((_columnModel.OutputVariables.SlenderCol == "y") && (_columnModel.Loads.SecondOrder == "n") && (_columnModel.Loads.BiaxialColumn == "y") && (_columnModel.Loads.PreCombined == "n"))
            {
                // This is the same non-sway/sway split Page1 used for its unfactored tables, so
                // the x table on page 1 and the y table here come from the same branch.
                if (_columnModel.Geometry.Sway_X == "n" || (_columnModel.Geometry.Sway_X == "y" && _columnModel.Amplified_ns.SwayControls == "n"))
                {
                    // A shift of -20 puts the heading at y 200 and the first data row at 260.
                    e.Graphics.TranslateTransform(0, -20);

                    e.Graphics.DrawString("AMPLIFIED FACTORED LOADS (Non-sway Column)", arial10Bold, Brushes.Green, 425, 220, centerFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 235), new Point(750, 235));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 237), new Point(750, 237));
                    e.Graphics.DrawString("Load Combination", arial10, Brushes.DarkRed, 180, 250, centerFormat);
                    e.Graphics.DrawString("Pu", arial10, Brushes.DarkRed, 320, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 320, 256, centerFormat);
                    e.Graphics.DrawString("M1y", arial10, Brushes.DarkRed, 380, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 380, 256, centerFormat);
                    e.Graphics.DrawString("M2y", arial10, Brushes.DarkRed, 440, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 440, 256, centerFormat);
                    e.Graphics.DrawString("M1y/", arial10, Brushes.DarkRed, 500, 240, centerFormat);
                    e.Graphics.DrawString("M2y", arial10, Brushes.DarkRed, 500, 256, centerFormat);
                    e.Graphics.DrawString("Cmy", arial10, Brushes.DarkRed, 560, 250, centerFormat);
                    // The asterisk marks the δnsy column for the footnote drawn under the table.
                    e.Graphics.DrawString("δnsy *", arial10, Brushes.DarkRed, 620, 250, centerFormat);
                    e.Graphics.DrawString("Mcy", arial10, Brushes.DarkRed, 680, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 680, 256, centerFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(750, 275));

                    // Rows step by 20 as on Page1. With 10 combinations they fill y 260 to 440,
                    // and the closing rule falls at 457.
                    for (int combs = 1; combs < _columnModel.Calculations.NumberOfCombs + 1; combs++)
                    {
                        e.Graphics.DrawEllipse(darkRedPen, 100, 278, 16, 16);
                        e.Graphics.DrawString(combs.ToString(), sansSerif7, Brushes.DarkRed, 108, 280, centerFormat);
                        e.Graphics.DrawString(_columnModel.CombinationsVariables.Combo[combs], arial8, Brushes.Black, 210, 280, centerFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_ns.Pu[combs, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 320, 280, centerFormat);
                        // Columns read the y counterparts of Page1's x table: M1y, M2y_NonSway,
                        // M1m2y, Cmy, Delta_nsy and Mcy, all at the McStep column.
                        e.Graphics.DrawString(_columnModel.Amplified_ns.M1y[combs, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 380, 280, centerFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_ns.M2y_NonSway[combs, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 440, 280, centerFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_ns.M1m2y[combs, _columnModel.Amplified_ns.McStep].ToString("F2"), arial10, Brushes.Black, 500, 280, centerFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_ns.Cmy[combs, _columnModel.Amplified_ns.McStep].ToString("F2"), arial10, Brushes.Black, 560, 280, centerFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_ns.Delta_nsy[combs, _columnModel.Amplified_ns.McStep].ToString("F2"), arial10, Brushes.Black, 620, 280, centerFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_ns.Mcy[combs, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 680, 280, centerFormat);

                        // The same 1.4 limit on δns is applied here to the y magnifier.
                        if (_columnModel.Amplified_ns.Delta_nsy[combs, _columnModel.Amplified_ns.McStep] > 1.4)
                        {
                            e.Graphics.DrawString("NG", arial10, Brushes.Red, 720, 280);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", arial10, Brushes.Green, 720, 280);
                        }

                        e.Graphics.TranslateTransform(0, 20);
                    }

                    e.Graphics.DrawLine(Pens.Black, new Point(100, 277), new Point(750, 277));
                    // This footnote always cites the ACI 318-11 clause, whatever concrete code is
                    // selected, unlike the Page1 version.
                    e.Graphics.DrawString("* Per ACI 10.10.2.1, δns cannot be greater than 1.4", arial10, Brushes.Black, 715, 280, rightFormat);
                }
                else //sway and flexure wins
                {
                    // The sway y table starts with the same -20 shift, so its heading also sits at
                    // y 200.
                    e.Graphics.TranslateTransform(0, -20);

                    if (_columnModel.Amplified_s.MagnifierMethod == "n")
                    {
                        e.Graphics.DrawString("AMPLIFIED FACTORED LOADS (Sway Column by Approx. 2nd-Order Method)", arial10Bold, Brushes.Green, 425, 220, centerFormat);
                    }
                    else
                    {
                        e.Graphics.DrawString("AMPLIFIED FACTORED LOADS (Sway Column by Approx. Magnifier Method)", arial10Bold, Brushes.Green, 425, 220, centerFormat);
                    }

                    e.Graphics.DrawLine(Pens.Black, new Point(100, 235), new Point(750, 235));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 237), new Point(750, 237));
                    e.Graphics.DrawString("Load Combination", arial10, Brushes.DarkRed, 180, 250, centerFormat);
                    e.Graphics.DrawString("Pu", arial10, Brushes.DarkRed, 320, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 320, 256, centerFormat);

                    // The method-specific columns mirror Page1 in the y direction. They show ΣPu,
                    // M2y, Vusx and Qx for the second-order method, and M2nsy, M2sy, M2y and
                    // ΣPu/ΣPc for the magnifier method.
                    if (_columnModel.Amplified_s.MagnifierMethod == "n")
                    {
                        e.Graphics.DrawString("ΣPu", arial10, Brushes.DarkRed, 380, 240, centerFormat);
                        e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 380, 256, centerFormat);
                        e.Graphics.DrawString("M2y", arial10, Brushes.DarkRed, 440, 240, centerFormat);
                        e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 440, 256, centerFormat);
                        e.Graphics.DrawString("Vusx", arial10, Brushes.DarkRed, 500, 240, centerFormat);
                        e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 500, 256, centerFormat);
                        e.Graphics.DrawString("Qx", arial10, Brushes.DarkRed, 560, 250, centerFormat);
                    }
                    else
                    {
                        e.Graphics.DrawString("M2nsy", arial10, Brushes.DarkRed, 380, 240, centerFormat);
                        e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 380, 256, centerFormat);
                        e.Graphics.DrawString("M2sy", arial10, Brushes.DarkRed, 440, 240, centerFormat);
                        e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 440, 256, centerFormat);
                        e.Graphics.DrawString("M2y", arial10, Brushes.DarkRed, 500, 240, centerFormat);
                        e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 500, 256, centerFormat);
                        e.Graphics.DrawString("ΣPu/", arial10, Brushes.DarkRed, 560, 240, centerFormat);
                        e.Graphics.DrawString("ΣPc", arial10, Brushes.DarkRed, 560, 256, centerFormat);
                    }

                    e.Graphics.DrawString("δsy *", arial10, Brushes.DarkRed, 620, 250, centerFormat);
                    e.Graphics.DrawString("Mcy **", arial10, Brushes.DarkRed, 680, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 680, 256, centerFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(750, 275));

                    for (int combs = 1; combs < _columnModel.Calculations.NumberOfCombs + 1; combs++)
                    {
                        e.Graphics.DrawEllipse(darkRedPen, 100, 278, 16, 16);
                        e.Graphics.DrawString(combs.ToString(), sansSerif7, Brushes.DarkRed, 108, 280, centerFormat);
                        // Sway tables print combination names in arial10, as Page1's sway table
                        // does.
                        e.Graphics.DrawString(_columnModel.CombinationsVariables.Combo[combs], arial10, Brushes.Black, 210, 280, centerFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_ns.Pu[combs, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 320, 280, centerFormat);

                        if (_columnModel.Amplified_s.MagnifierMethod == "n")
                        {
                            // SigmaPu, VusX and Qx are indexed by combination only, like their x
                            // counterparts on Page1.
                            e.Graphics.DrawString(_columnModel.Amplified_s.SigmaPu[combs].ToString("F0"), arial10, Brushes.Black, 380, 280, centerFormat);
                            e.Graphics.DrawString(_columnModel.Amplified_ns.M2y[combs, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 440, 280, centerFormat);
                            e.Graphics.DrawString(_columnModel.Amplified_s.VusX[combs].ToString("F1"), arial10, Brushes.Black, 500, 280, centerFormat);
                            e.Graphics.DrawString(_columnModel.Amplified_s.Qx[combs].ToString("F3"), arial10, Brushes.Black, 560, 280, centerFormat);
                        }
                        else
                        {
                            e.Graphics.DrawString(_columnModel.Amplified_ns.M2y_ns[combs].ToString("F1"), arial10, Brushes.Black, 380, 280, centerFormat);
                            e.Graphics.DrawString(_columnModel.Amplified_ns.M2y_s[combs, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 440, 280, centerFormat);
                            e.Graphics.DrawString(_columnModel.Amplified_ns.M2y[combs, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 500, 280, centerFormat);
                            e.Graphics.DrawString(_columnModel.Amplified_s.SigmaPuPcY[1, _columnModel.Amplified_ns.McStep].ToString("F2"), arial10, Brushes.Black, 560, 280, centerFormat);
                        }

                        // The δ column prints Delta_y from the non-sway results, while the NG test
                        // reads Delta_sy and the Mcy/M2y ratio.
                        e.Graphics.DrawString(_columnModel.Amplified_ns.Delta_y[combs, _columnModel.Amplified_ns.McStep].ToString("F2"), arial10, Brushes.Black, 620, 280, centerFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_ns.Mcy[combs, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 680, 280, centerFormat);

                        if ((_columnModel.Amplified_s.Delta_sy[combs, _columnModel.Amplified_ns.McStep] > 1.5 && _columnModel.Amplified_s.MagnifierMethod == "n") || _columnModel.Amplified_ns.Mcy[combs, _columnModel.Amplified_ns.McStep] / _columnModel.Amplified_ns.M2y[combs, _columnModel.Amplified_ns.McStep] > 1.4)
                        {
                            e.Graphics.DrawString("NG", arial10, Brushes.Red, 720, 280);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", arial10, Brushes.Green, 720, 280);
                        }

                        e.Graphics.TranslateTransform(0, 20);

                    }

                    e.Graphics.DrawLine(Pens.Black, new Point(100, 277), new Point(750, 277));
                    e.Graphics.DrawString("* If δs > 1.5 use the Approx. Magnifier Method", arial10, Brushes.Black, 100, 280);
                    e.Graphics.DrawString("** Mc cannot be greater than 1.4 M2", arial10, Brushes.Black, 750, 280, rightFormat);

                    e.Graphics.ResetTransform();
                } //sway control
            }

            // This is the same four-flag condition as above. It adds 140 so everything below
            // clears the y table just drawn.
            if ((_columnModel.OutputVariables.SlenderCol == "y") && (_columnModel.Loads.SecondOrder == "n") && (_columnModel.Loads.BiaxialColumn == "y") && (_columnModel.Loads.PreCombined == "n"))
            {
                // The non-sway table above has no reset of its own, so in that case its -20 and
                // 20-per-row shifts are still in effect and this 140 adds to them. The sway table
                // has already reset, so there the 140 starts from page origin.
                e.Graphics.TranslateTransform(0, 140);
            }

            // These large offsets push blocks past the bottom of the page for cases where the
            // block was already printed on page 1 or belongs to page 3. Off-page drawing is
            // clipped, so nothing appears.
            if ((_columnModel.OutputVariables.SlenderCol == "n") || _columnModel.Loads.SecondOrder == "y")
            {
                // A short or second-order unfactored column adds 1540 here, so the diagram heading
                // lands near y 1560, well off this page. Page1 already placed this table.
                if (_columnModel.Loads.PreCombined == "n")
                {
                    e.Graphics.TranslateTransform(0, 1540);
                }
                else
                {
                    // Short or second-order factored columns use 1420, which also places the
                    // diagram off this page.
                    e.Graphics.TranslateTransform(0, 1420);
                }
            } // Not Slender or Second Order Analysis
            else
            {
                if (_columnModel.Loads.PreCombined == "n")
                {
                    if (_columnModel.Geometry.Sway_X == "n")
                    {
                        // A slender unfactored column adds 180, so for a uniaxial column the
                        // diagram heading lands at y 200. The biaxial case also carries the 140
                        // and any table shifts from above.
                        e.Graphics.TranslateTransform(0, 180);
                    }
                    else
                    {
                        e.Graphics.TranslateTransform(0, 180);
                    }
                }
                else
                {
                    if (_columnModel.Geometry.Sway_X == "n")
                    {
                        // Slender factored columns push the diagram to 1540 or 1560, off this
                        // page, because Page1 already placed it at 540 or 560.
                        e.Graphics.TranslateTransform(0, 1540);
                    }
                    else
                    {
                        e.Graphics.TranslateTransform(0, 1560);
                    }
                }
            }

            e.Graphics.DrawString("INTERACTION DIAGRAM", arial10Bold, Brushes.Green, 425, 20, centerFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(750, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(750, 37));

            // This is the same -200 shift as on Page1, so the rows reuse local y 240 to 420 just
            // under the heading.
            e.Graphics.TranslateTransform(0, -200);

            e.Graphics.DrawString("Condition", arial10, Brushes.DarkRed, 180, 250, centerFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(750, 275));
            e.Graphics.DrawString("Pure Compression", arial10, Brushes.DarkRed, 180, 280, centerFormat);
            e.Graphics.DrawString("Max. Usable Axial", arial10, Brushes.DarkRed, 180, 300, centerFormat);
            e.Graphics.DrawString("Zero Steel Stress", arial10, Brushes.DarkRed, 180, 320, centerFormat);
            e.Graphics.DrawString("Steel Stress = 0.5 fy", arial10, Brushes.DarkRed, 180, 340, centerFormat);
            e.Graphics.DrawString("Balanced Condition", arial10, Brushes.DarkRed, 180, 360, centerFormat);
            // For ACI 318-19 the tension-controlled strain row is labelled fy/Es + 0.005 instead
            // of a flat 0.005. Only this label changes; the value row still prints K_Es005.
            if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-19") // Per ACI 22.2.2.4.1, balanced steel strain
            {
                e.Graphics.DrawString("Steel Strain fy / Es + 0.005", arial10, Brushes.DarkRed, 180, 380, centerFormat);
            }
            else
            {
                e.Graphics.DrawString("Steel Strain = 0.005", arial10, Brushes.DarkRed, 180, 380, centerFormat);
            }
            e.Graphics.DrawString("Pure Bending", arial10, Brushes.DarkRed, 180, 400, centerFormat);
            e.Graphics.DrawString("Pure Tension", arial10, Brushes.DarkRed, 180, 420, centerFormat);
            e.Graphics.DrawString("k =", arial10, Brushes.DarkRed, 290, 240, centerFormat);
            e.Graphics.DrawString("c/d", arial10, Brushes.DarkRed, 290, 257, centerFormat);
            // The remaining rows use the same fields and positions as Page1's diagram table.
            e.Graphics.DrawString("Inf.", arial10, Brushes.Black, 290, 280, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.K_P08.ToString("F2"), arial10, Brushes.Black, 290, 300, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.K_fs0.ToString("F2"), arial10, Brushes.Black, 290, 320, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.K_fs05.ToString("F2"), arial10, Brushes.Black, 290, 340, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.K_Balanced.ToString("F2"), arial10, Brushes.Black, 290, 360, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.K_Es005.ToString("F2"), arial10, Brushes.Black, 290, 380, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.K_P0.ToString("F2"), arial10, Brushes.Black, 290, 400, centerFormat);
            e.Graphics.DrawString((0).ToString("F2"), arial10, Brushes.Black, 290, 420, centerFormat);
            e.Graphics.DrawString("Steel Fs", arial10, Brushes.DarkRed, 360, 240, centerFormat);
            e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 360, 256, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Fs_Po.ToString("F1"), arial10, Brushes.Black, 360, 280, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Fs_P08.ToString("F1"), arial10, Brushes.Black, 360, 300, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Fs_fs0.ToString("F1"), arial10, Brushes.Black, 360, 320, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Fs_fs05.ToString("F1"), arial10, Brushes.Black, 360, 340, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Fs_Balanced.ToString("F1"), arial10, Brushes.Black, 360, 360, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Fs_Es005.ToString("F1"), arial10, Brushes.Black, 360, 380, centerFormat);
            e.Graphics.DrawString((0).ToString("F1"), arial10, Brushes.Black, 360, 400, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Pn_tension.ToString("F1"), arial10, Brushes.Black, 360, 420, centerFormat);
            e.Graphics.DrawString("Steel Ms", arial10, Brushes.DarkRed, 430, 240, centerFormat);
            e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 430, 256, centerFormat);
            e.Graphics.DrawString((0).ToString("F1"), arial10, Brushes.Black, 430, 280, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Ms_P08.ToString("F1"), arial10, Brushes.Black, 430, 300, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Ms_fs0.ToString("F1"), arial10, Brushes.Black, 430, 320, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Ms_fs05.ToString("F1"), arial10, Brushes.Black, 430, 340, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Ms_Balanced.ToString("F1"), arial10, Brushes.Black, 430, 360, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Ms_Es005.ToString("F1"), arial10, Brushes.Black, 430, 380, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Ms_P0.ToString("F1"), arial10, Brushes.Black, 430, 400, centerFormat);
            e.Graphics.DrawString((0).ToString("F1"), arial10, Brushes.Black, 430, 420, centerFormat);
            e.Graphics.DrawString("Conc Fc", arial10, Brushes.DarkRed, 500, 240, centerFormat);
            e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 500, 256, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Fc_Po.ToString("F1"), arial10, Brushes.Black, 500, 280, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Fc_P08.ToString("F1"), arial10, Brushes.Black, 500, 300, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Fc_fs0.ToString("F1"), arial10, Brushes.Black, 500, 320, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Fc_fs05.ToString("F1"), arial10, Brushes.Black, 500, 340, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Fc_Balanced.ToString("F1"), arial10, Brushes.Black, 500, 360, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Fc_Es005.ToString("F1"), arial10, Brushes.Black, 500, 380, centerFormat);
            e.Graphics.DrawString((0).ToString("F1"), arial10, Brushes.Black, 500, 400, centerFormat);
            e.Graphics.DrawString((0).ToString("F1"), arial10, Brushes.Black, 500, 420, centerFormat);
            e.Graphics.DrawString("Conc Mc", arial10, Brushes.DarkRed, 570, 240, centerFormat);
            e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 570, 256, centerFormat);
            e.Graphics.DrawString((0).ToString("F1"), arial10, Brushes.Black, 570, 280, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mc_P08.ToString("F1"), arial10, Brushes.Black, 570, 300, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mc_fs0.ToString("F1"), arial10, Brushes.Black, 570, 320, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mc_fs05.ToString("F1"), arial10, Brushes.Black, 570, 340, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mc_Balanced.ToString("F1"), arial10, Brushes.Black, 570, 360, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mc_Es005.ToString("F1"), arial10, Brushes.Black, 570, 380, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mc_P0.ToString("F1"), arial10, Brushes.Black, 570, 400, centerFormat);
            e.Graphics.DrawString((0).ToString("F1"), arial10, Brushes.Black, 570, 420, centerFormat);
            e.Graphics.DrawString("Pn", arial10, Brushes.DarkRed, 640, 240, centerFormat);
            e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 640, 256, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Po.ToString("F1"), arial10, Brushes.Black, 640, 280, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Pn_P08.ToString("F1"), arial10, Brushes.Black, 640, 300, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Pn_fs0.ToString("F1"), arial10, Brushes.Black, 640, 320, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Pn_fs05.ToString("F1"), arial10, Brushes.Black, 640, 340, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Pn_Balanced.ToString("F1"), arial10, Brushes.Black, 640, 360, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Pn_Es005.ToString("F1"), arial10, Brushes.Black, 640, 380, centerFormat);
            e.Graphics.DrawString((0).ToString("F1"), arial10, Brushes.Black, 640, 400, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Pn_tension.ToString("F1"), arial10, Brushes.Black, 640, 420, centerFormat);
            e.Graphics.DrawString("Mn", arial10, Brushes.DarkRed, 710, 240, centerFormat);
            e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 710, 256, centerFormat);
            e.Graphics.DrawString((0).ToString("F1"), arial10, Brushes.Black, 710, 280, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mn_P08.ToString("F1"), arial10, Brushes.Black, 710, 300, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mn_fs0.ToString("F1"), arial10, Brushes.Black, 710, 320, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mn_fs05.ToString("F1"), arial10, Brushes.Black, 710, 340, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mn_Balanced.ToString("F1"), arial10, Brushes.Black, 710, 360, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mn_Es005.ToString("F1"), arial10, Brushes.Black, 710, 380, centerFormat);
            e.Graphics.DrawString(_columnModel.OutputVariables.Mn_P0.ToString("F1"), arial10, Brushes.Black, 710, 400, centerFormat);
            e.Graphics.DrawString((0).ToString("F1"), arial10, Brushes.Black, 710, 420, centerFormat);
            e.Graphics.ResetTransform();

            // The strength table block starts 10 left and 100 up, and the case offsets below then
            // place it.
            e.Graphics.TranslateTransform(-10, -100);

            // The four-flag case adds 920 on top of the 340 and 180 below, so the strength heading
            // lands near y 1360, off this page. Page3 prints the table for that case.
            if ((_columnModel.OutputVariables.SlenderCol == "y") && (_columnModel.Loads.SecondOrder == "n") && (_columnModel.Loads.BiaxialColumn == "y") && (_columnModel.Loads.PreCombined == "n"))
            {
                e.Graphics.TranslateTransform(0, 920);
            }

            if ((_columnModel.OutputVariables.SlenderCol == "n") || _columnModel.Loads.SecondOrder == "y")
            {
                if (_columnModel.Loads.PreCombined == "n")
                {
                    if (_columnModel.Geometry.Sway_X == "n")
                    {
                        // Short or second-order unfactored columns add 100. With the -100 start
                        // and the 180 below, the heading lands at y 200.
                        e.Graphics.TranslateTransform(0, 100);
                    }
                    else
                    {
                        e.Graphics.TranslateTransform(0, 100);
                    }
                }
                else
                {
                    if (_columnModel.Geometry.Sway_X == "n")
                    {
                        // Short or second-order factored columns add 1560 or 1540, which moves
                        // this copy off the page because Page1 already printed it.
                        e.Graphics.TranslateTransform(0, 1560);
                    }
                    else
                    {
                        e.Graphics.TranslateTransform(0, 1540);
                    }
                }
            } // Not Slender or Second Order Analysis
            else
            {
                // Slender columns add 340. For a slender uniaxial unfactored column that gives
                // -100 + 340 + 180, so the heading lands at y 440, just below the diagram rows
                // that end at 400.
                e.Graphics.TranslateTransform(0, 340);
            }

            // Both sway branches here add the same 180, so the sway flag has no effect on this
            // offset.
            if (_columnModel.Loads.PreCombined == "n")
            {
                if (_columnModel.Geometry.Sway_X == "n")
                {
                    e.Graphics.TranslateTransform(0, 180);
                }
                else
                {
                    e.Graphics.TranslateTransform(0, 180);
                }

                // The heading centre of 435, less the -10 start, gives 425, the same page centre
                // the wide tables use.
                e.Graphics.DrawString("COLUMN STRENGTH", arial10Bold, Brushes.Green, 435, 20, centerFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(765, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(765, 37));

                e.Graphics.TranslateTransform(0, -200);

                e.Graphics.DrawString("Comb", arial10, Brushes.DarkRed, 120, 250, centerFormat);
                e.Graphics.DrawString("Pu", arial10, Brushes.DarkRed, 170, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 170, 256, centerFormat);
                e.Graphics.DrawString("Mu", arial10, Brushes.DarkRed, 230, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 230, 256, centerFormat);
                e.Graphics.DrawString("k =", arial10, Brushes.DarkRed, 285, 240, centerFormat);
                e.Graphics.DrawString("c/d", arial10, Brushes.DarkRed, 285, 257, centerFormat);
                e.Graphics.DrawString("Steel Fs", arial10, Brushes.DarkRed, 345, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 345, 256, centerFormat);
                e.Graphics.DrawString("Steel Ms", arial10, Brushes.DarkRed, 405, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 405, 256, centerFormat);
                e.Graphics.DrawString("Conc Fc", arial10, Brushes.DarkRed, 465, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 465, 256, centerFormat);
                e.Graphics.DrawString("Conc Mc", arial10, Brushes.DarkRed, 525, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 525, 256, centerFormat);
                e.Graphics.DrawString("ϕ", arial10, Brushes.DarkRed, 580, 240, centerFormat);
                e.Graphics.DrawString("Factor", arial10, Brushes.DarkRed, 580, 256, centerFormat);
                e.Graphics.DrawString("ϕPn", arial10, Brushes.DarkRed, 635, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 635, 256, centerFormat);
                e.Graphics.DrawString("ϕMn", arial10, Brushes.DarkRed, 690, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 690, 256, centerFormat);
                e.Graphics.DrawString("Mu/ϕMn", arial10, Brushes.DarkRed, 740, 240, centerFormat);
                e.Graphics.DrawString("Ratio", arial10, Brushes.DarkRed, 740, 256, centerFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(765, 275));

                // Row layout and values match Page1's multi-row strength table.
                for (int combs = 1; combs < _columnModel.Calculations.NumberOfCombs + 1; combs++)
                {
                    e.Graphics.DrawEllipse(darkRedPen, 112, 278, 16, 16);
                    e.Graphics.DrawString(combs.ToString(), sansSerif7, Brushes.DarkRed, 120, 280, centerFormat);
                    e.Graphics.DrawString(_columnModel.Amplified_ns.Pu[combs, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 170, 280, centerFormat);
                    e.Graphics.DrawString((Math.Sqrt(Math.Pow(_columnModel.Amplified_ns.Mcx[combs, _columnModel.Amplified_ns.McStep], 2) + Math.Pow(_columnModel.Amplified_ns.Mcy[combs, _columnModel.Amplified_ns.McStep], 2))).ToString("F1"), arial10, Brushes.Black, 230, 280, centerFormat);
                    e.Graphics.DrawString(_columnModel.OutputVariables.K_atPu[combs].ToString("F2"), arial10, Brushes.Black, 285, 280, centerFormat);
                    e.Graphics.DrawString(_columnModel.OutputVariables.Fs_atPu[combs].ToString("F1"), arial10, Brushes.Black, 345, 280, centerFormat);
                    e.Graphics.DrawString(_columnModel.OutputVariables.Ms_atPu[combs].ToString("F1"), arial10, Brushes.Black, 405, 280, centerFormat);
                    e.Graphics.DrawString(_columnModel.OutputVariables.Fc_atPu[combs].ToString("F1"), arial10, Brushes.Black, 465, 280, centerFormat);
                    e.Graphics.DrawString(_columnModel.OutputVariables.Mc_atPu[combs].ToString("F1"), arial10, Brushes.Black, 525, 280, centerFormat);
                    e.Graphics.DrawString(_columnModel.OutputVariables.Phi_atPu[combs].ToString("F2"), arial10, Brushes.Black, 580, 280, centerFormat);
                    e.Graphics.DrawString((_columnModel.OutputVariables.Pn_atPu[combs] * _columnModel.OutputVariables.Phi_atPu[combs]).ToString("F1"), arial10, Brushes.Black, 635, 280, centerFormat);
                    e.Graphics.DrawString((_columnModel.OutputVariables.Mn_atPu[combs] * _columnModel.OutputVariables.Phi_atPu[combs]).ToString("F1"), arial10, Brushes.Black, 690, 280, centerFormat);
                    e.Graphics.DrawString((_columnModel.OutputVariables.Mu[combs] / (_columnModel.OutputVariables.Mn_atPu[combs] * _columnModel.OutputVariables.Phi_atPu[combs])).ToString("F2"), arial10, Brushes.Black, 740, 280, centerFormat);

                    if ((_columnModel.OutputVariables.Mu[combs] / _columnModel.OutputVariables.Phi_atPu[combs]) > _columnModel.OutputVariables.Mn_atPu[combs])
                    {
                        e.Graphics.DrawString("NG", arial10, Brushes.Red, 765, 280);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", arial10, Brushes.Green, 765, 280);
                    }

                    e.Graphics.TranslateTransform(0, 20);
                }
            }
            else
            {
                // Both sway branches shift -60. For a slender factored column that gives -100 +
                // 340 - 60, so the heading lands at y 200.
                if (_columnModel.Geometry.Sway_X == "n")
                {
                    e.Graphics.TranslateTransform(0, -60);
                }
                else
                {
                    e.Graphics.TranslateTransform(0, -60);
                }

                e.Graphics.DrawString("COLUMN STRENGTH", arial10Bold, Brushes.Green, 425, 20, centerFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(765, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(765, 37));

                // The same -5 steps and later +45 as on Page1 line the single user row up with its
                // headings.
                e.Graphics.TranslateTransform(-5, -200);

                e.Graphics.DrawString("Comb", arial10, Brushes.DarkRed, 125, 250, centerFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(105, 275), new Point(770, 275));
                e.Graphics.DrawString("User", arial10, Brushes.Black, 125, 280, centerFormat);

                e.Graphics.TranslateTransform(-5, 0);
                e.Graphics.DrawString("Pu", arial10, Brushes.DarkRed, 180, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 180, 256, centerFormat);
                e.Graphics.DrawString(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 180, 280, centerFormat);
                e.Graphics.DrawString("Mu", arial10, Brushes.DarkRed, 240, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 240, 256, centerFormat);
                e.Graphics.DrawString((Math.Sqrt(Math.Pow(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep], 2) + Math.Pow(_columnModel.Amplified_ns.Mcy[1, _columnModel.Amplified_ns.McStep], 2))).ToString("F1"), arial10, Brushes.Black, 240, 280, centerFormat);

                e.Graphics.TranslateTransform(-5, 0);
                e.Graphics.DrawString("k =", arial10, Brushes.DarkRed, 300, 240, centerFormat);
                e.Graphics.DrawString("c/d", arial10, Brushes.DarkRed, 300, 257, centerFormat);
                e.Graphics.DrawString(_columnModel.OutputVariables.K_atPu[1].ToString("F2"), arial10, Brushes.Black, 300, 280, centerFormat);

                e.Graphics.TranslateTransform(-5, 0);
                e.Graphics.DrawString("Steel Fs", arial10, Brushes.DarkRed, 360, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 360, 256, centerFormat);
                e.Graphics.DrawString(_columnModel.OutputVariables.Fs_atPu[1].ToString("F1"), arial10, Brushes.Black, 360, 280, centerFormat);
                e.Graphics.DrawString("Steel Ms", arial10, Brushes.DarkRed, 420, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 420, 256, centerFormat);
                e.Graphics.DrawString(_columnModel.OutputVariables.Ms_atPu[1].ToString("F1"), arial10, Brushes.Black, 420, 280, centerFormat);
                e.Graphics.DrawString("Conc Fc", arial10, Brushes.DarkRed, 480, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 480, 256, centerFormat);
                e.Graphics.DrawString(_columnModel.OutputVariables.Fc_atPu[1].ToString("F1"), arial10, Brushes.Black, 480, 280, centerFormat);
                e.Graphics.DrawString("Conc Mc", arial10, Brushes.DarkRed, 540, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 540, 256, centerFormat);
                e.Graphics.DrawString(_columnModel.OutputVariables.Mc_atPu[1].ToString("F1"), arial10, Brushes.Black, 540, 280, centerFormat);
                e.Graphics.DrawString("ϕ", arial10, Brushes.DarkRed, 595, 240, centerFormat);
                e.Graphics.DrawString("Factor", arial10, Brushes.DarkRed, 595, 256, centerFormat);
                e.Graphics.DrawString(_columnModel.OutputVariables.Phi_atPu[1].ToString("F2"), arial10, Brushes.Black, 595, 280, centerFormat);
                e.Graphics.DrawString("ϕPn", arial10, Brushes.DarkRed, 650, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 650, 256, centerFormat);
                e.Graphics.DrawString((_columnModel.OutputVariables.Pn_atPu[1] * _columnModel.OutputVariables.Phi_atPu[1]).ToString("F1"), arial10, Brushes.Black, 650, 280, centerFormat);
                e.Graphics.DrawString("ϕMn", arial10, Brushes.DarkRed, 705, 240, centerFormat);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 705, 256, centerFormat);
                e.Graphics.DrawString((_columnModel.OutputVariables.Mn_atPu[1] * _columnModel.OutputVariables.Phi_atPu[1]).ToString("F1"), arial10, Brushes.Black, 708, 280, centerFormat);

                e.Graphics.TranslateTransform(45, 0);
                e.Graphics.DrawString("Mu/ϕMn", arial10, Brushes.DarkRed, 710, 240, centerFormat);
                e.Graphics.DrawString("Ratio", arial10, Brushes.DarkRed, 710, 256, centerFormat);
                // The pre-combined ratio and NG test on this page use Mu, as Page1 does, so a
                // biaxial user load is checked with the combined moment.
                e.Graphics.DrawString((_columnModel.OutputVariables.Mu[1] / (_columnModel.OutputVariables.Mn_atPu[1] * _columnModel.OutputVariables.Phi_atPu[1])).ToString("F2"), arial10, Brushes.Black, 710, 280, centerFormat);

                if ((_columnModel.OutputVariables.Mu[1] / _columnModel.OutputVariables.Phi_atPu[1]) > _columnModel.OutputVariables.Mn_atPu[1])
                {
                    e.Graphics.DrawString("NG", arial10, Brushes.Red, 735, 280);
                }
                else
                {
                    e.Graphics.DrawString("OK", arial10, Brushes.Green, 735, 280);
                }
            }

            // The reset returns to page origin before the graphs are placed.
            e.Graphics.ResetTransform();

            // Bicubic interpolation keeps the scaled graph bitmaps readable when they are shrunk
            // to 70 to 90 percent.
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            // The four-flag case adds 920 before the case offsets, and with the 2460 below the
            // graph ends up far off this page. Page4 draws it for that case.
            if ((_columnModel.OutputVariables.SlenderCol == "y") && (_columnModel.Loads.SecondOrder == "n") && (_columnModel.Loads.BiaxialColumn == "y") && (_columnModel.Loads.PreCombined == "n"))
            {
                e.Graphics.TranslateTransform(0, 920);
            }

            // Each graph's print size is a fraction of its bitmap size, floored at 1 pixel so a
            // tiny or empty bitmap still gives a valid rectangle. For example, a 600x450 image at
            // 0.70 prints as 420x315.
            int width = (int)Math.Max((_columnModel.GraphImages.GraphImage3.Width * 0.70), 1);
            int height = (int)Math.Max((_columnModel.GraphImages.GraphImage3.Height * 0.70), 1);

            // Each graph repeats the case split with its own offsets. Offsets of 2000 or more park
            // the graph off-page in cases where it is drawn on page 3 or 4 instead.
            if ((_columnModel.OutputVariables.SlenderCol == "n") || _columnModel.Loads.SecondOrder == "y")
            {
                // Short or second-order unfactored columns print the graph at 80 percent and move
                // it up 220, so its top lands at y 530.
                if (_columnModel.Loads.PreCombined == "n")
                {
                    width = (int)Math.Max((_columnModel.GraphImages.GraphImage3.Width * 0.80), 1);
                    height = (int)Math.Max((_columnModel.GraphImages.GraphImage3.Height * 0.80), 1);

                    e.Graphics.TranslateTransform(0, -220);

                    if (_columnModel.Loads.BiaxialColumn == "y")
                    {
                        // Biaxial columns of this kind add 2220 to the -220, which puts the graph
                        // near y 2750, off this page; Page3 draws it.
                        e.Graphics.TranslateTransform(0, 2220);
                    }
                }
                else
                {
                    // Short or second-order factored columns move the graph up 540, so its top
                    // lands at y 210, at 80 percent size.
                    width = (int)Math.Max((_columnModel.GraphImages.GraphImage3.Width * 0.80), 1);
                    height = (int)Math.Max((_columnModel.GraphImages.GraphImage3.Height * 0.80), 1);

                    e.Graphics.TranslateTransform(0, -540);
                }
            } // Not Slender or Second Order Analysis
            else
            {
                if (_columnModel.Loads.PreCombined == "y")
                {
                    // Slender factored columns print the graph at 80 percent width and 75 percent
                    // height, and move it up 460, to y 290.
                    width = (int)Math.Max((_columnModel.GraphImages.GraphImage3.Width * 0.80), 1);
                    height = (int)Math.Max((_columnModel.GraphImages.GraphImage3.Height * 0.75), 1);
                    e.Graphics.TranslateTransform(0, -460);
                }
                else
                {
                    // Slender unfactored columns push the graph off this page, and Page3 or Page4
                    // draws it.
                    e.Graphics.TranslateTransform(0, 2460);
                }

            }

            // The destination is in page units and the source is the whole bitmap in pixels, so
            // only the destination rectangle sets the printed size.
            e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage3, new Rectangle(120, 750, width, height), new Rectangle(0, 0, _columnModel.GraphImages.GraphImage3.Width, _columnModel.GraphImages.GraphImage3.Height), GraphicsUnit.Pixel);
            // Resetting before each graph lets each one apply its own case offsets from page
            // origin.
            e.Graphics.ResetTransform();

            if ((_columnModel.OutputVariables.SlenderCol == "y") && (_columnModel.Loads.SecondOrder == "n") && (_columnModel.Loads.BiaxialColumn == "y") && (_columnModel.Loads.PreCombined == "n"))
            {
                e.Graphics.TranslateTransform(0, 920);
            }

            // The elevation graph is printed at 90 percent width, so a 300 by 400 bitmap prints
            // 270 by 440.
            int elevationWidth = (int)Math.Max((_columnModel.GraphImages.GraphImage4.Width * 0.90), 1);
            // This graph is stretched taller than wide (0.90 by 1.10), so its printed aspect ratio
            // differs from the bitmap's.
            int elevationHeight = (int)Math.Max((_columnModel.GraphImages.GraphImage4.Height * 1.10), 1);

            if ((_columnModel.OutputVariables.SlenderCol == "n") || _columnModel.Loads.SecondOrder == "y")
            {
                if (_columnModel.Loads.PreCombined == "n")
                {
                    // The elevation graph uses the interaction graph's offsets, except that
                    // factored short columns move it up 520 rather than 540. Its top lands at y
                    // 550, 250 or 310 in the three on-page cases.
                    e.Graphics.TranslateTransform(0, -220);

                    if (_columnModel.Loads.BiaxialColumn == "y")
                    {
                        e.Graphics.TranslateTransform(0, 2220);
                    }
                }
                else
                {
                    e.Graphics.TranslateTransform(0, -520);
                }
            } // Not Slender or Second Order Analysis
            else
            {
                if (_columnModel.Loads.PreCombined == "y")
                {
                    e.Graphics.TranslateTransform(0, -460);
                }
                else
                {
                    e.Graphics.TranslateTransform(0, 2460);
                }
            }

            // It is drawn at x 460, right of the interaction graph at 120.
            e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage4, new Rectangle(460, 770, elevationWidth, elevationHeight), new Rectangle(0, 0, _columnModel.GraphImages.GraphImage4.Width, _columnModel.GraphImages.GraphImage4.Height), GraphicsUnit.Pixel);
            e.Graphics.ResetTransform();

            if ((_columnModel.OutputVariables.SlenderCol == "y") && (_columnModel.Loads.SecondOrder == "n") && (_columnModel.Loads.BiaxialColumn == "y") && (_columnModel.Loads.PreCombined == "n"))
            {
                e.Graphics.TranslateTransform(0, 920);
            }

            if ((_columnModel.OutputVariables.SlenderCol == "n") || _columnModel.Loads.SecondOrder == "y")
            {
                if (_columnModel.Loads.PreCombined == "n")
                {
                    // The section graph uses the same -220 and 2220 shifts as the two graphs
                    // above.
                    e.Graphics.TranslateTransform(0, -220);

                    if (_columnModel.Loads.BiaxialColumn == "y")
                    {
                        e.Graphics.TranslateTransform(0, 2220);
                    }
                }
                else
                {
                    e.Graphics.TranslateTransform(0, -520);
                    // A pre-combined short or second-order report ends on this page, so
                    // HasMorePages is cleared here. The later block at the end of the method also
                    // sets it from totalPages.
                    e.HasMorePages = false;
                }
            } // Not Slender or Second Order Analysis
            else
            {
                if (_columnModel.Loads.PreCombined == "y")
                {
                    // Slender factored columns move it up 440, so the section graph's top at 800
                    // lands at y 360.
                    e.Graphics.TranslateTransform(0, -440);
                    e.HasMorePages = false;
                }
                else
                {
                    // Slender unfactored columns push the section graph off this page too.
                    e.Graphics.TranslateTransform(0, 2460);
                }
            }

            // The section graph is chosen by column type: GraphImage5 for circular, GraphImage5a
            // for any other type.
            if (_columnModel.Geometry.ColType == "Circular")
            {
                // The section graph sits at x 580. For a short unfactored column the -220 shift
                // puts its top at y 580.
                int circularWidth = (int)Math.Max((_columnModel.GraphImages.GraphImage5.Width * 0.90), 1);
                int circularHeight = (int)Math.Max((_columnModel.GraphImages.GraphImage5.Height * 0.90), 1);
                e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage5, new Rectangle(580, 800, circularWidth, circularHeight), new Rectangle(0, 0, _columnModel.GraphImages.GraphImage5.Width, _columnModel.GraphImages.GraphImage5.Height), GraphicsUnit.Pixel);
            }
            else
            {
                int rectangularWidth = (int)Math.Max((_columnModel.GraphImages.GraphImage5a.Width * 0.90), 1);
                int rectangularHeight = (int)Math.Max((_columnModel.GraphImages.GraphImage5a.Height * 0.90), 1);
                e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage5a, new Rectangle(580, 800, rectangularWidth, rectangularHeight), new Rectangle(0, 0, _columnModel.GraphImages.GraphImage5a.Width, _columnModel.GraphImages.GraphImage5a.Height), GraphicsUnit.Pixel);
            }

            // This reset separates the section graph from the biaxial diagram's offsets.
            e.Graphics.ResetTransform();

            // The biaxial diagram is placed only for biaxial columns. The offsets follow the same
            // case split, and the 2220 and 2460 shifts send it off-page when it belongs to a later
            // page.
            if (_columnModel.Loads.BiaxialColumn == "y")
            {
                if ((_columnModel.OutputVariables.SlenderCol == "n") || _columnModel.Loads.SecondOrder == "y")
                {
                    if (_columnModel.Loads.PreCombined == "n")
                    {
                        // The zero translations have no effect; the inner BiaxialColumn test is
                        // always true inside this branch.
                        e.Graphics.TranslateTransform(0, 0);

                        if (_columnModel.Loads.BiaxialColumn == "y")
                        {
                            // Adding 2220 sends the biaxial diagram off this page for unfactored
                            // short or second-order columns, and Page3 draws it.
                            e.Graphics.TranslateTransform(0, 2220);
                        }
                    }
                    else
                    {
                        // Factored short or second-order biaxial columns keep the diagram at its
                        // drawn position, y 575.
                        e.Graphics.TranslateTransform(0, 0);
                        e.HasMorePages = false;
                    }
                }
                else
                {
                    if (_columnModel.Loads.PreCombined == "y")
                    {
                        // Slender factored biaxial columns move the diagram down 40, to y 615.
                        e.Graphics.TranslateTransform(0, 40);
                        e.HasMorePages = false;
                    }
                    else
                    {
                        // Slender unfactored biaxial columns push the diagram off this page, and a
                        // later page draws it.
                        e.Graphics.TranslateTransform(0, 2460);
                    }
                }

                // The biaxial diagram keeps full width and 90 percent height.
                int surfaceWidth = (int)Math.Max((_columnModel.GraphImages.GraphImage3a.Width * 1.0), 1);
                int surfaceHeight = (int)Math.Max((_columnModel.GraphImages.GraphImage3a.Height * 0.90), 1);
                e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage3a, new Rectangle(120, 575, surfaceWidth, surfaceHeight), new Rectangle(0, 0, _columnModel.GraphImages.GraphImage3a.Width, _columnModel.GraphImages.GraphImage3a.Height), GraphicsUnit.Pixel);
                // The caption is drawn in the same translated frame as the diagram, so a +40 shift
                // moves it to y 1010 together with the image.
                e.Graphics.DrawString("BIAXIAL INTERACTION DIAGRAM", sansSerif7Bold, Brushes.Black, 200, 970);
            }

            // A short uniaxial column with unfactored loads fits in two pages, so the total is
            // fixed at 2 before the footer prints it.
            if (_columnModel.OutputVariables.SlenderCol == "n" && _columnModel.Loads.PreCombined == "n" && _columnModel.Loads.BiaxialColumn == "n")
            {
                // This replaces any earlier value, so the footer below prints 2 for this case.
                totalPages = 2;
            }

            // Footer runs before page is advanced, so it sees this page's number.
            Footer(_columnModel, e, ref page, ref totalPages);

            // HasMorePages is finally decided by totalPages, which overrides any value set earlier
            // in this method. Only a total above 2 leads to Page3.
            if (totalPages > 2)
            {
                // Page1 assigns 3 only for short biaxial unfactored columns; any other value above
                // 2 here comes from outside the page methods' own assignments.
                e.HasMorePages = true;
                page = 3;
            }
            else
            {
                e.HasMorePages = false;
            }

            e.Graphics.Dispose();
        }

        #endregion

        #region Page 3

        /// <summary>
        /// Draws the third page. A slender first-order biaxial unfactored column gets its strength
        /// table here; every other case gets the graphs that did not fit on page 2.
        /// </summary>
        public void Page3(ColumnModel _columnModel, PrintPageEventArgs e, ref int page, ref int totalPages)
        {

            // The setup repeats Page2's, except that blackPen outlines the combination circles on
            // this page.
            StringFormat centerFormat = new StringFormat();
            StringFormat rightFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;
            rightFormat.Alignment = StringAlignment.Far;
            Font arial10 = new Font("Arial", 10f);
            Font arial10Bold = new Font("Arial", 10f, FontStyle.Bold);
            Font arial10Italic = new Font("Arial", 10f, FontStyle.Italic);
            Font wingdings10 = new Font("Wingdings", 10f);
            Font arial8 = new Font("Arial", 8f);
            Font sansSerif7 = new Font("Microsoft Sans Serif", 7f);
            Font sansSerif7Bold = new Font("Microsoft Sans Serif", 7f, FontStyle.Bold);
            Pen blackPen = new Pen(Color.Black);

            // The -10 shift applies to everything on this page until the first reset, matching the
            // start of the strength table on the earlier pages.
            e.Graphics.TranslateTransform(-10, 0);

            if ((_columnModel.OutputVariables.SlenderCol == "y") && (_columnModel.Loads.SecondOrder == "n") && (_columnModel.Loads.BiaxialColumn == "y") && (_columnModel.Loads.PreCombined == "n"))
            {
                // This check is always true, since the enclosing condition already requires
                // PreCombined "n", so the pre-combined branch below never runs.
                if (_columnModel.Loads.PreCombined == "n")
                {
                    if (_columnModel.Geometry.Sway_X == "n")
                    {
                        // Both sway values add 180, so after the -10 start the heading lands at
                        // (425, 200).
                        e.Graphics.TranslateTransform(0, 180);
                    }
                    else
                    {
                        e.Graphics.TranslateTransform(0, 180);
                    }

                    e.Graphics.DrawString("COLUMN STRENGTH", arial10Bold, Brushes.Green, 435, 20, centerFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(765, 35));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(765, 37));

                    e.Graphics.TranslateTransform(0, -200);

                    e.Graphics.DrawString("Comb", arial10, Brushes.DarkRed, 120, 250, centerFormat);
                    e.Graphics.DrawString("Pu", arial10, Brushes.DarkRed, 170, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 170, 256, centerFormat);
                    e.Graphics.DrawString("Mu", arial10, Brushes.DarkRed, 230, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 230, 256, centerFormat);
                    e.Graphics.DrawString("k =", arial10, Brushes.DarkRed, 285, 240, centerFormat);
                    e.Graphics.DrawString("c/d", arial10, Brushes.DarkRed, 285, 257, centerFormat);
                    e.Graphics.DrawString("Steel Fs", arial10, Brushes.DarkRed, 345, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 345, 256, centerFormat);
                    e.Graphics.DrawString("Steel Ms", arial10, Brushes.DarkRed, 405, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 405, 256, centerFormat);
                    e.Graphics.DrawString("Conc Fc", arial10, Brushes.DarkRed, 465, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 465, 256, centerFormat);
                    e.Graphics.DrawString("Conc Mc", arial10, Brushes.DarkRed, 525, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 525, 256, centerFormat);
                    e.Graphics.DrawString("ϕ", arial10, Brushes.DarkRed, 580, 240, centerFormat);
                    e.Graphics.DrawString("Factor", arial10, Brushes.DarkRed, 580, 256, centerFormat);
                    e.Graphics.DrawString("ϕPn", arial10, Brushes.DarkRed, 635, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 635, 256, centerFormat);
                    e.Graphics.DrawString("ϕMn", arial10, Brushes.DarkRed, 690, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 690, 256, centerFormat);
                    e.Graphics.DrawString("Mu/ϕMn", arial10, Brushes.DarkRed, 740, 240, centerFormat);
                    e.Graphics.DrawString("Ratio", arial10, Brushes.DarkRed, 740, 256, centerFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(765, 275));

                    // Rows match the multi-row strength table on Page1 and Page2, with the circles
                    // drawn in black.
                    for (int combs = 1; combs < _columnModel.Calculations.NumberOfCombs + 1; combs++)
                    {
                        e.Graphics.DrawEllipse(blackPen, 112, 278, 16, 16);
                        e.Graphics.DrawString(combs.ToString(), sansSerif7, Brushes.DarkRed, 120, 280, centerFormat);
                        e.Graphics.DrawString(_columnModel.Amplified_ns.Pu[combs, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 170, 280, centerFormat);
                        e.Graphics.DrawString((Math.Sqrt(Math.Pow(_columnModel.Amplified_ns.Mcx[combs, _columnModel.Amplified_ns.McStep], 2) + Math.Pow(_columnModel.Amplified_ns.Mcy[combs, _columnModel.Amplified_ns.McStep], 2))).ToString("F1"), arial10, Brushes.Black, 230, 280, centerFormat);
                        e.Graphics.DrawString(_columnModel.OutputVariables.K_atPu[combs].ToString("F2"), arial10, Brushes.Black, 285, 280, centerFormat);
                        e.Graphics.DrawString(_columnModel.OutputVariables.Fs_atPu[combs].ToString("F1"), arial10, Brushes.Black, 345, 280, centerFormat);
                        e.Graphics.DrawString(_columnModel.OutputVariables.Ms_atPu[combs].ToString("F1"), arial10, Brushes.Black, 405, 280, centerFormat);
                        e.Graphics.DrawString(_columnModel.OutputVariables.Fc_atPu[combs].ToString("F1"), arial10, Brushes.Black, 465, 280, centerFormat);
                        e.Graphics.DrawString(_columnModel.OutputVariables.Mc_atPu[combs].ToString("F1"), arial10, Brushes.Black, 525, 280, centerFormat);
                        e.Graphics.DrawString(_columnModel.OutputVariables.Phi_atPu[combs].ToString("F2"), arial10, Brushes.Black, 580, 280, centerFormat);
                        e.Graphics.DrawString((_columnModel.OutputVariables.Pn_atPu[combs] * _columnModel.OutputVariables.Phi_atPu[combs]).ToString("F1"), arial10, Brushes.Black, 635, 280, centerFormat);
                        e.Graphics.DrawString((_columnModel.OutputVariables.Mn_atPu[combs] * _columnModel.OutputVariables.Phi_atPu[combs]).ToString("F1"), arial10, Brushes.Black, 690, 280, centerFormat);
                        e.Graphics.DrawString((_columnModel.OutputVariables.Mu[combs] / (_columnModel.OutputVariables.Mn_atPu[combs] * _columnModel.OutputVariables.Phi_atPu[combs])).ToString("F2"), arial10, Brushes.Black, 740, 280, centerFormat);

                        if ((_columnModel.OutputVariables.Mu[combs] / _columnModel.OutputVariables.Phi_atPu[combs]) > _columnModel.OutputVariables.Mn_atPu[combs])
                        {
                            e.Graphics.DrawString("NG", arial10, Brushes.Red, 765, 280);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", arial10, Brushes.Green, 765, 280);
                        }

                        e.Graphics.TranslateTransform(0, 20);
                    }
                }
                else //pre-combined loads
                {
                    if (_columnModel.Geometry.Sway_X == "n")
                    {
                        e.Graphics.TranslateTransform(0, -60);
                    }
                    else
                    {
                        e.Graphics.TranslateTransform(0, -60);
                    }

                    e.Graphics.DrawString("COLUMN STRENGTH", arial10Bold, Brushes.Green, 425, 20, centerFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(765, 35));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(765, 37));

                    e.Graphics.TranslateTransform(-5, -200);

                    e.Graphics.DrawString("Comb", arial10, Brushes.DarkRed, 125, 250, centerFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(105, 275), new Point(770, 275));
                    e.Graphics.DrawString("User", arial10, Brushes.Black, 125, 280, centerFormat);

                    e.Graphics.TranslateTransform(-5, 0);
                    e.Graphics.DrawString("Pu", arial10, Brushes.DarkRed, 180, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 180, 256, centerFormat);
                    e.Graphics.DrawString(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep].ToString("F1"), arial10, Brushes.Black, 180, 280, centerFormat);
                    e.Graphics.DrawString("Mu", arial10, Brushes.DarkRed, 240, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 240, 256, centerFormat);
                    e.Graphics.DrawString((Math.Sqrt(Math.Pow(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep], 2) + Math.Pow(_columnModel.Amplified_ns.Mcy[1, _columnModel.Amplified_ns.McStep], 2))).ToString("F1"), arial10, Brushes.Black, 240, 280, centerFormat);

                    e.Graphics.TranslateTransform(-5, 0);
                    e.Graphics.DrawString("k =", arial10, Brushes.DarkRed, 300, 240, centerFormat);
                    e.Graphics.DrawString("c/d", arial10, Brushes.DarkRed, 300, 257, centerFormat);
                    e.Graphics.DrawString(_columnModel.OutputVariables.K_atPu[1].ToString("F2"), arial10, Brushes.Black, 300, 280, centerFormat);

                    e.Graphics.TranslateTransform(-5, 0);
                    e.Graphics.DrawString("Steel Fs", arial10, Brushes.DarkRed, 360, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 360, 256, centerFormat);
                    e.Graphics.DrawString(_columnModel.OutputVariables.Fs_atPu[1].ToString("F1"), arial10, Brushes.Black, 360, 280, centerFormat);
                    e.Graphics.DrawString("Steel Ms", arial10, Brushes.DarkRed, 420, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 420, 256, centerFormat);
                    e.Graphics.DrawString(_columnModel.OutputVariables.Ms_atPu[1].ToString("F1"), arial10, Brushes.Black, 420, 280, centerFormat);
                    e.Graphics.DrawString("Conc Fc", arial10, Brushes.DarkRed, 480, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 480, 256, centerFormat);
                    e.Graphics.DrawString(_columnModel.OutputVariables.Fc_atPu[1].ToString("F1"), arial10, Brushes.Black, 480, 280, centerFormat);
                    e.Graphics.DrawString("Conc Mc", arial10, Brushes.DarkRed, 540, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 540, 256, centerFormat);
                    e.Graphics.DrawString(_columnModel.OutputVariables.Mc_atPu[1].ToString("F1"), arial10, Brushes.Black, 540, 280, centerFormat);
                    e.Graphics.DrawString("ϕ", arial10, Brushes.DarkRed, 595, 240, centerFormat);
                    e.Graphics.DrawString("Factor", arial10, Brushes.DarkRed, 595, 256, centerFormat);
                    e.Graphics.DrawString(_columnModel.OutputVariables.Phi_atPu[1].ToString("F2"), arial10, Brushes.Black, 595, 280, centerFormat);
                    e.Graphics.DrawString("ϕPn", arial10, Brushes.DarkRed, 650, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 650, 256, centerFormat);
                    e.Graphics.DrawString((_columnModel.OutputVariables.Pn_atPu[1] * _columnModel.OutputVariables.Phi_atPu[1]).ToString("F1"), arial10, Brushes.Black, 650, 280, centerFormat);
                    e.Graphics.DrawString("ϕMn", arial10, Brushes.DarkRed, 705, 240, centerFormat);
                    e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 705, 256, centerFormat);
                    e.Graphics.DrawString((_columnModel.OutputVariables.Mn_atPu[1] * _columnModel.OutputVariables.Phi_atPu[1]).ToString("F1"), arial10, Brushes.Black, 708, 280, centerFormat);

                    e.Graphics.TranslateTransform(45, 0);
                    e.Graphics.DrawString("Mu/ϕMn", arial10, Brushes.DarkRed, 710, 240, centerFormat);
                    e.Graphics.DrawString("Ratio", arial10, Brushes.DarkRed, 710, 256, centerFormat);
                    e.Graphics.DrawString((_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep] / (_columnModel.OutputVariables.Mn_atPu[1] * _columnModel.OutputVariables.Phi_atPu[1])).ToString("F2"), arial10, Brushes.Black, 710, 280, centerFormat);

                    if ((_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Phi_atPu[1]) > _columnModel.OutputVariables.Mn_atPu[1])
                    {
                        e.Graphics.DrawString("NG", arial10, Brushes.Red, 735, 280);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", arial10, Brushes.Green, 735, 280);
                    }
                }

                // The reset clears the per-row shifts and the -10 start.
                e.Graphics.ResetTransform();

            }
            else
            {
                // These are the graph positions for a page of its own. They are the same
                // rectangles Page4 uses, so a change to one layout likely needs the same change in
                // the other.
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // The graphs use fixed positions on this page. The -10 start is still active for
                // this first image, so the interaction graph's left edge prints at x 110.
                int width = (int)Math.Max((_columnModel.GraphImages.GraphImage3.Width * 0.80), 1);
                int height = (int)Math.Max((_columnModel.GraphImages.GraphImage3.Height * 0.80), 1);

                e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage3, new Rectangle(120, 200, width, height), new Rectangle(0, 0, _columnModel.GraphImages.GraphImage3.Width, _columnModel.GraphImages.GraphImage3.Height), GraphicsUnit.Pixel);
                // After this reset the remaining graphs print at exactly the coordinates given.
                e.Graphics.ResetTransform();

                int elevationWidth = (int)Math.Max((_columnModel.GraphImages.GraphImage4.Width * 0.90), 1);
                int elevationHeight = (int)Math.Max((_columnModel.GraphImages.GraphImage4.Height * 1.10), 1);

                // The elevation graph goes at (460, 250), 90 percent wide and 110 percent tall.
                e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage4, new Rectangle(460, 250, elevationWidth, elevationHeight), new Rectangle(0, 0, _columnModel.GraphImages.GraphImage4.Width, _columnModel.GraphImages.GraphImage4.Height), GraphicsUnit.Pixel);

                // Column type picks the section bitmap as on Page2, and both are printed at (580,
                // 340) at 90 percent.
                if (_columnModel.Geometry.ColType == "Circular")
                {
                    int circularWidth = (int)Math.Max((_columnModel.GraphImages.GraphImage5.Width * 0.90), 1);
                    int circularHeight = (int)Math.Max((_columnModel.GraphImages.GraphImage5.Height * 0.90), 1);
                    e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage5, new Rectangle(580, 340, circularWidth, circularHeight), new Rectangle(0, 0, _columnModel.GraphImages.GraphImage5.Width, _columnModel.GraphImages.GraphImage5.Height), GraphicsUnit.Pixel);
                }
                else
                {
                    int rectangularWidth = (int)Math.Max((_columnModel.GraphImages.GraphImage5a.Width * 0.90), 1);
                    int rectangularHeight = (int)Math.Max((_columnModel.GraphImages.GraphImage5a.Height * 0.90), 1);
                    e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage5a, new Rectangle(580, 340, rectangularWidth, rectangularHeight), new Rectangle(0, 0, _columnModel.GraphImages.GraphImage5a.Width, _columnModel.GraphImages.GraphImage5a.Height), GraphicsUnit.Pixel);
                }

                // The biaxial diagram goes below the other graphs at (120, 575). Its caption here
                // uses arial8 rather than the 7-point bold used on Page2 and Page4.
                if (_columnModel.Loads.BiaxialColumn == "y")
                {
                    int surfaceWidth = (int)Math.Max((_columnModel.GraphImages.GraphImage3a.Width * 1.0), 1);
                    int surfaceHeight = (int)Math.Max((_columnModel.GraphImages.GraphImage3a.Height * 0.90), 1);
                    e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage3a, new Rectangle(120, 575, surfaceWidth, surfaceHeight), new Rectangle(0, 0, _columnModel.GraphImages.GraphImage3a.Width, _columnModel.GraphImages.GraphImage3a.Height), GraphicsUnit.Pixel);
                    e.Graphics.DrawString("BIAXIAL INTERACTION DIAGRAM", arial8, Brushes.Black, 200, 970);
                }
            }

            // A short biaxial column with unfactored loads ends on page 3, so the total is fixed
            // at 3 before the footer is drawn.
            if ((_columnModel.OutputVariables.SlenderCol == "n") && _columnModel.Loads.PreCombined == "n" && _columnModel.Loads.BiaxialColumn == "y")
            {
                // This makes the footer read 3 for this case.
                totalPages = 3;
            }

            // Footer runs with page still at this page's number.
            Footer(_columnModel, e, ref page, ref totalPages);

            // Page 4 is requested only when an earlier page set totalPages above 3.
            if (totalPages > 3)
            {
                // None of the page methods assigns totalPages a value above 3, so this branch
                // depends on a value set outside them.
                e.HasMorePages = true;
                page = 4;
            }
            else
            {
                e.HasMorePages = false;
            }

            e.Graphics.Dispose();
        }

        #endregion

        #region Page 4

        /// <summary>
        /// Draws the fourth and last page: the graphs for the slender biaxial unfactored case,
        /// whose third page held the strength table. It always ends the print job.
        /// </summary>
        public void Page4(ColumnModel _columnModel, PrintPageEventArgs e, ref int page, ref int totalPages)
        {

            StringFormat rightFormat = new StringFormat();
            StringFormat centerFormat = new StringFormat();
            rightFormat.Alignment = StringAlignment.Far;
            centerFormat.Alignment = StringAlignment.Center;
            Font sansSerif8 = new Font("Microsoft Sans Serif", 8.25f);
            Font sansSerif8Bold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font sansSerif8Italic = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font wingdings8 = new Font("Wingdings", 8.25f);
            Font sansSerif7Bold = new Font("Microsoft Sans Serif", 7f, FontStyle.Bold);
            Pen blackPen = new Pen(Color.Black);

            // Bicubic interpolation smooths the scaled bitmaps, as on Page2 and Page3.
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            // The interaction graph prints at 80 percent at (120, 200), with no transform applied.
            int width = (int)Math.Max((_columnModel.GraphImages.GraphImage3.Width * 0.80), 1);
            int height = (int)Math.Max((_columnModel.GraphImages.GraphImage3.Height * 0.80), 1);

            e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage3, new Rectangle(120, 200, width, height), new Rectangle(0, 0, _columnModel.GraphImages.GraphImage3.Width, _columnModel.GraphImages.GraphImage3.Height), GraphicsUnit.Pixel);
            // No transform was applied on this page, so this reset has no effect on the image
            // positions that follow.
            e.Graphics.ResetTransform();

            // The elevation graph uses Page3's size and place: 90 percent wide, 110 percent tall,
            // at (460, 250).
            int elevationWidth = (int)Math.Max((_columnModel.GraphImages.GraphImage4.Width * 0.90), 1);
            int elevationHeight = (int)Math.Max((_columnModel.GraphImages.GraphImage4.Height * 1.10), 1);

            e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage4, new Rectangle(460, 250, elevationWidth, elevationHeight), new Rectangle(0, 0, _columnModel.GraphImages.GraphImage4.Width, _columnModel.GraphImages.GraphImage4.Height), GraphicsUnit.Pixel);

            // Column type picks the section bitmap, printed at (580, 340) at 90 percent.
            if (_columnModel.Geometry.ColType == "Circular")
            {
                int circularWidth = (int)Math.Max((_columnModel.GraphImages.GraphImage5.Width * 0.90), 1);
                int circularHeight = (int)Math.Max((_columnModel.GraphImages.GraphImage5.Height * 0.90), 1);
                e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage5, new Rectangle(580, 340, circularWidth, circularHeight), new Rectangle(0, 0, _columnModel.GraphImages.GraphImage5.Width, _columnModel.GraphImages.GraphImage5.Height), GraphicsUnit.Pixel);
            }
            else
            {
                int rectangularWidth = (int)Math.Max((_columnModel.GraphImages.GraphImage5a.Width * 0.90), 1);
                int rectangularHeight = (int)Math.Max((_columnModel.GraphImages.GraphImage5a.Height * 0.90), 1);
                e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage5a, new Rectangle(580, 340, rectangularWidth, rectangularHeight), new Rectangle(0, 0, _columnModel.GraphImages.GraphImage5a.Width, _columnModel.GraphImages.GraphImage5a.Height), GraphicsUnit.Pixel);
            }

            // The biaxial diagram and its 7-point bold caption are added only for biaxial columns.
            if (_columnModel.Loads.BiaxialColumn == "y")
            {
                int surfaceWidth = (int)Math.Max((_columnModel.GraphImages.GraphImage3a.Width * 1.0), 1);
                int surfaceHeight = (int)Math.Max((_columnModel.GraphImages.GraphImage3a.Height * 0.90), 1);
                e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage3a, new Rectangle(120, 575, surfaceWidth, surfaceHeight), new Rectangle(0, 0, _columnModel.GraphImages.GraphImage3a.Width, _columnModel.GraphImages.GraphImage3a.Height), GraphicsUnit.Pixel);
                e.Graphics.DrawString("BIAXIAL INTERACTION DIAGRAM", sansSerif7Bold, Brushes.Black, 200, 970);
            }

            // Footer sees the page value Page3 set, and HasMorePages is cleared after it.
            Footer(_columnModel, e, ref page, ref totalPages);
            e.HasMorePages = false;

            e.Graphics.Dispose();
        }

        #endregion


    }
}
