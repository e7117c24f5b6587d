/*
 * Draws two result summaries straight onto two panels of the column form: the factored or
 * amplified loads on panel16 and the column strength check on panel17. Every value is read from
 * the shared _columnModel, whose per-combination arrays are indexed by combination number from 1
 * and, for amplified values, also by the current Amplified_ns.McStep. The loads panel picks one of
 * four layouts from the PreCombined, SecondOrder, Sway_X and BiaxialColumn flags. The strength
 * panel picks one of two layouts from PreCombined alone. Each layout places rows and blocks by
 * translating the Graphics origin instead of recomputing coordinates, and every pass/fail check
 * ends in a red X or a green Wingdings mark.
 */
using ColumnManager.Models;
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Column
{
    public partial class Column : Form
    {
        /// <summary>
        /// Only reads _columnModel, so it must run after the amplification and strength results for
        /// the current McStep are filled in. Both panels are cleared to white first, so each call
        /// replaces the previous drawing rather than layering over it.
        /// </summary>
        private void UpdateOutput2()
        {
            // Drawing goes through Graphics objects taken from the panels themselves rather than a
            // Paint handler. The panels do not keep this output, so the method has to run again to
            // show it once a panel surface is redrawn.
            Graphics strengthGraphics = panel17.CreateGraphics();
            strengthGraphics.Clear(Color.White);
            Graphics loadsGraphics = panel16.CreateGraphics();
            loadsGraphics.Clear(Color.White);
            // Far alignment makes the given x the right edge of the text, so numbers of different
            // widths line up on their last digit. Center alignment makes x the middle of a table
            // column.
            StringFormat rightFormat = new StringFormat
            {
                Alignment = StringAlignment.Far
            };
            StringFormat centerFormat = new StringFormat
            {
                Alignment = StringAlignment.Center
            };
            // Point sizes are divided by currentDPI, so text keeps the same pixel size under
            // display scaling. At 96 DPI the body fonts are 792/96 = 8.25 points, the Wingdings
            // mark is 12 points and the small font is 7 points.
            Font plainFont = new Font("Microsoft Sans Serif", (float)(792.0 / currentDPI));
            Font headingFont = new Font("Microsoft Sans Serif", (float)(792.0 / currentDPI), FontStyle.Bold | FontStyle.Underline);
            Font italicFont = new Font("Microsoft Sans Serif", (float)(792.0 / currentDPI), FontStyle.Italic);
            Font wingdings = new Font("Wingdings", (float)(1152 / currentDPI));
            Font smallFont = new Font("Microsoft Sans Serif", (float)(672 / currentDPI), FontStyle.Regular);
            // Outlines the circles drawn around combination numbers on the loads panel.
            Pen darkRedPen = new Pen(Color.DarkRed);
            // A SecondOrder value of "n" selects the amplified heading; any other value shows the
            // plain factored heading.
            if (_columnModel.Loads.SecondOrder == "n")
            {
                loadsGraphics.DrawString("AMPLIFIED FACTORED LOADS", headingFont, Brushes.Green, 122f, 20f, centerFormat);
            }
            else
            {
                loadsGraphics.DrawString("FACTORED LOADS", headingFont, Brushes.Green, 122f, 20f, centerFormat);
            }
            // Pre-combined input is a single user load set kept in slot 1 of every array.
            // Non-pre-combined input is drawn as a table with one row per computed combination.
            if (_columnModel.Loads.PreCombined == "y")
            {
                // The detailed magnifier checks are shown only when SecondOrder is "n". Any other
                // value shows the single set as a one-row table.
                if (_columnModel.Loads.SecondOrder == "n")
                {
                    if (_columnModel.Geometry.Sway_X == "n")
                    {
                        // Non-sway layout. This shift moves the whole block up and left, so text
                        // placed at (20, 264) lands at (3, 42) on the panel.
                        loadsGraphics.TranslateTransform(-17f, -222f);
                        loadsGraphics.DrawString("Pu / Pc Capacity Ratio  ..........", plainFont, Brushes.Black, 20f, 264f);
                        // The larger of the two axis ratios is printed and checked. For example,
                        // ratios 0.82 and 1.05 print 1.05 and get a red X. The test is strict, so
                        // exactly 1.00 passes.
                        loadsGraphics.DrawString(Math.Max(_columnModel.Amplified_ns_single.PuPcxRatio, _columnModel.Amplified_ns_single.PuPcyRatio).ToString("F2"), plainFont, Brushes.Black, 220f, 264f, rightFormat);
                        if (Math.Max(_columnModel.Amplified_ns_single.PuPcxRatio, _columnModel.Amplified_ns_single.PuPcyRatio) > 1.0)
                        {
                            loadsGraphics.DrawString("X", plainFont, Brushes.Red, 240f, 264f);
                        }
                        else
                        {
                            // The green Wingdings glyph is the pass mark used throughout. It is
                            // drawn in the larger wingdings font at the spot the red X would
                            // otherwise take.
                            loadsGraphics.DrawString("ü", wingdings, Brushes.Green, 240f, 264f);
                        }
                        // Cmx is read from row 1 at the current McStep, like every amplified value
                        // in this layout. Only the label and its x position change with the
                        // transverse-load flag.
                        if (_columnModel.Amplified_ns.Transverse_Y == "y")
                        {
                            loadsGraphics.DrawString("Transverse Load, ", italicFont, Brushes.Blue, 20f, 286f);
                            loadsGraphics.DrawString("Cmx = " + _columnModel.Amplified_ns.Cmx[1, _columnModel.Amplified_ns.McStep].ToString("F2"), plainFont, Brushes.Black, 140f, 286f);
                        }
                        else
                        {
                            loadsGraphics.DrawString("No Transverse Load, ", italicFont, Brushes.Blue, 20f, 286f);
                            loadsGraphics.DrawString("Cmx-factor = " + _columnModel.Amplified_ns.Cmx[1, _columnModel.Amplified_ns.McStep].ToString("F2"), plainFont, Brushes.Black, 145f, 286f);
                        }
                        loadsGraphics.DrawString("Moment Magnifier  δnsx  .....", plainFont, Brushes.Black, 20f, 308f);
                        loadsGraphics.DrawString("Amplified Moment  Mcx  ......", plainFont, Brushes.Black, 20f, 330f);
                        // The 1.4 limit is strict: exactly 1.40 takes the else branch and prints
                        // "< 1.4" with a pass mark. A value of 1.404 fails, yet it prints "1.40 >
                        // 1.4" because of F2 rounding.
                        if (_columnModel.Amplified_ns.Delta_nsx[1, _columnModel.Amplified_ns.McStep] > 1.4)
                        {
                            loadsGraphics.DrawString(_columnModel.Amplified_ns.Delta_nsx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  >  1.4 ", plainFont, Brushes.Black, 175f, 308f);
                            loadsGraphics.DrawString("X", plainFont, Brushes.Red, 240f, 308f);
                        }
                        else
                        {
                            loadsGraphics.DrawString(_columnModel.Amplified_ns.Delta_nsx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  <  1.4 ", plainFont, Brushes.Black, 175f, 308f);
                            loadsGraphics.DrawString("ü", wingdings, Brushes.Green, 240f, 308f);
                        }
                        // Mcx is right-aligned at x 200 and the unit string starts at 210, which
                        // keeps a 10-unit gap between the number and its units.
                        loadsGraphics.DrawString(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep].ToString("F1"), plainFont, Brushes.Black, 200f, 330f, rightFormat);
                        loadsGraphics.DrawString(_columnModel.UnitsVariables.K_ft, plainFont, Brushes.Black, 210f, 330f);
                        // The y-axis block reuses the x block's coordinates, and the extra 66-unit
                        // shift stacks it underneath. The Cmy line at 286 therefore lands at 286 -
                        // 222 + 66 = 130 on the panel.
                        if (_columnModel.Loads.BiaxialColumn == "y")
                        {
                            loadsGraphics.TranslateTransform(0f, 66f);
                            if (_columnModel.Amplified_ns.Transverse_X == "y")
                            {
                                loadsGraphics.DrawString("Transverse Load, ", italicFont, Brushes.Blue, 20f, 286f);
                                loadsGraphics.DrawString("Cmy = " + _columnModel.Amplified_ns.Cmy[1, _columnModel.Amplified_ns.McStep].ToString("F2"), plainFont, Brushes.Black, 140f, 286f);
                            }
                            else
                            {
                                loadsGraphics.DrawString("No Transverse Load, ", italicFont, Brushes.Blue, 20f, 286f);
                                loadsGraphics.DrawString("Cmy-factor = " + _columnModel.Amplified_ns.Cmy[1, _columnModel.Amplified_ns.McStep].ToString("F2"), plainFont, Brushes.Black, 145f, 286f);
                            }
                            loadsGraphics.DrawString("Moment Magnifier  δnsy  .....", plainFont, Brushes.Black, 20f, 308f);
                            loadsGraphics.DrawString("Amplified Moment  Mcy  ......", plainFont, Brushes.Black, 20f, 330f);
                            if (_columnModel.Amplified_ns.Delta_nsy[1, _columnModel.Amplified_ns.McStep] > 1.4)
                            {
                                loadsGraphics.DrawString(_columnModel.Amplified_ns.Delta_nsy[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  >  1.4 ", plainFont, Brushes.Black, 175f, 308f);
                                loadsGraphics.DrawString("X", plainFont, Brushes.Red, 240f, 308f);
                            }
                            else
                            {
                                loadsGraphics.DrawString(_columnModel.Amplified_ns.Delta_nsy[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  <  1.4 ", plainFont, Brushes.Black, 175f, 308f);
                                loadsGraphics.DrawString("ü", wingdings, Brushes.Green, 240f, 308f);
                            }
                            loadsGraphics.DrawString(_columnModel.Amplified_ns.Mcy[1, _columnModel.Amplified_ns.McStep].ToString("F1"), plainFont, Brushes.Black, 200f, 330f, rightFormat);
                            loadsGraphics.DrawString(_columnModel.UnitsVariables.K_ft, plainFont, Brushes.Black, 210f, 330f);
                        }
                        // Clears the accumulated translations so later drawing on this Graphics
                        // starts from the panel origin again.
                        loadsGraphics.ResetTransform();
                    }
                    else
                    {
                        // Sway layout. After this shift, text at (20, 280) lands at (10, 40).
                        loadsGraphics.TranslateTransform(-10f, -240f);
                        // MagnifierMethod "n" prints the sway magnifier with a 1.5 limit check.
                        // Any other value prints it as a plain number and checks only the Mc/M2
                        // ratio.
                        if (_columnModel.Amplified_s.MagnifierMethod == "n")
                        {
                            loadsGraphics.DrawString("Design Method: ", plainFont, Brushes.Black, 20f, 280f);
                            loadsGraphics.DrawString("Approx. Second Order", italicFont, Brushes.Blue, 105f, 280f);
                            loadsGraphics.DrawString("Moment Magnifier  δsx  ......", plainFont, Brushes.Black, 20f, 300f);
                            loadsGraphics.DrawString("Amplified Moment  Mcx  ...", plainFont, Brushes.Black, 20f, 320f);
                            loadsGraphics.DrawString("Mcx / M2 Moment Ratio  ....", plainFont, Brushes.Black, 20f, 340f);
                            // The sway magnifier arrays are indexed with Amplified_ns.McStep, so
                            // both amplified sets must be filled for the same step. The test is
                            // strict, so exactly 1.50 passes.
                            if (_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep] > 1.5)
                            {
                                loadsGraphics.DrawString(_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  >  1.5 ", plainFont, Brushes.Black, 175f, 300f);
                                loadsGraphics.DrawString("X", plainFont, Brushes.Red, 240f, 300f);
                            }
                            else
                            {
                                loadsGraphics.DrawString(_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  <  1.5 ", plainFont, Brushes.Black, 175f, 300f);
                                loadsGraphics.DrawString("ü", wingdings, Brushes.Green, 240f, 300f);
                            }
                            loadsGraphics.DrawString(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep].ToString("F1"), plainFont, Brushes.Black, 200f, 320f, rightFormat);
                            // McM2x is read at index 1 only, the pre-combined slot. It is checked
                            // against 1.4 separately from the magnifier check above, so one block
                            // can show both an X and a pass mark.
                            if (_columnModel.Amplified_s.McM2x[1] > 1.4)
                            {
                                loadsGraphics.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  >  1.4 ", plainFont, Brushes.Black, 175f, 340f);
                                loadsGraphics.DrawString("X", plainFont, Brushes.Red, 240f, 340f);
                            }
                            else
                            {
                                loadsGraphics.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  <  1.4 ", plainFont, Brushes.Black, 175f, 340f);
                                loadsGraphics.DrawString("ü", wingdings, Brushes.Green, 240f, 340f);
                            }
                            loadsGraphics.DrawString(_columnModel.UnitsVariables.K_ft, plainFont, Brushes.Black, 210f, 320f);
                            if (_columnModel.Loads.BiaxialColumn == "y")
                            {
                                // The y-axis rows repeat the x rows' coordinates and are pushed 60
                                // units down to sit beneath them.
                                loadsGraphics.TranslateTransform(0f, 60f);
                                loadsGraphics.DrawString("Moment Magnifier  δsy  ......", plainFont, Brushes.Black, 20f, 300f);
                                loadsGraphics.DrawString("Amplified Moment  Mcy  ...", plainFont, Brushes.Black, 20f, 320f);
                                loadsGraphics.DrawString("Mcy / M2 Moment Ratio  ....", plainFont, Brushes.Black, 20f, 340f);
                                if (_columnModel.Amplified_s.Delta_sy[1, _columnModel.Amplified_ns.McStep] > 1.5)
                                {
                                    loadsGraphics.DrawString(_columnModel.Amplified_s.Delta_sy[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  >  1.5 ", plainFont, Brushes.Black, 175f, 300f);
                                    loadsGraphics.DrawString("X", plainFont, Brushes.Red, 240f, 300f);
                                }
                                else
                                {
                                    loadsGraphics.DrawString(_columnModel.Amplified_s.Delta_sy[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  <  1.5 ", plainFont, Brushes.Black, 175f, 300f);
                                    loadsGraphics.DrawString("ü", wingdings, Brushes.Green, 240f, 300f);
                                }
                                loadsGraphics.DrawString(_columnModel.Amplified_ns.Mcy[1, _columnModel.Amplified_ns.McStep].ToString("F1"), plainFont, Brushes.Black, 200f, 320f, rightFormat);
                                if (_columnModel.Amplified_s.McM2y[1] > 1.4)
                                {
                                    loadsGraphics.DrawString(_columnModel.Amplified_s.McM2y[1].ToString("F2") + "  >  1.4 ", plainFont, Brushes.Black, 175f, 340f);
                                    loadsGraphics.DrawString("X", plainFont, Brushes.Red, 240f, 340f);
                                }
                                else
                                {
                                    loadsGraphics.DrawString(_columnModel.Amplified_s.McM2y[1].ToString("F2") + "  <  1.4 ", plainFont, Brushes.Black, 175f, 340f);
                                    loadsGraphics.DrawString("ü", wingdings, Brushes.Green, 240f, 340f);
                                }
                                loadsGraphics.DrawString(_columnModel.UnitsVariables.K_ft, plainFont, Brushes.Black, 210f, 320f);
                            }
                        }
                        else
                        {
                            // This 40-unit shift, added to the earlier (-10, -240), gives a net
                            // (-10, -200). The first line of this layout, at y 240, therefore also
                            // lands at panel y 40, just like the other method's first line at 280.
                            loadsGraphics.TranslateTransform(0f, 40f);
                            loadsGraphics.DrawString("Design Method: ", plainFont, Brushes.Black, 20f, 240f);
                            loadsGraphics.DrawString("Approximate Magnifier", italicFont, Brushes.Blue, 105f, 240f);
                            loadsGraphics.DrawString("Moment Magnifier  δsx  ..............", plainFont, Brushes.Black, 20f, 260f);
                            loadsGraphics.DrawString("Amplified Moment  Mcx  .....", plainFont, Brushes.Black, 20f, 280f);
                            loadsGraphics.DrawString("Mcx / M2 Moment Ratio  .....", plainFont, Brushes.Black, 20f, 300f);
                            // Under this method the magnifier is printed right-aligned with no
                            // limit mark. Only the moment ratio below it gets a pass/fail mark.
                            loadsGraphics.DrawString(_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep].ToString("F2"), plainFont, Brushes.Black, 225f, 260f, rightFormat);
                            loadsGraphics.DrawString(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep].ToString("F1"), plainFont, Brushes.Black, 210f, 280f, rightFormat);
                            if (_columnModel.Amplified_s.McM2x[1] > 1.4)
                            {
                                loadsGraphics.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  > 1.4 ", plainFont, Brushes.Black, 175f, 300f);
                                loadsGraphics.DrawString("X", plainFont, Brushes.Red, 240f, 300f);
                            }
                            else
                            {
                                loadsGraphics.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  < 1.4 ", plainFont, Brushes.Black, 175f, 300f);
                                loadsGraphics.DrawString("ü", wingdings, Brushes.Green, 240f, 300f);
                            }
                            loadsGraphics.DrawString(_columnModel.UnitsVariables.K_ft, plainFont, Brushes.Black, 220f, 280f);
                            if (_columnModel.Loads.BiaxialColumn == "y")
                            {
                                loadsGraphics.TranslateTransform(0f, 60f);
                                loadsGraphics.DrawString("Moment Magnifier  δsy  ..............", plainFont, Brushes.Black, 20f, 260f);
                                loadsGraphics.DrawString("Amplified Moment  Mcy  .....", plainFont, Brushes.Black, 20f, 280f);
                                loadsGraphics.DrawString("Mcy / M2 Moment Ratio  .....", plainFont, Brushes.Black, 20f, 300f);
                                loadsGraphics.DrawString(_columnModel.Amplified_s.Delta_sy[1, _columnModel.Amplified_ns.McStep].ToString("F2"), plainFont, Brushes.Black, 225f, 260f, rightFormat);
                                loadsGraphics.DrawString(_columnModel.Amplified_ns.Mcy[1, _columnModel.Amplified_ns.McStep].ToString("F1"), plainFont, Brushes.Black, 210f, 280f, rightFormat);
                                if (_columnModel.Amplified_s.McM2y[1] > 1.4)
                                {
                                    loadsGraphics.DrawString(_columnModel.Amplified_s.McM2y[1].ToString("F2") + "  > 1.4 ", plainFont, Brushes.Black, 175f, 300f);
                                    loadsGraphics.DrawString("X", plainFont, Brushes.Red, 240f, 300f);
                                }
                                else
                                {
                                    loadsGraphics.DrawString(_columnModel.Amplified_s.McM2y[1].ToString("F2") + "  < 1.4 ", plainFont, Brushes.Black, 175f, 300f);
                                    loadsGraphics.DrawString("ü", wingdings, Brushes.Green, 240f, 300f);
                                }
                                loadsGraphics.DrawString(_columnModel.UnitsVariables.K_ft, plainFont, Brushes.Black, 220f, 280f);
                            }
                        }
                        loadsGraphics.ResetTransform();
                    }
                }
                else
                {
                    // One-row table for a user-defined load set. The x translations accumulate:
                    // after -20 and -10 the Pu column at 195 lands at x 165, after +5 the Mcx
                    // column at 235 lands at 210, and after another +5 a biaxial Mcy column at 275
                    // lands at 255.
                    loadsGraphics.TranslateTransform(-20f, -200f);
                    loadsGraphics.DrawString("Load Combination", plainFont, Brushes.DarkRed, 80f, 250f, centerFormat);
                    if (_columnModel.Loads.BiaxialColumn == "n")
                    {
                        // The header underline runs to x 300 for biaxial columns so it also covers
                        // the extra Mcy column.
                        loadsGraphics.DrawLine(Pens.Black, new Point(20, 275), new Point(260, 275));
                    }
                    else
                    {
                        loadsGraphics.DrawLine(Pens.Black, new Point(20, 275), new Point(300, 275));
                    }
                    loadsGraphics.DrawString("1", plainFont, Brushes.DarkRed, 30f, 280f, centerFormat);
                    // The 14-unit circle starting at (23, 279) is centered near (30, 286), around
                    // the "1" that is drawn centered at x 30.
                    loadsGraphics.DrawEllipse(darkRedPen, 23, 279, 14, 14);
                    loadsGraphics.DrawString("User Defined", plainFont, Brushes.Black, 100f, 280f, centerFormat);
                    loadsGraphics.TranslateTransform(-10f, 0f);
                    loadsGraphics.DrawString("Pu", plainFont, Brushes.DarkRed, 195f, 243f, centerFormat);
                    loadsGraphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", plainFont, Brushes.DarkRed, 195f, 256f, centerFormat);
                    // Values are read from row 1 because a pre-combined set has only one
                    // combination.
                    loadsGraphics.DrawString(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep].ToString("F1"), plainFont, Brushes.Black, 195f, 280f, centerFormat);
                    loadsGraphics.TranslateTransform(5f, 0f);
                    loadsGraphics.DrawString("Mcx", plainFont, Brushes.DarkRed, 235f, 243f, centerFormat);
                    loadsGraphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", plainFont, Brushes.DarkRed, 235f, 256f, centerFormat);
                    loadsGraphics.DrawString(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep].ToString("F1"), plainFont, Brushes.Black, 235f, 280f, centerFormat);
                    if (_columnModel.Loads.BiaxialColumn == "y")
                    {
                        loadsGraphics.TranslateTransform(5f, 0f);
                        loadsGraphics.DrawString("Mcy", plainFont, Brushes.DarkRed, 275f, 243f, centerFormat);
                        loadsGraphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", plainFont, Brushes.DarkRed, 275f, 256f, centerFormat);
                        loadsGraphics.DrawString(_columnModel.Amplified_ns.Mcy[1, _columnModel.Amplified_ns.McStep].ToString("F1"), plainFont, Brushes.Black, 275f, 280f, centerFormat);
                    }
                }
            }
            else
            {
                // Multi-combination table. Column headers are drawn once. Each row is then drawn
                // at the same fixed coordinates while the origin moves down 22 units per row.
                loadsGraphics.TranslateTransform(-20f, -200f);
                loadsGraphics.DrawString("Load Combination", plainFont, Brushes.DarkRed, 80f, 250f, centerFormat);
                if (_columnModel.Loads.BiaxialColumn == "n")
                {
                    loadsGraphics.DrawLine(Pens.Black, new Point(20, 275), new Point(260, 275));
                }
                else
                {
                    loadsGraphics.DrawLine(Pens.Black, new Point(20, 275), new Point(300, 275));
                }
                loadsGraphics.DrawString("Pu", plainFont, Brushes.DarkRed, 185f, 243f, centerFormat);
                loadsGraphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", plainFont, Brushes.DarkRed, 185f, 256f, centerFormat);
                loadsGraphics.DrawString("Mcx", plainFont, Brushes.DarkRed, 230f, 243f, centerFormat);
                loadsGraphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", plainFont, Brushes.DarkRed, 230f, 256f, centerFormat);
                if (_columnModel.Loads.BiaxialColumn == "y")
                {
                    loadsGraphics.DrawString("Mcy", plainFont, Brushes.DarkRed, 275f, 243f, centerFormat);
                    loadsGraphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", plainFont, Brushes.DarkRed, 275f, 256f, centerFormat);
                }
                // Combinations are numbered 1 through NumberOfCombs inclusive, matching the
                // 1-based arrays read below; with zero combinations only the header is drawn. Row
                // k lands at panel y 280 - 200 + 22(k - 1), so row 3 lands at 124.
                for (int k = 1; k < _columnModel.Calculations.NumberOfCombs + 1; k++)
                {
                    // The 16-unit circle starting at x 22 is centered on x 30. Two-digit numbers
                    // are centered one unit further left than single digits so they sit inside it.
                    loadsGraphics.DrawEllipse(darkRedPen, 22, 278, 16, 16);
                    if (k < 10)
                    {
                        loadsGraphics.DrawString(k.ToString(), smallFont, Brushes.DarkRed, 31f, 280f, centerFormat);
                    }
                    else
                    {
                        loadsGraphics.DrawString(k.ToString(), smallFont, Brushes.DarkRed, 30f, 280f, centerFormat);
                    }
                    // Combo[k] is drawn as the row's label, centered at x 100 under the Load
                    // Combination header.
                    loadsGraphics.DrawString(_columnModel.CombinationsVariables.Combo[k], plainFont, Brushes.Black, 100f, 280f, centerFormat);
                    loadsGraphics.DrawString(_columnModel.Amplified_ns.Pu[k, _columnModel.Amplified_ns.McStep].ToString("F1"), plainFont, Brushes.Black, 185f, 280f, centerFormat);
                    loadsGraphics.DrawString(_columnModel.Amplified_ns.Mcx[k, _columnModel.Amplified_ns.McStep].ToString("F1"), plainFont, Brushes.Black, 230f, 280f, centerFormat);
                    if (_columnModel.Loads.BiaxialColumn == "y")
                    {
                        loadsGraphics.DrawString(_columnModel.Amplified_ns.Mcy[k, _columnModel.Amplified_ns.McStep].ToString("F1"), plainFont, Brushes.Black, 275f, 280f, centerFormat);
                    }
                    // The status mark sits at x 255, after the Mcx column, for uniaxial columns.
                    // It sits at 295, after the Mcy column, for biaxial ones.
                    if (_columnModel.Loads.BiaxialColumn == "n")
                    {
                        // A non-sway row fails only when δnsx exceeds 1.4. A sway row fails when
                        // δsx exceeds 1.5 under MagnifierMethod "n", or when Mcx/M2x exceeds 1.4
                        // under either method. For example, Mcx 52 over M2x 40 gives 1.3, which
                        // passes the ratio test.
                        if (_columnModel.Geometry.Sway_X == "n")
                        {
                            if (_columnModel.Amplified_ns.Delta_nsx[k, _columnModel.Amplified_ns.McStep] > 1.4)
                            {
                                loadsGraphics.DrawString("X", plainFont, Brushes.Red, 255f, 280f);
                            }
                            else
                            {
                                loadsGraphics.DrawString("ü", wingdings, Brushes.Green, 255f, 280f);
                            }
                        }
                        else if ((_columnModel.Amplified_s.Delta_sx[k, _columnModel.Amplified_ns.McStep] > 1.5 && _columnModel.Amplified_s.MagnifierMethod == "n") || _columnModel.Amplified_ns.Mcx[k, _columnModel.Amplified_ns.McStep] / _columnModel.Amplified_ns.M2x[k, _columnModel.Amplified_ns.McStep] > 1.4)
                        {
                            loadsGraphics.DrawString("X", plainFont, Brushes.Red, 255f, 280f);
                        }
                        else
                        {
                            loadsGraphics.DrawString("ü", wingdings, Brushes.Green, 255f, 280f);
                        }
                    }
                    else if (_columnModel.Geometry.Sway_X == "n")
                    {
                        // A biaxial non-sway row fails if either axis magnifier exceeds 1.4.
                        if (_columnModel.Amplified_ns.Delta_nsx[k, _columnModel.Amplified_ns.McStep] > 1.4 || _columnModel.Amplified_ns.Delta_nsy[k, _columnModel.Amplified_ns.McStep] > 1.4)
                        {
                            loadsGraphics.DrawString("X", plainFont, Brushes.Red, 295f, 280f);
                        }
                        else
                        {
                            loadsGraphics.DrawString("ü", wingdings, Brushes.Green, 295f, 280f);
                        }
                    }
                    else if ((_columnModel.Amplified_s.Delta_sx[k, _columnModel.Amplified_ns.McStep] > 1.5 && _columnModel.Amplified_s.MagnifierMethod == "n") || _columnModel.Amplified_ns.Mcx[k, _columnModel.Amplified_ns.McStep] / _columnModel.Amplified_ns.M2x[k, _columnModel.Amplified_ns.McStep] > 1.4 || (_columnModel.Amplified_s.Delta_sy[k, _columnModel.Amplified_ns.McStep] > 1.5 && _columnModel.Amplified_s.MagnifierMethod == "n") || _columnModel.Amplified_ns.Mcy[k, _columnModel.Amplified_ns.McStep] / _columnModel.Amplified_ns.M2y[k, _columnModel.Amplified_ns.McStep] > 1.4)
                    {
                        // Reached when any one of four sway tests holds: δsx or δsy above 1.5
                        // under MagnifierMethod "n", or Mcx/M2x or Mcy/M2y above 1.4.
                        loadsGraphics.DrawString("X", plainFont, Brushes.Red, 295f, 280f);
                    }
                    else
                    {
                        loadsGraphics.DrawString("ü", wingdings, Brushes.Green, 295f, 280f);
                    }
                    // Moves the origin down one row height. Nothing resets it inside the loop, so
                    // the offset keeps growing with k.
                    loadsGraphics.TranslateTransform(0f, 22f);
                }
            }
            // Both strength layouts below place their columns at the same panel x: Comb at 15, Pu
            // at 55, Mu at 105, ϕPn at 150, ϕMn at 195 and the status mark at 215.
            strengthGraphics.TranslateTransform(-20f, 0f);
            // Only a PreCombined value of "n" gives one row per combination. Any other value gives
            // the single user row from slot 1.
            if (_columnModel.Loads.PreCombined == "n")
            {
                strengthGraphics.DrawString("COLUMN STRENGTH", headingFont, Brushes.Green, 125f, 22f, centerFormat);
                // The net shift here is (-30, -200), so headers at y 243 and 256 land at 43 and
                // 56, and the first row at 280 lands at 80.
                strengthGraphics.TranslateTransform(-10f, -200f);
                strengthGraphics.DrawString("Comb", plainFont, Brushes.DarkRed, 45f, 250f, centerFormat);
                strengthGraphics.DrawString("Pu", plainFont, Brushes.DarkRed, 85f, 243f, centerFormat);
                strengthGraphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", plainFont, Brushes.DarkRed, 85f, 256f, centerFormat);
                strengthGraphics.DrawString("Mu", plainFont, Brushes.DarkRed, 134f, 243f, centerFormat);
                strengthGraphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", plainFont, Brushes.DarkRed, 135f, 256f, centerFormat);
                strengthGraphics.DrawString("ϕPn", plainFont, Brushes.DarkRed, 180f, 243f, centerFormat);
                strengthGraphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", plainFont, Brushes.DarkRed, 180f, 256f, centerFormat);
                strengthGraphics.DrawString("ϕMn", plainFont, Brushes.DarkRed, 225f, 243f, centerFormat);
                strengthGraphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", plainFont, Brushes.DarkRed, 225f, 256f, centerFormat);
                strengthGraphics.DrawLine(Pens.Black, new Point(20, 275), new Point(255, 275));
                // Uses the same 1-based loop and 22-unit row step as the loads table, so strength
                // row j sits at the same panel y as loads row j.
                for (int j = 1; j < _columnModel.Calculations.NumberOfCombs + 1; j++)
                {
                    strengthGraphics.DrawEllipse(darkRedPen, 35, 278, 16, 16);
                    if (j < 10)
                    {
                        strengthGraphics.DrawString(j.ToString(), smallFont, Brushes.DarkRed, 44f, 280f, centerFormat);
                    }
                    else
                    {
                        strengthGraphics.DrawString(j.ToString(), smallFont, Brushes.DarkRed, 43f, 280f, centerFormat);
                    }
                    strengthGraphics.DrawString(_columnModel.Amplified_ns.Pu[j, _columnModel.Amplified_ns.McStep].ToString("F1"), plainFont, Brushes.Black, 85f, 280f, centerFormat);
                    // The printed Mu is the resultant of the two amplified moments, sqrt(Mcx² +
                    // Mcy²). For example, Mcx 30 and Mcy 40 print 50.0.
                    strengthGraphics.DrawString(Math.Sqrt(Math.Pow(_columnModel.Amplified_ns.Mcx[j, _columnModel.Amplified_ns.McStep], 2.0) + Math.Pow(_columnModel.Amplified_ns.Mcy[j, _columnModel.Amplified_ns.McStep], 2.0)).ToString("F1"), plainFont, Brushes.Black, 135f, 280f, centerFormat);
                    // Both design values scale the nominal Pn_atPu and Mn_atPu by the same
                    // Phi_atPu entry for that combination.
                    strengthGraphics.DrawString((_columnModel.OutputVariables.Pn_atPu[j] * _columnModel.OutputVariables.Phi_atPu[j]).ToString("F1"), plainFont, Brushes.Black, 180f, 280f, centerFormat);
                    strengthGraphics.DrawString((_columnModel.OutputVariables.Mn_atPu[j] * _columnModel.OutputVariables.Phi_atPu[j]).ToString("F1"), plainFont, Brushes.Black, 225f, 280f, centerFormat);
                    // Dividing Mu by phi and comparing the result with Mn matches comparing Mu
                    // with ϕMn when phi is positive. For example, Mu 120, phi 0.65 and Mn 180 give
                    // 184.6 > 180, a red X. The check uses OutputVariables.Mu, not the resultant
                    // printed in the Mu column.
                    if (_columnModel.OutputVariables.Mu[j] / _columnModel.OutputVariables.Phi_atPu[j] > _columnModel.OutputVariables.Mn_atPu[j])
                    {
                        strengthGraphics.DrawString("X", plainFont, Brushes.Red, 245f, 280f);
                    }
                    else
                    {
                        strengthGraphics.DrawString("ü", wingdings, Brushes.Green, 245f, 280f);
                    }
                    strengthGraphics.TranslateTransform(0f, 22f);
                }
            }
            else
            {
                strengthGraphics.DrawString("COLUMN STRENGTH", headingFont, Brushes.Green, 125f, 22f, centerFormat);
                // The net shift here is (-20, -200). The later -285 shift then moves the ϕPn and
                // ϕMn columns, placed at 455 and 500, to panel x 150 and 195.
                strengthGraphics.TranslateTransform(0f, -200f);
                strengthGraphics.DrawString("Comb", plainFont, Brushes.DarkRed, 35f, 250f, centerFormat);
                strengthGraphics.DrawLine(Pens.Black, new Point(20, 275), new Point(245, 275));
                // The single row is labelled "User" instead of a circled number because only slot
                // 1 is shown.
                strengthGraphics.DrawString("User", plainFont, Brushes.Black, 33f, 280f, centerFormat);
                strengthGraphics.DrawString("Pu", plainFont, Brushes.DarkRed, 75f, 243f, centerFormat);
                strengthGraphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", plainFont, Brushes.DarkRed, 75f, 256f, centerFormat);
                strengthGraphics.DrawString(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep].ToString("F1"), plainFont, Brushes.Black, 75f, 280f, centerFormat);
                strengthGraphics.DrawString("Mu", plainFont, Brushes.DarkRed, 124f, 243f, centerFormat);
                strengthGraphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", plainFont, Brushes.DarkRed, 125f, 256f, centerFormat);
                strengthGraphics.DrawString(Math.Sqrt(Math.Pow(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep], 2.0) + Math.Pow(_columnModel.Amplified_ns.Mcy[1, _columnModel.Amplified_ns.McStep], 2.0)).ToString("F1"), plainFont, Brushes.Black, 125f, 280f, centerFormat);
                strengthGraphics.TranslateTransform(-285f, 0f);
                strengthGraphics.DrawString("ϕPn", plainFont, Brushes.DarkRed, 455f, 243f, centerFormat);
                strengthGraphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", plainFont, Brushes.DarkRed, 455f, 256f, centerFormat);
                strengthGraphics.DrawString((_columnModel.OutputVariables.Pn_atPu[1] * _columnModel.OutputVariables.Phi_atPu[1]).ToString("F1"), plainFont, Brushes.Black, 455f, 280f, centerFormat);
                strengthGraphics.DrawString("ϕMn", plainFont, Brushes.DarkRed, 500f, 243f, centerFormat);
                strengthGraphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", plainFont, Brushes.DarkRed, 500f, 256f, centerFormat);
                strengthGraphics.DrawString((_columnModel.OutputVariables.Mn_atPu[1] * _columnModel.OutputVariables.Phi_atPu[1]).ToString("F1"), plainFont, Brushes.Black, 500f, 280f, centerFormat);
                // Same capacity test as the table rows, applied to slot 1.
                if (_columnModel.OutputVariables.Mu[1] / _columnModel.OutputVariables.Phi_atPu[1] > _columnModel.OutputVariables.Mn_atPu[1])
                {
                    strengthGraphics.DrawString("X", plainFont, Brushes.Red, 520f, 280f);
                }
                else
                {
                    strengthGraphics.DrawString("ü", wingdings, Brushes.Green, 520f, 280f);
                }
            }
            // Releases the objects created at the top. Both Graphics came from CreateGraphics on
            // the panels, so this method owns them.
            strengthGraphics.ResetTransform();
            plainFont.Dispose();
            headingFont.Dispose();
            italicFont.Dispose();
            wingdings.Dispose();
            strengthGraphics.Dispose();
            loadsGraphics.Dispose();
        }
    }
}
