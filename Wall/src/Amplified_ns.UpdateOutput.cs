/*
 * Fills the amplified-moment results grid of this form from arrays already computed, with one row
 * per load combination and at most twelve rows. UpdateOutput first writes the column headers with
 * the current unit strings and a footnote chosen by concreteCode. It then picks one of two
 * parallel families of arrays: the plain ones when firstStory is "y", the _Second ones otherwise.
 * Every array is read from index 1, so row i shows element i, and only rows with i no greater than
 * numberOfCombs get text. Finally each δns value is tested against 1.4: its labels turn red or
 * dark green, and a cross or check glyph is painted onto panel2.
 */
using AboutBoxConcrete;
using CoreModel;
using CustomMessageBox;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Wall
{
    public partial class Amplified_ns : Form
    {


        /// <summary>
        /// Reads only form fields: the unit strings, concreteCode, twoStory, firstStory,
        /// numberOfCombs, currentDPI and the per-combination arrays. It writes only control
        /// properties and pixels on panel2. Apart from scaling EI it calculates nothing, so the
        /// arrays must already hold current results for the chosen story when it is called. Each
        /// branch rewrites the Text and ForeColor of every row label it owns and clears the panel
        /// before drawing. Calling it twice with unchanged state therefore gives the same display.
        /// </summary>
        private void UpdateOutput()
        {
            // Headers are rebuilt on every call, so they follow whatever kip, k_ft and inches2
            // hold at that moment rather than the values they had when the form was first shown.
            this.label_Pu.Text = "Pu  (" + kip + ")";
            this.label_M1x.Text = "M1x     (" + k_ft + ")";
            this.label_M2x.Text = "M2x     (" + k_ft + ")";
            this.label_Mratio.Text = "M1x / M2x";
            this.label_beta.Text = "β dns";
            // The EI rows below divide the stored values by 10⁶ before showing them, which is why
            // this header carries the x 10⁶ factor; changing one without the other would misstate
            // the magnitude by a million.
            this.label_EI.Text = "EI x 10⁶ (" + kip + "-" + inches2 + ")";
            this.label_Pc.Text = "Pc  (" + kip + ")";
            this.label_Cm.Text = "Cmx";
            // The star on this header and on the Mc header points to label_Note, whose text is
            // chosen just below.
            this.label_delta.Text = "δnsx *";
            this.label_Mc.Text = "Mcx *    (" + k_ft + ")";

            if (concreteCode == "ACI 318-11")
            {
                this.label_Note.Text = "* Per ACI 10.10.2.1, δns cannot be greater than 1.4";
            }

            else
            {
                this.label_Note.Text = "* Per ACI 6.2.6, δns cannot be greater than 1.4";
            }

            // Disabled on every call, whatever the story or code settings; nothing in this method
            // enables it again.
            this.checkBox_Transverse.Enabled = false;

            // Only the exact value "n" disables the second-story choice. Any other value, null
            // included, enables it.
            if (twoStory == "n")
            {
                this.radioButton_SecondStory.Enabled = false;
            }
            else
            {
                this.radioButton_SecondStory.Enabled = true;
            }

            // Rows are 1-based: label_CombN shows combo[N] when numberOfCombs is at least N and is
            // cleared otherwise, so text from an earlier call with more combinations does not
            // linger. With numberOfCombs = 3, rows 1 to 3 show combo[1], combo[2] and combo[3],
            // and rows 4 to 12 go blank. Zero or a negative count blanks every row, and a count
            // above 12 still shows only the first twelve. Element 0 of combo is never read here.
            this.label_Comb1.Text = (numberOfCombs > 0) ? combo[1] : "";
            this.label_Comb2.Text = (numberOfCombs > 1) ? combo[2] : "";
            this.label_Comb3.Text = (numberOfCombs > 2) ? combo[3] : "";
            this.label_Comb4.Text = (numberOfCombs > 3) ? combo[4] : "";
            this.label_Comb5.Text = (numberOfCombs > 4) ? combo[5] : "";
            this.label_Comb6.Text = (numberOfCombs > 5) ? combo[6] : "";
            this.label_Comb7.Text = (numberOfCombs > 6) ? combo[7] : "";
            this.label_Comb8.Text = (numberOfCombs > 7) ? combo[8] : "";
            this.label_Comb9.Text = (numberOfCombs > 8) ? combo[9] : "";
            this.label_Comb10.Text = (numberOfCombs > 9) ? combo[10] : "";
            this.label_Comb11.Text = (numberOfCombs > 10) ? combo[11] : "";
            // The twelfth row is the last one the form has; combo must hold at least numberOfCombs
            // + 1 elements, capped at 13, for these reads to stay in range.
            this.label_Comb12.Text = (numberOfCombs > 11) ? combo[12] : "";

            // Chooses the data source for the whole table. Exactly "y" shows the plain arrays; any
            // other value shows the _Second arrays. Both branches write the same labels with the
            // same formats, the same row guards and the same mark positions. A change to one
            // branch usually needs the matching change in the other to keep the two stories
            // displayed alike.
            if (firstStory == "y")
            {
                // Axial loads are rounded to one decimal with "F1": 152.46 becomes "152.5".
                // Formatting follows the current culture, so the decimal separator can be a comma
                // on some systems.
                this.label_Pu1.Text = (numberOfCombs > 0) ? Pu[1].ToString("F1") : "";
                this.label_Pu2.Text = (numberOfCombs > 1) ? Pu[2].ToString("F1") : "";
                this.label_Pu3.Text = (numberOfCombs > 2) ? Pu[3].ToString("F1") : "";
                this.label_Pu4.Text = (numberOfCombs > 3) ? Pu[4].ToString("F1") : "";
                this.label_Pu5.Text = (numberOfCombs > 4) ? Pu[5].ToString("F1") : "";
                this.label_Pu6.Text = (numberOfCombs > 5) ? Pu[6].ToString("F1") : "";
                this.label_Pu7.Text = (numberOfCombs > 6) ? Pu[7].ToString("F1") : "";
                this.label_Pu8.Text = (numberOfCombs > 7) ? Pu[8].ToString("F1") : "";
                this.label_Pu9.Text = (numberOfCombs > 8) ? Pu[9].ToString("F1") : "";
                this.label_Pu10.Text = (numberOfCombs > 9) ? Pu[10].ToString("F1") : "";
                this.label_Pu11.Text = (numberOfCombs > 10) ? Pu[11].ToString("F1") : "";
                this.label_Pu12.Text = (numberOfCombs > 11) ? Pu[12].ToString("F1") : "";

                // End moments use the same "F1" format and row guard as the loads. Each value is
                // printed exactly as stored, so its sign passes straight through to the label.
                this.label_M1x1.Text = (numberOfCombs > 0) ? M1x[1].ToString("F1") : "";
                this.label_M1x2.Text = (numberOfCombs > 1) ? M1x[2].ToString("F1") : "";
                this.label_M1x3.Text = (numberOfCombs > 2) ? M1x[3].ToString("F1") : "";
                this.label_M1x4.Text = (numberOfCombs > 3) ? M1x[4].ToString("F1") : "";
                this.label_M1x5.Text = (numberOfCombs > 4) ? M1x[5].ToString("F1") : "";
                this.label_M1x6.Text = (numberOfCombs > 5) ? M1x[6].ToString("F1") : "";
                this.label_M1x7.Text = (numberOfCombs > 6) ? M1x[7].ToString("F1") : "";
                this.label_M1x8.Text = (numberOfCombs > 7) ? M1x[8].ToString("F1") : "";
                this.label_M1x9.Text = (numberOfCombs > 8) ? M1x[9].ToString("F1") : "";
                this.label_M1x10.Text = (numberOfCombs > 9) ? M1x[10].ToString("F1") : "";
                this.label_M1x11.Text = (numberOfCombs > 10) ? M1x[11].ToString("F1") : "";
                this.label_M1x12.Text = (numberOfCombs > 11) ? M1x[12].ToString("F1") : "";

                // M2x rows mirror the M1x rows. The ratio column further down is read from m1m2x
                // rather than computed from these two columns, so the displayed ratio is only as
                // current as that array.
                this.label_M2x1.Text = (numberOfCombs > 0) ? M2x[1].ToString("F1") : "";
                this.label_M2x2.Text = (numberOfCombs > 1) ? M2x[2].ToString("F1") : "";
                this.label_M2x3.Text = (numberOfCombs > 2) ? M2x[3].ToString("F1") : "";
                this.label_M2x4.Text = (numberOfCombs > 3) ? M2x[4].ToString("F1") : "";
                this.label_M2x5.Text = (numberOfCombs > 4) ? M2x[5].ToString("F1") : "";
                this.label_M2x6.Text = (numberOfCombs > 5) ? M2x[6].ToString("F1") : "";
                this.label_M2x7.Text = (numberOfCombs > 6) ? M2x[7].ToString("F1") : "";
                this.label_M2x8.Text = (numberOfCombs > 7) ? M2x[8].ToString("F1") : "";
                this.label_M2x9.Text = (numberOfCombs > 8) ? M2x[9].ToString("F1") : "";
                this.label_M2x10.Text = (numberOfCombs > 9) ? M2x[10].ToString("F1") : "";
                this.label_M2x11.Text = (numberOfCombs > 10) ? M2x[11].ToString("F1") : "";
                this.label_M2x12.Text = (numberOfCombs > 11) ? M2x[12].ToString("F1") : "";

                // Beta values also get a single decimal. Two values that differ only in the second
                // decimal can therefore look equal on screen, although the stored values are
                // untouched.
                this.label_beta1.Text = (numberOfCombs > 0) ? Bdns[1].ToString("F1") : "";
                this.label_beta2.Text = (numberOfCombs > 1) ? Bdns[2].ToString("F1") : "";
                this.label_beta3.Text = (numberOfCombs > 2) ? Bdns[3].ToString("F1") : "";
                this.label_beta4.Text = (numberOfCombs > 3) ? Bdns[4].ToString("F1") : "";
                this.label_beta5.Text = (numberOfCombs > 4) ? Bdns[5].ToString("F1") : "";
                this.label_beta6.Text = (numberOfCombs > 5) ? Bdns[6].ToString("F1") : "";
                this.label_beta7.Text = (numberOfCombs > 6) ? Bdns[7].ToString("F1") : "";
                this.label_beta8.Text = (numberOfCombs > 7) ? Bdns[8].ToString("F1") : "";
                this.label_beta9.Text = (numberOfCombs > 8) ? Bdns[9].ToString("F1") : "";
                this.label_beta10.Text = (numberOfCombs > 9) ? Bdns[10].ToString("F1") : "";
                this.label_beta11.Text = (numberOfCombs > 10) ? Bdns[11].ToString("F1") : "";
                this.label_beta12.Text = (numberOfCombs > 11) ? Bdns[12].ToString("F1") : "";

                // eiTemp only receives each scaled value inside the conditionals. The label text
                // comes from the value of the assignment expression itself.
                double eiTemp;
                // EI is multiplied by 10⁻⁶ and then formatted with two decimals to match the x 10⁶
                // header. For example, EIx[1] = 2,345,678 becomes 2.345678 and is shown as "2.35".
                // Rows beyond numberOfCombs skip the multiplication and the array read entirely,
                // so only the used elements of EIx need to exist.
                this.label_EI1.Text = (numberOfCombs > 0) ? (eiTemp = Math.Pow(10, -6) * EIx[1]).ToString("F2") : "";
                this.label_EI2.Text = (numberOfCombs > 1) ? (eiTemp = Math.Pow(10, -6) * EIx[2]).ToString("F2") : "";
                this.label_EI3.Text = (numberOfCombs > 2) ? (eiTemp = Math.Pow(10, -6) * EIx[3]).ToString("F2") : "";
                this.label_EI4.Text = (numberOfCombs > 3) ? (eiTemp = Math.Pow(10, -6) * EIx[4]).ToString("F2") : "";
                this.label_EI5.Text = (numberOfCombs > 4) ? (eiTemp = Math.Pow(10, -6) * EIx[5]).ToString("F2") : "";
                this.label_EI6.Text = (numberOfCombs > 5) ? (eiTemp = Math.Pow(10, -6) * EIx[6]).ToString("F2") : "";
                this.label_EI7.Text = (numberOfCombs > 6) ? (eiTemp = Math.Pow(10, -6) * EIx[7]).ToString("F2") : "";
                this.label_EI8.Text = (numberOfCombs > 7) ? (eiTemp = Math.Pow(10, -6) * EIx[8]).ToString("F2") : "";
                this.label_EI9.Text = (numberOfCombs > 8) ? (eiTemp = Math.Pow(10, -6) * EIx[9]).ToString("F2") : "";
                this.label_EI10.Text = (numberOfCombs > 9) ? (eiTemp = Math.Pow(10, -6) * EIx[10]).ToString("F2") : "";
                this.label_EI11.Text = (numberOfCombs > 10) ? (eiTemp = Math.Pow(10, -6) * EIx[11]).ToString("F2") : "";
                this.label_EI12.Text = (numberOfCombs > 11) ? (eiTemp = Math.Pow(10, -6) * EIx[12]).ToString("F2") : "";

                // Pc is shown as a whole number with "F0": 1234.6 rounds to "1235". The coarser
                // format fits values much larger than the loads in the same row.
                this.label_Pc1.Text = (numberOfCombs > 0) ? Pcx[1].ToString("F0") : "";
                this.label_Pc2.Text = (numberOfCombs > 1) ? Pcx[2].ToString("F0") : "";
                this.label_Pc3.Text = (numberOfCombs > 2) ? Pcx[3].ToString("F0") : "";
                this.label_Pc4.Text = (numberOfCombs > 3) ? Pcx[4].ToString("F0") : "";
                this.label_Pc5.Text = (numberOfCombs > 4) ? Pcx[5].ToString("F0") : "";
                this.label_Pc6.Text = (numberOfCombs > 5) ? Pcx[6].ToString("F0") : "";
                this.label_Pc7.Text = (numberOfCombs > 6) ? Pcx[7].ToString("F0") : "";
                this.label_Pc8.Text = (numberOfCombs > 7) ? Pcx[8].ToString("F0") : "";
                this.label_Pc9.Text = (numberOfCombs > 8) ? Pcx[9].ToString("F0") : "";
                this.label_Pc10.Text = (numberOfCombs > 9) ? Pcx[10].ToString("F0") : "";
                this.label_Pc11.Text = (numberOfCombs > 10) ? Pcx[11].ToString("F0") : "";
                this.label_Pc12.Text = (numberOfCombs > 11) ? Pcx[12].ToString("F0") : "";

                // The ratio is printed from m1m2x with two decimals, so -0.5 shows as "-0.50". Its
                // sign is whatever the array holds.
                this.label_Mratio1.Text = (numberOfCombs > 0) ? m1m2x[1].ToString("F2") : "";
                this.label_Mratio2.Text = (numberOfCombs > 1) ? m1m2x[2].ToString("F2") : "";
                this.label_Mratio3.Text = (numberOfCombs > 2) ? m1m2x[3].ToString("F2") : "";
                this.label_Mratio4.Text = (numberOfCombs > 3) ? m1m2x[4].ToString("F2") : "";
                this.label_Mratio5.Text = (numberOfCombs > 4) ? m1m2x[5].ToString("F2") : "";
                this.label_Mratio6.Text = (numberOfCombs > 5) ? m1m2x[6].ToString("F2") : "";
                this.label_Mratio7.Text = (numberOfCombs > 6) ? m1m2x[7].ToString("F2") : "";
                this.label_Mratio8.Text = (numberOfCombs > 7) ? m1m2x[8].ToString("F2") : "";
                this.label_Mratio9.Text = (numberOfCombs > 8) ? m1m2x[9].ToString("F2") : "";
                this.label_Mratio10.Text = (numberOfCombs > 9) ? m1m2x[10].ToString("F2") : "";
                this.label_Mratio11.Text = (numberOfCombs > 10) ? m1m2x[11].ToString("F2") : "";
                this.label_Mratio12.Text = (numberOfCombs > 11) ? m1m2x[12].ToString("F2") : "";

                // Cm values also get two decimals; 0.6 appears as "0.60".
                this.label_Cm1.Text = (numberOfCombs > 0) ? Cmx[1].ToString("F2") : "";
                this.label_Cm2.Text = (numberOfCombs > 1) ? Cmx[2].ToString("F2") : "";
                this.label_Cm3.Text = (numberOfCombs > 2) ? Cmx[3].ToString("F2") : "";
                this.label_Cm4.Text = (numberOfCombs > 3) ? Cmx[4].ToString("F2") : "";
                this.label_Cm5.Text = (numberOfCombs > 4) ? Cmx[5].ToString("F2") : "";
                this.label_Cm6.Text = (numberOfCombs > 5) ? Cmx[6].ToString("F2") : "";
                this.label_Cm7.Text = (numberOfCombs > 6) ? Cmx[7].ToString("F2") : "";
                this.label_Cm8.Text = (numberOfCombs > 7) ? Cmx[8].ToString("F2") : "";
                this.label_Cm9.Text = (numberOfCombs > 8) ? Cmx[9].ToString("F2") : "";
                this.label_Cm10.Text = (numberOfCombs > 9) ? Cmx[10].ToString("F2") : "";
                this.label_Cm11.Text = (numberOfCombs > 10) ? Cmx[11].ToString("F2") : "";
                this.label_Cm12.Text = (numberOfCombs > 11) ? Cmx[12].ToString("F2") : "";


                //Check slenderness
                Font cross = new Font("Microsoft Sans Serif",(float)(792.0 / currentDPI));
                // Both font sizes are points divided by currentDPI. Because points convert to
                // pixels as size × DPI / 72, the cross font stays 792 / 72 = 11 pixels tall
                // whatever the DPI. At 96 DPI the sizes come out as 8.25 and 10 points. Keeping
                // the glyph height fixed in pixels is what lets the fixed pixel offsets below
                // place each mark beside its row.
                Font check = new Font("Wingdings", (float)(960 / currentDPI));
                Graphics g;

                // The marks are drawn straight onto panel2 through a Graphics from CreateGraphics,
                // not through a Paint handler. The panel therefore does not keep them, and a later
                // repaint of panel2 can erase them.
                g = panel2.CreateGraphics();
                // Clearing first removes the marks from an earlier call. If numberOfCombs drops
                // from 8 to 5, the marks for rows 6 to 8 disappear instead of staying beside blank
                // rows.
                g.Clear(Color.WhiteSmoke);

                // The test is strict: a value of exactly 1.4 passes and shows green, and only
                // values above 1.4 turn red. delta_nsx[1] through delta_nsx[12] are all read here
                // whatever numberOfCombs is, so this array needs at least 13 elements even when
                // fewer combinations exist.
                if (delta_nsx[1] > 1.4)
                {

                    // The chained assignment colours the δns label and the Mc label of the same
                    // row together, so a failing row shows red in both columns. Colours are set
                    // even for rows beyond numberOfCombs, but those labels are blank, so there the
                    // colour has no visible effect.
                    this.label_Mc1.ForeColor = this.label_delta1.ForeColor = Color.Red;
                    // A mark is drawn only for rows that are in use. It sits at x = 0, with y
                    // starting at 72 and stepping 25 pixels per row: row 1 at 72, row 2 at 97, row
                    // 12 at 72 + 11 × 25 = 347. Moving or respacing the label rows without
                    // changing these offsets would put the marks beside the wrong rows.
                    if (numberOfCombs>0){g.DrawString("x", cross, Brushes.Red, 0, 72);}
                }
                else
                {
                    this.label_Mc1.ForeColor = this.label_delta1.ForeColor = Color.DarkGreen;
                    // In the Wingdings font the character ü renders as a check mark. It is drawn
                    // green at the same offset the cross would use, so each row shows exactly one
                    // of the two marks.
                    if (numberOfCombs > 0) { g.DrawString("ü", check, Brushes.Green, 0, 72); }
                }
                // Rows 2 to 12 repeat the row-1 pattern. The array index, the label numbers, the
                // row guard and the y offset each advance by one step per row. All four must stay
                // in step when any row is edited.
                if (delta_nsx[2] > 1.4)
                {

                    this.label_Mc2.ForeColor = this.label_delta2.ForeColor = Color.Red;
                    if (numberOfCombs > 1) { g.DrawString("x", cross, Brushes.Red, 0, 97); }
                }
                else
                {
                    this.label_Mc2.ForeColor = this.label_delta2.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 1) { g.DrawString("ü", check, Brushes.Green, 0, 97); }
                }
                if (delta_nsx[3] > 1.4)
                {

                    this.label_Mc3.ForeColor = this.label_delta3.ForeColor = Color.Red;
                    if (numberOfCombs > 2) { g.DrawString("x", cross, Brushes.Red, 0, 122); }
                }
                else
                {
                    this.label_Mc3.ForeColor = this.label_delta3.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 2) { g.DrawString("ü", check, Brushes.Green, 0, 122); }
                }
                if (delta_nsx[4] > 1.4)
                {

                    this.label_Mc4.ForeColor = this.label_delta4.ForeColor = Color.Red;
                    if (numberOfCombs > 3) { g.DrawString("x", cross, Brushes.Red, 0, 147); }
                }
                else
                {
                    this.label_Mc4.ForeColor = this.label_delta4.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 3) { g.DrawString("ü", check, Brushes.Green, 0, 147); }
                }
                if (delta_nsx[5] > 1.4)
                {

                    this.label_Mc5.ForeColor = this.label_delta5.ForeColor = Color.Red;
                    if (numberOfCombs > 4) { g.DrawString("x", cross, Brushes.Red, 0, 172); }
                }
                else
                {
                    this.label_Mc5.ForeColor = this.label_delta5.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 4) { g.DrawString("ü", check, Brushes.Green, 0, 172); }
                }
                if (delta_nsx[6] > 1.4)
                {

                    this.label_Mc6.ForeColor = this.label_delta6.ForeColor = Color.Red;
                    if (numberOfCombs > 5) { g.DrawString("x", cross, Brushes.Red, 0, 197); }
                }
                else
                {
                    this.label_Mc6.ForeColor = this.label_delta6.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 5) { g.DrawString("ü", check, Brushes.Green, 0, 197); }
                }
                if (delta_nsx[7] > 1.4)
                {

                    this.label_Mc7.ForeColor = this.label_delta7.ForeColor = Color.Red;
                    if (numberOfCombs > 6) { g.DrawString("x", cross, Brushes.Red, 0, 222); }
                }
                else
                {
                    this.label_Mc7.ForeColor = this.label_delta7.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 6) { g.DrawString("ü", check, Brushes.Green, 0, 222); }
                }
                if (delta_nsx[8] > 1.4)
                {

                    this.label_Mc8.ForeColor = this.label_delta8.ForeColor = Color.Red;
                    if (numberOfCombs > 7) { g.DrawString("x", cross, Brushes.Red, 0, 247); }
                }
                else
                {
                    this.label_Mc8.ForeColor = this.label_delta8.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 7) { g.DrawString("ü", check, Brushes.Green, 0, 247); }
                }
                if (delta_nsx[9] > 1.4)
                {

                    this.label_Mc9.ForeColor = this.label_delta9.ForeColor = Color.Red;
                    if (numberOfCombs > 8) { g.DrawString("x", cross, Brushes.Red, 0, 272); }
                }
                else
                {
                    this.label_Mc9.ForeColor = this.label_delta9.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 8) { g.DrawString("ü", check, Brushes.Green, 0, 272); }
                }
                if (delta_nsx[10] > 1.4)
                {

                    this.label_Mc10.ForeColor = this.label_delta10.ForeColor = Color.Red;
                    if (numberOfCombs > 9) { g.DrawString("x", cross, Brushes.Red, 0, 297); }
                }
                else
                {
                    this.label_Mc10.ForeColor = this.label_delta10.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 9) { g.DrawString("ü", check, Brushes.Green, 0, 297); }
                }
                if (delta_nsx[11] > 1.4)
                {

                    this.label_Mc11.ForeColor = this.label_delta11.ForeColor = Color.Red;
                    if (numberOfCombs > 10) { g.DrawString("x", cross, Brushes.Red, 0, 322); }
                }
                else
                {
                    this.label_Mc11.ForeColor = this.label_delta11.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 10) { g.DrawString("ü", check, Brushes.Green, 0, 322); }
                }
                if (delta_nsx[12] > 1.4)
                {

                    this.label_Mc12.ForeColor = this.label_delta12.ForeColor = Color.Red;
                    // The last guard is numberOfCombs > 11, so a twelfth mark appears only when at
                    // least twelve combinations exist.
                    if (numberOfCombs > 11) { g.DrawString("x", cross, Brushes.Red, 0, 347); }
                }
                else
                {
                    this.label_Mc12.ForeColor = this.label_delta12.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 11) { g.DrawString("ü", check, Brushes.Green, 0, 347); }
                }

                // δns values get two decimals, while the colours above were decided on the
                // unrounded values. A stored 1.404 therefore reads "1.40" but is shown in red,
                // since 1.404 exceeds 1.4.
                this.label_delta1.Text = (numberOfCombs > 0) ? delta_nsx[1].ToString("F2") : "";
                this.label_delta2.Text = (numberOfCombs > 1) ? delta_nsx[2].ToString("F2") : "";
                this.label_delta3.Text = (numberOfCombs > 2) ? delta_nsx[3].ToString("F2") : "";
                this.label_delta4.Text = (numberOfCombs > 3) ? delta_nsx[4].ToString("F2") : "";
                this.label_delta5.Text = (numberOfCombs > 4) ? delta_nsx[5].ToString("F2") : "";
                this.label_delta6.Text = (numberOfCombs > 5) ? delta_nsx[6].ToString("F2") : "";
                this.label_delta7.Text = (numberOfCombs > 6) ? delta_nsx[7].ToString("F2") : "";
                this.label_delta8.Text = (numberOfCombs > 7) ? delta_nsx[8].ToString("F2") : "";
                this.label_delta9.Text = (numberOfCombs > 8) ? delta_nsx[9].ToString("F2") : "";
                this.label_delta10.Text = (numberOfCombs > 9) ? delta_nsx[10].ToString("F2") : "";
                this.label_delta11.Text = (numberOfCombs > 10) ? delta_nsx[11].ToString("F2") : "";
                this.label_delta12.Text = (numberOfCombs > 11) ? delta_nsx[12].ToString("F2") : "";

                // Mc is shown with one decimal. Its colour comes from the δns test above, not from
                // the Mc value itself.
                this.label_Mc1.Text = (numberOfCombs > 0) ? Mcx[1].ToString("F1") : "";
                this.label_Mc2.Text = (numberOfCombs > 1) ? Mcx[2].ToString("F1") : "";
                this.label_Mc3.Text = (numberOfCombs > 2) ? Mcx[3].ToString("F1") : "";
                this.label_Mc4.Text = (numberOfCombs > 3) ? Mcx[4].ToString("F1") : "";
                this.label_Mc5.Text = (numberOfCombs > 4) ? Mcx[5].ToString("F1") : "";
                this.label_Mc6.Text = (numberOfCombs > 5) ? Mcx[6].ToString("F1") : "";
                this.label_Mc7.Text = (numberOfCombs > 6) ? Mcx[7].ToString("F1") : "";
                this.label_Mc8.Text = (numberOfCombs > 7) ? Mcx[8].ToString("F1") : "";
                this.label_Mc9.Text = (numberOfCombs > 8) ? Mcx[9].ToString("F1") : "";
                this.label_Mc10.Text = (numberOfCombs > 9) ? Mcx[10].ToString("F1") : "";
                this.label_Mc11.Text = (numberOfCombs > 10) ? Mcx[11].ToString("F1") : "";
                this.label_Mc12.Text = (numberOfCombs > 11) ? Mcx[12].ToString("F1") : "";
            }
            else
            {
                // The second-story branch is the same layout fed from the _Second arrays, and the
                // same length rules hold. delta_nsx_Second needs at least 13 elements because all
                // twelve colour tests read it unconditionally; the other arrays are read only up
                // to the row count.
                this.label_Pu1.Text = (numberOfCombs > 0) ? Pu_Second[1].ToString("F1") : "";
                this.label_Pu2.Text = (numberOfCombs > 1) ? Pu_Second[2].ToString("F1") : "";
                this.label_Pu3.Text = (numberOfCombs > 2) ? Pu_Second[3].ToString("F1") : "";
                this.label_Pu4.Text = (numberOfCombs > 3) ? Pu_Second[4].ToString("F1") : "";
                this.label_Pu5.Text = (numberOfCombs > 4) ? Pu_Second[5].ToString("F1") : "";
                this.label_Pu6.Text = (numberOfCombs > 5) ? Pu_Second[6].ToString("F1") : "";
                this.label_Pu7.Text = (numberOfCombs > 6) ? Pu_Second[7].ToString("F1") : "";
                this.label_Pu8.Text = (numberOfCombs > 7) ? Pu_Second[8].ToString("F1") : "";
                this.label_Pu9.Text = (numberOfCombs > 8) ? Pu_Second[9].ToString("F1") : "";
                this.label_Pu10.Text = (numberOfCombs > 9) ? Pu_Second[10].ToString("F1") : "";
                this.label_Pu11.Text = (numberOfCombs > 10) ? Pu_Second[11].ToString("F1") : "";
                this.label_Pu12.Text = (numberOfCombs > 11) ? Pu_Second[12].ToString("F1") : "";

                // Second-story end moments use the same "F1" format and row guard as the
                // first-story M1x rows.
                this.label_M1x1.Text = (numberOfCombs > 0) ? M1x_Second[1].ToString("F1") : "";
                this.label_M1x2.Text = (numberOfCombs > 1) ? M1x_Second[2].ToString("F1") : "";
                this.label_M1x3.Text = (numberOfCombs > 2) ? M1x_Second[3].ToString("F1") : "";
                this.label_M1x4.Text = (numberOfCombs > 3) ? M1x_Second[4].ToString("F1") : "";
                this.label_M1x5.Text = (numberOfCombs > 4) ? M1x_Second[5].ToString("F1") : "";
                this.label_M1x6.Text = (numberOfCombs > 5) ? M1x_Second[6].ToString("F1") : "";
                this.label_M1x7.Text = (numberOfCombs > 6) ? M1x_Second[7].ToString("F1") : "";
                this.label_M1x8.Text = (numberOfCombs > 7) ? M1x_Second[8].ToString("F1") : "";
                this.label_M1x9.Text = (numberOfCombs > 8) ? M1x_Second[9].ToString("F1") : "";
                this.label_M1x10.Text = (numberOfCombs > 9) ? M1x_Second[10].ToString("F1") : "";
                this.label_M1x11.Text = (numberOfCombs > 10) ? M1x_Second[11].ToString("F1") : "";
                this.label_M1x12.Text = (numberOfCombs > 11) ? M1x_Second[12].ToString("F1") : "";

                this.label_M2x1.Text = (numberOfCombs > 0) ? M2x_Second[1].ToString("F1") : "";
                this.label_M2x2.Text = (numberOfCombs > 1) ? M2x_Second[2].ToString("F1") : "";
                this.label_M2x3.Text = (numberOfCombs > 2) ? M2x_Second[3].ToString("F1") : "";
                this.label_M2x4.Text = (numberOfCombs > 3) ? M2x_Second[4].ToString("F1") : "";
                this.label_M2x5.Text = (numberOfCombs > 4) ? M2x_Second[5].ToString("F1") : "";
                this.label_M2x6.Text = (numberOfCombs > 5) ? M2x_Second[6].ToString("F1") : "";
                this.label_M2x7.Text = (numberOfCombs > 6) ? M2x_Second[7].ToString("F1") : "";
                this.label_M2x8.Text = (numberOfCombs > 7) ? M2x_Second[8].ToString("F1") : "";
                this.label_M2x9.Text = (numberOfCombs > 8) ? M2x_Second[9].ToString("F1") : "";
                this.label_M2x10.Text = (numberOfCombs > 9) ? M2x_Second[10].ToString("F1") : "";
                this.label_M2x11.Text = (numberOfCombs > 10) ? M2x_Second[11].ToString("F1") : "";
                this.label_M2x12.Text = (numberOfCombs > 11) ? M2x_Second[12].ToString("F1") : "";

                // Second-story beta values are shown with one decimal, like the first-story
                // column.
                this.label_beta1.Text = (numberOfCombs > 0) ? Bdns_Second[1].ToString("F1") : "";
                this.label_beta2.Text = (numberOfCombs > 1) ? Bdns_Second[2].ToString("F1") : "";
                this.label_beta3.Text = (numberOfCombs > 2) ? Bdns_Second[3].ToString("F1") : "";
                this.label_beta4.Text = (numberOfCombs > 3) ? Bdns_Second[4].ToString("F1") : "";
                this.label_beta5.Text = (numberOfCombs > 4) ? Bdns_Second[5].ToString("F1") : "";
                this.label_beta6.Text = (numberOfCombs > 5) ? Bdns_Second[6].ToString("F1") : "";
                this.label_beta7.Text = (numberOfCombs > 6) ? Bdns_Second[7].ToString("F1") : "";
                this.label_beta8.Text = (numberOfCombs > 7) ? Bdns_Second[8].ToString("F1") : "";
                this.label_beta9.Text = (numberOfCombs > 8) ? Bdns_Second[9].ToString("F1") : "";
                this.label_beta10.Text = (numberOfCombs > 9) ? Bdns_Second[10].ToString("F1") : "";
                this.label_beta11.Text = (numberOfCombs > 10) ? Bdns_Second[11].ToString("F1") : "";
                this.label_beta12.Text = (numberOfCombs > 11) ? Bdns_Second[12].ToString("F1") : "";

                double eiTemp;
                // This applies the same 10⁻⁶ scaling as the first-story EI rows: EIx_Second[2] =
                // 1,000,000 shows as "1.00".
                this.label_EI1.Text = (numberOfCombs > 0) ? (eiTemp = Math.Pow(10, -6) * EIx_Second[1]).ToString("F2") : "";
                this.label_EI2.Text = (numberOfCombs > 1) ? (eiTemp = Math.Pow(10, -6) * EIx_Second[2]).ToString("F2") : "";
                this.label_EI3.Text = (numberOfCombs > 2) ? (eiTemp = Math.Pow(10, -6) * EIx_Second[3]).ToString("F2") : "";
                this.label_EI4.Text = (numberOfCombs > 3) ? (eiTemp = Math.Pow(10, -6) * EIx_Second[4]).ToString("F2") : "";
                this.label_EI5.Text = (numberOfCombs > 4) ? (eiTemp = Math.Pow(10, -6) * EIx_Second[5]).ToString("F2") : "";
                this.label_EI6.Text = (numberOfCombs > 5) ? (eiTemp = Math.Pow(10, -6) * EIx_Second[6]).ToString("F2") : "";
                this.label_EI7.Text = (numberOfCombs > 6) ? (eiTemp = Math.Pow(10, -6) * EIx_Second[7]).ToString("F2") : "";
                this.label_EI8.Text = (numberOfCombs > 7) ? (eiTemp = Math.Pow(10, -6) * EIx_Second[8]).ToString("F2") : "";
                this.label_EI9.Text = (numberOfCombs > 8) ? (eiTemp = Math.Pow(10, -6) * EIx_Second[9]).ToString("F2") : "";
                this.label_EI10.Text = (numberOfCombs > 9) ? (eiTemp = Math.Pow(10, -6) * EIx_Second[10]).ToString("F2") : "";
                this.label_EI11.Text = (numberOfCombs > 10) ? (eiTemp = Math.Pow(10, -6) * EIx_Second[11]).ToString("F2") : "";
                this.label_EI12.Text = (numberOfCombs > 11) ? (eiTemp = Math.Pow(10, -6) * EIx_Second[12]).ToString("F2") : "";

                // Whole-number display with "F0": 987.2 becomes "987".
                this.label_Pc1.Text = (numberOfCombs > 0) ? Pcx_Second[1].ToString("F0") : "";
                this.label_Pc2.Text = (numberOfCombs > 1) ? Pcx_Second[2].ToString("F0") : "";
                this.label_Pc3.Text = (numberOfCombs > 2) ? Pcx_Second[3].ToString("F0") : "";
                this.label_Pc4.Text = (numberOfCombs > 3) ? Pcx_Second[4].ToString("F0") : "";
                this.label_Pc5.Text = (numberOfCombs > 4) ? Pcx_Second[5].ToString("F0") : "";
                this.label_Pc6.Text = (numberOfCombs > 5) ? Pcx_Second[6].ToString("F0") : "";
                this.label_Pc7.Text = (numberOfCombs > 6) ? Pcx_Second[7].ToString("F0") : "";
                this.label_Pc8.Text = (numberOfCombs > 7) ? Pcx_Second[8].ToString("F0") : "";
                this.label_Pc9.Text = (numberOfCombs > 8) ? Pcx_Second[9].ToString("F0") : "";
                this.label_Pc10.Text = (numberOfCombs > 9) ? Pcx_Second[10].ToString("F0") : "";
                this.label_Pc11.Text = (numberOfCombs > 10) ? Pcx_Second[11].ToString("F0") : "";
                this.label_Pc12.Text = (numberOfCombs > 11) ? Pcx_Second[12].ToString("F0") : "";

                // The second-story ratio is read from m1m2x_Second with two decimals and is not
                // recomputed from the M1x and M2x columns.
                this.label_Mratio1.Text = (numberOfCombs > 0) ? m1m2x_Second[1].ToString("F2") : "";
                this.label_Mratio2.Text = (numberOfCombs > 1) ? m1m2x_Second[2].ToString("F2") : "";
                this.label_Mratio3.Text = (numberOfCombs > 2) ? m1m2x_Second[3].ToString("F2") : "";
                this.label_Mratio4.Text = (numberOfCombs > 3) ? m1m2x_Second[4].ToString("F2") : "";
                this.label_Mratio5.Text = (numberOfCombs > 4) ? m1m2x_Second[5].ToString("F2") : "";
                this.label_Mratio6.Text = (numberOfCombs > 5) ? m1m2x_Second[6].ToString("F2") : "";
                this.label_Mratio7.Text = (numberOfCombs > 6) ? m1m2x_Second[7].ToString("F2") : "";
                this.label_Mratio8.Text = (numberOfCombs > 7) ? m1m2x_Second[8].ToString("F2") : "";
                this.label_Mratio9.Text = (numberOfCombs > 8) ? m1m2x_Second[9].ToString("F2") : "";
                this.label_Mratio10.Text = (numberOfCombs > 9) ? m1m2x_Second[10].ToString("F2") : "";
                this.label_Mratio11.Text = (numberOfCombs > 10) ? m1m2x_Second[11].ToString("F2") : "";
                this.label_Mratio12.Text = (numberOfCombs > 11) ? m1m2x_Second[12].ToString("F2") : "";

                // Second-story Cm values use two decimals, like the first-story column.
                this.label_Cm1.Text = (numberOfCombs > 0) ? Cmx_Second[1].ToString("F2") : "";
                this.label_Cm2.Text = (numberOfCombs > 1) ? Cmx_Second[2].ToString("F2") : "";
                this.label_Cm3.Text = (numberOfCombs > 2) ? Cmx_Second[3].ToString("F2") : "";
                this.label_Cm4.Text = (numberOfCombs > 3) ? Cmx_Second[4].ToString("F2") : "";
                this.label_Cm5.Text = (numberOfCombs > 4) ? Cmx_Second[5].ToString("F2") : "";
                this.label_Cm6.Text = (numberOfCombs > 5) ? Cmx_Second[6].ToString("F2") : "";
                this.label_Cm7.Text = (numberOfCombs > 6) ? Cmx_Second[7].ToString("F2") : "";
                this.label_Cm8.Text = (numberOfCombs > 7) ? Cmx_Second[8].ToString("F2") : "";
                this.label_Cm9.Text = (numberOfCombs > 8) ? Cmx_Second[9].ToString("F2") : "";
                this.label_Cm10.Text = (numberOfCombs > 9) ? Cmx_Second[10].ToString("F2") : "";
                this.label_Cm11.Text = (numberOfCombs > 10) ? Cmx_Second[11].ToString("F2") : "";
                this.label_Cm12.Text = (numberOfCombs > 11) ? Cmx_Second[12].ToString("F2") : "";

                //Check slenderness
                Font cross = new Font("Microsoft Sans Serif", (float)(792.0 / currentDPI));
                // The fonts are built here with the same DPI-scaled sizes as in the first-story
                // branch, so the marks look the same whichever story is shown.
                Font check = new Font("Wingdings", (float)(960 / currentDPI));
                Graphics g;

                // Clearing again means switching between stories replaces the previous story's
                // marks instead of layering new marks over them.
                g = panel2.CreateGraphics();
                g.Clear(Color.WhiteSmoke);

                // The same strict test against 1.4, now on the second-story values; a value equal
                // to 1.4 still shows green.
                if (delta_nsx_Second[1] > 1.4)
                {

                    this.label_Mc1.ForeColor = this.label_delta1.ForeColor = Color.Red;
                    if (numberOfCombs > 0) { g.DrawString("x", cross, Brushes.Red, 0, 72); }
                }
                else
                {
                    this.label_Mc1.ForeColor = this.label_delta1.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 0) { g.DrawString("ü", check, Brushes.Green, 0, 72); }
                }
                if (delta_nsx_Second[2] > 1.4)
                {

                    this.label_Mc2.ForeColor = this.label_delta2.ForeColor = Color.Red;
                    if (numberOfCombs > 1) { g.DrawString("x", cross, Brushes.Red, 0, 97); }
                }
                else
                {
                    this.label_Mc2.ForeColor = this.label_delta2.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 1) { g.DrawString("ü", check, Brushes.Green, 0, 97); }
                }
                if (delta_nsx_Second[3] > 1.4)
                {

                    this.label_Mc3.ForeColor = this.label_delta3.ForeColor = Color.Red;
                    if (numberOfCombs > 2) { g.DrawString("x", cross, Brushes.Red, 0, 122); }
                }
                else
                {
                    this.label_Mc3.ForeColor = this.label_delta3.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 2) { g.DrawString("ü", check, Brushes.Green, 0, 122); }
                }
                if (delta_nsx_Second[4] > 1.4)
                {

                    this.label_Mc4.ForeColor = this.label_delta4.ForeColor = Color.Red;
                    if (numberOfCombs > 3) { g.DrawString("x", cross, Brushes.Red, 0, 147); }
                }
                else
                {
                    this.label_Mc4.ForeColor = this.label_delta4.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 3) { g.DrawString("ü", check, Brushes.Green, 0, 147); }
                }
                if (delta_nsx_Second[5] > 1.4)
                {

                    this.label_Mc5.ForeColor = this.label_delta5.ForeColor = Color.Red;
                    if (numberOfCombs > 4) { g.DrawString("x", cross, Brushes.Red, 0, 172); }
                }
                else
                {
                    this.label_Mc5.ForeColor = this.label_delta5.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 4) { g.DrawString("ü", check, Brushes.Green, 0, 172); }
                }
                if (delta_nsx_Second[6] > 1.4)
                {

                    this.label_Mc6.ForeColor = this.label_delta6.ForeColor = Color.Red;
                    if (numberOfCombs > 5) { g.DrawString("x", cross, Brushes.Red, 0, 197); }
                }
                else
                {
                    this.label_Mc6.ForeColor = this.label_delta6.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 5) { g.DrawString("ü", check, Brushes.Green, 0, 197); }
                }
                if (delta_nsx_Second[7] > 1.4)
                {

                    this.label_Mc7.ForeColor = this.label_delta7.ForeColor = Color.Red;
                    if (numberOfCombs > 6) { g.DrawString("x", cross, Brushes.Red, 0, 222); }
                }
                else
                {
                    this.label_Mc7.ForeColor = this.label_delta7.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 6) { g.DrawString("ü", check, Brushes.Green, 0, 222); }
                }
                if (delta_nsx_Second[8] > 1.4)
                {

                    this.label_Mc8.ForeColor = this.label_delta8.ForeColor = Color.Red;
                    if (numberOfCombs > 7) { g.DrawString("x", cross, Brushes.Red, 0, 247); }
                }
                else
                {
                    this.label_Mc8.ForeColor = this.label_delta8.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 7) { g.DrawString("ü", check, Brushes.Green, 0, 247); }
                }
                if (delta_nsx_Second[9] > 1.4)
                {

                    this.label_Mc9.ForeColor = this.label_delta9.ForeColor = Color.Red;
                    if (numberOfCombs > 8) { g.DrawString("x", cross, Brushes.Red, 0, 272); }
                }
                else
                {
                    this.label_Mc9.ForeColor = this.label_delta9.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 8) { g.DrawString("ü", check, Brushes.Green, 0, 272); }
                }
                if (delta_nsx_Second[10] > 1.4)
                {

                    this.label_Mc10.ForeColor = this.label_delta10.ForeColor = Color.Red;
                    if (numberOfCombs > 9) { g.DrawString("x", cross, Brushes.Red, 0, 297); }
                }
                else
                {
                    this.label_Mc10.ForeColor = this.label_delta10.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 9) { g.DrawString("ü", check, Brushes.Green, 0, 297); }
                }
                if (delta_nsx_Second[11] > 1.4)
                {

                    this.label_Mc11.ForeColor = this.label_delta11.ForeColor = Color.Red;
                    if (numberOfCombs > 10) { g.DrawString("x", cross, Brushes.Red, 0, 322); }
                }
                else
                {
                    this.label_Mc11.ForeColor = this.label_delta11.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 10) { g.DrawString("ü", check, Brushes.Green, 0, 322); }
                }
                if (delta_nsx_Second[12] > 1.4)
                {

                    this.label_Mc12.ForeColor = this.label_delta12.ForeColor = Color.Red;
                    // The twelfth row uses y = 347 and the guard numberOfCombs > 11, matching the
                    // first-story branch exactly.
                    if (numberOfCombs > 11) { g.DrawString("x", cross, Brushes.Red, 0, 347); }
                }
                else
                {
                    this.label_Mc12.ForeColor = this.label_delta12.ForeColor = Color.DarkGreen;
                    if (numberOfCombs > 11) { g.DrawString("ü", check, Brushes.Green, 0, 347); }
                }

                // Two-decimal δns text, with the colour decided from the unrounded value: a stored
                // 1.4003 reads "1.40" in red.
                this.label_delta1.Text = (numberOfCombs > 0) ? delta_nsx_Second[1].ToString("F2") : "";
                this.label_delta2.Text = (numberOfCombs > 1) ? delta_nsx_Second[2].ToString("F2") : "";
                this.label_delta3.Text = (numberOfCombs > 2) ? delta_nsx_Second[3].ToString("F2") : "";
                this.label_delta4.Text = (numberOfCombs > 3) ? delta_nsx_Second[4].ToString("F2") : "";
                this.label_delta5.Text = (numberOfCombs > 4) ? delta_nsx_Second[5].ToString("F2") : "";
                this.label_delta6.Text = (numberOfCombs > 5) ? delta_nsx_Second[6].ToString("F2") : "";
                this.label_delta7.Text = (numberOfCombs > 6) ? delta_nsx_Second[7].ToString("F2") : "";
                this.label_delta8.Text = (numberOfCombs > 7) ? delta_nsx_Second[8].ToString("F2") : "";
                this.label_delta9.Text = (numberOfCombs > 8) ? delta_nsx_Second[9].ToString("F2") : "";
                this.label_delta10.Text = (numberOfCombs > 9) ? delta_nsx_Second[10].ToString("F2") : "";
                this.label_delta11.Text = (numberOfCombs > 10) ? delta_nsx_Second[11].ToString("F2") : "";
                this.label_delta12.Text = (numberOfCombs > 11) ? delta_nsx_Second[12].ToString("F2") : "";

                // Second-story Mc values use one decimal, coloured by the second-story δns test
                // above.
                this.label_Mc1.Text = (numberOfCombs > 0) ? Mcx_Second[1].ToString("F1") : "";
                this.label_Mc2.Text = (numberOfCombs > 1) ? Mcx_Second[2].ToString("F1") : "";
                this.label_Mc3.Text = (numberOfCombs > 2) ? Mcx_Second[3].ToString("F1") : "";
                this.label_Mc4.Text = (numberOfCombs > 3) ? Mcx_Second[4].ToString("F1") : "";
                this.label_Mc5.Text = (numberOfCombs > 4) ? Mcx_Second[5].ToString("F1") : "";
                this.label_Mc6.Text = (numberOfCombs > 5) ? Mcx_Second[6].ToString("F1") : "";
                this.label_Mc7.Text = (numberOfCombs > 6) ? Mcx_Second[7].ToString("F1") : "";
                this.label_Mc8.Text = (numberOfCombs > 7) ? Mcx_Second[8].ToString("F1") : "";
                this.label_Mc9.Text = (numberOfCombs > 8) ? Mcx_Second[9].ToString("F1") : "";
                this.label_Mc10.Text = (numberOfCombs > 9) ? Mcx_Second[10].ToString("F1") : "";
                this.label_Mc11.Text = (numberOfCombs > 10) ? Mcx_Second[11].ToString("F1") : "";
                this.label_Mc12.Text = (numberOfCombs > 11) ? Mcx_Second[12].ToString("F1") : "";
            }
            
        }
    }
}
