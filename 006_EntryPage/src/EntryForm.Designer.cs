namespace EntryPage
{
    partial class EntryForm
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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.button_BeamSchedule = new System.Windows.Forms.Button();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.button_BeamSchedule);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(12);
            // 
            // button_BeamSchedule
            // 
            this.button_BeamSchedule.Name = "button_BeamSchedule";
            this.button_BeamSchedule.Size = new System.Drawing.Size(220, 30);
            this.button_BeamSchedule.Text = "Beam schedule";
            this.button_BeamSchedule.Click += new System.EventHandler(this.button_BeamSchedule_Click);
            // 
            // EntryForm
            // 
            this.ClientSize = new System.Drawing.Size(260, 420);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "EntryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Concrete design";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button button_BeamSchedule;
    }
}
