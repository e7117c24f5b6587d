/*
 * Prints a three-page detailed design report for a reinforced-concrete wall. Every value comes
 * from a ShearWallModel that was filled in beforehand. The caller runs one page method per
 * PrintPage event. Each method builds its own fonts and string formats, then moves the Graphics
 * origin step by step with TranslateTransform to place its blocks. It prints labels, formula text
 * with the numbers filled in, and OK or NG verdicts. It then resets the transform, calls the
 * inherited Footer, and sets HasMorePages and the ref page counter (2, then 3, then done) so the
 * next event picks the right method. Almost nothing is computed here. Ratios, strengths and
 * required sizes are read from Calculations and OutputVariables; only a few products, quotients
 * and thresholds are worked out inline for display and verdicts.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using ShearWallManager.Models;

namespace ShearWallManager.Services
{
    /// <summary>
    /// Prints the three detailed report pages. Each PageN method draws one page, then sets
    /// e.HasMorePages and the ref page number so the caller knows which method to call on the next
    /// PrintPage event.
    /// </summary>
    public class DetailedReportService : ReportService
    {
        #region Pages
        /// <summary>
        /// Draws page 1: geometry, loads, design codes, wall properties and the reinforcement and
        /// buckling checks. On return, page is 2 and HasMorePages is true.
        /// </summary>
        public void Page10(PrintPageEventArgs e, ShearWallModel _shearWallModel, ref int page)
        {
            //APPLYING FONT
            StringFormat stringFormatCenter = new StringFormat();
            // Center alignment makes the x argument the midpoint of the text instead of its left
            // edge. Section titles pass (20 + rightMargin) / 2 = 345, the middle of the 20-to-670
            // span that their double rules cover, so each title sits centred over its rule however
            // long the title is.
            stringFormatCenter.Alignment = StringAlignment.Center;
            StringFormat stringFormatFar = new StringFormat();
            stringFormatFar.Alignment = StringAlignment.Far;
            // The 10 pt Arial fonts serve only the rows drawn before plainFont and italicFont are
            // reassigned further down: the GEOMETRY, loads and first DESIGN CODES blocks. boldFont
            // stays Arial for every section title on all three pages.
            Font plainFont = new Font("Arial", 10);
            Font boldFont = new Font("Arial", 10, FontStyle.Bold);
            Font italicFont = new Font("Arial", 10, FontStyle.Italic);
            Font chkFont = new Font("WingDings", 12);
            Font underLineFont = new Font("Arial", 10, FontStyle.Underline);
            Font regularFont = new Font("Arial", 9);
            // The early rows, such as "Vertical ρ", still draw their ρ with the 10 pt Arial
            // plainFont. Only rows drawn after the reassignment, where plainFont and italicFont
            // point at these two objects, use the 8.25 pt Microsoft Sans Serif fonts.
            Font greekItalicFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font greekRomanFont = new Font("Microsoft Sans Serif", 8.25f);

            //DRAWING
            Pen blackPen = new Pen(Color.Black);
            // rightMargin is the right end of every full-width rule and the x used for
            // right-aligned clause references. It is measured from the translated origin, so after
            // the 80-unit shift below it sits 750 units from the page's left edge. It stays
            // correct only while the x part of the origin is back at 80.
            int rightMargin = 670;
            // Every coordinate below is relative to this origin. The TranslateTransform calls that
            // follow add to it until the ResetTransform.
            e.Graphics.TranslateTransform(80, 180);

            //--------------------------WALL--------------------------------
            //Header
            e.Graphics.DrawString("GEOMETRY", boldFont, Brushes.Green, (float)(20 + rightMargin) / 2, 20, stringFormatCenter);
            // The two lines, 2 units apart, form the double rule under each section header. Every
            // header on these pages uses the same pattern.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(rightMargin, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(rightMargin, 37));

            //Content
            e.Graphics.DrawString("Wall Length = ", plainFont, Brushes.Black, 20, 40);
            // Numbers use StringAlignment.Far, so the x value is their right edge. The unit label
            // that follows starts about 5 units to the right of it.
            e.Graphics.DrawString(_shearWallModel.Geometry.WallLength.ToString("F2"), plainFont, Brushes.Blue, 150, 40, stringFormatFar);
            // The unit label and a trailing comma form one string. The comma separates this entry
            // from "Thickness = ", which starts at a fixed x of 180 on the same row. The number's
            // right edge is 150, so the Feet label and the comma must fit in the 25 units before
            // that next label.
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Feet + "  ,", plainFont, Brushes.Black, 155, 40);

            e.Graphics.DrawString("Thickness = ", plainFont, Brushes.Black, 180, 40);
            // F1 prints the thickness with one decimal, so 8 shows as 8.0, while wall lengths use
            // F2. The number's right edge at 295 is the same x used for the cover value and for
            // the NG or OK verdicts below, so these form one column.
            e.Graphics.DrawString(_shearWallModel.Geometry.WallThickness.ToString("F1"), plainFont, Brushes.Blue, 295, 40, stringFormatFar);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 300, 40);

            // The bar callout is built from the curtain count, the bar size and the spacing. For
            // example, 2 curtains, bar size 5 and 12.0 spacing print as "Use 2-5 @ 12.0 in Vert.
            // Bars".
            e.Graphics.DrawString("Use " + _shearWallModel.Geometry.Curtains.ToString() + "-" + _shearWallModel.Geometry.VertBarSize + " @ " + _shearWallModel.Geometry.VertBarSpacing.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches + " Vert. Bars ,", italicFont, Brushes.Blue, 20, 60);
            // Cover shares the row with the vertical bar callout and starts at a fixed x of 215.
            // The callout text to its left varies with the curtain count, bar size and spacing, so
            // it has to end before that point. The cover value right-aligns at 295, directly under
            // the thickness value.
            e.Graphics.DrawString("Cover =", plainFont, Brushes.Black, 215, 60);
            e.Graphics.DrawString(_shearWallModel.Geometry.ClearCoverWeb.ToString("F1"), plainFont, Brushes.Blue, 295, 60, stringFormatFar);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 300, 60);

            // The ratio is built into the label with four decimals, for example 0.0025, and is
            // then compared with RhoL_min in the branch below. Both numbers come from the model;
            // this method only compares and prints them and does not compute either one.
            e.Graphics.DrawString("Vertical ρ = " + _shearWallModel.OutputVariables.RhoVertWeb.ToString("F4"), plainFont, Brushes.Black, 20, 80);
            // Equal values take the else branch, so a ratio exactly at the minimum prints ">" and
            // OK.
            if (_shearWallModel.OutputVariables.RhoVertWeb < _shearWallModel.Calculations.RhoL_min)
            {
                // The comparison sign and ρ min share one string starting at 155. The verdict
                // starts at 295, the right edge of the thickness and cover numbers above, so NG
                // and OK line up under those values. Red and green brushes separate failing from
                // passing checks throughout the report.
                e.Graphics.DrawString("<   ρ min = " + _shearWallModel.Calculations.RhoL_min.ToString("F4"), plainFont, Brushes.Black, 155, 80);
                e.Graphics.DrawString("NG", plainFont, Brushes.Red, 295, 80);
            }
            else
            {
                e.Graphics.DrawString(">   ρ min = " + _shearWallModel.Calculations.RhoL_min.ToString("F4"), plainFont, Brushes.Black, 155, 80);
                e.Graphics.DrawString("OK", plainFont, Brushes.Green, 295, 80);
            }

            // Same callout pattern as the vertical bars, built from HorBarSize and HorBarSpacing
            // with the same Curtains count. It has no trailing comma because nothing else is drawn
            // on its row, unlike the vertical callout that shares its row with the cover entry.
            e.Graphics.DrawString("Use " + _shearWallModel.Geometry.Curtains.ToString() + "-" + _shearWallModel.Geometry.HorBarSize + " @ " + _shearWallModel.Geometry.HorBarSpacing.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches + " Horizontal Bars", italicFont, Brushes.Blue, 20, 100);
            e.Graphics.DrawString("Horizontal ρ = " + _shearWallModel.OutputVariables.RhoHorWeb.ToString("F4"), plainFont, Brushes.Black, 20, 120);
            // Same rule for the horizontal ratio: only a value strictly below RhoT_min is NG.
            if (_shearWallModel.OutputVariables.RhoHorWeb < _shearWallModel.Calculations.RhoT_min)
            {
                // The comparison text starts at 165 rather than 155, which clears the longer
                // "Horizontal ρ = " label. The verdict stays at 295, so it lines up with the
                // vertical-ratio verdict two rows above.
                e.Graphics.DrawString("<   ρ min = " + _shearWallModel.Calculations.RhoT_min.ToString("F4"), plainFont, Brushes.Black, 165, 120);
                e.Graphics.DrawString("NG", plainFont, Brushes.Red, 295, 120);
            }
            else
            {
                e.Graphics.DrawString(">   ρ min = " + _shearWallModel.Calculations.RhoT_min.ToString("F4"), plainFont, Brushes.Black, 165, 120);
                e.Graphics.DrawString("OK", plainFont, Brushes.Green, 295, 120);
            }

            // Moves the origin 350 units right for the right-hand column. The matching -350 below
            // must stay paired with this call, or every later block on the page shifts sideways.
            e.Graphics.TranslateTransform(350, 0);
            // In this right-hand column each value right-aligns at 280 and its unit starts at 290.
            // The dotted leader fills the gap between the label and the number. All x values here
            // are relative to the shifted origin, so 20 here is 370 in the frame of the left
            // column.
            e.Graphics.DrawString("Total Wall Height  Hw  ............", plainFont, Brushes.Black, 20, 40);
            e.Graphics.DrawString(_shearWallModel.Geometry.WallHeight.ToString("F2"), plainFont, Brushes.Blue, 280, 40, stringFormatFar);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Feet, plainFont, Brushes.Black, 290, 40);

            e.Graphics.DrawString("Unsupported Height = ", plainFont, Brushes.Black, 20, 60);
            // The unsupported height is printed in the Feet units with two decimals. The buckling
            // row later shows this same value multiplied by UnitDivider and divided by 16. Page 3
            // uses the same Hu text in the required boundary width.
            e.Graphics.DrawString(_shearWallModel.Geometry.UnsupportedHeight.ToString("F2"), plainFont, Brushes.Blue, 195, 60, stringFormatFar);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Feet + " , ", plainFont, Brushes.Black, 200, 60);

            e.Graphics.DrawString("Stories = ", plainFont, Brushes.Black, 225, 60);
            // NumberOfStories is printed with plain ToString and no format string, so it shows
            // exactly as stored. The same count later picks the ωv formula on page 2, where 6
            // stories or fewer use the linear form.
            e.Graphics.DrawString(_shearWallModel.Geometry.NumberOfStories.ToString(), plainFont, Brushes.Blue, 310, 60, stringFormatFar);
            // This light-gray line separates the wall-height rows from the boundary rows. It runs
            // from 20 to 320 in the shifted frame, which is 370 to 670 in the frame of the left
            // column, so it ends exactly at rightMargin.
            e.Graphics.DrawLine(Pens.LightGray, new Point(20, 77), new Point(320, 77));

            e.Graphics.DrawString("Boundary Width = ", plainFont, Brushes.Black, 20, 80);
            // The boundary width and length print with one decimal in the thickness units. The
            // same two fields appear again in the boundary area, inertia, required-size and hoop
            // rows, so any change to their format here does not affect those rows.
            e.Graphics.DrawString(_shearWallModel.Geometry.BoundaryWidth.ToString("F1"), plainFont, Brushes.Blue, 170, 80, stringFormatFar);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Inches + " , ", plainFont, Brushes.Black, 175, 80);

            e.Graphics.DrawString("Length = ", plainFont, Brushes.Black, 200, 80);
            e.Graphics.DrawString(_shearWallModel.Geometry.BoundaryLength.ToString("F1"), plainFont, Brushes.Blue, 295, 80, stringFormatFar);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 300, 80);

            // Boundary bar total = (LongBarCountTB + LongBarCountLR) * 2. For example, 3 and 2
            // give "Use 10-...".
            e.Graphics.DrawString("Use " + (_shearWallModel.Geometry.LongBarCountTB + _shearWallModel.Geometry.LongBarCountLR) * 2 + "-" + _shearWallModel.Geometry.LongBarSize + " Longitudinal Bars ", italicFont, Brushes.Blue, 20, 100);
            // The boundary ρ shares the row with the longitudinal bar callout and starts at a
            // fixed 220. On page 3 the same BoundaryRho is compared with a hoop threshold when
            // special boundary members are not required.
            e.Graphics.DrawString(",    ρ = " + _shearWallModel.OutputVariables.BoundaryRho.ToString("F4"), plainFont, Brushes.Black, 220, 100);
            // TransvType is printed exactly as stored, followed by the tie size and spacing. Page
            // 2 compares the same string with "Spiral" to pick the 0.75 or 0.65 lower bound of ϕ,
            // so this label and that choice come from one field.
            e.Graphics.DrawString("Use " + _shearWallModel.Geometry.TransvType + " " + _shearWallModel.Geometry.TiesSize + " @ " + _shearWallModel.Geometry.TiesSpacing.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, italicFont, Brushes.Blue, 20, 120);
            // DPrimeBoundary is also subtracted on page 2 to show the effective depth as 2 * CTop
            // - DPrimeBoundary. Its one-decimal value here should therefore match the number used
            // in the strain formula there.
            e.Graphics.DrawString("d' = " + _shearWallModel.OutputVariables.DPrimeBoundary.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 220, 120);

            // Undoes the 350 shift, so the loads block starts back at the left column.
            e.Graphics.TranslateTransform(-350, 0);

            //-----------------------------------------------------------------
            //                                 LOADS
            //-----------------------------------------------------------------
            if (_shearWallModel.Loads.PreCombined == "y")
            {
                //--------------------PRE-COMBINED LOADS-----------------
                //Header
                e.Graphics.TranslateTransform(0, -80);
                // Both load branches shift the origin up 80 first. The y values near 240 therefore
                // print about 80 units higher than written.
                e.Graphics.DrawString("FACTORED LOADS", boldFont, Brushes.Green, 170, 240, stringFormatCenter);
                // The factored table is ruled only from 20 to 320, half the width of the sections
                // above. With the base origin and the -80 shift it spans 100 to 400 from the left
                // page edge, and its title at y 240 prints at page y 340.
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(320, 255));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 257), new Point(320, 257));

                //Content
                e.Graphics.DrawString("Axial Force  Pu  .............", plainFont, Brushes.Black, 20, 260);
                // Only the uniaxial case ("n") prints values here. With BiaxialColumn set to
                // anything else, the factored table shows labels only.
                if (_shearWallModel.Loads.BiaxialColumn == "n")
                {
                    // In the uniaxial case the labels for Mux and Vuy, their values and the units
                    // are all drawn inside this branch. Values right-align at 260 and units start
                    // at 270, the same value-then-unit pairing as the other tables.
                    e.Graphics.DrawString("Moment  Mux  ................", plainFont, Brushes.Black, 20, 280);
                    e.Graphics.DrawString("Shear  Vuy .....................", plainFont, Brushes.Black, 20, 300);

                    // Each factored value prints with one decimal, so 500 becomes 500.0. Only P,
                    // the bottom Mx and the bottom Vy are shown. Nothing from the wind or seismic
                    // step arrays is read in the pre-combined table.
                    e.Graphics.DrawString(_shearWallModel.Loads.P_Factored.ToString("F1"), plainFont, Brushes.Blue, 260, 260, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Factored.ToString("F1"), plainFont, Brushes.Blue, 260, 280, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Factored.ToString("F1"), plainFont, Brushes.Blue, 260, 300, stringFormatFar);

                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 270, 260);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, plainFont, Brushes.Black, 270, 280);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 270, 300);
                }
            }
            else
            {
                //----------------NON PRE-COMBINED LOADS-------------------
                //Header
                e.Graphics.TranslateTransform(0, -80);
                // The unfactored table spans the full width (20 to 640), so its title is centred
                // at 330 rather than 170.
                e.Graphics.DrawString("UNFACTORED LOADS", boldFont, Brushes.Green, 330, 240, stringFormatCenter);
                // The unfactored table's rules run from 20 to 640, which stops them 30 units short
                // of rightMargin. The unit labels at 625 therefore sit under the right end of the
                // rule rather than beyond it.
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(640, 255));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 257), new Point(640, 257));
                // Column headers are right-aligned at the same x positions as the values under
                // them (220, 297, 375, 449, 523, 600). They must move together.
                e.Graphics.DrawString("Dead", plainFont, Brushes.DarkRed, 220, 260, stringFormatFar);
                e.Graphics.DrawString("Live", plainFont, Brushes.DarkRed, 297, 260, stringFormatFar);
                e.Graphics.DrawString("RLive", plainFont, Brushes.DarkRed, 375, 260, stringFormatFar);
                e.Graphics.DrawString("Snow", plainFont, Brushes.DarkRed, 449, 260, stringFormatFar);
                e.Graphics.DrawString("Wind", plainFont, Brushes.DarkRed, 523, 260, stringFormatFar);
                e.Graphics.DrawString("Seismic", plainFont, Brushes.DarkRed, 600, 260, stringFormatFar);
                // This single rule under the column headers runs from 150 to 640. It spans the
                // value columns only and leaves the row labels at x 20 unruled, so the header row
                // reads as a caption for the numbers.
                e.Graphics.DrawLine(Pens.Black, new Point(150, 275), new Point(640, 275));

                //Content
                e.Graphics.DrawString("Axial Force  P  ........", plainFont, Brushes.Black, 20, 280);
                // The three row labels are drawn before the layout branch, so both column layouts
                // share the P, Mx and Vy rows at y 280, 300 and 320. Only the value columns and
                // unit positions depend on BiaxialColumn.
                e.Graphics.DrawString("Moment Mx  ...........", plainFont, Brushes.Black, 20, 300);
                e.Graphics.DrawString("Shear Vy  ...............", plainFont, Brushes.Black, 20, 320);

                // The uniaxial branch uses the wide column spacing. The else branch packs the
                // columns tighter (200 to 480) and keeps the shear values on the Vy row (y = 320).
                if (_shearWallModel.Loads.BiaxialColumn == "n")
                {
                    // Each load case fills one column, with P at 280, Mx at 300 and Vy at 320. In
                    // this branch the values right-align at the same x as that column's header, so
                    // each number ends under its case name.
                    e.Graphics.DrawString(_shearWallModel.Loads.P_Dead.ToString("F1"), plainFont, Brushes.Blue, 220, 280, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Dead.ToString("F1"), plainFont, Brushes.Blue, 220, 300, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Dead.ToString("F1"), plainFont, Brushes.Blue, 220, 320, stringFormatFar);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_Live.ToString("F1"), plainFont, Brushes.Blue, 297, 280, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Live.ToString("F1"), plainFont, Brushes.Blue, 297, 300, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Live.ToString("F1"), plainFont, Brushes.Blue, 297, 320, stringFormatFar);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_RoofLive.ToString("F1"), plainFont, Brushes.Blue, 375, 280, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_RoofLive.ToString("F1"), plainFont, Brushes.Blue, 375, 300, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_RoofLive.ToString("F1"), plainFont, Brushes.Blue, 375, 320, stringFormatFar);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_Snow.ToString("F1"), plainFont, Brushes.Blue, 449, 280, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Snow.ToString("F1"), plainFont, Brushes.Blue, 449, 300, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Snow.ToString("F1"), plainFont, Brushes.Blue, 449, 320, stringFormatFar);

                    // Wind and seismic loads are arrays indexed by MomentStep, so each load step
                    // has its own value. MomentStep must be a valid index into every one of these
                    // arrays.
                    e.Graphics.DrawString(_shearWallModel.Loads.P_WindImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), plainFont, Brushes.Blue, 523, 280, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_WindImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), plainFont, Brushes.Blue, 523, 300, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_WindImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), plainFont, Brushes.Blue, 523, 320, stringFormatFar);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_SeismicImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), plainFont, Brushes.Blue, 600, 280, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_SeismicImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), plainFont, Brushes.Blue, 600, 300, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_SeismicImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), plainFont, Brushes.Blue, 600, 320, stringFormatFar);

                    // The unit labels start at 625, 25 units right of the seismic column's right
                    // edge at 600. They are drawn once per row, not once per column, because every
                    // column in a row uses the same unit.
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 625, 280);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, plainFont, Brushes.Black, 625, 300);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 625, 320);
                }
                else
                {
                    // In this branch the My and Vx rows get labels only. No values are drawn at y
                    // 340 or 360, and every value in the table stays in the three rows shared with
                    // the uniaxial layout.
                    e.Graphics.DrawString("Moment My  ................", plainFont, Brushes.Black, 20, 340);
                    e.Graphics.DrawString("Shear Vx  ......................", plainFont, Brushes.Black, 20, 360);

                    // The values here right-align at 200, 257, 315, 369, 423 and 480, with units
                    // at 505. The column headers drawn above keep their positions from 220 to 600.
                    e.Graphics.DrawString(_shearWallModel.Loads.P_Dead.ToString("F1"), plainFont, Brushes.Blue, 200, 280, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Dead.ToString("F1"), plainFont, Brushes.Blue, 200, 300, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Dead.ToString("F1"), plainFont, Brushes.Blue, 200, 320, stringFormatFar);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_Live.ToString("F1"), plainFont, Brushes.Blue, 257, 280, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Live.ToString("F1"), plainFont, Brushes.Blue, 257, 300, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Live.ToString("F1"), plainFont, Brushes.Blue, 257, 320, stringFormatFar);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_RoofLive.ToString("F1"), plainFont, Brushes.Blue, 315, 280, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_RoofLive.ToString("F1"), plainFont, Brushes.Blue, 315, 300, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_RoofLive.ToString("F1"), plainFont, Brushes.Blue, 315, 320, stringFormatFar);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_Snow.ToString("F1"), plainFont, Brushes.Blue, 369, 280, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Snow.ToString("F1"), plainFont, Brushes.Blue, 369, 300, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Snow.ToString("F1"), plainFont, Brushes.Blue, 369, 320, stringFormatFar);

                    // The wind and seismic values use MomentStep exactly as the uniaxial branch
                    // does, so the same rule on valid indexes holds for this layout too.
                    e.Graphics.DrawString(_shearWallModel.Loads.P_WindImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), plainFont, Brushes.Blue, 423, 280, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_WindImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), plainFont, Brushes.Blue, 423, 300, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_WindImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), plainFont, Brushes.Blue, 423, 320, stringFormatFar);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_SeismicImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), plainFont, Brushes.Blue, 480, 280, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_SeismicImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), plainFont, Brushes.Blue, 480, 300, stringFormatFar);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_SeismicImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), plainFont, Brushes.Blue, 480, 320, stringFormatFar);

                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 505, 280);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, plainFont, Brushes.Black, 505, 300);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 505, 320);
                }
            }


            //-------------CALCULATIONS----------------
            int count = _shearWallModel.OutputVariables.LongBarCount;

            // The offsets here place the DESIGN CODES block. With pre-combined loads it sits
            // beside the short factored table.
            e.Graphics.TranslateTransform(0, 20);

            // Both branches are followed by the -280 shift below. For unfactored loads with count
            // 7, the net origin is (80 + 20 - 280, 180 - 80 + 20 + 1840) = (-180, 1960). The
            // block's x range of 300 to 600 then maps to 120 to 420 from the left page edge.
            if (_shearWallModel.Loads.PreCombined == "y")
            {
                // With the base (80, 180), the -80 and 20 above and the -280 below, the origin
                // becomes (150, 320). The codes title at y 20 then lands at page y 340, the same
                // height as the factored-loads title (100 + 240). Its x range of 300 to 600 maps
                // to 450 to 750, to the right of the table at 100 to 400.
                e.Graphics.TranslateTransform(350, 200);
            }
            else
            {
                // With unfactored loads, the offset grows by 20 for each longitudinal bar beyond
                // 7. For example, count 7 gives 1840 and count 9 gives 1880.
                e.Graphics.TranslateTransform(20, 1840 + ((count - 7) * 20));
            }


            //CRITERIA
            e.Graphics.TranslateTransform(-280, 0);
            // The block is drawn at x 300 to 600 after the origin moved 280 to the left.
            e.Graphics.DrawString("DESIGN CODES", boldFont, Brushes.Green, 450, 20, stringFormatCenter);
            // The codes block has its own double rule from 300 to 600, the span over which its
            // title is centred at 450. It follows the same two-line pattern as the full-width
            // section headers.
            e.Graphics.DrawLine(Pens.Black, new Point(300, 35), new Point(600, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(300, 37), new Point(600, 37));
            e.Graphics.DrawString("Concrete Design  ..................", plainFont, Brushes.Black, 300, 40);
            // Both row labels are always drawn. The code names are added at x 510, or at 500 for
            // the "User-defined" and "Pre-combined" strings.
            e.Graphics.DrawString("Load Combinations  ..............", plainFont, Brushes.Black, 300, 60);
            // Any ConcreteCode other than the two matched strings prints as ACI 318-19. The clause
            // references later on the page use the same fallback.
            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
            {
                e.Graphics.DrawString("ACI 318-11", plainFont, Brushes.Blue, 510, 40);
            }
            else if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("ACI 318-14", plainFont, Brushes.Blue, 510, 40);
            }
            else
            {
                e.Graphics.DrawString("ACI 318-19", plainFont, Brushes.Blue, 510, 40);
            }
            // The combinations code applies only to unfactored loads. Pre-combined input always
            // prints "Pre-combined".
            if (_shearWallModel.Loads.PreCombined == "n")
            {
                // CombinationsCode is matched against two exact strings only. Any other value
                // prints "User-defined", so a new code name added elsewhere would show here as
                // "User-defined" until a branch for it is added.
                if (_shearWallModel.CriteriaVariables.CombinationsCode == "ASCE 7-05")
                {
                    e.Graphics.DrawString("ASCE 7-05", plainFont, Brushes.Blue, 510, 60);
                }
                else if (_shearWallModel.CriteriaVariables.CombinationsCode == "ASCE 7-10/16")
                {
                    e.Graphics.DrawString("ASCE 7-10/16", plainFont, Brushes.Blue, 510, 60);
                }
                else
                {
                    e.Graphics.DrawString("User-defined", plainFont, Brushes.Blue, 500, 60);
                }
            }
            else
            {
                e.Graphics.DrawString("Pre-combined", plainFont, Brushes.Blue, 500, 60);
            }

            //-----------------------------------------------------
            //                  Wall calcs (left)
            //-----------------------------------------------------
            e.Graphics.ResetTransform();
            // From here on, "plain" and "italic" text use the 8.25 pt Microsoft Sans Serif fonts,
            // which carry the Greek letters. boldFont is still used for headers.
            plainFont = greekRomanFont;
            // italicFont now points to greekItalicFont as well. From here on, formula text drawn
            // with italicFont and text drawn with greekItalicFont look the same, and reassigning
            // either variable changes every later row that uses it.
            italicFont = greekItalicFont;
            // After the reset, pre-combined layouts move up 20, because the factored table ends 20
            // units higher than the unfactored one.
            if (_shearWallModel.Loads.PreCombined == "n")
            {
                // TranslateTransform(0, 0) leaves the reset origin at the page corner. Unfactored
                // layouts therefore take only the (80, 180) shift that follows, and the WALL
                // PROPERTIES title at y 280 prints at page y 460.
                e.Graphics.TranslateTransform(0, 0);
            }
            else
            {
                // With this shift the net origin is (80, 160), so the WALL PROPERTIES title at y
                // 280 prints at page y 440 instead of 460.
                e.Graphics.TranslateTransform(0, -20);
            }
            // Restores the same base origin as the start of the page. Wall properties then start
            // at y = 280.
            e.Graphics.TranslateTransform(80, 180);

            //WALL PROPERTIES
            e.Graphics.DrawString("WALL PROPERTIES", boldFont, Brushes.Green, (float)(20 + rightMargin) / 2, 280, stringFormatCenter);
            // The WALL PROPERTIES rules use the full 20-to-rightMargin span, like the GEOMETRY
            // header, so this block reads as the second full-width section of the page. Every row
            // below is placed relative to this title's y of 280.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 295), new Point(rightMargin, 295));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 297), new Point(rightMargin, 297));
            e.Graphics.DrawString("Concrete f'c = ", plainFont, Brushes.Black, 20, 300);
            // Fc and its unit label are joined into one left-aligned string at 95, unlike the
            // right-aligned numbers in the geometry block. The unit therefore follows the number
            // directly whatever its width.
            e.Graphics.DrawString(_shearWallModel.Materials.Fc.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Ksi, plainFont, Brushes.Blue, 95, 300);
            e.Graphics.DrawString("Max. strain = ", plainFont, Brushes.Black, 200, 300);
            // The strain limit prints with four decimals, so 0.003 shows as 0.0030. Page 2 repeats
            // the same field in its strain formula with F4, and in its materials table with
            // default ToString.
            e.Graphics.DrawString(_shearWallModel.Materials.ConcreteStrainLimit.ToString("F4"), plainFont, Brushes.Blue, 270, 300);
            e.Graphics.DrawString("Stress-strain = ", plainFont, Brushes.Black, 400, 300);
            // ConcDistributionLabel is printed as stored; nothing in this method branches on it.
            // SteelDistributionLabel is printed the same way on the steel row, at x 250.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.ConcDistributionLabel, plainFont, Brushes.Blue, 480, 300);
            e.Graphics.DrawString("Young's Modulus", plainFont, Brushes.Black, 20, 320);

            // Units is "us", "si" or anything else. Any other value falls to the third branch with
            // the 15100 and 2 coefficients.
            if (_shearWallModel.UnitsVariables.Units == "us")
            {
                // The symbolic formula is italic at 120 and its version with the numbers filled in
                // is plain at 245. Each row therefore shows the formula first and then the
                // numbers, and each part has its own raised ½ exponent.
                e.Graphics.DrawString("Ec = 57 * (f'c * 1000)    = ", italicFont, Brushes.Black, 120, 320);
                // The "½" is drawn 5 units above the line to act as the square-root exponent. Its
                // x position is tuned to the length of the formula text before it, so it must be
                // moved if that text changes.
                e.Graphics.DrawString("½", plainFont, Brushes.Black, 220, 315);
                // Example: Fc = 4.0 ksi prints "57 * (4000)". Ec itself is read from
                // OutputVariables and not recomputed here.
                e.Graphics.DrawString("57 * (" + (_shearWallModel.Materials.Fc * 1000).ToString("F0") + ")    = " + _shearWallModel.OutputVariables.Ec.ToString("F0") + "  " + _shearWallModel.UnitsVariables.Ksi, plainFont, Brushes.Black, 245, 320);
                e.Graphics.DrawString("½", plainFont, Brushes.Black, 296, 315);
                // Only "ACI 318-11" selects the older clause. "ACI 318-14", "ACI 318-19" and any
                // other string share the newer reference. Most clause choices on these pages
                // follow this two-way split; where "ACI 318-14" is tested on its own, it prints
                // the same text as the final else.
                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI 8.5.1", plainFont, Brushes.DarkRed, rightMargin, 320, stringFormatFar);
                }
                else
                {
                    e.Graphics.DrawString("ACI 19.2.2.1", plainFont, Brushes.DarkRed, rightMargin, 320, stringFormatFar);
                }

                // Each units branch moves down 20 so the rupture line can reuse y = 320. All three
                // branches must keep this shift, or the steel row below overlaps.
                e.Graphics.TranslateTransform(0, 20);
                // After the 20 shift, this y of 320 prints at 340 in the frame of the WALL
                // PROPERTIES title, one row below the Young's modulus line. The label stays plain
                // and the formula italic, as on the modulus row.
                e.Graphics.DrawString("Rupture ", plainFont, Brushes.Black, 20, 320);
                e.Graphics.DrawString("fr = 7.5 * (f'c * 1000)    / 1000 = ", italicFont, Brushes.Black, 70, 320);
                e.Graphics.DrawString("½", plainFont, Brushes.Black, 170, 315);
                // fr is shown in ksi. For example, 7.5 * √4000 / 1000 = 0.47.
                e.Graphics.DrawString("7.5 * (" + (_shearWallModel.Materials.Fc * 1000).ToString("F0") + ")     / 1000 = " + _shearWallModel.OutputVariables.Fr.ToString("F2") + "  " + _shearWallModel.UnitsVariables.Ksi, plainFont, Brushes.Black, 225, 320);
                // The second ½ at 284 sits over the root in the row with numbers. Its x is fixed,
                // so if Fc * 1000 prints with more or fewer digits, the root text moves while the
                // exponent stays put.
                e.Graphics.DrawString("½", plainFont, Brushes.Black, 284, 315);
                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI Eq. (9-10)", plainFont, Brushes.DarkRed, rightMargin, 320, stringFormatFar);

                }
                else
                {
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", plainFont, Brushes.DarkRed, rightMargin, 320, stringFormatFar);
                }

            }
            else if (_shearWallModel.UnitsVariables.Units == "si")
            {
                // The SI branch prints Fc directly with F0 and without the * 1000 used in the US
                // branch, so 28 shows as "4700 * (28)" and the root covers f'c itself. Ec is
                // formatted with F0 as in the other branches.
                e.Graphics.DrawString("Ec = 4700 * (f'c)    = ", italicFont, Brushes.Black, 120, 320);
                e.Graphics.DrawString("½", plainFont, Brushes.Black, 201, 315);
                e.Graphics.DrawString("4700 * (" + _shearWallModel.Materials.Fc.ToString("F0") + ")    = " + _shearWallModel.OutputVariables.Ec.ToString("F0") + "  " + _shearWallModel.UnitsVariables.Ksi, plainFont, Brushes.Black, 225, 320);
                e.Graphics.DrawString("½", plainFont, Brushes.Black, 277, 315);
                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI 8.5.1", plainFont, Brushes.DarkRed, rightMargin, 320, stringFormatFar);

                }
                else
                {
                    e.Graphics.DrawString("ACI 19.2.2.1", plainFont, Brushes.DarkRed, rightMargin, 320, stringFormatFar);
                }

                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Rupture ", plainFont, Brushes.Black, 20, 320);
                e.Graphics.DrawString("fr = 0.62 * (f'c)     = ", italicFont, Brushes.Black, 70, 320);
                e.Graphics.DrawString("½", plainFont, Brushes.Black, 143, 315);
                // Here fr prints with one decimal and no / 1000, unlike the two decimals of the US
                // branch. For example, a stored 3.28 prints as 3.3. The clause references below
                // repeat the US branch's choice.
                e.Graphics.DrawString("0.62 * (" + _shearWallModel.Materials.Fc.ToString("F0") + ")     = " + _shearWallModel.OutputVariables.Fr.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Ksi, plainFont, Brushes.Black, 175, 320);
                e.Graphics.DrawString("½", plainFont, Brushes.Black, 228, 315);
                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI Eq. (9-10)", plainFont, Brushes.DarkRed, rightMargin, 320, stringFormatFar);

                }
                else
                {
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", plainFont, Brushes.DarkRed, rightMargin, 320, stringFormatFar);
                }

            }
            else
            {
                // Any Units value other than "us" and "si" reaches this branch. It prints the
                // 15100 coefficient with Fc in F0 and Ec with no decimals, followed by the same
                // Ksi label used in the other two branches.
                e.Graphics.DrawString("Ec = 15100 * (f'c)    = ", italicFont, Brushes.Black, 120, 320);
                e.Graphics.DrawString("½", plainFont, Brushes.Black, 206, 315);
                e.Graphics.DrawString("15100 * (" + _shearWallModel.Materials.Fc.ToString("F0") + ")    = " + _shearWallModel.OutputVariables.Ec.ToString("F0") + "  " + _shearWallModel.UnitsVariables.Ksi, plainFont, Brushes.Black, 225, 320);
                e.Graphics.DrawString("½", plainFont, Brushes.Black, 290, 315);
                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI 8.5.1", plainFont, Brushes.DarkRed, rightMargin, 320, stringFormatFar);

                }
                else
                {
                    e.Graphics.DrawString("ACI 19.2.2.1", plainFont, Brushes.DarkRed, rightMargin, 320, stringFormatFar);
                }

                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Rupture ", plainFont, Brushes.Black, 20, 320);
                e.Graphics.DrawString("fr = 2 * (f'c)     = ", italicFont, Brushes.Black, 70, 320);
                e.Graphics.DrawString("½", plainFont, Brushes.Black, 125, 315);
                // The row with numbers starts at 160 because "2 * (" is shorter than the other
                // coefficient texts. Its second ½ sits at 204 over that shorter root, so the two
                // positions must change together.
                e.Graphics.DrawString("2 * (" + _shearWallModel.Materials.Fc.ToString("F0") + ")     = " + _shearWallModel.OutputVariables.Fr.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Ksi, plainFont, Brushes.Black, 160, 320);
                e.Graphics.DrawString("½", plainFont, Brushes.Black, 204, 315);
                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI Eq. (9-10)", plainFont, Brushes.DarkRed, rightMargin, 320, stringFormatFar);

                }
                else
                {
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", plainFont, Brushes.DarkRed, rightMargin, 320, stringFormatFar);
                }

            }
            // After the branch's 20 shift, y 340 prints at 360 in the frame of the WALL PROPERTIES
            // title, one row below rupture. The rows that follow keep counting from this frame
            // until the next TranslateTransform.
            e.Graphics.DrawString("Steel fy = ", plainFont, Brushes.Black, 20, 340);
            e.Graphics.DrawString(_shearWallModel.Materials.Fy.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Ksi, plainFont, Brushes.Blue, 80, 340);
            e.Graphics.DrawString("Stress-strain = ", plainFont, Brushes.Black, 170, 340);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.SteelDistributionLabel, plainFont, Brushes.Blue, 250, 340);
            // Es uses greekRomanFont directly. Since plainFont is the same font object at this
            // point, the output looks the same.
            e.Graphics.DrawString("Es = " + _shearWallModel.OutputVariables.Es.ToString("F0") + "  " + _shearWallModel.UnitsVariables.Ksi, greekRomanFont, Brushes.Black, 350, 340);
            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
            {
                e.Graphics.DrawString("ACI 8.5.2", plainFont, Brushes.DarkRed, rightMargin, 340, stringFormatFar);

            }
            else
            {
                e.Graphics.DrawString("ACI 20.2.2.2", plainFont, Brushes.DarkRed, rightMargin, 340, stringFormatFar);
            }

            // The boundary area row has the label at 20, the symbolic formula at 120 and the
            // numbers at 205. BoundaryArea prints with F0 in this row but with F1 in the wall-area
            // rows below, so the same value can show with different precision.
            e.Graphics.DrawString("Boundary area  Ab = ", plainFont, Brushes.Black, 20, 360);
            e.Graphics.DrawString("Width * Length = ", italicFont, Brushes.Black, 120, 360);
            // Example: a 12.0 by 24.0 boundary prints Ab = 288 in².
            e.Graphics.DrawString(_shearWallModel.Geometry.BoundaryWidth.ToString("F1") + " * " + _shearWallModel.Geometry.BoundaryLength.ToString("F1") + " = " + _shearWallModel.OutputVariables.BoundaryArea.ToString("F0") + " " + _shearWallModel.UnitsVariables.In2, plainFont, Brushes.Black, 205, 360);

            e.Graphics.DrawString("Boundary inertia Ib = ", plainFont, Brushes.Black, 20, 380);
            e.Graphics.DrawString("Width * Length³ / 12 = ", italicFont, Brushes.Black, 130, 380);
            // Example: 12 * 24³ / 12 = 13824 in⁴, shown as BoundaryInertia_X.
            e.Graphics.DrawString(_shearWallModel.Geometry.BoundaryWidth.ToString("F1") + " * " + _shearWallModel.Geometry.BoundaryLength.ToString("F1") + "³ / 12 =  " + _shearWallModel.OutputVariables.BoundaryInertia_X.ToString("F0") + " " + _shearWallModel.UnitsVariables.In4, plainFont, Brushes.Black, 250, 380);

            // Asb is not recomputed. The row shows LongBarArea with two decimals, the bar count
            // with default ToString and BoundaryAs as stored, for example 0.44 * 10 = 4.4.
            e.Graphics.DrawString("Boundary  Asb = ", plainFont, Brushes.Black, 20, 400);
            e.Graphics.DrawString("Bar area * Bar count = ", italicFont, Brushes.Black, 100, 400);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.LongBarArea.ToString("F2") + " * " + _shearWallModel.OutputVariables.LongBarCount + " = " + _shearWallModel.OutputVariables.BoundaryAs.ToString("F1") + " " + _shearWallModel.UnitsVariables.In2, plainFont, Brushes.Black, 215, 400);

            // Moves down 20 so the following rows, written at 400 and up, land below the Asb row.
            e.Graphics.TranslateTransform(0, 20);
            // HeightLengthRatio prints with one decimal, for example 40.00 / 20.00 = 2.0. The same
            // field drives the curtain and end-zone checks on this page, ωv, Ωv and αc on page 2,
            // and the boundary width rule on page 3.
            e.Graphics.DrawString("Wall height / length ratio = ", plainFont, Brushes.Black, 20, 400);
            e.Graphics.DrawString("Hw / Lw = ", italicFont, Brushes.Black, 160, 400);
            e.Graphics.DrawString(_shearWallModel.Geometry.WallHeight.ToString("F2") + " / " + _shearWallModel.Geometry.WallLength.ToString("F2") + " =  " + _shearWallModel.Calculations.HeightLengthRatio.ToString("F1"), plainFont, Brushes.Black, 220, 400);

            // "n" means boundary elements at both ends. Any other value uses the single-end
            // formulas, with a centroid that is not Lw / 2.
            if (_shearWallModel.Geometry.OneEndOnly == "n")
            {
                e.Graphics.DrawString("Wall area  Aw = ", plainFont, Brushes.Black, 20, 420);
                e.Graphics.DrawString("2 * Ab + (Lw - 2 * Lb) * Tw = ", italicFont, Brushes.Black, 100, 420);
                // WallLength is multiplied by UnitDivider to match the units of Lb and Tw. For
                // example, 20.00 ft * 12 = 240.0, so Aw = 2 * 288 + (240 - 48) * 8 = 2112.
                e.Graphics.DrawString("2 * " + _shearWallModel.OutputVariables.BoundaryArea.ToString("F1") + " + (" + ((_shearWallModel.Geometry.WallLength) * _shearWallModel.UnitsVariables.UnitDivider).ToString("F1") + " - 2 * " + _shearWallModel.Geometry.BoundaryLength.ToString("F1") + ") * " + _shearWallModel.Geometry.WallThickness.ToString("F1") + " = " + _shearWallModel.Calculations.WallArea.ToString("F0") + " " + _shearWallModel.UnitsVariables.In2, greekRomanFont, Brushes.Black, 245, 420);

                // With boundaries at both ends, the centroid row prints Lw / 2, with the length
                // converted by UnitDivider. Only the final Centroid value comes from Calculations;
                // the multiplication and halving are shown as text.
                e.Graphics.DrawString("Wall centroid ct = ", plainFont, Brushes.Black, 20, 440);
                e.Graphics.DrawString("Lw / 2 = ", italicFont, Brushes.Black, 110, 440);
                // Example: 20.00 * 12 / 2 = 120 in.
                e.Graphics.DrawString(_shearWallModel.Geometry.WallLength.ToString("F2") + " * " + _shearWallModel.UnitsVariables.UnitDivider + " / 2 = " + _shearWallModel.Calculations.Centroid.ToString("F0") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 155, 440);

                // Only the symbolic inertia formula and the final WallInertia_X are printed; no
                // numbers are filled into the formula. The result value therefore starts at 380,
                // after the long formula text on the same row.
                e.Graphics.DrawString("Wall inertia  Iw = ", plainFont, Brushes.Black, 20, 460);
                e.Graphics.DrawString("2 * (Ib + Ab * (Lw / 2 - Lb / 2)² Tw * (Lw - 2 * Lb)³ / 12 = ", italicFont, Brushes.Black, 110, 460);
                e.Graphics.DrawString(_shearWallModel.Calculations.WallInertia_X.ToString("F0") + " " + _shearWallModel.UnitsVariables.In4, plainFont, Brushes.Black, 380, 460);
            }
            else
            {
                e.Graphics.DrawString("Wall area  Aw = ", plainFont, Brushes.Black, 20, 420);
                e.Graphics.DrawString("Ab + (Lw - Lb) * Tw = ", italicFont, Brushes.Black, 100, 420);
                // The one-end area row mirrors the two-end one with a single Ab and Lw - Lb.
                // WallLength is again multiplied by UnitDivider before it is shown in the
                // subtraction, so it matches the boundary length's units.
                e.Graphics.DrawString(_shearWallModel.OutputVariables.BoundaryArea.ToString("F1") + " + (" + (_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider).ToString("F1") + " - " + _shearWallModel.Geometry.BoundaryLength.ToString("F1") + ")* " + _shearWallModel.Geometry.WallThickness.ToString("F1") + " = " + _shearWallModel.Calculations.WallArea.ToString("F0") + " " + _shearWallModel.UnitsVariables.In2, plainFont, Brushes.Black, 215, 420);

                e.Graphics.DrawString("Wall centroid ct = ", plainFont, Brushes.Black, 20, 440);
                // The one-end centroid is a weighted average of the boundary block and the web, as
                // the printed formula shows. Only the stored Centroid value is filled in, at x 390
                // after the formula text.
                e.Graphics.DrawString("(Ab * Lb / 2 + (Lw - Lb) * Tw * (Lb + (Lw - Lb) / 2)) / Aw = ", italicFont, Brushes.Black, 110, 440);
                e.Graphics.DrawString(_shearWallModel.Calculations.Centroid.ToString("F0") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 390, 440);

                e.Graphics.DrawString("Wall inertia  Iw = ", plainFont, Brushes.Black, 20, 460);
                e.Graphics.DrawString("Ib + Ab * (ct - Lb / 2)² Tw * (Lw - Lb)³ / 12 + Tw * (Lw - Lb) * (Lw - (Lw - Lb / 2) - ct)²", italicFont, Brushes.Black, 110, 460);
                // The long inertia formula fills the whole 460 row, so the result goes on its own
                // row at 480, indented to 30. That extra row is why this branch needs the
                // additional 20 shift that follows.
                e.Graphics.DrawString("Iw = " + (_shearWallModel.Calculations.WallInertia_X).ToString("F0") + " " + _shearWallModel.UnitsVariables.In4, plainFont, Brushes.Black, 30, 480);
                // The single-end inertia needs an extra line at y = 480, so this branch adds
                // another 20.
                e.Graphics.TranslateTransform(0, 20);
            }
            //+20
            e.Graphics.TranslateTransform(0, 20);
            // With two boundary ends, this y of 460 is 480 in the frame of the wall height row,
            // just below the inertia at 460. With one end, the branch's extra 20 makes it 500,
            // below the Iw value at 480.
            e.Graphics.DrawString("Wall  Asw = ", plainFont, Brushes.Black, 20, 460);
            e.Graphics.DrawString("2 * Asb + " + _shearWallModel.Geometry.Curtains.ToString() + " * Bar area * Bar count = ", italicFont, Brushes.Black, 80, 460);
            // Asw = 2 * Asb + curtains * bar area * VertBarCountRight. For example, 2 * 6.0 + 2 *
            // 0.31 * 20 = 24.4.
            e.Graphics.DrawString("2 * " + _shearWallModel.OutputVariables.BoundaryAs.ToString("F1") + " + " + _shearWallModel.Geometry.Curtains.ToString() + " * " + _shearWallModel.OutputVariables.VertBarArea.ToString("F2") + " * " + _shearWallModel.Calculations.VertBarCountRight.ToString() + " = " + _shearWallModel.OutputVariables.WallAs.ToString("F1") + " " + _shearWallModel.UnitsVariables.In2, plainFont, Brushes.Black, 255, 460);

            // Acv uses the converted length, for example 20.00 * 12 * 8.0 = 1920.0. The same Acv
            // feeds both curtain thresholds below, the shear strength rows on page 2 and the
            // end-hook test on page 3.
            e.Graphics.DrawString("Shear area  Acv = ", plainFont, Brushes.Black, 20, 480);
            e.Graphics.DrawString("Lw * Tw = ", italicFont, Brushes.Black, 115, 480);
            e.Graphics.DrawString(_shearWallModel.Geometry.WallLength.ToString("F2") + " * " + _shearWallModel.UnitsVariables.UnitDivider + " * " + _shearWallModel.Geometry.WallThickness.ToString("F1") + " =  " + _shearWallModel.Calculations.Acv.ToString("F1") + " " + _shearWallModel.UnitsVariables.In2, plainFont, Brushes.Black, 175, 480);

            // Because && binds tighter than ||, each unit system is tested only against its own
            // threshold. Vuy is read at [ShearIndex, ShearStep]. US example: √(4 * 1000) / 1000 *
            // 1920 in² ≈ 121.4 kip.
            if ((_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] <= ((Math.Sqrt(_shearWallModel.Materials.Fc * 1000) / 1000) * _shearWallModel.Calculations.Acv)) && (_shearWallModel.UnitsVariables.Units == "us") || (((_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] <= (0.083 * (Math.Sqrt(_shearWallModel.Materials.Fc) / 10) * _shearWallModel.Calculations.Acv)) && (_shearWallModel.UnitsVariables.Units == "si"))
                         || ((_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] <= (0.27 * (Math.Sqrt(_shearWallModel.Materials.Fc) / 1000) * _shearWallModel.Calculations.Acv)) && (_shearWallModel.UnitsVariables.Units == "me"))))
            {
                // The first branch prints "<" for whichever unit system passed. The else-if chain
                // that follows prints ">" for the unit system that failed.
                if (_shearWallModel.UnitsVariables.Units == "us")
                {
                    // The threshold is recomputed inline with the same expression used in the test
                    // above. The printed number and the chosen sign agree only while both
                    // expressions match, so a change to one must be made to the other.
                    e.Graphics.DrawString("Vu max = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip + "  <  √(f'c' * 1000) / 1000 * Acv = " + ((Math.Sqrt(_shearWallModel.Materials.Fc * 1000) / 1000) * _shearWallModel.Calculations.Acv).ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 20, 500);
                }
                else if (_shearWallModel.UnitsVariables.Units == "si")
                {
                    // SI example: Fc = 28 and Acv = 1920 give 0.083 * √28 / 10 * 1920 ≈ 84.3. The
                    // / 10 after the root matches the SI test in the condition above.
                    e.Graphics.DrawString("Vu max = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip + "  <  0.083 * √(f'c) / 10 * Acv = " + ((0.083 * (Math.Sqrt(_shearWallModel.Materials.Fc) / 10)) * _shearWallModel.Calculations.Acv).ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 20, 500);
                }
                else
                {
                    // Inside the passing branch this final else prints the 0.27 formula. It can be
                    // reached only when Units is "me", because that is the only other unit system
                    // tested in the combined condition.
                    e.Graphics.DrawString("Vu max = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip + "  <  0.27 * √(f'c) / 1000 * Acv = " + ((0.27 * (Math.Sqrt(_shearWallModel.Materials.Fc) / 1000)) * _shearWallModel.Calculations.Acv).ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 20, 500);
                }
            }
            else if (_shearWallModel.UnitsVariables.Units == "us")
            {
                // Reaching this branch with Units "us" means the combined test failed, so Vu is
                // strictly greater than the US threshold. An equal value passes the <= test and
                // prints "<" above.
                e.Graphics.DrawString("Vu max = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip + "  >  √(f'c' * 1000) / 1000 * Acv = " + ((Math.Sqrt(_shearWallModel.Materials.Fc * 1000) / 1000) * _shearWallModel.Calculations.Acv).ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 20, 500);
            }
            else if (_shearWallModel.UnitsVariables.Units == "si")
            {
                e.Graphics.DrawString("Vu max = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip + "  >  0.083 * √(f'c) / 10 * Acv = " + ((0.083 * (Math.Sqrt(_shearWallModel.Materials.Fc) / 10)) * _shearWallModel.Calculations.Acv).ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 20, 500);
            }
            else
            {
                // A Units value other than "us", "si" and "me" fails all three tests above and
                // lands here. It prints the 0.27 threshold with ">" whatever the size of Vu.
                e.Graphics.DrawString("Vu max = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip + "  >  0.27 * √(f'c) / 1000 * Acv = " + ((0.27 * (Math.Sqrt(_shearWallModel.Materials.Fc) / 1000)) * _shearWallModel.Calculations.Acv).ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 20, 500);
            }
            // Combo is indexed by ShearIndex, the same row as the Vuy value above it.
            e.Graphics.DrawString("(Comb: " + _shearWallModel.CombinationsVariables.Combo[_shearWallModel.Calculations.ShearIndex] + ")", plainFont, Brushes.Black, 350, 500);

            // The ρ min row is indented to 30. It repeats both minimums already compared in the
            // GEOMETRY block, with the clause reference right-aligned on the same row.
            e.Graphics.DrawString("Vertical ρ min = " + _shearWallModel.Calculations.RhoL_min.ToString("F4") + "  ,  Horizontal ρ min = " + _shearWallModel.Calculations.RhoT_min.ToString("F4"), plainFont, Brushes.Black, 30, 520);
            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
            {
                e.Graphics.DrawString("ACI 21.9.2.1", plainFont, Brushes.DarkRed, rightMargin, 520, stringFormatFar);
            }
            else if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("ACI 18.10.2.1", plainFont, Brushes.DarkRed, rightMargin, 520, stringFormatFar);

            }
            else
            {
                e.Graphics.DrawString("ACI 18.10.2.1", plainFont, Brushes.DarkRed, rightMargin, 520, stringFormatFar);
            }
            // The curtain check is written at y = 500, but after this 40-unit shift it prints
            // below the ρ min line.
            e.Graphics.TranslateTransform(0, 40);
            // Two curtains are reported when Vu exceeds twice the one-curtain threshold in the
            // active units, or when Hw / Lw ≥ 2.0 regardless of shear. US example: 2 * 63.25 /
            // 1000 * 1920 ≈ 242.9 kip.
            if ((_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] > ((2 * Math.Sqrt(_shearWallModel.Materials.Fc * 1000) / 1000) * _shearWallModel.Calculations.Acv)) && (_shearWallModel.UnitsVariables.Units == "us") ||
                        ((_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] > (0.166 * (Math.Sqrt(_shearWallModel.Materials.Fc) / 10) * _shearWallModel.Calculations.Acv)) && (_shearWallModel.UnitsVariables.Units == "si")
                         || (((_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] > (0.54 * (Math.Sqrt(_shearWallModel.Materials.Fc) / 1000) * _shearWallModel.Calculations.Acv)) && (_shearWallModel.UnitsVariables.Units == "me")) || _shearWallModel.Calculations.HeightLengthRatio >= 2.0)))
            {
                // The height-ratio reason is checked first. When both triggers hold, only the
                // ratio line is printed.
                if (_shearWallModel.Calculations.HeightLengthRatio >= 2.0)
                {
                    // When the ratio is 2.0 or more, this row replaces the shear comparison
                    // entirely. The printed "> 2.0" also appears for a ratio of exactly 2.0,
                    // because the test is ≥.
                    e.Graphics.DrawString("Hw / Lw = " + _shearWallModel.Calculations.HeightLengthRatio.ToString("F1") + "  >  2.0 ,  Two curtains reqd"
                                            , plainFont, Brushes.Black, 20, 500);
                    // The verdict compares the entered curtain count with CurtainsReqd from
                    // Calculations, not with the text printed on this line.
                    if (_shearWallModel.Geometry.Curtains < _shearWallModel.Calculations.CurtainsReqd)
                    {
                        // The verdict sits at 240 on this shorter line, and at 440 or 460 on the
                        // shear lines below. Its position depends on which text shares the row.
                        e.Graphics.DrawString("NG", plainFont, Brushes.Red, 240, 500);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", plainFont, Brushes.Green, 240, 500);
                    }
                }
                else
                {
                    if (_shearWallModel.UnitsVariables.Units == "us")
                    {
                        // The doubled threshold is recomputed inline with the same 2 * √(Fc *
                        // 1000) / 1000 expression as the test. The SI and third branches print
                        // 0.166 and 0.54, which are 2 * 0.083 and 2 * 0.27.
                        e.Graphics.DrawString("Vu max = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip + "  >  2 * √(f'c' * 1000) / 1000 * Acv = " + ((2 * Math.Sqrt(_shearWallModel.Materials.Fc * 1000) / 1000) * _shearWallModel.Calculations.Acv).ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip
                                                , plainFont, Brushes.Black, 20, 500);

                    }
                    else if (_shearWallModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString("Vu max = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip + "  >  2 * 0.083 * √(f'c) / 10 * Acv = " + ((0.166 * (Math.Sqrt(_shearWallModel.Materials.Fc) / 10)) * _shearWallModel.Calculations.Acv).ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip
                                                , plainFont, Brushes.Black, 20, 500);
                    }
                    else
                    {
                        e.Graphics.DrawString("Vu max = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip + "  >  2 * 0.27 * √(f'c) / 1000 * Acv = " + ((0.54 * (Math.Sqrt(_shearWallModel.Materials.Fc) / 1000)) * _shearWallModel.Calculations.Acv).ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip
                                                , plainFont, Brushes.Black, 20, 500);
                    }

                    // ", Two curtains reqd" is drawn at a fixed 350, after the shear text of
                    // whichever unit branch ran. The verdict follows at 440, so the shear text of
                    // every unit system must end before 350.
                    e.Graphics.DrawString(",  Two curtains reqd ", plainFont, Brushes.Black, 350, 500);
                    if (_shearWallModel.Geometry.Curtains < _shearWallModel.Calculations.CurtainsReqd)
                    {
                        e.Graphics.DrawString("NG", plainFont, Brushes.Red, 440, 500);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", plainFont, Brushes.Green, 440, 500);
                    }
                }
            }
            else
            {
                // This branch runs when no trigger held: Vu is at most twice the one-curtain
                // threshold and Hw / Lw is below 2.0. It prints "<" even when Vu equals the
                // doubled threshold, and an unknown Units value with a ratio below 2.0 also lands
                // here.
                if (_shearWallModel.UnitsVariables.Units == "us")
                {
                    e.Graphics.DrawString("Vu max = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip + "  <  2 * √(f'c' * 1000) / 1000 * Acv = " + ((2 * Math.Sqrt(_shearWallModel.Materials.Fc * 1000) / 1000) * _shearWallModel.Calculations.Acv).ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip
                                            , plainFont, Brushes.Black, 20, 500);
                }
                else if (_shearWallModel.UnitsVariables.Units == "si")
                {
                    e.Graphics.DrawString("Vu max = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip + "  <  2 * 0.083 * √(f'c) / 10 * Acv = " + ((0.166 * (Math.Sqrt(_shearWallModel.Materials.Fc) / 10)) * _shearWallModel.Calculations.Acv).ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip
                                            , plainFont, Brushes.Black, 20, 500);
                }
                else
                {
                    e.Graphics.DrawString("Vu max = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip + "  <  2 * 0.27 * √(f'c) / 1000 * Acv = " + ((0.54 * (Math.Sqrt(_shearWallModel.Materials.Fc) / 1000)) * _shearWallModel.Calculations.Acv).ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip
                                            , plainFont, Brushes.Black, 20, 500);
                }
                // This branch prints "One curtain reqd". The verdict still uses CurtainsReqd.
                e.Graphics.DrawString(",  One curtain reqd ", plainFont, Brushes.Black, 350, 500);
                if (_shearWallModel.Geometry.Curtains < _shearWallModel.Calculations.CurtainsReqd)
                {
                    e.Graphics.DrawString("NG", plainFont, Brushes.Red, 460, 500);
                }
                else
                {
                    e.Graphics.DrawString("OK", plainFont, Brushes.Green, 460, 500);
                }
            }

            // The clause prints at y 500 after the 40 shift, so it lines up with the curtain row,
            // not with the earlier Vu max row that was also written at 500.
            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
            {
                e.Graphics.DrawString("ACI 21.9.2.1", plainFont, Brushes.DarkRed, rightMargin, 500, stringFormatFar);
            }
            else if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("ACI 18.10.2.1", plainFont, Brushes.DarkRed, rightMargin, 500, stringFormatFar);

            }
            else
            {
                e.Graphics.DrawString("ACI 18.10.2.1", plainFont, Brushes.DarkRed, rightMargin, 500, stringFormatFar);
            }
            // The end-zone check applies only when Hw / Lw ≥ 2.0. End length = 0.15 * Lw. For
            // example, 0.15 * 20.00 * 12 = 36.0 in.
            if (_shearWallModel.Calculations.HeightLengthRatio >= 2.0)
            {
                // This row and the one below reuse y 520 and 540. After the 40 shift they fall
                // under the curtain row at 500, in place of the ρ min row that used 520 before the
                // shift.
                e.Graphics.DrawString("Hw / Lw = " + _shearWallModel.Calculations.HeightLengthRatio.ToString("F1") + "  >  2.0 ,", plainFont, Brushes.Black, 20, 520);
                e.Graphics.DrawString("End length = 0.15 * Lw = 0.15 * " + _shearWallModel.Geometry.WallLength.ToString("F2") + " * " + _shearWallModel.UnitsVariables.UnitDivider + " = " + _shearWallModel.Calculations.LengthEnd.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 135, 520);

                if (_shearWallModel.UnitsVariables.Units == "us")
                {
                    // US example: fy = 60 ksi, Fc = 4 → 6 * 63.25 / 1000 / 60 = 0.0063.
                    e.Graphics.DrawString("End Rho min = 6 * √(f'c' * 1000) / 1000 / fy = " + _shearWallModel.Calculations.RhoEnd_min.ToString("F4"), plainFont, Brushes.Black, 30, 540);

                }
                else if (_shearWallModel.UnitsVariables.Units == "si")
                {
                    // Each unit branch prints only the formula text. RhoEnd_min itself comes from
                    // Calculations and is the same field in all three branches.
                    e.Graphics.DrawString("End Rho min = 0.50 * √(f'c) / 10 / fy = " + _shearWallModel.Calculations.RhoEnd_min.ToString("F4"), plainFont, Brushes.Black, 30, 540);
                }
                else
                {
                    e.Graphics.DrawString("End Rho min = 1.6 * √(f'c) / 1000 / fy = " + _shearWallModel.Calculations.RhoEnd_min.ToString("F4"), plainFont, Brushes.Black, 30, 540);
                }

                // Equal values take the else branch and print OK.
                if (_shearWallModel.Calculations.RhoEnd_min > _shearWallModel.Calculations.RhoEnd)
                {
                    // Both RhoEnd_min and RhoEnd come from Calculations. The row reads as "End Rho
                    // min = ... > provided", so a minimum greater than the provided ratio prints
                    // NG.
                    e.Graphics.DrawString(" >  " + _shearWallModel.Calculations.RhoEnd.ToString("F4"), plainFont, Brushes.Black, 300, 540);
                    e.Graphics.DrawString("NG", plainFont, Brushes.Red, 360, 540);
                }
                else
                {
                    e.Graphics.DrawString(" <  " + _shearWallModel.Calculations.RhoEnd.ToString("F4"), plainFont, Brushes.Black, 300, 540);
                    e.Graphics.DrawString("OK", plainFont, Brushes.Green, 360, 540);
                }
                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI 21.9.2.4", plainFont, Brushes.DarkRed, rightMargin, 540, stringFormatFar);
                }
                else if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 18.10.2.4", plainFont, Brushes.DarkRed, rightMargin, 540, stringFormatFar);

                }
                else
                {
                    e.Graphics.DrawString("ACI 18.10.2.4", plainFont, Brushes.DarkRed, rightMargin, 540, stringFormatFar);
                }
                // This +40 cancels the -40 below, so the buckling row stays under the end-zone
                // rows. Without the end-zone check, the -40 moves it up into their place.
                e.Graphics.TranslateTransform(0, 40);
            }
            e.Graphics.TranslateTransform(0, -40);
            // With the end-zone rows present, the +40 and -40 cancel, and this 560 falls just
            // below the end-zone ρ row at 540. Without them it prints at 520 in that frame, right
            // after the curtain row at 500.
            e.Graphics.DrawString("Buckling min. wall thickness = ", plainFont, Brushes.Black, 20, 560);
            e.Graphics.DrawString("Hu / 16 = ", italicFont, Brushes.Black, 170, 560);
            // Minimum thickness = Hu / 16 in the thickness units. For example, 12.00 ft * 12 / 16
            // = 9.0 in.
            e.Graphics.DrawString(_shearWallModel.Geometry.UnsupportedHeight.ToString("F2") + " * " + _shearWallModel.UnitsVariables.UnitDivider + " / 16 = " + _shearWallModel.Calculations.WallThicknessMin.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 225, 560);
            // Only a minimum strictly greater than the entered thickness is NG.
            if (_shearWallModel.Calculations.WallThicknessMin > _shearWallModel.Geometry.WallThickness)
            {
                // For example, a minimum of 9.0 against an 8.0 wall prints " >  8.0" and NG. A
                // minimum of 8.0 against 8.0 prints " <  8.0" and OK.
                e.Graphics.DrawString(" >  " + _shearWallModel.Geometry.WallThickness.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 340, 560);
                e.Graphics.DrawString("NG", plainFont, Brushes.Red, 400, 560);
            }
            else
            {
                e.Graphics.DrawString(" <  " + _shearWallModel.Geometry.WallThickness.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 340, 560);
                e.Graphics.DrawString("OK", plainFont, Brushes.Green, 400, 560);
            }
            // The SEAOC reference prints for every ConcreteCode value, unlike the ACI references
            // above. It is right-aligned at rightMargin on the buckling row.
            e.Graphics.DrawString("SEAOC C407.5.6", plainFont, Brushes.DarkRed, rightMargin, 560, stringFormatFar);

            //Footer
            e.Graphics.ResetTransform();
            // ResetTransform first, so the footer draws at fixed page coordinates. Setting page =
            // 2 and HasMorePages = true sends the next PrintPage event to the second page.
            Footer(e, _shearWallModel, ref page, stringFormatFar);
            e.HasMorePages = true;
            page = 2;
            // Disposing e.Graphics ends this page's drawing. It is the last statement, so
            // everything, including the footer, must be drawn before it.
            e.Graphics.Dispose();
        }

        /// <summary>
        /// Draws page 2: the flexural and shear strength checks, then the materials and
        /// design-codes summary. On return, page is 3.
        /// </summary>
        public void Page20(PrintPageEventArgs e, ShearWallModel _shearWallModel, ref int page)
        {
            //APPLYING FONT
            StringFormat stringFormatCenter = new StringFormat();
            stringFormatCenter.Alignment = StringAlignment.Center;
            StringFormat stringFormatFar = new StringFormat();
            stringFormatFar.Alignment = StringAlignment.Far;
            // Each page method builds its own fonts and formats. Only the ref page value and the
            // model carry over from one PrintPage event to the next, so fonts, brushes and
            // transforms set on page 1 do not reach this page.
            Font plainFont = new Font("Arial", 10);
            Font boldFont = new Font("Arial", 10, FontStyle.Bold);
            Font italicFont = new Font("Arial", 10, FontStyle.Italic);
            Font chkFont = new Font("WingDings", 12);
            Font underLineFont = new Font("Arial", 10, FontStyle.Underline);
            Font greekItalicFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font greekRomanFont = new Font("Microsoft Sans Serif", 8.25f);

            //DRAWING
            Pen blackPen = new Pen(Color.Black);
            // The whole page uses the 8.25 pt fonts for body text, so Greek symbols such as ϕ, ω
            // and Ω render.
            plainFont = greekRomanFont;
            italicFont = greekItalicFont;
            int rightMargin = 670;
            // Same (80, 180) base origin as page 1, so the FLEXURAL STRENGTH rule at y 35 prints
            // at page y 215, the height of page 1's GEOMETRY rule.
            e.Graphics.TranslateTransform(80, 180);

            //--------------------------WALL--------------------------------
            //Header
            e.Graphics.DrawString("FLEXURAL STRENGTH", boldFont, Brushes.Green, (float)(20 + rightMargin) / 2, 20, stringFormatCenter);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(rightMargin, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(rightMargin, 37));

            //Content
            e.Graphics.DrawString("- Check the bending capacity for  Pu = " + _shearWallModel.OutputVariables.Pu[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep].ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + "  and  Mu = " + _shearWallModel.OutputVariables.Mux[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep].ToString("F1") + " " + _shearWallModel.UnitsVariables.K_ft + "   (Comb: " + _shearWallModel.CombinationsVariables.Combo[_shearWallModel.OutputVariables.MomentIndex] + ")", plainFont, Brushes.DarkRed, 20, 40);
            // k is read at MomentIndex alone, while Pu and Mux above use [MomentIndex,
            // MomentStep]. Every _atPu array on this page is indexed by the combination row only.
            e.Graphics.DrawString("By trial and error, neutral axis depth ", plainFont, Brushes.Black, 20, 60);
            e.Graphics.DrawString("k = c / d = ", greekItalicFont, Brushes.Black, 205, 60);
            // k prints with two decimals at 260. The strain formula on the next row repeats the
            // same value twice, both with F2, so all three show the same rounded number.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.K_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F2"), plainFont, Brushes.Black, 260, 60);
            e.Graphics.DrawString("Strain[i] = ", plainFont, Brushes.Black, 20, 80);
            e.Graphics.DrawString("(k * d - di) / (k * d) * Max strain = ", greekItalicFont, Brushes.Black, 70, 80);
            // Effective depth d is shown as 2 * CTop - DPrimeBoundary. For example, CTop 120 and
            // d' 3 give d = 237.0.
            e.Graphics.DrawString("(" + _shearWallModel.OutputVariables.K_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F2") + " * " + (2 * _shearWallModel.OutputVariables.CTop[_shearWallModel.OutputVariables.MomentIndex] - _shearWallModel.OutputVariables.DPrimeBoundary).ToString("F1") + " - di) / (" + _shearWallModel.OutputVariables.K_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F2") + " * " + (2 * _shearWallModel.OutputVariables.CTop[_shearWallModel.OutputVariables.MomentIndex] - _shearWallModel.OutputVariables.DPrimeBoundary).ToString("F1") + ") * " + _shearWallModel.Materials.ConcreteStrainLimit.ToString("F4"), plainFont, Brushes.Black, 240, 80);


            // Shifts up 360, so the force rows written at 460 print right below the strain line
            // (at 100).
            e.Graphics.TranslateTransform(0, -360);
            e.Graphics.DrawString("Conc. force  Fc = ", plainFont, Brushes.Black, 20, 460);
            e.Graphics.DrawString("C =  Sum (Fci) =  Sum (fci * Aci) = ", greekItalicFont, Brushes.Black, 112, 460);
            // Concrete force and moment are only displayed. The sums shown in the formula text are
            // not evaluated here; the values come from Fc_atPu and Mc_atPu at MomentIndex.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 285, 460);
            e.Graphics.DrawString("Conc. moment  Mc = ", plainFont, Brushes.Black, 20, 480);
            e.Graphics.DrawString("Sum (Mci) =  Sum (Fci * (h / 2 - di)) = ", greekItalicFont, Brushes.Black, 125, 480);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.K_ft, plainFont, Brushes.Black, 315, 480);

            // Another 40 down, so the steel rows reuse y = 460 and 480 under the concrete rows.
            e.Graphics.TranslateTransform(0, 40);
            e.Graphics.DrawString("Steel force  Fs = ", plainFont, Brushes.Black, 20, 460);
            e.Graphics.DrawString("T =  Sum (Fsi) =  Sum ((fsi - fci) * Asi) = ", greekItalicFont, Brushes.Black, 112, 460);
            // The steel force value is placed at 315, 30 units further right than the concrete
            // force at 285, because its formula text is longer. The steel moment below uses the
            // same 315.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 315, 460);
            e.Graphics.DrawString("Steel moment  Ms = ", plainFont, Brushes.Black, 20, 480);
            e.Graphics.DrawString("Sum (Msi) =  Sum (Fsi * (h / 2 - di)) = ", greekItalicFont, Brushes.Black, 125, 480);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.K_ft, plainFont, Brushes.Black, 315, 480);
            // With the net -320 shift, Mn at 500 prints at 180 in the base frame, one row below
            // the steel moment at 160.
            e.Graphics.DrawString("Nominal flexural strength  Mn = ", plainFont, Brushes.Black, 20, 500);
            e.Graphics.DrawString("Ms + Mc = ", greekItalicFont, Brushes.Black, 180, 500);
            // Mn = Ms + Mc, in the moment units. For example, 2500.0 + 1800.0 = 4300.0.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + " + " + _shearWallModel.OutputVariables.Mc_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + " = " + _shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.K_ft, plainFont, Brushes.Black, 240, 500);

            // Spiral transverse steel uses 0.75 as the lower ϕ bound. Any other TransvType uses
            // 0.65.
            if (_shearWallModel.Geometry.TransvType == "Spiral")
            {
                // With the net -320 shift, rows 520 to 580 print at 200 to 260 in the base frame,
                // directly under the Mn row. The spiral and tie branches use the same rows.
                e.Graphics.DrawString("ϕ-factor slope = ", plainFont, Brushes.Black, 20, 520);
                e.Graphics.DrawString("(0.75 - 0.90) / (0.75 * Pn (balanced) - 0.9 * Pn (Es tension)", greekItalicFont, Brushes.Black, 100, 520);
                e.Graphics.DrawString("ϕ-factor slope = ", plainFont, Brushes.Black, 20, 540);
                // slope = (ϕmin - 0.90) / (ϕmin * Pn,bal - 0.9 * Pn at the tension strain). The
                // printed value is Slope_atPu, not recomputed here.
                e.Graphics.DrawString("(0.75 - 0.90) / (0.75 * " + _shearWallModel.OutputVariables.Pn_Balanced_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + " - 0.9 * " + _shearWallModel.OutputVariables.Pn_Es005_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + ") = " + _shearWallModel.OutputVariables.Slope_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F4"), plainFont, Brushes.Black, 100, 540);

                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI 9.3.2.2", plainFont, Brushes.DarkRed, rightMargin, 540, stringFormatFar);
                }
                else
                {
                    e.Graphics.DrawString("ACI 21.2.2", plainFont, Brushes.DarkRed, rightMargin, 540, stringFormatFar);

                }
                // Both ϕ rows follow one pattern. The symbolic clamp formula is at 560, then the
                // same clamp at 580 with Slope_atPu, Pu and Pn_Es005_atPu filled in. The result is
                // Phi_atPu as stored.
                e.Graphics.DrawString("ϕ-factor = ", plainFont, Brushes.Black, 20, 560);
                e.Graphics.DrawString("Min (0.9, Max (0.75, slope * (Pu - 0.9 * Pn (Es tension)) + 0.9))", greekItalicFont, Brushes.Black, 75, 560);
                e.Graphics.DrawString("ϕ-factor = ", plainFont, Brushes.Black, 20, 580);
                // ϕ is interpolated from Pu and clamped to [0.75, 0.90]. For example, slope
                // -0.0002, Pu 500 and 0.9 * Pn 200 give 0.9 - 0.06 = 0.84.
                e.Graphics.DrawString("Min (0.9, Max (0.75, " + _shearWallModel.OutputVariables.Slope_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F4") + " * (" + _shearWallModel.OutputVariables.Pu[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep].ToString("F1") + " - 0.9 * " + _shearWallModel.OutputVariables.Pn_Es005_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + ") + 0.9)) = " + _shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F2"), plainFont, Brushes.Black, 75, 580);
            }
            else
            {
                // The tie branch differs only in the 0.65 coefficient inside both the slope and
                // the clamp text. Its row positions and clause references match the spiral branch.
                e.Graphics.DrawString("ϕ-factor slope = ", plainFont, Brushes.Black, 20, 520);
                e.Graphics.DrawString("(0.65 - 0.90) / (0.65 * Pn (balanced) - 0.9 * Pn (Es tension)", greekItalicFont, Brushes.Black, 100, 520);
                e.Graphics.DrawString("ϕ-factor slope = ", plainFont, Brushes.Black, 20, 540);
                e.Graphics.DrawString("(0.65 - 0.90) / (0.65 * " + _shearWallModel.OutputVariables.Pn_Balanced_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + " - 0.9 * " + _shearWallModel.OutputVariables.Pn_Es005_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + ") = " + _shearWallModel.OutputVariables.Slope_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F4"), plainFont, Brushes.Black, 100, 540);

                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI 9.3.2.2", plainFont, Brushes.DarkRed, rightMargin, 540, stringFormatFar);

                }
                else
                {
                    e.Graphics.DrawString("ACI 21.2.2", plainFont, Brushes.DarkRed, rightMargin, 540, stringFormatFar);

                }
                e.Graphics.DrawString("ϕ-factor = ", plainFont, Brushes.Black, 20, 560);
                e.Graphics.DrawString("Min (0.9, Max (0.65, slope * (Pu - 0.9 * Pn (Es tension)) + 0.9))", greekItalicFont, Brushes.Black, 75, 560);
                e.Graphics.DrawString("ϕ-factor = ", plainFont, Brushes.Black, 20, 580);
                // Same clamp with a 0.65 floor for ties.
                e.Graphics.DrawString("Min (0.9, Max (0.65, " + _shearWallModel.OutputVariables.Slope_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F4") + " * (" + _shearWallModel.OutputVariables.Pu[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep].ToString("F1") + " - 0.9 * " + _shearWallModel.OutputVariables.Pn_Es005_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + ") + 0.9)) = " + _shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F2"), plainFont, Brushes.Black, 75, 580);

            }

            // Moves down 80 so the design-strength rows, written at 520, print below the ϕ rows.
            e.Graphics.TranslateTransform(0, 80);
            // ϕMn is computed inline from Phi_atPu and Mn_atPu. The ratio and verdict below repeat
            // the same product and must stay in step with it.
            e.Graphics.DrawString("Design flexural strength  ϕMn = " + _shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F2") + " * " + _shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + " = " + ((_shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex]) * (_shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex])).ToString("F1") + "  " + _shearWallModel.UnitsVariables.K_ft, plainFont, Brushes.Black, 20, 520);
            // After the +80 the net shift is -240, so the ϕMn row at 520 prints at 280 in the base
            // frame, under the last ϕ row at 260.
            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
            {

                e.Graphics.DrawString("ACI 9.3.2.1", plainFont, Brushes.DarkRed, rightMargin, 520, stringFormatFar);
            }
            else
            {
                e.Graphics.DrawString("ACI 21.2.2", plainFont, Brushes.DarkRed, rightMargin, 520, stringFormatFar);

            }
            e.Graphics.DrawString("Flexural ratio = ", plainFont, Brushes.Black, 20, 540);
            e.Graphics.DrawString("Mu / ϕMn = ", greekItalicFont, Brushes.Black, 100, 540);
            // Example: Mu = 4000 and ϕMn = 0.90 * 4300 = 3870 give 4000 / 3870 = 1.03, which the
            // test below marks NG.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mux[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep].ToString("F1") + " / " + ((_shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex]) * (_shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex])).ToString("F1") + " = " + ((_shearWallModel.OutputVariables.Mux[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep]) / ((_shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex]) * (_shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex]))).ToString("F2"), plainFont, Brushes.Black, 165, 540);

            // A ratio strictly above 1 is NG. Exactly 1.0 prints "<  1.0" and OK.
            if ((_shearWallModel.OutputVariables.Mux[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep]) / ((_shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex]) * (_shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex])) > 1)
            {
                e.Graphics.DrawString(">  1.0", plainFont, Brushes.Black, 330, 540);
                e.Graphics.DrawString("NG", plainFont, Brushes.Red, 370, 540);
            }
            else
            {
                e.Graphics.DrawString("<  1.0", plainFont, Brushes.Black, 330, 540);
                e.Graphics.DrawString("OK", plainFont, Brushes.Green, 370, 540);
            }
            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
            {
                e.Graphics.DrawString("ACI 9.1", plainFont, Brushes.DarkRed, rightMargin, 540, stringFormatFar);
            }
            else
            {
                e.Graphics.DrawString("ACI 4.4.4", plainFont, Brushes.DarkRed, rightMargin, 540, stringFormatFar);

            }
            // SHEAR STRENGTH at 580 prints at 340 in the base frame, 40 below the flexural ratio
            // at 300. It uses the same full-width title and double-rule pattern as the other
            // sections.
            e.Graphics.DrawString("SHEAR STRENGTH", boldFont, Brushes.Green, (float)(20 + rightMargin) / 2, 580, stringFormatCenter);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 595), new Point(rightMargin, 595));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 597), new Point(rightMargin, 597));

            //Content
            e.Graphics.DrawString("- Check the shear capacity for  Vu = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + "   (Comb: " + _shearWallModel.CombinationsVariables.Combo[_shearWallModel.Calculations.ShearIndex] + ")", plainFont, Brushes.DarkRed, 20, 600);

            // Moves down 20 so the ωv row, also written at y 600, prints at 380 in the base frame,
            // under the Vu line at 360.
            e.Graphics.TranslateTransform(0, 20);
            // ωv uses stories only when Hw / Lw > 2. For example, 5 stories → 0.9 * 5 / 10 = 0.45,
            // and 12 stories → Min(1.8, 0.52) = 0.52.
            if (_shearWallModel.Calculations.HeightLengthRatio > 2)
            {
                // Strict > 2 means a ratio of exactly 2.0 takes the else branch here and uses ωv =
                // 1.00. Page 1's curtain and end-zone tests use ≥ 2.0 instead.
                e.Graphics.DrawString("Hw / Lw = " + _shearWallModel.Calculations.HeightLengthRatio.ToString("F1") + "  >  2.0 ,", plainFont, Brushes.Black, 20, 600);
                // Six stories or fewer use the linear form; more stories use the capped form. The
                // printed number is W_v from Calculations, not evaluated here.
                if (_shearWallModel.Geometry.NumberOfStories <= 6)
                {
                    e.Graphics.DrawString("ωv = 0.9 * stories / 10  = ", greekItalicFont, Brushes.Black, 140, 600);
                    e.Graphics.DrawString("0.9 * " + _shearWallModel.Geometry.NumberOfStories + " / 10 = " + (_shearWallModel.Calculations.W_v).ToString("F2"), plainFont, Brushes.Black, 265, 600);
                }
                else
                {
                    e.Graphics.DrawString("ωv = Min (1.8, 1.3 * stories / 30)  = ", greekItalicFont, Brushes.Black, 140, 600);
                    e.Graphics.DrawString("Min (1.8, 1.3 * " + _shearWallModel.Geometry.NumberOfStories + " / 30) = " + (_shearWallModel.Calculations.W_v).ToString("F2"), plainFont, Brushes.Black, 315, 600);
                }
            }
            else
            {
                e.Graphics.DrawString("Hw / Lw = " + _shearWallModel.Calculations.HeightLengthRatio.ToString("F1") + "  <  2.0 ,", plainFont, Brushes.Black, 20, 600);
                e.Graphics.DrawString("ωv =  1.00", plainFont, Brushes.Black, 140, 600);
            }
            // Ωv applies only when Hw / Lw > 1.5. Mn is read at ShearIndex, so it is the flexural
            // strength of the governing shear combination.
            if (_shearWallModel.Calculations.HeightLengthRatio > 1.5)
            {
                e.Graphics.DrawString("Hw / Lw = " + _shearWallModel.Calculations.HeightLengthRatio.ToString("F1") + "  >  1.5 ,", plainFont, Brushes.Black, 20, 620);
                e.Graphics.DrawString("Ωv =  Max (1.15 * Mn / Mu, 1.50) = ", greekItalicFont, Brushes.Black, 140, 620);
                // Example: Mn = 4300 and Mu = 4000 give Max(1.15 * 4300 / 4000, 1.50) = Max(1.24,
                // 1.50) = 1.50. The printed value is Omega_v at ShearIndex.
                e.Graphics.DrawString("Max (1.15 * " + _shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.Calculations.ShearIndex].ToString("F1") + " / " + _shearWallModel.OutputVariables.Mux[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + ", 1.50) = " + _shearWallModel.OutputVariables.Omega_v[_shearWallModel.Calculations.ShearIndex].ToString("F2"), plainFont, Brushes.Black, 320, 620);
            }
            else
            {
                e.Graphics.DrawString("Hw / Lw = " + _shearWallModel.Calculations.HeightLengthRatio.ToString("F1") + "  <  1.5 ,", plainFont, Brushes.Black, 20, 620);
                e.Graphics.DrawString("Ωv =  1.00", plainFont, Brushes.Black, 140, 620);
            }

            // The Ve row draws on three sources: Omega_v at ShearIndex, the single W_v, and Vuy at
            // [ShearIndex, ShearStep]. The result printed is Ve at ShearIndex.
            e.Graphics.DrawString("Design  Ve =  Min (Ωv * ωv, 3) * Vu = ", greekItalicFont, Brushes.Black, 20, 640);
            // Ve = Min(Ωv * ωv, 3) * Vu. For example, 1.50 * 1.00 * 150.0 = 225.0 kip. The product
            // is capped at 3.
            e.Graphics.DrawString("Min (" + _shearWallModel.OutputVariables.Omega_v[_shearWallModel.Calculations.ShearIndex].ToString("F2") + " * " + _shearWallModel.Calculations.W_v.ToString("F2") + ", 3) * " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + " = " + _shearWallModel.OutputVariables.Ve[_shearWallModel.Calculations.ShearIndex].ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 210, 640);
            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
            {
                e.Graphics.DrawString("ACI 21.9.4", plainFont, Brushes.DarkRed, rightMargin, 640, stringFormatFar);
            }
            else
            {
                e.Graphics.DrawString("ACI 18.10.3.1", plainFont, Brushes.DarkRed, rightMargin, 640, stringFormatFar);

            }

            // αc has three ranges: ≤ 1.5 constant, 1.5 to 2 linear, ≥ 2 constant. US example at
            // ratio 1.8: 6 - 3.6 = 2.40.
            if (_shearWallModel.Calculations.HeightLengthRatio <= 1.5)
            {
                // At or below 1.5, each unit system prints a fixed αc with no numbers filled in.
                // The Ωv test above splits at the same 1.5, so a ratio of 1.5 gives both Ωv = 1.00
                // and the constant αc.
                e.Graphics.DrawString("Hw / Lw = " + _shearWallModel.Calculations.HeightLengthRatio.ToString("F1") + "  <  1.5 ,", plainFont, Brushes.Black, 20, 660);
                if (_shearWallModel.UnitsVariables.Units == "us")
                {
                    e.Graphics.DrawString("αc =  3.00", plainFont, Brushes.Black, 140, 660);
                }
                else if (_shearWallModel.UnitsVariables.Units == "si")
                {
                    e.Graphics.DrawString("αc =  0.25", plainFont, Brushes.Black, 140, 660);

                }
                else
                {
                    e.Graphics.DrawString("αc =  0.80", plainFont, Brushes.Black, 140, 660);

                }
            }
            else if (_shearWallModel.Calculations.HeightLengthRatio < 2)
            {
                // Between 1.5 and 2, the row shows the linear formula with the ratio filled in.
                // The value printed after "=" is Alpha_c from Calculations.
                e.Graphics.DrawString("Hw / Lw = " + _shearWallModel.Calculations.HeightLengthRatio.ToString("F1") + "  <  2.0 ,", plainFont, Brushes.Black, 20, 660);
                if (_shearWallModel.UnitsVariables.Units == "us")
                {
                    e.Graphics.DrawString("αc =  6 - 2 Hw / Lw = 6 - 2 * " + _shearWallModel.Calculations.HeightLengthRatio.ToString("F1") + " = " + _shearWallModel.Calculations.Alpha_c.ToString("F2"), plainFont, Brushes.Black, 140, 660);
                }
                else if (_shearWallModel.UnitsVariables.Units == "si")
                {
                    e.Graphics.DrawString("αc =  3.35 - 2 Hw / Lw = 3.35 - 2 * " + _shearWallModel.Calculations.HeightLengthRatio.ToString("F1") + " = " + _shearWallModel.Calculations.Alpha_c.ToString("F2"), plainFont, Brushes.Black, 140, 660);
                }
                else
                {
                    e.Graphics.DrawString("αc =  3.80 - 2 Hw / Lw = 3.80 - 2 * " + _shearWallModel.Calculations.HeightLengthRatio.ToString("F1") + " = " + _shearWallModel.Calculations.Alpha_c.ToString("F2"), plainFont, Brushes.Black, 140, 660);
                }
            }
            else
            {
                // At 2.0 or above, the lower constant is printed for each unit system. A ratio of
                // exactly 2.0 falls here, while the ωv test above sends 2.0 to its else branch.
                e.Graphics.DrawString("Hw / Lw = " + _shearWallModel.Calculations.HeightLengthRatio.ToString("F1") + "  >  2.0 ,", plainFont, Brushes.Black, 20, 660);
                if (_shearWallModel.UnitsVariables.Units == "us")
                {
                    e.Graphics.DrawString("αc =  2.00", plainFont, Brushes.Black, 140, 660);

                }
                else if (_shearWallModel.UnitsVariables.Units == "si")
                {
                    e.Graphics.DrawString("αc =  0.17", plainFont, Brushes.Black, 140, 660);
                }
                else
                {
                    e.Graphics.DrawString("αc =  0.53", plainFont, Brushes.Black, 140, 660);
                }
            }

            // The Vn formula is printed for each unit system with Alpha_c, RhoHorWeb, Fy and Acv
            // filled in. Vn itself comes from Calculations and is printed with one decimal.
            if (_shearWallModel.UnitsVariables.Units == "us")
            {
                e.Graphics.DrawString("Vn = (αc * √f'c' + ρhor * fy) * Acv = ", greekItalicFont, Brushes.Black, 20, 680);
                // US example: (2.00 * √4000 / 1000 + 0.0025 * 60) * 1920 ≈ (0.126 + 0.150) * 1920
                // ≈ 531 kip.
                e.Graphics.DrawString("(" + _shearWallModel.Calculations.Alpha_c.ToString("F2") + " * √" + (_shearWallModel.Materials.Fc * 1000).ToString("F0") + " / 1000 + " + _shearWallModel.OutputVariables.RhoHorWeb.ToString("F4") + " * " + _shearWallModel.Materials.Fy.ToString("F0") + ") * " + _shearWallModel.Calculations.Acv.ToString("F1") + " = " + _shearWallModel.Calculations.Vn.ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 190, 680);

            }
            else if (_shearWallModel.UnitsVariables.Units == "si")
            {
                e.Graphics.DrawString("Vn = (0.083 * αc * √f'c' + ρhor * fy) * Acv = ", greekItalicFont, Brushes.Black, 20, 680);
                // In the SI row, Fc prints with one decimal under the root and the 0.083 factor is
                // written out. The US row instead shows Fc * 1000 under the root and divides by
                // 1000.
                e.Graphics.DrawString("(0.083 * " + _shearWallModel.Calculations.Alpha_c.ToString("F2") + " * √" + _shearWallModel.Materials.Fc.ToString("F1") + " + " + _shearWallModel.OutputVariables.RhoHorWeb.ToString("F4") + " * " + _shearWallModel.Materials.Fy.ToString("F0") + ") * " + _shearWallModel.Calculations.Acv.ToString("F1") + " = " + _shearWallModel.Calculations.Vn.ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 230, 680);

            }
            else
            {
                e.Graphics.DrawString("Vn = (0.27 * αc * √f'c' + ρhor * fy) * Acv = ", greekItalicFont, Brushes.Black, 20, 680);
                e.Graphics.DrawString("(0.27 * " + _shearWallModel.Calculations.Alpha_c.ToString("F2") + " * √" + _shearWallModel.Materials.Fc.ToString("F1") + " + " + _shearWallModel.OutputVariables.RhoHorWeb.ToString("F4") + " * " + _shearWallModel.Materials.Fy.ToString("F0") + ") * " + _shearWallModel.Calculations.Acv.ToString("F1") + " = " + _shearWallModel.Calculations.Vn.ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 220, 680);

            }
                    
            // These clause references are drawn at y 660, on the αc row rather than on the Vn row
            // at 680.
            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
            {
                e.Graphics.DrawString("ACI 21.9.4.1", plainFont, Brushes.DarkRed, rightMargin, 660, stringFormatFar);
            }
            else
            {
                e.Graphics.DrawString("ACI Eq (18.10.4.1)", plainFont, Brushes.DarkRed, rightMargin, 660, stringFormatFar);

            }
            // ϕVn is computed inline as Phi_shear * Vn in this row, in the limit checks below and
            // in the shear ratio. All of them must use the same product.
            e.Graphics.DrawString("Design shear strength  ϕVn = " + _shearWallModel.Calculations.Phi_shear.ToString("F2") + " * " + _shearWallModel.Calculations.Vn.ToString("F1") + " = " + (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn).ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 20, 700);
            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
            {
                e.Graphics.DrawString("ACI 9.3.2.1", plainFont, Brushes.DarkRed, rightMargin, 700, stringFormatFar);

            }
            else
            {
                e.Graphics.DrawString("ACI 21.2.2", plainFont, Brushes.DarkRed, rightMargin, 700, stringFormatFar);

            }
            // Each unit branch draws the same comparison against PhiVn_Max. They differ only in
            // the coefficient text and in the x positions of the formula with numbers and of the
            // verdict.
            if (_shearWallModel.UnitsVariables.Units == "us")
            {
                // Only ϕVn strictly below PhiVn_Max prints OK. PhiVn_Max comes from Calculations
                // and is only displayed here.
                if ((_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn) < _shearWallModel.Calculations.PhiVn_Max)
                {
                    e.Graphics.DrawString("ϕVn = " + (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn).ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + "  <  ϕ 8 √f'c' * Acv = ", greekItalicFont, Brushes.Black, 20, 720);
                    // US example: 0.75 * 8 * √4000 / 1000 * 1920 ≈ 728.6. The number printed is
                    // PhiVn_Max from Calculations.
                    e.Graphics.DrawString(_shearWallModel.Calculations.Phi_shear.ToString("F2") + " * 8 * √" + (_shearWallModel.Materials.Fc * 1000).ToString("F0") + " / 1000 * " + _shearWallModel.Calculations.Acv.ToString("F1") + " = " + _shearWallModel.Calculations.PhiVn_Max.ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 200, 720);
                    e.Graphics.DrawString("OK", plainFont, Brushes.Green, 440, 720);
                }
                else
                {
                    e.Graphics.DrawString("ϕVn = " + (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn).ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + "  >  ϕ 8 √f'c' * Acv = ", greekItalicFont, Brushes.Black, 20, 720);
                    e.Graphics.DrawString(_shearWallModel.Calculations.Phi_shear.ToString("F2") + " * 8 * √" + (_shearWallModel.Materials.Fc * 1000).ToString("F0") + " / 1000 * " + _shearWallModel.Calculations.Acv.ToString("F1") + " = " + _shearWallModel.Calculations.PhiVn_Max.ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 200, 720);
                    e.Graphics.DrawString("NG", plainFont, Brushes.Red, 440, 720);
                }
            }
            else if (_shearWallModel.UnitsVariables.Units == "si")
            {
                // The SI limit text divides by 10 after the root, the same scaling used in the
                // page-1 shear thresholds for this unit system.
                if ((_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn) < _shearWallModel.Calculations.PhiVn_Max)
                {
                    e.Graphics.DrawString("ϕVn = " + (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn).ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + "  <  ϕ 0.66 √f'c' * Acv = ", greekItalicFont, Brushes.Black, 20, 720);
                    e.Graphics.DrawString(_shearWallModel.Calculations.Phi_shear.ToString("F2") + " * 0.66 * √" + (_shearWallModel.Materials.Fc).ToString("F0") + " / 10 * " + _shearWallModel.Calculations.Acv.ToString("F1") + " = " + _shearWallModel.Calculations.PhiVn_Max.ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 220, 720);
                    e.Graphics.DrawString("OK", plainFont, Brushes.Green, 460, 720);
                }
                else
                {
                    e.Graphics.DrawString("ϕVn = " + (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn).ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + "  >  ϕ 0.66 √f'c' * Acv = ", greekItalicFont, Brushes.Black, 20, 720);
                    e.Graphics.DrawString(_shearWallModel.Calculations.Phi_shear.ToString("F2") + " * 0.66 * √" + (_shearWallModel.Materials.Fc).ToString("F0") + " / 10 * " + _shearWallModel.Calculations.Acv.ToString("F1") + " = " + _shearWallModel.Calculations.PhiVn_Max.ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 220, 720);
                    e.Graphics.DrawString("NG", plainFont, Brushes.Red, 460, 720);
                }
            }
            else
            {
                // Any Units value other than "us" and "si" uses the 2.12 coefficient, with the
                // root of Fc divided by 1000 in the printed text.
                if ((_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn) < _shearWallModel.Calculations.PhiVn_Max)
                {
                    e.Graphics.DrawString("ϕVn = " + (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn).ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + "  <  ϕ 2.12 √f'c' * Acv = ", greekItalicFont, Brushes.Black, 20, 720);
                    e.Graphics.DrawString(_shearWallModel.Calculations.Phi_shear.ToString("F2") + " * 2.12 * √" + (_shearWallModel.Materials.Fc).ToString("F0") + " / 1000 * " + _shearWallModel.Calculations.Acv.ToString("F1") + " = " + _shearWallModel.Calculations.PhiVn_Max.ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 220, 720);
                    e.Graphics.DrawString("OK", plainFont, Brushes.Green, 460, 720);
                }
                else
                {
                    e.Graphics.DrawString("ϕVn = " + (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn).ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + "  >  ϕ 2.12 √f'c' * Acv = ", greekItalicFont, Brushes.Black, 20, 720);
                    e.Graphics.DrawString(_shearWallModel.Calculations.Phi_shear.ToString("F2") + " * 2.12 * √" + (_shearWallModel.Materials.Fc).ToString("F0") + " / 1000 * " + _shearWallModel.Calculations.Acv.ToString("F1") + " = " + _shearWallModel.Calculations.PhiVn_Max.ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip, plainFont, Brushes.Black, 220, 720);
                    e.Graphics.DrawString("NG", plainFont, Brushes.Red, 460, 720);
                }
            }
            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
            {
                e.Graphics.DrawString("ACI 21.9.4.4", plainFont, Brushes.DarkRed, rightMargin, 720, stringFormatFar);

            }
            else
            {
                e.Graphics.DrawString("ACI 18.10.4.4", plainFont, Brushes.DarkRed, rightMargin, 720, stringFormatFar);

            }
            e.Graphics.DrawString("Shear ratio = ", plainFont, Brushes.Black, 20, 740);
            e.Graphics.DrawString("Ve / ϕVn = ", greekItalicFont, Brushes.Black, 90, 740);
            // Example: Ve = 225.0 and ϕVn = 0.75 * 531.0 = 398.3 give 225.0 / 398.3 = 0.56.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ve[_shearWallModel.Calculations.ShearIndex].ToString("F1") + " / " + (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn).ToString("F1") + " = " + (_shearWallModel.OutputVariables.Ve[_shearWallModel.Calculations.ShearIndex] / (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn)).ToString("F2"), plainFont, Brushes.Black, 155, 740);
            // Same rule as the flexural ratio: above 1 is NG, and exactly 1 is OK.
            if ((_shearWallModel.OutputVariables.Ve[_shearWallModel.Calculations.ShearIndex] / (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn)) > 1)
            {
                e.Graphics.DrawString(">  1.0", plainFont, Brushes.Black, 300, 740);
                e.Graphics.DrawString("NG", plainFont, Brushes.Red, 340, 740);
            }
            else
            {
                e.Graphics.DrawString("<  1.0", plainFont, Brushes.Black, 300, 740);
                e.Graphics.DrawString("OK", plainFont, Brushes.Green, 340, 740);
            }
            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
            {
                e.Graphics.DrawString("ACI 9.1", plainFont, Brushes.DarkRed, rightMargin, 740, stringFormatFar);

            }
            else
            {
                e.Graphics.DrawString("ACI 4.4.4", plainFont, Brushes.DarkRed, rightMargin, 740, stringFormatFar);

            }
            // This 40 and the 720 that follows move the origin down to the bottom summary block.
            e.Graphics.TranslateTransform(0, 40);

            //--------------------------------Materials--------------------------
            e.Graphics.TranslateTransform(0, 720);

            //Header
            e.Graphics.DrawString("MATERIALS", boldFont, Brushes.Green, 170, 20, stringFormatCenter);
            // The net shift is -360 + 40 + 80 + 20 + 40 + 720 = 540, so the MATERIALS title at y
            // 20 prints at 560 in the base frame, 40 below the shear ratio row at 520.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(320, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(320, 37));

            //Content
            e.Graphics.DrawString("Concrete Strength  f'c  .............", plainFont, Brushes.Black, 20, 40);
            e.Graphics.DrawString("Rebar Steel Strength  fy  .........", plainFont, Brushes.Black, 20, 60);
            e.Graphics.DrawString("Compression Strain Limit  ........", plainFont, Brushes.Black, 20, 80);
            e.Graphics.DrawString(_shearWallModel.Materials.Fc.ToString("F1"), plainFont, Brushes.Blue, 278, 40, stringFormatFar);
            e.Graphics.DrawString(_shearWallModel.Materials.Fy.ToString("F1"), plainFont, Brushes.Blue, 278, 60, stringFormatFar);
            // The strain limit prints with default ToString here, not the F4 used on page 1, and
            // has no unit label. f'c and fy use one decimal with the Ksi label.
            e.Graphics.DrawString(_shearWallModel.Materials.ConcreteStrainLimit.ToString(), plainFont, Brushes.Blue, 278, 80, stringFormatFar);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Ksi, plainFont, Brushes.Black, 288, 40);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Ksi, plainFont, Brushes.Black, 288, 60);
            // The design-codes block is drawn only for unfactored loads. Inside it, the
            // PreCombined == "n" test below is always true, so "Pre-combined" never prints from
            // this page.
            if (_shearWallModel.Loads.PreCombined == "n")
            {
                // Moves 80 right so the codes block, drawn at x = 300 and beyond, sits to the
                // right of the materials column.
                e.Graphics.TranslateTransform(80, 0);
                // After the +80, the block's 300-to-600 span maps to 380 to 680 in the base frame,
                // beside the materials table that ends at 320.
                e.Graphics.DrawString("DESIGN CODES", boldFont, Brushes.Green, 450, 20, stringFormatCenter);
                e.Graphics.DrawLine(Pens.Black, new Point(300, 35), new Point(600, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(300, 37), new Point(600, 37));
                e.Graphics.DrawString("Concrete Design  ..................", plainFont, Brushes.Black, 300, 40);
                e.Graphics.DrawString("Load Combinations  ..............", plainFont, Brushes.Black, 300, 60);
                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI 318-11", plainFont, Brushes.Blue, 510, 40);
                }
                else if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 318-14", plainFont, Brushes.Blue, 510, 40);
                }
                else
                {
                    e.Graphics.DrawString("ACI 318-19", plainFont, Brushes.Blue, 510, 40);
                }
                if (_shearWallModel.Loads.PreCombined == "n")
                {
                    if (_shearWallModel.CriteriaVariables.CombinationsCode == "ASCE 7-05")
                    {
                        e.Graphics.DrawString("ASCE 7-05", plainFont, Brushes.Blue, 510, 60);
                    }
                    else if (_shearWallModel.CriteriaVariables.CombinationsCode == "ASCE 7-10/16")
                    {
                        e.Graphics.DrawString("ASCE 7-10/16", plainFont, Brushes.Blue, 510, 60);

                    }
                    else
                    {
                        e.Graphics.DrawString("User-defined", plainFont, Brushes.Blue, 500, 60);

                    }
                }
                else
                {
                    e.Graphics.DrawString("Pre-combined", plainFont, Brushes.Blue, 500, 60);
                }
            }
            // ResetTransform clears all the shifts above, including the 80 applied only for
            // unfactored loads, so the footer is placed from the page corner.
            e.Graphics.ResetTransform();

            //Footer
            Footer(e, _shearWallModel, ref page, stringFormatFar);
            // Sends the next PrintPage event to the third page.
            e.HasMorePages = true;
            page = 3;
            e.Graphics.Dispose();
        }

        /// <summary>
        /// Draws page 3: the boundary-member requirements and the result images. This is the last
        /// page, so HasMorePages is false.
        /// </summary>
        public void Page30(PrintPageEventArgs e, ShearWallModel _shearWallModel, ref int page)
        {
            //APPLYING FONT
            StringFormat stringFormatCenter = new StringFormat();
            stringFormatCenter.Alignment = StringAlignment.Center;
            StringFormat stringFormatFar = new StringFormat();
            stringFormatFar.Alignment = StringAlignment.Far;
            Font plainFont = new Font("Arial", 10);
            Font boldFont = new Font("Arial", 10, FontStyle.Bold);
            Font italicFont = new Font("Arial", 10, FontStyle.Italic);
            Font chkFont = new Font("WingDings", 12);
            Font underLineFont = new Font("Arial", 10, FontStyle.Underline);
            Font greekItalicFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font greekRomanFont = new Font("Microsoft Sans Serif", 8.25f);

            //DRAWING
            Pen blackPen = new Pen(Color.Black);
            // The font swap happens before any drawing, so every body row on this page uses the
            // 8.25 pt fonts.
            plainFont = greekRomanFont;
            italicFont = greekItalicFont;
            int rightMargin = 670;
            // The origin is moved up 720 while every y below adds 720. The net position equals an
            // origin of (80, 180), and the row values match page 2's layout.
            e.Graphics.TranslateTransform(80, 180 + (-720));

            //BOUNDARY MEMBERS
            e.Graphics.DrawString("BOUNDARY MEMBERS", boldFont, Brushes.Green, (float)(20 + rightMargin) / 2, 20 + 720, stringFormatCenter);
            // The title and rules add 720 to their y, so the BOUNDARY MEMBERS rule at 35 + 720
            // prints at page y 215, the same height as the first rules on pages 1 and 2.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35 + 720), new Point(rightMargin, 35 + 720));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37 + 720), new Point(rightMargin, 37 + 720));

            //Content
            e.Graphics.DrawString("fcu max = Pu / Aw + Mu * ct / Iw = ", greekItalicFont, Brushes.Black, 20, 40 + 720);
            // The fcu formula is drawn three ways, one for each unit system. All three read Pu and
            // Mux at [CMaxIndex, MomentStep] and the result Fcu at CMaxIndex, a row chosen by
            // CMaxIndex rather than MomentIndex or ShearIndex.
            if (_shearWallModel.UnitsVariables.Units == "us")
            {
                // fcu = Pu / Aw + Mu * UnitDivider * ct / Iw, read at CMaxIndex. US example: 500 /
                // 2112 + 4000 * 12 * 120 / 2.0e7 ≈ 0.237 + 0.288 = 0.52 ksi.
                e.Graphics.DrawString(_shearWallModel.OutputVariables.Pu[_shearWallModel.Calculations.CMaxIndex, _shearWallModel.OutputVariables.MomentStep].ToString("F1") + " / " + _shearWallModel.Calculations.WallArea.ToString("F1") + " + " + _shearWallModel.OutputVariables.Mux[_shearWallModel.Calculations.CMaxIndex, _shearWallModel.OutputVariables.MomentStep].ToString("F1") + " * " + _shearWallModel.UnitsVariables.UnitDivider + " * " + _shearWallModel.Calculations.Centroid.ToString("F1") + " / " + _shearWallModel.Calculations.WallInertia_X.ToString("F1") + " = " + _shearWallModel.Calculations.Fcu[_shearWallModel.Calculations.CMaxIndex].ToString("F1") + " " + _shearWallModel.UnitsVariables.Ksi, plainFont, Brushes.Black, 190, 40 + 720);
            }
            else if (_shearWallModel.UnitsVariables.Units == "si")
            {
                // The SI text wraps the sum in parentheses, multiplies by 10 and prints
                // WallInertia_X with no decimals. The US text shows one decimal and no scaling.
                e.Graphics.DrawString("(" + _shearWallModel.OutputVariables.Pu[_shearWallModel.Calculations.CMaxIndex, _shearWallModel.OutputVariables.MomentStep].ToString("F1") + " / " + _shearWallModel.Calculations.WallArea.ToString("F1") + " + " + _shearWallModel.OutputVariables.Mux[_shearWallModel.Calculations.CMaxIndex, _shearWallModel.OutputVariables.MomentStep].ToString("F1") + " * " + _shearWallModel.UnitsVariables.UnitDivider + " * " + _shearWallModel.Calculations.Centroid.ToString("F1") + " / " + _shearWallModel.Calculations.WallInertia_X.ToString("F0") + ") * 10 = " + _shearWallModel.Calculations.Fcu[_shearWallModel.Calculations.CMaxIndex].ToString("F1") + " " + _shearWallModel.UnitsVariables.Ksi, plainFont, Brushes.Black, 190, 40 + 720);
            }
            else
            {
                // The third unit system multiplies by 1000 and prints Fcu with no decimals, so a
                // stored 5.2 shows as 5.
                e.Graphics.DrawString("(" + _shearWallModel.OutputVariables.Pu[_shearWallModel.Calculations.CMaxIndex, _shearWallModel.OutputVariables.MomentStep].ToString("F1") + " / " + _shearWallModel.Calculations.WallArea.ToString("F1") + " + " + _shearWallModel.OutputVariables.Mux[_shearWallModel.Calculations.CMaxIndex, _shearWallModel.OutputVariables.MomentStep].ToString("F1") + " * " + _shearWallModel.UnitsVariables.UnitDivider + " * " + _shearWallModel.Calculations.Centroid.ToString("F1") + " / " + _shearWallModel.Calculations.WallInertia_X.ToString("F0") + ") * 1000 = " + _shearWallModel.Calculations.Fcu[_shearWallModel.Calculations.CMaxIndex].ToString("F0") + " " + _shearWallModel.UnitsVariables.Ksi, plainFont, Brushes.Black, 190, 40 + 720);
            }
            // The 0.2 * f'c stress limit prints in the same units as Fc. For example, 4.0 ksi
            // gives 0.8.
            if (_shearWallModel.Calculations.Fcu[_shearWallModel.Calculations.CMaxIndex] > (0.2 * _shearWallModel.Materials.Fc))
            {
                e.Graphics.DrawString("fcu max = " + _shearWallModel.Calculations.Fcu[_shearWallModel.Calculations.CMaxIndex].ToString("F1") + " " + _shearWallModel.UnitsVariables.Ksi + "  >  0.2 * f'c = 0.2 * " + _shearWallModel.Materials.Fc.ToString("F1") + " = " + (0.2 * _shearWallModel.Materials.Fc).ToString("F1") + " " + _shearWallModel.UnitsVariables.Ksi + " ,   Boundary required", plainFont, Brushes.Black, 20, 60 + 720);
            }
            else
            {
                e.Graphics.DrawString("fcu max = " + _shearWallModel.Calculations.Fcu[_shearWallModel.Calculations.CMaxIndex].ToString("F1") + " " + _shearWallModel.UnitsVariables.Ksi + "  <  0.2 * f'c = 0.2 * " + _shearWallModel.Materials.Fc.ToString("F1") + " = " + (0.2 * _shearWallModel.Materials.Fc).ToString("F1") + " " + _shearWallModel.UnitsVariables.Ksi + " ,   Boundary not required", plainFont, Brushes.Black, 20, 60 + 720);
            }
            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
            {
                e.Graphics.DrawString("ACI 21.9.6.3", plainFont, Brushes.DarkRed, rightMargin, 60 + 720, stringFormatFar);

            }
            else
            {
                e.Graphics.DrawString("ACI 18.10.6.3", plainFont, Brushes.DarkRed, rightMargin, 60 + 720, stringFormatFar);
            }
            // The branch follows BoundaryRequired from Calculations, not the fcu comparison
            // printed above.
            if (_shearWallModel.Calculations.BoundaryRequired > 0)
            {
                // This heading and the one in the else branch are both written at 80 + 720, the
                // row just below the fcu comparison.
                e.Graphics.DrawString("- Min requirements where special boundary members are required", plainFont, Brushes.DarkRed, 20, 80 + 720);
                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI 21.9.6.3", plainFont, Brushes.DarkRed, rightMargin, 80 + 720, stringFormatFar);

                }
                else
                {
                    e.Graphics.DrawString("ACI 18.10.6.4", plainFont, Brushes.DarkRed, rightMargin, 80 + 720, stringFormatFar);

                }
                // Moves down 20 so the first requirement row follows the heading. The "not
                // required" branch makes the same shift.
                e.Graphics.TranslateTransform(0, 20);
                // The 12-unit minimum width applies only when Hw / Lw ≥ 2.0 and c / Lw ≥ 0.375.
                // For example, Lw = 20 ft → 240 in, so c must be at least 90.
                if ((_shearWallModel.Calculations.HeightLengthRatio >= 2.0) && (_shearWallModel.Calculations.CMax / (_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider) >= 0.375))
                {
                    // InchConverter scales the fixed inch limits (12, 14, 6, 4, 8) to the current
                    // units.
                    e.Graphics.DrawString("Wb reqd = Max (Hu * " + _shearWallModel.UnitsVariables.UnitDivider + " / 16," + (12.0 * _shearWallModel.Calculations.InchConverter).ToString("F1") + ") =  Max (" + _shearWallModel.Geometry.UnsupportedHeight.ToString("F2") + " * " + _shearWallModel.UnitsVariables.UnitDivider + " / 16, " + (12.0 * _shearWallModel.Calculations.InchConverter).ToString("F1") + ") = " + _shearWallModel.Calculations.BoundaryWidthReqd.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 20, 80 + 720);
                    // The sign text compares the required width with Wb. " >  Wb" means the
                    // requirement exceeds the entered width and prints NG; equal values print " <"
                    // and OK.
                    if (_shearWallModel.Geometry.BoundaryWidth < _shearWallModel.Calculations.BoundaryWidthReqd)
                    {
                        e.Graphics.DrawString(" >  Wb = " + _shearWallModel.Geometry.BoundaryWidth.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 380, 80 + 720);
                        e.Graphics.DrawString("NG", plainFont, Brushes.Red, 480, 80 + 720);
                    }
                    else
                    {
                        e.Graphics.DrawString(" <  Wb = " + _shearWallModel.Geometry.BoundaryWidth.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 380, 80 + 720);
                        e.Graphics.DrawString("OK", plainFont, Brushes.Green, 480, 80 + 720);
                    }
                }
                else
                {
                    // Without the 12-unit term the formula text is shorter, so the comparison
                    // starts at 280 and the verdict at 380, rather than at 380 and 480.
                    e.Graphics.DrawString("Wb reqd = Hu * " + _shearWallModel.UnitsVariables.UnitDivider + " / 16 = " + _shearWallModel.Geometry.UnsupportedHeight.ToString("F2") + " * " + _shearWallModel.UnitsVariables.UnitDivider + " / 16 = " + _shearWallModel.Calculations.BoundaryWidthReqd.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 20, 80 + 720);
                    if (_shearWallModel.Geometry.BoundaryWidth < _shearWallModel.Calculations.BoundaryWidthReqd)
                    {
                        e.Graphics.DrawString(" >  Wb = " + _shearWallModel.Geometry.BoundaryWidth.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 280, 80 + 720);
                        e.Graphics.DrawString("NG", plainFont, Brushes.Red, 380, 80 + 720);
                    }
                    else
                    {
                        e.Graphics.DrawString(" <  Wb = " + _shearWallModel.Geometry.BoundaryWidth.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 280, 80 + 720);
                        e.Graphics.DrawString("OK", plainFont, Brushes.Green, 380, 80 + 720);
                    }
                }
                // Lb reqd = Max(c - 0.1 * Lw, c / 2). For example, c = 30 with Lw = 240 → Max(6,
                // 15) = 15.0.
                e.Graphics.DrawString("Lb reqd = Max (c - 0.1 * Lw * " + _shearWallModel.UnitsVariables.UnitDivider + ", c / 2) =  Max (" + _shearWallModel.Calculations.CMax.ToString("F1") + " - 0.1 * " + _shearWallModel.Geometry.WallLength.ToString("F2") + " * " + _shearWallModel.UnitsVariables.UnitDivider + ", " + _shearWallModel.Calculations.CMax.ToString("F1") + " / 2) = " + _shearWallModel.Calculations.BoundaryLengthReqd.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 20, 100 + 720);
                // Example: a required 15.0 against Lb = 24.0 prints " <  24.0" and OK. Against Lb
                // = 12.0 it prints " >  12.0" and NG.
                if (_shearWallModel.Geometry.BoundaryLength < _shearWallModel.Calculations.BoundaryLengthReqd)
                {
                    e.Graphics.DrawString(" >  " + _shearWallModel.Geometry.BoundaryLength.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 480, 100 + 720);
                    e.Graphics.DrawString("NG", plainFont, Brushes.Red, 540, 100 + 720);
                }
                else
                {
                    e.Graphics.DrawString(" <  " + _shearWallModel.Geometry.BoundaryLength.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 480, 100 + 720);
                    e.Graphics.DrawString("OK", plainFont, Brushes.Green, 540, 100 + 720);
                }
                // hx max = Min(14, 2 * Wb / 3). For example, Wb = 12 → Min(14, 8) = 8.0.
                e.Graphics.DrawString("Max. hor. spacing  hx =  Min (" + (14.0 * _shearWallModel.Calculations.InchConverter).ToString("F1") + ", 2 * Wb / 3) = ", greekItalicFont, Brushes.Black, 20, 120 + 720);
                // The filled-in Min shows the scaled 14 and 2 * Wb / 3 with the entered width. The
                // result is HorSpacingMax_hx from Calculations.
                e.Graphics.DrawString("Min (" + (14.0 * _shearWallModel.Calculations.InchConverter).ToString("F1") + ", 2 * " + _shearWallModel.Geometry.BoundaryWidth.ToString("F1") + " / 3) = " + _shearWallModel.Calculations.HorSpacingMax_hx.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 260, 120 + 720);
                // Moves down 20 so the hx row, also written at 120 + 720, lands under the hx max
                // row. Every later row in this branch is offset by the same 20.
                e.Graphics.TranslateTransform(0, 20);
                // hx is the larger of the two computed spacings. Only a value strictly greater
                // than the limit is NG.
                e.Graphics.DrawString("Hor. spacing  hx =  Max (" + _shearWallModel.Calculations.HorSpacing_hx1.ToString("F1") + ", " + _shearWallModel.Calculations.HorSpacing_hx2.ToString("F1") + ") = " + _shearWallModel.Calculations.HorSpacing_hx.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 20, 120 + 720);
                if (_shearWallModel.Calculations.HorSpacing_hx > _shearWallModel.Calculations.HorSpacingMax_hx)
                {
                    e.Graphics.DrawString("  >  " + _shearWallModel.Calculations.HorSpacingMax_hx.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 250, 120 + 720);
                    e.Graphics.DrawString("NG", plainFont, Brushes.Red, 320, 120 + 720);
                }
                else
                {
                    e.Graphics.DrawString("  <  " + _shearWallModel.Calculations.HorSpacingMax_hx.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 250, 120 + 720);
                    e.Graphics.DrawString("OK", plainFont, Brushes.Green, 320, 120 + 720);
                }
                // s max = Min(Wb / 3, Lb / 3, Db_Factor * db, 6, 4 + (14 - hx) / 3). For example,
                // with hx = 8 the last term is 4 + 2 = 6.
                e.Graphics.DrawString("Max vert. spacing  s =  Min (Wb / 3, Lb / 3, " + _shearWallModel.Calculations.Db_Factor + " * db, " + (6.0 * _shearWallModel.Calculations.InchConverter).ToString("F1") + ", " + (4.0 * _shearWallModel.Calculations.InchConverter).ToString("F1") + " + (" + (14.0 * _shearWallModel.Calculations.InchConverter).ToString("F1") + " - hx) / 3) = ", greekItalicFont, Brushes.Black, 20, 140 + 720);
                // The s formula takes two rows: the symbolic Min at 140 + 720 and the one with
                // numbers at 160 + 720, indented to 30. Db_Factor and LongBarDiameter give the
                // bar-diameter term.
                e.Graphics.DrawString("Min (" + _shearWallModel.Geometry.BoundaryWidth.ToString("F1") + " / 3, " + _shearWallModel.Geometry.BoundaryLength.ToString("F1") + " / 3, " + _shearWallModel.Calculations.Db_Factor + " * " + _shearWallModel.OutputVariables.LongBarDiameter.ToString("F2") + ", " + (6.0 * _shearWallModel.Calculations.InchConverter).ToString("F1") + ", " + (4.0 * _shearWallModel.Calculations.InchConverter).ToString("F1") + " + (" + (14.0 * _shearWallModel.Calculations.InchConverter).ToString("F1") + " - " + _shearWallModel.Calculations.HorSpacing_hx.ToString("F1") + ") / 3) = " + _shearWallModel.Calculations.VertSpacingMax_s.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 30, 160 + 720);
                // NG when the allowed maximum is below the entered tie spacing. The x offsets
                // differ by units only to clear the longer metric text.
                if (_shearWallModel.Calculations.VertSpacingMax_s < _shearWallModel.Geometry.TiesSpacing)
                {
                    // Here "  <  spacing" reads as "the allowed maximum is less than the entered
                    // tie spacing", which is why this branch prints NG.
                    if (_shearWallModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("  <  " + _shearWallModel.Geometry.TiesSpacing.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 370, 160 + 720);
                        e.Graphics.DrawString("NG", plainFont, Brushes.Red, 440, 160 + 720);
                    }
                    else
                    {
                        e.Graphics.DrawString("  <  " + _shearWallModel.Geometry.TiesSpacing.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 390, 160 + 720);
                        e.Graphics.DrawString("NG", plainFont, Brushes.Red, 460, 160 + 720);
                    }
                }
                else
                {
                    if (_shearWallModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("  >=  " + _shearWallModel.Geometry.TiesSpacing.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 370, 160 + 720);
                        e.Graphics.DrawString("OK", plainFont, Brushes.Green, 440, 160 + 720);
                    }
                    else
                    {
                        e.Graphics.DrawString("  >=  " + _shearWallModel.Geometry.TiesSpacing.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 390, 160 + 720);
                        e.Graphics.DrawString("OK", plainFont, Brushes.Green, 460, 160 + 720);
                    }
                }
                // bc1 is printed from HoopLength_bc1 in Calculations. The subtraction shown uses
                // ClearCoverBoundary, not the web cover shown on page 1.
                e.Graphics.DrawString("Hoop length  bc1 =  Lb - 2 * Cover = ", greekItalicFont, Brushes.Black, 20, 180 + 720);
                e.Graphics.DrawString(_shearWallModel.Geometry.BoundaryLength.ToString("F1") + " - 2 * " + _shearWallModel.Geometry.ClearCoverBoundary.ToString("F1") + " = " + _shearWallModel.Calculations.HoopLength_bc1.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 200, 180 + 720);
                // The hoop aspect rule: bc1 greater than 2 * bc2 is NG. For example, bc1 = 20 with
                // bc2 = 8 → 20 > 16, so NG.
                if (_shearWallModel.Calculations.HoopLength_bc1 > (2 * _shearWallModel.Calculations.HoopWidth_bc2))
                {
                    e.Graphics.DrawString("  >  2 * bc2 = " + (2 * _shearWallModel.Calculations.HoopWidth_bc2).ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 330, 180 + 720);
                    e.Graphics.DrawString("NG", plainFont, Brushes.Red, 450, 180 + 720);
                }
                else
                {
                    e.Graphics.DrawString("  <  2 * bc2 = " + (2 * _shearWallModel.Calculations.HoopWidth_bc2).ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 330, 180 + 720);
                    e.Graphics.DrawString("OK", plainFont, Brushes.Green, 450, 180 + 720);
                }
                // The bc1 check above already used HoopWidth_bc2 from Calculations, so printing
                // bc2 on the following row does not change that verdict.
                e.Graphics.DrawString("Hoop width  bc2 =  Wb - 2 * Cover = ", greekItalicFont, Brushes.Black, 20, 200 + 720);
                e.Graphics.DrawString(_shearWallModel.Geometry.BoundaryWidth.ToString("F1") + " - 2 * " + _shearWallModel.Geometry.ClearCoverBoundary.ToString("F1") + " = " + _shearWallModel.Calculations.HoopWidth_bc2.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 200, 200 + 720);
                e.Graphics.DrawString("Transv. area  Ash req =  Max (0.3 * s * bc2 * (Ab / (bc1 * bc2) - 1), 0.09 * s * bc2) * f'c / fy = ", greekItalicFont, Brushes.Black, 20, 220 + 720);
                // Ash req = Max(0.3 * s * bc2 * (Ab / (bc1 * bc2) - 1), 0.09 * s * bc2) * f'c /
                // fy. The value shown is Ash_Reqd from Calculations.
                e.Graphics.DrawString("Max (0.3 * " + _shearWallModel.Geometry.TiesSpacing.ToString("F1") + " * " + _shearWallModel.Calculations.HoopWidth_bc2.ToString("F1") + " * (" + _shearWallModel.OutputVariables.BoundaryArea.ToString("F1") + " / (" + _shearWallModel.Calculations.HoopLength_bc1.ToString("F1") + " * " + _shearWallModel.Calculations.HoopWidth_bc2.ToString("F1") + ") - 1), 0.09 * " + _shearWallModel.Geometry.TiesSpacing.ToString("F1") + " * " + _shearWallModel.Calculations.HoopWidth_bc2.ToString("F1") + ") * " + _shearWallModel.Materials.Fc.ToString("F1") + " / " + _shearWallModel.Materials.Fy.ToString("F1") + " = " + _shearWallModel.Calculations.Ash_Reqd.ToString("F1") + " " + _shearWallModel.UnitsVariables.In2, plainFont, Brushes.Black, 30, 240 + 720);
                // The provided area shown is the smaller of the X and Y directions, and the
                // verdict uses the same minimum.
                e.Graphics.DrawString("Transv. area  Ash =  Max (" + _shearWallModel.Calculations.TransvBarCount_X.ToString("F1") + ", " + _shearWallModel.Calculations.TransvBarCount_Y.ToString("F1") + ") * " + _shearWallModel.OutputVariables.TransvBarArea.ToString("F2") + " = " + (Math.Min(_shearWallModel.Calculations.BoundaryAsh_X, _shearWallModel.Calculations.BoundaryAsh_Y)).ToString("F1") + " " + _shearWallModel.UnitsVariables.In2, plainFont, Brushes.Black, 20, 260 + 720);
                // The provided Ash is the smaller of the two directions. A boundary with enough
                // ties in one direction still prints NG if the other direction falls short.
                if ((Math.Min(_shearWallModel.Calculations.BoundaryAsh_X, _shearWallModel.Calculations.BoundaryAsh_Y) < _shearWallModel.Calculations.Ash_Reqd))
                {
                    e.Graphics.DrawString("  <  Ash req = " + _shearWallModel.Calculations.Ash_Reqd.ToString("F1") + " " + _shearWallModel.UnitsVariables.In2, plainFont, Brushes.Black, 290, 260 + 720);
                    e.Graphics.DrawString("NG", plainFont, Brushes.Red, 400, 260 + 720);
                }
                else
                {
                    e.Graphics.DrawString("  >=  Ash = " + _shearWallModel.Calculations.Ash_Reqd.ToString("F1") + " " + _shearWallModel.UnitsVariables.In2, plainFont, Brushes.Black, 290, 260 + 720);
                    e.Graphics.DrawString("OK", plainFont, Brushes.Green, 400, 260 + 720);
                }
                // The vertical extent uses the shear combination's Mu and Vu. Vu is printed with
                // default ToString, not a fixed format.
                e.Graphics.DrawString("Vertical extent = Max (Lw, Mu / (4 * Vu) =  Max (" + _shearWallModel.Geometry.WallLength.ToString("F2") + ", " + _shearWallModel.OutputVariables.Mux[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + " / (4 * " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString() + ")) = " + _shearWallModel.Calculations.Extend_s1.ToString("F2") + " " + _shearWallModel.UnitsVariables.Feet, plainFont, Brushes.Black, 20, 280 + 720);
                // Leaves room for the nine requirement rows above. This branch has no effect on
                // the images, which are drawn after ResetTransform.
                e.Graphics.TranslateTransform(0, 120);
            }
            else
            {
                // No 20 shift comes before this heading, so the heading itself is written at 80 +
                // 720. The shift that follows moves the hoop and hook rows under it.
                e.Graphics.DrawString("- Min requirements where special boundary members are not required", plainFont, Brushes.DarkRed, 20, 80 + 720);
                e.Graphics.TranslateTransform(0, 20);
                // Each unit branch prints a hoop test on ρ and an end-hook test on Vu, one at 80 +
                // 720 and one at 100 + 720. The thresholds are computed inline from Fy, Fc and
                // Acv.
                if (_shearWallModel.UnitsVariables.Units == "us")
                {
                    // US hoop threshold = 400 / (fy * 1000). For example, fy = 60 → 0.0067. Equal
                    // values print "not required".
                    if (_shearWallModel.OutputVariables.BoundaryRho > (400 / (_shearWallModel.Materials.Fy * 1000)))
                    {
                        e.Graphics.DrawString("ρ = " + _shearWallModel.OutputVariables.BoundaryRho.ToString("F4") + "  >  400 / (fy * 1000) = " + (400 / (_shearWallModel.Materials.Fy * 1000)).ToString("F4") + ",   Hoops required", plainFont, Brushes.Black, 20, 80 + 720);
                    }
                    else
                        e.Graphics.DrawString("ρ = " + _shearWallModel.OutputVariables.BoundaryRho.ToString("F4") + "  <  400 / (fy * 1000) = " + (400 / (_shearWallModel.Materials.Fy * 1000)).ToString("F4") + ",   Hoops not required", plainFont, Brushes.Black, 20, 80 + 720);
                    // End hooks are reported when Vu ≥ √(f'c * 1000) * Acv / 1000. For example,
                    // 63.25 * 1920 / 1000 ≈ 121.4 kip.
                    if (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] >= Math.Sqrt(_shearWallModel.Materials.Fc * 1000) * _shearWallModel.Calculations.Acv / 1000)
                    {
                        // Because the test is ≥, a Vu equal to the threshold prints ">" and "End
                        // hooks required". The hoop test above uses a strict >.
                        e.Graphics.DrawString("Vu = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + "  >  √(f'c * 1000) * Acv / 1000 = " + (Math.Sqrt(_shearWallModel.Materials.Fc * 1000) * _shearWallModel.Calculations.Acv / 1000).ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + ",   End hooks required", plainFont, Brushes.Black, 20, 100 + 720);
                    }
                    else
                        e.Graphics.DrawString("Vu = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + "  <  √(f'c * 1000) * Acv / 1000 = " + (Math.Sqrt(_shearWallModel.Materials.Fc * 1000) * _shearWallModel.Calculations.Acv / 1000).ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + ",   End hooks not required", plainFont, Brushes.Black, 20, 100 + 720);


                }
                else if (_shearWallModel.UnitsVariables.Units == "si")
                {
                    // SI hoop threshold = 2.8 / fy. For example, fy = 420 → 0.0067.
                    if (_shearWallModel.OutputVariables.BoundaryRho > (2.8 / _shearWallModel.Materials.Fy))
                    {
                        e.Graphics.DrawString("ρ = " + _shearWallModel.OutputVariables.BoundaryRho.ToString("F4") + "  >  2.8 / fy = " + (2.8 / _shearWallModel.Materials.Fy).ToString("F4") + ",   Hoops required", plainFont, Brushes.Black, 20, 80 + 720);
                    }
                    else
                        e.Graphics.DrawString("ρ = " + _shearWallModel.OutputVariables.BoundaryRho.ToString("F4") + "  <  2.8 / fy = " + (2.8 / _shearWallModel.Materials.Fy).ToString("F4") + ",   Hoops not required", plainFont, Brushes.Black, 20, 80 + 720);
                    // SI example: Fc = 28 and Acv = 1920 give 0.083 * √28 * 1920 / 10 ≈ 84.3.
                    if (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] >= (0.083 * Math.Sqrt(_shearWallModel.Materials.Fc) * _shearWallModel.Calculations.Acv / 10))
                    {
                        e.Graphics.DrawString("Vu = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + "  >  0.083 * √f'c * Acv / 10 = " + (0.083 * Math.Sqrt(_shearWallModel.Materials.Fc) * _shearWallModel.Calculations.Acv / 10).ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + ",   End hooks required", plainFont, Brushes.Black, 20, 100 + 720);
                    }
                    else
                        e.Graphics.DrawString("Vu = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + "  <  0.083 * √f'c * Acv / 10 = " + (0.083 * Math.Sqrt(_shearWallModel.Materials.Fc) * _shearWallModel.Calculations.Acv / 10).ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + ",   End hooks not required", plainFont, Brushes.Black, 20, 100 + 720);


                }
                else
                {
                    // The third unit system uses 28 / fy. For example, fy = 4200 → 0.0067.
                    if (_shearWallModel.OutputVariables.BoundaryRho > (28 / _shearWallModel.Materials.Fy))
                    {
                        e.Graphics.DrawString("ρ = " + _shearWallModel.OutputVariables.BoundaryRho.ToString("F4") + "  >  28 / fy = " + (28 / _shearWallModel.Materials.Fy).ToString("F4") + ",   Hoops required", plainFont, Brushes.Black, 20, 80 + 720);
                    }
                    else
                        e.Graphics.DrawString("ρ = " + _shearWallModel.OutputVariables.BoundaryRho.ToString("F4") + "  <  28 / fy = " + (28 / _shearWallModel.Materials.Fy).ToString("F4") + ",   Hoops not required", plainFont, Brushes.Black, 20, 80 + 720);
                    // The third unit system uses 0.27 * √Fc * Acv / 1000, the same form as its
                    // page-1 single-curtain threshold.
                    if (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] >= (0.27 * Math.Sqrt(_shearWallModel.Materials.Fc) * _shearWallModel.Calculations.Acv / 1000))
                    {
                        e.Graphics.DrawString("Vu = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + "  >  0.27 * √f'c * Acv / 1000 = " + (0.27 * Math.Sqrt(_shearWallModel.Materials.Fc) * _shearWallModel.Calculations.Acv / 1000).ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + ",   End hooks required", plainFont, Brushes.Black, 20, 100 + 720);
                    }
                    else
                        e.Graphics.DrawString("Vu = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + "  <  0.27 * √f'c * Acv / 1000 = " + (0.27 * Math.Sqrt(_shearWallModel.Materials.Fc) * _shearWallModel.Calculations.Acv / 1000).ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + ",   End hooks not required", plainFont, Brushes.Black, 20, 100 + 720);
                }

                // With ACI 318-11, both rows print the same clause. The newer codes split it into
                // part (b) for the hoop row and part (a) for the hook row.
                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI 21.9.6.5", plainFont, Brushes.DarkRed, rightMargin, 80 + 720, stringFormatFar);
                }
                else
                {
                    e.Graphics.DrawString("ACI 18.10.6.5(b)", plainFont, Brushes.DarkRed, rightMargin, 80 + 720, stringFormatFar);

                }
                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI 21.9.6.5", plainFont, Brushes.DarkRed, rightMargin, 100 + 720, stringFormatFar);

                }
                else
                {
                    e.Graphics.DrawString("ACI 18.10.6.5(a)", plainFont, Brushes.DarkRed, rightMargin, 100 + 720, stringFormatFar);

                }

                // Spacing within the extent = Min(6 * db, 6). For example, db = 0.75 → 4.5.
                e.Graphics.DrawString("Vert. s1 within extent = Min (6 * db, " + (6.0 * _shearWallModel.Calculations.InchConverter).ToString("F1") + ") =  Min (6 * " + _shearWallModel.OutputVariables.LongBarDiameter.ToString("F2") + ", " + (6.0 * _shearWallModel.Calculations.InchConverter).ToString("F1") + ") = " + _shearWallModel.Calculations.VertSpacingMax_s1.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 20, 120 + 720);
                // Only an allowed s1 strictly below the entered tie spacing is NG. The unit
                // branches differ only in the x positions of the comparison and verdict.
                if (_shearWallModel.Calculations.VertSpacingMax_s1 < _shearWallModel.Geometry.TiesSpacing)
                {
                    if (_shearWallModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("  <  " + _shearWallModel.Geometry.TiesSpacing.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 370, 120 + 720);
                        e.Graphics.DrawString("NG", plainFont, Brushes.Red, 440, 120 + 720);
                    }
                    else
                    {
                        e.Graphics.DrawString("  <  " + _shearWallModel.Geometry.TiesSpacing.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 390, 120 + 720);
                        e.Graphics.DrawString("NG", plainFont, Brushes.Red, 460, 120 + 720);
                    }
                }
                else
                {
                    if (_shearWallModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("  >=  " + _shearWallModel.Geometry.TiesSpacing.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 370, 120 + 720);
                        e.Graphics.DrawString("OK", plainFont, Brushes.Green, 440, 120 + 720);
                    }
                    else
                    {
                        e.Graphics.DrawString("  >=  " + _shearWallModel.Geometry.TiesSpacing.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 390, 120 + 720);
                        e.Graphics.DrawString("OK", plainFont, Brushes.Green, 460, 120 + 720);
                    }
                }
                // Spacing beyond the extent = Min(8 * db, 8). For example, db = 0.75 → 6.0. No
                // verdict is printed for this line.
                e.Graphics.DrawString("Vert. s2 beyond extent = Min (8 * db, " + (8.0 * _shearWallModel.Calculations.InchConverter).ToString("F1") + ") =  Min (8 * " + _shearWallModel.OutputVariables.LongBarDiameter.ToString("F2") + ", " + (8.0 * _shearWallModel.Calculations.InchConverter).ToString("F1") + ") = " + _shearWallModel.Calculations.VertSpacingMax_s2.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, plainFont, Brushes.Black, 20, 140 + 720);
                // The vertical extent repeats the row from the required branch, here at 160 + 720
                // instead of 280 + 720. Vu again uses default ToString.
                e.Graphics.DrawString("Vertical extent = Max (Lw, Mu / (4 * Vu) =  Max (" + _shearWallModel.Geometry.WallLength.ToString("F2") + ", " + _shearWallModel.OutputVariables.Mux[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + " / (4 * " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString() + ")) = " + _shearWallModel.Calculations.Extend_s1.ToString("F2") + " " + _shearWallModel.UnitsVariables.Feet, plainFont, Brushes.Black, 20, 160 + 720);
            }
            //Footer
            e.Graphics.ResetTransform();
            // This test checks PreCombined only. The 100 shift applies to all three images
            // whichever boundary branch ran above.
            if (_shearWallModel.Loads.PreCombined == "y")
            {
                // Pre-combined reports move the images up 100 to follow the shorter layout above.
                e.Graphics.TranslateTransform(0, -100);
            }
            // Bicubic interpolation smooths the rescaled images.
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            // The graph is drawn at 90 % of its size. For example, 600 × 400 → 540 × 360. Math.Max
            // keeps each side at least 1 pixel.
            int graphWidth = (int)Math.Max(_shearWallModel.GraphImages.GraphImage3.Width * 0.9, 1);
            // Width and height use the same 0.9 factor, so the graph keeps its aspect ratio. The
            // cast to int truncates, so 333 * 0.9 = 299.7 becomes 299.
            int graphHight = (int)Math.Max(_shearWallModel.GraphImages.GraphImage3.Height * 0.9, 1);
            // The source rectangle is the whole image in pixels, and the destination is placed at
            // (100, 520) in page units, so DrawImage scales the image to the computed size.
            e.Graphics.DrawImage(_shearWallModel.GraphImages.GraphImage3, new Rectangle(100, 520, graphWidth, graphHight), new Rectangle(0, 0, _shearWallModel.GraphImages.GraphImage3.Width, _shearWallModel.GraphImages.GraphImage3.Height), GraphicsUnit.Pixel);
            // The boundary and plan drawings are enlarged by 10 %. For example, 200 × 150 → 220 ×
            // 165.
            int boundaryDrawingWidth = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Boundary.Width * 1.1, 1);
            int boundaryDrawingHight = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Boundary.Height * 1.1, 1);
            // The boundary drawing goes at (460, 560) and the plan at (460, 770), so the two stack
            // in a column starting at x 460.
            e.Graphics.DrawImage(_shearWallModel.GraphImages.GraphImage_Boundary, new Rectangle(460, 560, boundaryDrawingWidth, boundaryDrawingHight), new Rectangle(0, 0, _shearWallModel.GraphImages.GraphImage_Boundary.Width, _shearWallModel.GraphImages.GraphImage_Boundary.Height), GraphicsUnit.Pixel);
            int planDrawingWidth = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Plan.Width * 1.1, 1);
            int planDrawingHight = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Plan.Height * 1.1, 1);
            e.Graphics.DrawImage(_shearWallModel.GraphImages.GraphImage_Plan, new Rectangle(460, 770, planDrawingWidth, planDrawingHight), new Rectangle(0, 0, _shearWallModel.GraphImages.GraphImage_Plan.Width, _shearWallModel.GraphImages.GraphImage_Plan.Height), GraphicsUnit.Pixel);

            // Reset before the footer so it lands at the same page position as on pages 1 and 2,
            // whatever the pre-combined offset.
            e.Graphics.ResetTransform();
            Footer(e, _shearWallModel, ref page, stringFormatFar);
            // Last page: false ends the print job after this page.
            e.HasMorePages = false;
            // As on the other pages, the event's Graphics is disposed only after the images and
            // footer are drawn.
            e.Graphics.Dispose();
        }
        #endregion

    }
}
