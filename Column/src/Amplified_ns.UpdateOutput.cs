/*
 * Refreshes the result grid of the Amplified_ns form from arrays that the rest of the class has
 * already filled, reading every value at column McStep and rows 1 through 12. One method runs from
 * top to bottom. It rewrites the column headers, picks the note text from concreteCode and fills
 * the combination and axial-load columns. It then takes one of two near-identical branches, chosen
 * by momentsAboutX, so that one shared set of labels shows either the x-axis arrays or the y-axis
 * arrays. Rows past numberOfCombs are blanked, and each row's delta value is compared with 1.4 to
 * colour its delta and Mc labels and to draw a mark on panel2. The arrays must hold at least 13
 * rows before the call, because the colour checks read row 12 whatever the count is.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using static System.Math;

namespace Column
{
    public partial class Amplified_ns : Form
    {
        /// <summary>
        /// Only writes to controls and the panel surface, so two calls with the same fields give
        /// the same screen. It does no bounds check on McStep or numberOfCombs. A count above 12
        /// still shows only twelve rows, and a count of zero or below blanks every row. A McStep
        /// outside the second dimension of the arrays throws IndexOutOfRangeException at the first
        /// array read that runs, which is the row 1 delta test when the count is zero.
        /// </summary>
        private void UpdateOutput()
        {
            // The axial-load header is the same for both axes, so it is set before the axis test.
            // The header is rebuilt by concatenation on every call, so a new value in kip shows on
            // the next refresh.
            label_Pu.Text = "Pu  (" + kip + ")";
            // This is an exact, case-sensitive string comparison. Only the text "y" selects the
            // x-axis headers, and "Y", null or any other value falls through to the y-axis headers
            // in the else branch. The same test is repeated further down for the data, so headers
            // and values match only while momentsAboutX stays the same between the two tests.
            if (momentsAboutX == "y")
            {
                // The moment headers carry the x suffix in this branch, and the value of k_ft is
                // placed in parentheses after each moment name.
                label_M1.Text = "M1x     (" + k_ft + ")";
                label_M2.Text = "M2x     (" + k_ft + ")";
                label_Mratio.Text = "M1x / M2x";
                // The β dns, EI and Pc headers are written identically in both branches. Only the
                // M1, M2, ratio, Cm, delta and Mc headers depend on the axis.
                label_Beta.Text = "β dns";
                label_EI.Text = "EI x 10\u2076 (" + kip + "-" + inches2 + ")";
                label_Pc.Text = "Pc  (" + kip + ")";
                label_Cm.Text = "Cmx";
                // The trailing asterisk on the delta and Mc headers points to label_Note, which
                // states the 1.4 limit that also drives the red and green colouring below.
                label_delta.Text = "δnsx *";
                label_Mc.Text = "Mcx *    (" + k_ft + ")";
            }
            else
            {
                // The y-axis headers go into the very same label controls as the x-axis ones, so
                // the header text is the only thing that tells the user which axis the rows show.
                label_M1.Text = "M1y     (" + k_ft + ")";
                label_M2.Text = "M2y     (" + k_ft + ")";
                label_Mratio.Text = "M1y / M2y";
                label_Beta.Text = "β dns";
                label_EI.Text = "EI x 10\u2076 (" + kip + "-" + inches2 + ")";
                label_Pc.Text = "Pc  (" + kip + ")";
                label_Cm.Text = "Cmy";
                label_delta.Text = "δnsy *";
                label_Mc.Text = "Mcy *    (" + k_ft + ")";
            }

            // An exact match on "ACI 318-11" picks the first note. Every other value, including
            // null or a differently spaced string, shows the second note. Both notes state the
            // same 1.4 bound and differ only in the clause they cite.
            if (concreteCode == "ACI 318-11")
                label_Note.Text = "* Per ACI 10.10.2.1, δns cannot be greater than 1.4";
            else
                label_Note.Text = "* Per ACI 6.2.6, δns cannot be greater than 1.4";

            // Rows are 1-based: label row i shows combo[i], so combo[0] is never read here, and
            // combo needs at least 13 entries once numberOfCombs reaches 12. The guard
            // numberOfCombs > i - 1 means a count of 3 fills rows 1 to 3 and sets rows 4 to 12 to
            // empty strings. This also clears any text left from an earlier, larger count.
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
            label_Comb12.Text = numberOfCombs > 11 ? combo[12] : "";

            // Axial loads are shared by both axes, so they are filled before the axis branch. F1
            // rounds to one decimal in the current culture; for example, 245.37 shows as 245.4,
            // with the culture's decimal separator.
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

            // This second test of momentsAboutX chooses which arrays feed the shared labels: the x
            // branch reads the arrays with an x suffix, and the else branch reads those with a y
            // suffix. Bdns has no suffix and is read in both branches, so for a given row and step
            // the β column is the same whichever axis is chosen.
            if (momentsAboutX == "y")
            {
                // M1 moments go into the rows in combination order with one decimal each. They are
                // shown exactly as stored, with no sign change or unit conversion in this method.
                label_M1x1.Text = numberOfCombs > 0 ? M1x[1, McStep].ToString("F1") : "";
                label_M1x2.Text = numberOfCombs > 1 ? M1x[2, McStep].ToString("F1") : "";
                label_M1x3.Text = numberOfCombs > 2 ? M1x[3, McStep].ToString("F1") : "";
                label_M1x4.Text = numberOfCombs > 3 ? M1x[4, McStep].ToString("F1") : "";
                label_M1x5.Text = numberOfCombs > 4 ? M1x[5, McStep].ToString("F1") : "";
                label_M1x6.Text = numberOfCombs > 5 ? M1x[6, McStep].ToString("F1") : "";
                label_M1x7.Text = numberOfCombs > 6 ? M1x[7, McStep].ToString("F1") : "";
                label_M1x8.Text = numberOfCombs > 7 ? M1x[8, McStep].ToString("F1") : "";
                label_M1x9.Text = numberOfCombs > 8 ? M1x[9, McStep].ToString("F1") : "";
                label_M1x10.Text = numberOfCombs > 9 ? M1x[10, McStep].ToString("F1") : "";
                label_M1x11.Text = numberOfCombs > 10 ? M1x[11, McStep].ToString("F1") : "";
                label_M1x12.Text = numberOfCombs > 11 ? M1x[12, McStep].ToString("F1") : "";

                // M2 uses the same row guards and F1 format as M1, so the two moment columns
                // always fill or blank together.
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

                // β dns is shown with two decimals; for example, 0.6 becomes 0.60. This block is
                // repeated unchanged in the else branch.
                label_beta1.Text = numberOfCombs > 0 ? Bdns[1, McStep].ToString("F2") : "";
                label_beta2.Text = numberOfCombs > 1 ? Bdns[2, McStep].ToString("F2") : "";
                label_beta3.Text = numberOfCombs > 2 ? Bdns[3, McStep].ToString("F2") : "";
                label_beta4.Text = numberOfCombs > 3 ? Bdns[4, McStep].ToString("F2") : "";
                label_beta5.Text = numberOfCombs > 4 ? Bdns[5, McStep].ToString("F2") : "";
                label_beta6.Text = numberOfCombs > 5 ? Bdns[6, McStep].ToString("F2") : "";
                label_beta7.Text = numberOfCombs > 6 ? Bdns[7, McStep].ToString("F2") : "";
                label_beta8.Text = numberOfCombs > 7 ? Bdns[8, McStep].ToString("F2") : "";
                label_beta9.Text = numberOfCombs > 8 ? Bdns[9, McStep].ToString("F2") : "";
                label_beta10.Text = numberOfCombs > 9 ? Bdns[10, McStep].ToString("F2") : "";
                label_beta11.Text = numberOfCombs > 10 ? Bdns[11, McStep].ToString("F2") : "";
                label_beta12.Text = numberOfCombs > 11 ? Bdns[12, McStep].ToString("F2") : "";

                // Each stored EI is multiplied by Pow(10, -6) before formatting so that the column
                // matches the EI x 10⁶ header. For example, an EIx of 3,456,789,000 shows as
                // 3456.79. The factor is the same for every row and is recomputed for each one.
                label_EI1.Text = numberOfCombs > 0 ? (Pow(10, -6) * EIx[1, McStep]).ToString("F2") : "";
                label_EI2.Text = numberOfCombs > 1 ? (Pow(10, -6) * EIx[2, McStep]).ToString("F2") : "";
                label_EI3.Text = numberOfCombs > 2 ? (Pow(10, -6) * EIx[3, McStep]).ToString("F2") : "";
                label_EI4.Text = numberOfCombs > 3 ? (Pow(10, -6) * EIx[4, McStep]).ToString("F2") : "";
                label_EI5.Text = numberOfCombs > 4 ? (Pow(10, -6) * EIx[5, McStep]).ToString("F2") : "";
                label_EI6.Text = numberOfCombs > 5 ? (Pow(10, -6) * EIx[6, McStep]).ToString("F2") : "";
                label_EI7.Text = numberOfCombs > 6 ? (Pow(10, -6) * EIx[7, McStep]).ToString("F2") : "";
                label_EI8.Text = numberOfCombs > 7 ? (Pow(10, -6) * EIx[8, McStep]).ToString("F2") : "";
                label_EI9.Text = numberOfCombs > 8 ? (Pow(10, -6) * EIx[9, McStep]).ToString("F2") : "";
                label_EI10.Text = numberOfCombs > 9 ? (Pow(10, -6) * EIx[10, McStep]).ToString("F2") : "";
                label_EI11.Text = numberOfCombs > 10 ? (Pow(10, -6) * EIx[11, McStep]).ToString("F2") : "";
                label_EI12.Text = numberOfCombs > 11 ? (Pow(10, -6) * EIx[12, McStep]).ToString("F2") : "";

                // Pc is formatted with F0, which rounds to a whole number; for example, 1834.7
                // shows as 1835.
                label_Pc1.Text = numberOfCombs > 0 ? Pcx[1, McStep].ToString("F0") : "";
                label_Pc2.Text = numberOfCombs > 1 ? Pcx[2, McStep].ToString("F0") : "";
                label_Pc3.Text = numberOfCombs > 2 ? Pcx[3, McStep].ToString("F0") : "";
                label_Pc4.Text = numberOfCombs > 3 ? Pcx[4, McStep].ToString("F0") : "";
                label_Pc5.Text = numberOfCombs > 4 ? Pcx[5, McStep].ToString("F0") : "";
                label_Pc6.Text = numberOfCombs > 5 ? Pcx[6, McStep].ToString("F0") : "";
                label_Pc7.Text = numberOfCombs > 6 ? Pcx[7, McStep].ToString("F0") : "";
                label_Pc8.Text = numberOfCombs > 7 ? Pcx[8, McStep].ToString("F0") : "";
                label_Pc9.Text = numberOfCombs > 8 ? Pcx[9, McStep].ToString("F0") : "";
                label_Pc10.Text = numberOfCombs > 9 ? Pcx[10, McStep].ToString("F0") : "";
                label_Pc11.Text = numberOfCombs > 10 ? Pcx[11, McStep].ToString("F0") : "";
                label_Pc12.Text = numberOfCombs > 11 ? Pcx[12, McStep].ToString("F0") : "";

                // The ratio is read from m1m2x and is not recomputed from the M1 and M2 values
                // shown beside it, so the column shows whatever the calculation stored. It uses
                // two decimals; for example, -0.5 shows as -0.50.
                label_Mratio1.Text = numberOfCombs > 0 ? m1m2x[1, McStep].ToString("F2") : "";
                label_Mratio2.Text = numberOfCombs > 1 ? m1m2x[2, McStep].ToString("F2") : "";
                label_Mratio3.Text = numberOfCombs > 2 ? m1m2x[3, McStep].ToString("F2") : "";
                label_Mratio4.Text = numberOfCombs > 3 ? m1m2x[4, McStep].ToString("F2") : "";
                label_Mratio5.Text = numberOfCombs > 4 ? m1m2x[5, McStep].ToString("F2") : "";
                label_Mratio6.Text = numberOfCombs > 5 ? m1m2x[6, McStep].ToString("F2") : "";
                label_Mratio7.Text = numberOfCombs > 6 ? m1m2x[7, McStep].ToString("F2") : "";
                label_Mratio8.Text = numberOfCombs > 7 ? m1m2x[8, McStep].ToString("F2") : "";
                label_Mratio9.Text = numberOfCombs > 8 ? m1m2x[9, McStep].ToString("F2") : "";
                label_Mratio10.Text = numberOfCombs > 9 ? m1m2x[10, McStep].ToString("F2") : "";
                label_Mratio11.Text = numberOfCombs > 10 ? m1m2x[11, McStep].ToString("F2") : "";
                label_Mratio12.Text = numberOfCombs > 11 ? m1m2x[12, McStep].ToString("F2") : "";

                // Cm values come straight from Cmx with two decimals. Nothing here checks them
                // against any range.
                label_Cm1.Text = numberOfCombs > 0 ? Cmx[1, McStep].ToString("F2") : "";
                label_Cm2.Text = numberOfCombs > 1 ? Cmx[2, McStep].ToString("F2") : "";
                label_Cm3.Text = numberOfCombs > 2 ? Cmx[3, McStep].ToString("F2") : "";
                label_Cm4.Text = numberOfCombs > 3 ? Cmx[4, McStep].ToString("F2") : "";
                label_Cm5.Text = numberOfCombs > 4 ? Cmx[5, McStep].ToString("F2") : "";
                label_Cm6.Text = numberOfCombs > 5 ? Cmx[6, McStep].ToString("F2") : "";
                label_Cm7.Text = numberOfCombs > 6 ? Cmx[7, McStep].ToString("F2") : "";
                label_Cm8.Text = numberOfCombs > 7 ? Cmx[8, McStep].ToString("F2") : "";
                label_Cm9.Text = numberOfCombs > 8 ? Cmx[9, McStep].ToString("F2") : "";
                label_Cm10.Text = numberOfCombs > 9 ? Cmx[10, McStep].ToString("F2") : "";
                label_Cm11.Text = numberOfCombs > 10 ? Cmx[11, McStep].ToString("F2") : "";
                label_Cm12.Text = numberOfCombs > 11 ? Cmx[12, McStep].ToString("F2") : "";


                // The mark fonts are sized by dividing by currentDPI, so a larger currentDPI gives
                // a smaller point size. For example, with currentDPI at 96, 960 / 96 gives a
                // 10-point Wingdings font. Both fonts and the Graphics object are created anew on
                // every call.
                Font font1 = new Font("Microsoft Sans Serif", (float)(792 / currentDPI));
                // The Wingdings font is used only for the mark on passing rows. Failing rows use
                // font1 with the letter x.
                Font wingdings = new Font("Wingdings", (float)(960 / currentDPI));
                Graphics g1;
                // CreateGraphics returns a surface for painting straight onto panel2, outside its
                // Paint event, so the marks are drawn once for each call of this method.
                g1 = panel2.CreateGraphics();
                // Clearing to WhiteSmoke first removes the marks from the previous call. Without
                // it, a drop from 8 combinations to 3 would leave old marks beside rows 4 to 8,
                // whose labels have just been blanked.
                g1.Clear(Color.WhiteSmoke);


                // A row passes when delta_nsx is at most 1.4 and fails when it is strictly
                // greater, so 1.40 is green and 1.41 is red. The test uses the unrounded value
                // while the label shows two decimals, so 1.403 is painted red yet reads 1.40. This
                // read runs even when numberOfCombs is 0, so the array must already be sized for
                // row 1.
                if (delta_nsx[1, McStep] > 1.4)
                {
                    // The chained assignment gives the delta label and the Mc label of the same
                    // row one colour. Rows past numberOfCombs are coloured too, but their text is
                    // set to empty further down, so nothing visible is tinted.
                    label_delta1.ForeColor = label_Mc1.ForeColor = Color.Red;
                    // The mark is drawn only for rows that hold a combination, so the panel stays
                    // blank beside empty rows even though their colour was already assigned.
                    if (numberOfCombs > 0)
                    {
                        // The marks sit at x = 0, and row 1 is at y = 72. Each later row is 25
                        // units lower, so row i is at 72 + 25 × (i − 1): row 5 is at 172 and row
                        // 12 at 347. These offsets must line up with the label rows, so moving the
                        // labels means changing every y value in both branches.
                        g1.DrawString("x", font1, Brushes.Red, 0, 72);
                    }
                }
                else
                {
                    label_delta1.ForeColor = label_Mc1.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 0)
                    {
                        // A passing row draws the character ü in the Wingdings font, in green, at
                        // the same position a failing row would use, so each filled row gets one
                        // of the two marks.
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 72);
                    }
                }

                // Row 2 repeats the row 1 pattern at y = 97, with the guard numberOfCombs > 1.
                // Each later block advances the array row, the label pair, the guard and the y
                // position together, so a change to one block has to be made to all twelve.
                if (delta_nsx[2, McStep] > 1.4)
                {
                    label_delta2.ForeColor = label_Mc2.ForeColor = Color.Red;
                    if (numberOfCombs > 1)
                    {
                        g1.DrawString("x", font1, Brushes.Red, 0, 97);
                    }
                }
                else
                {
                    label_delta2.ForeColor = label_Mc2.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 1)
                    {
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 97);
                    }
                }
                
                if (delta_nsx[3, McStep] > 1.4)
                {
                    label_delta3.ForeColor = label_Mc3.ForeColor = Color.Red;
                    if (numberOfCombs > 2)
                    {
                        g1.DrawString("x", font1, Brushes.Red, 0, 122);
                    }
                }
                else
                {
                    label_delta3.ForeColor = label_Mc3.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 2)
                    {
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 122);
                    }
                }
                
                if (delta_nsx[4, McStep] > 1.4)
                {
                    label_delta4.ForeColor = label_Mc4.ForeColor = Color.Red;
                    if (numberOfCombs > 3)
                    {
                        g1.DrawString("x", font1, Brushes.Red, 0, 147);
                    }
                }
                else
                {
                    label_delta4.ForeColor = label_Mc4.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 3)
                    {
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 147);
                    }
                }
                
                if (delta_nsx[5, McStep] > 1.4)
                {
                    label_delta5.ForeColor = label_Mc5.ForeColor = Color.Red;
                    if (numberOfCombs > 4)
                    {
                        g1.DrawString("x", font1, Brushes.Red, 0, 172);
                    }
                }
                else
                {
                    label_delta5.ForeColor = label_Mc5.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 4)
                    {
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 172);
                    }
                }
                
                // Row 6 keeps the 25-unit spacing at y = 197; its red or green choice depends only
                // on its own delta value, not on any other row.
                if (delta_nsx[6, McStep] > 1.4)
                {
                    label_delta6.ForeColor = label_Mc6.ForeColor = Color.Red;
                    if (numberOfCombs > 5)
                    {
                        g1.DrawString("x", font1, Brushes.Red, 0, 197);
                    }
                }
                else
                {
                    label_delta6.ForeColor = label_Mc6.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 5)
                    {
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 197);
                    }
                }

                if (delta_nsx[7, McStep] > 1.4)
                {
                    label_delta7.ForeColor = label_Mc7.ForeColor = Color.Red;
                    if (numberOfCombs > 6)
                    {
                        g1.DrawString("x", font1, Brushes.Red, 0, 222);
                    }
                }
                else
                {
                    label_delta7.ForeColor = label_Mc7.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 6)
                    {
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 222);
                    }
                }

                if (delta_nsx[8, McStep] > 1.4)
                {
                    label_delta8.ForeColor = label_Mc8.ForeColor = Color.Red;
                    if (numberOfCombs > 7)
                    {
                        g1.DrawString("x", font1, Brushes.Red, 0, 247);
                    }
                }
                else
                {
                    label_delta8.ForeColor = label_Mc8.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 7)
                    {
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 247);
                    }
                }

                if (delta_nsx[9, McStep] > 1.4)
                {
                    label_delta9.ForeColor = label_Mc9.ForeColor = Color.Red;
                    if (numberOfCombs > 8)
                    {
                        g1.DrawString("x", font1, Brushes.Red, 0, 272);
                    }
                }
                else
                {
                    label_delta9.ForeColor = label_Mc9.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 8)
                    {
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 272);
                    }
                }

                if (delta_nsx[10, McStep] > 1.4)
                {
                    label_delta10.ForeColor = label_Mc10.ForeColor = Color.Red;
                    if (numberOfCombs > 9)
                    {
                        g1.DrawString("x", font1, Brushes.Red, 0, 297);
                    }
                }
                else
                {
                    label_delta10.ForeColor = label_Mc10.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 9)
                    {
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 297);
                    }
                }

                if (delta_nsx[11, McStep] > 1.4)
                {
                    label_delta11.ForeColor = label_Mc11.ForeColor = Color.Red;
                    if (numberOfCombs > 10)
                    {
                        g1.DrawString("x", font1, Brushes.Red, 0, 322);
                    }
                }
                else
                {
                    label_delta11.ForeColor = label_Mc11.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 10)
                    {
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 322);
                    }
                }

                // Row 12 is the last slot. A numberOfCombs above 12 adds no thirteenth row, and
                // this test needs the first dimension of delta_nsx to reach index 12 whatever the
                // count is.
                if (delta_nsx[12, McStep] > 1.4)
                {
                    label_delta12.ForeColor = label_Mc12.ForeColor = Color.Red;
                    if (numberOfCombs > 11)
                    {
                        g1.DrawString("x", font1, Brushes.Red, 0, 347);
                    }
                }
                else
                {
                    label_delta12.ForeColor = label_Mc12.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 11)
                    {
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 347);
                    }
                }

                // Delta values are shown with two decimals under the same row guards as the other
                // columns. The red or green assigned above applies to this text.
                label_delta1.Text = numberOfCombs > 0 ? delta_nsx[1, McStep].ToString("F2") : "";
                label_delta2.Text = numberOfCombs > 1 ? delta_nsx[2, McStep].ToString("F2") : "";
                label_delta3.Text = numberOfCombs > 2 ? delta_nsx[3, McStep].ToString("F2") : "";
                label_delta4.Text = numberOfCombs > 3 ? delta_nsx[4, McStep].ToString("F2") : "";
                label_delta5.Text = numberOfCombs > 4 ? delta_nsx[5, McStep].ToString("F2") : "";
                label_delta6.Text = numberOfCombs > 5 ? delta_nsx[6, McStep].ToString("F2") : "";
                label_delta7.Text = numberOfCombs > 6 ? delta_nsx[7, McStep].ToString("F2") : "";
                label_delta8.Text = numberOfCombs > 7 ? delta_nsx[8, McStep].ToString("F2") : "";
                label_delta9.Text = numberOfCombs > 8 ? delta_nsx[9, McStep].ToString("F2") : "";
                label_delta10.Text = numberOfCombs > 9 ? delta_nsx[10, McStep].ToString("F2") : "";
                label_delta11.Text = numberOfCombs > 10 ? delta_nsx[11, McStep].ToString("F2") : "";
                label_delta12.Text = numberOfCombs > 11 ? delta_nsx[12, McStep].ToString("F2") : "";

                // Mcx is shown with one decimal in the label already tinted with its row's delta
                // colour. The 1.4 cap is not applied here, so the label shows whatever Mcx holds,
                // even on a red row.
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
            }
            else
            {
                // The y branch mirrors the x branch line for line and writes M1y into the controls
                // named label_M1x. Those controls serve both axes, and only the headers set at the
                // top say which axis is shown. A change to formats, rows or mark positions in one
                // branch needs the same change in the other.
                label_M1x1.Text = numberOfCombs > 0 ? M1y[1, McStep].ToString("F1") : "";
                label_M1x2.Text = numberOfCombs > 1 ? M1y[2, McStep].ToString("F1") : "";
                label_M1x3.Text = numberOfCombs > 2 ? M1y[3, McStep].ToString("F1") : "";
                label_M1x4.Text = numberOfCombs > 3 ? M1y[4, McStep].ToString("F1") : "";
                label_M1x5.Text = numberOfCombs > 4 ? M1y[5, McStep].ToString("F1") : "";
                label_M1x6.Text = numberOfCombs > 5 ? M1y[6, McStep].ToString("F1") : "";
                label_M1x7.Text = numberOfCombs > 6 ? M1y[7, McStep].ToString("F1") : "";
                label_M1x8.Text = numberOfCombs > 7 ? M1y[8, McStep].ToString("F1") : "";
                label_M1x9.Text = numberOfCombs > 8 ? M1y[9, McStep].ToString("F1") : "";
                label_M1x10.Text = numberOfCombs > 9 ? M1y[10, McStep].ToString("F1") : "";
                label_M1x11.Text = numberOfCombs > 10 ? M1y[11, McStep].ToString("F1") : "";
                label_M1x12.Text = numberOfCombs > 11 ? M1y[12, McStep].ToString("F1") : "";

                // M2y fills the label_M2x controls, under the y headers chosen at the top of the
                // method.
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

                // Bdns is read exactly as in the x branch, so switching axes leaves the β column
                // unchanged for the same step.
                label_beta1.Text = numberOfCombs > 0 ? Bdns[1, McStep].ToString("F2") : "";
                label_beta2.Text = numberOfCombs > 1 ? Bdns[2, McStep].ToString("F2") : "";
                label_beta3.Text = numberOfCombs > 2 ? Bdns[3, McStep].ToString("F2") : "";
                label_beta4.Text = numberOfCombs > 3 ? Bdns[4, McStep].ToString("F2") : "";
                label_beta5.Text = numberOfCombs > 4 ? Bdns[5, McStep].ToString("F2") : "";
                label_beta6.Text = numberOfCombs > 5 ? Bdns[6, McStep].ToString("F2") : "";
                label_beta7.Text = numberOfCombs > 6 ? Bdns[7, McStep].ToString("F2") : "";
                label_beta8.Text = numberOfCombs > 7 ? Bdns[8, McStep].ToString("F2") : "";
                label_beta9.Text = numberOfCombs > 8 ? Bdns[9, McStep].ToString("F2") : "";
                label_beta10.Text = numberOfCombs > 9 ? Bdns[10, McStep].ToString("F2") : "";
                label_beta11.Text = numberOfCombs > 10 ? Bdns[11, McStep].ToString("F2") : "";
                label_beta12.Text = numberOfCombs > 11 ? Bdns[12, McStep].ToString("F2") : "";

                // EIy gets the same scaling to millions as EIx; for example, 1,250,000,000 shows
                // as 1250.00.
                label_EI1.Text = numberOfCombs > 0 ? (Pow(10, -6) * EIy[1, McStep]).ToString("F2") : "";
                label_EI2.Text = numberOfCombs > 1 ? (Pow(10, -6) * EIy[2, McStep]).ToString("F2") : "";
                label_EI3.Text = numberOfCombs > 2 ? (Pow(10, -6) * EIy[3, McStep]).ToString("F2") : "";
                label_EI4.Text = numberOfCombs > 3 ? (Pow(10, -6) * EIy[4, McStep]).ToString("F2") : "";
                label_EI5.Text = numberOfCombs > 4 ? (Pow(10, -6) * EIy[5, McStep]).ToString("F2") : "";
                label_EI6.Text = numberOfCombs > 5 ? (Pow(10, -6) * EIy[6, McStep]).ToString("F2") : "";
                label_EI7.Text = numberOfCombs > 6 ? (Pow(10, -6) * EIy[7, McStep]).ToString("F2") : "";
                label_EI8.Text = numberOfCombs > 7 ? (Pow(10, -6) * EIy[8, McStep]).ToString("F2") : "";
                label_EI9.Text = numberOfCombs > 8 ? (Pow(10, -6) * EIy[9, McStep]).ToString("F2") : "";
                label_EI10.Text = numberOfCombs > 9 ? (Pow(10, -6) * EIy[10, McStep]).ToString("F2") : "";
                label_EI11.Text = numberOfCombs > 10 ? (Pow(10, -6) * EIy[11, McStep]).ToString("F2") : "";
                label_EI12.Text = numberOfCombs > 11 ? (Pow(10, -6) * EIy[12, McStep]).ToString("F2") : "";

                // Pcy is rounded to whole numbers in the same way as Pcx.
                label_Pc1.Text = numberOfCombs > 0 ? Pcy[1, McStep].ToString("F0") : "";
                label_Pc2.Text = numberOfCombs > 1 ? Pcy[2, McStep].ToString("F0") : "";
                label_Pc3.Text = numberOfCombs > 2 ? Pcy[3, McStep].ToString("F0") : "";
                label_Pc4.Text = numberOfCombs > 3 ? Pcy[4, McStep].ToString("F0") : "";
                label_Pc5.Text = numberOfCombs > 4 ? Pcy[5, McStep].ToString("F0") : "";
                label_Pc6.Text = numberOfCombs > 5 ? Pcy[6, McStep].ToString("F0") : "";
                label_Pc7.Text = numberOfCombs > 6 ? Pcy[7, McStep].ToString("F0") : "";
                label_Pc8.Text = numberOfCombs > 7 ? Pcy[8, McStep].ToString("F0") : "";
                label_Pc9.Text = numberOfCombs > 8 ? Pcy[9, McStep].ToString("F0") : "";
                label_Pc10.Text = numberOfCombs > 9 ? Pcy[10, McStep].ToString("F0") : "";
                label_Pc11.Text = numberOfCombs > 10 ? Pcy[11, McStep].ToString("F0") : "";
                label_Pc12.Text = numberOfCombs > 11 ? Pcy[12, McStep].ToString("F0") : "";

                // The y ratio also comes from its stored array, m1m2y, and not from the M1y and
                // M2y values beside it.
                label_Mratio1.Text = numberOfCombs > 0 ? m1m2y[1, McStep].ToString("F2") : "";
                label_Mratio2.Text = numberOfCombs > 1 ? m1m2y[2, McStep].ToString("F2") : "";
                label_Mratio3.Text = numberOfCombs > 2 ? m1m2y[3, McStep].ToString("F2") : "";
                label_Mratio4.Text = numberOfCombs > 3 ? m1m2y[4, McStep].ToString("F2") : "";
                label_Mratio5.Text = numberOfCombs > 4 ? m1m2y[5, McStep].ToString("F2") : "";
                label_Mratio6.Text = numberOfCombs > 5 ? m1m2y[6, McStep].ToString("F2") : "";
                label_Mratio7.Text = numberOfCombs > 6 ? m1m2y[7, McStep].ToString("F2") : "";
                label_Mratio8.Text = numberOfCombs > 7 ? m1m2y[8, McStep].ToString("F2") : "";
                label_Mratio9.Text = numberOfCombs > 8 ? m1m2y[9, McStep].ToString("F2") : "";
                label_Mratio10.Text = numberOfCombs > 9 ? m1m2y[10, McStep].ToString("F2") : "";
                label_Mratio11.Text = numberOfCombs > 10 ? m1m2y[11, McStep].ToString("F2") : "";
                label_Mratio12.Text = numberOfCombs > 11 ? m1m2y[12, McStep].ToString("F2") : "";

                // Cmy fills the Cm column with two decimals, with no range check.
                label_Cm1.Text = numberOfCombs > 0 ? Cmy[1, McStep].ToString("F2") : "";
                label_Cm2.Text = numberOfCombs > 1 ? Cmy[2, McStep].ToString("F2") : "";
                label_Cm3.Text = numberOfCombs > 2 ? Cmy[3, McStep].ToString("F2") : "";
                label_Cm4.Text = numberOfCombs > 3 ? Cmy[4, McStep].ToString("F2") : "";
                label_Cm5.Text = numberOfCombs > 4 ? Cmy[5, McStep].ToString("F2") : "";
                label_Cm6.Text = numberOfCombs > 5 ? Cmy[6, McStep].ToString("F2") : "";
                label_Cm7.Text = numberOfCombs > 6 ? Cmy[7, McStep].ToString("F2") : "";
                label_Cm8.Text = numberOfCombs > 7 ? Cmy[8, McStep].ToString("F2") : "";
                label_Cm9.Text = numberOfCombs > 8 ? Cmy[9, McStep].ToString("F2") : "";
                label_Cm10.Text = numberOfCombs > 9 ? Cmy[10, McStep].ToString("F2") : "";
                label_Cm11.Text = numberOfCombs > 10 ? Cmy[11, McStep].ToString("F2") : "";
                label_Cm12.Text = numberOfCombs > 11 ? Cmy[12, McStep].ToString("F2") : "";

                // The fonts and the drawing surface are set up again for this branch, with the
                // same sizes and the same WhiteSmoke clear, so the panel looks alike whichever
                // axis is active.
                Font font1 = new Font("Microsoft Sans Serif", (float)(792 / currentDPI));
                Font wingdings = new Font("Wingdings", (float)(960 / currentDPI));
                Graphics g1;
                g1 = panel2.CreateGraphics();
                g1.Clear(Color.WhiteSmoke);


                // The y-axis check uses delta_nsy with the same strict 1.4 threshold and the same
                // row positions, so the note text and the colouring agree for both axes.
                if (delta_nsy[1, McStep] > 1.4)
                {
                    label_delta1.ForeColor = label_Mc1.ForeColor = Color.Red;
                    if (numberOfCombs > 0)
                    {
                        g1.DrawString("x", font1, Brushes.Red, 0, 72);
                    }
                }
                else
                {
                    label_delta1.ForeColor = label_Mc1.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 0)
                    {
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 72);
                    }
                }

                if (delta_nsy[2, McStep] > 1.4)
                {
                    label_delta2.ForeColor = label_Mc2.ForeColor = Color.Red;
                    if (numberOfCombs > 1)
                    {
                        g1.DrawString("x", font1, Brushes.Red, 0, 97);
                    }
                }
                else
                {
                    label_delta2.ForeColor = label_Mc2.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 1)
                    {
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 97);
                    }
                }

                if (delta_nsy[3, McStep] > 1.4)
                {
                    label_delta3.ForeColor = label_Mc3.ForeColor = Color.Red;
                    if (numberOfCombs > 2)
                    {
                        g1.DrawString("x", font1, Brushes.Red, 0, 122);
                    }
                }
                else
                {
                    label_delta3.ForeColor = label_Mc3.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 2)
                    {
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 122);
                    }
                }

                if (delta_nsy[4, McStep] > 1.4)
                {
                    label_delta4.ForeColor = label_Mc4.ForeColor = Color.Red;
                    if (numberOfCombs > 3)
                    {
                        g1.DrawString("x", font1, Brushes.Red, 0, 147);
                    }
                }
                else
                {
                    label_delta4.ForeColor = label_Mc4.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 3)
                    {
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 147);
                    }
                }

                if (delta_nsy[5, McStep] > 1.4)
                {
                    label_delta5.ForeColor = label_Mc5.ForeColor = Color.Red;
                    if (numberOfCombs > 4)
                    {
                        g1.DrawString("x", font1, Brushes.Red, 0, 172);
                    }
                }
                else
                {
                    label_delta5.ForeColor = label_Mc5.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 4)
                    {
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 172);
                    }
                }

                // Row 6 of the y branch uses the same y = 197 offset and guard as the x branch, so
                // both axes put their mark at the same place.
                if (delta_nsy[6, McStep] > 1.4)
                {
                    label_delta6.ForeColor = label_Mc6.ForeColor = Color.Red;
                    if (numberOfCombs > 5)
                    {
                        g1.DrawString("x", font1, Brushes.Red, 0, 197);
                    }
                }
                else
                {
                    label_delta6.ForeColor = label_Mc6.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 5)
                    {
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 197);
                    }
                }

                if (delta_nsy[7, McStep] > 1.4)
                {
                    label_delta7.ForeColor = label_Mc7.ForeColor = Color.Red;
                    if (numberOfCombs > 6)
                    {
                        g1.DrawString("x", font1, Brushes.Red, 0, 222);
                    }
                }
                else
                {
                    label_delta7.ForeColor = label_Mc7.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 6)
                    {
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 222);
                    }
                }

                if (delta_nsy[8, McStep] > 1.4)
                {
                    label_delta8.ForeColor = label_Mc8.ForeColor = Color.Red;
                    if (numberOfCombs > 7)
                    {
                        g1.DrawString("x", font1, Brushes.Red, 0, 247);
                    }
                }
                else
                {
                    label_delta8.ForeColor = label_Mc8.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 7)
                    {
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 247);
                    }
                }

                if (delta_nsy[9, McStep] > 1.4)
                {
                    label_delta9.ForeColor = label_Mc9.ForeColor = Color.Red;
                    if (numberOfCombs > 8)
                    {
                        g1.DrawString("x", font1, Brushes.Red, 0, 272);
                    }
                }
                else
                {
                    label_delta9.ForeColor = label_Mc9.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 8)
                    {
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 272);
                    }
                }

                if (delta_nsy[10, McStep] > 1.4)
                {
                    label_delta10.ForeColor = label_Mc10.ForeColor = Color.Red;
                    if (numberOfCombs > 9)
                    {
                        g1.DrawString("x", font1, Brushes.Red, 0, 297);
                    }
                }
                else
                {
                    label_delta10.ForeColor = label_Mc10.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 9)
                    {
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 297);
                    }
                }

                if (delta_nsy[11, McStep] > 1.4)
                {
                    label_delta11.ForeColor = label_Mc11.ForeColor = Color.Red;
                    if (numberOfCombs > 10)
                    {
                        g1.DrawString("x", font1, Brushes.Red, 0, 322);
                    }
                }
                else
                {
                    label_delta11.ForeColor = label_Mc11.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 10)
                    {
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 322);
                    }
                }

                // As in the x branch, row 12 is read unconditionally, so delta_nsy also needs
                // index 12 in its first dimension.
                if (delta_nsy[12, McStep] > 1.4)
                {
                    label_delta12.ForeColor = label_Mc12.ForeColor = Color.Red;
                    if (numberOfCombs > 11)
                    {
                        g1.DrawString("x", font1, Brushes.Red, 0, 347);
                    }
                }
                else
                {
                    label_delta12.ForeColor = label_Mc12.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 11)
                    {
                        g1.DrawString("ü", wingdings, Brushes.Green, 0, 347);
                    }
                }

                // The delta_nsy text uses the same two-decimal format and row guards as the x
                // branch.
                label_delta1.Text = numberOfCombs > 0 ? delta_nsy[1, McStep].ToString("F2") : "";
                label_delta2.Text = numberOfCombs > 1 ? delta_nsy[2, McStep].ToString("F2") : "";
                label_delta3.Text = numberOfCombs > 2 ? delta_nsy[3, McStep].ToString("F2") : "";
                label_delta4.Text = numberOfCombs > 3 ? delta_nsy[4, McStep].ToString("F2") : "";
                label_delta5.Text = numberOfCombs > 4 ? delta_nsy[5, McStep].ToString("F2") : "";
                label_delta6.Text = numberOfCombs > 5 ? delta_nsy[6, McStep].ToString("F2") : "";
                label_delta7.Text = numberOfCombs > 6 ? delta_nsy[7, McStep].ToString("F2") : "";
                label_delta8.Text = numberOfCombs > 7 ? delta_nsy[8, McStep].ToString("F2") : "";
                label_delta9.Text = numberOfCombs > 8 ? delta_nsy[9, McStep].ToString("F2") : "";
                label_delta10.Text = numberOfCombs > 9 ? delta_nsy[10, McStep].ToString("F2") : "";
                label_delta11.Text = numberOfCombs > 10 ? delta_nsy[11, McStep].ToString("F2") : "";
                label_delta12.Text = numberOfCombs > 11 ? delta_nsy[12, McStep].ToString("F2") : "";

                // Mcy values complete the y-axis table. After this block every one of the twelve
                // rows has been either filled or blanked, and the method returns.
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
            }
        }




    }
}
