using System.Drawing;
using System.Windows.Forms;

namespace Beam
{
    partial class Beam
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Inputs on the left (general texts and one property grid per input object); results,
        /// diagrams, stress-strain curves and the on-screen reports on the right; menus for the
        /// reports and the combinations.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem("File");
            this.printPreviewToolStripMenuItem = new ToolStripMenuItem("Print Preview...");
            this.printToolStripMenuItem = new ToolStripMenuItem("Print...");
            this.closeToolStripMenuItem = new ToolStripMenuItem("Close");
            this.designToolStripMenuItem = new ToolStripMenuItem("Design");
            this.combinationsToolStripMenuItem = new ToolStripMenuItem("Combinations...");
            this.panel_Input = new Panel();
            this.tabControl_Input = new TabControl();
            this.tabGeneral = new TabPage("General");
            this.tabGeometry = new TabPage("Geometry");
            this.tabMaterials = new TabPage("Materials");
            this.tabLoads = new TabPage("Loads");
            this.tabReinforcement = new TabPage("Reinforcement");
            this.tabCriteria = new TabPage("Criteria");
            this.label_Project = new Label();
            this.label_Engineer = new Label();
            this.label_Description = new Label();
            this.textBox_Project = new TextBox();
            this.textBox_Engineer = new TextBox();
            this.textBox_Description = new TextBox();
            this.propertyGrid_Geometry = new PropertyGrid();
            this.propertyGrid_Materials = new PropertyGrid();
            this.propertyGrid_Loads = new PropertyGrid();
            this.propertyGrid_Reinforcement = new PropertyGrid();
            this.propertyGrid_Criteria = new PropertyGrid();
            this.tabControl_Output = new TabControl();
            this.tabResults = new TabPage("Results");
            this.tabDiagrams = new TabPage("Diagrams");
            this.tabStressStrain = new TabPage("Stress-strain");
            this.tabCondensed = new TabPage("Condensed");
            this.tabDetailed = new TabPage("Detailed");
            this.pictureBox_Condensed = new PictureBox();
            this.pictureBox_Detailed = new PictureBox();
            this.textBox_Results = new TextBox();
            this.panel_DiagramChoices = new Panel();
            this.label_SegmentInGraph = new Label();
            this.comboBox_SegmentInGraph = new ComboBox();
            this.label_CombinationInGraph = new Label();
            this.comboBox_CombinationInGraph = new ComboBox();
            this.checkBox_PhiVn = new CheckBox();
            this.checkBox_PhiMn = new CheckBox();
            this.flowLayoutPanel_Diagrams = new FlowLayoutPanel();
            this.pictureBox_Loads = new PictureBox();
            this.pictureBox_Shear = new PictureBox();
            this.pictureBox_Moment = new PictureBox();
            this.pictureBox_Elevation = new PictureBox();
            this.pictureBox_Concrete = new PictureBox();
            this.pictureBox_Steel = new PictureBox();
            this.printDocument_Condensed = new System.Drawing.Printing.PrintDocument();
            this.printDocument_Detailed = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new PrintPreviewDialog();
            this.printDialog1 = new PrintDialog();

            // menus
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.printPreviewToolStripMenuItem, this.printToolStripMenuItem, this.closeToolStripMenuItem });
            this.designToolStripMenuItem.DropDownItems.Add(this.combinationsToolStripMenuItem);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.fileToolStripMenuItem, this.designToolStripMenuItem });
            this.printPreviewToolStripMenuItem.Click += new System.EventHandler(this.OnFilePrintPreview);
            this.printToolStripMenuItem.Click += new System.EventHandler(this.OnFilePrint);
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            this.combinationsToolStripMenuItem.Click += new System.EventHandler(this.combinationsToolStripMenuItem_Click);

            // general texts
            Label[] labels = { this.label_Project, this.label_Engineer, this.label_Description };
            TextBox[] texts = { this.textBox_Project, this.textBox_Engineer, this.textBox_Description };
            string[] captions = { "Project", "Engineer", "Description (beam mark)" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].Text = captions[i];
                labels[i].Location = new Point(10, 12 + 50 * i);
                labels[i].Size = new Size(300, 18);
                texts[i].Location = new Point(10, 30 + 50 * i);
                texts[i].Size = new Size(360, 22);
                texts[i].TextChanged += new System.EventHandler(this.textBox_General_TextChanged);
                this.tabGeneral.Controls.Add(labels[i]);
                this.tabGeneral.Controls.Add(texts[i]);
            }

            // property grids
            PropertyGrid[] grids = { this.propertyGrid_Geometry, this.propertyGrid_Materials, this.propertyGrid_Loads, this.propertyGrid_Reinforcement, this.propertyGrid_Criteria };
            TabPage[] gridTabs = { this.tabGeometry, this.tabMaterials, this.tabLoads, this.tabReinforcement, this.tabCriteria };
            for (int i = 0; i < grids.Length; i++)
            {
                grids[i].Dock = DockStyle.Fill;
                grids[i].PropertySort = PropertySort.NoSort;
                grids[i].ToolbarVisible = false;
                grids[i].HelpVisible = false;
                grids[i].PropertyValueChanged += new PropertyValueChangedEventHandler(this.propertyGrid_PropertyValueChanged);
                gridTabs[i].Controls.Add(grids[i]);
            }
            this.tabControl_Input.TabPages.AddRange(new TabPage[] { this.tabGeneral, this.tabGeometry, this.tabMaterials, this.tabLoads, this.tabReinforcement, this.tabCriteria });
            this.tabControl_Input.Dock = DockStyle.Fill;
            this.panel_Input.Controls.Add(this.tabControl_Input);
            this.panel_Input.Dock = DockStyle.Left;
            this.panel_Input.Width = 420;

            // results
            this.textBox_Results.Multiline = true;
            this.textBox_Results.ReadOnly = true;
            this.textBox_Results.ScrollBars = ScrollBars.Both;
            this.textBox_Results.WordWrap = false;
            this.textBox_Results.Font = new Font(FontFamily.GenericMonospace, 9f);
            this.textBox_Results.Dock = DockStyle.Fill;
            this.tabResults.Controls.Add(this.textBox_Results);

            // diagrams: segment and combination shown, strengths drawn or not
            this.label_SegmentInGraph.Text = "Segment";
            this.label_SegmentInGraph.Location = new Point(5, 9);
            this.label_SegmentInGraph.Size = new Size(60, 18);
            this.comboBox_SegmentInGraph.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_SegmentInGraph.Location = new Point(65, 5);
            this.comboBox_SegmentInGraph.Size = new Size(90, 22);
            this.comboBox_SegmentInGraph.SelectedIndexChanged += new System.EventHandler(this.diagramChoice_Changed);
            this.label_CombinationInGraph.Text = "Combination";
            this.label_CombinationInGraph.Location = new Point(165, 9);
            this.label_CombinationInGraph.Size = new Size(80, 18);
            this.comboBox_CombinationInGraph.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_CombinationInGraph.Location = new Point(245, 5);
            this.comboBox_CombinationInGraph.Size = new Size(170, 22);
            this.comboBox_CombinationInGraph.SelectedIndexChanged += new System.EventHandler(this.diagramChoice_Changed);
            this.checkBox_PhiVn.Text = "Show phiVn";
            this.checkBox_PhiVn.Location = new Point(425, 6);
            this.checkBox_PhiVn.Size = new Size(100, 20);
            this.checkBox_PhiVn.CheckedChanged += new System.EventHandler(this.diagramChoice_Changed);
            this.checkBox_PhiMn.Text = "Show phiMn";
            this.checkBox_PhiMn.Location = new Point(530, 6);
            this.checkBox_PhiMn.Size = new Size(100, 20);
            this.checkBox_PhiMn.CheckedChanged += new System.EventHandler(this.diagramChoice_Changed);
            this.panel_DiagramChoices.Controls.AddRange(new Control[] { this.label_SegmentInGraph, this.comboBox_SegmentInGraph, this.label_CombinationInGraph, this.comboBox_CombinationInGraph, this.checkBox_PhiVn, this.checkBox_PhiMn });
            this.panel_DiagramChoices.Dock = DockStyle.Top;
            this.panel_DiagramChoices.Height = 32;
            this.flowLayoutPanel_Diagrams.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel_Diagrams.WrapContents = false;
            this.flowLayoutPanel_Diagrams.AutoScroll = true;
            this.flowLayoutPanel_Diagrams.Dock = DockStyle.Fill;
            this.flowLayoutPanel_Diagrams.BackColor = Color.White;
            this.flowLayoutPanel_Diagrams.Controls.AddRange(new Control[] { this.pictureBox_Loads, this.pictureBox_Shear, this.pictureBox_Moment, this.pictureBox_Elevation });
            this.tabDiagrams.Controls.Add(this.flowLayoutPanel_Diagrams);
            this.tabDiagrams.Controls.Add(this.panel_DiagramChoices);

            // stress-strain curves of concrete and steel
            this.pictureBox_Concrete.Location = new Point(10, 10);
            this.pictureBox_Steel.Location = new Point(300, 10);
            this.tabStressStrain.BackColor = Color.White;
            this.tabStressStrain.Controls.Add(this.pictureBox_Concrete);
            this.tabStressStrain.Controls.Add(this.pictureBox_Steel);

            // on-screen reports, scrolled in their tabs
            this.tabCondensed.AutoScroll = true;
            this.tabCondensed.BackColor = Color.White;
            this.tabCondensed.Controls.Add(this.pictureBox_Condensed);
            this.tabDetailed.AutoScroll = true;
            this.tabDetailed.BackColor = Color.White;
            this.tabDetailed.Controls.Add(this.pictureBox_Detailed);
            this.tabControl_Output.TabPages.AddRange(new TabPage[] { this.tabResults, this.tabDiagrams, this.tabStressStrain, this.tabCondensed, this.tabDetailed });
            this.tabControl_Output.SelectedIndexChanged += new System.EventHandler(this.tabControl_Output_SelectedIndexChanged);
            this.tabControl_Output.Dock = DockStyle.Fill;

            // reports
            this.printDocument_Condensed.DocumentName = "Beam - condensed report";
            this.printDocument_Condensed.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_BeginPrint);
            this.printDocument_Condensed.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.OnPrintPageCondensed);
            this.printDocument_Detailed.DocumentName = "Beam - detailed report";
            this.printDocument_Detailed.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_BeginPrint);
            this.printDocument_Detailed.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.OnPrintPageDetailed);
            this.printPreviewDialog1.Text = "Print Preview";
            this.printDialog1.UseEXDialog = true;

            // form
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1180, 760);
            this.Controls.Add(this.tabControl_Output);
            this.Controls.Add(this.panel_Input);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Concrete Beam Design";
            this.Load += new System.EventHandler(this.Beam_Load);
            this.FormClosing += new FormClosingEventHandler(this.Beam_FormClosing);
        }

        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem printPreviewToolStripMenuItem;
        private ToolStripMenuItem printToolStripMenuItem;
        private ToolStripMenuItem closeToolStripMenuItem;
        private ToolStripMenuItem designToolStripMenuItem;
        private ToolStripMenuItem combinationsToolStripMenuItem;
        private Panel panel_Input;
        private TabControl tabControl_Input;
        private TabPage tabGeneral;
        private TabPage tabGeometry;
        private TabPage tabMaterials;
        private TabPage tabLoads;
        private TabPage tabReinforcement;
        private TabPage tabCriteria;
        private Label label_Project;
        private Label label_Engineer;
        private Label label_Description;
        internal TextBox textBox_Project;
        internal TextBox textBox_Engineer;
        internal TextBox textBox_Description;
        internal PropertyGrid propertyGrid_Geometry;
        internal PropertyGrid propertyGrid_Materials;
        internal PropertyGrid propertyGrid_Loads;
        internal PropertyGrid propertyGrid_Reinforcement;
        internal PropertyGrid propertyGrid_Criteria;
        internal TabControl tabControl_Output;
        private TabPage tabResults;
        private TabPage tabDiagrams;
        private TabPage tabStressStrain;
        internal TabPage tabCondensed;
        internal TabPage tabDetailed;
        internal PictureBox pictureBox_Condensed;
        internal PictureBox pictureBox_Detailed;
        internal TextBox textBox_Results;
        private Panel panel_DiagramChoices;
        private Label label_SegmentInGraph;
        internal ComboBox comboBox_SegmentInGraph;
        private Label label_CombinationInGraph;
        internal ComboBox comboBox_CombinationInGraph;
        internal CheckBox checkBox_PhiVn;
        internal CheckBox checkBox_PhiMn;
        private FlowLayoutPanel flowLayoutPanel_Diagrams;
        internal PictureBox pictureBox_Loads;
        internal PictureBox pictureBox_Shear;
        internal PictureBox pictureBox_Moment;
        internal PictureBox pictureBox_Elevation;
        internal PictureBox pictureBox_Concrete;
        internal PictureBox pictureBox_Steel;
        internal System.Drawing.Printing.PrintDocument printDocument_Condensed;
        internal System.Drawing.Printing.PrintDocument printDocument_Detailed;
        private PrintPreviewDialog printPreviewDialog1;
        private PrintDialog printDialog1;
    }
}
