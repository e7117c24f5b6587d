namespace Column
{
    partial class Amplified_ns_single
    {
        private System.Windows.Forms.Label label_Bdns;
        private System.Windows.Forms.TextBox textBox_Bdns;
        private System.Windows.Forms.CheckBox checkBox_TransvX;
        private System.Windows.Forms.CheckBox checkBox_TransvY;
        private System.Windows.Forms.Label label_Results;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;

        private void InitializeComponent()
        {
            this.label_Bdns = new System.Windows.Forms.Label();
            this.textBox_Bdns = new System.Windows.Forms.TextBox();
            this.checkBox_TransvX = new System.Windows.Forms.CheckBox();
            this.checkBox_TransvY = new System.Windows.Forms.CheckBox();
            this.label_Results = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label_Bdns.AutoSize = true;
            this.label_Bdns.Location = new System.Drawing.Point(12, 15);
            this.label_Bdns.Text = "Sustained load ratio βdns";
            this.textBox_Bdns.Location = new System.Drawing.Point(200, 12);
            this.textBox_Bdns.Size = new System.Drawing.Size(60, 20);
            this.textBox_Bdns.TextChanged += new System.EventHandler(this.input_Changed);
            this.checkBox_TransvX.Location = new System.Drawing.Point(12, 42);
            this.checkBox_TransvX.Size = new System.Drawing.Size(300, 22);
            this.checkBox_TransvX.Text = "Transverse load between supports along X";
            this.checkBox_TransvX.CheckedChanged += new System.EventHandler(this.input_Changed);
            this.checkBox_TransvY.Location = new System.Drawing.Point(12, 66);
            this.checkBox_TransvY.Size = new System.Drawing.Size(300, 22);
            this.checkBox_TransvY.Text = "Transverse load between supports along Y";
            this.checkBox_TransvY.CheckedChanged += new System.EventHandler(this.input_Changed);
            this.label_Results.Location = new System.Drawing.Point(12, 98);
            this.label_Results.Size = new System.Drawing.Size(470, 170);
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(300, 275);
            this.button_OK.Size = new System.Drawing.Size(85, 25);
            this.button_OK.Text = "OK";
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(395, 275);
            this.button_Cancel.Size = new System.Drawing.Size(85, 25);
            this.button_Cancel.Text = "Cancel";
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(495, 312);
            this.Controls.Add(this.label_Bdns);
            this.Controls.Add(this.textBox_Bdns);
            this.Controls.Add(this.checkBox_TransvX);
            this.Controls.Add(this.checkBox_TransvY);
            this.Controls.Add(this.label_Results);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Non-Sway Moment Magnifier";
            this.Load += new System.EventHandler(this.Amplified_ns_single_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
