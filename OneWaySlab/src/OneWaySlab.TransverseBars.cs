/*
 * Event handlers for the transverse reinforcement controls on the one-way slab form. Each handler
 * writes the user's choice into the reinforcement data of _oneWaySlabModel, and then calls
 * Refreshing to redraw. The bar-size and bottom-centre-bar handlers store values per segment,
 * using the slot chosen by the current SegmentInReinf. The spacing handlers clamp typed values
 * before refreshing, and they also call SaveUndo so the change can be undone.
 */
#define ASSEMBLY

using OneWaySlabManager.Models;
using System;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using System.Linq;



using CustomMessageBox;

namespace OneWaySlab
{
    public partial class OneWaySlab : Form
    {
        void comboBox_transverseReinfSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            int arrayIndex;

            // Maps the active segment to an array slot: "Span 1" to "Span 5" go to 1–5, "L Cant"
            // goes to 6, and any other text goes to 7; slot 0 is not written here.
            switch (_oneWaySlabModel.Reinforcement.SegmentInReinf)
            {
                case "Span 1":
                    arrayIndex = 1;
                    break;
                case "Span 2":
                    arrayIndex = 2;
                    break;
                case "Span 3":
                    arrayIndex = 3;
                    break;
                case "Span 4":
                    arrayIndex = 4;
                    break;
                case "Span 5":
                    arrayIndex = 5;
                    break;
                case "L Cant":
                    arrayIndex = 6;
                    break;
                default:
                    arrayIndex = 7;
                    break;
            }
            _oneWaySlabModel.Reinforcement.TransverseBarSize[arrayIndex] = comboBox_transverseBarSize.SelectedItem.ToString();

            // Refreshing runs only when loadEvent is "n". In any other state the size is stored in
            // the model, but nothing is redrawn.
            if (loadEvent=="n")
            {
                Refreshing();
            }
        }

        void textBox_transverseBarSpacing_Leave(object sender, EventArgs e)
        {
            // An empty box is rejected by the else branch below, which keeps focus here so the
            // user must supply a number.
            if (textBox_transverseBarSpacing.Text != "")
            {
                double maxVal;

                // The upper limit is three slab thicknesses, capped at 18 for "us" units and at 45
                // otherwise. For example, a 5 thick US slab gives min(18, 15) = 15, and a 20 thick
                // metric slab gives min(45, 60) = 45.
                if (_oneWaySlabModel.UnitsVariables.Units == "us")
                {
                    maxVal = Math.Min(18, _oneWaySlabModel.Geometry.SlabThickness * 3);
                }

                else
                {
                    maxVal = Math.Min(45, _oneWaySlabModel.Geometry.SlabThickness * 3); ;
                }

                try
                {
                    // Values are clamped into the range 1.0 to maxVal and written back with one
                    // decimal. The second parse reads the text again, so it sees any value the
                    // first check wrote.
                    if (Double.Parse(textBox_transverseBarSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < 1.0)
                    {
                        textBox_transverseBarSpacing.Text = (1.0).ToString("F1");
                    }

                    if (Double.Parse(textBox_transverseBarSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxVal)
                    {
                        textBox_transverseBarSpacing.Text = maxVal.ToString("F1");
                    }
                }
                catch (FormatException)
                {
                    // On unparsable text the handler returns before Refreshing and SaveUndo, so no
                    // undo step is recorded for bad input.
                    CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                    textBox_transverseBarSpacing.Focus();
                    return;
                }

                Refreshing();
                SaveUndo();
            }

            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_transverseBarSpacing.Focus();
            }
        }

        void textBox_transverseBarSpacing_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Either separator key is replaced by the first character of the current culture's
                // decimal separator, so "." and "," type the same thing.
                if (e.KeyChar == '.' || e.KeyChar == ',')
                {
                    e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
                }

                // Keys other than digits, Backspace and the two separators are suppressed. This
                // includes Enter, which is marked handled here but still runs the clamp below.
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && e.KeyChar != '.' && e.KeyChar != ',')
                {                  
                    e.Handled = true;
                }

                if (e.KeyChar == (char)Keys.Enter)
                {
                    double maxVal;

                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        maxVal = Math.Min(18, _oneWaySlabModel.Geometry.SlabThickness * 3);
                    }

                    else
                    {
                        maxVal = Math.Min(45, _oneWaySlabModel.Geometry.SlabThickness * 3); ;
                    }

                    if (Double.Parse(textBox_transverseBarSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < 1.0)
                    {
                        textBox_transverseBarSpacing.Text = (1.0).ToString("F1");
                    }

                    if (Double.Parse(textBox_transverseBarSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxVal)
                    { 
                        textBox_transverseBarSpacing.Text = maxVal.ToString("F1");
                    }

                    // The active control's text is stored after clamping, so textInControl holds
                    // the corrected value.
                    textInControl = this.ActiveControl.Text;
                    
                    Refreshing();
                    SaveUndo();
                }
            }

            catch (FormatException)
            {         
                // Unlike the Leave handler, this one does not move focus back after a parse
                // failure.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }

        }

        void checkBox_bottomCenterBar_CheckedChanged(object sender, EventArgs e)
        {
            int arrayIndex;

            // Uses the same segment-to-slot mapping as the bar-size handler, with index 7 for any
            // unlisted segment.
            switch (_oneWaySlabModel.Reinforcement.SegmentInReinf)
            {
                case "Span 1":
                    arrayIndex = 1;
                    break;
                case "Span 2":
                    arrayIndex = 2;
                    break;
                case "Span 3":
                    arrayIndex = 3;
                    break;
                case "Span 4":
                    arrayIndex = 4;
                    break;
                case "Span 5":
                    arrayIndex = 5;
                    break;
                case "L Cant":
                    arrayIndex = 6;
                    break;
                default:
                    arrayIndex = 7;
                    break;
            }

            if (checkBox_bottomCenterBar.Checked)
            {
                _oneWaySlabModel.Reinforcement.AddBottomCenterBars[arrayIndex] = true;
            }

            else
            {
                _oneWaySlabModel.Reinforcement.AddBottomCenterBars[arrayIndex] = false;
            }
            Refreshing();
        }


        /// <summary>
        /// Follows the standard Form disposal pattern: the designer's components container is
        /// disposed only when disposing is true and it exists, then base disposal always runs.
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
