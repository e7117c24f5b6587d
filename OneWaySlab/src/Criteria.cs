/*
 * Deflection and code criteria dialog built in code: the caller seeds the internal fields, Load
 * copies them into the controls through UpdateInput, and OK parses the controls back through
 * AssignValues. Each limit is stored in sixteen scalar fields but edited through four-element text
 * box arrays indexed A=0 to D=3. Yes/no flags are kept as "y"/"n" strings and the code choices as
 * their display names.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace OneWaySlab
{
    /// <summary>
    /// Dialog for the deflection limits (span over deflection L/δ, or an absolute deflection δ, for
    /// the four member types A to D, separately for interior spans and cantilevers), the concrete
    /// code and the load combination standard. The caller seeds the fields, shows the dialog and
    /// reads the fields back on OK; saveDefault is "y" when the user asks to keep them as defaults.
    /// </summary>
    public class Criteria : Form
    {
        /// <summary>
        /// Zero unless the caller sets them, in which case the boxes show 0 and 0.00.
        /// </summary>
        internal int allow_LDelta_A, allow_LDelta_B, allow_LDelta_C, allow_LDelta_D;
        internal double allow_delta_A, allow_delta_B, allow_delta_C, allow_delta_D;
        internal int allowCantilever_LDelta_A, allowCantilever_LDelta_B, allowCantilever_LDelta_C, allowCantilever_LDelta_D;
        internal double allowCantilever_delta_A, allowCantilever_delta_B, allowCantilever_delta_C, allowCantilever_delta_D;
        internal string interior_LDelta = "y";
        internal string interior_delta = "n";
        internal string cantilever_LDelta = "y";
        internal string cantilever_delta = "n";
        internal string concreteCode = "ACI 318-19";
        internal string combinationsCode = "ASCE 7-10/16";
        /// <summary>
        /// Only the unit label beside the δ boxes uses this; the values are not converted.
        /// </summary>
        internal string inches = "in";
        /// <summary>
        /// Written only by AssignValues, so it stays "n" when the dialog is cancelled.
        /// </summary>
        internal string saveDefault = "n";

        private System.ComponentModel.IContainer components = null;
        internal CheckBox checkBox_InteriorLDelta, checkBox_InteriorDelta, checkBox_CantileverLDelta, checkBox_CantileverDelta;
        /// <summary>
        /// The arrays are allocated here, but their boxes are created in InitializeComponent, which
        /// must run before UpdateInput or AssignValues use them.
        /// </summary>
        internal TextBox[] textBox_InteriorLDelta = new TextBox[4], textBox_InteriorDelta = new TextBox[4];
        internal TextBox[] textBox_CantileverLDelta = new TextBox[4], textBox_CantileverDelta = new TextBox[4];
        internal RadioButton radioButton_ACI318_19, radioButton_ACI318_14, radioButton_CSA;
        internal RadioButton radioButton_ASCE7_10, radioButton_UserDefined;
        internal CheckBox checkBox_SaveAsDefault;
        internal Button OKbutton, Cancelbutton;
        private Label label_InteriorUnits, label_CantileverUnits;

        public Criteria()
        {
            InitializeComponent();
        }

        private void Criteria_Load(object sender, EventArgs e)
        {
            UpdateInput();
        }

        /// <summary>
        /// Shows the fields in the controls.
        /// </summary>
        private void UpdateInput()
        {
            // The scalar fields are gathered into arrays in A to D order so that one loop fills
            // the matching boxes.
            int[] lInterior = { allow_LDelta_A, allow_LDelta_B, allow_LDelta_C, allow_LDelta_D };
            double[] dInterior = { allow_delta_A, allow_delta_B, allow_delta_C, allow_delta_D };
            int[] lCantilever = { allowCantilever_LDelta_A, allowCantilever_LDelta_B, allowCantilever_LDelta_C, allowCantilever_LDelta_D };
            double[] dCantilever = { allowCantilever_delta_A, allowCantilever_delta_B, allowCantilever_delta_C, allowCantilever_delta_D };
            for (int i = 0; i < 4; i++)
            {
                textBox_InteriorLDelta[i].Text = lInterior[i].ToString();
                // Deflections are shown with two decimals, so a stored 0.333 displays as 0.33 and
                // comes back as 0.33 if OK is pressed.
                textBox_InteriorDelta[i].Text = dInterior[i].ToString("F2");
                textBox_CantileverLDelta[i].Text = lCantilever[i].ToString();
                textBox_CantileverDelta[i].Text = dCantilever[i].ToString("F2");
            }
            checkBox_InteriorLDelta.Checked = interior_LDelta == "y";
            checkBox_InteriorDelta.Checked = interior_delta == "y";
            checkBox_CantileverLDelta.Checked = cantilever_LDelta == "y";
            checkBox_CantileverDelta.Checked = cantilever_delta == "y";
            label_InteriorUnits.Text = label_CantileverUnits.Text = "δ (" + inches + ")";

            // A concreteCode matching none of the three names leaves every button unchecked, and
            // AssignValues then falls back to the first button's code.
            radioButton_ACI318_19.Checked = concreteCode == "ACI 318-19";
            radioButton_ACI318_14.Checked = concreteCode == "ACI 318-14";
            radioButton_CSA.Checked = concreteCode == "CSA A23.3-19";
            // Any value other than "User-defined" selects the standard combinations.
            radioButton_ASCE7_10.Checked = combinationsCode != "User-defined";
            radioButton_UserDefined.Checked = combinationsCode == "User-defined";
        }

        /// <summary>
        /// Reads the controls into the fields. Throws FormatException on a box that is not a number.
        /// </summary>
        internal void AssignValues()
        {
            int[] lInterior = new int[4], lCantilever = new int[4];
            double[] dInterior = new double[4], dCantilever = new double[4];
            for (int i = 0; i < 4; i++)
            {
                // All sixteen boxes are parsed into local arrays before any field is written, so a
                // bad box throws FormatException and leaves the fields unchanged. Parsing follows
                // the current culture's decimal separator.
                lInterior[i] = int.Parse(textBox_InteriorLDelta[i].Text, NumberStyles.Number, CultureInfo.CurrentCulture);
                dInterior[i] = double.Parse(textBox_InteriorDelta[i].Text, NumberStyles.Number, CultureInfo.CurrentCulture);
                lCantilever[i] = int.Parse(textBox_CantileverLDelta[i].Text, NumberStyles.Number, CultureInfo.CurrentCulture);
                dCantilever[i] = double.Parse(textBox_CantileverDelta[i].Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            }
            allow_LDelta_A = lInterior[0]; allow_LDelta_B = lInterior[1]; allow_LDelta_C = lInterior[2]; allow_LDelta_D = lInterior[3];
            allow_delta_A = dInterior[0]; allow_delta_B = dInterior[1]; allow_delta_C = dInterior[2]; allow_delta_D = dInterior[3];
            allowCantilever_LDelta_A = lCantilever[0]; allowCantilever_LDelta_B = lCantilever[1]; allowCantilever_LDelta_C = lCantilever[2]; allowCantilever_LDelta_D = lCantilever[3];
            allowCantilever_delta_A = dCantilever[0]; allowCantilever_delta_B = dCantilever[1]; allowCantilever_delta_C = dCantilever[2]; allowCantilever_delta_D = dCantilever[3];
            interior_LDelta = checkBox_InteriorLDelta.Checked ? "y" : "n";
            interior_delta = checkBox_InteriorDelta.Checked ? "y" : "n";
            cantilever_LDelta = checkBox_CantileverLDelta.Checked ? "y" : "n";
            cantilever_delta = checkBox_CantileverDelta.Checked ? "y" : "n";
            // The checks run in a fixed order, CSA first and then 318-14, with the first button's
            // code as the fallback; the three share a group box, so normally only one is checked.
            concreteCode = radioButton_CSA.Checked ? "CSA A23.3-19" : radioButton_ACI318_14.Checked ? "ACI 318-14" : "ACI 318-19";
            combinationsCode = radioButton_UserDefined.Checked ? "User-defined" : "ASCE 7-10/16";
            // Only recorded here; the dialog itself saves nothing.
            saveDefault = checkBox_SaveAsDefault.Checked ? "y" : "n";
        }

        /// <summary>
        /// A box that is not a number keeps the dialog open.
        /// </summary>
        private void OKbutton_Click(object sender, EventArgs e)
        {
            try
            {
                AssignValues();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // The OK button's DialogResult.OK would close the form after this handler, and
                // resetting it to None keeps the dialog open with the entries for correction.
                DialogResult = DialogResult.None;
            }
        }

        private void Cancelbutton_Click(object sender, EventArgs e)
        {
            // The fields keep their seeded values because AssignValues is not called on this path.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both deflection groups are laid out in one loop: the box for type i sits 62 pixels right
        /// of the one before it, so type D's boxes start at 70 + 62·3 = 256, and each box name ends
        /// with its type letter.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            string[] types = { "A", "B", "C", "D" };
            GroupBox interior = new GroupBox { Text = "Deflection limits - spans", Location = new Point(12, 12), Size = new Size(330, 150) };
            GroupBox cantilever = new GroupBox { Text = "Deflection limits - cantilevers", Location = new Point(352, 12), Size = new Size(330, 150) };
            this.checkBox_InteriorLDelta = new CheckBox { Text = "L/δ", Location = new Point(10, 22), AutoSize = true };
            this.checkBox_InteriorDelta = new CheckBox { Text = "δ", Location = new Point(10, 52), AutoSize = true };
            this.checkBox_CantileverLDelta = new CheckBox { Text = "L/δ", Location = new Point(10, 22), AutoSize = true };
            this.checkBox_CantileverDelta = new CheckBox { Text = "δ", Location = new Point(10, 52), AutoSize = true };
            this.label_InteriorUnits = new Label { Location = new Point(10, 80), AutoSize = true };
            this.label_CantileverUnits = new Label { Location = new Point(10, 80), AutoSize = true };
            interior.Controls.AddRange(new Control[] { checkBox_InteriorLDelta, checkBox_InteriorDelta, label_InteriorUnits });
            cantilever.Controls.AddRange(new Control[] { checkBox_CantileverLDelta, checkBox_CantileverDelta, label_CantileverUnits });
            for (int i = 0; i < 4; i++)
            {
                this.textBox_InteriorLDelta[i] = new TextBox { Location = new Point(70 + 62 * i, 20), Size = new Size(55, 20), Name = "textBox_InteriorLDelta" + types[i] };
                this.textBox_InteriorDelta[i] = new TextBox { Location = new Point(70 + 62 * i, 50), Size = new Size(55, 20), Name = "textBox_InteriorDelta" + types[i] };
                this.textBox_CantileverLDelta[i] = new TextBox { Location = new Point(70 + 62 * i, 20), Size = new Size(55, 20), Name = "textBox_CantileverLDelta" + types[i] };
                this.textBox_CantileverDelta[i] = new TextBox { Location = new Point(70 + 62 * i, 50), Size = new Size(55, 20), Name = "textBox_CantileverDelta" + types[i] };
                interior.Controls.Add(textBox_InteriorLDelta[i]);
                interior.Controls.Add(textBox_InteriorDelta[i]);
                interior.Controls.Add(new Label { Text = "Type " + types[i], Location = new Point(75 + 62 * i, 80), AutoSize = true });
                cantilever.Controls.Add(textBox_CantileverLDelta[i]);
                cantilever.Controls.Add(textBox_CantileverDelta[i]);
                cantilever.Controls.Add(new Label { Text = "Type " + types[i], Location = new Point(75 + 62 * i, 80), AutoSize = true });
            }
            Label legend = new Label
            {
                Location = new Point(12, 168),
                Size = new Size(670, 56),
                Text = "A: flat roofs, B: floors, not supporting elements likely to be damaged by large deflections; C: roofs or floors supporting such elements; D: roofs or floors supporting elements not likely to be damaged (long-term deflection)."
            };
            GroupBox code = new GroupBox { Text = "Concrete code", Location = new Point(12, 228), Size = new Size(330, 100) };
            this.radioButton_ACI318_19 = new RadioButton { Text = "ACI 318-19", Location = new Point(10, 20), AutoSize = true };
            this.radioButton_ACI318_14 = new RadioButton { Text = "ACI 318-14", Location = new Point(10, 45), AutoSize = true };
            this.radioButton_CSA = new RadioButton { Text = "CSA A23.3-19", Location = new Point(10, 70), AutoSize = true };
            code.Controls.AddRange(new Control[] { radioButton_ACI318_19, radioButton_ACI318_14, radioButton_CSA });
            GroupBox combinations = new GroupBox { Text = "Load combinations", Location = new Point(352, 228), Size = new Size(330, 100) };
            this.radioButton_ASCE7_10 = new RadioButton { Text = "ASCE 7-10/16", Location = new Point(10, 20), AutoSize = true };
            this.radioButton_UserDefined = new RadioButton { Text = "User-defined", Location = new Point(10, 45), AutoSize = true };
            combinations.Controls.AddRange(new Control[] { radioButton_ASCE7_10, radioButton_UserDefined });
            this.checkBox_SaveAsDefault = new CheckBox { Text = "Save as default", Location = new Point(12, 342), AutoSize = true };
            this.OKbutton = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(516, 338), Size = new Size(75, 23) };
            this.Cancelbutton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(606, 338), Size = new Size(75, 23) };
            this.OKbutton.Click += new EventHandler(this.OKbutton_Click);
            this.Cancelbutton.Click += new EventHandler(this.Cancelbutton_Click);
            this.Controls.AddRange(new Control[] { interior, cantilever, legend, code, combinations, checkBox_SaveAsDefault, OKbutton, Cancelbutton });
            this.AcceptButton = this.OKbutton;
            this.CancelButton = this.Cancelbutton;
            this.ClientSize = new Size(694, 374);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "Criteria";
            this.Text = "Criteria";
            this.Load += new EventHandler(this.Criteria_Load);
            this.ResumeLayout(false);
        }
    }
}
