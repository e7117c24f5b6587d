namespace Combinations
{
    partial class Combinations
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_Code = new System.Windows.Forms.Label();
            this.comboBox_Code = new System.Windows.Forms.ComboBox();
            this.label_F1 = new System.Windows.Forms.Label();
            this.comboBox_F1 = new System.Windows.Forms.ComboBox();
            this.label_Factored = new System.Windows.Forms.Label();
            this.dataGridView_Factored = new System.Windows.Forms.DataGridView();
            this.label_Service = new System.Windows.Forms.Label();
            this.dataGridView_Service = new System.Windows.Forms.DataGridView();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Factored)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Service)).BeginInit();
            this.SuspendLayout();
            //
            // label_Code
            //
            this.label_Code.Name = "label_Code";
            this.label_Code.Location = new System.Drawing.Point(12, 15);
            this.label_Code.Size = new System.Drawing.Size(110, 20);
            this.label_Code.Text = "Combinations code";
            //
            // comboBox_Code
            //
            this.comboBox_Code.Name = "comboBox_Code";
            this.comboBox_Code.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Code.Location = new System.Drawing.Point(128, 12);
            this.comboBox_Code.Size = new System.Drawing.Size(140, 21);
            this.comboBox_Code.SelectedIndexChanged += new System.EventHandler(this.comboBox_Code_SelectedIndexChanged);
            //
            // label_F1
            //
            this.label_F1.Name = "label_F1";
            this.label_F1.Location = new System.Drawing.Point(290, 15);
            this.label_F1.Size = new System.Drawing.Size(110, 20);
            this.label_F1.Text = "Live load factor f1";
            //
            // comboBox_F1
            //
            this.comboBox_F1.Name = "comboBox_F1";
            this.comboBox_F1.Items.AddRange(new object[] { "0.5", "1.0" });
            this.comboBox_F1.Location = new System.Drawing.Point(405, 12);
            this.comboBox_F1.Size = new System.Drawing.Size(70, 21);
            this.comboBox_F1.TextChanged += new System.EventHandler(this.comboBox_F1_TextChanged);
            //
            // label_Factored
            //
            this.label_Factored.Name = "label_Factored";
            this.label_Factored.Location = new System.Drawing.Point(12, 45);
            this.label_Factored.Size = new System.Drawing.Size(300, 18);
            this.label_Factored.Text = "Strength design (factored) combinations";
            //
            // dataGridView_Factored
            //
            this.dataGridView_Factored.Name = "dataGridView_Factored";
            this.dataGridView_Factored.AllowUserToAddRows = false;
            this.dataGridView_Factored.AllowUserToDeleteRows = false;
            this.dataGridView_Factored.AllowUserToResizeRows = false;
            this.dataGridView_Factored.Location = new System.Drawing.Point(12, 65);
            this.dataGridView_Factored.Size = new System.Drawing.Size(560, 290);
            this.dataGridView_Factored.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellEndEdit);
            //
            // label_Service
            //
            this.label_Service.Name = "label_Service";
            this.label_Service.Location = new System.Drawing.Point(12, 362);
            this.label_Service.Size = new System.Drawing.Size(300, 18);
            this.label_Service.Text = "Service (unfactored) combinations";
            //
            // dataGridView_Service
            //
            this.dataGridView_Service.Name = "dataGridView_Service";
            this.dataGridView_Service.AllowUserToAddRows = false;
            this.dataGridView_Service.AllowUserToDeleteRows = false;
            this.dataGridView_Service.AllowUserToResizeRows = false;
            this.dataGridView_Service.Location = new System.Drawing.Point(12, 382);
            this.dataGridView_Service.Size = new System.Drawing.Size(560, 312);
            this.dataGridView_Service.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellEndEdit);
            //
            // button_OK
            //
            this.button_OK.Name = "button_OK";
            this.button_OK.Location = new System.Drawing.Point(416, 704);
            this.button_OK.Size = new System.Drawing.Size(75, 25);
            this.button_OK.Text = "OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            //
            // button_Cancel
            //
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(497, 704);
            this.button_Cancel.Size = new System.Drawing.Size(75, 25);
            this.button_Cancel.Text = "Cancel";
            //
            // Combinations
            //
            this.Name = "Combinations";
            this.AcceptButton = this.button_OK;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(584, 740);
            this.Controls.Add(this.label_Code);
            this.Controls.Add(this.comboBox_Code);
            this.Controls.Add(this.label_F1);
            this.Controls.Add(this.comboBox_F1);
            this.Controls.Add(this.label_Factored);
            this.Controls.Add(this.dataGridView_Factored);
            this.Controls.Add(this.label_Service);
            this.Controls.Add(this.dataGridView_Service);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Load Combinations";
            this.VisibleChanged += new System.EventHandler(this.Combinations_VisibleChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Combinations_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Factored)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Service)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label_Code;
        private System.Windows.Forms.ComboBox comboBox_Code;
        private System.Windows.Forms.Label label_F1;
        private System.Windows.Forms.ComboBox comboBox_F1;
        private System.Windows.Forms.Label label_Factored;
        private System.Windows.Forms.DataGridView dataGridView_Factored;
        private System.Windows.Forms.Label label_Service;
        private System.Windows.Forms.DataGridView dataGridView_Service;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
    }
}
