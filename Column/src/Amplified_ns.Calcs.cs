/*
 * Computes, for every load combination (rows 1 to numberOfCombs) and each of 12 wind and seismic
 * options (columns 0 to 11), the factored axial load and end moments, then magnifies the larger
 * end moment about each axis using an effective stiffness, a buckling load and a Cm factor, and
 * keeps the largest resultant. Calcs reads the load components, combDlg.FactoredFactors, section
 * properties and the string flags held by the form, and it fills shared arrays that the rest of
 * the form uses. The event handlers copy checkbox and radio button states into the "y"/"n" flags
 * and then call Refreshing, so the transverse_x and transverse_y flags chosen there control the Cm
 * values the next time Calcs runs.
 */
using System;
using System.Windows.Forms;
using Rebar;
using Combinations;

namespace Column
{
    public partial class Amplified_ns : Form
    {
        /// <summary>
        /// Runs three passes over the same grid. The first builds loads, the second orders the ends
        /// and takes ratios, and the third amplifies the moments, so each pass needs the arrays the
        /// one before it filled. The arrays must be sized at least [numberOfCombs + 1, 12], because
        /// row 0 is never used.
        /// </summary>
        public void Calcs()
        {
            // The array consists of a row for each load combination and a column for each wind and seismic load case
            for (int combCounter = 1; combCounter < numberOfCombs + 1; combCounter++)
            {
                // Gravity moments do not depend on the wind option, so they are stored per
                // combination and rewritten with the same value on each of the 12 passes. Only the
                // lateral parts get a second index.
                for (int windOptionCounter = 0; windOptionCounter < 12; windOptionCounter++)
                {
                    // Pu
                    Pu[combCounter, windOptionCounter] =combDlg.FactoredFactors[combCounter - 1, 0] * P_Dead + combDlg.FactoredFactors[combCounter - 1, 1] * P_Live + combDlg.FactoredFactors[combCounter - 1, 2] * P_RoofLive + combDlg.FactoredFactors[combCounter - 1, 3] * P_Snow + combDlg.FactoredFactors[combCounter - 1, 4] * p_WindImport[windOptionCounter] + combDlg.FactoredFactors[combCounter - 1, 5] * p_SeismicImport[windOptionCounter];

                    // Calculating gravity and lateral moment at bottom face of column for each load combination
                    botMxGravity[combCounter] =combDlg.FactoredFactors[combCounter - 1, 0] * botMx_Dead + combDlg.FactoredFactors[combCounter - 1, 1] * botMx_Live + combDlg.FactoredFactors[combCounter - 1, 2] * botMx_RoofLive + combDlg.FactoredFactors[combCounter - 1, 3] * botMx_Snow;
                    // Factor columns 4 and 5 apply to wind and seismic only, and those are the
                    // only columns that vary with windOptionCounter.
                    botMxLateral[combCounter, windOptionCounter] = combDlg.FactoredFactors[combCounter - 1, 4] * botMx_WindImport[windOptionCounter] + combDlg.FactoredFactors[combCounter - 1, 5] * botMx_SeismicImport[windOptionCounter];

                    // Calculating gravity and lateral moment at top face of column for each load combination
                    topMxGravity[combCounter] = combDlg.FactoredFactors[combCounter - 1, 0] * topMx_Dead + combDlg.FactoredFactors[combCounter - 1, 1] * topMx_Live + combDlg.FactoredFactors[combCounter - 1, 2] * topMx_RoofLive + combDlg.FactoredFactors[combCounter - 1, 3] * topMx_Snow;
                    topMxLateral[combCounter, windOptionCounter] = combDlg.FactoredFactors[combCounter - 1, 4] * topMx_WindImport[windOptionCounter] + combDlg.FactoredFactors[combCounter - 1, 5] * topMx_SeismicImport[windOptionCounter];

                    // Calculating gravity and lateral moment at bottom face of column for each load combination
                    botMyGravity[combCounter] = combDlg.FactoredFactors[combCounter - 1, 0] * botMy_Dead + combDlg.FactoredFactors[combCounter - 1, 1] * botMy_Live + combDlg.FactoredFactors[combCounter - 1, 2] * botMy_RoofLive + combDlg.FactoredFactors[combCounter - 1, 3] * botMy_Snow;
                    botMyLateral[combCounter, windOptionCounter] = combDlg.FactoredFactors[combCounter - 1, 4] * botMy_WindImport[windOptionCounter] + combDlg.FactoredFactors[combCounter - 1, 5] * botMy_SeismicImport[windOptionCounter];

                    // Calculating gravity and lateral moment at top face of column for each load combination
                    topMyGravity[combCounter] = combDlg.FactoredFactors[combCounter - 1, 0] * topMy_Dead + combDlg.FactoredFactors[combCounter - 1, 1] * topMy_Live + combDlg.FactoredFactors[combCounter - 1, 2] * topMy_RoofLive + combDlg.FactoredFactors[combCounter - 1, 3] * topMy_Snow;
                    topMyLateral[combCounter, windOptionCounter] = combDlg.FactoredFactors[combCounter - 1, 4] * topMy_WindImport[windOptionCounter] + combDlg.FactoredFactors[combCounter - 1, 5] * topMy_SeismicImport[windOptionCounter];
                }
            }

            // Both maxima start at zero, so a combination whose ratio is negative can never raise
            // them.
            m1m2xMax = m1m2yMax = 0;

            for (int campaignCounter = 1; campaignCounter < numberOfCombs + 1; campaignCounter++)
            {
                for (int windOptionCounter = 0; windOptionCounter < 12; windOptionCounter++)
                {
                    // The end whose total moment (gravity plus lateral) has the larger absolute
                    // value becomes M2, and the other becomes M1. On a tie the else branch makes
                    // the top end M2.
                    if (Math.Abs(botMxGravity[campaignCounter] + botMxLateral[campaignCounter, windOptionCounter]) > Math.Abs(topMxGravity[campaignCounter] + topMxLateral[campaignCounter, windOptionCounter]))
                    {
                        // The _ns arrays have only one index, so after the loop they hold the ends
                        // picked for the last wind option, 11.
                        M1x_ns[campaignCounter] = topMxGravity[campaignCounter];
                        M1x_s[campaignCounter, windOptionCounter] = topMxLateral[campaignCounter, windOptionCounter];

                        M2x_ns[campaignCounter] = botMxGravity[campaignCounter];
                        M2x_s[campaignCounter, windOptionCounter] = botMxLateral[campaignCounter, windOptionCounter];
                    }
                    else
                    { 
                        M1x_ns[campaignCounter] = botMxGravity[campaignCounter];
                        M1x_s[campaignCounter, windOptionCounter] = botMxLateral[campaignCounter, windOptionCounter];

                        M2x_ns[campaignCounter] = topMxGravity[campaignCounter];
                        M2x_s[campaignCounter, windOptionCounter] = topMxLateral[campaignCounter, windOptionCounter];
                    }

                    M1x[campaignCounter, windOptionCounter] = M1x_ns[campaignCounter] + M1x_s[campaignCounter, windOptionCounter];
                    M2x[campaignCounter, windOptionCounter] = M2x_ns[campaignCounter] + M2x_s[campaignCounter, windOptionCounter];

                    // If M2 is exactly zero, the ratio is set to 0.1 so that the division below is
                    // skipped.
                    if (M2x[campaignCounter, windOptionCounter] == 0)
                    {
                        m1m2x[campaignCounter, windOptionCounter] = 0.1;
                    }
                    else
                    {
                        m1m2x[campaignCounter, windOptionCounter] = M1x[campaignCounter, windOptionCounter] / (M2x[campaignCounter, windOptionCounter]);
                    }

                    // If |ratio| >= 0.1, the factor is ±1, so M1 only takes the sign of the ratio.
                    // Below that, the magnitude is scaled down as well: a ratio of 0.05 gives 0.05
                    // / 0.1 = 0.5 times |M1|. After this step M2 is kept positive.
                    M1x[campaignCounter, windOptionCounter] = m1m2x[campaignCounter, windOptionCounter] / (Math.Max(0.1, Math.Abs(m1m2x[campaignCounter, windOptionCounter]))) * Math.Abs(M1x[campaignCounter, windOptionCounter]);
                    M2x[campaignCounter, windOptionCounter] = Math.Abs(M2x[campaignCounter, windOptionCounter]);

                    // Same end ordering, ratio and sign handling as for X, applied to the moments
                    // about Y.
                    if (Math.Abs(botMyGravity[campaignCounter] + botMyLateral[campaignCounter, windOptionCounter]) > Math.Abs(topMyGravity[campaignCounter] + topMyLateral[campaignCounter, windOptionCounter]))
                    {
                        M1y_ns[campaignCounter] = topMyGravity[campaignCounter];
                        M1y_s[campaignCounter, windOptionCounter] = topMyLateral[campaignCounter, windOptionCounter];

                        M2y_ns[campaignCounter] = botMyGravity[campaignCounter];
                        M2y_s[campaignCounter, windOptionCounter] = botMyLateral[campaignCounter, windOptionCounter];
                    }
                    else
                    {
                        M1y_ns[campaignCounter] = botMyGravity[campaignCounter];
                        M1y_s[campaignCounter, windOptionCounter] = botMyLateral[campaignCounter, windOptionCounter];

                        M2y_ns[campaignCounter] = topMyGravity[campaignCounter];
                        M2y_s[campaignCounter, windOptionCounter] = topMyLateral[campaignCounter, windOptionCounter];
                    }

                    M1y[campaignCounter, windOptionCounter] = M1y_ns[campaignCounter] + M1y_s[campaignCounter, windOptionCounter];
                    M2y[campaignCounter, windOptionCounter] = M2y_ns[campaignCounter] + M2y_s[campaignCounter, windOptionCounter];

                    if (M2y[campaignCounter, windOptionCounter] == 0)
                    {
                        m1m2y[campaignCounter, windOptionCounter] = 0.1;
                    }
                    else
                    {
                        m1m2y[campaignCounter, windOptionCounter] = M1y[campaignCounter, windOptionCounter] / (M2y[campaignCounter, windOptionCounter]);
                    }

                    M1y[campaignCounter, windOptionCounter] = m1m2y[campaignCounter, windOptionCounter] / (Math.Max(0.1, Math.Abs(m1m2y[campaignCounter, windOptionCounter]))) * Math.Abs(M1y[campaignCounter, windOptionCounter]);
                    M2y[campaignCounter, windOptionCounter] = Math.Abs(M2y[campaignCounter, windOptionCounter]);

                    // Only positive ratios larger than anything seen so far are recorded, across
                    // all combinations and options.
                    if (m1m2xMax < m1m2x[campaignCounter, windOptionCounter])
                    {
                        m1m2xMax = m1m2x[campaignCounter, windOptionCounter];
                    }

                    if (m1m2yMax < m1m2y[campaignCounter, windOptionCounter])
                    {
                        m1m2yMax = m1m2y[campaignCounter, windOptionCounter];
                    }
                }
            }

            // The same factor multiplies the length in the buckling denominator and divides the
            // minimum-moment product below.
            if (units == "us")
            {
                unitDivider = 12;
            }
            else
            {
                unitDivider = 100;
            }

            McMax = 0;
            McStep = 0;

            for (int ii = 1; ii < numberOfCombs + 1; ii++)
            {
                for (int jj = 0; jj < 12; jj++)
                {

                    // Beta dns
                    Bdns[ii, jj] = combDlg.FactoredFactors[ii - 1, 0] * P_Dead / Math.Max(0.01, Pu[ii, jj]);

                    // EI
                    if (units == "us")
                    {
                        // Stiffness is 0.2 Ec Ig plus Es times the steel inertia, reduced by (1 +
                        // Bdns). With Bdns 0.6 the sum is divided by 1.6.
                        EIx[ii, jj] = (0.2 * Ec * inertiaGross_x + Es * steelInertiaSum_x) / (1 + Bdns[ii, jj]);
                        EIy[ii, jj] = (0.2 * Ec * inertiaGross_y + Es * steelInertiaSum_y) / (1 + Bdns[ii, jj]);
                    }
                    else if (units == "si")
                    {
                        // For "si" both moduli are divided by 10. Any other units string falls to
                        // the last branch, which divides them by 1000.
                        EIx[ii, jj] = ((0.2 * Ec / 10) * inertiaGross_x + (Es / 10) * steelInertiaSum_x) / (1 + Bdns[ii, jj]);
                        EIy[ii, jj] = ((0.2 * Ec / 10) * inertiaGross_y + (Es / 10) * steelInertiaSum_y) / (1 + Bdns[ii, jj]);
                    }
                    else
                    {
                        EIx[ii, jj] = ((0.2 * Ec / 1000) * inertiaGross_x + (Es / 1000) * steelInertiaSum_x) / (1 + Bdns[ii, jj]);
                        EIy[ii, jj] = ((0.2 * Ec / 1000) * inertiaGross_y + (Es / 1000) * steelInertiaSum_y) / (1 + Bdns[ii, jj]);
                    }

                    //Euler's buckling load 

                    Pcx[ii, jj] = (Math.Pow(Math.PI, 2) * EIx[ii, jj]) / Math.Pow((kx * length * unitDivider), 2);
                    // Pc = π² EI / (k · length · unitDivider)², one value per axis with its own k.
                    Pcy[ii, jj] = (Math.Pow(Math.PI, 2) * EIy[ii, jj]) / Math.Pow((ky * length * unitDivider), 2);

                    // Cm for X
                    if (transverse_y == "n")
                    {
                        // Cm about X depends on the transverse_y flag, not transverse_x. Example:
                        // a ratio of -0.5 gives 0.6 - 0.2 = 0.4, and the 0.1 used for a zero M2
                        // gives 0.64.
                        Cmx[ii, jj] = 0.6 + 0.4 * (m1m2x[ii, jj]);
                    }
                    else
                    {
                        Cmx[ii, jj] = 1;
                    }

                    // Cm for Y
                    if (transverse_x == "n")
                    {
                        // Likewise, Cm about Y is switched by transverse_x, which checkBox_TransvX
                        // sets.
                        Cmy[ii, jj] = 0.6 + 0.4 * (m1m2y[ii, jj]);
                    }
                    else
                    {
                        Cmy[ii, jj] = 1;
                    }

                    // delta ns x
                    delta_nsx[ii, jj] = Math.Max(1, (Cmx[ii, jj] / (1 - Math.Min(0.99, Pu[ii, jj] / (0.75 * Pcx[ii, jj])))));

                    // delta ns y
                    delta_nsy[ii, jj] = Math.Max(1, (Cmy[ii, jj] / (1 - Math.Min(0.99, Pu[ii, jj] / (0.75 * Pcy[ii, jj])))));

                    // When the flag is "n", M2 is raised to at least Pu times a minimum
                    // eccentricity. A value other than "n" or "y" skips both this block and the
                    // reset below, keeping the computed magnifier with no minimum.
                    if (secondOrder == "n")
                    {

                        if (colType == "Circular")
                        {
                            // This writes diameter into the height and width fields themselves, so
                            // the change lasts beyond this call.
                            height = width = diameter;
                        }

                        if (units == "us")
                        {
                            // Example with units "us": height 20 gives 0.6 + 0.6 = 1.2, and Pu 120
                            // gives 144 / 12 = 12 as the floor for M2x.
                            M2x[ii, jj] = Math.Max(M2x[ii, jj], (0.6 + 0.03 * height) * Pu[ii, jj] / unitDivider);
                            M2y[ii, jj] = Math.Max(M2y[ii, jj], (0.6 + 0.03 * width) * Pu[ii, jj] / unitDivider);
                        }
                        else
                        {
                            M2x[ii, jj] = Math.Max(M2x[ii, jj], ((1.5) + (0.03 * height)) * Pu[ii, jj] / unitDivider);
                            M2y[ii, jj] = Math.Max(M2y[ii, jj], ((1.5) + (0.03 * width)) * Pu[ii, jj] / unitDivider);
                        }
                    }

                    // With "y", the magnifier is forced to 1, so Mc equals M2 and no minimum
                    // eccentricity applies.
                    if (secondOrder == "y")
                    {
                        delta_nsx[ii, jj] = 1;
                        delta_nsy[ii, jj] = 1;
                    }

                    // Mc x
                    Mcx[ii, jj] = delta_nsx[ii, jj] * M2x[ii, jj];
                    Mcy[ii, jj] = delta_nsy[ii, jj] * M2y[ii, jj];

                    // The X and Y magnified moments are combined as a vector length to rank the
                    // cases.
                    double resultantMc = Math.Sqrt(Math.Pow(Mcx[ii, jj], 2) + Math.Pow((Mcy[ii, jj]), 2));
                    if (McMax < resultantMc)
                    {
                        McMax = resultantMc;
                        // Only the wind option index jj is recorded. The combination that produced
                        // McMax is not stored.
                        McStep = jj;
                    }
                }
            }
        }

        /// <summary>
        /// Sets the initial control states from the form's string flags, then calls Refreshing
        /// once.
        /// </summary>
        private void Amplified_ns_Load(object sender, EventArgs e)
        {
            // Only one of the two pictures is shown: pictureBox6 for a circular column,
            // pictureBox1 otherwise.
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

            // In both branches bending about X is preselected. For a column that is not biaxial,
            // the Y moment option and the X transverse checkbox are disabled.
            if (biaxialColumn == "n")
            {
                radioButton_Mx.Checked = true;
                radioButton_My.Enabled = false;
                checkBox_TransvX.Enabled = false;
            }
            else
            {
                radioButton_Mx.Checked = true;
                radioButton_My.Enabled = true;
                checkBox_TransvX.Enabled = true;
            }

            // The checkboxes are set from the flags here so that the UI matches values that were
            // set before the form loaded.
            if (transverse_x == "y")
            {
                checkBox_TransvX.Checked = true;
            }
            else
            {
                checkBox_TransvX.Checked = false;
            }

            if (transverse_y == "y")
            {
                checkBox_TransvY.Checked = true;
            }
            else
            {
                checkBox_TransvY.Checked = false;
            }

            Refreshing();
        }

        /// <summary>
        /// Despite its name, this handler reads checkBox_TransvX and writes transverse_x, which
        /// Calcs uses to choose Cmy.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_TransvX.Checked)
            {
                transverse_x = "y";
            }
            else
            {
                transverse_x = "n";
            }

            Refreshing();
        }

        /// <summary>
        /// This handler reads checkBox_TransvY and writes transverse_y, which Calcs uses to choose
        /// Cmx.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_TransvY.Checked)
            {
                transverse_y = "y";
            }
            else
            {
                transverse_y = "n";
            }

            Refreshing();
        }

        /// <summary>
        /// UpdateOutput runs on every repaint of panel1, not only when an input changes.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            UpdateOutput();
        }

        /// <summary>
        /// Sets momentsAboutX to "y" only while radioButton_Mx is checked; any other selection
        /// stores "n".
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Mx.Checked)
            {
                momentsAboutX = "y";
            }
            else
            {
                momentsAboutX = "n";
            }

            Refreshing();
        }

        /// <summary>
        /// Disposes the designer's component container only when called with disposing true, then
        /// lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
