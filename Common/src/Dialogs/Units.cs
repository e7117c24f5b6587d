/*
 * Unit-system dialog built in code: three radio buttons in the same container pick US customary,
 * SI or metric, and a public check box asks whether the choice should become the default. The
 * caller seeds selectedUnits before showing the dialog and reads selectedUnits and checkBox1 once
 * ShowDialog returns OK; Cancel returns DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UnitSystem
{
    /// <summary>Unit-system dialog: US customary ("us"), SI ("si") or metric ("me").</summary>
    public partial class Units : Form
    {
        /// <summary>
        /// Public so the caller can read or preset the default flag directly; no property wraps it.
        /// </summary>
        public CheckBox checkBox1 = new CheckBox();

        private readonly RadioButton radioButton_US = new RadioButton();
        private readonly RadioButton radioButton_SI = new RadioButton();
        private readonly RadioButton radioButton_ME = new RadioButton();
        private readonly Button button_OK = new Button();
        private readonly Button button_Cancel = new Button();

        /// <summary>The checked unit system: "us", "si" or "me".</summary>
        public string selectedUnits
        {
            // Any state where neither SI nor metric is checked reads as "us".
            get { return radioButton_SI.Checked ? "si" : (radioButton_ME.Checked ? "me" : "us"); }
            set
            {
                radioButton_SI.Checked = value == "si";
                radioButton_ME.Checked = value == "me";
                // Any string other than "si" or "me", including null or a different case such as
                // "SI", selects US customary, so exactly one button ends up checked.
                radioButton_US.Checked = value != "si" && value != "me";
            }
        }

        public Units()
        {
            radioButton_US.Text = "US customary (ft, in, kip, ksi)";
            radioButton_US.Location = new Point(15, 15);
            radioButton_US.Size = new Size(260, 22);
            // US customary stays checked until selectedUnits is set.
            radioButton_US.Checked = true;
            radioButton_SI.Text = "SI (m, cm, kN, MPa)";
            radioButton_SI.Location = new Point(15, 40);
            radioButton_SI.Size = new Size(260, 22);
            radioButton_ME.Text = "Metric (m, cm, T, kgf/cm²)";
            radioButton_ME.Location = new Point(15, 65);
            radioButton_ME.Size = new Size(260, 22);
            checkBox1.Text = "Use as default units";
            checkBox1.Location = new Point(15, 95);
            checkBox1.Size = new Size(260, 22);
            button_OK.Text = "OK";
            button_OK.DialogResult = DialogResult.OK;
            button_OK.Location = new Point(120, 128);
            button_OK.Size = new Size(75, 25);
            button_Cancel.Text = "Cancel";
            button_Cancel.DialogResult = DialogResult.Cancel;
            button_Cancel.Location = new Point(200, 128);
            button_Cancel.Size = new Size(75, 25);
            Controls.AddRange(new Control[] { radioButton_US, radioButton_SI, radioButton_ME, checkBox1, button_OK, button_Cancel });
            AcceptButton = button_OK;
            CancelButton = button_Cancel;
            ClientSize = new Size(290, 165);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Units";
        }
    }
}
