namespace Column
{
    partial class Amplified_s_single
    {
        private System.Windows.Forms.RadioButton radioButton_Q;
        private System.Windows.Forms.RadioButton radioButton_Magnifier;
        private System.Windows.Forms.TextBox textBox_SigmaPu;
        private System.Windows.Forms.TextBox textBox_VusY;
        private System.Windows.Forms.TextBox textBox_DeltaY;
        private System.Windows.Forms.TextBox textBox_VusX;
        private System.Windows.Forms.TextBox textBox_DeltaX;
        private System.Windows.Forms.TextBox textBox_SigmaPuPcX;
        private System.Windows.Forms.TextBox textBox_SigmaPuPcY;
        private System.Windows.Forms.Label label_Units;
        private System.Windows.Forms.Label label_Results;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;

        private void InitializeComponent()
        {
            this.radioButton_Q = new System.Windows.Forms.RadioButton();
            this.radioButton_Magnifier = new System.Windows.Forms.RadioButton();
            this.textBox_SigmaPu = new System.Windows.Forms.TextBox();
            this.textBox_VusY = new System.Windows.Forms.TextBox();
            this.textBox_DeltaY = new System.Windows.Forms.TextBox();
            this.textBox_VusX = new System.Windows.Forms.TextBox();
            this.textBox_DeltaX = new System.Windows.Forms.TextBox();
            this.textBox_SigmaPuPcX = new System.Windows.Forms.TextBox();
            this.textBox_SigmaPuPcY = new System.Windows.Forms.TextBox();
            this.label_Units = new System.Windows.Forms.Label();
            this.label_Results = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.radioButton_Q.Location = new System.Drawing.Point(12, 10);
            this.radioButton_Q.Size = new System.Drawing.Size(240, 22);
            this.radioButton_Q.Text = "Stability index Q (approx. 2nd order)";
            this.radioButton_Q.CheckedChanged += new System.EventHandler(this.input_Changed);
            this.radioButton_Magnifier.Location = new System.Drawing.Point(260, 10);
            this.radioButton_Magnifier.Size = new System.Drawing.Size(230, 22);
            this.radioButton_Magnifier.Text = "Magnifier ΣPu / ΣPc";
            this.radioButton_Magnifier.CheckedChanged += new System.EventHandler(this.input_Changed);
            System.Windows.Forms.TextBox[] boxes = { this.textBox_SigmaPu, this.textBox_VusY, this.textBox_DeltaY, this.textBox_VusX, this.textBox_DeltaX, this.textBox_SigmaPuPcX, this.textBox_SigmaPuPcY };
            string[] captions = { "Storey gravity load ΣPu", "Storey shear Vus (Y)", "First-order drift Δo (Y)", "Storey shear Vus (X)", "First-order drift Δo (X)", "ΣPu / ΣPc (bending about X)", "ΣPu / ΣPc (bending about Y)" };
            for (int i = 0; i < boxes.Length; i++)
            {
                System.Windows.Forms.Label caption = new System.Windows.Forms.Label();
                caption.AutoSize = true;
                caption.Location = new System.Drawing.Point(12, 43 + 26 * i);
                caption.Text = captions[i];
                this.Controls.Add(caption);
                boxes[i].Location = new System.Drawing.Point(200, 40 + 26 * i);
                boxes[i].Size = new System.Drawing.Size(70, 20);
                boxes[i].TextChanged += new System.EventHandler(this.input_Changed);
                this.Controls.Add(boxes[i]);
            }
            this.label_Units.Location = new System.Drawing.Point(280, 43);
            this.label_Units.Size = new System.Drawing.Size(210, 40);
            this.label_Results.Location = new System.Drawing.Point(12, 230);
            this.label_Results.Size = new System.Drawing.Size(480, 130);
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(310, 365);
            this.button_OK.Size = new System.Drawing.Size(85, 25);
            this.button_OK.Text = "OK";
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(405, 365);
            this.button_Cancel.Size = new System.Drawing.Size(85, 25);
            this.button_Cancel.Text = "Cancel";
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(505, 400);
            this.Controls.Add(this.radioButton_Q);
            this.Controls.Add(this.radioButton_Magnifier);
            this.Controls.Add(this.label_Units);
            this.Controls.Add(this.label_Results);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sway Moment Magnifier";
            this.Load += new System.EventHandler(this.Amplified_s_single_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
