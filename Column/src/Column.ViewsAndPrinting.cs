/*
 * Code-behind for a column design form. It copies and pastes text for the focused control, and it
 * keeps one level of undo and redo by copying the redo file to the undo file before each save. It
 * draws the condensed and detailed report panels and sizes their scroll areas, renders the graph
 * images onto panels, and syncs every input control from the model when the form loads. Text box
 * handlers commit an edit on Enter or on validation by calling Refreshing and then SaveUndo. Unit
 * switching converts between the three unit systems and reruns the calculations, and printing
 * sends either the condensed or the detailed document to a printer or to a PDF file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using CoreModel;

namespace Column
{
    public partial class Column : Form
    {
        #region Methods
        #region MyCode
        /// <summary>
        /// Puts the focused control's whole text on the clipboard; the second argument keeps the
        /// data there after the application exits.
        /// </summary>
        private void CopyToClipboard()
        {
            Clipboard.SetDataObject(ActiveControl.Text, true);
        }
        /// <summary>
        /// Replaces the focused control's whole text with clipboard text, but only when text data
        /// is present, so pasting an image or file list does nothing.
        /// </summary>
        private void PasteFromClipboard()
        {
            if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Text))
            {
                ActiveControl.Text = Clipboard.GetDataObject().GetData(DataFormats.Text).ToString();
            }
        }
        /// <summary>
        /// Keeps a single undo step. It points filename at the redo file, copies what that file
        /// holds now into the undo file, overwriting it, and then calls SaveFile. The copy must
        /// come before the save so that the undo file keeps the state from before this edit.
        /// FileInfo.CopyTo throws if the redo file does not exist yet; the load handler's first
        /// SaveFile runs with filename set to the same redo path.
        /// </summary>
        private void SaveUndo()
        {
            filename = fileredo;
            System.IO.FileInfo info = new System.IO.FileInfo(filename);
            info.CopyTo(fileundo, true);
            SaveFile();

            // A fresh save makes undo available and clears redo, because the redo file now matches
            // the current state.
            undoToolStripMenuItem.Enabled = true;
            undoToolStripButton.Enabled = true;
            redoToolStripMenuItem.Enabled = false;
            redoToolStripButton.Enabled = false;
        }
        /// <summary>
        /// Reloads the state saved in the undo file. Only one step is kept, so undo is disabled
        /// right away and redo becomes the only way back.
        /// </summary>
        private void Undo()
        {
            filename = fileundo;
            OpenFile();

            undoToolStripMenuItem.Enabled = false;
            undoToolStripButton.Enabled = false;
            redoToolStripMenuItem.Enabled = true;
            redoToolStripButton.Enabled = true;
        }
        /// <summary>
        /// Reloads the redo file, which holds the state from the most recent SaveUndo. Undo stays
        /// disabled after this, so both actions remain off until the next SaveUndo.
        /// </summary>
        private void Redo()
        {
            filename = fileredo;
            OpenFile();

            redoToolStripMenuItem.Enabled = false;
            redoToolStripButton.Enabled = false;
        }
        /// <summary>
        /// Draws the condensed report onto its panel, then sets the scroll sizes of both report
        /// panels and the page counts from the analysis options. The draw gets the panel's scroll
        /// offsets, which are zero or negative in WinForms, so the content shifts as the user
        /// scrolls. The graphics object is disposed right after drawing, and the image is not kept.
        /// </summary>
        private void Condensed()
        {
            var graphics = panel_Condensed.CreateGraphics();
            _condensedService.Condensed(_columnModel, graphics, panel_Condensed.AutoScrollPosition.X, panel_Condensed.AutoScrollPosition.Y, currentDPI);
            graphics.Dispose();

            // The six branches pick a base height for each combination of pre-combined or load
            // cases, uni- or bi-axial, and first or second order. The detailed height then grows
            // by 20 for each longitudinal bar above 8; with 12 bars the uni-axial second-order
            // case gives 1180 + 4 * 20 = 1260, and with 6 bars it gives 1140.
            if (_columnModel.Loads.PreCombined == "y") //Pre-combined
            {
                if (_columnModel.Loads.BiaxialColumn == "n") //Uni-axial
                {
                    if (_columnModel.Loads.SecondOrder == "y") //2nd-Order
                    {
                        panel_Condensed.AutoScrollMinSize = new Size(560, 720);
                        panel_Detailed.AutoScrollMinSize = new Size(560, 1180 + (_columnModel.OutputVariables.LongBarCount - 8) * 20);
                        _columnModel.OutputVariables.TotalPagesDetailed = 3;
                    }
                    else //1st-Order
                    {
                        panel_Condensed.AutoScrollMinSize = new Size(560, 780);
                        panel_Detailed.AutoScrollMinSize = new Size(560, 1740 + (_columnModel.OutputVariables.LongBarCount - 8) * 20);
                        _columnModel.OutputVariables.TotalPagesDetailed = 4;
                    }
                }
                else //Bi-axial
                {
                    if (_columnModel.Loads.SecondOrder == "y") //2nd-Order
                    {
                        panel_Condensed.AutoScrollMinSize = new Size(560, 800);
                        panel_Detailed.AutoScrollMinSize = new Size(560, 1200 + (_columnModel.OutputVariables.LongBarCount - 8) * 20);
                        _columnModel.OutputVariables.TotalPagesDetailed = 3;
                    }
                    else //1st-Order
                    {
                        panel_Condensed.AutoScrollMinSize = new Size(560, 900);
                        panel_Detailed.AutoScrollMinSize = new Size(560, 1760 + (_columnModel.OutputVariables.LongBarCount - 8) * 20);
                        _columnModel.OutputVariables.TotalPagesDetailed = 4;
                    }
                }
                // Pre-combined loads give a condensed report of two pages in every sub-case.
                _columnModel.OutputVariables.TotalPagesCondensed = 2;
            }
            else //Load Cases
            {
                if (_columnModel.Loads.BiaxialColumn == "n") //Uni-axial
                {
                    if (_columnModel.Loads.SecondOrder == "y") //2nd-Order
                    {
                        // With load cases, the condensed height shrinks by 20 for each combination
                        // below 12. With 10 combinations it is 980 - 2 * 20 = 940, and more than
                        // 12 combinations make it taller.
                        panel_Condensed.AutoScrollMinSize = new Size(560, 980 - (12 - _columnModel.Calculations.NumberOfCombs) * 20);
                        panel_Detailed.AutoScrollMinSize = new Size(560, 1560 + (_columnModel.OutputVariables.LongBarCount - 8) * 20);
                        _columnModel.OutputVariables.TotalPagesCondensed = 2;
                        _columnModel.OutputVariables.TotalPagesDetailed = 3;
                    }
                    else //1st-Order
                    {
                        // First-order uni-axial output takes two rows per combination, so each
                        // missing combination removes 40. With 10 combinations the height is 1360
                        // - 2 * 2 * 20 = 1280.
                        panel_Condensed.AutoScrollMinSize = new Size(560, 1360 - (12 - _columnModel.Calculations.NumberOfCombs) * 2 * 20);
                        panel_Detailed.AutoScrollMinSize = new Size(560, 2100 + (_columnModel.OutputVariables.LongBarCount - 8) * 20);
                        _columnModel.OutputVariables.TotalPagesCondensed = 3;
                        _columnModel.OutputVariables.TotalPagesDetailed = 4;
                    }
                }
                else //Bi-axial
                {
                    if (_columnModel.Loads.SecondOrder == "y") //2nd-Order
                    {
                        panel_Condensed.AutoScrollMinSize = new Size(560, 1000 - (12 - _columnModel.Calculations.NumberOfCombs) * 20);
                        panel_Detailed.AutoScrollMinSize = new Size(560, 1600 + (_columnModel.OutputVariables.LongBarCount - 8) * 20);
                        _columnModel.OutputVariables.TotalPagesCondensed = 3;
                        _columnModel.OutputVariables.TotalPagesDetailed = 4;
                    }
                    else //1st-Order
                    {
                        // Three rows per combination here: with 9 combinations the height is 1700
                        // - 3 * 3 * 20 = 1520.
                        panel_Condensed.AutoScrollMinSize = new Size(560, 1700 - (12 - _columnModel.Calculations.NumberOfCombs) * 3 * 20);
                        panel_Detailed.AutoScrollMinSize = new Size(560, 2120 + (_columnModel.OutputVariables.LongBarCount - 8) * 20);
                        _columnModel.OutputVariables.TotalPagesCondensed = 4;
                        _columnModel.OutputVariables.TotalPagesDetailed = 4;
                    }
                }
            }

            // These two checks overwrite the TotalPagesDetailed values set in the branches above.
            // The final count depends only on SlenderCol and PreCombined: it is 3 when SlenderCol
            // is "n" and PreCombined is not "n", and 4 otherwise.
            if (_columnModel.OutputVariables.SlenderCol == "n")
            {
                _columnModel.OutputVariables.TotalPagesDetailed = 3;
            }
            else
            {
                _columnModel.OutputVariables.TotalPagesDetailed = 4;
            }

            if (_columnModel.OutputVariables.SlenderCol == "n" && _columnModel.Loads.PreCombined == "n")
            {
                _columnModel.OutputVariables.TotalPagesDetailed = 4;
            }
        }
        /// <summary>
        /// Draws the detailed report and makes sure its panel is at least as tall as the first
        /// page. The starting minimum is 565 for wide screens and 540 otherwise; it is passed by
        /// ref so the service can replace it with the height it actually needs.
        /// </summary>
        private void Detailed()
        {
            int minPage1;
            if (_columnModel.GlobalVariables.WideScreen == "y")
            {
                minPage1 = 565;
            }
            else
            {
                minPage1 = 540;
            }
            var graphics = panel_Detailed.CreateGraphics();
            // Also receives the controlling combination and the DPI, together with the scroll
            // offsets, so that the drawing tracks the scroll position.
            _detailedService.Detailed(_columnModel, graphics, panel_Detailed.AutoScrollPosition.X, panel_Detailed.AutoScrollPosition.Y,
                currentDPI, controllingComb, ref minPage1);
            graphics.Dispose();
            // Only raises the height: the height Condensed set for this panel is kept unless
            // minPage1 is larger. For example, 1260 against a returned 540 stays 1260. The width
            // is left unchanged.
            panel_Detailed.AutoScrollMinSize = new Size(panel_Detailed.AutoScrollMinSize.Width, Math.Max(panel_Detailed.AutoScrollMinSize.Height, minPage1));
        }
        /// <summary>
        /// Builds all seven graph images, stores them on the model, and paints six of them straight
        /// onto their panels at the origin, at full size. GraphImage3a is stored but not painted
        /// here.
        /// </summary>
        private void Render()
        {
            _columnModel.GraphImages.GraphImage = _graphServices.Graph1(_columnModel, currentDPI);
            _columnModel.GraphImages.GraphImage2 = _graphServices.Graph2(_columnModel, currentDPI);
            // The rotation-angle text box is passed to this graph, the chart control to Graph3a
            // and sf to Graph5a, so these images can depend on those controls as well as on the
            // model.
            _columnModel.GraphImages.GraphImage3 = _graphServices.Graph3(_columnModel, currentDPI, textBox_rotationAngle);
            _columnModel.GraphImages.GraphImage3a = _graphServices.Graph3a(_columnModel, currentDPI, chart);
            _columnModel.GraphImages.GraphImage4 = _graphServices.Graph4(_columnModel, currentDPI);
            _columnModel.GraphImages.GraphImage5 = _graphServices.Graph5(_columnModel, currentDPI);
            _columnModel.GraphImages.GraphImage5a = _graphServices.Graph5a(_columnModel, currentDPI, sf);

            // Each image goes to its own panel. The load handler shows only one of panel7 and
            // panel4, depending on whether the section is circular, so only one of GraphImage5 and
            // GraphImage5a is visible.
            var graphics1 = panel6.CreateGraphics();
            var graphics2 = panel15.CreateGraphics();
            var graphics3 = panel5.CreateGraphics();
            var graphics4 = panel3.CreateGraphics();
            var graphics5 = panel7.CreateGraphics();
            var graphics5a = panel4.CreateGraphics();

            graphics1.DrawImage(
                _columnModel.GraphImages.GraphImage,
                0, 0,
                _columnModel.GraphImages.GraphImage.Width,
                _columnModel.GraphImages.GraphImage.Height);

            graphics2.DrawImage(
                _columnModel.GraphImages.GraphImage2,
                0, 0,
                _columnModel.GraphImages.GraphImage2.Width,
                _columnModel.GraphImages.GraphImage2.Height);

            graphics3.DrawImage(
                _columnModel.GraphImages.GraphImage3,
                0, 0,
                _columnModel.GraphImages.GraphImage3.Width,
                _columnModel.GraphImages.GraphImage3.Height);

            graphics4.DrawImage(
                _columnModel.GraphImages.GraphImage4,
                0, 0,
                _columnModel.GraphImages.GraphImage4.Width,
                _columnModel.GraphImages.GraphImage4.Height);

            graphics5.DrawImage(
                _columnModel.GraphImages.GraphImage5,
                0, 0,
                _columnModel.GraphImages.GraphImage5.Width,
                _columnModel.GraphImages.GraphImage5.Height);

            graphics5a.DrawImage(
                _columnModel.GraphImages.GraphImage5a,
                0, 0,
                _columnModel.GraphImages.GraphImage5a.Width,
                _columnModel.GraphImages.GraphImage5a.Height);
            // The graphics objects come from CreateGraphics and belong to this method, so they are
            // released once all drawing is done.
            graphics1.Dispose();
            graphics2.Dispose();
            graphics3.Dispose();
            graphics4.Dispose();
            graphics5.Dispose();
            graphics5a.Dispose();
        }
        /// <summary>
        /// Loads the input, saves it as the first redo state, and then pushes every model value
        /// into the controls. loadEvent is "y" for the whole setup and is set back to "n" just
        /// before the final Refreshing, so other handlers can tell that control changes come from
        /// loading. The first-run path and the biaxial path also change the model, not just the
        /// controls.
        /// </summary>
        public void SteelCol_Load(object sender, EventArgs e)
        {
            // load data from input file (after tab1 initialization)
            ReadInput();

            //Save filename
            filename = fileredo;
            // Writing the redo file here gives SaveUndo an existing file to copy on the first
            // edit.
            SaveFile();

            SetFormTitle();

            // initializations
            tabTemplate.BackColor = tabCondensed.BackColor = tabDetailed.BackColor = tabGraph.BackColor = Color.White;
            // Starts both step selectors on their first entry.
            comboBox_windSteps.SelectedIndex = 0;
            comboBox_seismicSteps.SelectedIndex = 0;

            loadEvent = "y";
            if (_columnModel.GlobalVariables.First == "y")            
            {
                // Initialize structures with constant values and update tab1
                ReadInitial();

                // On the first run, the initial constants are applied in US units, and only then
                // converted to the unit system stored in the global settings. With "us" as the
                // global setting, neither conversion runs.
                _columnModel.UnitsVariables.Units = "us";
                UpdateInput();
                Refreshing();

                // Clearing First makes the next load take the plain UpdateInput path.
                _columnModel.GlobalVariables.First = "n";
                _columnModel.UnitsVariables.Units = _columnModel.GlobalVariables.UnitsGlobal;
                if (_columnModel.UnitsVariables.Units == "si")
                {
                    ConvertUStoSI();
                }
                else if (_columnModel.UnitsVariables.Units == "me")
                {
                    ConvertUStoME();
                }

                // quick run & update interface
                _calculationService.Calcs(_columnModel, textBox_rotationAngle, groupBox_SecondOrder, button_SecondOrder);
                // The calculations run once before and once after the quick run, so that values
                // derived from the quick run's results are brought up to date before the controls
                // are filled.
                QuickRun();
                _calculationService.Calcs(_columnModel, textBox_rotationAngle, groupBox_SecondOrder, button_SecondOrder);
                UpdateInput();
                UpdateOutput();
                UpdateOutput2();
            }
            else
            {
                // update tab1 after loading file
                UpdateInput();
            }

            // order
            if (_columnModel.Loads.SecondOrder == "y")
            {
                // Second-order analysis disables the amplified option; first order enables it.
                button_SecondOrder.Checked = true;
                button_FirstOrder.Checked = false;
                amplifiedButton.Enabled = false;
            }
            else
            {
                button_SecondOrder.Checked = false;
                button_FirstOrder.Checked = true;
                amplifiedButton.Enabled = true;
            }

            // type
            if (_columnModel.Loads.PreCombined == "y")
            {
                // Brings to the front the tab control that matches how the loads are given,
                // pre-combined or as separate cases.
                radioButton_PreCombined.Checked = true;
                tabControl_Precombined.BringToFront();
            }
            else
            {
                radioButton_LoadCases.Checked = true;
                tabControl_LoadCases.BringToFront();
            }

            // hoop type
            if (_columnModel.Geometry.ColType == "Circular")
            {
                // Index 1 is the circular layout and index 0 the rectangular one. The matching
                // panel, picture box and graph panel are shown and their counterparts hidden.
                tabControl_ColumnType.SelectedIndex = 1;
                panel13.Visible = true;
                panel14.Visible = false;
                pictureBox5.Visible = false;
                pictureBox6.Visible = true;
                panel7.Visible = true;
                panel4.Visible = false;
            }
            else
            {
                tabControl_ColumnType.SelectedIndex = 0;
                panel13.Visible = false;
                panel14.Visible = true;
                // A non-circular section is forced to ties, so the ties/spiral step below always
                // checks Ties for rectangular sections.
                _columnModel.Geometry.TransvType = "Ties";
                pictureBox5.Visible = true;
                pictureBox6.Visible = false;
                panel7.Visible = false;
                panel4.Visible = true;
            }

            // type of hoop
            if (_columnModel.Geometry.TransvType == "Ties")
            {
                radioButton_Ties.Checked = true;
                radioButton_Spiral.Checked = false;
            }
            else
            {
                radioButton_Ties.Checked = false;
                radioButton_Spiral.Checked = true;
            }

            // sway condition (square or rectangular cross section)
            if (_columnModel.Geometry.Sway_X == "y")
            {
                radioButton_Sway.Checked = true;
                radioButton_NonSway.Checked = false;
            }
            else
            {
                radioButton_Sway.Checked = false;
                radioButton_NonSway.Checked = true;
            }

            // initialize graph options
            if (_columnModel.GraphVariables.ShowNominal == "y")
            {
                // The three graph checkboxes mirror the model's "y"/"n" flags; any value other
                // than "y" leaves the box unchecked.
                checkBox_ShowPnMn.Checked = true;
            }
            else
            {
                checkBox_ShowPnMn.Checked = false;
            }

            if (_columnModel.GraphVariables.ShowRegions == "y")
            {
                checkBox_ShowSplicing.Checked = true;
            }
            else
            {
                checkBox_ShowSplicing.Checked = false;
            }

            if (_columnModel.GraphVariables.ShowLoads == "y")
            {
                checkBox_ShowLoads.Checked = true;
            }
            else
            {
                checkBox_ShowLoads.Checked = false;
            }

            // Selecting by value only works when the stored bar size matches an item in the combo
            // list.
            comboBox_longBarSizeCirc.SelectedItem = _columnModel.Geometry.LongBarSizeCirc;
            comboBox_transvBarSizeCirc.SelectedItem = _columnModel.Geometry.TransvBarSizeCirc;
            comboBox_BarSize.SelectedItem = _columnModel.Geometry.LongBarSizeRect;
            comboBox_TieSize.SelectedItem = _columnModel.Geometry.TiesSizeRect;

            //rectangular cross section
            if (_columnModel.Materials.ConcDistribution == 1) //Hognestad
            {
                // A concrete distribution of 1 selects Hognestad, and any other value selects
                // Whitney. The steel distribution check below treats 1 as elasto-plastic and
                // everything else as strain hardening.
                radioButton_Hognestad.Checked = true;
                radioButton_Whitney.Checked = false;
            }
            else //Whitney
            {
                radioButton_Hognestad.Checked = false;
                radioButton_Whitney.Checked = true;
            }
            if (_columnModel.Materials.SteelDistribution == 1) //Elasto-Plastic
            {
                radioButton_ElastoPLastic.Checked = true;
                radioButton_StrainHardening.Checked = false;
            }
            else //Strain Hardening
            {
                radioButton_ElastoPLastic.Checked = false;
                radioButton_StrainHardening.Checked = true;
            }

            // Recalculates before the biaxial setup, so the controls it passes in are read in
            // their current state.
            _calculationService.Calcs(_columnModel, textBox_rotationAngle, groupBox_SecondOrder, button_SecondOrder);
            if (_columnModel.Loads.BiaxialColumn == "y")
            {
                checkBox_Biaxial.Checked = true;
                label_MyDeadUnits.Visible = label104.Visible = label_MyLiveUnits.Visible = label106.Visible = textBox_MyRoofLiveUnits.Visible = label111.Visible =
                textBox_MySnowUnits.Visible = label113.Visible = textBox_MyWindUnits.Visible = label115.Visible = textBox_MySeismicUnits.Visible = label118.Visible = true;
                
                textBox_topMy_Dead.Visible = textBox_botMy_Dead.Visible = textBox_topMy_Live.Visible = textBox_botMy_Live.Visible = textBox_topMy_RoofLive.Visible = textBox_botMy_RoofLive.Visible =
                textBox_topMy_Snow.Visible = textBox_botMy_Snow.Visible = textBox_topMy_Wind.Visible = textBox_botMy_Wind.Visible = textBox_topMy_Seismic.Visible = textBox_botMy_Seismic.Visible = true;

                // Biaxial mode shows all the My moment inputs and their unit labels, and inserts
                // the My tab as the second page. It moves the section and graph panels to make
                // room for the extra panel and allows a rotation angle to be entered.
                tabControl_Precombined.TabPages.Insert(1, tabMuy);
                panel4.BringToFront();
                panel7.BringToFront();
                panel5.Location = new Point(10, 110);
                panel4.Location = new Point(477, 9);
                panel7.Location = new Point(460,23);
                panel12.Visible = true;
                panel17.Location = new Point(415, 265);
                textBox_rotationAngle.Enabled = true;
            }
            else
            {
                checkBox_Biaxial.Checked = false;
                // Uni-axial mode removes whatever page sits at index 1, hides the My inputs, and
                // moves the panels back. The rotation angle is fixed at "0" and the box is
                // disabled.
                tabControl_Precombined.TabPages.RemoveAt(1);
                label_MyDeadUnits.Visible = label104.Visible = label_MyLiveUnits.Visible = label106.Visible = textBox_MyRoofLiveUnits.Visible = label111.Visible =
                textBox_MySnowUnits.Visible = label113.Visible = textBox_MyWindUnits.Visible = label115.Visible = textBox_MySeismicUnits.Visible = label118.Visible = false;

                textBox_topMy_Dead.Visible = textBox_botMy_Dead.Visible = textBox_topMy_Live.Visible = textBox_botMy_Live.Visible = textBox_topMy_RoofLive.Visible = textBox_botMy_RoofLive.Visible =
                textBox_topMy_Snow.Visible = textBox_botMy_Snow.Visible = textBox_topMy_Wind.Visible = textBox_botMy_Wind.Visible = textBox_topMy_Seismic.Visible = textBox_botMy_Seismic.Visible = false;
                
                panel12.Visible = false;
                panel5.Location = new Point(85, 110);
                panel4.Location = new Point(477, 49);
                panel7.Location = new Point(460,63);
                panel17.Location = new Point(385, 265);
                textBox_rotationAngle.Text = "0";
                textBox_rotationAngle.Enabled = false;                
            }

            // Load combinations are built after all options are set, and before loadEvent is
            // cleared and the final refresh runs.
            _calculationService.LoadCombinations(_columnModel);
            loadEvent = "n";
            Refreshing();

            // Removes the print button from both preview dialogs, so they can only show a preview.
            Print_Preview.Print_Preview.RemovePrintButton(dlgPrintPreview);
            Print_Preview.Print_Preview.RemovePrintButton(printPreviewDialog1);
        }
        /// <summary>
        /// Keeps the text as it was on entry. The Enter, KeyPress and Validating handlers below
        /// share this textInControl field.
        /// </summary>
        private void textBox16_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }
        /// <summary>
        /// Filters keystrokes for this box, and on Enter commits the value, raising it to a floor
        /// set by the unit system. The floor is 1 for "us", 7 for "si", and 70 for any other unit
        /// code.
        /// </summary>
        private void textBox16_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double lowerBound;
                if (_columnModel.UnitsVariables.Units == "us")
                {
                    lowerBound = 1;
                }
                else if (_columnModel.UnitsVariables.Units == "si")
                {
                    lowerBound = 7;
                }
                else
                {
                    lowerBound = 70;
                }

                // Lets through only digits, backspace (8), the point and the comma, so minus signs
                // and letters never reach the text. Enter (13) also fails this test and is marked
                // handled, which suppresses the key, but the Enter check below still runs.
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                // On Enter the text is parsed with the current culture. An empty or badly formed
                // value throws FormatException and brings up the message below. A value under the
                // floor is replaced, so in "si" an entry of 5 becomes "7".
                if (e.KeyChar == (char)13)
                {
                    //correction for column diameter when values come from load file (v4.1.0 and prior)
                    if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < lowerBound)
                    {
                        ActiveControl.Text = lowerBound.ToString();
                    }
                    // The snapshot is refreshed before the model is recomputed and the undo state
                    // is saved, so later checks against textInControl see the committed text.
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
        private void textBox16_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        private void textBox17_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }
        /// <summary>
        /// Same filtering and unit-dependent floor as the textBox16 handler, applied to this box.
        /// </summary>
        private void textBox17_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double lowerBound;
                if (_columnModel.UnitsVariables.Units == "us")
                {
                    lowerBound = 1;
                }
                else if (_columnModel.UnitsVariables.Units == "si")
                {
                    lowerBound = 7;
                }
                else
                {
                    lowerBound = 70;
                }

                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
                    //correction for column diameter when values come from load file (v4.1.0 and prior)
                    if (double.Parse(ActiveControl.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) < lowerBound)
                    {
                        ActiveControl.Text = lowerBound.ToString();
                    }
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
        private void textBox17_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        private void textBox12_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }
        /// <summary>
        /// Same key filter as above, but with no lower bound. On Enter it commits through
        /// Refreshing and SaveUndo; any FormatException from them brings up the message.
        /// </summary>
        private void textBox12_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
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
        /// <summary>
        /// Commits whenever focus leaves textBox_Lu, even if the text is unchanged. When Refreshing
        /// or SaveUndo throws FormatException, focus goes back to the box so that the value can be
        /// corrected.
        /// </summary>
        private void textBox12_Leave(object sender, EventArgs e)
        {
            try
            {
                textInControl = textBox_Lu.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_Lu.Focus();
            }
        }
        private void textBox13_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }
        private void textBox13_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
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
        /// <summary>
        /// Commits on every validation, whether or not the text changed. A FormatException sends
        /// focus back to textBox_Kx. The textBox14 handler does the same for textBox_Ky.
        /// </summary>
        private void textBox13_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_Kx.Focus();
            }
        }
        private void textBox14_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }
        private void textBox14_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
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
        private void textBox14_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_Ky.Focus();
            }
        }
        private void textBox1_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }
        /// <summary>
        /// Shows a message on any key press, pointing the user to the project settings.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            MessageBox.Show(
                "Please enter the project information " +
                "in the Project Manager under Settings | Information",
                "Project Information",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }
        private void textBox1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        private void textBox2_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }
        /// <summary>
        /// Enter commits the text and updates the snapshot. This way the Validating handler that
        /// follows, on leaving the box, sees no change and does not save a second undo step.
        /// </summary>
        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                textInControl = ActiveControl.Text;
                Refreshing();
                SaveUndo();
            }
        }
        private void textBox2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Commits only when the text differs from the snapshot taken on entry or at the last
            // Enter, so tabbing through the box without editing saves nothing.
            if (textInControl != textBox2.Text)
            {
                Refreshing();
                SaveUndo();
            }
        }
        private void textBox3_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }
        private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                textInControl = ActiveControl.Text;
                Refreshing();
                SaveUndo();
            }
        }
        private void textBox3_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textInControl != textBox3.Text)
            {
                Refreshing();
                SaveUndo();
            }
        }
        /// <summary>
        /// Opens the unit selector with the current unit code preselected, and on OK converts the
        /// model from the old system to the new one. Each of the six ordered pairs has its own
        /// converter. Choosing the same system runs no conversion, but the calculations and refresh
        /// still run.
        /// </summary>
        private void unitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            UnitSystem.Units UnitsForm = new UnitSystem.Units();
            UnitsForm.selectedUnits = _columnModel.UnitsVariables.Units;
            UnitsForm.checkBox1.Visible = false;
            if (UnitsForm.ShowDialog() == DialogResult.OK)
            {
                // The converter is chosen while Units still holds the old code; Units is only
                // updated after the conversion.
                if (_columnModel.UnitsVariables.Units == "us")
                {
                    if (UnitsForm.selectedUnits == "si")
                    {
                        ConvertUStoSI();
                    }
                    else if (UnitsForm.selectedUnits == "me")
                    {
                        ConvertUStoME();
                    }
                }
                else if (_columnModel.UnitsVariables.Units == "si")
                {
                    if (UnitsForm.selectedUnits == "us")
                    {
                        ConvertSItoUS();
                    }
                    else if (UnitsForm.selectedUnits == "me")
                    {
                        ConvertSItoME();
                    }
                }
                else
                {
                    if (UnitsForm.selectedUnits == "us")
                    {
                        ConvertMEtoUS();
                    }
                    else if (UnitsForm.selectedUnits == "si")
                    {
                        ConvertMEtoSI();
                    }
                }
                _columnModel.UnitsVariables.Units = UnitsForm.selectedUnits;
                // Calculations run on both sides of the quick run, as on first load, before the
                // inputs are redisplayed. No undo state is saved for a unit change.
                _calculationService.Calcs(_columnModel, textBox_rotationAngle, groupBox_SecondOrder, button_SecondOrder);
                QuickRun();
                _calculationService.Calcs(_columnModel, textBox_rotationAngle, groupBox_SecondOrder, button_SecondOrder);
                UpdateInput();
                Refreshing();
            }
        }
        /// <summary>
        /// Asks whether to print the condensed or the detailed report, shows the matching printer
        /// dialog, and prints the matching document. In demo mode the dialogs still appear but
        /// nothing is printed. An invalid printer is reported in a message box.
        /// </summary>
        private void OnFilePrint(object sender, System.EventArgs e)
        {
            Print_Preview.Print_Preview Print_Preview = new Print_Preview.Print_Preview();
            Print_Preview.Text = "Print";
            if (Print_Preview.ShowDialog() == DialogResult.OK)
            {
                if (Print_Preview.PreviewCondensed == "y")
                {
                    try
                    {
                        if (dlgPrint.ShowDialog() == DialogResult.OK)
                        {
                            if (_columnModel.GlobalVariables.Demo == "n")
                            {
                                printDocument.Print();
                            }
                        }
                    }
                    catch (System.Drawing.Printing.InvalidPrinterException Ex)
                    {
                        MessageBox.Show(Ex.Message, "ALNORIO",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
                else
                {
                    try
                    {
                        if (dlgPrint1.ShowDialog() == DialogResult.OK)
                        {
                            if (_columnModel.GlobalVariables.Demo == "n")
                            {
                                printDocument1.Print();
                            }
                        }
                    }
                    catch (System.Drawing.Printing.InvalidPrinterException Ex)
                    {
                        MessageBox.Show(Ex.Message, "ALNORIO",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
            }
        }

        /// <summary>
        /// Prints without dialogs to a named printer. previewCondensed "y" selects the condensed
        /// document, and any other value selects the detailed one. In demo mode nothing is sent.
        /// </summary>
        public void Print(string previewCondensed, string printerName, string selectedPath)
        {
            if (previewCondensed == "y")
            {
                try
                {
                    if (_columnModel.GlobalVariables.Demo == "n")
                    {
                        printDocument.PrinterSettings.PrinterName = printerName;
                        // A printer whose name contains "pdf" in any case is treated as a file
                        // printer. The output goes to selectedPath, a backslash, the calculation
                        // name with invalid characters replaced, and a "_Condensed.pdf" or
                        // "_Detailed.pdf" suffix.
                        if (printerName.ToLower().Contains("pdf"))
                        {
                            printDocument.PrinterSettings.PrintToFile = true;
                            printDocument.PrinterSettings.PrintFileName = selectedPath + "\\" + calculationResult.calcName.GetInvalidCharReplaced() + "_Condensed" + ".pdf";
                        }
                        printDocument.Print();
                    }
                }
                catch (System.Drawing.Printing.InvalidPrinterException Ex)
                {
                    MessageBox.Show(Ex.Message, "ALNORIO",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            else
            {
                try
                {
                    if (_columnModel.GlobalVariables.Demo == "n")
                    {
                        printDocument1.PrinterSettings.PrinterName = printerName;
                        if (printerName.ToLower().Contains("pdf"))
                        {
                            printDocument1.PrinterSettings.PrintToFile = true;
                            printDocument1.PrinterSettings.PrintFileName = selectedPath + "\\" + calculationResult.calcName.GetInvalidCharReplaced() + "_Detailed" + ".pdf";
                        }
                        printDocument1.Print();
                    }
                }
                catch (System.Drawing.Printing.InvalidPrinterException Ex)
                {
                    MessageBox.Show(Ex.Message, "ALNORIO",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// Prints one page of the condensed report for each PrintPage event, putting the shared
        /// header first on every page. The page field decides which layout runs; any value other
        /// than 2, 3 or 4, including 1, selects the first page.
        /// </summary>
        private void OnPrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // A local copy of the page total is passed by ref; changes the page routine makes to
            // it are not written back to the model here.
            int totalPages = _columnModel.OutputVariables.TotalPagesCondensed;
            if (page == 4)
            {
                _reportService.Header(_columnModel, e);
                // page is passed by ref, so each page routine can move the counter on for the next
                // PrintPage event.
                _condensedReportService.Page4(_columnModel, e, ref page, ref totalPages);
            }
            else if (page == 3)
            {
                _reportService.Header(_columnModel, e);
                _condensedReportService.Page3(_columnModel, e, ref page, ref totalPages);
            }
            else if (page == 2)
            {
                _reportService.Header(_columnModel, e);
                _condensedReportService.Page2(_columnModel, e, ref page, ref totalPages);
            }
            else
            {
                _reportService.Header(_columnModel, e);
                _condensedReportService.Page1(_columnModel, e, ref page, ref totalPages);
            }
        }

        /// <summary>
        /// Resets the shared page counter at the start of each print job. Without this reset, a
        /// second print would start from wherever the last one stopped.
        /// </summary>
        private void printDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            page = 1;
        }
        #endregion
        #endregion
    }
}
