using ColumnManager.Models;
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace Column
{
    public partial class Column : Form
    {
        private void UpdateOutput2()
        {
            // panel17 receives the strength table and panel16 the loads and magnifier checks. Both
            // are cleared first because drawing adds to whatever is already on the panel.
            Graphics graphics = panel17.CreateGraphics();
            graphics.Clear(Color.White);
            Graphics graphics2 = panel16.CreateGraphics();
            graphics2.Clear(Color.White);
            StringFormat format = new StringFormat
            {
                Alignment = StringAlignment.Far
            };
            StringFormat format2 = new StringFormat
            {
                Alignment = StringAlignment.Center
            };
            // Point sizes are scaled by the screen DPI so the text keeps a fixed pixel height. At
            // 96 DPI, 792 / 96 gives 8.25 points, 1152 / 96 gives 12 and 672 / 96 gives 7.
            Font font = new Font("Microsoft Sans Serif", (float)(792.0 / (double)currentDPI));
            Font font2 = new Font("Microsoft Sans Serif", (float)(792.0 / (double)currentDPI), FontStyle.Bold | FontStyle.Underline);
            Font font3 = new Font("Microsoft Sans Serif", (float)(792.0 / (double)currentDPI), FontStyle.Italic);
            // The Wingdings font turns the "ü" strings below into the pass mark; drawn in any
            // other font they show as the letter.
            Font font4 = new Font("Wingdings", (float)(1152 / currentDPI));
            Font font6 = new Font("Microsoft Sans Serif", (float)(672 / currentDPI), FontStyle.Regular);
            Pen pen = new Pen(Color.DarkRed);
            // The header reads "AMPLIFIED FACTORED LOADS" when SecondOrder is "n", and plain
            // "FACTORED LOADS" otherwise.
            if (_columnModel.Loads.SecondOrder == "n")
            {
                graphics2.DrawString("AMPLIFIED FACTORED LOADS", font2, Brushes.Green, 122f, 20f, format2);
            }
            else
            {
                graphics2.DrawString("FACTORED LOADS", font2, Brushes.Green, 122f, 20f, format2);
            }
            // Pre-combined loads have a single user-defined set at index 1, so only that set is
            // shown. Otherwise every stored combination gets a row.
            if (_columnModel.Loads.PreCombined == "y")
            {
                if (_columnModel.Loads.SecondOrder == "n")
                {
                    if (_columnModel.Geometry.Sway_X == "n")
                    {
                        // The negative shift lets the block use the y = 264 and up coordinates
                        // while it actually draws near the top of the panel. At 264, the first
                        // line lands at screen y = 42.
                        graphics2.TranslateTransform(-17f, -222f);
                        graphics2.DrawString("Pu / Pc Capacity Ratio  ..........", font, Brushes.Black, 20f, 264f);
                        // The worse of the two axis ratios decides the check, so one axis over 1.0
                        // fails the column even if the other passes.
                        graphics2.DrawString(Math.Max(_columnModel.Amplified_ns_single.PuPcxRatio, _columnModel.Amplified_ns_single.PuPcyRatio).ToString("F2"), font, Brushes.Black, 220f, 264f, format);
                        if (Math.Max(_columnModel.Amplified_ns_single.PuPcxRatio, _columnModel.Amplified_ns_single.PuPcyRatio) > 1.0)
                        {
                            graphics2.DrawString("X", font, Brushes.Red, 240f, 264f);
                        }
                        else
                        {
                            graphics2.DrawString("ü", font4, Brushes.Green, 240f, 264f);
                        }
                        if (_columnModel.Amplified_ns.Transverse_Y == "y")
                        {
                            graphics2.DrawString("Transverse Load, ", font3, Brushes.Blue, 20f, 286f);
                            // Every magnifier array is indexed by combination first and by
                            // Amplified_ns.McStep second. The sway arrays below also take their
                            // step from Amplified_ns.
                            graphics2.DrawString("Cmx = " + _columnModel.Amplified_ns.Cmx[1, _columnModel.Amplified_ns.McStep].ToString("F2"), font, Brushes.Black, 140f, 286f);
                        }
                        else
                        {
                            graphics2.DrawString("No Transverse Load, ", font3, Brushes.Blue, 20f, 286f);
                            graphics2.DrawString("Cmx-factor = " + _columnModel.Amplified_ns.Cmx[1, _columnModel.Amplified_ns.McStep].ToString("F2"), font, Brushes.Black, 145f, 286f);
                        }
                        graphics2.DrawString("Moment Magnifier  δnsx  .....", font, Brushes.Black, 20f, 308f);
                        graphics2.DrawString("Amplified Moment  Mcx  ......", font, Brushes.Black, 20f, 330f);
                        // The non-sway magnifier limit is 1.4. A value of exactly 1.4 passes and
                        // prints with the "<" text.
                        if (_columnModel.Amplified_ns.Delta_nsx[1, _columnModel.Amplified_ns.McStep] > 1.4)
                        {
                            graphics2.DrawString(_columnModel.Amplified_ns.Delta_nsx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  >  1.4 ", font, Brushes.Black, 175f, 308f);
                            graphics2.DrawString("X", font, Brushes.Red, 240f, 308f);
                        }
                        else
                        {
                            graphics2.DrawString(_columnModel.Amplified_ns.Delta_nsx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  <  1.4 ", font, Brushes.Black, 175f, 308f);
                            graphics2.DrawString("ü", font4, Brushes.Green, 240f, 308f);
                        }
                        graphics2.DrawString(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep].ToString("F1"), font, Brushes.Black, 200f, 330f, format);
                        graphics2.DrawString(_columnModel.UnitsVariables.K_ft, font, Brushes.Black, 210f, 330f);
                        if (_columnModel.Loads.BiaxialColumn == "y")
                        {
                            // The y-axis block reuses the x-axis coordinates. The extra 66-pixel
                            // shift places it directly below, so it must come after the x-axis
                            // lines.
                            graphics2.TranslateTransform(0f, 66f);
                            if (_columnModel.Amplified_ns.Transverse_X == "y")
                            {
                                graphics2.DrawString("Transverse Load, ", font3, Brushes.Blue, 20f, 286f);
                                graphics2.DrawString("Cmy = " + _columnModel.Amplified_ns.Cmy[1, _columnModel.Amplified_ns.McStep].ToString("F2"), font, Brushes.Black, 140f, 286f);
                            }
                            else
                            {
                                graphics2.DrawString("No Transverse Load, ", font3, Brushes.Blue, 20f, 286f);
                                graphics2.DrawString("Cmy-factor = " + _columnModel.Amplified_ns.Cmy[1, _columnModel.Amplified_ns.McStep].ToString("F2"), font, Brushes.Black, 145f, 286f);
                            }
                            graphics2.DrawString("Moment Magnifier  δnsy  .....", font, Brushes.Black, 20f, 308f);
                            graphics2.DrawString("Amplified Moment  Mcy  ......", font, Brushes.Black, 20f, 330f);
                            if (_columnModel.Amplified_ns.Delta_nsy[1, _columnModel.Amplified_ns.McStep] > 1.4)
                            {
                                graphics2.DrawString(_columnModel.Amplified_ns.Delta_nsy[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  >  1.4 ", font, Brushes.Black, 175f, 308f);
                                graphics2.DrawString("X", font, Brushes.Red, 240f, 308f);
                            }
                            else
                            {
                                graphics2.DrawString(_columnModel.Amplified_ns.Delta_nsy[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  <  1.4 ", font, Brushes.Black, 175f, 308f);
                                graphics2.DrawString("ü", font4, Brushes.Green, 240f, 308f);
                            }
                            graphics2.DrawString(_columnModel.Amplified_ns.Mcy[1, _columnModel.Amplified_ns.McStep].ToString("F1"), font, Brushes.Black, 200f, 330f, format);
                            graphics2.DrawString(_columnModel.UnitsVariables.K_ft, font, Brushes.Black, 210f, 330f);
                        }
                        // Drops the accumulated shifts so later drawing on this surface starts
                        // from panel coordinates again.
                        graphics2.ResetTransform();
                    }
                    else
                    {
                        // The sway layout uses a different base offset from the non-sway one, so
                        // its y coordinates start at 280 rather than 264.
                        graphics2.TranslateTransform(-10f, -240f);
                        // Method "n" shows the δs > 1.5 limit check. The other method only prints
                        // δs without a pass mark and checks the Mc / M2 ratio alone.
                        if (_columnModel.Amplified_s.MagnifierMethod == "n")
                        {
                            graphics2.DrawString("Design Method: ", font, Brushes.Black, 20f, 280f);
                            graphics2.DrawString("Approx. Second Order", font3, Brushes.Blue, 105f, 280f);
                            graphics2.DrawString("Moment Magnifier  δsx  ......", font, Brushes.Black, 20f, 300f);
                            graphics2.DrawString("Amplified Moment  Mcx  ...", font, Brushes.Black, 20f, 320f);
                            graphics2.DrawString("Mcx / M2 Moment Ratio  ....", font, Brushes.Black, 20f, 340f);
                            // The sway magnifier limit is 1.5, while the Mc / M2 ratio below is
                            // held to 1.4.
                            if (_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep] > 1.5)
                            {
                                graphics2.DrawString(_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  >  1.5 ", font, Brushes.Black, 175f, 300f);
                                graphics2.DrawString("X", font, Brushes.Red, 240f, 300f);
                            }
                            else
                            {
                                graphics2.DrawString(_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  <  1.5 ", font, Brushes.Black, 175f, 300f);
                                graphics2.DrawString("ü", font4, Brushes.Green, 240f, 300f);
                            }
                            graphics2.DrawString(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep].ToString("F1"), font, Brushes.Black, 200f, 320f, format);
                            // McM2x is indexed by combination only, with no step index, and is
                            // read at combination 1.
                            if (_columnModel.Amplified_s.McM2x[1] > 1.4)
                            {
                                graphics2.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  >  1.4 ", font, Brushes.Black, 175f, 340f);
                                graphics2.DrawString("X", font, Brushes.Red, 240f, 340f);
                            }
                            else
                            {
                                graphics2.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  <  1.4 ", font, Brushes.Black, 175f, 340f);
                                graphics2.DrawString("ü", font4, Brushes.Green, 240f, 340f);
                            }
                            graphics2.DrawString(_columnModel.UnitsVariables.K_ft, font, Brushes.Black, 210f, 320f);
                            if (_columnModel.Loads.BiaxialColumn == "y")
                            {
                                graphics2.TranslateTransform(0f, 60f);
                                graphics2.DrawString("Moment Magnifier  δsy  ......", font, Brushes.Black, 20f, 300f);
                                graphics2.DrawString("Amplified Moment  Mcy  ...", font, Brushes.Black, 20f, 320f);
                                graphics2.DrawString("Mcy / M2 Moment Ratio  ....", font, Brushes.Black, 20f, 340f);
                                if (_columnModel.Amplified_s.Delta_sy[1, _columnModel.Amplified_ns.McStep] > 1.5)
                                {
                                    graphics2.DrawString(_columnModel.Amplified_s.Delta_sy[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  >  1.5 ", font, Brushes.Black, 175f, 300f);
                                    graphics2.DrawString("X", font, Brushes.Red, 240f, 300f);
                                }
                                else
                                {
                                    graphics2.DrawString(_columnModel.Amplified_s.Delta_sy[1, _columnModel.Amplified_ns.McStep].ToString("F2") + "  <  1.5 ", font, Brushes.Black, 175f, 300f);
                                    graphics2.DrawString("ü", font4, Brushes.Green, 240f, 300f);
                                }
                                graphics2.DrawString(_columnModel.Amplified_ns.Mcy[1, _columnModel.Amplified_ns.McStep].ToString("F1"), font, Brushes.Black, 200f, 320f, format);
                                if (_columnModel.Amplified_s.McM2y[1] > 1.4)
                                {
                                    graphics2.DrawString(_columnModel.Amplified_s.McM2y[1].ToString("F2") + "  >  1.4 ", font, Brushes.Black, 175f, 340f);
                                    graphics2.DrawString("X", font, Brushes.Red, 240f, 340f);
                                }
                                else
                                {
                                    graphics2.DrawString(_columnModel.Amplified_s.McM2y[1].ToString("F2") + "  <  1.4 ", font, Brushes.Black, 175f, 340f);
                                    graphics2.DrawString("ü", font4, Brushes.Green, 240f, 340f);
                                }
                                graphics2.DrawString(_columnModel.UnitsVariables.K_ft, font, Brushes.Black, 210f, 320f);
                            }
                        }
                        else
                        {
                            // This shift stacks on the −240 above, so the rows drawn at 240 appear
                            // where the other method's rows at 280 do.
                            graphics2.TranslateTransform(0f, 40f);
                            graphics2.DrawString("Design Method: ", font, Brushes.Black, 20f, 240f);
                            graphics2.DrawString("Approximate Magnifier", font3, Brushes.Blue, 105f, 240f);
                            graphics2.DrawString("Moment Magnifier  δsx  ..............", font, Brushes.Black, 20f, 260f);
                            graphics2.DrawString("Amplified Moment  Mcx  .....", font, Brushes.Black, 20f, 280f);
                            graphics2.DrawString("Mcx / M2 Moment Ratio  .....", font, Brushes.Black, 20f, 300f);
                            graphics2.DrawString(_columnModel.Amplified_s.Delta_sx[1, _columnModel.Amplified_ns.McStep].ToString("F2"), font, Brushes.Black, 225f, 260f, format);
                            graphics2.DrawString(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep].ToString("F1"), font, Brushes.Black, 210f, 280f, format);
                            if (_columnModel.Amplified_s.McM2x[1] > 1.4)
                            {
                                graphics2.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  > 1.4 ", font, Brushes.Black, 175f, 300f);
                                graphics2.DrawString("X", font, Brushes.Red, 240f, 300f);
                            }
                            else
                            {
                                graphics2.DrawString(_columnModel.Amplified_s.McM2x[1].ToString("F2") + "  < 1.4 ", font, Brushes.Black, 175f, 300f);
                                graphics2.DrawString("ü", font4, Brushes.Green, 240f, 300f);
                            }
                            graphics2.DrawString(_columnModel.UnitsVariables.K_ft, font, Brushes.Black, 220f, 280f);
                            if (_columnModel.Loads.BiaxialColumn == "y")
                            {
                                graphics2.TranslateTransform(0f, 60f);
                                graphics2.DrawString("Moment Magnifier  δsy  ..............", font, Brushes.Black, 20f, 260f);
                                graphics2.DrawString("Amplified Moment  Mcy  .....", font, Brushes.Black, 20f, 280f);
                                graphics2.DrawString("Mcy / M2 Moment Ratio  .....", font, Brushes.Black, 20f, 300f);
                                graphics2.DrawString(_columnModel.Amplified_s.Delta_sy[1, _columnModel.Amplified_ns.McStep].ToString("F2"), font, Brushes.Black, 225f, 260f, format);
                                graphics2.DrawString(_columnModel.Amplified_ns.Mcy[1, _columnModel.Amplified_ns.McStep].ToString("F1"), font, Brushes.Black, 210f, 280f, format);
                                if (_columnModel.Amplified_s.McM2y[1] > 1.4)
                                {
                                    graphics2.DrawString(_columnModel.Amplified_s.McM2y[1].ToString("F2") + "  > 1.4 ", font, Brushes.Black, 175f, 300f);
                                    graphics2.DrawString("X", font, Brushes.Red, 240f, 300f);
                                }
                                else
                                {
                                    graphics2.DrawString(_columnModel.Amplified_s.McM2y[1].ToString("F2") + "  < 1.4 ", font, Brushes.Black, 175f, 300f);
                                    graphics2.DrawString("ü", font4, Brushes.Green, 240f, 300f);
                                }
                                graphics2.DrawString(_columnModel.UnitsVariables.K_ft, font, Brushes.Black, 220f, 280f);
                            }
                        }
                        graphics2.ResetTransform();
                    }
                }
                else
                {
                    // Combined offset for the single-row table. Headers at y = 243 and 256 land at
                    // 43 and 56, and the row at 280 lands at 80.
                    graphics2.TranslateTransform(-20f, -200f);
                    graphics2.DrawString("Load Combination", font, Brushes.DarkRed, 80f, 250f, format2);
                    // The rule under the headers runs longer when a Mcy column is added.
                    if (_columnModel.Loads.BiaxialColumn == "n")
                    {
                        graphics2.DrawLine(Pens.Black, new Point(20, 275), new Point(260, 275));
                    }
                    else
                    {
                        graphics2.DrawLine(Pens.Black, new Point(20, 275), new Point(300, 275));
                    }
                    graphics2.DrawString("1", font, Brushes.DarkRed, 30f, 280f, format2);
                    graphics2.DrawEllipse(pen, 23, 279, 14, 14);
                    graphics2.DrawString("User Defined", font, Brushes.Black, 100f, 280f, format2);
                    // The column shifts are cumulative. Pu at x = 195 lands at 195 − 20 − 10 =
                    // 165, and Mcx at 235 lands at 235 − 20 − 10 + 5 = 210.
                    graphics2.TranslateTransform(-10f, 0f);
                    graphics2.DrawString("Pu", font, Brushes.DarkRed, 195f, 243f, format2);
                    graphics2.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", font, Brushes.DarkRed, 195f, 256f, format2);
                    graphics2.DrawString(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep].ToString("F1"), font, Brushes.Black, 195f, 280f, format2);
                    graphics2.TranslateTransform(5f, 0f);
                    graphics2.DrawString("Mcx", font, Brushes.DarkRed, 235f, 243f, format2);
                    graphics2.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", font, Brushes.DarkRed, 235f, 256f, format2);
                    graphics2.DrawString(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep].ToString("F1"), font, Brushes.Black, 235f, 280f, format2);
                    if (_columnModel.Loads.BiaxialColumn == "y")
                    {
                        graphics2.TranslateTransform(5f, 0f);
                        graphics2.DrawString("Mcy", font, Brushes.DarkRed, 275f, 243f, format2);
                        graphics2.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", font, Brushes.DarkRed, 275f, 256f, format2);
                        graphics2.DrawString(_columnModel.Amplified_ns.Mcy[1, _columnModel.Amplified_ns.McStep].ToString("F1"), font, Brushes.Black, 275f, 280f, format2);
                    }
                }
            }
            else
            {
                graphics2.TranslateTransform(-20f, -200f);
                graphics2.DrawString("Load Combination", font, Brushes.DarkRed, 80f, 250f, format2);
                if (_columnModel.Loads.BiaxialColumn == "n")
                {
                    graphics2.DrawLine(Pens.Black, new Point(20, 275), new Point(260, 275));
                }
                else
                {
                    graphics2.DrawLine(Pens.Black, new Point(20, 275), new Point(300, 275));
                }
                graphics2.DrawString("Pu", font, Brushes.DarkRed, 185f, 243f, format2);
                graphics2.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", font, Brushes.DarkRed, 185f, 256f, format2);
                graphics2.DrawString("Mcx", font, Brushes.DarkRed, 230f, 243f, format2);
                graphics2.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", font, Brushes.DarkRed, 230f, 256f, format2);
                if (_columnModel.Loads.BiaxialColumn == "y")
                {
                    graphics2.DrawString("Mcy", font, Brushes.DarkRed, 275f, 243f, format2);
                    graphics2.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", font, Brushes.DarkRed, 275f, 256f, format2);
                }
                // Combinations are stored from index 1 up to NumberOfCombs inclusive, so index 0
                // is never drawn. With zero combinations only the headers and rule appear.
                for (int k = 1; k < _columnModel.Calculations.NumberOfCombs + 1; k++)
                {
                    graphics2.DrawEllipse(pen, 22, 278, 16, 16);
                    // Two-digit numbers are nudged one pixel left so they stay centred inside the
                    // 16-pixel circle.
                    if (k < 10)
                    {
                        graphics2.DrawString(k.ToString(), font6, Brushes.DarkRed, 31f, 280f, format2);
                    }
                    else
                    {
                        graphics2.DrawString(k.ToString(), font6, Brushes.DarkRed, 30f, 280f, format2);
                    }
                    graphics2.DrawString(_columnModel.CombinationsVariables.Combo[k], font, Brushes.Black, 100f, 280f, format2);
                    graphics2.DrawString(_columnModel.Amplified_ns.Pu[k, _columnModel.Amplified_ns.McStep].ToString("F1"), font, Brushes.Black, 185f, 280f, format2);
                    graphics2.DrawString(_columnModel.Amplified_ns.Mcx[k, _columnModel.Amplified_ns.McStep].ToString("F1"), font, Brushes.Black, 230f, 280f, format2);
                    if (_columnModel.Loads.BiaxialColumn == "y")
                    {
                        graphics2.DrawString(_columnModel.Amplified_ns.Mcy[k, _columnModel.Amplified_ns.McStep].ToString("F1"), font, Brushes.Black, 275f, 280f, format2);
                    }
                    // The pass-mark column moves from x = 255 to 295 when the Mcy column is
                    // present.
                    if (_columnModel.Loads.BiaxialColumn == "n")
                    {
                        // The non-sway row checks only the δnsx > 1.4 limit.
                        if (_columnModel.Geometry.Sway_X == "n")
                        {
                            if (_columnModel.Amplified_ns.Delta_nsx[k, _columnModel.Amplified_ns.McStep] > 1.4)
                            {
                                graphics2.DrawString("X", font, Brushes.Red, 255f, 280f);
                            }
                            else
                            {
                                graphics2.DrawString("ü", font4, Brushes.Green, 255f, 280f);
                            }
                        }
                        else if ((_columnModel.Amplified_s.Delta_sx[k, _columnModel.Amplified_ns.McStep] > 1.5 && _columnModel.Amplified_s.MagnifierMethod == "n") || _columnModel.Amplified_ns.Mcx[k, _columnModel.Amplified_ns.McStep] / _columnModel.Amplified_ns.M2x[k, _columnModel.Amplified_ns.McStep] > 1.4)
                        {
                            graphics2.DrawString("X", font, Brushes.Red, 255f, 280f);
                        }
                        else
                        {
                            graphics2.DrawString("ü", font4, Brushes.Green, 255f, 280f);
                        }
                    }
                    else if (_columnModel.Geometry.Sway_X == "n")
                    {
                        // Biaxial non-sway row fails if either axis magnifier exceeds 1.4. The
                        // mark sits further right to clear the Mcy column.
                        if (_columnModel.Amplified_ns.Delta_nsx[k, _columnModel.Amplified_ns.McStep] > 1.4 || _columnModel.Amplified_ns.Delta_nsy[k, _columnModel.Amplified_ns.McStep] > 1.4)
                        {
                            graphics2.DrawString("X", font, Brushes.Red, 295f, 280f);
                        }
                        else
                        {
                            graphics2.DrawString("ü", font4, Brushes.Green, 295f, 280f);
                        }
                    }
                    else if ((_columnModel.Amplified_s.Delta_sx[k, _columnModel.Amplified_ns.McStep] > 1.5 && _columnModel.Amplified_s.MagnifierMethod == "n") || _columnModel.Amplified_ns.Mcx[k, _columnModel.Amplified_ns.McStep] / _columnModel.Amplified_ns.M2x[k, _columnModel.Amplified_ns.McStep] > 1.4 || (_columnModel.Amplified_s.Delta_sy[k, _columnModel.Amplified_ns.McStep] > 1.5 && _columnModel.Amplified_s.MagnifierMethod == "n") || _columnModel.Amplified_ns.Mcy[k, _columnModel.Amplified_ns.McStep] / _columnModel.Amplified_ns.M2y[k, _columnModel.Amplified_ns.McStep] > 1.4)
                    {
                        graphics2.DrawString("X", font, Brushes.Red, 295f, 280f);
                    }
                    else
                    {
                        graphics2.DrawString("ü", font4, Brushes.Green, 295f, 280f);
                    }
                    // Each row draws at the same y = 280 coordinates, and this cumulative shift of
                    // 22 moves the next row down. Row k lands at 280 + 22·(k − 1) before the
                    // block's −200 offset, so row 3 sits at y = 124.
                    graphics2.TranslateTransform(0f, 22f);
                }
            }
            // The strength panel starts 20 pixels left of its own origin. The branches below add
            // further shifts on top of this.
            graphics.TranslateTransform(-20f, 0f);
            if (_columnModel.Loads.PreCombined == "n")
            {
                graphics.DrawString("COLUMN STRENGTH", font2, Brushes.Green, 125f, 22f, format2);
                // With the −20 above, the "Comb" header at x = 45 lands at 15 and the first row at
                // y = 280 lands at 80.
                graphics.TranslateTransform(-10f, -200f);
                graphics.DrawString("Comb", font, Brushes.DarkRed, 45f, 250f, format2);
                graphics.DrawString("Pu", font, Brushes.DarkRed, 85f, 243f, format2);
                graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", font, Brushes.DarkRed, 85f, 256f, format2);
                graphics.DrawString("Mu", font, Brushes.DarkRed, 134f, 243f, format2);
                graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", font, Brushes.DarkRed, 135f, 256f, format2);
                graphics.DrawString("ϕPn", font, Brushes.DarkRed, 180f, 243f, format2);
                graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", font, Brushes.DarkRed, 180f, 256f, format2);
                graphics.DrawString("ϕMn", font, Brushes.DarkRed, 225f, 243f, format2);
                graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", font, Brushes.DarkRed, 225f, 256f, format2);
                graphics.DrawLine(Pens.Black, new Point(20, 275), new Point(255, 275));
                for (int j = 1; j < _columnModel.Calculations.NumberOfCombs + 1; j++)
                {
                    // The circle encloses the combination number, and the number is centred at x =
                    // 44 inside it.
                    graphics.DrawEllipse(pen, 35, 278, 16, 16);
                    if (j < 10)
                    {
                        graphics.DrawString(j.ToString(), font6, Brushes.DarkRed, 44f, 280f, format2);
                    }
                    else
                    {
                        graphics.DrawString(j.ToString(), font6, Brushes.DarkRed, 43f, 280f, format2);
                    }
                    graphics.DrawString(_columnModel.Amplified_ns.Pu[j, _columnModel.Amplified_ns.McStep].ToString("F1"), font, Brushes.Black, 85f, 280f, format2);
                    // The resultant moment is the vector sum of the two axis moments, so 30 and 40
                    // show as 50.0. A uniaxial column still enters with its Mcy term, so Mcy must
                    // hold zero there for the shown Mu to equal Mcx.
                    graphics.DrawString(Math.Sqrt(Math.Pow(_columnModel.Amplified_ns.Mcx[j, _columnModel.Amplified_ns.McStep], 2.0) + Math.Pow(_columnModel.Amplified_ns.Mcy[j, _columnModel.Amplified_ns.McStep], 2.0)).ToString("F1"), font, Brushes.Black, 135f, 280f, format2);
                    // The available strengths are stored unfactored and multiplied by that
                    // combination's ϕ here for display.
                    graphics.DrawString((_columnModel.OutputVariables.Pn_atPu[j] * _columnModel.OutputVariables.Phi_atPu[j]).ToString("F1"), font, Brushes.Black, 180f, 280f, format2);
                    graphics.DrawString((_columnModel.OutputVariables.Mn_atPu[j] * _columnModel.OutputVariables.Phi_atPu[j]).ToString("F1"), font, Brushes.Black, 225f, 280f, format2);
                    // Fails when Mu / ϕ exceeds Mn at that combination's Pu. For positive ϕ this
                    // is the same as Mu > ϕMn, the two values printed beside it.
                    if (_columnModel.OutputVariables.Mu[j] / _columnModel.OutputVariables.Phi_atPu[j] > _columnModel.OutputVariables.Mn_atPu[j])
                    {
                        graphics.DrawString("X", font, Brushes.Red, 245f, 280f);
                    }
                    else
                    {
                        graphics.DrawString("ü", font4, Brushes.Green, 245f, 280f);
                    }
                    // Same 22-pixel row stepping as the load table, so row j's strength line up
                    // with row j's loads only when both panels start at the same offset.
                    graphics.TranslateTransform(0f, 22f);
                }
            }
            else
            {
                graphics.DrawString("COLUMN STRENGTH", font2, Brushes.Green, 125f, 22f, format2);
                // The pre-combined layout uses no extra x shift here, unlike the combination
                // table, so "Comb" at 35 lands at 15.
                graphics.TranslateTransform(0f, -200f);
                graphics.DrawString("Comb", font, Brushes.DarkRed, 35f, 250f, format2);
                graphics.DrawLine(Pens.Black, new Point(20, 275), new Point(245, 275));
                graphics.DrawString("User", font, Brushes.Black, 33f, 280f, format2);
                graphics.DrawString("Pu", font, Brushes.DarkRed, 75f, 243f, format2);
                graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", font, Brushes.DarkRed, 75f, 256f, format2);
                graphics.DrawString(_columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep].ToString("F1"), font, Brushes.Black, 75f, 280f, format2);
                graphics.DrawString("Mu", font, Brushes.DarkRed, 124f, 243f, format2);
                graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", font, Brushes.DarkRed, 125f, 256f, format2);
                graphics.DrawString(Math.Sqrt(Math.Pow(_columnModel.Amplified_ns.Mcx[1, _columnModel.Amplified_ns.McStep], 2.0) + Math.Pow(_columnModel.Amplified_ns.Mcy[1, _columnModel.Amplified_ns.McStep], 2.0)).ToString("F1"), font, Brushes.Black, 125f, 280f, format2);
                // The large negative shift lets the ϕPn and ϕMn columns use x = 455 and 500. With
                // the −20 above they land at 150 and 195.
                graphics.TranslateTransform(-285f, 0f);
                graphics.DrawString("ϕPn", font, Brushes.DarkRed, 455f, 243f, format2);
                graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", font, Brushes.DarkRed, 455f, 256f, format2);
                graphics.DrawString((_columnModel.OutputVariables.Pn_atPu[1] * _columnModel.OutputVariables.Phi_atPu[1]).ToString("F1"), font, Brushes.Black, 455f, 280f, format2);
                graphics.DrawString("ϕMn", font, Brushes.DarkRed, 500f, 243f, format2);
                graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", font, Brushes.DarkRed, 500f, 256f, format2);
                graphics.DrawString((_columnModel.OutputVariables.Mn_atPu[1] * _columnModel.OutputVariables.Phi_atPu[1]).ToString("F1"), font, Brushes.Black, 500f, 280f, format2);
                // Same strength test as the table rows, but against combination 1 only, the single
                // user-defined load set.
                if (_columnModel.OutputVariables.Mu[1] / _columnModel.OutputVariables.Phi_atPu[1] > _columnModel.OutputVariables.Mn_atPu[1])
                {
                    graphics.DrawString("X", font, Brushes.Red, 520f, 280f);
                }
                else
                {
                    graphics.DrawString("ü", font4, Brushes.Green, 520f, 280f);
                }
            }
            // Only the strength surface is reset here. The fonts created at the top are released
            // afterwards.
            graphics.ResetTransform();
            font.Dispose();
            font2.Dispose();
            font3.Dispose();
            font4.Dispose();
            graphics.Dispose();
            graphics2.Dispose();
        }
    }
}
