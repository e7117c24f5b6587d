/*
 * Draws one printed report page from the values in _shearWallModel onto the GDI+ Graphics supplied
 * with a PrintPage event. Page10 draws its sections in a fixed order: geometry and slenderness
 * side by side, then factored or unfactored loads, a design-codes block, and material properties.
 * Each section is placed by translating the Graphics transform and then drawing at fixed local
 * coordinates. Translations add up until ResetTransform, so the string flags in the model ("y"/"n"
 * values for sway, biaxial, precombined, second-order and slender) decide where each block lands.
 * The method finishes by calling Footer, setting HasMorePages and the page field, and disposing
 * the Graphics, so nothing can draw on that Graphics after it returns.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace ShearWall
{
    partial class Report : ShearWall
    {
        /// <summary>
        /// Draws every section of this page in order, and the order matters because each
        /// TranslateTransform adds to the offset already in force. ResetTransform is called before
        /// the loads block, the bottom block and the properties block, so each of these starts from
        /// the page origin and not from wherever the previous section left the transform. The
        /// method only reads the model and endCoord; it writes e.HasMorePages and the page field.
        /// </summary>
        public void Page10(PrintPageEventArgs e)
        {
            // Far alignment makes a string end at the given x instead of starting there, so every
            // number drawn with this format lines up on its right edge; for example a value drawn
            // at x 200 ends at 200 whether it has three digits or five.
            StringFormat rightAlignStringFormat = new StringFormat();
            rightAlignStringFormat.Alignment = StringAlignment.Far;

            // Center alignment centres a string on its x; section titles use x 250, the midpoint
            // of the 100 to 400 rule lines drawn under them.
            StringFormat centerAlignStringFormat = new StringFormat();
            centerAlignStringFormat.Alignment = StringAlignment.Center;

            // Three faces of one 8.25-point family: plain for labels and values, bold for section
            // titles, and italic for the "Use ..." lines and the formula text.
            Font myFont = new Font("Microsoft Sans Serif", 8.25f);
            Font myFontBold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font myFontItalic = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);

            //---------Geometry-------------------   
            e.Graphics.TranslateTransform(0, 180);
            // The translation above moves the origin 180 down, so this block's local y values (20
            // to 100) are measured from there; the title lands at page y 200.
            e.Graphics.DrawString("GEOMETRY", myFontBold, Brushes.Green, 250, 20, centerAlignStringFormat);//title

            // Two rules 2 units apart form a double underline under the title; the same pair at 35
            // and 37 is repeated under each 300-wide section heading.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(400, 37));

            // Labels carry dotted leaders, and their numbers are drawn further down on the same
            // row, right-aligned to end at x 200 and 370, with units starting 10 units to the
            // right of each number.
            e.Graphics.DrawString("Width  .....", myFont, Brushes.Black, 100, 40);
            e.Graphics.DrawString("Height  ....", myFont, Brushes.Black, 275, 40);
            // The bar count is the sum of the two count fields doubled; for example LongBarCountTB
            // 3 and LongBarCountLR 2 print "Use 10-" followed by the bar size text.
            e.Graphics.DrawString("Use " + ((_shearWallModel.Geometry.LongBarCountTB + _shearWallModel.Geometry.LongBarCountLR) * 2).ToString() + "-" + _shearWallModel.Geometry.LongBarSize + " Longitudinal Bars ", myFontItalic, Brushes.Blue, 100,
                60);

            // The leading comma and spaces continue the bar line started at x 100. ρ is printed to
            // three decimals, while the OK/NG check further down compares the unrounded value.
            e.Graphics.DrawString(",            ρ = " + _shearWallModel.OutputVariables.BoundaryRho.ToString("F3"), myFont, Brushes.Black, 250, 60);

            // Tie line: transverse type, tie size, and spacing to one decimal, followed by the
            // inch unit label on the y 80 row.
            e.Graphics.DrawString("Use " + _shearWallModel.Geometry.TransvType + " " + _shearWallModel.Geometry.TiesSize + " @ " + _shearWallModel.Geometry.TiesSpacing.ToString("F1") + "  " + _shearWallModel
                .UnitsVariables.Inches,
                myFontItalic, Brushes.Blue, 100, 80);

            // d' shares the y 80 row with the tie line, placed at x 310 so it ends before the
            // OK/NG mark drawn at 385.
            e.Graphics.DrawString("d' = " + _shearWallModel.OutputVariables.DPrimeBoundary.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, myFont, Brushes.Black, 310, 80);

            // Only the label is drawn here; the clear cover value is right-aligned to x 320 below,
            // with its unit at 330.
            e.Graphics.DrawString("Concrete Clear Cover  .............", myFont, Brushes.Black, 100, 100);

            // Values are drawn after their labels but on the same rows. Far alignment makes each
            // one end exactly at x 200, 370 or 320, so the unit labels at 210, 380 and 330 always
            // follow with a 10-unit gap.
            e.Graphics.DrawString(_shearWallModel.Geometry.BoundaryWidth.ToString("F1"), myFont, Brushes.Blue, 200, 40, rightAlignStringFormat);
            e.Graphics.DrawString(_shearWallModel.Geometry.BoundaryLength.ToString("F1"), myFont, Brushes.Blue, 370, 40, rightAlignStringFormat);
            e.Graphics.DrawString(_shearWallModel.Geometry.ClearCoverBoundary.ToString("F1"), myFont, Brushes.Blue, 320, 100, rightAlignStringFormat);

            // The comma after the first unit separates width from height, which share the y 40
            // row.
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Inches + "  ,", myFont, Brushes.Black, 210, 40);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Inches, myFont, Brushes.Black, 380, 40);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Inches, myFont, Brushes.Black, 330, 100);

            // Reinforcement ratio check: values from 0.01 to 0.08 inclusive print a green OK at
            // the end of the ρ row, and anything outside that range prints a red NG. For example
            // 0.085 gives NG, and exactly 0.01 gives OK because neither comparison is true.
            if (_shearWallModel.OutputVariables.BoundaryRho < 0.01 || _shearWallModel.OutputVariables.BoundaryRho > 0.08)
            {
                e.Graphics.DrawString("NG", myFont, Brushes.Red, 385, 60);
            }
            else
            {
                e.Graphics.DrawString("OK", myFont, Brushes.Green, 385, 60);
            }

            // The tie row is NG when either the spacing exceeds TieSpacingMax or the transverse
            // bar diameter is below TiesDiameterMin, and equal values pass. For example a spacing
            // of 12.0 against a maximum of 10.0 prints NG even when the diameter is large enough.
            if (_shearWallModel.Geometry.TiesSpacing > _shearWallModel.OutputVariables.TieSpacingMax || _shearWallModel.OutputVariables.TransvBarDiameter < _shearWallModel.OutputVariables.TiesDiameterMin)
            {
                e.Graphics.DrawString("NG", myFont, Brushes.Red, 385, 80);
            }
            else
            {
                e.Graphics.DrawString("OK", myFont, Brushes.Green, 385, 80);
            }

            //---------Slenderness-------------------   
            e.Graphics.TranslateTransform(350, 0);
            // The 350 shift above is added to the 180 drop already in force, so this block reuses
            // the geometry block's local y values but sits 350 to the right. For example the title
            // at local (250, 20) lands at page (600, 200).
            e.Graphics.DrawString("SLENDERNESS", myFontBold, Brushes.Green, 250, 20, centerAlignStringFormat);

            e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(400, 37));

            // Four label rows from y 40 to 100. The first three are completed by values
            // right-aligned at x 340 further down, and the fourth by the sway text drawn at 265.
            e.Graphics.DrawString("Clear Member Length  Lu  ............", myFont, Brushes.Black, 100, 40);
            e.Graphics.DrawString("Effective Length  Kx-factor  ..........", myFont, Brushes.Black, 100, 60);
            e.Graphics.DrawString("Effective Length  Ky-factor  ..........", myFont, Brushes.Black, 100, 80);
            e.Graphics.DrawString("Lateral Stability  ............... ", myFont, Brushes.Black, 100, 100);
            // Only the exact string "y" selects the sway wording. Any other value, including null
            // or an upper-case "Y", prints Non-sway, because string == compares ordinally.
            if (_shearWallModel.Geometry.Sway_X == "y")
            {
                e.Graphics.DrawString("Sway Column", myFontItalic, Brushes.Blue, 265, 100);
            }
            else
            {
                e.Graphics.DrawString("Non-sway Column", myFontItalic, Brushes.Blue, 265, 100);
            }

            // The ratio is rounded to a whole number for display; the comparison that follows uses
            // the unrounded ratio and limit.
            e.Graphics.DrawString("Slenderness Ratio  =  " + _shearWallModel.OutputVariables.SlendernessRatio.ToString("F0"), myFont, Brushes.Black, 100, 120);

            //-----------------------------------------
            if (_shearWallModel.OutputVariables.SlendernessRatio < _shearWallModel.OutputVariables.SlendernessLimit_X)
            {
                // Reached only when the ratio is strictly below SlendernessLimit_X; for example 18
                // against 22 prints " <  Limit  =  22,   Short".
                e.Graphics.DrawString(" <  Limit  =  " + _shearWallModel.OutputVariables.SlendernessLimit_X.ToString("F0") + ",   Short", myFont, Brushes.Black, 240, 120);
            }
            else
            {
                // Reached when the ratio equals or exceeds the limit, so a ratio exactly equal to
                // the limit is labelled Slender.
                e.Graphics.DrawString(" >  Limit  =  " + _shearWallModel.OutputVariables.SlendernessLimit_X.ToString("F0") + ",   Slender", myFont, Brushes.Black, 240, 120);
            }

            //------------------------------------------
            e.Graphics.DrawString(_shearWallModel.Geometry.WallHeight.ToString("F2"), myFont, Brushes.Blue, 340, 40, rightAlignStringFormat);
            // Kx and Ky share the x 340 right edge with the wall height above them; only the
            // height row gets a unit label.
            e.Graphics.DrawString(_shearWallModel.Geometry.Kx.ToString("F2"), myFont, Brushes.Blue, 340, 60, rightAlignStringFormat);
            e.Graphics.DrawString(_shearWallModel.Geometry.Ky.ToString("F2"), myFont, Brushes.Blue, 340, 80, rightAlignStringFormat);

            // The feet label follows WallHeight, so the clear length is shown with the model's
            // foot label while the geometry block above uses the inch label.
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Feet, myFont, Brushes.Black, 350, 40);

            //---------Factored Loads-------------------   
            e.Graphics.ResetTransform();
            // After the reset, the loads block starts from the same 180 drop as the geometry
            // block. The branches below then adjust it, and because translations add, the final
            // offset is the sum of every call that runs.
            e.Graphics.TranslateTransform(0, 180);
            // Only PreCombined "y" draws the factored-load table; any other value takes the
            // unfactored branch in the else.
            if (_shearWallModel.Loads.PreCombined == "y")
            {
                // Non-sway moves this block 350 right and 80 up, for a total offset of (350, 100);
                // sway only moves it up 100, for a total of (0, 80).
                if (_shearWallModel.Geometry.Sway_X == "n")
                {
                    e.Graphics.TranslateTransform(350, -80);
                }
                else
                {
                    e.Graphics.TranslateTransform(0, -100);
                }

                // The 2nd-Order title is used when the second-order flag is "y" or the column is
                // not slender. In the non-sway case the extra (-350, -20) cancels the right shift
                // and raises the block 20 more, so both sway cases end at (0, 80) and the title
                // lands at page y 320.
                if (_shearWallModel.Loads.SecondOrder == "y" || _shearWallModel.OutputVariables.SlenderCol == "n")
                {
                    if (_shearWallModel.Geometry.Sway_X == "n")
                    {
                        e.Graphics.TranslateTransform(-350, -20);
                    }

                    e.Graphics.DrawString("FACTORED LOADS (2nd-Order Analysis)", myFontBold, Brushes.Green, 250, 240, centerAlignStringFormat);
                }
                else
                {
                    // The first-order title keeps the offset chosen above, so a slender non-sway
                    // column draws its factored table on the right at (350, 100), and a sway one
                    // on the left at (0, 80).
                    e.Graphics.DrawString("FACTORED LOADS (1st-Order Analysis)", myFontBold, Brushes.Green, 250, 240, centerAlignStringFormat);
                }

                // The rules sit 15 below the title at local y 240 and keep the same 100 to 400
                // width as the upper sections.
                e.Graphics.DrawLine(Pens.Black, new Point(100, 255), new Point(400, 255));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 257), new Point(400, 257));

                e.Graphics.DrawString("Axial Force  Pu  .....................", myFont, Brushes.Black, 100, 260);

                // The DarkRed column header names Bottom and Top above the short rule at y 295;
                // the moment rows below start at 300.
                e.Graphics.DrawString("Bottom            Top", myFont, Brushes.DarkRed, 240, 280);
                e.Graphics.DrawLine(Pens.Black, new Point(225, 295), new Point(355, 295));

                // BiaxialColumn "n" draws two Mux rows, and any other value draws four, adding Muy
                // rows at 340 and 360 with their units. The numeric cells drawn are the same in
                // both branches: Pu and the factored bottom moment.
                if (_shearWallModel.Loads.BiaxialColumn == "n")
                {
                    e.Graphics.DrawString("Mux due to Gravity ...", myFont, Brushes.Black, 100, 300);
                    e.Graphics.DrawString("Mux due to Lateral ....", myFont, Brushes.Black, 100, 320);


                    // Pu ends at x 330 with its kip label at 340; the factored bottom moment ends
                    // at x 275 on the y 320 row, and the k-ft labels start at 360.
                    e.Graphics.DrawString(_shearWallModel.Loads.P_Factored.ToString("F1"), myFont, Brushes.Blue, 330, 260, rightAlignStringFormat);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Factored.ToString("F1"), myFont, Brushes.Blue, 275, 320, rightAlignStringFormat);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Kip, myFont, Brushes.Black, 340, 260);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, myFont, Brushes.Black, 360, 300);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, myFont, Brushes.Black, 360, 320);
                }
                else
                {
                    e.Graphics.DrawString("Mux due to Gravity ...", myFont, Brushes.Black, 100, 300);
                    e.Graphics.DrawString("Mux due to Lateral ....", myFont, Brushes.Black, 100, 320);
                    e.Graphics.DrawString("Muy due to Gravity ...", myFont, Brushes.Black, 100, 340);
                    e.Graphics.DrawString("Muy due to Lateral ....", myFont, Brushes.Black, 100, 360);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_Factored.ToString("F1"), myFont, Brushes.Blue, 330, 260, rightAlignStringFormat);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Factored.ToString("F1"), myFont, Brushes.Blue, 275, 320, rightAlignStringFormat);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Kip, myFont, Brushes.Black, 340, 260);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, myFont, Brushes.Black, 360, 300);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, myFont, Brushes.Black, 360, 320);
                    // The extra unit labels line up with the Muy rows at the same x 360 as the Mux
                    // units above them.
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, myFont, Brushes.Black, 360, 340);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, myFont, Brushes.Black, 360, 360);
                }
            }

            //---------Unfactored Loads-------------------   
            else
            {
                // Unfactored tables start 80 above the 180 base, for a total of (0, 100). They are
                // also wider: the rules run to x 750 and the title is centred at 425, the midpoint
                // of 100 and 750.
                e.Graphics.TranslateTransform(0, -80);
                // Only the exact "y" selects the second-order title; any other value, including
                // null, prints the first-order title.
                if (_shearWallModel.Loads.SecondOrder == "y")
                {
                    e.Graphics.DrawString("UNFACTORED LOADS (Elastic Second-Order Analysis)", myFontBold, Brushes.Green, 425, 240, centerAlignStringFormat);
                }
                else
                {
                    e.Graphics.DrawString("UNFACTORED LOADS (Elastic First-Order Analysis)", myFontBold, Brushes.Green, 425, 240, centerAlignStringFormat);
                }

                e.Graphics.DrawLine(Pens.Black, new Point(100, 255), new Point(750, 255));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 257), new Point(750, 257));

                // Column header for six load cases. The spaces inside the literal set each name's
                // position above its value column, so renaming a case means adjusting the spacing
                // too.
                e.Graphics.DrawString(" Dead                 Live                RLive               Snow              Wind             Seismic", myFont, Brushes.DarkRed, 265, 260);

                // The header rule spans x 250 to 705, ending where the unit labels begin.
                e.Graphics.DrawLine(Pens.Black, new Point(250, 275), new Point(705, 275));

                // The three row labels at y 280, 300 and 320 hold axial force, bottom moment and
                // bottom shear. Values are right-aligned in columns ending at x 300, 377, 455 and
                // 529, and units start at 705.
                e.Graphics.DrawString("Axial Force  P  ..............", myFont, Brushes.Black, 100, 280);
                e.Graphics.DrawString("Moment Mx  ................", myFont, Brushes.Black, 100, 300);
                e.Graphics.DrawString("Shear Vy  ......................", myFont, Brushes.Black, 100, 320);

                // Both branches draw the same Dead, Live, RoofLive and Snow cells; the biaxial
                // branch also adds the two My label rows at y 340 and 360.
                if (_shearWallModel.Loads.BiaxialColumn == "n")
                {
                    // Each column repeats P, BotMx and BotVy for one load case, each to one
                    // decimal and right-aligned, so numbers of different widths share a right
                    // edge.
                    e.Graphics.DrawString(_shearWallModel.Loads.P_Dead.ToString("F1"), myFont, Brushes.Blue, 300, 280, rightAlignStringFormat);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Dead.ToString("F1"), myFont, Brushes.Blue, 300, 300, rightAlignStringFormat);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Dead.ToString("F1"), myFont, Brushes.Blue, 300, 320, rightAlignStringFormat);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_Live.ToString("F1"), myFont, Brushes.Blue, 377, 280, rightAlignStringFormat);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Live.ToString("F1"), myFont, Brushes.Blue, 377, 300, rightAlignStringFormat);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Live.ToString("F1"), myFont, Brushes.Blue, 377, 320, rightAlignStringFormat);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_RoofLive.ToString("F1"), myFont, Brushes.Blue, 455, 280, rightAlignStringFormat);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_RoofLive.ToString("F1"), myFont, Brushes.Blue, 455, 300, rightAlignStringFormat);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_RoofLive.ToString("F1"), myFont, Brushes.Blue, 455, 320, rightAlignStringFormat);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_Snow.ToString("F1"), myFont, Brushes.Blue, 529, 280, rightAlignStringFormat);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Snow.ToString("F1"), myFont, Brushes.Blue, 529, 300, rightAlignStringFormat);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Snow.ToString("F1"), myFont, Brushes.Blue, 529, 320, rightAlignStringFormat);

                    // One unit label per row at x 705: kips for the axial row and k-ft for the two
                    // rows below it.
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Kip, myFont, Brushes.Black, 705, 280);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, myFont, Brushes.Black, 705, 300);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, myFont, Brushes.Black, 705, 320);
                }
                else
                {
                    // Extra label rows that extend the table to y 360 for biaxial columns.
                    e.Graphics.DrawString("My at Bottom  ................", myFont, Brushes.Black, 100, 340);
                    e.Graphics.DrawString("My at Top ......................", myFont, Brushes.Black, 100, 360);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_Dead.ToString("F1"), myFont, Brushes.Blue, 300, 280, rightAlignStringFormat);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Dead.ToString("F1"), myFont, Brushes.Blue, 300, 300, rightAlignStringFormat);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Dead.ToString("F1"), myFont, Brushes.Blue, 300, 320, rightAlignStringFormat);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_Live.ToString("F1"), myFont, Brushes.Blue, 377, 280, rightAlignStringFormat);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Live.ToString("F1"), myFont, Brushes.Blue, 377, 300, rightAlignStringFormat);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Live.ToString("F1"), myFont, Brushes.Blue, 377, 320, rightAlignStringFormat);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_RoofLive.ToString("F1"), myFont, Brushes.Blue, 455, 280, rightAlignStringFormat);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_RoofLive.ToString("F1"), myFont, Brushes.Blue, 455, 300, rightAlignStringFormat);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_RoofLive.ToString("F1"), myFont, Brushes.Blue, 455, 320, rightAlignStringFormat);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_Snow.ToString("F1"), myFont, Brushes.Blue, 529, 280, rightAlignStringFormat);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Snow.ToString("F1"), myFont, Brushes.Blue, 529, 300, rightAlignStringFormat);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Snow.ToString("F1"), myFont, Brushes.Blue, 529, 320, rightAlignStringFormat);

                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Kip, myFont, Brushes.Black, 705, 280);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, myFont, Brushes.Black, 705, 300);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, myFont, Brushes.Black, 705, 320);
                }
            }

            //--------------------Moving to bottom part of the page-------------
            e.Graphics.ResetTransform();
            // The bottom block starts from the page origin, not from the 180 base. A BiaxialColumn
            // of exactly "y" with SecondOrder exactly "n" first drops 340, and the branches below
            // add to that.
            if (_shearWallModel.Loads.BiaxialColumn == "y" && _shearWallModel.Loads.SecondOrder == "n")
            {
                e.Graphics.TranslateTransform(0, 340);
            }

            // The Design Codes block is drawn only in the else branch, that is, when SlenderCol is
            // anything other than "n". Its offset comes from a tree of the precombined, biaxial,
            // sway and second-order flags.
            if (_shearWallModel.OutputVariables.SlenderCol == "n")
            {
                if (_shearWallModel.Loads.BiaxialColumn == "n")
                {
                    if (_shearWallModel.Loads.PreCombined == "y")
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(350, 140);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(350, 140);
                        }
                    }
                    else
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            // Offsets here grow with the bar count: each longitudinal bar beyond 8
                            // adds 20. For example LongBarCount 12 gives y 1360 + (12 - 8) * 20 =
                            // 1440, and a count below 8 makes the term negative and raises the
                            // block.
                            e.Graphics.TranslateTransform(20, 1360 + (_shearWallModel.OutputVariables.LongBarCount - 8) * 20);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(20, 1340 + (_shearWallModel.OutputVariables.LongBarCount - 8) * 20);
                        }
                    }
                }
                else
                {
                    if (_shearWallModel.Loads.PreCombined == "y")
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(350, -160);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(350, -160);
                        }
                    }
                    else
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(20, 1400 + (_shearWallModel.OutputVariables.LongBarCount - 8) * 20);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(20, 1380 + (_shearWallModel.OutputVariables.LongBarCount - 8) * 20);
                        }
                    }
                }
            }

            else
            {
                // Slender columns: the offsets below place the Design Codes heading. Precombined
                // cases use fixed offsets, and the others add the same 20-per-bar term used above.
                if (_shearWallModel.Loads.PreCombined == "y")
                {
                    if (_shearWallModel.Loads.BiaxialColumn == "n")
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            // Non-sway sits 20 higher than sway here (1520 against 1540), and the
                            // second-order flag then lifts the block by 1000. For example non-sway
                            // with SecondOrder "y" ends at (20, 520).
                            e.Graphics.TranslateTransform(20, 1520);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(20, 1540);
                        }

                        if (_shearWallModel.Loads.SecondOrder == "y")
                        {
                            e.Graphics.TranslateTransform(0, -1000);
                        }
                    }
                    else
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            // Biaxial precombined offsets also include the 340 drop applied above
                            // when the second-order flag is "n". For example non-sway gives 340 +
                            // 1260 = 1600.
                            e.Graphics.TranslateTransform(20, 1260);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(20, 1280);
                        }
                    }
                }
                else
                {
                    if (_shearWallModel.Loads.BiaxialColumn == "n")
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            // For example LongBarCount 10 non-sway gives 1720 + (10 - 8) * 20 =
                            // 1760; the sway case would give 1840 + 40 = 1880.
                            e.Graphics.TranslateTransform(20, 1720 + (_shearWallModel.OutputVariables.LongBarCount - 8) * 20);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(20, 1840 + (_shearWallModel.OutputVariables.LongBarCount - 8) * 20);
                        }
                    }
                    else
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            // The 340 drop from above also applies here when SecondOrder is "n".
                            // For example BiaxialColumn "y" with 12 bars, non-sway, gives 340 +
                            // 1360 + 80 = 1780.
                            e.Graphics.TranslateTransform(20, 1360 + (_shearWallModel.OutputVariables.LongBarCount - 8) * 20);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(20, 1500 + (_shearWallModel.OutputVariables.LongBarCount - 8) * 20);
                        }
                    }
                }

                //----------Design Codes------------------
                e.Graphics.DrawString("DESIGN CODES", myFontBold, Brushes.Green, 250, 20, centerAlignStringFormat);

                // Same double rule as the other 300-wide headings, drawn relative to the offset
                // chosen above.
                e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(400, 37));

                e.Graphics.DrawString("Concrete Design  ..................", myFont, Brushes.Black, 100, 40);
                e.Graphics.DrawString("Load Combinations  ..............", myFont, Brushes.Black, 100, 60);

                // Only the exact strings "ACI 318-11" and "ACI 318-14" are matched; every other
                // value prints ACI 318-19.
                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI 318-11", myFont, Brushes.Blue, 320, 40);
                }
                else if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 318-14", myFont, Brushes.Blue, 320, 40);
                }
                else
                {
                    e.Graphics.DrawString("ACI 318-19", myFont, Brushes.Blue, 320, 40);
                }

                // A combination code is shown only for unfactored input. Precombined loads always
                // print User-defined, and so does any combination code other than the two matched
                // strings.
                if (_shearWallModel.Loads.PreCombined == "n")
                {
                    // The matched strings are printed verbatim at x 320, the same column as the
                    // concrete code above.
                    if (_shearWallModel.CriteriaVariables.CombinationsCode == "ASCE 7-05")
                    {
                        e.Graphics.DrawString("ASCE 7-05", myFont, Brushes.Blue, 320, 60);
                    }
                    else if (_shearWallModel.CriteriaVariables.CombinationsCode == "ASCE 7-10/16")
                    {
                        // The key "ASCE 7-10/16" is printed as covering both 7-10 and 7-16.
                        e.Graphics.DrawString("ASCE 7-10/16", myFont, Brushes.Blue, 320, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString("User-defined", myFont, Brushes.Blue, 320, 60);
                    }
                }
                else
                {
                    e.Graphics.DrawString("User-defined", myFont, Brushes.Blue, 320, 60);
                }
            }

            //-----------Materials---------------
            e.Graphics.ResetTransform();

            // Properties placement starts again from the 180 base, plus 300 for a BiaxialColumn of
            // exactly "y" with SecondOrder exactly "n". The nested branches add more, and a fixed
            // -260 after them applies to every path.
            e.Graphics.TranslateTransform(0, 180);
            if (_shearWallModel.Loads.BiaxialColumn == "y" && _shearWallModel.Loads.SecondOrder == "n")
            {
                e.Graphics.TranslateTransform(0, 300);
            }

            // Example: SlenderCol "n", uniaxial, not precombined, non-sway gives 180 + 260 - 260 =
            // 180, so the PROPERTIES title at local y 280 lands at page y 460.
            if (_shearWallModel.OutputVariables.SlenderCol == "n")
            {
                if (_shearWallModel.Loads.BiaxialColumn == "n")
                {
                    if (_shearWallModel.Loads.PreCombined == "n")
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            // These values differ by case only in steps of 20 or 40, the height of
                            // one or two report rows.
                            e.Graphics.TranslateTransform(0, 260);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(0, 300);
                        }
                    }
                    else
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(0, 240);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(0, 280);
                        }
                    }
                }
                else
                {
                    if (_shearWallModel.Loads.PreCombined == "n")
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(0, 300);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(0, 320);
                        }
                    }
                    else
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(0, 300);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(0, 300);
                        }
                    }
                }
            }

            else
            {
                if (_shearWallModel.Loads.BiaxialColumn == "n")
                {
                    if (_shearWallModel.Loads.PreCombined == "n")
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(0, 260);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(0, 300);
                        }
                    }
                    else
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(0, 260);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(0, 280);

                            // Among the uniaxial cases, only this sway precombined slender case is
                            // lifted by the second-order flag. It ends at 180 + 280 - 40 - 260 =
                            // 160.
                            if (_shearWallModel.Loads.SecondOrder == "y")
                            {
                                e.Graphics.TranslateTransform(0, -40);
                            }
                        }
                    }
                }
                else
                {
                    if (_shearWallModel.Loads.PreCombined == "n")
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            // A zero translation leaves the offset unchanged. With BiaxialColumn
                            // "y", SecondOrder "n" and "y" give the same total, 180 + 300 - 260 =
                            // 220, because the 300 comes either from the check above or from the
                            // branch below.
                            e.Graphics.TranslateTransform(0, 0);

                            if (_shearWallModel.Loads.SecondOrder == "y")
                            {
                                e.Graphics.TranslateTransform(0, 300);
                            }
                        }
                        else
                        {
                            // For BiaxialColumn "y", SecondOrder "n" gives 180 + 300 + 60 - 260 =
                            // 280, while "y" gives 180 + 60 + 240 - 260 = 220.
                            e.Graphics.TranslateTransform(0, 60);

                            if (_shearWallModel.Loads.SecondOrder == "y")
                            {
                                e.Graphics.TranslateTransform(0, 240);
                            }
                        }
                    }
                    else
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(0, 40);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(0, 60);
                        }

                        // For example non-sway with BiaxialColumn "y": SecondOrder "n" gives 180 +
                        // 300 + 40 - 260 = 260, and "y" gives 180 + 40 + 220 - 260 = 180.
                        if (_shearWallModel.Loads.SecondOrder == "y")
                        {
                            e.Graphics.TranslateTransform(0, 220);
                        }
                    }
                }
            }

            // Applied on every path, so the local y values below (280 and up) stay fixed and only
            // the branch offsets above vary by case.
            e.Graphics.TranslateTransform(0, -260);
            // endCoord is read but not set in this method and marks the right edge. The title is
            // centred on (100 + endCoord) / 2, the rules end there, and the code citations below
            // are right-aligned to it.
            e.Graphics.DrawString("PROPERTIES", myFontBold, Brushes.Green, (100 + endCoord) / 2, 280, centerAlignStringFormat);

            e.Graphics.DrawLine(Pens.Black, new Point(100, 295), new Point(endCoord, 295));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 297), new Point(endCoord, 297));

            // Row at local y 300: f'c with its unit, the concrete strain limit to four decimals,
            // and the stress-strain label, in three columns starting at x 100, 300 and 500.
            e.Graphics.DrawString("Concrete f'c = ", myFont, Brushes.Black, 100, 300);
            e.Graphics.DrawString(_shearWallModel.Materials.Fc.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Ksi, myFont, Brushes.Blue, 185, 300);
            e.Graphics.DrawString("Max. strain = ", myFont, Brushes.Black, 300, 300);
            e.Graphics.DrawString(_shearWallModel.Materials.ConcreteStrainLimit.ToString("F4"), myFont, Brushes.Blue, 380, 300);
            e.Graphics.DrawString("Stress-strain = ", myFont, Brushes.Black, 500, 300);
            // The distribution label is printed exactly as stored in OutputVariables, starting at
            // x 590.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.ConcDistributionLabel, myFont, Brushes.Blue, 590, 300);

            e.Graphics.DrawString("Young's Modulus", myFont, Brushes.Black, 100, 320);

            // The unit system picks which formula text is shown: "us", "si", and every other value
            // falls to the last branch. Only the text differs; Ec and Fr are printed from
            // OutputVariables and are not computed here.
            if (_shearWallModel.UnitsVariables.Units == "us")
            {
                // Each "½" is drawn 5 units above the line, just after a closing parenthesis, so
                // it reads as an exponent. Its x is fixed to match where that parenthesis falls in
                // this font, so editing the formula text means moving these glyphs too.
                e.Graphics.DrawString("Ec = 57 * (f'c * 1000)     = ", myFontItalic, Brushes.Black, 200, 320);
                e.Graphics.DrawString("½", myFont, Brushes.Black, 310, 315);
                // f'c is printed times 1000 with no decimals, followed by the stored Ec; for
                // example Fc 4.0 shows "57 * (4000)".
                e.Graphics.DrawString("57 * (" + (_shearWallModel.Materials.Fc * 1000).ToString("F0") + ")     = " + _shearWallModel.OutputVariables.Ec.ToString("F0") + "  " + _shearWallModel
                    .UnitsVariables.Ksi,
                    myFont, Brushes.Black, 345, 320);
                e.Graphics.DrawString("½", myFont, Brushes.Black, 398, 315);

                // ACI 318-11 gets its own clause reference, and every other concrete code gets the
                // newer numbering; the same two-way choice repeats for each citation below.
                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI 8.5.1", myFont, Brushes.DarkRed, endCoord, 320, rightAlignStringFormat);
                }
                else
                {
                    e.Graphics.DrawString("ACI 19.2.2.1", myFont, Brushes.DarkRed, endCoord, 320, rightAlignStringFormat);
                }

                // Shifting down 20 here moves the rupture line and every row after it, so the
                // later fixed y values (340 to 460) appear 20 lower than written.
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Rupture ", myFont, Brushes.Black, 100, 320);
                // The rupture text divides by 1000 to return to the unit of f'c; Fr is printed to
                // two decimals in this branch.
                e.Graphics.DrawString("fr = 7.5 * (f'c * 1000)    / 1000 = ", myFontItalic, Brushes.Black, 150, 320);
                e.Graphics.DrawString("½", myFont, Brushes.Black, 250, 315);
                e.Graphics.DrawString("7.5 * (" + (_shearWallModel.Materials.Fc * 1000).ToString("F0") + ")     / 1000 = " + _shearWallModel.OutputVariables.Fr.ToString("F2") + "  " + _shearWallModel.UnitsVariables.Ksi,
                    myFont,
                    Brushes.Black, 315, 320);
                e.Graphics.DrawString("½", myFont, Brushes.Black, 374, 315);

                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI Eq. (9-10)", myFont, Brushes.DarkRed, endCoord, 320, rightAlignStringFormat);
                }
                else
                {
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", myFont, Brushes.DarkRed, endCoord, 320, rightAlignStringFormat);
                }
            }
            else if (_shearWallModel.UnitsVariables.Units == "si")
            {
                // The SI formula uses f'c directly, without the ×1000 scaling; for example Fc 28
                // shows "4700 * (28)".
                e.Graphics.DrawString("Ec = 4700 * (f'c)     = ", myFontItalic, Brushes.Black, 200, 320);
                e.Graphics.DrawString("½", myFont, Brushes.Black, 286, 315);
                e.Graphics.DrawString("4700 * (" + _shearWallModel.Materials.Fc.ToString("F0") + ")    = " + _shearWallModel.OutputVariables.Ec.ToString("F0") + "  " + _shearWallModel.UnitsVariables
                    .Ksi,
                    myFont, Brushes.Black, 325, 320);
                e.Graphics.DrawString("½", myFont, Brushes.Black, 377, 315);

                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI 8.5.1", myFont, Brushes.DarkRed, endCoord, 320, rightAlignStringFormat);
                }
                else
                {
                    e.Graphics.DrawString("ACI 19.2.2.1", myFont, Brushes.DarkRed, endCoord, 320, rightAlignStringFormat);
                }

                // Same 20 shift as the other branches, so the rows that follow line up whichever
                // unit branch ran.
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Rupture ", myFont, Brushes.Black, 100, 320);
                e.Graphics.DrawString("fr = 0.62 * (f'c)     = ", myFontItalic, Brushes.Black, 150, 320);
                e.Graphics.DrawString("½", myFont, Brushes.Black, 223, 315);
                // Fr is printed to one decimal here, against two in the "us" branch.
                e.Graphics.DrawString("0.62 * (" + _shearWallModel.Materials.Fc.ToString("F0") + ")     = " + _shearWallModel.OutputVariables.Fr.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Ksi,
                    myFont,
                    Brushes.Black, 255, 320);
                e.Graphics.DrawString("½", myFont, Brushes.Black, 308, 315);

                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI Eq. (9-10)", myFont, Brushes.DarkRed, endCoord, 320, rightAlignStringFormat);
                }
                else
                {
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", myFont, Brushes.DarkRed, endCoord, 320, rightAlignStringFormat);
                }
            }
            else
            {
                // Fallback text for any Units value other than "us" and "si". It keeps the SI
                // layout with its own constant and its own glyph positions.
                e.Graphics.DrawString("Ec = 15100 * (f'c)    = ", myFontItalic, Brushes.Black, 200, 320);
                e.Graphics.DrawString("½", myFont, Brushes.Black, 291, 315);
                e.Graphics.DrawString("15100 * (" + _shearWallModel.Materials.Fc.ToString("F0") + ")    = " + _shearWallModel.OutputVariables.Ec.ToString("F0") + "  " + _shearWallModel
                    .UnitsVariables.Ksi,
                    myFont, Brushes.Black, 325, 320);
                e.Graphics.DrawString("½", myFont, Brushes.Black, 390, 315);

                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI 8.5.1", myFont, Brushes.DarkRed, endCoord, 320, rightAlignStringFormat);
                }
                else
                {
                    e.Graphics.DrawString("ACI 19.2.2.1", myFont, Brushes.DarkRed, endCoord, 320, rightAlignStringFormat);
                }

                // Each unit branch shifts by 20 exactly once, so the steel row below lands at the
                // same place in all three.
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Rupture ", myFont, Brushes.Black, 100, 320);
                e.Graphics.DrawString("fr = 2 * (f'c)     = ", myFontItalic, Brushes.Black, 150, 320);
                e.Graphics.DrawString("½", myFont, Brushes.Black, 205, 315);
                e.Graphics.DrawString("2 * (" + _shearWallModel.Materials.Fc.ToString("F0") + ")     = " + _shearWallModel.OutputVariables.Fr.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Ksi,
                    myFont,
                    Brushes.Black, 240, 320);
                e.Graphics.DrawString("½", myFont, Brushes.Black, 284, 315);

                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI Eq. (9-10)", myFont, Brushes.DarkRed, endCoord, 320, rightAlignStringFormat);
                }
                else
                {
                    e.Graphics.DrawString("ACI Eq. (19.2.3.1)", myFont, Brushes.DarkRed, endCoord, 320, rightAlignStringFormat);
                }
            }

            // The steel row sits at local y 340, shown 20 lower by the shift inside the unit
            // branch; Es is printed with no decimals.
            e.Graphics.DrawString("Steel fy = ", myFont, Brushes.Black, 100, 340);
            e.Graphics.DrawString(_shearWallModel.Materials.Fy.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Ksi, myFont, Brushes.Blue, 165, 340);
            e.Graphics.DrawString("Stress-strain = ", myFont, Brushes.Black, 290, 340);
            // The steel distribution label is printed as stored, between the fy value and the Es
            // text.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.SteelDistributionLabel, myFont, Brushes.Blue, 380, 340);
            e.Graphics.DrawString("Es = " + _shearWallModel.OutputVariables.Es.ToString("F0") + "  " + _shearWallModel.UnitsVariables.Ksi, myFont, Brushes.Black, 490, 340);
            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
            {
                e.Graphics.DrawString("ACI 8.5.2", myFont, Brushes.DarkRed, endCoord, 340, rightAlignStringFormat);
            }
            else
            {
                e.Graphics.DrawString("ACI 20.2.2.2", myFont, Brushes.DarkRed, endCoord, 340, rightAlignStringFormat);
            }

            // rx and ry are printed from Gyration_X and Gyration_Y; the italic text beside them is
            // only the formula label.
            e.Graphics.DrawString("Radius of gyration rx = ", myFont, Brushes.Black, 100, 360);
            e.Graphics.DrawString("Height / √12 = ", myFontItalic, Brushes.Black, 230, 360);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Gyration_X.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, myFont, Brushes.Black, 315, 360);
            e.Graphics.DrawString("Radius of gyration ry = ", myFont, Brushes.Black, 420, 360);
            e.Graphics.DrawString("Width / √12 = ", myFontItalic, Brushes.Black, 540, 360);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Gyration_Y.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, myFont, Brushes.Black, 615, 360);
            e.Graphics.DrawString("Slenderness ratio x = ", myFont, Brushes.Black, 100, 380);
            e.Graphics.DrawString("kx * Lu / rx = ", myFontItalic, Brushes.Black, 220, 380);
            // Shows the factors multiplied out, then the stored SlendernessRatio_X rounded to a
            // whole number. For example Kx 1.00, height 12.00, divider 12 and rx 3.5 print "1.00 *
            // 12.00 * 12 / 3.5 = " followed by the stored ratio.
            e.Graphics.DrawString(_shearWallModel.Geometry.Kx.ToString("F2") + " * " + _shearWallModel.Geometry.WallHeight.ToString("F2") + " * " + _shearWallModel.UnitsVariables.UnitDivider + " / " + _shearWallModel.OutputVariables.Gyration_X.ToString("F1")
                                                                      + " = " + _shearWallModel.OutputVariables.SlendernessRatio_X.ToString("F0"), myFont, Brushes.Black, 295, 380);
            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
            {
                e.Graphics.DrawString("ACI 10.10", myFont, Brushes.DarkRed, endCoord, 380, rightAlignStringFormat);
            }
            else
            {
                e.Graphics.DrawString("ACI 6.2.5", myFont, Brushes.DarkRed, endCoord, 380, rightAlignStringFormat);
            }

            e.Graphics.DrawString("Slenderness ratio y = ", myFont, Brushes.Black, 100, 400);
            e.Graphics.DrawString("ky * Lu / ry = ", myFontItalic, Brushes.Black, 220, 400);
            // UnitDivider.ToString() here and the plain concatenation on the x line produce the
            // same text, since string concatenation calls ToString.
            e.Graphics.DrawString(_shearWallModel.Geometry.Ky.ToString("F2") + " * " + _shearWallModel.Geometry.WallHeight.ToString("F2") + " * " + _shearWallModel.UnitsVariables.UnitDivider.ToString() + " / " + _shearWallModel
                                                                          .OutputVariables.Gyration_Y.ToString("F1")
                                                                      + " = " + _shearWallModel.OutputVariables.SlendernessRatio_Y.ToString("F0"), myFont, Brushes.Black, 295, 400);

            // "(governs)" marks the x row only when the x ratio is strictly greater; equal ratios
            // mark the y row.
            if (_shearWallModel.OutputVariables.SlendernessRatio_X > _shearWallModel.OutputVariables.SlendernessRatio_Y)
            {
                e.Graphics.DrawString("(governs)", myFont, Brushes.Black, 450, 380);
            }
            else
            {
                e.Graphics.DrawString("(governs)", myFont, Brushes.Black, 450, 400);
            }

            // Shifting 80 right lets the long tie-spacing line start at local x 20 (x 100 under
            // the previous offset), while the citation drawn at endCoord - 80 still ends at
            // endCoord.
            e.Graphics.TranslateTransform(80, 0);
            // The third term is the smaller of BoundaryWidth and BoundaryLength; for example 12.0
            // and 24.0 print 12.0. The result after "=" is the stored TieSpacingMax, the same
            // value the geometry OK/NG check compares against.
            e.Graphics.DrawString("Max. tie spacing = Min(48 dt, 16 db, width) = Min(48 * " + _shearWallModel.OutputVariables.TransvBarDiameter.ToString("F2") +
                                  ", 16 * " + _shearWallModel.OutputVariables.LongBarDiameter.ToString("F2") + ", " + Math.Min(_shearWallModel.Geometry.BoundaryWidth, _shearWallModel.Geometry.BoundaryLength).ToString("F1") + ") = " + _shearWallModel.OutputVariables
                .TieSpacingMax.ToString("F1")
                                  + " " + _shearWallModel.UnitsVariables.Inches, myFont, Brushes.Black, 20, 460);

            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
            {
                // The citation is offset by -80 to cancel the 80 shift applied above.
                e.Graphics.DrawString("ACI 7.10.5.2", myFont, Brushes.DarkRed, endCoord - 80, 460, rightAlignStringFormat);
            }
            else
            {
                e.Graphics.DrawString("ACI 9.7.6.4.3", myFont, Brushes.DarkRed, endCoord - 80, 460, rightAlignStringFormat);
            }

            // Undoes the 80 shift and moves down 120, so Footer draws with this offset still
            // applied.
            e.Graphics.TranslateTransform(-80, 120);


            //----------Footer----------------
            Footer(e);
            // Setting HasMorePages makes the print framework raise PrintPage again after this
            // handler returns; the shared page field is left at 2 for that next call.
            e.HasMorePages = true;
            page = 2;
            e.Graphics.Dispose();
        }
    }
}
