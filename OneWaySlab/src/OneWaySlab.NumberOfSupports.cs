/*
 * Reacts to a change in the supports combo box by bringing the slab model and the form into line
 * with a support count from two to six. It writes the count, span lengths and left cantilever flag
 * into the shared _oneWaySlabModel.Geometry. It shows the matching picture, enables or hides span
 * and support inputs, and zeroes the inputs of spans that no longer exist. It then rebuilds the
 * segment lists of four other combo boxes from the count and both cantilever flags, and resets the
 * selected segment in both the model and those combos. Refreshing is called only when loadEvent is
 * "n". The blocks run in this order because each later block reads the count and flags set by the
 * earlier ones.
 */
using System;
using System.Windows.Forms;

namespace OneWaySlab
{
    /// <summary>
    /// The main program window of One Way Slab
    /// </summary>
    public partial class OneWaySlab : Form
    {
        #region CHANGE UNITS EVENTS

        /// <summary>
        /// Maps SelectedIndex to a support count: 4 gives 6, 3 gives 5, 2 gives 4 and 1 gives 3.
        /// Any other index, including 0, or -1 when nothing is selected, falls to the final branch
        /// and gives 2. With N supports there are N−1 spans. SpanLength[1] is never changed here.
        /// Slots [2] to [N−1] are kept, and the rest up to [5] are set to 0. For index 2 (4
        /// supports), spans 2 and 3 stay live while 4 and 5 become 0.
        /// </summary>
        private void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Six supports: all four interior span slots and all six support combos are live, so
            // this branch zeroes nothing and calls no cleanup.
            if (comboBox_Supports.SelectedIndex == 4)
            {
                // The count is written first because the cantilever and segment blocks below
                // branch on it rather than on the combo index.
                _oneWaySlabModel.Geometry.NumberOfSupports = 6;

                //picture
                pictureBox_6supports.Visible = true;
                // Each branch sets all five pictures, so a picture shown for an earlier choice is
                // hidden again and exactly one stays visible.
                pictureBox_5supports.Visible = false;
                pictureBox_4supports.Visible = false;
                pictureBox_3supports.Visible = false;
                pictureBox_2supports.Visible = false;

                //sector span length
                label_Span2.Enabled = label_Span2Units.Enabled = textBox_Span2.Enabled = true;
                // Each chained assignment gives a span's label, units label and text box the same
                // Enabled value in one statement.
                label_Span3.Enabled = label_Span3Units.Enabled = textBox_Span3.Enabled = true;
                label_Span4.Enabled = label_Span4Units.Enabled = textBox_Span4.Enabled = true;
                label_Span5.Enabled = label_Span5Units.Enabled = textBox_Span5.Enabled = true;

                //sector supports
                label_Support3.Enabled = true;
                comboBox_Support3.Visible = true;
                label_Support4.Enabled = true;
                comboBox_Support4.Visible = true;
                label_Support5.Enabled = true;
                comboBox_Support5.Visible = true;
                label_Support6.Enabled = true;
                comboBox_Support6.Visible = true;

                // The end supports take their kinds from the model's LeftSupport and RightSupport,
                // while every interior support is reset to index 0, so interior choices made
                // before the count changed are not kept.
                comboBox_Support1.SelectedItem = _oneWaySlabModel.Geometry.LeftSupport;
                comboBox_Support2.SelectedIndex = comboBox_Support3.SelectedIndex = comboBox_Support4.SelectedIndex = comboBox_Support5.SelectedIndex = 0;
                comboBox_Support6.SelectedItem = _oneWaySlabModel.Geometry.RightSupport;

                //Span length (min value 1) FORM
                _oneWaySlabModel.Geometry.SpanLength[2] = Math.Max(1, _oneWaySlabModel.Geometry.SpanLength[2]);
                // Math.Max keeps an existing length and only lifts a value below 1 up to 1: 0
                // becomes 1 and 3.5 stays 3.5. A span that a smaller count had zeroed therefore
                // comes back as 1.
                _oneWaySlabModel.Geometry.SpanLength[3] = Math.Max(1, _oneWaySlabModel.Geometry.SpanLength[3]);
                _oneWaySlabModel.Geometry.SpanLength[4] = Math.Max(1, _oneWaySlabModel.Geometry.SpanLength[4]);
                _oneWaySlabModel.Geometry.SpanLength[5] = Math.Max(1, _oneWaySlabModel.Geometry.SpanLength[5]);

            }
            else if (comboBox_Supports.SelectedIndex == 3)
            {
                // Five supports: span 5 and support 6 are dropped, so span 5's box is disabled and
                // shows zero, and support 5 rather than 6 takes the right end condition.
                _oneWaySlabModel.Geometry.NumberOfSupports = 5;

                //picture
                pictureBox_6supports.Visible = false;
                pictureBox_5supports.Visible = true;
                pictureBox_4supports.Visible = false;
                pictureBox_3supports.Visible = false;
                pictureBox_2supports.Visible = false;

                //sector span length
                label_Span2.Enabled = label_Span2Units.Enabled = textBox_Span2.Enabled = true;
                label_Span3.Enabled = label_Span3Units.Enabled = textBox_Span3.Enabled = true;
                label_Span4.Enabled = label_Span4Units.Enabled = textBox_Span4.Enabled = true;
                label_Span5.Enabled = label_Span5Units.Enabled = textBox_Span5.Enabled = false;
                // 0.ToString("F2") gives two decimals in the current culture, "0.00" where the
                // separator is a period, so the disabled box shows a formatted zero rather than
                // its old value.
                textBox_Span5.Text = 0.ToString("F2");

                //sector supports
                label_Support3.Enabled = true;
                comboBox_Support3.Visible = true;
                label_Support4.Enabled = true;
                comboBox_Support4.Visible = true;
                label_Support5.Enabled = true;
                comboBox_Support5.Visible = true;
                label_Support6.Enabled = false;
                comboBox_Support6.Visible = false;

                comboBox_Support1.SelectedItem = _oneWaySlabModel.Geometry.LeftSupport;
                comboBox_Support2.SelectedIndex = comboBox_Support3.SelectedIndex = comboBox_Support4.SelectedIndex = 0;
                comboBox_Support5.SelectedItem = _oneWaySlabModel.Geometry.RightSupport;

                //Span length (min value 1) FORM
                _oneWaySlabModel.Geometry.SpanLength[2] = Math.Max(1, _oneWaySlabModel.Geometry.SpanLength[2]);
                _oneWaySlabModel.Geometry.SpanLength[3] = Math.Max(1, _oneWaySlabModel.Geometry.SpanLength[3]);
                _oneWaySlabModel.Geometry.SpanLength[4] = Math.Max(1, _oneWaySlabModel.Geometry.SpanLength[4]);
                // A dropped span is zeroed in the model as well as in its text box, and
                // CleanUpSpanLoads is called with the same index, so all three refer to span 5.
                _oneWaySlabModel.Geometry.SpanLength[5] = 0;
                CleanUpSpanLoads(5);
            }
            else if (comboBox_Supports.SelectedIndex == 2)
            {
                // Four supports: spans 4 and 5 and supports 5 and 6 are dropped, and support 4
                // becomes the right end.
                _oneWaySlabModel.Geometry.NumberOfSupports = 4;

                //picture
                pictureBox_6supports.Visible = false;
                pictureBox_5supports.Visible = false;
                pictureBox_4supports.Visible = true;
                pictureBox_3supports.Visible = false;
                pictureBox_2supports.Visible = false;

                //sector span length
                label_Span2.Enabled = label_Span2Units.Enabled = textBox_Span2.Enabled = true;
                label_Span3.Enabled = label_Span3Units.Enabled = textBox_Span3.Enabled = true;

                label_Span4.Enabled = label_Span4Units.Enabled = textBox_Span4.Enabled = false;
                textBox_Span4.Text = 0.ToString("F2");
                label_Span5.Enabled = label_Span5Units.Enabled = textBox_Span5.Enabled = false;
                textBox_Span5.Text = 0.ToString("F2");

                //sectorsupports
                label_Support3.Enabled = true;
                comboBox_Support3.Visible = true;
                label_Support4.Enabled = true;
                comboBox_Support4.Visible = true;
                label_Support5.Enabled = false;
                comboBox_Support5.Visible = false;
                label_Support6.Enabled = false;
                comboBox_Support6.Visible = false;

                comboBox_Support1.SelectedItem = _oneWaySlabModel.Geometry.LeftSupport;
                comboBox_Support2.SelectedIndex = comboBox_Support3.SelectedIndex = 0;
                comboBox_Support4.SelectedItem = _oneWaySlabModel.Geometry.RightSupport;

                //Span length (min Value 1) FORM
                _oneWaySlabModel.Geometry.SpanLength[2] = Math.Max(1, _oneWaySlabModel.Geometry.SpanLength[2]);
                _oneWaySlabModel.Geometry.SpanLength[3] = Math.Max(1, _oneWaySlabModel.Geometry.SpanLength[3]);
                _oneWaySlabModel.Geometry.SpanLength[4] = 0;
                _oneWaySlabModel.Geometry.SpanLength[5] = 0;
                // Cleanup runs once per dropped span index, here 4 and 5, matching the two
                // SpanLength slots zeroed above.
                CleanUpSpanLoads(4);
                CleanUpSpanLoads(5);
            }
            else if (comboBox_Supports.SelectedIndex == 1)
            {
                // Three supports: span 2 is the only interior slot that stays, and support 3
                // becomes the right end.
                _oneWaySlabModel.Geometry.NumberOfSupports = 3;

                //picture
                pictureBox_6supports.Visible = false;
                pictureBox_5supports.Visible = false;
                pictureBox_4supports.Visible = false;
                pictureBox_3supports.Visible = true;
                pictureBox_2supports.Visible = false;

                //sector span length
                label_Span2.Enabled = label_Span2Units.Enabled = textBox_Span2.Enabled = true;
                label_Span3.Enabled = label_Span3Units.Enabled = textBox_Span3.Enabled = false;
                textBox_Span3.Text = 0.ToString("F2");
                label_Span4.Enabled = label_Span4Units.Enabled = textBox_Span4.Enabled = false;
                textBox_Span4.Text = 0.ToString("F2");
                label_Span5.Enabled = label_Span5Units.Enabled = textBox_Span5.Enabled = false;
                textBox_Span5.Text = 0.ToString("F2");

                //sectorsupports
                label_Support3.Enabled = true;
                comboBox_Support3.Visible = true;

                label_Support4.Enabled = false;
                comboBox_Support4.Visible = false;
                label_Support5.Enabled = false;
                comboBox_Support5.Visible = false;
                label_Support6.Enabled = false;
                comboBox_Support6.Visible = false;

                comboBox_Support1.SelectedItem = _oneWaySlabModel.Geometry.LeftSupport;
                // Support 2 is now the only interior support, reset to index 0.
                comboBox_Support2.SelectedIndex = 0;
                comboBox_Support3.SelectedItem = _oneWaySlabModel.Geometry.RightSupport;

                //Span length (min value 1) FORM
                _oneWaySlabModel.Geometry.SpanLength[2] = Math.Max(1, _oneWaySlabModel.Geometry.SpanLength[2]);
                _oneWaySlabModel.Geometry.SpanLength[3] = 0;
                _oneWaySlabModel.Geometry.SpanLength[4] = 0;
                _oneWaySlabModel.Geometry.SpanLength[5] = 0;
                CleanUpSpanLoads(3);
                CleanUpSpanLoads(4);
                CleanUpSpanLoads(5);
            }
            else
            {
                // Two supports mean a single span, so every interior slot from 2 to 5 is disabled
                // and zeroed, and support 2 takes the right end condition.
                _oneWaySlabModel.Geometry.NumberOfSupports = 2;

                //pictures
                pictureBox_6supports.Visible = false;
                pictureBox_5supports.Visible = false;
                pictureBox_4supports.Visible = false;
                pictureBox_3supports.Visible = false;
                pictureBox_2supports.Visible = true;

                //sector span length
                label_Span2.Enabled = label_Span2Units.Enabled = textBox_Span2.Enabled = false;
                textBox_Span2.Text = 0.ToString("F2");
                label_Span3.Enabled = label_Span3Units.Enabled = textBox_Span3.Enabled = false;
                textBox_Span3.Text = 0.ToString("F2");
                label_Span4.Enabled = label_Span4Units.Enabled = textBox_Span4.Enabled = false;
                textBox_Span4.Text = 0.ToString("F2");
                label_Span5.Enabled = label_Span5Units.Enabled = textBox_Span5.Enabled = false;
                textBox_Span5.Text = 0.ToString("F2");

                //Condition supports
                label_Support3.Enabled = false;
                // No combo past support 2 stays visible; this method never changes the Visible
                // state of supports 1 and 2.
                comboBox_Support3.Visible = false;
                label_Support4.Enabled = false;
                comboBox_Support4.Visible = false;
                label_Support5.Enabled = false;
                comboBox_Support5.Visible = false;
                label_Support6.Enabled = false;
                comboBox_Support6.Visible = false;

                //Condition supports
                comboBox_Support1.SelectedItem = _oneWaySlabModel.Geometry.LeftSupport;
                comboBox_Support2.SelectedItem = _oneWaySlabModel.Geometry.RightSupport;

                _oneWaySlabModel.Geometry.SpanLength[2] = 0;
                _oneWaySlabModel.Geometry.SpanLength[3] = 0;
                _oneWaySlabModel.Geometry.SpanLength[4] = 0;
                _oneWaySlabModel.Geometry.SpanLength[5] = 0;
                // All four interior indices are passed to CleanUpSpanLoads, one call each, since
                // none of spans 2 to 5 exists with two supports.
                CleanUpSpanLoads(2);
                CleanUpSpanLoads(3);
                CleanUpSpanLoads(4);
                CleanUpSpanLoads(5);
            }

            // Only the exact string "y" counts as a left cantilever; string equality here is
            // ordinal and case-sensitive, so "Y" takes the else branch.
            if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
            {
                // Slot 6 holds the left cantilever's length. It is enabled here but not lifted to
                // at least 1, unlike the interior spans.
                label_Span6.Enabled = label_Span6Units.Enabled = textBox_Span6.Enabled = true;

                //LeftSupport
                comboBox_Support1.Enabled = false;
                // With a left cantilever the first support combo is locked at index 0, overriding
                // the LeftSupport value assigned in the branch above.
                comboBox_Support1.SelectedIndex = 0;

            }
            else
            {
                // Any value other than "y", including null, is rewritten as "n", so after this
                // block LeftCantExists is always "y" or "n".
                _oneWaySlabModel.Geometry.LeftCantExists = "n";
                label_Span6.Enabled = label_Span6Units.Enabled = textBox_Span6.Enabled = false;
                textBox_Span6.Text = 0.ToString("F2");
                // Slot 6 is zeroed and passed to CleanUpSpanLoads in the same way as a dropped
                // interior span.
                _oneWaySlabModel.Geometry.SpanLength[6] = 0;
                comboBox_Support1.Enabled = true;
                CleanUpSpanLoads(6);
            }


            // The right flag is also tested against "y", but unlike the left flag, a different
            // value is not rewritten as "n" here.
            if (_oneWaySlabModel.Geometry.RightCantExists == "y")
            {
                // The check box is set to match the model flag, so it shows checked only when
                // RightCantExists is "y".
                checkBox_RightCantilever.Checked = true;
                label_Span7.Enabled = label_Span7Units.Enabled = textBox_Span7.Enabled = true;
                // A right cantilever locks every support combo from 2 to 6, hidden or not, and
                // sets each to index 0. The right end combo therefore loses the RightSupport value
                // assigned earlier.
                comboBox_Support2.Enabled = comboBox_Support3.Enabled = comboBox_Support4.Enabled = comboBox_Support5.Enabled = comboBox_Support6.Enabled = false;
                comboBox_Support2.SelectedIndex = comboBox_Support3.SelectedIndex = comboBox_Support4.SelectedIndex = comboBox_Support5.SelectedIndex = comboBox_Support6.SelectedIndex = 0;
            }
            else
            {
                checkBox_RightCantilever.Checked = false;
                label_Span7.Enabled = label_Span7Units.Enabled = textBox_Span7.Enabled = false;
                textBox_Span7.Text = 0.ToString("F2");
                // Slot 7 holds the right cantilever's length and is zeroed and cleaned up like
                // slot 6.
                _oneWaySlabModel.Geometry.SpanLength[7] = 0;
                CleanUpSpanLoads(7);
                // All right-side combos are disabled first, then the chain below re-enables only
                // the one at the right end, so with 4 supports only support 4 stays editable.
                comboBox_Support2.Enabled = comboBox_Support3.Enabled = comboBox_Support4.Enabled = comboBox_Support5.Enabled = comboBox_Support6.Enabled = false;
                // The count is always 2 to 6 here because every branch of the first chain sets one
                // of those values, so exactly one case below runs.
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

            //Segments in combo boxes
            if(_oneWaySlabModel.Geometry.NumberOfSupports == 2)
            {
                //sectors in loads
                this.comboBox_SegmentInLoads.Items.Clear();
                // The four segment lists are cleared and rebuilt on every call. The loads and
                // reinforcement lists get "Span 1" to "Span N−1". The graph and const lists get
                // "ALL" first, then the same spans, so with 4 supports the loads list holds three
                // items and the graph list holds four.
                this.comboBox_ReinfSegment.Items.Clear();
                this.comboBox_SegmentInGraph.Items.Clear();
                this.comboBox_SegmentInConst.Items.Clear();
                this.comboBox_SegmentInLoads.Items.Add("Span 1");
                this.comboBox_ReinfSegment.Items.Add("Span 1");
                // "ALL" goes only into the graph and const lists, and always as their first item.
                this.comboBox_SegmentInGraph.Items.Add("ALL");
                this.comboBox_SegmentInGraph.Items.Add("Span 1");
                this.comboBox_SegmentInConst.Items.Add("ALL");
                this.comboBox_SegmentInConst.Items.Add("Span 1");
            }
            else if(_oneWaySlabModel.Geometry.NumberOfSupports == 3)
            {
                //sectors in loads
                this.comboBox_SegmentInLoads.Items.Clear();
                this.comboBox_ReinfSegment.Items.Clear();
                this.comboBox_SegmentInGraph.Items.Clear();
                this.comboBox_SegmentInConst.Items.Clear();
                this.comboBox_SegmentInLoads.Items.Add("Span 1");
                this.comboBox_ReinfSegment.Items.Add("Span 1");
                this.comboBox_SegmentInGraph.Items.Add("ALL");
                this.comboBox_SegmentInGraph.Items.Add("Span 1");
                this.comboBox_SegmentInConst.Items.Add("ALL");
                this.comboBox_SegmentInConst.Items.Add("Span 1");
                // Each further branch repeats the previous branch's items and appends one more
                // span, so every list grows by one span per extra support.
                this.comboBox_SegmentInLoads.Items.Add("Span 2");
                this.comboBox_ReinfSegment.Items.Add("Span 2");
                this.comboBox_SegmentInGraph.Items.Add("Span 2");
                this.comboBox_SegmentInConst.Items.Add("Span 2");
            }
            else if(_oneWaySlabModel.Geometry.NumberOfSupports == 4)
            {
                //sectors in loads
                this.comboBox_SegmentInLoads.Items.Clear();
                this.comboBox_ReinfSegment.Items.Clear();
                this.comboBox_SegmentInGraph.Items.Clear();
                this.comboBox_SegmentInConst.Items.Clear();
                this.comboBox_SegmentInLoads.Items.Add("Span 1");
                this.comboBox_ReinfSegment.Items.Add("Span 1");
                this.comboBox_SegmentInGraph.Items.Add("ALL");
                this.comboBox_SegmentInGraph.Items.Add("Span 1");
                this.comboBox_SegmentInConst.Items.Add("ALL");
                this.comboBox_SegmentInConst.Items.Add("Span 1");
                this.comboBox_SegmentInLoads.Items.Add("Span 2");
                this.comboBox_ReinfSegment.Items.Add("Span 2");
                this.comboBox_SegmentInGraph.Items.Add("Span 2");
                this.comboBox_SegmentInConst.Items.Add("Span 2");
                this.comboBox_SegmentInLoads.Items.Add("Span 3");
                this.comboBox_ReinfSegment.Items.Add("Span 3");
                this.comboBox_SegmentInGraph.Items.Add("Span 3");
                this.comboBox_SegmentInConst.Items.Add("Span 3");
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
            {
                //sectors in loads
                this.comboBox_SegmentInLoads.Items.Clear();
                this.comboBox_ReinfSegment.Items.Clear();
                this.comboBox_SegmentInGraph.Items.Clear();
                this.comboBox_SegmentInConst.Items.Clear();
                this.comboBox_SegmentInLoads.Items.Add("Span 1");
                this.comboBox_ReinfSegment.Items.Add("Span 1");
                this.comboBox_SegmentInGraph.Items.Add("ALL");
                this.comboBox_SegmentInGraph.Items.Add("Span 1");
                this.comboBox_SegmentInConst.Items.Add("ALL");
                this.comboBox_SegmentInConst.Items.Add("Span 1");
                this.comboBox_SegmentInLoads.Items.Add("Span 2");
                this.comboBox_ReinfSegment.Items.Add("Span 2");
                this.comboBox_SegmentInGraph.Items.Add("Span 2");
                this.comboBox_SegmentInConst.Items.Add("Span 2");
                this.comboBox_SegmentInLoads.Items.Add("Span 3");
                this.comboBox_ReinfSegment.Items.Add("Span 3");
                this.comboBox_SegmentInGraph.Items.Add("Span 3");
                this.comboBox_SegmentInConst.Items.Add("Span 3");
                this.comboBox_SegmentInLoads.Items.Add("Span 4");
                this.comboBox_ReinfSegment.Items.Add("Span 4");
                this.comboBox_SegmentInGraph.Items.Add("Span 4");
                this.comboBox_SegmentInConst.Items.Add("Span 4");
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
            {
                //sectors in loads
                this.comboBox_SegmentInLoads.Items.Clear();
                this.comboBox_ReinfSegment.Items.Clear();
                this.comboBox_SegmentInGraph.Items.Clear();
                this.comboBox_SegmentInConst.Items.Clear();
                this.comboBox_SegmentInLoads.Items.Add("Span 1");
                this.comboBox_ReinfSegment.Items.Add("Span 1");
                this.comboBox_SegmentInGraph.Items.Add("ALL");
                this.comboBox_SegmentInGraph.Items.Add("Span 1");
                this.comboBox_SegmentInConst.Items.Add("ALL");
                this.comboBox_SegmentInConst.Items.Add("Span 1");
                this.comboBox_SegmentInLoads.Items.Add("Span 2");
                this.comboBox_ReinfSegment.Items.Add("Span 2");
                this.comboBox_SegmentInGraph.Items.Add("Span 2");
                this.comboBox_SegmentInConst.Items.Add("Span 2");
                this.comboBox_SegmentInLoads.Items.Add("Span 3");
                this.comboBox_ReinfSegment.Items.Add("Span 3");
                this.comboBox_SegmentInGraph.Items.Add("Span 3");
                this.comboBox_SegmentInConst.Items.Add("Span 3");
                this.comboBox_SegmentInLoads.Items.Add("Span 4");
                this.comboBox_ReinfSegment.Items.Add("Span 4");
                this.comboBox_SegmentInGraph.Items.Add("Span 4");
                this.comboBox_SegmentInConst.Items.Add("Span 4");
                this.comboBox_SegmentInLoads.Items.Add("Span 5");
                this.comboBox_ReinfSegment.Items.Add("Span 5");
                this.comboBox_SegmentInGraph.Items.Add("Span 5");
                this.comboBox_SegmentInConst.Items.Add("Span 5");
            }

            //Cantilevers
            if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
            {
                // Cantilever entries are appended after the spans, left before right. With 3
                // supports and both cantilevers, the loads list reads Span 1, Span 2, L Cant, R
                // Cant.
                this.comboBox_SegmentInLoads.Items.Add("L Cant");
                this.comboBox_ReinfSegment.Items.Add("L Cant");
                this.comboBox_SegmentInGraph.Items.Add("L Cant");
                this.comboBox_SegmentInConst.Items.Add("L Cant");
            }

            if (_oneWaySlabModel.Geometry.RightCantExists == "y")
            {
                // This entry needs RightCantExists to be exactly "y", the same test used for the
                // check box above.
                this.comboBox_SegmentInLoads.Items.Add("R Cant");
                this.comboBox_ReinfSegment.Items.Add("R Cant");
                this.comboBox_SegmentInGraph.Items.Add("R Cant");
                this.comboBox_SegmentInConst.Items.Add("R Cant");
            }          

         
            //This always goes last in this method, because if you are in load tab and calling this
            //before refreshing, it throws error when clicked the delete all button.
            _oneWaySlabModel.Loads.SegmentInLoads = _oneWaySlabModel.Reinforcement.SegmentInReinf = "Span 1";
            // Both reset values exist in every rebuilt list, since every count adds "Span 1" and
            // the graph and const lists always start with "ALL". Earlier choices such as "Span 4"
            // or "R Cant" are dropped even when they still exist.
            _oneWaySlabModel.GraphVariables.SegmentInDiagrams = _oneWaySlabModel.GraphVariables.SegmentInConst = "ALL";
            // Each combo is selected from the model value just written, so the form and the model
            // agree on the selected segment.
            comboBox_SegmentInLoads.SelectedItem = _oneWaySlabModel.Loads.SegmentInLoads;
            comboBox_ReinfSegment.SelectedItem = _oneWaySlabModel.Reinforcement.SegmentInReinf;
            comboBox_SegmentInGraph.SelectedItem = _oneWaySlabModel.GraphVariables.SegmentInDiagrams;
            comboBox_SegmentInConst.SelectedItem = _oneWaySlabModel.GraphVariables.SegmentInConst;

            //refreshing the form
            if (loadEvent == "n")
            {
                // Refreshing runs only when the loadEvent field equals "n"; any other value skips
                // it and leaves the form as set above.
                Refreshing();
            }

        }
        #endregion

    }
}
