/*
 * Fixed-size modal message dialog with a label and one OK button. Callers use the static Show,
 * which builds a box, sets the label text, shows it modally and disposes it when it returns.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CustomMessageBox
{
    /// <summary>A small modal message box with one OK button.</summary>
    public partial class CustomMessageBox : Form
    {
        private readonly Label label_Message = new Label();
        private readonly Button button_OK = new Button();

        public CustomMessageBox()
        {
            label_Message.Location = new Point(15, 15);
            label_Message.Size = new Size(290, 45);
            label_Message.TextAlign = ContentAlignment.MiddleLeft;
            button_OK.Text = "OK";
            button_OK.DialogResult = DialogResult.OK;
            button_OK.Location = new Point(125, 70);
            button_OK.Size = new Size(75, 25);
            Controls.Add(label_Message);
            Controls.Add(button_OK);
            AcceptButton = button_OK;
            // Esc is mapped to the OK button as well, so pressing it also returns DialogResult.OK.
            CancelButton = button_OK;
            ClientSize = new Size(320, 108);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Message";
        }

        /// <summary>Shows the text in a modal box and returns when the user presses OK.</summary>
        public static DialogResult Show(string text)
        {
            // The using block disposes the form after ShowDialog returns; the result is taken
            // before disposal.
            using (CustomMessageBox box = new CustomMessageBox())
            {
                box.label_Message.Text = text;
                return box.ShowDialog();
            }
        }
    }
}
