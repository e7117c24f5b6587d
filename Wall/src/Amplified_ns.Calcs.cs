/*
 * Factors each load combination's axial load and end moments from six load components, orders each
 * combination's two end moments, and enlarges the larger one using a reduced stiffness and a
 * buckling load, repeating all of it for a second story when twoStory is "y". Results go into form
 * fields indexed 1..numberOfCombs, and combination i reads row i-1 of combDlg.FactoredFactors.
 * Inside Calcs the order matters: the ratio loop fills m1m2x, which the magnification loop needs
 * for Cmx, and M2x is overwritten in both loops. The event handlers set transverseLoad and
 * firstStory and then call Refreshing, and each panel repaint calls UpdateOutput.
 */
using CustomMessageBox;
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Wall
{
    public partial class Amplified_ns : Form
    {
        /// <summary>
        /// Index 0 of every per-combination array is left untouched here, so each array needs at
        /// least numberOfCombs + 1 slots.
        /// </summary>
        internal void Calcs()
        {
            for (int i = 1; i < numberOfCombs + 1; i++)
            {
                // Columns 0 to 5 of a factor row scale dead, live, roof live, snow, wind and
                // seismic in that order, and the axial load uses all six.
                Pu[i] = (combDlg.FactoredFactors[i - 1, 0] * P_Dead
                    + combDlg.FactoredFactors[i - 1, 1] * P_Live
                    + combDlg.FactoredFactors[i - 1, 2] * P_RoofLive
                    + combDlg.FactoredFactors[i - 1, 3] * P_Snow
                    + combDlg.FactoredFactors[i - 1, 4] * P_Wind
                    + combDlg.FactoredFactors[i - 1, 5] * P_Seismic);

                // Moments are kept as two parts: the gravity part uses columns 0 to 3 and the
                // lateral part uses columns 4 and 5.
                botMxGravity[i] = combDlg.FactoredFactors[i - 1, 0] * botMx_Dead
                    + combDlg.FactoredFactors[i - 1, 1] * botMx_Live
                    + combDlg.FactoredFactors[i - 1, 2] * botMx_RoofLive
                    + combDlg.FactoredFactors[i - 1, 3] * botMx_Snow;

                botMxLateral[i] = combDlg.FactoredFactors[i - 1, 4] * botMx_Wind
                    + combDlg.FactoredFactors[i - 1, 5] * botMx_Seismic;

                topMxGravity[i] = combDlg.FactoredFactors[i - 1, 0] * topMx_Dead
                    + combDlg.FactoredFactors[i - 1, 1] * topMx_Live
                    + combDlg.FactoredFactors[i - 1, 2] * topMx_RoofLive
                    + combDlg.FactoredFactors[i - 1, 3] * topMx_Snow;

                topMxLateral[i] = combDlg.FactoredFactors[i - 1, 4] * topMx_Wind
                    + combDlg.FactoredFactors[i - 1, 5] * topMx_Seismic;

                // Only the exact string "y" fills the second-story arrays, and otherwise they keep
                // whatever values they already had.
                if (twoStory == "y")
                {
                    Pu_Second[i] = (combDlg.FactoredFactors[i - 1, 0] * P_Dead_Second
                    + combDlg.FactoredFactors[i - 1, 1] * P_Live_Second
                    + combDlg.FactoredFactors[i - 1, 2] * P_RoofLive_Second
                    + combDlg.FactoredFactors[i - 1, 3] * P_Snow_Second
                    + combDlg.FactoredFactors[i - 1, 4] * P_Wind_Second
                    + combDlg.FactoredFactors[i - 1, 5] * P_Seismic_Second);

                    botMxGravity_Second[i] = combDlg.FactoredFactors[i - 1, 0] * botMx_Dead_Second
                        + combDlg.FactoredFactors[i - 1, 1] * botMx_Live_Second
                        + combDlg.FactoredFactors[i - 1, 2] * botMx_RoofLive_Second
                        + combDlg.FactoredFactors[i - 1, 3] * botMx_Snow_Second;

                    botMxLateral_Second[i] = combDlg.FactoredFactors[i - 1, 4] * botMx_Wind_Second
                        + combDlg.FactoredFactors[i - 1, 5] * botMx_Seismic_Second;

                    topMxGravity_Second[i] = combDlg.FactoredFactors[i - 1, 0] * topMx_Dead_Second
                        + combDlg.FactoredFactors[i - 1, 1] * topMx_Live_Second
                        + combDlg.FactoredFactors[i - 1, 2] * topMx_RoofLive_Second
                        + combDlg.FactoredFactors[i - 1, 3] * topMx_Snow_Second;

                    topMxLateral_Second[i] = combDlg.FactoredFactors[i - 1, 4] * topMx_Wind_Second
                        + combDlg.FactoredFactors[i - 1, 5] * topMx_Seismic_Second;
                }
            }

            // Both maxima restart at 0 on each call, so if every ratio is negative the maximum
            // stays 0.
            m1m2xMax = m1m2xMax_Second = 0;

            for (int i = 1; i < numberOfCombs + 1; i++)
            {
                // The end with the larger combined magnitude becomes M2. For example, bottom 50
                // and top -30 make the bottom M2. On a tie the else branch runs, so the bottom
                // becomes M1.
                if (Math.Abs(botMxGravity[i] + botMxLateral[i]) > Math.Abs(topMxGravity[i] + topMxLateral[i]))
                {
                    M1x_ns[i] = topMxGravity[i];
                    M1x_s[i] = topMxLateral[i];
                    M2x_ns[i] = botMxGravity[i];
                    M2x_s[i] = botMxLateral[i];
                }
                else
                {
                    M1x_ns[i] = botMxGravity[i];
                    M1x_s[i] = botMxLateral[i];
                    M2x_ns[i] = topMxGravity[i];
                    M2x_s[i] = topMxLateral[i];
                }

                M1x[i] = M1x_ns[i] + M1x_s[i];
                M2x[i] = M2x_ns[i] + M2x_s[i];
                // Signed end-moment ratio for this combination. The 0.1 floor only guards zero or
                // tiny M2; a negative M2 keeps its sign and is held at least 0.1 in size.
                m1m2x[i] = M1x[i] / (M2x[i] < 0 ? Math.Min(-0.1, M2x[i]) : Math.Max(0.1, M2x[i]));
                // This gives M1 the sign of the ratio while keeping its size. For ratio -0.5 and
                // |M1| 20 it gives -0.5/0.5*20 = -20. For a ratio of 0.05 the 0.1 floor scales it
                // down to 0.5*|M1|.
                M1x[i] = m1m2x[i] / Math.Max(0.1, Math.Abs(m1m2x[i])) * Math.Abs(M1x[i]);
                // M2 is stored as a magnitude from here on, so the minimum-moment check and Mcx
                // work on sizes only.
                M2x[i] = Math.Abs(M2x[i]);

                if (m1m2xMax < m1m2x[i])
                {
                    m1m2xMax = m1m2x[i];
                }
            }

            if (twoStory == "y")
            {
                for (int i = 1; i < numberOfCombs + 1; i++)
                {
                    // Same end ordering and ratio as the first story, using the second-story
                    // moments and writing to the _Second arrays.
                    if (Math.Abs(botMxGravity_Second[i] + botMxLateral_Second[i]) > Math.Abs(topMxGravity_Second[i] + topMxLateral_Second[i]))
                    {
                        M1x_ns_Second[i] = topMxGravity_Second[i];
                        M1x_s_Second[i] = topMxLateral_Second[i];
                        M2x_ns_Second[i] = botMxGravity_Second[i];
                        M2x_s_Second[i] = botMxLateral_Second[i];
                    }
                    else
                    {
                        M1x_ns_Second[i] = botMxGravity_Second[i];
                        M1x_s_Second[i] = botMxLateral_Second[i];
                        M2x_ns_Second[i] = topMxGravity_Second[i];
                        M2x_s_Second[i] = topMxLateral_Second[i];
                    }

                    M1x_Second[i] = M1x_ns_Second[i] + M1x_s_Second[i];
                    M2x_Second[i] = M2x_ns_Second[i] + M2x_s_Second[i];
                    m1m2x_Second[i] = M1x_Second[i] / (M2x_Second[i] < 0 ? Math.Min(-0.1, M2x_Second[i]) : Math.Max(0.1, M2x_Second[i]));
                    M1x_Second[i] = m1m2x_Second[i] / Math.Max(0.1, Math.Abs(m1m2x_Second[i])) * Math.Abs(M1x_Second[i]);
                    M2x_Second[i] = Math.Abs(M2x_Second[i]);

                    if (m1m2xMax_Second < m1m2x_Second[i])
                    {
                        m1m2xMax_Second = m1m2x_Second[i];
                    }
                }
            }

            // Any value other than "us" uses 100, including the third unit branch of the stiffness
            // formulas. The factor multiplies the height before squaring.
            if (units == "us")
            {
                unitDivider = 12;
            }
            else
            {
                unitDivider = 100;
            }

            for (int i = 1; i < numberOfCombs + 1; i++)
            {
                // The share of the factored axial load that comes from dead load. The 0.01 floor
                // on the divisor stops a zero Pu from dividing by zero.
                Bdns[i] = combDlg.FactoredFactors[i - 1, 0] * P_Dead / Math.Max(0.01, Pu[i]);
                // Floored at 1. For example, Bdns 0.5 and vertRho 0.0025 give 0.9 + 0.125 - 0.03 =
                // 0.995, which becomes 1.
                Beta[i] = Math.Max(1, 0.9 + 0.5 * Math.Pow(Bdns[i], 2) - 12 * vertRho);

                if (units == "us")
                {
                    if (curtains == 1)
                    {
                        // With one curtain, stiffness scales with an eccentricity factor clamped
                        // to the range 0.1 to 0.4. For example, weightedEcc/wallThickness = 0.2
                        // gives 0.3.
                        EIx[i] = Ec * inertiaGross_x / Beta[i] * Math.Min(0.4, Math.Max(0.1, 0.5 - weightedEcc / wallThickness));
                    }
                    else
                    {
                        // With more than one curtain, steel inertia is added to a fifth of the
                        // concrete term, and the total is divided by 1 + Bdns rather than by Beta.
                        EIx[i] = (0.2 * Ec * inertiaGross_x + Es * steelInertiaSum_x) / (1 + Bdns[i]);
                    }
                }
                else if (units == "si")
                {
                    if (curtains == 1)
                    {
                        EIx[i] = (Ec / 10) * inertiaGross_x / Beta[i] * Math.Min(0.4, Math.Max(0.1, 0.5 - weightedEcc / wallThickness));
                    }
                    else
                    {
                        EIx[i] = (0.2 * Ec / 10 * inertiaGross_x + (Es / 10) * steelInertiaSum_x) / (1 + Bdns[i]);
                    }
                }
                else
                {
                    // Any units value other than "us" or "si" scales Ec and Es by 1/1000.
                    if (curtains == 1)
                    {
                        EIx[i] = (Ec / 1000) * inertiaGross_x / Beta[i] * Math.Min(0.4, Math.Max(0.1, 0.5 - weightedEcc / wallThickness));
                    }
                    else
                    {
                        EIx[i] = (0.2 * Ec / 1000 * inertiaGross_x + (Es / 1000) * steelInertiaSum_x) / (1 + Bdns[i]);
                    }
                }

                if (twoStory == "n")
                {
                    // Only the exact value "n" uses the full wallHeight. Any other twoStory value
                    // uses firstStoryHeight.
                    Pcx[i] = Math.Pow(Math.PI, 2) * EIx[i] / Math.Pow(kx * wallHeight * unitDivider, 2);
                }
                else
                {
                    Pcx[i] = Math.Pow(Math.PI, 2) * EIx[i] / Math.Pow(kx * firstStoryHeight * unitDivider, 2);
                }

                if (transverseLoad == "n")
                {
                    // Uses the signed ratio from the earlier loop. For example, m1m2x = -0.5 gives
                    // Cmx = 0.4. Any transverseLoad other than "n" forces Cmx to 1.
                    Cmx[i] = 0.6 + 0.4 * m1m2x[i];
                }
                else
                {
                    Cmx[i] = 1;
                }

                // The load ratio is capped at 0.95, so the denominator stays at least 0.05 and the
                // factor never goes below 1. For example, Cmx 1, Pu 100 and Pcx 400 give 100/300 =
                // 0.333, so the factor is 1/0.667 = 1.5.
                delta_nsx[i] = Math.Max(1, Cmx[i] / (1 - Math.Min(0.95, Pu[i] / (0.75 * Pcx[i]))));

                if (units == "us")
                {
                    // Raises M2 to at least Pu times a minimum eccentricity that grows with wall
                    // thickness. The constant is 0.6 for "us" and 1.5 for every other units value.
                    M2x[i] = Math.Max(M2x[i], (0.6 + 0.03 * wallThickness) * Pu[i]);
                }
                else
                {
                    M2x[i] = Math.Max(M2x[i], (1.5 + 0.03 * wallThickness) * Pu[i]);
                }

                // The magnified design moment for this combination, using the M2 from the
                // minimum-moment check above.
                Mcx[i] = delta_nsx[i] * M2x[i];
            }

            if (twoStory == "y")
            {
                for (int i = 1; i < numberOfCombs + 1; i++)
                {
                    // Mirrors the first-story loop. It uses the second-story loads and
                    // weightedEcc_Second but shares Ec, Es, the inertias and vertRho with the
                    // first story.
                    Bdns_Second[i] = combDlg.FactoredFactors[i - 1, 0] * P_Dead_Second / Math.Max(0.01, Pu_Second[i]);
                    Beta_Second[i] = Math.Max(1, 0.9 + 0.5 * Math.Pow(Bdns_Second[i], 2) - 12 * vertRho);

                    if (units == "us")
                    {
                        if (curtains == 1)
                        {
                            EIx_Second[i] = Ec * inertiaGross_x / Beta_Second[i] * Math.Min(0.4, Math.Max(0.1, 0.5 - weightedEcc_Second / wallThickness));
                        }
                        else
                        {
                            EIx_Second[i] = (0.2 * Ec * inertiaGross_x + Es * steelInertiaSum_x) / (1 + Bdns_Second[i]);
                        }
                    }
                    else if (units == "si")
                    {
                        if (curtains == 1)
                        {
                            EIx_Second[i] = (Ec / 10) * inertiaGross_x / Beta_Second[i] * Math.Min(0.4, Math.Max(0.1, 0.5 - weightedEcc_Second / wallThickness));
                        }
                        else
                        {
                            EIx_Second[i] = (0.2 * Ec / 10 * inertiaGross_x + (Es / 10) * steelInertiaSum_x) / (1 + Bdns_Second[i]);
                        }
                    }
                    else
                    {
                        if (curtains == 1)
                        {
                            EIx_Second[i] = (Ec / 1000) * inertiaGross_x / Beta_Second[i] * Math.Min(0.4, Math.Max(0.1, 0.5 - weightedEcc_Second / wallThickness));
                        }
                        else
                        {
                            EIx_Second[i] = (0.2 * Ec / 1000 * inertiaGross_x + (Es / 1000) * steelInertiaSum_x) / (1 + Bdns_Second[i]);
                        }
                    }

                    // Unlike the first story, this always uses secondStoryHeight, with no
                    // dependence on the value of twoStory.
                    Pcx_Second[i] = Math.Pow(Math.PI, 2) * EIx_Second[i] / Math.Pow(kx * secondStoryHeight * unitDivider, 2);

                    if (transverseLoad == "n")
                    {
                        Cmx_Second[i] = 0.6 + 0.4 * m1m2x_Second[i];
                    }
                    else
                    {
                        Cmx_Second[i] = 1;
                    }

                    // The same 0.95 cap applies as for the first story, so this factor is also at
                    // least 1.
                    delta_nsx_Second[i] = Math.Max(1, Cmx_Second[i] / (1 - Math.Min(0.95, Pu_Second[i] / (0.75 * Pcx_Second[i]))));

                    if (units == "us")
                    {
                        M2x_Second[i] = Math.Max(M2x_Second[i], (0.6 + 0.03 * wallThickness) * Pu_Second[i]);
                    }
                    else
                    {
                        M2x_Second[i] = Math.Max(M2x_Second[i], (1.5 + 0.03 * wallThickness) * Pu_Second[i]);
                    }

                    Mcx_Second[i] = delta_nsx_Second[i] * M2x_Second[i];
                }
            }
        }

        /// <summary>
        /// Sets the checkbox from the stored transverseLoad before the first Refreshing, so the
        /// form opens showing the current setting.
        /// </summary>
        private void Amplified_ns_Load(object sender, EventArgs e)
        {
            if (transverseLoad == "y")
            {
                checkBox_Transverse.Checked = true;
            }
            else
            {
                checkBox_Transverse.Checked = false;
            }

            Refreshing();
        }

        /// <summary>
        /// Stores the checkbox state as "y" or "n", the same strings Calcs compares against, and
        /// then refreshes.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_Transverse.Checked)
            {
                transverseLoad = "y";
            }
            else
            {
                transverseLoad = "n";
            }

            Refreshing();
        }

        /// <summary>
        /// Output is rebuilt on every repaint of the panel, not only when an input changes.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            UpdateOutput();
        }

        /// <summary>
        /// Stores the radio button state in firstStory as "y" or "n" and then refreshes.
        /// </summary>
        private void radioButton_FirstStory_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_FirstStory.Checked)
            {
                firstStory = "y";
            }
            else
            {
                firstStory = "n";
            }

            Refreshing();
        }

        /// <summary>
        /// Disposes the designer's component container only when disposing is true and the
        /// container exists, then lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
