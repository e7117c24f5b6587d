using System.Drawing;
using System.Windows.Forms;

namespace Print_Preview
{
    /// <summary>Asks which report to print or preview: condensed (PreviewCondensed "y") or detailed ("n").</summary>
    public partial class Print_Preview : Form
    {
        private readonly RadioButton radioButton_Condensed = new RadioButton();
        private readonly RadioButton radioButton_Detailed = new RadioButton();
        private readonly Button button_OK = new Button();
        private readonly Button button_Cancel = new Button();

        /// <summary>"y" when the condensed report is chosen, "n" for the detailed one.</summary>
        public string PreviewCondensed
        {
            get { return radioButton_Condensed.Checked ? "y" : "n"; }
            set
            {
                radioButton_Condensed.Checked = value == "y";
                radioButton_Detailed.Checked = value != "y";
            }
        }

        public Print_Preview()
        {
            radioButton_Condensed.Text = "Condensed report";
            radioButton_Condensed.Location = new Point(15, 15);
            radioButton_Condensed.Size = new Size(200, 22);
            radioButton_Condensed.Checked = true;
            radioButton_Detailed.Text = "Detailed report";
            radioButton_Detailed.Location = new Point(15, 40);
            radioButton_Detailed.Size = new Size(200, 22);
            button_OK.Text = "OK";
            button_OK.DialogResult = DialogResult.OK;
            button_OK.Location = new Point(60, 75);
            button_OK.Size = new Size(75, 25);
            button_Cancel.Text = "Cancel";
            button_Cancel.DialogResult = DialogResult.Cancel;
            button_Cancel.Location = new Point(140, 75);
            button_Cancel.Size = new Size(75, 25);
            Controls.AddRange(new Control[] { radioButton_Condensed, radioButton_Detailed, button_OK, button_Cancel });
            AcceptButton = button_OK;
            CancelButton = button_Cancel;
            ClientSize = new Size(230, 112);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Print Preview";
        }

        /// <summary>
        /// Takes the print button (the first tool item) off a preview dialog, so a preview never
        /// prints: printing goes through the forms' Print, which the trial blocks. The .NET dialog
        /// holds a ToolStrip, Mono's a ToolBar.
        /// </summary>
        public static void RemovePrintButton(PrintPreviewDialog dialog)
        {
            foreach (Control control in dialog.Controls)
            {
                if (control is ToolStrip toolStrip && toolStrip.Items.Count > 0)
                    toolStrip.Items.RemoveAt(0);
                else if (control is ToolBar toolBar && toolBar.Buttons.Count > 0)
                    toolBar.Buttons.RemoveAt(0);
            }
        }
    }
}
