/*
 * Event handlers on the slab form that keep the model in step with the cantilever checkboxes, the
 * slab thickness box and the first two span-length boxes. Toggling a cantilever writes a "y"/"n"
 * flag and a zero span for its slot, enables or locks the end support combo boxes, and then
 * rebuilds the four segment combo boxes from NumberOfSupports plus any cantilever entries. Each
 * numeric box follows Enter, KeyPress and Leave: Enter stores the text in textInControl, KeyPress
 * filters characters and commits on the Enter key, and Leave commits when focus moves away. A
 * commit parses with the current culture, clamps values that depend on it, then calls Refreshing
 * and SaveUndo in that order; a FormatException shows a message instead.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using OneWaySlabManager.Models;

namespace OneWaySlab
{
    public partial class OneWaySlab : Form
    {
        /// <summary>
        /// Handles the left cantilever checkbox. The left cantilever uses slot 6 of the model's
        /// per-segment arrays (textBox_Span6, SpanLength[6], the bar-count arrays), and the handler
        /// then rebuilds every segment list, so it runs whether the box is checked or cleared.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_LeftCantilever.Checked)
            {
                // The geometry flag is a string; later code compares it to "y" exactly, so any
                // other value counts as no cantilever.
                _oneWaySlabModel.Geometry.LeftCantExists = "y";
                label_Span6.Enabled = textBox_Span6.Enabled = label_Span6Units.Enabled = true;
                // With a left cantilever, support 1 is reset to its first entry and locked until
                // the box is cleared; clearing re-enables it but keeps whatever selection it has.
                comboBox_Support1.Enabled = false;
                comboBox_Support1.SelectedIndex = 0;
                // Only the left-side top bar count and left stirrup count of slot 6 are zeroed
                // when checking; the other reinforcement arrays for slot 6 keep their values.
                _oneWaySlabModel.Reinforcement.TopLeftBarCount[6] = 0;
                _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[6] = 0;
            }
            else
            {
                _oneWaySlabModel.Geometry.LeftCantExists = "n";
                label_Span6.Enabled = textBox_Span6.Enabled = label_Span6Units.Enabled = false;
                // Text and SpanLength[6] are both zeroed so display and model agree; the "F2"
                // format uses the current culture, so the text is "0.00" or "0,00".
                // CleanUpSpanLoads then runs for slot 6.
                textBox_Span6.Text = 0.ToString("F2");
                _oneWaySlabModel.Geometry.SpanLength[6] = 0;
                comboBox_Support1.Enabled = true;
                CleanUpSpanLoads(6);
            }

            // The number of span entries is NumberOfSupports minus one, e.g. 4 supports lists Span
            // 1 to Span 3. Any count other than 2 to 5, including 6, reaches the final branch and
            // lists five spans.
            if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
            {
                // Each list is cleared first so repeated toggles don't stack duplicate entries.
                // The graph and construction lists also get a leading "ALL"; the loads and
                // reinforcement lists don't.
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_ReinfSegment.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();
                comboBox_SegmentInConst.Items.Clear();
                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_ReinfSegment.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");
                comboBox_SegmentInConst.Items.Add("ALL");
                comboBox_SegmentInConst.Items.Add("Span 1");
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_ReinfSegment.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();
                comboBox_SegmentInConst.Items.Clear();
                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_ReinfSegment.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");
                comboBox_SegmentInConst.Items.Add("ALL");
                comboBox_SegmentInConst.Items.Add("Span 1");
                comboBox_SegmentInLoads.Items.Add("Span 2");
                comboBox_ReinfSegment.Items.Add("Span 2");
                comboBox_SegmentInGraph.Items.Add("Span 2");
                comboBox_SegmentInConst.Items.Add("Span 2");
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_ReinfSegment.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();
                comboBox_SegmentInConst.Items.Clear();
                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_ReinfSegment.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");
                comboBox_SegmentInConst.Items.Add("ALL");
                comboBox_SegmentInConst.Items.Add("Span 1");
                comboBox_SegmentInLoads.Items.Add("Span 2");
                comboBox_ReinfSegment.Items.Add("Span 2");
                comboBox_SegmentInGraph.Items.Add("Span 2");
                comboBox_SegmentInConst.Items.Add("Span 2");
                comboBox_SegmentInLoads.Items.Add("Span 3");
                comboBox_ReinfSegment.Items.Add("Span 3");
                comboBox_SegmentInGraph.Items.Add("Span 3");
                comboBox_SegmentInConst.Items.Add("Span 3");
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_ReinfSegment.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();
                comboBox_SegmentInConst.Items.Clear();
                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_ReinfSegment.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");
                comboBox_SegmentInConst.Items.Add("ALL");
                comboBox_SegmentInConst.Items.Add("Span 1");
                comboBox_SegmentInLoads.Items.Add("Span 2");
                comboBox_ReinfSegment.Items.Add("Span 2");
                comboBox_SegmentInGraph.Items.Add("Span 2");
                comboBox_SegmentInConst.Items.Add("Span 2");
                comboBox_SegmentInLoads.Items.Add("Span 3");
                comboBox_ReinfSegment.Items.Add("Span 3");
                comboBox_SegmentInGraph.Items.Add("Span 3");
                comboBox_SegmentInConst.Items.Add("Span 3");
                comboBox_SegmentInLoads.Items.Add("Span 4");
                comboBox_ReinfSegment.Items.Add("Span 4");
                comboBox_SegmentInGraph.Items.Add("Span 4");
                comboBox_SegmentInConst.Items.Add("Span 4");
            }
            else
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_ReinfSegment.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();
                comboBox_SegmentInConst.Items.Clear();
                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_ReinfSegment.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");
                comboBox_SegmentInConst.Items.Add("ALL");
                comboBox_SegmentInConst.Items.Add("Span 1");
                comboBox_SegmentInLoads.Items.Add("Span 2");
                comboBox_ReinfSegment.Items.Add("Span 2");
                comboBox_SegmentInGraph.Items.Add("Span 2");
                comboBox_SegmentInConst.Items.Add("Span 2");
                comboBox_SegmentInLoads.Items.Add("Span 3");
                comboBox_ReinfSegment.Items.Add("Span 3");
                comboBox_SegmentInGraph.Items.Add("Span 3");
                comboBox_SegmentInConst.Items.Add("Span 3");
                comboBox_SegmentInLoads.Items.Add("Span 4");
                comboBox_ReinfSegment.Items.Add("Span 4");
                comboBox_SegmentInGraph.Items.Add("Span 4");
                comboBox_SegmentInConst.Items.Add("Span 4");
                comboBox_SegmentInLoads.Items.Add("Span 5");
                comboBox_ReinfSegment.Items.Add("Span 5");
                comboBox_SegmentInGraph.Items.Add("Span 5");
                comboBox_SegmentInConst.Items.Add("Span 5");
            }

            // Cantilever entries go after the spans, left before right. The right-hand test reads
            // the flag set by the right cantilever handler, so both cantilevers stay listed
            // whichever box changed.
            if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
            {
                comboBox_SegmentInLoads.Items.Add("L Cant");
                comboBox_ReinfSegment.Items.Add("L Cant");
                comboBox_SegmentInGraph.Items.Add("L Cant");
                comboBox_SegmentInConst.Items.Add("L Cant");
            }
            if (_oneWaySlabModel.Geometry.RightCantExists == "y")
            {
                comboBox_SegmentInLoads.Items.Add("R Cant");
                comboBox_ReinfSegment.Items.Add("R Cant");
                comboBox_SegmentInGraph.Items.Add("R Cant");
                comboBox_SegmentInConst.Items.Add("R Cant");
            }

            // The stored segment names are reselected by value. Clear left no selection, so a
            // stored name missing from the rebuilt list, such as "L Cant" just after unchecking,
            // leaves that box with nothing selected; the model value itself is not changed here.
            comboBox_SegmentInLoads.SelectedItem = _oneWaySlabModel.Loads.SegmentInLoads;
            comboBox_ReinfSegment.SelectedItem = _oneWaySlabModel.Reinforcement.SegmentInReinf;
            comboBox_SegmentInGraph.SelectedItem = _oneWaySlabModel.GraphVariables.SegmentInDiagrams;
            comboBox_SegmentInConst.SelectedItem = _oneWaySlabModel.GraphVariables.SegmentInConst;
            // Refreshing runs last so it sees the updated flags, span length and segment lists.
            Refreshing();

        }

        /// <summary>
        /// Handles the right cantilever checkbox; it mirrors the left handler with slot 7
        /// (textBox_Span7, SpanLength[7]) and the right-side bar-count arrays.
        /// </summary>
        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_RightCantilever.Checked)
            {
                _oneWaySlabModel.Geometry.RightCantExists = "y";
                label_Span7.Enabled = textBox_Span7.Enabled = label_Span7Units.Enabled = true;
                // The right end support can be any of supports 2 to 6 depending on the support
                // count, so all five are reset to their first entry and locked.
                comboBox_Support2.Enabled = comboBox_Support3.Enabled = comboBox_Support4.Enabled = comboBox_Support5.Enabled = comboBox_Support6.Enabled = false;
                comboBox_Support2.SelectedIndex = comboBox_Support3.SelectedIndex = comboBox_Support4.SelectedIndex = comboBox_Support5.SelectedIndex = comboBox_Support6.SelectedIndex = 0;
                _oneWaySlabModel.Reinforcement.TopRightBarCount[7] = 0;
                _oneWaySlabModel.Reinforcement.StirrupsBarCountRight[7] = 0;
            }
            else
            {
                _oneWaySlabModel.Geometry.RightCantExists = "n";
                label_Span7.Enabled = textBox_Span7.Enabled = label_Span7Units.Enabled = false;
                textBox_Span7.Text = 0.ToString("F2");
                _oneWaySlabModel.Geometry.SpanLength[7] = 0;
                CleanUpSpanLoads(7);
                // All five are disabled first and then only the one at position NumberOfSupports
                // is enabled, e.g. 4 supports enables comboBox_Support4. A count outside 2 to 6
                // leaves all of them disabled.
                comboBox_Support2.Enabled = comboBox_Support3.Enabled = comboBox_Support4.Enabled = comboBox_Support5.Enabled = comboBox_Support6.Enabled = false;

                if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                {
                    comboBox_Support2.Enabled = true;
                }
                else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
                {
                    comboBox_Support3.Enabled = true;
                }
                else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
                {
                    comboBox_Support4.Enabled = true;
                }
                else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
                {
                    comboBox_Support5.Enabled = true;
                }
                else if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
                {
                    comboBox_Support6.Enabled = true;
                }
            }

            // Same list rebuild as in the left cantilever handler, including the five-span
            // fallback and "ALL" entries; the two copies must stay identical so either toggle
            // produces the same lists.
            if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_ReinfSegment.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();
                comboBox_SegmentInConst.Items.Clear();
                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_ReinfSegment.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");
                comboBox_SegmentInConst.Items.Add("ALL");
                comboBox_SegmentInConst.Items.Add("Span 1");
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_ReinfSegment.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();
                comboBox_SegmentInConst.Items.Clear();
                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_ReinfSegment.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");
                comboBox_SegmentInConst.Items.Add("ALL");
                comboBox_SegmentInConst.Items.Add("Span 1");
                comboBox_SegmentInLoads.Items.Add("Span 2");
                comboBox_ReinfSegment.Items.Add("Span 2");
                comboBox_SegmentInGraph.Items.Add("Span 2");
                comboBox_SegmentInConst.Items.Add("Span 2");
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_ReinfSegment.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();
                comboBox_SegmentInConst.Items.Clear();
                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_ReinfSegment.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");
                comboBox_SegmentInConst.Items.Add("ALL");
                comboBox_SegmentInConst.Items.Add("Span 1");
                comboBox_SegmentInLoads.Items.Add("Span 2");
                comboBox_ReinfSegment.Items.Add("Span 2");
                comboBox_SegmentInGraph.Items.Add("Span 2");
                comboBox_SegmentInConst.Items.Add("Span 2");
                comboBox_SegmentInLoads.Items.Add("Span 3");
                comboBox_ReinfSegment.Items.Add("Span 3");
                comboBox_SegmentInGraph.Items.Add("Span 3");
                comboBox_SegmentInConst.Items.Add("Span 3");
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_ReinfSegment.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();
                comboBox_SegmentInConst.Items.Clear();
                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_ReinfSegment.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");
                comboBox_SegmentInConst.Items.Add("ALL");
                comboBox_SegmentInConst.Items.Add("Span 1");
                comboBox_SegmentInLoads.Items.Add("Span 2");
                comboBox_ReinfSegment.Items.Add("Span 2");
                comboBox_SegmentInGraph.Items.Add("Span 2");
                comboBox_SegmentInConst.Items.Add("Span 2");
                comboBox_SegmentInLoads.Items.Add("Span 3");
                comboBox_ReinfSegment.Items.Add("Span 3");
                comboBox_SegmentInGraph.Items.Add("Span 3");
                comboBox_SegmentInConst.Items.Add("Span 3");
                comboBox_SegmentInLoads.Items.Add("Span 4");
                comboBox_ReinfSegment.Items.Add("Span 4");
                comboBox_SegmentInGraph.Items.Add("Span 4");
                comboBox_SegmentInConst.Items.Add("Span 4");
            }
            else
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_ReinfSegment.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();
                comboBox_SegmentInConst.Items.Clear();
                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_ReinfSegment.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");
                comboBox_SegmentInConst.Items.Add("ALL");
                comboBox_SegmentInConst.Items.Add("Span 1");
                comboBox_SegmentInLoads.Items.Add("Span 2");
                comboBox_ReinfSegment.Items.Add("Span 2");
                comboBox_SegmentInGraph.Items.Add("Span 2");
                comboBox_SegmentInConst.Items.Add("Span 2");
                comboBox_SegmentInLoads.Items.Add("Span 3");
                comboBox_ReinfSegment.Items.Add("Span 3");
                comboBox_SegmentInGraph.Items.Add("Span 3");
                comboBox_SegmentInConst.Items.Add("Span 3");
                comboBox_SegmentInLoads.Items.Add("Span 4");
                comboBox_ReinfSegment.Items.Add("Span 4");
                comboBox_SegmentInGraph.Items.Add("Span 4");
                comboBox_SegmentInConst.Items.Add("Span 4");
                comboBox_SegmentInLoads.Items.Add("Span 5");
                comboBox_ReinfSegment.Items.Add("Span 5");
                comboBox_SegmentInGraph.Items.Add("Span 5");
                comboBox_SegmentInConst.Items.Add("Span 5");
            }

            if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
            {
                comboBox_SegmentInLoads.Items.Add("L Cant");
                comboBox_ReinfSegment.Items.Add("L Cant");
                comboBox_SegmentInGraph.Items.Add("L Cant");
                comboBox_SegmentInConst.Items.Add("L Cant");
            }
            if (_oneWaySlabModel.Geometry.RightCantExists == "y")
            {
                comboBox_SegmentInLoads.Items.Add("R Cant");
                comboBox_ReinfSegment.Items.Add("R Cant");
                comboBox_SegmentInGraph.Items.Add("R Cant");
                comboBox_SegmentInConst.Items.Add("R Cant");
            }
            // Reselects the stored names as in the left handler; names no longer present leave the
            // box unselected.
            comboBox_SegmentInLoads.SelectedItem = _oneWaySlabModel.Loads.SegmentInLoads;
            comboBox_ReinfSegment.SelectedItem = _oneWaySlabModel.Reinforcement.SegmentInReinf;
            comboBox_SegmentInGraph.SelectedItem = _oneWaySlabModel.GraphVariables.SegmentInDiagrams;
            comboBox_SegmentInConst.SelectedItem = _oneWaySlabModel.GraphVariables.SegmentInConst;

            Refreshing();
        }

        //Inputs
        private void tabMaterials_Paint(object sender, PaintEventArgs e)
        {
            // Render is called on every repaint of the materials tab, so drawing follows whatever
            // state the model has at that moment.
            Render();
        }

        //Units and Slab Thickness 
        private void textBox1_Enter(object sender, EventArgs e)
        {
            // textInControl is one field shared by every Enter handler, so it holds the text of
            // the box most recently entered.
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Commits the slab thickness when focus leaves. The minimum is checked against the text
        /// only; this handler writes nothing to the model directly and then calls Refreshing and
        /// SaveUndo.
        /// </summary>
        private void textBox1_Leave(object sender, EventArgs e)
        {
            // The minimum is 4 when Units is "us" and 10 for any other units value.
            double minimumThickness;
            if (_oneWaySlabModel.UnitsVariables.Units == "us")
                minimumThickness = 4;
            else
                minimumThickness = 10;

            try
            {
                // NumberStyles.Number accepts sign, thousands separators and the current culture's
                // decimal mark; empty or non-numeric text throws FormatException. Example: units
                // "us" and text "3.5" gives 3.5 < 4, so the box is set to "4".
                if (double.Parse(textBox_slabThickness.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < minimumThickness)
                {
                    textBox_slabThickness.Text = minimumThickness.ToString();
                }
                // Refreshing runs before SaveUndo so the undo snapshot is taken after the new
                // thickness has been applied. Neither runs if parsing fails.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // After a parse failure, focus is sent back to the box so the user must correct it
                // before moving on.
                textBox_slabThickness.Focus();
            }
        }

        /// <summary>
        /// Key filter and Enter-key commit for the thickness box; the commit uses the same minimum
        /// rule as the Leave handler.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double minimumThickness;
                if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    minimumThickness = 4;
                else
                    minimumThickness = 10;

                // Only accept numbers
                if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)8) && e.KeyChar != '.' && e.KeyChar != 44)
                {
                    e.Handled = true;
                }

                // If the letter entered is "enter," then calculate
                if (e.KeyChar == 13)
                {
                    // ActiveControl is read instead of the named box, which relies on the
                    // thickness box having focus when the key arrives.
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < minimumThickness)
                    {
                        ActiveControl.Text = minimumThickness.ToString();
                    }
                    // textInControl is updated after any clamp, so it holds the committed text
                    // rather than what was typed.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        //Geometry
        private void textBox53_Enter(object sender, EventArgs e)
        {
            // Stores the span 1 text on entry, overwriting the shared textInControl.
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Commits span 1 on focus loss. SpanLength[1] is written first, so an unparsable text
        /// throws before any model value changes.
        /// </summary>
        private void textBox53_Leave(object sender, EventArgs e)
        {
            try
            {
                _oneWaySlabModel.Geometry.SpanLength[1] = double.Parse(textBox_Span1.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
                // Top bars at each end are capped at half the span, e.g. span 6 with a left top
                // bar of 4 becomes 3. Math.Min only shrinks values; a longer span never lengthens
                // bars.
                _oneWaySlabModel.Reinforcement.TopLeftBarLength[1] = Math.Min(_oneWaySlabModel.Reinforcement.TopLeftBarLength[1], double.Parse(textBox_Span1.Text, NumberStyles.Number, CultureInfo.CurrentCulture) / 2);
                _oneWaySlabModel.Reinforcement.TopRightBarLength[1] = Math.Min(_oneWaySlabModel.Reinforcement.TopRightBarLength[1], double.Parse(textBox_Span1.Text, NumberStyles.Number, CultureInfo.CurrentCulture) / 2);
                // The bottom bar end is capped at the span before the start is capped at that new
                // end, so the start can't exceed the end; swapping these two lines would compare
                // against the old end.
                _oneWaySlabModel.Reinforcement.BottomCenterBarEnd[1] = Math.Min(_oneWaySlabModel.Reinforcement.BottomCenterBarEnd[1], double.Parse(textBox_Span1.Text, NumberStyles.Number, CultureInfo.CurrentCulture));
                _oneWaySlabModel.Reinforcement.BottomCenterBarStart[1] = Math.Min(_oneWaySlabModel.Reinforcement.BottomCenterBarStart[1], _oneWaySlabModel.Reinforcement.BottomCenterBarEnd[1]);
                // Stirrup count is capped at half the span divided by the spacing scaled by
                // UnitDivider, plus one, then truncated. Example: span 6, spacing 200, UnitDivider
                // 1000 gives 6/2/0.2+1 = 16, so a count of 20 becomes 16 and a count of 10 stays
                // 10.
                _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[1] = (int)Math.Min(_oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[1], double.Parse(textBox_Span1.Text, NumberStyles.Number, CultureInfo.CurrentCulture) / 2 / (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[1] / _oneWaySlabModel.UnitsVariables.UnitDivider) + 1);
                _oneWaySlabModel.Reinforcement.StirrupsBarCountRight[1] = (int)Math.Min(_oneWaySlabModel.Reinforcement.StirrupsBarCountRight[1], double.Parse(textBox_Span1.Text, NumberStyles.Number, CultureInfo.CurrentCulture) / 2 / (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[1] / _oneWaySlabModel.UnitsVariables.UnitDivider) + 1);
                // UpdateInput, Refreshing and SaveUndo run in the same order as in the other
                // commits, so undo records the clamped reinforcement together with the new span.
                UpdateInput();
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_Span1.Focus();
            }
        }

        /// <summary>
        /// Enter-key commit for span 1, using the same character filter and the same clamping as
        /// the Leave handler.
        /// </summary>
        private void textBox53_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only accept numbers
                if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != (char)8) && e.KeyChar != '.' && e.KeyChar != 44)
                {
                    e.Handled = true;
                }

                // If the letter entered is "enter," then calculate
                if (e.KeyChar == 13)
                {
                    // This parse comes first, so invalid text throws before textInControl or any
                    // reinforcement value changes, and the catch only shows the message, without
                    // refocusing.
                    _oneWaySlabModel.Geometry.SpanLength[1] = double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
                    textInControl = ActiveControl.Text;
                    _oneWaySlabModel.Reinforcement.TopLeftBarLength[1] = Math.Min(_oneWaySlabModel.Reinforcement.TopLeftBarLength[1], double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) / 2);
                    _oneWaySlabModel.Reinforcement.TopRightBarLength[1] = Math.Min(_oneWaySlabModel.Reinforcement.TopRightBarLength[1], double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) / 2);
                    _oneWaySlabModel.Reinforcement.BottomCenterBarEnd[1] = Math.Min(_oneWaySlabModel.Reinforcement.BottomCenterBarEnd[1], double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture));
                    _oneWaySlabModel.Reinforcement.BottomCenterBarStart[1] = Math.Min(_oneWaySlabModel.Reinforcement.BottomCenterBarStart[1], _oneWaySlabModel.Reinforcement.BottomCenterBarEnd[1]);
                    // Same stirrup cap as in the Leave handler; a span of 0 caps both stirrup
                    // counts at 1 and both top bar lengths at 0.
                    _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[1] = (int)Math.Min(_oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[1], double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) / 2 / (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[1] / _oneWaySlabModel.UnitsVariables.UnitDivider) + 1);
                    _oneWaySlabModel.Reinforcement.StirrupsBarCountRight[1] = (int)Math.Min(_oneWaySlabModel.Reinforcement.StirrupsBarCountRight[1], double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) / 2 / (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[1] / _oneWaySlabModel.UnitsVariables.UnitDivider) + 1);
                    UpdateInput();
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
        /// Stores the span 2 text on entry, overwriting the shared textInControl.
        /// </summary>
        private void textBox52_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Commits span 2 on focus loss with the same steps as span 1, applied to slot 2 of every
        /// array.
        /// </summary>
        private void textBox52_Leave(object sender, EventArgs e)
        {
            try
            {
                _oneWaySlabModel.Geometry.SpanLength[2] = double.Parse(textBox_Span2.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
                // Example: span 4 with a right top bar of 3 gives min(3, 2) = 2.
                _oneWaySlabModel.Reinforcement.TopLeftBarLength[2] = Math.Min(_oneWaySlabModel.Reinforcement.TopLeftBarLength[2], double.Parse(textBox_Span2.Text, NumberStyles.Number, CultureInfo.CurrentCulture) / 2);
                _oneWaySlabModel.Reinforcement.TopRightBarLength[2] = Math.Min(_oneWaySlabModel.Reinforcement.TopRightBarLength[2], double.Parse(textBox_Span2.Text, NumberStyles.Number, CultureInfo.CurrentCulture) / 2);
                _oneWaySlabModel.Reinforcement.BottomCenterBarEnd[2] = Math.Min(_oneWaySlabModel.Reinforcement.BottomCenterBarEnd[2], double.Parse(textBox_Span2.Text, NumberStyles.Number, CultureInfo.CurrentCulture));
                // Example: with a start of 5, an end of 7 and a span of 4, the end becomes 4 first
                // and the start then becomes min(5, 4) = 4.
                _oneWaySlabModel.Reinforcement.BottomCenterBarStart[2] = Math.Min(_oneWaySlabModel.Reinforcement.BottomCenterBarStart[2], _oneWaySlabModel.Reinforcement.BottomCenterBarEnd[2]);
                // Each stirrup cap uses its own side's spacing, so left and right counts can end
                // up different for the same span.
                _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[2] = (int)Math.Min(_oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[2], double.Parse(textBox_Span2.Text, NumberStyles.Number, CultureInfo.CurrentCulture) / 2 / (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[2] / _oneWaySlabModel.UnitsVariables.UnitDivider) + 1);
                _oneWaySlabModel.Reinforcement.StirrupsBarCountRight[2] = (int)Math.Min(_oneWaySlabModel.Reinforcement.StirrupsBarCountRight[2], double.Parse(textBox_Span2.Text, NumberStyles.Number, CultureInfo.CurrentCulture) / 2 / (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[2] / _oneWaySlabModel.UnitsVariables.UnitDivider) + 1);
                UpdateInput();
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // A parse failure leaves every slot 2 value unchanged and returns focus to
                // textBox_Span2.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_Span2.Focus();
            }
        }
    }
}
