/*
 * Checks and stores the stirrup inputs of the one-way slab form, and also handles a few graph
 * toggles, the detailed report printing, help links and a copy-reinforcement button. Text box
 * handlers parse the entry in the current culture and clamp it to a limit taken from the model's
 * span geometry or unit system. They then call Refreshing and SaveUndo; Enter handlers and the
 * Enter key record the control's text in textInControl. Toggles write flags or indices into the
 * shared _oneWaySlabModel, and some redraw only while loadEvent is "n". Printing sets a page total
 * in BeginPrint, then PrintPage draws the current page through _detailedReportService.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Security.Policy;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using CustomMessageBox;
using static System.Net.Mime.MediaTypeNames;
using Font = System.Drawing.Font;
using Color = System.Drawing.Color;
using System.Drawing.Imaging;
using OneWaySlabManager.Models;
using OneWaySlabManager.Services;
using Point = System.Drawing.Point;

namespace OneWaySlab
{
    public partial class OneWaySlab : Form
    {
        /// <summary>
        /// Caps the right-end stirrup count at what fits in the span after the support length and
        /// the left stirrup group are taken off. Limit = (SpanLength[SpanReinf] * UnitDivider −
        /// SupportLength − max(0, leftCount − 1) * leftSpacing) / max(2, rightSpacing) + 1.
        /// Example: span 6, UnitDivider 1000, support 300, left count 5 at 100, right spacing 150
        /// gives (6000 − 300 − 400) / 150 + 1 = 36.33, so an entry of 40 is replaced by "36".
        /// </summary>
        private void textBox81_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // An empty or non-numeric text makes double.Parse throw FormatException, which is
                // caught below. Math.Max(2, …) keeps a zero or tiny right spacing from dividing by
                // zero, and Math.Max(0, …) keeps a left count of 0 from adding length back.
                if (double.Parse(textBox_stirrupsBarCountRight.Text, NumberStyles.Number, CultureInfo.CurrentCulture) >
                    (_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanReinf] * _oneWaySlabModel.UnitsVariables.UnitDivider -
                     _oneWaySlabModel.Geometry.SupportLength -
                     Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[_oneWaySlabModel.OutputVariables.SpanReinf] - 1) *
                     _oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[_oneWaySlabModel.OutputVariables.SpanReinf]) /
                    Math.Max(2, _oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[_oneWaySlabModel.OutputVariables.SpanReinf]) + 1)
                {
                    // Rewrites the box with the limit formatted by "F0", which rounds to the
                    // nearest whole number, so a limit of 36.6 is written as "37".
                    textBox_stirrupsBarCountRight.Text = ((_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanReinf] * _oneWaySlabModel.UnitsVariables.UnitDivider -
                                               _oneWaySlabModel.Geometry.SupportLength -
                                               Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[_oneWaySlabModel.OutputVariables.SpanReinf] - 1) *
                                               _oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[_oneWaySlabModel.OutputVariables.SpanReinf]) /
                                               Math.Max(2, _oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[_oneWaySlabModel.OutputVariables.SpanReinf]) + 1).ToString("F0");
                }
                // Only the exact text "1" is turned into "0", so a lone stirrup at this end is
                // stored as none.
                if (textBox_stirrupsBarCountRight.Text == "1")
                { textBox_stirrupsBarCountRight.Text = "0"; }
                // Runs only after the text has passed parsing and clamping, so an entry that fails
                // to parse neither refreshes nor adds an undo step.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // e.Cancel is left unset, so validation itself does not hold focus; Focus() asks
                // for the box again so the user can correct it.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_stirrupsBarCountRight.Focus();
            }
        }

        /// <summary>
        /// Blocks every key except digits and backspace (8) by marking it handled. Enter (13) is
        /// also marked handled, so it is not inserted as a character, and it then commits the value
        /// with the same clamp as the Validating handler. Because KeyPress fires before the
        /// character is added, Text holds the value typed so far.
        /// </summary>
        private void textBox81_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (( e.KeyChar < '0' || e.KeyChar > '9' )
                    && e.KeyChar != 8)
                { e.Handled = true; }
                if (e.KeyChar == 13)
                {
                    if (double.Parse(textBox_stirrupsBarCountRight.Text, NumberStyles.Number, CultureInfo.CurrentCulture) >
                        (_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanReinf] * _oneWaySlabModel.UnitsVariables.UnitDivider -
                         _oneWaySlabModel.Geometry.SupportLength -
                         Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[_oneWaySlabModel.OutputVariables.SpanReinf] - 1) *
                         _oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[_oneWaySlabModel.OutputVariables.SpanReinf]) /
                        Math.Max(2, _oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[_oneWaySlabModel.OutputVariables.SpanReinf]) + 1)
                    {
                        textBox_stirrupsBarCountRight.Text = ((_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanReinf] * _oneWaySlabModel.UnitsVariables.UnitDivider -
                                                   _oneWaySlabModel.Geometry.SupportLength -
                                                   Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[_oneWaySlabModel.OutputVariables.SpanReinf] - 1) *
                                                   _oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[_oneWaySlabModel.OutputVariables.SpanReinf]) /
                                                   Math.Max(2, _oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[_oneWaySlabModel.OutputVariables.SpanReinf]) + 1).ToString("F0");
                    }
                    if (textBox_stirrupsBarCountRight.Text == "1")
                    { textBox_stirrupsBarCountRight.Text = "0"; }
                    // Records the committed text after clamping and before Refreshing, the same
                    // value the Enter handlers store when a box gains focus.
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Unlike the Validating handler, focus is not moved back here, because the key
                // press happens while the box already has focus.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void comboBox19_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void comboBox20_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores the right spacing box's text at the moment it gains focus.
        /// </summary>
        private void textBox82_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Enforces a lower bound only: 2 when Units is "us", 5 for any other unit string. A
        /// smaller entry, such as 1.5 in "us" units, is replaced by "2.0". ToString("F1") formats
        /// with the current culture, so the written decimal separator matches the one double.Parse
        /// expects on the next pass.
        /// </summary>
        private void textBox82_Validating(object sender, CancelEventArgs e)
        {
            double minSpacing;
            if (_oneWaySlabModel.UnitsVariables.Units == "us")
            { minSpacing = 2; }
            else
            { minSpacing = 5; }
            try
            {
                // An empty box throws FormatException here, so the message below appears instead
                // of the minimum being applied.
                if (double.Parse(textBox_stirrupsBarSpacingRight.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < minSpacing)
                { textBox_stirrupsBarSpacingRight.Text = minSpacing.ToString("F1"); }
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_stirrupsBarSpacingRight.Focus();
            }
        }

        /// <summary>
        /// Lets digits, backspace, '.' and ',' through so either decimal separator can be typed.
        /// NumberStyles.Number also accepts the culture's group separator, so in a culture that
        /// uses ',' for grouping "1,5" parses as 15. Enter applies the same minimum as the
        /// Validating handler.
        /// </summary>
        private void textBox82_KeyPress(object sender, KeyPressEventArgs e)
        {
            double minSpacing;
            if (_oneWaySlabModel.UnitsVariables.Units == "us")
            { minSpacing = 2; }
            else
            { minSpacing = 5; }
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 13)
                {
                    if (double.Parse(textBox_stirrupsBarSpacingRight.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < minSpacing)
                    { textBox_stirrupsBarSpacingRight.Text = minSpacing.ToString("F1"); }
                    // Taken after the clamp, so textInControl matches the text that was just
                    // committed.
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
        /// Stores the center spacing box's text when it gains focus, as for the right spacing box.
        /// </summary>
        private void textBox83_Enter(object sender, EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        /// <summary>
        /// Applies the same minimum as the right spacing box (2 for "us", 5 otherwise) to the
        /// center stirrup spacing, with no upper limit.
        /// </summary>
        private void textBox83_Validating(object sender, CancelEventArgs e)
        {
            double minSpacing;
            if (_oneWaySlabModel.UnitsVariables.Units == "us")
            { minSpacing = 2; }
            else
            { minSpacing = 5; }
            try
            {
                if (double.Parse(textBox_stirrupsBarSpacingCenter.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < minSpacing)
                { textBox_stirrupsBarSpacingCenter.Text = minSpacing.ToString("F1"); }
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_stirrupsBarSpacingCenter.Focus();
            }
        }

        /// <summary>
        /// Applies the same key filter and Enter commit as the right spacing box to the center
        /// spacing.
        /// </summary>
        private void textBox83_KeyPress(object sender, KeyPressEventArgs e)
        {
            double minSpacing;
            if (_oneWaySlabModel.UnitsVariables.Units == "us")
            { minSpacing = 2; }
            else
            { minSpacing = 5; }
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 13)
                {
                    if (double.Parse(textBox_stirrupsBarSpacingCenter.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < minSpacing)
                    { textBox_stirrupsBarSpacingCenter.Text = minSpacing.ToString("F1"); }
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
        /// Stores the checkbox state as the strings "y"/"n". Render runs only when loadEvent is
        /// "n", so the flag is stored without redrawing while the form is loading.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_PhiVn.Checked) { _oneWaySlabModel.GraphVariables.ShowShearStrength = "y"; } else { _oneWaySlabModel.GraphVariables.ShowShearStrength = "n"; }
            if (loadEvent == "n") { Render(); }
        }

        /// <summary>
        /// Maps the selected label to SpanConst: "ALL" → 0, "Span 1"–"Span 5" → 1–5, "L Cant" → 6,
        /// and any other label → 7. SelectedItem must be non-null, because ToString is called on it
        /// directly.
        /// </summary>
        private void comboBox22_SelectedIndexChanged(object sender, EventArgs e)
        {
            _oneWaySlabModel.GraphVariables.SegmentInConst = comboBox_SegmentInConst.SelectedItem.ToString();

            if (_oneWaySlabModel.GraphVariables.SegmentInConst == "ALL") {  _oneWaySlabModel.OutputVariables.SpanConst = 0; } else
            if (_oneWaySlabModel.GraphVariables.SegmentInConst == "Span 1") { _oneWaySlabModel.OutputVariables.SpanConst = 1; } else
            if (_oneWaySlabModel.GraphVariables.SegmentInConst == "Span 2") { _oneWaySlabModel.OutputVariables.SpanConst = 2; } else
            if (_oneWaySlabModel.GraphVariables.SegmentInConst == "Span 3") { _oneWaySlabModel.OutputVariables.SpanConst = 3; } else
            if (_oneWaySlabModel.GraphVariables.SegmentInConst == "Span 4") { _oneWaySlabModel.OutputVariables.SpanConst = 4; } else
            if (_oneWaySlabModel.GraphVariables.SegmentInConst == "Span 5") { _oneWaySlabModel.OutputVariables.SpanConst = 5; } else
            if (_oneWaySlabModel.GraphVariables.SegmentInConst == "L Cant") { _oneWaySlabModel.OutputVariables.SpanConst = 6; } else
            {_oneWaySlabModel.OutputVariables.SpanConst = 7; }

            if (loadEvent == "n") { Render(); }
        }

        /// <summary>
        /// Recomputes the output on every repaint of this panel, so anything that invalidates it
        /// refreshes the displayed results.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            UpdateOutput();
        }

        /// <summary>
        /// Starts the external program named by fileTwuX. It passes "/w:" followed by this form's
        /// window handle as a decimal number, then a download address. Reading Handle first creates
        /// the window handle if it does not exist yet.
        /// </summary>
        private void checkForUpdates_Click(object sender, EventArgs e)
        {
            var h = this.Handle;
            Process p = new Process();
            p.StartInfo.FileName = fileTwuX;
            p.StartInfo.Arguments = "/w:" + h.ToString() + " https://www.vendor.example/Download/Concrete5-Setup.txt";
            p.Start();
        }
        
        private void updatesHistory_Click(object sender, EventArgs e)
        {
            // Passes a web address to Process.Start so the help or update page opens outside the
            // application.
            Process.Start("https://www.vendor.example/update");
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // The Hognestad button maps to ConcDistribution 1 and any other choice to 2. Reading
            // Checked means the handler gives the same result whether it fires for the button
            // being checked or unchecked.
            if(radioButton_Hognestad.Checked)  {  _oneWaySlabModel.Materials.ConcDistribution = 1;  }else{  _oneWaySlabModel.Materials.ConcDistribution = 2;  }
            Refreshing();
        }
        
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // The mapping is reversed from the concrete one: checked gives SteelDistribution 2,
            // unchecked gives 1. Refreshing runs whatever the value of loadEvent.
            if (radioButton_StrainHardening.Checked) { _oneWaySlabModel.Materials.SteelDistribution = 2; } else { _oneWaySlabModel.Materials.SteelDistribution = 1; }
            Refreshing();
        }
        
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.vendor.example/concrete/#documentation");

        }
        
        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.vendor.example/category/structural-concrete-design/");
        }
        
        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.vendor.example/concrete-continuous-beams-a-design-challenge/");
        }
        
        private void panel23_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling does not repaint the panel contents by itself, so the panel is invalidated
            // to trigger panel23_Paint, which redraws through Detailed.
            panel_Detailed.Invalidate();
        }
        
        private void panel23_Paint(object sender, PaintEventArgs e)
        {
            Detailed();
        }
        
        private void panel23_MouseEnter(object sender, EventArgs e)
        {
            // Gives the panel focus on hover so mouse-wheel input goes to it and scrolls it.
            panel_Detailed.Focus();
        }
        
        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Resets page to 1 so each print job starts from the first page. TotalPages is 8 when
            // K_maxDeflectionLT > 5, or when both M_Support[K,1] and M_Support[K+1,1] have
            // magnitude below 0.01. It is 10 when K < 6 and both exceed 0.01, and 9 otherwise.
            // Example: K = 2, M_Support[2,1] = 12.5, M_Support[3,1] = 0 fits neither test, giving
            // 9. Because the first test checks K > 5 before the array reads, K + 1 is not read
            // when K > 5.
            page = 1;
            if (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT > 5 || 
                (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]) < 0.01 && 
                 Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1]) < 0.01))
                { _oneWaySlabModel.OutputVariables.TotalPages = 8; } else
            if (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT < 6 &&
                Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1]) > 0.01 &&
                Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]) > 0.01)
                { _oneWaySlabModel.OutputVariables.TotalPages = 10; }
              else
                { _oneWaySlabModel.OutputVariables.TotalPages = 9; }
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The right alignment is set before each page and passed to every page routine except
            // Page100.
            sf.Alignment = StringAlignment.Far;
            // Draws one page per call, chosen by page. Each branch draws the header and then the
            // matching page routine. page and endCoord are passed by ref, so the service, not this
            // handler, updates them between calls.
            if (page == 1)
            {
                _detailedReportService.Header(e,_oneWaySlabModel);
                _detailedReportService.Page10(e, _oneWaySlabModel, ref endCoord, ref page, sf);
            }
            else 
            if (page == 2)
            {
                _detailedReportService.Header(e,_oneWaySlabModel);
                _detailedReportService.Page20(e, _oneWaySlabModel, ref endCoord, ref page, sf);
            }
            else
            if (page == 3)
            {
                _detailedReportService.Header(e,_oneWaySlabModel);
                _detailedReportService.Page30(e, _oneWaySlabModel, ref endCoord, ref page, sf);
            }
            else { if (page == 4)
                {
                    _detailedReportService.Header(e, _oneWaySlabModel);
                    _detailedReportService.Page40(e, _oneWaySlabModel, ref endCoord, ref page, sf);
                }
                else
                { if (page == 5)
                    {
                        _detailedReportService.Header(e, _oneWaySlabModel);
                        // Pages 5 and 6 also share deflectionPoints by ref, so values Page50
                        // leaves there are what Page60 receives.
                        _detailedReportService.Page50(e, _oneWaySlabModel, ref endCoord, ref deflectionPoints, ref page, sf);
                    }
                    else
                    {
                        if (page == 6)
                        {
                            // Page 6 is drawn when K < 6 and both support moments have magnitude
                            // below 0.01, when K > 5, or when K ≠ 7 and |M_Support[K+1,1]| > 0.01.
                            // Otherwise this call draws nothing. Example: K = 3, M_Support[3,1] =
                            // 5, M_Support[4,1] = 0 fails all three, so only the blank page is
                            // produced. When K > 5 the || stops before M_Support[K+1,1] is read.
                            if ((_oneWaySlabModel.OutputVariables.K_maxDeflectionLT < 6 && 
                                 Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1]) < 0.01 &&
                                 Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]) < 0.01)
                                ||
                                 (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT > 5 ||
                                  (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT != 7 && 
                                   Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]) > 0.01)))
                            {
                                _detailedReportService.Header(e, _oneWaySlabModel);
                                _detailedReportService.Page60(e, _oneWaySlabModel, ref endCoord, ref deflectionPoints, ref page, sf);
                            }
                        }
                        else
                        { if(page == 7)
                            {
                                _detailedReportService.Header(e, _oneWaySlabModel);
                                _detailedReportService.Page70(e, _oneWaySlabModel, ref endCoord, ref page, sf);
                            }
                          else
                            { if(page == 8)
                                {
                                    _detailedReportService.Header(e, _oneWaySlabModel);
                                    _detailedReportService.Page80(e, _oneWaySlabModel, ref endCoord, ref page, sf);
                                }
                              else
                                { if(page == 9)
                                    {
                                        _detailedReportService.Header(e, _oneWaySlabModel);
                                        _detailedReportService.Page90(e, _oneWaySlabModel, ref endCoord, ref page, sf);
                                    }
                                    else
                                    {
                                        if (page == 10)
                                        {
                                            _detailedReportService.Header(e, _oneWaySlabModel);
                                            // The last page routine takes no string format and no
                                            // deflectionPoints.
                                            _detailedReportService.Page100(e, _oneWaySlabModel, ref endCoord, ref page);
                                        }
                                    }
                                }
                            }
                        }

                    }
                } }
        }

        /// <summary>
        /// Maps SegmentInReinf to the array index: "Span 1"–"Span 5" → 1–5, "L Cant" → 6, and any
        /// other label, "R Cant" included, → 7. Checking the box hides panel14 and sets NoStirrups
        /// for that segment.
        /// </summary>
        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            int i;

            if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 1") { i = 1; }
            else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 2") { i = 2; }
            else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 3") { i = 3; }
            else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 4") { i = 4; }
            else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 5") { i = 5; }
            else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "L Cant") { i = 6; }
            else { i = 7; }

            if (checkBox_NoStirrups.Checked) { _oneWaySlabModel.Reinforcement.NoStirrups[i] = true; panel14.Visible = false; }
            else
            {
                _oneWaySlabModel.Reinforcement.NoStirrups[i] = false; panel14.Visible = true;
                // On a left cantilever only the right stirrup group is editable, and on a right
                // cantilever only the left one. Ordinary spans enable left, right and center. The
                // center controls are not changed in the cantilever branches, so they keep
                // whatever state they had before.
                if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "L Cant")
                {
                    comboBox_stirrupsBarSizeLeft.Enabled = textBox_stirrupsBarSpacingLeft.Enabled = textBox_stirrupsBarCountLeft.Enabled = false;
                    comboBox_stirrupsBarSizeRight.Enabled = textBox_stirrupsBarSpacingRight.Enabled = textBox_stirrupsBarCountRight.Enabled = true;
                }
                else
                {
                    if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "R Cant")
                    {
                        comboBox_stirrupsBarSizeLeft.Enabled = textBox_stirrupsBarSpacingLeft.Enabled = textBox_stirrupsBarCountLeft.Enabled = true;
                        comboBox_stirrupsBarSizeRight.Enabled = textBox_stirrupsBarSpacingRight.Enabled = textBox_stirrupsBarCountRight.Enabled = false;
                    }
                    else
                    {
                        comboBox_stirrupsBarSizeLeft.Enabled = textBox_stirrupsBarSpacingLeft.Enabled = textBox_stirrupsBarCountLeft.Enabled = true;
                        comboBox_stirrupsBarSizeRight.Enabled = textBox_stirrupsBarSpacingRight.Enabled = textBox_stirrupsBarCountRight.Enabled = true;
                        comboBox_stirrupsBarSizeCenter.Enabled = textBox_stirrupsBarSpacingCenter.Enabled = true;
                    }
                }
            }

            // UpdateInput runs every time, but the recalculation is skipped while loadEvent is not
            // "n".
            UpdateInput();
            if (loadEvent == "n") { Refreshing(); }
        }

        /// <summary>
        /// Uses the same segment-to-index mapping as the no-stirrups checkbox. The leg count is
        /// stored only for the selected segment.
        /// </summary>
        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            int i;

            if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 1") { i = 1; }
            else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 2") { i = 2; }
            else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 3") { i = 3; }
            else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 4") { i = 4; }
            else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 5") { i = 5; }
            else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "L Cant") { i = 6; }
            else { i = 7; }
            // Convert.ToInt16 rounds a fractional decimal to the nearest integer with ties to even
            // (2.5 → 2), and throws OverflowException outside the Int16 range.
            _oneWaySlabModel.Reinforcement.StirrupsType[i] = Convert.ToInt16(numericUpDown_LegsPerStirrup.Value);
            Refreshing();
        }

        private void button_CopyReinf_Click(object sender, EventArgs e)
        {
            // Sets the shared SpanReinf to the selected segment, so the source index stays
            // selected after the copy and is used by the count check in textBox81.
            if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 1") { _oneWaySlabModel.OutputVariables.SpanReinf = 1; }
            else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 2") { _oneWaySlabModel.OutputVariables.SpanReinf = 2; }
            else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 3") { _oneWaySlabModel.OutputVariables.SpanReinf = 3; }
            else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 4") { _oneWaySlabModel.OutputVariables.SpanReinf = 4; }
            else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 5") { _oneWaySlabModel.OutputVariables.SpanReinf = 5; }
            else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "L Cant") { _oneWaySlabModel.OutputVariables.SpanReinf = 6; }
            else { _oneWaySlabModel.OutputVariables.SpanReinf = 7; }

            // Copies every reinforcement setting of the source segment into indices 1–7; index 0
            // is not touched. Bar lengths are capped at half of each target span, and bottom bar
            // start and end at the whole target span. Example: a top bar length of 3.0 copied to a
            // span of 4 becomes 2.0. The source index is also visited, so its own lengths are
            // capped against its own span during the loop.
            for (int i = 1; i < 8; i++)
            {
                _oneWaySlabModel.Reinforcement.TopContBarSize[i] = _oneWaySlabModel.Reinforcement.TopContBarSize[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.TopContDPrime[i] = _oneWaySlabModel.Reinforcement.TopContDPrime[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.TopLeftBarSize[i] = _oneWaySlabModel.Reinforcement.TopLeftBarSize[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.TopLeftBarSpacing[i] = _oneWaySlabModel.Reinforcement.TopLeftBarSpacing[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.TopLeftDPrime[i] = _oneWaySlabModel.Reinforcement.TopLeftDPrime[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.TopLeftBarLength[i] = Math.Min(_oneWaySlabModel.Geometry.SpanLength[i] / 2, _oneWaySlabModel.Reinforcement.TopLeftBarLength[_oneWaySlabModel.OutputVariables.SpanReinf]);
                _oneWaySlabModel.Reinforcement.TopRightBarSize[i] = _oneWaySlabModel.Reinforcement.TopRightBarSize[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.TopRightBarSpacing[i] = _oneWaySlabModel.Reinforcement.TopRightBarSpacing[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.TopRightDPrime[i] = _oneWaySlabModel.Reinforcement.TopRightDPrime[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.TopRightBarLength[i] = Math.Min(_oneWaySlabModel.Geometry.SpanLength[i] / 2, _oneWaySlabModel.Reinforcement.TopRightBarLength[_oneWaySlabModel.OutputVariables.SpanReinf]);
                _oneWaySlabModel.Reinforcement.BottomCenterBarSize[i] = _oneWaySlabModel.Reinforcement.BottomCenterBarSize[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.BottomCenterBarSpacing[i] = _oneWaySlabModel.Reinforcement.BottomCenterBarSpacing[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.BottomCenterDPrime[i] = _oneWaySlabModel.Reinforcement.BottomCenterDPrime[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.BottomCenterBarStart[i] = Math.Min(_oneWaySlabModel.Geometry.SpanLength[i], _oneWaySlabModel.Reinforcement.BottomCenterBarStart[_oneWaySlabModel.OutputVariables.SpanReinf]);
                _oneWaySlabModel.Reinforcement.BottomCenterBarEnd[i] = Math.Min(_oneWaySlabModel.Geometry.SpanLength[i], _oneWaySlabModel.Reinforcement.BottomCenterBarEnd[_oneWaySlabModel.OutputVariables.SpanReinf]);
                _oneWaySlabModel.Reinforcement.BottomContBarSize[i] = _oneWaySlabModel.Reinforcement.BottomContBarSize[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.BottomContBarSpacing[i] = _oneWaySlabModel.Reinforcement.BottomContBarSpacing[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.BottomContDPrime[i] = _oneWaySlabModel.Reinforcement.BottomContDPrime[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.TransverseBarSize[i] = _oneWaySlabModel.Reinforcement.TransverseBarSize[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.TransverseBarSpacing[i] = _oneWaySlabModel.Reinforcement.TransverseBarSpacing[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.AddBottomCenterBars[i] = _oneWaySlabModel.Reinforcement.AddBottomCenterBars[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[i] = _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.StirrupsBarSizeLeft[i] = _oneWaySlabModel.Reinforcement.StirrupsBarSizeLeft[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[i] = _oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.StirrupsBarCountRight[i] = _oneWaySlabModel.Reinforcement.StirrupsBarCountRight[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.StirrupsBarSizeRight[i] = _oneWaySlabModel.Reinforcement.StirrupsBarSizeRight[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[i] = _oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.StirrupsBarSizeCenter[i] = _oneWaySlabModel.Reinforcement.StirrupsBarSizeCenter[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[i] = _oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.StirrupsType[i] = _oneWaySlabModel.Reinforcement.StirrupsType[_oneWaySlabModel.OutputVariables.SpanReinf];
                _oneWaySlabModel.Reinforcement.NoStirrups[i] = _oneWaySlabModel.Reinforcement.NoStirrups[_oneWaySlabModel.OutputVariables.SpanReinf];
            }
            // Calcs runs on the copied data before the input fields, output panel, condensed and
            // detailed views and the drawing are refreshed.
            _calculationsService.Calcs(_oneWaySlabModel, segment);
            UpdateInput();
            UpdateOutput();
            Condensed();
            Detailed();
            Render(); }
    }
}
