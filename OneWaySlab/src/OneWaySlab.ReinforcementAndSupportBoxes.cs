/*
 * Event handlers on the slab form copy control values into the shared _oneWaySlabModel and then
 * recompute with Refreshing or only redraw with Render. Segment names ("Span 1" to "Span 5", "L
 * Cant", "R Cant") are turned into indices 1 to 7, which are stored in OutputVariables. Later
 * handlers use those indices to read and write the per-segment arrays in Reinforcement and
 * Geometry. Most handlers skip the refresh unless loadEvent is "n", so filling controls from code
 * does not start a recalculation. Numeric text boxes follow one cycle: Enter saves the text in
 * textInControl, KeyPress filters characters, and the Enter key or leaving the box clamps the
 * value, calls Refreshing and then SaveUndo.
 */
namespace OneWaySlab
{
    using AboutBoxConcrete;
    using Combinations;
    using CoreModel;
    using OneWaySlabManager;
    using Print_Preview;
    using Rebar;
    using System;
    using System.ComponentModel;
    using System.Drawing.Drawing2D;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class OneWaySlab : Form
    {
        #region CheckBox continues
        /// <summary>
        /// Switches between pre-combined and separate load entry. Loads.PreCombined is set to "y"
        /// or "n". The combination-in-graph selector is shown only in separate mode, because a
        /// pre-combined load has no combination to choose.
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_PreCombined.Checked)
            {
                this._oneWaySlabModel.Loads.PreCombined = "y";
                this.label_CombinationInGraph.Visible = false;
                this.comboBox_CombinationInGraph.Visible = false;
            }
            else
            {
                this._oneWaySlabModel.Loads.PreCombined = "n";
                this.label_CombinationInGraph.Visible = true;
                this.comboBox_CombinationInGraph.Visible = true;
            }
            // The combination list is rebuilt for the new mode before UpdateInput runs. Every
            // "Full" checkbox and range box is then reset in both the separate and the
            // pre-combined sets.
            this.LoadCombinations();
            this.UpdateInput();

            // Chained assignment: false is written to every w1–w6 "Full" checkbox, right to left.
            // After a mode switch, no distributed load in either set stays marked as full length.
            this.checkBox_w5Full.Checked = this.checkBox_w6Full.Checked = this.checkBox_w4Full.Checked = this.checkBox_w3Full.Checked =
              this.checkBox_w2Full.Checked = this.checkBox_w1Full.Checked = false;

            this.checkBox_w5Full_Precombined.Checked = this.checkBox_w6Full_Precombined.Checked =
              this.checkBox_w4Full_Precombined.Checked = this.checkBox_w3Full_Precombined.Checked =
              this.checkBox_w2Full_Precombined.Checked = this.checkBox_w1Full_Precombined.Checked = false;

            // The same reset is applied to the three s1–s3 "Full" checkboxes in both sets.
            this.checkBox_s3Full.Checked = this.checkBox_s2Full.Checked = this.checkBox_s1Full.Checked = false;
            this.checkBox_s3Full_Precombined.Checked = this.checkBox_s2Full_Precombined.Checked = this.checkBox_s1Full_Precombined.Checked = false;

            // Every start and end box for w1–w6 is made editable, so none stays locked after the
            // "Full" checkboxes are cleared above.
            this.textBox_w1Start.Enabled = this.textBox_w1End.Enabled = this.textBox_w2Start.Enabled = this.textBox_w2End.Enabled =
              this.textBox_w3Start.Enabled = this.textBox_w3End.Enabled = this.textBox_w4Start.Enabled = this.textBox_w4End.Enabled =
              this.textBox_w5Start.Enabled = this.textBox_w5End.Enabled = this.textBox_w6Start.Enabled = this.textBox_w6End.Enabled = true;

            this.textBox_w1Start_Precombined.Enabled = this.textBox_w1End_Precombined.Enabled = this.textBox_w2Start_Precombined.Enabled =
              this.textBox_w2End_Precombined.Enabled = this.textBox_w3Start_Precombined.Enabled = this.textBox_w3End_Precombined.Enabled =
              this.textBox_w4Start_Precombined.Enabled = this.textBox_w4End_Precombined.Enabled = this.textBox_w5Start_Precombined.Enabled =
              this.textBox_w5End_Precombined.Enabled = this.textBox_w6Start_Precombined.Enabled = this.textBox_w6End_Precombined.Enabled = true;

            this.textBox_s1Start.Enabled = this.textBox_s1End.Enabled = this.textBox_s2Start.Enabled = this.textBox_s2End.Enabled =
              this.textBox_s3Start.Enabled = this.textBox_s3End.Enabled = true;

            this.textBox_s1Start_Precombined.Enabled = this.textBox_s1End_Precombined.Enabled = this.textBox_s2Start_Precombined.Enabled =
              this.textBox_s2End_Precombined.Enabled = this.textBox_s3Start_Precombined.Enabled = this.textBox_s3End_Precombined.Enabled = true;

            // The refresh happens only outside loading, so restoring a saved model does not
            // recalculate once per control.
            if (this.loadEvent == "n")
            {
                this.Refreshing();
            }
        }
        #endregion
        #region Reinforcement continued
        /// <summary>
        /// Maps the chosen reinforcement segment to OutputVariables.SpanReinf and sets which bar
        /// and stirrup controls can be edited. A left cantilever (index 6) has only its right side
        /// active, a right cantilever (index 7) only its left side, and spans 1–5 have both sides.
        /// </summary>
        private void comboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._oneWaySlabModel.Reinforcement.SegmentInReinf = this.comboBox_ReinfSegment.SelectedItem.ToString();
            if (this._oneWaySlabModel.Reinforcement.SegmentInReinf == "L Cant")
            {
                // For the left cantilever, the left top-bar count and left stirrup count at index
                // 6 are set to zero before the left-side controls are disabled. A value entered
                // earlier therefore does not remain in the model while it is hidden.
                this._oneWaySlabModel.OutputVariables.SpanReinf = 6;
                this._oneWaySlabModel.Reinforcement.TopLeftBarCount[6] = 0;
                this._oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[6] = 0;
                // false is written to Checked and Enabled of the bottom-centre bar checkbox and to
                // the three top-left controls. For a left cantilever, the bottom-centre bar is
                // both cleared and locked.
                this.checkBox_bottomCenterBar.Checked = this.checkBox_bottomCenterBar.Enabled = this.comboBox_topLeftBarSize.Enabled =
                  this.textBox_topLeftBarLength.Enabled = this.textBox_topLeftDPrime.Enabled = false;
                this.comboBox_topRightBarSize.Enabled = this.textBox_topRightBarLength.Enabled = this.textBox_topRightDPrime.Enabled = true;
                // NoStirrups is read at the index just assigned, so the checkbox and panel14
                // reflect the stored flag for this segment. panel14 is hidden whenever the segment
                // is marked as having no stirrups.
                if (!this._oneWaySlabModel.Reinforcement.NoStirrups[this._oneWaySlabModel.OutputVariables.SpanReinf])
                {
                    this.checkBox_NoStirrups.Checked = false;
                    this.textBox_stirrupsBarCountLeft.Enabled = this.comboBox_stirrupsBarSizeLeft.Enabled = this.textBox_stirrupsBarSpacingLeft.Enabled = false;
                    this.textBox_stirrupsBarCountRight.Enabled = this.comboBox_stirrupsBarSizeRight.Enabled = this.textBox_stirrupsBarSpacingRight.Enabled = true;
                    this.panel14.Visible = true;
                }
                else
                {
                    this.checkBox_NoStirrups.Checked = true;
                    this.panel14.Visible = false;
                }
            }
            else if (this._oneWaySlabModel.Reinforcement.SegmentInReinf == "R Cant")
            {
                // Mirror of the left-cantilever case at index 7: the right top-bar count and right
                // stirrup count are zeroed, and the right-side controls are disabled.
                this._oneWaySlabModel.OutputVariables.SpanReinf = 7;
                this._oneWaySlabModel.Reinforcement.TopRightBarCount[7] = 0;
                this._oneWaySlabModel.Reinforcement.StirrupsBarCountRight[7] = 0;
                this.comboBox_topLeftBarSize.Enabled = this.textBox_topLeftBarLength.Enabled = this.textBox_topLeftDPrime.Enabled = true;
                this.checkBox_bottomCenterBar.Checked = this.checkBox_bottomCenterBar.Enabled = this.comboBox_topRightBarSize.Enabled =
                  this.textBox_topRightBarLength.Enabled = this.textBox_topRightDPrime.Enabled = false;
                if (!this._oneWaySlabModel.Reinforcement.NoStirrups[this._oneWaySlabModel.OutputVariables.SpanReinf])
                {
                    this.checkBox_NoStirrups.Checked = false;
                    this.textBox_stirrupsBarCountLeft.Enabled = this.comboBox_stirrupsBarSizeLeft.Enabled = this.textBox_stirrupsBarSpacingLeft.Enabled = true;
                    this.textBox_stirrupsBarCountRight.Enabled = this.comboBox_stirrupsBarSizeRight.Enabled = this.textBox_stirrupsBarSpacingRight.Enabled = false;
                    this.panel14.Visible = true;
                }
                else
                {
                    this.checkBox_NoStirrups.Checked = true;
                    this.panel14.Visible = false;
                }
            }
            else
            {
                // These are separate if statements, not an else-if chain. A segment name that
                // matches none of them leaves SpanReinf at its previous value.
                if (this._oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 1")
                {
                    this._oneWaySlabModel.OutputVariables.SpanReinf = 1;
                }

                if (this._oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 2")
                {
                    this._oneWaySlabModel.OutputVariables.SpanReinf = 2;
                }

                if (this._oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 3")
                {
                    this._oneWaySlabModel.OutputVariables.SpanReinf = 3;
                }

                if (this._oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 4")
                {
                    this._oneWaySlabModel.OutputVariables.SpanReinf = 4;
                }

                if (this._oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 5")
                {
                    this._oneWaySlabModel.OutputVariables.SpanReinf = 5;
                }

                // In a span every top-bar control and the bottom-centre checkbox are enabled
                // again. Checked is not changed, so the checkbox keeps whatever state it already
                // had.
                this.checkBox_bottomCenterBar.Enabled = this.comboBox_topLeftBarSize.Enabled = this.textBox_topLeftBarLength.Enabled = this.textBox_topLeftDPrime.Enabled = true;
                this.comboBox_topRightBarSize.Enabled = this.textBox_topRightBarLength.Enabled = this.textBox_topRightDPrime.Enabled = true;
                if (!this._oneWaySlabModel.Reinforcement.NoStirrups[this._oneWaySlabModel.OutputVariables.SpanReinf])
                {
                    this.checkBox_NoStirrups.Checked = false;
                    this.textBox_stirrupsBarCountLeft.Enabled = this.comboBox_stirrupsBarSizeLeft.Enabled = this.textBox_stirrupsBarSpacingLeft.Enabled = true;
                    this.textBox_stirrupsBarCountRight.Enabled = this.comboBox_stirrupsBarSizeRight.Enabled = this.textBox_stirrupsBarSpacingRight.Enabled = true;
                    // The centre stirrup controls are enabled only in the span branch. The
                    // cantilever branches do not touch them.
                    this.comboBox_stirrupsBarSizeCenter.Enabled = this.textBox_stirrupsBarSpacingCenter.Enabled = true;
                    this.panel14.Visible = true;
                }
                else
                {
                    this.checkBox_NoStirrups.Checked = true;
                    this.panel14.Visible = false;
                }
            }
            // UpdateInput runs every time, but Refreshing is still held back while loadEvent is
            // not "n".
            this.UpdateInput();
            if (this.loadEvent == "n")
            {
                this.Refreshing();
            }
        }

        /// <summary>
        /// Stores the chosen top-right bar size for the current reinforcement segment. The index is
        /// worked out again from SegmentInReinf instead of being read from SpanReinf.
        /// </summary>
        private void comboBox6_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            int lower;

            if (this._oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 1")
            {
                lower = 1;
            }
            else if (this._oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 2")
            {
                lower = 2;
            }
            else if (this._oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 3")
            {
                lower = 3;
            }
            else if (this._oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 4")
            {
                lower = 4;
            }
            else if (this._oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 5")
            {
                lower = 5;
            }
            else if (this._oneWaySlabModel.Reinforcement.SegmentInReinf == "L Cant")
            {
                lower = 6;
            }
            else
            {
                // Any name not listed, "R Cant" included, falls through to 7. For example, "Span
                // 3" gives 3, "L Cant" gives 6 and "R Cant" gives 7.
                lower = 7;
            }

            this._oneWaySlabModel.Reinforcement.TopRightBarSize[lower] = this.comboBox_topRightBarSize.SelectedItem.ToString();
            if (this.loadEvent == "n")
            {
                this.Refreshing();
            }
        }

        /// <summary>
        /// Saves the box text on entry; textInControl holds the value the box had before editing.
        /// </summary>
        private void textBox76_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Commits the bottom-centre d-prime box when focus leaves it. A FormatException, whether
        /// raised by Refreshing or by anything it calls, shows a message and puts focus back in the
        /// box so it can be corrected.
        /// </summary>
        private void textBox76_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_bottomCenterDPrime.Focus();
            }
        }

        private void textBox76_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Lets through digits, backspace (char 8), '.' and ','. Both separators are
                // allowed because the text is parsed with the current culture, which may use
                // either one. Every other key press, Enter included, is swallowed.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                // Even though the Enter character was swallowed above, it still commits the value
                // here: textInControl is updated first, then Refreshing, then SaveUndo.
                if (e.KeyChar == '\r')
                {
                    this.textInControl = this.ActiveControl.Text;
                    this.Refreshing();
                    this.SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox77_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Commits the bottom-centre bar start. The value is first clamped to the span length of
        /// the current segment. If it then lies past the stored end, the end box is moved to the
        /// same value so the start is never after the end.
        /// </summary>
        private void textBox77_Leave(object sender, EventArgs e)
        {
            try
            {
                // For example, with a span length of 5 and input 6.3, the box is rewritten as
                // "5.00".
                if (double.Parse(this.textBox_bottomCenterBarStart.Text, NumberStyles.Number, CultureInfo.CurrentCulture) >
                  this._oneWaySlabModel.Geometry.SpanLength[this._oneWaySlabModel.OutputVariables.SpanReinf])
                {
                    this.textBox_bottomCenterBarStart.Text =
                      this._oneWaySlabModel.Geometry.SpanLength[this._oneWaySlabModel.OutputVariables.SpanReinf].ToString("F2");
                }

                // The text is parsed again so that the comparison uses the clamped value. It is
                // compared with the end stored in the model, not with the end box text. With a
                // stored end of 3 and a start of "5.00", the end box also becomes "5.00".
                if (double.Parse(this.textBox_bottomCenterBarStart.Text, NumberStyles.Number, CultureInfo.CurrentCulture) >
                  this._oneWaySlabModel.Reinforcement.BottomCenterBarEnd[this._oneWaySlabModel.OutputVariables.SpanReinf])
                {
                    this.textBox_bottomCenterBarEnd.Text = this.textBox_bottomCenterBarStart.Text;
                }

                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_bottomCenterBarStart.Focus();
            }
        }

        /// <summary>
        /// The Enter-key path of the start box repeats the Leave checks on ActiveControl, which is
        /// this box while it is receiving keys.
        /// </summary>
        private void textBox77_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == '\r')
                {
                    // The span length and the bar start are compared without UnitDivider here, so
                    // both are taken as being on the same scale.
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) >
                      this._oneWaySlabModel.Geometry.SpanLength[this._oneWaySlabModel.OutputVariables.SpanReinf])
                    {
                        this.ActiveControl.Text = this._oneWaySlabModel.Geometry.SpanLength[this._oneWaySlabModel.OutputVariables.SpanReinf].ToString("F2");
                    }

                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) >
                      this._oneWaySlabModel.Reinforcement.BottomCenterBarEnd[this._oneWaySlabModel.OutputVariables.SpanReinf])
                    {
                        this.textBox_bottomCenterBarEnd.Text = this.ActiveControl.Text;
                    }

                    this.textInControl = this.ActiveControl.Text;
                    this.Refreshing();
                    this.SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox78_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Commits the bottom-centre bar end. It is clamped to the span length, and if it falls
        /// before the stored start, the start box is pulled back to match. This is the mirror of
        /// the start-box rule.
        /// </summary>
        private void textBox78_Leave(object sender, EventArgs e)
        {
            try
            {
                if (double.Parse(this.textBox_bottomCenterBarEnd.Text, NumberStyles.Number, CultureInfo.CurrentCulture) >
                  this._oneWaySlabModel.Geometry.SpanLength[this._oneWaySlabModel.OutputVariables.SpanReinf])
                {
                    this.textBox_bottomCenterBarEnd.Text =
                      this._oneWaySlabModel.Geometry.SpanLength[this._oneWaySlabModel.OutputVariables.SpanReinf].ToString("F2");
                }

                // For example, a stored start of 2.5 and an entered end of 1.8 set the start box
                // to "1.8".
                if (double.Parse(this.textBox_bottomCenterBarEnd.Text, NumberStyles.Number, CultureInfo.CurrentCulture) <
                  this._oneWaySlabModel.Reinforcement.BottomCenterBarStart[this._oneWaySlabModel.OutputVariables.SpanReinf])
                {
                    this.textBox_bottomCenterBarStart.Text = this.textBox_bottomCenterBarEnd.Text;
                }

                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_bottomCenterBarEnd.Focus();
            }
        }

        /// <summary>
        /// The Enter-key path of the end box uses the same clamp and the same pull-back on the
        /// start box as the Leave handler.
        /// </summary>
        private void textBox78_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == '\r')
                {
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) >
                      this._oneWaySlabModel.Geometry.SpanLength[this._oneWaySlabModel.OutputVariables.SpanReinf])
                    {
                        this.ActiveControl.Text = this._oneWaySlabModel.Geometry.SpanLength[this._oneWaySlabModel.OutputVariables.SpanReinf].ToString("F2");
                    }

                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) <
                      this._oneWaySlabModel.Reinforcement.BottomCenterBarStart[this._oneWaySlabModel.OutputVariables.SpanReinf])
                    {
                        this.textBox_bottomCenterBarStart.Text = this.ActiveControl.Text;
                    }

                    this.textInControl = this.ActiveControl.Text;
                    this.Refreshing();
                    this.SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
        #endregion
        #region Geometry
        /// <summary>
        /// Support1 always sets the left support type, however many supports there are.
        /// </summary>
        private void comboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._oneWaySlabModel.Geometry.LeftSupport = this.comboBox_Support1.SelectedItem.ToString();

            if (this.loadEvent == "n")
            {
                this.Refreshing();
            }
        }

        /// <summary>
        /// The right support type is taken only from the combo box of the last support. With 4
        /// supports, only Support4 writes RightSupport; changes in Support2 or Support3 are ignored
        /// and do not trigger a refresh.
        /// </summary>
        private void comboBox12_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._oneWaySlabModel.Geometry.NumberOfSupports == 2)
            {
                this._oneWaySlabModel.Geometry.RightSupport = this.comboBox_Support2.SelectedItem.ToString();
                if (this.loadEvent == "n")
                {
                    this.Refreshing();
                }
            }
        }

        private void comboBox13_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._oneWaySlabModel.Geometry.NumberOfSupports == 3)
            {
                this._oneWaySlabModel.Geometry.RightSupport = this.comboBox_Support3.SelectedItem.ToString();
                if (this.loadEvent == "n")
                {
                    this.Refreshing();
                }
            }
        }

        private void comboBox14_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._oneWaySlabModel.Geometry.NumberOfSupports == 4)
            {
                this._oneWaySlabModel.Geometry.RightSupport = this.comboBox_Support4.SelectedItem.ToString();
                if (this.loadEvent == "n")
                {
                    this.Refreshing();
                }
            }
        }

        private void comboBox15_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._oneWaySlabModel.Geometry.NumberOfSupports == 5)
            {
                this._oneWaySlabModel.Geometry.RightSupport = this.comboBox_Support5.SelectedItem.ToString();
                if (this.loadEvent == "n")
                {
                    this.Refreshing();
                }
            }
        }

        private void comboBox16_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this._oneWaySlabModel.Geometry.NumberOfSupports == 6)
            {
                this._oneWaySlabModel.Geometry.RightSupport = this.comboBox_Support6.SelectedItem.ToString();
                if (this.loadEvent == "n")
                {
                    this.Refreshing();
                }
            }
        }

        /// <summary>
        /// Every repaint of panel13 calls Render, so the drawing is rebuilt whenever the panel is
        /// invalidated. This includes the Render calls made directly by the diagram handlers.
        /// </summary>
        private void panel13_Paint(object sender, PaintEventArgs e)
        {
            this.Render();
        }
        #endregion
        #region Diagrams
        /// <summary>
        /// Maps the segment shown in the diagrams to an index: "ALL" is 0, spans are 1–5, "L Cant"
        /// is 6, and any other name is 7. Only Render is called, so changing the view does not run
        /// Refreshing again.
        /// </summary>
        private void comboBox17_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._oneWaySlabModel.GraphVariables.SegmentInDiagrams = this.comboBox_SegmentInGraph.SelectedItem.ToString();
            if (this._oneWaySlabModel.GraphVariables.SegmentInDiagrams == "ALL")
            {
                this._oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex = 0;
            }
            else if (this._oneWaySlabModel.GraphVariables.SegmentInDiagrams == "Span 1")
            {
                this._oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex = 1;
            }
            else if (this._oneWaySlabModel.GraphVariables.SegmentInDiagrams == "Span 2")
            {
                this._oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex = 2;
            }
            else if (this._oneWaySlabModel.GraphVariables.SegmentInDiagrams == "Span 3")
            {
                this._oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex = 3;
            }
            else if (this._oneWaySlabModel.GraphVariables.SegmentInDiagrams == "Span 4")
            {
                this._oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex = 4;
            }
            else if (this._oneWaySlabModel.GraphVariables.SegmentInDiagrams == "Span 5")
            {
                this._oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex = 5;
            }
            else if (this._oneWaySlabModel.GraphVariables.SegmentInDiagrams == "L Cant")
            {
                this._oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex = 6;
            }
            else
            {
                this._oneWaySlabModel.OutputVariables.SegmentInDiagramsIndex = 7;
            }

            if (this.loadEvent == "n")
            {
                this.Render();
            }
        }

        private void comboBox18_SelectedIndexChanged(object sender, EventArgs e)
        {
            this._oneWaySlabModel.GraphVariables.CombInDiagrams = this.comboBox_CombinationInGraph.SelectedItem.ToString();
            // The combination index is 1-based: the first list entry (SelectedIndex 0) is stored
            // as 1.
            this._oneWaySlabModel.OutputVariables.CombInDiagramsIndex = this.comboBox_CombinationInGraph.SelectedIndex + 1;
            if (this.loadEvent == "n")
            {
                this.Render();
            }
        }
        #endregion
        #region Manage
        /// <summary>
        /// Opens the combinations dialog as a round trip. The code, F1 and both sets of
        /// user-defined factors are copied into CombDlg, the dialog is shown modally, and they are
        /// copied back only on OK.
        /// </summary>
        private void combinationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this._oneWaySlabModel.Calculations.CombDlg.CombinationsCode = this._oneWaySlabModel.CriteriaVariables.CombinationsCode;
            this._oneWaySlabModel.Calculations.CombDlg.F1 = this._oneWaySlabModel.CombinationsVariables.F1;
            this._oneWaySlabModel.Calculations.CombDlg.ServiceFactors_UserDefined = this._oneWaySlabModel.CombinationsVariables.ServiceFactors_UserDefined;
            this._oneWaySlabModel.Calculations.CombDlg.FactoredFactors_UserDefined = this._oneWaySlabModel.CombinationsVariables.FactoredFactors_UserDefined;
            // CallerModule is set to "Beam" before the dialog opens.
            this._oneWaySlabModel.Calculations.CombDlg.CallerModule = "Beam";
            // If the dialog is cancelled, the model keeps its values. Anything changed inside the
            // dialog is overwritten by the copies above the next time it opens.
            if (this._oneWaySlabModel.Calculations.CombDlg.ShowDialog() == DialogResult.OK)
            {
                this._oneWaySlabModel.CriteriaVariables.CombinationsCode = this._oneWaySlabModel.Calculations.CombDlg.CombinationsCode;
                this._oneWaySlabModel.CombinationsVariables.F1 = this._oneWaySlabModel.Calculations.CombDlg.F1;
                this._oneWaySlabModel.CombinationsVariables.ServiceFactors_UserDefined = this._oneWaySlabModel.Calculations.CombDlg.ServiceFactors_UserDefined;
                this._oneWaySlabModel.CombinationsVariables.FactoredFactors_UserDefined = this._oneWaySlabModel.Calculations.CombDlg.FactoredFactors_UserDefined;
                // The combination list is rebuilt before Refreshing so that the recalculation uses
                // the factors just accepted.
                this.LoadCombinations();
                this.Refreshing();
            }
        }
        #endregion
        /// <summary>
        /// Turns the display of moment strength in the diagrams on ("y") or off ("n"). This only
        /// affects drawing, so Render is called instead of Refreshing.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox_PhiMn.Checked)
            {
                this._oneWaySlabModel.GraphVariables.ShowMomentStrength = "y";
            }
            else
            {
                this._oneWaySlabModel.GraphVariables.ShowMomentStrength = "n";
            }

            if (this.loadEvent == "n")
            {
                this.Render();
            }
        }

        private void textBox79_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Commits the density box. A FormatException shows a message and returns focus to
        /// textBox_Density.
        /// </summary>
        private void textBox79_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_Density.Focus();
            }
        }

        /// <summary>
        /// Same character filter and Enter-key commit as the other decimal boxes: digits,
        /// backspace, '.' and ',' are allowed.
        /// </summary>
        private void textBox79_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == '\r')
                {
                    this.textInControl = this.ActiveControl.Text;
                    this.Refreshing();
                    this.SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox80_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Checks the left stirrup count when the box is validated. The upper limit is the span
        /// length times UnitDivider, minus SupportLength, minus the length taken by the right
        /// stirrups ((count − 1) × spacing), divided by the left spacing, plus one. e.Cancel is
        /// never set, so a bad value does not block the focus change; the catch block calls Focus
        /// instead.
        /// </summary>
        private void textBox80_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Math.Max(0, countRight − 1) means a right count of 0 or 1 takes up no length.
                // Math.Max(2, spacingLeft) means a left spacing below 2, including 0, is treated
                // as 2, so the division never divides by zero.
                if (double.Parse(this.textBox_stirrupsBarCountLeft.Text, NumberStyles.Number, CultureInfo.CurrentCulture) >
                  ((this._oneWaySlabModel.Geometry.SpanLength[this._oneWaySlabModel.OutputVariables.SpanReinf] * this._oneWaySlabModel.UnitsVariables.UnitDivider) -
                  this._oneWaySlabModel.Geometry.SupportLength - Math.Max(0, this._oneWaySlabModel.Reinforcement.StirrupsBarCountRight[this._oneWaySlabModel.OutputVariables.SpanReinf] - 1) *
                  this._oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[this._oneWaySlabModel.OutputVariables.SpanReinf]) /
                  Math.Max(2d, this._oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[this._oneWaySlabModel.OutputVariables.SpanReinf]) + 1)
                {
                    // Worked example: span 5, UnitDivider 1000, SupportLength 300, right side 5
                    // stirrups at 100. That gives 5000 − 300 − 400 = 4300; at a left spacing of
                    // 150 the limit is 4300 / 150 + 1 = 29.67. "F0" rounds this, so the box
                    // becomes "30".
                    this.textBox_stirrupsBarCountLeft.Text = (((this._oneWaySlabModel.Geometry.SpanLength[this._oneWaySlabModel.OutputVariables.SpanReinf] *
                      this._oneWaySlabModel.UnitsVariables.UnitDivider) - this._oneWaySlabModel.Geometry.SupportLength -
                      Math.Max(0, this._oneWaySlabModel.Reinforcement.StirrupsBarCountRight[this._oneWaySlabModel.OutputVariables.SpanReinf] - 1) *
                      this._oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[this._oneWaySlabModel.OutputVariables.SpanReinf]) /
                      Math.Max(2d, this._oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[this._oneWaySlabModel.OutputVariables.SpanReinf]) + 1).ToString("F0");
                }

                // A count of exactly "1" is rewritten as "0", so a single stirrup on the left side
                // is stored as none.
                if (this.textBox_stirrupsBarCountLeft.Text == "1")
                {
                    this.textBox_stirrupsBarCountLeft.Text = "0";
                }

                this.Refreshing();
                this.SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_stirrupsBarCountLeft.Focus();
            }
        }

        /// <summary>
        /// Count box: only the digits '0' to '9' and backspace are allowed. There is no decimal
        /// separator, and Enter is also swallowed, though it still commits below.
        /// </summary>
        private void textBox80_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar < '0' || e.KeyChar > '9')
                {
                    if (e.KeyChar != 8)
                    {
                        e.Handled = true;
                    }
                }

                if (e.KeyChar == '\r')
                {
                    // The Enter-key path repeats the Validating limit and the same rule that turns
                    // "1" into "0" before committing.
                    if (double.Parse(this.textBox_stirrupsBarCountLeft.Text, NumberStyles.Number, CultureInfo.CurrentCulture) >
                      ((this._oneWaySlabModel.Geometry.SpanLength[this._oneWaySlabModel.OutputVariables.SpanReinf] * this._oneWaySlabModel.UnitsVariables.UnitDivider) -
                      this._oneWaySlabModel.Geometry.SupportLength - Math.Max(0, this._oneWaySlabModel.Reinforcement.StirrupsBarCountRight[this._oneWaySlabModel.OutputVariables.SpanReinf] - 1) *
                      this._oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[this._oneWaySlabModel.OutputVariables.SpanReinf]) /
                      Math.Max(2d, this._oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[this._oneWaySlabModel.OutputVariables.SpanReinf]) + 1)
                    {
                        this.textBox_stirrupsBarCountLeft.Text = (((this._oneWaySlabModel.Geometry.SpanLength[this._oneWaySlabModel.OutputVariables.SpanReinf] *
                          this._oneWaySlabModel.UnitsVariables.UnitDivider) - this._oneWaySlabModel.Geometry.SupportLength -
                          Math.Max(0, this._oneWaySlabModel.Reinforcement.StirrupsBarCountRight[this._oneWaySlabModel.OutputVariables.SpanReinf] - 1) *
                          this._oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[this._oneWaySlabModel.OutputVariables.SpanReinf]) /
                          Math.Max(2d, this._oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[this._oneWaySlabModel.OutputVariables.SpanReinf]) + 1)
                          .ToString("F0");
                    }

                    if (this.textBox_stirrupsBarCountLeft.Text == "1")
                    {
                        this.textBox_stirrupsBarCountLeft.Text = "0";
                    }

                    // textInControl takes the value only after the clamp, so the saved text
                    // matches what Refreshing reads.
                    this.textInControl = this.ActiveControl.Text;
                    this.Refreshing();
                    this.SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Saves the text on entry, in the same way as the other Enter handlers.
        /// </summary>
        private void textBox81_Enter(object sender, EventArgs e)
        {
            this.textInControl = this.ActiveControl.Text;
        }
    }
}
