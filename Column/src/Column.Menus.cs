using System;
using System.Drawing;
using System.Windows.Forms;

namespace Column
{
    /// <summary>
    /// The form's edit state and the handlers of the menu, tool strip and panels that the
    /// designer wires: undo/redo, copy/paste, automatic design, print preview, the detailed
    /// report's pages, and the inputs that share one Enter/KeyPress/Leave behaviour.
    /// </summary>
    public partial class Column : Form
    {
        /// <summary>Text of the focused box when it was entered.</summary>
        string textInControl;

        /// <summary>The undo or redo file that SaveFile writes and OpenFile reads.</summary>
        string filename;

        /// <summary>The governing load combination shown in the detailed view.</summary>
        string controllingComb
        {
            get
            {
                if (_columnModel.Loads.PreCombined == "y")
                    return "User";
                return _columnModel.CombinationsVariables.Combo[Math.Max(1, _columnModel.OutputVariables.I_ratioMax)];
            }
        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Undo();
            Refreshing();
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Redo();
            Refreshing();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CopyToClipboard();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PasteFromClipboard();
        }

        private void automaticDesignToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AutomaticDesign();
            SaveUndo();
        }

        /// <summary>
        /// Print_Preview picks the condensed or the detailed report; the preview dialogs have
        /// their print button removed at load, so previewing prints nothing.
        /// </summary>
        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Print_Preview.Print_Preview Print_Preview = new Print_Preview.Print_Preview();
            Print_Preview.Text = "Print Preview";
            if (Print_Preview.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if (Print_Preview.PreviewCondensed == "y")
                        dlgPrintPreview.ShowDialog();
                    else
                        printPreviewDialog1.ShowDialog();
                }
                catch (System.Drawing.Printing.InvalidPrinterException Ex)
                {
                    MessageBox.Show(Ex.Message, "Print Preview", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// Detailed report: one page per call, chosen by page like OnPrintPage; the page services
        /// move page on and set HasMorePages.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int totalPages = _columnModel.OutputVariables.TotalPagesDetailed;
            _reportService.Header(_columnModel, e);
            if (page == 4)
                _detailedReportService.Page40(_columnModel, e, ref page, ref totalPages);
            else if (page == 3)
                _detailedReportService.Page30(_columnModel, e, ref page, ref totalPages);
            else if (page == 2)
                _detailedReportService.Page20(_columnModel, e, ref page, ref totalPages);
            else
                _detailedReportService.Page10(_columnModel, e, ref page, ref totalPages);
        }

        private void panel_Condensed_Paint(object sender, PaintEventArgs e)
        {
            if (loadEvent == "n")
                Condensed();
        }

        private void panel_Detailed_Scroll(object sender, ScrollEventArgs e)
        {
            panel_Detailed.Invalidate();
        }

        /// <summary>Redraws a graph panel from the image Render stored for it.</summary>
        private void graphPanel_Paint(object sender, PaintEventArgs e)
        {
            Image image = sender == panel6 ? _columnModel.GraphImages.GraphImage
                : sender == panel15 ? _columnModel.GraphImages.GraphImage2
                : sender == panel5 ? _columnModel.GraphImages.GraphImage3
                : sender == panel3 ? _columnModel.GraphImages.GraphImage4
                : sender == panel7 ? _columnModel.GraphImages.GraphImage5
                : sender == panel4 ? _columnModel.GraphImages.GraphImage5a : null;
            if (image != null)
                e.Graphics.DrawImage(image, 0, 0, image.Width, image.Height);
        }

        /// <summary>
        /// The lateral step shown in the wind and seismic boxes changed: show that step's values.
        /// </summary>
        private void comboBoxSteps_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loadEvent == "n")
                UpdateInput();
        }

        // Numeric inputs without a handler of their own (moments about Y, shears, spacings,
        // density, rotation angle) behave like their neighbours: Enter keeps the text, Enter key
        // or leaving the box recalculates and saves an undo point.
        private void input_Enter(object sender, EventArgs e)
        {
            textInControl = ((Control)sender).Text;
        }

        private void input_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox box = (TextBox)sender;
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ',' && e.KeyChar != '-')
                    e.Handled = true;
                if (e.KeyChar != '\r')
                    return;
                if (box.Text == "")
                    box.Text = 0.0.ToString("F1");
                textInControl = box.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void input_Leave(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            try
            {
                if (box.Text == "")
                    box.Text = 0.0.ToString("F1");
                if (textInControl != box.Text)
                {
                    textInControl = box.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                box.Focus();
            }
        }

        private void notes_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (textInControl != textBox4.Text)
            {
                Refreshing();
                SaveUndo();
            }
        }
    }
}
