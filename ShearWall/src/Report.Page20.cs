/*
 * Draws one printed report page with the column flexural check at the maximum rotation angle for
 * the governing load point. It covers the strain in bar row 1, a per-bar table of steel strain,
 * stress, force, moment and inertia, the concrete force and moment, the nominal strength, the
 * strength-reduction factor and the demand/capacity ratio. Every value is read precomputed from
 * _shearWallModel.OutputVariables, indexed by MomentIndex, and MomentStep as well for the factored
 * loads Pu and Mux. Layout relies on stacked TranslateTransform calls, so each block's fixed
 * coordinates depend on every shift made before it. At the end the transform is reset, the footer
 * is drawn, another page is requested and the Graphics is disposed.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ShearWall
{
    partial class Report : ShearWall
    {
        public void Page20(PrintPageEventArgs e)
        {
            // Right alignment makes the code-reference labels end at endCoord - 80 whatever their
            // length.
            StringFormat stringFormat_Right = new StringFormat();
            stringFormat_Right.Alignment = StringAlignment.Far;

            // Table headers and cells are centered on each column's x, so values of different
            // widths stay lined up under their header.
            StringFormat stringFormat_Center = new StringFormat();
            stringFormat_Center.Alignment = StringAlignment.Center;

            // The regular font holds numbers and labels, the italic font holds the symbolic
            // formulas and the bold font holds only the section title.
            Font font = new Font("Microsoft Sans Serif", 8.25f);
            Font boldFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            Font italicFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic);
            Font wingdingsFont = new Font("Wingdings", 8.25f);
            Pen blackLine = new Pen(Color.Black);

            // The starting vertical offset depends on three flags, each compared with the exact
            // string "n". A non-slender, uniaxial, not pre-combined case shifts 2100. A
            // non-slender, biaxial, not pre-combined case shifts 2180. A slender column always
            // shifts 2180. A non-slender column whose PreCombined is anything other than "n" gets
            // no shift here. For example, a slender case ends up 2180 + 380 = 2560 down before the
            // title is drawn.
            if (_shearWallModel.OutputVariables.SlenderCol == "n")
            {
                if (_shearWallModel.Loads.BiaxialColumn == "n")
                {
                    if (_shearWallModel.Loads.PreCombined == "n")
                    {
                        e.Graphics.TranslateTransform(0, 2100);
                    }
                }
                else
                {
                    if (_shearWallModel.Loads.PreCombined == "n")
                    {
                        e.Graphics.TranslateTransform(0, 2180);
                    }
                }
            }
            else
            {
                e.Graphics.TranslateTransform(0, 2180);
            }
            // TRANSLATE FROM PREVIOUS PAGE ONLY THIS PART
            e.Graphics.TranslateTransform(0, 380);

            // The title is centered midway between x = 100 and endCoord, and the angle is printed
            // with no decimals. The two rules at y 35 and 37 form a double underline.
            e.Graphics.DrawString("COLUMN STRENGTH AT θ = " + _shearWallModel.OutputVariables.RotationAngleMax.ToString("F0") + "°",
            boldFont, Brushes.Green, (100 + endCoord) / 2, 20, stringFormat_Center);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(endCoord, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(endCoord, 37));

            // Pu and Mux are two-dimensional and need both MomentIndex and MomentStep. The *_atPu
            // arrays below use MomentIndex alone.
            e.Graphics.DrawString("- Check the bending capacity for Pu = " + _shearWallModel.OutputVariables.Pu[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep].ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip +
                                "  and  Mu = " + _shearWallModel.OutputVariables.Mux[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep].ToString("F1") + " " + _shearWallModel.UnitsVariables.K_ft,
                                font, Brushes.DarkRed, 100, 40);

            e.Graphics.DrawString("By trial and error, neutral axis depth ", font, Brushes.Black, 100, 60);
            e.Graphics.DrawString("k = c / d = ", italicFont, Brushes.Black, 285, 60);
            // Prints the stored neutral-axis ratio to two decimals. The trial-and-error search
            // itself is not done on this page.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.K_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F2"), font, Brushes.Black, 340, 60);

            e.Graphics.DrawString("Strain1 = ", font, Brushes.Black, 100, 80);
            e.Graphics.DrawString("(k * d - d1) / (k * d) * Max strain = ", italicFont, Brushes.Black, 150, 80);
            // The d shown here is rebuilt as 2 * CTop - DPrimeBoundary, and d1 and the result come
            // from row 1 of D and SteelStrain. The result is the stored strain and is not
            // recomputed from the printed terms. Worked example: k = 0.45, d = 20.0, d1 = 2.5 and
            // limit 0.003 give (9.0 - 2.5) / 9.0 * 0.003 = 0.0022.
            e.Graphics.DrawString("(" + _shearWallModel.OutputVariables.K_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F2") + " * " + (2 * _shearWallModel.OutputVariables.CTop[_shearWallModel.OutputVariables.MomentIndex] - _shearWallModel.OutputVariables.DPrimeBoundary).ToString("F1") + " - " + _shearWallModel.OutputVariables.D[1, _shearWallModel.OutputVariables.MomentIndex].ToString("F1") +
                                ") / (" + _shearWallModel.OutputVariables.K_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F2") + " * " + (2 * _shearWallModel.OutputVariables.CTop[_shearWallModel.OutputVariables.MomentIndex] - _shearWallModel.OutputVariables.DPrimeBoundary).ToString("F1") + ") * " +
                                _shearWallModel.Materials.ConcreteStrainLimit.ToString("F4") + " =  " +
                                _shearWallModel.OutputVariables.SteelStrain[1, _shearWallModel.OutputVariables.MomentIndex].ToString("F4"),
                                font, Brushes.Black, 330, 80);

            // Moves right 80 and up 275 so the table's fixed y of 377 lands at 102 in the previous
            // frame, just under the strain line at y 80.
            e.Graphics.TranslateTransform(80, -275);

            // This rule and the one at y 415 bracket the two-line header of names and units.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 377), new Point(540, 377));

            e.Graphics.DrawString("As", font, Brushes.DarkRed, 50, 380, stringFormat_Center);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Inches + "²)", font, Brushes.DarkRed, 50, 400, stringFormat_Center);
            e.Graphics.DrawString("d", font, Brushes.DarkRed, 110, 380, stringFormat_Center);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Inches + ")", font, Brushes.DarkRed, 110, 400, stringFormat_Center);
            e.Graphics.DrawString("Strain", font, Brushes.DarkRed, 160, 380, stringFormat_Center);

            e.Graphics.DrawString("fs", font, Brushes.DarkRed, 210, 380, stringFormat_Center);
            // Stress units depend on the exact Units string. "us" takes the Ksi label from the
            // units settings, "si" prints KN/cm², and any other value falls through to Tn/cm². The
            // fc header is drawn in every branch so that column is never left blank.
            if (_shearWallModel.UnitsVariables.Units == "us")
            {
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Ksi + ")", font, Brushes.DarkRed, 210, 400, stringFormat_Center);
                e.Graphics.DrawString("fc", font, Brushes.DarkRed, 260, 380, stringFormat_Center);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Ksi + ")", font, Brushes.DarkRed, 260, 400, stringFormat_Center);
            }
            else if (_shearWallModel.UnitsVariables.Units == "si")
            {
                e.Graphics.DrawString("(KN/cm²)", font, Brushes.DarkRed, 210, 400, stringFormat_Center);
                e.Graphics.DrawString("fc", font, Brushes.DarkRed, 260, 380, stringFormat_Center);
                e.Graphics.DrawString("(KN/cm²)", font, Brushes.DarkRed, 260, 400, stringFormat_Center);
            }
            else
            {
                e.Graphics.DrawString("(Tn/cm²)", font, Brushes.DarkRed, 210, 400, stringFormat_Center);
                e.Graphics.DrawString("fc", font, Brushes.DarkRed, 260, 380, stringFormat_Center);
                e.Graphics.DrawString("(Tn/cm²)", font, Brushes.DarkRed, 260, 400, stringFormat_Center);
            }

            // Force, moment and inertia columns use the lever arm h/2 - d, measured from mid-depth
            // of the section to each bar row.
            e.Graphics.DrawString("Fs = As(fs-fc)", font, Brushes.DarkRed, 320, 380, stringFormat_Center);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", font, Brushes.DarkRed, 320, 400, stringFormat_Center);
            e.Graphics.DrawString("Ms = Fs(h/2-d)", font, Brushes.DarkRed, 405, 380, stringFormat_Center);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", font, Brushes.DarkRed, 405, 400, stringFormat_Center);
            e.Graphics.DrawString("Is = As(h/2-d)²", font, Brushes.DarkRed, 495, 380, stringFormat_Center);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Inches + "⁴)", font, Brushes.DarkRed, 495, 400, stringFormat_Center);

            e.Graphics.DrawLine(Pens.Black, new Point(20, 415), new Point(540, 415));

            // Every row is drawn at the same y of 420, and the origin then moves down 20, so bar
            // row i appears at 420 + 20i. The area column prints the single LongBarArea value for
            // every row. With LongBarCount of zero no rows are drawn.
            for (int I = 0; I < _shearWallModel.OutputVariables.LongBarCount; I++)
            {
                e.Graphics.DrawString("As" + (I + 1).ToString() + " = " + _shearWallModel.OutputVariables.LongBarArea.ToString("F2"), font, Brushes.Black, 20, 420);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.D[I, _shearWallModel.OutputVariables.MomentIndex].ToString("F1"), font, Brushes.Black, 110, 420, stringFormat_Center);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.SteelStrain[I, _shearWallModel.OutputVariables.MomentIndex].ToString("F4"), font, Brushes.Black, 160, 420, stringFormat_Center);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.SteelStress[I, _shearWallModel.OutputVariables.MomentIndex].ToString("F1"), font, Brushes.Black, 210, 420, stringFormat_Center);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.ConcStress[I, _shearWallModel.OutputVariables.MomentIndex].ToString("F1"), font, Brushes.Black, 260, 420, stringFormat_Center);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.SteelForce[I, _shearWallModel.OutputVariables.MomentIndex].ToString("F1"), font, Brushes.Black, 320, 420, stringFormat_Center);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.SteelMoment[I, _shearWallModel.OutputVariables.MomentIndex].ToString("F1"), font, Brushes.Black, 405, 420, stringFormat_Center);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.SteelInertia[I, _shearWallModel.OutputVariables.MomentIndex].ToString("F1"), font, Brushes.Black, 495, 420, stringFormat_Center);

                e.Graphics.TranslateTransform(0, 20);
            }
            // Takes back one step so the origin sits at the last row. The summary underline at y
            // 435 then falls 15 below that row's text. With n rows the net shift is 20(n - 1).
            e.Graphics.TranslateTransform(0, -20);

            // Short underlines, each 50 wide and centered on the Fs, Ms and Is columns at 320, 405
            // and 495, mark the totals printed below them at y 440.
            e.Graphics.DrawLine(Pens.Black, new Point(295, 435), new Point(345, 435));
            e.Graphics.DrawLine(Pens.Black, new Point(380, 435), new Point(430, 435));
            e.Graphics.DrawLine(Pens.Black, new Point(470, 435), new Point(520, 435));

            // The totals come from the stored *_atPu arrays and are not summed from the rows
            // above, so rounded row values may not add up exactly to them.
            e.Graphics.DrawString("T = " + _shearWallModel.OutputVariables.Fs_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1"), font, Brushes.Black, 320, 440, stringFormat_Center);
            e.Graphics.DrawString("Ms = " + _shearWallModel.OutputVariables.Ms_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1"), font, Brushes.Black, 405, 440, stringFormat_Center);
            e.Graphics.DrawString("Is = " + _shearWallModel.OutputVariables.Is_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1"), font, Brushes.Black, 495, 440, stringFormat_Center);

            // These lines report the concrete compression resultant and its moment about
            // mid-depth, both read from stored results.
            e.Graphics.DrawString("Conc. force  Fc = ", font, Brushes.Black, 20, 460);
            e.Graphics.DrawString("C =  Sum (Fci) =  Sum (fci * Aci) = ", italicFont, Brushes.Black, 112, 460);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip, font, Brushes.Black, 295, 460);

            e.Graphics.DrawString("Conc. moment  Mc = ", font, Brushes.Black, 20, 480);
            e.Graphics.DrawString("Sum (Mci) =  Sum (Fci * (h / 2 - di)) = ", italicFont, Brushes.Black, 130, 480);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.K_ft, font, Brushes.Black, 325, 480);

            // Mn is printed from Mn_atPu beside the displayed Ms + Mc terms. The page does no
            // addition itself.
            e.Graphics.DrawString("Nominal flexural strength  Mn = ", font, Brushes.Black, 20, 500);
            e.Graphics.DrawString("Ms + Mc = ", italicFont, Brushes.Black, 185, 500);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + " + " + _shearWallModel.OutputVariables.Mc_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + " = " +
                                _shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.K_ft,
                                font, Brushes.Black, 250, 500);

            // Only the exact string "Spiral" uses the 0.75 lower bound. Any other transverse type
            // uses 0.65. In both branches Slope and Phi are stored values, and the text only shows
            // how they are formed.
            if (_shearWallModel.Geometry.TransvType == "Spiral")
            {
                e.Graphics.DrawString("ϕ-factor slope = ", font, Brushes.Black, 20, 520);
                e.Graphics.DrawString("(0.75 - 0.90) / (0.75 * Pn (balanced) - 0.9 * Pn (Es tension)", italicFont, Brushes.Black, 110, 520);

                e.Graphics.DrawString("ϕ-factor slope = ", font, Brushes.Black, 20, 540);
                e.Graphics.DrawString("(0.75 - 0.90) / (0.75 * " + _shearWallModel.OutputVariables.Pn_Balanced_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + " - 0.9 * " + _shearWallModel.OutputVariables.Pn_Es005_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + ") = " +
                                    _shearWallModel.OutputVariables.Slope_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F4"), font, Brushes.Black, 110, 540);
                // Exactly "ACI 318-11" gets the older clause number. Any other code string gets
                // the newer one.
                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI 9.3.2.2", font, Brushes.DarkRed, endCoord - 80, 540, stringFormat_Right);
                }
                else
                {
                    e.Graphics.DrawString("ACI 21.2.2", font, Brushes.DarkRed, endCoord - 80, 540, stringFormat_Right);
                }

                e.Graphics.DrawString("ϕ-factor = ", font, Brushes.Black, 20, 560);
                e.Graphics.DrawString("Min (0.9, Max (0.75, slope * (Pu - 0.9 * Pn (Es tension)) + 0.9))", italicFont, Brushes.Black, 85, 560);

                e.Graphics.DrawString("ϕ-factor = ", font, Brushes.Black, 20, 580);
                // Worked example of the clamp: if slope * (Pu - 0.9 * Pn) + 0.9 comes to 0.70,
                // Max(0.75, 0.70) = 0.75 and Min(0.9, 0.75) = 0.75. A value of 0.95 is capped at
                // 0.9.
                e.Graphics.DrawString("Min (0.9, Max (0.75, " + _shearWallModel.OutputVariables.Slope_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F4") + " * (" +
                                                _shearWallModel.OutputVariables.Pu[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep].ToString("F1") + " - 0.9 * " +
                                                _shearWallModel.OutputVariables.Pn_Es005_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + ") + 0.9)) = " +
                                                _shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F2"), font, Brushes.Black, 85, 580);
            }
            else
            {
                e.Graphics.DrawString("ϕ-factor slope = ", font, Brushes.Black, 20, 520);
                e.Graphics.DrawString("(0.65 - 0.90) / (0.65 * Pn (balanced) - 0.9 * Pn (Es tension)", italicFont, Brushes.Black, 110, 520);

                e.Graphics.DrawString("ϕ-factor slope = ", font, Brushes.Black, 20, 540);
                e.Graphics.DrawString("(0.65 - 0.90) / (0.65 * " + _shearWallModel.OutputVariables.Pn_Balanced_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + " - 0.9 * " + _shearWallModel.OutputVariables.Pn_Es005_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + ") = " +
                                    _shearWallModel.OutputVariables.Slope_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F4"), font, Brushes.Black, 110, 540);
                // This is the same clause choice as the spiral branch, drawn at the same position.
                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI 9.3.2.2", font, Brushes.DarkRed, endCoord - 80, 540, stringFormat_Right);
                }
                else
                {
                    e.Graphics.DrawString("ACI 21.2.2", font, Brushes.DarkRed, endCoord - 80, 540, stringFormat_Right);
                }

                e.Graphics.DrawString("ϕ-factor = ", font, Brushes.Black, 20, 560);
                e.Graphics.DrawString("Min (0.9, Max (0.65, slope * (Pu - 0.9 * Pn (Es tension)) + 0.9))", italicFont, Brushes.Black, 85, 560);

                e.Graphics.DrawString("ϕ-factor = ", font, Brushes.Black, 20, 580);
                // Worked example for this branch: a raw value of 0.60 becomes Max(0.65, 0.60) =
                // 0.65, which Min(0.9, ...) leaves unchanged.
                e.Graphics.DrawString("Min (0.9, Max (0.65, " + _shearWallModel.OutputVariables.Slope_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F4") + " * (" +
                                                _shearWallModel.OutputVariables.Pu[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep].ToString("F1") + " - 0.9 * " +
                                                _shearWallModel.OutputVariables.Pn_Es005_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + ") + 0.9)) = " +
                                                _shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F2"), font, Brushes.Black, 85, 580);
            }

            // Moves down 80 so y 520 and 540 land at 600 and 620 in the previous frame, below the
            // ϕ-factor lines at 580.
            e.Graphics.TranslateTransform(0, 80);

            // ϕMn is computed here as Phi * Mn at full precision before formatting. It can
            // therefore differ in the last digit from the product of the two rounded numbers shown
            // beside it.
            e.Graphics.DrawString("Design flexural strength  ϕMn = " + _shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F2") + " * " + _shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + " = " +
                                (_shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex] * _shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString("F1") + "  " + _shearWallModel.UnitsVariables.K_ft,
                                font, Brushes.Black, 20, 520);
            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
            {
                e.Graphics.DrawString("ACI 9.3.2.1", font, Brushes.DarkRed, endCoord - 80, 520, stringFormat_Right);
            }
            else
            {
                e.Graphics.DrawString("ACI 21.2.2", font, Brushes.DarkRed, endCoord - 80, 520, stringFormat_Right);
            }

            e.Graphics.DrawString("Flexural ratio = ", font, Brushes.Black, 20, 540);
            e.Graphics.DrawString("Mu / ϕMn = ", italicFont, Brushes.Black, 100, 540);
            // The ratio is Mu / (Phi * Mn) from the same indices as above. It is formatted to two
            // decimals after the full-precision division.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mux[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep].ToString("F1") + " / " + (_shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex] * _shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString("F1") + " = " +
                                (_shearWallModel.OutputVariables.Mux[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep] / (_shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex] * _shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex])).ToString("F2"),
                                font, Brushes.Black, 165, 540);

            // The ratio is computed again for the test. Only a value strictly above 1.0 prints NG,
            // so a ratio of exactly 1.0 prints "< 1.0" and OK. Example: Mu = 150 and ϕMn = 120
            // give 1.25, which is NG. In double arithmetic a zero ϕMn with positive Mu gives
            // infinity and so NG, while NaN fails the comparison and prints OK.
            if ((_shearWallModel.OutputVariables.Mux[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep] / (_shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex] * _shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex])) > 1.0)
            {
                e.Graphics.DrawString(">  1.0", font, Brushes.Black, 270, 540);
                e.Graphics.DrawString("NG", font, Brushes.Red, 310, 540);
            }
            else
            {
                e.Graphics.DrawString("<  1.0", font, Brushes.Black, 270, 540);
                e.Graphics.DrawString("OK", font, Brushes.Green, 310, 540);
            }

            // This clause label uses the same exact-string test on the concrete code as the ones
            // above.
            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
            {
                e.Graphics.DrawString("ACI 9.1", font, Brushes.DarkRed, endCoord - 80, 540, stringFormat_Right);
            }
            else
            {
                e.Graphics.DrawString("ACI 4.4.4", font, Brushes.DarkRed, endCoord - 80, 540, stringFormat_Right);
            }

            // Clears every translation accumulated on this page so Footer draws in plain page
            // coordinates.
            e.Graphics.ResetTransform();

            Footer(e);
            // Setting HasMorePages makes the print document raise PrintPage again, and page is set
            // to 3 before this method returns.
            e.HasMorePages = true;
            page = 3;
            // The Graphics from the event is disposed last, so nothing may draw on e after this
            // line.
            e.Graphics.Dispose();
        }
    }
}
