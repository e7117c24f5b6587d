/*
 * Prints one page of a detailed column design report onto a System.Drawing print page, reading
 * every value from an already-computed ColumnModel. For a slender column with SecondOrder "n" and
 * PreCombined "n", it first shows how the amplified moments Mcx and Mcy, the resultant Mu and the
 * rotation angle θ were formed. It then shows the bending check at that angle: neutral-axis depth,
 * a table of steel layers, concrete force and moment, nominal and design strength, and the
 * flexural ratio marked OK or NG. Placement depends on cumulative TranslateTransform calls, so
 * every y coordinate is relative to the offsets applied before it. After a ResetTransform it
 * places the graph images, calls Footer and decides whether another page follows.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System;
using ColumnManager.Models;


namespace ColumnManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Expects the model's result arrays to be filled at row I_ratioMax, and at column McStep
        /// for the amplified arrays, with the GraphImages bitmaps present. The page and totalPages
        /// counters are passed by ref so that Footer and the pagination step at the end share one
        /// count with the caller.
        /// </summary>
        public void Page30(ColumnModel _columnModel, PrintPageEventArgs e, ref int page, ref int totalPages)
        {

            // Right alignment is used for the code-reference labels, which are anchored at
            // endCoord or endCoord - 80 so they end at that x.
            var right = new StringFormat();
            right.Alignment = StringAlignment.Far;

            // Center alignment is used for the page heading and for every cell of the steel-layer
            // table, so the x values in that table are column centres.
            var center = new StringFormat();
            center.Alignment = StringAlignment.Center;


            // All text on the page is drawn in these 8.25-point Microsoft Sans Serif faces, except
            // the biaxial diagram title, which uses the Arial bold font.
            Font normalFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular);
            Font boldFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font italicFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font wingFont = new Font("Wingdings", 8.25f, FontStyle.Regular);
            Font arialBoldFont = new Font("Arial", 8.0f, FontStyle.Bold);

            var pen1 = new Pen(Color.Black);


            // Sets the first vertical offset for the page. A non-slender column with PreCombined
            // "n" gets 180. A non-slender column with PreCombined "y" gets 2100, in both the
            // biaxial and the non-biaxial branch.
            if (_columnModel.OutputVariables.SlenderCol == "n")
            {
                if (_columnModel.Loads.BiaxialColumn == "n")
                {

                    if (_columnModel.Loads.PreCombined == "n")
                    {
                        e.Graphics.TranslateTransform(0, 180);
                    }
                    else
                    {
                        e.Graphics.TranslateTransform(0, 2100);
                    }
                }
                else
                {
                    if (_columnModel.Loads.PreCombined == "n")
                    {
                        e.Graphics.TranslateTransform(0, 180);
                    }
                    else
                    {
                        e.Graphics.TranslateTransform(0, 2100);
                    }
                }
            }
            else
            {
                // A slender column always starts from 180, which the amplified-moment block below
                // depends on for its own offsets.
                e.Graphics.TranslateTransform(0, 180);
            }



            // The amplified-moment block is drawn only for a slender column that has SecondOrder
            // "n" and PreCombined "n". Every other case goes straight to the strength section.
            if (_columnModel.OutputVariables.SlenderCol == "y")
            {
                if (_columnModel.Loads.SecondOrder == "n")
                {
                    if (_columnModel.Loads.PreCombined == "n")
                    {
                        // Moves the origin up by 760. Added to the 180 already applied, the rows
                        // drawn at y 780 to 860 land at 200 to 280 on the page.
                        e.Graphics.TranslateTransform(0, -760);

                        // SwayControls chooses which formula is printed for Mcx. Sway shows M2ns +
                        // δs·M2s, and non-sway shows δns·M2. Both branches end with the Mcx value
                        // stored in the model.
                        if (_columnModel.Amplified_ns.SwayControls == "y")
                        {
                            e.Graphics.DrawString("Sway amplified moments control", boldFont, Brushes.Black, 100, 780);

                            e.Graphics.DrawString("Amplified moment  Mcx = ", normalFont, Brushes.Black, 100, 800);

                            e.Graphics.DrawString("M2nsx + δsx * M2sx = ", italicFont, Brushes.Black, 235, 800);

                            // I_ratioMax picks the governing row and McStep the column of the
                            // two-dimensional arrays. M2x_ns is indexed by row only and is printed
                            // with the default ToString, so its decimals are not fixed as the F1
                            // values are.
                            e.Graphics.DrawString(_columnModel.Amplified_ns.M2x_ns[_columnModel.OutputVariables.I_ratioMax].ToString() + " + " + _columnModel.Amplified_s.Delta_sx[_columnModel.OutputVariables.I_ratioMax, _columnModel.Amplified_ns.McStep].ToString("F2") + " * " + _columnModel.Amplified_ns.M2x_s[_columnModel.OutputVariables.I_ratioMax, _columnModel.Amplified_ns.McStep].ToString("F1")
                                + " = " + _columnModel.Amplified_ns.Mcx[_columnModel.OutputVariables.I_ratioMax, _columnModel.Amplified_ns.McStep].ToString("F1") + " " + _columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 355, 800);

                            // The equation label depends on the exact ConcreteCode string. "CSA
                            // A23.3-19" and "ACI 318-11" get their own labels, and any other
                            // string gets the newer ACI equation number.
                            if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                            {
                                e.Graphics.DrawString("CSA Eq. 10.23", normalFont, Brushes.DarkRed, endCoord, 800, right);
                            }
                            else
                            {
                                if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                                {
                                    e.Graphics.DrawString("ACI Eq. (10-19)", normalFont, Brushes.DarkRed, endCoord, 800, right);
                                }
                                else
                                {
                                    e.Graphics.DrawString("ACI Eq. (6.6.4.6.1b)", normalFont, Brushes.DarkRed, endCoord, 800, right);
                                }
                            }
                        }
                        else
                        {
                            e.Graphics.DrawString("Non-sway amplified moments control", boldFont, Brushes.Black, 100, 780);

                            e.Graphics.DrawString("Amplified moment  Mcx = ", normalFont, Brushes.Black, 100, 800);

                            e.Graphics.DrawString("δnsx * M2x = ", italicFont, Brushes.Black, 235, 800);

                            e.Graphics.DrawString(_columnModel.Amplified_ns.Delta_nsx[_columnModel.OutputVariables.I_ratioMax, _columnModel.Amplified_ns.McStep].ToString("F2") + " * " + _columnModel.Amplified_ns.M2x_NonSway[_columnModel.OutputVariables.I_ratioMax, _columnModel.Amplified_ns.McStep].ToString("F1") + " = "
                                    + _columnModel.Amplified_ns.Mcx[_columnModel.OutputVariables.I_ratioMax, _columnModel.Amplified_ns.McStep].ToString("F1") + " " + _columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 315, 800);

                            // The same three-way code choice as the sway branch, here giving the
                            // non-sway equation references.
                            if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                            {
                                e.Graphics.DrawString("CSA Eq. 10.17", normalFont, Brushes.DarkRed, endCoord, 800, right);
                            }
                            else
                            {
                                if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                                {
                                    e.Graphics.DrawString("ACI Eq. (10-11)", normalFont, Brushes.DarkRed, endCoord, 800, right);
                                }
                                else
                                {
                                    e.Graphics.DrawString("ACI Eq. (6.6.4.5.1)", normalFont, Brushes.DarkRed, endCoord, 800, right);
                                }
                            }
                        }

                        // Mcy is shown with the same sway or non-sway formula as Mcx, but only
                        // when the column is biaxial.
                        if (_columnModel.Loads.BiaxialColumn == "y")
                        {
                            e.Graphics.DrawString("Amplified moment  Mcy = ", normalFont, Brushes.Black, 100, 820);

                            if (_columnModel.Amplified_ns.SwayControls == "y")
                            {
                                e.Graphics.DrawString("M2nsy + δsy * M2sy = ", italicFont, Brushes.Black, 235, 820);

                                e.Graphics.DrawString(_columnModel.Amplified_ns.M2y_ns[_columnModel.OutputVariables.I_ratioMax].ToString() + " + " + _columnModel.Amplified_s.Delta_sy[_columnModel.OutputVariables.I_ratioMax, _columnModel.Amplified_ns.McStep].ToString("F2") + " * " + _columnModel.Amplified_ns.M2y_s[_columnModel.OutputVariables.I_ratioMax, _columnModel.Amplified_ns.McStep].ToString("F1")
                                    + " = " + _columnModel.Amplified_ns.Mcy[_columnModel.OutputVariables.I_ratioMax, _columnModel.Amplified_ns.McStep].ToString("F1") + " " + _columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 355, 820);
                            }
                            else
                            {
                                e.Graphics.DrawString("δnsy * M2y = ", italicFont, Brushes.Black, 235, 820);

                                e.Graphics.DrawString(_columnModel.Amplified_ns.Delta_nsy[_columnModel.OutputVariables.I_ratioMax, _columnModel.Amplified_ns.McStep].ToString("F2") + " * " + _columnModel.Amplified_ns.M2y_NonSway[_columnModel.OutputVariables.I_ratioMax, _columnModel.Amplified_ns.McStep].ToString("F1") + " = "
                                    + _columnModel.Amplified_ns.Mcy[_columnModel.OutputVariables.I_ratioMax, _columnModel.Amplified_ns.McStep].ToString("F1") + " " + _columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 315, 820);
                            }
                        }
                        else
                        {
                            // For a uniaxial column this writes zero into the model's Mcy at the
                            // current indices, so the Mu and θ lines below print 0.0. The value
                            // remains in the model after printing.
                            _columnModel.Amplified_ns.Mcy[_columnModel.OutputVariables.I_ratioMax, _columnModel.Amplified_ns.McStep] = 0;

                            e.Graphics.DrawString("Amplified moment  Mcy = 0.0 " + _columnModel.UnitsVariables.K_ft
                                   + "     (not a biaxial column)", normalFont, Brushes.Black, 100, 820);
                        }


                        // Only shows the resultant. Mu is read from OutputVariables.Mu and not
                        // recomputed. For example, Mcx 30.0 and Mcy 40.0 would print √(30.0² +
                        // 40.0²) = 50.0.
                        e.Graphics.DrawString("Amplified moment  Mu = ", normalFont, Brushes.Black, 100, 840);

                        e.Graphics.DrawString("√(Mcx² + Mcy²) = ", italicFont, Brushes.Black, 230, 840);

                        e.Graphics.DrawString("√(" + _columnModel.Amplified_ns.Mcx[_columnModel.OutputVariables.I_ratioMax, _columnModel.Amplified_ns.McStep].ToString("F1") + "² + " + _columnModel.Amplified_ns.Mcy[_columnModel.OutputVariables.I_ratioMax, _columnModel.Amplified_ns.McStep].ToString("F1") + "²) = " + _columnModel.OutputVariables.Mu[_columnModel.OutputVariables.I_ratioMax].ToString("F1") + " " + _columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 330, 840);


                        // The printed angle is RotationAngleMax rounded to whole degrees. With Mcy
                        // zeroed for a uniaxial column, the line reads Arc Tan (0.0 / Mcx).
                        e.Graphics.DrawString("Rotation angle ", normalFont, Brushes.Black, 100, 860);

                        e.Graphics.DrawString("θ = Arc Tan (Mcy / Mcx) = ", italicFont, Brushes.Black, 180, 860);


                        e.Graphics.DrawString("Arc Tan (" + _columnModel.Amplified_ns.Mcy[_columnModel.OutputVariables.I_ratioMax, _columnModel.Amplified_ns.McStep].ToString("F1") + " / " + _columnModel.Amplified_ns.Mcx[_columnModel.OutputVariables.I_ratioMax, _columnModel.Amplified_ns.McStep].ToString("F1") + ") = " + _columnModel.OutputVariables.RotationAngleMax.ToString("F0") + "°  from X-axis", normalFont, Brushes.Black, 320, 860);


                        // Moves down 880. The net offset becomes 180 - 760 + 880 = 300, so the
                        // strength heading at y 20 appears at 320, below the amplified block.
                        e.Graphics.TranslateTransform(0, 880);
                    }
                }
            }


            // The heading is centred midway between x 100 and endCoord. The two rules that follow,
            // two pixels apart, span the same width.
            e.Graphics.DrawString("COLUMN STRENGTH AT θ = " + _columnModel.OutputVariables.RotationAngleMax.ToString("F0") + "°", boldFont, Brushes.Green, (100 + endCoord) / 2, 20, center);

            e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(endCoord, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(endCoord, 37));
            // States the axial load and moment pair being checked. Pu comes from the amplified
            // arrays at the same row and step used above.
            e.Graphics.DrawString("- Check the bending capacity for Pu = " + _columnModel.Amplified_ns.Pu[_columnModel.OutputVariables.I_ratioMax, _columnModel.Amplified_ns.McStep].ToString("F1")
                  + " " + _columnModel.UnitsVariables.Kip + "  and  Mu = " + _columnModel.OutputVariables.Mu[_columnModel.OutputVariables.I_ratioMax].ToString("F1") + " " + _columnModel.UnitsVariables.K_ft, normalFont, Brushes.DarkRed, 100, 40);

            // The depth ratio k is read from K_atPu. The "trial and error" search that produced it
            // is not done here.
            e.Graphics.DrawString("By trial and error, neutral axis depth ", normalFont, Brushes.Black, 100, 60);

            e.Graphics.DrawString("k = c / d = ", italicFont, Brushes.Black, 285, 60);
            e.Graphics.DrawString(_columnModel.OutputVariables.K_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F2"), normalFont, Brushes.Black, 340, 60);

            e.Graphics.DrawString("Strain1 = ", normalFont, Brushes.Black, 100, 80);

            e.Graphics.DrawString("(k * d - d1) / (k * d) * Max strain = ", italicFont, Brushes.Black, 150, 80);

            // The effective depth is printed as 2·CTop - DPrime. For example, CTop 10.0 and DPrime
            // 2.5 give 17.5, so the line shows "(0.45 * 17.5 - d1) / (0.45 * 17.5)". Strain1
            // itself is SteelStrain at layer index 1 and is only read, not computed.
            e.Graphics.DrawString("(" + _columnModel.OutputVariables.K_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F2") + " * " + (2 * _columnModel.OutputVariables.CTop[_columnModel.OutputVariables.I_ratioMax]
                - _columnModel.OutputVariables.DPrime).ToString("F1") + " - " + _columnModel.OutputVariables.D[1, _columnModel.OutputVariables.I_ratioMax].ToString("F1")
                + ") / (" + _columnModel.OutputVariables.K_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F2") + " * " + (2 * _columnModel.OutputVariables.CTop[_columnModel.OutputVariables.I_ratioMax]
                - _columnModel.OutputVariables.DPrime).ToString("F1") + ") * " + _columnModel.Materials.ConcreteStrainLimit.ToString("F4") + " =  " + _columnModel.OutputVariables.SteelStrain[1, _columnModel.OutputVariables.I_ratioMax].ToString("F4"), normalFont, Brushes.Black, 330, 80);


            // Shifts right 80 and up 275 for the table. With the 180 start of a non-slender
            // column, the table's top rule at 377 lands at 282 absolute, below the strain line at
            // 260.
            e.Graphics.TranslateTransform(80, -275);

            e.Graphics.DrawLine(Pens.Black, new Point(20, 377), new Point(540, 377));

            e.Graphics.DrawString("As", normalFont, Brushes.DarkRed, 50, 380, center);
            e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Inches + "²)", normalFont, Brushes.DarkRed, 50, 400, center);

            e.Graphics.DrawString("d", normalFont, Brushes.DarkRed, 110, 380, center);
            e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Inches + ")", normalFont, Brushes.DarkRed, 110, 400, center);

            e.Graphics.DrawString("Strain", normalFont, Brushes.DarkRed, 160, 380, center);

            e.Graphics.DrawString("fs", normalFont, Brushes.DarkRed, 210, 380, center);
            // Stress units follow Units. "us" uses the Ksi label from the model, "si" prints
            // KN/cm², and any other value prints Tn/cm².
            if (_columnModel.UnitsVariables.Units == "us")
            {
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Ksi + ")", normalFont, Brushes.DarkRed, 210, 400, center);

                e.Graphics.DrawString("fc", normalFont, Brushes.DarkRed, 260, 380, center);
                e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Ksi + ")", normalFont, Brushes.DarkRed, 260, 400, center);
            }
            else
            {
                if (_columnModel.UnitsVariables.Units == "si")
                {
                    e.Graphics.DrawString("(KN/cm²)", normalFont, Brushes.DarkRed, 210, 400, center);

                    e.Graphics.DrawString("fc", normalFont, Brushes.DarkRed, 260, 380, center);
                    e.Graphics.DrawString("(KN/cm²)", normalFont, Brushes.DarkRed, 260, 400, center);
                }
                else
                {
                    e.Graphics.DrawString("(Tn/cm²)", normalFont, Brushes.DarkRed, 210, 400, center);

                    e.Graphics.DrawString("fc", normalFont, Brushes.DarkRed, 260, 380, center);
                    e.Graphics.DrawString("(Tn/cm²)", normalFont, Brushes.DarkRed, 260, 400, center);
                }
            }

            // The last three columns are the per-layer steel force, its moment about mid-depth
            // h/2, and its second moment of area, matching the arrays printed in the loop.
            e.Graphics.DrawString("Fs = As(fs-fc)", normalFont, Brushes.DarkRed, 320, 380, center);
            e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Kip + ")", normalFont, Brushes.DarkRed, 320, 400, center);

            e.Graphics.DrawString("Ms = Fs(h/2-d)", normalFont, Brushes.DarkRed, 405, 380, center);
            e.Graphics.DrawString("(" + _columnModel.UnitsVariables.K_ft + ")", normalFont, Brushes.DarkRed, 405, 400, center);

            e.Graphics.DrawString("Is = As(h/2-d)²", normalFont, Brushes.DarkRed, 495, 380, center);
            e.Graphics.DrawString("(" + _columnModel.UnitsVariables.Inches + "⁴)", normalFont, Brushes.DarkRed, 495, 400, center);

            e.Graphics.DrawLine(Pens.Black, new Point(20, 415), new Point(540, 415));

            // Each pass draws one bar layer at y 420 and then moves the origin down 20, so layer h
            // appears at 420 + 20h relative to the table. Every column reads index [h,
            // I_ratioMax].
            for (int h = 0; h < _columnModel.OutputVariables.LongBarCount; h++)
            {
                // The area label is left-aligned at x 20, not centred, and prints the same
                // LongBarArea for every layer. Only the layer number changes.
                e.Graphics.DrawString("As" + (h + 1).ToString() + " = " + _columnModel.OutputVariables.LongBarArea.ToString("F2"), normalFont, Brushes.Black, 20, 420);
                e.Graphics.DrawString(_columnModel.OutputVariables.D[h, _columnModel.OutputVariables.I_ratioMax].ToString("F1"), normalFont, Brushes.Black, 110, 420, center);
                e.Graphics.DrawString(_columnModel.OutputVariables.SteelStrain[h, _columnModel.OutputVariables.I_ratioMax].ToString("F4"), normalFont, Brushes.Black, 160, 420, center);
                e.Graphics.DrawString(_columnModel.OutputVariables.SteelStress[h, _columnModel.OutputVariables.I_ratioMax].ToString("F1"), normalFont, Brushes.Black, 210, 420, center);
                e.Graphics.DrawString(_columnModel.OutputVariables.ConcStress[h, _columnModel.OutputVariables.I_ratioMax].ToString("F1"), normalFont, Brushes.Black, 260, 420, center);
                e.Graphics.DrawString(_columnModel.OutputVariables.SteelForce[h, _columnModel.OutputVariables.I_ratioMax].ToString("F1"), normalFont, Brushes.Black, 320, 420, center);
                e.Graphics.DrawString(_columnModel.OutputVariables.SteelMoment[h, _columnModel.OutputVariables.I_ratioMax].ToString("F1"), normalFont, Brushes.Black, 405, 420, center);
                e.Graphics.DrawString(_columnModel.OutputVariables.SteelInertia[h, _columnModel.OutputVariables.I_ratioMax].ToString("F1"), normalFont, Brushes.Black, 495, 420, center);

                // This per-row shift accumulates 20 × LongBarCount, and that total carries into
                // everything drawn after the loop.
                e.Graphics.TranslateTransform(0, 20);
            }


            // Takes back one row step so the totals sit just under the last layer. With 4 bars the
            // net shift is 80 - 20 = 60, which puts the underlines at 495 and the totals at 500,
            // right after the last row at 480. With zero bars the totals fall directly under the
            // header rule.
            e.Graphics.TranslateTransform(0, -20);

            // Short rules under the Fs, Ms and Is columns mark the sums printed below them, at the
            // same centres 320, 405 and 495.
            e.Graphics.DrawLine(Pens.Black, new Point(295, 435), new Point(345, 435));

            e.Graphics.DrawLine(Pens.Black, new Point(380, 435), new Point(430, 435));

            e.Graphics.DrawLine(Pens.Black, new Point(470, 435), new Point(520, 435));

            // The column totals are read from the *_atPu arrays rather than summed from the rows
            // drawn above.
            e.Graphics.DrawString("T = " + _columnModel.OutputVariables.Fs_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F1"), normalFont, Brushes.Black, 320, 440, center);

            e.Graphics.DrawString("Ms = " + _columnModel.OutputVariables.Ms_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F1"), normalFont, Brushes.Black, 405, 440, center);

            e.Graphics.DrawString("Is = " + _columnModel.OutputVariables.Is_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F1"), normalFont, Brushes.Black, 495, 440, center);

            // For CSA the resistance factors get their own row. The extra 20 shift pushes the
            // concrete force, moment and strength rows down by one line.
            if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("Concrete ϕc = " + OutputVariables.Phi_c.ToString(), normalFont, Brushes.Black, 20, 460);

                e.Graphics.DrawString("Steel ϕs = " + OutputVariables.Phi_s.ToString(), normalFont, Brushes.Black, 220, 460);

                e.Graphics.DrawString("CSA 8.4.2 & 3", normalFont, Brushes.DarkRed, endCoord - 80, 460, right);

                e.Graphics.TranslateTransform(0, 20);
            }

            // Fc and Mc are read from Fc_atPu and Mc_atPu. The summation formulas are only printed
            // text.
            e.Graphics.DrawString("Conc. force  Fc = ", normalFont, Brushes.Black, 20, 460);

            e.Graphics.DrawString("C =  Sum (Fci) =  Sum (fci * Aci) = ", italicFont, Brushes.Black, 112, 460);

            e.Graphics.DrawString(_columnModel.OutputVariables.Fc_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F1") + "  " + _columnModel.UnitsVariables.Kip, normalFont, Brushes.Black, 285, 460);


            e.Graphics.DrawString("Conc. moment  Mc = ", normalFont, Brushes.Black, 20, 480);

            e.Graphics.DrawString("Sum (Mci) =  Sum (Fci * (h / 2 - di)) = ", italicFont, Brushes.Black, 125, 480);

            e.Graphics.DrawString(_columnModel.OutputVariables.Mc_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F1") + "  " + _columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 315, 480);


            // The ACI path shows Mn = Mc + Ms, derives the ϕ-factor, and then shows ϕMn. CSA skips
            // to the single Mr line in the else branch.
            if (_columnModel.CriteriaVariables.ConcreteCode != "CSA A23.3-19")
            {
                e.Graphics.DrawString("Nominal flexural strength  Mn = ", normalFont, Brushes.Black, 20, 500);

                e.Graphics.DrawString("Mc + Ms = ", italicFont, Brushes.Black, 180, 500);

                e.Graphics.DrawString(_columnModel.OutputVariables.Mc_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F1") + " + " + _columnModel.OutputVariables.Ms_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F1") + " = " + _columnModel.OutputVariables.Mn_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F1") + "  " + _columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 240, 500);

                // A "Spiral" transverse type uses 0.75 as the lower ϕ bound. Any other type uses
                // 0.65. The printed formula and the numbers follow that choice.
                if (_columnModel.Geometry.TransvType == "Spiral")
                {
                    e.Graphics.DrawString("ϕ-factor slope = ", normalFont, Brushes.Black, 20, 520);

                    e.Graphics.DrawString("(0.75 - 0.90) / (0.75 * Pn (balanced) - 0.9 * Pn (Es tension)", italicFont, Brushes.Black, 100, 520);

                    e.Graphics.DrawString("ϕ-factor slope = ", normalFont, Brushes.Black, 20, 540);

                    // Shows the numbers behind Slope_atPu, which is read and not computed. For
                    // example, Pn balanced 800 and Pn tension 200 give -0.15 / (600 - 180) =
                    // -0.0004 with 0.75.
                    e.Graphics.DrawString("(0.75 - 0.90) / (0.75 * " + _columnModel.OutputVariables.Pn_Balanced_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F1") + " - 0.9 * " +
                    _columnModel.OutputVariables.Pn_Es005_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F1") + ") = " + _columnModel.OutputVariables.Slope_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F4"), normalFont, Brushes.Black, 100, 540);

                    // "ACI 318-11" gets the older section number. Every other non-CSA code gets
                    // 21.2.2.
                    if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                    {
                        e.Graphics.DrawString("ACI 9.3.2.2", normalFont, Brushes.DarkRed, endCoord - 80, 540, right);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI 21.2.2", normalFont, Brushes.DarkRed, endCoord - 80, 540, right);
                    }

                    e.Graphics.DrawString("ϕ-factor = ", normalFont, Brushes.Black, 20, 560);

                    // Shown for reading only, since Phi_atPu comes from the model. For example, a
                    // slope of -0.000735, Pu 300 and Pn tension 200 give -0.000735 × (300 - 180) +
                    // 0.9 ≈ 0.81, which falls inside [0.65, 0.9] and prints 0.81.
                    e.Graphics.DrawString("Min (0.9, Max (0.75, slope * (Pu - 0.9 * Pn (Es tension)) + 0.9))", italicFont, Brushes.Black, 75, 560);

                    e.Graphics.DrawString("ϕ-factor = ", normalFont, Brushes.Black, 20, 580);

                    e.Graphics.DrawString("Min (0.9, Max (0.75, " + _columnModel.OutputVariables.Slope_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F4") + " * (" + _columnModel.Amplified_ns.Pu[_columnModel.OutputVariables.I_ratioMax, _columnModel.Amplified_ns.McStep].ToString("F1") + " - 0.9 * " +
                        _columnModel.OutputVariables.Pn_Es005_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F1") + ") + 0.9)) = " + _columnModel.OutputVariables.Phi_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F2"), normalFont, Brushes.Black, 75, 580);
                }
                else
                {
                    // Non-spiral case with the 0.65 bound. The layout matches the spiral branch
                    // line for line, so both branches leave the last row at y 580.
                    e.Graphics.DrawString("ϕ-factor slope = ", normalFont, Brushes.Black, 20, 520);

                    e.Graphics.DrawString("(0.65 - 0.90) / (0.65 * Pn (balanced) - 0.9 * Pn (Es tension)", italicFont, Brushes.Black, 100, 520);

                    e.Graphics.DrawString("ϕ-factor slope = ", normalFont, Brushes.Black, 20, 540);

                    e.Graphics.DrawString("(0.65 - 0.90) / (0.65 * " + _columnModel.OutputVariables.Pn_Balanced_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F1") + " - 0.9 * " +
                     _columnModel.OutputVariables.Pn_Es005_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F1") + ") = " + _columnModel.OutputVariables.Slope_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F4"), normalFont, Brushes.Black, 100, 540);

                    if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                    {
                        e.Graphics.DrawString("ACI 9.3.2.2", normalFont, Brushes.DarkRed, endCoord - 80, 540, right);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI 21.2.2", normalFont, Brushes.DarkRed, endCoord - 80, 540, right);
                    }

                    e.Graphics.DrawString("ϕ-factor = ", normalFont, Brushes.Black, 20, 560);

                    e.Graphics.DrawString("Min (0.9, Max (0.65, slope * (Pu - 0.9 * Pn (Es tension)) + 0.9))", italicFont, Brushes.Black, 75, 560);

                    e.Graphics.DrawString("ϕ-factor = ", normalFont, Brushes.Black, 20, 580);

                    e.Graphics.DrawString("Min (0.9, Max (0.65, " + _columnModel.OutputVariables.Slope_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F4") + " * (" + _columnModel.Amplified_ns.Pu[_columnModel.OutputVariables.I_ratioMax, _columnModel.Amplified_ns.McStep].ToString("F1") + " - 0.9 * " +
                        _columnModel.OutputVariables.Pn_Es005_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F1") + ") + 0.9)) = " + _columnModel.OutputVariables.Phi_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F2"), normalFont, Brushes.Black, 75, 580);
                }

                // Moves down 80 so the design-strength line, drawn at 520, appears at 600, just
                // under the last ϕ row at 580.
                e.Graphics.TranslateTransform(0, 80);

                // ϕMn is formed here as Phi_atPu × Mn_atPu. For example, 0.90 × 150.0 prints
                // 135.0.
                e.Graphics.DrawString("Design flexural strength  ϕMn = " + _columnModel.OutputVariables.Phi_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F2") + " * " + _columnModel.OutputVariables.Mn_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F1") + " = "
                    + (_columnModel.OutputVariables.Phi_atPu[_columnModel.OutputVariables.I_ratioMax] * _columnModel.OutputVariables.Mn_atPu[_columnModel.OutputVariables.I_ratioMax]).ToString("F1") + "  " + _columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 20, 520);
            }
            else
            {
                // CSA shows Mr = Mc + Ms, using the Mn_atPu value as the sum. With the earlier +20
                // shift, this line lands on the row after Mc.
                e.Graphics.DrawString("Design flexural strength  Mr = Mc + Ms = " + _columnModel.OutputVariables.Mc_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F1") + " + " +
                    _columnModel.OutputVariables.Ms_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F1") + " = " + _columnModel.OutputVariables.Mn_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F1") + "  " + _columnModel.UnitsVariables.K_ft, normalFont, Brushes.Black, 20, 500);
                // Cancels the CSA row shift. The label at 520 and the ratio at 540 then fall on
                // the rows directly after Mr, as they do after ϕMn on the ACI path.
                e.Graphics.TranslateTransform(0, -20);
            }

            // The strength reference shares the design-strength row. "ACI 318-14" and "ACI 318-19"
            // get 21.2.2, and any other non-CSA string gets 9.3.2.1.
            if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("CSA 8.4.2", normalFont, Brushes.DarkRed, endCoord - 80, 520, right);
            }
            else
            {
                if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-14" || _columnModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {                   
                    e.Graphics.DrawString("ACI 21.2.2", normalFont, Brushes.DarkRed, endCoord - 80, 520, right);
                }
                else
                {
                    e.Graphics.DrawString("ACI 9.3.2.1", normalFont, Brushes.DarkRed, endCoord - 80, 520, right);
                }
            }

            // The ratio row is the last text on the page. Its x positions 165, 270 and 310 hold
            // the value, the comparison and the verdict.
            e.Graphics.DrawString("Flexural ratio = ", normalFont, Brushes.Black, 20, 540);

            e.Graphics.DrawString("Mu / ϕMn = ", italicFont, Brushes.Black, 100, 540);

            // For CSA the ratio divides Mu by Mn_atPu directly, with no ϕ multiplier, because the
            // resistance factors were given separately above.
            if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString(_columnModel.OutputVariables.Mu[_columnModel.OutputVariables.I_ratioMax].ToString("F1") + " / " + _columnModel.OutputVariables.Mn_atPu[_columnModel.OutputVariables.I_ratioMax].ToString("F1") + " = " + (_columnModel.OutputVariables.Mu[_columnModel.OutputVariables.I_ratioMax] /
                         _columnModel.OutputVariables.Mn_atPu[_columnModel.OutputVariables.I_ratioMax]).ToString("F2"), normalFont, Brushes.Black, 165, 540);

                // Only a ratio strictly greater than 1 prints NG in red. A ratio of exactly 1.0
                // prints "< 1.0" and OK.
                if ((_columnModel.OutputVariables.Mu[_columnModel.OutputVariables.I_ratioMax] / _columnModel.OutputVariables.Mn_atPu[_columnModel.OutputVariables.I_ratioMax]) > 1)
                {
                    e.Graphics.DrawString(">  1.0", normalFont, Brushes.Black, 270, 540);
                    e.Graphics.DrawString("NG", normalFont, Brushes.Red, 310, 540);
                }
                else
                {
                    e.Graphics.DrawString("<  1.0", normalFont, Brushes.Black, 270, 540);
                    e.Graphics.DrawString("OK", normalFont, Brushes.Green, 310, 540);
                }
            }
            else
            {
                // For ACI the ratio divides by Phi_atPu × Mn_atPu. For example, Mu 120.0 over
                // 135.0 prints 0.89, which gives "< 1.0" and OK.
                e.Graphics.DrawString(_columnModel.OutputVariables.Mu[_columnModel.OutputVariables.I_ratioMax].ToString("F1") + " / " + (_columnModel.OutputVariables.Phi_atPu[_columnModel.OutputVariables.I_ratioMax] * _columnModel.OutputVariables.Mn_atPu[_columnModel.OutputVariables.I_ratioMax]).ToString("F1") + " = "
                    + (_columnModel.OutputVariables.Mu[_columnModel.OutputVariables.I_ratioMax] / (_columnModel.OutputVariables.Phi_atPu[_columnModel.OutputVariables.I_ratioMax] *
                        _columnModel.OutputVariables.Mn_atPu[_columnModel.OutputVariables.I_ratioMax])).ToString("F2"), normalFont, Brushes.Black, 165, 540);

                if ((_columnModel.OutputVariables.Mu[_columnModel.OutputVariables.I_ratioMax] / (_columnModel.OutputVariables.Phi_atPu[_columnModel.OutputVariables.I_ratioMax] *
                         _columnModel.OutputVariables.Mn_atPu[_columnModel.OutputVariables.I_ratioMax])) > 1)
                {
                    e.Graphics.DrawString(">  1.0", normalFont, Brushes.Black, 270, 540);
                    e.Graphics.DrawString("NG", normalFont, Brushes.Red, 310, 540);
                }
                else
                {
                    e.Graphics.DrawString("<  1.0", normalFont, Brushes.Black, 270, 540);
                    e.Graphics.DrawString("OK", normalFont, Brushes.Green, 310, 540);
                }

                // The ratio check is cited as 9.1 for "ACI 318-11" and 4.4.4 for every other ACI
                // string.
                if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI 9.1", normalFont, Brushes.DarkRed, endCoord - 80, 540, right);
                }
                else
                {
                    e.Graphics.DrawString("ACI 4.4.4", normalFont, Brushes.DarkRed, endCoord - 80, 540, right);
                }
            }

            // Clears every translation built up by the text sections, including the per-row table
            // shifts, so the images are placed from a fixed origin.
            e.Graphics.ResetTransform();

            // Chooses the image offset separately from the text offset. A non-slender column with
            // PreCombined "y" gets no shift, a non-slender biaxial one with PreCombined "n" gets
            // 2180, and the rest get 2100.
            if (_columnModel.OutputVariables.SlenderCol == "n")
            {
                if (_columnModel.Loads.BiaxialColumn == "n")
                {
                    if (_columnModel.Loads.PreCombined == "n")
                    {
                        e.Graphics.TranslateTransform(0, 2100);
                    }
                }
                else
                {

                    if (_columnModel.Loads.PreCombined == "n")
                    {
                        e.Graphics.TranslateTransform(0, 2180);
                    }
                }
            }
            else
            {
                e.Graphics.TranslateTransform(0, 2100);
            }

            // Bicubic interpolation smooths the scaled bitmaps. It stays set for every DrawImage
            // call that follows.
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            // Scales GraphImage3 to 80 percent. Math.Max keeps each side at least 1 pixel, so a
            // 500 × 400 image becomes 400 × 320 and a tiny image never gets a zero-sized
            // rectangle.
            int newWidth = (int)Math.Max(_columnModel.GraphImages.GraphImage3.Width * 0.8, 1);
            int newHeight = (int)Math.Max(_columnModel.GraphImages.GraphImage3.Height * 0.8, 1);
            e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage3, new Rectangle(120, 200, newWidth, newHeight),
                                 new Rectangle(0, 0, _columnModel.GraphImages.GraphImage3.Width, _columnModel.GraphImages.GraphImage3.Height), GraphicsUnit.Pixel);


            // GraphImage4 is scaled unevenly, 90 percent in width and 110 percent in height, so
            // its aspect ratio changes on the page.
            int newWidth4 = (int)Math.Max(_columnModel.GraphImages.GraphImage4.Width * 0.9, 1);
            int newHeight4 = (int)Math.Max(_columnModel.GraphImages.GraphImage4.Height * 1.1, 1);
            e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage4, new Rectangle(460, 250, newWidth4, newHeight4),
                                 new Rectangle(0, 0, _columnModel.GraphImages.GraphImage4.Width, _columnModel.GraphImages.GraphImage4.Height), GraphicsUnit.Pixel);

            // A "Circular" column gets GraphImage5 and every other shape gets GraphImage5a. Both
            // are drawn at 90 percent in the same rectangle.
            if (_columnModel.Geometry.ColType == "Circular")
            {
                int newWidth5 = (int)Math.Max(_columnModel.GraphImages.GraphImage5.Width * 0.9, 1);
                int newHeight5 = (int)Math.Max(_columnModel.GraphImages.GraphImage5.Height * 0.9, 1);
                e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage5, new Rectangle(580, 340, newWidth5, newHeight5),
                                     new Rectangle(0, 0, _columnModel.GraphImages.GraphImage5.Width, _columnModel.GraphImages.GraphImage5.Height), GraphicsUnit.Pixel);
            }
            else
            {
                int newWidth5a = (int)Math.Max(_columnModel.GraphImages.GraphImage5a.Width * 0.9, 1);
                int newHeight5a = (int)Math.Max(_columnModel.GraphImages.GraphImage5a.Height * 0.9, 1);
                e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage5a, new Rectangle(580, 340, newWidth5a, newHeight5a),
                                     new Rectangle(0, 0, _columnModel.GraphImages.GraphImage5a.Width, _columnModel.GraphImages.GraphImage5a.Height), GraphicsUnit.Pixel);
            }

            // Biaxial columns also get GraphImage3a, at full width and 90 percent height, with a
            // caption under it at y 970.
            if (_columnModel.Loads.BiaxialColumn == "y")
            {
                int newWidth3a = (int)Math.Max(_columnModel.GraphImages.GraphImage3a.Width * 1, 1);
                int newHeight3a = (int)Math.Max(_columnModel.GraphImages.GraphImage3a.Height * 0.9, 1);
                e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage3a, new Rectangle(120, 575, newWidth3a, newHeight3a),
                                     new Rectangle(0, 0, _columnModel.GraphImages.GraphImage3a.Width, _columnModel.GraphImages.GraphImage3a.Height), GraphicsUnit.Pixel);

                e.Graphics.DrawString("BIAXIAL INTERACTION DIAGRAM", arialBoldFont, Brushes.Black, 200, 970);
            }


            // Footer runs after the body is drawn and receives the page counters by ref, so the
            // test below sees any change it makes.
            Footer(_columnModel, e, ref page, ref totalPages);

            // A document with more than 3 pages asks for another page and sets page to 4 for the
            // next PrintPage call. Otherwise printing stops after this page.
            if (totalPages > 3)
            {
                e.HasMorePages = true;

                page = 4;
            }
            else
            {
                e.HasMorePages = false;
            }

            // The page's Graphics object is disposed here, so nothing may draw on e.Graphics after
            // this call.
            e.Graphics.Dispose();
        }
    }
}
