using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using WallManager.Services;
using WallManager.Models;
using CustomMessageBox;
using Math = System.Math;
using Graphics = System.Drawing.Graphics;

namespace Wall
{
    public partial class Wall : Form
    {
        #region Printing

        //! Print an AISC Manual-like page
        private void OnPrintPage(Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Each page draws the shared header first, and the page method advances `page` by
            // reference, so the next PrintPage call draws the next page. Any value other than 2, 3
            // or 4 falls to page 1.
            if (page == 4)
            {
                _condensedReportService.Header(e, _wallModel);
                _condensedReportService.Page4(e, _wallModel, ref page);
            }
            else if (page == 3)
            {
                _condensedReportService.Header(e, _wallModel);
                _condensedReportService.Page3(e, _wallModel, ref page);
            }
            else if (page == 2)
            {
                _condensedReportService.Header(e, _wallModel);
                _condensedReportService.Page2(e, _wallModel, ref page);
            }
            else
            {
                _condensedReportService.Header(e, _wallModel);
                // Page 1 also returns endCoord by reference, so later drawing can continue from
                // where page 1 stopped.
                _condensedReportService.Page1(e, _wallModel, ref page, ref endCoord);
            }  
        }

        //! Initializes the print of the results
        private void printDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            //This prepare to get the pages and eventually print it

            page = 1;

            // A fourth page is only needed for a two-story wall with more than 8 load
            // combinations; every other case prints 3 pages. `page` is reset to 1 first, so each
            // print or preview starts from the first page.
            if (_wallModel.Geometry.TwoStory == "y" && _wallModel.Calculations.NumberOfCombs > 8)
            { _wallModel.OutputVariables.TotalPages = 4; }
            else
            { _wallModel.OutputVariables.TotalPages = 3; } 
        }
        #endregion

        #region event handlers
        //! Print Preview event handler
        private void OnFilePrintPreview(System.Object sender, System.EventArgs e)
        {
            // Show the dialog.
            var preview = new Print_Preview.Print_Preview();
            preview.Text = "Print Preview";
            if (preview.ShowDialog() == DialogResult.OK)

            {
                // The Print_Preview dialog only picks which preview to show: dlgPrintPreview when
                // PreviewCondensed is "y", otherwise printPreviewDialog1. Cancelling shows
                // neither.
                if (preview.PreviewCondensed == "y")
                {
                    dlgPrintPreview.WindowState = FormWindowState.Maximized;
                    dlgPrintPreview.ShowDialog();
                }
                else
                {
                    printPreviewDialog1.WindowState = FormWindowState.Maximized;
                    printPreviewDialog1.ShowDialog();
                }
            }
        }

        //! Copy event handler (copies images and numbers to clipboard)
        private void copyToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CopyToClipboard();
        }

        //! Copy event handler (copies images and numbers to clipboard)
        private void copyToolStripButton_Click(object sender, System.EventArgs e)
        {
            CopyToClipboard();
        }

        //! Paste event handler (Pastes images and numbers from clipboard)
        private void pasteToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            PasteFromClipboard();
            // The recalculation runs after the paste so that the pasted inputs show up in the
            // results.
            Refreshing();
        }

        //! Paste event handler (Pastes images and numbers from clipboard)
        private void pasteToolStripButton_Click(object sender, System.EventArgs e)
        {
            PasteFromClipboard();
            Refreshing();
        }

        //! Undo event handler (Undo the last tweak in any of the input values)
        private void undoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Undo();
        }

        //! Undo event handler (Undo the last tweak in any of the input values)
        private void undoToolStripButton_Click(object sender, System.EventArgs e)
        {
            Undo();
        }

        //! Redo event handler (Redo the last undone of the input values)
        private void redoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Redo();
        }

        //! Redo event handler (Redo the last undone of the input values)
        private void redoToolStripButton_Click(object sender, System.EventArgs e)
        {
            Redo();
        }

        //! Close the current form
        private void toolStripMenuItem2_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        //! Exit form
        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        //! Exit application
        private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Application.Exit closes every form only after OK. Cancel leaves the application
            // running.
            if (MessageBox.Show("Are you sure you want to Quit?", "Exit", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                Application.Exit();
            }
        }

        //! Repaint event handler (repaints the graph)
        private void tabGraph_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Render();
        }

        //! Scrolling event handler (repaints the panel_Condensed when scrolled)
        private void panel1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // panel_Condensed is invalidated while scrolling so that the drawing is repainted at
            // the new offset.
            panel_Condensed.Invalidate();
        }

        //! Panel repaint event handler (repaints the drawing at the condensed criteria tab)
        private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Condensed();
        }

        //! Focus on the condensed maximized criteria panel
        private void panel1_MouseEnter(object sender, System.EventArgs e)
        {
            // Focus goes to the condensed panel when the mouse enters it, so the panel receives
            // mouse-wheel scrolling.
            panel_Condensed.Focus();
        }
        //! Opens the moment magnification dialog
        private void amplifiedButton_Click(object sender, System.EventArgs e)
        {
            // The dialog gets the current geometry, stiffness, combination and unit values before
            // it opens, so it always works on the latest recalculated state.
            amplifiedDlg_ns.transverseLoad = _wallModel.AmplifiedVariables.TransverseLoad;

            amplifiedDlg_ns.combDlg = _wallModel.Calculations.CombDlg;
            amplifiedDlg_ns.combo = _wallModel.CombinationsVariables.Combo;
            amplifiedDlg_ns.numberOfCombs = _wallModel.Calculations.NumberOfCombs;
            amplifiedDlg_ns.concreteCode = _wallModel.CriteriaVariables.ConcreteCode;
            amplifiedDlg_ns.wallThickness = _wallModel.Geometry.WallThickness;
            amplifiedDlg_ns.wallHeight = _wallModel.Geometry.WallHeight;
            amplifiedDlg_ns.Es = _wallModel.OutputVariables.Es;
            amplifiedDlg_ns.Ec = _wallModel.OutputVariables.Ec;
            amplifiedDlg_ns.inertiaGross_x = _wallModel.OutputVariables.InertiaGross;
            amplifiedDlg_ns.steelInertiaSum_x = _wallModel.OutputVariables.SteelInertiaSum;
            amplifiedDlg_ns.kx = _wallModel.Geometry.Kx;
            amplifiedDlg_ns.vertRho = _wallModel.OutputVariables.VertRho;
            amplifiedDlg_ns.curtains = _wallModel.Geometry.Curtains;
            amplifiedDlg_ns.units = _wallModel.UnitsVariables.Units;
            amplifiedDlg_ns.kip = _wallModel.UnitsVariables.Kip;
            // k_ft is filled from the K_in unit label, as the code stands.
            amplifiedDlg_ns.k_ft = _wallModel.UnitsVariables.K_in;
            amplifiedDlg_ns.inches2 = _wallModel.UnitsVariables.In2;

            // The dialog results are copied back only on OK, so Cancel leaves the stored
            // magnification values unchanged.
            if (amplifiedDlg_ns.ShowDialog() == DialogResult.OK)
            {
                _wallModel.AmplifiedVariables.TransverseLoad = amplifiedDlg_ns.transverseLoad;
                _wallModel.AmplifiedVariables.Pu = amplifiedDlg_ns.Pu;
                _wallModel.AmplifiedVariables.BotMxGravity = amplifiedDlg_ns.botMxGravity;
                _wallModel.AmplifiedVariables.BotMxLateral = amplifiedDlg_ns.botMxLateral;
                _wallModel.AmplifiedVariables.TopMxGravity = amplifiedDlg_ns.topMxGravity;
                _wallModel.AmplifiedVariables.TopMxLateral = amplifiedDlg_ns.topMxLateral;
                _wallModel.AmplifiedVariables.M1x_ns = amplifiedDlg_ns.M1x_ns;
                _wallModel.AmplifiedVariables.M1x_s = amplifiedDlg_ns.M1x_s;
                _wallModel.AmplifiedVariables.M2x_ns = amplifiedDlg_ns.M2x_ns;
                _wallModel.AmplifiedVariables.M2x_s = amplifiedDlg_ns.M2x_s;
                _wallModel.AmplifiedVariables.M1x = amplifiedDlg_ns.M1x;
                _wallModel.AmplifiedVariables.M2x = amplifiedDlg_ns.M2x;
                _wallModel.AmplifiedVariables.M1m2x = amplifiedDlg_ns.m1m2x;
                _wallModel.AmplifiedVariables.Bdns = amplifiedDlg_ns.Bdns;
                _wallModel.AmplifiedVariables.Beta = amplifiedDlg_ns.Beta;
                _wallModel.AmplifiedVariables.EI = amplifiedDlg_ns.EIx;
                _wallModel.AmplifiedVariables.Pc = amplifiedDlg_ns.Pcx;
                _wallModel.AmplifiedVariables.Cmx = amplifiedDlg_ns.Cmx;
                _wallModel.AmplifiedVariables.Delta_nsx = amplifiedDlg_ns.delta_nsx;
                _wallModel.AmplifiedVariables.Mcx = amplifiedDlg_ns.Mcx;
                _wallModel.AmplifiedVariables.M1m2xMax = amplifiedDlg_ns.m1m2xMax;

                // Refreshing runs after all the magnified moments are stored so that the outputs
                // use them together.
                Refreshing();
            }
        }

        //! Opens the k-factor calculator
        private void button1_Click_1(object sender, System.EventArgs e)
        {
            k_factor kcalc = new k_factor();
            kcalc.ShowDialog();

        }
        //! Refreshes and saves the input when the form closes
        private void SteelCol_FormClosing(object sender, FormClosingEventArgs e)
        {
            // DialogResult is set to OK before the form closes, so a caller that opened this form
            // as a dialog sees OK. The input is refreshed and then saved, so the saved values
            // match what was last recalculated.
            DialogResult = DialogResult.OK;
            Refreshing();
            SaveInput();
        }

        //! About box
        private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            AboutBoxConcrete.About About = new AboutBoxConcrete.About();

            About.companyName = _wallModel.GlobalVariables.CompanyName;
            About.license = _wallModel.GlobalVariables.Key;
            About.version = _wallModel.GlobalVariables.Version;

            DialogResult result = About.ShowDialog();
        }

        private void WallToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

        }
        #endregion

        #region Help

        private void helpToolStripButton_Click(object sender, System.EventArgs e)
        {
            // Display the help file in the Help window.
            Help.ShowHelp(this, "ALNORIO Concrete.chm");
        }
        //! Help contents
        private void contentsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Help.ShowHelp(this, "ALNORIO Concrete.chm");
        }

        //! Help index
        private void indexToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
                // HelpNavigator.Index opens the index tab of the same help file, and Find below
                // opens its search tab.
                Help.ShowHelp(this, "ALNORIO Concrete.chm", HelpNavigator.Index);
        }

        //! Help search
        private void searchToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
                Help.ShowHelp(this, "ALNORIO Concrete.chm", HelpNavigator.Find);
        }
        #endregion

        #region Change Helper

        //! Repaint event handler (repaints the text at the upper right)
        private void panel2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Both output blocks are redrawn on every paint of this panel.
            UpdateOutput();
            UpdateOutput2();
        }

        //! Gets the previous value of the some textbox
        private void textBox6_Enter(object sender, System.EventArgs e)
        {
            // The text is captured when focus arrives so that later handlers know the value from
            // before the edit.
            textInControl = this.ActiveControl.Text;
        }

        //! Refreshes the program when ENTER is pressed
        private void textBox6_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

            try
            {

                // Only digits, backspace (8), '.' (46) and ',' (44) are let through; minus (45) is
                // not, so the strain limit cannot be typed negative. Enter (13) is then handled
                // below even though it was marked as handled.
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 44)
                {
                    e.Handled = true;
                }
                //if press Enter compute
                if (e.KeyChar == 13)
                {
                    // The current text is recorded as the new baseline before Refreshing and
                    // SaveUndo, so the undo snapshot holds the value just committed.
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

        //! Refreshes the program when the mouse leaves some textbox
        private void textBox6_Leave(object sender, System.EventArgs e)
        {
            // An empty or unparsable strain limit is refused and focus is sent back, so the user
            // cannot leave the box blank.
            if (IsParsable(textBox_StrainLimit_Concrete.Text, System.Globalization.NumberStyles.Number))
            {
                // The value is clamped to the range 0.002 to 0.005; for example 0.001 becomes
                // 0.002 and 0.008 becomes 0.005. Parsing uses the current culture, so ',' or '.'
                // is the decimal separator according to the system settings.
                if (Double.Parse(textBox_StrainLimit_Concrete.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < .002)
                {
                    // The clamped value is written back through ToString() in the current culture,
                    // so it parses again on the next pass.
                    textBox_StrainLimit_Concrete.Text = .002.ToString();
                }
                if (Double.Parse(textBox_StrainLimit_Concrete.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > .005)
                {
                    textBox_StrainLimit_Concrete.Text = .005.ToString();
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

        //! Gets the previous value of the some textbox
        private void textBox51_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        //! Refreshes the program when ENTER is pressed
        private void textBox51_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Load boxes also accept '-' (45), so top loads and wind pressures may be
                // negative, unlike cover, thickness and strain limit.
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 44 && e.KeyChar != 45)
                {
                    e.Handled = true;
                }
                //if press Enter compute
                if (e.KeyChar == 13)
                {
                    // An empty load box is taken as zero before Refreshing runs, so the
                    // recalculation never sees a blank load. "F1" gives one decimal, for example
                    // "0.0" (or "0,0" in a comma culture).
                    if (textBox_P_Dead_Top.Text == "") { textBox_P_Dead_Top.Text = 0.ToString("F1"); }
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

        //! Resets the empty textbox to zero and refreshes the program when the mouse leaves it
        private void textBox51_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // The Leave handler only acts when the box was left empty. Any other value is
                // recalculated only when Enter is pressed, not when focus moves away.
                if (textBox_P_Dead_Top.Text == "")
                {
                    if (textBox_P_Dead_Top.Text == "") { textBox_P_Dead_Top.Text = 0.ToString("F1"); }
                    textInControl = textBox_P_Dead_Top.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P_Dead_Top.Focus();
            }
        }

        //! Gets the previous value of the some textbox
        private void textBox9_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        //! Refreshes the program when ENTER is pressed
        private void textBox9_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 44 && e.KeyChar != 45)
                {
                    e.Handled = true;
                }
                //if press Enter compute
                if (e.KeyChar == 13)
                {
                    if (textBox_w_Dead_Top.Text == "") { textBox_w_Dead_Top.Text = 0.ToString("F1"); }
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

        //! Resets the empty textbox to zero and refreshes the program when the mouse leaves it
        private void textBox9_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (textBox_w_Dead_Top.Text == "")
                {
                    if (textBox_w_Dead_Top.Text == "") { textBox_w_Dead_Top.Text = 0.ToString("F1"); }
                    textInControl = textBox_w_Dead_Top.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w_Dead_Top.Focus();
            }
        }

        //! Gets the previous value of the some textbox
        private void textBox43_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        //! Refreshes the program when ENTER is pressed
        private void textBox43_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 44 && e.KeyChar != 45)
                {
                    e.Handled = true;
                }
                //if press Enter compute
                if (e.KeyChar == 13)
                {
                    if (textBox_P_Live_Top.Text == "") { textBox_P_Live_Top.Text = 0.ToString("F1"); }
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

        //! Resets the empty textbox to zero and refreshes the program when the mouse leaves it
        private void textBox43_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (textBox_P_Live_Top.Text == "")
                {
                    if (textBox_P_Live_Top.Text == "") { textBox_P_Live_Top.Text = 0.ToString("F1"); }
                    textInControl = textBox_P_Live_Top.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P_Live_Top.Focus();
            }
        }

        //! Gets the previous value of the some textbox
        private void textBox37_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        //! Refreshes the program when ENTER is pressed
        private void textBox37_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 44 && e.KeyChar != 45)
                {
                    e.Handled = true;
                }
                //if press Enter compute
                if (e.KeyChar == 13)
                {
                    if (textBox_w_Live_Top.Text == "") { textBox_w_Live_Top.Text = 0.ToString("F1"); }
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

        //! Resets the empty textbox to zero and refreshes the program when the mouse leaves it
        private void textBox37_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (textBox_w_Live_Top.Text == "")
                {
                    if (textBox_w_Live_Top.Text == "") { textBox_w_Live_Top.Text = 0.ToString("F1"); }
                    textInControl = textBox_w_Live_Top.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w_Live_Top.Focus();
            }
        }

        //! Gets the previous value of the some textbox
        private void textBox53_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        //! Refreshes the program when ENTER is pressed
        private void textBox53_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 44 && e.KeyChar != 45)
                {
                    e.Handled = true;
                }
                //if press Enter compute
                if (e.KeyChar == 13)
                {
                    if (textBox_P_RoofLive_Top.Text == "") { textBox_P_RoofLive_Top.Text = 0.ToString("F1"); }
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

        //! Resets the empty textbox to zero and refreshes the program when the mouse leaves it
        private void textBox53_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (textBox_P_RoofLive_Top.Text == "")
                {
                    if (textBox_P_RoofLive_Top.Text == "") { textBox_P_RoofLive_Top.Text = 0.ToString("F1"); }
                    textInControl = textBox_P_RoofLive_Top.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P_RoofLive_Top.Focus();
            }
        }

        //! Gets the previous value of the some textbox
        private void textBox32_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        //! Refreshes the program when ENTER is pressed
        private void textBox32_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 44 && e.KeyChar != 45)
                {
                    e.Handled = true;
                }
                //if press Enter compute
                if (e.KeyChar == 13)
                {
                    if (textBox_w_RoofLive_Top.Text == "") { textBox_w_RoofLive_Top.Text = 0.ToString("F1"); }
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

        //! Resets the empty textbox to zero and refreshes the program when the mouse leaves it
        private void textBox32_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (textBox_w_RoofLive_Top.Text == "")
                {
                    if (textBox_w_RoofLive_Top.Text == "") { textBox_w_RoofLive_Top.Text = 0.ToString("F1"); }
                    textInControl = textBox_w_RoofLive_Top.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w_RoofLive_Top.Focus();
            }
        }

        //! Gets the previous value of the some textbox
        private void textBox36_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        //! Refreshes the program when ENTER is pressed
        private void textBox36_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 44 && e.KeyChar != 45)
                {
                    e.Handled = true;
                }
                //if press Enter compute
                if (e.KeyChar == 13)
                {
                    if (textBox_P_Snow_Top.Text == "") { textBox_P_Snow_Top.Text = 0.ToString("F1"); }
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

        //! Resets the empty textbox to zero and refreshes the program when the mouse leaves it
        private void textBox36_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (textBox_P_Snow_Top.Text == "")
                {
                    if (textBox_P_Snow_Top.Text == "") { textBox_P_Snow_Top.Text = 0.ToString("F1"); }
                    textInControl = textBox_P_Snow_Top.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P_Snow_Top.Focus();
            }
        }

        //! Gets the previous value of the some textbox
        private void textBox50_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        //! Refreshes the program when ENTER is pressed
        private void textBox50_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 44 && e.KeyChar != 45)
                {
                    e.Handled = true;
                }
                //if press Enter compute
                if (e.KeyChar == 13)
                {
                    if (textBox_w_Snow_Top.Text == "") { textBox_w_Snow_Top.Text = 0.ToString("F1"); }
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

        //! Resets the empty textbox to zero and refreshes the program when the mouse leaves it
        private void textBox50_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (textBox_w_Snow_Top.Text == "")
                {
                    if (textBox_w_Snow_Top.Text == "") { textBox_w_Snow_Top.Text = 0.ToString("F1"); }
                    textInControl = textBox_w_Snow_Top.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w_Snow_Top.Focus();
            }
        }


        //! Gets the previous value of the some textbox
        private void textBox58_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        //! Refreshes the program when ENTER is pressed
        private void textBox58_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 44 && e.KeyChar != 45)
                {
                    e.Handled = true;
                }
                //if press Enter compute
                if (e.KeyChar == 13)
                {
                    if (textBox_P_Wind_Top.Text == "") { textBox_P_Wind_Top.Text = 0.ToString("F1"); }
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

        //! Resets the empty textbox to zero and refreshes the program when the mouse leaves it
        private void textBox58_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (textBox_P_Wind_Top.Text == "")
                {
                    if (textBox_P_Wind_Top.Text == "") { textBox_P_Wind_Top.Text = 0.ToString("F1"); }
                    textInControl = textBox_P_Wind_Top.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P_Wind_Top.Focus();
            }
        }

        //! Gets the previous value of the some textbox
        private void textBox55_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        //! Refreshes the program when ENTER is pressed
        private void textBox55_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 44 && e.KeyChar != 45)
                {
                    e.Handled = true;
                }
                //if press Enter compute
                if (e.KeyChar == 13)
                {
                    if (textBox_WindPressure_H2.Text == "") { textBox_WindPressure_H2.Text = 0.ToString("F1"); }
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

        //! Refreshes the program when the mouse leaves the textbox
        private void textBox55_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Unlike the other load boxes, the wind pressure boxes refresh and save an undo
                // step on every Leave, not only when they were empty.
                if (textBox_WindPressure_H2.Text == "") { textBox_WindPressure_H2.Text = 0.ToString("F1"); }
                textInControl = textBox_WindPressure_H2.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_WindPressure_H2.Focus();
            }
        }

        //! Gets the previous value of the some textbox
        private void textBox10_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        //! Refreshes the program when ENTER is pressed
        private void textBox10_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 44 && e.KeyChar != 45)
                {
                    e.Handled = true;
                }
                //if press Enter compute
                if (e.KeyChar == 13)
                {
                    if (textBox_WindPressure_Hp.Text == "") { textBox_WindPressure_Hp.Text = 0.ToString("F1"); }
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

        //! Refreshes the program when the mouse leaves the textbox
        private void textBox10_Leave(object sender, System.EventArgs e)
        {
            try
            {
                if (textBox_WindPressure_Hp.Text == "") { textBox_WindPressure_Hp.Text = 0.ToString("F1"); }
                textInControl = textBox_WindPressure_Hp.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_WindPressure_Hp.Focus();
            }
        }

        //! Opens the combination dialog
        private void combinationsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The combination dialog object lives in the model and is reused. Its settings are
            // loaded from the model before every show, so earlier unconfirmed edits in the dialog
            // are overwritten.
            _wallModel.Calculations.CombDlg.CombinationsCode = _wallModel.CriteriaVariables.CombinationsCode;
            _wallModel.Calculations.CombDlg.F1 = _wallModel.CombinationsVariables.F1;
            _wallModel.Calculations.CombDlg.ServiceFactors_UserDefined = _wallModel.CombinationsVariables.ServiceFactors_UserDefined;
            _wallModel.Calculations.CombDlg.FactoredFactors_UserDefined = _wallModel.CombinationsVariables.FactoredFactors_UserDefined;
            // CallerModule tells the shared combination dialog that it was opened from the wall
            // form.
            _wallModel.Calculations.CombDlg.CallerModule = "Wall";

            if (_wallModel.Calculations.CombDlg.ShowDialog() == DialogResult.OK)
            {
                _wallModel.CriteriaVariables.CombinationsCode = _wallModel.Calculations.CombDlg.CombinationsCode;
                _wallModel.CombinationsVariables.F1 = _wallModel.Calculations.CombDlg.F1;
                _wallModel.CombinationsVariables.ServiceFactors_UserDefined = _wallModel.Calculations.CombDlg.ServiceFactors_UserDefined;
                _wallModel.CombinationsVariables.FactoredFactors_UserDefined = _wallModel.Calculations.CombDlg.FactoredFactors_UserDefined;

                // The combinations are reloaded from the new settings before Refreshing, so the
                // recalculation uses the updated set.
                LoadCombinations();
                Refreshing();
            }
        }

        //! Gets the selected vertical bar size
        private void comboBox4_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The bar size is always stored in the model. Recalculation is skipped while loadEvent
            // is not "n", so filling the combo boxes during loading does not trigger refreshes.
            _wallModel.Geometry.VertBarSize = comboBox_VerticalBarSize.SelectedItem.ToString();

            if (loadEvent == "n")
                Refreshing();
        }

        //! Gets the selected horizontal bar size
        private void comboBox3_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            _wallModel.Geometry.HorBarSize = comboBox_HorizontalBarSize.SelectedItem.ToString();

            if (loadEvent == "n")
                Refreshing();
        }

        //! Gets the previous value of the some textbox
        private void textBox11_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        //! Refreshes the program when the mouse leaves the cover textbox
        private void textBox11_Leave(object sender, System.EventArgs e)
        {
            // An empty cover is refused and focus is sent back. Cover allows no minus sign in the
            // KeyPress filter, and this handler applies no lower bound.
            if (textBox_Cover.Text != "")
            {
                textInControl = textBox_Cover.Text;
                Refreshing();
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_Cover.Focus();
            }
        }

        //! Refreshes the program when ENTER is pressed
        private void textBox11_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                //if press Enter compute
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 44)
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 13)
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

        //! Gets the previous value of the some textbox
        private void textBox8_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }

        //! Refreshes the program when the mouse leaves the thickness textbox
        private void textBox8_Leave(object sender, System.EventArgs e)
        {
            if (IsParsable(textBox_Thickness.Text, System.Globalization.NumberStyles.Number))
            {
                double minThickness;
                // The minimum thickness depends on the unit system: 4 in for "us", 10 cm
                // otherwise. For example, 3.5 in is raised to 4.
                if (_wallModel.UnitsVariables.Units == "us")
                {
                    minThickness = 4; // in (4 in minimum (3 1/2 in is too small for 1 inch of cover and a #4 rebar))
                }
                else
                { minThickness = 10; } //cm

                if (Double.Parse(textBox_Thickness.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < minThickness)
                {
                    textBox_Thickness.Text = minThickness.ToString();
                }
                textInControl = textBox_Thickness.Text;
                Refreshing();
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_Thickness.Focus();
            }
        }

        //! Refreshes the program when ENTER is pressed
        private void textBox8_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                double minThickness;
                if (_wallModel.UnitsVariables.Units == "us")
                {
                    minThickness = 4; // in (4 in minimum (3 1/2 in is too small for 1 inch of cover and a #4 rebar))
                }
                else
                { minThickness = 10; } //cm

                // Thickness rejects '-' (45), so only positive values can be typed, and the
                // minimum clamp covers the low end.
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != 44)
                {
                    e.Handled = true;
                }
                // if the user has press ENTER aplly some costaint 
                if (e.KeyChar == 13)
                {
                    // On Enter the active control is parsed. Text that cannot be parsed (for
                    // example "1.2.3") ends in the catch below, and then no refresh or undo step
                    // happens.
                    if (Double.Parse(this.ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < minThickness)
                    { this.ActiveControl.Text = minThickness.ToString(); }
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

        //! Gets the previous value of the some textbox
        private void textBox17_Enter_1(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text;
        }
        #endregion
    }
}
