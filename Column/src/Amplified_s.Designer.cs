namespace Column
{
    partial class Amplified_s
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label_sigmaPratio12 = new System.Windows.Forms.Label();
            this.label_sigmaPratio11 = new System.Windows.Forms.Label();
            this.label_sigmaPratio10 = new System.Windows.Forms.Label();
            this.label_sigmaPratio9 = new System.Windows.Forms.Label();
            this.label_sigmaPratio8 = new System.Windows.Forms.Label();
            this.label_sigmaPratio7 = new System.Windows.Forms.Label();
            this.label_sigmaPratio6 = new System.Windows.Forms.Label();
            this.label_sigmaPratio5 = new System.Windows.Forms.Label();
            this.label_sigmaPratio4 = new System.Windows.Forms.Label();
            this.label_sigmaPratio3 = new System.Windows.Forms.Label();
            this.label_sigmaPratio2 = new System.Windows.Forms.Label();
            this.label_sigmaPratio1 = new System.Windows.Forms.Label();
            this.label_Mc12 = new System.Windows.Forms.Label();
            this.label_deltas12 = new System.Windows.Forms.Label();
            this.label_Q12 = new System.Windows.Forms.Label();
            this.label_Ao12 = new System.Windows.Forms.Label();
            this.label_Vus12 = new System.Windows.Forms.Label();
            this.label_M2s12 = new System.Windows.Forms.Label();
            this.label_M2ns12 = new System.Windows.Forms.Label();
            this.label_sigmaPu12 = new System.Windows.Forms.Label();
            this.label_Comb12 = new System.Windows.Forms.Label();
            this.label_Mc11 = new System.Windows.Forms.Label();
            this.label_deltas11 = new System.Windows.Forms.Label();
            this.label_Q11 = new System.Windows.Forms.Label();
            this.label_Ao11 = new System.Windows.Forms.Label();
            this.label_Vus11 = new System.Windows.Forms.Label();
            this.label_M2s11 = new System.Windows.Forms.Label();
            this.label_M2ns11 = new System.Windows.Forms.Label();
            this.label_sigmaPu11 = new System.Windows.Forms.Label();
            this.label_Comb11 = new System.Windows.Forms.Label();
            this.label_Mc10 = new System.Windows.Forms.Label();
            this.label_deltas10 = new System.Windows.Forms.Label();
            this.label_Q10 = new System.Windows.Forms.Label();
            this.label_Ao10 = new System.Windows.Forms.Label();
            this.label_Vus10 = new System.Windows.Forms.Label();
            this.label_M2s10 = new System.Windows.Forms.Label();
            this.label_M2ns10 = new System.Windows.Forms.Label();
            this.label_sigmaPu10 = new System.Windows.Forms.Label();
            this.label_Comb10 = new System.Windows.Forms.Label();
            this.label_Mc9 = new System.Windows.Forms.Label();
            this.label_deltas9 = new System.Windows.Forms.Label();
            this.label_Q9 = new System.Windows.Forms.Label();
            this.label_Ao9 = new System.Windows.Forms.Label();
            this.label_Vus9 = new System.Windows.Forms.Label();
            this.label_M2s9 = new System.Windows.Forms.Label();
            this.label_M2ns9 = new System.Windows.Forms.Label();
            this.label_sigmaPu9 = new System.Windows.Forms.Label();
            this.label_Comb9 = new System.Windows.Forms.Label();
            this.label_Mc8 = new System.Windows.Forms.Label();
            this.label_deltas8 = new System.Windows.Forms.Label();
            this.label_Q8 = new System.Windows.Forms.Label();
            this.label_Ao8 = new System.Windows.Forms.Label();
            this.label_Vus8 = new System.Windows.Forms.Label();
            this.label_M2s8 = new System.Windows.Forms.Label();
            this.label_M2ns8 = new System.Windows.Forms.Label();
            this.label_sigmaPu8 = new System.Windows.Forms.Label();
            this.label_Comb8 = new System.Windows.Forms.Label();
            this.label_Mc7 = new System.Windows.Forms.Label();
            this.label_deltas7 = new System.Windows.Forms.Label();
            this.label_Q7 = new System.Windows.Forms.Label();
            this.label_Ao7 = new System.Windows.Forms.Label();
            this.label_Vus7 = new System.Windows.Forms.Label();
            this.label_M2s7 = new System.Windows.Forms.Label();
            this.label_M2ns7 = new System.Windows.Forms.Label();
            this.label_sigmaPu7 = new System.Windows.Forms.Label();
            this.label_Comb7 = new System.Windows.Forms.Label();
            this.label_Mc6 = new System.Windows.Forms.Label();
            this.label_deltas6 = new System.Windows.Forms.Label();
            this.label_Q6 = new System.Windows.Forms.Label();
            this.label_Ao6 = new System.Windows.Forms.Label();
            this.label_Vus6 = new System.Windows.Forms.Label();
            this.label_M2s6 = new System.Windows.Forms.Label();
            this.label_M2ns6 = new System.Windows.Forms.Label();
            this.label_sigmaPu6 = new System.Windows.Forms.Label();
            this.label_Comb6 = new System.Windows.Forms.Label();
            this.label_Mc5 = new System.Windows.Forms.Label();
            this.label_deltas5 = new System.Windows.Forms.Label();
            this.label_Q5 = new System.Windows.Forms.Label();
            this.label_Ao5 = new System.Windows.Forms.Label();
            this.label_Vus5 = new System.Windows.Forms.Label();
            this.label_M2s5 = new System.Windows.Forms.Label();
            this.label_M2ns5 = new System.Windows.Forms.Label();
            this.label_sigmaPu5 = new System.Windows.Forms.Label();
            this.label_Comb5 = new System.Windows.Forms.Label();
            this.label_Mc4 = new System.Windows.Forms.Label();
            this.label_deltas4 = new System.Windows.Forms.Label();
            this.label_Q4 = new System.Windows.Forms.Label();
            this.label_Ao4 = new System.Windows.Forms.Label();
            this.label_Vus4 = new System.Windows.Forms.Label();
            this.label_M2s4 = new System.Windows.Forms.Label();
            this.label_M2ns4 = new System.Windows.Forms.Label();
            this.label_sigmaPu4 = new System.Windows.Forms.Label();
            this.label_Comb4 = new System.Windows.Forms.Label();
            this.label_Mc3 = new System.Windows.Forms.Label();
            this.label_deltas3 = new System.Windows.Forms.Label();
            this.label_Q3 = new System.Windows.Forms.Label();
            this.label_Ao3 = new System.Windows.Forms.Label();
            this.label_Vus3 = new System.Windows.Forms.Label();
            this.label_M2s3 = new System.Windows.Forms.Label();
            this.label_M2ns3 = new System.Windows.Forms.Label();
            this.label_sigmaPu3 = new System.Windows.Forms.Label();
            this.label_Comb3 = new System.Windows.Forms.Label();
            this.label_Mc2 = new System.Windows.Forms.Label();
            this.label_deltas2 = new System.Windows.Forms.Label();
            this.label_Q2 = new System.Windows.Forms.Label();
            this.label_Ao2 = new System.Windows.Forms.Label();
            this.label_Vus2 = new System.Windows.Forms.Label();
            this.label_M2s2 = new System.Windows.Forms.Label();
            this.label_M2ns2 = new System.Windows.Forms.Label();
            this.label_sigmaPu2 = new System.Windows.Forms.Label();
            this.label_Comb2 = new System.Windows.Forms.Label();
            this.label_Mc1 = new System.Windows.Forms.Label();
            this.label_deltas1 = new System.Windows.Forms.Label();
            this.label_Q1 = new System.Windows.Forms.Label();
            this.label_Ao1 = new System.Windows.Forms.Label();
            this.label_Vus1 = new System.Windows.Forms.Label();
            this.label_M2s1 = new System.Windows.Forms.Label();
            this.label_M2ns1 = new System.Windows.Forms.Label();
            this.label_sigmaPu1 = new System.Windows.Forms.Label();
            this.label_Comb1 = new System.Windows.Forms.Label();
            this.label_Mc = new System.Windows.Forms.Label();
            this.label_deltas = new System.Windows.Forms.Label();
            this.label_Q = new System.Windows.Forms.Label();
            this.label_Ao = new System.Windows.Forms.Label();
            this.label_Vus = new System.Windows.Forms.Label();
            this.label_M2s = new System.Windows.Forms.Label();
            this.label_M2ns = new System.Windows.Forms.Label();
            this.label_sigmaPu = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_sigmaPratio = new System.Windows.Forms.Label();
            this.label_Pu = new System.Windows.Forms.Label();
            this.label_Pu1 = new System.Windows.Forms.Label();
            this.label_Pu2 = new System.Windows.Forms.Label();
            this.label_Pu3 = new System.Windows.Forms.Label();
            this.label_Pu4 = new System.Windows.Forms.Label();
            this.label_Pu5 = new System.Windows.Forms.Label();
            this.label_Pu6 = new System.Windows.Forms.Label();
            this.label_Pu7 = new System.Windows.Forms.Label();
            this.label_Pu8 = new System.Windows.Forms.Label();
            this.label_Pu9 = new System.Windows.Forms.Label();
            this.label_Pu10 = new System.Windows.Forms.Label();
            this.label_Pu11 = new System.Windows.Forms.Label();
            this.label_Pu12 = new System.Windows.Forms.Label();
            this.label_M2x = new System.Windows.Forms.Label();
            this.label_M2x1 = new System.Windows.Forms.Label();
            this.label_M2x2 = new System.Windows.Forms.Label();
            this.label_M2x3 = new System.Windows.Forms.Label();
            this.label_M2x4 = new System.Windows.Forms.Label();
            this.label_M2x5 = new System.Windows.Forms.Label();
            this.label_M2x6 = new System.Windows.Forms.Label();
            this.label_M2x7 = new System.Windows.Forms.Label();
            this.label_M2x8 = new System.Windows.Forms.Label();
            this.label_M2x9 = new System.Windows.Forms.Label();
            this.label_M2x10 = new System.Windows.Forms.Label();
            this.label_M2x11 = new System.Windows.Forms.Label();
            this.label_M2x12 = new System.Windows.Forms.Label();
            this.checkBox_criticalLoad = new System.Windows.Forms.CheckBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioButton_My = new System.Windows.Forms.RadioButton();
            this.radioButton_Mx = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButton_Magnifier = new System.Windows.Forms.RadioButton();
            this.radioButton_2Order = new System.Windows.Forms.RadioButton();
            this.label_Note1 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label154 = new System.Windows.Forms.Label();
            this.textBox_sigmaPcx = new System.Windows.Forms.TextBox();
            this.label153 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBox_delta_Seismic = new System.Windows.Forms.TextBox();
            this.textBox_delta_Wind = new System.Windows.Forms.TextBox();
            this.label151 = new System.Windows.Forms.Label();
            this.label152 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox_Vs_Seismic = new System.Windows.Forms.TextBox();
            this.textBox_Vs_Wind = new System.Windows.Forms.TextBox();
            this.label145 = new System.Windows.Forms.Label();
            this.label150 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_sigmaP_Snow = new System.Windows.Forms.TextBox();
            this.textBox_sigmaP_Live = new System.Windows.Forms.TextBox();
            this.textBox_sigmaP_RLive = new System.Windows.Forms.TextBox();
            this.textBox_sigmaP_Dead = new System.Windows.Forms.TextBox();
            this.label149 = new System.Windows.Forms.Label();
            this.label148 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.label146 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label_Note2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 12;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPratio12, 9, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPratio11, 9, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPratio10, 9, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPratio9, 9, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPratio8, 9, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPratio7, 9, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPratio6, 9, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPratio5, 9, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPratio4, 9, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPratio3, 9, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPratio2, 9, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPratio1, 9, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc12, 11, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_deltas12, 10, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_Q12, 8, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_Ao12, 7, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_Vus12, 6, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_M2s12, 4, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_M2ns12, 3, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPu12, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb12, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc11, 11, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_deltas11, 10, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_Q11, 8, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_Ao11, 7, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_Vus11, 6, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_M2s11, 4, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_M2ns11, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPu11, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb11, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc10, 11, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_deltas10, 10, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_Q10, 8, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_Ao10, 7, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_Vus10, 6, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_M2s10, 4, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_M2ns10, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPu10, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb10, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc9, 11, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_deltas9, 10, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_Q9, 8, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_Ao9, 7, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_Vus9, 6, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_M2s9, 4, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_M2ns9, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPu9, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb9, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc8, 11, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_deltas8, 10, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_Q8, 8, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_Ao8, 7, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_Vus8, 6, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_M2s8, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_M2ns8, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPu8, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb8, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc7, 11, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_deltas7, 10, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_Q7, 8, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_Ao7, 7, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_Vus7, 6, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_M2s7, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_M2ns7, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPu7, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb7, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc6, 11, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_deltas6, 10, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_Q6, 8, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_Ao6, 7, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_Vus6, 6, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_M2s6, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_M2ns6, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPu6, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb6, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc5, 11, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_deltas5, 10, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_Q5, 8, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_Ao5, 7, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_Vus5, 6, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_M2s5, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_M2ns5, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPu5, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb5, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc4, 11, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_deltas4, 10, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_Q4, 8, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_Ao4, 7, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_Vus4, 6, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_M2s4, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_M2ns4, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPu4, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc3, 11, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_deltas3, 10, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_Q3, 8, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_Ao3, 7, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_Vus3, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_M2s3, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_M2ns3, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPu3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc2, 11, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_deltas2, 10, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_Q2, 8, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_Ao2, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_Vus2, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_M2s2, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_M2ns2, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPu2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc1, 11, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_deltas1, 10, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_Q1, 8, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_Ao1, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_Vus1, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_M2s1, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_M2ns1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPu1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc, 11, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_deltas, 10, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_Q, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_Ao, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_Vus, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_M2s, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_M2ns, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPu, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_sigmaPratio, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu6, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu7, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu8, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu9, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu10, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu11, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu12, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x1, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x2, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x3, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x4, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x5, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x6, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x7, 5, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x8, 5, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x9, 5, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x10, 5, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x11, 5, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x12, 5, 12);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(24, 105);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 13;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(747, 342);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label_sigmaPratio12
            // 
            this.label_sigmaPratio12.AutoSize = true;
            this.label_sigmaPratio12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPratio12.Location = new System.Drawing.Point(588, 320);
            this.label_sigmaPratio12.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPratio12.Name = "label_sigmaPratio12";
            this.label_sigmaPratio12.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPratio12.Size = new System.Drawing.Size(44, 18);
            this.label_sigmaPratio12.TabIndex = 142;
            this.label_sigmaPratio12.Text = "label144";
            this.label_sigmaPratio12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPratio11
            // 
            this.label_sigmaPratio11.AutoSize = true;
            this.label_sigmaPratio11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPratio11.Location = new System.Drawing.Point(588, 295);
            this.label_sigmaPratio11.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPratio11.Name = "label_sigmaPratio11";
            this.label_sigmaPratio11.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPratio11.Size = new System.Drawing.Size(44, 18);
            this.label_sigmaPratio11.TabIndex = 141;
            this.label_sigmaPratio11.Text = "label143";
            this.label_sigmaPratio11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPratio10
            // 
            this.label_sigmaPratio10.AutoSize = true;
            this.label_sigmaPratio10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPratio10.Location = new System.Drawing.Point(588, 270);
            this.label_sigmaPratio10.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPratio10.Name = "label_sigmaPratio10";
            this.label_sigmaPratio10.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPratio10.Size = new System.Drawing.Size(44, 18);
            this.label_sigmaPratio10.TabIndex = 140;
            this.label_sigmaPratio10.Text = "label142";
            this.label_sigmaPratio10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPratio9
            // 
            this.label_sigmaPratio9.AutoSize = true;
            this.label_sigmaPratio9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPratio9.Location = new System.Drawing.Point(588, 245);
            this.label_sigmaPratio9.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPratio9.Name = "label_sigmaPratio9";
            this.label_sigmaPratio9.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPratio9.Size = new System.Drawing.Size(44, 18);
            this.label_sigmaPratio9.TabIndex = 139;
            this.label_sigmaPratio9.Text = "label141";
            this.label_sigmaPratio9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPratio8
            // 
            this.label_sigmaPratio8.AutoSize = true;
            this.label_sigmaPratio8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPratio8.Location = new System.Drawing.Point(588, 220);
            this.label_sigmaPratio8.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPratio8.Name = "label_sigmaPratio8";
            this.label_sigmaPratio8.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPratio8.Size = new System.Drawing.Size(44, 18);
            this.label_sigmaPratio8.TabIndex = 138;
            this.label_sigmaPratio8.Text = "label140";
            this.label_sigmaPratio8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPratio7
            // 
            this.label_sigmaPratio7.AutoSize = true;
            this.label_sigmaPratio7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPratio7.Location = new System.Drawing.Point(588, 195);
            this.label_sigmaPratio7.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPratio7.Name = "label_sigmaPratio7";
            this.label_sigmaPratio7.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPratio7.Size = new System.Drawing.Size(44, 18);
            this.label_sigmaPratio7.TabIndex = 137;
            this.label_sigmaPratio7.Text = "label139";
            this.label_sigmaPratio7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPratio6
            // 
            this.label_sigmaPratio6.AutoSize = true;
            this.label_sigmaPratio6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPratio6.Location = new System.Drawing.Point(588, 170);
            this.label_sigmaPratio6.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPratio6.Name = "label_sigmaPratio6";
            this.label_sigmaPratio6.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPratio6.Size = new System.Drawing.Size(44, 18);
            this.label_sigmaPratio6.TabIndex = 136;
            this.label_sigmaPratio6.Text = "label138";
            this.label_sigmaPratio6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPratio5
            // 
            this.label_sigmaPratio5.AutoSize = true;
            this.label_sigmaPratio5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPratio5.Location = new System.Drawing.Point(588, 145);
            this.label_sigmaPratio5.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPratio5.Name = "label_sigmaPratio5";
            this.label_sigmaPratio5.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPratio5.Size = new System.Drawing.Size(44, 18);
            this.label_sigmaPratio5.TabIndex = 135;
            this.label_sigmaPratio5.Text = "label137";
            this.label_sigmaPratio5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPratio4
            // 
            this.label_sigmaPratio4.AutoSize = true;
            this.label_sigmaPratio4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPratio4.Location = new System.Drawing.Point(588, 120);
            this.label_sigmaPratio4.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPratio4.Name = "label_sigmaPratio4";
            this.label_sigmaPratio4.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPratio4.Size = new System.Drawing.Size(44, 18);
            this.label_sigmaPratio4.TabIndex = 134;
            this.label_sigmaPratio4.Text = "label136";
            this.label_sigmaPratio4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPratio3
            // 
            this.label_sigmaPratio3.AutoSize = true;
            this.label_sigmaPratio3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPratio3.Location = new System.Drawing.Point(588, 95);
            this.label_sigmaPratio3.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPratio3.Name = "label_sigmaPratio3";
            this.label_sigmaPratio3.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPratio3.Size = new System.Drawing.Size(44, 18);
            this.label_sigmaPratio3.TabIndex = 133;
            this.label_sigmaPratio3.Text = "label135";
            this.label_sigmaPratio3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPratio2
            // 
            this.label_sigmaPratio2.AutoSize = true;
            this.label_sigmaPratio2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPratio2.Location = new System.Drawing.Point(588, 70);
            this.label_sigmaPratio2.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPratio2.Name = "label_sigmaPratio2";
            this.label_sigmaPratio2.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPratio2.Size = new System.Drawing.Size(44, 18);
            this.label_sigmaPratio2.TabIndex = 132;
            this.label_sigmaPratio2.Text = "label134";
            this.label_sigmaPratio2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPratio1
            // 
            this.label_sigmaPratio1.AutoSize = true;
            this.label_sigmaPratio1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPratio1.Location = new System.Drawing.Point(588, 45);
            this.label_sigmaPratio1.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPratio1.Name = "label_sigmaPratio1";
            this.label_sigmaPratio1.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPratio1.Size = new System.Drawing.Size(44, 18);
            this.label_sigmaPratio1.TabIndex = 131;
            this.label_sigmaPratio1.Text = "label133";
            this.label_sigmaPratio1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mc12
            // 
            this.label_Mc12.AutoSize = true;
            this.label_Mc12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mc12.Location = new System.Drawing.Point(690, 320);
            this.label_Mc12.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc12.Name = "label_Mc12";
            this.label_Mc12.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc12.Size = new System.Drawing.Size(53, 18);
            this.label_Mc12.TabIndex = 129;
            this.label_Mc12.Text = "label130";
            this.label_Mc12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_deltas12
            // 
            this.label_deltas12.AutoSize = true;
            this.label_deltas12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_deltas12.Location = new System.Drawing.Point(639, 320);
            this.label_deltas12.Margin = new System.Windows.Forms.Padding(3);
            this.label_deltas12.Name = "label_deltas12";
            this.label_deltas12.Padding = new System.Windows.Forms.Padding(2);
            this.label_deltas12.Size = new System.Drawing.Size(44, 18);
            this.label_deltas12.TabIndex = 128;
            this.label_deltas12.Text = "label129";
            this.label_deltas12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Q12
            // 
            this.label_Q12.AutoSize = true;
            this.label_Q12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Q12.Location = new System.Drawing.Point(537, 320);
            this.label_Q12.Margin = new System.Windows.Forms.Padding(3);
            this.label_Q12.Name = "label_Q12";
            this.label_Q12.Padding = new System.Windows.Forms.Padding(2);
            this.label_Q12.Size = new System.Drawing.Size(44, 18);
            this.label_Q12.TabIndex = 126;
            this.label_Q12.Text = "label127";
            this.label_Q12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Ao12
            // 
            this.label_Ao12.AutoSize = true;
            this.label_Ao12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Ao12.Location = new System.Drawing.Point(486, 320);
            this.label_Ao12.Margin = new System.Windows.Forms.Padding(3);
            this.label_Ao12.Name = "label_Ao12";
            this.label_Ao12.Padding = new System.Windows.Forms.Padding(2);
            this.label_Ao12.Size = new System.Drawing.Size(44, 18);
            this.label_Ao12.TabIndex = 125;
            this.label_Ao12.Text = "label126";
            this.label_Ao12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Vus12
            // 
            this.label_Vus12.AutoSize = true;
            this.label_Vus12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Vus12.Location = new System.Drawing.Point(430, 320);
            this.label_Vus12.Margin = new System.Windows.Forms.Padding(3);
            this.label_Vus12.Name = "label_Vus12";
            this.label_Vus12.Padding = new System.Windows.Forms.Padding(2);
            this.label_Vus12.Size = new System.Drawing.Size(49, 18);
            this.label_Vus12.TabIndex = 124;
            this.label_Vus12.Text = "label125";
            this.label_Vus12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2s12
            // 
            this.label_M2s12.AutoSize = true;
            this.label_M2s12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2s12.Location = new System.Drawing.Point(318, 320);
            this.label_M2s12.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2s12.Name = "label_M2s12";
            this.label_M2s12.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2s12.Size = new System.Drawing.Size(49, 18);
            this.label_M2s12.TabIndex = 123;
            this.label_M2s12.Text = "label124";
            this.label_M2s12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2ns12
            // 
            this.label_M2ns12.AutoSize = true;
            this.label_M2ns12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2ns12.Location = new System.Drawing.Point(262, 320);
            this.label_M2ns12.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2ns12.Name = "label_M2ns12";
            this.label_M2ns12.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2ns12.Size = new System.Drawing.Size(49, 18);
            this.label_M2ns12.TabIndex = 122;
            this.label_M2ns12.Text = "label123";
            this.label_M2ns12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPu12
            // 
            this.label_sigmaPu12.AutoSize = true;
            this.label_sigmaPu12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPu12.Location = new System.Drawing.Point(196, 320);
            this.label_sigmaPu12.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPu12.Name = "label_sigmaPu12";
            this.label_sigmaPu12.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPu12.Size = new System.Drawing.Size(59, 18);
            this.label_sigmaPu12.TabIndex = 121;
            this.label_sigmaPu12.Text = "label122";
            this.label_sigmaPu12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Comb12
            // 
            this.label_Comb12.AutoSize = true;
            this.label_Comb12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Comb12.Location = new System.Drawing.Point(4, 320);
            this.label_Comb12.Margin = new System.Windows.Forms.Padding(3);
            this.label_Comb12.Name = "label_Comb12";
            this.label_Comb12.Padding = new System.Windows.Forms.Padding(2);
            this.label_Comb12.Size = new System.Drawing.Size(129, 18);
            this.label_Comb12.TabIndex = 120;
            this.label_Comb12.Text = "0.9D+E";
            this.label_Comb12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mc11
            // 
            this.label_Mc11.AutoSize = true;
            this.label_Mc11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mc11.Location = new System.Drawing.Point(690, 295);
            this.label_Mc11.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc11.Name = "label_Mc11";
            this.label_Mc11.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc11.Size = new System.Drawing.Size(53, 18);
            this.label_Mc11.TabIndex = 119;
            this.label_Mc11.Text = "label120";
            this.label_Mc11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_deltas11
            // 
            this.label_deltas11.AutoSize = true;
            this.label_deltas11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_deltas11.Location = new System.Drawing.Point(639, 295);
            this.label_deltas11.Margin = new System.Windows.Forms.Padding(3);
            this.label_deltas11.Name = "label_deltas11";
            this.label_deltas11.Padding = new System.Windows.Forms.Padding(2);
            this.label_deltas11.Size = new System.Drawing.Size(44, 18);
            this.label_deltas11.TabIndex = 118;
            this.label_deltas11.Text = "label119";
            this.label_deltas11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Q11
            // 
            this.label_Q11.AutoSize = true;
            this.label_Q11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Q11.Location = new System.Drawing.Point(537, 295);
            this.label_Q11.Margin = new System.Windows.Forms.Padding(3);
            this.label_Q11.Name = "label_Q11";
            this.label_Q11.Padding = new System.Windows.Forms.Padding(2);
            this.label_Q11.Size = new System.Drawing.Size(44, 18);
            this.label_Q11.TabIndex = 116;
            this.label_Q11.Text = "label117";
            this.label_Q11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Ao11
            // 
            this.label_Ao11.AutoSize = true;
            this.label_Ao11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Ao11.Location = new System.Drawing.Point(486, 295);
            this.label_Ao11.Margin = new System.Windows.Forms.Padding(3);
            this.label_Ao11.Name = "label_Ao11";
            this.label_Ao11.Padding = new System.Windows.Forms.Padding(2);
            this.label_Ao11.Size = new System.Drawing.Size(44, 18);
            this.label_Ao11.TabIndex = 115;
            this.label_Ao11.Text = "label116";
            this.label_Ao11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Vus11
            // 
            this.label_Vus11.AutoSize = true;
            this.label_Vus11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Vus11.Location = new System.Drawing.Point(430, 295);
            this.label_Vus11.Margin = new System.Windows.Forms.Padding(3);
            this.label_Vus11.Name = "label_Vus11";
            this.label_Vus11.Padding = new System.Windows.Forms.Padding(2);
            this.label_Vus11.Size = new System.Drawing.Size(49, 18);
            this.label_Vus11.TabIndex = 114;
            this.label_Vus11.Text = "label115";
            this.label_Vus11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2s11
            // 
            this.label_M2s11.AutoSize = true;
            this.label_M2s11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2s11.Location = new System.Drawing.Point(318, 295);
            this.label_M2s11.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2s11.Name = "label_M2s11";
            this.label_M2s11.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2s11.Size = new System.Drawing.Size(49, 18);
            this.label_M2s11.TabIndex = 113;
            this.label_M2s11.Text = "label114";
            this.label_M2s11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2ns11
            // 
            this.label_M2ns11.AutoSize = true;
            this.label_M2ns11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2ns11.Location = new System.Drawing.Point(262, 295);
            this.label_M2ns11.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2ns11.Name = "label_M2ns11";
            this.label_M2ns11.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2ns11.Size = new System.Drawing.Size(49, 18);
            this.label_M2ns11.TabIndex = 112;
            this.label_M2ns11.Text = "label113";
            this.label_M2ns11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPu11
            // 
            this.label_sigmaPu11.AutoSize = true;
            this.label_sigmaPu11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPu11.Location = new System.Drawing.Point(196, 295);
            this.label_sigmaPu11.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPu11.Name = "label_sigmaPu11";
            this.label_sigmaPu11.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPu11.Size = new System.Drawing.Size(59, 18);
            this.label_sigmaPu11.TabIndex = 111;
            this.label_sigmaPu11.Text = "label112";
            this.label_sigmaPu11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Comb11
            // 
            this.label_Comb11.AutoSize = true;
            this.label_Comb11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Comb11.Location = new System.Drawing.Point(4, 295);
            this.label_Comb11.Margin = new System.Windows.Forms.Padding(3);
            this.label_Comb11.Name = "label_Comb11";
            this.label_Comb11.Padding = new System.Windows.Forms.Padding(2);
            this.label_Comb11.Size = new System.Drawing.Size(129, 18);
            this.label_Comb11.TabIndex = 110;
            this.label_Comb11.Text = "0.9D+1.6W";
            this.label_Comb11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mc10
            // 
            this.label_Mc10.AutoSize = true;
            this.label_Mc10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mc10.Location = new System.Drawing.Point(690, 270);
            this.label_Mc10.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc10.Name = "label_Mc10";
            this.label_Mc10.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc10.Size = new System.Drawing.Size(53, 18);
            this.label_Mc10.TabIndex = 109;
            this.label_Mc10.Text = "label110";
            this.label_Mc10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_deltas10
            // 
            this.label_deltas10.AutoSize = true;
            this.label_deltas10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_deltas10.Location = new System.Drawing.Point(639, 270);
            this.label_deltas10.Margin = new System.Windows.Forms.Padding(3);
            this.label_deltas10.Name = "label_deltas10";
            this.label_deltas10.Padding = new System.Windows.Forms.Padding(2);
            this.label_deltas10.Size = new System.Drawing.Size(44, 18);
            this.label_deltas10.TabIndex = 108;
            this.label_deltas10.Text = "label109";
            this.label_deltas10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Q10
            // 
            this.label_Q10.AutoSize = true;
            this.label_Q10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Q10.Location = new System.Drawing.Point(537, 270);
            this.label_Q10.Margin = new System.Windows.Forms.Padding(3);
            this.label_Q10.Name = "label_Q10";
            this.label_Q10.Padding = new System.Windows.Forms.Padding(2);
            this.label_Q10.Size = new System.Drawing.Size(44, 18);
            this.label_Q10.TabIndex = 106;
            this.label_Q10.Text = "label107";
            this.label_Q10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Ao10
            // 
            this.label_Ao10.AutoSize = true;
            this.label_Ao10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Ao10.Location = new System.Drawing.Point(486, 270);
            this.label_Ao10.Margin = new System.Windows.Forms.Padding(3);
            this.label_Ao10.Name = "label_Ao10";
            this.label_Ao10.Padding = new System.Windows.Forms.Padding(2);
            this.label_Ao10.Size = new System.Drawing.Size(44, 18);
            this.label_Ao10.TabIndex = 105;
            this.label_Ao10.Text = "label106";
            this.label_Ao10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Vus10
            // 
            this.label_Vus10.AutoSize = true;
            this.label_Vus10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Vus10.Location = new System.Drawing.Point(430, 270);
            this.label_Vus10.Margin = new System.Windows.Forms.Padding(3);
            this.label_Vus10.Name = "label_Vus10";
            this.label_Vus10.Padding = new System.Windows.Forms.Padding(2);
            this.label_Vus10.Size = new System.Drawing.Size(49, 18);
            this.label_Vus10.TabIndex = 104;
            this.label_Vus10.Text = "label105";
            this.label_Vus10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2s10
            // 
            this.label_M2s10.AutoSize = true;
            this.label_M2s10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2s10.Location = new System.Drawing.Point(318, 270);
            this.label_M2s10.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2s10.Name = "label_M2s10";
            this.label_M2s10.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2s10.Size = new System.Drawing.Size(49, 18);
            this.label_M2s10.TabIndex = 103;
            this.label_M2s10.Text = "label104";
            this.label_M2s10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2ns10
            // 
            this.label_M2ns10.AutoSize = true;
            this.label_M2ns10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2ns10.Location = new System.Drawing.Point(262, 270);
            this.label_M2ns10.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2ns10.Name = "label_M2ns10";
            this.label_M2ns10.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2ns10.Size = new System.Drawing.Size(49, 18);
            this.label_M2ns10.TabIndex = 102;
            this.label_M2ns10.Text = "label103";
            this.label_M2ns10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPu10
            // 
            this.label_sigmaPu10.AutoSize = true;
            this.label_sigmaPu10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPu10.Location = new System.Drawing.Point(196, 270);
            this.label_sigmaPu10.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPu10.Name = "label_sigmaPu10";
            this.label_sigmaPu10.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPu10.Size = new System.Drawing.Size(59, 18);
            this.label_sigmaPu10.TabIndex = 101;
            this.label_sigmaPu10.Text = "label102";
            this.label_sigmaPu10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Comb10
            // 
            this.label_Comb10.AutoSize = true;
            this.label_Comb10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Comb10.Location = new System.Drawing.Point(4, 270);
            this.label_Comb10.Margin = new System.Windows.Forms.Padding(3);
            this.label_Comb10.Name = "label_Comb10";
            this.label_Comb10.Padding = new System.Windows.Forms.Padding(2);
            this.label_Comb10.Size = new System.Drawing.Size(129, 18);
            this.label_Comb10.TabIndex = 100;
            this.label_Comb10.Text = "1.2D+0.5L+0.2S+E";
            this.label_Comb10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mc9
            // 
            this.label_Mc9.AutoSize = true;
            this.label_Mc9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mc9.Location = new System.Drawing.Point(690, 245);
            this.label_Mc9.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc9.Name = "label_Mc9";
            this.label_Mc9.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc9.Size = new System.Drawing.Size(53, 18);
            this.label_Mc9.TabIndex = 99;
            this.label_Mc9.Text = "label100";
            this.label_Mc9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_deltas9
            // 
            this.label_deltas9.AutoSize = true;
            this.label_deltas9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_deltas9.Location = new System.Drawing.Point(639, 245);
            this.label_deltas9.Margin = new System.Windows.Forms.Padding(3);
            this.label_deltas9.Name = "label_deltas9";
            this.label_deltas9.Padding = new System.Windows.Forms.Padding(2);
            this.label_deltas9.Size = new System.Drawing.Size(44, 18);
            this.label_deltas9.TabIndex = 98;
            this.label_deltas9.Text = "label99";
            this.label_deltas9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Q9
            // 
            this.label_Q9.AutoSize = true;
            this.label_Q9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Q9.Location = new System.Drawing.Point(537, 245);
            this.label_Q9.Margin = new System.Windows.Forms.Padding(3);
            this.label_Q9.Name = "label_Q9";
            this.label_Q9.Padding = new System.Windows.Forms.Padding(2);
            this.label_Q9.Size = new System.Drawing.Size(44, 18);
            this.label_Q9.TabIndex = 96;
            this.label_Q9.Text = "label97";
            this.label_Q9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Ao9
            // 
            this.label_Ao9.AutoSize = true;
            this.label_Ao9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Ao9.Location = new System.Drawing.Point(486, 245);
            this.label_Ao9.Margin = new System.Windows.Forms.Padding(3);
            this.label_Ao9.Name = "label_Ao9";
            this.label_Ao9.Padding = new System.Windows.Forms.Padding(2);
            this.label_Ao9.Size = new System.Drawing.Size(44, 18);
            this.label_Ao9.TabIndex = 95;
            this.label_Ao9.Text = "label96";
            this.label_Ao9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Vus9
            // 
            this.label_Vus9.AutoSize = true;
            this.label_Vus9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Vus9.Location = new System.Drawing.Point(430, 245);
            this.label_Vus9.Margin = new System.Windows.Forms.Padding(3);
            this.label_Vus9.Name = "label_Vus9";
            this.label_Vus9.Padding = new System.Windows.Forms.Padding(2);
            this.label_Vus9.Size = new System.Drawing.Size(49, 18);
            this.label_Vus9.TabIndex = 94;
            this.label_Vus9.Text = "label95";
            this.label_Vus9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2s9
            // 
            this.label_M2s9.AutoSize = true;
            this.label_M2s9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2s9.Location = new System.Drawing.Point(318, 245);
            this.label_M2s9.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2s9.Name = "label_M2s9";
            this.label_M2s9.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2s9.Size = new System.Drawing.Size(49, 18);
            this.label_M2s9.TabIndex = 93;
            this.label_M2s9.Text = "label94";
            this.label_M2s9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2ns9
            // 
            this.label_M2ns9.AutoSize = true;
            this.label_M2ns9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2ns9.Location = new System.Drawing.Point(262, 245);
            this.label_M2ns9.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2ns9.Name = "label_M2ns9";
            this.label_M2ns9.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2ns9.Size = new System.Drawing.Size(49, 18);
            this.label_M2ns9.TabIndex = 92;
            this.label_M2ns9.Text = "label93";
            this.label_M2ns9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPu9
            // 
            this.label_sigmaPu9.AutoSize = true;
            this.label_sigmaPu9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPu9.Location = new System.Drawing.Point(196, 245);
            this.label_sigmaPu9.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPu9.Name = "label_sigmaPu9";
            this.label_sigmaPu9.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPu9.Size = new System.Drawing.Size(59, 18);
            this.label_sigmaPu9.TabIndex = 91;
            this.label_sigmaPu9.Text = "label92";
            this.label_sigmaPu9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Comb9
            // 
            this.label_Comb9.AutoSize = true;
            this.label_Comb9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Comb9.Location = new System.Drawing.Point(4, 245);
            this.label_Comb9.Margin = new System.Windows.Forms.Padding(3);
            this.label_Comb9.Name = "label_Comb9";
            this.label_Comb9.Padding = new System.Windows.Forms.Padding(2);
            this.label_Comb9.Size = new System.Drawing.Size(129, 18);
            this.label_Comb9.TabIndex = 90;
            this.label_Comb9.Text = "1.2D+0.5L+0.5S+1.6W";
            this.label_Comb9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mc8
            // 
            this.label_Mc8.AutoSize = true;
            this.label_Mc8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mc8.Location = new System.Drawing.Point(690, 220);
            this.label_Mc8.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc8.Name = "label_Mc8";
            this.label_Mc8.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc8.Size = new System.Drawing.Size(53, 18);
            this.label_Mc8.TabIndex = 89;
            this.label_Mc8.Text = "label90";
            this.label_Mc8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_deltas8
            // 
            this.label_deltas8.AutoSize = true;
            this.label_deltas8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_deltas8.Location = new System.Drawing.Point(639, 220);
            this.label_deltas8.Margin = new System.Windows.Forms.Padding(3);
            this.label_deltas8.Name = "label_deltas8";
            this.label_deltas8.Padding = new System.Windows.Forms.Padding(2);
            this.label_deltas8.Size = new System.Drawing.Size(44, 18);
            this.label_deltas8.TabIndex = 88;
            this.label_deltas8.Text = "label89";
            this.label_deltas8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Q8
            // 
            this.label_Q8.AutoSize = true;
            this.label_Q8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Q8.Location = new System.Drawing.Point(537, 220);
            this.label_Q8.Margin = new System.Windows.Forms.Padding(3);
            this.label_Q8.Name = "label_Q8";
            this.label_Q8.Padding = new System.Windows.Forms.Padding(2);
            this.label_Q8.Size = new System.Drawing.Size(44, 18);
            this.label_Q8.TabIndex = 86;
            this.label_Q8.Text = "label87";
            this.label_Q8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Ao8
            // 
            this.label_Ao8.AutoSize = true;
            this.label_Ao8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Ao8.Location = new System.Drawing.Point(486, 220);
            this.label_Ao8.Margin = new System.Windows.Forms.Padding(3);
            this.label_Ao8.Name = "label_Ao8";
            this.label_Ao8.Padding = new System.Windows.Forms.Padding(2);
            this.label_Ao8.Size = new System.Drawing.Size(44, 18);
            this.label_Ao8.TabIndex = 85;
            this.label_Ao8.Text = "label86";
            this.label_Ao8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Vus8
            // 
            this.label_Vus8.AutoSize = true;
            this.label_Vus8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Vus8.Location = new System.Drawing.Point(430, 220);
            this.label_Vus8.Margin = new System.Windows.Forms.Padding(3);
            this.label_Vus8.Name = "label_Vus8";
            this.label_Vus8.Padding = new System.Windows.Forms.Padding(2);
            this.label_Vus8.Size = new System.Drawing.Size(49, 18);
            this.label_Vus8.TabIndex = 84;
            this.label_Vus8.Text = "label85";
            this.label_Vus8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2s8
            // 
            this.label_M2s8.AutoSize = true;
            this.label_M2s8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2s8.Location = new System.Drawing.Point(318, 220);
            this.label_M2s8.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2s8.Name = "label_M2s8";
            this.label_M2s8.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2s8.Size = new System.Drawing.Size(49, 18);
            this.label_M2s8.TabIndex = 83;
            this.label_M2s8.Text = "label84";
            this.label_M2s8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2ns8
            // 
            this.label_M2ns8.AutoSize = true;
            this.label_M2ns8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2ns8.Location = new System.Drawing.Point(262, 220);
            this.label_M2ns8.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2ns8.Name = "label_M2ns8";
            this.label_M2ns8.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2ns8.Size = new System.Drawing.Size(49, 18);
            this.label_M2ns8.TabIndex = 82;
            this.label_M2ns8.Text = "label83";
            this.label_M2ns8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPu8
            // 
            this.label_sigmaPu8.AutoSize = true;
            this.label_sigmaPu8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPu8.Location = new System.Drawing.Point(196, 220);
            this.label_sigmaPu8.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPu8.Name = "label_sigmaPu8";
            this.label_sigmaPu8.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPu8.Size = new System.Drawing.Size(59, 18);
            this.label_sigmaPu8.TabIndex = 81;
            this.label_sigmaPu8.Text = "label82";
            this.label_sigmaPu8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Comb8
            // 
            this.label_Comb8.AutoSize = true;
            this.label_Comb8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Comb8.Location = new System.Drawing.Point(4, 220);
            this.label_Comb8.Margin = new System.Windows.Forms.Padding(3);
            this.label_Comb8.Name = "label_Comb8";
            this.label_Comb8.Padding = new System.Windows.Forms.Padding(2);
            this.label_Comb8.Size = new System.Drawing.Size(129, 18);
            this.label_Comb8.TabIndex = 80;
            this.label_Comb8.Text = "1.2D+0.5L+0.5Lr+1.6W";
            this.label_Comb8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mc7
            // 
            this.label_Mc7.AutoSize = true;
            this.label_Mc7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mc7.Location = new System.Drawing.Point(690, 195);
            this.label_Mc7.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc7.Name = "label_Mc7";
            this.label_Mc7.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc7.Size = new System.Drawing.Size(53, 18);
            this.label_Mc7.TabIndex = 79;
            this.label_Mc7.Text = "label80";
            this.label_Mc7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_deltas7
            // 
            this.label_deltas7.AutoSize = true;
            this.label_deltas7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_deltas7.Location = new System.Drawing.Point(639, 195);
            this.label_deltas7.Margin = new System.Windows.Forms.Padding(3);
            this.label_deltas7.Name = "label_deltas7";
            this.label_deltas7.Padding = new System.Windows.Forms.Padding(2);
            this.label_deltas7.Size = new System.Drawing.Size(44, 18);
            this.label_deltas7.TabIndex = 78;
            this.label_deltas7.Text = "label79";
            this.label_deltas7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Q7
            // 
            this.label_Q7.AutoSize = true;
            this.label_Q7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Q7.Location = new System.Drawing.Point(537, 195);
            this.label_Q7.Margin = new System.Windows.Forms.Padding(3);
            this.label_Q7.Name = "label_Q7";
            this.label_Q7.Padding = new System.Windows.Forms.Padding(2);
            this.label_Q7.Size = new System.Drawing.Size(44, 18);
            this.label_Q7.TabIndex = 76;
            this.label_Q7.Text = "label77";
            this.label_Q7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Ao7
            // 
            this.label_Ao7.AutoSize = true;
            this.label_Ao7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Ao7.Location = new System.Drawing.Point(486, 195);
            this.label_Ao7.Margin = new System.Windows.Forms.Padding(3);
            this.label_Ao7.Name = "label_Ao7";
            this.label_Ao7.Padding = new System.Windows.Forms.Padding(2);
            this.label_Ao7.Size = new System.Drawing.Size(44, 18);
            this.label_Ao7.TabIndex = 75;
            this.label_Ao7.Text = "label76";
            this.label_Ao7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Vus7
            // 
            this.label_Vus7.AutoSize = true;
            this.label_Vus7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Vus7.Location = new System.Drawing.Point(430, 195);
            this.label_Vus7.Margin = new System.Windows.Forms.Padding(3);
            this.label_Vus7.Name = "label_Vus7";
            this.label_Vus7.Padding = new System.Windows.Forms.Padding(2);
            this.label_Vus7.Size = new System.Drawing.Size(49, 18);
            this.label_Vus7.TabIndex = 74;
            this.label_Vus7.Text = "label75";
            this.label_Vus7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2s7
            // 
            this.label_M2s7.AutoSize = true;
            this.label_M2s7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2s7.Location = new System.Drawing.Point(318, 195);
            this.label_M2s7.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2s7.Name = "label_M2s7";
            this.label_M2s7.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2s7.Size = new System.Drawing.Size(49, 18);
            this.label_M2s7.TabIndex = 73;
            this.label_M2s7.Text = "label74";
            this.label_M2s7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2ns7
            // 
            this.label_M2ns7.AutoSize = true;
            this.label_M2ns7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2ns7.Location = new System.Drawing.Point(262, 195);
            this.label_M2ns7.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2ns7.Name = "label_M2ns7";
            this.label_M2ns7.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2ns7.Size = new System.Drawing.Size(49, 18);
            this.label_M2ns7.TabIndex = 72;
            this.label_M2ns7.Text = "label73";
            this.label_M2ns7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPu7
            // 
            this.label_sigmaPu7.AutoSize = true;
            this.label_sigmaPu7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPu7.Location = new System.Drawing.Point(196, 195);
            this.label_sigmaPu7.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPu7.Name = "label_sigmaPu7";
            this.label_sigmaPu7.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPu7.Size = new System.Drawing.Size(59, 18);
            this.label_sigmaPu7.TabIndex = 71;
            this.label_sigmaPu7.Text = "label72";
            this.label_sigmaPu7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Comb7
            // 
            this.label_Comb7.AutoSize = true;
            this.label_Comb7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Comb7.Location = new System.Drawing.Point(4, 195);
            this.label_Comb7.Margin = new System.Windows.Forms.Padding(3);
            this.label_Comb7.Name = "label_Comb7";
            this.label_Comb7.Padding = new System.Windows.Forms.Padding(2);
            this.label_Comb7.Size = new System.Drawing.Size(129, 18);
            this.label_Comb7.TabIndex = 70;
            this.label_Comb7.Text = "1.2D+1.6S+0.8W";
            this.label_Comb7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mc6
            // 
            this.label_Mc6.AutoSize = true;
            this.label_Mc6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mc6.Location = new System.Drawing.Point(690, 170);
            this.label_Mc6.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc6.Name = "label_Mc6";
            this.label_Mc6.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc6.Size = new System.Drawing.Size(53, 18);
            this.label_Mc6.TabIndex = 69;
            this.label_Mc6.Text = "label70";
            this.label_Mc6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_deltas6
            // 
            this.label_deltas6.AutoSize = true;
            this.label_deltas6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_deltas6.Location = new System.Drawing.Point(639, 170);
            this.label_deltas6.Margin = new System.Windows.Forms.Padding(3);
            this.label_deltas6.Name = "label_deltas6";
            this.label_deltas6.Padding = new System.Windows.Forms.Padding(2);
            this.label_deltas6.Size = new System.Drawing.Size(44, 18);
            this.label_deltas6.TabIndex = 68;
            this.label_deltas6.Text = "label69";
            this.label_deltas6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Q6
            // 
            this.label_Q6.AutoSize = true;
            this.label_Q6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Q6.Location = new System.Drawing.Point(537, 170);
            this.label_Q6.Margin = new System.Windows.Forms.Padding(3);
            this.label_Q6.Name = "label_Q6";
            this.label_Q6.Padding = new System.Windows.Forms.Padding(2);
            this.label_Q6.Size = new System.Drawing.Size(44, 18);
            this.label_Q6.TabIndex = 66;
            this.label_Q6.Text = "label67";
            this.label_Q6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Ao6
            // 
            this.label_Ao6.AutoSize = true;
            this.label_Ao6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Ao6.Location = new System.Drawing.Point(486, 170);
            this.label_Ao6.Margin = new System.Windows.Forms.Padding(3);
            this.label_Ao6.Name = "label_Ao6";
            this.label_Ao6.Padding = new System.Windows.Forms.Padding(2);
            this.label_Ao6.Size = new System.Drawing.Size(44, 18);
            this.label_Ao6.TabIndex = 65;
            this.label_Ao6.Text = "label66";
            this.label_Ao6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Vus6
            // 
            this.label_Vus6.AutoSize = true;
            this.label_Vus6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Vus6.Location = new System.Drawing.Point(430, 170);
            this.label_Vus6.Margin = new System.Windows.Forms.Padding(3);
            this.label_Vus6.Name = "label_Vus6";
            this.label_Vus6.Padding = new System.Windows.Forms.Padding(2);
            this.label_Vus6.Size = new System.Drawing.Size(49, 18);
            this.label_Vus6.TabIndex = 64;
            this.label_Vus6.Text = "label65";
            this.label_Vus6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2s6
            // 
            this.label_M2s6.AutoSize = true;
            this.label_M2s6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2s6.Location = new System.Drawing.Point(318, 170);
            this.label_M2s6.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2s6.Name = "label_M2s6";
            this.label_M2s6.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2s6.Size = new System.Drawing.Size(49, 18);
            this.label_M2s6.TabIndex = 63;
            this.label_M2s6.Text = "label64";
            this.label_M2s6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2ns6
            // 
            this.label_M2ns6.AutoSize = true;
            this.label_M2ns6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2ns6.Location = new System.Drawing.Point(262, 170);
            this.label_M2ns6.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2ns6.Name = "label_M2ns6";
            this.label_M2ns6.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2ns6.Size = new System.Drawing.Size(49, 18);
            this.label_M2ns6.TabIndex = 62;
            this.label_M2ns6.Text = "label63";
            this.label_M2ns6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPu6
            // 
            this.label_sigmaPu6.AutoSize = true;
            this.label_sigmaPu6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPu6.Location = new System.Drawing.Point(196, 170);
            this.label_sigmaPu6.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPu6.Name = "label_sigmaPu6";
            this.label_sigmaPu6.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPu6.Size = new System.Drawing.Size(59, 18);
            this.label_sigmaPu6.TabIndex = 61;
            this.label_sigmaPu6.Text = "label62";
            this.label_sigmaPu6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Comb6
            // 
            this.label_Comb6.AutoSize = true;
            this.label_Comb6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Comb6.Location = new System.Drawing.Point(4, 170);
            this.label_Comb6.Margin = new System.Windows.Forms.Padding(3);
            this.label_Comb6.Name = "label_Comb6";
            this.label_Comb6.Padding = new System.Windows.Forms.Padding(2);
            this.label_Comb6.Size = new System.Drawing.Size(129, 18);
            this.label_Comb6.TabIndex = 60;
            this.label_Comb6.Text = "1.2D+1.6Lr+0.8W";
            this.label_Comb6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mc5
            // 
            this.label_Mc5.AutoSize = true;
            this.label_Mc5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mc5.Location = new System.Drawing.Point(690, 145);
            this.label_Mc5.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc5.Name = "label_Mc5";
            this.label_Mc5.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc5.Size = new System.Drawing.Size(53, 18);
            this.label_Mc5.TabIndex = 59;
            this.label_Mc5.Text = "label60";
            this.label_Mc5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_deltas5
            // 
            this.label_deltas5.AutoSize = true;
            this.label_deltas5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_deltas5.Location = new System.Drawing.Point(639, 145);
            this.label_deltas5.Margin = new System.Windows.Forms.Padding(3);
            this.label_deltas5.Name = "label_deltas5";
            this.label_deltas5.Padding = new System.Windows.Forms.Padding(2);
            this.label_deltas5.Size = new System.Drawing.Size(44, 18);
            this.label_deltas5.TabIndex = 58;
            this.label_deltas5.Text = "label59";
            this.label_deltas5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Q5
            // 
            this.label_Q5.AutoSize = true;
            this.label_Q5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Q5.Location = new System.Drawing.Point(537, 145);
            this.label_Q5.Margin = new System.Windows.Forms.Padding(3);
            this.label_Q5.Name = "label_Q5";
            this.label_Q5.Padding = new System.Windows.Forms.Padding(2);
            this.label_Q5.Size = new System.Drawing.Size(44, 18);
            this.label_Q5.TabIndex = 56;
            this.label_Q5.Text = "label57";
            this.label_Q5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Ao5
            // 
            this.label_Ao5.AutoSize = true;
            this.label_Ao5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Ao5.Location = new System.Drawing.Point(486, 145);
            this.label_Ao5.Margin = new System.Windows.Forms.Padding(3);
            this.label_Ao5.Name = "label_Ao5";
            this.label_Ao5.Padding = new System.Windows.Forms.Padding(2);
            this.label_Ao5.Size = new System.Drawing.Size(44, 18);
            this.label_Ao5.TabIndex = 55;
            this.label_Ao5.Text = "label56";
            this.label_Ao5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Vus5
            // 
            this.label_Vus5.AutoSize = true;
            this.label_Vus5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Vus5.Location = new System.Drawing.Point(430, 145);
            this.label_Vus5.Margin = new System.Windows.Forms.Padding(3);
            this.label_Vus5.Name = "label_Vus5";
            this.label_Vus5.Padding = new System.Windows.Forms.Padding(2);
            this.label_Vus5.Size = new System.Drawing.Size(49, 18);
            this.label_Vus5.TabIndex = 54;
            this.label_Vus5.Text = "label55";
            this.label_Vus5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2s5
            // 
            this.label_M2s5.AutoSize = true;
            this.label_M2s5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2s5.Location = new System.Drawing.Point(318, 145);
            this.label_M2s5.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2s5.Name = "label_M2s5";
            this.label_M2s5.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2s5.Size = new System.Drawing.Size(49, 18);
            this.label_M2s5.TabIndex = 53;
            this.label_M2s5.Text = "label54";
            this.label_M2s5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2ns5
            // 
            this.label_M2ns5.AutoSize = true;
            this.label_M2ns5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2ns5.Location = new System.Drawing.Point(262, 145);
            this.label_M2ns5.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2ns5.Name = "label_M2ns5";
            this.label_M2ns5.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2ns5.Size = new System.Drawing.Size(49, 18);
            this.label_M2ns5.TabIndex = 52;
            this.label_M2ns5.Text = "label53";
            this.label_M2ns5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPu5
            // 
            this.label_sigmaPu5.AutoSize = true;
            this.label_sigmaPu5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPu5.Location = new System.Drawing.Point(196, 145);
            this.label_sigmaPu5.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPu5.Name = "label_sigmaPu5";
            this.label_sigmaPu5.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPu5.Size = new System.Drawing.Size(59, 18);
            this.label_sigmaPu5.TabIndex = 51;
            this.label_sigmaPu5.Text = "label52";
            this.label_sigmaPu5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Comb5
            // 
            this.label_Comb5.AutoSize = true;
            this.label_Comb5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Comb5.Location = new System.Drawing.Point(4, 145);
            this.label_Comb5.Margin = new System.Windows.Forms.Padding(3);
            this.label_Comb5.Name = "label_Comb5";
            this.label_Comb5.Padding = new System.Windows.Forms.Padding(2);
            this.label_Comb5.Size = new System.Drawing.Size(129, 18);
            this.label_Comb5.TabIndex = 50;
            this.label_Comb5.Text = "1.2D+0.5L+1.6S";
            this.label_Comb5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mc4
            // 
            this.label_Mc4.AutoSize = true;
            this.label_Mc4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mc4.Location = new System.Drawing.Point(690, 120);
            this.label_Mc4.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc4.Name = "label_Mc4";
            this.label_Mc4.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc4.Size = new System.Drawing.Size(53, 18);
            this.label_Mc4.TabIndex = 49;
            this.label_Mc4.Text = "label50";
            this.label_Mc4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_deltas4
            // 
            this.label_deltas4.AutoSize = true;
            this.label_deltas4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_deltas4.Location = new System.Drawing.Point(639, 120);
            this.label_deltas4.Margin = new System.Windows.Forms.Padding(3);
            this.label_deltas4.Name = "label_deltas4";
            this.label_deltas4.Padding = new System.Windows.Forms.Padding(2);
            this.label_deltas4.Size = new System.Drawing.Size(44, 18);
            this.label_deltas4.TabIndex = 48;
            this.label_deltas4.Text = "label49";
            this.label_deltas4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Q4
            // 
            this.label_Q4.AutoSize = true;
            this.label_Q4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Q4.Location = new System.Drawing.Point(537, 120);
            this.label_Q4.Margin = new System.Windows.Forms.Padding(3);
            this.label_Q4.Name = "label_Q4";
            this.label_Q4.Padding = new System.Windows.Forms.Padding(2);
            this.label_Q4.Size = new System.Drawing.Size(44, 18);
            this.label_Q4.TabIndex = 46;
            this.label_Q4.Text = "label47";
            this.label_Q4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Ao4
            // 
            this.label_Ao4.AutoSize = true;
            this.label_Ao4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Ao4.Location = new System.Drawing.Point(486, 120);
            this.label_Ao4.Margin = new System.Windows.Forms.Padding(3);
            this.label_Ao4.Name = "label_Ao4";
            this.label_Ao4.Padding = new System.Windows.Forms.Padding(2);
            this.label_Ao4.Size = new System.Drawing.Size(44, 18);
            this.label_Ao4.TabIndex = 45;
            this.label_Ao4.Text = "label46";
            this.label_Ao4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Vus4
            // 
            this.label_Vus4.AutoSize = true;
            this.label_Vus4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Vus4.Location = new System.Drawing.Point(430, 120);
            this.label_Vus4.Margin = new System.Windows.Forms.Padding(3);
            this.label_Vus4.Name = "label_Vus4";
            this.label_Vus4.Padding = new System.Windows.Forms.Padding(2);
            this.label_Vus4.Size = new System.Drawing.Size(49, 18);
            this.label_Vus4.TabIndex = 44;
            this.label_Vus4.Text = "label45";
            this.label_Vus4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2s4
            // 
            this.label_M2s4.AutoSize = true;
            this.label_M2s4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2s4.Location = new System.Drawing.Point(318, 120);
            this.label_M2s4.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2s4.Name = "label_M2s4";
            this.label_M2s4.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2s4.Size = new System.Drawing.Size(49, 18);
            this.label_M2s4.TabIndex = 43;
            this.label_M2s4.Text = "label44";
            this.label_M2s4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2ns4
            // 
            this.label_M2ns4.AutoSize = true;
            this.label_M2ns4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2ns4.Location = new System.Drawing.Point(262, 120);
            this.label_M2ns4.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2ns4.Name = "label_M2ns4";
            this.label_M2ns4.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2ns4.Size = new System.Drawing.Size(49, 18);
            this.label_M2ns4.TabIndex = 42;
            this.label_M2ns4.Text = "label43";
            this.label_M2ns4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPu4
            // 
            this.label_sigmaPu4.AutoSize = true;
            this.label_sigmaPu4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPu4.Location = new System.Drawing.Point(196, 120);
            this.label_sigmaPu4.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPu4.Name = "label_sigmaPu4";
            this.label_sigmaPu4.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPu4.Size = new System.Drawing.Size(59, 18);
            this.label_sigmaPu4.TabIndex = 41;
            this.label_sigmaPu4.Text = "label42";
            this.label_sigmaPu4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Comb4
            // 
            this.label_Comb4.AutoSize = true;
            this.label_Comb4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Comb4.Location = new System.Drawing.Point(4, 120);
            this.label_Comb4.Margin = new System.Windows.Forms.Padding(3);
            this.label_Comb4.Name = "label_Comb4";
            this.label_Comb4.Padding = new System.Windows.Forms.Padding(2);
            this.label_Comb4.Size = new System.Drawing.Size(129, 18);
            this.label_Comb4.TabIndex = 40;
            this.label_Comb4.Text = "1.2D+0.5L+1.6Lr";
            this.label_Comb4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mc3
            // 
            this.label_Mc3.AutoSize = true;
            this.label_Mc3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mc3.Location = new System.Drawing.Point(690, 95);
            this.label_Mc3.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc3.Name = "label_Mc3";
            this.label_Mc3.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc3.Size = new System.Drawing.Size(53, 18);
            this.label_Mc3.TabIndex = 39;
            this.label_Mc3.Text = "label40";
            this.label_Mc3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_deltas3
            // 
            this.label_deltas3.AutoSize = true;
            this.label_deltas3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_deltas3.Location = new System.Drawing.Point(639, 95);
            this.label_deltas3.Margin = new System.Windows.Forms.Padding(3);
            this.label_deltas3.Name = "label_deltas3";
            this.label_deltas3.Padding = new System.Windows.Forms.Padding(2);
            this.label_deltas3.Size = new System.Drawing.Size(44, 18);
            this.label_deltas3.TabIndex = 38;
            this.label_deltas3.Text = "label39";
            this.label_deltas3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Q3
            // 
            this.label_Q3.AutoSize = true;
            this.label_Q3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Q3.Location = new System.Drawing.Point(537, 95);
            this.label_Q3.Margin = new System.Windows.Forms.Padding(3);
            this.label_Q3.Name = "label_Q3";
            this.label_Q3.Padding = new System.Windows.Forms.Padding(2);
            this.label_Q3.Size = new System.Drawing.Size(44, 18);
            this.label_Q3.TabIndex = 36;
            this.label_Q3.Text = "label37";
            this.label_Q3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Ao3
            // 
            this.label_Ao3.AutoSize = true;
            this.label_Ao3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Ao3.Location = new System.Drawing.Point(486, 95);
            this.label_Ao3.Margin = new System.Windows.Forms.Padding(3);
            this.label_Ao3.Name = "label_Ao3";
            this.label_Ao3.Padding = new System.Windows.Forms.Padding(2);
            this.label_Ao3.Size = new System.Drawing.Size(44, 18);
            this.label_Ao3.TabIndex = 35;
            this.label_Ao3.Text = "label36";
            this.label_Ao3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Vus3
            // 
            this.label_Vus3.AutoSize = true;
            this.label_Vus3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Vus3.Location = new System.Drawing.Point(430, 95);
            this.label_Vus3.Margin = new System.Windows.Forms.Padding(3);
            this.label_Vus3.Name = "label_Vus3";
            this.label_Vus3.Padding = new System.Windows.Forms.Padding(2);
            this.label_Vus3.Size = new System.Drawing.Size(49, 18);
            this.label_Vus3.TabIndex = 34;
            this.label_Vus3.Text = "label35";
            this.label_Vus3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2s3
            // 
            this.label_M2s3.AutoSize = true;
            this.label_M2s3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2s3.Location = new System.Drawing.Point(318, 95);
            this.label_M2s3.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2s3.Name = "label_M2s3";
            this.label_M2s3.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2s3.Size = new System.Drawing.Size(49, 18);
            this.label_M2s3.TabIndex = 33;
            this.label_M2s3.Text = "label34";
            this.label_M2s3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2ns3
            // 
            this.label_M2ns3.AutoSize = true;
            this.label_M2ns3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2ns3.Location = new System.Drawing.Point(262, 95);
            this.label_M2ns3.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2ns3.Name = "label_M2ns3";
            this.label_M2ns3.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2ns3.Size = new System.Drawing.Size(49, 18);
            this.label_M2ns3.TabIndex = 32;
            this.label_M2ns3.Text = "label33";
            this.label_M2ns3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPu3
            // 
            this.label_sigmaPu3.AutoSize = true;
            this.label_sigmaPu3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPu3.Location = new System.Drawing.Point(196, 95);
            this.label_sigmaPu3.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPu3.Name = "label_sigmaPu3";
            this.label_sigmaPu3.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPu3.Size = new System.Drawing.Size(59, 18);
            this.label_sigmaPu3.TabIndex = 31;
            this.label_sigmaPu3.Text = "label32";
            this.label_sigmaPu3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Comb3
            // 
            this.label_Comb3.AutoSize = true;
            this.label_Comb3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Comb3.Location = new System.Drawing.Point(4, 95);
            this.label_Comb3.Margin = new System.Windows.Forms.Padding(3);
            this.label_Comb3.Name = "label_Comb3";
            this.label_Comb3.Padding = new System.Windows.Forms.Padding(2);
            this.label_Comb3.Size = new System.Drawing.Size(129, 18);
            this.label_Comb3.TabIndex = 30;
            this.label_Comb3.Text = "1.2D+1.6L+0.5S";
            this.label_Comb3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mc2
            // 
            this.label_Mc2.AutoSize = true;
            this.label_Mc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mc2.Location = new System.Drawing.Point(690, 70);
            this.label_Mc2.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc2.Name = "label_Mc2";
            this.label_Mc2.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc2.Size = new System.Drawing.Size(53, 18);
            this.label_Mc2.TabIndex = 29;
            this.label_Mc2.Text = "label30";
            this.label_Mc2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_deltas2
            // 
            this.label_deltas2.AutoSize = true;
            this.label_deltas2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_deltas2.Location = new System.Drawing.Point(639, 70);
            this.label_deltas2.Margin = new System.Windows.Forms.Padding(3);
            this.label_deltas2.Name = "label_deltas2";
            this.label_deltas2.Padding = new System.Windows.Forms.Padding(2);
            this.label_deltas2.Size = new System.Drawing.Size(44, 18);
            this.label_deltas2.TabIndex = 28;
            this.label_deltas2.Text = "label29";
            this.label_deltas2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Q2
            // 
            this.label_Q2.AutoSize = true;
            this.label_Q2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Q2.Location = new System.Drawing.Point(537, 70);
            this.label_Q2.Margin = new System.Windows.Forms.Padding(3);
            this.label_Q2.Name = "label_Q2";
            this.label_Q2.Padding = new System.Windows.Forms.Padding(2);
            this.label_Q2.Size = new System.Drawing.Size(44, 18);
            this.label_Q2.TabIndex = 26;
            this.label_Q2.Text = "label27";
            this.label_Q2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Ao2
            // 
            this.label_Ao2.AutoSize = true;
            this.label_Ao2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Ao2.Location = new System.Drawing.Point(486, 70);
            this.label_Ao2.Margin = new System.Windows.Forms.Padding(3);
            this.label_Ao2.Name = "label_Ao2";
            this.label_Ao2.Padding = new System.Windows.Forms.Padding(2);
            this.label_Ao2.Size = new System.Drawing.Size(44, 18);
            this.label_Ao2.TabIndex = 25;
            this.label_Ao2.Text = "label26";
            this.label_Ao2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Vus2
            // 
            this.label_Vus2.AutoSize = true;
            this.label_Vus2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Vus2.Location = new System.Drawing.Point(430, 70);
            this.label_Vus2.Margin = new System.Windows.Forms.Padding(3);
            this.label_Vus2.Name = "label_Vus2";
            this.label_Vus2.Padding = new System.Windows.Forms.Padding(2);
            this.label_Vus2.Size = new System.Drawing.Size(49, 18);
            this.label_Vus2.TabIndex = 24;
            this.label_Vus2.Text = "label25";
            this.label_Vus2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2s2
            // 
            this.label_M2s2.AutoSize = true;
            this.label_M2s2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2s2.Location = new System.Drawing.Point(318, 70);
            this.label_M2s2.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2s2.Name = "label_M2s2";
            this.label_M2s2.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2s2.Size = new System.Drawing.Size(49, 18);
            this.label_M2s2.TabIndex = 23;
            this.label_M2s2.Text = "label24";
            this.label_M2s2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2ns2
            // 
            this.label_M2ns2.AutoSize = true;
            this.label_M2ns2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2ns2.Location = new System.Drawing.Point(262, 70);
            this.label_M2ns2.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2ns2.Name = "label_M2ns2";
            this.label_M2ns2.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2ns2.Size = new System.Drawing.Size(49, 18);
            this.label_M2ns2.TabIndex = 22;
            this.label_M2ns2.Text = "label23";
            this.label_M2ns2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPu2
            // 
            this.label_sigmaPu2.AutoSize = true;
            this.label_sigmaPu2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPu2.Location = new System.Drawing.Point(196, 70);
            this.label_sigmaPu2.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPu2.Name = "label_sigmaPu2";
            this.label_sigmaPu2.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPu2.Size = new System.Drawing.Size(59, 18);
            this.label_sigmaPu2.TabIndex = 21;
            this.label_sigmaPu2.Text = "label22";
            this.label_sigmaPu2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Comb2
            // 
            this.label_Comb2.AutoSize = true;
            this.label_Comb2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Comb2.Location = new System.Drawing.Point(4, 70);
            this.label_Comb2.Margin = new System.Windows.Forms.Padding(3);
            this.label_Comb2.Name = "label_Comb2";
            this.label_Comb2.Padding = new System.Windows.Forms.Padding(2);
            this.label_Comb2.Size = new System.Drawing.Size(129, 18);
            this.label_Comb2.TabIndex = 20;
            this.label_Comb2.Text = "1.2D+1.6L+0.5Lr";
            this.label_Comb2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mc1
            // 
            this.label_Mc1.AutoSize = true;
            this.label_Mc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mc1.Location = new System.Drawing.Point(690, 45);
            this.label_Mc1.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc1.Name = "label_Mc1";
            this.label_Mc1.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc1.Size = new System.Drawing.Size(53, 18);
            this.label_Mc1.TabIndex = 19;
            this.label_Mc1.Text = "265.6";
            this.label_Mc1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_deltas1
            // 
            this.label_deltas1.AutoSize = true;
            this.label_deltas1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_deltas1.Location = new System.Drawing.Point(639, 45);
            this.label_deltas1.Margin = new System.Windows.Forms.Padding(3);
            this.label_deltas1.Name = "label_deltas1";
            this.label_deltas1.Padding = new System.Windows.Forms.Padding(2);
            this.label_deltas1.Size = new System.Drawing.Size(44, 18);
            this.label_deltas1.TabIndex = 18;
            this.label_deltas1.Text = "2.40";
            this.label_deltas1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Q1
            // 
            this.label_Q1.AutoSize = true;
            this.label_Q1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Q1.Location = new System.Drawing.Point(537, 45);
            this.label_Q1.Margin = new System.Windows.Forms.Padding(3);
            this.label_Q1.Name = "label_Q1";
            this.label_Q1.Padding = new System.Windows.Forms.Padding(2);
            this.label_Q1.Size = new System.Drawing.Size(44, 18);
            this.label_Q1.TabIndex = 16;
            this.label_Q1.Text = "2013";
            this.label_Q1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Ao1
            // 
            this.label_Ao1.AutoSize = true;
            this.label_Ao1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Ao1.Location = new System.Drawing.Point(486, 45);
            this.label_Ao1.Margin = new System.Windows.Forms.Padding(3);
            this.label_Ao1.Name = "label_Ao1";
            this.label_Ao1.Padding = new System.Windows.Forms.Padding(2);
            this.label_Ao1.Size = new System.Drawing.Size(44, 18);
            this.label_Ao1.TabIndex = 15;
            this.label_Ao1.Text = "9.88";
            this.label_Ao1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Vus1
            // 
            this.label_Vus1.AutoSize = true;
            this.label_Vus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Vus1.Location = new System.Drawing.Point(430, 45);
            this.label_Vus1.Margin = new System.Windows.Forms.Padding(3);
            this.label_Vus1.Name = "label_Vus1";
            this.label_Vus1.Padding = new System.Windows.Forms.Padding(2);
            this.label_Vus1.Size = new System.Drawing.Size(49, 18);
            this.label_Vus1.TabIndex = 14;
            this.label_Vus1.Text = "1.00";
            this.label_Vus1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2s1
            // 
            this.label_M2s1.AutoSize = true;
            this.label_M2s1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2s1.Location = new System.Drawing.Point(318, 45);
            this.label_M2s1.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2s1.Name = "label_M2s1";
            this.label_M2s1.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2s1.Size = new System.Drawing.Size(49, 18);
            this.label_M2s1.TabIndex = 13;
            this.label_M2s1.Text = "110.6";
            this.label_M2s1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2ns1
            // 
            this.label_M2ns1.AutoSize = true;
            this.label_M2ns1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2ns1.Location = new System.Drawing.Point(262, 45);
            this.label_M2ns1.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2ns1.Name = "label_M2ns1";
            this.label_M2ns1.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2ns1.Size = new System.Drawing.Size(49, 18);
            this.label_M2ns1.TabIndex = 12;
            this.label_M2ns1.Text = "36.9";
            this.label_M2ns1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPu1
            // 
            this.label_sigmaPu1.AutoSize = true;
            this.label_sigmaPu1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPu1.Location = new System.Drawing.Point(196, 45);
            this.label_sigmaPu1.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPu1.Name = "label_sigmaPu1";
            this.label_sigmaPu1.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPu1.Size = new System.Drawing.Size(59, 18);
            this.label_sigmaPu1.TabIndex = 11;
            this.label_sigmaPu1.Text = "1005.2";
            this.label_sigmaPu1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Comb1
            // 
            this.label_Comb1.AutoSize = true;
            this.label_Comb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Comb1.Location = new System.Drawing.Point(4, 45);
            this.label_Comb1.Margin = new System.Windows.Forms.Padding(3);
            this.label_Comb1.Name = "label_Comb1";
            this.label_Comb1.Padding = new System.Windows.Forms.Padding(2);
            this.label_Comb1.Size = new System.Drawing.Size(129, 18);
            this.label_Comb1.TabIndex = 10;
            this.label_Comb1.Text = "1.4D";
            this.label_Comb1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mc
            // 
            this.label_Mc.AutoSize = true;
            this.label_Mc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mc.Location = new System.Drawing.Point(690, 4);
            this.label_Mc.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc.Name = "label_Mc";
            this.label_Mc.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc.Size = new System.Drawing.Size(53, 34);
            this.label_Mc.TabIndex = 9;
            this.label_Mc.Text = "Mcx  (k-ft)";
            this.label_Mc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_deltas
            // 
            this.label_deltas.AutoSize = true;
            this.label_deltas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_deltas.Location = new System.Drawing.Point(639, 4);
            this.label_deltas.Margin = new System.Windows.Forms.Padding(3);
            this.label_deltas.Name = "label_deltas";
            this.label_deltas.Padding = new System.Windows.Forms.Padding(2);
            this.label_deltas.Size = new System.Drawing.Size(44, 34);
            this.label_deltas.TabIndex = 8;
            this.label_deltas.Text = "ds";
            this.label_deltas.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Q
            // 
            this.label_Q.AutoSize = true;
            this.label_Q.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Q.Location = new System.Drawing.Point(537, 4);
            this.label_Q.Margin = new System.Windows.Forms.Padding(3);
            this.label_Q.Name = "label_Q";
            this.label_Q.Padding = new System.Windows.Forms.Padding(2);
            this.label_Q.Size = new System.Drawing.Size(44, 34);
            this.label_Q.TabIndex = 6;
            this.label_Q.Text = "Qy";
            this.label_Q.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Ao
            // 
            this.label_Ao.AutoSize = true;
            this.label_Ao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Ao.Location = new System.Drawing.Point(486, 4);
            this.label_Ao.Margin = new System.Windows.Forms.Padding(3);
            this.label_Ao.Name = "label_Ao";
            this.label_Ao.Padding = new System.Windows.Forms.Padding(2);
            this.label_Ao.Size = new System.Drawing.Size(44, 34);
            this.label_Ao.TabIndex = 5;
            this.label_Ao.Text = "Ao (in)";
            this.label_Ao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Vus
            // 
            this.label_Vus.AutoSize = true;
            this.label_Vus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Vus.Location = new System.Drawing.Point(430, 4);
            this.label_Vus.Margin = new System.Windows.Forms.Padding(3);
            this.label_Vus.Name = "label_Vus";
            this.label_Vus.Padding = new System.Windows.Forms.Padding(2);
            this.label_Vus.Size = new System.Drawing.Size(49, 34);
            this.label_Vus.TabIndex = 4;
            this.label_Vus.Text = "Vus (kip)";
            this.label_Vus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2s
            // 
            this.label_M2s.AutoSize = true;
            this.label_M2s.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2s.Location = new System.Drawing.Point(318, 4);
            this.label_M2s.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2s.Name = "label_M2s";
            this.label_M2s.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2s.Size = new System.Drawing.Size(49, 34);
            this.label_M2s.TabIndex = 3;
            this.label_M2s.Text = "M2sx (k-ft)";
            this.label_M2s.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2ns
            // 
            this.label_M2ns.AutoSize = true;
            this.label_M2ns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2ns.Location = new System.Drawing.Point(262, 4);
            this.label_M2ns.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2ns.Name = "label_M2ns";
            this.label_M2ns.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2ns.Size = new System.Drawing.Size(49, 34);
            this.label_M2ns.TabIndex = 2;
            this.label_M2ns.Text = "M2nsx (k-ft)";
            this.label_M2ns.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPu
            // 
            this.label_sigmaPu.AutoSize = true;
            this.label_sigmaPu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPu.Location = new System.Drawing.Point(196, 4);
            this.label_sigmaPu.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPu.Name = "label_sigmaPu";
            this.label_sigmaPu.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPu.Size = new System.Drawing.Size(59, 34);
            this.label_sigmaPu.TabIndex = 1;
            this.label_sigmaPu.Text = "EPu  (kip)";
            this.label_sigmaPu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(2);
            this.label1.Size = new System.Drawing.Size(129, 34);
            this.label1.TabIndex = 0;
            this.label1.Text = "Load Combination";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_sigmaPratio
            // 
            this.label_sigmaPratio.AutoSize = true;
            this.label_sigmaPratio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_sigmaPratio.Location = new System.Drawing.Point(588, 4);
            this.label_sigmaPratio.Margin = new System.Windows.Forms.Padding(3);
            this.label_sigmaPratio.Name = "label_sigmaPratio";
            this.label_sigmaPratio.Padding = new System.Windows.Forms.Padding(2);
            this.label_sigmaPratio.Size = new System.Drawing.Size(44, 34);
            this.label_sigmaPratio.TabIndex = 130;
            this.label_sigmaPratio.Text = "EPu/ EPc";
            this.label_sigmaPratio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pu
            // 
            this.label_Pu.AutoSize = true;
            this.label_Pu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pu.Location = new System.Drawing.Point(140, 4);
            this.label_Pu.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pu.Name = "label_Pu";
            this.label_Pu.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pu.Size = new System.Drawing.Size(49, 34);
            this.label_Pu.TabIndex = 144;
            this.label_Pu.Text = "Pu (kip)";
            this.label_Pu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pu1
            // 
            this.label_Pu1.AutoSize = true;
            this.label_Pu1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pu1.Location = new System.Drawing.Point(140, 45);
            this.label_Pu1.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pu1.Name = "label_Pu1";
            this.label_Pu1.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pu1.Size = new System.Drawing.Size(49, 18);
            this.label_Pu1.TabIndex = 145;
            this.label_Pu1.Text = "label28";
            this.label_Pu1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pu2
            // 
            this.label_Pu2.AutoSize = true;
            this.label_Pu2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pu2.Location = new System.Drawing.Point(140, 70);
            this.label_Pu2.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pu2.Name = "label_Pu2";
            this.label_Pu2.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pu2.Size = new System.Drawing.Size(49, 18);
            this.label_Pu2.TabIndex = 146;
            this.label_Pu2.Text = "label38";
            this.label_Pu2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pu3
            // 
            this.label_Pu3.AutoSize = true;
            this.label_Pu3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pu3.Location = new System.Drawing.Point(140, 95);
            this.label_Pu3.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pu3.Name = "label_Pu3";
            this.label_Pu3.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pu3.Size = new System.Drawing.Size(49, 18);
            this.label_Pu3.TabIndex = 147;
            this.label_Pu3.Text = "label48";
            this.label_Pu3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pu4
            // 
            this.label_Pu4.AutoSize = true;
            this.label_Pu4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pu4.Location = new System.Drawing.Point(140, 120);
            this.label_Pu4.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pu4.Name = "label_Pu4";
            this.label_Pu4.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pu4.Size = new System.Drawing.Size(49, 18);
            this.label_Pu4.TabIndex = 148;
            this.label_Pu4.Text = "label58";
            this.label_Pu4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pu5
            // 
            this.label_Pu5.AutoSize = true;
            this.label_Pu5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pu5.Location = new System.Drawing.Point(140, 145);
            this.label_Pu5.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pu5.Name = "label_Pu5";
            this.label_Pu5.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pu5.Size = new System.Drawing.Size(49, 18);
            this.label_Pu5.TabIndex = 149;
            this.label_Pu5.Text = "label68";
            this.label_Pu5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pu6
            // 
            this.label_Pu6.AutoSize = true;
            this.label_Pu6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pu6.Location = new System.Drawing.Point(140, 170);
            this.label_Pu6.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pu6.Name = "label_Pu6";
            this.label_Pu6.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pu6.Size = new System.Drawing.Size(49, 18);
            this.label_Pu6.TabIndex = 150;
            this.label_Pu6.Text = "label78";
            this.label_Pu6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pu7
            // 
            this.label_Pu7.AutoSize = true;
            this.label_Pu7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pu7.Location = new System.Drawing.Point(140, 195);
            this.label_Pu7.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pu7.Name = "label_Pu7";
            this.label_Pu7.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pu7.Size = new System.Drawing.Size(49, 18);
            this.label_Pu7.TabIndex = 151;
            this.label_Pu7.Text = "label88";
            this.label_Pu7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pu8
            // 
            this.label_Pu8.AutoSize = true;
            this.label_Pu8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pu8.Location = new System.Drawing.Point(140, 220);
            this.label_Pu8.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pu8.Name = "label_Pu8";
            this.label_Pu8.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pu8.Size = new System.Drawing.Size(49, 18);
            this.label_Pu8.TabIndex = 152;
            this.label_Pu8.Text = "label98";
            this.label_Pu8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pu9
            // 
            this.label_Pu9.AutoSize = true;
            this.label_Pu9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pu9.Location = new System.Drawing.Point(140, 245);
            this.label_Pu9.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pu9.Name = "label_Pu9";
            this.label_Pu9.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pu9.Size = new System.Drawing.Size(49, 18);
            this.label_Pu9.TabIndex = 153;
            this.label_Pu9.Text = "label8";
            this.label_Pu9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pu10
            // 
            this.label_Pu10.AutoSize = true;
            this.label_Pu10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pu10.Location = new System.Drawing.Point(140, 270);
            this.label_Pu10.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pu10.Name = "label_Pu10";
            this.label_Pu10.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pu10.Size = new System.Drawing.Size(49, 18);
            this.label_Pu10.TabIndex = 154;
            this.label_Pu10.Text = "label108";
            this.label_Pu10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pu11
            // 
            this.label_Pu11.AutoSize = true;
            this.label_Pu11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pu11.Location = new System.Drawing.Point(140, 295);
            this.label_Pu11.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pu11.Name = "label_Pu11";
            this.label_Pu11.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pu11.Size = new System.Drawing.Size(49, 18);
            this.label_Pu11.TabIndex = 155;
            this.label_Pu11.Text = "label118";
            this.label_Pu11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pu12
            // 
            this.label_Pu12.AutoSize = true;
            this.label_Pu12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pu12.Location = new System.Drawing.Point(140, 320);
            this.label_Pu12.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pu12.Name = "label_Pu12";
            this.label_Pu12.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pu12.Size = new System.Drawing.Size(49, 18);
            this.label_Pu12.TabIndex = 156;
            this.label_Pu12.Text = "label128";
            this.label_Pu12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x
            // 
            this.label_M2x.AutoSize = true;
            this.label_M2x.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x.Location = new System.Drawing.Point(374, 1);
            this.label_M2x.Name = "label_M2x";
            this.label_M2x.Size = new System.Drawing.Size(49, 40);
            this.label_M2x.TabIndex = 157;
            this.label_M2x.Text = "M2x   (k-ft)";
            this.label_M2x.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x1
            // 
            this.label_M2x1.AutoSize = true;
            this.label_M2x1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x1.Location = new System.Drawing.Point(374, 42);
            this.label_M2x1.Name = "label_M2x1";
            this.label_M2x1.Size = new System.Drawing.Size(49, 24);
            this.label_M2x1.TabIndex = 158;
            this.label_M2x1.Text = "label157";
            this.label_M2x1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x2
            // 
            this.label_M2x2.AutoSize = true;
            this.label_M2x2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x2.Location = new System.Drawing.Point(374, 67);
            this.label_M2x2.Name = "label_M2x2";
            this.label_M2x2.Size = new System.Drawing.Size(49, 24);
            this.label_M2x2.TabIndex = 159;
            this.label_M2x2.Text = "label158";
            this.label_M2x2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x3
            // 
            this.label_M2x3.AutoSize = true;
            this.label_M2x3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x3.Location = new System.Drawing.Point(374, 92);
            this.label_M2x3.Name = "label_M2x3";
            this.label_M2x3.Size = new System.Drawing.Size(49, 24);
            this.label_M2x3.TabIndex = 160;
            this.label_M2x3.Text = "label159";
            this.label_M2x3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x4
            // 
            this.label_M2x4.AutoSize = true;
            this.label_M2x4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x4.Location = new System.Drawing.Point(374, 117);
            this.label_M2x4.Name = "label_M2x4";
            this.label_M2x4.Size = new System.Drawing.Size(49, 24);
            this.label_M2x4.TabIndex = 161;
            this.label_M2x4.Text = "label160";
            this.label_M2x4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x5
            // 
            this.label_M2x5.AutoSize = true;
            this.label_M2x5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x5.Location = new System.Drawing.Point(374, 142);
            this.label_M2x5.Name = "label_M2x5";
            this.label_M2x5.Size = new System.Drawing.Size(49, 24);
            this.label_M2x5.TabIndex = 162;
            this.label_M2x5.Text = "label161";
            this.label_M2x5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x6
            // 
            this.label_M2x6.AutoSize = true;
            this.label_M2x6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x6.Location = new System.Drawing.Point(374, 167);
            this.label_M2x6.Name = "label_M2x6";
            this.label_M2x6.Size = new System.Drawing.Size(49, 24);
            this.label_M2x6.TabIndex = 163;
            this.label_M2x6.Text = "label162";
            this.label_M2x6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x7
            // 
            this.label_M2x7.AutoSize = true;
            this.label_M2x7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x7.Location = new System.Drawing.Point(374, 192);
            this.label_M2x7.Name = "label_M2x7";
            this.label_M2x7.Size = new System.Drawing.Size(49, 24);
            this.label_M2x7.TabIndex = 164;
            this.label_M2x7.Text = "label163";
            this.label_M2x7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x8
            // 
            this.label_M2x8.AutoSize = true;
            this.label_M2x8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x8.Location = new System.Drawing.Point(374, 217);
            this.label_M2x8.Name = "label_M2x8";
            this.label_M2x8.Size = new System.Drawing.Size(49, 24);
            this.label_M2x8.TabIndex = 165;
            this.label_M2x8.Text = "label164";
            this.label_M2x8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x9
            // 
            this.label_M2x9.AutoSize = true;
            this.label_M2x9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x9.Location = new System.Drawing.Point(374, 242);
            this.label_M2x9.Name = "label_M2x9";
            this.label_M2x9.Size = new System.Drawing.Size(49, 24);
            this.label_M2x9.TabIndex = 166;
            this.label_M2x9.Text = "label165";
            this.label_M2x9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x10
            // 
            this.label_M2x10.AutoSize = true;
            this.label_M2x10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x10.Location = new System.Drawing.Point(374, 267);
            this.label_M2x10.Name = "label_M2x10";
            this.label_M2x10.Size = new System.Drawing.Size(49, 24);
            this.label_M2x10.TabIndex = 167;
            this.label_M2x10.Text = "label166";
            this.label_M2x10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x11
            // 
            this.label_M2x11.AutoSize = true;
            this.label_M2x11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x11.Location = new System.Drawing.Point(374, 292);
            this.label_M2x11.Name = "label_M2x11";
            this.label_M2x11.Size = new System.Drawing.Size(49, 24);
            this.label_M2x11.TabIndex = 168;
            this.label_M2x11.Text = "label167";
            this.label_M2x11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x12
            // 
            this.label_M2x12.AutoSize = true;
            this.label_M2x12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x12.Location = new System.Drawing.Point(374, 317);
            this.label_M2x12.Name = "label_M2x12";
            this.label_M2x12.Size = new System.Drawing.Size(49, 24);
            this.label_M2x12.TabIndex = 169;
            this.label_M2x12.Text = "label168";
            this.label_M2x12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox_criticalLoad
            // 
            this.checkBox_criticalLoad.AutoSize = true;
            this.checkBox_criticalLoad.Checked = true;
            this.checkBox_criticalLoad.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_criticalLoad.Location = new System.Drawing.Point(11, 24);
            this.checkBox_criticalLoad.Name = "checkBox_criticalLoad";
            this.checkBox_criticalLoad.Size = new System.Drawing.Size(141, 17);
            this.checkBox_criticalLoad.TabIndex = 1;
            this.checkBox_criticalLoad.Text = "Use Pu/Pc as EPu/EPc";
            this.checkBox_criticalLoad.UseVisualStyleBackColor = true;
            this.checkBox_criticalLoad.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(848, 356);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 3;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(848, 409);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 4;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.groupBox6);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.groupBox5);
            this.panel1.Controls.Add(this.label_Note1);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.pictureBox6);
            this.panel1.Controls.Add(this.label_Note2);
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Controls.Add(this.button_Cancel);
            this.panel1.Controls.Add(this.button_OK);
            this.panel1.Location = new System.Drawing.Point(6, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(977, 483);
            this.panel1.TabIndex = 5;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioButton_My);
            this.groupBox6.Controls.Add(this.radioButton_Mx);
            this.groupBox6.Location = new System.Drawing.Point(27, 14);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(98, 74);
            this.groupBox6.TabIndex = 66;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Moments";
            // 
            // radioButton_My
            // 
            this.radioButton_My.AutoSize = true;
            this.radioButton_My.Location = new System.Drawing.Point(14, 43);
            this.radioButton_My.Name = "radioButton_My";
            this.radioButton_My.Size = new System.Drawing.Size(73, 17);
            this.radioButton_My.TabIndex = 1;
            this.radioButton_My.Text = "About Y-Y";
            this.radioButton_My.UseVisualStyleBackColor = true;
            // 
            // radioButton_Mx
            // 
            this.radioButton_Mx.AutoSize = true;
            this.radioButton_Mx.Checked = true;
            this.radioButton_Mx.Location = new System.Drawing.Point(15, 20);
            this.radioButton_Mx.Name = "radioButton_Mx";
            this.radioButton_Mx.Size = new System.Drawing.Size(73, 17);
            this.radioButton_Mx.TabIndex = 0;
            this.radioButton_Mx.TabStop = true;
            this.radioButton_Mx.Text = "About X-X";
            this.radioButton_Mx.UseVisualStyleBackColor = true;
            this.radioButton_Mx.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Column.Properties.Resources.rectangular_loads;
            this.pictureBox1.Location = new System.Drawing.Point(823, 92);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(120, 142);
            this.pictureBox1.TabIndex = 65;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButton_Magnifier);
            this.groupBox5.Controls.Add(this.radioButton_2Order);
            this.groupBox5.Location = new System.Drawing.Point(813, 250);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(140, 83);
            this.groupBox5.TabIndex = 64;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Design Method";
            // 
            // radioButton_Magnifier
            // 
            this.radioButton_Magnifier.AutoSize = true;
            this.radioButton_Magnifier.Location = new System.Drawing.Point(18, 52);
            this.radioButton_Magnifier.Name = "radioButton_Magnifier";
            this.radioButton_Magnifier.Size = new System.Drawing.Size(107, 17);
            this.radioButton_Magnifier.TabIndex = 63;
            this.radioButton_Magnifier.Text = "Approx. Magnifier";
            this.radioButton_Magnifier.UseVisualStyleBackColor = true;
            // 
            // radioButton_2Order
            // 
            this.radioButton_2Order.AutoSize = true;
            this.radioButton_2Order.Checked = true;
            this.radioButton_2Order.Location = new System.Drawing.Point(17, 26);
            this.radioButton_2Order.Name = "radioButton_2Order";
            this.radioButton_2Order.Size = new System.Drawing.Size(111, 17);
            this.radioButton_2Order.TabIndex = 62;
            this.radioButton_2Order.TabStop = true;
            this.radioButton_2Order.Text = "Approx. 2nd-Order";
            this.radioButton_2Order.UseVisualStyleBackColor = true;
            this.radioButton_2Order.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // label_Note1
            // 
            this.label_Note1.AutoSize = true;
            this.label_Note1.Location = new System.Drawing.Point(30, 456);
            this.label_Note1.Name = "label_Note1";
            this.label_Note1.Size = new System.Drawing.Size(293, 13);
            this.label_Note1.TabIndex = 61;
            this.label_Note1.Text = "Per ACI 10.10.7.3 if ds>1.5 use the Approx.Magnifier Method";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label154);
            this.groupBox4.Controls.Add(this.textBox_sigmaPcx);
            this.groupBox4.Controls.Add(this.label153);
            this.groupBox4.Controls.Add(this.checkBox_criticalLoad);
            this.groupBox4.Location = new System.Drawing.Point(772, 8);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(167, 81);
            this.groupBox4.TabIndex = 60;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Story Critical Load EPc";
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(132, 52);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(21, 13);
            this.label154.TabIndex = 59;
            this.label154.Text = "kip";
            // 
            // textBox_sigmaPcx
            // 
            this.textBox_sigmaPcx.Location = new System.Drawing.Point(66, 49);
            this.textBox_sigmaPcx.Name = "textBox_sigmaPcx";
            this.textBox_sigmaPcx.Size = new System.Drawing.Size(60, 20);
            this.textBox_sigmaPcx.TabIndex = 58;
            this.textBox_sigmaPcx.Text = "107076";
            this.textBox_sigmaPcx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_sigmaPcx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox9_KeyPress);
            this.textBox_sigmaPcx.Leave += new System.EventHandler(this.textBox9_Leave);
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(30, 52);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(27, 13);
            this.label153.TabIndex = 57;
            this.label153.Text = "EPc";
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(776, 79);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(27, 390);
            this.panel2.TabIndex = 59;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBox_delta_Seismic);
            this.groupBox3.Controls.Add(this.textBox_delta_Wind);
            this.groupBox3.Controls.Add(this.label151);
            this.groupBox3.Controls.Add(this.label152);
            this.groupBox3.Location = new System.Drawing.Point(602, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(135, 81);
            this.groupBox3.TabIndex = 58;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Inter-story Drift (in)";
            // 
            // textBox_delta_Seismic
            // 
            this.textBox_delta_Seismic.Location = new System.Drawing.Point(66, 49);
            this.textBox_delta_Seismic.Name = "textBox_delta_Seismic";
            this.textBox_delta_Seismic.Size = new System.Drawing.Size(50, 20);
            this.textBox_delta_Seismic.TabIndex = 56;
            this.textBox_delta_Seismic.Text = "0.60";
            this.textBox_delta_Seismic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_delta_Seismic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox7_KeyPress);
            this.textBox_delta_Seismic.Leave += new System.EventHandler(this.textBox7_Leave);
            // 
            // textBox_delta_Wind
            // 
            this.textBox_delta_Wind.Location = new System.Drawing.Point(66, 23);
            this.textBox_delta_Wind.Name = "textBox_delta_Wind";
            this.textBox_delta_Wind.Size = new System.Drawing.Size(50, 20);
            this.textBox_delta_Wind.TabIndex = 55;
            this.textBox_delta_Wind.Text = "0.50";
            this.textBox_delta_Wind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_delta_Wind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox8_KeyPress);
            this.textBox_delta_Wind.Leave += new System.EventHandler(this.textBox8_Leave);
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(17, 52);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(43, 13);
            this.label151.TabIndex = 54;
            this.label151.Text = "Seismic";
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(27, 26);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(32, 13);
            this.label152.TabIndex = 53;
            this.label152.Text = "Wind";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox_Vs_Seismic);
            this.groupBox2.Controls.Add(this.textBox_Vs_Wind);
            this.groupBox2.Controls.Add(this.label145);
            this.groupBox2.Controls.Add(this.label150);
            this.groupBox2.Location = new System.Drawing.Point(432, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(135, 81);
            this.groupBox2.TabIndex = 57;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Story Shear Vsy (kip)";
            // 
            // textBox_Vs_Seismic
            // 
            this.textBox_Vs_Seismic.Location = new System.Drawing.Point(66, 49);
            this.textBox_Vs_Seismic.Name = "textBox_Vs_Seismic";
            this.textBox_Vs_Seismic.Size = new System.Drawing.Size(55, 20);
            this.textBox_Vs_Seismic.TabIndex = 52;
            this.textBox_Vs_Seismic.Text = "250.0";
            this.textBox_Vs_Seismic.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Vs_Seismic.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox5_KeyPress);
            this.textBox_Vs_Seismic.Leave += new System.EventHandler(this.textBox5_Leave);
            // 
            // textBox_Vs_Wind
            // 
            this.textBox_Vs_Wind.Location = new System.Drawing.Point(66, 23);
            this.textBox_Vs_Wind.Name = "textBox_Vs_Wind";
            this.textBox_Vs_Wind.Size = new System.Drawing.Size(55, 20);
            this.textBox_Vs_Wind.TabIndex = 51;
            this.textBox_Vs_Wind.Text = "200.0";
            this.textBox_Vs_Wind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Vs_Wind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox6_KeyPress);
            this.textBox_Vs_Wind.Leave += new System.EventHandler(this.textBox6_Leave);
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(17, 52);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(43, 13);
            this.label145.TabIndex = 50;
            this.label145.Text = "Seismic";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(27, 26);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(32, 13);
            this.label150.TabIndex = 49;
            this.label150.Text = "Wind";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox_sigmaP_Snow);
            this.groupBox1.Controls.Add(this.textBox_sigmaP_Live);
            this.groupBox1.Controls.Add(this.textBox_sigmaP_RLive);
            this.groupBox1.Controls.Add(this.textBox_sigmaP_Dead);
            this.groupBox1.Controls.Add(this.label149);
            this.groupBox1.Controls.Add(this.label148);
            this.groupBox1.Controls.Add(this.label147);
            this.groupBox1.Controls.Add(this.label146);
            this.groupBox1.Location = new System.Drawing.Point(155, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(243, 81);
            this.groupBox1.TabIndex = 48;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Story Axial Load P (kip)";
            // 
            // textBox_sigmaP_Snow
            // 
            this.textBox_sigmaP_Snow.Location = new System.Drawing.Point(169, 49);
            this.textBox_sigmaP_Snow.Name = "textBox_sigmaP_Snow";
            this.textBox_sigmaP_Snow.Size = new System.Drawing.Size(60, 20);
            this.textBox_sigmaP_Snow.TabIndex = 47;
            this.textBox_sigmaP_Snow.Text = "40.0";
            this.textBox_sigmaP_Snow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_sigmaP_Snow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox3_KeyPress);
            this.textBox_sigmaP_Snow.Leave += new System.EventHandler(this.textBox3_Leave);
            // 
            // textBox_sigmaP_Live
            // 
            this.textBox_sigmaP_Live.Location = new System.Drawing.Point(169, 23);
            this.textBox_sigmaP_Live.Name = "textBox_sigmaP_Live";
            this.textBox_sigmaP_Live.Size = new System.Drawing.Size(60, 20);
            this.textBox_sigmaP_Live.TabIndex = 46;
            this.textBox_sigmaP_Live.Text = "200.0";
            this.textBox_sigmaP_Live.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_sigmaP_Live.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4_KeyPress);
            this.textBox_sigmaP_Live.Leave += new System.EventHandler(this.textBox4_Leave);
            // 
            // textBox_sigmaP_RLive
            // 
            this.textBox_sigmaP_RLive.Location = new System.Drawing.Point(57, 49);
            this.textBox_sigmaP_RLive.Name = "textBox_sigmaP_RLive";
            this.textBox_sigmaP_RLive.Size = new System.Drawing.Size(60, 20);
            this.textBox_sigmaP_RLive.TabIndex = 45;
            this.textBox_sigmaP_RLive.Text = "50.0";
            this.textBox_sigmaP_RLive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_sigmaP_RLive.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox2_KeyPress);
            this.textBox_sigmaP_RLive.Leave += new System.EventHandler(this.textBox2_Leave);
            // 
            // textBox_sigmaP_Dead
            // 
            this.textBox_sigmaP_Dead.Location = new System.Drawing.Point(57, 23);
            this.textBox_sigmaP_Dead.Name = "textBox_sigmaP_Dead";
            this.textBox_sigmaP_Dead.Size = new System.Drawing.Size(60, 20);
            this.textBox_sigmaP_Dead.TabIndex = 44;
            this.textBox_sigmaP_Dead.Text = "300.0";
            this.textBox_sigmaP_Dead.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_sigmaP_Dead.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            this.textBox_sigmaP_Dead.Leave += new System.EventHandler(this.textBox1_Leave);
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(129, 52);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(34, 13);
            this.label149.TabIndex = 43;
            this.label149.Text = "Snow";
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(136, 26);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(27, 13);
            this.label148.TabIndex = 42;
            this.label148.Text = "Live";
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(13, 52);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(38, 13);
            this.label147.TabIndex = 41;
            this.label147.Text = "R Live";
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(18, 26);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(33, 13);
            this.label146.TabIndex = 40;
            this.label146.Text = "Dead";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::Column.Properties.Resources.circular_loads;
            this.pictureBox6.Location = new System.Drawing.Point(823, 105);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(120, 120);
            this.pictureBox6.TabIndex = 38;
            this.pictureBox6.TabStop = false;
            // 
            // label_Note2
            // 
            this.label_Note2.AutoSize = true;
            this.label_Note2.Location = new System.Drawing.Point(435, 456);
            this.label_Note2.Name = "label_Note2";
            this.label_Note2.Size = new System.Drawing.Size(258, 13);
            this.label_Note2.TabIndex = 5;
            this.label_Note2.Text = "Per ACI 10.10.2.1 Mc/M2 cannot be greater than 1.4";
            // 
            // Amplified_s
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(985, 507);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Amplified_s";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Amplified Elastic First-Order Analysis - Sway Column";
            this.Load += new System.EventHandler(this.Amplified_ns_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
