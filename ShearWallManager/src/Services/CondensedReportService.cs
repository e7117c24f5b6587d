/*
 * Draws a two-page condensed shear wall design report onto a print Graphics surface. Each call to
 * Page1 or Page2 draws one page from the values in a ShearWallModel: geometry, loads, interaction
 * table and wall strength on the first page, then shear, design codes, boundary checks, materials
 * and three images on the second. Every section is placed by adding TranslateTransform shifts to
 * the ones already applied, so each section's coordinates depend on all the shifts before it, and
 * ResetTransform returns to untransformed coordinates before each footer. The page counter passed
 * by reference lets the caller route print events: Page1 sets it to 2 and asks for another page,
 * and Page2 ends the job. Both methods dispose e.Graphics as their last step.
 */
using ShearWallManager.Models;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace ShearWallManager.Services
{
    /// <summary>
    /// Declares no fields of its own: each page method creates its fonts, pen and string formats
    /// locally and gets the model and page counter as parameters, so what a page shows depends on
    /// those arguments.
    /// </summary>
    public class CondensedReportService : ReportService
    {
        /// <summary>
        /// Draws the first page as four stacked sections: geometry, loads, interaction diagram and
        /// wall strength. Each section is positioned by a TranslateTransform added to the shifts
        /// already applied, so moving or resizing one section means adjusting every later shift. It
        /// indexes the model's arrays directly with MomentStep and the combination count, so those
        /// arrays must be filled before printing. On return page is 2 and HasMorePages is true.
        /// </summary>
        public void Page1(PrintPageEventArgs e, ShearWallModel _shearWallModel, ref int page)
        {
            // CenterAlign centres each string on the given x, so headers and table cells are placed
            // by their centre point.
            StringFormat CenterAlign = new StringFormat();
            // Only the horizontal alignment is set. LineAlignment keeps its default of Near, so
            // the y given to DrawString is the top of the text in every centred cell and heading.
            CenterAlign.Alignment = StringAlignment.Center;
            // RightAlign right-aligns on the given x, so numbers end at that x and the unit text
            // starts a few units to the right of it.
            StringFormat RightAlign = new StringFormat();
            RightAlign.Alignment = StringAlignment.Far;
            // Rows throughout the page are 20 units apart, so a change of font size here has to be
            // matched in every row step.
            Font arial10 = new Font("Arial", 10);
            Font arial10Bold = new Font("Arial", 10, FontStyle.Bold);
            Font arial10Italic = new Font("Arial", 10, FontStyle.Italic);
            // The 9-point font is used only for the combination numbers, which must fit inside the
            // 16-unit circles of the wall strength table.
            Font small = new Font("Arial", 9);
            // This pen draws those circles; the heading and table rules use the shared Pens.Black
            // instead.
            Pen blackPen = new Pen(Color.Black);

            // This is the right end of the geometry and wall strength heading rules. The GEOMETRY
            // title is centred at (20 + 670) / 2, which integer division gives as 345, the
            // midpoint of the rule from 20 to 670.
            int rightMargin = 670;
            // All page 1 positions are relative to this origin; later sections shift it with
            // further TranslateTransform calls, so every offset below depends on the shifts before
            // it.
            e.Graphics.TranslateTransform(80, 180);

            //GEOMETRY*******************************************************************************
            e.Graphics.DrawString("GEOMETRY", arial10Bold, Brushes.Green, (20 + rightMargin) / 2, 20, CenterAlign);
            // Each section heading is underlined by two lines at y 35 and 37, 2 units apart,
            // forming a double rule. The same pair of y values is reused after every origin shift.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(rightMargin, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(rightMargin, 37));

            // The geometry rows follow a label, number, unit pattern. The label starts at a fixed
            // x, the value is right-aligned to end just before the unit, and the unit starts 5
            // units later.
            e.Graphics.DrawString("Wall Length = ", arial10, Brushes.Black, 20, 40);
            // Wall length uses two decimals, so 24.5 prints as 24.50 ending at x 150, and the feet
            // unit then starts at 155.
            e.Graphics.DrawString(_shearWallModel.Geometry.WallLength.ToString("F2"), arial10, Brushes.Blue, 150, 40, RightAlign);
            // The unit is followed by a comma and spaces that separate it from the Thickness
            // field, which starts at x 180 on the same row.
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Feet + "  ,", arial10, Brushes.Black, 155, 40);
            e.Graphics.DrawString("Thickness = ", arial10, Brushes.Black, 180, 40);
            // Thickness uses one decimal, so 8 prints as 8.0 ending at x 295. The second field on
            // each row of this column ends at 295, with its unit at 300.
            e.Graphics.DrawString(_shearWallModel.Geometry.WallThickness.ToString("F1"), arial10, Brushes.Blue, 295, 40, RightAlign);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Inches, arial10, Brushes.Black, 300, 40);
            // The vertical bar callout joins the curtain count, the bar size text as stored and
            // the spacing with one decimal. With 2 curtains and a spacing of 12 it reads "Use 2-",
            // then the size, then "@ 12.0", the inch unit and "Vert. Bars ,".
            e.Graphics.DrawString("Use " + _shearWallModel.Geometry.Curtains.ToString() + "-" + _shearWallModel.Geometry.VertBarSize + " @ "
                + _shearWallModel.Geometry.VertBarSpacing.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches + " Vert. Bars ,",
                arial10Italic, Brushes.Blue, 20, 60);
            // Cover shares row 60 with the italic callout, so that callout must end before x 215
            // to keep the two apart.
            e.Graphics.DrawString("Cover =", arial10, Brushes.Black, 215, 60);
            e.Graphics.DrawString(_shearWallModel.Geometry.ClearCoverWeb.ToString("F1"), arial10, Brushes.Blue, 295, 60, RightAlign);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Inches, arial10, Brushes.Black, 300, 60);
            // The web ratio prints with four decimals, for example 0.0025, and the comparison text
            // to its right starts at x 155.
            e.Graphics.DrawString("Vertical ρ = " + _shearWallModel.OutputVariables.RhoVertWeb.ToString("F4"),
                arial10, Brushes.Black, 20, 80);
            // Only a strictly smaller ratio is NG. Equal values, such as 0.0025 against a minimum
            // of 0.0025, take the else branch and print ">" with OK.
            if (_shearWallModel.OutputVariables.RhoVertWeb < _shearWallModel.Calculations.RhoL_min)
            {
                e.Graphics.DrawString("<   ρ min = " + _shearWallModel.Calculations.RhoL_min.ToString("F4"), arial10, Brushes.Black, 155, 80);
                // The status word sits at x 295 in both branches, the same x at which the second
                // field's values on the rows above end.
                e.Graphics.DrawString("NG", arial10, Brushes.Red, 295, 80);
            }
            else
            {
                e.Graphics.DrawString(">   ρ min = " + _shearWallModel.Calculations.RhoL_min.ToString("F4"), arial10, Brushes.Black, 155, 80);
                e.Graphics.DrawString("OK", arial10, Brushes.Green, 295, 80);
            }

            // The horizontal callout uses the same Curtains count as the vertical one, with
            // HorBarSize and HorBarSpacing in place of the vertical values.
            e.Graphics.DrawString("Use " + _shearWallModel.Geometry.Curtains.ToString() + "-" + _shearWallModel.Geometry.HorBarSize + " @ "
                + _shearWallModel.Geometry.HorBarSpacing.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches + " Horizontal Bars",
                arial10Italic, Brushes.Blue, 20, 100);
            e.Graphics.DrawString("Horizontal ρ = " + _shearWallModel.OutputVariables.RhoHorWeb.ToString("F4"),
                arial10, Brushes.Black, 20, 120);
            // This is the same strict test as the vertical check, made against RhoT_min. The
            // comparison text starts at 165 rather than 155 because the "Horizontal ρ" label is
            // longer.
            if (_shearWallModel.OutputVariables.RhoHorWeb < _shearWallModel.Calculations.RhoT_min)
            {
                e.Graphics.DrawString("<   ρ min = " + _shearWallModel.Calculations.RhoT_min.ToString("F4"), arial10, Brushes.Black, 165, 120);
                e.Graphics.DrawString("NG", arial10, Brushes.Red, 295, 120);
            }
            else
            {
                e.Graphics.DrawString(">   ρ min = " + _shearWallModel.Calculations.RhoT_min.ToString("F4"), arial10, Brushes.Black, 165, 120);
                e.Graphics.DrawString("OK", arial10, Brushes.Green, 295, 120);
            }

            // Moves the origin right by 350 to draw the second column at the same y values; this
            // is undone at the start of the loads section.
            e.Graphics.TranslateTransform(350, 0);
            // After the shifts so far the origin is at (430, 180) in untransformed coordinates, so
            // this column's labels start at x 450 on the same rows as the left column.
            e.Graphics.DrawString("Total Wall Height  Hw  ............", arial10, Brushes.Black, 20, 40);
            // The height value ends at x 280 with the feet unit at 290, a 10-unit gap rather than
            // the 5 used in the left column.
            e.Graphics.DrawString(_shearWallModel.Geometry.WallHeight.ToString("F2"), arial10, Brushes.Blue, 280, 40, RightAlign);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Feet, arial10, Brushes.Black, 290, 40);
            e.Graphics.DrawString("Unsupported Height = ", arial10, Brushes.Black, 20, 60);
            e.Graphics.DrawString(_shearWallModel.Geometry.UnsupportedHeight.ToString("F2"), arial10, Brushes.Blue, 195, 60, RightAlign);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Feet + " , ", arial10, Brushes.Black, 200, 60);
            e.Graphics.DrawString("Stories = ", arial10, Brushes.Black, 225, 60);
            // The story count uses default formatting with no fixed decimals and is right-aligned
            // to end at 310.
            e.Graphics.DrawString(_shearWallModel.Geometry.NumberOfStories.ToString(), arial10, Brushes.Blue, 310, 60, RightAlign);

            // The light gray line at y 77 separates the height rows above it from the boundary
            // rows below, which start at y 80.
            e.Graphics.DrawLine(Pens.LightGray, new Point(20, 77), new Point(320, 77));
            e.Graphics.DrawString("Boundary Width = ", arial10, Brushes.Black, 20, 80);
            e.Graphics.DrawString(_shearWallModel.Geometry.BoundaryWidth.ToString("F1"), arial10, Brushes.Blue, 170, 80, RightAlign);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Inches + " , ", arial10, Brushes.Black, 175, 80);
            e.Graphics.DrawString("Length = ", arial10, Brushes.Black, 200, 80);
            e.Graphics.DrawString(_shearWallModel.Geometry.BoundaryLength.ToString("F1"), arial10, Brushes.Blue, 295, 80, RightAlign);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Inches, arial10, Brushes.Black, 300, 80);
            // The total longitudinal bar count is twice the sum of LongBarCountTB and
            // LongBarCountLR, so counts 3 and 2 print as (3 + 2) × 2 = 10.
            e.Graphics.DrawString("Use " + ((_shearWallModel.Geometry.LongBarCountTB + _shearWallModel.Geometry.LongBarCountLR) * 2).ToString() + "-"
                + _shearWallModel.Geometry.LongBarSize + " Longitudinal Bars ",
                arial10Italic, Brushes.Blue, 20, 100);
            // The boundary ratio continues the italic bar line on row 100 from x 220, with four
            // decimals.
            e.Graphics.DrawString(",    ρ = " + _shearWallModel.OutputVariables.BoundaryRho.ToString("F4"), arial10, Brushes.Black, 220, 100);
            // The tie callout prints TransvType and TiesSize as stored, then the tie spacing with
            // one decimal and the inch unit.
            e.Graphics.DrawString("Use " + _shearWallModel.Geometry.TransvType + " " + _shearWallModel.Geometry.TiesSize + " @ "
                + _shearWallModel.Geometry.TiesSpacing.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches,
                arial10Italic, Brushes.Blue, 20, 120);
            // d' shares row 120 with the tie callout at x 220 and prints with one decimal.
            e.Graphics.DrawString("d' = " + _shearWallModel.OutputVariables.DPrimeBoundary.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, arial10, Brushes.Black, 220, 120);

            //LOADS***********************************************************************************
            e.Graphics.TranslateTransform(-350, 0);
            // The loads section depends on PreCombined being exactly "y"; any other value,
            // including null, takes the unfactored table.
            if (_shearWallModel.Loads.PreCombined == "y")
            {
                // Both branches shift up by 80 because the loads header is drawn at y 240, about
                // 80 below the geometry block's last row at y 120.
                e.Graphics.TranslateTransform(0, -80);

                // The factored table spans the rule from 20 to 320, so its title is centred at (20
                // + 320) / 2 = 170.
                e.Graphics.DrawString("FACTORED LOADS", arial10Bold, Brushes.Green, 170, 240, CenterAlign);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(320, 255));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 257), new Point(320, 257));

                // The Pu label is drawn before the BiaxialColumn test, so it appears even when the
                // values are left out.
                e.Graphics.DrawString("Axial Force  Pu  .............", arial10, Brushes.Black, 20, 260);
                // Factored values are drawn only when BiaxialColumn is "n"; any other value leaves
                // only the Pu label, with no numbers.
                if (_shearWallModel.Loads.BiaxialColumn == "n")
                {
                    // Labels for Mux and Vuy are drawn only in this branch, on rows 280 and 300
                    // below Pu.
                    e.Graphics.DrawString("Moment  Mux  ................", arial10, Brushes.Black, 20, 280);
                    e.Graphics.DrawString("Shear  Vuy .....................", arial10, Brushes.Black, 20, 300);
                    // The factored values use one decimal and end at x 260, with the kip or
                    // kip-foot unit starting at 270.
                    e.Graphics.DrawString(_shearWallModel.Loads.P_Factored.ToString("F1"), arial10, Brushes.Blue, 260, 260, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Factored.ToString("F1"), arial10, Brushes.Blue, 260, 280, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Factored.ToString("F1"), arial10, Brushes.Blue, 260, 300, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Kip, arial10, Brushes.Black, 270, 260);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, arial10, Brushes.Black, 270, 280);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Kip, arial10, Brushes.Black, 270, 300);
                }
            }
            else
            {
                e.Graphics.TranslateTransform(0, -80);

                // The unfactored table spans 20 to 640, so its title is centred at (20 + 640) / 2
                // = 330.
                e.Graphics.DrawString("UNFACTORED LOADS", arial10Bold, Brushes.Green, 330, 240, CenterAlign);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(640, 255));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 257), new Point(640, 257));

                // Each load-case header is right-aligned at the x where the uniaxial branch
                // right-aligns that case's values, so headers and numbers end together: Dead at
                // 220, Live at 297, and so on up to Seismic at 600.
                e.Graphics.DrawString("Dead", arial10, Brushes.DarkRed, 220, 260, RightAlign);
                e.Graphics.DrawString("Live", arial10, Brushes.DarkRed, 297, 260, RightAlign);
                e.Graphics.DrawString("RLive", arial10, Brushes.DarkRed, 375, 260, RightAlign);
                e.Graphics.DrawString("Snow", arial10, Brushes.DarkRed, 449, 260, RightAlign);
                e.Graphics.DrawString("Wind", arial10, Brushes.DarkRed, 523, 260, RightAlign);
                e.Graphics.DrawString("Seismic", arial10, Brushes.DarkRed, 600, 260, RightAlign);

                // This rule starts at 150 rather than 20, so it underlines only the load-case
                // headers and leaves the label column open.
                e.Graphics.DrawLine(Pens.Black, new Point(150, 275), new Point(640, 275));

                // These three row labels are drawn before the BiaxialColumn test, so both branches
                // below get them.
                e.Graphics.DrawString("Axial Force  P  ........", arial10, Brushes.Black, 20, 280);
                e.Graphics.DrawString("Moment Mx  ...........", arial10, Brushes.Black, 20, 300);
                e.Graphics.DrawString("Shear Vy  ...............", arial10, Brushes.Black, 20, 320);
                // Only the exact value "n" takes the uniaxial layout; any other value, including
                // null, uses the biaxial column positions.
                if (_shearWallModel.Loads.BiaxialColumn == "n")
                {
                    // Each load case fills one column with P, Mx and Vy on rows 280, 300 and 320,
                    // each with one decimal.
                    e.Graphics.DrawString(_shearWallModel.Loads.P_Dead.ToString("F1"), arial10, Brushes.Blue, 220, 280, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Dead.ToString("F1"), arial10, Brushes.Blue, 220, 300, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Dead.ToString("F1"), arial10, Brushes.Blue, 220, 320, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.P_Live.ToString("F1"), arial10, Brushes.Blue, 297, 280, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Live.ToString("F1"), arial10, Brushes.Blue, 297, 300, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Live.ToString("F1"), arial10, Brushes.Blue, 297, 320, RightAlign);
                    // The RLive column reads the RoofLive fields.
                    e.Graphics.DrawString(_shearWallModel.Loads.P_RoofLive.ToString("F1"), arial10, Brushes.Blue, 375, 280, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_RoofLive.ToString("F1"), arial10, Brushes.Blue, 375, 300, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_RoofLive.ToString("F1"), arial10, Brushes.Blue, 375, 320, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.P_Snow.ToString("F1"), arial10, Brushes.Blue, 449, 280, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Snow.ToString("F1"), arial10, Brushes.Blue, 449, 300, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Snow.ToString("F1"), arial10, Brushes.Blue, 449, 320, RightAlign);
                    // The wind and seismic arrays are indexed by MomentStep, so that index must be
                    // in range for each array.
                    e.Graphics.DrawString(_shearWallModel.Loads.P_WindImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), arial10, Brushes.Blue, 523, 280, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_WindImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), arial10, Brushes.Blue, 523, 300, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_WindImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), arial10, Brushes.Blue, 523, 320, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.P_SeismicImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), arial10, Brushes.Blue, 600, 280, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_SeismicImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), arial10, Brushes.Blue, 600, 300, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_SeismicImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), arial10, Brushes.Blue, 600, 320, RightAlign);
                    // One unit label per row sits at x 625, after the seismic column that ends at
                    // 600; the dead to snow columns carry no units of their own.
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Kip, arial10, Brushes.Black, 625, 280);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, arial10, Brushes.Black, 625, 300);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Kip, arial10, Brushes.Black, 625, 320);
                }
                else
                {
                    // In this branch the Mx and Vy values use columns about 20 to 120 to the left
                    // of the uniaxial branch.
                    e.Graphics.DrawString("Moment My  ................", arial10, Brushes.Black, 20, 340);
                    e.Graphics.DrawString("Shear Vx  ......................", arial10, Brushes.Black, 20, 360);
                    // The biaxial value columns end at 200, 257, 315, 369, 423 and 480. These are
                    // steps of about 55 instead of the roughly 75-unit steps of the uniaxial
                    // branch, and the units move to x 505.
                    e.Graphics.DrawString(_shearWallModel.Loads.P_Dead.ToString("F1"), arial10, Brushes.Blue, 200, 280, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Dead.ToString("F1"), arial10, Brushes.Blue, 200, 300, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Dead.ToString("F1"), arial10, Brushes.Blue, 200, 320, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.P_Live.ToString("F1"), arial10, Brushes.Blue, 257, 280, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Live.ToString("F1"), arial10, Brushes.Blue, 257, 300, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Live.ToString("F1"), arial10, Brushes.Blue, 257, 320, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.P_RoofLive.ToString("F1"), arial10, Brushes.Blue, 315, 280, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_RoofLive.ToString("F1"), arial10, Brushes.Blue, 315, 300, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_RoofLive.ToString("F1"), arial10, Brushes.Blue, 315, 320, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.P_Snow.ToString("F1"), arial10, Brushes.Blue, 369, 280, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Snow.ToString("F1"), arial10, Brushes.Blue, 369, 300, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Snow.ToString("F1"), arial10, Brushes.Blue, 369, 320, RightAlign);
                    // The wind and seismic arrays are read at the same MomentStep index here as in
                    // the uniaxial branch.
                    e.Graphics.DrawString(_shearWallModel.Loads.P_WindImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), arial10, Brushes.Blue, 423, 280, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_WindImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), arial10, Brushes.Blue, 423, 300, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_WindImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), arial10, Brushes.Blue, 423, 320, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.P_SeismicImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), arial10, Brushes.Blue, 480, 280, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_SeismicImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), arial10, Brushes.Blue, 480, 300, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_SeismicImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), arial10, Brushes.Blue, 480, 320, RightAlign);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Kip, arial10, Brushes.Black, 505, 280);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, arial10, Brushes.Black, 505, 300);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Kip, arial10, Brushes.Black, 505, 320);
                }
            }
            // Moves past the loads block. The pre-combined table is one row shorter, so that case
            // moves back up 20 more.
            e.Graphics.TranslateTransform(0, 340);
            if (_shearWallModel.Loads.PreCombined == "y")
            {
                e.Graphics.TranslateTransform(0, -20);
            }

            //STRENGTH*******************************************************************************
            e.Graphics.DrawString("INTERACTION DIAGRAM", arial10Bold, Brushes.Green, 335, 20, CenterAlign);
            // The interaction table rule spans 20 to 650, and the title above is centred at 335,
            // the midpoint of that span.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(650, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(650, 37));

            // Moves up 200 so the table rows can keep the y values 243 to 420 used by the other
            // tables; the net move for this section is 440 minus 200.
            e.Graphics.TranslateTransform(0, -200);
            // The Condition column is centred at x 90. Its header at y 250 sits between the
            // two-line headers of the other columns at 243 and 256.
            e.Graphics.DrawString("Condition", arial10, Brushes.DarkRed, 90, 250, CenterAlign);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 275), new Point(650, 275));
            // The eight condition rows run from y 280 to 420 in steps of 20, and each value column
            // below writes one entry per row in this same order.
            e.Graphics.DrawString("Pure Compression", arial10, Brushes.DarkRed, 90, 280, CenterAlign);
            e.Graphics.DrawString("Max. Usable Axial", arial10, Brushes.DarkRed, 90, 300, CenterAlign);
            e.Graphics.DrawString("Zero Steel Stress", arial10, Brushes.DarkRed, 90, 320, CenterAlign);
            e.Graphics.DrawString("Steel Stress = 0.5 fy", arial10, Brushes.DarkRed, 90, 340, CenterAlign);
            e.Graphics.DrawString("Balanced Condition", arial10, Brushes.DarkRed, 90, 360, CenterAlign);
            // Only the exact string "ACI 318-19" selects the strain label fy / Es + 0.003; every
            // other code string gets the 0.005 label.
            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                // Only the label changes with the code; the row still prints K_Es005 and the other
                // Es005 values in both cases.
                e.Graphics.DrawString("Strain = fy / Es + 0.003", arial10, Brushes.DarkRed, 90, 380, CenterAlign);
            }
            else
            {
                e.Graphics.DrawString("Steel Strain = 0.005", arial10, Brushes.DarkRed, 90, 380, CenterAlign);
            }
            e.Graphics.DrawString("Pure Bending", arial10, Brushes.DarkRed, 90, 400, CenterAlign);
            e.Graphics.DrawString("Pure Tension", arial10, Brushes.DarkRed, 90, 420, CenterAlign);

            // Each value column has a two-line header, with the name at y 243 and the unit or
            // second word at about 256, above the rule at 275.
            e.Graphics.DrawString("k =", arial10, Brushes.DarkRed, 195, 243, CenterAlign);
            e.Graphics.DrawString("c/d", arial10, Brushes.DarkRed, 195, 257, CenterAlign);
            // The pure compression row has no finite c/d, so "Inf." is printed instead of a value.
            e.Graphics.DrawString("Inf.", arial10, Brushes.Black, 195, 280, CenterAlign);
            // The k values use two decimals, so 0.4567 prints as 0.46.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.K_P08.ToString("F2"), arial10, Brushes.Black, 195, 300, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.K_fs0.ToString("F2"), arial10, Brushes.Black, 195, 320, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.K_fs05.ToString("F2"), arial10, Brushes.Black, 195, 340, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.K_Balanced.ToString("F2"), arial10, Brushes.Black, 195, 360, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.K_Es005.ToString("F2"), arial10, Brushes.Black, 195, 380, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.K_P0.ToString("F2"), arial10, Brushes.Black, 195, 400, CenterAlign);
            // The pure tension row prints a literal 0.00 for k rather than reading the model.
            e.Graphics.DrawString(0.ToString("F2"), arial10, Brushes.Black, 195, 420, CenterAlign);

            e.Graphics.DrawString("Steel Fs", arial10, Brushes.DarkRed, 250, 243, CenterAlign);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 250, 256, CenterAlign);
            // In the steel force column the pure bending row is a literal 0.0. The pure tension
            // row prints Pn_tension, the same value printed in the Pn column for that row.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_Po.ToString("F1"), arial10, Brushes.Black, 250, 280, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_P08.ToString("F1"), arial10, Brushes.Black, 250, 300, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_fs0.ToString("F1"), arial10, Brushes.Black, 250, 320, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_fs05.ToString("F1"), arial10, Brushes.Black, 250, 340, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_Balanced.ToString("F1"), arial10, Brushes.Black, 250, 360, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_Es005.ToString("F1"), arial10, Brushes.Black, 250, 380, CenterAlign);
            e.Graphics.DrawString(0.ToString("F1"), arial10, Brushes.Black, 250, 400, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Pn_tension.ToString("F1"), arial10, Brushes.Black, 250, 420, CenterAlign);

            e.Graphics.DrawString("Steel Ms", arial10, Brushes.DarkRed, 320, 243, CenterAlign);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 320, 256, CenterAlign);
            // Steel moment is a literal 0.0 in the pure compression and pure tension rows; the
            // other rows read the Ms fields.
            e.Graphics.DrawString(0.ToString("F1"), arial10, Brushes.Black, 320, 280, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_P08.ToString("F1"), arial10, Brushes.Black, 320, 300, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_fs0.ToString("F1"), arial10, Brushes.Black, 320, 320, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_fs05.ToString("F1"), arial10, Brushes.Black, 320, 340, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_Balanced.ToString("F1"), arial10, Brushes.Black, 320, 360, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_Es005.ToString("F1"), arial10, Brushes.Black, 320, 380, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_P0.ToString("F1"), arial10, Brushes.Black, 320, 400, CenterAlign);
            e.Graphics.DrawString(0.ToString("F1"), arial10, Brushes.Black, 320, 420, CenterAlign);

            e.Graphics.DrawString("Conc Fc", arial10, Brushes.DarkRed, 390, 243, CenterAlign);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 390, 256, CenterAlign);
            // Concrete force reads the Fc fields down to the 0.005 strain row; the pure bending
            // and pure tension rows are literal zeros.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_Po.ToString("F1"), arial10, Brushes.Black, 390, 280, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_P08.ToString("F1"), arial10, Brushes.Black, 390, 300, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_fs0.ToString("F1"), arial10, Brushes.Black, 390, 320, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_fs05.ToString("F1"), arial10, Brushes.Black, 390, 340, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_Balanced.ToString("F1"), arial10, Brushes.Black, 390, 360, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_Es005.ToString("F1"), arial10, Brushes.Black, 390, 380, CenterAlign);
            e.Graphics.DrawString(0.ToString("F1"), arial10, Brushes.Black, 390, 400, CenterAlign);
            e.Graphics.DrawString(0.ToString("F1"), arial10, Brushes.Black, 390, 420, CenterAlign);

            e.Graphics.DrawString("Conc Mc", arial10, Brushes.DarkRed, 465, 243, CenterAlign);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 465, 256, CenterAlign);
            // Concrete moment is a literal 0.0 in the first and last rows, with the Mc fields
            // between them, including Mc_P0 for pure bending.
            e.Graphics.DrawString(0.ToString("F1"), arial10, Brushes.Black, 465, 280, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_P08.ToString("F1"), arial10, Brushes.Black, 465, 300, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_fs0.ToString("F1"), arial10, Brushes.Black, 465, 320, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_fs05.ToString("F1"), arial10, Brushes.Black, 465, 340, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_Balanced.ToString("F1"), arial10, Brushes.Black, 465, 360, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_Es005.ToString("F1"), arial10, Brushes.Black, 465, 380, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_P0.ToString("F1"), arial10, Brushes.Black, 465, 400, CenterAlign);
            e.Graphics.DrawString(0.ToString("F1"), arial10, Brushes.Black, 465, 420, CenterAlign);

            e.Graphics.DrawString("Pn", arial10, Brushes.DarkRed, 540, 243, CenterAlign);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 540, 256, CenterAlign);
            // Pn reads Po for pure compression, a literal 0.0 for pure bending and Pn_tension for
            // pure tension.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Po.ToString("F1"), arial10, Brushes.Black, 540, 280, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Pn_P08.ToString("F1"), arial10, Brushes.Black, 540, 300, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Pn_fs0.ToString("F1"), arial10, Brushes.Black, 540, 320, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Pn_fs05.ToString("F1"), arial10, Brushes.Black, 540, 340, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Pn_Balanced.ToString("F1"), arial10, Brushes.Black, 540, 360, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Pn_Es005.ToString("F1"), arial10, Brushes.Black, 540, 380, CenterAlign);
            e.Graphics.DrawString(0.ToString("F1"), arial10, Brushes.Black, 540, 400, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Pn_tension.ToString("F1"), arial10, Brushes.Black, 540, 420, CenterAlign);

            // Mn follows the same pattern as the other moment columns, with zero in the pure
            // compression and pure tension rows.
            e.Graphics.DrawString("Mn", arial10, Brushes.DarkRed, 615, 243, CenterAlign);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 615, 256, CenterAlign);
            e.Graphics.DrawString(0.ToString("F1"), arial10, Brushes.Black, 615, 280, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mn_P08.ToString("F1"), arial10, Brushes.Black, 615, 300, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mn_fs0.ToString("F1"), arial10, Brushes.Black, 615, 320, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mn_fs05.ToString("F1"), arial10, Brushes.Black, 615, 340, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mn_Balanced.ToString("F1"), arial10, Brushes.Black, 615, 360, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mn_Es005.ToString("F1"), arial10, Brushes.Black, 615, 380, CenterAlign);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mn_P0.ToString("F1"), arial10, Brushes.Black, 615, 400, CenterAlign);
            e.Graphics.DrawString(0.ToString("F1"), arial10, Brushes.Black, 615, 420, CenterAlign);

            // Only the exact value "n" draws the per-combination table; "y", null or any other
            // value draws the single User row. The loads section tested for "y", so a value that
            // is neither prints unfactored loads together with the User row.
            if (_shearWallModel.Loads.PreCombined == "n")
            {
                // Moves past the interaction table's eight rows at y 280 to 420.
                e.Graphics.TranslateTransform(0, 440);

                // The WALL STRENGTH title is centred at 345, the midpoint of the 20 to 670 rule
                // drawn below it.
                e.Graphics.DrawString("WALL STRENGTH", arial10Bold, Brushes.Green, 345, 20, CenterAlign);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(rightMargin, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(rightMargin, 37));

                // With the -200 shift, header text at y 243 lands 43 below the section origin,
                // just under the rules at 35 and 37, and the first data row at 280 lands at 80.
                // The -5 moves every column 5 units left.
                e.Graphics.TranslateTransform(-5, -200);
                e.Graphics.DrawString("Comb", arial10, Brushes.DarkRed, 40, 250, CenterAlign);
                e.Graphics.DrawString("Pu", arial10, Brushes.DarkRed, 80, 243, CenterAlign);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 80, 256, CenterAlign);
                e.Graphics.DrawString("Mu", arial10, Brushes.DarkRed, 132, 243, CenterAlign);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 132, 256, CenterAlign);
                e.Graphics.DrawString("k =", arial10, Brushes.DarkRed, 182, 243, CenterAlign);
                e.Graphics.DrawString("c/d", arial10, Brushes.DarkRed, 182, 257, CenterAlign);
                e.Graphics.DrawString("Steel Fs", arial10, Brushes.DarkRed, 237, 243, CenterAlign);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 237, 256, CenterAlign);
                e.Graphics.DrawString("Steel Ms", arial10, Brushes.DarkRed, 297, 243, CenterAlign);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 297, 256, CenterAlign);
                e.Graphics.DrawString("Conc Fc", arial10, Brushes.DarkRed, 357, 243, CenterAlign);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 357, 256, CenterAlign);
                e.Graphics.DrawString("Conc Mc", arial10, Brushes.DarkRed, 417, 243, CenterAlign);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 417, 256, CenterAlign);
                e.Graphics.DrawString("ϕ", arial10, Brushes.DarkRed, 472, 243, CenterAlign);
                e.Graphics.DrawString("Factor", arial10, Brushes.DarkRed, 472, 256, CenterAlign);
                e.Graphics.DrawString("ϕPn", arial10, Brushes.DarkRed, 522, 243, CenterAlign);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 522, 256, CenterAlign);
                e.Graphics.DrawString("ϕMn", arial10, Brushes.DarkRed, 582, 243, CenterAlign);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 582, 256, CenterAlign);
                e.Graphics.DrawString("Mu/ϕMn", arial10, Brushes.DarkRed, 642, 243, CenterAlign);
                e.Graphics.DrawString("Ratio", arial10, Brushes.DarkRed, 642, 256, CenterAlign);
                // This rule, from 25 to 675, separates the header rows from the combination rows
                // that start at y 280.
                e.Graphics.DrawLine(Pens.Black, new Point(25, 275), new Point(675, 275));

                // Combinations run from 1 to NumberOfCombs inclusive; index 0 holds the user or
                // pre-combined row printed in the other branch. Pu, Mux and the *_atPu arrays must
                // be at least NumberOfCombs + 1 long.
                for (int comb = 1; comb < _shearWallModel.Calculations.NumberOfCombs + 1; comb++)
                {
                    // The circle's bounding box runs from x 31 to 47 and y 278 to 294, so its
                    // centre is at (39, 286), and the number is centred near x 40.
                    e.Graphics.DrawEllipse(blackPen, 31, 278, 16, 16);
                    // Two-digit numbers are shifted 1 unit left so they stay centred in the
                    // 16-unit circle drawn above.
                    if (comb < 10)
                    {
                        e.Graphics.DrawString(comb.ToString(), small, Brushes.DarkRed, 40, 280, CenterAlign);
                    }
                    else
                    {
                        e.Graphics.DrawString(comb.ToString(), small, Brushes.DarkRed, 39, 280, CenterAlign);
                    }
                    // Pu and Mux are two-dimensional, indexed by combination and by MomentStep,
                    // while the *_atPu arrays below take the combination alone. Pu prints one
                    // decimal and Mux none, so 1234.6 prints as 1235.
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.Pu[comb, _shearWallModel.OutputVariables.MomentStep].ToString("F1"), arial10, Brushes.Black, 80, 280, CenterAlign);
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.Mux[comb, _shearWallModel.OutputVariables.MomentStep].ToString("F0"), arial10, Brushes.Black, 132, 280, CenterAlign);
                    // k and ϕ print with two decimals, forces with one and moments with none,
                    // following the units in the headers.
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.K_atPu[comb].ToString("F2"), arial10, Brushes.Black, 182, 280, CenterAlign);
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_atPu[comb].ToString("F1"), arial10, Brushes.Black, 237, 280, CenterAlign);
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_atPu[comb].ToString("F0"), arial10, Brushes.Black, 297, 280, CenterAlign);
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_atPu[comb].ToString("F1"), arial10, Brushes.Black, 357, 280, CenterAlign);
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_atPu[comb].ToString("F0"), arial10, Brushes.Black, 417, 280, CenterAlign);
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.Phi_atPu[comb].ToString("F2"), arial10, Brushes.Black, 472, 280, CenterAlign);
                    // Design strengths are shown as ϕ times nominal, for example ϕ 0.90 × Pn 500.0
                    // gives 450.0.
                    e.Graphics.DrawString((_shearWallModel.OutputVariables.Pn_atPu[comb] * _shearWallModel.OutputVariables.Phi_atPu[comb]).ToString("F1"), arial10, Brushes.Black, 522, 280, CenterAlign);
                    e.Graphics.DrawString((_shearWallModel.OutputVariables.Mn_atPu[comb] * _shearWallModel.OutputVariables.Phi_atPu[comb]).ToString("F0"), arial10, Brushes.Black, 585, 280, CenterAlign);
                    // The ratio divides by ϕMn. When Mn_atPu or Phi_atPu is zero, double division
                    // gives Infinity or NaN instead of throwing.
                    e.Graphics.DrawString((_shearWallModel.OutputVariables.Mux[comb, _shearWallModel.OutputVariables.MomentStep] / (_shearWallModel.OutputVariables.Mn_atPu[comb] * _shearWallModel.OutputVariables.Phi_atPu[comb])).ToString("F2"), arial10, Brushes.Black, 644, 280, CenterAlign);
                    // The check compares Mu/ϕ with Mn. This gives the same result as Mu/ϕMn > 1
                    // while ϕ and Mn are positive.
                    if ((_shearWallModel.OutputVariables.Mux[comb, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Phi_atPu[comb]) > _shearWallModel.OutputVariables.Mn_atPu[comb])
                    {
                        // The status word starts at x 675, to the right of the ratio column
                        // centred at 644. When Mu/ϕ equals Mn the row takes the OK branch.
                        e.Graphics.DrawString("NG", arial10, Brushes.Red, 675, 280);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", arial10, Brushes.Green, 675, 280);
                    }
                    // Each combination row moves the origin down 20, so the rows stack below one
                    // another and the page height limits how many combinations fit.
                    e.Graphics.TranslateTransform(0, 20);
                }
                // Undoes the -5 x shift taken before the table; the y shift from the rows stays
                // until ResetTransform.
                e.Graphics.TranslateTransform(5, 0);
            }
            else
            {
                // This is the same 440 move as in the other branch, so both wall strength titles
                // sit at the same height below the interaction table.
                e.Graphics.TranslateTransform(0, 440);

                e.Graphics.DrawString("WALL STRENGTH", arial10Bold, Brushes.Green, 345, 20, CenterAlign);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(rightMargin, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(rightMargin, 37));

                // These small x shifts (-5, -5, -3, +35) add up, so the columns in the single-row
                // table sit slightly off from those in the per-combination table.
                e.Graphics.TranslateTransform(-5, -200);
                // This branch prints one row from index 0 of each result array, labelled User in
                // place of a circled number.
                e.Graphics.DrawString("comb", arial10, Brushes.DarkRed, 40, 250, CenterAlign);
                e.Graphics.DrawLine(Pens.Black, new Point(25, 275), new Point(675, 275));
                e.Graphics.DrawString("User", arial10, Brushes.Black, 40, 280, CenterAlign);

                // After this shift the total x offset is -10, so the Pu column centred at 85 lands
                // at 75, the same place as 80 - 5 in the per-combination table.
                e.Graphics.TranslateTransform(-5, 0);
                e.Graphics.DrawString("Pu", arial10, Brushes.DarkRed, 85, 243, CenterAlign);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 85, 256, CenterAlign);
                // Pu and Mux are read at row 0 and MomentStep, and the other columns at index 0 of
                // their arrays.
                e.Graphics.DrawString(_shearWallModel.OutputVariables.Pu[0, _shearWallModel.OutputVariables.MomentStep].ToString("F1"), arial10, Brushes.Black, 85, 280, CenterAlign);

                // The total offset becomes -13, so Mu at 140 and k at 190 land at 127 and 177,
                // matching 132 - 5 and 182 - 5. The columns up to ϕPn line up the same way.
                e.Graphics.TranslateTransform(-3, 0);
                e.Graphics.DrawString("Mu", arial10, Brushes.DarkRed, 140, 243, CenterAlign);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 140, 256, CenterAlign);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.Mux[0, _shearWallModel.OutputVariables.MomentStep].ToString("F0"), arial10, Brushes.Black, 140, 280, CenterAlign);

                e.Graphics.DrawString("k =", arial10, Brushes.DarkRed, 190, 243, CenterAlign);
                e.Graphics.DrawString("c/d", arial10, Brushes.DarkRed, 190, 257, CenterAlign);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.K_atPu[0].ToString("F2"), arial10, Brushes.Black, 190, 280, CenterAlign);
                e.Graphics.DrawString("Steel Fs", arial10, Brushes.DarkRed, 245, 243, CenterAlign);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 245, 256, CenterAlign);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_atPu[0].ToString("F1"), arial10, Brushes.Black, 245, 280, CenterAlign);
                e.Graphics.DrawString("Steel Ms", arial10, Brushes.DarkRed, 305, 243, CenterAlign);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 305, 256, CenterAlign);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_atPu[0].ToString("F0"), arial10, Brushes.Black, 305, 280, CenterAlign);
                e.Graphics.DrawString("Conc Fc", arial10, Brushes.DarkRed, 365, 243, CenterAlign);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 365, 256, CenterAlign);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_atPu[0].ToString("F1"), arial10, Brushes.Black, 365, 280, CenterAlign);
                e.Graphics.DrawString("Conc Mc", arial10, Brushes.DarkRed, 425, 243, CenterAlign);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 425, 256, CenterAlign);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_atPu[0].ToString("F0"), arial10, Brushes.Black, 425, 280, CenterAlign);
                e.Graphics.DrawString("ϕ", arial10, Brushes.DarkRed, 480, 243, CenterAlign);
                e.Graphics.DrawString("Factor", arial10, Brushes.DarkRed, 480, 256, CenterAlign);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.Phi_atPu[0].ToString("F2"), arial10, Brushes.Black, 480, 280, CenterAlign);
                e.Graphics.DrawString("ϕPn", arial10, Brushes.DarkRed, 530, 243, CenterAlign);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", arial10, Brushes.DarkRed, 530, 256, CenterAlign);
                // ϕPn is computed here as ϕ times the nominal value, as in the other branch, so ϕ
                // 0.65 and Pn 800 print 520.0.
                e.Graphics.DrawString((_shearWallModel.OutputVariables.Pn_atPu[0] * _shearWallModel.OutputVariables.Phi_atPu[0]).ToString("F1"), arial10, Brushes.Black, 530, 280, CenterAlign);
                e.Graphics.DrawString("ϕMn", arial10, Brushes.DarkRed, 585, 243, CenterAlign);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", arial10, Brushes.DarkRed, 585, 256, CenterAlign);
                e.Graphics.DrawString((_shearWallModel.OutputVariables.Mn_atPu[0] * _shearWallModel.OutputVariables.Phi_atPu[0]).ToString("F0"), arial10, Brushes.Black, 588, 280, CenterAlign);

                // The +35 brings the total x offset to 22, so the ratio column centred at 605
                // lands at 627 and the status word at 640 lands at 662. None of these shifts is
                // undone before the reset below.
                e.Graphics.TranslateTransform(35, 0);
                e.Graphics.DrawString("Mu/ϕMn", arial10, Brushes.DarkRed, 605, 243, CenterAlign);
                e.Graphics.DrawString("Ratio", arial10, Brushes.DarkRed, 605, 256, CenterAlign);
                // This ratio and the check below read Mux[0, MomentStep], as the Mu
                // cell above does.
                e.Graphics.DrawString((_shearWallModel.OutputVariables.Mux[0, _shearWallModel.OutputVariables.MomentStep] / (_shearWallModel.OutputVariables.Mn_atPu[0] * _shearWallModel.OutputVariables.Phi_atPu[0])).ToString("F2"), arial10, Brushes.Black, 607, 280, CenterAlign);
                // The row is NG when Mu/ϕ exceeds Mn; equal values print OK, as in the
                // per-combination check.
                if (_shearWallModel.OutputVariables.Mux[0, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Phi_atPu[0] > _shearWallModel.OutputVariables.Mn_atPu[0])
                {
                    e.Graphics.DrawString("NG", arial10, Brushes.Red, 640, 280);
                }
                else
                {
                    e.Graphics.DrawString("OK", arial10, Brushes.Green, 640, 280);
                }
            }

            // Clears all accumulated shifts so the footer is drawn in page coordinates.
            e.Graphics.ResetTransform();
            // Footer is drawn after the reset, so its coordinates are untransformed. It receives
            // page by reference along with the right-align format.
            Footer(e, _shearWallModel, ref page, RightAlign);
            // Asks the print loop for another page; the caller reads page (now 2) to route the
            // next PrintPage event to Page2.
            e.HasMorePages = true;
            // This assignment comes after Footer, so page ends as 2 whatever Footer does with its
            // reference argument.
            page = 2;
            // Disposing the Graphics here ends this page's drawing, so nothing may draw on
            // e.Graphics after this line.
            e.Graphics.Dispose();
        }
        /// <summary>
        /// Draws the second report page: shear strength, design codes, boundary member checks,
        /// materials and the three diagram images. It ends the print job.
        /// </summary>
        public void Page2(PrintPageEventArgs e, ShearWallModel _shearWallModel, ref int page)
        {
            // Page2 builds its own formats and fonts. It draws no italic or small text and no
            // circles, so only the regular and bold fonts are created.
            StringFormat CenterAlign = new StringFormat();
            CenterAlign.Alignment = StringAlignment.Center;
            StringFormat RightAlign = new StringFormat();
            RightAlign.Alignment = StringAlignment.Far;
            Font arial10 = new Font("Arial", 10);
            Font arial10Bold = new Font("Arial", 10, FontStyle.Bold);

            // A negative x origin is used so that x values of 300 to 600 land near the left
            // margin; the boundary section later shifts right by 630.
            e.Graphics.TranslateTransform(-200, 180);

            //SHEAR STRENGTH *******************************************************************************
            e.Graphics.DrawString("SHEAR STRENGTH", arial10Bold, Brushes.Green, 450, 20, CenterAlign);
            // With the origin at x -200, the rule from 300 to 600 lands at untransformed x 100 to
            // 400, and the title centred at 450 lands at x 250, its midpoint.
            e.Graphics.DrawLine(Pens.Black, new Point(300, 35), new Point(600, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(300, 37), new Point(600, 37));
            // There are six labelled rows from y 40 to 140; their values are right-aligned to end
            // at 580 or 590 on the same rows.
            e.Graphics.DrawString("Dynamic Amplification Factor  ωv  ......", arial10, Brushes.Black, 300, 40);
            e.Graphics.DrawString("Bending Overstrength Factor  Ωv .......", arial10, Brushes.Black, 300, 60);
            e.Graphics.DrawString("Design Shear Force  Ve  ............", arial10, Brushes.Black, 300, 80);
            e.Graphics.DrawString("Nominal Shear Strength  Vn  ......", arial10, Brushes.Black, 300, 100);
            e.Graphics.DrawString("Design Shear Strength  ϕVn  ......", arial10, Brushes.Black, 300, 120);
            e.Graphics.DrawString("Shear Design Ratio  Ve/ϕVn  ......", arial10, Brushes.Black, 300, 140);

            // The shear values are indexed by ShearIndex, which selects the governing combination
            // computed elsewhere.
            e.Graphics.DrawString(_shearWallModel.Calculations.W_v.ToString("F2"), arial10, Brushes.Black, 590, 40, RightAlign);
            // Omega_v and Ve are arrays read at ShearIndex, while W_v, Vn and Phi_shear are single
            // values.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Omega_v[_shearWallModel.Calculations.ShearIndex].ToString("F2"), arial10, Brushes.Black, 590, 60, RightAlign);
            // Force values end at 580 so that the kip unit can start at 590; the unitless factors
            // above end at 590 themselves.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ve[_shearWallModel.Calculations.ShearIndex].ToString("F1"), arial10, Brushes.Black, 580, 80, RightAlign);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Kip, arial10, Brushes.Black, 590, 80);
            e.Graphics.DrawString(_shearWallModel.Calculations.Vn.ToString("F1"), arial10, Brushes.Black, 580, 100, RightAlign);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Kip, arial10, Brushes.Black, 590, 100);
            // ϕVn is computed at print time as Phi_shear × Vn, for example 0.75 × 150 = 112.5.
            e.Graphics.DrawString((_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn).ToString("F1"), arial10, Brushes.Black, 580, 120, RightAlign);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Kip, arial10, Brushes.Black, 590, 120);
            // The ratio is the same quotient the check below tests. A zero ϕVn with a positive Ve
            // divides to Infinity instead of throwing, and the check marks that NG.
            e.Graphics.DrawString((_shearWallModel.OutputVariables.Ve[_shearWallModel.Calculations.ShearIndex] / (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn)).ToString("F2"), arial10, Brushes.Black, 580, 140, RightAlign);
            // NG is shown when Ve exceeds ϕVn. For example, Ve 120 with ϕ 0.75 and Vn 150 gives
            // 120/112.5, about 1.07, so the check fails.
            if (_shearWallModel.OutputVariables.Ve[_shearWallModel.Calculations.ShearIndex] / (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn) > 1)
            {
                e.Graphics.DrawString("NG", arial10, Brushes.Red, 590, 140);
            }
            else
            {
                e.Graphics.DrawString("OK", arial10, Brushes.Green, 590, 140);
            }

            //DESIGN CODES*******************************************************************************
            e.Graphics.TranslateTransform(0, 160);
            // The 160 shift above clears the shear rows drawn at y 40 to 140, leaving a gap of 20
            // before this title.
            e.Graphics.DrawString("DESIGN CODES", arial10Bold, Brushes.Green, 450, 20, CenterAlign);
            e.Graphics.DrawLine(Pens.Black, new Point(300, 35), new Point(600, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(300, 37), new Point(600, 37));
            // The code names are printed at x 510 (untransformed x 310), to the right of the
            // dotted labels.
            e.Graphics.DrawString("Concrete Design  ..................", arial10, Brushes.Black, 300, 40);
            e.Graphics.DrawString("Load Combinations  ..............", arial10, Brushes.Black, 300, 60);
            // Any concrete code other than the two named strings is printed as ACI 318-19.
            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
            {
                e.Graphics.DrawString("ACI 318-11", arial10, Brushes.Blue, 510, 40);
            }
            else if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("ACI 318-14", arial10, Brushes.Blue, 510, 40);
            }
            else
            {
                e.Graphics.DrawString("ACI 318-19", arial10, Brushes.Blue, 510, 40);
            }
            // With pre-combined loads no combination code applies, so the label shows Pre-combined
            // whatever CombinationsCode holds.
            if (_shearWallModel.Loads.PreCombined == "n")
            {
                // CombinationsCode is matched against two exact strings; any other value, null
                // included, prints User-defined.
                if (_shearWallModel.CriteriaVariables.CombinationsCode == "ASCE 7-05")
                {
                    e.Graphics.DrawString("ASCE 7-05", arial10, Brushes.Blue, 510, 60);
                }
                else if (_shearWallModel.CriteriaVariables.CombinationsCode == "ASCE 7-10/16")
                {
                    e.Graphics.DrawString("ASCE 7-10/16", arial10, Brushes.Blue, 510, 60);
                }
                else
                {
                    // The longer labels, User-defined and Pre-combined, start at 500 instead of
                    // 510.
                    e.Graphics.DrawString("User-defined", arial10, Brushes.Blue, 500, 60);
                }
            }
            else
            {
                e.Graphics.DrawString("Pre-combined", arial10, Brushes.Blue, 500, 60);
            }

            //BOUNDARY MEMBERS*******************************************************************************
            e.Graphics.TranslateTransform(630, -160);
            // The shifts of 630 and -160 put the origin at (430, 180) in untransformed
            // coordinates. That is the same x as page 1's second geometry column and the same top
            // as the shear block, so this block forms a right-hand column beside it.
            e.Graphics.DrawString("BOUNDARY MEMBERS", arial10Bold, Brushes.Green, 170, 20, CenterAlign);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(320, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(320, 37));
            // Boundary elements are required when the maximum compressive stress fcu at CMaxIndex
            // exceeds 0.2 f'c. For example, f'c 5.0 gives a limit of 1.0.
            if (_shearWallModel.Calculations.Fcu[_shearWallModel.Calculations.CMaxIndex] > 0.2 * _shearWallModel.Materials.Fc)
            {
                // fcu uses one decimal with the ksi unit, and the text states the comparison and
                // whether a boundary element is required.
                e.Graphics.DrawString("fcu max = " + _shearWallModel.Calculations.Fcu[_shearWallModel.Calculations.CMaxIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Ksi + "  >  0.2 f'c ,     Boundary Reqd", arial10, Brushes.Black, 20, 40);
            }
            else
            {
                e.Graphics.DrawString("fcu max = " + _shearWallModel.Calculations.Fcu[_shearWallModel.Calculations.CMaxIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Ksi + "  <  0.2 f'c ,   Boundary Not Reqd", arial10, Brushes.Black, 20, 40);
            }
            // Whether the detailed checks are printed depends on BoundaryRequired, not on the fcu
            // test above.
            if (_shearWallModel.Calculations.BoundaryRequired > 0)
            {
                // A required width greater than the provided width is NG; equal widths take the
                // else branch and print "<" with OK.
                if (_shearWallModel.Calculations.BoundaryWidthReqd > _shearWallModel.Geometry.BoundaryWidth)
                {
                    e.Graphics.DrawString("Minimum Width Reqd  =  " + _shearWallModel.Calculations.BoundaryWidthReqd.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   >  ", arial10, Brushes.Black, 20, 60);
                    e.Graphics.DrawString(_shearWallModel.Geometry.BoundaryWidth.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, arial10, Brushes.Blue, 250, 60);
                    e.Graphics.DrawString("NG", arial10, Brushes.Red, 310, 60);
                }
                else
                {
                    e.Graphics.DrawString("Minimum Width Reqd. =  " + _shearWallModel.Calculations.BoundaryWidthReqd.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   <  ", arial10, Brushes.Black, 20, 60);
                    e.Graphics.DrawString(_shearWallModel.Geometry.BoundaryWidth.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, arial10, Brushes.Blue, 250, 60);
                    e.Graphics.DrawString("OK", arial10, Brushes.Green, 320, 60);
                }

                // Each check is drawn at y 60 and the origin moves down 20 between checks, so
                // these rows stack.
                e.Graphics.TranslateTransform(0, 20);
                // The length check follows the same rule: greater than the provided length is NG,
                // and equal is OK.
                if (_shearWallModel.Calculations.BoundaryLengthReqd > _shearWallModel.Geometry.BoundaryLength)
                {
                    e.Graphics.DrawString("Minimum Length Reqd  =  " + _shearWallModel.Calculations.BoundaryLengthReqd.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   >  ", arial10, Brushes.Black, 20, 60);
                    e.Graphics.DrawString(_shearWallModel.Geometry.BoundaryLength.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, arial10, Brushes.Blue, 260, 60);
                    e.Graphics.DrawString("NG", arial10, Brushes.Red, 320, 60);
                }
                else
                {
                    e.Graphics.DrawString("Minimum Length Reqd  =  " + _shearWallModel.Calculations.BoundaryLengthReqd.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   <  ", arial10, Brushes.Black, 20, 60);
                    e.Graphics.DrawString(_shearWallModel.Geometry.BoundaryLength.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, arial10, Brushes.Blue, 260, 60);
                    e.Graphics.DrawString("OK", arial10, Brushes.Green, 320, 60);
                }

                e.Graphics.TranslateTransform(0, 20);
                // Here NG means the allowed maximum is smaller than the actual hx; equal values
                // print ">=" and OK.
                if (_shearWallModel.Calculations.HorSpacingMax_hx < _shearWallModel.Calculations.HorSpacing_hx)
                {
                    e.Graphics.DrawString("Max. Hor. Spacing  hx  =  " + _shearWallModel.Calculations.HorSpacingMax_hx.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   <  " + _shearWallModel.Calculations.HorSpacing_hx.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, arial10, Brushes.Black, 20, 60);
                    e.Graphics.DrawString("NG", arial10, Brushes.Red, 320, 60);
                }
                else
                {
                    e.Graphics.DrawString("Max. Hor. Spacing  hx  =  " + _shearWallModel.Calculations.HorSpacingMax_hx.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   >=  " + _shearWallModel.Calculations.HorSpacing_hx.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, arial10, Brushes.Black, 20, 60);
                    e.Graphics.DrawString("OK", arial10, Brushes.Green, 320, 60);
                }

                e.Graphics.TranslateTransform(0, 20);
                // The provided vertical spacing is the tie spacing from Geometry, compared with
                // VertSpacingMax_s from the calculations.
                if (_shearWallModel.Calculations.VertSpacingMax_s < _shearWallModel.Geometry.TiesSpacing)
                {
                    e.Graphics.DrawString("Max. Vert. Spacing  s  =  " + _shearWallModel.Calculations.VertSpacingMax_s.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   <  " + _shearWallModel.Geometry.TiesSpacing.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, arial10, Brushes.Black, 20, 60);
                    e.Graphics.DrawString("NG", arial10, Brushes.Red, 320, 60);
                }
                else
                {
                    e.Graphics.DrawString("Max. Vert. Spacing  s  =  " + _shearWallModel.Calculations.VertSpacingMax_s.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   >=  " + _shearWallModel.Geometry.TiesSpacing.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, arial10, Brushes.Black, 20, 60);
                    e.Graphics.DrawString("OK", arial10, Brushes.Green, 320, 60);
                }

                e.Graphics.TranslateTransform(0, 20);
                // The hoop check fails when bc1 is more than twice bc2. For example, bc2 8.0 gives
                // a limit of 16.0.
                if (_shearWallModel.Calculations.HoopLength_bc1 > 2 * _shearWallModel.Calculations.HoopWidth_bc2)
                {
                    // The printed limit is 2 × HoopWidth_bc2, the same product the test uses.
                    e.Graphics.DrawString("Hoops  bc1  =  " + _shearWallModel.Calculations.HoopLength_bc1.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   >   2 bc2  =  " + (2 * _shearWallModel.Calculations.HoopWidth_bc2).ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, arial10, Brushes.Black, 20, 60);
                    e.Graphics.DrawString("NG", arial10, Brushes.Red, 320, 60);
                }
                else
                {
                    e.Graphics.DrawString("Hoops  bc1  =  " + _shearWallModel.Calculations.HoopLength_bc1.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   <   2 bc2  =  " + (2 * _shearWallModel.Calculations.HoopWidth_bc2).ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, arial10, Brushes.Black, 20, 60);
                    e.Graphics.DrawString("OK", arial10, Brushes.Green, 320, 60);
                }

                e.Graphics.TranslateTransform(0, 20);
                // The smaller of the X and Y provided Ash values must cover the required area.
                if (_shearWallModel.Calculations.Ash_Reqd > Math.Min(_shearWallModel.Calculations.BoundaryAsh_X, _shearWallModel.Calculations.BoundaryAsh_Y))
                {
                    // Both sides print in square-inch units with one decimal. The provided side is
                    // the smaller of the X and Y values, so X 1.24 and Y 0.88 compare against
                    // 0.88, which prints as 0.9.
                    e.Graphics.DrawString("Min. Transv.  Ash  =  " + _shearWallModel.Calculations.Ash_Reqd.ToString("F1") + "  " + _shearWallModel.UnitsVariables.In2 + "   >   " + Math.Min(_shearWallModel.Calculations.BoundaryAsh_X, _shearWallModel.Calculations.BoundaryAsh_Y).ToString("F1") + "  " + _shearWallModel.UnitsVariables.In2, arial10, Brushes.Black, 20, 60);
                    e.Graphics.DrawString("NG", arial10, Brushes.Red, 320, 60);
                }
                else
                {
                    e.Graphics.DrawString("Min. Transv.  Ash  =  " + _shearWallModel.Calculations.Ash_Reqd.ToString("F1") + "  " + _shearWallModel.UnitsVariables.In2 + "   <   " + Math.Min(_shearWallModel.Calculations.BoundaryAsh_X, _shearWallModel.Calculations.BoundaryAsh_Y).ToString("F1") + "  " + _shearWallModel.UnitsVariables.In2, arial10, Brushes.Black, 20, 60);
                    e.Graphics.DrawString("OK", arial10, Brushes.Green, 320, 60);
                }
            }
            else
            {
                // The limits below change with the unit system. Units "us" and "si" are matched
                // exactly, and any other value uses the third set.
                if (_shearWallModel.UnitsVariables.Units == "us")
                {
                    // In US units fy is stored in ksi, so it is multiplied by 1000 to get psi. For
                    // example, fy 60 gives 400 / 60000, about 0.0067.
                    if (_shearWallModel.OutputVariables.BoundaryRho > 400 / (_shearWallModel.Materials.Fy * 1000))
                    {
                        // A ratio above the limit prints Hoops Reqd; equal values take the else
                        // branch and print "<" with Hoops Not Reqd.
                        e.Graphics.DrawString("Steel Ratio  ρ = " + _shearWallModel.OutputVariables.BoundaryRho.ToString("F4") + "  >  400 / fy ,    Hoops Reqd", arial10, Brushes.Black, 20, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString("Steel Ratio  ρ = " + _shearWallModel.OutputVariables.BoundaryRho.ToString("F4") + "  <  400 / fy ,   Hoops Not Reqd", arial10, Brushes.Black, 20, 60);
                    }

                    // The US limit is √f'c in psi times Acv, divided by 1000 to get kips. For
                    // example, f'c 4 ksi gives √4000, about 63.2, times Acv 1000 equals about 63.2
                    // kips.
                    if (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] >= Math.Sqrt(_shearWallModel.Materials.Fc * 1000) * _shearWallModel.Calculations.Acv / 1000)
                    {
                        // Vu is read from Vuy at ShearIndex and ShearStep, so both indices must be
                        // in range. The test is >=, so a Vu equal to the limit prints ">" and End
                        // Hooks Reqd.
                        e.Graphics.DrawString("Vu = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + "  >  √f'c  Acv ,    End Hooks Reqd", arial10, Brushes.Black, 20, 80);
                    }
                    else
                    {
                        e.Graphics.DrawString("Vu = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + "  <  √f'c  Acv ,   End Hooks Not Reqd", arial10, Brushes.Black, 20, 80);
                    }
                }
                else if (_shearWallModel.UnitsVariables.Units == "si")
                {
                    // In SI the limit is 2.8 / fy with fy used as stored, so fy 420 gives about
                    // 0.0067.
                    if (_shearWallModel.OutputVariables.BoundaryRho > 2.8 / _shearWallModel.Materials.Fy)
                    {
                        e.Graphics.DrawString("Steel Ratio  ρ = " + _shearWallModel.OutputVariables.BoundaryRho.ToString("F4") + "  >  2.8 / fy ,    Hoops Reqd", arial10, Brushes.Black, 20, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString("Steel Ratio  ρ = " + _shearWallModel.OutputVariables.BoundaryRho.ToString("F4") + "  <  2.8 / fy ,   Hoops Not Reqd", arial10, Brushes.Black, 20, 60);
                    }

                    // The SI limit uses 0.083 √f'c times Acv, scaled by 1/10.
                    if (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] >= 0.083 * Math.Sqrt(_shearWallModel.Materials.Fc) * _shearWallModel.Calculations.Acv / 10)
                    {
                        // In this branch Vu prints with no decimals, while the other unit branches
                        // use one.
                        e.Graphics.DrawString("Vu = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F0") + " " + _shearWallModel.UnitsVariables.Kip + "  >  0.083 √f'c  Acv ,   End Hooks Reqd", arial10, Brushes.Black, 20, 80);
                    }
                    else
                    {
                        e.Graphics.DrawString("Vu = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F0") + " " + _shearWallModel.UnitsVariables.Kip + "  <  0.083 √f'c  Acv ,   End Hooks Not Reqd", arial10, Brushes.Black, 20, 80);
                    }
                }
                else
                {
                    // The third set uses 28 / fy, so fy 4200 gives about 0.0067.
                    if (_shearWallModel.OutputVariables.BoundaryRho > 28 / _shearWallModel.Materials.Fy)
                    {
                        e.Graphics.DrawString("Steel Ratio  ρ = " + _shearWallModel.OutputVariables.BoundaryRho.ToString("F4") + "  >  28 / fy ,    Hoops Reqd", arial10, Brushes.Black, 20, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString("Steel Ratio  ρ = " + _shearWallModel.OutputVariables.BoundaryRho.ToString("F4") + "  <  28 / fy ,   Hoops Not Reqd", arial10, Brushes.Black, 20, 60);
                    }

                    // The third unit set uses 0.27 √f'c times Acv, scaled by 1/1000.
                    if (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] >= 0.27 * Math.Sqrt(_shearWallModel.Materials.Fc) * _shearWallModel.Calculations.Acv / 1000)
                    {
                        // The same >= rule as in the US branch decides between Reqd and Not Reqd.
                        e.Graphics.DrawString("Vu = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + "  >  0.27 √f'c  Acv ,   End Hooks Reqd", arial10, Brushes.Black, 20, 80);
                    }
                    else
                    {
                        e.Graphics.DrawString("Vu = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + "  <  0.27 √f'c  Acv ,   End Hooks Not Reqd", arial10, Brushes.Black, 20, 80);
                    }
                }
                // This spacing check runs for every unit system when boundary elements are not
                // required.
                if (_shearWallModel.Calculations.VertSpacingMax_s1 < _shearWallModel.Geometry.TiesSpacing)
                {
                    // This check reads VertSpacingMax_s1, not the VertSpacingMax_s used when
                    // boundary elements are required. It writes on row 100, below the hook row,
                    // with its status word at x 310.
                    e.Graphics.DrawString("Max. Vert. Spacing  s  =  " + _shearWallModel.Calculations.VertSpacingMax_s1.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   <  " + _shearWallModel.Geometry.TiesSpacing.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, arial10, Brushes.Black, 20, 100);
                    e.Graphics.DrawString("NG", arial10, Brushes.Red, 310, 100);
                }
                else
                {
                    e.Graphics.DrawString("Max. Vert. Spacing  s  =  " + _shearWallModel.Calculations.VertSpacingMax_s1.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   >=  " + _shearWallModel.Geometry.TiesSpacing.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, arial10, Brushes.Black, 20, 100);
                    e.Graphics.DrawString("OK", arial10, Brushes.Green, 310, 100);
                }
                // This branch uses rows up to y 100; the extra 40 brings its total height in line
                // with the 60 + 20×5 of the required branch before the materials block.
                e.Graphics.TranslateTransform(0, 40);
            }

            //MATERIALS *******************************************************************************
            e.Graphics.TranslateTransform(0, 80);
            // In the required branch, the five 20-unit steps plus 80 put this title 180 below the
            // boundary origin, past the last check row at 60 + 100 = 160. In the other branch, 40
            // + 80 = 120 clears its row at 100.
            e.Graphics.DrawString("MATERIALS", arial10Bold, Brushes.Green, 170, 20, CenterAlign);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(320, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(320, 37));
            e.Graphics.DrawString("Concrete Strength  f'c  .............", arial10, Brushes.Black, 20, 40);
            e.Graphics.DrawString("Rebar Steel Strength  fy  .........", arial10, Brushes.Black, 20, 60);
            e.Graphics.DrawString("Compression Strain Limit  ........", arial10, Brushes.Black, 20, 80);

            // Fc and Fy print with one decimal, right-aligned at 278, with the ksi unit at 288.
            e.Graphics.DrawString(_shearWallModel.Materials.Fc.ToString("F1"), arial10, Brushes.Blue, 278, 40, RightAlign);
            e.Graphics.DrawString(_shearWallModel.Materials.Fy.ToString("F1"), arial10, Brushes.Blue, 278, 60, RightAlign);
            // The strain limit uses default ToString formatting, unlike the fixed decimals used
            // for the other values.
            e.Graphics.DrawString(_shearWallModel.Materials.ConcreteStrainLimit.ToString(), arial10, Brushes.Blue, 278, 80, RightAlign);
            // Only the two strength rows get a unit; the strain limit row has none.
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Ksi, arial10, Brushes.Black, 288, 40);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Ksi, arial10, Brushes.Black, 288, 60);

            //DRAW GRAPH*************************************************************************************
            e.Graphics.ResetTransform();
            // Bicubic interpolation keeps the resized diagram images smooth.
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

            // The image is drawn at 90% of its size in page units, and at least 1 so that a
            // degenerate image still gives a valid rectangle.
            var width = (int)Math.Max(_shearWallModel.GraphImages.GraphImage3.Width * 0.9, 1);
            var height = (int)Math.Max(_shearWallModel.GraphImages.GraphImage3.Height * 0.9, 1);
            // The source rectangle is the whole image in pixels, and the destination is width ×
            // height at (100, 500), so a 600 × 400 image is drawn as 540 × 360.
            e.Graphics.DrawImage(_shearWallModel.GraphImages.GraphImage3,
                new Rectangle(100, 500, width, height),
                new Rectangle(0, 0,
                _shearWallModel.GraphImages.GraphImage3.Width,
                _shearWallModel.GraphImages.GraphImage3.Height),
                GraphicsUnit.Pixel);
            e.Graphics.ResetTransform();

            // The boundary and plan images are enlarged by 10% and stacked in the right column at
            // y 540 and 750.
            var width1 = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Boundary.Width * 1.1, 1);
            var height1 = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Boundary.Height * 1.1, 1);
            // The boundary image is drawn at x 460 and y 540. The int cast truncates, so a
            // 251-pixel side times 1.1 gives 276.1 and is drawn as 276.
            e.Graphics.DrawImage(_shearWallModel.GraphImages.GraphImage_Boundary,
                new Rectangle(460, 540, width1, height1),
                new Rectangle(0, 0,
                _shearWallModel.GraphImages.GraphImage_Boundary.Width,
                _shearWallModel.GraphImages.GraphImage_Boundary.Height),
                GraphicsUnit.Pixel);


            var width2 = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Plan.Width * 1.1, 1);
            var height2 = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Plan.Height * 1.1, 1);
            // The plan image's y of 750 is fixed and does not depend on the boundary image's
            // height.
            e.Graphics.DrawImage(_shearWallModel.GraphImages.GraphImage_Plan,
                new Rectangle(460, 750, width2, height2),
                new Rectangle(0, 0,
                _shearWallModel.GraphImages.GraphImage_Plan.Width,
                _shearWallModel.GraphImages.GraphImage_Plan.Height),
                GraphicsUnit.Pixel);
            e.Graphics.ResetTransform();
            //****END GRAPHS***************************************************************************
            Footer(e, _shearWallModel, ref page, RightAlign);
            // This is the last page, so printing stops here.
            e.HasMorePages = false;
            // This method changes page only through Footer. HasMorePages and the footer are both
            // set before this disposal, as on page 1.
            e.Graphics.Dispose();
        }
    }
}
