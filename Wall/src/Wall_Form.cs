/*
 * Draws the wall design results onto form panels, and converts a wall model's inputs from US
 * customary units to SI. UpdateOutput2 writes a summary of thickness, slenderness, reinforcement
 * and heights onto one panel, using one layout for concrete and another for masonry. It then fills
 * a second panel with two tables, one row per load combination: amplified factored loads, and wall
 * strength checks. All values come from the shared _wallModel, so the calculations that fill its
 * arrays must run first; the method also writes back which combination the graph should show
 * before it may call Render. ConvertUStoSI rescales the model in place, marks it as SI and
 * rebuilds two masonry combo boxes with metric choices.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using WallManager.Models;

namespace Wall
{
    public partial class Wall : Form
    {
        /// <summary>
        /// Paints both output panels directly with CreateGraphics, so the drawing lasts only until
        /// a panel next repaints, and the method must be called again after any recalculation.
        /// Reads geometry, materials and results from _wallModel; its only writes to the model are
        /// the graph-combination fields near the end.
        /// </summary>
        private void UpdateOutput2()
        {
            // The combination tables are drawn here, and the panel is cleared to white first so
            // rows from an earlier call with more combinations do not stay visible.
            Graphics g_AllCombs = panel16.CreateGraphics();                            //// panel16 is the panel for the output that goes away when LBC output is shown
            g_AllCombs.Clear(Color.White);

            panel11.CreateGraphics();

            // OUTPUT ON WHITE BACKGROUND PANEL
            Graphics g = panel2.CreateGraphics();
            // With Far alignment the x passed to DrawString is the right edge of the text, so
            // numbers of different widths line up on the same right margin.
            StringFormat drawformat = new StringFormat();                                      //default for drawing text usually left-aligned
            drawformat.Alignment = StringAlignment.Far;                                       //StringFormat right aligns to last x value
            // Center alignment makes x the horizontal middle of the text; the table columns and
            // the numbered circles use it.
            StringFormat formatCtr = new StringFormat();                                      //default for drawing text usually left-aligned
            formatCtr.Alignment = StringAlignment.Center;

            // Point sizes are scaled by 96 / currentDPI so text keeps the pixel size it has at 96
            // DPI while every position below stays a fixed pixel coordinate; at 96 DPI the size is
            // 8.25, at 120 DPI it is 8.25 × 96 / 120 = 6.6.
            Font drawFont = new Font("Microsoft Sans Serif", (float)(8.25d * 96d / currentDPI));
            Font drawFontTitle = new Font("Microsoft Sans Serif", (float)(8.25d * 96d / currentDPI), FontStyle.Bold | FontStyle.Underline);
            Font drawFontItalic = new Font("Microsoft Sans Serif", (float)(8.25d * 96d / currentDPI), FontStyle.Italic);
            // The Wingdings font draws the green "ü" glyph used as the pass mark, opposite the red
            // "X" drawn in the normal font for a failed check.
            Font drawFontItalicArrow = new Font("Wingdings", (float)(12 * 96 / currentDPI));
            Font drawFontUnderline = new Font("Microsoft Sans Serif", (float)(8.25d * 96d / currentDPI), FontStyle.Underline);
            Font drawFontTinyFont = new Font("Microsoft Sans Serif", (float)(7 * 96 / currentDPI));
            Pen myPen = new Pen(Color.Black);                                                   //to be used for drawing all circles 

            // Shifts every later coordinate by (-20, -15), so text placed at x = 20 lands at the
            // panel's left edge and the first row at y = 40 lands at y = 25.
            g.TranslateTransform(-20, -15);                                                       //the g context is translated to the top of the OUTPUT(on white) panel
            // The material test is an exact string match; any value other than "Concrete" takes
            // the masonry layout in the else branch.
            if (_wallModel.Materials.WallMaterial == "Concrete")
            {
                //////// OUTPUT FOR CONCRETE WALL  ////////////////
                g.DrawString("Wall Thickness  .........", drawFont, Brushes.Black, 20, 40);
                // Right-aligned at x = 170 so the unit label drawn at x = 177 always follows the
                // number with the same gap.
                g.DrawString(_wallModel.Geometry.WallThickness.ToString("F1"), drawFont, Brushes.Blue, 170, 40, drawformat);
                g.DrawString(_wallModel.UnitsVariables.Inches, drawFont, Brushes.Black, 177, 40);
                // A wall flagged "n" is single-height and uses WallHeight; any other flag uses the
                // taller of the two story heights for the slenderness ratio.
                if (_wallModel.Geometry.TwoStory == "n")
                {
                    // Slenderness is K × height × UnitDivider ÷ thickness, with UnitDivider
                    // bringing the height into the thickness unit. In SI, for example, K = 1.0, H
                    // = 3.0 m, UnitDivider = 100 and thickness 20 cm give 300 / 20, printed as "KH
                    // / 15".
                    g.DrawString("=   KH / " + (((_wallModel.Geometry.Kx * _wallModel.Geometry.WallHeight) * _wallModel.UnitsVariables.UnitDivider) / _wallModel.Geometry.WallThickness).ToString("F0"), drawFont, Brushes.Black, 255, 40, drawformat);
                }
                else
                {
                    g.DrawString("=   KH / " + (((_wallModel.Geometry.Kx * (Math.Max(_wallModel.Geometry.FirstStoryHeight, _wallModel.Geometry.SecondStoryHeight))) * _wallModel.UnitsVariables.UnitDivider) / _wallModel.Geometry.WallThickness).ToString("F0"), drawFont, Brushes.Black, 255, 40, drawformat);
                }
                // The two branches print the same bar string and differ only in the wording
                // "Vertical Bars" for US units versus "Vert. Bars" otherwise.
                if (_wallModel.UnitsVariables.Units == "us")
                {
                    g.DrawString("Use " + _wallModel.Geometry.Curtains.ToString() + "-" + _wallModel.Geometry.VertBarSize + " @ " + _wallModel.Geometry.VertBarSpacing.ToString("F1") + " " + _wallModel.UnitsVariables.Inches + " Vertical Bars ,", drawFontItalic, Brushes.Blue, 20, 62);
                }
                else
                {
                    g.DrawString("Use " + _wallModel.Geometry.Curtains.ToString() + "-" + _wallModel.Geometry.VertBarSize + " @ " + _wallModel.Geometry.VertBarSpacing.ToString("F1") + " " + _wallModel.UnitsVariables.Inches + " Vert. Bars ,", drawFontItalic, Brushes.Blue, 20, 62);
                }
                // Concrete takes d' straight from the output variables, while the masonry branch
                // derives it from block thickness and bar depth.
                g.DrawString("d' = " + _wallModel.OutputVariables.DPrime.ToString("F1") + "   " + _wallModel.UnitsVariables.Inches, drawFont, Brushes.Black, 260, 62, drawformat);
                g.DrawString("Vertical ρ = " + _wallModel.OutputVariables.VertRho.ToString("F4"), drawFont, Brushes.Black, 20, 84);
                // Strict less-than: a ratio exactly equal to the minimum falls to the else branch
                // and is shown with ">" and the green pass mark.
                if (_wallModel.OutputVariables.VertRho < _wallModel.OutputVariables.VertRhoMin)
                {
                    g.DrawString("<   ρ min = " + _wallModel.OutputVariables.VertRhoMin.ToString("F4"), drawFont, Brushes.Black, 125, 84);
                    g.DrawString("X", drawFont, Brushes.Red, 240, 84);
                }
                else
                {
                    g.DrawString(">   ρ min = " + _wallModel.OutputVariables.VertRhoMin.ToString("F4"), drawFont, Brushes.Black, 125, 84);
                    g.DrawString("ü", drawFontItalicArrow, Brushes.Green, 240, 84);
                }
                // Only the concrete layout has a horizontal-bar row, which is why the masonry
                // layout later moves its lower rows up by one row height.
                g.DrawString("Use " + _wallModel.Geometry.Curtains.ToString() + "-" + _wallModel.Geometry.HorBarSize + " @ " + _wallModel.Geometry.HorBarSpacing.ToString("F1") + " " + _wallModel.UnitsVariables.Inches + " Horizontal Bars", drawFontItalic, Brushes.Blue, 20, 106);
                g.DrawString("Horizontal ρ = " + _wallModel.OutputVariables.HorRho.ToString("F4"), drawFont, Brushes.Black, 20, 128);
                // Same strict comparison as for the vertical ratio: equality counts as a pass.
                if (_wallModel.OutputVariables.HorRho < _wallModel.OutputVariables.HorRhoMin)
                {
                    g.DrawString("<   ρ min = " + _wallModel.OutputVariables.HorRhoMin.ToString("F4"), drawFont, Brushes.Black, 135, 128);
                    g.DrawString("X", drawFont, Brushes.Red, 240, 128);
                }
                else
                {
                    g.DrawString(">   ρ min = " + _wallModel.OutputVariables.HorRhoMin.ToString("F4"), drawFont, Brushes.Black, 135, 128);
                    g.DrawString("ü", drawFontItalicArrow, Brushes.Green, 240, 128);
                }
                // Single-height walls print one height; otherwise both story heights share the
                // row, each right-aligned to its own x before the common feet label.
                if (_wallModel.Geometry.TwoStory == "n")
                {
                    g.DrawString("Unsupported Height  H  .........", drawFont, Brushes.Black, 20, 150);
                    g.DrawString(_wallModel.Geometry.WallHeight.ToString("F2"), drawFont, Brushes.Blue, 220, 150, drawformat);
                    g.DrawString(_wallModel.UnitsVariables.Feet, drawFont, Brushes.Black, 230, 150);
                }
                else
                {
                    g.DrawString("Wall Height  H₁ = ", drawFont, Brushes.Black, 20, 150);
                    g.DrawString("H₂ = ", drawFont, Brushes.Black, 168, 150);
                    g.DrawString(_wallModel.Geometry.FirstStoryHeight.ToString("F2"), drawFont, Brushes.Blue, 145, 150, drawformat);
                    g.DrawString(_wallModel.Geometry.SecondStoryHeight.ToString("F2"), drawFont, Brushes.Blue, 230, 150, drawformat);
                    g.DrawString(_wallModel.UnitsVariables.Feet, drawFont, Brushes.Black, 240, 150);
                }
                // The K-factor printed here is the same Kx used in the KH / t ratio at the top of
                // the panel.
                g.DrawString("Effective Height  K-factor  ......", drawFont, Brushes.Black, 20, 172);
                g.DrawString(_wallModel.Geometry.Kx.ToString("F2"), drawFont, Brushes.Blue, 220, 172, drawformat);
                g.DrawString("Parapet Height  .......................", drawFont, Brushes.Black, 20, 194);
                g.DrawString(_wallModel.Geometry.ParapetHeight.ToString("F2"), drawFont, Brushes.Blue, 220, 194, drawformat);
                g.DrawString(_wallModel.UnitsVariables.Feet, drawFont, Brushes.Black, 230, 194);
            }
            else
            {
                //////// OUTPUT FOR MASONRY WALL  ////////////////
                g.DrawString("Block Thickness  .....", drawFont, Brushes.Black, 20, 40);
                // Masonry shows the block size as a prepared string, but the slenderness ratio
                // below divides by the numeric BlockThickness.
                g.DrawString(_wallModel.Calculations.BlockSizeString, drawFont, Brushes.Blue, 170, 40, drawformat);
                if (_wallModel.Geometry.TwoStory == "n")
                {
                    g.DrawString("=   KH / " + ((_wallModel.Geometry.Kx * _wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider) / _wallModel.OutputVariables.BlockThickness).ToString("F0"), drawFont, Brushes.Black, 255, 40, drawformat);
                }
                else
                {
                    // As in the concrete branch, a two-story wall uses the larger of the two story
                    // heights.
                    g.DrawString("=   KH / " + ((_wallModel.Geometry.Kx * (Math.Max(_wallModel.Geometry.FirstStoryHeight, _wallModel.Geometry.SecondStoryHeight)) * _wallModel.UnitsVariables.UnitDivider) / _wallModel.OutputVariables.BlockThickness).ToString("F0"), drawFont, Brushes.Black, 255, 40, drawformat);
                }
                if (_wallModel.UnitsVariables.Units == "us")
                {
                    g.DrawString("Use " + _wallModel.Geometry.Curtains.ToString() + "-" + _wallModel.Geometry.VertBarSize_Masonry + " @ " + _wallModel.Geometry.VertBarSpacing_Masonry.ToString("F1") + " " + _wallModel.UnitsVariables.Inches + " Vertical Bars ,", drawFontItalic, Brushes.Blue, 20, 62);
                }
                else
                {
                    g.DrawString("Use " + _wallModel.Geometry.Curtains.ToString() + "-" + _wallModel.Geometry.VertBarSize_Masonry + " @ " + _wallModel.Geometry.VertBarSpacing_Masonry.ToString("F1") + " " + _wallModel.UnitsVariables.Inches + " Vert. Bars ,", drawFontItalic, Brushes.Blue, 20, 62);
                }
                // d' is computed as block thickness minus bar depth, e.g. 20 − 10 = 10.0 in the
                // panel's thickness unit.
                g.DrawString("d' = " + ((_wallModel.OutputVariables.BlockThickness - _wallModel.OutputVariables.BarDepth_Masonry).ToString("F1")) + "   " + _wallModel.UnitsVariables.Inches, drawFont, Brushes.Black, 260, 62, drawformat);
                g.DrawString("Vertical ρ = " + _wallModel.OutputVariables.VertRho_Masonry.ToString("F4"), drawFont, Brushes.Black, 20, 84);

                // Unlike the concrete layout, the vertical ratio row carries no minimum check; the
                // right half of the row shows the solid-grouted flag instead.
                g.DrawString("Solid Grouted  ....", drawFont, Brushes.Black, 150, 84);
                // ToUpper needs SolidGrouted to be non-null, or this call throws and nothing
                // further is drawn.
                g.DrawString(_wallModel.Geometry.SolidGrouted.ToUpper(), drawFont, Brushes.Blue, 245, 84);
                g.DrawString("Block Weight  ....", drawFont, Brushes.Black, 20, 106);
                // Any unit flag other than "si" takes the first branch, which multiplies
                // BlockWeight by 1000 and labels it with Psf: a stored 0.045 prints as "45". SI
                // prints the stored value to one decimal with Ksf.
                if (_wallModel.UnitsVariables.Units != "si")
                {
                    g.DrawString((_wallModel.OutputVariables.BlockWeight * 1000).ToString("F0"), drawFont, Brushes.Blue, 110, 106);
                    g.DrawString(_wallModel.UnitsVariables.Psf, drawFont, Brushes.Black, 135, 106);
                }
                else
                {
                    g.DrawString(_wallModel.OutputVariables.BlockWeight.ToString("F1"), drawFont, Brushes.Blue, 110, 106);
                    g.DrawString(_wallModel.UnitsVariables.Ksf, drawFont, Brushes.Black, 135, 106);
                }
                // The translation adds to the earlier one, so rows written at y = 150, 172, 194
                // and 216 appear 22 pixels higher, closing the gap left by the missing
                // horizontal-bar row.
                g.TranslateTransform(0, -22);                                                   // to move all remaining messages up(closer together)
                if (_wallModel.Geometry.TwoStory == "n")
                {
                    g.DrawString("Unsupported Height  H  .........", drawFont, Brushes.Black, 20, 150);
                    g.DrawString(_wallModel.Geometry.WallHeight.ToString("F2"), drawFont, Brushes.Blue, 220, 150, drawformat);
                    g.DrawString(_wallModel.UnitsVariables.Feet, drawFont, Brushes.Black, 230, 150);
                }
                else
                {
                    g.DrawString("Wall Height  H₁ = ", drawFont, Brushes.Black, 20, 150);
                    g.DrawString("H₂ = ", drawFont, Brushes.Black, 168, 150);
                    g.DrawString(_wallModel.Geometry.FirstStoryHeight.ToString("F2"), drawFont, Brushes.Blue, 145, 150, drawformat);
                    g.DrawString(_wallModel.Geometry.SecondStoryHeight.ToString("F2"), drawFont, Brushes.Blue, 230, 150, drawformat);
                    g.DrawString(_wallModel.UnitsVariables.Feet, drawFont, Brushes.Black, 240, 150);
                }
                g.DrawString("Effective Height  K-factor  ......", drawFont, Brushes.Black, 20, 172);
                g.DrawString(_wallModel.Geometry.Kx.ToString("F2"), drawFont, Brushes.Blue, 220, 172, drawformat);
                g.DrawString("Parapet Height  .......................", drawFont, Brushes.Black, 20, 194);
                g.DrawString(_wallModel.Geometry.ParapetHeight.ToString("F2"), drawFont, Brushes.Blue, 220, 194, drawformat);
                g.DrawString(_wallModel.UnitsVariables.Feet, drawFont, Brushes.Black, 230, 194);
                // DeflectionIndex and DeflectionSpan choose one entry of the 2-D deflection table;
                // the same pair indexes DeflectionRatio on the next line, so the printed value and
                // the check refer to the same case.
                g.DrawString("Deflection = " + _wallModel.Calculations.WallDsMax[_wallModel.OutputVariables.DeflectionIndex, _wallModel.OutputVariables.DeflectionSpan].ToString("F2") + " " + _wallModel.UnitsVariables.Inches, drawFont, Brushes.Black, 20, 216);
                // A ratio above 1.0 fails; exactly 1.0 passes and is shown with "<".
                if (_wallModel.OutputVariables.DeflectionRatio[_wallModel.OutputVariables.DeflectionIndex, _wallModel.OutputVariables.DeflectionSpan] > 1.0)
                {
                    // The allowable deflection is 0.007 × DeflectionWallHeight, converted by
                    // UnitDivider: in SI a 4 m height gives 0.007 × 4 × 100 = 2.80 cm.
                    g.DrawString(">   Allow = " + ((0.007 * _wallModel.OutputVariables.DeflectionWallHeight) * _wallModel.UnitsVariables.UnitDivider).ToString("F2") + " " + _wallModel.UnitsVariables.Inches, drawFont, Brushes.Black, 130, 216);
                    g.DrawString("X", drawFont, Brushes.Red, 240, 216);
                }
                else
                {
                    g.DrawString("<   Allow = " + ((0.007 * _wallModel.OutputVariables.DeflectionWallHeight) * _wallModel.UnitsVariables.UnitDivider).ToString("F2") + " " + _wallModel.UnitsVariables.Inches, drawFont, Brushes.Black, 130, 216);
                    g.DrawString("ü", drawFontItalicArrow, Brushes.Green, 240, 216);
                }
            }

            /////         LEFT HALF IS LOAD COMBS
            g_AllCombs.DrawString("AMPLIFIED FACTORED LOADS", drawFontTitle, Brushes.Green, 115, 20, formatCtr);
            // The title above is drawn before this shift; after it, the header at y = 250 sits at
            // 50 and the first data row at y = 280 sits at 80 on the panel.
            g_AllCombs.TranslateTransform(-20, -200);                                                      //the g_AllCombs context is translated to the messages, no matter what material                 
            g_AllCombs.DrawString("Load Combination", drawFont, Brushes.DarkRed, 80, 250, formatCtr);
            g_AllCombs.DrawLine(Pens.Black, new Point(20, 275), new Point(250, 275));

            g_AllCombs.DrawString("Pu", drawFont, Brushes.DarkRed, 185, 243, formatCtr);
            g_AllCombs.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", drawFont, Brushes.DarkRed, 185, 256, formatCtr);

            g_AllCombs.DrawString("Mcx", drawFont, Brushes.DarkRed, 230, 243, formatCtr);
            g_AllCombs.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", drawFont, Brushes.DarkRed, 230, 256, formatCtr);

            // Combinations are 1-based: rows run from index 1 to NumberOfCombs inclusive, so every
            // per-combination array must hold NumberOfCombs + 1 entries, and index 0 is not drawn.
            for (int i = 1; i < _wallModel.Calculations.NumberOfCombs + 1; i++)
            {
                // Each row draws its circle and text at the same local coordinates; only the
                // 22-pixel translation at the end of the loop moves them down.
                g_AllCombs.DrawEllipse(myPen, 22, 278, 16, 16);                                              // 16mm dia circles used below
                // One-digit numbers are centered at x = 31 and two-digit numbers at x = 30, a
                // one-pixel shift that keeps the wider label centered in the circle.
                if (i < 10)
                {
                    g_AllCombs.DrawString(i.ToString(), drawFontTinyFont, Brushes.DarkRed, 31, 280, formatCtr);
                }
                else
                {
                    g_AllCombs.DrawString(i.ToString(), drawFontTinyFont, Brushes.DarkRed, 30, 280, formatCtr);
                }

                g_AllCombs.DrawString(_wallModel.CombinationsVariables.Combo[i], drawFont, Brushes.Black, 100, 280, formatCtr);

                // Mu_MaxIndexSpan selects the source for every row of both tables: 1 reads the
                // plain Pu, Mcx and Delta_nsx arrays, and any other value reads their _Second
                // counterparts.
                if (_wallModel.Calculations.Mu_MaxIndexSpan == 1)
                {
                    g_AllCombs.DrawString(_wallModel.AmplifiedVariables.Pu[i].ToString("F1"), drawFont, Brushes.Black, 185, 280, formatCtr);
                    g_AllCombs.DrawString(_wallModel.AmplifiedVariables.Mcx[i].ToString("F1"), drawFont, Brushes.Black, 230, 280, formatCtr);
                    if (_wallModel.Materials.WallMaterial == "Concrete")
                    {
                        // For concrete, a magnifier Delta_nsx above 1.4 is marked with a red X;
                        // masonry rows always get the pass mark in this column.
                        if (_wallModel.AmplifiedVariables.Delta_nsx[i] > 1.4)
                        {
                            g_AllCombs.DrawString("X", drawFont, Brushes.Red, 255, 280);
                        }
                        else
                        {
                            g_AllCombs.DrawString("ü", drawFontItalicArrow, Brushes.Green, 255, 280);
                        }
                    }
                    else
                    {
                        g_AllCombs.DrawString("ü", drawFontItalicArrow, Brushes.Green, 255, 280);
                    }
                }
                else
                {
                    g_AllCombs.DrawString(_wallModel.AmplifiedVariables.Pu_Second[i].ToString("F1"), drawFont, Brushes.Black, 185, 280, formatCtr);
                    g_AllCombs.DrawString(_wallModel.AmplifiedVariables.Mcx_Second[i].ToString("F1"), drawFont, Brushes.Black, 230, 280, formatCtr);
                    if (_wallModel.Materials.WallMaterial == "Concrete")
                    {
                        if (_wallModel.AmplifiedVariables.Delta_nsx_Second[i] > 1.4)
                        {
                            g_AllCombs.DrawString("X", drawFont, Brushes.Red, 255, 280);
                        }
                        else
                        {
                            g_AllCombs.DrawString("ü", drawFontItalicArrow, Brushes.Green, 255, 280);
                        }
                    }
                    else
                    {
                        g_AllCombs.DrawString("ü", drawFontItalicArrow, Brushes.Green, 255, 280);
                    }

                }

                // The translations add up, so after n rows the context has moved 22 × n pixels,
                // which ResetTransform after the loop undoes.
                g_AllCombs.TranslateTransform(0, 22);                                                         // move 22 for next line
            }

            // Resetting clears the -20, -200 shift and all row shifts before the strength table is
            // positioned 300 pixels to the right.
            g_AllCombs.ResetTransform();
            g_AllCombs.TranslateTransform(300, 0);                                                  //// next column to the right

            g_AllCombs.DrawString("WALL STRENGTH", drawFontTitle, Brushes.Green, 125, 22, formatCtr);
            // This puts the strength table's header and rows at the same heights as the load
            // table, 10 pixels further left within its own column.
            g_AllCombs.TranslateTransform(-10, -200);
            g_AllCombs.DrawString("Comb", drawFont, Brushes.DarkRed, 45, 250, formatCtr);

            g_AllCombs.DrawString("Pu", drawFont, Brushes.DarkRed, 85, 243, formatCtr);
            g_AllCombs.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", drawFont, Brushes.DarkRed, 85, 256, formatCtr);

            g_AllCombs.DrawString("Mu", drawFont, Brushes.DarkRed, 134, 243, formatCtr);
            g_AllCombs.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", drawFont, Brushes.DarkRed, 135, 256, formatCtr);

            g_AllCombs.DrawString("ϕPn", drawFont, Brushes.DarkRed, 180, 243, formatCtr);
            g_AllCombs.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", drawFont, Brushes.DarkRed, 180, 256, formatCtr);

            g_AllCombs.DrawString("ϕMn", drawFont, Brushes.DarkRed, 225, 243, formatCtr);
            g_AllCombs.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", drawFont, Brushes.DarkRed, 225, 256, formatCtr);

            g_AllCombs.DrawLine(Pens.Black, new Point(20, 275), new Point(255, 275));

            // The strength table uses the same row count and the same Mu_MaxIndexSpan choice as
            // the load table, so its rows line up with the load table's rows.
            for (int i = 1; i < _wallModel.Calculations.NumberOfCombs + 1; i++)
            {
                g_AllCombs.DrawEllipse(myPen, 35, 278, 16, 16);                                        // 16mm dia circles used below
                if (i < 10)
                {
                    g_AllCombs.DrawString(i.ToString(), drawFontTinyFont, Brushes.DarkRed, 44, 280, formatCtr);
                }
                else
                {
                    g_AllCombs.DrawString(i.ToString(), drawFontTinyFont, Brushes.DarkRed, 43, 280, formatCtr);
                }

                if (_wallModel.Calculations.Mu_MaxIndexSpan == 1)
                {
                    g_AllCombs.DrawString(_wallModel.AmplifiedVariables.Pu[i].ToString("F1"), drawFont, Brushes.Black, 85, 280, formatCtr);
                    g_AllCombs.DrawString(_wallModel.AmplifiedVariables.Mcx[i].ToString("F1"), drawFont, Brushes.Black, 135, 280, formatCtr);
                    g_AllCombs.DrawString(_wallModel.AmplifiedVariables.Pu[i].ToString("F1"), drawFont, Brushes.Black, 180, 280, formatCtr);
                    // The ϕMn column multiplies nominal moment by the strength factor, both taken
                    // at the row's axial load.
                    g_AllCombs.DrawString((_wallModel.OutputVariables.Mn_atPu[i] * _wallModel.OutputVariables.Phi_atPu[i]).ToString("F1"), drawFont, Brushes.Black, 225, 280, formatCtr);

                    // Comparing Mcx / ϕ with Mn matches the check Mcx > ϕMn when ϕ is positive:
                    // with Mcx = 90, ϕ = 0.9 and Mn = 95, 100 > 95, so the row is marked X.
                    if ((_wallModel.AmplifiedVariables.Mcx[i] / _wallModel.OutputVariables.Phi_atPu[i]) > _wallModel.OutputVariables.Mn_atPu[i])
                    {
                        g_AllCombs.DrawString("X", drawFont, Brushes.Red, 250, 280);
                    }
                    else
                    {
                        g_AllCombs.DrawString("ü", drawFontItalicArrow, Brushes.Green, 250, 280);
                    }
                }
                else
                {
                    g_AllCombs.DrawString(_wallModel.AmplifiedVariables.Pu_Second[i].ToString("F1"), drawFont, Brushes.Black, 85, 280, formatCtr);
                    g_AllCombs.DrawString(_wallModel.AmplifiedVariables.Mcx_Second[i].ToString("F1"), drawFont, Brushes.Black, 135, 280, formatCtr);
                    g_AllCombs.DrawString(_wallModel.AmplifiedVariables.Pu_Second[i].ToString("F1"), drawFont, Brushes.Black, 180, 280, formatCtr);
                    g_AllCombs.DrawString((_wallModel.OutputVariables.Mn_atPu_Second[i] * _wallModel.OutputVariables.Phi_atPu_Second[i]).ToString("F1"), drawFont, Brushes.Black, 225, 280, formatCtr);

                    // Same strength check as above, using the _Second arrays.
                    if ((_wallModel.AmplifiedVariables.Mcx_Second[i] / _wallModel.OutputVariables.Phi_atPu_Second[i]) > _wallModel.OutputVariables.Mn_atPu_Second[i])
                    {
                        g_AllCombs.DrawString("X", drawFont, Brushes.Red, 250, 280);
                    }
                    else
                    {
                        g_AllCombs.DrawString("ü", drawFontItalicArrow, Brushes.Green, 250, 280);
                    }
                }
                g_AllCombs.TranslateTransform(0, 22);                                                         // move 22 for next line
            }

            // Undoes the accumulated row translations on this Graphics before it is disposed.
            g_AllCombs.ResetTransform();
            // Item 0 of the combo box means "the governing combination": the graph then uses the
            // combination at Mu_MaxIndex. Any other selection uses the list position directly as
            // the combination index, the same 1-based index as Combo.
            if (comboBox_CombinationInGraph.SelectedIndex == 0)
            {
                _wallModel.GraphVariables.CombInGraph = _wallModel.CombinationsVariables.Combo[_wallModel.Calculations.Mu_MaxIndex];
                _wallModel.OutputVariables.CombInGraphIndex = _wallModel.Calculations.Mu_MaxIndex;
            }
            else
            {
                _wallModel.GraphVariables.CombInGraph = comboBox_CombinationInGraph.SelectedItem.ToString();
                _wallModel.OutputVariables.CombInGraphIndex = comboBox_CombinationInGraph.SelectedIndex;
            }

            // Render runs only when loadEvent is "n"; any other value leaves the graph as it is.
            if (loadEvent == "n")
            {
                Render();
            }

            // The underline font, the tiny font, the pen and the StringFormats are not disposed
            // here. Releasing both Graphics sends the drawing to the screen (Mono flushes on
            // dispose).
            drawFont.Dispose();
            // The title, italic and Wingdings fonts are released along with the base font once all
            // text is drawn.
            drawFontTitle.Dispose();
            drawFontItalic.Dispose();
            drawFontItalicArrow.Dispose();
            g_AllCombs.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Converts the model in place and assumes it currently holds US values: each call
        /// multiplies again, so a second call would scale every value twice. The unit flag and
        /// UnitDivider are set first, and the two masonry combo boxes are rebuilt last to match the
        /// converted values.
        /// </summary>
        private void ConvertUStoSI()
        {

            _wallModel.UnitsVariables.Units = "si";
            // Setting UnitDivider to 100 turns heights in metres into centimetres wherever output
            // code multiplies by it, as in the KH / t ratio.
            _wallModel.UnitsVariables.UnitDivider = 100;

            // Thickness, bar spacing and cover change from inches to centimetres (× 2.54), while
            // the heights below change from feet to metres (× 0.3048).
            _wallModel.Geometry.WallThickness *= 2.54;
            _wallModel.Geometry.VertBarSpacing *= 2.54;
            _wallModel.Geometry.HorBarSpacing *= 2.54;
            _wallModel.Geometry.ClearCover *= 2.54;
            _wallModel.Geometry.WallHeight *= 0.3048;
            _wallModel.Geometry.FirstStoryHeight *= 0.3048;
            _wallModel.Geometry.SecondStoryHeight *= 0.3048;
            _wallModel.Geometry.ParapetHeight *= 0.3048;
            //vertBarSpacing_Masonry
            if (_wallModel.Geometry.VertBarSpacing_Masonry == 8)
            {
                // Masonry bar spacing is mapped from 8-inch steps to 20 cm steps (8→20 … 48→120).
                // A spacing that is not one of these six values is left unchanged.
                _wallModel.Geometry.VertBarSpacing_Masonry = 20;
            }
            else if (_wallModel.Geometry.VertBarSpacing_Masonry == 16)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 40;
            }
            else if (_wallModel.Geometry.VertBarSpacing_Masonry == 24)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 60;
            }
            else if (_wallModel.Geometry.VertBarSpacing_Masonry == 32)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 80;
            }
            else if (_wallModel.Geometry.VertBarSpacing_Masonry == 40)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 100;
            }
            else if (_wallModel.Geometry.VertBarSpacing_Masonry == 48)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 120;
            }
            //convert lintel & jamb
            _wallModel.Openings.LintelThick[0] = Convert.ToInt16(_wallModel.Openings.LintelThick[0] * 2.5);
            _wallModel.Openings.LintelThick[1] = Convert.ToInt16(_wallModel.Openings.LintelThick[1] * 2.5);
            _wallModel.Openings.LintelThick[2] = Convert.ToInt16(_wallModel.Openings.LintelThick[2] * 2.5);
            _wallModel.Openings.LintelThick[3] = Convert.ToInt16(_wallModel.Openings.LintelThick[3] * 2.5);

            _wallModel.Openings.LintelHeight[0] = Convert.ToInt16(_wallModel.Openings.LintelHeight[0] * 2.5);
            _wallModel.Openings.LintelHeight[1] = Convert.ToInt16(_wallModel.Openings.LintelHeight[1] * 2.5);
            _wallModel.Openings.LintelHeight[2] = Convert.ToInt16(_wallModel.Openings.LintelHeight[2] * 2.5);
            _wallModel.Openings.LintelHeight[3] = Convert.ToInt16(_wallModel.Openings.LintelHeight[3] * 2.5);

            _wallModel.Openings.JambThick[0] = Convert.ToInt16(_wallModel.Openings.JambThick[0] * 2.5);
            _wallModel.Openings.JambThick[1] = Convert.ToInt16(_wallModel.Openings.JambThick[1] * 2.5);
            _wallModel.Openings.JambThick[2] = Convert.ToInt16(_wallModel.Openings.JambThick[2] * 2.5);
            _wallModel.Openings.JambThick[3] = Convert.ToInt16(_wallModel.Openings.JambThick[3] * 2.5);

            _wallModel.Openings.JambWidth[0] = Convert.ToInt16(_wallModel.Openings.JambWidth[0] * 2.5);
            _wallModel.Openings.JambWidth[1] = Convert.ToInt16(_wallModel.Openings.JambWidth[1] * 2.5);
            _wallModel.Openings.JambWidth[2] = Convert.ToInt16(_wallModel.Openings.JambWidth[2] * 2.5);
            _wallModel.Openings.JambWidth[3] = Convert.ToInt16(_wallModel.Openings.JambWidth[3] * 2.5);




            // Fc, Fy and Fm are multiplied by 6.8947572931, the ksi-to-MPa factor.
            _wallModel.Materials.Fc *= 6.8947572931;
            _wallModel.Materials.ConcreteDensity *= 0.15708;
            _wallModel.Materials.Fy *= 6.8947572931;

            _wallModel.Materials.Fm *= 6.8947572931;


            // Point loads (P_) are multiplied by the kip-to-kN factor 4.4482, and line loads (W_)
            // by 14.5939, the kip/ft-to-kN/m factor. The same pair of factors is used for every
            // story and load type below.
            _wallModel.Loads.P_Dead_Roof *= 4.448221615322161;
            _wallModel.Loads.W_Dead_Roof *= 14.59390294;

            _wallModel.Loads.P_Live_Roof *= 4.448221615322161;
            _wallModel.Loads.W_Live_Roof *= 14.59390294;

            _wallModel.Loads.P_RoofLive_Roof *= 4.448221615322161;
            _wallModel.Loads.W_RoofLive_Roof *= 14.59390294;

            _wallModel.Loads.P_Snow_Roof *= 4.448221615322161;
            _wallModel.Loads.W_Snow_Roof *= 14.59390294;

            _wallModel.Loads.P_Wind_Roof *= 4.448221615322161;
            // Wall and parapet pressures are multiplied by 0.0479, the psf-to-kPa factor rounded
            // to three figures.
            _wallModel.Loads.Pressure_Wind_Wall *= 0.0479;
            _wallModel.Loads.Pressure_Wind_Parapet *= 0.0479;

            // Load spacing and the two eccentricities are lengths in inches, so they take the 2.54
            // factor like the geometry.
            _wallModel.Loads.LoadSpacing *= 2.54;
            _wallModel.Loads.UniformEcc *= 2.54;
            _wallModel.Loads.ConcentratedEcc *= 2.54;

            /////////        Second Story Loads            /////////////////
            _wallModel.Loads.P_Dead_Second *= 4.448221615322161;
            _wallModel.Loads.W_Dead_Second *= 14.59390294;

            _wallModel.Loads.P_Live_Second *= 4.448221615322161;
            _wallModel.Loads.W_Live_Second *= 14.59390294;

            _wallModel.Loads.P_RoofLive_Second *= 4.448221615322161;
            _wallModel.Loads.W_RoofLive_Second *= 14.59390294;

            _wallModel.Loads.P_Snow_Second *= 4.448221615322161;
            _wallModel.Loads.W_Snow_Second *= 14.59390294;

            _wallModel.Loads.P_Wind_Second *= 4.448221615322161;
            _wallModel.Loads.W_Wind_Second *= 14.59390294;

            _wallModel.Loads.W_Seismic_Second *= 14.59390294;
            _wallModel.Loads.P_Seismic_Second *= 4.448221615322161;


            // The roof wind and seismic line loads and the roof seismic point load are converted
            // here, after the second-story block, but with the same factors as the other roof
            // loads.
            _wallModel.Loads.W_Wind_Roof *= 14.59390294;
            _wallModel.Loads.W_Seismic_Roof *= 14.59390294;
            _wallModel.Loads.P_Seismic_Roof *= 4.448221615322161;

            /////////// FOR WIND AND SEISMIC ON SECOND STORY
            _wallModel.Loads.Pressure_Wind_H1 *= 0.0479;
            // The story wind pressures and the seismic pressures take the same 0.0479 factor as
            // the roof wind pressures.
            _wallModel.Loads.Pressure_Wind_H2 *= 0.0479;
            _wallModel.Loads.Pressure_Seismic_Wall *= 0.0479;
            _wallModel.Loads.Pressure_Seismic_Parapet *= 0.0479;

            ///////// change comboBox_CMUThickness to have metric choices;  10 to 40 cm
            comboBox_CMUThickness.Items.Clear();
            // The metric list has seven sizes, matching the seven inch sizes mapped below, from 4"
            // to 10 cm up to 14" to 35 cm.
            comboBox_CMUThickness.Items.Add("10 cm");
            comboBox_CMUThickness.Items.Add("15 cm");
            comboBox_CMUThickness.Items.Add("20 cm");
            comboBox_CMUThickness.Items.Add("25 cm");
            comboBox_CMUThickness.Items.Add("30 cm");
            comboBox_CMUThickness.Items.Add("35 cm");
            comboBox_CMUThickness.Items.Add("40 cm");
            // BlockSize is matched as text that includes the inch mark; any value not listed here,
            // including an unrecognised one, selects "40 cm".
            if (_wallModel.Geometry.BlockSize == "4\"")
            {
                comboBox_CMUThickness.SelectedItem = "10 cm";
            }
            else if (_wallModel.Geometry.BlockSize == "6\"")
            {
                comboBox_CMUThickness.SelectedItem = "15 cm";
            }
            else if (_wallModel.Geometry.BlockSize == "8\"")
            {
                comboBox_CMUThickness.SelectedItem = "20 cm";
            }
            else if (_wallModel.Geometry.BlockSize == "10\"")
            {
                comboBox_CMUThickness.SelectedItem = "25 cm";
            }
            else if (_wallModel.Geometry.BlockSize == "12\"")
            {
                comboBox_CMUThickness.SelectedItem = "30 cm";
            }
            else if (_wallModel.Geometry.BlockSize == "14\"")
            {
                comboBox_CMUThickness.SelectedItem = "35 cm";
            }
            else
            {
                comboBox_CMUThickness.SelectedItem = "40 cm";
            }
            ///////// change comboBox_BarSpacing_Masonry to have metric choices;  20, 40, 60, 80, 100, 120
            comboBox_BarSpacing_Masonry.Items.Clear();
            // The six spacing choices are the values the snapping above can produce.
            comboBox_BarSpacing_Masonry.Items.Add("20");
            comboBox_BarSpacing_Masonry.Items.Add("40");
            comboBox_BarSpacing_Masonry.Items.Add("60");
            comboBox_BarSpacing_Masonry.Items.Add("80");
            comboBox_BarSpacing_Masonry.Items.Add("100");
            comboBox_BarSpacing_Masonry.Items.Add("120");
            // The spacing is matched as text, so it is selected only if its ToString form exactly
            // equals one of the six items, such as "20".
            comboBox_BarSpacing_Masonry.SelectedItem = _wallModel.Geometry.VertBarSpacing_Masonry.ToString();


        }


    }

}
