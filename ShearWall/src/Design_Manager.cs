/*
 * A modal dialog that lets the user choose a bar size from a fixed drop-down list. On Design, it
 * looks up that bar's area through Rebar.Rebar, using the unit setting given at construction, and
 * stores the result in ColumnBarArea for the caller to read after the dialog closes. Cancel closes
 * the dialog without computing, so ColumnBarArea keeps its prior value, which is 0 on a new form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Rebar;

namespace ShearWall
{
    public class Design_Manager : Form
    {
        private string units;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox comboBox_columnBarSize;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_Design;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Label label3;

        public Design_Manager(string units, bool batchProcess = false)
        {
            // The controls must exist before ColumnBarSize can be read or set.
            InitializeComponent();
            this.units = units;
        }

        public string ColumnBarSize
        {
            // If no item is selected, SelectedItem is null and this throws a
            // NullReferenceException, so Calculations needs a selection first.
            get { return this.comboBox_columnBarSize.SelectedItem.ToString(); }
            set { this.comboBox_columnBarSize.SelectedItem = value; }
        }

        public double ColumnBarArea { get; set; }

        internal void Calculations()
        {
            // Order matters here: units is assigned first, then BarProperties runs for the
            // selected size, and only after that is barArea read.
            Rebar.Rebar rebar = new Rebar.Rebar();
            rebar.units = this.units;
            rebar.BarProperties(ColumnBarSize);
            ColumnBarArea = rebar.barArea;
        }

        private void button_Design_Click(object sender, EventArgs e)
        {
            // The area is computed before Close so that it is ready when the caller checks the OK
            // result set by this button.
            this.Calculations();
            this.Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Design_Manager_Load(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.comboBox_columnBarSize = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button_Design = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBox_columnBarSize
            // 
            this.comboBox_columnBarSize.CausesValidation = false;
            this.comboBox_columnBarSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_columnBarSize.FormattingEnabled = true;
            this.comboBox_columnBarSize.Items.AddRange(new object[] {
            "#3",
            "#4",
            "#5",
            "#6",
            "#7",
            "#8",
            "#9",
            "#10",
            "#11",
            "M10",
            "M15",
            "M20",
            "M25",
            "M30",
            "M35",
            "D8",
            "D10",
            "D12",
            "D14",
            "D16",
            "D20",
            "D25",
            "D32",
            "D40"});
            this.comboBox_columnBarSize.Location = new System.Drawing.Point(258, 204);
            this.comboBox_columnBarSize.Name = "comboBox_columnBarSize";
            this.comboBox_columnBarSize.Size = new System.Drawing.Size(50, 21);
            this.comboBox_columnBarSize.TabIndex = 42;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(146, 207);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 43;
            this.label1.Text = "Column Bar Size";
            // 
            // button_Design
            // 
            this.button_Design.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Design.Location = new System.Drawing.Point(120, 248);
            this.button_Design.Name = "button_Design";
            this.button_Design.Size = new System.Drawing.Size(75, 23);
            this.button_Design.TabIndex = 55;
            this.button_Design.Text = "Design";
            this.button_Design.UseVisualStyleBackColor = true;
            this.button_Design.Click += new System.EventHandler(this.button_Design_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(262, 248);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 56;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(56, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(348, 39);
            this.label3.TabIndex = 143;
            this.label3.Text = "The Design Manager will do a preliminary design of a concrete column. Please check the results for further optimization";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ShearWall.Properties.Resources.rectangular_geometry;
            this.pictureBox1.Location = new System.Drawing.Point(134, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(198, 146);
            this.pictureBox1.TabIndex = 141;
            this.pictureBox1.TabStop = false;
            // 
            // Design_Manager
            // 
            this.AcceptButton = this.button_Design;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(465, 298);
            this.ControlBox = false;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Design);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox_columnBarSize);
            this.Controls.Add(this.pictureBox1);
            this.Name = "Design_Manager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Design Manager";
            this.Load += new System.EventHandler(this.Design_Manager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
