/*
 * Prints two report pages with GDI+ from the shared shear-wall model. Page30 writes the column
 * bending-strength check at the maximum rotation angle, then places the interaction, plan and
 * boundary graphs. Page40 only places the graphs. Results come from
 * _shearWallModel.OutputVariables: per-bar and per-check arrays are indexed by MomentIndex, and
 * the factored loads Pu and Mux also by MomentStep. Text is positioned through a chain of
 * TranslateTransform calls, so every coordinate is relative to all earlier shifts until
 * ResetTransform. Page30 sets whether another page follows from totalPages, Page40 always ends the
 * job, and both call Footer before disposing the Graphics.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using CustomMessageBox;
using AboutBoxConcrete;
using ShearWall;

namespace ShearWall
{
    internal partial class Report : ShearWall
    {
        /// <summary>
        /// Right edge of the layout in page units. The title is centred at (100 + 750) / 2 = 425,
        /// the title rules run from x 100 to 750, and clause references are right-aligned at 750 -
        /// 80 = 670.
        /// </summary>
        int endCoord = 750;

        /// <summary>
        /// Draws the flexural check for one Pu/Mu pair: the neutral-axis depth, a per-bar steel
        /// table, the concrete force and moment, Mn, the ϕ-factor derivation, ϕMn and the Mu / ϕMn
        /// ratio with an OK/NG verdict. It then resets the transform, places the graph images and
        /// decides whether page 4 follows.
        /// </summary>
        public void Page30(System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Right alignment is used for clause references anchored at endCoord - 80. Centre
            // alignment is used for table cells whose x is the column centre.
            StringFormat rightFormat = new StringFormat();
            rightFormat.Alignment = StringAlignment.Far;
            StringFormat centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;

            Font regularFont = new Font("Microsoft Sans Serif", 8.25f);
            Font boldFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font italicFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font wingding = new Font("Wingdings", 8.25f);
            Font smallBoldArial = new Font("Arial", 8, FontStyle.Bold);
            Pen blackPen = new Pen(Color.Black);

            // Sets the starting vertical offset. It is 180 for a slender column or when
            // PreCombined is "n", and 2100 when the column is not slender and PreCombined is
            // anything else. Both BiaxialColumn branches choose the same values, so only
            // slenderness and PreCombined decide the offset here.
            if (_shearWallModel.OutputVariables.SlenderCol == "n")
            {
                if (_shearWallModel.Loads.BiaxialColumn == "n")
                {
                    if (_shearWallModel.Loads.PreCombined == "n")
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
                    if (_shearWallModel.Loads.PreCombined == "n")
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
                e.Graphics.TranslateTransform(0, 180);
            }
            // The rotation angle is printed with no decimals, so 37.6 prints as "θ = 38°". The
            // text is centred on x 425.
            e.Graphics.DrawString("COLUMN STRENGTH AT θ = " + _shearWallModel.OutputVariables.RotationAngleMax.ToString("F0") + "°", boldFont, Brushes.Green, (100 + endCoord) / 2, 20f, centerFormat);

            // Two rules 2 units apart form a double underline under the title.
            e.Graphics.DrawLine(Pens.Black, new System.Drawing.Point(100, 35), new System.Drawing.Point(endCoord, 35));
            e.Graphics.DrawLine(Pens.Black, new System.Drawing.Point(100, 37), new System.Drawing.Point(endCoord, 37));

            // Pu and Mux are two-dimensional and read at [MomentIndex, MomentStep]. Every *_atPu
            // result below is read only by MomentIndex.
            e.Graphics.DrawString("- Check the bending capacity for Pu = " + _shearWallModel.OutputVariables.Pu[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep].ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip +
                "  and  Mu = " + _shearWallModel.OutputVariables.Mux[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep].ToString("F1") + " " + _shearWallModel.UnitsVariables.K_ft, regularFont, Brushes.DarkRed, 100, 40);
            e.Graphics.DrawString("By trial and error, neutral axis depth ", regularFont, Brushes.Black, 100, 60);
            e.Graphics.DrawString("k = c / d = ", italicFont, Brushes.Black, 285, 60);
            // k is printed with two decimals and comes straight from K_atPu. No trial-and-error
            // solving happens in this method; it only reports the stored value.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.K_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F2"), regularFont, Brushes.Black, 340, 60);
            e.Graphics.DrawString("Strain1 = ", regularFont, Brushes.Black, 100, 80);
            e.Graphics.DrawString("(k * d - d1) / (k * d) * Max strain = ", italicFont, Brushes.Black, 150, 80);
            // The substituted strain equation. The depth d is printed as 2 * CTop -
            // DPrimeBoundary, so CTop 10 and DPrimeBoundary 2 give 18.0. d1 is D[1, …] and the
            // printed result is SteelStrain[1, …], the second entry in the bar arrays. The strain
            // limit uses four decimals.
            e.Graphics.DrawString("(" + _shearWallModel.OutputVariables.K_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F2") + " * " + ((2 * _shearWallModel.OutputVariables.CTop[_shearWallModel.OutputVariables.MomentIndex]) - (_shearWallModel.OutputVariables.DPrimeBoundary)).ToString("F1") + " - " + _shearWallModel.OutputVariables.D[1, _shearWallModel.OutputVariables.MomentIndex].ToString("F1") + ") / (" + _shearWallModel.OutputVariables.K_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F2") + " * " + ((2 * _shearWallModel.OutputVariables.CTop[_shearWallModel.OutputVariables.MomentIndex]) - (_shearWallModel.OutputVariables.DPrimeBoundary)).ToString("F1") + ") * " + _shearWallModel.Materials.ConcreteStrainLimit.ToString("F4") + " =  " + _shearWallModel.OutputVariables.SteelStrain[1, _shearWallModel.OutputVariables.MomentIndex].ToString("F4"), regularFont, Brushes.Black, 330, 80);

            // Moves right 80 and up 275. Under the 180 start offset, the table rule drawn at y 377
            // lands at 180 - 275 + 377 = 282, and x 20 lands at 100, in line with the text above.
            e.Graphics.TranslateTransform(80, -275);

            e.Graphics.DrawLine(Pens.Black, new System.Drawing.Point(20, 377), new System.Drawing.Point(540, 377));

            // Column headers: labels on y 380, units on y 400, each centred at the same x as the
            // data cells in the loop below.
            e.Graphics.DrawString("As", regularFont, Brushes.DarkRed, 50, 380, centerFormat);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Inches + "²)", regularFont, Brushes.DarkRed, 50, 400, centerFormat);
            e.Graphics.DrawString("d", regularFont, Brushes.DarkRed, 110, 380, centerFormat);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Inches + ")", regularFont, Brushes.DarkRed, 110, 400, centerFormat);
            e.Graphics.DrawString("Strain", regularFont, Brushes.DarkRed, 160, 380, centerFormat);
            e.Graphics.DrawString("fs", regularFont, Brushes.DarkRed, 210, 380, centerFormat);
            // Stress unit labels. "us" takes the Ksi text from the units object. "si" and every
            // other Units value use fixed per-cm² labels.
            if (_shearWallModel.UnitsVariables.Units == "us")
            {
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Ksi + ")", regularFont, Brushes.DarkRed, 210, 400, centerFormat);
                e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260, 380, centerFormat);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Ksi + ")", regularFont, Brushes.DarkRed, 260, 400, centerFormat);
            }
            else if (_shearWallModel.UnitsVariables.Units == "si")
            {
                e.Graphics.DrawString("(KN/cm²)", regularFont, Brushes.DarkRed, 210, 400, centerFormat);
                e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260, 380, centerFormat);
                e.Graphics.DrawString("(KN/cm²)", regularFont, Brushes.DarkRed, 260, 400, centerFormat);
            }
            else
            {
                e.Graphics.DrawString("(Tn/cm²)", regularFont, Brushes.DarkRed, 210, 400, centerFormat);
                e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260, 380, centerFormat);
                e.Graphics.DrawString("(Tn/cm²)", regularFont, Brushes.DarkRed, 260, 400, centerFormat);
            }
            // The header formulas show how each row's force, moment and inertia columns relate,
            // but the values in the rows are read from the model, not computed here.
            e.Graphics.DrawString("Fs = As(fs-fc)", regularFont, Brushes.DarkRed, 320, 380, centerFormat);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", regularFont, Brushes.DarkRed, 320, 400, centerFormat);
            e.Graphics.DrawString("Ms = Fs(h/2-d)", regularFont, Brushes.DarkRed, 405, 380, centerFormat);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", regularFont, Brushes.DarkRed, 405, 400, centerFormat);
            e.Graphics.DrawString("Is = As(h/2-d)²", regularFont, Brushes.DarkRed, 495, 380, centerFormat);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Inches + "⁴)", regularFont, Brushes.DarkRed, 495, 400, centerFormat);
            e.Graphics.DrawLine(Pens.Black, new System.Drawing.Point(20, 415), new System.Drawing.Point(540, 415));

            // Every row is drawn at y 420 and the transform then moves down 20, so bar i appears
            // at 420 + 20i in table coordinates. Each row shows the same LongBarArea, and only the
            // label number changes. After the loop, the transform is lowered by 20 * LongBarCount.
            for (int i = 0; i < _shearWallModel.OutputVariables.LongBarCount; i++)
            {
                // Bar labels start at 1 ("As1") while the arrays are read from index 0.
                e.Graphics.DrawString("As" + (i + 1).ToString() + " = " + _shearWallModel.OutputVariables.LongBarArea.ToString("F2"), regularFont, Brushes.Black, 20, 420);
                e.Graphics.DrawString((_shearWallModel.OutputVariables.D[i, _shearWallModel.OutputVariables.MomentIndex]).ToString("F1"), regularFont, Brushes.Black, 110, 420, centerFormat);
                e.Graphics.DrawString((_shearWallModel.OutputVariables.SteelStrain[i, _shearWallModel.OutputVariables.MomentIndex]).ToString("F4"), regularFont, Brushes.Black, 160, 420, centerFormat);
                e.Graphics.DrawString((_shearWallModel.OutputVariables.SteelStress[i, _shearWallModel.OutputVariables.MomentIndex]).ToString("F1"), regularFont, Brushes.Black, 210, 420, centerFormat);
                e.Graphics.DrawString((_shearWallModel.OutputVariables.ConcStress[i, _shearWallModel.OutputVariables.MomentIndex]).ToString("F1"), regularFont, Brushes.Black, 260, 420, centerFormat);
                e.Graphics.DrawString((_shearWallModel.OutputVariables.SteelForce[i, _shearWallModel.OutputVariables.MomentIndex]).ToString("F1"), regularFont, Brushes.Black, 320, 420, centerFormat);
                e.Graphics.DrawString((_shearWallModel.OutputVariables.SteelMoment[i, _shearWallModel.OutputVariables.MomentIndex]).ToString("F1"), regularFont, Brushes.Black, 405, 420, centerFormat);
                e.Graphics.DrawString((_shearWallModel.OutputVariables.SteelInertia[i, _shearWallModel.OutputVariables.MomentIndex]).ToString("F1"), regularFont, Brushes.Black, 495, 420, centerFormat);
                e.Graphics.TranslateTransform(0, 20);
            }
            // Steps back one row so the drawing at 435 falls just under the last bar row: with 3
            // bars the last row is at 460 and the rules at 475. With LongBarCount 0 the net shift
            // is -20, so the totals rise above the first data line.
            e.Graphics.TranslateTransform(0, -20);
            // Short rules under the Fs, Ms and Is columns only, centred on x 320, 405 and 495,
            // separating the rows from the totals.
            e.Graphics.DrawLine(Pens.Black, new System.Drawing.Point(295, 435), new System.Drawing.Point(345, 435));
            e.Graphics.DrawLine(Pens.Black, new System.Drawing.Point(380, 435), new System.Drawing.Point(430, 435));
            e.Graphics.DrawLine(Pens.Black, new System.Drawing.Point(470, 435), new System.Drawing.Point(520, 435));

            // Column totals are read from Fs_atPu, Ms_atPu and Is_atPu, not summed from the rows
            // drawn above.
            e.Graphics.DrawString("T = " + _shearWallModel.OutputVariables.Fs_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1"), regularFont, Brushes.Black, 320, 440, centerFormat);
            e.Graphics.DrawString("Ms = " + _shearWallModel.OutputVariables.Ms_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1"), regularFont, Brushes.Black, 405, 440, centerFormat);
            e.Graphics.DrawString("Is = " + _shearWallModel.OutputVariables.Is_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1"), regularFont, Brushes.Black, 495, 440, centerFormat);

            // Concrete force and moment lines are left-aligned. Each value's x is set by hand to
            // follow its italic formula text, so changing either text needs the x adjusted.
            e.Graphics.DrawString("Conc. force  Fc = ", regularFont, Brushes.Black, 20, 460);
            e.Graphics.DrawString("C =  Sum (Fci) =  Sum (fci * Aci) = ", italicFont, Brushes.Black, 112, 460);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 295, 460);
            e.Graphics.DrawString("Conc. moment  Mc = ", regularFont, Brushes.Black, 20, 480);
            e.Graphics.DrawString("Sum (Mci) =  Sum (Fci * (h / 2 - di)) = ", italicFont, Brushes.Black, 130, 480);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 325, 480);
            e.Graphics.DrawString("Nominal flexural strength  Mn = ", regularFont, Brushes.Black, 20, 500);
            e.Graphics.DrawString("Ms + Mc = ", italicFont, Brushes.Black, 185, 500);
            // Mn is printed as Ms + Mc using the stored Mn_atPu for the result, so the displayed
            // sum is whatever the model holds, not a sum formed here.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + " + " + _shearWallModel.OutputVariables.Mc_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + " = " + _shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 250, 500);

            // Only TransvType "Spiral" gets the 0.75 lower ϕ bound. Every other value, including
            // null, takes the 0.65 branch. The two branches differ only in printed constants;
            // Slope_atPu and Phi_atPu are read the same way.
            if (_shearWallModel.Geometry.TransvType == "Spiral")
            {
                //. Spiral
                e.Graphics.DrawString("ϕ-factor slope = ", regularFont, Brushes.Black, 20, 520);
                e.Graphics.DrawString("(0.75 - 0.90) / (0.75 * Pn (balanced) - 0.9 * Pn (Es = 0.005)", italicFont, Brushes.Black, 110, 520);
                e.Graphics.DrawString("ϕ-factor slope = ", regularFont, Brushes.Black, 20, 540);
                e.Graphics.DrawString("(0.75 - 0.90) / (0.75 * " + _shearWallModel.OutputVariables.Pn_Balanced_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + " - 0.9 * " + _shearWallModel.OutputVariables.Pn_Es005_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + ") = " + _shearWallModel.OutputVariables.Slope_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F4"), regularFont, Brushes.Black, 110, 540);
                // Exactly "ACI 318-11" selects the older clause numbers. Any other ConcreteCode
                // string gets the later numbering.
                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI 9.3.2.2", regularFont, Brushes.DarkRed, endCoord - 80, 540, rightFormat);
                }
                else
                {
                    e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord - 80, 540, rightFormat);
                }
                e.Graphics.DrawString("ϕ-factor = ", regularFont, Brushes.Black, 20, 560);
                e.Graphics.DrawString("Min (0.9, Max (0.75, slope * (Pu - 0.9 * Pn (Es = 0.005)) + 0.9))", italicFont, Brushes.Black, 85, 560);
                e.Graphics.DrawString("ϕ-factor = ", regularFont, Brushes.Black, 20, 580);
                // Substituted ϕ formula. For example, slope -0.0002, Pu 500 and Pn(Es=0.005) 300
                // give -0.0002 * (500 - 270) + 0.9 = 0.854, which stays inside the 0.75–0.9 clamp.
                // The printed result is the stored Phi_atPu, shown with two decimals.
                e.Graphics.DrawString("Min (0.9, Max (0.75, " + _shearWallModel.OutputVariables.Slope_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F4") + " * (" + _shearWallModel.OutputVariables.Pu[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep].ToString("F1") + " - 0.9 * " + _shearWallModel.OutputVariables.Pn_Es005_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + ") + 0.9)) = " + _shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F2"), regularFont, Brushes.Black, 85, 580);
            }
            else
            {
                //.Rectangular
                e.Graphics.DrawString("ϕ-factor slope = ", regularFont, Brushes.Black, 20, 520);
                e.Graphics.DrawString("(0.65 - 0.90) / (0.65 * Pn (balanced) - 0.9 * Pn (Es = 0.005)", italicFont, Brushes.Black, 110, 520);
                e.Graphics.DrawString("ϕ-factor slope = ", regularFont, Brushes.Black, 20, 540);
                e.Graphics.DrawString("(0.65 - 0.90) / (0.65 * " + _shearWallModel.OutputVariables.Pn_Balanced_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + " - 0.9 * " + _shearWallModel.OutputVariables.Pn_Es005_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + ") = " + _shearWallModel.OutputVariables.Slope_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F4"), regularFont, Brushes.Black, 110, 540);
                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI 9.3.2.2", regularFont, Brushes.DarkRed, endCoord - 80, 540, rightFormat);
                }
                else
                {
                    e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord - 80, 540, rightFormat);
                }
                e.Graphics.DrawString("ϕ-factor = ", regularFont, Brushes.Black, 20, 560);
                e.Graphics.DrawString("Min (0.9, Max (0.65, slope * (Pu - 0.9 * Pn (Es = 0.005)) + 0.9))", italicFont, Brushes.Black, 85, 560);
                e.Graphics.DrawString("ϕ-factor = ", regularFont, Brushes.Black, 20, 580);
                // Same substitution as the spiral case with a 0.65 floor. For example, slope
                // -0.0004, Pu 900 and Pn(Es=0.005) 400 give -0.0004 * 540 + 0.9 = 0.684.
                e.Graphics.DrawString("Min (0.9, Max (0.65, " + _shearWallModel.OutputVariables.Slope_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F4") + " * (" + _shearWallModel.OutputVariables.Pu[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep].ToString("F1") + " - 0.9 * " + _shearWallModel.OutputVariables.Pn_Es005_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + ") + 0.9)) = " + _shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F2"), regularFont, Brushes.Black, 85, 580);
            }

            // Moves down 80 so the lines drawn at y 520 and 540 land at 600 and 620 in table
            // coordinates, below the ϕ-factor lines at 560 and 580.
            e.Graphics.TranslateTransform(0, 80);

            // ϕMn is formed here as Phi_atPu * Mn_atPu, for example 0.90 * 250.0 = 225.0. The
            // ratio below repeats the same product.
            e.Graphics.DrawString("Design flexural strength  ϕMn = " + _shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F2") + " * " + _shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex].ToString("F1") + " = " +
                (_shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex] * _shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString("F1") + "  " + _shearWallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 20, 520);
            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
            {
                e.Graphics.DrawString("ACI 9.3.2.1", regularFont, Brushes.DarkRed, endCoord - 80, 520, rightFormat);
            }
            else
            {
                e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord - 80, 520, rightFormat);
            }
            e.Graphics.DrawString("Flexural ratio = ", regularFont, Brushes.Black, 20, 540);
            e.Graphics.DrawString("Mu / ϕMn = ", italicFont, Brushes.Black, 100, 540);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mux[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep].ToString("F1") + " / " + (_shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex] * _shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString("F1") + " = " +
                (_shearWallModel.OutputVariables.Mux[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep] / (_shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex] * _shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex])).ToString("F2"), regularFont, Brushes.Black, 165, 540);
            // Ratio Mu / ϕMn. Above 1.0 prints NG in red; exactly 1.0 or below prints OK in green.
            // With ϕMn of 0 the double division gives infinity for positive Mu (NG), or NaN for Mu
            // of 0, which fails the comparison and prints OK.
            if ((_shearWallModel.OutputVariables.Mux[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep] / (_shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex] * _shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex])) > 1.0)
            {
                e.Graphics.DrawString(">  1.0", regularFont, Brushes.Black, 270, 540);
                e.Graphics.DrawString("NG", regularFont, Brushes.Red, 310, 540);

            }
            else
            {
                e.Graphics.DrawString("<  1.0", regularFont, Brushes.Black, 270, 540);
                e.Graphics.DrawString("OK", regularFont, Brushes.Green, 310, 540);

            }
            // Clause reference for the strength requirement, chosen by the same ConcreteCode test
            // as above.
            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
            {
                e.Graphics.DrawString("ACI 9.1", regularFont, Brushes.DarkRed, endCoord - 80, 540, rightFormat);
            }
            else
            {
                e.Graphics.DrawString("ACI 4.4.4", regularFont, Brushes.DarkRed, endCoord - 80, 540, rightFormat);
            }

            // Clears every accumulated shift, including the per-row ones, so image placement below
            // does not depend on the bar count.
            e.Graphics.ResetTransform();

            // Image offset. It is 2100 for slender columns and for non-slender, non-biaxial ones
            // with PreCombined "n". It is 2180 for non-slender biaxial ones with PreCombined "n".
            // Non-slender columns with any other PreCombined value get no shift and draw at raw
            // page coordinates.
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
                e.Graphics.TranslateTransform(0, 2100);
            }

            // Draw the images with higher quality by adjusting the Graphics.InterpolationMode
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // Draws at 80% of the bitmap size, with each side at least 1 unit so a very small
            // image never yields an empty rectangle. The source rectangle is the whole bitmap in
            // pixels, so the full image is scaled into the destination.
            int width = (int)Math.Max(_shearWallModel.GraphImages.GraphImage3.Width * 0.8, 1);
            int height = (int)Math.Max(_shearWallModel.GraphImages.GraphImage3.Height * 0.8, 1);
            e.Graphics.DrawImage(_shearWallModel.GraphImages.GraphImage3, new Rectangle(120, 200, width, height), new Rectangle(0, 0, _shearWallModel.GraphImages.GraphImage3.Width, _shearWallModel.GraphImages.GraphImage3.Height), GraphicsUnit.Pixel);
            int width2 = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Plan.Width * 0.9, 1);
            // The plan view is scaled unevenly, 90% wide and 110% tall, so it is stretched
            // vertically.
            int height2 = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Plan.Height * 1.1, 1);
            e.Graphics.DrawImage(_shearWallModel.GraphImages.GraphImage_Plan, new Rectangle(460, 250, width2, height2), new Rectangle(0, 0, _shearWallModel.GraphImages.GraphImage_Plan.Width, _shearWallModel.GraphImages.GraphImage_Plan.Height), GraphicsUnit.Pixel);
            // The boundary graph sits to the right of the plan at 90% in both directions.
            int width3 = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Boundary.Width * 0.9, 1);
            int height3 = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Boundary.Height * 0.9, 1);
            e.Graphics.DrawImage(_shearWallModel.GraphImages.GraphImage_Boundary, new Rectangle(580, 340, width3, height3), new Rectangle(0, 0, _shearWallModel.GraphImages.GraphImage_Boundary.Width, _shearWallModel.GraphImages.GraphImage_Boundary.Height), GraphicsUnit.Pixel);
            // Only BiaxialColumn "y" adds the biaxial diagram at full width and 90% height below
            // the main graph, with a caption at y 970.
            if (_shearWallModel.Loads.BiaxialColumn == "y")
            {
                int width4 = (int)Math.Max(_shearWallModel.GraphImages.GraphImage3a.Width * 1.0, 1);
                int height4 = (int)Math.Max(_shearWallModel.GraphImages.GraphImage3a.Height * 0.9, 1);
                e.Graphics.DrawImage(_shearWallModel.GraphImages.GraphImage3a, new Rectangle(120, 575, width4, height4), new Rectangle(0, 0, _shearWallModel.GraphImages.GraphImage3a.Width, _shearWallModel.GraphImages.GraphImage3a.Height), GraphicsUnit.Pixel);
                e.Graphics.DrawString("BIAXIAL INTERACTION DIAGRAM", smallBoldArial, Brushes.Black, 200, 970);
            }

            // The footer is drawn before the Graphics is disposed; anything drawn after the
            // Dispose call below would fail.
            Footer(e);

            // More than three pages means the handler continues and the next call renders page 4.
            // Otherwise this page ends the print job.
            if (totalPages > 3)
            {
                e.HasMorePages = true;
                page = 4;
            }
            else
            {
                e.HasMorePages = false;
            }

            e.Graphics.Dispose();

        }

        /// <summary>
        /// Draws the same four graph images as Page30, at the same rectangles and scales, with no
        /// text. It always ends the print job.
        /// </summary>
        public void Page40(System.Drawing.Printing.PrintPageEventArgs e)
        {
            StringFormat rightFormat = new StringFormat();
            rightFormat.Alignment = StringAlignment.Far;
            StringFormat centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;

            Font regularFont = new Font("Microsoft Sans Serif", 8.25f);
            Font boldFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font italicFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font wingding = new Font("Wingdings", 8.25f);
            Font smallBoldArial = new Font("Arial", 8, FontStyle.Bold);
            Pen blackPen = new Pen(Color.Black);


            // Draw the images with higher quality by adjusting the Graphics.InterpolationMode
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            int width = (int)Math.Max(_shearWallModel.GraphImages.GraphImage3.Width * 0.8, 1);
            int height = (int)Math.Max(_shearWallModel.GraphImages.GraphImage3.Height * 0.8, 1);
            e.Graphics.DrawImage(_shearWallModel.GraphImages.GraphImage3, new Rectangle(120, 200, width, height), new Rectangle(0, 0, _shearWallModel.GraphImages.GraphImage3.Width, _shearWallModel.GraphImages.GraphImage3.Height), GraphicsUnit.Pixel);
            // The first graph is drawn with whatever transform e.Graphics carries when this method
            // is entered. After this reset, the plan, boundary and biaxial images use plain page
            // coordinates.
            e.Graphics.ResetTransform();
            int width2 = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Plan.Width * 0.9, 1);
            int height2 = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Plan.Height * 1.1, 1);
            e.Graphics.DrawImage(_shearWallModel.GraphImages.GraphImage_Plan, new Rectangle(460, 250, width2, height2), new Rectangle(0, 0, _shearWallModel.GraphImages.GraphImage_Plan.Width, _shearWallModel.GraphImages.GraphImage_Plan.Height), GraphicsUnit.Pixel);
            int width3 = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Boundary.Width * 0.9, 1);
            int height3 = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Boundary.Height * 0.9, 1);
            e.Graphics.DrawImage(_shearWallModel.GraphImages.GraphImage_Boundary, new Rectangle(580, 340, width3, height3), new Rectangle(0, 0, _shearWallModel.GraphImages.GraphImage_Boundary.Width, _shearWallModel.GraphImages.GraphImage_Boundary.Height), GraphicsUnit.Pixel);
            if (_shearWallModel.Loads.BiaxialColumn == "y")
            {
                int width4 = (int)Math.Max(_shearWallModel.GraphImages.GraphImage3a.Width * 1.0, 1);
                int height4 = (int)Math.Max(_shearWallModel.GraphImages.GraphImage3a.Height * 0.9, 1);
                e.Graphics.DrawImage(_shearWallModel.GraphImages.GraphImage3a, new Rectangle(120, 575, width4, height4), new Rectangle(0, 0, _shearWallModel.GraphImages.GraphImage3a.Width, _shearWallModel.GraphImages.GraphImage3a.Height), GraphicsUnit.Pixel);
                // Same caption position as in Page30, so the biaxial diagram and its label line up
                // identically on both pages.
                e.Graphics.DrawString("BIAXIAL INTERACTION DIAGRAM", smallBoldArial, Brushes.Black, 200, 970);
            }

            Footer(e);

            // No page ever follows this one, whatever totalPages holds.
            e.HasMorePages = false;
            e.Graphics.Dispose();
        }
    }
}
