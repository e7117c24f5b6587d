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
            this.button_Beam = new System.Windows.Forms.Button();
            this.button_Column = new System.Windows.Forms.Button();
            this.button_OneWaySlab = new System.Windows.Forms.Button();
            this.button_ShearWall = new System.Windows.Forms.Button();
            this.button_Wall = new System.Windows.Forms.Button();
            this.button_BeamSchedule = new System.Windows.Forms.Button();
            this.button_ImportEtabs = new System.Windows.Forms.Button();
            this.button_ImportExcel = new System.Windows.Forms.Button();
            this.listBox_Import = new System.Windows.Forms.ListBox();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.button_Beam);
            this.flowLayoutPanel1.Controls.Add(this.button_Column);
            this.flowLayoutPanel1.Controls.Add(this.button_OneWaySlab);
            this.flowLayoutPanel1.Controls.Add(this.button_ShearWall);
            this.flowLayoutPanel1.Controls.Add(this.button_Wall);
            this.flowLayoutPanel1.Controls.Add(this.button_BeamSchedule);
            this.flowLayoutPanel1.Controls.Add(this.button_ImportEtabs);
            this.flowLayoutPanel1.Controls.Add(this.button_ImportExcel);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(12);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(230, 420);
            // 
            // button_Beam
            // 
            this.button_Beam.Name = "button_Beam";
            this.button_Beam.Size = new System.Drawing.Size(200, 30);
            this.button_Beam.Text = "Beam";
            this.button_Beam.Click += new System.EventHandler(this.button_Beam_Click);
            // 
            // button_Column
            // 
            this.button_Column.Name = "button_Column";
            this.button_Column.Size = new System.Drawing.Size(200, 30);
            this.button_Column.Text = "Column";
            this.button_Column.Click += new System.EventHandler(this.button_Column_Click);
            // 
            // button_OneWaySlab
            // 
            this.button_OneWaySlab.Name = "button_OneWaySlab";
            this.button_OneWaySlab.Size = new System.Drawing.Size(200, 30);
            this.button_OneWaySlab.Text = "One-way slab";
            this.button_OneWaySlab.Click += new System.EventHandler(this.button_OneWaySlab_Click);
            // 
            // button_ShearWall
            // 
            this.button_ShearWall.Name = "button_ShearWall";
            this.button_ShearWall.Size = new System.Drawing.Size(200, 30);
            this.button_ShearWall.Text = "Shear wall";
            this.button_ShearWall.Click += new System.EventHandler(this.button_ShearWall_Click);
            // 
            // button_Wall
            // 
            this.button_Wall.Name = "button_Wall";
            this.button_Wall.Size = new System.Drawing.Size(200, 30);
            this.button_Wall.Text = "Bearing wall";
            this.button_Wall.Click += new System.EventHandler(this.button_Wall_Click);
            // 
            // button_BeamSchedule
            // 
            this.button_BeamSchedule.Name = "button_BeamSchedule";
            this.button_BeamSchedule.Size = new System.Drawing.Size(200, 30);
            this.button_BeamSchedule.Text = "Beam schedule";
            this.button_BeamSchedule.Click += new System.EventHandler(this.button_BeamSchedule_Click);
            // 
            // button_ImportEtabs
            // 
            this.button_ImportEtabs.Name = "button_ImportEtabs";
            this.button_ImportEtabs.Size = new System.Drawing.Size(200, 30);
            this.button_ImportEtabs.Text = "Import from ETABS";
            this.button_ImportEtabs.Click += new System.EventHandler(this.button_ImportEtabs_Click);
            // 
            // button_ImportExcel
            // 
            this.button_ImportExcel.Name = "button_ImportExcel";
            this.button_ImportExcel.Size = new System.Drawing.Size(200, 30);
            this.button_ImportExcel.Text = "Import from Excel";
            this.button_ImportExcel.Click += new System.EventHandler(this.button_ImportExcel_Click);
            // 
            // listBox_Import
            // 
            this.listBox_Import.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBox_Import.Name = "listBox_Import";
            this.listBox_Import.DoubleClick += new System.EventHandler(this.listBox_Import_DoubleClick);
            // 
            // EntryForm
            // 
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.listBox_Import);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "EntryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Concrete design";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button button_Beam;
        private System.Windows.Forms.Button button_Column;
        private System.Windows.Forms.Button button_OneWaySlab;
        private System.Windows.Forms.Button button_ShearWall;
        private System.Windows.Forms.Button button_Wall;
        private System.Windows.Forms.Button button_BeamSchedule;
        private System.Windows.Forms.Button button_ImportEtabs;
        private System.Windows.Forms.Button button_ImportExcel;
        private System.Windows.Forms.ListBox listBox_Import;
    }
}
