/*
 * Turns a computed ShearWallModel into a one-page summary by writing labels, model values and
 * OK/NG verdicts onto a GDI+ Graphics at hard-coded coordinates. The single method runs down the
 * page in a fixed order: geometry in two columns, then a factored or unfactored loads table, the
 * interaction diagram and the wall strength table. After those come shear strength and design
 * codes on the left, with boundary members and materials beside them on the right. Each section is
 * offset from the one before by a running translation, and two ResetTransform-and-scroll restarts
 * break that chain before the final reset. The PreCombined, BiaxialColumn, BoundaryRequired and
 * Units values, with the combination count, decide which rows are drawn and how far later sections
 * move, while the caller's scroll offset and DPI set the base translation and font sizes.
 */
using ShearWallManager.Models;
using System;
using System.Drawing;

namespace ShearWallManager.Services
{
    /// <summary>
    /// Draws the condensed one-page shear wall report at fixed pixel positions on a Graphics
    /// surface.
    /// </summary>
    public class CondensedService
    {
        /// <summary>
        /// Reads only from the model, except for the page counts set at the end. Sections are
        /// placed by successive TranslateTransform calls, so their order matters.
        /// </summary>
        public void Condensed(ShearWallModel _shearWallModel, Graphics detail, int autoScrollPositionX, int autoScrollPositionY, int currentDPI)
        {
            // Clear ignores the world transform and fills the whole clip, so it runs first.
            // Nothing from an earlier render at another scroll position is left under the new
            // text.
            detail.Clear(Color.White);
            // The scroll offset becomes the base transform. Each ResetTransform below must be
            // followed by this same translation again, or that section will not scroll with the
            // rest.
            detail.TranslateTransform(autoScrollPositionX, autoScrollPositionY);
            // With rightFormat, the x given to DrawString is where the text ends, so numbers of
            // any width share a right edge. With centerFormat, x is the middle of the text. Calls
            // that pass no format treat x as the left edge.
            StringFormat rightFormat = new StringFormat();
            rightFormat.Alignment = StringAlignment.Far;
            StringFormat centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;
            // 792 / DPI points always renders at 11 px, since pixels = points × DPI / 72. At 96
            // DPI that is 8.25 pt; at 120 DPI it is 6.6 pt. This keeps the fixed pixel layout
            // below aligned at any screen scaling.
            Font regularFont = new Font("Microsoft Sans Serif", 792f / currentDPI);
            // currentDPI must be positive. At 0 the integer division for shortFont throws, and
            // above 672 that size truncates to 0, which the Font constructor rejects. All three
            // text fonts share one size, so bold headers and italic bar lines fit the same 20 px
            // row pitch as plain rows.
            Font boldFont = new Font("Microsoft Sans Serif", 792f / currentDPI, System.Drawing.FontStyle.Bold);
            Font italicFont = new Font("Microsoft Sans Serif", 792f / currentDPI, System.Drawing.FontStyle.Italic);
            Font symbolFont = new Font("Wingdings", 792f / currentDPI);
            // This is integer division, so the size steps down in whole points. 96 DPI gives 7 pt
            // and 120 DPI gives 5 pt, where 5.6 is truncated.
            Font shortFont = new Font("Microsoft Sans Serif", 672 / currentDPI);
            // Used only for the circles drawn around the combination numbers in the wall strength
            // table.
            Pen colorPen = new Pen(Color.DarkRed);

            //LEFT SIDE
            detail.DrawString("GEOMETRY", boldFont, Brushes.Green, 290, 20, centerFormat);
            detail.DrawLine(Pens.Black, new Point(20, 35), new Point(560, 35));
            detail.DrawLine(Pens.Black, new Point(20, 37), new Point(560, 37));

            // Each labelled value takes three calls: a black label from a left x, a blue value
            // right-aligned at a second x, and the unit starting 5 px after it. A 24 ft wall
            // prints 24.00 ending at x = 120, then the feet unit and a comma from x = 125.
            detail.DrawString("Wall Length = ", regularFont, Brushes.Black, 20, 40);
            detail.DrawString(_shearWallModel.Geometry.WallLength.ToString("F2"), regularFont, Brushes.Blue, 120, 40, rightFormat);
            detail.DrawString(_shearWallModel.UnitsVariables.Feet + "  ,", regularFont, Brushes.Black, 125, 40);

            detail.DrawString("Thickness = ", regularFont, Brushes.Black, 150, 40);
            // Thickness keeps one decimal where length keeps two, so 8 prints as 8.0. Its right
            // edge at 240 is reused by the cover value and the OK/NG marks in the rows below,
            // which keeps them in one column.
            detail.DrawString(_shearWallModel.Geometry.WallThickness.ToString("F1"), regularFont, Brushes.Blue, 240, 40, rightFormat);
            detail.DrawString(_shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 245, 40);

            // The bar line is one italic blue string made of the curtain count, the bar size as
            // stored, the spacing to one decimal and the inch unit. With 2 curtains at 12, the
            // text reads "Use 2-", then the size, then "@ 12.0" and the unit.
            detail.DrawString("Use " + _shearWallModel.Geometry.Curtains.ToString() + "-" + _shearWallModel.Geometry.VertBarSize + " @ " + _shearWallModel.Geometry.VertBarSpacing.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches + " Vert. Bars ,", italicFont, Brushes.Blue, 20, 60);
            detail.DrawString("Cover =", regularFont, Brushes.Black, 180, 60);
            detail.DrawString(_shearWallModel.Geometry.ClearCoverWeb.ToString("F1"), regularFont, Brushes.Blue, 240, 60, rightFormat);
            detail.DrawString(_shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 245, 60);

            // ρ prints to four decimals, but the test below compares unrounded values. A ratio and
            // a minimum that both print as 0.0025 can still show NG.
            detail.DrawString("Vertical ρ = " + _shearWallModel.OutputVariables.RhoVertWeb.ToString("F4"), regularFont, Brushes.Black, 20, 80);
            // Equal values take the else branch and show OK.
            if (_shearWallModel.OutputVariables.RhoVertWeb < _shearWallModel.Calculations.RhoL_min)
            {
                // The comparison sign in the text flips with the test. When ρ equals the minimum
                // exactly, the row reads ">" with OK.
                detail.DrawString("<   ρ min = " + _shearWallModel.Calculations.RhoL_min.ToString("F4"), regularFont, Brushes.Black, 125, 80);
                detail.DrawString("NG", regularFont, Brushes.Red, 240, 80);
            }
            else
            {
                detail.DrawString(">   ρ min = " + _shearWallModel.Calculations.RhoL_min.ToString("F4"), regularFont, Brushes.Black, 125, 80);
                detail.DrawString("OK", regularFont, Brushes.Green, 240, 80);
            }

            // Horizontal bars reuse the vertical curtain count. Only the size and spacing come
            // from separate fields.
            detail.DrawString("Use " + _shearWallModel.Geometry.Curtains.ToString() + "-" + _shearWallModel.Geometry.HorBarSize + " @ " + _shearWallModel.Geometry.HorBarSpacing.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches + " Horizontal Bars", italicFont, Brushes.Blue, 20, 100);
            detail.DrawString("Horizontal ρ = " + _shearWallModel.OutputVariables.RhoHorWeb.ToString("F4"), regularFont, Brushes.Black, 20, 120);
            // This row keeps the same rule as the vertical row, tested against RhoT_min. The ρ min
            // text starts 10 px further right, at 135, to clear the longer "Horizontal ρ" label.
            if (_shearWallModel.OutputVariables.RhoHorWeb < _shearWallModel.Calculations.RhoT_min)
            {
                detail.DrawString("<   ρ min = " + _shearWallModel.Calculations.RhoT_min.ToString("F4"), regularFont, Brushes.Black, 135, 120);
                detail.DrawString("NG", regularFont, Brushes.Red, 240, 120);
            }
            else
            {
                detail.DrawString(">   ρ min = " + _shearWallModel.Calculations.RhoT_min.ToString("F4"), regularFont, Brushes.Black, 135, 120);
                detail.DrawString("OK", regularFont, Brushes.Green, 240, 120);
            }

            //RIGHT SIDE
            detail.TranslateTransform(300, 0);

            detail.DrawString("Total Wall Height  Hw  ............", regularFont, Brushes.Black, 20, 40);
            // Wall height ends at x = 220, and its unit starts 10 px later at 230, a wider gap
            // than the 5 px used for the other values in this column.
            detail.DrawString(_shearWallModel.Geometry.WallHeight.ToString("F2"), regularFont, Brushes.Blue, 220, 40, rightFormat);
            detail.DrawString(_shearWallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 230, 40);

            detail.DrawString("Unsupported Height = ", regularFont, Brushes.Black, 20, 60);
            // Unsupported height and story count share one row, with the " , " after the unit
            // separating them. Stories print right-aligned at 260 with default formatting and no
            // unit.
            detail.DrawString(_shearWallModel.Geometry.UnsupportedHeight.ToString("F2"), regularFont, Brushes.Blue, 160, 60, rightFormat);
            detail.DrawString(_shearWallModel.UnitsVariables.Feet + " , ", regularFont, Brushes.Black, 165, 60);

            detail.DrawString("Stories = ", regularFont, Brushes.Black, 195, 60);
            detail.DrawString(_shearWallModel.Geometry.NumberOfStories.ToString(), regularFont, Brushes.Blue, 260, 60, rightFormat);

            // A light gray line at y = 77 separates the height rows from the boundary rows. It
            // sits between the text rows at 60 and 80.
            detail.DrawLine(Pens.LightGray, new Point(20, 77), new Point(260, 77));

            detail.DrawString("Boundary Width = ", regularFont, Brushes.Black, 20, 80);
            // Boundary width and length share one row. Each prints to one decimal in inches, with
            // the values ending at 140 and 245.
            detail.DrawString(_shearWallModel.Geometry.BoundaryWidth.ToString("F1"), regularFont, Brushes.Blue, 140, 80, rightFormat);
            detail.DrawString(_shearWallModel.UnitsVariables.Inches + " , ", regularFont, Brushes.Black, 145, 80);

            detail.DrawString("Length = ", regularFont, Brushes.Black, 170, 80);
            detail.DrawString(_shearWallModel.Geometry.BoundaryLength.ToString("F1"), regularFont, Brushes.Blue, 245, 80, rightFormat);
            detail.DrawString(_shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 250, 80);

            // The longitudinal bar count is (TB + LR) × 2. For example, 3 + 2 gives 10 bars.
            detail.DrawString("Use " + ((_shearWallModel.Geometry.LongBarCountTB + _shearWallModel.Geometry.LongBarCountLR) * 2).ToString() + "-" + _shearWallModel.Geometry.LongBarSize + " Longitudinal Bars ", italicFont, Brushes.Blue, 20, 100);
            // The ρ text continues the bar-count row from x = 170, which is page x 470, and prints
            // to four decimals.
            detail.DrawString(",    ρ = " + _shearWallModel.OutputVariables.BoundaryRho.ToString("F4"), regularFont, Brushes.Black, 170, 100);
            // The tie line holds the transverse type and tie size as stored, then the spacing to
            // one decimal with two spaces before the unit. d' fills the rest of the row from x =
            // 175.
            detail.DrawString("Use " + _shearWallModel.Geometry.TransvType + " " + _shearWallModel.Geometry.TiesSize + " @ " + _shearWallModel.Geometry.TiesSpacing.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, italicFont, Brushes.Blue, 20, 120);
            detail.DrawString("d' = " + _shearWallModel.OutputVariables.DPrimeBoundary.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 175, 120);

            // Reset and re-apply the scroll offset, so the loads block does not inherit the 300 px
            // right shift of the geometry column.
            detail.ResetTransform();
            detail.TranslateTransform(autoScrollPositionX, autoScrollPositionY);
            // Any value other than "y" falls to the unfactored table here.
            if (_shearWallModel.Loads.PreCombined == "y")
            {
                // Shifting up 80 px puts the header, drawn at y = 240, at y = 160, just under the
                // geometry block, which ends near y = 120.
                detail.TranslateTransform(0, -80);
                // 140 is the midpoint of the 20–260 rule. With the -80 shift, the header appears
                // at page y 160 plus the scroll offset.
                detail.DrawString("FACTORED LOADS", boldFont, Brushes.Green, 140, 240, centerFormat);
                detail.DrawLine(Pens.Black, new Point(20, 255), new Point(260, 255));
                detail.DrawLine(Pens.Black, new Point(20, 257), new Point(260, 257));

                // Only the Pu label sits outside the BiaxialColumn test. The Mux and Vuy labels
                // are drawn together with the values.
                detail.DrawString("Axial Force  Pu  .............", regularFont, Brushes.Black, 20, 260);
                // In the factored table, values and the Mux/Vuy rows appear only when
                // BiaxialColumn is "n". Otherwise only the Pu label is drawn.
                if (_shearWallModel.Loads.BiaxialColumn == "n")
                {
                    detail.DrawString("Moment  Mux  ................", regularFont, Brushes.Black, 20, 280);
                    detail.DrawString("Shear  Vuy .....................", regularFont, Brushes.Black, 20, 300);

                    // Values end at x = 200 and units start at 210, using kips for axial force and
                    // shear and kip-feet for moment.
                    detail.DrawString(_shearWallModel.Loads.P_Factored.ToString("F1"), regularFont, Brushes.Blue, 200, 260, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotMx_Factored.ToString("F1"), regularFont, Brushes.Blue, 200, 280, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotVy_Factored.ToString("F1"), regularFont, Brushes.Blue, 200, 300, rightFormat);
                    detail.DrawString(_shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 210, 260);
                    detail.DrawString(_shearWallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 210, 280);
                    detail.DrawString(_shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 210, 300);
                }
            }
            else
            {
                // This is the same -80 shift as the factored branch, so both tables start at the
                // same height. This header centres at 280, the midpoint of its wider 20–540 rule.
                detail.TranslateTransform(0, -80);
                detail.DrawString("UNFACTORED LOADS", boldFont, Brushes.Green, 280, 240, centerFormat);
                detail.DrawLine(Pens.Black, new Point(20, 255), new Point(540, 255));
                detail.DrawLine(Pens.Black, new Point(20, 257), new Point(540, 257));
                // One string supplies all six load-case headings, spaced by hand to sit over value
                // columns that end at x 200, 257, 315, 369, 423 and 480. If the font size or a
                // column x changes, this text must be respaced to stay aligned.
                detail.DrawString(" Dead            Live           RLive          Snow         Wind        Seismic", regularFont, Brushes.DarkRed, 165, 260);
                // This rule runs from 150 to 505, under the headings only and not under the row
                // labels.
                detail.DrawLine(Pens.Black, new Point(150, 275), new Point(505, 275));

                // Unlike in the factored table, all three row labels here are drawn before the
                // BiaxialColumn test, so they appear in either case.
                detail.DrawString("Axial Force  P  ..............", regularFont, Brushes.Black, 20, 280);
                detail.DrawString("Moment Mx  ..................", regularFont, Brushes.Black, 20, 300);
                detail.DrawString("Shear Vy  ......................", regularFont, Brushes.Black, 20, 320);

                if (_shearWallModel.Loads.BiaxialColumn == "n")
                {
                    // Each load case forms one column, with P on y 280, Mx on 300 and Vy on 320,
                    // all right-aligned to one decimal. Dead, live, roof live and snow each read
                    // single fields.
                    detail.DrawString(_shearWallModel.Loads.P_Dead.ToString("F1"), regularFont, Brushes.Blue, 200, 280, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotMx_Dead.ToString("F1"), regularFont, Brushes.Blue, 200, 300, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotVy_Dead.ToString("F1"), regularFont, Brushes.Blue, 200, 320, rightFormat);

                    detail.DrawString(_shearWallModel.Loads.P_Live.ToString("F1"), regularFont, Brushes.Blue, 257, 280, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotMx_Live.ToString("F1"), regularFont, Brushes.Blue, 257, 300, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotVy_Live.ToString("F1"), regularFont, Brushes.Blue, 257, 320, rightFormat);

                    detail.DrawString(_shearWallModel.Loads.P_RoofLive.ToString("F1"), regularFont, Brushes.Blue, 315, 280, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotMx_RoofLive.ToString("F1"), regularFont, Brushes.Blue, 315, 300, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotVy_RoofLive.ToString("F1"), regularFont, Brushes.Blue, 315, 320, rightFormat);

                    detail.DrawString(_shearWallModel.Loads.P_Snow.ToString("F1"), regularFont, Brushes.Blue, 369, 280, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotMx_Snow.ToString("F1"), regularFont, Brushes.Blue, 369, 300, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotVy_Snow.ToString("F1"), regularFont, Brushes.Blue, 369, 320, rightFormat);

                    // Wind and seismic loads are arrays indexed by MomentStep, so MomentStep must
                    // lie within their bounds. Dead, live, roof live and snow are single values.
                    detail.DrawString(_shearWallModel.Loads.P_WindImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), regularFont, Brushes.Blue, 423, 280, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotMx_WindImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), regularFont, Brushes.Blue, 423, 300, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotVy_WindImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), regularFont, Brushes.Blue, 423, 320, rightFormat);

                    detail.DrawString(_shearWallModel.Loads.P_SeismicImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), regularFont, Brushes.Blue, 480, 280, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotMx_SeismicImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), regularFont, Brushes.Blue, 480, 300, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotVy_SeismicImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), regularFont, Brushes.Blue, 480, 320, rightFormat);

                    // Units sit at x 505, just right of the seismic column, which ends at 480.
                    detail.DrawString(_shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 505, 280);
                    detail.DrawString(_shearWallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 505, 300);
                    detail.DrawString(_shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 505, 320);
                }
                else
                {
                    // For any BiaxialColumn value other than "n", two more label rows are added at
                    // y 340 and 360, below the Vy row.
                    detail.DrawString("Moment My  ................", regularFont, Brushes.Black, 20, 340);
                    detail.DrawString("Shear Vx  ......................", regularFont, Brushes.Black, 20, 360);

                    detail.DrawString(_shearWallModel.Loads.P_Dead.ToString("F1"), regularFont, Brushes.Blue, 200, 280, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotMx_Dead.ToString("F1"), regularFont, Brushes.Blue, 200, 300, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotVy_Dead.ToString("F1"), regularFont, Brushes.Blue, 200, 320, rightFormat);

                    detail.DrawString(_shearWallModel.Loads.P_Live.ToString("F1"), regularFont, Brushes.Blue, 257, 280, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotMx_Live.ToString("F1"), regularFont, Brushes.Blue, 257, 300, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotVy_Live.ToString("F1"), regularFont, Brushes.Blue, 257, 320, rightFormat);

                    detail.DrawString(_shearWallModel.Loads.P_RoofLive.ToString("F1"), regularFont, Brushes.Blue, 315, 280, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotMx_RoofLive.ToString("F1"), regularFont, Brushes.Blue, 315, 300, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotVy_RoofLive.ToString("F1"), regularFont, Brushes.Blue, 315, 320, rightFormat);

                    detail.DrawString(_shearWallModel.Loads.P_Snow.ToString("F1"), regularFont, Brushes.Blue, 369, 280, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotMx_Snow.ToString("F1"), regularFont, Brushes.Blue, 369, 300, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotVy_Snow.ToString("F1"), regularFont, Brushes.Blue, 369, 320, rightFormat);

                    detail.DrawString(_shearWallModel.Loads.P_WindImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), regularFont, Brushes.Blue, 423, 280, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotMx_WindImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), regularFont, Brushes.Blue, 423, 300, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotVy_WindImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), regularFont, Brushes.Blue, 423, 320, rightFormat);

                    detail.DrawString(_shearWallModel.Loads.P_SeismicImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), regularFont, Brushes.Blue, 480, 280, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotMx_SeismicImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), regularFont, Brushes.Blue, 480, 300, rightFormat);
                    detail.DrawString(_shearWallModel.Loads.BotVy_SeismicImport[_shearWallModel.OutputVariables.MomentStep].ToString("F1"), regularFont, Brushes.Blue, 480, 320, rightFormat);

                    detail.DrawString(_shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 505, 280);
                    detail.DrawString(_shearWallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 505, 300);
                    detail.DrawString(_shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 505, 320);
                }
            }

            // This is a second full restart. The -80 used by either loads table is dropped, and
            // the later sections take their height only from the shifts below.
            detail.ResetTransform();
            detail.TranslateTransform(autoScrollPositionX, autoScrollPositionY);
            detail.TranslateTransform(0, -60);
            // With "n", the unfactored P, Mx and Vy rows end at page y 240, compared with 220 for
            // the factored table. The shifts here keep the next section header 40 px below the
            // last row in either case.
            if (_shearWallModel.Loads.PreCombined == "n")
            {
                // The two translations together move the page down a net 320 px for any
                // NumberOfCombs: -(80 + 20n) + 640 - (12 - n)·20 = 320. With the -60 above, the
                // interaction diagram starts 260 px down.
                detail.TranslateTransform(0, -(80 + _shearWallModel.Calculations.NumberOfCombs * 20));
                // This is the second half of the pair above. The +20n here cancels the -20n of the
                // previous line.
                detail.TranslateTransform(0, 640 - (12 - _shearWallModel.Calculations.NumberOfCombs) * 20);
            }
            else
            {
                // With pre-combined loads the net shift is -60 + 300 = 240 px.
                detail.TranslateTransform(0, 300);
            }

            // This is a full-width header. With "n" it lands at page y 20 + 260 = 280, and at 20 +
            // 240 = 260 when loads are pre-combined, both measured from the scroll position.
            detail.DrawString("INTERACTION DIAGRAM", boldFont, Brushes.Green, 290, 20, centerFormat);
            detail.DrawLine(Pens.Black, new Point(20, 35), new Point(560, 35));
            detail.DrawLine(Pens.Black, new Point(20, 37), new Point(560, 37));

            // Shifting up 200 px lets the rows be written at y = 250 and below while appearing
            // just under the section header.
            detail.TranslateTransform(0, -200);
            // With the -200 shift and the "n" layout, this heading at 250 shows at page y 310,
            // with the rule at 275 just above the first data row at 280. The headings of the other
            // columns use two lines, at 243 and at 256 or 257.
            detail.DrawString("Condition", regularFont, Brushes.DarkRed, 90, 250, centerFormat);
            detail.DrawLine(Pens.Black, new Point(20, 275), new Point(560, 275));
            // Eight condition rows run from y 280 to 420 in 20 px steps. Each of the seven value
            // columns below draws one cell at every one of these y values, so a new row needs a
            // cell at the same y in all seven columns.
            detail.DrawString("Pure Compression", regularFont, Brushes.DarkRed, 90, 280, centerFormat);
            detail.DrawString("Max. Usable Axial", regularFont, Brushes.DarkRed, 90, 300, centerFormat);
            detail.DrawString("Zero Steel Stress", regularFont, Brushes.DarkRed, 90, 320, centerFormat);
            detail.DrawString("Steel Stress = 0.5 fy", regularFont, Brushes.DarkRed, 90, 340, centerFormat);
            detail.DrawString("Balanced Condition", regularFont, Brushes.DarkRed, 90, 360, centerFormat);
            // Only the exact string "ACI 318-19" selects the fy / Es + 0.003 label. Every other
            // code shows 0.005.
            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                detail.DrawString("Steel Strain = fy / Es + 0.003", regularFont, Brushes.DarkRed, 90, 380, centerFormat);
            }
            else
            {
                detail.DrawString("Steel Strain = 0.005", regularFont, Brushes.DarkRed, 90, 380, centerFormat);
            }
            detail.DrawString("Pure Bending", regularFont, Brushes.DarkRed, 90, 400, centerFormat);
            detail.DrawString("Pure Tension", regularFont, Brushes.DarkRed, 90, 420, centerFormat);

            detail.DrawString("k =", regularFont, Brushes.DarkRed, 185, 243, centerFormat);
            detail.DrawString("c/d", regularFont, Brushes.DarkRed, 185, 257, centerFormat);
            // The pure compression row prints the literal text Inf. for k, and the pure tension
            // row prints a literal 0. Only the six rows between them read k from the model.
            detail.DrawString("Inf.", regularFont, Brushes.Black, 185, 280, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.K_P08.ToString("F2"), regularFont, Brushes.Black, 185, 300, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.K_fs0.ToString("F2"), regularFont, Brushes.Black, 185, 320, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.K_fs05.ToString("F2"), regularFont, Brushes.Black, 185, 340, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.K_Balanced.ToString("F2"), regularFont, Brushes.Black, 185, 360, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.K_Es005.ToString("F2"), regularFont, Brushes.Black, 185, 380, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.K_P0.ToString("F2"), regularFont, Brushes.Black, 185, 400, centerFormat);
            // Literal zeros go through the same "F" formatting as model values, so they share the
            // current culture's decimal separator and digit count, for example 0.00 here and 0.0
            // in the force columns.
            detail.DrawString(0.ToString("F2"), regularFont, Brushes.Black, 185, 420, centerFormat);

            detail.DrawString("Steel Fs", regularFont, Brushes.DarkRed, 230, 243, centerFormat);
            detail.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", regularFont, Brushes.DarkRed, 230, 256, centerFormat);
            // Steel force reads Fs_Po at pure compression, prints 0 at pure bending and reuses
            // Pn_tension at pure tension. The tension cell therefore always matches the Pn
            // column's tension value.
            detail.DrawString(_shearWallModel.OutputVariables.Fs_Po.ToString("F1"), regularFont, Brushes.Black, 230, 280, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Fs_P08.ToString("F1"), regularFont, Brushes.Black, 230, 300, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Fs_fs0.ToString("F1"), regularFont, Brushes.Black, 230, 320, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Fs_fs05.ToString("F1"), regularFont, Brushes.Black, 230, 340, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Fs_Balanced.ToString("F1"), regularFont, Brushes.Black, 230, 360, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Fs_Es005.ToString("F1"), regularFont, Brushes.Black, 230, 380, centerFormat);
            detail.DrawString(0.ToString("F1"), regularFont, Brushes.Black, 230, 400, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Pn_tension.ToString("F1"), regularFont, Brushes.Black, 230, 420, centerFormat);

            detail.DrawString("Steel Ms", regularFont, Brushes.DarkRed, 290, 243, centerFormat);
            detail.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", regularFont, Brushes.DarkRed, 290, 256, centerFormat);
            // Both steel and concrete moment columns print a literal 0 at pure compression and
            // pure tension. The bending row reads Ms_P0 and Mc_P0.
            detail.DrawString(0.ToString("F1"), regularFont, Brushes.Black, 290, 280, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Ms_P08.ToString("F1"), regularFont, Brushes.Black, 290, 300, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Ms_fs0.ToString("F1"), regularFont, Brushes.Black, 290, 320, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Ms_fs05.ToString("F1"), regularFont, Brushes.Black, 290, 340, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Ms_Balanced.ToString("F1"), regularFont, Brushes.Black, 290, 360, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Ms_Es005.ToString("F1"), regularFont, Brushes.Black, 290, 380, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Ms_P0.ToString("F1"), regularFont, Brushes.Black, 290, 400, centerFormat);
            detail.DrawString(0.ToString("F1"), regularFont, Brushes.Black, 290, 420, centerFormat);

            detail.DrawString("Conc Fc", regularFont, Brushes.DarkRed, 350, 243, centerFormat);
            detail.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", regularFont, Brushes.DarkRed, 350, 256, centerFormat);
            // Concrete force reads the model only from pure compression down to the strain-limit
            // row. The bending and tension rows print a literal 0.
            detail.DrawString(_shearWallModel.OutputVariables.Fc_Po.ToString("F1"), regularFont, Brushes.Black, 350, 280, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Fc_P08.ToString("F1"), regularFont, Brushes.Black, 350, 300, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Fc_fs0.ToString("F1"), regularFont, Brushes.Black, 350, 320, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Fc_fs05.ToString("F1"), regularFont, Brushes.Black, 350, 340, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Fc_Balanced.ToString("F1"), regularFont, Brushes.Black, 350, 360, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Fc_Es005.ToString("F1"), regularFont, Brushes.Black, 350, 380, centerFormat);
            detail.DrawString(0.ToString("F1"), regularFont, Brushes.Black, 350, 400, centerFormat);
            detail.DrawString(0.ToString("F1"), regularFont, Brushes.Black, 350, 420, centerFormat);

            detail.DrawString("Conc Mc", regularFont, Brushes.DarkRed, 415, 243, centerFormat);
            detail.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", regularFont, Brushes.DarkRed, 415, 256, centerFormat);
            detail.DrawString(0.ToString("F1"), regularFont, Brushes.Black, 415, 280, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Mc_P08.ToString("F1"), regularFont, Brushes.Black, 415, 300, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Mc_fs0.ToString("F1"), regularFont, Brushes.Black, 415, 320, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Mc_fs05.ToString("F1"), regularFont, Brushes.Black, 415, 340, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Mc_Balanced.ToString("F1"), regularFont, Brushes.Black, 415, 360, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Mc_Es005.ToString("F1"), regularFont, Brushes.Black, 415, 380, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Mc_P0.ToString("F1"), regularFont, Brushes.Black, 415, 400, centerFormat);
            detail.DrawString(0.ToString("F1"), regularFont, Brushes.Black, 415, 420, centerFormat);

            detail.DrawString("Pn", regularFont, Brushes.DarkRed, 480, 243, centerFormat);
            detail.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", regularFont, Brushes.DarkRed, 480, 256, centerFormat);
            // Nominal axial strength reads Po at pure compression, prints 0 at pure bending and
            // reads Pn_tension at pure tension.
            detail.DrawString(_shearWallModel.OutputVariables.Po.ToString("F1"), regularFont, Brushes.Black, 480, 280, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Pn_P08.ToString("F1"), regularFont, Brushes.Black, 480, 300, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Pn_fs0.ToString("F1"), regularFont, Brushes.Black, 480, 320, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Pn_fs05.ToString("F1"), regularFont, Brushes.Black, 480, 340, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Pn_Balanced.ToString("F1"), regularFont, Brushes.Black, 480, 360, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Pn_Es005.ToString("F1"), regularFont, Brushes.Black, 480, 380, centerFormat);
            detail.DrawString(0.ToString("F1"), regularFont, Brushes.Black, 480, 400, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Pn_tension.ToString("F1"), regularFont, Brushes.Black, 480, 420, centerFormat);

            detail.DrawString("Mn", regularFont, Brushes.DarkRed, 545, 243, centerFormat);
            detail.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", regularFont, Brushes.DarkRed, 545, 256, centerFormat);
            // Mn is 0 at the two axial extremes and is read from the model for the six rows
            // between them, including Mn_P0 at pure bending.
            detail.DrawString(0.ToString("F1"), regularFont, Brushes.Black, 545, 280, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Mn_P08.ToString("F1"), regularFont, Brushes.Black, 545, 300, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Mn_fs0.ToString("F1"), regularFont, Brushes.Black, 545, 320, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Mn_fs05.ToString("F1"), regularFont, Brushes.Black, 545, 340, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Mn_Balanced.ToString("F1"), regularFont, Brushes.Black, 545, 360, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Mn_Es005.ToString("F1"), regularFont, Brushes.Black, 545, 380, centerFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Mn_P0.ToString("F1"), regularFont, Brushes.Black, 545, 400, centerFormat);
            detail.DrawString(0.ToString("F1"), regularFont, Brushes.Black, 545, 420, centerFormat);

            // This branch handles only the exact value "n". Every other PreCombined value takes
            // the single-row layout below, which reads index 0.
            if (_shearWallModel.Loads.PreCombined == "n")
            {
                // The net shift of +240 from this line and the next places the column headers,
                // drawn at y = 243–256, under the "WALL STRENGTH" rule.
                detail.TranslateTransform(0, 440);
                // In the per-combination layout the running offset is 260 − 200 + 440 = 500, so
                // this header shows at page y 520 and its rule at 535–537.
                detail.DrawString("WALL STRENGTH", boldFont, Brushes.Green, 290, 20, centerFormat);
                detail.DrawLine(Pens.Black, new Point(20, 35), new Point(560, 35));
                detail.DrawLine(Pens.Black, new Point(20, 37), new Point(560, 37));
                // The table is moved 5 px left and is restored after the loop by the +5 below.
                detail.TranslateTransform(-5, -200);
                // After the -200 shift the vertical offset is 300. The column headings at 243–257
                // show at page y 543–557, and the first data row shows at 580. The -5 moves every
                // x left, so the rule from 25 to 565 spans page x 20–560.
                detail.DrawString("Comb", regularFont, Brushes.DarkRed, 40, 250, centerFormat);
                detail.DrawString("Pu", regularFont, Brushes.DarkRed, 80, 243, centerFormat);
                detail.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", regularFont, Brushes.DarkRed, 80, 256, centerFormat);
                detail.DrawString("Mu", regularFont, Brushes.DarkRed, 127, 243, centerFormat);
                detail.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", regularFont, Brushes.DarkRed, 127, 256, centerFormat);
                detail.DrawString("k =", regularFont, Brushes.DarkRed, 172, 243, centerFormat);
                detail.DrawString("c/d", regularFont, Brushes.DarkRed, 172, 257, centerFormat);
                detail.DrawString("Steel Fs", regularFont, Brushes.DarkRed, 217, 243, centerFormat);
                detail.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", regularFont, Brushes.DarkRed, 217, 256, centerFormat);
                detail.DrawString("Steel Ms", regularFont, Brushes.DarkRed, 267, 243, centerFormat);
                detail.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", regularFont, Brushes.DarkRed, 267, 256, centerFormat);
                detail.DrawString("Conc Fc", regularFont, Brushes.DarkRed, 317, 243, centerFormat);
                detail.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", regularFont, Brushes.DarkRed, 317, 256, centerFormat);
                detail.DrawString("Conc Mc", regularFont, Brushes.DarkRed, 367, 243, centerFormat);
                detail.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", regularFont, Brushes.DarkRed, 367, 256, centerFormat);
                detail.DrawString("ϕ", regularFont, Brushes.DarkRed, 412, 243, centerFormat);
                detail.DrawString("Factor", regularFont, Brushes.DarkRed, 412, 256, centerFormat);
                detail.DrawString("ϕPn", regularFont, Brushes.DarkRed, 452, 243, centerFormat);
                detail.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", regularFont, Brushes.DarkRed, 452, 256, centerFormat);
                detail.DrawString("ϕMn", regularFont, Brushes.DarkRed, 502, 243, centerFormat);
                detail.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", regularFont, Brushes.DarkRed, 502, 256, centerFormat);
                detail.DrawString("Mu/ϕMn", regularFont, Brushes.DarkRed, 552, 243, centerFormat);
                detail.DrawString("Ratio", regularFont, Brushes.DarkRed, 552, 256, centerFormat);
                detail.DrawLine(Pens.Black, new Point(25, 275), new Point(565, 275));
                // Combination rows run from 1 to NumberOfCombs inclusive. Index 0 is read only by
                // the pre-combined branch. Every row is drawn at y = 280, and the
                // TranslateTransform at the end of the loop pushes each later row 20 px lower.
                for (int i = 1; i < _shearWallModel.Calculations.NumberOfCombs + 1; i++)
                {
                    // The circle spans x 31–47 and y 278–294 in row coordinates and encloses the
                    // combination number, which is drawn in the smaller font.
                    detail.DrawEllipse(colorPen, 31, 278, 16, 16);
                    // Two-digit numbers move 1 px left so they stay centred in the 16 px circle
                    // drawn above.
                    if (i < 10)
                    {
                        detail.DrawString(i.ToString(), shortFont, Brushes.DarkRed, 40, 280, centerFormat);
                    }
                    else
                    {
                        detail.DrawString(i.ToString(), shortFont, Brushes.DarkRed, 39, 280, centerFormat);
                    }
                    // Factored axial load and moment are 2D arrays read at [combination,
                    // MomentStep]. Every other column reads a 1D array at the combination index
                    // alone, and all of them need at least NumberOfCombs + 1 entries.
                    detail.DrawString(_shearWallModel.OutputVariables.Pu[i, _shearWallModel.OutputVariables.MomentStep].ToString("F1"), regularFont, Brushes.Black, 80, 280, centerFormat);
                    detail.DrawString(_shearWallModel.OutputVariables.Mux[i, _shearWallModel.OutputVariables.MomentStep].ToString("F1"), regularFont, Brushes.Black, 127, 280, centerFormat);
                    detail.DrawString(_shearWallModel.OutputVariables.K_atPu[i].ToString("F2"), regularFont, Brushes.Black, 172, 280, centerFormat);
                    detail.DrawString(_shearWallModel.OutputVariables.Fs_atPu[i].ToString("F1"), regularFont, Brushes.Black, 217, 280, centerFormat);
                    // The moment columns Ms, Mc and ϕMn print whole numbers with F0. Forces keep
                    // one decimal, and k and ϕ keep two.
                    detail.DrawString(_shearWallModel.OutputVariables.Ms_atPu[i].ToString("F0"), regularFont, Brushes.Black, 267, 280, centerFormat);
                    detail.DrawString(_shearWallModel.OutputVariables.Fc_atPu[i].ToString("F1"), regularFont, Brushes.Black, 317, 280, centerFormat);
                    detail.DrawString(_shearWallModel.OutputVariables.Mc_atPu[i].ToString("F0"), regularFont, Brushes.Black, 367, 280, centerFormat);
                    detail.DrawString(_shearWallModel.OutputVariables.Phi_atPu[i].ToString("F2"), regularFont, Brushes.Black, 412, 280, centerFormat);
                    // ϕPn and ϕMn are formed here as Pn_atPu and Mn_atPu times Phi_atPu and are
                    // not read from the model. For Pn = 500 and ϕ = 0.65, ϕPn prints 325.0.
                    detail.DrawString((_shearWallModel.OutputVariables.Pn_atPu[i] * _shearWallModel.OutputVariables.Phi_atPu[i]).ToString("F1"), regularFont, Brushes.Black, 452, 280, centerFormat);
                    detail.DrawString((_shearWallModel.OutputVariables.Mn_atPu[i] * _shearWallModel.OutputVariables.Phi_atPu[i]).ToString("F0"), regularFont, Brushes.Black, 505, 280, centerFormat);
                    // For Mux = 300 and ϕMn = 400, the ratio prints 0.75. Because it is rounded to
                    // two places, a ratio of 1.004 prints 1.00 while the check below still shows
                    // NG.
                    detail.DrawString((_shearWallModel.OutputVariables.Mux[i, _shearWallModel.OutputVariables.MomentStep] / (_shearWallModel.OutputVariables.Mn_atPu[i] * _shearWallModel.OutputVariables.Phi_atPu[i])).ToString("F2"), regularFont, Brushes.Black, 554, 280, centerFormat);
                    // The check compares Mux / ϕ with Mn instead of reading the printed ratio.
                    // With ϕ > 0 both tests agree, and a ratio of exactly 1 shows OK.
                    if (_shearWallModel.OutputVariables.Mux[i, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Phi_atPu[i] > _shearWallModel.OutputVariables.Mn_atPu[i])
                    {
                        // NG and OK start at x 575, past the ratio column centred at 554. They are
                        // drawn without a format, so they extend to the right.
                        detail.DrawString("NG", regularFont, Brushes.Red, 575, 280);
                    }
                    else
                    {
                        detail.DrawString("OK", regularFont, Brushes.Green, 575, 280);
                    }
                    detail.TranslateTransform(0, 20);
                }
                // The +5 cancels the table's -5, while the loop's 20 px per row stays. This leaves
                // the offset at x 0, y 300 + 20·NumberOfCombs. With no combinations the loop does
                // not run and the offset stays at 300.
                detail.TranslateTransform(5, 0);
            }
            else
            {
                // The offset entering this branch is 240 − 200 = 40, so after +440 the header
                // shows at page y 500, 20 px higher than in the per-combination layout.
                detail.TranslateTransform(0, 440);
                detail.DrawString("WALL STRENGTH", boldFont, Brushes.Green, 280, 20, centerFormat);
                detail.DrawLine(Pens.Black, new Point(20, 35), new Point(555, 35));
                detail.DrawLine(Pens.Black, new Point(20, 37), new Point(555, 37));
                detail.TranslateTransform(-5, -200);
                detail.DrawString("comb", regularFont, Brushes.DarkRed, 40, 250, centerFormat);
                detail.DrawLine(Pens.Black, new Point(25, 275), new Point(560, 275));
                // The single row is labelled User in the comb column, and every value below reads
                // index 0 of the per-combination arrays.
                detail.DrawString("User", regularFont, Brushes.Black, 40, 280, centerFormat);
                // In the single-row layout each column is nudged left with small translations, and
                // the Mu/ϕMn column is then pushed 35 px right. These offsets add up, so changing
                // one moves every column drawn after it.
                detail.TranslateTransform(-5, 0);
                detail.DrawString("Pu", regularFont, Brushes.DarkRed, 85, 243, centerFormat);
                detail.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", regularFont, Brushes.DarkRed, 85, 256, centerFormat);
                detail.DrawString(_shearWallModel.OutputVariables.Pu[0, _shearWallModel.OutputVariables.MomentStep].ToString("F1"), regularFont, Brushes.Black, 85, 280, centerFormat);
                // Pu was drawn at offset −10 (85 − 10 = 75), and from here the offset is −13 (135
                // − 13 = 122 for Mu). These match the multi-row columns at 80 − 5 and 127 − 5, and
                // the same match holds for every column through ϕPn.
                detail.TranslateTransform(-3, 0);
                detail.DrawString("Mu", regularFont, Brushes.DarkRed, 135, 243, centerFormat);
                detail.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", regularFont, Brushes.DarkRed, 135, 256, centerFormat);
                // Mu prints with F0 here, while the multi-row table prints it with F1.
                detail.DrawString(_shearWallModel.OutputVariables.Mux[0, _shearWallModel.OutputVariables.MomentStep].ToString("F0"), regularFont, Brushes.Black, 135, 280, centerFormat);
                detail.DrawString("k =", regularFont, Brushes.DarkRed, 180, 243, centerFormat);
                detail.DrawString("c/d", regularFont, Brushes.DarkRed, 180, 257, centerFormat);
                detail.DrawString(_shearWallModel.OutputVariables.K_atPu[0].ToString("F2"), regularFont, Brushes.Black, 180, 280, centerFormat);
                detail.DrawString("Steel Fs", regularFont, Brushes.DarkRed, 225, 243, centerFormat);
                detail.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", regularFont, Brushes.DarkRed, 225, 256, centerFormat);
                detail.DrawString(_shearWallModel.OutputVariables.Fs_atPu[0].ToString("F1"), regularFont, Brushes.Black, 225, 280, centerFormat);
                detail.DrawString("Steel Ms", regularFont, Brushes.DarkRed, 275, 243, centerFormat);
                detail.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", regularFont, Brushes.DarkRed, 275, 256, centerFormat);
                detail.DrawString(_shearWallModel.OutputVariables.Ms_atPu[0].ToString("F0"), regularFont, Brushes.Black, 275, 280, centerFormat);
                detail.DrawString("Conc Fc", regularFont, Brushes.DarkRed, 325, 243, centerFormat);
                detail.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", regularFont, Brushes.DarkRed, 325, 256, centerFormat);
                detail.DrawString(_shearWallModel.OutputVariables.Fc_atPu[0].ToString("F1"), regularFont, Brushes.Black, 325, 280, centerFormat);
                detail.DrawString("Conc Mc", regularFont, Brushes.DarkRed, 375, 243, centerFormat);
                detail.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", regularFont, Brushes.DarkRed, 375, 256, centerFormat);
                detail.DrawString(_shearWallModel.OutputVariables.Mc_atPu[0].ToString("F0"), regularFont, Brushes.Black, 375, 280, centerFormat);
                detail.DrawString("ϕ", regularFont, Brushes.DarkRed, 420, 243, centerFormat);
                detail.DrawString("Factor", regularFont, Brushes.DarkRed, 420, 256, centerFormat);
                detail.DrawString(_shearWallModel.OutputVariables.Phi_atPu[0].ToString("F2"), regularFont, Brushes.Black, 420, 280, centerFormat);
                detail.DrawString("ϕPn", regularFont, Brushes.DarkRed, 460, 243, centerFormat);
                detail.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", regularFont, Brushes.DarkRed, 460, 256, centerFormat);
                detail.DrawString((_shearWallModel.OutputVariables.Pn_atPu[0] * _shearWallModel.OutputVariables.Phi_atPu[0]).ToString("F1"), regularFont, Brushes.Black, 460, 280, centerFormat);
                detail.DrawString("ϕMn", regularFont, Brushes.DarkRed, 505, 243, centerFormat);
                detail.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", regularFont, Brushes.DarkRed, 505, 256, centerFormat);
                detail.DrawString((_shearWallModel.OutputVariables.Mn_atPu[0] * _shearWallModel.OutputVariables.Phi_atPu[0]).ToString("F0"), regularFont, Brushes.Black, 508, 280, centerFormat);
                // The +35 makes the x offset +22. The ratio header at 515 shows at page x 537, and
                // the NG/OK mark at 540 shows at 562.
                detail.TranslateTransform(35, 0);
                detail.DrawString("Mu/ϕMn", regularFont, Brushes.DarkRed, 515, 243, centerFormat);
                detail.DrawString("Ratio", regularFont, Brushes.DarkRed, 515, 256, centerFormat);
                detail.DrawString((_shearWallModel.OutputVariables.Mux[0, _shearWallModel.OutputVariables.MomentStep] / (_shearWallModel.OutputVariables.Mn_atPu[0] * _shearWallModel.OutputVariables.Phi_atPu[0])).ToString("F2"), regularFont, Brushes.Black, 517, 280, centerFormat);
                // This is the same check as the per-combination rows, applied to index 0. For Mux
                // = 300, ϕ = 0.9 and Mn = 300, 300 / 0.9 ≈ 333 > 300 gives NG.
                if (_shearWallModel.OutputVariables.Mux[0, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Phi_atPu[0] > _shearWallModel.OutputVariables.Mn_atPu[0])
                {
                    detail.DrawString("NG", regularFont, Brushes.Red, 540, 280);
                }
                else
                {
                    detail.DrawString("OK", regularFont, Brushes.Green, 540, 280);
                }
                // This undoes part of the horizontal offsets above and advances one row, leaving
                // the origin roughly where the multi-row branch leaves it.
                detail.TranslateTransform(-22, 20);
            }

            //SHEAR STRENGTH
            detail.TranslateTransform(-280, 280);
            detail.DrawString("SHEAR STRENGTH", boldFont, Brushes.Green, 420, 20, centerFormat);
            detail.DrawLine(Pens.Black, new Point(300, 35), new Point(540, 35));
            detail.DrawLine(Pens.Black, new Point(300, 37), new Point(540, 37));

            // There are six label rows at 20 px steps. Factor values end at x 530 with no unit,
            // and force values end at 510 with the kip unit from 520.
            detail.DrawString("Dynamic Amplification Factor  ωv  ......", regularFont, Brushes.Black, 300, 40);
            detail.DrawString("Bending Overstrength Factor  Ωv .......", regularFont, Brushes.Black, 300, 60);
            detail.DrawString("Design Shear Force  Ve  ............", regularFont, Brushes.Black, 300, 80);
            detail.DrawString("Nominal Shear Strength  Vn  ......", regularFont, Brushes.Black, 300, 100);
            detail.DrawString("Design Shear Strength  ϕVn  ......", regularFont, Brushes.Black, 300, 120);
            detail.DrawString("Shear Design Ratio  Ve/ϕVn  .....", regularFont, Brushes.Black, 300, 140);

            detail.DrawString(_shearWallModel.Calculations.W_v.ToString("F2"), regularFont, Brushes.Black, 530, 40, rightFormat);
            // W_v is a single value, while Omega_v and Ve are arrays read at ShearIndex, so
            // ShearIndex must lie within both.
            detail.DrawString(_shearWallModel.OutputVariables.Omega_v[_shearWallModel.Calculations.ShearIndex].ToString("F2"), regularFont, Brushes.Black, 530, 60, rightFormat);
            detail.DrawString(_shearWallModel.OutputVariables.Ve[_shearWallModel.Calculations.ShearIndex].ToString("F1"), regularFont, Brushes.Black, 510, 80, rightFormat);
            detail.DrawString(_shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 520, 80);
            detail.DrawString(_shearWallModel.Calculations.Vn.ToString("F1"), regularFont, Brushes.Black, 510, 100, rightFormat);
            detail.DrawString(_shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 520, 100);
            // ϕVn is computed here as Phi_shear × Vn. For ϕ = 0.75 and Vn = 200 it prints 150.0.
            detail.DrawString((_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn).ToString("F1"), regularFont, Brushes.Black, 510, 120, rightFormat);
            detail.DrawString(_shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 520, 120);
            // The ratio reuses that product, so Ve = 120 over ϕVn = 150 prints 0.80. Like the
            // other ratios it is rounded for display, so 1.004 prints 1.00 while the test below
            // shows NG.
            detail.DrawString((_shearWallModel.OutputVariables.Ve[_shearWallModel.Calculations.ShearIndex] / (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn)).ToString("F2"), regularFont, Brushes.Black, 510, 140, rightFormat);
            // The design ratio is NG only when it is strictly greater than 1. A ratio of exactly
            // 1.00 shows OK.
            if (_shearWallModel.OutputVariables.Ve[_shearWallModel.Calculations.ShearIndex] / (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn) > 1)
            {
                detail.DrawString("NG", regularFont, Brushes.Red, 520, 140);
            }
            else
            {
                detail.DrawString("OK", regularFont, Brushes.Green, 520, 140);
            }

            // Design codes follow 160 px below the shear header, at page y 760 + 20·NumberOfCombs,
            // or 760 when pre-combined.
            detail.TranslateTransform(0, 160);
            detail.DrawString("DESIGN CODES", boldFont, Brushes.Green, 420, 20, centerFormat);
            detail.DrawLine(Pens.Black, new Point(300, 35), new Point(540, 35));
            detail.DrawLine(Pens.Black, new Point(300, 37), new Point(540, 37));

            // These two labels get their matching code names drawn left-aligned at x 470 by the
            // branches below.
            detail.DrawString("Concrete Design  ..................", regularFont, Brushes.Black, 300, 40);
            detail.DrawString("Load Combinations  ..............", regularFont, Brushes.Black, 300, 60);

            // Any code string other than the two listed is printed as "ACI 318-19".
            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
            {
                detail.DrawString("ACI 318-11", regularFont, Brushes.Blue, 470, 40);
            }
            else if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                detail.DrawString("ACI 318-14", regularFont, Brushes.Blue, 470, 40);
            }
            else
            {
                detail.DrawString("ACI 318-19", regularFont, Brushes.Blue, 470, 40);
            }

            // When loads are pre-combined, the combination code is not shown and "Pre-combined" is
            // printed instead.
            if (_shearWallModel.Loads.PreCombined == "n")
            {
                // Combination code strings are matched exactly. Any value other than the two
                // listed prints User-defined.
                if (_shearWallModel.CriteriaVariables.CombinationsCode == "ASCE 7-05")
                {
                    detail.DrawString("ASCE 7-05", regularFont, Brushes.Blue, 470, 60);
                }
                else if (_shearWallModel.CriteriaVariables.CombinationsCode == "ASCE 7-10/16")
                {
                    detail.DrawString("ASCE 7-10/16", regularFont, Brushes.Blue, 470, 60);
                }
                else
                {
                    detail.DrawString("User-defined", regularFont, Brushes.Blue, 470, 60);
                }
            }
            else
            {
                // Pre-combined is printed whenever PreCombined is not exactly "n", which includes
                // "y".
                detail.DrawString("Pre-combined", regularFont, Brushes.Blue, 470, 60);
            }

            //BOUNDARY MEMBERS
            detail.TranslateTransform(580, -160);
            detail.DrawString("BOUNDARY MEMBERS", boldFont, Brushes.Green, 140, 20, centerFormat);
            detail.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
            detail.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));

            // This line only reports fcu against 0.2 f'c. Which rows follow is decided separately
            // by BoundaryRequired, so the two can differ.
            if (_shearWallModel.Calculations.Fcu[_shearWallModel.Calculations.CMaxIndex] > 0.2 * _shearWallModel.Materials.Fc)
            {
                // Fcu is read at CMaxIndex. For f'c = 4, 0.2 f'c = 0.8, so fcu = 1.2 prints the
                // Reqd text, and fcu equal to 0.8 prints the Not Reqd text with "<".
                detail.DrawString("fcu max = " + _shearWallModel.Calculations.Fcu[_shearWallModel.Calculations.CMaxIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Ksi + "  >  0.2 f'c ,     Boundary Reqd", regularFont, Brushes.Black, 20, 40);
            }
            else
            {
                detail.DrawString("fcu max = " + _shearWallModel.Calculations.Fcu[_shearWallModel.Calculations.CMaxIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Ksi + "  <  0.2 f'c ,   Boundary Not Reqd", regularFont, Brushes.Black, 20, 40);
            }

            // Each check row is always drawn at y = 60, and the 20 px translation after it moves
            // the next row down.
            if (_shearWallModel.Calculations.BoundaryRequired > 0)
            {
                if (_shearWallModel.Calculations.BoundaryWidthReqd > _shearWallModel.Geometry.BoundaryWidth)
                {
                    // Width is NG only when the required width is strictly greater than the
                    // provided one. Equal values take the else text with "<" and OK. The provided
                    // width is drawn separately in blue from x 210.
                    detail.DrawString("Minimum Width Reqd  =  " + _shearWallModel.Calculations.BoundaryWidthReqd.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   >  ", regularFont, Brushes.Black, 20, 60);
                    detail.DrawString(_shearWallModel.Geometry.BoundaryWidth.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Blue, 210, 60);
                    // Every NG/OK mark in this section starts at x 260, which is page x 560, the
                    // right end of the section rule.
                    detail.DrawString("NG", regularFont, Brushes.Red, 260, 60);
                }
                else
                {
                    detail.DrawString("Minimum Width Reqd. =  " + _shearWallModel.Calculations.BoundaryWidthReqd.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   <  ", regularFont, Brushes.Black, 20, 60);
                    detail.DrawString(_shearWallModel.Geometry.BoundaryWidth.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Blue, 210, 60);
                    detail.DrawString("OK", regularFont, Brushes.Green, 260, 60);
                }
                // Each translate here moves the next check row down 20 px. Five of them come
                // before the Ash row, which therefore shows at y 160 relative to the section.
                detail.TranslateTransform(0, 20);

                // This row uses the same strict-greater rule as width, comparing
                // BoundaryLengthReqd with the geometry's boundary length.
                if (_shearWallModel.Calculations.BoundaryLengthReqd > _shearWallModel.Geometry.BoundaryLength)
                {
                    detail.DrawString("Minimum Length Reqd  =  " + _shearWallModel.Calculations.BoundaryLengthReqd.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   >  ", regularFont, Brushes.Black, 20, 60);
                    detail.DrawString(_shearWallModel.Geometry.BoundaryLength.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Blue, 210, 60);
                    detail.DrawString("NG", regularFont, Brushes.Red, 260, 60);
                }
                else
                {
                    detail.DrawString("Minimum Length Reqd  =  " + _shearWallModel.Calculations.BoundaryLengthReqd.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   <  ", regularFont, Brushes.Black, 20, 60);
                    detail.DrawString(_shearWallModel.Geometry.BoundaryLength.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Blue, 210, 60);
                    detail.DrawString("OK", regularFont, Brushes.Green, 260, 60);
                }
                detail.TranslateTransform(0, 20);

                // NG when the allowed maximum is strictly less than the provided spacing, so equal
                // values show OK.
                if (_shearWallModel.Calculations.HorSpacingMax_hx < _shearWallModel.Calculations.HorSpacing_hx)
                {
                    detail.DrawString("Max. Hor. Spacing  hx  =  " + _shearWallModel.Calculations.HorSpacingMax_hx.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   <  " + _shearWallModel.Calculations.HorSpacing_hx.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 20, 60);
                    detail.DrawString("NG", regularFont, Brushes.Red, 260, 60);
                }
                else
                {
                    detail.DrawString("Max. Hor. Spacing  hx  =  " + _shearWallModel.Calculations.HorSpacingMax_hx.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   >=  " + _shearWallModel.Calculations.HorSpacing_hx.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 20, 60);
                    detail.DrawString("OK", regularFont, Brushes.Green, 260, 60);
                }
                detail.TranslateTransform(0, 20);

                // Vertical spacing uses the same strict test as hx, but compares against the
                // geometry's tie spacing rather than a calculated value. A maximum of 6.0 against
                // ties at 6.0 shows OK with ">=".
                if (_shearWallModel.Calculations.VertSpacingMax_s < _shearWallModel.Geometry.TiesSpacing)
                {
                    detail.DrawString("Max. Vert. Spacing  s  =  " + _shearWallModel.Calculations.VertSpacingMax_s.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   <  " + _shearWallModel.Geometry.TiesSpacing.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 20, 60);
                    detail.DrawString("NG", regularFont, Brushes.Red, 260, 60);
                }
                else
                {
                    detail.DrawString("Max. Vert. Spacing  s  =  " + _shearWallModel.Calculations.VertSpacingMax_s.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   >=  " + _shearWallModel.Geometry.TiesSpacing.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 20, 60);
                    detail.DrawString("OK", regularFont, Brushes.Green, 260, 60);
                }
                detail.TranslateTransform(0, 20);

                // The hoop aspect check fails only when bc1 exceeds twice bc2. For example, bc1 =
                // 20 with bc2 = 10 is still OK.
                if (_shearWallModel.Calculations.HoopLength_bc1 > (2 * _shearWallModel.Calculations.HoopWidth_bc2))
                {
                    // The printed 2 bc2 is computed here as twice HoopWidth_bc2, so the limit
                    // shown always matches the test above.
                    detail.DrawString("Hoops  bc1  =  " + _shearWallModel.Calculations.HoopLength_bc1.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   >   2 bc2  =  " + (2 * _shearWallModel.Calculations.HoopWidth_bc2).ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 20, 60);
                    detail.DrawString("NG", regularFont, Brushes.Red, 260, 60);
                }
                else
                {
                    detail.DrawString("Hoops  bc1  =  " + _shearWallModel.Calculations.HoopLength_bc1.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   <   2 bc2  =  " + (2 * _shearWallModel.Calculations.HoopWidth_bc2).ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 20, 60);
                    detail.DrawString("OK", regularFont, Brushes.Green, 260, 60);
                }
                detail.TranslateTransform(0, 20);

                // The smaller of the X and Y hoop areas governs, so both directions must meet
                // Ash_Reqd.
                if (_shearWallModel.Calculations.Ash_Reqd > Math.Min(_shearWallModel.Calculations.BoundaryAsh_X, _shearWallModel.Calculations.BoundaryAsh_Y))
                {
                    // For Ash_X = 0.62 and Ash_Y = 0.40, the governing area is 0.40. With Ash_Reqd
                    // = 0.50 the row shows NG and prints 0.5 > 0.4.
                    detail.DrawString("Min. Transv.  Ash  =  " + _shearWallModel.Calculations.Ash_Reqd.ToString("F1") + "  " + _shearWallModel.UnitsVariables.In2 + "   >   " + Math.Min(_shearWallModel.Calculations.BoundaryAsh_X, _shearWallModel.Calculations.BoundaryAsh_Y).ToString("F1") + "  " + _shearWallModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 60);
                    detail.DrawString("NG", regularFont, Brushes.Red, 260, 60);
                }
                else
                {
                    detail.DrawString("Min. Transv.  Ash  =  " + _shearWallModel.Calculations.Ash_Reqd.ToString("F1") + "  " + _shearWallModel.UnitsVariables.In2 + "   <   " + Math.Min(_shearWallModel.Calculations.BoundaryAsh_X, _shearWallModel.Calculations.BoundaryAsh_Y).ToString("F1") + "  " + _shearWallModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 60);
                    detail.DrawString("OK", regularFont, Brushes.Green, 260, 60);
                }
            }
            else
            {
                // Units select the constants. "us" and "si" are matched exactly, and any other
                // value uses the third set.
                if (_shearWallModel.UnitsVariables.Units == "us")
                {
                    // fy is held in ksi and multiplied by 1000 to give psi. For fy = 60 the limit
                    // is 400 / 60000 ≈ 0.0067.
                    if (_shearWallModel.OutputVariables.BoundaryRho > 400 / (_shearWallModel.Materials.Fy * 1000))
                    {
                        // Rows in this branch are drawn at fixed y 60, 80 and 100 with no per-row
                        // translations. The ρ row only states whether hoops are required and
                        // carries no OK/NG mark.
                        detail.DrawString("Steel Ratio  ρ = " + _shearWallModel.OutputVariables.BoundaryRho.ToString("F4") + "  >  400 / fy ,    Hoops Reqd", regularFont, Brushes.Black, 20, 60);
                    }
                    else
                    {
                        detail.DrawString("Steel Ratio  ρ = " + _shearWallModel.OutputVariables.BoundaryRho.ToString("F4") + "  <  400 / fy ,   Hoops Not Reqd", regularFont, Brushes.Black, 20, 60);
                    }

                    // √(f'c in psi) × Acv gives lb, and dividing by 1000 gives kip. For f'c = 4,
                    // √4000 ≈ 63.2 psi, and with Acv = 1000 in² the limit is about 63.2 kip. Vu
                    // equal to the limit counts as required.
                    if (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] >= Math.Sqrt(_shearWallModel.Materials.Fc * 1000) * _shearWallModel.Calculations.Acv / 1000)
                    {
                        detail.DrawString("Vu = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + "  >  √f'c  Acv ,    End Hooks Reqd", regularFont, Brushes.Black, 20, 80);
                    }
                    else
                    {
                        detail.DrawString("Vu = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + "  <  √f'c  Acv ,   End Hooks Not Reqd", regularFont, Brushes.Black, 20, 80);
                    }
                }
                else if (_shearWallModel.UnitsVariables.Units == "si")
                {
                    // In this branch fy is used directly in the 2.8 / fy limit, with no unit
                    // conversion.
                    if (_shearWallModel.OutputVariables.BoundaryRho > 2.8 / _shearWallModel.Materials.Fy)
                    {
                        // This is the same strict ρ test as the us branch, with 2.8 / fy as the
                        // limit. For fy = 420, 2.8 / 420 ≈ 0.0067.
                        detail.DrawString("Steel Ratio  ρ = " + _shearWallModel.OutputVariables.BoundaryRho.ToString("F4") + "  >  2.8 / fy ,    Hoops Reqd", regularFont, Brushes.Black, 20, 60);
                    }
                    else
                    {
                        detail.DrawString("Steel Ratio  ρ = " + _shearWallModel.OutputVariables.BoundaryRho.ToString("F4") + "  <  2.8 / fy ,   Hoops Not Reqd", regularFont, Brushes.Black, 20, 60);
                    }

                    // Vu equal to the limit counts as required, as in the other unit branches.
                    if (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] >= 0.083 * Math.Sqrt(_shearWallModel.Materials.Fc) * _shearWallModel.Calculations.Acv / 10)
                    {
                        // The si branch prints Vu with no decimals (F0), while the other two unit
                        // branches use one.
                        detail.DrawString("Vu = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F0") + " " + _shearWallModel.UnitsVariables.Kip + "  >  0.083 √f'c  Acv ,   End Hooks Reqd", regularFont, Brushes.Black, 20, 80);
                    }
                    else
                    {
                        detail.DrawString("Vu = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F0") + " " + _shearWallModel.UnitsVariables.Kip + "  <  0.083 √f'c  Acv ,   End Hooks Not Reqd", regularFont, Brushes.Black, 20, 80);
                    }
                }
                else
                {
                    // This is the third unit set, in which ρ is compared with 28 / fy. The same
                    // strict ">" decides whether hoops are printed as required.
                    if (_shearWallModel.OutputVariables.BoundaryRho > 28 / _shearWallModel.Materials.Fy)
                    {
                        detail.DrawString("Steel Ratio  ρ = " + _shearWallModel.OutputVariables.BoundaryRho.ToString("F4") + "  >  28 / fy ,    Hoops Reqd", regularFont, Brushes.Black, 20, 60);
                    }
                    else
                    {
                        detail.DrawString("Steel Ratio  ρ = " + _shearWallModel.OutputVariables.BoundaryRho.ToString("F4") + "  <  28 / fy ,   Hoops Not Reqd", regularFont, Brushes.Black, 20, 60);
                    }

                    // Vu at [ShearIndex, ShearStep] is compared with 0.27 √f'c Acv / 1000. For f'c
                    // = 25 and Acv = 200000, the limit is 0.27 × 5 × 200 = 270.
                    if (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] >= 0.27 * Math.Sqrt(_shearWallModel.Materials.Fc) * _shearWallModel.Calculations.Acv / 1000)
                    {
                        detail.DrawString("Vu = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + "  >  0.27 √f'c  Acv ,   End Hooks Reqd", regularFont, Brushes.Black, 20, 80);
                    }
                    else
                    {
                        detail.DrawString("Vu = " + _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep].ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip + "  <  0.27 √f'c  Acv ,   End Hooks Not Reqd", regularFont, Brushes.Black, 20, 80);
                    }
                }

                // Without boundary elements the tie spacing is checked against VertSpacingMax_s1
                // instead of VertSpacingMax_s.
                if (_shearWallModel.Calculations.VertSpacingMax_s1 < _shearWallModel.Geometry.TiesSpacing)
                {
                    // This row is drawn directly at y 100, as the third row of this branch, below
                    // the ρ and Vu rows at 60 and 80.
                    detail.DrawString("Max. Vert. Spacing  s  =  " + _shearWallModel.Calculations.VertSpacingMax_s1.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   <  " + _shearWallModel.Geometry.TiesSpacing.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 20, 100);
                    detail.DrawString("NG", regularFont, Brushes.Red, 260, 100);
                }
                else
                {
                    detail.DrawString("Max. Vert. Spacing  s  =  " + _shearWallModel.Calculations.VertSpacingMax_s1.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches + "   >=  " + _shearWallModel.Geometry.TiesSpacing.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 20, 100);
                    detail.DrawString("OK", regularFont, Brushes.Green, 260, 100);
                }

                // This branch draws rows up to y = 100 and advances 40 px. The boundary-required
                // branch advances 100 px in total, so MATERIALS lands at a different height in
                // each case.
                detail.TranslateTransform(0, 40);
            }

            // The MATERIALS header shows at page y 780 + 20n after the boundary-required rows and
            // at 720 + 20n otherwise. Here n is NumberOfCombs in the per-combination layout and 0
            // when pre-combined. The value 780 + 20n is 20 px below DESIGN CODES on the left.
            detail.TranslateTransform(0, 80);
            detail.DrawString("MATERIALS", boldFont, Brushes.Green, 140, 20, centerFormat);
            detail.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
            detail.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));
            detail.DrawString("Concrete Strength  f'c  .............", regularFont, Brushes.Black, 20, 40);
            detail.DrawString("Rebar Steel Strength  fy  .........", regularFont, Brushes.Black, 20, 60);
            detail.DrawString("Compression Strain Limit  ........", regularFont, Brushes.Black, 20, 80);
            // The strengths end at x 218 with units from 228, and both use the ksi label.
            detail.DrawString(_shearWallModel.Materials.Fc.ToString("F1"), regularFont, Brushes.Blue, 218, 40, rightFormat);
            detail.DrawString(_shearWallModel.Materials.Fy.ToString("F1"), regularFont, Brushes.Blue, 218, 60, rightFormat);
            // The strain limit is printed with default formatting and no unit.
            detail.DrawString(_shearWallModel.Materials.ConcreteStrainLimit.ToString(), regularFont, Brushes.Blue, 218, 80, rightFormat);
            detail.DrawString(_shearWallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 228, 40);
            detail.DrawString(_shearWallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 228, 60);

            // Reset so the caller receives the Graphics without the accumulated translations.
            detail.ResetTransform();
            // Page counts are written on every render, so they are set as a side effect of drawing
            // this page.
            _shearWallModel.OutputVariables.TotalPagesCondensed = 2;
            _shearWallModel.OutputVariables.TotalPagesDetailed = 3;
        }
    }
}
