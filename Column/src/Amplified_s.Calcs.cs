/*
 * Combines unfactored column loads into factored axial loads and end moments for each load
 * combination and each of 12 imported lateral cases. It then splits the end moments into M1 and M2
 * ends and magnifies the sway part to find the largest resultant moment. Calcs reads its factor
 * rows from combDlg.FactoredFactors and writes shared arrays indexed 1 to numberOfCombs. The
 * strings units, usePuPc, magnifierMethod, secondOrder and concreteCode pick its branches. The
 * event handlers set those strings from the controls and then call Refreshing, and painting panel1
 * calls UpdateOutput.
 */
namespace Column
{
    using Combinations;
    using System;
    using System.Windows.Forms;

    public partial class Amplified_s : Form
    {
        /// <summary>
        /// Runs three passes that must stay in this order: the first fills the factored arrays, the
        /// second splits each combination's moments into M1 and M2 ends, and the third magnifies
        /// the sway moments using both. Output rows are 1-based while FactoredFactors rows are
        /// 0-based, so row i reads factor row i - 1 and slot 0 of each output array is never
        /// written here.
        /// </summary>
        public void Calcs() {
            for (int i = 1; i < numberOfCombs + 1; i++)
            {
                // j runs over 12 lateral cases from the imported wind and seismic arrays. Only
                // values taken from those arrays get a j index, so gravity-only arrays such as
                // sigmaPu and botMxGravity are rewritten with the same value on every j.
                for (int j = 0; j < 12; j++)
                {
                    // Factor columns 0 to 5 multiply dead, live, roof live, snow, wind and seismic
                    // loads in that order, matching the D, L, Lr, S, W, E letters in the labels
                    // built on load.
                    Pu[i, j] =
                        combDlg.FactoredFactors[i - 1, 0] * P_Dead +
                        combDlg.FactoredFactors[i - 1, 1] * P_Live +
                        combDlg.FactoredFactors[i - 1, 2] * P_RoofLive +
                        combDlg.FactoredFactors[i - 1, 3] * P_Snow +
                        combDlg.FactoredFactors[i - 1, 4] * p_WindImport[j] +
                        combDlg.FactoredFactors[i - 1, 5] * p_SeismicImport[j];
                    // sigmaPu takes only the four gravity factors, so it has no wind or seismic
                    // part.
                    sigmaPu[i] =
                        combDlg.FactoredFactors[i - 1, 0] * sigmaP_Dead +
                        combDlg.FactoredFactors[i - 1, 1] * sigmaP_Live +
                        combDlg.FactoredFactors[i - 1, 2] * sigmaP_RoofLive +
                        combDlg.FactoredFactors[i - 1, 3] * sigmaP_Snow;
                    // Shears and drifts combine only the wind and seismic factors; the third pass
                    // uses them for the stability indices Qy and Qx.
                    VusY[i] = combDlg.FactoredFactors[i - 1, 4] * Vsy_Wind + combDlg.FactoredFactors[i - 1, 5] * Vsy_Seismic;
                    deltaY[i] = combDlg.FactoredFactors[i - 1, 4] * deltaY_Wind + combDlg.FactoredFactors[i - 1, 5] * deltaY_Seismic;
                    // Each end moment is kept as a gravity part per combination and a lateral part
                    // per combination and case, because only the lateral part is magnified later.
                    botMxGravity[i] =
                        combDlg.FactoredFactors[i - 1, 0] * botMx_Dead +
                        combDlg.FactoredFactors[i - 1, 1] * botMx_Live +
                        combDlg.FactoredFactors[i - 1, 2] * botMx_RoofLive +
                        combDlg.FactoredFactors[i - 1, 3] * botMx_Snow;
                    botMxLateral[i, j] = combDlg.FactoredFactors[i - 1, 4] * botMx_WindImport[j] + combDlg.FactoredFactors[i - 1, 5] * botMx_SeismicImport[j];
                    topMxGravity[i] =
                        combDlg.FactoredFactors[i - 1, 0] * topMx_Dead +
                        combDlg.FactoredFactors[i - 1, 1] * topMx_Live +
                        combDlg.FactoredFactors[i - 1, 2] * topMx_RoofLive +
                        combDlg.FactoredFactors[i - 1, 3] * topMx_Snow;
                    topMxLateral[i, j] = combDlg.FactoredFactors[i - 1, 4] * topMx_WindImport[j] + combDlg.FactoredFactors[i - 1, 5] * topMx_SeismicImport[j];
                    VusX[i] = combDlg.FactoredFactors[i - 1, 4] * Vsx_Wind + combDlg.FactoredFactors[i - 1, 5] * Vsx_Seismic;
                    deltaX[i] = combDlg.FactoredFactors[i - 1, 4] * deltaX_Wind + combDlg.FactoredFactors[i - 1, 5] * deltaX_Seismic;
                    botMyGravity[i] =
                        combDlg.FactoredFactors[i - 1, 0] * botMy_Dead +
                        combDlg.FactoredFactors[i - 1, 1] * botMy_Live +
                        combDlg.FactoredFactors[i - 1, 2] * botMy_RoofLive +
                        combDlg.FactoredFactors[i - 1, 3] * botMy_Snow;
                    botMyLateral[i, j] = combDlg.FactoredFactors[i - 1, 4] * botMy_WindImport[j] + combDlg.FactoredFactors[i - 1, 5] * botMy_SeismicImport[j];
                    topMyGravity[i] =
                        combDlg.FactoredFactors[i - 1, 0] * topMy_Dead +
                        combDlg.FactoredFactors[i - 1, 1] * topMy_Live +
                        combDlg.FactoredFactors[i - 1, 2] * topMy_RoofLive +
                        combDlg.FactoredFactors[i - 1, 3] * topMy_Snow;
                    topMyLateral[i, j] = combDlg.FactoredFactors[i - 1, 4] * topMy_WindImport[j] + combDlg.FactoredFactors[i - 1, 5] * topMy_SeismicImport[j];
                }
            }
            // Both maxima start at zero, so if every ratio is negative they stay 0.0.
            m1m2xMax = m1m2yMax = 0.0;
            for (int k = 1; k < numberOfCombs + 1; k++)
            {
                for (int j = 0; j < 12; j++)
                {
                    // The end whose total moment has the larger magnitude becomes M2 and the other
                    // becomes M1. On a tie the bottom goes to M1 and the top to M2. The gravity
                    // and lateral parts stay separate so the third pass can magnify M2x_s alone.
                    if (Math.Abs(botMxGravity[k] + botMxLateral[k, j]) > Math.Abs(topMxGravity[k] + topMxLateral[k, j]))
                    {
                        M1x_ns[k] = topMxGravity[k];
                        M1x_s[k, j] = topMxLateral[k, j];
                        M2x_ns[k] = botMxGravity[k];
                        M2x_s[k, j] = botMxLateral[k, j];
                    }
                    else
                    {
                        M1x_ns[k] = botMxGravity[k];
                        M1x_s[k, j] = botMxLateral[k, j];
                        M2x_ns[k] = topMxGravity[k];
                        M2x_s[k, j] = topMxLateral[k, j];
                    }
                    M1x[k, j] = M1x_ns[k] + M1x_s[k, j];
                    M2x[k, j] = M2x_ns[k] + M2x_s[k, j];
                    // A zero M2 would divide by zero, so the ratio is set to 0.1. The scaling step
                    // then gives M1 = 0.1 / 0.1 * |M1| = |M1|, which is positive.
                    if (M2x[k, j] == 0.0)
                    {
                        m1m2x[k, j] = 0.1;
                    }
                    else
                    {
                        m1m2x[k, j] = M1x[k, j] / M2x[k, j];
                    }
                    // Gives M1 the sign of the ratio and scales M1 down when the ratio's magnitude
                    // is below 0.1. Example: M1 = -30, M2 = 60 gives ratio -0.5 and M1 = -0.5 /
                    // 0.5 * 30 = -30. M1 = 3, M2 = 60 gives ratio 0.05 and M1 = 0.05 / 0.1 * 3 =
                    // 1.5, while m1m2x keeps the unscaled 0.05.
                    M1x[k, j] = m1m2x[k, j] / Math.Max(0.1, Math.Abs(m1m2x[k, j])) * Math.Abs(M1x[k, j]);
                    // M2 is stored as a magnitude, so the sign is carried only by M1 and the
                    // ratio.
                    M2x[k, j] = Math.Abs(M2x[k, j]);
                    // Same end choice, zero guard and sign scaling as the X moments, applied to Y.
                    if (Math.Abs(botMyGravity[k] + botMyLateral[k, j]) > Math.Abs(topMyGravity[k] + topMyLateral[k, j]))
                    {
                        M1y_ns[k] = topMyGravity[k];
                        M1y_s[k, j] = topMyLateral[k, j];
                        M2y_ns[k] = botMyGravity[k];
                        M2y_s[k, j] = botMyLateral[k, j];
                    }
                    else
                    {
                        M1y_ns[k] = botMyGravity[k];
                        M1y_s[k, j] = botMyLateral[k, j];
                        M2y_ns[k] = topMyGravity[k];
                        M2y_s[k, j] = topMyLateral[k, j];
                    }
                    M1y[k, j] = M1y_ns[k] + M1y_s[k, j];
                    M2y[k, j] = M2y_ns[k] + M2y_s[k, j];
                    if (M2y[k, j] == 0.0)
                    {
                        m1m2y[k, j] = 0.1;
                    }
                    else
                    {
                        m1m2y[k, j] = M1y[k, j] / M2y[k, j];
                    }
                    M1y[k, j] = m1m2y[k, j] / Math.Max(0.1, Math.Abs(m1m2y[k, j])) * Math.Abs(M1y[k, j]);
                    M2y[k, j] = Math.Abs(M2y[k, j]);
                    // The maxima cover every combination and all 12 cases, using the unscaled
                    // ratios.
                    if (m1m2xMax < m1m2x[k, j])
                    {
                        m1m2xMax = m1m2x[k, j];
                    }
                    if (m1m2yMax < m1m2y[k, j])
                    {
                        m1m2yMax = m1m2y[k, j];
                    }
                }
            }
            // Any units value other than "us" takes the second branch here, while the stiffness
            // step below also tells "si" apart from other values. lc is used only in the stability
            // index; the Euler load uses length.
            if (units == "us")
            {
                lc = length + 1.0;
                unitDivider = 12.0;
            }
            else
            {
                lc = length + 0.3;
                unitDivider = 100.0;
            }
            // Reset before the scan so the result reflects only this run.
            McMax = 0.0;
            McStep = 0;
            for (int l = 1; l < numberOfCombs + 1; l++)
            {
                if (units == "us")
                {
                    // EI is 0.2 times the concrete gross term plus the full steel term. It does
                    // not depend on l, so every combination gets the same EIx and EIy. Units other
                    // than "us" and "si" divide both moduli by 1000 instead of 10.
                    EIx[l] = 0.2 * Ec * inertiaGross_x + Es * steelInertiaSum_x;
                    EIy[l] = 0.2 * Ec * inertiaGross_y + Es * steelInertiaSum_y;
                }
                else if (units == "si")
                {
                    EIx[l] = 0.2 * Ec / 10.0 * inertiaGross_x + Es / 10.0 * steelInertiaSum_x;
                    EIy[l] = 0.2 * Ec / 10.0 * inertiaGross_y + Es / 10.0 * steelInertiaSum_y;
                }
                else
                {
                    EIx[l] = 0.2 * Ec / 1000.0 * inertiaGross_x + Es / 1000.0 * steelInertiaSum_x;
                    EIy[l] = 0.2 * Ec / 1000.0 * inertiaGross_y + Es / 1000.0 * steelInertiaSum_y;
                }
                // Q = sigmaPu * delta / (Vus * lc * unitDivider), with the divisor floored at 1.0
                // so that zero, negative or tiny shear cannot divide by zero. Example: sigmaPu =
                // 1000, deltaY = 0.5, VusY = 20, lc = 10, unitDivider = 12 gives 500 / 2400 ≈
                // 0.208. Qy later magnifies the X moments and Qx the Y moments.
                Qy[l] = sigmaPu[l] * deltaY[l] / Math.Max(1.0, VusY[l] * lc * unitDivider);
                Qx[l] = sigmaPu[l] * deltaX[l] / Math.Max(1.0, VusX[l] * lc * unitDivider);
                // Euler load π² * EI / (k * length * unitDivider)², using each axis's own k
                // factor.
                Pcx[l] = Math.Pow(Math.PI, 2.0) * EIx[l] / Math.Pow(kx * length * unitDivider, 2.0);
                Pcy[l] = Math.Pow(Math.PI, 2.0) * EIy[l] / Math.Pow(ky * length * unitDivider, 2.0);
                for (int j = 0; j < 12; j++)
                {
                    // With usePuPc "n", the same sigmaPu is divided by the typed sigmaPcx or
                    // sigmaPcy for all 12 cases. Any other value divides each case's Pu by this
                    // combination's Pc. Both divisors are floored at 0.01.
                    if (usePuPc == "n")
                    {
                        sigmaPuPcX[l, j] = sigmaPu[l] / Math.Max(0.01, sigmaPcx);
                        sigmaPuPcY[l, j] = sigmaPu[l] / Math.Max(0.01, sigmaPcy);
                    }
                    else
                    {
                        sigmaPuPcX[l, j] = Pu[l, j] / Math.Max(0.01, Pcx[l]);
                        sigmaPuPcY[l, j] = Pu[l, j] / Math.Max(0.01, Pcy[l]);
                    }
                    // magnifierMethod "n" magnifies by the stability index and ignores the Pu/Pc
                    // ratio; any other value uses the ratio. In both forms the inner term is
                    // capped at 0.99, so delta_s is at most 100, and results below 1.0 are raised
                    // to 1.0.
                    if (magnifierMethod == "n")
                    {
                        // Only this exact code string scales Q by 1.2 first. Q = 0.25 gives 1 / (1
                        // - 0.3) ≈ 1.43 here, against 1 / 0.75 ≈ 1.33 on the other branch.
                        if (concreteCode == "CSA A23.3-19") {
                            delta_sx[l, j] = Math.Max(1.0, 1.0 / (1.0 - Math.Min(0.99, 1.2 * Qy[l])));
                            delta_sy[l, j] = Math.Max(1.0, 1.0 / (1.0 - Math.Min(0.99, 1.2 * Qx[l])));
                        } else {
                            delta_sx[l, j] = Math.Max(1.0, 1.0 / (1.0 - Math.Min(0.99, Qy[l])));
                            delta_sy[l, j] = Math.Max(1.0, 1.0 / (1.0 - Math.Min(0.99, Qx[l])));
                        }
                    }
                    else
                    {
                        // Dividing by 0.75 enlarges the ratio before use: a ratio of 0.3 becomes
                        // 0.4 and gives 1 / 0.6 ≈ 1.67.
                        delta_sx[l, j] = Math.Max(1.0, 1.0 / (1.0 - Math.Min(0.99, sigmaPuPcX[l, j] / 0.75)));
                        delta_sy[l, j] = Math.Max(1.0, 1.0 / (1.0 - Math.Min(0.99, sigmaPuPcY[l, j] / 0.75)));
                    }
                    // secondOrder "y" overrides whichever magnifier was just computed and leaves
                    // the sway moments unmagnified.
                    if (secondOrder == "y")
                    {
                        delta_sx[l, j] = 1.0;
                        delta_sy[l, j] = 1.0;
                    }
                    // Uses the same end test as the splitting pass, so the gravity moment chosen
                    // here belongs to the same end as M2x_s. Example: gravity 40, sway 20 and
                    // delta_sx 1.5 give |40 + 30| = 70.
                    Mcx[l, j] = Math.Abs((Math.Abs(botMxGravity[l] + botMxLateral[l, j]) > Math.Abs(topMxGravity[l] + topMxLateral[l, j]) ? botMxGravity[l] : topMxGravity[l]) + delta_sx[l, j] * M2x_s[l, j]);
                    Mcy[l, j] = Math.Abs((Math.Abs(botMyGravity[l] + botMyLateral[l, j]) > Math.Abs(topMyGravity[l] + topMyLateral[l, j]) ? botMyGravity[l] : topMyGravity[l]) + delta_sy[l, j] * M2y_s[l, j]);
                    // The X and Y design moments combine as a vector length; Mcx = 30 and Mcy = 40
                    // give 50.
                    double resultantMc = Math.Sqrt(Math.Pow(Mcx[l, j], 2.0) + Math.Pow(Mcy[l, j], 2.0));
                    // The strict comparison keeps the first case that reaches the maximum. McStep
                    // stores only the case index j, not the combination l, and stays 0 when every
                    // resultant is zero.
                    if (McMax < resultantMc)
                    {
                        McMax = resultantMc;
                        McStep = j;
                    }
                }
            }
        }
        
        /// <summary>
        /// Sets the controls from the current flag strings and then calls Refreshing, so the form
        /// opens showing the stored settings.
        /// </summary>
        private void Amplified_ns_Load(object sender, EventArgs e) {
            // Any colType other than "Circular" shows the first picture instead.
            if (colType == "Circular")
            {
                pictureBox1.Visible = false;
                pictureBox6.Visible = true;
            }
            else
            {
                pictureBox1.Visible = true;
                pictureBox6.Visible = false;
            }
            // Mx is checked in both branches; only whether My can be chosen depends on
            // biaxialColumn.
            if (biaxialColumn == "n")
            {
                radioButton_Mx.Checked = true;
                radioButton_My.Enabled = false;
            }
            else
            {
                radioButton_Mx.Checked = true;
                radioButton_My.Enabled = true;
            }
            // The labels read factors from a new Combinations instance, not from the combDlg that
            // Calcs uses. Each label joins chosen columns of its row with the letters D, L, Lr, S,
            // W and E for columns 0 to 5.
            Combinations combinations = new Combinations();
            label_Comb1.Text = combinations.FactoredFactors[0, 0].ToString() + "D";
            label_Comb2.Text = combinations.FactoredFactors[1, 0].ToString() + "D+" + combinations.FactoredFactors[1, 1].ToString() + "L+" + combinations.FactoredFactors[1, 2].ToString() + "Lr";
            label_Comb3.Text = combinations.FactoredFactors[2, 0].ToString() + "D+" + combinations.FactoredFactors[2, 1].ToString() + "L+" + combinations.FactoredFactors[2, 3].ToString() + "S";
            // F1 forces one decimal place, so a factor of 1 shows as 1.0 and 0.5 shows as 0.5.
            label_Comb4.Text = combinations.FactoredFactors[3, 0].ToString() + "D+" + combinations.FactoredFactors[3, 1].ToString("F1") + "L+" + combinations.FactoredFactors[3, 2].ToString() + "Lr";
            label_Comb5.Text = combinations.FactoredFactors[4, 0].ToString() + "D+" + combinations.FactoredFactors[4, 1].ToString("F1") + "L+" + combinations.FactoredFactors[4, 3].ToString() + "S";
            label_Comb6.Text = combinations.FactoredFactors[5, 0].ToString() + "D+" + combinations.FactoredFactors[5, 2].ToString() + "Lr+" + combinations.FactoredFactors[5, 4].ToString() + "W";
            label_Comb7.Text = combinations.FactoredFactors[6, 0].ToString() + "D+" + combinations.FactoredFactors[6, 3].ToString() + "S+" + combinations.FactoredFactors[6, 4].ToString() + "W";
            label_Comb8.Text = combinations.FactoredFactors[7, 0].ToString() + "D+" + combinations.FactoredFactors[7, 1].ToString("F1") + "L+" + combinations.FactoredFactors[7, 2].ToString() + "Lr+" + combinations.FactoredFactors[7, 4].ToString() + "W";
            label_Comb9.Text = combinations.FactoredFactors[8, 0].ToString() + "D+" + combinations.FactoredFactors[8, 1].ToString("F1") + "L+" + combinations.FactoredFactors[8, 3].ToString() + "S+" + combinations.FactoredFactors[8, 4].ToString() + "W";
            label_Comb10.Text = combinations.FactoredFactors[9, 0].ToString() + "D+" + combinations.FactoredFactors[9, 1].ToString("F1") + "L+" + combinations.FactoredFactors[9, 3].ToString() + "S+" + combinations.FactoredFactors[9, 5].ToString("F1") + "E";
            label_Comb11.Text = combinations.FactoredFactors[10, 0].ToString() + "D+" + combinations.FactoredFactors[10, 4].ToString() + "W";
            label_Comb12.Text = combinations.FactoredFactors[11, 0].ToString() + "D+" + combinations.FactoredFactors[11, 5].ToString("F1") + "E";
            // UpdateInput runs before the check box and radio buttons are set from usePuPc and
            // magnifierMethod.
            UpdateInput();
            // Any usePuPc value other than "y" leaves the box unchecked.
            if (usePuPc == "y")
            {
                checkBox_criticalLoad.Checked = true;
            }
            else
            {
                checkBox_criticalLoad.Checked = false;
            }
            // magnifierMethod "y" selects the magnifier option; any other value selects the
            // second-order option.
            if (magnifierMethod == "y")
            {
                radioButton_2Order.Checked = false;
                radioButton_Magnifier.Checked = true;
            }
            else
            {
                radioButton_2Order.Checked = true;
                radioButton_Magnifier.Checked = false;
            }
            Refreshing();
        }

        /// <summary>
        /// Keeps usePuPc in step with the check box. The sigmaPcx entry is hidden when the box is
        /// checked because Calcs reads sigmaPcx and sigmaPcy only on the "n" branch.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e) {
            if (checkBox_criticalLoad.Checked)
            {
                usePuPc = "y";
                label153.Visible = textBox_sigmaPcx.Visible = label154.Visible = false;
            }
            else
            {
                usePuPc = "n";
                label153.Visible = textBox_sigmaPcx.Visible = label154.Visible = true;
            }
            Refreshing();
        }

        /// <summary>
        /// Runs UpdateOutput every time panel1 repaints, not only after a recompute.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e) {
            UpdateOutput();
        }

        /// <summary>
        /// Lets digits, backspace, '.' and ',' through and marks every other key handled so it is
        /// not typed. Enter is not a digit, so it is both suppressed and used to recompute through
        /// Refreshing.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e) {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == '\r')
                {
                    Refreshing();
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Leaving the box recomputes, so a value typed without pressing Enter still takes effect.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e) {
            Refreshing();
        }

        /// <summary>
        /// Same key filter as textBox1: only digits, backspace and both decimal separators reach
        /// the box, and Enter recomputes.
        /// </summary>
        private void textBox4_KeyPress(object sender, KeyPressEventArgs e) {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == '\r')
                {
                    Refreshing();
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Recomputes on focus loss, as for textBox1.
        /// </summary>
        private void textBox4_Leave(object sender, EventArgs e) {
            Refreshing();
        }

        /// <summary>
        /// Same filter; a pasted value is not checked here, since only typed key presses raise this
        /// event.
        /// </summary>
        private void textBox2_KeyPress(object sender, KeyPressEventArgs e) {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == '\r')
                {
                    Refreshing();
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox2_Leave(object sender, EventArgs e) {
            Refreshing();
        }

        /// <summary>
        /// Same filter and Enter handling as the other numeric boxes.
        /// </summary>
        private void textBox3_KeyPress(object sender, KeyPressEventArgs e) {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == '\r')
                {
                    Refreshing();
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox3_Leave(object sender, EventArgs e) {
            Refreshing();
        }

        /// <summary>
        /// Same filter; a string such as "1.2.3" can still be typed because only single characters
        /// are checked.
        /// </summary>
        private void textBox6_KeyPress(object sender, KeyPressEventArgs e) {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == '\r')
                {
                    Refreshing();
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox6_Leave(object sender, EventArgs e) {
            Refreshing();
        }

        /// <summary>
        /// Same filter and Enter handling as the other numeric boxes.
        /// </summary>
        private void textBox5_KeyPress(object sender, KeyPressEventArgs e) {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == '\r')
                {
                    Refreshing();
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox5_Leave(object sender, EventArgs e) {
            Refreshing();
        }

        /// <summary>
        /// Same filter; recomputing on Enter happens even though the key itself is suppressed.
        /// </summary>
        private void textBox8_KeyPress(object sender, KeyPressEventArgs e) {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == '\r')
                {
                    Refreshing();
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox8_Leave(object sender, EventArgs e) {
            Refreshing();
        }

        /// <summary>
        /// Same filter and Enter handling as the other numeric boxes.
        /// </summary>
        private void textBox7_KeyPress(object sender, KeyPressEventArgs e) {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == '\r')
                {
                    Refreshing();
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox7_Leave(object sender, EventArgs e) {
            Refreshing();
        }

        /// <summary>
        /// Same filter and Enter handling as the other numeric boxes.
        /// </summary>
        private void textBox9_KeyPress(object sender, KeyPressEventArgs e) {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == '\r')
                {
                    Refreshing();
                }
            }
            catch (FormatException)
            {
                MessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox9_Leave(object sender, EventArgs e) {
            Refreshing();
        }

        /// <summary>
        /// The second-order option sets magnifierMethod to "n", so Calcs magnifies by the stability
        /// index; the other option selects the Pu/Pc ratio path.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e) {
            if (radioButton_2Order.Checked)
            {
                magnifierMethod = "n";
            }
            else
            {
                magnifierMethod = "y";
            }
            Refreshing();
        }

        /// <summary>
        /// UpdateInput runs first, so it sees the new momentsAboutX before Refreshing recomputes.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e) {
            if (radioButton_Mx.Checked)
            {
                momentsAboutX = "y";
            }
            else
            {
                momentsAboutX = "n";
            }
            UpdateInput();
            Refreshing();
        }

        /// <summary>
        /// Disposes the components container only on explicit disposal, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
