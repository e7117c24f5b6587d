namespace ShearWall
{
    partial class ShearWall
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
                if (report != null) report.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A plain main window: menu and tool bar on top, the record's inputs in a property grid
        /// on the left, the condensed view, the detailed view and the graphs in tabs on the right,
        /// the governing results in the status bar.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printPreviewPagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.designToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.criteriaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.combinationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.designManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Criteria = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Combinations = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_DesignManager = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_PrintPreview = new System.Windows.Forms.ToolStripButton();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Condensed = new System.Windows.Forms.TabPage();
            this.panel_Condensed = new DrawPanel();
            this.tabPage_Detailed = new System.Windows.Forms.TabPage();
            this.panel_Detailed = new DrawPanel();
            this.tabPage_Graphs = new System.Windows.Forms.TabPage();
            this.panel_Graphs = new System.Windows.Forms.Panel();
            this.pictureBox_Interaction = new System.Windows.Forms.PictureBox();
            this.pictureBox_Plan = new System.Windows.Forms.PictureBox();
            this.pictureBox_Boundary = new System.Windows.Forms.PictureBox();
            this.pictureBox_Concrete = new System.Windows.Forms.PictureBox();
            this.pictureBox_Steel = new System.Windows.Forms.PictureBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // menuStrip1
            //
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.fileToolStripMenuItem, this.designToolStripMenuItem });
            this.menuStrip1.Name = "menuStrip1";
            this.fileToolStripMenuItem.Text = "&File";
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.printPreviewToolStripMenuItem, this.printPreviewPagesToolStripMenuItem, this.printToolStripMenuItem,
                this.toolStripSeparator1, this.closeToolStripMenuItem });
            this.printPreviewToolStripMenuItem.Text = "Print Pre&view...";
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            this.printPreviewPagesToolStripMenuItem.Text = "Print Preview (Report pages)...";
            this.printPreviewPagesToolStripMenuItem.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            this.printToolStripMenuItem.Text = "&Print...";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            this.closeToolStripMenuItem.Text = "&Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            this.designToolStripMenuItem.Text = "&Design";
            this.designToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.criteriaToolStripMenuItem, this.combinationsToolStripMenuItem, this.designManagerToolStripMenuItem });
            this.criteriaToolStripMenuItem.Text = "Design &Criteria...";
            this.criteriaToolStripMenuItem.Click += new System.EventHandler(this.criteriaToolStripMenuItem_Click);
            this.combinationsToolStripMenuItem.Text = "Load C&ombinations...";
            this.combinationsToolStripMenuItem.Click += new System.EventHandler(this.combinationsToolStripMenuItem_Click);
            this.designManagerToolStripMenuItem.Text = "Design &Manager...";
            this.designManagerToolStripMenuItem.Click += new System.EventHandler(this.designManagerToolStripMenuItem_Click);
            //
            // toolStrip1
            //
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.toolStripButton_Criteria, this.toolStripButton_Combinations, this.toolStripButton_DesignManager, this.toolStripButton_PrintPreview });
            this.toolStrip1.Name = "toolStrip1";
            this.toolStripButton_Criteria.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Criteria.Text = "Criteria";
            this.toolStripButton_Criteria.Click += new System.EventHandler(this.criteriaToolStripMenuItem_Click);
            this.toolStripButton_Combinations.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Combinations.Text = "Combinations";
            this.toolStripButton_Combinations.Click += new System.EventHandler(this.combinationsToolStripMenuItem_Click);
            this.toolStripButton_DesignManager.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_DesignManager.Text = "Design Manager";
            this.toolStripButton_DesignManager.Click += new System.EventHandler(this.designManagerToolStripMenuItem_Click);
            this.toolStripButton_PrintPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_PrintPreview.Text = "Print Preview";
            this.toolStripButton_PrintPreview.Click += new System.EventHandler(this.printPreviewToolStripMenuItem_Click);
            //
            // propertyGrid1
            //
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Left;
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Width = 330;
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.propertyGrid1.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.propertyGrid1_PropertyValueChanged);
            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.tabPage_Condensed);
            this.tabControl1.Controls.Add(this.tabPage_Detailed);
            this.tabControl1.Controls.Add(this.tabPage_Graphs);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabPage_Condensed.Text = "Condensed";
            this.tabPage_Condensed.BackColor = System.Drawing.Color.White;
            this.tabPage_Condensed.Controls.Add(this.panel_Condensed);
            this.panel_Condensed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Condensed.AutoScroll = true;
            this.panel_Condensed.AutoScrollMinSize = new System.Drawing.Size(760, 1150);
            this.panel_Condensed.BackColor = System.Drawing.Color.White;
            this.panel_Condensed.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Condensed_Paint);
            this.panel_Condensed.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panel_Scroll);
            this.tabPage_Detailed.Text = "Detailed";
            this.tabPage_Detailed.BackColor = System.Drawing.Color.White;
            this.tabPage_Detailed.Controls.Add(this.panel_Detailed);
            this.panel_Detailed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Detailed.AutoScroll = true;
            this.panel_Detailed.AutoScrollMinSize = new System.Drawing.Size(760, 2600);
            this.panel_Detailed.BackColor = System.Drawing.Color.White;
            this.panel_Detailed.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Detailed_Paint);
            this.panel_Detailed.Scroll += new System.Windows.Forms.ScrollEventHandler(this.panel_Scroll);
            this.tabPage_Graphs.Text = "Graphs";
            this.tabPage_Graphs.BackColor = System.Drawing.Color.White;
            this.tabPage_Graphs.Controls.Add(this.panel_Graphs);
            this.panel_Graphs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Graphs.AutoScroll = true;
            this.panel_Graphs.Controls.Add(this.pictureBox_Interaction);
            this.panel_Graphs.Controls.Add(this.pictureBox_Plan);
            this.panel_Graphs.Controls.Add(this.pictureBox_Boundary);
            this.panel_Graphs.Controls.Add(this.pictureBox_Concrete);
            this.panel_Graphs.Controls.Add(this.pictureBox_Steel);
            this.pictureBox_Interaction.Location = new System.Drawing.Point(10, 10);
            this.pictureBox_Interaction.Size = new System.Drawing.Size(400, 500);
            this.pictureBox_Plan.Location = new System.Drawing.Point(420, 10);
            this.pictureBox_Plan.Size = new System.Drawing.Size(300, 100);
            this.pictureBox_Boundary.Location = new System.Drawing.Point(420, 120);
            this.pictureBox_Boundary.Size = new System.Drawing.Size(280, 170);
            this.pictureBox_Concrete.Location = new System.Drawing.Point(10, 520);
            this.pictureBox_Concrete.Size = new System.Drawing.Size(280, 180);
            this.pictureBox_Steel.Location = new System.Drawing.Point(300, 520);
            this.pictureBox_Steel.Size = new System.Drawing.Size(340, 180);
            //
            // statusStrip1
            //
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripStatusLabel1 });
            this.statusStrip1.Name = "statusStrip1";
            this.toolStripStatusLabel1.Text = "";
            //
            // printDocument1, printPreviewDialog1, printDialog1
            //
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(760, 780);
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            //
            // ShearWall
            //
            this.ClientSize = new System.Drawing.Size(1180, 760);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.propertyGrid1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "ShearWall";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Shear Wall Design";
            this.Load += new System.EventHandler(this.ShearWall_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShearWall_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>A double-buffered panel for the drawn views.</summary>
        internal class DrawPanel : System.Windows.Forms.Panel
        {
            public DrawPanel()
            {
                DoubleBuffered = true;
                ResizeRedraw = true;
            }
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printPreviewPagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem designToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem criteriaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem combinationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem designManagerToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Criteria;
        private System.Windows.Forms.ToolStripButton toolStripButton_Combinations;
        private System.Windows.Forms.ToolStripButton toolStripButton_DesignManager;
        private System.Windows.Forms.ToolStripButton toolStripButton_PrintPreview;
        internal System.Windows.Forms.PropertyGrid propertyGrid1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_Condensed;
        private DrawPanel panel_Condensed;
        private System.Windows.Forms.TabPage tabPage_Detailed;
        private DrawPanel panel_Detailed;
        private System.Windows.Forms.TabPage tabPage_Graphs;
        private System.Windows.Forms.Panel panel_Graphs;
        private System.Windows.Forms.PictureBox pictureBox_Interaction;
        private System.Windows.Forms.PictureBox pictureBox_Plan;
        private System.Windows.Forms.PictureBox pictureBox_Boundary;
        private System.Windows.Forms.PictureBox pictureBox_Concrete;
        private System.Windows.Forms.PictureBox pictureBox_Steel;
        private System.Windows.Forms.StatusStrip statusStrip1;
        internal System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        internal System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
    }
}
