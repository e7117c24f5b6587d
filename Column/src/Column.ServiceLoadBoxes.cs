/*
 * Event handlers for the column design form: radio buttons, text boxes, menu items and the form's
 * own close and paint events. Option radio buttons write "y"/"n" or text flags and factors into
 * the shared _columnModel. They call Refreshing only when the loadEvent field is "n", so the model
 * can be filled without recomputing. Each numeric text box has three handlers: Enter stores its
 * text in the shared textInControl field; KeyPress filters keystrokes and commits on Enter; Leave
 * commits again when focus moves away. A commit clamps or defaults the value, updates
 * textInControl, then calls Refreshing followed by SaveUndo.
 */
using Column.Properties;
using ColumnManager;
using Rebar;
using System;
using System.Windows.Forms;

namespace Column
{
    public partial class Column : Form
    {
        /// <summary>
        /// Writes the second-order flag into the model as the strings "y" or "n". The amplified
        /// option can be used only while second-order is off: checking this button disables
        /// amplifiedButton and unchecking it enables it again.
        /// </summary>
        private void secondButton_CheckedChanged(object sender, EventArgs e)
        {
            if (button_SecondOrder.Checked)
            {
                this._columnModel.Loads.SecondOrder = "y";
                this.amplifiedButton.Enabled = false;
            }
            else
            {
                this._columnModel.Loads.SecondOrder = "n";
                this.amplifiedButton.Enabled = true;
            }
            // Refreshing is skipped unless loadEvent is exactly "n". Any other value, including
            // null, lets this button change state without a recalculation while the flag and the
            // enabled state of the other button are still updated.
            if (this.loadEvent == "n")
                this.Refreshing();
        }

        /// <summary>
        /// Opens the k_factor form modally and discards its dialog result, so nothing in this
        /// handler reads a value back from it.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            k_factor k_Factor = new k_factor();
            k_Factor.ShowDialog();
        }

        /// <summary>
        /// Closing the form in any way sets DialogResult to OK, so a caller of ShowDialog always
        /// sees OK. Refreshing runs before SaveInput, so the save follows a fresh recalculation of
        /// the current inputs.
        /// </summary>
        private void SteelCol_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Refreshing();
            this.SaveInput();
        }

        /// <summary>
        /// Shows the about box modally, filled with the company name, key and version held in the
        /// model's GlobalVariables.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new AboutBoxConcrete.About()
            {
                companyName = _columnModel.GlobalVariables.CompanyName,
                license = _columnModel.GlobalVariables.Key,
                version = _columnModel.GlobalVariables.Version
            }.ShowDialog();
        }

        private void columnToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the compiled help file at its default page, the same call the Contents menu item
        /// makes. The file name is relative, with no folder given.
        /// </summary>
        private void helpToolStripButton_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "ALNORIO Concrete.chm");
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "ALNORIO Concrete.chm");
        }

        /// <summary>
        /// HelpNavigator.Index opens the same help file on its index tab instead of the default
        /// page.
        /// </summary>
        private void indexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "ALNORIO Concrete.chm", HelpNavigator.Index);
        }

        /// <summary>
        /// HelpNavigator.Find opens the help file on its search tab.
        /// </summary>
        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "ALNORIO Concrete.chm", HelpNavigator.Find);
        }
        /// <summary>
        /// Recomputes both output displays on every repaint of panel2. They therefore update
        /// whenever that panel is invalidated, resized or uncovered, and each repaint pays the cost
        /// of both updates.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            this.UpdateOutput();
            this.UpdateOutput2();
        }

        /// <summary>
        /// Switches between pre-combined loads and separate load cases. The model flag becomes "y"
        /// or "n", and the matching tab control is moved to the top of the z-order while the other
        /// is sent behind it.
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_PreCombined.Checked)
            {
                this._columnModel.Loads.PreCombined = "y";
                this.tabControl_Precombined.BringToFront();
                this.tabControl_LoadCases.SendToBack();
            }
            else
            {
                this._columnModel.Loads.PreCombined = "n";
                this.tabControl_Precombined.SendToBack();
                this.tabControl_LoadCases.BringToFront();
            }
            // Load combinations are rebuilt on every change of this button, even while loadEvent
            // suppresses Refreshing. The model's combination data therefore always follows the
            // PreCombined flag.
            _calculationService.LoadCombinations(_columnModel);
            if (this.loadEvent == "n")
                this.Refreshing();
        }

        /// <summary>
        /// Chooses the transverse reinforcement type from the ties button. The model gets the text
        /// "Ties" or "Spiral" and the matching P0_Factor, 0.8 for ties and 0.85 otherwise.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Ties.Checked)
            {
                this._columnModel.Geometry.TransvType = "Ties";
                this._columnModel.OutputVariables.P0_Factor = 0.8;
            }
            else
            {
                this._columnModel.Geometry.TransvType = "Spiral";
                this._columnModel.OutputVariables.P0_Factor = 0.85;
            }
            // As with the other option buttons, the result is recalculated only when loadEvent is
            // "n".
            if (this.loadEvent == "n")
                this.Refreshing();
        }

        /// <summary>
        /// Records the diameter box's text at the moment it gains focus, in the textInControl field
        /// that every text box on the form shares.
        /// </summary>
        private void textBox15_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Filters keystrokes for the diameter box and, on Enter, commits the value with a lower
        /// limit that depends on the unit system.
        /// </summary>
        private void textBox15_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The lower limit is 8.0 when Units is "us" and 20.0 for any other value,
                // including metric.
                double minDiameter = this._columnModel.UnitsVariables.Units != "us" ? 20.0 : 8.0;
                // Only digits, backspace, '.' and ',' reach the box, so either decimal separator
                // can be typed. Enter is not in that set, so it is marked handled too and never
                // reaches the box, but the commit below still runs for it.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && (e.KeyChar != '.' && e.KeyChar != ','))
                    e.Handled = true;
                // Every key except Enter ends here. Filtering happens per keystroke and the value
                // is only checked on Enter.
                if (e.KeyChar != '\r')
                    return;
                // The text is parsed with the current culture. If Units is not "us" and the user
                // types 15, then 15 < 20 and the box is reset to "20". Text such as "1.2.3", which
                // the filter lets through, fails to parse and goes to the catch.
                if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < minDiameter)
                    this.ActiveControl.Text = minDiameter.ToString();
                // After a commit, textInControl holds the clamped text, not the text present on
                // entry.
                this.textInControl = this.ActiveControl.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                // The message is shown, the handler returns, and focus stays in the box with the
                // rejected text unchanged.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
        }

        /// <summary>
        /// Applies the same lower limit as the Enter path when focus leaves the diameter box, so
        /// the value is also clamped when the user tabs or clicks away.
        /// </summary>
        private void textBox15_Leave(object sender, EventArgs e)
        {
            double minDiameter = this._columnModel.UnitsVariables.Units != "us" ? 20.0 : 8.0;
            try
            {
                // This reads textBox_Diameter by name instead of ActiveControl. During Leave the
                // active control may already be the next control, so reading it would give the
                // wrong text.
                if (double.Parse(this.textBox_Diameter.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < minDiameter)
                    this.textBox_Diameter.Text = minDiameter.ToString();
                // Unlike the Enter path, textInControl is not updated here. Refreshing and
                // SaveUndo still run after each accepted value.
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Parse failure sends focus back to the diameter box, skipping Refreshing and
                // SaveUndo until the text parses.
                this.textBox_Diameter.Focus();
            }
        }

        /// <summary>
        /// Stores the bar count box's text on entry, in the same shared field as the other boxes.
        /// </summary>
        private void textBox18_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Handles keystrokes for the bar count box, which accepts whole numbers only.
        /// </summary>
        private void textBox18_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only '0' to '9' and backspace get through. The minus sign and decimal separators
                // are blocked, so a typed count cannot be negative or fractional.
                if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
                    e.Handled = true;
                if (e.KeyChar != '\r')
                    return;
                // Counts below 4 are raised to 4: typing 3 and pressing Enter leaves "4" in the
                // box. An empty box makes Convert.ToInt32 throw FormatException, which leads to
                // the message below.
                if (Convert.ToInt32(this.ActiveControl.Text) < 4)
                    this.ActiveControl.Text = "4";
                this.textInControl = this.ActiveControl.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
        }

        /// <summary>
        /// Applies the same minimum of four bars when focus leaves the count box, so the value is
        /// clamped even when Enter is never pressed.
        /// </summary>
        private void textBox18_Leave(object sender, EventArgs e)
        {
            try
            {
                // Text that cannot be converted, such as pasted "4.5", jumps to the catch before
                // the clamp and before Refreshing.
                if (Convert.ToInt32(this.textBox_longBarCountCirc.Text) < 4)
                    this.textBox_longBarCountCirc.Text = "4";
                this.textInControl = this.textBox_longBarCountCirc.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Focus returns to the count box after the message, so the user has to correct it
                // before moving on.
                this.textBox_longBarCountCirc.Focus();
            }
        }

        /// <summary>
        /// Snapshot on entry for the cover box.
        /// </summary>
        private void textBox5_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// The cover box accepts digits, backspace, '.' and ','. It has no clamp and no empty-text
        /// default, so Enter only records the text and recalculates.
        /// </summary>
        private void textBox5_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && (e.KeyChar != '.' && e.KeyChar != ','))
                    e.Handled = true;
                if (e.KeyChar != '\r')
                    return;
                // The box's text is not parsed in this handler, so any format problem with it
                // surfaces only if Refreshing throws.
                this.textInControl = this.ActiveControl.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
        }

        /// <summary>
        /// Leaving the cover box runs the same recalculation and undo save as pressing Enter.
        /// </summary>
        private void textBox5_Leave(object sender, EventArgs e)
        {
            try
            {
                this.textInControl = this.textBox_CoverCirc.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_CoverCirc.Focus();
            }
        }

        /// <summary>
        /// Snapshot on entry for the strain limit box.
        /// </summary>
        private void textBox6_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Same key filter as the cover box. Enter commits the text without clamping or defaulting.
        /// </summary>
        private void textBox6_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && (e.KeyChar != '.' && e.KeyChar != ','))
                    e.Handled = true;
                if (e.KeyChar != '\r')
                    return;
                this.textInControl = this.ActiveControl.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
        }

        /// <summary>
        /// Leaving the strain limit box records its text and recalculates. If Refreshing throws
        /// FormatException, focus comes back here after the message.
        /// </summary>
        private void textBox6_Leave(object sender, EventArgs e)
        {
            try
            {
                this.textInControl = this.textBox_StrainLimit.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_StrainLimit.Focus();
            }
        }

        /// <summary>
        /// Snapshot on entry for the dead axial load box. The load boxes below, for dead, live,
        /// roof live, snow, wind and seismic, all follow this pattern.
        /// </summary>
        private void textBox51_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Load boxes differ from the geometry boxes in two ways: they also accept '-', so negative
        /// loads and moments can be entered, and an empty box is filled with zero before
        /// recalculating.
        /// </summary>
        private void textBox51_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // '-' is accepted anywhere in the text, so "5-" can be typed. Whether such text is
                // accepted depends on how Refreshing reads the box.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && (e.KeyChar != '.' && e.KeyChar != ',') && e.KeyChar != '-')
                    e.Handled = true;
                if (e.KeyChar != '\r')
                    return;
                // An empty box becomes 0.0 formatted with "F1" in the current culture, so it reads
                // "0.0" where '.' is the decimal separator and "0,0" where ',' is.
                if (this.textBox_P_Dead.Text == "")
                    this.textBox_P_Dead.Text = 0.0.ToString("F1");
                this.textInControl = this.ActiveControl.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
        }

        /// <summary>
        /// Leaving the dead load box applies the same empty-to-zero default, so the box is never
        /// left blank once focus moves on.
        /// </summary>
        private void textBox51_Leave(object sender, EventArgs e)
        {
            try
            {
                // The default is written before textInControl is set, so the stored text is the
                // zero string, not an empty string.
                if (this.textBox_P_Dead.Text == "")
                    this.textBox_P_Dead.Text = 0.0.ToString("F1");
                this.textInControl = this.textBox_P_Dead.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // After a FormatException, focus returns to textBox_P_Dead with its text left as
                // it was.
                this.textBox_P_Dead.Focus();
            }
        }

        /// <summary>
        /// Snapshot on entry for the dead load moment box at the bottom end.
        /// </summary>
        private void textBox10_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Enter in this box fills an empty textBox_botMx_Dead with zero, then recalculates and
        /// saves undo.
        /// </summary>
        private void textBox10_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && (e.KeyChar != '.' && e.KeyChar != ',') && e.KeyChar != '-')
                    e.Handled = true;
                if (e.KeyChar != '\r')
                    return;
                // The empty check looks at textBox_botMx_Dead by name, while textInControl takes
                // ActiveControl.Text. Both are the same box while this handler runs from its own
                // keystrokes.
                if (this.textBox_botMx_Dead.Text == "")
                    this.textBox_botMx_Dead.Text = 0.0.ToString("F1");
                this.textInControl = this.ActiveControl.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
        }

        /// <summary>
        /// Leave handler for the bottom dead load moment: default to zero if empty, record,
        /// recalculate, save undo.
        /// </summary>
        private void textBox10_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.textBox_botMx_Dead.Text == "")
                    this.textBox_botMx_Dead.Text = 0.0.ToString("F1");
                this.textInControl = this.textBox_botMx_Dead.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_botMx_Dead.Focus();
            }
        }

        /// <summary>
        /// Snapshot on entry for the dead load moment box at the top end.
        /// </summary>
        private void textBox9_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Same signed-number filter and Enter commit as the other load boxes, targeting
        /// textBox_topMx_Dead.
        /// </summary>
        private void textBox9_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && (e.KeyChar != '.' && e.KeyChar != ',') && e.KeyChar != '-')
                    e.Handled = true;
                if (e.KeyChar != '\r')
                    return;
                if (this.textBox_topMx_Dead.Text == "")
                    this.textBox_topMx_Dead.Text = 0.0.ToString("F1");
                this.textInControl = this.ActiveControl.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
        }

        /// <summary>
        /// Blank text becomes "0.0" in the culture's format before Refreshing runs on it.
        /// </summary>
        private void textBox9_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.textBox_topMx_Dead.Text == "")
                    this.textBox_topMx_Dead.Text = 0.0.ToString("F1");
                this.textInControl = this.textBox_topMx_Dead.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_topMx_Dead.Focus();
            }
        }

        /// <summary>
        /// Snapshot on entry for the live axial load box.
        /// </summary>
        private void textBox43_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Keystroke filter and Enter commit for textBox_P_Live. Backspace is let through so the
        /// user can clear the box, and clearing it commits as zero.
        /// </summary>
        private void textBox43_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && (e.KeyChar != '.' && e.KeyChar != ',') && e.KeyChar != '-')
                    e.Handled = true;
                if (e.KeyChar != '\r')
                    return;
                if (this.textBox_P_Live.Text == "")
                    this.textBox_P_Live.Text = 0.0.ToString("F1");
                this.textInControl = this.ActiveControl.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
        }

        /// <summary>
        /// Leaving the live load box with nothing typed stores zero, so later readers of the box
        /// always get text.
        /// </summary>
        private void textBox43_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.textBox_P_Live.Text == "")
                    this.textBox_P_Live.Text = 0.0.ToString("F1");
                this.textInControl = this.textBox_P_Live.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_P_Live.Focus();
            }
        }

        /// <summary>
        /// Snapshot on entry for the bottom live load moment box.
        /// </summary>
        private void textBox38_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Enter commit for textBox_botMx_Live. For example, an emptied box and Enter give "0.0", a
        /// recalculation, then an undo save.
        /// </summary>
        private void textBox38_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && (e.KeyChar != '.' && e.KeyChar != ',') && e.KeyChar != '-')
                    e.Handled = true;
                if (e.KeyChar != '\r')
                    return;
                if (this.textBox_botMx_Live.Text == "")
                    this.textBox_botMx_Live.Text = 0.0.ToString("F1");
                this.textInControl = this.ActiveControl.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
        }

        /// <summary>
        /// Leave commit for the bottom live load moment.
        /// </summary>
        private void textBox38_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.textBox_botMx_Live.Text == "")
                    this.textBox_botMx_Live.Text = 0.0.ToString("F1");
                this.textInControl = this.textBox_botMx_Live.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_botMx_Live.Focus();
            }
        }

        /// <summary>
        /// Snapshot on entry for the top live load moment box.
        /// </summary>
        private void textBox37_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Enter commit for textBox_topMx_Live, with negative values allowed.
        /// </summary>
        private void textBox37_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && (e.KeyChar != '.' && e.KeyChar != ',') && e.KeyChar != '-')
                    e.Handled = true;
                if (e.KeyChar != '\r')
                    return;
                if (this.textBox_topMx_Live.Text == "")
                    this.textBox_topMx_Live.Text = 0.0.ToString("F1");
                this.textInControl = this.ActiveControl.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
        }

        /// <summary>
        /// Leave commit for the top live load moment. After a FormatException, focus returns to the
        /// box instead of moving on.
        /// </summary>
        private void textBox37_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.textBox_topMx_Live.Text == "")
                    this.textBox_topMx_Live.Text = 0.0.ToString("F1");
                this.textInControl = this.textBox_topMx_Live.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_topMx_Live.Focus();
            }
        }

        /// <summary>
        /// Snapshot on entry for the roof live axial load box.
        /// </summary>
        private void textBox53_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Enter commit for textBox_P_RoofLive, using the same zero default as the other load
        /// boxes.
        /// </summary>
        private void textBox53_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && (e.KeyChar != '.' && e.KeyChar != ',') && e.KeyChar != '-')
                    e.Handled = true;
                if (e.KeyChar != '\r')
                    return;
                if (this.textBox_P_RoofLive.Text == "")
                    this.textBox_P_RoofLive.Text = 0.0.ToString("F1");
                this.textInControl = this.ActiveControl.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
        }

        /// <summary>
        /// Leave commit for the roof live axial load.
        /// </summary>
        private void textBox53_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.textBox_P_RoofLive.Text == "")
                    this.textBox_P_RoofLive.Text = 0.0.ToString("F1");
                this.textInControl = this.textBox_P_RoofLive.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_P_RoofLive.Focus();
            }
        }

        /// <summary>
        /// Snapshot on entry for the bottom roof live moment box.
        /// </summary>
        private void textBox33_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Enter commit for textBox_botMx_RoofLive.
        /// </summary>
        private void textBox33_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && (e.KeyChar != '.' && e.KeyChar != ',') && e.KeyChar != '-')
                    e.Handled = true;
                if (e.KeyChar != '\r')
                    return;
                if (this.textBox_botMx_RoofLive.Text == "")
                    this.textBox_botMx_RoofLive.Text = 0.0.ToString("F1");
                this.textInControl = this.ActiveControl.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
        }

        /// <summary>
        /// Leave commit for the bottom roof live moment.
        /// </summary>
        private void textBox33_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.textBox_botMx_RoofLive.Text == "")
                    this.textBox_botMx_RoofLive.Text = 0.0.ToString("F1");
                this.textInControl = this.textBox_botMx_RoofLive.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_botMx_RoofLive.Focus();
            }
        }

        /// <summary>
        /// Snapshot on entry for the top roof live moment box.
        /// </summary>
        private void textBox32_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Enter commit for textBox_topMx_RoofLive.
        /// </summary>
        private void textBox32_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && (e.KeyChar != '.' && e.KeyChar != ',') && e.KeyChar != '-')
                    e.Handled = true;
                if (e.KeyChar != '\r')
                    return;
                if (this.textBox_topMx_RoofLive.Text == "")
                    this.textBox_topMx_RoofLive.Text = 0.0.ToString("F1");
                this.textInControl = this.ActiveControl.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
        }

        /// <summary>
        /// Leave commit for the top roof live moment.
        /// </summary>
        private void textBox32_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.textBox_topMx_RoofLive.Text == "")
                    this.textBox_topMx_RoofLive.Text = 0.0.ToString("F1");
                this.textInControl = this.textBox_topMx_RoofLive.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_topMx_RoofLive.Focus();
            }
        }

        /// <summary>
        /// Snapshot on entry for the snow axial load box.
        /// </summary>
        private void textBox36_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Enter commit for textBox_P_Snow. Keys other than digits, backspace, '.', ',' and '-' are
        /// swallowed before the Enter check.
        /// </summary>
        private void textBox36_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && (e.KeyChar != '.' && e.KeyChar != ',') && e.KeyChar != '-')
                    e.Handled = true;
                if (e.KeyChar != '\r')
                    return;
                if (this.textBox_P_Snow.Text == "")
                    this.textBox_P_Snow.Text = 0.0.ToString("F1");
                this.textInControl = this.ActiveControl.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
        }

        /// <summary>
        /// Leave commit for the snow axial load.
        /// </summary>
        private void textBox36_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.textBox_P_Snow.Text == "")
                    this.textBox_P_Snow.Text = 0.0.ToString("F1");
                this.textInControl = this.textBox_P_Snow.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_P_Snow.Focus();
            }
        }

        /// <summary>
        /// Snapshot on entry for the bottom snow moment box.
        /// </summary>
        private void textBox49_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Enter commit for textBox_botMx_Snow.
        /// </summary>
        private void textBox49_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && (e.KeyChar != '.' && e.KeyChar != ',') && e.KeyChar != '-')
                    e.Handled = true;
                if (e.KeyChar != '\r')
                    return;
                if (this.textBox_botMx_Snow.Text == "")
                    this.textBox_botMx_Snow.Text = 0.0.ToString("F1");
                this.textInControl = this.ActiveControl.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
        }

        /// <summary>
        /// Leave commit for the bottom snow moment.
        /// </summary>
        private void textBox49_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.textBox_botMx_Snow.Text == "")
                    this.textBox_botMx_Snow.Text = 0.0.ToString("F1");
                this.textInControl = this.textBox_botMx_Snow.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_botMx_Snow.Focus();
            }
        }

        /// <summary>
        /// Snapshot on entry for the top snow moment box.
        /// </summary>
        private void textBox50_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Enter commit for textBox_topMx_Snow.
        /// </summary>
        private void textBox50_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && (e.KeyChar != '.' && e.KeyChar != ',') && e.KeyChar != '-')
                    e.Handled = true;
                if (e.KeyChar != '\r')
                    return;
                if (this.textBox_topMx_Snow.Text == "")
                    this.textBox_topMx_Snow.Text = 0.0.ToString("F1");
                this.textInControl = this.ActiveControl.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
        }

        /// <summary>
        /// Leave commit for the top snow moment.
        /// </summary>
        private void textBox50_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.textBox_topMx_Snow.Text == "")
                    this.textBox_topMx_Snow.Text = 0.0.ToString("F1");
                this.textInControl = this.textBox_topMx_Snow.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_topMx_Snow.Focus();
            }
        }

        /// <summary>
        /// Snapshot on entry for the wind axial load box.
        /// </summary>
        private void textBox58_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Enter commit for textBox_P_Wind. The minus sign matters here, since the filter would
        /// otherwise block any negative value.
        /// </summary>
        private void textBox58_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && (e.KeyChar != '.' && e.KeyChar != ',') && e.KeyChar != '-')
                    e.Handled = true;
                if (e.KeyChar != '\r')
                    return;
                if (this.textBox_P_Wind.Text == "")
                    this.textBox_P_Wind.Text = 0.0.ToString("F1");
                this.textInControl = this.ActiveControl.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
        }

        /// <summary>
        /// Leave commit for the wind axial load.
        /// </summary>
        private void textBox58_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.textBox_P_Wind.Text == "")
                    this.textBox_P_Wind.Text = 0.0.ToString("F1");
                this.textInControl = this.textBox_P_Wind.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_P_Wind.Focus();
            }
        }

        /// <summary>
        /// Snapshot on entry for the bottom wind moment box.
        /// </summary>
        private void textBox56_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Enter commit for textBox_botMx_Wind.
        /// </summary>
        private void textBox56_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && (e.KeyChar != '.' && e.KeyChar != ',') && e.KeyChar != '-')
                    e.Handled = true;
                if (e.KeyChar != '\r')
                    return;
                if (this.textBox_botMx_Wind.Text == "")
                    this.textBox_botMx_Wind.Text = 0.0.ToString("F1");
                this.textInControl = this.ActiveControl.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
        }

        /// <summary>
        /// Leave commit for the bottom wind moment.
        /// </summary>
        private void textBox56_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.textBox_botMx_Wind.Text == "")
                    this.textBox_botMx_Wind.Text = 0.0.ToString("F1");
                this.textInControl = this.textBox_botMx_Wind.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_botMx_Wind.Focus();
            }
        }

        /// <summary>
        /// Snapshot on entry for the top wind moment box.
        /// </summary>
        private void textBox55_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Enter commit for textBox_topMx_Wind.
        /// </summary>
        private void textBox55_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && (e.KeyChar != '.' && e.KeyChar != ',') && e.KeyChar != '-')
                    e.Handled = true;
                if (e.KeyChar != '\r')
                    return;
                if (this.textBox_topMx_Wind.Text == "")
                    this.textBox_topMx_Wind.Text = 0.0.ToString("F1");
                this.textInControl = this.ActiveControl.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
        }

        /// <summary>
        /// Leave commit for the top wind moment.
        /// </summary>
        private void textBox55_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.textBox_topMx_Wind.Text == "")
                    this.textBox_topMx_Wind.Text = 0.0.ToString("F1");
                this.textInControl = this.textBox_topMx_Wind.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_topMx_Wind.Focus();
            }
        }

        /// <summary>
        /// Snapshot on entry for the seismic axial load box.
        /// </summary>
        private void textBox63_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Enter commit for textBox_P_Seismic, with the same filter, zero default, Refreshing and
        /// SaveUndo order as the other load boxes.
        /// </summary>
        private void textBox63_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && (e.KeyChar != '.' && e.KeyChar != ',') && e.KeyChar != '-')
                    e.Handled = true;
                if (e.KeyChar != '\r')
                    return;
                if (this.textBox_P_Seismic.Text == "")
                    this.textBox_P_Seismic.Text = 0.0.ToString("F1");
                this.textInControl = this.ActiveControl.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
        }

        /// <summary>
        /// Leave commit for the seismic axial load.
        /// </summary>
        private void textBox63_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.textBox_P_Seismic.Text == "")
                    this.textBox_P_Seismic.Text = 0.0.ToString("F1");
                this.textInControl = this.textBox_P_Seismic.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_P_Seismic.Focus();
            }
        }

        /// <summary>
        /// Snapshot on entry for the bottom seismic moment box.
        /// </summary>
        private void textBox61_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Enter commit for textBox_botMx_Seismic.
        /// </summary>
        private void textBox61_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && (e.KeyChar != '.' && e.KeyChar != ',') && e.KeyChar != '-')
                    e.Handled = true;
                if (e.KeyChar != '\r')
                    return;
                if (this.textBox_botMx_Seismic.Text == "")
                    this.textBox_botMx_Seismic.Text = 0.0.ToString("F1");
                this.textInControl = this.ActiveControl.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
        }

        /// <summary>
        /// Leave commit for the bottom seismic moment.
        /// </summary>
        private void textBox61_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.textBox_botMx_Seismic.Text == "")
                    this.textBox_botMx_Seismic.Text = 0.0.ToString("F1");
                this.textInControl = this.textBox_botMx_Seismic.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_botMx_Seismic.Focus();
            }
        }

        /// <summary>
        /// Snapshot on entry for the top seismic moment box.
        /// </summary>
        private void textBox60_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Enter commit for textBox_topMx_Seismic.
        /// </summary>
        private void textBox60_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && (e.KeyChar != '.' && e.KeyChar != ',') && e.KeyChar != '-')
                    e.Handled = true;
                if (e.KeyChar != '\r')
                    return;
                if (this.textBox_topMx_Seismic.Text == "")
                    this.textBox_topMx_Seismic.Text = 0.0.ToString("F1");
                this.textInControl = this.ActiveControl.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
        }

        /// <summary>
        /// Leave commit for the top seismic moment, the last of the load boxes handled in this part
        /// of the form.
        /// </summary>
        private void textBox60_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.textBox_topMx_Seismic.Text == "")
                    this.textBox_topMx_Seismic.Text = 0.0.ToString("F1");
                this.textInControl = this.textBox_topMx_Seismic.Text;
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_topMx_Seismic.Focus();
            }
        }

        /// <summary>
        /// Stores the active control's text on entry into the shared textInControl field, as the
        /// other Enter handlers do.
        /// </summary>
        private void textBox82_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }
    }
}
