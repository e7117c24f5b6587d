/*
 * Validates and commits the wall form's numeric inputs and routes its option, paint, print, link
 * and dialog events into the shared _wallModel. Many numeric boxes follow one cycle: an Enter
 * handler copies the box text into textInControl, a KeyPress handler filters keystrokes and
 * commits on Enter, and a Leave handler checks the text, clamps or defaults it, then calls
 * Refreshing() followed by SaveUndo(). Option handlers write "y"/"n" flags or integer codes into
 * the model. Some of them recompute only while loadEvent is "n", but the two radio-button handlers
 * always call Refreshing(). Printing walks a shared page counter that BeginPrint resets to 1
 * before PrintPage dispatches on it.
 */
using Rebar;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Wall
{
    public partial class Wall : Form
    {
        /// <summary>
        /// Reports only whether the text parses as a double under the given styles and the current
        /// culture. The parsed value is thrown away, so callers parse again. Empty text returns
        /// false, which is what sends an empty box to the error branch of the Leave handlers.
        /// </summary>
        private static bool IsParsable(string text, System.Globalization.NumberStyles style)
        {
            double value;
            return double.TryParse(text, style, System.Globalization.CultureInfo.CurrentCulture, out value);
        }
        /// <summary>
        /// Runs when focus leaves the concrete strength box. The allowed range follows the unit
        /// system, the text is clamped into it, and then the model is recomputed and an undo step
        /// recorded. Example with Units "si": "5" becomes "7", while "85" passes the Min check and
        /// then becomes "70".
        /// </summary>
        private void textBox17_Leave(object sender, EventArgs e)
        {
            //Validating the text for concrete strength
            double Min, Max;
            // The unit string picks the range, and any value other than "us" or "si" lands in the
            // kgf/cm² branch.
            if (_wallModel.UnitsVariables.Units == "us")
            {
                Min = 1.0;  // concrete strength in ksi
                Max = 10;   // ksi
            }
            else if (_wallModel.UnitsVariables.Units == "si")
            {
                Min = 7.0;   // concrete strength in MPa
                Max = 70;   // MPa
            }

            else
            {
                Min = 70.0; // concrete strength in kgf/cm²
                Max = 700;  // kgf/cm²
            }

            // The check uses the same NumberStyles.Number and current culture as the Parse calls
            // below, so text accepted here does not throw there. Because Number includes
            // AllowThousands, a culture whose group separator is ',' reads "1,5" as 15.
            if (IsParsable(textBox_fc.Text, System.Globalization.NumberStyles.Number))
            {
                // Min is checked before Max and the text is re-parsed between the two checks. An
                // unparsable entry is handled like an empty box.
                if (double.Parse(textBox_fc.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < Min)
                {
                    // Min.ToString() formats with the current culture, the same culture the next
                    // Parse uses, so the rewritten text parses back to the bound.
                    textBox_fc.Text = Min.ToString();
                }
                if (double.Parse(textBox_fc.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > Max)
                {
                    textBox_fc.Text = Max.ToString();
                }
                // Both calls happen after clamping, so they see the corrected text in the box,
                // never the out-of-range entry.
                Refreshing();
                SaveUndo();
            }
            else
            {
                // An empty or unparsable box is not clamped or saved. Focus goes back to the box, so the user
                // cannot leave it empty.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // The focus call puts the caret back in the box. Its Leave handler runs again the
                // next time focus moves away.
                textBox_fc.Focus();
            }
        }
        /// <summary>
        /// Filters each keystroke for the concrete strength box. On Enter it applies the same unit
        /// ranges as textBox17_Leave to whichever control is active. Parsing on Enter throws
        /// FormatException for an empty box or a lone separator, and the catch turns that into a
        /// message; nothing is clamped or saved in that case.
        /// </summary>
        private void textBox17_KeyPress_1(object sender, KeyPressEventArgs e)
        //Function that enable just "." and "0 to 9", if other input like letter canceled
        {
            try
            {
                //Validating if the inputs are correct for concrete strength
                double Min, Max;
                if (_wallModel.UnitsVariables.Units == "us")
                {
                    Min = 1.0;  // concrete strength in ksi
                    Max = 10;   // ksi
                }
                else if (_wallModel.UnitsVariables.Units == "si")
                {
                    Min = 7.0;   // concrete strength in MPa
                    Max = 70;   // MPa
                }

                else
                {
                    Min = 70.0; // concrete strength in kgf/cm²
                    Max = 700;  // kgf/cm²
                }

                // A key passes only if it is a digit, backspace (char 8), '.' or ','. Any other
                // key, Enter included, gets Handled = true and is not inserted. Both '.' and ','
                // pass whatever the current culture's decimal separator is.
                if (!(char.IsDigit(e.KeyChar))
                && (e.KeyChar != (char)8)
                && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }
                // Enter commits the value. ActiveControl is read instead of the sender, so the
                // result depends on the box still holding focus when the key arrives.
                if (e.KeyChar == (char)Keys.Enter)
                {
                    // Example with Units "us": "0.5" is below 1.0 and becomes "1", and "12" passes
                    // the first check and then becomes "10".
                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < Min)
                    {
                        this.ActiveControl.Text = Min.ToString();
                    }
                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > Max)
                    {
                        this.ActiveControl.Text = Max.ToString();
                    }
                    // textInControl is set only after clamping, so it holds the committed value
                    // rather than the raw typed text.
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
        /// <summary>
        /// Captures the box text at the moment focus arrives into textInControl. The commit paths
        /// later overwrite that field with the accepted text.
        /// </summary>
        private void textBox16_Enter_1(object sender, EventArgs e)
        //storing the text of the actual control
        {
            textInControl = this.ActiveControl.Text;
        }
        /// <summary>
        /// Uses the same clamp-and-commit sequence as the concrete strength box, with wider steel
        /// ranges: 1–100 ksi, 7–700 MPa, or 70–7000 kgf/cm² for any other Units value. Example with
        /// "us": "120" becomes "100", and "0.5" becomes "1".
        /// </summary>
        private void textBox16_Leave(object sender, EventArgs e)
        {
            //Validating the text for steel yield strength
            double Min, Max;
            if (_wallModel.UnitsVariables.Units == "us")
            {
                Min = 1; // ksi
                Max = 100; // ksi
            }
            else if (_wallModel.UnitsVariables.Units == "si")
            {
                Min = 7.0; // MPa
                Max = 700; // MPa
            }

            else
            {
                Min = 70.0; // kgf/cm²
                Max = 7000; // kgf/cm²
            }

            if (IsParsable(textBox_Fy.Text, System.Globalization.NumberStyles.Number))
            {
                if (double.Parse(textBox_Fy.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < Min)
                {
                    textBox_Fy.Text = Min.ToString();
                }
                if (double.Parse(textBox_Fy.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > Max)
                {
                    textBox_Fy.Text = Max.ToString();
                }
                Refreshing();
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_Fy.Focus();
            }
        }
        private void textBox16_KeyPress_1(object sender, KeyPressEventArgs e)
        //Function that enable just "." and "0 to 9", if other input like letter canceled
        {
            try
            {
                //Validating if the inputs are correct for steel yield strength
                double Min, Max;
                if (_wallModel.UnitsVariables.Units == "us")
                {
                    Min = 1; // ksi
                    Max = 100; // ksi
                }
                else if (_wallModel.UnitsVariables.Units == "si")
                {
                    Min = 7.0; // MPa
                    Max = 700; // MPa
                }

                else
                {
                    Min = 70.0; // kgf/cm²
                    Max = 7000; // kgf/cm²
                }

                if (!(char.IsDigit(e.KeyChar))
                    && (e.KeyChar != (char)8)
                    && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }
                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (Convert.ToDouble(this.ActiveControl.Text, System.Globalization.CultureInfo.CurrentCulture) < Min)
                    {
                        this.ActiveControl.Text = Min.ToString();
                    }
                    if (Convert.ToDouble(this.ActiveControl.Text, System.Globalization.CultureInfo.CurrentCulture) > Max)
                    {
                        this.ActiveControl.Text = Max.ToString();
                    }
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
        private void textBox6_Enter_1(object sender, EventArgs e)
        //storing the text of the actual control
        {
            textInControl = this.ActiveControl.Text;
        }
        /// <summary>
        /// Clamps the concrete strain limit to the fixed band 0.002–0.005, which does not depend on
        /// the unit system. Unlike the two strength Leave handlers, this one also stores the
        /// committed text in textInControl.
        /// </summary>
        private void textBox6_Leave_1(object sender, EventArgs e)
        {
            //Validating the text for concrete strain limit

            if (IsParsable(textBox_StrainLimit_Concrete.Text, System.Globalization.NumberStyles.Number))
            {
                // Example: "0.001" becomes 0.002 formatted in the current culture ("0,002" where
                // ',' is the decimal mark), and "0.01" becomes 0.005.
                if (double.Parse(textBox_StrainLimit_Concrete.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < 0.002)
                {
                    textBox_StrainLimit_Concrete.Text = 0.002.ToString();
                }
                if (double.Parse(textBox_StrainLimit_Concrete.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > 0.005)
                {
                    textBox_StrainLimit_Concrete.Text = 0.005.ToString();
                }
                textInControl = textBox_StrainLimit_Concrete.Text;
                Refreshing();
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_StrainLimit_Concrete.Focus();
            }
        }
        /// <summary>
        /// On Enter this applies the same 0.002–0.005 band to the active control. A value such as
        /// "0.0045" crosses neither bound and is committed unchanged.
        /// </summary>
        private void textBox6_KeyPress_1(object sender, KeyPressEventArgs e)
        //Function that enable just "." and "0 to 9", if other input like letter canceled
        {
            try
            {
                //Validating if the inputs are correct for concrete strain limit

                if (!(char.IsDigit(e.KeyChar))
                && (e.KeyChar != (char)8)
                && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }
                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (Convert.ToDouble(this.ActiveControl.Text, System.Globalization.CultureInfo.CurrentCulture) < 0.002)
                    {
                        this.ActiveControl.Text = 0.002.ToString();
                    }
                    if (Convert.ToDouble(this.ActiveControl.Text, System.Globalization.CultureInfo.CurrentCulture) > 0.005)
                    {
                        this.ActiveControl.Text = 0.005.ToString();
                    }
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
        /// <summary>
        /// Every repaint of the materials tab draws through Render(), so invalidating the tab is
        /// enough to redraw it.
        /// </summary>
        private void tabMaterials_Paint(object sender, PaintEventArgs e)
        {
            Render();
        }
        /// <summary>
        /// Writes the show-nominal flag as "y" or "n". The model is updated even while loadEvent is
        /// not "n", but Refreshing() is skipped then, so setting the checkbox during loading does
        /// not trigger a recompute.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ShowPnMn.Checked)
            {
                _wallModel.GraphVariables.ShowNominal = "y";
            }
            else
            {
                _wallModel.GraphVariables.ShowNominal = "n";
            }
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        /// <summary>
        /// Only Render() is called here, not Refreshing(), so toggling the load display redraws
        /// with the model as it stands.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ShowLoads.Checked)
            {
                _wallModel.GraphVariables.ShowLoads = "y";
            }
            else
            {
                _wallModel.GraphVariables.ShowLoads = "n";
            }
            if (loadEvent == "n")
            {
                Render();
            }
        }
        /// <summary>
        /// Each paint of this panel runs UpdateOutput2().
        /// </summary>
        private void panel16_Paint(object sender, PaintEventArgs e)
        {
            UpdateOutput2();
        }
        /// <summary>
        /// Convert.ToInt16 turns the selected item into the curtain count, and a null selection
        /// converts to 0.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            _wallModel.Geometry.Curtains = (int)Convert.ToInt16(comboBox_Curtains.SelectedItem);

            // Choosing 2 curtains overwrites the cover box with 1.5 for "us" and 3.8 for every
            // other unit system, formatted with one decimal. Any other count leaves the cover as
            // it was.
            if (_wallModel.Geometry.Curtains == 2)
            {
                if (_wallModel.UnitsVariables.Units == "us")
                {
                    textBox_Cover.Text = 1.5.ToString("F1");
                }
                else
                {
                    textBox_Cover.Text = 3.8.ToString("F1");
                }
            }
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }
        private void textBox14_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }
        /// <summary>
        /// Unlike the strength boxes, Enter commits the spacing text with no range check. Nothing
        /// in the try block parses, so the catch only sees a FormatException raised from
        /// Refreshing() or SaveUndo().
        /// </summary>
        private void textBox14_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsDigit(e.KeyChar))
                && (e.KeyChar != (char)8)
                && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }
                if (e.KeyChar == (char)Keys.Enter)
                {
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
        /// <summary>
        /// Leave accepts any non-empty text without parsing it, and only an empty box is rejected
        /// and refocused. The key filter limits typed characters to digits, backspace, '.' and ','.
        /// </summary>
        private void textBox14_Leave(object sender, EventArgs e)
        {
            if (textBox_PSpacing.Text != "")
            {
                textInControl = textBox_PSpacing.Text;
                Refreshing();
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_PSpacing.Focus();
            }
        }
        private void textBox5_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }
        private void textBox5_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsDigit(e.KeyChar))
                && (e.KeyChar != (char)8)
                && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }
                if (e.KeyChar == (char)Keys.Enter)
                {
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
        /// <summary>
        /// Applies the same empty-only rule as the spacing box above, here to the vertical bar
        /// spacing.
        /// </summary>
        private void textBox5_Leave(object sender, EventArgs e)
        {
            if (textBox_VerticalBarSpacing.Text != "")
            {
                textInControl = textBox_VerticalBarSpacing.Text;
                Refreshing();
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_VerticalBarSpacing.Focus();
            }
        }
        private void textBox7_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }
        private void textBox7_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsDigit(e.KeyChar))
                && (e.KeyChar != (char)8)
                && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }
                if (e.KeyChar == (char)Keys.Enter)
                {
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
        /// <summary>
        /// Applies the same empty-only rule to the horizontal bar spacing.
        /// </summary>
        private void textBox7_Leave(object sender, EventArgs e)
        {
            if (textBox_HorizontalBarSpacing.Text != "")
            {
                textInControl = textBox_HorizontalBarSpacing.Text;
                Refreshing();
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_HorizontalBarSpacing.Focus();
            }
        }
        private void textBox18_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }
        private void textBox18_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsDigit(e.KeyChar))
                && (e.KeyChar != (char)8)
                && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }
                if (e.KeyChar == (char)Keys.Enter)
                {
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
        /// <summary>
        /// Applies the empty-only rule to the eccentricity. Text such as "0" is non-empty, so it is
        /// accepted and committed.
        /// </summary>
        private void textBox18_Leave(object sender, EventArgs e)
        {
            if (textBox_PEccentricity.Text != "")
            {
                textInControl = textBox_PEccentricity.Text;
                Refreshing();
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_PEccentricity.Focus();
            }
        }
        private void textBox19_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }
        private void textBox19_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsDigit(e.KeyChar))
                && (e.KeyChar != (char)8)
                && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }
                if (e.KeyChar == (char)Keys.Enter)
                {
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
        /// <summary>
        /// Applies the same empty-only rule to the second eccentricity box.
        /// </summary>
        private void textBox19_Leave(object sender, EventArgs e)
        {
            if (textBox_wEccentricity.Text != "")
            {
                textInControl = textBox_wEccentricity.Text;
                Refreshing();
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_wEccentricity.Focus();
            }

        }
        private void checkForUpdates_Click(object sender, EventArgs e)
        // Starts the updater to check for updates (version file text), passing the window handle.
        {
            // Reading Handle makes sure the form's window handle exists. The handle is passed to
            // the child process in decimal after "/w:", followed by a space and the address of a
            // text file.
            var hwnd = this.Handle;
            var proc = new System.Diagnostics.Process
            {
                StartInfo =
                {
                    FileName = fileTwuX,

                    Arguments = "/w:" + hwnd.ToString()

                    + " " + "https://www.vendor.example/Download/Concrete5-Setup.txt"

                }
            };
            // The call returns once the process starts; nothing waits for it or reads its output.
            proc.Start();
        }
        private void updatesHistory_Click(object sender, EventArgs e)
        {
            // Hands a web address to Process.Start, which leaves opening it to the shell. No model
            // state is touched, and the same holds for the link-label handlers below.
            System.Diagnostics.Process.Start("https://www.vendor.example/update");
        }
        /// <summary>
        /// Hognestad selects concrete distribution 1, and every other state selects 2.
        /// CheckedChanged also fires when the button is cleared, so the code re-reads Checked
        /// rather than assuming a new check. Refreshing() runs here with no loadEvent guard.
        /// </summary>
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Hognestad.Checked)
            {
                _wallModel.Materials.ConcDistribution = 1;
            }
            else
            {
                _wallModel.Materials.ConcDistribution = 2;
            }
            Refreshing();
        }
        /// <summary>
        /// Strain hardening maps to SteelDistribution 2 and anything else to 1, followed by the
        /// same unguarded Refreshing() as the concrete choice.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StrainHardening.Checked)
            {
                _wallModel.Materials.SteelDistribution = 2;
            }
            else
            {   // steel as PPC without stress limit
                _wallModel.Materials.SteelDistribution = 1;
            }
            Refreshing();
        }
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.vendor.example/concrete-app/#documentation");
        }
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.vendor.example/category/structural-concrete-design/");
        }
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.vendor.example/bearing-walls-under-out-of-plane-loads-design-overview/");
        }
        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.vendor.example/how-to-design-out-of-plane-bearing-walls/");
        }
        /// <summary>
        /// Moves focus to the detailed panel when the mouse enters it, so keyboard and wheel input
        /// go to that panel.
        /// </summary>
        private void panel13_MouseEnter(object sender, EventArgs e)
        {
            panel_Detailed.Focus();
        }
        private void panel13_Paint(object sender, PaintEventArgs e)
        {
            Detailed();
        }
        /// <summary>
        /// Scrolling invalidates the panel, so the next Paint calls Detailed() again to redraw the
        /// scrolled content.
        /// </summary>
        private void panel13_Scroll(object sender, ScrollEventArgs e)
        {
            panel_Detailed.Invalidate();
        }
        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Printing always restarts at page 1. The detailed report prints Page10 to Page40.
            page = 1;
            // TotalPages is fixed at 4, matching the four branches of the page dispatch in
            // PrintPage.
            _wallModel.OutputVariables.TotalPages = 4;
        }
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Page dispatch depends on `page`, which each PageNN method advances by ref along with
            // endCoord. Any value other than 2, 3 or 4 prints page 1. Every page starts from the
            // right margin x = 750, which Page20 and Page30 shift by their 80-unit x offset.
            endCoord = 750;
            // Header is drawn before the body on every page. HasMorePages is not set in this
            // method, so whether another page follows is decided inside the PageNN call.
            if (page == 4)
            {
                _detailedReportService.Header(e, _wallModel);
                _detailedReportService.Page40(e, _wallModel, ref page, ref endCoord);
            }
            else if (page == 3)
            {
                _detailedReportService.Header(e, _wallModel);
                _detailedReportService.Page30(e, _wallModel, ref page, ref endCoord);
            }
            else if (page == 2)
            {
                _detailedReportService.Header(e, _wallModel);
                _detailedReportService.Page20(e, _wallModel, ref page, ref endCoord);
            }
            else
            {
                _detailedReportService.Header(e, _wallModel);
                _detailedReportService.Page10(e, _wallModel, ref page, ref endCoord);
            }
        }
        /// <summary>
        /// Edits the three design codes in a modal Criteria dialog. Only on OK are they written
        /// back and the load combinations rebuilt; on Cancel the model is left unchanged.
        /// </summary>
        private void designCriteriaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Criteria CriteriaForm = new Criteria();

            CriteriaForm.concreteCode = _wallModel.CriteriaVariables.ConcreteCode;
            CriteriaForm.masonryCode = _wallModel.CriteriaVariables.MasonryCode;
            CriteriaForm.combinationsCode = _wallModel.CriteriaVariables.CombinationsCode;

            if (CriteriaForm.ShowDialog() == DialogResult.OK)
            {
                _wallModel.CriteriaVariables.ConcreteCode = CriteriaForm.concreteCode;
                _wallModel.CriteriaVariables.MasonryCode = CriteriaForm.masonryCode;
                _wallModel.CriteriaVariables.CombinationsCode = CriteriaForm.combinationsCode;

                // SaveInitial() runs only when the dialog reports saveDefault "y", and it runs
                // after the new codes are already in the model.
                if (CriteriaForm.saveDefault == "y")
                {
                    SaveInitial();
                }

                // The codes are written back first so CombDlg receives the new combinations code.
                // AssignValues() is called only after every input, including CallerModule, is set,
                // and LoadCombinations() then runs before the final Refreshing().
                _wallModel.Calculations.CombDlg.CombinationsCode = _wallModel.CriteriaVariables.CombinationsCode;
                _wallModel.Calculations.CombDlg.F1 = _wallModel.CombinationsVariables.F1;
                _wallModel.Calculations.CombDlg.ServiceFactors_UserDefined = _wallModel.CombinationsVariables.ServiceFactors_UserDefined;
                _wallModel.Calculations.CombDlg.FactoredFactors_UserDefined = _wallModel.CombinationsVariables.FactoredFactors_UserDefined;
                _wallModel.Calculations.CombDlg.CallerModule = "Column";
                _wallModel.Calculations.CombDlg.AssignValues();
                LoadCombinations();

                Refreshing();
            }
        }
        /// <summary>
        /// Tab index 0 means one story, and any other index is treated as two stories. Each branch
        /// sets TwoStory and NumberOfSpans and relays out the height and load inputs at fixed pixel
        /// positions, so the two branches must be kept in step when controls are moved.
        /// </summary>
        private void tabControl_Story_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (tabControl_Story.SelectedIndex == 0)
            {
                // One story uses textBox_H for the height and hides textBox_H1, the H2 row and
                // every second-story load box.
                _wallModel.Geometry.TwoStory = "n";
                _wallModel.OutputVariables.NumberOfSpans = 1;
                pictureBox_1Story.Visible = true;
                pictureBox_2Story.Visible = false;

                label_H1.Text = "Unsupported Height  H";
                label_H2.Visible = textBox_H2.Visible = label_H2Units.Visible = false;
                label_H1.Location = new Point(10, 78);
                textBox_H.Location = new Point(149, 75);
                textBox_H1.Visible = false;
                textBox_H.Visible = true;
                label_H1Units.Location = new Point(217, 78);
                label_Lp.Location = new Point(10, 115);
                textBox_Hp.Location = new Point(149, 112);
                label_HpUnits.Location = new Point(217, 115);


                // Each chained assignment yields false, so one line hides every control in the
                // row.
                label_AtMid_Dead.Visible = textBox_w_Dead_Second.Visible = textBox_P_Dead_Second.Visible = label_AtTop_Dead.Visible = false;
                label_AtMid_Live.Visible = textBox_w_Live_Second.Visible = textBox_P_Live_Second.Visible = label_AtTop_Live.Visible = false;
                label_AtMid_RoofLive.Visible = textBox_w_RoofLive_Second.Visible = textBox_P_RoofLive_Second.Visible = label_AtTop_RoofLive.Visible = false;
                label_AtMid_Snow.Visible = textBox_w_Snow_Second.Visible = textBox_P_Snow_Second.Visible = label_AtTop_Snow.Visible = false;
                label_AtMid_Wind.Visible = textBox_w_Wind_Second.Visible = textBox_P_Wind_Second.Visible = label_OnH1.Visible = textBox_WindPressure_H1.Visible = label_AtTop_Wind.Visible = false;
                label_AtMid_Seismic.Visible = textBox_w_Seismic_Second.Visible = textBox_P_Seismic_Second.Visible = label_AtTop_Seismic.Visible = false;

                label_OnH2.Text = "on Wall";

                // With the second-story column hidden, the top-load boxes move left to x = 170, or
                // x = 171 for wind and seismic.
                textBox_w_Dead_Top.Location = new Point(170, 39);
                label_w_DeadUnits.Location = new Point(237, 42);
                textBox_P_Dead_Top.Location = new Point(170, 73);
                label_P_DeadUnits.Location = new Point(237, 76);

                textBox_w_Live_Top.Location = new Point(170, 39);
                label_w_LiveUnits.Location = new Point(237, 42);
                textBox_P_Live_Top.Location = new Point(170, 73);
                label_P_LiveUnits.Location = new Point(237, 76);

                textBox_w_RoofLive_Top.Location = new Point(170, 39);
                label_w_RoofLiveUnits.Location = new Point(237, 42);
                textBox_P_RoofLive_Top.Location = new Point(170, 73);
                label_P_RoofLiveUnits.Location = new Point(237, 76);

                textBox_w_Snow_Top.Location = new Point(170, 39);
                label_w_SnowUnits.Location = new Point(237, 42);
                textBox_P_Snow_Top.Location = new Point(170, 73);
                label_P_SnowUnits.Location = new Point(237, 76);

                textBox_w_Wind_Top.Location = new Point(171, 64);
                label_w_WindUnits.Location = new Point(238, 67);
                textBox_P_Wind_Top.Location = new Point(171, 92);
                label_P_WindUnits.Location = new Point(238, 95);
                label_WindPressure.Location = new Point(43, 32);
                textBox_WindPressure_H2.Location = new Point(171, 29);
                textBox_WindPressure_Hp.Location = new Point(241, 29);
                label_WindPressureUnits.Location = new Point(307, 32);
                label_OnH2.Location = new Point(180, 12);
                label_OnHp_Wind.Location = new Point(253, 12);
                label_w_Wind.Location = new Point(43, 67);
                label_P_Wind.Location = new Point(43, 95);


                textBox_w_Seismic_Top.Location = new Point(171, 64);
                label_w_SeismicUnits.Location = new Point(238, 67);
                textBox_P_Seismic_Top.Location = new Point(171, 92);
                label_P_SeismicUnits.Location = new Point(238, 95);
                label_w_Seismic.Location = new Point(43, 67);
                label_P_Seismic.Location = new Point(43, 95);
            }

            else
            {

                // Two stories swap textBox_H for textBox_H1, show H2 and the second-story load
                // boxes, and shift the top-load boxes right to x = 234 (240 for wind and seismic)
                // so both columns fit.
                _wallModel.Geometry.TwoStory = "y";
                _wallModel.OutputVariables.NumberOfSpans = 2;
                pictureBox_1Story.Visible = false;
                pictureBox_2Story.Visible = true;
                label_H1.Text = "First Story Height  H₁";
                label_H2.Text = "Second Story Height  H₂";
                label_H2.Visible = textBox_H2.Visible = label_H2Units.Visible = true;
                label_H1.Location = new Point(10, 68);
                textBox_H1.Location = new Point(149, 65);
                textBox_H1.Visible = true;
                textBox_H.Visible = false;
                label_H1Units.Location = new Point(217, 68);
                label_Lp.Location = new Point(10, 120);
                textBox_Hp.Location = new Point(149, 117);
                label_HpUnits.Location = new Point(217, 120);


                label_AtMid_Dead.Visible = textBox_w_Dead_Second.Visible = textBox_P_Dead_Second.Visible = label_AtTop_Dead.Visible = true;
                label_AtMid_Live.Visible = textBox_w_Live_Second.Visible = textBox_P_Live_Second.Visible = label_AtTop_Live.Visible = true;
                label_AtMid_RoofLive.Visible = textBox_w_RoofLive_Second.Visible = textBox_P_RoofLive_Second.Visible = label_AtTop_RoofLive.Visible = true;
                label_AtMid_Snow.Visible = textBox_w_Snow_Second.Visible = textBox_P_Snow_Second.Visible = label_AtTop_Snow.Visible = true;
                label_AtMid_Wind.Visible = textBox_w_Wind_Second.Visible = textBox_P_Wind_Second.Visible = label_OnH1.Visible = textBox_WindPressure_H1.Visible = label_AtTop_Wind.Visible = true;
                label_AtMid_Seismic.Visible = textBox_w_Seismic_Second.Visible = textBox_P_Seismic_Second.Visible = label_AtTop_Seismic.Visible = true;

                label_OnH1.Text = "on H₁";
                label_OnH2.Text = "on H₂";
                textBox_w_Dead_Top.Location = new Point(234, 39);
                label_w_DeadUnits.Location = new Point(301, 42);
                textBox_P_Dead_Top.Location = new Point(234, 73);
                label_P_DeadUnits.Location = new Point(301, 76);

                textBox_w_Live_Top.Location = new Point(234, 39);
                label_w_LiveUnits.Location = new Point(301, 42);
                textBox_P_Live_Top.Location = new Point(234, 73);
                label_P_LiveUnits.Location = new Point(301, 76);

                textBox_w_RoofLive_Top.Location = new Point(234, 39);
                label_w_RoofLiveUnits.Location = new Point(301, 42);
                textBox_P_RoofLive_Top.Location = new Point(234, 73);
                label_P_RoofLiveUnits.Location = new Point(301, 76);

                textBox_w_Snow_Top.Location = new Point(234, 39);
                label_w_SnowUnits.Location = new Point(301, 42);
                textBox_P_Snow_Top.Location = new Point(234, 73);
                label_P_SnowUnits.Location = new Point(301, 76);

                textBox_w_Wind_Top.Location = new Point(240, 76);
                label_w_WindUnits.Location = new Point(307, 79);
                textBox_P_Wind_Top.Location = new Point(240, 104);
                label_P_WindUnits.Location = new Point(307, 107);
                label_WindPressure.Location = new Point(28, 32);
                textBox_WindPressure_H2.Location = new Point(189, 29);
                textBox_WindPressure_Hp.Location = new Point(259, 29);
                label_WindPressureUnits.Location = new Point(325, 32);
                label_OnH2.Location = new Point(203, 12);
                label_OnHp_Wind.Location = new Point(271, 12);
                label_w_Wind.Location = new Point(43, 79);
                label_P_Wind.Location = new Point(43, 107);

                textBox_w_Seismic_Top.Location = new Point(240, 76);
                label_w_SeismicUnits.Location = new Point(307, 79);
                textBox_P_Seismic_Top.Location = new Point(240, 104);
                label_P_SeismicUnits.Location = new Point(307, 107);
                label_w_Seismic.Location = new Point(43, 79);
                label_P_Seismic.Location = new Point(43, 107);
            }

            // The relayout happens even during loading; only the recompute waits for loadEvent
            // "n".
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }


        /// <summary>
        /// Repaints of this panel also draw through Render().
        /// </summary>
        private void panel5_Paint(object sender, PaintEventArgs e)
        {
            Render();
        }

        /// <summary>
        /// Heights have only a lower bound: anything below 1 becomes "1.0" in the current culture's
        /// format, so "0.5" becomes "1.0", and there is no upper limit. The Float style lets the
        /// check accept exponent text such as "2e1".
        /// </summary>
        private void textBox_H2_Leave(object sender, EventArgs e)
        {

            if (IsParsable(textBox_H2.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands))
            {
                if (Convert.ToDouble(textBox_H2.Text) < 1)
                { textBox_H2.Text = 1.ToString("F1"); }



                textInControl = textBox_H2.Text;
                Refreshing();
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_H2.Focus();
            }
        }
        private void textBox_H2_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsDigit(e.KeyChar))
                && (e.KeyChar != (char)8)
                && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (Convert.ToDouble(textBox_H2.Text) < 1)
                    { textBox_H2.Text = 1.ToString("F1"); }


                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
        /// <summary>
        /// Applies the same lower bound of 1 to the first story height, with no upper limit.
        /// </summary>
        private void textBox_H1_Leave(object sender, EventArgs e)
        {

            if (IsParsable(textBox_H1.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands))
            {
                if (Convert.ToDouble(textBox_H1.Text) < 1)
                { textBox_H1.Text = 1.ToString("F1"); }

                textInControl = textBox_H1.Text;
                Refreshing();
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_H1.Focus();
            }
        }
        /// <summary>
        /// An empty box is filled with 0 in one-decimal form and committed instead of being
        /// rejected as the spacing boxes are. Nothing in the try block parses, so the catch only
        /// sees a FormatException from Refreshing() or SaveUndo().
        /// </summary>
        private void textBox_w_Dead_Second_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_w_Dead_Second.Text == "")
                { textBox_w_Dead_Second.Text = 0.ToString("F1"); }

                textInControl = textBox_w_Dead_Second.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w_Dead_Second.Focus();
            }
        }
        /// <summary>
        /// Applies the same empty-to-zero default to the second-story P dead load box.
        /// </summary>
        private void textBox_P_Dead_Second_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_P_Dead_Second.Text == "")
                { textBox_P_Dead_Second.Text = 0.ToString("F1"); }

                textInControl = textBox_P_Dead_Second.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P_Dead_Second.Focus();
            }
        }
    }
}
