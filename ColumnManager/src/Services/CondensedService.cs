/*
 * Paints a condensed column design report from a ColumnModel onto a GDI+ Graphics, one block at a
 * time: geometry, slenderness, loads, amplified loads, interaction diagram, strength, then design
 * codes and materials. Each block is placed by stacking TranslateTransform calls on the shared
 * Graphics. A block's position therefore depends on the shifts left by the blocks before it, and
 * each ResetTransform starts that chain over. The model's "y"/"n" flag strings decide which tables
 * are drawn and how far later blocks move down. Fonts, string formats and a pen are created at the
 * start and disposed at the end, and the method returns with an identity transform.
 */
using ColumnManager.Models;
using System;
using System.Drawing;

namespace ColumnManager.Services
{
    /// <summary>
    /// Renders the condensed single-page column design report onto a GDI+ surface. All text is
    /// positioned with fixed pixel coordinates, and whole blocks are moved by stacking
    /// TranslateTransform calls on top of the scroll offset.
    /// </summary>
    public class CondensedService
    {
        /// <summary>
        /// The scroll positions are added as a translation so the report scrolls with its host.
        /// currentDPI scales the fonts only; coordinates stay in device pixels. The model's flag
        /// fields are compared to the exact strings "y" and "n", so any other value falls into the
        /// else branch of each test.
        /// </summary>
        public void Condensed(ColumnModel _columnModel, Graphics detail, int autoScrollPositionX, int autoScrollPositionY, int currentDPI)
        {
            // Clear fills the whole drawing surface with white and ignores the world transform, so
            // calling it before the scroll offset is applied still covers everything. Anything an
            // earlier call drew is erased, so each call repaints the full report.
            detail.Clear(Color.White);
            // Every block starts from this scroll offset. When a block ends with ResetTransform,
            // the offset has to be applied again before the next block draws, or that block stops
            // following the scroll.
            detail.TranslateTransform(autoScrollPositionX, autoScrollPositionY);

            // With Far alignment, the x passed to DrawString is where the text ends, so numbers of
            // different lengths line up on their last digit. The unit strings drawn about 10 px to
            // the right of each such x rely on this.
            StringFormat right = new StringFormat();
            right.Alignment = StringAlignment.Far;
            // With Center alignment, the x passed to DrawString is the middle of the text. This is
            // how headings and table values line up over each other on a shared column x.
            StringFormat center = new StringFormat();
            center.Alignment = StringAlignment.Center;

            // The point size is multiplied by 72/DPI so the text keeps a fixed pixel height of
            // about 11 px at any DPI. For example, 11*72/96 = 8.25 pt at 96 DPI and 11*72/144 =
            // 5.5 pt at 144 DPI, and both render 11 px tall.
            Font fontBasic = new Font("Microsoft Sans Serif", (float)(11.0 * 72 / currentDPI));
            // Headings use the same DPI-scaled size as fontBasic, so a heading and a body row
            // differ only in weight, and the 20 px row pitch used throughout fits both.
            Font fontHead1 = new Font("Microsoft Sans Serif", (float)(11.0 * 72 / currentDPI), FontStyle.Bold);
            // The italic face sets the generated design statements (bar and tie choices, sway
            // state, design method) apart from the plain labels.
            Font fontItalic = new Font("Microsoft Sans Serif", (float)(11.0 * 72 / currentDPI), FontStyle.Italic);
            // 7 * 96 / currentDPI is evaluated in integer arithmetic before the cast, so the
            // result truncates. It gives 7 at 96 DPI, but 672/120 = 5 at 120 DPI. This font sizes
            // the combination numbers drawn inside the 16 px circles.
            Font fontSmall2 = new Font("Microsoft Sans Serif", (float)(7 * 96 / currentDPI));
            // This pen outlines the numbered circles in the combination tables. It is created
            // here, so it is disposed at the end; the stock Pens and Brushes used elsewhere are
            // not disposed.
            Pen darkRedPen = new Pen(Color.DarkRed);

            //Geometry
            detail.DrawString("GEOMETRY", fontHead1, Brushes.Green, 70 * 2, 20, center);
            // Two rules 2 px apart form the double underline. Every block heading gets one, always
            // 15 and 17 px below the heading's y.
            detail.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
            detail.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));

            // Any ColType other than "Circular" is laid out as a rectangular section.
            if (_columnModel.Geometry.ColType == "Circular")
            {
                // Only the label is drawn here at y = 40. The diameter value is drawn further
                // down, right-aligned to x = 200, with its unit starting at x = 210.
                detail.DrawString("Column Diameter  ..............", fontBasic, Brushes.Black, 20, 40);
                // The text is the bar count, a hyphen, then the bar size exactly as stored, with
                // no formatting applied to either value.
                detail.DrawString("Use " + _columnModel.Geometry.LongBarCountCirc + "-" + _columnModel.Geometry.LongBarSizeCirc + " Longitudinal Bars ", fontItalic, Brushes.Blue, 20, 60);
                // ρ is shown to three decimals so it can be read against the 0.01 and 0.08 limits
                // checked below.
                detail.DrawString(",    ρ = " + _columnModel.OutputVariables.Rho.ToString("F3"), fontBasic, Brushes.Black, 170, 60);
                // Only the exact string "Ties" takes this branch. Any other TransvType is printed
                // with a spiral pitch instead of a tie spacing.
                if (_columnModel.Geometry.TransvType == "Ties")
                {
                    // The tie spacing is shown to one decimal, followed by the inch unit. d'
                    // shares the row at x = 175.
                    detail.DrawString("Use " + _columnModel.Geometry.TransvType + " " + _columnModel.Geometry.TransvBarSizeCirc + " @ " + _columnModel.Geometry.TiesSpacingCirc.ToString("F1") + "  " + _columnModel.UnitsVariables.Inches, fontItalic, Brushes.Blue, 20, 80);
                    detail.DrawString("d' = " + _columnModel.OutputVariables.DPrime.ToString("F1") + "  " + _columnModel.UnitsVariables.Inches, fontBasic, Brushes.Black, 175, 80);
                }
                else
                {
                    // The spiral sentence is longer and ends in a comma, so the d' text on this
                    // row starts at x = 190 instead of 175.
                    detail.DrawString("Use " + _columnModel.Geometry.TransvType + " " + _columnModel.Geometry.TransvBarSizeCirc + " , Pitch = " + _columnModel.Geometry.SpiralPitch.ToString("F1") + "  " + _columnModel.UnitsVariables.Inches + " ,", fontItalic, Brushes.Blue, 20, 80);
                    detail.DrawString("d' = " + _columnModel.OutputVariables.DPrime.ToString("F1") + "  " + _columnModel.UnitsVariables.Inches, fontBasic, Brushes.Black, 190, 80);
                }
                // The dotted label leaves room for the cover value, which is right-aligned to x =
                // 220, and for the unit drawn after the branch at x = 230.
                detail.DrawString("Concrete Clear Cover  .............", fontBasic, Brushes.Black, 20, 100);

                // The diameter ends at x = 200 and its unit starts at x = 210. The cover value
                // ends at x = 220 on the y = 100 row.
                detail.DrawString(_columnModel.Geometry.Diameter.ToString("F1"), fontBasic, Brushes.Blue, 200, 40, right);
                detail.DrawString(_columnModel.Geometry.ClearCoverCirc.ToString("F1"), fontBasic, Brushes.Blue, 220, 100, right);
                detail.DrawString(_columnModel.UnitsVariables.Inches, fontBasic, Brushes.Black, 210, 40);
            }
            else
            {
                // Width and height share the y = 40 row, with the height label starting at x = 145
                // in the right half of the block.
                detail.DrawString("Width  .....", fontBasic, Brushes.Black, 20, 40);
                detail.DrawString("Height  ....", fontBasic, Brushes.Black, 145, 40);
                // The bar count drawn is (top + right) * 2. For example, 3 top and 2 right give 10
                // bars.
                detail.DrawString("Use " + ((_columnModel.Geometry.LongBarCountTop + _columnModel.Geometry.LongBarCountRight) * 2).ToString() + "-" + _columnModel.Geometry.LongBarSizeRect + " Longitudinal Bars ", fontItalic, Brushes.Blue, 20, 60);
                detail.DrawString(",    ρ = " + _columnModel.OutputVariables.Rho.ToString("F3"), fontBasic, Brushes.Black, 170, 60);
                // The rectangular layout always prints a tie spacing from TiesSpacingRect,
                // whatever TransvType says. It has no spiral alternative.
                detail.DrawString("Use " + _columnModel.Geometry.TransvType + " " + _columnModel.Geometry.TiesSizeRect + " @ " + _columnModel.Geometry.TiesSpacingRect.ToString("F1") + "  " + _columnModel.UnitsVariables.Inches, fontItalic, Brushes.Blue, 20, 80);
                detail.DrawString("d' = " + _columnModel.OutputVariables.DPrime.ToString("F1") + "  " + _columnModel.UnitsVariables.Inches, fontBasic, Brushes.Black, 175, 80);
                detail.DrawString("Concrete Clear Cover  .............", fontBasic, Brushes.Black, 20, 100);

                // Right-aligned values end at x = 100 and 230, so the unit strings drawn at x =
                // 110 and 240 sit just after them.
                detail.DrawString(_columnModel.Geometry.Width.ToString("F1"), fontBasic, Brushes.Blue, 100, 40, right);
                detail.DrawString(_columnModel.Geometry.TotalHeight.ToString("F1"), fontBasic, Brushes.Blue, 230, 40, right);
                // The cover value uses the same x = 220 right edge as the circular layout, so the
                // single unit drawn after the branch lines up in both.
                detail.DrawString(_columnModel.Geometry.ClearCoverRect.ToString("F1"), fontBasic, Brushes.Blue, 220, 100, right);
                // The width unit carries a trailing comma that separates it from the height pair
                // on the same row.
                detail.DrawString(_columnModel.UnitsVariables.Inches + "  ,", fontBasic, Brushes.Black, 110, 40);
                detail.DrawString(_columnModel.UnitsVariables.Inches, fontBasic, Brushes.Black, 240, 40);
            }

            // The clear-cover unit is drawn once after the branch, because both layouts put the
            // cover value on the y = 100 row.
            detail.DrawString(_columnModel.UnitsVariables.Inches, fontBasic, Brushes.Black, 230, 100);

            //rho
            if (_columnModel.OutputVariables.Rho < 0.01 || _columnModel.OutputVariables.Rho > 0.08)
            {
                // NG and OK both sit at x = 260 on the ρ row. A value equal to either limit
                // passes: ρ = 0.010 or 0.080 is OK, while 0.009 or 0.081 is NG.
                detail.DrawString("NG", fontBasic, Brushes.Red, 260, 60);
            }
            else
            {
                detail.DrawString("OK", fontBasic, Brushes.Green, 260, 60);
            }

            //transv rebar
            if (_columnModel.Geometry.ColType == "Circular")
            {
                // The transverse-steel check is drawn on the y = 80 row, beside the tie or spiral
                // sentence.
                if (_columnModel.Geometry.TransvType == "Ties")
                {
                    // For ties, the row fails if the spacing exceeds the maximum or the bar
                    // diameter is below the minimum. A value equal to either limit passes.
                    if (_columnModel.Geometry.TiesSpacingCirc > _columnModel.OutputVariables.TieSpacingMax
                        || _columnModel.Calculations.TransvBarDiameter < _columnModel.OutputVariables.TiesDiameterMin)
                    {
                        detail.DrawString("NG", fontBasic, Brushes.Red, 260, 80);
                    }
                    else
                    {
                        detail.DrawString("OK", fontBasic, Brushes.Green, 260, 80);
                    }
                }
                else
                {
                    // Spirals use the same rule as ties, but checked against the pitch and spiral
                    // limits instead.
                    if (_columnModel.Geometry.SpiralPitch > _columnModel.OutputVariables.SpiralPitchMax
                       || _columnModel.Calculations.TransvBarDiameter < _columnModel.OutputVariables.SpiralDiameterMin)
                    {
                        detail.DrawString("NG", fontBasic, Brushes.Red, 260, 80);
                    }
                    else
                    {
                        detail.DrawString("OK", fontBasic, Brushes.Green, 260, 80);
                    }
                }
            }
            else
            {
                // Rectangular sections compare TiesSpacingRect against the same TieSpacingMax, and
                // the bar diameter against the same TiesDiameterMin, used for circular ties.
                if (_columnModel.Geometry.TiesSpacingRect > _columnModel.OutputVariables.TieSpacingMax
                      || _columnModel.Calculations.TransvBarDiameter < _columnModel.OutputVariables.TiesDiameterMin)
                {
                    detail.DrawString("NG", fontBasic, Brushes.Red, 260, 80);
                }
                else
                {
                    detail.DrawString("OK", fontBasic, Brushes.Green, 260, 80);
                }
            }

            // Shifts the origin 300 px right so the slenderness block can reuse the geometry
            // block's coordinates as a second column.
            detail.TranslateTransform(300, 0);

            //Slenderness
            detail.DrawString("SLENDERNESS", fontHead1, Brushes.Green, 70 * 2, 20, center);
            detail.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
            detail.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));
            // The labels reuse rows y = 40–100 from the geometry block. Their values are
            // right-aligned to x = 220 further down.
            detail.DrawString("Clear Member Length  Lu  .......", fontBasic, Brushes.Black, 20, 40);
            detail.DrawString("Effective Length  Kx-factor  .....", fontBasic, Brushes.Black, 20, 60);
            detail.DrawString("Effective Length  Ky-factor  .....", fontBasic, Brushes.Black, 20, 80);
            detail.DrawString("Lateral Stability  .......... ", fontBasic, Brushes.Black, 20, 100);
            // Only "y" is reported as sway. Any other value prints "Non-sway Column".
            if (_columnModel.Geometry.Sway_X == "y")
            {
                // The sway statement is drawn in italic at x = 145 on the y = 100 row, after the
                // Lateral Stability label.
                detail.DrawString("Sway Column", fontItalic, Brushes.Blue, 145, 100);
            }
            else
            {
                detail.DrawString("Non-sway Column", fontItalic, Brushes.Blue, 145, 100);
            }
            // The ratio and the limit are printed rounded to whole numbers. The Short/Slender
            // choice below compares the unrounded values.
            detail.DrawString("Slenderness Ratio = " + _columnModel.OutputVariables.SlendernessRatio.ToString("F0"), fontBasic, Brushes.Black, 20, 120);
            // The comparison is strict, so a ratio equal to the limit is labelled Slender.
            if (_columnModel.OutputVariables.SlendernessRatio < _columnModel.OutputVariables.SlendernessLimit_X)
            {
                // The comparison text continues the ratio row from x = 140. Its "<" or ">" sign is
                // fixed text chosen by the branch.
                detail.DrawString(" <  Limit = " + _columnModel.OutputVariables.SlendernessLimit_X.ToString("F0") + ",   Short", fontBasic, Brushes.Black, 140, 120);
            }
            else
            {
                detail.DrawString(" >  Limit = " + _columnModel.OutputVariables.SlendernessLimit_X.ToString("F0") + ",   Slender", fontBasic, Brushes.Black, 140, 120);
            }

            // The length is shown to two decimals, with the feet unit at x = 230. The K factors
            // are unitless, so no unit follows them.
            detail.DrawString(_columnModel.Geometry.Length.ToString("F2"), fontBasic, Brushes.Blue, 220, 40, right);
            detail.DrawString(_columnModel.Geometry.Kx.ToString("F2"), fontBasic, Brushes.Blue, 220, 60, right);
            detail.DrawString(_columnModel.Geometry.Ky.ToString("F2"), fontBasic, Brushes.Blue, 220, 80, right);
            detail.DrawString(_columnModel.UnitsVariables.Feet, fontBasic, Brushes.Black, 230, 40);

            // Drops the 300 px shift and restores the scroll offset, so the loads block measures
            // from the page origin again.
            detail.ResetTransform();
            detail.TranslateTransform(autoScrollPositionX, autoScrollPositionY);

            //Factored loads
            if (_columnModel.Loads.PreCombined == "y")
            {
                // Pre-combined loads are shown as one factored combination in a 240 px column.
                // Unfactored loads, in the else branch further down, use the full 20–540 width
                // with one column per load case.
                if (_columnModel.Geometry.Sway_X == "n")
                {
                    // For non-sway frames, this puts the pre-combined loads in the right-hand
                    // column, 80 px up.
                    detail.TranslateTransform(300, -80);
                }
                else
                {
                    // Sway frames keep the table in the left column and move it up 100 px. Its
                    // heading at y = 240 lands at page y = 140, below the geometry block's last
                    // row at y = 100.
                    detail.TranslateTransform(0, -100);
                }

                // With second-order analysis or a short column there is no amplified block to sit
                // beside. In the non-sway case, the table is therefore moved back to the left
                // column.
                if (_columnModel.Loads.SecondOrder == "y" || _columnModel.OutputVariables.SlenderCol == "n")
                {
                    if (_columnModel.Geometry.Sway_X == "n")
                    {
                        // Undoes the 300 px shift applied above and lifts the table a further 20
                        // px.
                        detail.TranslateTransform(-300, -20);
                    }
                    // Here both sway states end at a net (0, -100). For non-sway, (300, -80) plus
                    // (-300, -20) also gives (0, -100), so the heading lands at page x 140, y 140
                    // either way.
                    detail.DrawString("FACTORED LOADS (2nd-Order Analysis)", fontHead1, Brushes.Green, 70 * 2, 240, center);
                }
                else
                {
                    // In the first-order slender case the table stays where the first shift put
                    // it: the right-hand column at page y 160 for non-sway, or the left column at
                    // page y 140 for sway.
                    detail.DrawString("FACTORED LOADS (1st-Order Analysis)", fontHead1, Brushes.Green, 70 * 2, 240, center);
                }

                // The double rule sits 15 and 17 px below the heading at y = 240, following the
                // same pattern as the other blocks.
                detail.DrawLine(Pens.Black, new Point(20, 255), new Point(260, 255));
                detail.DrawLine(Pens.Black, new Point(20, 257), new Point(260, 257));
                // The Pu row is at y = 260. Its value is right-aligned to x = 210, with the kip
                // unit at x = 220.
                detail.DrawString("Axial Force  Pu  ................", fontBasic, Brushes.Black, 20, 260);

                // These column headings are for bottom and top moments. The values below them are
                // right-aligned to x = 175 and x = 225.
                detail.DrawString("Bottom       Top", fontBasic, Brushes.DarkRed, 140, 280);
                // This short rule spans only the two moment columns, from x = 125 to 235.
                detail.DrawLine(Pens.Black, new Point(125, 295), new Point(235, 295));

                // In the uniaxial table only Mx rows are drawn. The story sums appear only for
                // sway frames without second-order analysis, because only the magnifier needs
                // them.
                if (_columnModel.Loads.BiaxialColumn == "n")
                {
                    detail.DrawString("Mux due to Gravity ...", fontBasic, Brushes.Black, 20, 300);
                    detail.DrawString("Mux due to Lateral ....", fontBasic, Brushes.Black, 20, 320);

                    detail.DrawString(_columnModel.Loads.P_Factored.ToString("F1"), fontBasic, Brushes.Blue, 210, 260, right);
                    // In each moment row, the bottom value ends at x = 175 and the top value ends
                    // at x = 225. The moment unit follows at x = 240.
                    detail.DrawString(_columnModel.Loads.BotMx_Gravity_Factored.ToString("F1"), fontBasic, Brushes.Blue, 175, 300, right);
                    detail.DrawString(_columnModel.Loads.TopMx_Gravity_Factored.ToString("F1"), fontBasic, Brushes.Blue, 225, 300, right);

                    detail.DrawString(_columnModel.Loads.BotMx_Lateral_Factored.ToString("F1"), fontBasic, Brushes.Blue, 175, 320, right);
                    detail.DrawString(_columnModel.Loads.TopMx_Lateral_Factored.ToString("F1"), fontBasic, Brushes.Blue, 225, 320, right);

                    detail.DrawString(_columnModel.UnitsVariables.Kip, fontBasic, Brushes.Black, 220, 260);
                    detail.DrawString(_columnModel.UnitsVariables.K_ft, fontBasic, Brushes.Black, 240, 300);
                    detail.DrawString(_columnModel.UnitsVariables.K_ft, fontBasic, Brushes.Black, 240, 320);

                    // Story ΣPu and Vus are shown only when moment magnification for sway will be
                    // computed, that is, sway with SecondOrder "n".
                    if (_columnModel.Geometry.Sway_X == "y" && _columnModel.Loads.SecondOrder == "n")
                    {
                        detail.DrawString("Story Axial Force  ΣPu  .......", fontBasic, Brushes.Black, 20, 340);
                        detail.DrawString("Story Shear Force  Vus  .....", fontBasic, Brushes.Black, 20, 360);

                        // Story values are printed as whole numbers (F0), while the column's own
                        // loads above use one decimal.
                        detail.DrawString(_columnModel.Amplified_s_single.Sigma_Pu.ToString("F0"), fontBasic, Brushes.Blue, 210, 340, right);
                        detail.DrawString(_columnModel.Amplified_s_single.Vus_Y.ToString("F0"), fontBasic, Brushes.Blue, 210, 360, right);

                        detail.DrawString(_columnModel.UnitsVariables.Kip, fontBasic, Brushes.Black, 220, 340);
                        detail.DrawString(_columnModel.UnitsVariables.Kip, fontBasic, Brushes.Black, 220, 360);
                    }

                }
                else
                {
                    // The biaxial table repeats the two Mux rows and adds Muy rows at y = 340 and
                    // 360.
                    detail.DrawString("Mux due to Gravity ...", fontBasic, Brushes.Black, 20, 300);
                    detail.DrawString("Mux due to Lateral ....", fontBasic, Brushes.Black, 20, 320);
                    detail.DrawString("Muy due to Gravity ...", fontBasic, Brushes.Black, 20, 340);
                    detail.DrawString("Muy due to Lateral ....", fontBasic, Brushes.Black, 20, 360);

                    detail.DrawString(_columnModel.Loads.P_Factored.ToString("F1"), fontBasic, Brushes.Blue, 210, 260, right);
                    detail.DrawString(_columnModel.Loads.BotMx_Gravity_Factored.ToString("F1"), fontBasic, Brushes.Blue, 175, 300, right);
                    detail.DrawString(_columnModel.Loads.TopMx_Gravity_Factored.ToString("F1"), fontBasic, Brushes.Blue, 225, 300, right);

                    detail.DrawString(_columnModel.Loads.BotMx_Lateral_Factored.ToString("F1"), fontBasic, Brushes.Blue, 175, 320, right);
                    detail.DrawString(_columnModel.Loads.TopMx_Lateral_Factored.ToString("F1"), fontBasic, Brushes.Blue, 225, 320, right);
                    // The My rows use the same bottom and top columns, at x = 175 and 225, as the
                    // Mx rows.
                    detail.DrawString(_columnModel.Loads.BotMy_Gravity_Factored.ToString("F1"), fontBasic, Brushes.Blue, 175, 340, right);
                    detail.DrawString(_columnModel.Loads.TopMy_Gravity_Factored.ToString("F1"), fontBasic, Brushes.Blue, 225, 340, right);
                    detail.DrawString(_columnModel.Loads.BotMy_Lateral_Factored.ToString("F1"), fontBasic, Brushes.Blue, 175, 360, right);
                    detail.DrawString(_columnModel.Loads.TopMy_Lateral_Factored.ToString("F1"), fontBasic, Brushes.Blue, 225, 360, right);

                    detail.DrawString(_columnModel.UnitsVariables.Kip, fontBasic, Brushes.Black, 220, 260);
                    detail.DrawString(_columnModel.UnitsVariables.K_ft, fontBasic, Brushes.Black, 240, 300);
                    detail.DrawString(_columnModel.UnitsVariables.K_ft, fontBasic, Brushes.Black, 240, 320);
                    detail.DrawString(_columnModel.UnitsVariables.K_ft, fontBasic, Brushes.Black, 240, 340);
                    detail.DrawString(_columnModel.UnitsVariables.K_ft, fontBasic, Brushes.Black, 240, 360);

                    // The biaxial table adds two My rows, so the story rows move down to y =
                    // 380–420 and a Vusx row is added.
                    if (_columnModel.Geometry.Sway_X == "y" && _columnModel.Loads.SecondOrder == "n")
                    {
                        detail.DrawString("Story Axial Force  ΣPu  .......", fontBasic, Brushes.Black, 20, 380);
                        detail.DrawString("Story Shear Force  Vusy  .....", fontBasic, Brushes.Black, 20, 400);
                        detail.DrawString("Story Shear Force  Vusx  .....", fontBasic, Brushes.Black, 20, 420);

                        // Vusy is read from Vus_Y and Vusx from Vus_X, each rounded to whole kips
                        // like ΣPu.
                        detail.DrawString(_columnModel.Amplified_s_single.Sigma_Pu.ToString("F0"), fontBasic, Brushes.Blue, 210, 380, right);
                        detail.DrawString(_columnModel.Amplified_s_single.Vus_Y.ToString("F0"), fontBasic, Brushes.Blue, 210, 400, right);
                        detail.DrawString(_columnModel.Amplified_s_single.Vus_X.ToString("F0"), fontBasic, Brushes.Blue, 210, 420, right);

                        detail.DrawString(_columnModel.UnitsVariables.Kip, fontBasic, Brushes.Black, 220, 380);
                        detail.DrawString(_columnModel.UnitsVariables.Kip, fontBasic, Brushes.Black, 220, 400);
                        detail.DrawString(_columnModel.UnitsVariables.Kip, fontBasic, Brushes.Black, 220, 420);
                    }
                }
            }
            else
            {
                // Unfactored loads use the full-width table, with one column per load case.
                detail.TranslateTransform(0, -80);
                // Only the exact value "y" gives the second-order title; any other value gives the
                // first-order one. The title is centred at 70 * 4 = 280, the midpoint of the
                // 20–540 rules.
                if (_columnModel.Loads.SecondOrder == "y")
                {
                    detail.DrawString("UNFACTORED LOADS (Elastic Second-Order Analysis)", fontHead1, Brushes.Green, 70 * 4, 240, center);
                }
                else
                {
                    detail.DrawString("UNFACTORED LOADS (Elastic First-Order Analysis)", fontHead1, Brushes.Green, 70 * 4, 240, center);
                }

                // The unfactored table spans the full width, from x = 20 to 540, twice the width
                // of the single-column blocks.
                detail.DrawLine(Pens.Black, new Point(20, 255), new Point(540, 255));
                detail.DrawLine(Pens.Black, new Point(20, 257), new Point(540, 257));
                // The load-case names are one string spaced with blanks. They line up over the
                // value columns only through the font's character widths. The values are
                // right-aligned at x = 200, 257, 315, 369, 423 and 480.
                detail.DrawString(" Dead            Live           RLive          Snow         Wind        Seismic", fontBasic, Brushes.DarkRed, 165, 260);
                // This rule spans x = 150–505, covering only the six value columns and their unit
                // column.
                detail.DrawLine(Pens.Black, new Point(150, 275), new Point(505, 275));
                // The row labels are at y = 280–320. With the -80 shift they appear at page y =
                // 200–240.
                detail.DrawString("Axial Force  P  ..............", fontBasic, Brushes.Black, 20, 280);
                detail.DrawString("Mx at Bottom  ................", fontBasic, Brushes.Black, 20, 300);
                detail.DrawString("Mx at Top ......................", fontBasic, Brushes.Black, 20, 320);

                if (_columnModel.Loads.BiaxialColumn == "n")
                {

                    // Each load case keeps one right edge for all its rows: dead 200, live 257,
                    // roof live 315, snow 369, wind 423, seismic 480.
                    detail.DrawString(_columnModel.Loads.P_Dead.ToString("F1"), fontBasic, Brushes.Blue, 200, 280, right);
                    detail.DrawString(_columnModel.Loads.BotMx_Dead.ToString("F1"), fontBasic, Brushes.Blue, 200, 300, right);
                    detail.DrawString(_columnModel.Loads.TopMx_Dead.ToString("F1"), fontBasic, Brushes.Blue, 200, 320, right);

                    detail.DrawString(_columnModel.Loads.P_Live.ToString("F1"), fontBasic, Brushes.Blue, 257, 280, right);
                    detail.DrawString(_columnModel.Loads.BotMx_Live.ToString("F1"), fontBasic, Brushes.Blue, 257, 300, right);
                    detail.DrawString(_columnModel.Loads.TopMx_Live.ToString("F1"), fontBasic, Brushes.Blue, 257, 320, right);

                    detail.DrawString(_columnModel.Loads.P_RoofLive.ToString("F1"), fontBasic, Brushes.Blue, 315, 280, right);
                    detail.DrawString(_columnModel.Loads.BotMx_RoofLive.ToString("F1"), fontBasic, Brushes.Blue, 315, 300, right);
                    detail.DrawString(_columnModel.Loads.TopMx_RoofLive.ToString("F1"), fontBasic, Brushes.Blue, 315, 320, right);

                    detail.DrawString(_columnModel.Loads.P_Snow.ToString("F1"), fontBasic, Brushes.Blue, 369, 280, right);
                    detail.DrawString(_columnModel.Loads.BotMx_Snow.ToString("F1"), fontBasic, Brushes.Blue, 369, 300, right);
                    detail.DrawString(_columnModel.Loads.TopMx_Snow.ToString("F1"), fontBasic, Brushes.Blue, 369, 320, right);

                    // Wind and seismic values are arrays indexed by McStep, the same step index
                    // used as the second index of the amplified arrays. Dead, live, roof live and
                    // snow are single values.
                    detail.DrawString(_columnModel.Loads.P_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Blue, 423, 280, right);
                    detail.DrawString(_columnModel.Loads.BotMx_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Blue, 423, 300, right);
                    detail.DrawString(_columnModel.Loads.TopMx_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Blue, 423, 320, right);

                    detail.DrawString(_columnModel.Loads.P_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Blue, 480, 280, right);
                    detail.DrawString(_columnModel.Loads.BotMx_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Blue, 480, 300, right);
                    detail.DrawString(_columnModel.Loads.TopMx_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Blue, 480, 320, right);

                    // The unit column at x = 505 starts just right of the seismic column, which
                    // ends at x = 480.
                    detail.DrawString(_columnModel.UnitsVariables.Kip, fontBasic, Brushes.Black, 505, 280);
                    detail.DrawString(_columnModel.UnitsVariables.K_ft, fontBasic, Brushes.Black, 505, 300);
                    detail.DrawString(_columnModel.UnitsVariables.K_ft, fontBasic, Brushes.Black, 505, 320);

                    // The story-force rows also require SwayControls "y", so they appear only when
                    // the sway case governs.
                    if (_columnModel.Geometry.Sway_X == "y" && _columnModel.Amplified_ns.SwayControls == "y" && _columnModel.Loads.SecondOrder == "n")
                    {
                        detail.DrawString("Story Axial Force ΣP  ..", fontBasic, Brushes.Black, 20, 340);

                        // The story axial sums fill only the four gravity-case columns. The wind
                        // and seismic cells on this row stay empty.
                        detail.DrawString(_columnModel.Amplified_s.SigmaP_Dead.ToString("F1"), fontBasic, Brushes.Blue, 200, 340, right);
                        detail.DrawString(_columnModel.Amplified_s.SigmaP_Live.ToString("F1"), fontBasic, Brushes.Blue, 257, 340, right);
                        detail.DrawString(_columnModel.Amplified_s.SigmaP_RoofLive.ToString("F1"), fontBasic, Brushes.Blue, 315, 340, right);
                        detail.DrawString(_columnModel.Amplified_s.SigmaP_Snow.ToString("F1"), fontBasic, Brushes.Blue, 369, 340, right);

                        // The story shear row fills only the wind and seismic columns, at the same
                        // right edges as the rows above.
                        detail.DrawString("Story Shear Force  Vsy ", fontBasic, Brushes.Black, 20, 360);

                        detail.DrawString(_columnModel.Amplified_s.Vsy_Wind.ToString("F1"), fontBasic, Brushes.Blue, 423, 360, right);
                        detail.DrawString(_columnModel.Amplified_s.Vsy_Seismic.ToString("F1"), fontBasic, Brushes.Blue, 480, 360, right);

                        detail.DrawString(_columnModel.UnitsVariables.Kip, fontBasic, Brushes.Black, 505, 340);
                        detail.DrawString(_columnModel.UnitsVariables.Kip, fontBasic, Brushes.Black, 505, 360);
                    }
                }
                else
                {
                    // In the biaxial table the My rows take y = 340 and 360, the rows the uniaxial
                    // table uses for story forces.
                    detail.DrawString("My at Bottom  ................", fontBasic, Brushes.Black, 20, 340);
                    detail.DrawString("My at Top ......................", fontBasic, Brushes.Black, 20, 360);

                    // The values use the same six right edges as the uniaxial table, now with five
                    // rows per load case.
                    detail.DrawString(_columnModel.Loads.P_Dead.ToString("F1"), fontBasic, Brushes.Blue, 200, 280, right);
                    detail.DrawString(_columnModel.Loads.BotMx_Dead.ToString("F1"), fontBasic, Brushes.Blue, 200, 300, right);
                    detail.DrawString(_columnModel.Loads.TopMx_Dead.ToString("F1"), fontBasic, Brushes.Blue, 200, 320, right);
                    detail.DrawString(_columnModel.Loads.BotMy_Dead.ToString("F1"), fontBasic, Brushes.Blue, 200, 340, right);
                    detail.DrawString(_columnModel.Loads.TopMy_Dead.ToString("F1"), fontBasic, Brushes.Blue, 200, 360, right);

                    detail.DrawString(_columnModel.Loads.P_Live.ToString("F1"), fontBasic, Brushes.Blue, 257, 280, right);
                    detail.DrawString(_columnModel.Loads.BotMx_Live.ToString("F1"), fontBasic, Brushes.Blue, 257, 300, right);
                    detail.DrawString(_columnModel.Loads.TopMx_Live.ToString("F1"), fontBasic, Brushes.Blue, 257, 320, right);
                    detail.DrawString(_columnModel.Loads.BotMy_Live.ToString("F1"), fontBasic, Brushes.Blue, 257, 340, right);
                    detail.DrawString(_columnModel.Loads.TopMy_Live.ToString("F1"), fontBasic, Brushes.Blue, 257, 360, right);

                    detail.DrawString(_columnModel.Loads.P_RoofLive.ToString("F1"), fontBasic, Brushes.Blue, 315, 280, right);
                    detail.DrawString(_columnModel.Loads.BotMx_RoofLive.ToString("F1"), fontBasic, Brushes.Blue, 315, 300, right);
                    detail.DrawString(_columnModel.Loads.TopMx_RoofLive.ToString("F1"), fontBasic, Brushes.Blue, 315, 320, right);
                    detail.DrawString(_columnModel.Loads.BotMy_RoofLive.ToString("F1"), fontBasic, Brushes.Blue, 315, 340, right);
                    detail.DrawString(_columnModel.Loads.TopMy_RoofLive.ToString("F1"), fontBasic, Brushes.Blue, 315, 360, right);

                    detail.DrawString(_columnModel.Loads.P_Snow.ToString("F1"), fontBasic, Brushes.Blue, 369, 280, right);
                    detail.DrawString(_columnModel.Loads.BotMx_Snow.ToString("F1"), fontBasic, Brushes.Blue, 369, 300, right);
                    detail.DrawString(_columnModel.Loads.TopMx_Snow.ToString("F1"), fontBasic, Brushes.Blue, 369, 320, right);
                    detail.DrawString(_columnModel.Loads.BotMy_Snow.ToString("F1"), fontBasic, Brushes.Blue, 369, 340, right);
                    detail.DrawString(_columnModel.Loads.TopMy_Snow.ToString("F1"), fontBasic, Brushes.Blue, 369, 360, right);

                    detail.DrawString(_columnModel.Loads.P_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Blue, 423, 280, right);
                    detail.DrawString(_columnModel.Loads.BotMx_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Blue, 423, 300, right);
                    detail.DrawString(_columnModel.Loads.TopMx_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Blue, 423, 320, right);
                    detail.DrawString(_columnModel.Loads.BotMy_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Blue, 423, 340, right);
                    detail.DrawString(_columnModel.Loads.TopMy_WindImport[_columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Blue, 423, 360, right);

                    detail.DrawString(_columnModel.Loads.P_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Blue, 480, 280, right);
                    detail.DrawString(_columnModel.Loads.BotMx_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Blue, 480, 300, right);
                    detail.DrawString(_columnModel.Loads.TopMx_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Blue, 480, 320, right);
                    detail.DrawString(_columnModel.Loads.BotMy_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Blue, 480, 340, right);
                    detail.DrawString(_columnModel.Loads.TopMy_SeismicImport[_columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Blue, 480, 360, right);

                    detail.DrawString(_columnModel.UnitsVariables.Kip, fontBasic, Brushes.Black, 505, 280);
                    detail.DrawString(_columnModel.UnitsVariables.K_ft, fontBasic, Brushes.Black, 505, 300);
                    detail.DrawString(_columnModel.UnitsVariables.K_ft, fontBasic, Brushes.Black, 505, 320);
                    detail.DrawString(_columnModel.UnitsVariables.K_ft, fontBasic, Brushes.Black, 505, 340);
                    detail.DrawString(_columnModel.UnitsVariables.K_ft, fontBasic, Brushes.Black, 505, 360);

                    // The biaxial table is two rows taller, so the story rows drawn at y = 340+
                    // are pushed 40 px down to clear the My rows.
                    detail.TranslateTransform(0, 40);
                    // This uses the same three conditions as the uniaxial story rows: sway frame,
                    // sway case governing, and first-order loads.
                    if (_columnModel.Geometry.Sway_X == "y" && _columnModel.Amplified_ns.SwayControls == "y" && _columnModel.Loads.SecondOrder == "n")
                    {
                        detail.DrawString("Story Axial Force ΣP  ..", fontBasic, Brushes.Black, 20, 340);

                        detail.DrawString(_columnModel.Amplified_s.SigmaP_Dead.ToString("F1"), fontBasic, Brushes.Blue, 200, 340, right);
                        detail.DrawString(_columnModel.Amplified_s.SigmaP_Live.ToString("F1"), fontBasic, Brushes.Blue, 257, 340, right);
                        detail.DrawString(_columnModel.Amplified_s.SigmaP_RoofLive.ToString("F1"), fontBasic, Brushes.Blue, 315, 340, right);
                        detail.DrawString(_columnModel.Amplified_s.SigmaP_Snow.ToString("F1"), fontBasic, Brushes.Blue, 369, 340, right);

                        detail.DrawString("Story Shear Force  Vsy ", fontBasic, Brushes.Black, 20, 360);

                        detail.DrawString(_columnModel.Amplified_s.Vsy_Wind.ToString("F1"), fontBasic, Brushes.Blue, 423, 360, right);
                        detail.DrawString(_columnModel.Amplified_s.Vsy_Seismic.ToString("F1"), fontBasic, Brushes.Blue, 480, 360, right);

                        // The biaxial table adds an X-direction shear row at y = 380, which is 420
                        // relative to the origin before the 40 px shift.
                        detail.DrawString("Story Shear Force  Vsx ", fontBasic, Brushes.Black, 20, 380);

                        detail.DrawString(_columnModel.Amplified_s.Vsx_Wind.ToString("F1"), fontBasic, Brushes.Blue, 423, 380, right);
                        detail.DrawString(_columnModel.Amplified_s.Vsx_Seismic.ToString("F1"), fontBasic, Brushes.Blue, 480, 380, right);

                        detail.DrawString(_columnModel.UnitsVariables.Kip, fontBasic, Brushes.Black, 505, 340);
                        detail.DrawString(_columnModel.UnitsVariables.Kip, fontBasic, Brushes.Black, 505, 360);
                        detail.DrawString(_columnModel.UnitsVariables.Kip, fontBasic, Brushes.Black, 505, 380);

                    }
                }
            }

            // Clears every translation from the loads block. The scroll offset is not restored
            // here; each following branch adds it itself.
            detail.ResetTransform();

            // The net shift here is 60 px down for biaxial unfactored loads and zero for
            // pre-combined ones, because the inner shift cancels the outer one.
            if (_columnModel.Loads.BiaxialColumn == "y" && _columnModel.Loads.SecondOrder == "n")
            {
                detail.TranslateTransform(0, 60);
                if (_columnModel.Loads.PreCombined == "y")
                {
                    detail.TranslateTransform(0, -60);

                }
            }

            //Amplified loads
            if (_columnModel.OutputVariables.SlenderCol == "y" && _columnModel.Loads.SecondOrder == "n")
            {
                // This block is drawn only for slender columns (SlenderCol "y") with first-order
                // loads (SecondOrder "n"). Pre-combined loads get a single-combination summary in
                // a 240 px column; otherwise a full-width table lists every combination.
                if (_columnModel.Loads.PreCombined == "y")
                {
                    // Only Sway_X "n" shows the non-sway magnifier summary. Any other value falls
                    // through to the sway summary in the else branch.
                    if (_columnModel.Geometry.Sway_X == "n")
                    {
                        // The scroll offset is reapplied here because the transform was reset
                        // above.
                        detail.TranslateTransform(autoScrollPositionX, autoScrollPositionY);
                        // With the -80 shift, the heading at y = 220 lands at page y = 140 in the
                        // left column, under the geometry block's last row at y = 100. The
                        // pre-combined loads table sits in the right-hand column in this case.
                        detail.TranslateTransform(0, -80);
                        detail.DrawString("AMPLIFIED FACTORED LOADS", fontHead1, Brushes.Green, 70 * 2, 220, center);
                        detail.DrawLine(Pens.Black, new Point(20, 235), new Point(260, 235));
                        detail.DrawLine(Pens.Black, new Point(20, 237), new Point(260, 237));
                        // The Pu/Pc and sustained-load ratio rows are at y = 240 and 260. Their
                        // values are right-aligned to x = 220 further down.
                        detail.DrawString("Pu / Pc Capacity Ratio  ..........", fontBasic, Brushes.Black, 20, 240);
                        detail.DrawString("Pu sustained / Pu Ratio  .........", fontBasic, Brushes.Black, 20, 260);

                        // Index 1 of every [comb, step] array holds the single user combination
                        // when loads are pre-combined.
                        if (_columnModel.Amplified_ns.Transverse_Y == "y")
                        {
                            // The Cm text starts at x = 170 after the shorter "Transv." label, and
                            // at x = 175 after the longer "No Transv." label.
                            detail.DrawString("Transv. Y-Load Applied, ", fontItalic, Brushes.Blue, 20, 280);
                            detail.DrawString("Cm-factor = " + _columnModel.Amplified_ns.Cmx[1, _columnModel.Amplified_ns.McStep].ToString("F2"), fontBasic, Brushes.Black, 170, 280);
                        }
                        else
                        {
                            detail.DrawString("No Transv. Y-Load Applied, ", fontItalic, Brushes.Blue, 20, 280);
                            detail.DrawString("Cm-factor = " + _columnModel.Amplified_ns.Cmx[1, _columnModel.Amplified_ns.McStep].ToString("F2"), fontBasic, Brushes.Black, 175, 280);
                        }

                        detail.DrawString("Moment Magnifier  δnsx  ......", fontBasic, Brushes.Black, 20, 300);
                        detail.DrawString("Amplified Moment  Mcx  ......", fontBasic, Brushes.Black, 20, 320);

                        // The larger of the X and Y Pu/Pc ratios is shown, and it fails only above
                        // 1.
                        detail.DrawString(Math.Max(_columnModel.Amplified_ns_single.PuPcxRatio, _columnModel.Amplified_ns_single.PuPcyRatio).ToString("F2"), fontBasic, Brushes.Black, 220, 240, right);
                        if (Math.Max(_columnModel.Amplified_ns_single.PuPcxRatio, _columnModel.Amplified_ns_single.PuPcyRatio) > 1)
                        {
                            detail.DrawString("NG", fontBasic, Brushes.Red, 240, 240);
                        }
                        else
                        {
                            detail.DrawString("OK", fontBasic, Brushes.Green, 240, 240);
                        }

                        // B_dns is shown as stored, to two decimals, with no NG/OK mark.
                        detail.DrawString(_columnModel.Amplified_ns_single.B_dns.ToString("F2"), fontBasic, Brushes.Blue, 220, 260, right);
                        // δns above 1.4 fails, and exactly 1.4 passes.
                        if (_columnModel.Amplified_ns.Delta_nsx[1, _columnModel.Amplified_ns.McStep] > 1.4)
                        {
                            // The text joins the value with a fixed " > 1.4" or " < 1.4" chosen by
                            // the branch, so a value of exactly 1.40 is printed with "<".
                            detail.DrawString(_columnModel.Amplified_ns.Delta_nsx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  >  1.4 ", fontBasic, Brushes.Black, 175, 300);
                            detail.DrawString("NG", fontBasic, Brushes.Red, 240, 300);
                        }
                        else
                        {
                            detail.DrawString(_columnModel.Amplified_ns.Delta_nsx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  <  1.4 ", fontBasic, Brushes.Black, 175, 300);
                            detail.DrawString("OK", fontBasic, Brushes.Green, 240, 300);
                        }

                        // Mcx ends at x = 205, with the moment unit at x = 220 on the same row.
                        detail.DrawString(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 205, 320, right);
                        detail.DrawString(_columnModel.UnitsVariables.K_ft, fontBasic, Brushes.Black, 220, 320);

                        // Biaxial columns add a Y-direction group on rows y = 340–400, laid out
                        // like the X group above.
                        if (_columnModel.Loads.BiaxialColumn == "y")
                        {
                            detail.DrawString("Pu / Pc Capacity Ratio  ..........", fontBasic, Brushes.Black, 20, 340);
                            if (_columnModel.Amplified_ns.Transverse_X == "y")
                            {
                                detail.DrawString("Transv. X-Load Applied, ", fontItalic, Brushes.Blue, 20, 360);
                                // The Y-moment group takes its label from Transverse_X and its
                                // factor from Cmy. The X-load flag therefore names the load for
                                // the Y group.
                                detail.DrawString("Cm-factor = " + _columnModel.Amplified_ns.Cmy[1, _columnModel.Amplified_ns.McStep].ToString("F2"), fontBasic, Brushes.Black, 170, 360);
                            }
                            else
                            {
                                detail.DrawString("No Transv. X-Load Applied, ", fontItalic, Brushes.Blue, 20, 360);
                                detail.DrawString("Cm-factor = " + _columnModel.Amplified_ns.Cmy[1, _columnModel.Amplified_ns.McStep].ToString("F2"), fontBasic, Brushes.Black, 175, 360);
                            }

                            detail.DrawString("Moment Magnifier  δnsy  ......", fontBasic, Brushes.Black, 20, 380);
                            detail.DrawString("Amplified Moment  Mcy  ......", fontBasic, Brushes.Black, 20, 400);

                            // The Y ratio is computed here as Pu / Pcy[1] rather than read from a
                            // stored ratio. Pcy is indexed by combination only.
                            detail.DrawString((_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep] / _columnModel.Amplified_ns.Pcy[1]).ToString("F2"), fontBasic, Brushes.Black, 220, 340, right);

                            // δnsy is judged by the same rule as δnsx: above 1.4 fails, and
                            // exactly 1.4 passes.
                            if (_columnModel.Amplified_ns.Delta_nsy[1, _columnModel.Amplified_ns.McStep] > 1.4)
                            {
                                detail.DrawString(_columnModel.Amplified_ns.Delta_nsy[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  >  1.4 ", fontBasic, Brushes.Black, 175, 380);
                                detail.DrawString("NG", fontBasic, Brushes.Red, 240, 380);
                            }
                            else
                            {
                                detail.DrawString(_columnModel.Amplified_ns.Delta_nsy[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  <  1.4 ", fontBasic, Brushes.Black, 175, 380);
                                detail.DrawString("OK", fontBasic, Brushes.Green, 240, 380);
                            }

                            // Mcy ends at x = 205 like Mcx, with its unit at x = 220.
                            detail.DrawString(_columnModel.Amplified_ns.Mcy[1, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 205, 400, right);
                            detail.DrawString(_columnModel.UnitsVariables.K_ft, fontBasic, Brushes.Black, 220, 400);

                        }
                        // This reset does not add the scroll offset back. The interaction-diagram
                        // step after the amplified block adds it again.
                        detail.ResetTransform();
                    }
                    else
                    {
                        // The transform was reset after the loads block, so the scroll offset is
                        // added again before the right-column shift.
                        detail.TranslateTransform(autoScrollPositionX, autoScrollPositionY);
                        // Sway pre-combined results go in the right-hand column, 100 px up, beside
                        // the pre-combined loads table.
                        detail.TranslateTransform(300, -100);
                        // The heading at y = 260 lands at page y = 160 in the right-hand column,
                        // under the slenderness block's last row at y = 120.
                        detail.DrawString("AMPLIFIED FACTORED LOADS", fontHead1, Brushes.Green, 70 * 2, 260, center);
                        detail.DrawLine(Pens.Black, new Point(20, 275), new Point(260, 275));
                        detail.DrawLine(Pens.Black, new Point(20, 277), new Point(260, 277));
                        if (_columnModel.Loads.BiaxialColumn == "n")
                        {
                            // MagnifierMethod "n" selects the approximate second-order (Q-based)
                            // presentation with the δs ≤ 1.5 check. Any other value shows the
                            // ΣPu/ΣPc magnifier.
                            if (_columnModel.Amplified_s.MagnifierMethod == "n")
                            {
                                // The method name is in italic and starts at x = 115, after the
                                // "Design Method:" label.
                                detail.DrawString("Design Method: ", fontBasic, Brushes.Black, 20, 280);
                                detail.DrawString("Approximate Second Order", fontItalic, Brushes.Blue, 115, 280);

                                detail.DrawString("Inter-story Drift  Δo  ..........", fontBasic, Brushes.Black, 20, 300);
                                detail.DrawString("Moment Magnifier  δs  ......", fontBasic, Brushes.Black, 20, 320);
                                detail.DrawString("Amplified Moment  Mcx  ...", fontBasic, Brushes.Black, 20, 340);
                                detail.DrawString("Mcx / M2 Moment Ratio  ....", fontBasic, Brushes.Black, 20, 360);

                                // The drift Δo is read from Delta_Y and shown with the inch unit
                                // at x = 220.
                                detail.DrawString(_columnModel.Amplified_s_single.Delta_Y.ToString("F2"), fontBasic, Brushes.Blue, 210, 300, right);

                                // δs above 1.5 fails under this method, and 1.5 itself passes.
                                if (_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep] > 1.5)
                                {
                                    detail.DrawString(_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  >  1.5 ", fontBasic, Brushes.Black, 175, 320);
                                    detail.DrawString("NG", fontBasic, Brushes.Red, 240, 320);
                                }
                                else
                                {
                                    detail.DrawString(_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  <  1.5 ", fontBasic, Brushes.Black, 175, 320);
                                    detail.DrawString("OK", fontBasic, Brushes.Green, 240, 320);
                                }

                                // Mcx is right-aligned to x = 210, with its unit drawn at x = 220
                                // after the checks.
                                detail.DrawString(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 210, 340, right);

                                // Mc/M2 is checked against 1.4 in both sway methods.
                                if (_columnModel.Amplified_s.McM2x[1] > 1.4)
                                {
                                    detail.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  >  1.4 ", fontBasic, Brushes.Black, 175, 360);
                                    detail.DrawString("NG", fontBasic, Brushes.Red, 240, 360);
                                }
                                else
                                {
                                    detail.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  <  1.4 ", fontBasic, Brushes.Black, 175, 360);
                                    detail.DrawString("OK", fontBasic, Brushes.Green, 240, 360);
                                }

                                // Drift is in inches and moment in kip-feet. The magnifier and
                                // ratio rows carry no unit.
                                detail.DrawString(_columnModel.UnitsVariables.Inches, fontBasic, Brushes.Black, 220, 300);
                                detail.DrawString(_columnModel.UnitsVariables.K_ft, fontBasic, Brushes.Black, 220, 340);

                            }
                            else
                            {
                                // Moves the rows down 40 and then up 20, so the method line sits
                                // at y = 280 while the following rows start at y = 260 + 20.
                                detail.TranslateTransform(0, 40);
                                detail.DrawString("Design Method: ", fontBasic, Brushes.Black, 20, 240);
                                detail.DrawString("Approximate Magnifier", fontItalic, Brushes.Blue, 105, 240);
                                detail.TranslateTransform(0, -20);

                                // These rows are drawn at y = 280–340 under a net +20 shift, so
                                // they appear at 300–360, the same rows the other method uses.
                                detail.DrawString("ΣPu / ΣPc Capacity Ratio  ........", fontBasic, Brushes.Black, 20, 280);
                                detail.DrawString("Moment Magnifier  δs  ..............", fontBasic, Brushes.Black, 20, 300);
                                detail.DrawString("Amplified Moment  Mcx  .....", fontBasic, Brushes.Black, 20, 320);
                                detail.DrawString("Mcx / M2 Moment Ratio  .....", fontBasic, Brushes.Black, 20, 340);

                                // The ΣPu/ΣPc ratio is shown without an NG/OK mark. Only Mc/M2 is
                                // checked in this method.
                                detail.DrawString(_columnModel.Amplified_s_single.Sigma_PuPcX.ToString("F2"), fontBasic, Brushes.Blue, 225, 280, right);

                                // This method shows Delta_x from Amplified_ns, while the biaxial
                                // branch below shows Delta_sx from Amplified_s.
                                detail.DrawString(_columnModel.Amplified_ns.Delta_x[1, _columnModel.Amplified_ns.McStep].ToString("F2"), fontBasic, Brushes.Black, 225, 300, right);

                                // The amplified moment comes from Amplified_ns.Mcx at index 1, the
                                // same value the other method shows.
                                detail.DrawString(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 210, 320, right);


                                // Mc/M2 uses the same 1.4 limit and the same fixed "> 1.4" or "<
                                // 1.4" text as in the second-order method.
                                if (_columnModel.Amplified_s.McM2x[1] > 1.4)
                                {
                                    detail.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  >  1.4 ", fontBasic, Brushes.Black, 175, 340);
                                    detail.DrawString("NG", fontBasic, Brushes.Red, 240, 340);
                                }
                                else
                                {
                                    detail.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  <  1.4 ", fontBasic, Brushes.Black, 175, 340);
                                    detail.DrawString("OK", fontBasic, Brushes.Green, 240, 340);
                                }

                                detail.DrawString(_columnModel.UnitsVariables.K_ft, fontBasic, Brushes.Black, 220, 320);

                            }
                        }
                        else
                        {
                            // Biaxial sway results show two four-row groups: X moments at y =
                            // 300–360 and Y moments at y = 380–440.
                            if (_columnModel.Amplified_s.MagnifierMethod == "n")
                            {
                                detail.DrawString("Design Method: ", fontBasic, Brushes.Black, 20, 280);
                                detail.DrawString("Approximate Second Order", fontItalic, Brushes.Blue, 115, 280);

                                // The X-moment group reads its drift from Delta_Y, and the
                                // Y-moment group at y = 380 reads Delta_X.
                                detail.DrawString("Inter-story Drift  Δoy  ..........", fontBasic, Brushes.Black, 20, 300);
                                detail.DrawString("Moment Magnifier  δsx  ......", fontBasic, Brushes.Black, 20, 320);
                                detail.DrawString("Amplified Moment  Mcx  ...", fontBasic, Brushes.Black, 20, 340);
                                detail.DrawString("Mcx / M2 Moment Ratio  ....", fontBasic, Brushes.Black, 20, 360);

                                detail.DrawString("Inter-story Drift  Δox  ..........", fontBasic, Brushes.Black, 20, 380);
                                detail.DrawString("Moment Magnifier  δsy  ......", fontBasic, Brushes.Black, 20, 400);
                                detail.DrawString("Amplified Moment  Mcy  ...", fontBasic, Brushes.Black, 20, 420);
                                detail.DrawString("Mcy / M2 Moment Ratio  ....", fontBasic, Brushes.Black, 20, 440);

                                detail.DrawString(_columnModel.Amplified_s_single.Delta_Y.ToString("F2"), fontBasic, Brushes.Blue, 210, 300, right);

                                if (_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep] > 1.5)
                                {
                                    detail.DrawString(_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  >  1.5 ", fontBasic, Brushes.Black, 175, 320);
                                    detail.DrawString("NG", fontBasic, Brushes.Red, 240, 320);
                                }
                                else
                                {
                                    detail.DrawString(_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  <  1.5 ", fontBasic, Brushes.Black, 175, 320);
                                    detail.DrawString("OK", fontBasic, Brushes.Green, 240, 320);
                                }

                                detail.DrawString(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 210, 340, right);

                                if (_columnModel.Amplified_s.McM2x[1] > 1.4)
                                {
                                    detail.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  >  1.4 ", fontBasic, Brushes.Black, 175, 360);
                                    detail.DrawString("NG", fontBasic, Brushes.Red, 240, 360);
                                }
                                else
                                {
                                    detail.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  <  1.4 ", fontBasic, Brushes.Black, 175, 360);
                                    detail.DrawString("OK", fontBasic, Brushes.Green, 240, 360);
                                }

                                detail.DrawString(_columnModel.Amplified_s_single.Delta_X.ToString("F2"), fontBasic, Brushes.Blue, 210, 380, right);

                                // δsy is held to the same 1.5 limit as δsx.
                                if (_columnModel.Amplified_s.Delta_sy[1, _columnModel.Amplified_ns.McStep] > 1.5)
                                {
                                    detail.DrawString(_columnModel.Amplified_s.Delta_sy[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  >  1.5 ", fontBasic, Brushes.Black, 175, 400);
                                    detail.DrawString("NG", fontBasic, Brushes.Red, 240, 400);
                                }
                                else
                                {
                                    detail.DrawString(_columnModel.Amplified_s.Delta_sy[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  <  1.5 ", fontBasic, Brushes.Black, 175, 400);
                                    detail.DrawString("OK", fontBasic, Brushes.Green, 240, 400);
                                }

                                detail.DrawString(_columnModel.Amplified_ns.Mcy[1, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 210, 420, right);

                                // Mc/M2 in the Y direction is checked against 1.4, as in the X
                                // direction.
                                if (_columnModel.Amplified_s.McM2y[1] > 1.4)
                                {
                                    detail.DrawString(_columnModel.Amplified_s.McM2y[1].ToString("F2") + "  >  1.4 ", fontBasic, Brushes.Black, 175, 440);
                                    detail.DrawString("NG", fontBasic, Brushes.Red, 240, 440);
                                }
                                else
                                {
                                    detail.DrawString(_columnModel.Amplified_s.McM2y[1].ToString("F2") + "  <  1.4 ", fontBasic, Brushes.Black, 175, 440);
                                    detail.DrawString("OK", fontBasic, Brushes.Green, 240, 440);
                                }

                                // The units alternate by row: inches for drift, kip-feet for
                                // amplified moment.
                                detail.DrawString(_columnModel.UnitsVariables.Inches, fontBasic, Brushes.Black, 220, 300);
                                detail.DrawString(_columnModel.UnitsVariables.K_ft, fontBasic, Brushes.Black, 220, 340);
                                detail.DrawString(_columnModel.UnitsVariables.Inches, fontBasic, Brushes.Black, 220, 380);
                                detail.DrawString(_columnModel.UnitsVariables.K_ft, fontBasic, Brushes.Black, 220, 420);
                            }
                            else
                            {

                                // This uses the same 40 down, 20 up pattern as the uniaxial
                                // magnifier branch, so the method line lands at page y 280 and
                                // both groups get a +20 offset.
                                detail.TranslateTransform(0, 40);
                                detail.DrawString("Design Method: ", fontBasic, Brushes.Black, 20, 240);
                                detail.DrawString("Approximate Magnifier", fontItalic, Brushes.Blue, 105, 240);
                                detail.TranslateTransform(0, -20);

                                detail.DrawString("ΣPu / ΣPc Capacity Ratio  ........", fontBasic, Brushes.Black, 20, 280);
                                detail.DrawString("Moment Magnifier  δsx  ..............", fontBasic, Brushes.Black, 20, 300);
                                detail.DrawString("Amplified Moment  Mcx  .....", fontBasic, Brushes.Black, 20, 320);
                                detail.DrawString("Mcx / M2 Moment Ratio  .....", fontBasic, Brushes.Black, 20, 340);

                                // The Y-direction group uses rows y = 360–420, which is 380–440 on
                                // the page after the net +20 shift.
                                detail.DrawString("ΣPu / ΣPc Capacity Ratio  ........", fontBasic, Brushes.Black, 20, 360);
                                detail.DrawString("Moment Magnifier  δsy  ..............", fontBasic, Brushes.Black, 20, 380);
                                detail.DrawString("Amplified Moment  Mcy  .....", fontBasic, Brushes.Black, 20, 400);
                                detail.DrawString("Mcy / M2 Moment Ratio  .....", fontBasic, Brushes.Black, 20, 420);

                                detail.DrawString(_columnModel.Amplified_s_single.Sigma_PuPcX.ToString("F2"), fontBasic, Brushes.Blue, 225, 280, right);

                                detail.DrawString(_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep].ToString("F2"), fontBasic, Brushes.Black, 225, 300, right);

                                detail.DrawString(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 210, 320, right);

                                if (_columnModel.Amplified_s.McM2x[1] > 1.4)
                                {
                                    detail.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  >  1.4 ", fontBasic, Brushes.Black, 175, 340);
                                    detail.DrawString("NG", fontBasic, Brushes.Red, 240, 340);
                                }
                                else
                                {
                                    detail.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  <  1.4 ", fontBasic, Brushes.Black, 175, 340);
                                    detail.DrawString("OK", fontBasic, Brushes.Green, 240, 340);
                                }

                                // The Y group's ΣPu/ΣPc comes from Sigma_PuPcY and, like the X
                                // group's, has no NG/OK mark.
                                detail.DrawString(_columnModel.Amplified_s_single.Sigma_PuPcY.ToString("F2"), fontBasic, Brushes.Blue, 225, 360, right);

                                detail.DrawString(_columnModel.Amplified_s.Delta_sy[1, _columnModel.Amplified_ns.McStep].ToString("F2"), fontBasic, Brushes.Black, 225, 380, right);

                                detail.DrawString(_columnModel.Amplified_ns.Mcy[1, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 210, 400, right);

                                if (_columnModel.Amplified_s.McM2y[1] > 1.4)
                                {
                                    detail.DrawString(_columnModel.Amplified_s.McM2y[1].ToString("F2") + "  >  1.4 ", fontBasic, Brushes.Black, 175, 420);
                                    detail.DrawString("NG", fontBasic, Brushes.Red, 240, 420);
                                }
                                else
                                {
                                    detail.DrawString(_columnModel.Amplified_s.McM2y[1].ToString("F2") + "  <  1.4 ", fontBasic, Brushes.Black, 175, 420);
                                    detail.DrawString("OK", fontBasic, Brushes.Green, 240, 420);
                                }

                                detail.DrawString(_columnModel.UnitsVariables.K_ft, fontBasic, Brushes.Black, 220, 320);
                                detail.DrawString(_columnModel.UnitsVariables.K_ft, fontBasic, Brushes.Black, 220, 400);
                            }


                        }
                        // This reset also leaves the scroll offset off. The interaction-diagram
                        // step adds it back.
                        detail.ResetTransform();
                    }
                }

                else if (_columnModel.Geometry.Sway_X == "n" || (_columnModel.Geometry.Sway_X == "y" && _columnModel.Amplified_ns.SwayControls == "n"))
                {
                    // Reached for slender first-order columns with combination loads when the
                    // frame is non-sway, or is sway with SwayControls "n". Each combination gets
                    // one row of the non-sway magnifier table.
                    if (_columnModel.Loads.BiaxialColumn == "y")
                    {
                        // Biaxial columns start 20 px higher to leave room for the second table.
                        // Pure translations commute, so the order relative to the scroll offset
                        // does not matter.
                        detail.TranslateTransform(0, -20);
                    }
                    // The uniaxial heading lands at page y = 220 + 60 = 280, below the unfactored
                    // table's last row at 320 - 80 = 240. For biaxial columns, the -20 here plus
                    // the +60 kept from before puts it at 320, below the last My row at 360 - 80 =
                    // 280.
                    detail.TranslateTransform(autoScrollPositionX, autoScrollPositionY);
                    detail.TranslateTransform(0, 60);
                    // The heading is centred at 280 over the 20–540 rules, like the unfactored
                    // loads title.
                    detail.DrawString("AMPLIFIED FACTORED LOADS (Non-sway Column)", fontHead1, Brushes.Green, 70 * 4, 220, center);
                    detail.DrawLine(Pens.Black, new Point(20, 235), new Point(540, 235));
                    detail.DrawLine(Pens.Black, new Point(20, 237), new Point(540, 237));
                    // Single-line headings sit at y = 250. Two-line headings put the name at y =
                    // 243 and the unit or second word at y = 256. The rule at y = 275 closes the
                    // header.
                    detail.DrawString("Load combination", fontBasic, Brushes.DarkRed, 80, 250, center);
                    detail.DrawString("Pu", fontBasic, Brushes.DarkRed, 195, 243, center);
                    detail.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", fontBasic, Brushes.DarkRed, 195, 256, center);
                    detail.DrawString("M1x", fontBasic, Brushes.DarkRed, 245, 243, center);
                    detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 245, 256, center);
                    detail.DrawString("M2x", fontBasic, Brushes.DarkRed, 295, 243, center);
                    detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 295, 256, center);
                    detail.DrawString("M1x/", fontBasic, Brushes.DarkRed, 345, 243, center);
                    detail.DrawString("M2x", fontBasic, Brushes.DarkRed, 345, 256, center);
                    detail.DrawString("Cmx", fontBasic, Brushes.DarkRed, 390, 250, center);
                    detail.DrawString("δnsx *", fontBasic, Brushes.DarkRed, 435, 250, center);
                    detail.DrawString("Mcx", fontBasic, Brushes.DarkRed, 485, 243, center);
                    detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 485, 256, center);

                    // The first row's circle and values start at y = 278–280, just under this
                    // header rule.
                    detail.DrawLine(Pens.Black, new Point(20, 275), new Point(540, 275));
                    // Combinations are numbered 1 to NumberOfCombs inclusive, so index 0 of Combo
                    // and of the result arrays is never drawn. Each pass moves the origin 20 px
                    // down, so every row reuses y = 280.
                    for (int i = 1; i < _columnModel.Calculations.NumberOfCombs + 1; i++)
                    {
                        // The circle spans x = 22–38, centred at 30.
                        detail.DrawEllipse(darkRedPen, 22, 278, 16, 16);
                        // One-digit numbers are centred 1 px right of two-digit ones so both look
                        // centred in the circle. For example, "7" is at x = 31 and "12" at x = 30.
                        if (i < 10)
                        {
                            detail.DrawString(i.ToString(), fontSmall2, Brushes.DarkRed, 31, 280, center);
                        }
                        else
                        {
                            detail.DrawString(i.ToString(), fontSmall2, Brushes.DarkRed, 30, 280, center);
                        }
                        // Combo[i] is the combination's text, centred at x = 100 between the
                        // circle and the Pu column.
                        detail.DrawString(_columnModel.CombinationsVariables.Combo[i], fontBasic, Brushes.Black, 100, 280, center);
                        // Unlike the earlier blocks, table values are centred on their column x
                        // rather than right-aligned, matching the centred headings above them.
                        detail.DrawString(_columnModel.Amplified_ns.Pu[i, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 195, 280, center);
                        detail.DrawString(_columnModel.Amplified_ns.M1x[i, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 245, 280, center);
                        detail.DrawString(_columnModel.Amplified_ns.M2x_NonSway[i, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 295, 280, center);
                        // Ratios, Cm and δ are shown to two decimals. Forces and moments use one.
                        detail.DrawString(_columnModel.Amplified_ns.M1m2x[i, _columnModel.Amplified_ns.McStep].ToString("F2"), fontBasic, Brushes.Black, 345, 280, center);
                        detail.DrawString(_columnModel.Amplified_ns.Cmx[i, _columnModel.Amplified_ns.McStep].ToString("F2"), fontBasic, Brushes.Black, 390, 280, center);
                        detail.DrawString(_columnModel.Amplified_ns.Delta_nsx[i, _columnModel.Amplified_ns.McStep].ToString("F2"), fontBasic, Brushes.Black, 435, 280, center);
                        detail.DrawString(_columnModel.Amplified_ns.Mcx[i, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 485, 280, center);

                        // Each row fails only when its own δns exceeds 1.4.
                        if (_columnModel.Amplified_ns.Delta_nsx[i, _columnModel.Amplified_ns.McStep] > 1.4)
                        {
                            // The NG/OK mark sits at x = 520, right of the Mc column, with no
                            // heading of its own.
                            detail.DrawString("NG", fontBasic, Brushes.Red, 520, 280);
                        }
                        else
                        {
                            detail.DrawString("OK", fontBasic, Brushes.Green, 520, 280);
                        }
                        detail.TranslateTransform(0, 20);
                    }

                    // The origin already sits one row below the last combination, so y = 277
                    // closes the table just under it.
                    detail.DrawLine(Pens.Black, new Point(20, 277), new Point(540, 277));
                    // Only the uniaxial table gets this footnote here. The biaxial branch draws
                    // the Y table first and puts its footnote below it.
                    if (_columnModel.Loads.BiaxialColumn == "n")
                    {
                        // The clause number in the footnote depends on the selected concrete code
                        // edition. Every code except "ACI 318-11" gets the 6.2.6 reference.
                        if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                        {
                            // The footnote is right-aligned to x = 515 on the row just below the
                            // closing rule.
                            detail.DrawString("* Per ACI 10.10.2.1, δns cannot be greater than 1.4", fontBasic, Brushes.Black, 515, 280, right);
                        }
                        else
                        {
                            detail.DrawString("* Per ACI 6.2.6, δns cannot be greater than 1.4", fontBasic, Brushes.Black, 515, 280, right);
                        }
                    }
                    else
                    {
                        // The Y table starts 40 px below the X table's closing line, using the
                        // same header coordinates.
                        detail.TranslateTransform(0, 40);
                        // The Y table reuses the X table's header coordinates, with M1y, M2y, Cmy,
                        // δnsy and Mcy in place of the X names.
                        detail.DrawString("Load combination", fontBasic, Brushes.DarkRed, 80, 250, center);
                        detail.DrawString("Pu", fontBasic, Brushes.DarkRed, 195, 243, center);
                        detail.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", fontBasic, Brushes.DarkRed, 195, 256, center);
                        detail.DrawString("M1y", fontBasic, Brushes.DarkRed, 245, 243, center);
                        detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 245, 256, center);
                        detail.DrawString("M2y", fontBasic, Brushes.DarkRed, 295, 243, center);
                        detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 295, 256, center);
                        detail.DrawString("M1y/", fontBasic, Brushes.DarkRed, 345, 243, center);
                        detail.DrawString("M2y", fontBasic, Brushes.DarkRed, 345, 256, center);
                        detail.DrawString("Cmy", fontBasic, Brushes.DarkRed, 390, 250, center);
                        detail.DrawString("δnsy *", fontBasic, Brushes.DarkRed, 435, 250, center);
                        detail.DrawString("Mcy", fontBasic, Brushes.DarkRed, 485, 243, center);
                        detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 485, 256, center);

                        detail.DrawLine(Pens.Black, new Point(20, 275), new Point(540, 275));
                        // The Y loop draws the same circles and columns, reading the Y arrays:
                        // M1y, M2y_NonSway, M1m2y, Cmy, Delta_nsy, Mcy.
                        for (int i = 1; i < _columnModel.Calculations.NumberOfCombs + 1; i++)
                        {
                            detail.DrawEllipse(darkRedPen, 22, 278, 16, 16);
                            if (i < 10)
                            {
                                detail.DrawString(i.ToString(), fontSmall2, Brushes.DarkRed, 31, 280, center);
                            }
                            else
                            {
                                detail.DrawString(i.ToString(), fontSmall2, Brushes.DarkRed, 30, 280, center);
                            }
                            detail.DrawString(_columnModel.CombinationsVariables.Combo[i], fontBasic, Brushes.Black, 100, 280, center);
                            detail.DrawString(_columnModel.Amplified_ns.Pu[i, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 195, 280, center);
                            detail.DrawString(_columnModel.Amplified_ns.M1y[i, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 245, 280, center);
                            detail.DrawString(_columnModel.Amplified_ns.M2y_NonSway[i, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 295, 280, center);
                            detail.DrawString(_columnModel.Amplified_ns.M1m2y[i, _columnModel.Amplified_ns.McStep].ToString("F2"), fontBasic, Brushes.Black, 345, 280, center);
                            detail.DrawString(_columnModel.Amplified_ns.Cmy[i, _columnModel.Amplified_ns.McStep].ToString("F2"), fontBasic, Brushes.Black, 390, 280, center);
                            detail.DrawString(_columnModel.Amplified_ns.Delta_nsy[i, _columnModel.Amplified_ns.McStep].ToString("F2"), fontBasic, Brushes.Black, 435, 280, center);
                            detail.DrawString(_columnModel.Amplified_ns.Mcy[i, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 485, 280, center);

                            // Each Y row fails only when its own δnsy exceeds 1.4.
                            if (_columnModel.Amplified_ns.Delta_nsy[i, _columnModel.Amplified_ns.McStep] > 1.4)
                            {
                                detail.DrawString("NG", fontBasic, Brushes.Red, 520, 280);
                            }
                            else
                            {
                                detail.DrawString("OK", fontBasic, Brushes.Green, 520, 280);
                            }
                            detail.TranslateTransform(0, 20);
                        }

                        // This closes the Y table one row below its last combination, as the X
                        // table was closed.
                        detail.DrawLine(Pens.Black, new Point(20, 277), new Point(540, 277));
                        detail.DrawString("* Per ACI 10.10.2.1, δns cannot be greater than 1.4", fontBasic, Brushes.Black, 515, 280, right);
                    }

                    // This clears every per-row shift from both tables; the scroll offset is added
                    // back by the interaction-diagram step.
                    detail.ResetTransform();
                }
                else
                {
                    // The scroll offset is added back first, because the transform was reset after
                    // the loads block.
                    detail.TranslateTransform(autoScrollPositionX, autoScrollPositionY);
                    // The sway table starts 100 px lower than the non-sway one.
                    detail.TranslateTransform(0, 100);
                    if (_columnModel.Amplified_s.MagnifierMethod == "n")
                    {
                        // The title names the method: MagnifierMethod "n" is the approximate
                        // second-order method, and any other value is the magnifier method.
                        detail.DrawString("AMPLIFIED FACTORED LOADS (Sway Column by Approx. 2nd-Order Method)", fontHead1, Brushes.Green, 70 * 4, 220, center);
                    }
                    else
                    {
                        detail.DrawString("AMPLIFIED FACTORED LOADS (Sway Column by Approx. Magnifier Method)", fontHead1, Brushes.Green, 70 * 4, 220, center);
                    }

                    detail.DrawLine(Pens.Black, new Point(20, 235), new Point(540, 235));
                    detail.DrawLine(Pens.Black, new Point(20, 237), new Point(540, 237));
                    detail.DrawString("Load combination", fontBasic, Brushes.DarkRed, 80, 250, center);
                    detail.DrawString("Pu", fontBasic, Brushes.DarkRed, 195, 243, center);
                    detail.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", fontBasic, Brushes.DarkRed, 195, 256, center);

                    // The middle columns differ by method. The Q method shows ΣPu, M2, Vus and Q;
                    // the magnifier method shows the non-sway and sway parts of M2, their sum, and
                    // ΣPu/ΣPc.
                    if (_columnModel.Amplified_s.MagnifierMethod == "n")
                    {
                        detail.DrawString("ΣPu", fontBasic, Brushes.DarkRed, 245, 243, center);
                        detail.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", fontBasic, Brushes.DarkRed, 245, 256, center);
                        detail.DrawString("M2x", fontBasic, Brushes.DarkRed, 295, 243, center);
                        detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 295, 256, center);
                        detail.DrawString("Vusy", fontBasic, Brushes.DarkRed, 345, 243, center);
                        detail.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", fontBasic, Brushes.DarkRed, 345, 256, center);
                        detail.DrawString("Qy", fontBasic, Brushes.DarkRed, 390, 250, center);
                    }
                    else
                    {
                        detail.DrawString("M2nsx", fontBasic, Brushes.DarkRed, 245, 243, center);
                        detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 245, 256, center);
                        detail.DrawString("M2sx", fontBasic, Brushes.DarkRed, 295, 243, center);
                        detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 295, 256, center);
                        detail.DrawString("M2x", fontBasic, Brushes.DarkRed, 345, 243, center);
                        detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 345, 256, center);
                        detail.DrawString("ΣPu/", fontBasic, Brushes.DarkRed, 390, 243, center);
                        detail.DrawString("ΣPc", fontBasic, Brushes.DarkRed, 390, 256, center);
                    }

                    // The * and ** markers tie the δs and Mc headings to the two footnotes drawn
                    // under the table.
                    detail.DrawString("δsx *", fontBasic, Brushes.DarkRed, 435, 250, center);
                    detail.DrawString("Mcx **", fontBasic, Brushes.DarkRed, 485, 243, center);
                    detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 485, 256, center);

                    detail.DrawLine(Pens.Black, new Point(20, 275), new Point(540, 275));
                    // Rows share the non-sway table's x positions, 195 through 485, for Pu through
                    // Mc. Only the four middle columns change with the method.
                    for (int i = 1; i < _columnModel.Calculations.NumberOfCombs + 1; i++)
                    {
                        detail.DrawEllipse(darkRedPen, 22, 278, 16, 16);
                        if (i < 10)
                        {
                            detail.DrawString(i.ToString(), fontSmall2, Brushes.DarkRed, 31, 280, center);
                        }
                        else
                        {
                            detail.DrawString(i.ToString(), fontSmall2, Brushes.DarkRed, 30, 280, center);
                        }
                        detail.DrawString(_columnModel.CombinationsVariables.Combo[i], fontBasic, Brushes.Black, 100, 280, center);
                        // Pu comes from the same Amplified_ns.Pu array as in the non-sway table.
                        detail.DrawString(_columnModel.Amplified_ns.Pu[i, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 195, 280, center);


                        if (_columnModel.Amplified_s.MagnifierMethod == "n")
                        {
                            // SigmaPu, VusY and Qy are indexed by combination only, not by McStep.
                            detail.DrawString(_columnModel.Amplified_s.SigmaPu[i].ToString("F0"), fontBasic, Brushes.Black, 245, 280, center);
                            detail.DrawString(_columnModel.Amplified_ns.M2x[i, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 295, 280, center);
                            detail.DrawString(_columnModel.Amplified_s.VusY[i].ToString("F1"), fontBasic, Brushes.Black, 345, 280, center);
                            detail.DrawString(_columnModel.Amplified_s.Qy[i].ToString("F3"), fontBasic, Brushes.Black, 390, 280, center);
                        }
                        else
                        {
                            // M2x_ns has no step index, while M2x_s does.
                            detail.DrawString(_columnModel.Amplified_ns.M2x_ns[i].ToString("F1"), fontBasic, Brushes.Black, 245, 280, center);
                            detail.DrawString(_columnModel.Amplified_ns.M2x_s[i, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 295, 280, center);
                            detail.DrawString(_columnModel.Amplified_ns.M2x[i, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 345, 280, center);
                            detail.DrawString(_columnModel.Amplified_s.SigmaPuPcX[i, _columnModel.Amplified_ns.McStep].ToString("F2"), fontBasic, Brushes.Black, 390, 280, center);

                        }

                        // The δ column shows Amplified_ns.Delta_x, while the NG test below reads
                        // Amplified_s.Delta_sx.
                        detail.DrawString(_columnModel.Amplified_ns.Delta_x[i, _columnModel.Amplified_ns.McStep].ToString("F2"), fontBasic, Brushes.Black, 435, 280, center);
                        detail.DrawString(_columnModel.Amplified_ns.Mcx[i, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 485, 280, center);

                        // && binds tighter than ||. So δs > 1.5 fails a row only under method "n",
                        // while Mc/M2 > 1.4 fails a row under both methods.
                        if (_columnModel.Amplified_s.Delta_sx[i, _columnModel.Amplified_ns.McStep] > 1.5 && _columnModel.Amplified_s.MagnifierMethod == "n" ||
                            _columnModel.Amplified_ns.Mcx[i, _columnModel.Amplified_ns.McStep] / _columnModel.Amplified_ns.M2x[i, _columnModel.Amplified_ns.McStep] > 1.4)
                        {
                            // The NG/OK mark sits at x = 520, as in the non-sway table.
                            detail.DrawString("NG", fontBasic, Brushes.Red, 520, 280);
                        }
                        else
                        {
                            detail.DrawString("OK", fontBasic, Brushes.Green, 520, 280);
                        }
                        detail.TranslateTransform(0, 20);
                    }

                    // This closes the X table one row below its last combination.
                    detail.DrawLine(Pens.Black, new Point(20, 277), new Point(540, 277));
                    if (_columnModel.Loads.BiaxialColumn == "n")
                    {
                        // The * footnote is left-aligned at x = 20, and the ** footnote is
                        // right-aligned to 515 on the same row.
                        detail.DrawString("* If δs > 1.5 use the Approx. Magnifier Method", fontBasic, Brushes.Black, 20, 280);
                        detail.DrawString("** Mc cannot be greater than 1.4 M2", fontBasic, Brushes.Black, 515, 280, right);
                    }
                    else
                    {
                        // The Y table starts 40 px below the X table's closing line, with the same
                        // header coordinates.
                        detail.TranslateTransform(0, 40);
                        detail.DrawString("Load combination", fontBasic, Brushes.DarkRed, 80, 250, center);
                        detail.DrawString("Pu", fontBasic, Brushes.DarkRed, 195, 243, center);
                        detail.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", fontBasic, Brushes.DarkRed, 195, 256, center);

                        // The method chooses the Y headings the same way as the X headings, with
                        // the axis letters swapped (Vusx, Qx, M2nsy, M2sy).
                        if (_columnModel.Amplified_s.MagnifierMethod == "n")
                        {
                            detail.DrawString("ΣPu", fontBasic, Brushes.DarkRed, 245, 243, center);
                            detail.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", fontBasic, Brushes.DarkRed, 245, 256, center);
                            detail.DrawString("M2y", fontBasic, Brushes.DarkRed, 295, 243, center);
                            detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 295, 256, center);
                            detail.DrawString("Vusx", fontBasic, Brushes.DarkRed, 345, 243, center);
                            detail.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", fontBasic, Brushes.DarkRed, 345, 256, center);
                            detail.DrawString("Qx", fontBasic, Brushes.DarkRed, 390, 250, center);
                        }
                        else
                        {
                            detail.DrawString("M2nsy", fontBasic, Brushes.DarkRed, 245, 243, center);
                            detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 245, 256, center);
                            detail.DrawString("M2sy", fontBasic, Brushes.DarkRed, 295, 243, center);
                            detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 295, 256, center);
                            detail.DrawString("M2y", fontBasic, Brushes.DarkRed, 345, 243, center);
                            detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 345, 256, center);
                            detail.DrawString("ΣPu/", fontBasic, Brushes.DarkRed, 390, 243, center);
                            detail.DrawString("ΣPc", fontBasic, Brushes.DarkRed, 390, 256, center);

                        }

                        detail.DrawString("δsy *", fontBasic, Brushes.DarkRed, 435, 250, center);
                        detail.DrawString("Mcy **", fontBasic, Brushes.DarkRed, 485, 243, center);
                        detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 485, 256, center);

                        detail.DrawLine(Pens.Black, new Point(20, 275), new Point(540, 275));
                        for (int i = 1; i < _columnModel.Calculations.NumberOfCombs + 1; i++)
                        {
                            detail.DrawEllipse(darkRedPen, 22, 278, 16, 16);
                            if (i < 10)
                            {
                                detail.DrawString(i.ToString(), fontSmall2, Brushes.DarkRed, 31, 280, center);
                            }
                            else
                            {
                                detail.DrawString(i.ToString(), fontSmall2, Brushes.DarkRed, 30, 280, center);
                            }
                            detail.DrawString(_columnModel.CombinationsVariables.Combo[i], fontBasic, Brushes.Black, 100, 280, center);
                            detail.DrawString(_columnModel.Amplified_ns.Pu[i, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 195, 280, center);


                            if (_columnModel.Amplified_s.MagnifierMethod == "n")
                            {
                                detail.DrawString(_columnModel.Amplified_s.SigmaPu[i].ToString("F0"), fontBasic, Brushes.Black, 245, 280, center);
                                detail.DrawString(_columnModel.Amplified_ns.M2y[i, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 295, 280, center);
                                detail.DrawString(_columnModel.Amplified_s.VusX[i].ToString("F1"), fontBasic, Brushes.Black, 345, 280, center);
                                detail.DrawString(_columnModel.Amplified_s.Qx[i].ToString("F3"), fontBasic, Brushes.Black, 390, 280, center);
                            }
                            else
                            {
                                // M2y_ns has no step index, while M2y_s and M2y do, mirroring the
                                // X direction.
                                detail.DrawString(_columnModel.Amplified_ns.M2y_ns[i].ToString("F1"), fontBasic, Brushes.Black, 245, 280, center);
                                detail.DrawString(_columnModel.Amplified_ns.M2y_s[i, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 295, 280, center);
                                detail.DrawString(_columnModel.Amplified_ns.M2y[i, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 345, 280, center);
                                detail.DrawString(_columnModel.Amplified_s.SigmaPuPcY[i, _columnModel.Amplified_ns.McStep].ToString("F2"), fontBasic, Brushes.Black, 390, 280, center);
                            }

                            // The δ column shows Amplified_ns.Delta_y, while the NG test reads
                            // Amplified_s.Delta_sy.
                            detail.DrawString(_columnModel.Amplified_ns.Delta_y[i, _columnModel.Amplified_ns.McStep].ToString("F2"), fontBasic, Brushes.Black, 435, 280, center);
                            detail.DrawString(_columnModel.Amplified_ns.Mcy[i, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 485, 280, center);

                            // This uses the same grouping as the X rows: δsy > 1.5 counts only
                            // under method "n", while Mcy/M2y > 1.4 fails a row under either
                            // method.
                            if (_columnModel.Amplified_s.Delta_sy[i, _columnModel.Amplified_ns.McStep] > 1.5 && _columnModel.Amplified_s.MagnifierMethod == "n" ||
                                _columnModel.Amplified_ns.Mcy[i, _columnModel.Amplified_ns.McStep] / _columnModel.Amplified_ns.M2y[i, _columnModel.Amplified_ns.McStep] > 1.4)
                            {
                                detail.DrawString("NG", fontBasic, Brushes.Red, 520, 280);
                            }
                            else
                            {
                                detail.DrawString("OK", fontBasic, Brushes.Green, 520, 280);
                            }
                            detail.TranslateTransform(0, 20);
                        }

                        // The closing rule and both footnotes follow the Y table, so the biaxial
                        // layout has one set of footnotes at the bottom.
                        detail.DrawLine(Pens.Black, new Point(20, 277), new Point(540, 277));
                        detail.DrawString("* If δs > 1.5 use the Approx. Magnifier Method", fontBasic, Brushes.Black, 20, 280);
                        detail.DrawString("** Mc cannot be greater than 1.4 M2", fontBasic, Brushes.Black, 515, 280, right);
                    }

                    // This clears every row shift. The next step adds the scroll offset back on
                    // its own.
                    detail.ResetTransform();
                }
            }

            // Restores the scroll offset for the interaction diagram. The following shifts move it
            // below whichever blocks were drawn above.
            detail.TranslateTransform(autoScrollPositionX, autoScrollPositionY);
            // Biaxial first-order layouts add 300 px here, on top of the branch-specific shift
            // below.
            if (_columnModel.Loads.BiaxialColumn == "y" && _columnModel.Loads.SecondOrder == "n")
            {
                detail.TranslateTransform(0, 300);
            }
            // Second-order analysis pulls the diagram up 20 px before the branch-specific shift
            // below.
            if (_columnModel.Loads.SecondOrder == "y")
            {
                detail.TranslateTransform(0, -20);
            }

            //Interaction & strength loads
            if (_columnModel.OutputVariables.SlenderCol == "n" || _columnModel.Loads.SecondOrder == "y")
            {
                // This branch is reached when no amplified table was drawn (short column or
                // second-order), so the shift only has to clear the loads table. For example,
                // uniaxial unfactored second-order loads give -20 + 260 = 240, putting the heading
                // at page y 260, below that table's last row at 240.
                if (_columnModel.Loads.BiaxialColumn == "n")
                {
                    // A sway column whose sway case governs has the two story-force rows, which
                    // add 40 px.
                    if (_columnModel.Geometry.Sway_X == "y" && _columnModel.Amplified_ns.SwayControls == "y")
                    {
                        detail.TranslateTransform(0, 40);
                    }
                    // Pre-combined tables sit higher, so they need 20 px less. For example, a
                    // short first-order column gets 240, which puts the heading at y = 260, 40 px
                    // below the pre-combined table's last row at 320 - 100 = 220.
                    if (_columnModel.Loads.PreCombined == "n")
                    {
                        detail.TranslateTransform(0, 260);
                    }
                    else
                    {
                        detail.TranslateTransform(0, 240);
                    }
                }
                else
                {
                    // Biaxial tables have two more moment rows, so each shift is 60 px larger than
                    // its uniaxial counterpart.
                    if (_columnModel.Loads.PreCombined == "n")
                    {
                        detail.TranslateTransform(0, 320);
                    }
                    else
                    {
                        detail.TranslateTransform(0, 300);
                    }
                }

            }
            else
            {
                // Reached for slender first-order columns after an amplified block was drawn. The
                // shift has to clear that block, whose height grows with the number of
                // combinations.
                if (_columnModel.Loads.BiaxialColumn == "n")
                {
                    if (_columnModel.Loads.PreCombined == "n")
                    {
                        if (_columnModel.Loads.SecondOrder == "y")
                        {
                            // Undoes the height of the table that is not drawn in this case: 80 px
                            // of header plus 20 px per combination. For example, 6 combinations
                            // remove 200 px.
                            detail.TranslateTransform(0, -80 - _columnModel.Calculations.NumberOfCombs * 20);
                        }
                        if (_columnModel.Geometry.Sway_X == "n" || _columnModel.Amplified_ns.SwayControls == "n")
                        {
                            // The table height is measured from a 12-combination layout. For
                            // example, 600 - (12 - 8) * 20 = 520 px for 8 combinations.
                            detail.TranslateTransform(0, 600 - (12 - _columnModel.Calculations.NumberOfCombs) * 20);
                        }
                        else
                        {
                            // The sway table starts 40 px lower (100 against 60), so its offset
                            // base is 640.
                            detail.TranslateTransform(0, 640 - (12 - _columnModel.Calculations.NumberOfCombs) * 20);
                        }
                    }
                    else
                    {

                        // For non-sway columns, 260 puts the heading at page y 280, 40 px below
                        // the left-column summary's last row at 320 - 80 = 240. Sway summaries sit
                        // in the right column 20 px lower, so they get 280.
                        if (_columnModel.Geometry.Sway_X == "n")
                        {
                            detail.TranslateTransform(0, 260);
                        }
                        else
                        {
                            detail.TranslateTransform(0, 280);
                        }
                    }
                }
                else
                {
                    if (_columnModel.Loads.PreCombined == "n")
                    {
                        if (_columnModel.Loads.SecondOrder == "y")
                        {
                            // Two tables are drawn in the biaxial case, so the per-combination
                            // height is doubled. For example, 5 combinations give 300 - (120 +
                            // 200) = -20.
                            detail.TranslateTransform(0, 300 - (120 + (_columnModel.Calculations.NumberOfCombs * 20) * 2));
                        }
                        if (_columnModel.Geometry.Sway_X == "n" || _columnModel.Amplified_ns.SwayControls == "n")
                        {
                            // This mirrors the uniaxial formula, with each missing row worth 40 px
                            // across the two tables. For example, 10 combinations give 620 - 2 *
                            // 40 = 540.
                            detail.TranslateTransform(0, 620 - (12 - _columnModel.Calculations.NumberOfCombs) * 20 * 2);
                        }
                        else
                        {
                            // For example, 10 combinations give 680 - 2 * 20 * 2 = 600, and with
                            // the 300 added earlier for biaxial first-order layouts the origin
                            // ends 900 px down.
                            detail.TranslateTransform(0, 680 - (12 - _columnModel.Calculations.NumberOfCombs) * 20 * 2);
                            if (_columnModel.Loads.SecondOrder == "y")
                            {
                                detail.TranslateTransform(0, -60);
                            }
                        }
                    }
                    else
                    {
                        if (_columnModel.Loads.SecondOrder == "y")
                        {
                            detail.TranslateTransform(0, 260);
                        }
                        // Together with the 300 px biaxial shift added earlier, the heading lands
                        // at page y 360 for non-sway (300 + 40 + 20) and 380 for sway.
                        if (_columnModel.Geometry.Sway_X == "n")
                        {
                            detail.TranslateTransform(0, 40);
                        }

                        else
                        {
                            detail.TranslateTransform(0, 60);
                        }

                    }
                }
            }

            // The header is drawn at y = 20 in the current origin. The -200 shift that follows
            // lets the table rows reuse the y = 243–420 coordinates of the other tables.
            detail.DrawString("INTERACTION DIAGRAM AT θ = " + _columnModel.OutputVariables.RotationAngleMax.ToString("F0") + "°", fontHead1, Brushes.Green, 70 * 4, 20, center);
            // The double rule spans the full 20–540 width, matching the heading centred at 280.
            detail.DrawLine(Pens.Black, new Point(20, 35), new Point(540, 35));
            detail.DrawLine(Pens.Black, new Point(20, 37), new Point(540, 37));
            detail.TranslateTransform(0, -200);
            // After the -200 shift, the headings at 243/256 land 43 and 56 px below the block
            // origin, the rule at 75, and the eight condition rows at 80–220, all under the
            // heading at y = 20.
            detail.DrawString("Condition", fontBasic, Brushes.DarkRed, 90, 250, center);
            detail.DrawLine(Pens.Black, new Point(20, 275), new Point(540, 275));
            // The rows map to fields: Max. Usable Axial to *_P08, Zero Steel Stress to *_fs0, 0.5
            // fy to *_fs05, Balanced to *_Balanced, the strain row to *_Es005, Pure Bending to
            // *_P0, Pure Compression to Po/Fs_Po/Fc_Po, and Pure Tension to Pn_tension.
            detail.DrawString("Pure Compression", fontBasic, Brushes.DarkRed, 90, 280, center);
            detail.DrawString("Max. Usable Axial", fontBasic, Brushes.DarkRed, 90, 300, center);
            detail.DrawString("Zero Steel Stress", fontBasic, Brushes.DarkRed, 90, 320, center);
            detail.DrawString("Steel Stress = 0.5 fy", fontBasic, Brushes.DarkRed, 90, 340, center);
            detail.DrawString("Balanced Condition", fontBasic, Brushes.DarkRed, 90, 360, center);
            // Only ACI 318-19 defines this row by fy / Es + 0.003. Every other code label shows a
            // fixed 0.005 strain.
            if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                detail.DrawString("Steel Strain = fy / Es + 0.003", fontBasic, Brushes.DarkRed, 90, 380, center);
            }
            else
            {
                detail.DrawString("Steel Strain = 0.005", fontBasic, Brushes.DarkRed, 90, 380, center);
            }
            detail.DrawString("Pure Bending", fontBasic, Brushes.DarkRed, 90, 400, center);
            detail.DrawString("Pure Tension", fontBasic, Brushes.DarkRed, 90, 420, center);

            // The k = c/d column is centred at x = 185, with its two-line heading at y = 243 and
            // 257.
            detail.DrawString("k =", fontBasic, Brushes.DarkRed, 185, 243, center);
            detail.DrawString("c/d", fontBasic, Brushes.DarkRed, 185, 257, center);

            // Pure compression has no neutral axis within the section, so k is shown as "Inf.".
            // Pure tension uses k = 0.
            detail.DrawString("Inf.", fontBasic, Brushes.Black, 185, 280, center);
            detail.DrawString(_columnModel.OutputVariables.K_P08.ToString("F2"), fontBasic, Brushes.Black, 185, 300, center);
            detail.DrawString(_columnModel.OutputVariables.K_fs0.ToString("F2"), fontBasic, Brushes.Black, 185, 320, center);
            detail.DrawString(_columnModel.OutputVariables.K_fs05.ToString("F2"), fontBasic, Brushes.Black, 185, 340, center);
            detail.DrawString(_columnModel.OutputVariables.K_Balanced.ToString("F2"), fontBasic, Brushes.Black, 185, 360, center);
            detail.DrawString(_columnModel.OutputVariables.K_Es005.ToString("F2"), fontBasic, Brushes.Black, 185, 380, center);
            detail.DrawString(_columnModel.OutputVariables.K_P0.ToString("F2"), fontBasic, Brushes.Black, 185, 400, center);
            detail.DrawString(0.ToString("F2"), fontBasic, Brushes.Black, 185, 420, center);


            // The steel-force column is centred at x = 240, headed by its label and the kip unit
            // in parentheses.
            detail.DrawString("Steel Fs", fontBasic, Brushes.DarkRed, 240, 243, center);
            detail.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", fontBasic, Brushes.DarkRed, 240, 256, center);

            detail.DrawString(_columnModel.OutputVariables.Fs_Po.ToString("F1"), fontBasic, Brushes.Black, 240, 280, center);
            detail.DrawString(_columnModel.OutputVariables.Fs_P08.ToString("F1"), fontBasic, Brushes.Black, 240, 300, center);
            detail.DrawString(_columnModel.OutputVariables.Fs_fs0.ToString("F1"), fontBasic, Brushes.Black, 240, 320, center);
            detail.DrawString(_columnModel.OutputVariables.Fs_fs05.ToString("F1"), fontBasic, Brushes.Black, 240, 340, center);
            detail.DrawString(_columnModel.OutputVariables.Fs_Balanced.ToString("F1"), fontBasic, Brushes.Black, 240, 360, center);
            detail.DrawString(_columnModel.OutputVariables.Fs_Es005.ToString("F1"), fontBasic, Brushes.Black, 240, 380, center);
            // The rows with zero steel moment, zero concrete force, or zero Pn and Mn are printed
            // as constants rather than read from the model.
            detail.DrawString(0.ToString("F1"), fontBasic, Brushes.Black, 240, 400, center);
            // The steel force in pure tension shows Pn_tension, the same field printed in this
            // row's Pn column.
            detail.DrawString(_columnModel.OutputVariables.Pn_tension.ToString("F1"), fontBasic, Brushes.Black, 240, 420, center);

            detail.DrawString("Steel Ms", fontBasic, Brushes.DarkRed, 295, 243, center);
            detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 295, 256, center);

            // The steel moment is a constant zero in pure compression and in pure tension; the
            // other six rows read Ms_* fields.
            detail.DrawString(0.ToString("F1"), fontBasic, Brushes.Black, 295, 280, center);
            detail.DrawString(_columnModel.OutputVariables.Ms_P08.ToString("F1"), fontBasic, Brushes.Black, 295, 300, center);
            detail.DrawString(_columnModel.OutputVariables.Ms_fs0.ToString("F1"), fontBasic, Brushes.Black, 295, 320, center);
            detail.DrawString(_columnModel.OutputVariables.Ms_fs05.ToString("F1"), fontBasic, Brushes.Black, 295, 340, center);
            detail.DrawString(_columnModel.OutputVariables.Ms_Balanced.ToString("F1"), fontBasic, Brushes.Black, 295, 360, center);
            detail.DrawString(_columnModel.OutputVariables.Ms_Es005.ToString("F1"), fontBasic, Brushes.Black, 295, 380, center);
            detail.DrawString(_columnModel.OutputVariables.Ms_P0.ToString("F1"), fontBasic, Brushes.Black, 295, 400, center);
            detail.DrawString(0.ToString("F1"), fontBasic, Brushes.Black, 295, 420, center);

            // The concrete-force column is centred at x = 350 and reads Fc_* fields for the first
            // six conditions.
            detail.DrawString("Conc Fc", fontBasic, Brushes.DarkRed, 350, 243, center);
            detail.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", fontBasic, Brushes.DarkRed, 350, 256, center);

            detail.DrawString(_columnModel.OutputVariables.Fc_Po.ToString("F1"), fontBasic, Brushes.Black, 350, 280, center);
            detail.DrawString(_columnModel.OutputVariables.Fc_P08.ToString("F1"), fontBasic, Brushes.Black, 350, 300, center);
            detail.DrawString(_columnModel.OutputVariables.Fc_fs0.ToString("F1"), fontBasic, Brushes.Black, 350, 320, center);
            detail.DrawString(_columnModel.OutputVariables.Fc_fs05.ToString("F1"), fontBasic, Brushes.Black, 350, 340, center);
            detail.DrawString(_columnModel.OutputVariables.Fc_Balanced.ToString("F1"), fontBasic, Brushes.Black, 350, 360, center);
            detail.DrawString(_columnModel.OutputVariables.Fc_Es005.ToString("F1"), fontBasic, Brushes.Black, 350, 380, center);
            // Concrete force is printed as zero for both pure bending and pure tension.
            detail.DrawString(0.ToString("F1"), fontBasic, Brushes.Black, 350, 400, center);
            detail.DrawString(0.ToString("F1"), fontBasic, Brushes.Black, 350, 420, center);

            // The concrete-moment column is centred at x = 405. It is zero in pure compression and
            // pure tension.
            detail.DrawString("Conc Mc", fontBasic, Brushes.DarkRed, 405, 243, center);
            detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 405, 256, center);

            detail.DrawString(0.ToString("F1"), fontBasic, Brushes.Black, 405, 280, center);
            detail.DrawString(_columnModel.OutputVariables.Mc_P08.ToString("F1"), fontBasic, Brushes.Black, 405, 300, center);
            detail.DrawString(_columnModel.OutputVariables.Mc_fs0.ToString("F1"), fontBasic, Brushes.Black, 405, 320, center);
            detail.DrawString(_columnModel.OutputVariables.Mc_fs05.ToString("F1"), fontBasic, Brushes.Black, 405, 340, center);
            detail.DrawString(_columnModel.OutputVariables.Mc_Balanced.ToString("F1"), fontBasic, Brushes.Black, 405, 360, center);
            detail.DrawString(_columnModel.OutputVariables.Mc_Es005.ToString("F1"), fontBasic, Brushes.Black, 405, 380, center);
            detail.DrawString(_columnModel.OutputVariables.Mc_P0.ToString("F1"), fontBasic, Brushes.Black, 405, 400, center);
            detail.DrawString(0.ToString("F1"), fontBasic, Brushes.Black, 405, 420, center);

            detail.DrawString("Pn", fontBasic, Brushes.DarkRed, 460, 243, center);
            detail.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", fontBasic, Brushes.DarkRed, 460, 256, center);

            // In the Pn column, pure compression reads Po, pure bending is a constant zero, and
            // pure tension reads Pn_tension.
            detail.DrawString(_columnModel.OutputVariables.Po.ToString("F1"), fontBasic, Brushes.Black, 460, 280, center);
            detail.DrawString(_columnModel.OutputVariables.Pn_P08.ToString("F1"), fontBasic, Brushes.Black, 460, 300, center);
            detail.DrawString(_columnModel.OutputVariables.Pn_fs0.ToString("F1"), fontBasic, Brushes.Black, 460, 320, center);
            detail.DrawString(_columnModel.OutputVariables.Pn_fs05.ToString("F1"), fontBasic, Brushes.Black, 460, 340, center);
            detail.DrawString(_columnModel.OutputVariables.Pn_Balanced.ToString("F1"), fontBasic, Brushes.Black, 460, 360, center);
            detail.DrawString(_columnModel.OutputVariables.Pn_Es005.ToString("F1"), fontBasic, Brushes.Black, 460, 380, center);
            detail.DrawString(0.ToString("F1"), fontBasic, Brushes.Black, 460, 400, center);
            detail.DrawString(_columnModel.OutputVariables.Pn_tension.ToString("F1"), fontBasic, Brushes.Black, 460, 420, center);

            detail.DrawString("Mn", fontBasic, Brushes.DarkRed, 515, 243, center);
            detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 515, 256, center);

            // In the Mn column, pure compression and pure tension are constant zeros, and pure
            // bending reads Mn_P0.
            detail.DrawString(0.ToString("F1"), fontBasic, Brushes.Black, 515, 280, center);
            detail.DrawString(_columnModel.OutputVariables.Mn_P08.ToString("F1"), fontBasic, Brushes.Black, 515, 300, center);
            detail.DrawString(_columnModel.OutputVariables.Mn_fs0.ToString("F1"), fontBasic, Brushes.Black, 515, 320, center);
            detail.DrawString(_columnModel.OutputVariables.Mn_fs05.ToString("F1"), fontBasic, Brushes.Black, 515, 340, center);
            detail.DrawString(_columnModel.OutputVariables.Mn_Balanced.ToString("F1"), fontBasic, Brushes.Black, 515, 360, center);
            detail.DrawString(_columnModel.OutputVariables.Mn_Es005.ToString("F1"), fontBasic, Brushes.Black, 515, 380, center);
            detail.DrawString(_columnModel.OutputVariables.Mn_P0.ToString("F1"), fontBasic, Brushes.Black, 515, 400, center);
            detail.DrawString(0.ToString("F1"), fontBasic, Brushes.Black, 515, 420, center);

            //Results
            if (_columnModel.Loads.PreCombined == "n")
            {
                // +440 on top of the diagram's -200 gives a net +240, so this heading at y = 20
                // sits 40 px under the diagram's last row at 220, measured from the diagram's
                // origin.
                detail.TranslateTransform(0, 440);
                detail.DrawString("COLUMN STRENGTH", fontHead1, Brushes.Green, 70 * 4, 20, center);
                detail.DrawLine(Pens.Black, new Point(20, 35), new Point(555, 35));
                detail.DrawLine(Pens.Black, new Point(20, 37), new Point(555, 37));
                // The table is drawn 5 px left. That shift is undone after the loop.
                detail.TranslateTransform(-5, -200);

                // The headings are centred on their column x and land 43/56 px below this block's
                // origin after the -200 shift, as in the diagram.
                detail.DrawString("Comb", fontBasic, Brushes.DarkRed, 40, 250, center);

                detail.DrawString("Pu", fontBasic, Brushes.DarkRed, 80, 243, center);
                detail.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", fontBasic, Brushes.DarkRed, 80, 256, center);
                detail.DrawString("Mu", fontBasic, Brushes.DarkRed, 127, 243, center);
                detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 127, 256, center);
                detail.DrawString("k =", fontBasic, Brushes.DarkRed, 172, 243, center);
                detail.DrawString("c/d", fontBasic, Brushes.DarkRed, 172, 257, center);
                detail.DrawString("Steel Fs", fontBasic, Brushes.DarkRed, 217, 243, center);
                detail.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", fontBasic, Brushes.DarkRed, 217, 256, center);
                detail.DrawString("Steel Ms", fontBasic, Brushes.DarkRed, 267, 243, center);
                detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 267, 256, center);
                detail.DrawString("Conc Fc", fontBasic, Brushes.DarkRed, 317, 243, center);
                detail.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", fontBasic, Brushes.DarkRed, 317, 256, center);
                detail.DrawString("Conc Mc", fontBasic, Brushes.DarkRed, 367, 243, center);
                detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 367, 256, center);
                detail.DrawString("ϕ", fontBasic, Brushes.DarkRed, 412, 243, center);
                detail.DrawString("Factor", fontBasic, Brushes.DarkRed, 412, 256, center);
                detail.DrawString("ϕPn", fontBasic, Brushes.DarkRed, 452, 243, center);
                detail.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", fontBasic, Brushes.DarkRed, 452, 256, center);
                detail.DrawString("ϕMn", fontBasic, Brushes.DarkRed, 492, 243, center);
                detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 492, 256, center);
                detail.DrawString("Mu/ϕMn", fontBasic, Brushes.DarkRed, 532, 243, center);
                detail.DrawString("Ratio", fontBasic, Brushes.DarkRed, 532, 256, center);

                // The rule runs from 25 to 560, which the -5 shift puts at page 20–555, matching
                // the heading's double rule.
                detail.DrawLine(Pens.Black, new Point(25, 275), new Point(560, 275));
                for (int i = 1; i < _columnModel.Calculations.NumberOfCombs + 1; i++)
                {
                    // The circle spans x = 31–47, centred at 39. One-digit numbers are at 40 and
                    // two-digit at 39, the same 1 px rule as the other tables, and the -5 shift
                    // moves all of it left.
                    detail.DrawEllipse(darkRedPen, 31, 278, 16, 16);
                    if (i < 10)
                    {
                        detail.DrawString(i.ToString(), fontSmall2, Brushes.DarkRed, 40, 280, center);
                    }
                    else
                    {
                        detail.DrawString(i.ToString(), fontSmall2, Brushes.DarkRed, 39, 280, center);
                    }

                    detail.DrawString(_columnModel.Amplified_ns.Pu[i, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 80, 280, center);
                    // Mu is the vector sum of the amplified moments. For example, Mcx = 30 and Mcy
                    // = 40 give Mu = 50.
                    detail.DrawString(Math.Sqrt((Math.Pow(_columnModel.Amplified_ns.Mcx[i, _columnModel.Amplified_ns.McStep], 2) + Math.Pow(_columnModel.Amplified_ns.Mcy[i, _columnModel.Amplified_ns.McStep], 2))).ToString("F1"), fontBasic, Brushes.Black, 127, 280, center);
                    // The *_atPu arrays take the combination as their only index, unlike the [i,
                    // McStep] arrays of Amplified_ns.
                    detail.DrawString(_columnModel.OutputVariables.K_atPu[i].ToString("F2"), fontBasic, Brushes.Black, 172, 280, center);
                    detail.DrawString(_columnModel.OutputVariables.Fs_atPu[i].ToString("F1"), fontBasic, Brushes.Black, 217, 280, center);
                    detail.DrawString(_columnModel.OutputVariables.Ms_atPu[i].ToString("F1"), fontBasic, Brushes.Black, 267, 280, center);
                    detail.DrawString(_columnModel.OutputVariables.Fc_atPu[i].ToString("F1"), fontBasic, Brushes.Black, 317, 280, center);
                    detail.DrawString(_columnModel.OutputVariables.Mc_atPu[i].ToString("F1"), fontBasic, Brushes.Black, 367, 280, center);
                    detail.DrawString(_columnModel.OutputVariables.Phi_atPu[i].ToString("F2"), fontBasic, Brushes.Black, 412, 280, center);
                    // φPn and φMn are computed here by multiplying Pn_atPu and Mn_atPu by
                    // Phi_atPu. For example, Pn = 500 and φ = 0.65 print 325.0.
                    detail.DrawString((_columnModel.OutputVariables.Pn_atPu[i] * _columnModel.OutputVariables.Phi_atPu[i]).ToString("F1"), fontBasic, Brushes.Black, 452, 280, center);
                    // The φMn value is centred at 495 while its heading is at 492. The ratio value
                    // is at 534 under a heading at 532.
                    detail.DrawString((_columnModel.OutputVariables.Mn_atPu[i] * _columnModel.OutputVariables.Phi_atPu[i]).ToString("F1"), fontBasic, Brushes.Black, 495, 280, center);
                    // The displayed ratio is Mu / (φ·Mn). A ratio above 1 corresponds to the NG
                    // condition below.
                    detail.DrawString((_columnModel.OutputVariables.Mu[i] / (_columnModel.OutputVariables.Mn_atPu[i] * _columnModel.OutputVariables.Phi_atPu[i])).ToString("F2"), fontBasic, Brushes.Black, 534, 280, center);

                    // Mu / φ > Mn is the same test as Mu/φMn > 1 when φ is positive.
                    if (_columnModel.OutputVariables.Mu[i] / (_columnModel.OutputVariables.Phi_atPu[i]) > (_columnModel.OutputVariables.Mn_atPu[i]))
                    {
                        // The NG/OK mark is at x = 557, just right of the ratio column, which is
                        // 552 on the page after the -5 shift.
                        detail.DrawString("NG", fontBasic, Brushes.Red, 557, 280);
                    }
                    else
                    {
                        detail.DrawString("OK", fontBasic, Brushes.Green, 557, 280);
                    }
                    detail.TranslateTransform(0, 20);

                }
                // This undoes only the -5 x shift. The -200 and the 20 px per row stay, so the
                // next block starts below the last row.
                detail.TranslateTransform(5, 0);
            }
            else
            {
                if (_columnModel.Geometry.Sway_X == "n")
                {
                    detail.TranslateTransform(0, 440);
                }
                else
                {
                    detail.TranslateTransform(0, 440);
                }
                // This is the same heading and double rule as the per-combination table, spanning
                // 20–555.
                detail.DrawString("COLUMN STRENGTH", fontHead1, Brushes.Green, 70 * 4, 20, center);
                detail.DrawLine(Pens.Black, new Point(20, 35), new Point(555, 35));
                detail.DrawLine(Pens.Black, new Point(20, 37), new Point(555, 37));
                detail.TranslateTransform(-5, -200);

                detail.DrawString("comb", fontBasic, Brushes.DarkRed, 40, 250, center);

                detail.DrawLine(Pens.Black, new Point(25, 275), new Point(560, 275));
                // The pre-combined table has one row labelled "User" in place of a numbered
                // circle, and it reads index 1 of every array.
                detail.DrawString("User", fontBasic, Brushes.Black, 40, 280, center);

                // The small x shifts from here on nudge single columns into place and accumulate:
                // -5, -3, then +35 before the ratio column.
                detail.TranslateTransform(-5, 0);
                detail.DrawString("Pu", fontBasic, Brushes.DarkRed, 85, 243, center);
                detail.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", fontBasic, Brushes.DarkRed, 85, 256, center);
                // Pu is read at [1, McStep], the single user combination.
                detail.DrawString(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep].ToString("F1"), fontBasic, Brushes.Black, 85, 280, center);

                detail.TranslateTransform(-3, 0);
                detail.DrawString("Mu", fontBasic, Brushes.DarkRed, 135, 243, center);
                detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 135, 256, center);

                // Mu is the same vector sum of Mcx and Mcy used in the per-combination table,
                // taken at index 1.
                detail.DrawString(Math.Sqrt((Math.Pow(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep], 2) + Math.Pow(_columnModel.Amplified_ns.Mcy[1, _columnModel.Amplified_ns.McStep], 2))).ToString("F1"), fontBasic, Brushes.Black, 135, 280, center);


                detail.DrawString("k =", fontBasic, Brushes.DarkRed, 180, 243, center);
                detail.DrawString("c/d", fontBasic, Brushes.DarkRed, 180, 257, center);
                // The running x shift here is -13 (-5, -5, -3), so a column at x = 180 lands at
                // 167 on the page.
                detail.DrawString(_columnModel.OutputVariables.K_atPu[1].ToString("F2"), fontBasic, Brushes.Black, 180, 280, center);
                detail.DrawString("Steel Fs", fontBasic, Brushes.DarkRed, 225, 243, center);
                detail.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", fontBasic, Brushes.DarkRed, 225, 256, center);
                detail.DrawString(_columnModel.OutputVariables.Fs_atPu[1].ToString("F1"), fontBasic, Brushes.Black, 225, 280, center);
                detail.DrawString("Steel Ms", fontBasic, Brushes.DarkRed, 275, 243, center);
                detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 275, 256, center);
                detail.DrawString(_columnModel.OutputVariables.Ms_atPu[1].ToString("F1"), fontBasic, Brushes.Black, 275, 280, center);
                detail.DrawString("Conc Fc", fontBasic, Brushes.DarkRed, 325, 243, center);
                detail.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", fontBasic, Brushes.DarkRed, 325, 256, center);
                detail.DrawString(_columnModel.OutputVariables.Fc_atPu[1].ToString("F1"), fontBasic, Brushes.Black, 325, 280, center);
                detail.DrawString("Conc Mc", fontBasic, Brushes.DarkRed, 375, 243, center);
                detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 375, 256, center);
                detail.DrawString(_columnModel.OutputVariables.Mc_atPu[1].ToString("F1"), fontBasic, Brushes.Black, 375, 280, center);

                detail.DrawString("ϕ", fontBasic, Brushes.DarkRed, 420, 243, center);
                detail.DrawString("Factor", fontBasic, Brushes.DarkRed, 420, 256, center);
                detail.DrawString(_columnModel.OutputVariables.Phi_atPu[1].ToString("F2"), fontBasic, Brushes.Black, 420, 280, center);
                detail.DrawString("ϕPn", fontBasic, Brushes.DarkRed, 460, 243, center);
                detail.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", fontBasic, Brushes.DarkRed, 460, 256, center);
                detail.DrawString((_columnModel.OutputVariables.Pn_atPu[1] * _columnModel.OutputVariables.Phi_atPu[1]).ToString("F1"), fontBasic, Brushes.Black, 460, 280, center);
                detail.DrawString("ϕMn", fontBasic, Brushes.DarkRed, 500, 243, center);
                detail.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", fontBasic, Brushes.DarkRed, 500, 256, center);
                // The φMn value is centred at 503 while its heading is at 500.
                detail.DrawString((_columnModel.OutputVariables.Mn_atPu[1] * _columnModel.OutputVariables.Phi_atPu[1]).ToString("F1"), fontBasic, Brushes.Black, 503, 280, center);

                // After +35 the running shift is +22, so the ratio at 507 appears at page x 529
                // and the NG/OK mark at 530 appears at 552.
                detail.TranslateTransform(35, 0);
                detail.DrawString("Mu/ϕMn", fontBasic, Brushes.DarkRed, 505, 243, center);
                detail.DrawString("Ratio", fontBasic, Brushes.DarkRed, 505, 256, center);
                detail.DrawString((_columnModel.OutputVariables.Mu[1] / (_columnModel.OutputVariables.Mn_atPu[1] * _columnModel.OutputVariables.Phi_atPu[1])).ToString("F2"), fontBasic, Brushes.Black, 507, 280, center);
                // This is the same NG rule as the per-combination table, applied to the user
                // combination at index 1.
                if ((_columnModel.OutputVariables.Mu[1] / _columnModel.OutputVariables.Phi_atPu[1]) > _columnModel.OutputVariables.Mn_atPu[1])
                {
                    detail.DrawString("NG", fontBasic, Brushes.Red, 530, 280);
                }
                else
                {
                    detail.DrawString("OK", fontBasic, Brushes.Green, 530, 280);
                }
                // -22 cancels the running x shift (-5 - 5 - 3 + 35 = 22), and +20 moves down one
                // row, where the per-combination loop leaves the origin after a single row.
                detail.TranslateTransform(-22, 20);
            }
            // Moves left and 280 px down, placing the design codes block under the strength table
            // at x = 300–540.
            detail.TranslateTransform(-280, 280);
            // The heading is centred at 420, the midpoint of the 300–540 rules. No x shift remains
            // at this point, so the -280 puts the block at page x 20–260.
            detail.DrawString("DESIGN CODES", fontHead1, Brushes.Green, 420, 20, center);
            detail.DrawLine(Pens.Black, new Point(300, 35), new Point(540, 35));
            detail.DrawLine(Pens.Black, new Point(300, 37), new Point(540, 37));
            detail.DrawString("Concrete Design  ..................", fontBasic, Brushes.Black, 300, 40);
            detail.DrawString("Load Combinations  ..............", fontBasic, Brushes.Black, 300, 60);
            // The concrete code string is drawn as stored, left-aligned at x = 470 on the y = 40
            // row.
            detail.DrawString(_columnModel.CriteriaVariables.ConcreteCode, fontBasic, Brushes.Blue, 470, 40);
            // When loads are pre-combined, no combination code applies, so the text "Pre-combined"
            // is shown instead.
            if (_columnModel.Loads.PreCombined == "n")
            {
                detail.DrawString(_columnModel.CriteriaVariables.CombinationsCode, fontBasic, Brushes.Blue, 470, 60);
            }
            else
            {
                detail.DrawString("Pre-combined", fontBasic, Brushes.Blue, 470, 60);
            }

            // Moves 580 px right, so the materials block sits beside the design codes block using
            // its own 20–260 coordinates.
            detail.TranslateTransform(580, 0);

            // The net x shift is -280 + 580 = +300, so this block's 20–260 coordinates land at
            // page 320–560, the same column the slenderness block used.
            detail.DrawString("MATERIALS", fontHead1, Brushes.Green, 70 * 2, 20, center);
            detail.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
            detail.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));
            detail.DrawString("Concrete Strength  f'c  .............", fontBasic, Brushes.Black, 20, 40);
            detail.DrawString("Rebar Steel Strength  fy  .........", fontBasic, Brushes.Black, 20, 60);
            detail.DrawString("Compression Strain Limit  ......", fontBasic, Brushes.Black, 20, 80);
            // f'c and fy end at x = 218, with the ksi unit starting at x = 228. The strain limit
            // has no unit.
            detail.DrawString(_columnModel.Materials.Fc.ToString("F1"), fontBasic, Brushes.Blue, 218, 40, right);
            detail.DrawString(_columnModel.Materials.Fy.ToString("F1"), fontBasic, Brushes.Blue, 218, 60, right);
            // The strain limit is printed with default formatting because it is not a
            // fixed-decimal quantity like f'c and fy.
            detail.DrawString(_columnModel.Materials.ConcreteStrainLimit.ToString(), fontBasic, Brushes.Blue, 218, 80, right);
            detail.DrawString(_columnModel.UnitsVariables.Ksi, fontBasic, Brushes.Black, 228, 40);
            detail.DrawString(_columnModel.UnitsVariables.Ksi, fontBasic, Brushes.Black, 228, 60);
            // Leaves the Graphics with an identity transform for the caller.
            detail.ResetTransform();

            // Only objects this method created are disposed here. The Graphics belongs to the
            // caller, and the stock Pens and Brushes are shared and left alone.
            right.Dispose();
            center.Dispose();
            fontBasic.Dispose();
            fontHead1.Dispose();
            fontItalic.Dispose();
            fontSmall2.Dispose();
            darkRedPen.Dispose();

        }

    }
}
