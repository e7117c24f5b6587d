/*
 * Fills the Amplified_s results table for up to twelve load combinations and marks each row as
 * within or beyond the limits. UpdateOutput reads form-level state set elsewhere. momentsAboutX
 * picks which axis's arrays and captions are shown, concreteCode picks the clause text of the
 * footnotes, numberOfCombs decides how many rows get values, and McStep picks the column read from
 * every two-dimensional result array. Values are formatted into labels, the δs and Mc cells are
 * coloured red or dark green against the 1.5 and 1.4 limits, and a red x or a green Wingdings
 * glyph is drawn on panel2 beside each filled row. The method only displays values, so the result
 * arrays must be filled before it is called.
 */
using System.Drawing;
using System.Windows.Forms;
using CoreModel;

namespace Column
{
    public partial class Amplified_s : Form
    {
        /// <summary>
        /// Rewrites every caption, value and colour of the table in one pass, so calling it again
        /// after momentsAboutX, McStep or numberOfCombs changes fully replaces the previous
        /// display. Labels are addressed by fixed names for rows 1 to 12, so the table can never
        /// show more than twelve combinations whatever numberOfCombs holds.
        /// </summary>
        private void UpdateOutput()
        {
            // The axial load caption is the same for both axes. Only its unit text comes from kip,
            // so kip, inches and k_ft must hold the wanted unit strings before this call for the
            // headers to match the numbers.
            groupBox1.Text = "Story Axial Load P (" + kip + ")";
            // The test is an exact match on lowercase "y". Any other value, including "Y", an
            // empty string or null, falls to the else branch and labels the table for moments
            // about y. In the "y" case the moment headers carry an x suffix while shear and drift
            // carry a y suffix: moments about the x axis are paired with story shear and drift in
            // the y direction.
            if (momentsAboutX == "y")
            {
                // Story shear and drift are named for the y direction because bending about x is
                // checked against sway in y.
                groupBox2.Text = "Story Shear Vsy (" + kip + ")";
                groupBox3.Text = "Inter-story Drift y(" + inches + ")";
                // The critical load caption and the checkbox text are the same in both branches,
                // so only the direction-dependent captions really differ.
                groupBox4.Text = "Story Critical Load ΣPc";
                checkBox_criticalLoad.Text = "Use Pu/Pc as ΣPu/ΣPc";

                // The Pu and ΣPu headers do not depend on the axis. Only the moment, shear, drift,
                // Q, δs and Mc headers change between branches.
                label_Pu.Text = "Pu  (" + kip + ")";
                label_sigmaPu.Text = "ΣPu  (" + kip + ")";
                // M2ns and M2s name the non-sway and sway parts of the end moment, here about x.
                // Their values come from M2x_ns and M2x_s further down.
                label_M2ns.Text = "M2nsx  (" + k_ft + ")";
                label_M2s.Text = "M2sx  (" + k_ft + ")";
                label_M2x.Text = "  M2x    (" + k_ft + ")";
                // The Δo column shows the inter-story drift of each combination in inches. It has
                // no axis suffix because the group box caption above already names the direction.
                label_Ao.Text = "Δo (" + inches + ")";
                label_Vus.Text = "Vusy  (" + kip + ")";
                // Q is read from Qy in this branch, matching the y-direction shear and drift
                // columns.
                label_Q.Text = "Qy";
                label_sigmaPratio.Text = "ΣPu/ ΣPc";
                // The single asterisk links the δs column to label_Note1 and the double asterisk
                // on Mc to label_Note2. Both notes are set further down and quote the 1.5 and 1.4
                // limits used for colouring.
                label_deltas.Text = "δsx *";
                label_Mc.Text = "Mcx **   (" + k_ft + ")";
            }
            else
            {
                // Mirror of the branch above for moments about y: shear and drift are taken in the
                // x direction and the moment headers get a y suffix.
                groupBox2.Text = "Story Shear Vsx (" + kip + ")";
                groupBox3.Text = "Inter-story Drift x(" + inches + ")";
                groupBox4.Text = "Story Critical Load ΣPc";
                checkBox_criticalLoad.Text = "Use Pu/Pc as ΣPu/ΣPc";

                label_Pu.Text = "Pu  (" + kip + ")";
                label_sigmaPu.Text = "ΣPu  (" + kip + ")";
                // The same label_M2ns and label_M2s controls are reused for the y axis. Only their
                // text changes, not the control used.
                label_M2ns.Text = "M2nsy  (" + k_ft + ")";
                label_M2s.Text = "M2sy  (" + k_ft + ")";
                // label_M2x keeps its name but is captioned M2y here. The control name does not
                // tell which axis is shown.
                label_M2x.Text = "  M2y    (" + k_ft + ")";
                label_Ao.Text = "Δo (" + inches + ")";
                label_Vus.Text = "Vusx  (" + kip + ")";
                label_Q.Text = "Qx";
                label_sigmaPratio.Text = "ΣPu/ ΣPc";
                // δs here carries the y suffix and later shows delta_sy. The asterisk still links
                // it to the first note.
                label_deltas.Text = "δsy *";
                label_Mc.Text = "Mcy **   (" + k_ft + ")";
            }

            // The ΣPc caption and its unit label are set once for both axes, outside the axis
            // branches.
            label153.Text = "ΣPc";
            label154.Text = kip;

            // The test is an exact string match. Any other code string, including a different
            // edition or spelling, gets the second set of clause numbers. Only the note text
            // changes: the 1.5 and 1.4 limits used for colouring below are the same for every
            // code.
            if (concreteCode == "ACI 318-11")
            {
                // Note 1 explains the red colour on δs cells, which is applied only when
                // magnifierMethod is "n".
                label_Note1.Text = "* Per ACI 10.10.7.3, if δs > 1.5 use the Approx. Magnifier Method";
                label_Note2.Text = "** Per ACI 10.10.2.1, Mc cannot be greater than 1.4 M2";
            }
            else
            {
                // Same two limits as the branch above, with the clause numbers used for any
                // concreteCode other than "ACI 318-11".
                label_Note1.Text = "* Per ACI 6.6.4.6.2, if δs > 1.5 use the Approx. Magnifier Method";
                label_Note2.Text = "** Per ACI 6.2.6, Mc cannot be greater than 1.4 M2";                
            }

            // Row k is filled only when numberOfCombs > k - 1, that is when k ≤ numberOfCombs, and
            // arrays are read from index 1, so index 0 never appears in the table. For example,
            // with numberOfCombs = 3, rows 1 to 3 show combo[1] to combo[3] and rows 4 to 12 are
            // blanked. A value of zero or less blanks every row, and a value above 12 still shows
            // only twelve.
            label_Comb1.Text = numberOfCombs > 0 ? combo[1] : "";
            label_Comb2.Text = numberOfCombs > 1 ? combo[2] : "";
            label_Comb3.Text = numberOfCombs > 2 ? combo[3] : "";
            label_Comb4.Text = numberOfCombs > 3 ? combo[4] : "";
            label_Comb5.Text = numberOfCombs > 4 ? combo[5] : "";
            label_Comb6.Text = numberOfCombs > 5 ? combo[6] : "";
            label_Comb7.Text = numberOfCombs > 6 ? combo[7] : "";
            label_Comb8.Text = numberOfCombs > 7 ? combo[8] : "";
            label_Comb9.Text = numberOfCombs > 8 ? combo[9] : "";
            label_Comb10.Text = numberOfCombs > 9 ? combo[10] : "";
            label_Comb11.Text = numberOfCombs > 10 ? combo[11] : "";
            // The guard keeps combo from being read past numberOfCombs in the text columns, so
            // combo needs valid entries only up to that count.
            label_Comb12.Text = numberOfCombs > 11 ? combo[12] : "";

            // Pu is two-dimensional: the first index is the combination and the second, McStep,
            // selects which stored step is shown. Every two-dimensional array in this method uses
            // the same McStep, so each row shows one consistent step. "F1" gives one decimal, so
            // 245.67 shows as "245.7".
            label_Pu1.Text = numberOfCombs > 0 ? Pu[1, McStep].ToString("F1") : "";
            label_Pu2.Text = numberOfCombs > 1 ? Pu[2, McStep].ToString("F1") : "";
            label_Pu3.Text = numberOfCombs > 2 ? Pu[3, McStep].ToString("F1") : "";
            label_Pu4.Text = numberOfCombs > 3 ? Pu[4, McStep].ToString("F1") : "";
            label_Pu5.Text = numberOfCombs > 4 ? Pu[5, McStep].ToString("F1") : "";
            label_Pu6.Text = numberOfCombs > 5 ? Pu[6, McStep].ToString("F1") : "";
            label_Pu7.Text = numberOfCombs > 6 ? Pu[7, McStep].ToString("F1") : "";
            label_Pu8.Text = numberOfCombs > 7 ? Pu[8, McStep].ToString("F1") : "";
            label_Pu9.Text = numberOfCombs > 8 ? Pu[9, McStep].ToString("F1") : "";
            label_Pu10.Text = numberOfCombs > 9 ? Pu[10, McStep].ToString("F1") : "";
            label_Pu11.Text = numberOfCombs > 10 ? Pu[11, McStep].ToString("F1") : "";
            label_Pu12.Text = numberOfCombs > 11 ? Pu[12, McStep].ToString("F1") : "";

            // sigmaPu has a single index and does not depend on McStep, so this column stays the
            // same when McStep changes. "F0" prints it with no decimals.
            label_sigmaPu1.Text = numberOfCombs > 0 ? sigmaPu[1].ToString("F0") : "";
            label_sigmaPu2.Text = numberOfCombs > 1 ? sigmaPu[2].ToString("F0") : "";
            label_sigmaPu3.Text = numberOfCombs > 2 ? sigmaPu[3].ToString("F0") : "";
            label_sigmaPu4.Text = numberOfCombs > 3 ? sigmaPu[4].ToString("F0") : "";
            label_sigmaPu5.Text = numberOfCombs > 4 ? sigmaPu[5].ToString("F0") : "";
            label_sigmaPu6.Text = numberOfCombs > 5 ? sigmaPu[6].ToString("F0") : "";
            label_sigmaPu7.Text = numberOfCombs > 6 ? sigmaPu[7].ToString("F0") : "";
            label_sigmaPu8.Text = numberOfCombs > 7 ? sigmaPu[8].ToString("F0") : "";
            label_sigmaPu9.Text = numberOfCombs > 8 ? sigmaPu[9].ToString("F0") : "";
            label_sigmaPu10.Text = numberOfCombs > 9 ? sigmaPu[10].ToString("F0") : "";
            label_sigmaPu11.Text = numberOfCombs > 10 ? sigmaPu[11].ToString("F0") : "";
            label_sigmaPu12.Text = numberOfCombs > 11 ? sigmaPu[12].ToString("F0") : "";

            // Second check of the same axis flag as at the top. Because both tests compare
            // momentsAboutX to "y", the headers and the data columns always refer to the same
            // axis.
            if (momentsAboutX == "y")
            {
                // M2x_ns has one index only, so the non-sway moment is the same for every McStep,
                // while the sway and total moments below change with it.
                label_M2ns1.Text = numberOfCombs > 0 ? M2x_ns[1].ToString("F1") : "";
                label_M2ns2.Text = numberOfCombs > 1 ? M2x_ns[2].ToString("F1") : "";
                label_M2ns3.Text = numberOfCombs > 2 ? M2x_ns[3].ToString("F1") : "";
                label_M2ns4.Text = numberOfCombs > 3 ? M2x_ns[4].ToString("F1") : "";
                label_M2ns5.Text = numberOfCombs > 4 ? M2x_ns[5].ToString("F1") : "";
                label_M2ns6.Text = numberOfCombs > 5 ? M2x_ns[6].ToString("F1") : "";
                label_M2ns7.Text = numberOfCombs > 6 ? M2x_ns[7].ToString("F1") : "";
                label_M2ns8.Text = numberOfCombs > 7 ? M2x_ns[8].ToString("F1") : "";
                label_M2ns9.Text = numberOfCombs > 8 ? M2x_ns[9].ToString("F1") : "";
                label_M2ns10.Text = numberOfCombs > 9 ? M2x_ns[10].ToString("F1") : "";
                label_M2ns11.Text = numberOfCombs > 10 ? M2x_ns[11].ToString("F1") : "";
                label_M2ns12.Text = numberOfCombs > 11 ? M2x_ns[12].ToString("F1") : "";

                // M2x_s is read at McStep, like Pu, and fills the sway-moment column with one
                // decimal.
                label_M2s1.Text = numberOfCombs > 0 ? M2x_s[1, McStep].ToString("F1") : "";
                label_M2s2.Text = numberOfCombs > 1 ? M2x_s[2, McStep].ToString("F1") : "";
                label_M2s3.Text = numberOfCombs > 2 ? M2x_s[3, McStep].ToString("F1") : "";
                label_M2s4.Text = numberOfCombs > 3 ? M2x_s[4, McStep].ToString("F1") : "";
                label_M2s5.Text = numberOfCombs > 4 ? M2x_s[5, McStep].ToString("F1") : "";
                label_M2s6.Text = numberOfCombs > 5 ? M2x_s[6, McStep].ToString("F1") : "";
                label_M2s7.Text = numberOfCombs > 6 ? M2x_s[7, McStep].ToString("F1") : "";
                label_M2s8.Text = numberOfCombs > 7 ? M2x_s[8, McStep].ToString("F1") : "";
                label_M2s9.Text = numberOfCombs > 8 ? M2x_s[9, McStep].ToString("F1") : "";
                label_M2s10.Text = numberOfCombs > 9 ? M2x_s[10, McStep].ToString("F1") : "";
                label_M2s11.Text = numberOfCombs > 10 ? M2x_s[11, McStep].ToString("F1") : "";
                label_M2s12.Text = numberOfCombs > 11 ? M2x_s[12, McStep].ToString("F1") : "";

                // M2x is both shown here and used as the divisor for the Mc ratio checks below, so
                // the ratio is always taken against the value displayed in this column.
                label_M2x1.Text = numberOfCombs > 0 ? M2x[1, McStep].ToString("F1") : "";
                label_M2x2.Text = numberOfCombs > 1 ? M2x[2, McStep].ToString("F1") : "";
                label_M2x3.Text = numberOfCombs > 2 ? M2x[3, McStep].ToString("F1") : "";
                label_M2x4.Text = numberOfCombs > 3 ? M2x[4, McStep].ToString("F1") : "";
                label_M2x5.Text = numberOfCombs > 4 ? M2x[5, McStep].ToString("F1") : "";
                label_M2x6.Text = numberOfCombs > 5 ? M2x[6, McStep].ToString("F1") : "";
                label_M2x7.Text = numberOfCombs > 6 ? M2x[7, McStep].ToString("F1") : "";
                label_M2x8.Text = numberOfCombs > 7 ? M2x[8, McStep].ToString("F1") : "";
                label_M2x9.Text = numberOfCombs > 8 ? M2x[9, McStep].ToString("F1") : "";
                label_M2x10.Text = numberOfCombs > 9 ? M2x[10, McStep].ToString("F1") : "";
                label_M2x11.Text = numberOfCombs > 10 ? M2x[11, McStep].ToString("F1") : "";
                label_M2x12.Text = numberOfCombs > 11 ? M2x[12, McStep].ToString("F1") : "";

                // VusY is used because moments about x are paired with y-direction shear, matching
                // the "Vsy" caption set on groupBox2.
                label_Vus1.Text = numberOfCombs > 0 ? VusY[1].ToString("F1") : "";
                label_Vus2.Text = numberOfCombs > 1 ? VusY[2].ToString("F1") : "";
                label_Vus3.Text = numberOfCombs > 2 ? VusY[3].ToString("F1") : "";
                label_Vus4.Text = numberOfCombs > 3 ? VusY[4].ToString("F1") : "";
                label_Vus5.Text = numberOfCombs > 4 ? VusY[5].ToString("F1") : "";
                label_Vus6.Text = numberOfCombs > 5 ? VusY[6].ToString("F1") : "";
                label_Vus7.Text = numberOfCombs > 6 ? VusY[7].ToString("F1") : "";
                label_Vus8.Text = numberOfCombs > 7 ? VusY[8].ToString("F1") : "";
                label_Vus9.Text = numberOfCombs > 8 ? VusY[9].ToString("F1") : "";
                label_Vus10.Text = numberOfCombs > 9 ? VusY[10].ToString("F1") : "";
                label_Vus11.Text = numberOfCombs > 10 ? VusY[11].ToString("F1") : "";
                label_Vus12.Text = numberOfCombs > 11 ? VusY[12].ToString("F1") : "";

                // deltaY fills the Δo column with two decimals, so a drift of 0.456 shows as
                // "0.46".
                label_Ao1.Text = numberOfCombs > 0 ? deltaY[1].ToString("F2") : "";
                label_Ao2.Text = numberOfCombs > 1 ? deltaY[2].ToString("F2") : "";
                label_Ao3.Text = numberOfCombs > 2 ? deltaY[3].ToString("F2") : "";
                label_Ao4.Text = numberOfCombs > 3 ? deltaY[4].ToString("F2") : "";
                label_Ao5.Text = numberOfCombs > 4 ? deltaY[5].ToString("F2") : "";
                label_Ao6.Text = numberOfCombs > 5 ? deltaY[6].ToString("F2") : "";
                label_Ao7.Text = numberOfCombs > 6 ? deltaY[7].ToString("F2") : "";
                label_Ao8.Text = numberOfCombs > 7 ? deltaY[8].ToString("F2") : "";
                label_Ao9.Text = numberOfCombs > 8 ? deltaY[9].ToString("F2") : "";
                label_Ao10.Text = numberOfCombs > 9 ? deltaY[10].ToString("F2") : "";
                label_Ao11.Text = numberOfCombs > 10 ? deltaY[11].ToString("F2") : "";
                label_Ao12.Text = numberOfCombs > 11 ? deltaY[12].ToString("F2") : "";

                // Q gets three decimals because it is usually a small ratio. For example, 0.0523
                // shows as "0.052", where "F2" would hide the third digit.
                label_Q1.Text = numberOfCombs > 0 ? Qy[1].ToString("F3") : "";
                label_Q2.Text = numberOfCombs > 1 ? Qy[2].ToString("F3") : "";
                label_Q3.Text = numberOfCombs > 2 ? Qy[3].ToString("F3") : "";
                label_Q4.Text = numberOfCombs > 3 ? Qy[4].ToString("F3") : "";
                label_Q5.Text = numberOfCombs > 4 ? Qy[5].ToString("F3") : "";
                label_Q6.Text = numberOfCombs > 5 ? Qy[6].ToString("F3") : "";
                label_Q7.Text = numberOfCombs > 6 ? Qy[7].ToString("F3") : "";
                label_Q8.Text = numberOfCombs > 7 ? Qy[8].ToString("F3") : "";
                label_Q9.Text = numberOfCombs > 8 ? Qy[9].ToString("F3") : "";
                label_Q10.Text = numberOfCombs > 9 ? Qy[10].ToString("F3") : "";
                label_Q11.Text = numberOfCombs > 10 ? Qy[11].ToString("F3") : "";
                label_Q12.Text = numberOfCombs > 11 ? Qy[12].ToString("F3") : "";

                // sigmaPuPcX is read at McStep and shown with two decimals under the ΣPu/ΣPc
                // header.
                label_sigmaPratio1.Text = numberOfCombs > 0 ? sigmaPuPcX[1, McStep].ToString("F2") : "";
                label_sigmaPratio2.Text = numberOfCombs > 1 ? sigmaPuPcX[2, McStep].ToString("F2") : "";
                label_sigmaPratio3.Text = numberOfCombs > 2 ? sigmaPuPcX[3, McStep].ToString("F2") : "";
                label_sigmaPratio4.Text = numberOfCombs > 3 ? sigmaPuPcX[4, McStep].ToString("F2") : "";
                label_sigmaPratio5.Text = numberOfCombs > 4 ? sigmaPuPcX[5, McStep].ToString("F2") : "";
                label_sigmaPratio6.Text = numberOfCombs > 5 ? sigmaPuPcX[6, McStep].ToString("F2") : "";
                label_sigmaPratio7.Text = numberOfCombs > 6 ? sigmaPuPcX[7, McStep].ToString("F2") : "";
                label_sigmaPratio8.Text = numberOfCombs > 7 ? sigmaPuPcX[8, McStep].ToString("F2") : "";
                label_sigmaPratio9.Text = numberOfCombs > 8 ? sigmaPuPcX[9, McStep].ToString("F2") : "";
                label_sigmaPratio10.Text = numberOfCombs > 9 ? sigmaPuPcX[10, McStep].ToString("F2") : "";
                label_sigmaPratio11.Text = numberOfCombs > 10 ? sigmaPuPcX[11, McStep].ToString("F2") : "";
                label_sigmaPratio12.Text = numberOfCombs > 11 ? sigmaPuPcX[12, McStep].ToString("F2") : "";

                // Color coded output
                if (magnifierMethod == "n")
                {
                    // With magnifierMethod "n", each δs cell turns red when it exceeds 1.5 and
                    // dark green otherwise. A value of exactly 1.5 stays green because the test is
                    // strictly greater. Unlike the text columns, these tests read all twelve rows
                    // whatever numberOfCombs is, so delta_sx must have a row index 12 at McStep
                    // even when there are fewer combinations. Rows past the count get a colour but
                    // empty text, so nothing shows.
                    if (delta_sx[1, McStep] > 1.5) { label_deltas1.ForeColor = Color.Red; }
                    else { label_deltas1.ForeColor = Color.DarkGreen; }
                    if (delta_sx[2, McStep] > 1.5) { label_deltas2.ForeColor = Color.Red; }
                    else { label_deltas2.ForeColor = Color.DarkGreen; }
                    if (delta_sx[3, McStep] > 1.5) { label_deltas3.ForeColor = Color.Red; }
                    else { label_deltas3.ForeColor = Color.DarkGreen; }
                    if (delta_sx[4, McStep] > 1.5) { label_deltas4.ForeColor = Color.Red; }
                    else { label_deltas4.ForeColor = Color.DarkGreen; }
                    if (delta_sx[5, McStep] > 1.5) { label_deltas5.ForeColor = Color.Red; }
                    else { label_deltas5.ForeColor = Color.DarkGreen; }
                    // Same rule for row 6. Each row is tested on its own, so one red row does not
                    // change the colour of the others.
                    if (delta_sx[6, McStep] > 1.5) { label_deltas6.ForeColor = Color.Red; }
                    else { label_deltas6.ForeColor = Color.DarkGreen; }
                    if (delta_sx[7, McStep] > 1.5) { label_deltas7.ForeColor = Color.Red; }
                    else { label_deltas7.ForeColor = Color.DarkGreen; }
                    if (delta_sx[8, McStep] > 1.5) { label_deltas8.ForeColor = Color.Red; }
                    else { label_deltas8.ForeColor = Color.DarkGreen; }
                    if (delta_sx[9, McStep] > 1.5) { label_deltas9.ForeColor = Color.Red; }
                    else { label_deltas9.ForeColor = Color.DarkGreen; }
                    if (delta_sx[10, McStep] > 1.5) { label_deltas10.ForeColor = Color.Red; }
                    else { label_deltas10.ForeColor = Color.DarkGreen; }
                    if (delta_sx[11, McStep] > 1.5) { label_deltas11.ForeColor = Color.Red; }
                    else { label_deltas11.ForeColor = Color.DarkGreen; }
                    // Last of the twelve fixed rows. When magnifierMethod is not "n", the chained
                    // assignment below sets all twelve δs labels to dark green instead, so δs
                    // never shows red under that method.
                    if (delta_sx[12, McStep] > 1.5) { label_deltas12.ForeColor = Color.Red; }
                    else { label_deltas12.ForeColor = Color.DarkGreen; }
                }
                else { label_deltas1.ForeColor = label_deltas2.ForeColor = label_deltas3.ForeColor = label_deltas4.ForeColor
                        = label_deltas5.ForeColor = label_deltas6.ForeColor = label_deltas7.ForeColor = label_deltas8.ForeColor
                        = label_deltas9.ForeColor = label_deltas10.ForeColor = label_deltas11.ForeColor = label_deltas12.ForeColor = Color.DarkGreen; }

                // The text is set after the colour. For rows beyond numberOfCombs the text is
                // blank, so the colour chosen above has no visible effect there.
                label_deltas1.Text = numberOfCombs > 0 ? delta_sx[1, McStep].ToString("F2") : "";
                label_deltas2.Text = numberOfCombs > 1 ? delta_sx[2, McStep].ToString("F2") : "";
                label_deltas3.Text = numberOfCombs > 2 ? delta_sx[3, McStep].ToString("F2") : "";
                label_deltas4.Text = numberOfCombs > 3 ? delta_sx[4, McStep].ToString("F2") : "";
                label_deltas5.Text = numberOfCombs > 4 ? delta_sx[5, McStep].ToString("F2") : "";
                label_deltas6.Text = numberOfCombs > 5 ? delta_sx[6, McStep].ToString("F2") : "";
                label_deltas7.Text = numberOfCombs > 6 ? delta_sx[7, McStep].ToString("F2") : "";
                label_deltas8.Text = numberOfCombs > 7 ? delta_sx[8, McStep].ToString("F2") : "";
                label_deltas9.Text = numberOfCombs > 8 ? delta_sx[9, McStep].ToString("F2") : "";
                label_deltas10.Text = numberOfCombs > 9 ? delta_sx[10, McStep].ToString("F2") : "";
                label_deltas11.Text = numberOfCombs > 10 ? delta_sx[11, McStep].ToString("F2") : "";
                label_deltas12.Text = numberOfCombs > 11 ? delta_sx[12, McStep].ToString("F2") : "";

                // An Mc cell turns red when Mcx / M2x exceeds 1.4, the limit quoted in note 2. For
                // example, Mcx = 150 and M2x = 100 give 1.5, so the cell is red, while Mcx = 140
                // gives exactly 1.4 and stays dark green. This check runs for every
                // magnifierMethod and, like the δs check, for all twelve rows regardless of
                // numberOfCombs.
                if (Mcx[1, McStep] / M2x[1, McStep] > 1.4) { label_Mc1.ForeColor = Color.Red; }
                else { label_Mc1.ForeColor = Color.DarkGreen; }
                if (Mcx[2, McStep] / M2x[2, McStep] > 1.4) { label_Mc2.ForeColor = Color.Red; }
                else { label_Mc2.ForeColor = Color.DarkGreen; }
                if (Mcx[3, McStep] / M2x[3, McStep] > 1.4) { label_Mc3.ForeColor = Color.Red; }
                else { label_Mc3.ForeColor = Color.DarkGreen; }
                if (Mcx[4, McStep] / M2x[4, McStep] > 1.4) { label_Mc4.ForeColor = Color.Red; }
                else { label_Mc4.ForeColor = Color.DarkGreen; }
                if (Mcx[5, McStep] / M2x[5, McStep] > 1.4) { label_Mc5.ForeColor = Color.Red; }
                else { label_Mc5.ForeColor = Color.DarkGreen; }
                if (Mcx[6, McStep] / M2x[6, McStep] > 1.4) { label_Mc6.ForeColor = Color.Red; }
                else { label_Mc6.ForeColor = Color.DarkGreen; }
                // Row 7 follows the same ratio rule. The division uses the M2x value from the
                // column filled above, at the same McStep.
                if (Mcx[7, McStep] / M2x[7, McStep] > 1.4) { label_Mc7.ForeColor = Color.Red; }
                else { label_Mc7.ForeColor = Color.DarkGreen; }
                if (Mcx[8, McStep] / M2x[8, McStep] > 1.4) { label_Mc8.ForeColor = Color.Red; }
                else { label_Mc8.ForeColor = Color.DarkGreen; }
                if (Mcx[9, McStep] / M2x[9, McStep] > 1.4) { label_Mc9.ForeColor = Color.Red; }
                else { label_Mc9.ForeColor = Color.DarkGreen; }
                if (Mcx[10, McStep] / M2x[10, McStep] > 1.4) { label_Mc10.ForeColor = Color.Red; }
                else { label_Mc10.ForeColor = Color.DarkGreen; }
                if (Mcx[11, McStep] / M2x[11, McStep] > 1.4) { label_Mc11.ForeColor = Color.Red; }
                else { label_Mc11.ForeColor = Color.DarkGreen; }
                // Last Mc colour check. Its result is matched by the red or green mark drawn for
                // row 12 on panel2 below.
                if (Mcx[12, McStep] / M2x[12, McStep] > 1.4) { label_Mc12.ForeColor = Color.Red; }
                else { label_Mc12.ForeColor = Color.DarkGreen; }

                // Mcx values get one decimal, like the other moment columns, so the magnified and
                // unmagnified moments can be compared digit for digit.
                label_Mc1.Text = numberOfCombs > 0 ? Mcx[1, McStep].ToString("F1") : "";
                label_Mc2.Text = numberOfCombs > 1 ? Mcx[2, McStep].ToString("F1") : "";
                label_Mc3.Text = numberOfCombs > 2 ? Mcx[3, McStep].ToString("F1") : "";
                label_Mc4.Text = numberOfCombs > 3 ? Mcx[4, McStep].ToString("F1") : "";
                label_Mc5.Text = numberOfCombs > 4 ? Mcx[5, McStep].ToString("F1") : "";
                label_Mc6.Text = numberOfCombs > 5 ? Mcx[6, McStep].ToString("F1") : "";
                label_Mc7.Text = numberOfCombs > 6 ? Mcx[7, McStep].ToString("F1") : "";
                label_Mc8.Text = numberOfCombs > 7 ? Mcx[8, McStep].ToString("F1") : "";
                label_Mc9.Text = numberOfCombs > 8 ? Mcx[9, McStep].ToString("F1") : "";
                label_Mc10.Text = numberOfCombs > 9 ? Mcx[10, McStep].ToString("F1") : "";
                label_Mc11.Text = numberOfCombs > 10 ? Mcx[11, McStep].ToString("F1") : "";
                label_Mc12.Text = numberOfCombs > 11 ? Mcx[12, McStep].ToString("F1") : "";

                // Update graphics
                Font fontLargeEnough = new Font("Microsoft Sans Serif", (float)(11 * 72 / currentDPI));
                // The red x uses a font of 11 * 72 / currentDPI points and the Wingdings glyph 10
                // * 96 / currentDPI points, so both shrink as currentDPI grows. For example, the
                // Wingdings size is 10 at currentDPI 96 and 8 at 120. Since a point is DPI / 72
                // pixels, the DPI cancels when currentDPI matches the panel's DPI, keeping the
                // marks at a fixed pixel size on any display.
                Font wingding = new Font("Wingdings", (float)(10 * 96 / currentDPI));
                // Draws directly on panel2 through a Graphics from CreateGraphics instead of a
                // Paint handler. The drawing appears immediately and is redone on each call.
                Graphics g = panel2.CreateGraphics();
                // Clearing to WhiteSmoke wipes all marks left by a previous call, for example for
                // the other axis or another McStep. Without it, old marks would stay beside rows
                // that are now blank or have changed status.
                g.Clear(Color.WhiteSmoke);
                // && binds tighter than ||, so a row is marked red when δs exceeds 1.5 under
                // magnifierMethod "n", or when Mc / M2 exceeds 1.4 under any method. For example,
                // with magnifierMethod "y", δs = 2.0 and a ratio of 1.2, both parts are false and
                // the green glyph is drawn. This matches the label colours: a row is marked red
                // exactly when its δs or Mc label is red.
                if (delta_sx[1, McStep] > 1.5 && magnifierMethod == "n" || Mcx[1, McStep] / M2x[1, McStep] > 1.4) 
                {
                    // The condition is evaluated for every row, but a mark is drawn only when the
                    // row is within numberOfCombs. Marks sit at x = 0 and y = 72 + 25 × (k - 1)
                    // for row k, so row 1 is at 72 and each following row is 25 lower.
                    if (numberOfCombs > 0) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 72); }
                }                
                else { if (numberOfCombs > 0) { g.DrawString("ü", wingding, Brushes.Green, 0, 72); } }
                // Row 2 is drawn at y = 97, 25 below row 1. Changing the row spacing of the labels
                // on the form means changing every one of these fixed offsets.
                if (delta_sx[2, McStep] > 1.5 && magnifierMethod == "n" || Mcx[2, McStep] / M2x[2, McStep] > 1.4) 
                {
                    if (numberOfCombs > 1) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 97); }
                }                
                else { if (numberOfCombs > 1) { g.DrawString("ü", wingding, Brushes.Green, 0, 97); } }
                if (delta_sx[3, McStep] > 1.5 && magnifierMethod == "n" || Mcx[3, McStep] / M2x[3, McStep] > 1.4) 
                {
                    if (numberOfCombs > 2) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 122); }
                }                
                else { if (numberOfCombs > 2) { g.DrawString("ü", wingding, Brushes.Green, 0, 122); } }
                // Row 4 is at 72 + 25 × 3 = 147.
                if (delta_sx[4, McStep] > 1.5 && magnifierMethod == "n" || Mcx[4, McStep] / M2x[4, McStep] > 1.4) 
                {
                    if (numberOfCombs > 3) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 147); }
                }                
                else { if (numberOfCombs > 3) { g.DrawString("ü", wingding, Brushes.Green, 0, 147); } }
                if (delta_sx[5, McStep] > 1.5 && magnifierMethod == "n" || Mcx[5, McStep] / M2x[5, McStep] > 1.4) 
                {
                    if (numberOfCombs > 4) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 172); }
                }                
                else { if (numberOfCombs > 4) { g.DrawString("ü", wingding, Brushes.Green, 0, 172); } }
                // Row 6 is at 72 + 25 × 5 = 197.
                if (delta_sx[6, McStep] > 1.5 && magnifierMethod == "n" || Mcx[6, McStep] / M2x[6, McStep] > 1.4) 
                {
                    if (numberOfCombs > 5) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 197); }
                }                
                else { if (numberOfCombs > 5) { g.DrawString("ü", wingding, Brushes.Green, 0, 197); } }
                if (delta_sx[7, McStep] > 1.5 && magnifierMethod == "n" || Mcx[7, McStep] / M2x[7, McStep] > 1.4) 
                {
                    if (numberOfCombs > 6) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 222); }
                }                
                else { if (numberOfCombs > 6) { g.DrawString("ü", wingding, Brushes.Green, 0, 222); } }
                // Row 8 is at 72 + 25 × 7 = 247.
                if (delta_sx[8, McStep] > 1.5 && magnifierMethod == "n" || Mcx[8, McStep] / M2x[8, McStep] > 1.4) 
                {
                    if (numberOfCombs > 7) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 247); }
                }                
                else { if (numberOfCombs > 7) { g.DrawString("ü", wingding, Brushes.Green, 0, 247); } }
                if (delta_sx[9, McStep] > 1.5 && magnifierMethod == "n" || Mcx[9, McStep] / M2x[9, McStep] > 1.4) 
                {
                    if (numberOfCombs > 8) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 272); }
                }                
                else { if (numberOfCombs > 8) { g.DrawString("ü", wingding, Brushes.Green, 0, 272); } }
                // Row 10 is at 72 + 25 × 9 = 297.
                if (delta_sx[10, McStep] > 1.5 && magnifierMethod == "n" || Mcx[10, McStep] / M2x[10, McStep] > 1.4) 
                {
                    if (numberOfCombs > 9) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 297); }
                }                
                else { if (numberOfCombs > 9) { g.DrawString("ü", wingding, Brushes.Green, 0, 297); } }
                if (delta_sx[11, McStep] > 1.5 && magnifierMethod == "n" || Mcx[11, McStep] / M2x[11, McStep] > 1.4) 
                {
                    if (numberOfCombs > 10) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 322); }
                }                
                else { if (numberOfCombs > 10) { g.DrawString("ü", wingding, Brushes.Green, 0, 322); } }
                // Row 12 is at 72 + 25 × 11 = 347, the last fixed position. No mark is drawn for a
                // thirteenth combination even when numberOfCombs is larger.
                if (delta_sx[12, McStep] > 1.5 && magnifierMethod == "n" || Mcx[12, McStep] / M2x[12, McStep] > 1.4) 
                {
                    if (numberOfCombs > 11) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 347); }
                }                
                else { if (numberOfCombs > 11) { g.DrawString("ü", wingding, Brushes.Green, 0, 347); } }
            }
            else
            {
                // Moments about y: this branch fills the same labels as the "y" branch, but from
                // M2y_ns, M2y_s, M2y, VusX, deltaX, Qx, sigmaPuPcY, delta_sy and Mcy. Row counts,
                // formats and guards are the same as above.
                label_M2ns1.Text = numberOfCombs > 0 ? M2y_ns[1].ToString("F1") : "";
                label_M2ns2.Text = numberOfCombs > 1 ? M2y_ns[2].ToString("F1") : "";
                label_M2ns3.Text = numberOfCombs > 2 ? M2y_ns[3].ToString("F1") : "";
                label_M2ns4.Text = numberOfCombs > 3 ? M2y_ns[4].ToString("F1") : "";
                label_M2ns5.Text = numberOfCombs > 4 ? M2y_ns[5].ToString("F1") : "";
                label_M2ns6.Text = numberOfCombs > 5 ? M2y_ns[6].ToString("F1") : "";
                label_M2ns7.Text = numberOfCombs > 6 ? M2y_ns[7].ToString("F1") : "";
                label_M2ns8.Text = numberOfCombs > 7 ? M2y_ns[8].ToString("F1") : "";
                label_M2ns9.Text = numberOfCombs > 8 ? M2y_ns[9].ToString("F1") : "";
                label_M2ns10.Text = numberOfCombs > 9 ? M2y_ns[10].ToString("F1") : "";
                label_M2ns11.Text = numberOfCombs > 10 ? M2y_ns[11].ToString("F1") : "";
                label_M2ns12.Text = numberOfCombs > 11 ? M2y_ns[12].ToString("F1") : "";

                // M2y_s is read at McStep, so the sway moment about y changes with the selected
                // step, while M2y_ns above does not.
                label_M2s1.Text = numberOfCombs > 0 ? M2y_s[1, McStep].ToString("F1") : "";
                label_M2s2.Text = numberOfCombs > 1 ? M2y_s[2, McStep].ToString("F1") : "";
                label_M2s3.Text = numberOfCombs > 2 ? M2y_s[3, McStep].ToString("F1") : "";
                label_M2s4.Text = numberOfCombs > 3 ? M2y_s[4, McStep].ToString("F1") : "";
                label_M2s5.Text = numberOfCombs > 4 ? M2y_s[5, McStep].ToString("F1") : "";
                label_M2s6.Text = numberOfCombs > 5 ? M2y_s[6, McStep].ToString("F1") : "";
                label_M2s7.Text = numberOfCombs > 6 ? M2y_s[7, McStep].ToString("F1") : "";
                label_M2s8.Text = numberOfCombs > 7 ? M2y_s[8, McStep].ToString("F1") : "";
                label_M2s9.Text = numberOfCombs > 8 ? M2y_s[9, McStep].ToString("F1") : "";
                label_M2s10.Text = numberOfCombs > 9 ? M2y_s[10, McStep].ToString("F1") : "";
                label_M2s11.Text = numberOfCombs > 10 ? M2y_s[11, McStep].ToString("F1") : "";
                label_M2s12.Text = numberOfCombs > 11 ? M2y_s[12, McStep].ToString("F1") : "";

                // M2y goes into the label_M2x controls, and it is also the divisor in the Mc / M2
                // checks for this axis below.
                label_M2x1.Text = numberOfCombs > 0 ? M2y[1, McStep].ToString("F1") : "";
                label_M2x2.Text = numberOfCombs > 1 ? M2y[2, McStep].ToString("F1") : "";
                label_M2x3.Text = numberOfCombs > 2 ? M2y[3, McStep].ToString("F1") : "";
                label_M2x4.Text = numberOfCombs > 3 ? M2y[4, McStep].ToString("F1") : "";
                label_M2x5.Text = numberOfCombs > 4 ? M2y[5, McStep].ToString("F1") : "";
                label_M2x6.Text = numberOfCombs > 5 ? M2y[6, McStep].ToString("F1") : "";
                label_M2x7.Text = numberOfCombs > 6 ? M2y[7, McStep].ToString("F1") : "";
                label_M2x8.Text = numberOfCombs > 7 ? M2y[8, McStep].ToString("F1") : "";
                label_M2x9.Text = numberOfCombs > 8 ? M2y[9, McStep].ToString("F1") : "";
                label_M2x10.Text = numberOfCombs > 9 ? M2y[10, McStep].ToString("F1") : "";
                label_M2x11.Text = numberOfCombs > 10 ? M2y[11, McStep].ToString("F1") : "";
                label_M2x12.Text = numberOfCombs > 11 ? M2y[12, McStep].ToString("F1") : "";

                // VusX is used because moments about y are paired with x-direction shear, matching
                // the "Vsx" caption set at the top.
                label_Vus1.Text = numberOfCombs > 0 ? VusX[1].ToString("F1") : "";
                label_Vus2.Text = numberOfCombs > 1 ? VusX[2].ToString("F1") : "";
                label_Vus3.Text = numberOfCombs > 2 ? VusX[3].ToString("F1") : "";
                label_Vus4.Text = numberOfCombs > 3 ? VusX[4].ToString("F1") : "";
                label_Vus5.Text = numberOfCombs > 4 ? VusX[5].ToString("F1") : "";
                label_Vus6.Text = numberOfCombs > 5 ? VusX[6].ToString("F1") : "";
                label_Vus7.Text = numberOfCombs > 6 ? VusX[7].ToString("F1") : "";
                label_Vus8.Text = numberOfCombs > 7 ? VusX[8].ToString("F1") : "";
                label_Vus9.Text = numberOfCombs > 8 ? VusX[9].ToString("F1") : "";
                label_Vus10.Text = numberOfCombs > 9 ? VusX[10].ToString("F1") : "";
                label_Vus11.Text = numberOfCombs > 10 ? VusX[11].ToString("F1") : "";
                label_Vus12.Text = numberOfCombs > 11 ? VusX[12].ToString("F1") : "";

                // deltaX fills the Δo column for this axis with two decimals.
                label_Ao1.Text = numberOfCombs > 0 ? deltaX[1].ToString("F2") : "";
                label_Ao2.Text = numberOfCombs > 1 ? deltaX[2].ToString("F2") : "";
                label_Ao3.Text = numberOfCombs > 2 ? deltaX[3].ToString("F2") : "";
                label_Ao4.Text = numberOfCombs > 3 ? deltaX[4].ToString("F2") : "";
                label_Ao5.Text = numberOfCombs > 4 ? deltaX[5].ToString("F2") : "";
                label_Ao6.Text = numberOfCombs > 5 ? deltaX[6].ToString("F2") : "";
                label_Ao7.Text = numberOfCombs > 6 ? deltaX[7].ToString("F2") : "";
                label_Ao8.Text = numberOfCombs > 7 ? deltaX[8].ToString("F2") : "";
                label_Ao9.Text = numberOfCombs > 8 ? deltaX[9].ToString("F2") : "";
                label_Ao10.Text = numberOfCombs > 9 ? deltaX[10].ToString("F2") : "";
                label_Ao11.Text = numberOfCombs > 10 ? deltaX[11].ToString("F2") : "";
                label_Ao12.Text = numberOfCombs > 11 ? deltaX[12].ToString("F2") : "";

                // Qx is shown with three decimals, the same as Qy in the other branch.
                label_Q1.Text = numberOfCombs > 0 ? Qx[1].ToString("F3") : "";
                label_Q2.Text = numberOfCombs > 1 ? Qx[2].ToString("F3") : "";
                label_Q3.Text = numberOfCombs > 2 ? Qx[3].ToString("F3") : "";
                label_Q4.Text = numberOfCombs > 3 ? Qx[4].ToString("F3") : "";
                label_Q5.Text = numberOfCombs > 4 ? Qx[5].ToString("F3") : "";
                label_Q6.Text = numberOfCombs > 5 ? Qx[6].ToString("F3") : "";
                label_Q7.Text = numberOfCombs > 6 ? Qx[7].ToString("F3") : "";
                label_Q8.Text = numberOfCombs > 7 ? Qx[8].ToString("F3") : "";
                label_Q9.Text = numberOfCombs > 8 ? Qx[9].ToString("F3") : "";
                label_Q10.Text = numberOfCombs > 9 ? Qx[10].ToString("F3") : "";
                label_Q11.Text = numberOfCombs > 10 ? Qx[11].ToString("F3") : "";
                label_Q12.Text = numberOfCombs > 11 ? Qx[12].ToString("F3") : "";

                // sigmaPuPcY fills the ΣPu/ΣPc column for this axis, read at McStep with two
                // decimals.
                label_sigmaPratio1.Text = numberOfCombs > 0 ? sigmaPuPcY[1, McStep].ToString("F2") : "";
                label_sigmaPratio2.Text = numberOfCombs > 1 ? sigmaPuPcY[2, McStep].ToString("F2") : "";
                label_sigmaPratio3.Text = numberOfCombs > 2 ? sigmaPuPcY[3, McStep].ToString("F2") : "";
                label_sigmaPratio4.Text = numberOfCombs > 3 ? sigmaPuPcY[4, McStep].ToString("F2") : "";
                label_sigmaPratio5.Text = numberOfCombs > 4 ? sigmaPuPcY[5, McStep].ToString("F2") : "";
                label_sigmaPratio6.Text = numberOfCombs > 5 ? sigmaPuPcY[6, McStep].ToString("F2") : "";
                label_sigmaPratio7.Text = numberOfCombs > 6 ? sigmaPuPcY[7, McStep].ToString("F2") : "";
                label_sigmaPratio8.Text = numberOfCombs > 7 ? sigmaPuPcY[8, McStep].ToString("F2") : "";
                label_sigmaPratio9.Text = numberOfCombs > 8 ? sigmaPuPcY[9, McStep].ToString("F2") : "";
                label_sigmaPratio10.Text = numberOfCombs > 9 ? sigmaPuPcY[10, McStep].ToString("F2") : "";
                label_sigmaPratio11.Text = numberOfCombs > 10 ? sigmaPuPcY[11, McStep].ToString("F2") : "";
                label_sigmaPratio12.Text = numberOfCombs > 11 ? sigmaPuPcY[12, McStep].ToString("F2") : "";

                // Color coded output
                if (magnifierMethod == "n")
                {
                    // Same δs rule as in the x branch, applied to delta_sy: red above 1.5 when
                    // magnifierMethod is "n", otherwise dark green. All twelve rows are read, so
                    // delta_sy also needs a row index 12 at McStep.
                    if (delta_sy[1, McStep] > 1.5) { label_deltas1.ForeColor = Color.Red; }
                    else { label_deltas1.ForeColor = Color.DarkGreen; }
                    if (delta_sy[2, McStep] > 1.5) { label_deltas2.ForeColor = Color.Red; }
                    else { label_deltas2.ForeColor = Color.DarkGreen; }
                    if (delta_sy[3, McStep] > 1.5) { label_deltas3.ForeColor = Color.Red; }
                    else { label_deltas3.ForeColor = Color.DarkGreen; }
                    if (delta_sy[4, McStep] > 1.5) { label_deltas4.ForeColor = Color.Red; }
                    else { label_deltas4.ForeColor = Color.DarkGreen; }
                    if (delta_sy[5, McStep] > 1.5) { label_deltas5.ForeColor = Color.Red; }
                    else { label_deltas5.ForeColor = Color.DarkGreen; }
                    if (delta_sy[6, McStep] > 1.5) { label_deltas6.ForeColor = Color.Red; }
                    else { label_deltas6.ForeColor = Color.DarkGreen; }
                    if (delta_sy[7, McStep] > 1.5) { label_deltas7.ForeColor = Color.Red; }
                    else { label_deltas7.ForeColor = Color.DarkGreen; }
                    if (delta_sy[8, McStep] > 1.5) { label_deltas8.ForeColor = Color.Red; }
                    else { label_deltas8.ForeColor = Color.DarkGreen; }
                    if (delta_sy[9, McStep] > 1.5) { label_deltas9.ForeColor = Color.Red; }
                    else { label_deltas9.ForeColor = Color.DarkGreen; }
                    if (delta_sy[10, McStep] > 1.5) { label_deltas10.ForeColor = Color.Red; }
                    else { label_deltas10.ForeColor = Color.DarkGreen; }
                    if (delta_sy[11, McStep] > 1.5) { label_deltas11.ForeColor = Color.Red; }
                    else { label_deltas11.ForeColor = Color.DarkGreen; }
                    // Last δs colour test for this axis. As in the other branch, any
                    // magnifierMethod other than "n" sets every δs label to dark green instead.
                    if (delta_sy[12, McStep] > 1.5) { label_deltas12.ForeColor = Color.Red; }
                    else { label_deltas12.ForeColor = Color.DarkGreen; }
                }
                else { label_deltas1.ForeColor = label_deltas2.ForeColor = label_deltas3.ForeColor = label_deltas4.ForeColor
                        = label_deltas5.ForeColor = label_deltas6.ForeColor = label_deltas7.ForeColor = label_deltas8.ForeColor
                        = label_deltas9.ForeColor = label_deltas10.ForeColor = label_deltas11.ForeColor = label_deltas12.ForeColor = Color.DarkGreen; }                

                // delta_sy values with two decimals. Rows past numberOfCombs are blanked, so their
                // colour above has no visible effect.
                label_deltas1.Text = numberOfCombs > 0 ? delta_sy[1, McStep].ToString("F2") : "";
                label_deltas2.Text = numberOfCombs > 1 ? delta_sy[2, McStep].ToString("F2") : "";
                label_deltas3.Text = numberOfCombs > 2 ? delta_sy[3, McStep].ToString("F2") : "";
                label_deltas4.Text = numberOfCombs > 3 ? delta_sy[4, McStep].ToString("F2") : "";
                label_deltas5.Text = numberOfCombs > 4 ? delta_sy[5, McStep].ToString("F2") : "";
                label_deltas6.Text = numberOfCombs > 5 ? delta_sy[6, McStep].ToString("F2") : "";
                label_deltas7.Text = numberOfCombs > 6 ? delta_sy[7, McStep].ToString("F2") : "";
                label_deltas8.Text = numberOfCombs > 7 ? delta_sy[8, McStep].ToString("F2") : "";
                label_deltas9.Text = numberOfCombs > 8 ? delta_sy[9, McStep].ToString("F2") : "";
                label_deltas10.Text = numberOfCombs > 9 ? delta_sy[10, McStep].ToString("F2") : "";
                label_deltas11.Text = numberOfCombs > 10 ? delta_sy[11, McStep].ToString("F2") : "";
                label_deltas12.Text = numberOfCombs > 11 ? delta_sy[12, McStep].ToString("F2") : "";

                // Red when Mcy / M2y exceeds 1.4, for example Mcy = 84 and M2y = 50 give 1.68.
                // This check is applied for every magnifierMethod and for all twelve rows.
                if (Mcy[1, McStep] / M2y[1, McStep] > 1.4) { label_Mc1.ForeColor = Color.Red; }
                else { label_Mc1.ForeColor = Color.DarkGreen; }
                if (Mcy[2, McStep] / M2y[2, McStep] > 1.4) { label_Mc2.ForeColor = Color.Red; }
                else { label_Mc2.ForeColor = Color.DarkGreen; }
                if (Mcy[3, McStep] / M2y[3, McStep] > 1.4) { label_Mc3.ForeColor = Color.Red; }
                else { label_Mc3.ForeColor = Color.DarkGreen; }
                if (Mcy[4, McStep] / M2y[4, McStep] > 1.4) { label_Mc4.ForeColor = Color.Red; }
                else { label_Mc4.ForeColor = Color.DarkGreen; }
                if (Mcy[5, McStep] / M2y[5, McStep] > 1.4) { label_Mc5.ForeColor = Color.Red; }
                else { label_Mc5.ForeColor = Color.DarkGreen; }
                if (Mcy[6, McStep] / M2y[6, McStep] > 1.4) { label_Mc6.ForeColor = Color.Red; }
                else { label_Mc6.ForeColor = Color.DarkGreen; }
                if (Mcy[7, McStep] / M2y[7, McStep] > 1.4) { label_Mc7.ForeColor = Color.Red; }
                else { label_Mc7.ForeColor = Color.DarkGreen; }
                if (Mcy[8, McStep] / M2y[8, McStep] > 1.4) { label_Mc8.ForeColor = Color.Red; }
                else { label_Mc8.ForeColor = Color.DarkGreen; }
                if (Mcy[9, McStep] / M2y[9, McStep] > 1.4) { label_Mc9.ForeColor = Color.Red; }
                else { label_Mc9.ForeColor = Color.DarkGreen; }
                if (Mcy[10, McStep] / M2y[10, McStep] > 1.4) { label_Mc10.ForeColor = Color.Red; }
                else { label_Mc10.ForeColor = Color.DarkGreen; }
                if (Mcy[11, McStep] / M2y[11, McStep] > 1.4) { label_Mc11.ForeColor = Color.Red; }
                else { label_Mc11.ForeColor = Color.DarkGreen; }
                // Last Mc colour check for moments about y. It is matched by the mark drawn for
                // row 12 below.
                if (Mcy[12, McStep] / M2y[12, McStep] > 1.4) { label_Mc12.ForeColor = Color.Red; }
                else { label_Mc12.ForeColor = Color.DarkGreen; }

                // Mcy values with one decimal, in the same label_Mc controls used for Mcx.
                label_Mc1.Text = numberOfCombs > 0 ? Mcy[1, McStep].ToString("F1") : "";
                label_Mc2.Text = numberOfCombs > 1 ? Mcy[2, McStep].ToString("F1") : "";
                label_Mc3.Text = numberOfCombs > 2 ? Mcy[3, McStep].ToString("F1") : "";
                label_Mc4.Text = numberOfCombs > 3 ? Mcy[4, McStep].ToString("F1") : "";
                label_Mc5.Text = numberOfCombs > 4 ? Mcy[5, McStep].ToString("F1") : "";
                label_Mc6.Text = numberOfCombs > 5 ? Mcy[6, McStep].ToString("F1") : "";
                label_Mc7.Text = numberOfCombs > 6 ? Mcy[7, McStep].ToString("F1") : "";
                label_Mc8.Text = numberOfCombs > 7 ? Mcy[8, McStep].ToString("F1") : "";
                label_Mc9.Text = numberOfCombs > 8 ? Mcy[9, McStep].ToString("F1") : "";
                label_Mc10.Text = numberOfCombs > 9 ? Mcy[10, McStep].ToString("F1") : "";
                label_Mc11.Text = numberOfCombs > 10 ? Mcy[11, McStep].ToString("F1") : "";
                label_Mc12.Text = numberOfCombs > 11 ? Mcy[12, McStep].ToString("F1") : "";

                // Update graphics
                Font fontLargeEnough = new Font("Microsoft Sans Serif", (float)(11 * 72 / currentDPI));
                // The marks use the same DPI-scaled fonts as in the x branch, so they look the
                // same whichever axis is selected.
                Font wingding = new Font("Wingdings", (float)(10 * 96 / currentDPI));
                // A new Graphics for panel2 is taken for each call, and the panel is cleared at
                // once so marks from the other axis do not remain.
                Graphics g = panel2.CreateGraphics();
                g.Clear(Color.WhiteSmoke);
                // Same combined test as in the x branch, here on delta_sy and Mcy / M2y. A red x
                // is drawn when either label in the row is red, and the green glyph otherwise.
                if (delta_sy[1, McStep] > 1.5 && magnifierMethod == "n" || Mcy[1, McStep] / M2y[1, McStep] > 1.4)
                {
                    // Drawn only when numberOfCombs covers row 1, at the same y = 72 as in the
                    // other branch, so the marks line up with the rows of either axis.
                    if (numberOfCombs > 0) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 72); }
                }
                else { if (numberOfCombs > 0) { g.DrawString("ü", wingding, Brushes.Green, 0, 72); } }
                if (delta_sy[2, McStep] > 1.5 && magnifierMethod == "n" || Mcy[2, McStep] / M2y[2, McStep] > 1.4)
                {
                    if (numberOfCombs > 1) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 97); }
                }
                else { if (numberOfCombs > 1) { g.DrawString("ü", wingding, Brushes.Green, 0, 97); } }
                if (delta_sy[3, McStep] > 1.5 && magnifierMethod == "n" || Mcy[3, McStep] / M2y[3, McStep] > 1.4)
                {
                    if (numberOfCombs > 2) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 122); }
                }
                else { if (numberOfCombs > 2) { g.DrawString("ü", wingding, Brushes.Green, 0, 122); } }
                if (delta_sy[4, McStep] > 1.5 && magnifierMethod == "n" || Mcy[4, McStep] / M2y[4, McStep] > 1.4)
                {
                    if (numberOfCombs > 3) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 147); }
                }
                else { if (numberOfCombs > 3) { g.DrawString("ü", wingding, Brushes.Green, 0, 147); } }
                if (delta_sy[5, McStep] > 1.5 && magnifierMethod == "n" || Mcy[5, McStep] / M2y[5, McStep] > 1.4)
                {
                    if (numberOfCombs > 4) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 172); }
                }
                else { if (numberOfCombs > 4) { g.DrawString("ü", wingding, Brushes.Green, 0, 172); } }
                // Row 6 uses the same rule and is drawn at y = 197.
                if (delta_sy[6, McStep] > 1.5 && magnifierMethod == "n" || Mcy[6, McStep] / M2y[6, McStep] > 1.4)
                {
                    if (numberOfCombs > 5) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 197); }
                }
                else { if (numberOfCombs > 5) { g.DrawString("ü", wingding, Brushes.Green, 0, 197); } }
                if (delta_sy[7, McStep] > 1.5 && magnifierMethod == "n" || Mcy[7, McStep] / M2y[7, McStep] > 1.4)
                {
                    if (numberOfCombs > 6) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 222); }
                }
                else { if (numberOfCombs > 6) { g.DrawString("ü", wingding, Brushes.Green, 0, 222); } }
                if (delta_sy[8, McStep] > 1.5 && magnifierMethod == "n" || Mcy[8, McStep] / M2y[8, McStep] > 1.4)
                {
                    if (numberOfCombs > 7) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 247); }
                }
                else { if (numberOfCombs > 7) { g.DrawString("ü", wingding, Brushes.Green, 0, 247); } }
                if (delta_sy[9, McStep] > 1.5 && magnifierMethod == "n" || Mcy[9, McStep] / M2y[9, McStep] > 1.4)
                {
                    if (numberOfCombs > 8) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 272); }
                }
                else { if (numberOfCombs > 8) { g.DrawString("ü", wingding, Brushes.Green, 0, 272); } }
                if (delta_sy[10, McStep] > 1.5 && magnifierMethod == "n" || Mcy[10, McStep] / M2y[10, McStep] > 1.4)
                {
                    if (numberOfCombs > 9) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 297); }
                }
                else { if (numberOfCombs > 9) { g.DrawString("ü", wingding, Brushes.Green, 0, 297); } }
                if (delta_sy[11, McStep] > 1.5 && magnifierMethod == "n" || Mcy[11, McStep] / M2y[11, McStep] > 1.4)
                {
                    if (numberOfCombs > 10) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 322); }
                }
                else { if (numberOfCombs > 10) { g.DrawString("ü", wingding, Brushes.Green, 0, 322); } }
                // Row 12 is the last mark, drawn at y = 347. Nothing beyond twelve combinations is
                // evaluated or drawn.
                if (delta_sy[12, McStep] > 1.5 && magnifierMethod == "n" || Mcy[12, McStep] / M2y[12, McStep] > 1.4)
                {
                    if (numberOfCombs > 11) { g.DrawString("x", fontLargeEnough, Brushes.Red, 0, 347); }
                }
                else { if (numberOfCombs > 11) { g.DrawString("ü", wingding, Brushes.Green, 0, 347); } }
            }
        }
    }
}
