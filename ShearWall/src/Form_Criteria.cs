/*
 * Shows a modal dialog where the user picks a concrete design code and a load combination text
 * from two radio-button groups, plus a Save as Default flag. The radio buttons' CheckedChanged
 * handlers write concreteCode and combinationsCode as soon as the selection changes. On Load,
 * UpdateInput checks the buttons that match whatever texts the caller stored in those fields
 * before showing the form. OK copies the checkbox into saveDefault, and the DialogResult set on
 * each button ends ShowDialog. Default is a serializable holder for the same two code texts.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ShearWall
{
    public class Criteria : Form
    {
        /// <summary>
        /// Dialog for choosing the concrete design code and load combination standard. Results are
        /// left in concreteCode and combinationsCode, and the Save as Default choice in saveDefault
        /// as "y" or "n".
        /// </summary>
        public Criteria()
        {
            // This must run first: the font lines below use tabControl1 and both buttons, which
            // are null until this creates them.
            InitializeComponent();
            // Initialize currentDPI variable to the current system DPI.  Existing logic defined for 96.
            using (Graphics graphics = this.CreateGraphics())
            {
                // This must be read before the two font lines below, which divide by it.
                currentDPI = (int)graphics.DpiX;
            }
            // Scales the font by 96/DPI: an 8.25 pt font at 120 DPI becomes 6.6 pt.
            this.Font = new Font(this.Font.FontFamily, this.Font.Size * 96 / currentDPI);

            // 792/DPI gives 8.25 pt at 96 DPI and 6.6 pt at 120 DPI. One Font instance is shared
            // by the tab control and both buttons.
            this.tabControl1.Font = OKbutton.Font = Cancelbutton.Font = new Font("Microsoft Sans Serif", 792f / currentDPI);


        }
        /// <summary>
        /// The constructor always overwrites this before any use; at 96 both font formulas leave
        /// sizes unchanged.
        /// </summary>
        int currentDPI = 96;// Assume a basic 1080p monitor

        /// <summary>
        /// Stays null until AssignValues runs, and the Cancel path never calls it.
        /// </summary>
        internal string saveDefault;
        /// <summary>
        /// Matches the button the designer checks by default, so an untouched dialog returns the
        /// code it shows. A caller may set this before ShowDialog, and Load then checks the
        /// matching button.
        /// </summary>
        internal string concreteCode = "ACI 318-19";
        /// <summary>
        /// Same role as concreteCode, matching the designer's default check on ASCE 7-10/16.
        /// </summary>
        internal string combinationsCode = "ASCE 7-10/16";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Button Cancelbutton;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.CheckBox checkBox_SaveAsDefault;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.TabPage tabPage_Codes;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.RadioButton radioButton_ASCE7_10;
        private System.Windows.Forms.RadioButton radioButton_ASCE7_05;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.RadioButton radioButton_ACI318_14;
        private System.Windows.Forms.RadioButton radioButton_ACI318_11;
        private System.Windows.Forms.RadioButton radioButton_UserDefined;
        private System.Windows.Forms.RadioButton radioButton_ACI318_19;

        /// <summary>
        /// Reads the checkbox first, then reselects the radio buttons from the stored code texts.
        /// </summary>
        private void Refreshing()
        {
            AssignValues();
            UpdateInput();
        }
        private void AssignValues()
        {
            if (checkBox_SaveAsDefault.Checked == true)
            {
                this.saveDefault = "y";
            }
            else
            {
                this.saveDefault = "n";
            }
        }

        /// <summary>
        /// Each Checked assignment raises CheckedChanged, which writes the field back, so the field
        /// ends up holding the checked button's text. Example: combinationsCode "ASCE 7-16" reaches
        /// the else branch, checks User-defined, and combinationsCode becomes "User-defined".
        /// </summary>
        private void UpdateInput()
        {
            // Texts are matched exactly. Anything other than the two named ACI texts checks ACI
            // 318-11, and its CheckedChanged then rewrites concreteCode to "ACI 318-11".
            // Combinations work the same way, falling back to "User-defined".
            if (concreteCode == "ACI 318-19") { radioButton_ACI318_19.Checked = true; radioButton_ACI318_14.Checked = false; radioButton_ACI318_11.Checked = false; }
            else if (concreteCode == "ACI 318-14") { radioButton_ACI318_19.Checked = false; radioButton_ACI318_14.Checked = true; radioButton_ACI318_11.Checked = false; }
            else { radioButton_ACI318_19.Checked = false; radioButton_ACI318_14.Checked = false; radioButton_ACI318_11.Checked = true; }

            if (combinationsCode == "ASCE 7-10/16") { radioButton_ASCE7_10.Checked = true; radioButton_ASCE7_05.Checked = false; radioButton_UserDefined.Checked = false; }
            else if (combinationsCode == "ASCE 7-05") { radioButton_ASCE7_10.Checked = false; radioButton_ASCE7_05.Checked = true; radioButton_UserDefined.Checked = false; }
            else { radioButton_ASCE7_10.Checked = false; radioButton_ASCE7_05.Checked = false; radioButton_UserDefined.Checked = true; }
        }

        /// <summary>
        /// The code fields keep the last clicked choice even on Cancel, so a caller must check the
        /// dialog result before reading them.
        /// </summary>
        private void Cancelbutton_Click(object sender, EventArgs e)
        {
            // Because the form's CancelButton is this button, pressing Escape also runs this
            // handler.
            this.Close();
        }

        private void Criteria_Load(object sender, EventArgs e)
        {
            // Load runs after the caller has set the code fields and before the form is shown.
            // Without this, the designer's default checks would stay on screen and overwrite a
            // stored "ACI 318-14" as soon as the user clicked anything.
            UpdateInput();
        }

        /// <summary>
        /// DialogResult.OK closes the dialog after this runs. Only saveDefault is captured here;
        /// the code fields were already updated as the radio buttons changed.
        /// </summary>
        private void OKbutton_Click(object sender, EventArgs e)
        {
            AssignValues();
        }

        /// <summary>
        /// CheckedChanged fires for both the button losing the check and the one gaining it. Only
        /// the gaining one writes the field.
        /// </summary>
        private void radioButton_ACI318_11_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ACI318_11.Checked == true)
            {
                this.concreteCode = "ACI 318-11";
            }
        }

        private void radioButton_ACI318_14_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ACI318_14.Checked == true)
            {
                this.concreteCode = "ACI 318-14";
            }
        }

        private void radioButton_ACI318_19_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ACI318_19.Checked == true)
            {
                this.concreteCode = "ACI 318-19";
            }
        }

        /// <summary>
        /// The combination buttons sit in groupBox2 and the concrete buttons in groupBox1.
        /// Automatic radio exclusivity applies only within one container, so a choice in one group
        /// never unchecks a button in the other.
        /// </summary>
        private void radioButton_ASCE7_10_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ASCE7_10.Checked == true)
            {
                this.combinationsCode = "ASCE 7-10/16";
            }
        }

        private void radioButton_ASCE7_05_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ASCE7_05.Checked == true)
            {
                this.combinationsCode = "ASCE 7-05";
            }
        }

        private void radioButton_UserDefined_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_UserDefined.Checked == true)
            {
                this.combinationsCode = "User-defined";
            }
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
        /// Checked = true is set on ACI 318-19 and ASCE 7-10/16 before their CheckedChanged
        /// handlers are attached, so these designer defaults do not write the code fields.
        /// Positions and sizes are in 96-DPI pixels, matching the font scaling done in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.OKbutton = new System.Windows.Forms.Button();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Codes = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton_UserDefined = new System.Windows.Forms.RadioButton();
            this.label33 = new System.Windows.Forms.Label();
            this.radioButton_ASCE7_10 = new System.Windows.Forms.RadioButton();
            this.radioButton_ASCE7_05 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.radioButton_ACI318_14 = new System.Windows.Forms.RadioButton();
            this.radioButton_ACI318_11 = new System.Windows.Forms.RadioButton();
            this.checkBox_SaveAsDefault = new System.Windows.Forms.CheckBox();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.radioButton_ACI318_19 = new System.Windows.Forms.RadioButton();
            this.tabControl1.SuspendLayout();
            this.tabPage_Codes.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // OKbutton
            // 
            this.OKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKbutton.Location = new System.Drawing.Point(284, 274);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(75, 23);
            this.OKbutton.TabIndex = 1;
            this.OKbutton.Text = "OK";
            this.OKbutton.UseVisualStyleBackColor = true;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancelbutton.Location = new System.Drawing.Point(402, 274);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(75, 23);
            this.Cancelbutton.TabIndex = 2;
            this.Cancelbutton.Text = "Cancel";
            this.Cancelbutton.UseVisualStyleBackColor = true;
            this.Cancelbutton.Click += new System.EventHandler(this.Cancelbutton_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tabPage_Codes);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(612, 255);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage_Codes
            // 
            this.tabPage_Codes.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_Codes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_Codes.Controls.Add(this.groupBox2);
            this.tabPage_Codes.Controls.Add(this.groupBox1);
            this.tabPage_Codes.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Codes.Name = "tabPage_Codes";
            this.tabPage_Codes.Size = new System.Drawing.Size(604, 226);
            this.tabPage_Codes.TabIndex = 2;
            this.tabPage_Codes.Text = "Codes";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton_UserDefined);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.radioButton_ASCE7_10);
            this.groupBox2.Controls.Add(this.radioButton_ASCE7_05);
            this.groupBox2.Location = new System.Drawing.Point(193, 117);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(227, 87);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            // 
            // radioButton_UserDefined
            // 
            this.radioButton_UserDefined.AutoSize = true;
            this.radioButton_UserDefined.Location = new System.Drawing.Point(119, 61);
            this.radioButton_UserDefined.Name = "radioButton_UserDefined";
            this.radioButton_UserDefined.Size = new System.Drawing.Size(85, 17);
            this.radioButton_UserDefined.TabIndex = 6;
            this.radioButton_UserDefined.Text = "User-defined";
            this.radioButton_UserDefined.UseVisualStyleBackColor = true;
            this.radioButton_UserDefined.CheckedChanged += new System.EventHandler(this.radioButton_UserDefined_CheckedChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(8, 39);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(97, 13);
            this.label33.TabIndex = 3;
            this.label33.Text = "Load Combinations";
            // 
            // radioButton_ASCE7_10
            // 
            this.radioButton_ASCE7_10.AutoSize = true;
            this.radioButton_ASCE7_10.Checked = true;
            this.radioButton_ASCE7_10.Location = new System.Drawing.Point(119, 15);
            this.radioButton_ASCE7_10.Name = "radioButton_ASCE7_10";
            this.radioButton_ASCE7_10.Size = new System.Drawing.Size(94, 17);
            this.radioButton_ASCE7_10.TabIndex = 4;
            this.radioButton_ASCE7_10.TabStop = true;
            this.radioButton_ASCE7_10.Text = "ASCE 7-10/16";
            this.radioButton_ASCE7_10.UseVisualStyleBackColor = true;
            this.radioButton_ASCE7_10.CheckedChanged += new System.EventHandler(this.radioButton_ASCE7_10_CheckedChanged);
            // 
            // radioButton_ASCE7_05
            // 
            this.radioButton_ASCE7_05.AutoSize = true;
            this.radioButton_ASCE7_05.Location = new System.Drawing.Point(119, 38);
            this.radioButton_ASCE7_05.Name = "radioButton_ASCE7_05";
            this.radioButton_ASCE7_05.Size = new System.Drawing.Size(77, 17);
            this.radioButton_ASCE7_05.TabIndex = 5;
            this.radioButton_ASCE7_05.Text = "ASCE 7-05";
            this.radioButton_ASCE7_05.UseVisualStyleBackColor = true;
            this.radioButton_ASCE7_05.CheckedChanged += new System.EventHandler(this.radioButton_ASCE7_05_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_ACI318_19);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.radioButton_ACI318_14);
            this.groupBox1.Controls.Add(this.radioButton_ACI318_11);
            this.groupBox1.Location = new System.Drawing.Point(193, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(227, 87);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(8, 40);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(86, 13);
            this.label34.TabIndex = 0;
            this.label34.Text = "Concrete Design";
            // 
            // radioButton_ACI318_14
            // 
            this.radioButton_ACI318_14.AutoSize = true;
            this.radioButton_ACI318_14.Location = new System.Drawing.Point(119, 38);
            this.radioButton_ACI318_14.Name = "radioButton_ACI318_14";
            this.radioButton_ACI318_14.Size = new System.Drawing.Size(78, 17);
            this.radioButton_ACI318_14.TabIndex = 1;
            this.radioButton_ACI318_14.Text = "ACI 318-14";
            this.radioButton_ACI318_14.UseVisualStyleBackColor = true;
            this.radioButton_ACI318_14.CheckedChanged += new System.EventHandler(this.radioButton_ACI318_14_CheckedChanged);
            // 
            // radioButton_ACI318_11
            // 
            this.radioButton_ACI318_11.AutoSize = true;
            this.radioButton_ACI318_11.Location = new System.Drawing.Point(119, 61);
            this.radioButton_ACI318_11.Name = "radioButton_ACI318_11";
            this.radioButton_ACI318_11.Size = new System.Drawing.Size(78, 17);
            this.radioButton_ACI318_11.TabIndex = 2;
            this.radioButton_ACI318_11.Text = "ACI 318-11";
            this.radioButton_ACI318_11.UseVisualStyleBackColor = true;
            this.radioButton_ACI318_11.CheckedChanged += new System.EventHandler(this.radioButton_ACI318_11_CheckedChanged);
            // 
            // checkBox_SaveAsDefault
            // 
            this.checkBox_SaveAsDefault.AutoSize = true;
            this.checkBox_SaveAsDefault.Location = new System.Drawing.Point(112, 278);
            this.checkBox_SaveAsDefault.Name = "checkBox_SaveAsDefault";
            this.checkBox_SaveAsDefault.Size = new System.Drawing.Size(102, 17);
            this.checkBox_SaveAsDefault.TabIndex = 4;
            this.checkBox_SaveAsDefault.Text = "Save as Default";
            this.checkBox_SaveAsDefault.UseVisualStyleBackColor = true;
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "ALNORIO Steel.chm";
            // 
            // radioButton_ACI318_19
            // 
            this.radioButton_ACI318_19.AutoSize = true;
            this.radioButton_ACI318_19.Checked = true;
            this.radioButton_ACI318_19.Location = new System.Drawing.Point(119, 15);
            this.radioButton_ACI318_19.Name = "radioButton_ACI318_19";
            this.radioButton_ACI318_19.Size = new System.Drawing.Size(78, 17);
            this.radioButton_ACI318_19.TabIndex = 3;
            this.radioButton_ACI318_19.TabStop = true;
            this.radioButton_ACI318_19.Text = "ACI 318-19";
            this.radioButton_ACI318_19.UseVisualStyleBackColor = true;
            this.radioButton_ACI318_19.CheckedChanged += new System.EventHandler(this.radioButton_ACI318_19_CheckedChanged);
            // 
            // Criteria
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.Cancelbutton;
            this.ClientSize = new System.Drawing.Size(615, 323);
            this.ControlBox = false;
            this.Controls.Add(this.checkBox_SaveAsDefault);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.Cancelbutton);
            this.Controls.Add(this.OKbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.helpProvider1.SetHelpKeyword(this, "html\\hs1198.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Criteria";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Design Criteria";
            this.Load += new System.EventHandler(this.Criteria_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Codes.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    /// <summary>
    /// [Serializable] enables formatter-based serialization, which stores every instance field
    /// regardless of access, so both internal fields are included.
    /// </summary>
    [Serializable]
    internal class Default
    {
        internal string concreteCode;
        internal string combinationsCode;

        /// <summary>
        /// Leaves both fields null, so a caller must fill them before the texts are used.
        /// </summary>
        public Default() { }
    }
}
