namespace EntryPage {
	partial class Beam_Schedule {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Beam_Schedule));
			this.beamSchedule = new System.Windows.Forms.TableLayoutPanel();
			this.button_Generate = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label_stirrups = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label_beamSize = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.button_Print = new System.Windows.Forms.Button();
			this.button_Close = new System.Windows.Forms.Button();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.button1 = new System.Windows.Forms.Button();
			this.btn_exp_excel = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// beamSchedule
			// 
			this.beamSchedule.AutoSize = true;
			this.beamSchedule.BackColor = System.Drawing.Color.White;
			this.beamSchedule.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.beamSchedule.ColumnCount = 15;
			this.beamSchedule.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.beamSchedule.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.beamSchedule.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.beamSchedule.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.beamSchedule.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.beamSchedule.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.beamSchedule.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.beamSchedule.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.beamSchedule.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.beamSchedule.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.beamSchedule.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.beamSchedule.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.beamSchedule.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.beamSchedule.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.beamSchedule.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
			this.beamSchedule.Location = new System.Drawing.Point(35, 0);
			this.beamSchedule.Margin = new System.Windows.Forms.Padding(0);
			this.beamSchedule.Name = "beamSchedule";
			this.beamSchedule.RowCount = 1;
			this.beamSchedule.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 17F));
			this.beamSchedule.Size = new System.Drawing.Size(911, 19);
			this.beamSchedule.TabIndex = 0;
			// 
			// button_Generate
			// 
			this.button_Generate.BackColor = System.Drawing.Color.White;
			this.button_Generate.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.button_Generate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.PowderBlue;
			this.button_Generate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
			this.button_Generate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Generate.Location = new System.Drawing.Point(200, 20);
			this.button_Generate.Name = "button_Generate";
			this.button_Generate.Size = new System.Drawing.Size(146, 23);
			this.button_Generate.TabIndex = 1;
			this.button_Generate.Text = "Generate Schedule";
			this.button_Generate.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.button_Generate.UseVisualStyleBackColor = false;
			this.button_Generate.Click += new System.EventHandler(this.button_Generate_Click);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(72, 60);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(896, 17);
			this.label2.TabIndex = 2;
			this.label2.Text = "BEAM SCHEDULE";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.beamSchedule);
			this.panel1.Location = new System.Drawing.Point(29, 124);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(977, 529);
			this.panel1.TabIndex = 3;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoSize = true;
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.White;
			this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutPanel1.ColumnCount = 15;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Controls.Add(this.label1, 14, 1);
			this.tableLayoutPanel1.Controls.Add(this.label5, 13, 1);
			this.tableLayoutPanel1.Controls.Add(this.label7, 12, 1);
			this.tableLayoutPanel1.Controls.Add(this.label8, 11, 1);
			this.tableLayoutPanel1.Controls.Add(this.label9, 10, 1);
			this.tableLayoutPanel1.Controls.Add(this.label10, 9, 1);
			this.tableLayoutPanel1.Controls.Add(this.label11, 8, 1);
			this.tableLayoutPanel1.Controls.Add(this.label12, 6, 1);
			this.tableLayoutPanel1.Controls.Add(this.label13, 5, 1);
			this.tableLayoutPanel1.Controls.Add(this.label16, 4, 1);
			this.tableLayoutPanel1.Controls.Add(this.label17, 3, 1);
			this.tableLayoutPanel1.Controls.Add(this.label29, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.label33, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.label34, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.label_stirrups, 12, 0);
			this.tableLayoutPanel1.Controls.Add(this.label37, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.label_beamSize, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.label39, 7, 1);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(64, 82);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(911, 43);
			this.tableLayoutPanel1.TabIndex = 4;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Location = new System.Drawing.Point(838, 25);
			this.label1.Margin = new System.Windows.Forms.Padding(3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(69, 14);
			this.label1.TabIndex = 33;
			this.label1.Text = "Zone C";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label5.Location = new System.Drawing.Point(777, 25);
			this.label5.Margin = new System.Windows.Forms.Padding(3);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(54, 14);
			this.label5.TabIndex = 32;
			this.label5.Text = "Zone B";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label7.Location = new System.Drawing.Point(716, 25);
			this.label7.Margin = new System.Windows.Forms.Padding(3);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(54, 14);
			this.label7.TabIndex = 31;
			this.label7.Text = "Zone A";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label8.Location = new System.Drawing.Point(665, 25);
			this.label8.Margin = new System.Windows.Forms.Padding(3);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(44, 14);
			this.label8.TabIndex = 29;
			this.label8.Text = "J";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label9.Location = new System.Drawing.Point(614, 25);
			this.label9.Margin = new System.Windows.Forms.Padding(3);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(44, 14);
			this.label9.TabIndex = 28;
			this.label9.Text = "H";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label10.Location = new System.Drawing.Point(563, 25);
			this.label10.Margin = new System.Windows.Forms.Padding(3);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(44, 14);
			this.label10.TabIndex = 27;
			this.label10.Text = "G";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label11.Location = new System.Drawing.Point(512, 25);
			this.label11.Margin = new System.Windows.Forms.Padding(3);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(44, 14);
			this.label11.TabIndex = 26;
			this.label11.Text = "F";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label12.Location = new System.Drawing.Point(410, 25);
			this.label12.Margin = new System.Windows.Forms.Padding(3);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(44, 14);
			this.label12.TabIndex = 25;
			this.label12.Text = "D";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label13.Location = new System.Drawing.Point(359, 25);
			this.label13.Margin = new System.Windows.Forms.Padding(3);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(44, 14);
			this.label13.TabIndex = 24;
			this.label13.Text = "C";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label16.Location = new System.Drawing.Point(308, 25);
			this.label16.Margin = new System.Windows.Forms.Padding(3);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(44, 14);
			this.label16.TabIndex = 23;
			this.label16.Text = "B";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label17.Location = new System.Drawing.Point(257, 25);
			this.label17.Margin = new System.Windows.Forms.Padding(3);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(44, 14);
			this.label17.TabIndex = 22;
			this.label17.Text = "A";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label29.Location = new System.Drawing.Point(206, 25);
			this.label29.Margin = new System.Windows.Forms.Padding(3);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(44, 14);
			this.label29.TabIndex = 21;
			this.label29.Text = "Height";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label33.Location = new System.Drawing.Point(155, 25);
			this.label33.Margin = new System.Windows.Forms.Padding(3);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(44, 14);
			this.label33.TabIndex = 20;
			this.label33.Text = "Width";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label34.Location = new System.Drawing.Point(4, 25);
			this.label34.Margin = new System.Windows.Forms.Padding(3);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(144, 14);
			this.label34.TabIndex = 19;
			this.label34.Text = "Beam Mark";
			this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_stirrups
			// 
			this.label_stirrups.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.label_stirrups, 3);
			this.label_stirrups.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_stirrups.Location = new System.Drawing.Point(713, 1);
			this.label_stirrups.Margin = new System.Windows.Forms.Padding(0);
			this.label_stirrups.Name = "label_stirrups";
			this.label_stirrups.Size = new System.Drawing.Size(197, 20);
			this.label_stirrups.TabIndex = 16;
			this.label_stirrups.Text = "Stirrups (in)";
			this.label_stirrups.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.label37, 9);
			this.label37.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label37.Location = new System.Drawing.Point(254, 1);
			this.label37.Margin = new System.Windows.Forms.Padding(0);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(458, 20);
			this.label37.TabIndex = 7;
			this.label37.Text = "Longitudinal Reinforcement";
			this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label_beamSize
			// 
			this.label_beamSize.AutoSize = true;
			this.tableLayoutPanel1.SetColumnSpan(this.label_beamSize, 2);
			this.label_beamSize.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label_beamSize.Location = new System.Drawing.Point(152, 1);
			this.label_beamSize.Margin = new System.Windows.Forms.Padding(0);
			this.label_beamSize.Name = "label_beamSize";
			this.label_beamSize.Size = new System.Drawing.Size(101, 20);
			this.label_beamSize.TabIndex = 4;
			this.label_beamSize.Text = "Beam Size (in)";
			this.label_beamSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label39.Location = new System.Drawing.Point(461, 25);
			this.label39.Margin = new System.Windows.Forms.Padding(3);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(44, 14);
			this.label39.TabIndex = 34;
			this.label39.Text = "E";
			this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button_Print
			// 
			this.button_Print.BackColor = System.Drawing.Color.White;
			this.button_Print.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.button_Print.FlatAppearance.MouseDownBackColor = System.Drawing.Color.PowderBlue;
			this.button_Print.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
			this.button_Print.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Print.Location = new System.Drawing.Point(517, 20);
			this.button_Print.Name = "button_Print";
			this.button_Print.Size = new System.Drawing.Size(80, 23);
			this.button_Print.TabIndex = 5;
			this.button_Print.Text = "Print";
			this.button_Print.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.button_Print.UseVisualStyleBackColor = false;
			this.button_Print.Click += new System.EventHandler(this.button_Print_Click);
			// 
			// button_Close
			// 
			this.button_Close.BackColor = System.Drawing.Color.White;
			this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Close.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.button_Close.FlatAppearance.MouseDownBackColor = System.Drawing.Color.PowderBlue;
			this.button_Close.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
			this.button_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button_Close.Location = new System.Drawing.Point(768, 20);
			this.button_Close.Name = "button_Close";
			this.button_Close.Size = new System.Drawing.Size(80, 23);
			this.button_Close.TabIndex = 6;
			this.button_Close.Text = "Close";
			this.button_Close.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.button_Close.UseVisualStyleBackColor = false;
			this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
			// 
			// printDialog1
			// 
			this.printDialog1.Document = this.printDocument1;
			this.printDialog1.UseEXDialog = true;
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.OnPrintPage);
			// 
			// printPreviewDialog1
			// 
			this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog1.Document = this.printDocument1;
			this.printPreviewDialog1.Enabled = true;
			this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			this.printPreviewDialog1.Visible = false;
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.White;
			this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.PowderBlue;
			this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Location = new System.Drawing.Point(385, 20);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(100, 23);
			this.button1.TabIndex = 7;
			this.button1.Text = "Print Preview";
			this.button1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new System.EventHandler(this.OnFilePrintPreview);
			// 
			// btn_exp_excel
			// 
			this.btn_exp_excel.BackColor = System.Drawing.Color.White;
			this.btn_exp_excel.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.btn_exp_excel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.PowderBlue;
			this.btn_exp_excel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
			this.btn_exp_excel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btn_exp_excel.Location = new System.Drawing.Point(638, 20);
			this.btn_exp_excel.Name = "btn_exp_excel";
			this.btn_exp_excel.Size = new System.Drawing.Size(100, 23);
			this.btn_exp_excel.TabIndex = 8;
			this.btn_exp_excel.Text = "Export to Excel";
			this.btn_exp_excel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.btn_exp_excel.UseVisualStyleBackColor = false;
			this.btn_exp_excel.Click += new System.EventHandler(this.btn_exp_excel_Click);
			// 
			// Beam_Schedule
			// 
			this.AcceptButton = this.button_Generate;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.button_Close;
			this.ClientSize = new System.Drawing.Size(1041, 687);
			this.ControlBox = false;
			this.Controls.Add(this.btn_exp_excel);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button_Close);
			this.Controls.Add(this.button_Print);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.button_Generate);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Name = "Beam_Schedule";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Beam Schedule";
			this.Load += new System.EventHandler(this.Beam_Schedule_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.TableLayoutPanel beamSchedule;
		private System.Windows.Forms.Button button_Generate;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label_stirrups;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label_beamSize;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Button button_Print;
		private System.Windows.Forms.Button button_Close;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button btn_exp_excel;
	}
}
