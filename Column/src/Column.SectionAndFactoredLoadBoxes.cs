/*
 * Event handlers for the column design form's inputs: numeric text boxes, bar-size and tie combo
 * boxes, check boxes, radio buttons, tabs, a menu item and links. Each numeric box filters
 * keystrokes in KeyPress and commits on Enter or on Leave. Depending on the box, a commit may
 * first fill an empty value or clamp it into a range, and it then calls Refreshing followed by
 * SaveUndo. Most selectors and check boxes write their state into _columnModel as "y"/"n" strings,
 * text or integer codes, and call Refreshing or Render only while loadEvent is "n". The shared
 * field textInControl receives a box's text when the box gains focus and again when a value is
 * committed. A FormatException inside a handler's try block is caught and reported through
 * CustomMessageBox, and each Leave handler then puts focus back on the failing box.
 */
using System;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using CustomMessageBox;
using Combinations;
using Rebar;

namespace Column
{
    public partial class Column : Form
    {
        /// <summary>
        /// Handles keystrokes for textBox_Pux. Digits, backspace, '.', ',' and '-' reach the box
        /// and everything else is swallowed. Enter commits: an empty box becomes zero, the text is
        /// copied into textBox_Puy, and Refreshing and SaveUndo run.
        /// </summary>
        void textBox82_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Backspace is char 8. Both '.' and ',' pass so that either decimal separator can
                // be typed, and '-' passes so that negative values can be entered. Enter (char 13)
                // is not in this list, so it is also marked handled here before the commit block
                // below runs.
                if ((!char.IsDigit(e.KeyChar)) & (e.KeyChar != (char)(8)) 
      & (e.KeyChar != Convert.ToChar(".")) & (e.KeyChar != Convert.ToChar(",")) 
      & (e.KeyChar != Convert.ToChar("-")))
                {
                    e.Handled = true;
                }

                // Only Enter commits; every other accepted character just lands in the box.
                if (e.KeyChar == (char)13)
                {
                    if (textBox_Pux.Text == "")
                    {
                        // An empty box is committed as zero with one decimal, for example "0.0" in
                        // a culture that uses a period, so the box never commits blank.
                        textBox_Pux.Text = 0.ToString("F1");
                    }

                    // Stores the committed text in the shared field textInControl.
                    textInControl = this.ActiveControl.Text;
                    {
                        // Only the Enter path copies this value into textBox_Puy; leaving the box
                        // by Tab or a click does not touch textBox_Puy.
                        textBox_Puy.Text = textBox_Pux.Text;
                    }

                    // As in every commit in these handlers, Refreshing is called first and
                    // SaveUndo second.
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException x)
            {
                // A FormatException thrown anywhere in the try block, including from Refreshing or
                // SaveUndo, ends up here and shows this single message.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Commits textBox_Pux when focus leaves it. The zero fill matches the Enter path, but
        /// textBox_Puy is not updated here.
        /// </summary>
        void textBox82_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_Pux.Text == "")
                {
                    textBox_Pux.Text = 0.ToString("F1");
                }

                // Reads the box by name rather than through ActiveControl.
                textInControl = textBox_Pux.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Putting focus back keeps the user in the box whose commit failed.
                textBox_Pux.Focus();
            }
        }

        /// <summary>
        /// Records the text the box holds when it gains focus in textInControl, which the commit
        /// paths overwrite later.
        /// </summary>
        void textBox81_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Handles keystrokes for textBox_MuxGravityBottom. It uses the same filter as
        /// textBox82_KeyPress, including '-', and on Enter it fills an empty box with zero and
        /// commits it.
        /// </summary>
        void textBox81_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((!char.IsDigit(e.KeyChar)) & (e.KeyChar != (char)(8)) 
      & (e.KeyChar != Convert.ToChar(".")) & (e.KeyChar != Convert.ToChar(",")) 
      & (e.KeyChar != Convert.ToChar("-")))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
                    // Clearing the box and pressing Enter leaves "0.0" (culture-formatted) instead
                    // of an empty string.
                    if (textBox_MuxGravityBottom.Text == "")
                    {
                        textBox_MuxGravityBottom.Text = 0.ToString("F1");
                    }

                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Leave counterpart of textBox81_KeyPress. It applies the same zero fill and commit, and
        /// reads textBox_MuxGravityBottom by name.
        /// </summary>
        void textBox81_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_MuxGravityBottom.Text == "")
                {
                    textBox_MuxGravityBottom.Text = 0.ToString("F1");
                }

                textInControl = textBox_MuxGravityBottom.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_MuxGravityBottom.Focus();
            }
        }

        /// <summary>
        /// Stores the text of the box that is gaining focus in textInControl.
        /// </summary>
        void textBox79_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Handles keystrokes for textBox_MuxGravityTop. It allows digits, backspace, '.', ',' and
        /// '-'. Enter fills an empty box with zero and commits it.
        /// </summary>
        void textBox79_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((!char.IsDigit(e.KeyChar)) & (e.KeyChar != (char)(8)) 
      & (e.KeyChar != Convert.ToChar(".")) & (e.KeyChar != Convert.ToChar(",")) 
      & (e.KeyChar != Convert.ToChar("-")))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
                    if (textBox_MuxGravityTop.Text == "")
                    {
                        textBox_MuxGravityTop.Text = 0.ToString("F1");
                    }

                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Commits textBox_MuxGravityTop when focus leaves it, with the same zero fill as the Enter
        /// path.
        /// </summary>
        void textBox79_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_MuxGravityTop.Text == "")
                {
                    textBox_MuxGravityTop.Text = 0.ToString("F1");
                }

                textInControl = textBox_MuxGravityTop.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_MuxGravityTop.Focus();
            }
        }

        /// <summary>
        /// Stores the text of the box that is gaining focus in textInControl.
        /// </summary>
        void textBox80_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Handles keystrokes for textBox_MuxLateralBottom, using the same filter and Enter commit
        /// as the other moment boxes.
        /// </summary>
        void textBox80_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((!char.IsDigit(e.KeyChar)) & (e.KeyChar != (char)(8)) 
      & (e.KeyChar != Convert.ToChar(".")) & (e.KeyChar != Convert.ToChar(",")) 
      & (e.KeyChar != Convert.ToChar("-")))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
                    if (textBox_MuxLateralBottom.Text == "")
                    {
                        textBox_MuxLateralBottom.Text = 0.ToString("F1");
                    }

                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Commits textBox_MuxLateralBottom on Leave. An empty box becomes zero before Refreshing
        /// and SaveUndo run.
        /// </summary>
        void textBox80_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_MuxLateralBottom.Text == "")
                {
                    textBox_MuxLateralBottom.Text = 0.ToString("F1");
                }

                textInControl = textBox_MuxLateralBottom.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_MuxLateralBottom.Focus();
            }
        }

        /// <summary>
        /// Stores the text of the box that is gaining focus in textInControl.
        /// </summary>
        void textBox78_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Handles keystrokes for textBox_MuxLateralTop. It accepts digits, backspace, separators
        /// and '-', and commits on Enter after the zero fill.
        /// </summary>
        void textBox78_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((!char.IsDigit(e.KeyChar)) & (e.KeyChar != (char)(8)) 
      & (e.KeyChar != Convert.ToChar(".")) & (e.KeyChar != Convert.ToChar(",")) 
      & (e.KeyChar != Convert.ToChar("-")))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
                    if (textBox_MuxLateralTop.Text == "")
                    {
                        textBox_MuxLateralTop.Text = 0.ToString("F1");
                    }

                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Commits textBox_MuxLateralTop on Leave, with the same zero fill and call order as the
        /// Enter path.
        /// </summary>
        void textBox78_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_MuxLateralTop.Text == "")
                {
                    textBox_MuxLateralTop.Text = 0.ToString("F1");
                }

                textInControl = textBox_MuxLateralTop.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_MuxLateralTop.Focus();
            }
        }

        /// <summary>
        /// Writes the chosen item's text into Geometry.LongBarSizeCirc. The model is updated even
        /// when loadEvent is not "n"; only Refreshing is skipped in that case.
        /// </summary>
        void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            _columnModel.Geometry.LongBarSizeCirc = comboBox_longBarSizeCirc.SelectedItem.ToString();
            // Any value other than "n" stores the choice but skips Refreshing.
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        /// <summary>
        /// Writes the chosen transverse bar size text into Geometry.TransvBarSizeCirc, using the
        /// same loadEvent gate as the other selectors.
        /// </summary>
        void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            _columnModel.Geometry.TransvBarSizeCirc = comboBox_transvBarSizeCirc.SelectedItem.ToString();
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        /// <summary>
        /// CheckedChanged fires when radioButton_Sway becomes checked and again when it becomes
        /// unchecked, so Sway_X is set to "y" or "n" on either transition.
        /// </summary>
        void radioButton_Sway_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Sway.Checked == true)
            {
                _columnModel.Geometry.Sway_X = "y";
            }
            else
            {
                _columnModel.Geometry.Sway_X = "n";
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        /// <summary>
        /// Opens the load-combinations dialog held in _columnModel.Calculations.CombDlg. The dialog
        /// is seeded from the model, and its values are copied back only when the user confirms
        /// with OK.
        /// </summary>
        void combinationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Seeds the dialog with the model's current code and factor settings, so it opens
            // showing them and not whatever it held after an earlier cancelled session.
            _columnModel.Calculations.CombDlg.CombinationsCode = _columnModel.CriteriaVariables.CombinationsCode;
            _columnModel.Calculations.CombDlg.F1 = _columnModel.CombinationsVariables.F1;
            _columnModel.Calculations.CombDlg.ServiceFactors_UserDefined = _columnModel.CombinationsVariables.ServiceFactors_UserDefined;
            _columnModel.Calculations.CombDlg.FactoredFactors_UserDefined = _columnModel.CombinationsVariables.FactoredFactors_UserDefined;

            // CallerModule is set to "Column" before every ShowDialog.
            _columnModel.Calculations.CombDlg.CallerModule = "Column";
            // ShowDialog blocks until the dialog closes. Any result other than OK leaves the model
            // as it was.
            if (_columnModel.Calculations.CombDlg.ShowDialog() == DialogResult.OK)
            {
                _columnModel.CriteriaVariables.CombinationsCode = _columnModel.Calculations.CombDlg.CombinationsCode;
                _columnModel.CombinationsVariables.F1 = _columnModel.Calculations.CombDlg.F1;
                _columnModel.CombinationsVariables.ServiceFactors_UserDefined = _columnModel.Calculations.CombDlg.ServiceFactors_UserDefined;
                _columnModel.CombinationsVariables.FactoredFactors_UserDefined = _columnModel.Calculations.CombDlg.FactoredFactors_UserDefined;

                // LoadCombinations is called only after all four values are back in _columnModel,
                // and Refreshing follows it.
                _calculationService.LoadCombinations(_columnModel);
                Refreshing();
            }
        }

        /// <summary>
        /// Writes the selected rectangular longitudinal bar size into Geometry.LongBarSizeRect and
        /// calls Refreshing only while loadEvent is "n".
        /// </summary>
        void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            _columnModel.Geometry.LongBarSizeRect = comboBox_BarSize.SelectedItem.ToString();
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        /// <summary>
        /// Writes the selected tie size into Geometry.TiesSizeRect, using the same loadEvent gate.
        /// </summary>
        void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            _columnModel.Geometry.TiesSizeRect = comboBox_TieSize.SelectedItem.ToString();
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        /// <summary>
        /// Stores the text of the box that is gaining focus in textInControl.
        /// </summary>
        void textBox11_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Commits textBox_Cover on Leave. This box has no zero fill and no clamp, so its text goes
        /// to Refreshing as typed.
        /// </summary>
        void textBox11_Leave(object sender, EventArgs e)
        {
            try
            {
                textInControl = textBox_Cover.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_Cover.Focus();
            }
        }

        void textBox11_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Unlike the load and moment boxes, this filter leaves out '-', so a minus sign
                // cannot be typed into the cover box.
                if ((!char.IsDigit(e.KeyChar)) & (e.KeyChar != (char)(8)) & (e.KeyChar != Convert.ToChar(".")) & (e.KeyChar != Convert.ToChar(",")))
                {
                    e.Handled = true;
                }

                // Enter records the text and commits without any range check.
                if (e.KeyChar == (char)13)
                {
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Stores the text of the box that is gaining focus in textInControl.
        /// </summary>
        void textBox19_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Keeps textBox_TopBottom within the whole numbers 2 to 18: "25" becomes "18" and "1"
        /// becomes "2". Convert.ToInt32 raises FormatException on an empty box or on text such as
        /// "3.5", which the catch reports. A digit string too large for Int32 raises
        /// OverflowException, which this catch does not handle.
        /// </summary>
        void textBox19_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToInt32(textBox_TopBottom.Text)) < 2)
                {
                    textBox_TopBottom.Text = "2";
                }

                // The text is parsed again after the lower check, so a value just raised to "2" is
                // tested against 18 and passes.
                if ((Convert.ToInt32(textBox_TopBottom.Text)) > 18)
                {
                    textBox_TopBottom.Text = "18";
                }

                textInControl = textBox_TopBottom.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_TopBottom.Focus();
            }
        }

        /// <summary>
        /// Only '0' to '9' (chars 48 to 57) and backspace reach the box, so only non-negative whole
        /// numbers can be typed. Enter is marked handled as well and then commits below.
        /// </summary>
        void textBox19_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar < (char)48 | e.KeyChar > (char)57)
                {
                    if (e.KeyChar != (char)8)
                        e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
                    // Applies the same 2 to 18 clamp as textBox19_Leave, so committing with Enter
                    // or by leaving the box gives the same value.
                    if ((Convert.ToInt32(this.ActiveControl.Text)) < 2)
                    {
                        this.ActiveControl.Text = "2";
                    }

                    if ((Convert.ToInt32(this.ActiveControl.Text)) > 18)
                    {
                        this.ActiveControl.Text = "18";
                    }

                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Stores the text of the box that is gaining focus in textInControl.
        /// </summary>
        void textBox20_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Clamps textBox_LeftRight from above only: "20" becomes "16", while small values such as
        /// "0" commit unchanged. An empty box raises FormatException through Convert.ToInt32.
        /// </summary>
        void textBox20_Leave(object sender, EventArgs e)
        {
            try
            {
                if ((Convert.ToInt32(textBox_LeftRight.Text)) > 16)
                {
                    textBox_LeftRight.Text = "16";
                }

                textInControl = textBox_LeftRight.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_LeftRight.Focus();
            }
        }

        /// <summary>
        /// Digit-only filter, as in textBox19_KeyPress. Enter applies the same ceiling of 16 that
        /// the Leave handler uses.
        /// </summary>
        void textBox20_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar < (char)48 | e.KeyChar > (char)57)
                {
                    if (e.KeyChar != (char)8)
                        e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
                    if ((Convert.ToInt32(this.ActiveControl.Text)) > 16)
                    {
                        this.ActiveControl.Text = "16";
                    }

                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Stores the text of the box that is gaining focus in textInControl.
        /// </summary>
        void textBox7_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Raises textBox_Width to a minimum that depends on the units. "us" gives 8.0 and any
        /// other units value gives 20.0, so with units "si" an entry of "12" becomes "20". There is
        /// no upper limit.
        /// </summary>
        void textBox7_Leave(object sender, EventArgs e)
        {
            double Bmin;
            if (_columnModel.UnitsVariables.Units == "us")
            {
                Bmin = 8.0;
            }
            else
            {
                Bmin = 20.0;
            }

            try
            {
                // Parses with CurrentCulture and NumberStyles.Number, so the decimal and group
                // separators follow the user's regional settings. An empty or malformed box throws
                // FormatException.
                if (double.Parse(textBox_Width.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < Bmin)
                {
                    // Bmin.ToString() writes the minimum without decimals, for example "8" or
                    // "20".
                    textBox_Width.Text = Bmin.ToString();
                }

                Refreshing();
                SaveUndo();
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_Width.Focus();
            }
        }

        /// <summary>
        /// Enter-key version of the width minimum. Bmin is chosen the same way as in
        /// textBox7_Leave, and '-' is filtered out, so a negative width cannot be typed.
        /// </summary>
        void textBox7_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double Bmin;
                if (_columnModel.UnitsVariables.Units == "us")
                {
                    Bmin = 8.0;
                }
                else
                {
                    Bmin = 20.0;
                }

                if ((!char.IsDigit(e.KeyChar)) & (e.KeyChar != (char)(8)) 
      & (e.KeyChar != Convert.ToChar(".")) & (e.KeyChar != Convert.ToChar(",")))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
                    // ActiveControl is the width box while it has focus, so this parses the text
                    // just typed.
                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < Bmin)
                    {
                        this.ActiveControl.Text = Bmin.ToString();
                    }

                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Stores the text of the box that is gaining focus in textInControl.
        /// </summary>
        void textBox8_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Raises textBox_Height to 8.0 for "us" units and to 20.0 for any other units value. For
        /// example, "5" under "us" becomes "8". There is no upper limit.
        /// </summary>
        void textBox8_Leave(object sender, EventArgs e)
        {
            double Hmin;
            if (_columnModel.UnitsVariables.Units == "us")
            {
                Hmin = 8.0;
            }
            else
            {
                Hmin = 20.0;
            }

            try
            {
                if (double.Parse(textBox_Height.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < Hmin)
                {
                    textBox_Height.Text = Hmin.ToString();
                }

                Refreshing();
                SaveUndo();
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_Height.Focus();
            }
        }

        /// <summary>
        /// Enter-key version of the height minimum, with the same units rule and the same
        /// separator-only filter as the width box.
        /// </summary>
        void textBox8_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double Hmin;
                if (_columnModel.UnitsVariables.Units == "us")
                {
                    Hmin = 8.0;
                }
                else
                {
                    Hmin = 20.0;
                }

                if ((!char.IsDigit(e.KeyChar)) & (e.KeyChar != (char)(8)) 
      & (e.KeyChar != Convert.ToChar(".")) & (e.KeyChar != Convert.ToChar(",")))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < Hmin)
                    {
                        this.ActiveControl.Text = Hmin.ToString();
                    }

                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Stores the text of the box that is gaining focus in textInControl.
        /// </summary>
        void textBox17_Enter_1(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Clamps textBox_fc to a range chosen by units: "us" gives 1 to 10, "si" gives 7 to 70,
        /// and any other value gives 70 to 700. For example, under "si" the entry "85" becomes "70"
        /// and "3" becomes "7".
        /// </summary>
        void textBox17_Leave(object sender, EventArgs e)
        {
            double fcMin, fcMax;
            if ((_columnModel.UnitsVariables.Units == "us"))
            {
                fcMin = 1.0;
                fcMax = 10.0;
            }
            else if ((_columnModel.UnitsVariables.Units == "si"))
            {
                fcMin = 7.0;
                fcMax = 70.0;
            }
            else
            {
                fcMin = 70.0;
                fcMax = 700.0;
            }

            try
            {
                if (double.Parse(textBox_fc.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < fcMin)
                {
                    textBox_fc.Text = fcMin.ToString();
                }

                // The text is parsed again after the lower clamp. Because fcMin is below fcMax in
                // every branch, a value raised to fcMin always passes this second check.
                if (double.Parse(textBox_fc.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > fcMax)
                {
                    textBox_fc.Text = fcMax.ToString();
                }

                Refreshing();
                SaveUndo();
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_fc.Focus();
            }
        }

        /// <summary>
        /// Enter-key version of the fc clamp. The range is picked before the try block, and the two
        /// checks run in the same lower-then-upper order as textBox17_Leave.
        /// </summary>
        void textBox17_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            double fcMin, fcMax;
            if (_columnModel.UnitsVariables.Units == "us")
            {
                fcMin = 1.0;
                fcMax = 10.0;
            }
            else if (_columnModel.UnitsVariables.Units == "si")
            {
                fcMin = 7.0;
                fcMax = 70.0;
            }
            else
            {
                fcMin = 70.0;
                fcMax = 700.0;
            }

            try
            {
                if ((!char.IsDigit(e.KeyChar)) & (e.KeyChar != (char)(8)) 
      & (e.KeyChar != Convert.ToChar(".")) & (e.KeyChar != Convert.ToChar(",")))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < fcMin)
                    {
                        this.ActiveControl.Text = fcMin.ToString();
                    }

                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > fcMax)
                    {
                        this.ActiveControl.Text = fcMax.ToString();
                    }

                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Stores the text of the box that is gaining focus in textInControl.
        /// </summary>
        void textBox16_Enter_1(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Clamps textBox_Fy by units: "us" gives 1 to 100, "si" gives 7 to 700, and any other
        /// value gives 70 to 7000. For example, "120" under "us" becomes "100".
        /// </summary>
        void textBox16_Leave(object sender, EventArgs e)
        {
            double FyMin, FyMax;
            if (_columnModel.UnitsVariables.Units == "us")
            {
                FyMin = 1.0;
                FyMax = 100.0;
            }
            else if (_columnModel.UnitsVariables.Units == "si")
            {
                FyMin = 7.0;
                FyMax = 700.0;
            }
            else
            {
                FyMin = 70.0;
                FyMax = 7000.0;
            }

            try
            {
                if (double.Parse(textBox_Fy.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < FyMin)
                {
                    textBox_Fy.Text = FyMin.ToString();
                }

                if (double.Parse(textBox_Fy.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > FyMax)
                {
                    textBox_Fy.Text = FyMax.ToString();
                }

                Refreshing();
                SaveUndo();
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_Fy.Focus();
            }
        }

        /// <summary>
        /// Enter-key version of the Fy clamp, using the same ranges and the same lower-then-upper
        /// order as textBox16_Leave.
        /// </summary>
        void textBox16_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            double FyMin, FyMax;
            if (_columnModel.UnitsVariables.Units == "us")
            {
                FyMin = 1.0;
                FyMax = 100.0;
            }
            else if (_columnModel.UnitsVariables.Units == "si")
            {
                FyMin = 7.0;
                FyMax = 700.0;
            }
            else
            {
                FyMin = 70.0;
                FyMax = 7000.0;
            }

            try
            {
                if ((!char.IsDigit(e.KeyChar)) & (e.KeyChar != (char)(8)) 
      & (e.KeyChar != Convert.ToChar(".")) & (e.KeyChar != Convert.ToChar(",")))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < FyMin)
                    {
                        this.ActiveControl.Text = FyMin.ToString();
                    }

                    if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > FyMax)
                    {
                        this.ActiveControl.Text = FyMax.ToString();
                    }

                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Stores the text of the box that is gaining focus in textInControl.
        /// </summary>
        void textBox6_Enter_1(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Keeps textBox_StrainLimit between 0.002 and 0.005. An empty box becomes 0.002, "0.001"
        /// becomes "0.002" and "0.01" becomes "0.005". The literals are formatted with the current
        /// culture, so "0,002" is written where the comma is the decimal separator.
        /// </summary>
        void textBox6_Leave_1(object sender, EventArgs e)
        {
            try
            {
                if (textBox_StrainLimit.Text == "")
                {
                    // The empty case is handled before any parsing, because double.Parse would
                    // throw FormatException on an empty string.
                    textBox_StrainLimit.Text = 0.002.ToString();
                }
                else
                {
                    if (double.Parse(textBox_StrainLimit.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < 0.002)
                    {
                        textBox_StrainLimit.Text = 0.002.ToString();
                    }

                    if (double.Parse(textBox_StrainLimit.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > 0.005)
                    {
                        textBox_StrainLimit.Text = 0.005.ToString();
                    }
                }

                textInControl = textBox_StrainLimit.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_StrainLimit.Focus();
            }
        }

        /// <summary>
        /// Enter-key version of the strain-limit fill and clamp. '-' is filtered out, so negative
        /// strains cannot be typed.
        /// </summary>
        void textBox6_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((!char.IsDigit(e.KeyChar)) & (e.KeyChar != (char)(8)) 
      & (e.KeyChar != Convert.ToChar(".")) & (e.KeyChar != Convert.ToChar(",")))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
                    // Checks for empty text first, for the same reason as in textBox6_Leave_1: an
                    // empty box is filled rather than parsed.
                    if (this.ActiveControl.Text == "")
                    {
                        this.ActiveControl.Text = 0.002.ToString();
                    }
                    else
                    {
                        if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < 0.002)
                        {
                            this.ActiveControl.Text = 0.002.ToString();
                        }

                        if (double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > 0.005)
                        {
                            this.ActiveControl.Text = 0.005.ToString();
                        }
                    }

                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException x)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Render runs on every repaint of the materials tab, so each invalidation of the tab goes
        /// through it.
        /// </summary>
        void tabMaterials_Paint(object sender, PaintEventArgs e)
        {
            Render();
        }

        /// <summary>
        /// Stores the check state as "y" or "n" in GraphVariables.ShowNominal and calls Refreshing
        /// once loadEvent is "n".
        /// </summary>
        void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ShowPnMn.Checked == true)
            {
                _columnModel.GraphVariables.ShowNominal = "y";
            }
            else
            {
                _columnModel.GraphVariables.ShowNominal = "n";
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        /// <summary>
        /// Stores ShowRegions as "y" or "n". Unlike checkBox1, this handler calls Render rather
        /// than Refreshing.
        /// </summary>
        void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ShowSplicing.Checked == true)
            {
                _columnModel.GraphVariables.ShowRegions = "y";
            }
            else
            {
                _columnModel.GraphVariables.ShowRegions = "n";
            }

            if (loadEvent == "n")
            {
                Render();
            }
        }

        /// <summary>
        /// Stores ShowLoads as "y" or "n" and, like checkBox2, calls Render once loadEvent is "n".
        /// </summary>
        void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_ShowLoads.Checked == true)
            {
                _columnModel.GraphVariables.ShowLoads = "y";
            }
            else
            {
                _columnModel.GraphVariables.ShowLoads = "n";
            }

            if (loadEvent == "n")
            {
                Render();
            }
        }

        /// <summary>
        /// UpdateOutput2 runs on each paint of panel16.
        /// </summary>
        void panel16_Paint(object sender, PaintEventArgs e)
        {
            UpdateOutput2();
        }

        /// <summary>
        /// Tab index 1 selects the circular layout, and any other index, including 0, selects
        /// rectangular. Each branch shows one member of each pair (panel13/panel14,
        /// pictureBox6/pictureBox5, panel7/panel4) and hides the other, so exactly one of each pair
        /// is visible.
        /// </summary>
        void tabControl4_Selected(object sender, TabControlEventArgs e)
        {
            if (tabControl_ColumnType.SelectedIndex == 1)
            {
                _columnModel.Geometry.ColType = "Circular";
                panel13.Visible = true;
                panel14.Visible = false;
                pictureBox6.Visible = true;
                pictureBox5.Visible = false;
                panel7.Visible = true;
                panel4.Visible = false;
            }
            else
            {
                _columnModel.Geometry.ColType = "Rectangular";
                panel13.Visible = false;
                panel14.Visible = true;
                pictureBox6.Visible = false;
                pictureBox5.Visible = true;
                panel7.Visible = false;
                panel4.Visible = true;
            }

            // Geometry.ColType and the panel visibility change even while loading; only Refreshing
            // waits for loadEvent to be "n".
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        /// <summary>
        /// Starts the program named by fileTwuX without waiting for it to finish. Its arguments are
        /// "/w:", the form's window handle, a space and an address.
        /// </summary>
        void checkForUpdates_Click(object sender, EventArgs e)
        {
            string argument;
            // Handle is an IntPtr, so concatenation writes it as a decimal number. Reading Handle
            // creates the window handle if it does not exist yet.
            argument = "/w:" + Handle + " " + "https://www.vendor.example/Download/Concrete5-Setup.txt";
            // The Process object is not kept, and the handler returns as soon as Start returns.
            var proc = new Process();
            proc.StartInfo.FileName = fileTwuX;
            proc.StartInfo.Arguments = argument;
            proc.Start();
        }

        void updatesHistory_Click(object sender, EventArgs e)
        {
            // Hands an address string directly to Process.Start.
            Process.Start("https://www.vendor.example/update");
        }

        /// <summary>
        /// Sets ConcDistribution to 1 when radioButton_Hognestad is checked and to 2 otherwise. The
        /// handler runs on both checking and unchecking, and unlike the combo handlers it calls
        /// Refreshing whatever loadEvent holds.
        /// </summary>
        void radioButton10_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Hognestad.Checked == true)
            {
                _columnModel.Materials.ConcDistribution = 1;
            }
            else
            {
                _columnModel.Materials.ConcDistribution = 2;
            }

            Refreshing();
        }

        /// <summary>
        /// Sets SteelDistribution to 2 when radioButton_StrainHardening is checked and to 1
        /// otherwise. Note that this is the reverse of the concrete mapping. Refreshing is called
        /// without the loadEvent gate.
        /// </summary>
        void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_StrainHardening.Checked == true)
            {
                _columnModel.Materials.SteelDistribution = 2;
            }
            else
            {
                _columnModel.Materials.SteelDistribution = 1;
            }

            Refreshing();
        }

        void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hands an address to Process.Start, as the other link handlers do.
            Process.Start("https://www.vendor.example/concrete/#documentation");
        }

        void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.vendor.example/category/structural-concrete-design/");
        }

        void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.vendor.example/concrete-continuous-beams-a-design-challenge/");
        }

        void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.vendor.example/concrete-columns-structural-design-overview/");
        }

        /// <summary>
        /// Invalidate only queues a repaint of panel_Condensed; the drawing happens in its Paint
        /// event afterwards.
        /// </summary>
        void panel23_Scroll(object sender, ScrollEventArgs e)
        {
            panel_Condensed.Invalidate();
        }

        void panel23_Paint(object sender, PaintEventArgs e)
        {
            // Detailed runs on every paint of this panel, so scrolling or any other invalidation
            // redraws through it.
            Detailed();
        }

        void panel23_MouseEnter(object sender, EventArgs e)
        {
            // Windows Forms sends mouse-wheel messages to the focused control. Giving
            // panel_Detailed focus when the mouse enters lets the wheel reach it without a click.
            panel_Detailed.Focus();
        }

    }
}
