/*
 * About dialog built in code: the constructor lays out a bold title, three information labels and
 * an OK button at fixed pixel positions, and OnLoad fills the labels from the three string
 * properties. Set companyName, license and version after construction and before the form is
 * shown, because the labels are written only once, when the form loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AboutBoxConcrete
{
    /// <summary>About box: shows the licensee, the licence key and the program version set by the caller.</summary>
    public partial class About : Form
    {
        /// <summary>
        /// Empty by default, so an unset property shows its label prefix with nothing after it.
        /// </summary>
        public string companyName { get; set; } = "";
        public string license { get; set; } = "";
        public string version { get; set; } = "";

        private readonly Label label_Title = new Label();
        private readonly Label label_Company = new Label();
        private readonly Label label_License = new Label();
        private readonly Label label_Version = new Label();
        private readonly Button button_OK = new Button();

        public About()
        {
            label_Title.Location = new Point(15, 15);
            label_Title.Size = new Size(330, 22);
            label_Title.Font = new Font(Font, FontStyle.Bold);
            label_Title.Text = "Reinforced Concrete Design";
            label_Company.Location = new Point(15, 45);
            label_Company.Size = new Size(330, 20);
            label_License.Location = new Point(15, 70);
            label_License.Size = new Size(330, 20);
            label_Version.Location = new Point(15, 95);
            label_Version.Size = new Size(330, 20);
            button_OK.Text = "OK";
            button_OK.DialogResult = DialogResult.OK;
            button_OK.Location = new Point(270, 125);
            button_OK.Size = new Size(75, 25);
            Controls.AddRange(new Control[] { label_Title, label_Company, label_License, label_Version, button_OK });
            AcceptButton = button_OK;
            // OK is also the cancel button, so both Enter and Esc close the dialog with
            // DialogResult.OK.
            CancelButton = button_OK;
            ClientSize = new Size(360, 162);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About";
        }

        protected override void OnLoad(EventArgs e)
        {
            // Done here rather than in the constructor so that values assigned between
            // construction and showing the form appear.
            label_Company.Text = "Licensed to: " + companyName;
            label_License.Text = "License: " + license;
            label_Version.Text = "Version: " + version;
            base.OnLoad(e);
        }
    }
}
