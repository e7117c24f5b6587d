using System;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

namespace Wall
{
    public partial class Amplified_ns : Form
    {
        /// <summary>
        /// Lays out a 13-row, 11-column grid: header row plus twelve load combinations, each row's
        /// value labels filled in at load.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label_Mratio12 = new System.Windows.Forms.Label();
            this.label_Mratio11 = new System.Windows.Forms.Label();
            this.label_Mratio10 = new System.Windows.Forms.Label();
            this.label_Mratio9 = new System.Windows.Forms.Label();
            this.label_Mratio8 = new System.Windows.Forms.Label();
            this.label_Mratio7 = new System.Windows.Forms.Label();
            this.label_Mratio6 = new System.Windows.Forms.Label();
            this.label_Mratio5 = new System.Windows.Forms.Label();
            this.label_Mratio4 = new System.Windows.Forms.Label();
            this.label_Mratio3 = new System.Windows.Forms.Label();
            this.label_Mratio2 = new System.Windows.Forms.Label();
            this.label_Mratio1 = new System.Windows.Forms.Label();
            this.label_Mc12 = new System.Windows.Forms.Label();
            this.label_delta12 = new System.Windows.Forms.Label();
            this.label_Cm12 = new System.Windows.Forms.Label();
            this.label_Pc12 = new System.Windows.Forms.Label();
            this.label_EI12 = new System.Windows.Forms.Label();
            this.label_beta12 = new System.Windows.Forms.Label();
            this.label_M2x12 = new System.Windows.Forms.Label();
            this.label_M1x12 = new System.Windows.Forms.Label();
            this.label_Pu12 = new System.Windows.Forms.Label();
            this.label_Comb12 = new System.Windows.Forms.Label();
            this.label_Mc11 = new System.Windows.Forms.Label();
            this.label_delta11 = new System.Windows.Forms.Label();
            this.label_Cm11 = new System.Windows.Forms.Label();
            this.label_Pc11 = new System.Windows.Forms.Label();
            this.label_EI11 = new System.Windows.Forms.Label();
            this.label_beta11 = new System.Windows.Forms.Label();
            this.label_M2x11 = new System.Windows.Forms.Label();
            this.label_M1x11 = new System.Windows.Forms.Label();
            this.label_Pu11 = new System.Windows.Forms.Label();
            this.label_Comb11 = new System.Windows.Forms.Label();
            this.label_Mc10 = new System.Windows.Forms.Label();
            this.label_delta10 = new System.Windows.Forms.Label();
            this.label_Cm10 = new System.Windows.Forms.Label();
            this.label_Pc10 = new System.Windows.Forms.Label();
            this.label_EI10 = new System.Windows.Forms.Label();
            this.label_beta10 = new System.Windows.Forms.Label();
            this.label_M2x10 = new System.Windows.Forms.Label();
            this.label_M1x10 = new System.Windows.Forms.Label();
            this.label_Pu10 = new System.Windows.Forms.Label();
            this.label_Comb10 = new System.Windows.Forms.Label();
            this.label_Mc9 = new System.Windows.Forms.Label();
            this.label_delta9 = new System.Windows.Forms.Label();
            this.label_Cm9 = new System.Windows.Forms.Label();
            this.label_Pc9 = new System.Windows.Forms.Label();
            this.label_EI9 = new System.Windows.Forms.Label();
            this.label_beta9 = new System.Windows.Forms.Label();
            this.label_M2x9 = new System.Windows.Forms.Label();
            this.label_M1x9 = new System.Windows.Forms.Label();
            this.label_Pu9 = new System.Windows.Forms.Label();
            this.label_Comb9 = new System.Windows.Forms.Label();
            this.label_Mc8 = new System.Windows.Forms.Label();
            this.label_delta8 = new System.Windows.Forms.Label();
            this.label_Cm8 = new System.Windows.Forms.Label();
            this.label_Pc8 = new System.Windows.Forms.Label();
            this.label_EI8 = new System.Windows.Forms.Label();
            this.label_beta8 = new System.Windows.Forms.Label();
            this.label_M2x8 = new System.Windows.Forms.Label();
            this.label_M1x8 = new System.Windows.Forms.Label();
            this.label_Pu8 = new System.Windows.Forms.Label();
            this.label_Comb8 = new System.Windows.Forms.Label();
            this.label_Mc7 = new System.Windows.Forms.Label();
            this.label_delta7 = new System.Windows.Forms.Label();
            this.label_Cm7 = new System.Windows.Forms.Label();
            this.label_Pc7 = new System.Windows.Forms.Label();
            this.label_EI7 = new System.Windows.Forms.Label();
            this.label_beta7 = new System.Windows.Forms.Label();
            this.label_M2x7 = new System.Windows.Forms.Label();
            this.label_M1x7 = new System.Windows.Forms.Label();
            this.label_Pu7 = new System.Windows.Forms.Label();
            this.label_Comb7 = new System.Windows.Forms.Label();
            this.label_Mc6 = new System.Windows.Forms.Label();
            this.label_delta6 = new System.Windows.Forms.Label();
            this.label_Cm6 = new System.Windows.Forms.Label();
            this.label_Pc6 = new System.Windows.Forms.Label();
            this.label_EI6 = new System.Windows.Forms.Label();
            this.label_beta6 = new System.Windows.Forms.Label();
            this.label_M2x6 = new System.Windows.Forms.Label();
            this.label_M1x6 = new System.Windows.Forms.Label();
            this.label_Pu6 = new System.Windows.Forms.Label();
            this.label_Comb6 = new System.Windows.Forms.Label();
            this.label_Mc5 = new System.Windows.Forms.Label();
            this.label_delta5 = new System.Windows.Forms.Label();
            this.label_Cm5 = new System.Windows.Forms.Label();
            this.label_Pc5 = new System.Windows.Forms.Label();
            this.label_EI5 = new System.Windows.Forms.Label();
            this.label_beta5 = new System.Windows.Forms.Label();
            this.label_M2x5 = new System.Windows.Forms.Label();
            this.label_M1x5 = new System.Windows.Forms.Label();
            this.label_Pu5 = new System.Windows.Forms.Label();
            this.label_Comb5 = new System.Windows.Forms.Label();
            this.label_Mc4 = new System.Windows.Forms.Label();
            this.label_delta4 = new System.Windows.Forms.Label();
            this.label_Cm4 = new System.Windows.Forms.Label();
            this.label_Pc4 = new System.Windows.Forms.Label();
            this.label_EI4 = new System.Windows.Forms.Label();
            this.label_beta4 = new System.Windows.Forms.Label();
            this.label_M2x4 = new System.Windows.Forms.Label();
            this.label_M1x4 = new System.Windows.Forms.Label();
            this.label_Pu4 = new System.Windows.Forms.Label();
            this.label_Comb4 = new System.Windows.Forms.Label();
            this.label_Mc3 = new System.Windows.Forms.Label();
            this.label_delta3 = new System.Windows.Forms.Label();
            this.label_Cm3 = new System.Windows.Forms.Label();
            this.label_Pc3 = new System.Windows.Forms.Label();
            this.label_EI3 = new System.Windows.Forms.Label();
            this.label_beta3 = new System.Windows.Forms.Label();
            this.label_M2x3 = new System.Windows.Forms.Label();
            this.label_M1x3 = new System.Windows.Forms.Label();
            this.label_Pu3 = new System.Windows.Forms.Label();
            this.label_Comb3 = new System.Windows.Forms.Label();
            this.label_Mc2 = new System.Windows.Forms.Label();
            this.label_delta2 = new System.Windows.Forms.Label();
            this.label_Cm2 = new System.Windows.Forms.Label();
            this.label_Pc2 = new System.Windows.Forms.Label();
            this.label_EI2 = new System.Windows.Forms.Label();
            this.label_beta2 = new System.Windows.Forms.Label();
            this.label_M2x2 = new System.Windows.Forms.Label();
            this.label_M1x2 = new System.Windows.Forms.Label();
            this.label_Pu2 = new System.Windows.Forms.Label();
            this.label_Comb2 = new System.Windows.Forms.Label();
            this.label_Mc1 = new System.Windows.Forms.Label();
            this.label_delta1 = new System.Windows.Forms.Label();
            this.label_Cm1 = new System.Windows.Forms.Label();
            this.label_Pc1 = new System.Windows.Forms.Label();
            this.label_EI1 = new System.Windows.Forms.Label();
            this.label_beta1 = new System.Windows.Forms.Label();
            this.label_M2x1 = new System.Windows.Forms.Label();
            this.label_M1x1 = new System.Windows.Forms.Label();
            this.label_Pu1 = new System.Windows.Forms.Label();
            this.label_Comb1 = new System.Windows.Forms.Label();
            this.label_Mc = new System.Windows.Forms.Label();
            this.label_delta = new System.Windows.Forms.Label();
            this.label_Cm = new System.Windows.Forms.Label();
            this.label_Pc = new System.Windows.Forms.Label();
            this.label_EI = new System.Windows.Forms.Label();
            this.label_beta = new System.Windows.Forms.Label();
            this.label_M2x = new System.Windows.Forms.Label();
            this.label_M1x = new System.Windows.Forms.Label();
            this.label_Pu = new System.Windows.Forms.Label();
            this.label_Comb = new System.Windows.Forms.Label();
            this.label_Mratio = new System.Windows.Forms.Label();
            this.checkBox_Transverse = new System.Windows.Forms.CheckBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label_Note = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioButton_SecondStory = new System.Windows.Forms.RadioButton();
            this.radioButton_FirstStory = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 11;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 135F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanel1.Controls.Add(this.label_Mratio12, 7, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_Mratio11, 7, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_Mratio10, 7, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_Mratio9, 7, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_Mratio8, 7, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_Mratio7, 7, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_Mratio6, 7, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_Mratio5, 7, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_Mratio4, 7, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_Mratio3, 7, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_Mratio2, 7, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_Mratio1, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc12, 10, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_delta12, 9, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_Cm12, 8, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_Pc12, 6, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_EI12, 5, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_beta12, 4, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x12, 3, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_M1x12, 2, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu12, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb12, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc11, 10, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_delta11, 9, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_Cm11, 8, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_Pc11, 6, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_EI11, 5, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_beta11, 4, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x11, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_M1x11, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu11, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb11, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc10, 10, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_delta10, 9, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_Cm10, 8, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_Pc10, 6, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_EI10, 5, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_beta10, 4, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x10, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_M1x10, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu10, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb10, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc9, 10, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_delta9, 9, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_Cm9, 8, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_Pc9, 6, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_EI9, 5, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_beta9, 4, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x9, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_M1x9, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu9, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb9, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc8, 10, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_delta8, 9, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_Cm8, 8, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_Pc8, 6, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_EI8, 5, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_beta8, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x8, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_M1x8, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu8, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb8, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc7, 10, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_delta7, 9, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_Cm7, 8, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_Pc7, 6, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_EI7, 5, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_beta7, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x7, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_M1x7, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu7, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb7, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc6, 10, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_delta6, 9, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_Cm6, 8, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_Pc6, 6, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_EI6, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_beta6, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x6, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_M1x6, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu6, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb6, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc5, 10, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_delta5, 9, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_Cm5, 8, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_Pc5, 6, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_EI5, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_beta5, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x5, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_M1x5, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb5, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc4, 10, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_delta4, 9, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_Cm4, 8, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_Pc4, 6, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_EI4, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_beta4, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x4, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_M1x4, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc3, 10, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_delta3, 9, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_Cm3, 8, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_Pc3, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_EI3, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_beta3, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x3, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_M1x3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc2, 10, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_delta2, 9, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_Cm2, 8, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_Pc2, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_EI2, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_beta2, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x2, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_M1x2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc1, 10, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_delta1, 9, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_Cm1, 8, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_Pc1, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_EI1, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_beta1, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_M1x1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label_Mc, 10, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_delta, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_Cm, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_Pc, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_EI, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_beta, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_M2x, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_M1x, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_Pu, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_Comb, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label_Mratio, 7, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(17, 25);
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(685, 342);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label_Mratio12
            // 
            this.label_Mratio12.AutoSize = true;
            this.label_Mratio12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mratio12.Location = new System.Drawing.Point(476, 320);
            this.label_Mratio12.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mratio12.Name = "label_Mratio12";
            this.label_Mratio12.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mratio12.Size = new System.Drawing.Size(44, 18);
            this.label_Mratio12.TabIndex = 142;
            this.label_Mratio12.Text = "label_Mratio12";
            this.label_Mratio12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mratio11
            // 
            this.label_Mratio11.AutoSize = true;
            this.label_Mratio11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mratio11.Location = new System.Drawing.Point(476, 295);
            this.label_Mratio11.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mratio11.Name = "label_Mratio11";
            this.label_Mratio11.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mratio11.Size = new System.Drawing.Size(44, 18);
            this.label_Mratio11.TabIndex = 141;
            this.label_Mratio11.Text = "label_Mratio11";
            this.label_Mratio11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mratio10
            // 
            this.label_Mratio10.AutoSize = true;
            this.label_Mratio10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mratio10.Location = new System.Drawing.Point(476, 270);
            this.label_Mratio10.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mratio10.Name = "label_Mratio10";
            this.label_Mratio10.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mratio10.Size = new System.Drawing.Size(44, 18);
            this.label_Mratio10.TabIndex = 140;
            this.label_Mratio10.Text = "label_Mratio10";
            this.label_Mratio10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mratio9
            // 
            this.label_Mratio9.AutoSize = true;
            this.label_Mratio9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mratio9.Location = new System.Drawing.Point(476, 245);
            this.label_Mratio9.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mratio9.Name = "label_Mratio9";
            this.label_Mratio9.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mratio9.Size = new System.Drawing.Size(44, 18);
            this.label_Mratio9.TabIndex = 139;
            this.label_Mratio9.Text = "label_Mratio9";
            this.label_Mratio9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mratio8
            // 
            this.label_Mratio8.AutoSize = true;
            this.label_Mratio8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mratio8.Location = new System.Drawing.Point(476, 220);
            this.label_Mratio8.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mratio8.Name = "label_Mratio8";
            this.label_Mratio8.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mratio8.Size = new System.Drawing.Size(44, 18);
            this.label_Mratio8.TabIndex = 138;
            this.label_Mratio8.Text = "label_Mratio8";
            this.label_Mratio8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mratio7
            // 
            this.label_Mratio7.AutoSize = true;
            this.label_Mratio7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mratio7.Location = new System.Drawing.Point(476, 195);
            this.label_Mratio7.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mratio7.Name = "label_Mratio7";
            this.label_Mratio7.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mratio7.Size = new System.Drawing.Size(44, 18);
            this.label_Mratio7.TabIndex = 137;
            this.label_Mratio7.Text = "label_Mratio7";
            this.label_Mratio7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mratio6
            // 
            this.label_Mratio6.AutoSize = true;
            this.label_Mratio6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mratio6.Location = new System.Drawing.Point(476, 170);
            this.label_Mratio6.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mratio6.Name = "label_Mratio6";
            this.label_Mratio6.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mratio6.Size = new System.Drawing.Size(44, 18);
            this.label_Mratio6.TabIndex = 136;
            this.label_Mratio6.Text = "label138";
            this.label_Mratio6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mratio5
            // 
            this.label_Mratio5.AutoSize = true;
            this.label_Mratio5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mratio5.Location = new System.Drawing.Point(476, 145);
            this.label_Mratio5.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mratio5.Name = "label_Mratio5";
            this.label_Mratio5.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mratio5.Size = new System.Drawing.Size(44, 18);
            this.label_Mratio5.TabIndex = 135;
            this.label_Mratio5.Text = "label137";
            this.label_Mratio5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mratio4
            // 
            this.label_Mratio4.AutoSize = true;
            this.label_Mratio4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mratio4.Location = new System.Drawing.Point(476, 120);
            this.label_Mratio4.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mratio4.Name = "label_Mratio4";
            this.label_Mratio4.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mratio4.Size = new System.Drawing.Size(44, 18);
            this.label_Mratio4.TabIndex = 134;
            this.label_Mratio4.Text = "label136";
            this.label_Mratio4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mratio3
            // 
            this.label_Mratio3.AutoSize = true;
            this.label_Mratio3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mratio3.Location = new System.Drawing.Point(476, 95);
            this.label_Mratio3.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mratio3.Name = "label_Mratio3";
            this.label_Mratio3.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mratio3.Size = new System.Drawing.Size(44, 18);
            this.label_Mratio3.TabIndex = 133;
            this.label_Mratio3.Text = "label135";
            this.label_Mratio3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mratio2
            // 
            this.label_Mratio2.AutoSize = true;
            this.label_Mratio2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mratio2.Location = new System.Drawing.Point(476, 70);
            this.label_Mratio2.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mratio2.Name = "label_Mratio2";
            this.label_Mratio2.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mratio2.Size = new System.Drawing.Size(44, 18);
            this.label_Mratio2.TabIndex = 132;
            this.label_Mratio2.Text = "label134";
            this.label_Mratio2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mratio1
            // 
            this.label_Mratio1.AutoSize = true;
            this.label_Mratio1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mratio1.Location = new System.Drawing.Point(476, 45);
            this.label_Mratio1.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mratio1.Name = "label_Mratio1";
            this.label_Mratio1.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mratio1.Size = new System.Drawing.Size(44, 18);
            this.label_Mratio1.TabIndex = 131;
            this.label_Mratio1.Text = "label133";
            this.label_Mratio1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mc12
            // 
            this.label_Mc12.AutoSize = true;
            this.label_Mc12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mc12.Location = new System.Drawing.Point(629, 320);
            this.label_Mc12.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc12.Name = "label_Mc12";
            this.label_Mc12.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc12.Size = new System.Drawing.Size(52, 18);
            this.label_Mc12.TabIndex = 129;
            this.label_Mc12.Text = "label130";
            this.label_Mc12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_delta12
            // 
            this.label_delta12.AutoSize = true;
            this.label_delta12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_delta12.Location = new System.Drawing.Point(578, 320);
            this.label_delta12.Margin = new System.Windows.Forms.Padding(3);
            this.label_delta12.Name = "label_delta12";
            this.label_delta12.Padding = new System.Windows.Forms.Padding(2);
            this.label_delta12.Size = new System.Drawing.Size(44, 18);
            this.label_delta12.TabIndex = 128;
            this.label_delta12.Text = "label129";
            this.label_delta12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Cm12
            // 
            this.label_Cm12.AutoSize = true;
            this.label_Cm12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Cm12.Location = new System.Drawing.Point(527, 320);
            this.label_Cm12.Margin = new System.Windows.Forms.Padding(3);
            this.label_Cm12.Name = "label_Cm12";
            this.label_Cm12.Padding = new System.Windows.Forms.Padding(2);
            this.label_Cm12.Size = new System.Drawing.Size(44, 18);
            this.label_Cm12.TabIndex = 127;
            this.label_Cm12.Text = "label128";
            this.label_Cm12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pc12
            // 
            this.label_Pc12.AutoSize = true;
            this.label_Pc12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pc12.Location = new System.Drawing.Point(420, 320);
            this.label_Pc12.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pc12.Name = "label_Pc12";
            this.label_Pc12.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pc12.Size = new System.Drawing.Size(49, 18);
            this.label_Pc12.TabIndex = 126;
            this.label_Pc12.Text = "label127";
            this.label_Pc12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_EI12
            // 
            this.label_EI12.AutoSize = true;
            this.label_EI12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_EI12.Location = new System.Drawing.Point(359, 320);
            this.label_EI12.Margin = new System.Windows.Forms.Padding(3);
            this.label_EI12.Name = "label_EI12";
            this.label_EI12.Padding = new System.Windows.Forms.Padding(2);
            this.label_EI12.Size = new System.Drawing.Size(54, 18);
            this.label_EI12.TabIndex = 125;
            this.label_EI12.Text = "label126";
            this.label_EI12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_beta12
            // 
            this.label_beta12.AutoSize = true;
            this.label_beta12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_beta12.Location = new System.Drawing.Point(308, 320);
            this.label_beta12.Margin = new System.Windows.Forms.Padding(3);
            this.label_beta12.Name = "label_beta12";
            this.label_beta12.Padding = new System.Windows.Forms.Padding(2);
            this.label_beta12.Size = new System.Drawing.Size(44, 18);
            this.label_beta12.TabIndex = 124;
            this.label_beta12.Text = "label125";
            this.label_beta12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x12
            // 
            this.label_M2x12.AutoSize = true;
            this.label_M2x12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x12.Location = new System.Drawing.Point(252, 320);
            this.label_M2x12.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2x12.Name = "label_M2x12";
            this.label_M2x12.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2x12.Size = new System.Drawing.Size(49, 18);
            this.label_M2x12.TabIndex = 123;
            this.label_M2x12.Text = "label124";
            this.label_M2x12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M1x12
            // 
            this.label_M1x12.AutoSize = true;
            this.label_M1x12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M1x12.Location = new System.Drawing.Point(196, 320);
            this.label_M1x12.Margin = new System.Windows.Forms.Padding(3);
            this.label_M1x12.Name = "label_M1x12";
            this.label_M1x12.Padding = new System.Windows.Forms.Padding(2);
            this.label_M1x12.Size = new System.Drawing.Size(49, 18);
            this.label_M1x12.TabIndex = 122;
            this.label_M1x12.Text = "label123";
            this.label_M1x12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Pu12.TabIndex = 121;
            this.label_Pu12.Text = "label122";
            this.label_Pu12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Mc11.Location = new System.Drawing.Point(629, 295);
            this.label_Mc11.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc11.Name = "label_Mc11";
            this.label_Mc11.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc11.Size = new System.Drawing.Size(52, 18);
            this.label_Mc11.TabIndex = 119;
            this.label_Mc11.Text = "label120";
            this.label_Mc11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_delta11
            // 
            this.label_delta11.AutoSize = true;
            this.label_delta11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_delta11.Location = new System.Drawing.Point(578, 295);
            this.label_delta11.Margin = new System.Windows.Forms.Padding(3);
            this.label_delta11.Name = "label_delta11";
            this.label_delta11.Padding = new System.Windows.Forms.Padding(2);
            this.label_delta11.Size = new System.Drawing.Size(44, 18);
            this.label_delta11.TabIndex = 118;
            this.label_delta11.Text = "label119";
            this.label_delta11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Cm11
            // 
            this.label_Cm11.AutoSize = true;
            this.label_Cm11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Cm11.Location = new System.Drawing.Point(527, 295);
            this.label_Cm11.Margin = new System.Windows.Forms.Padding(3);
            this.label_Cm11.Name = "label_Cm11";
            this.label_Cm11.Padding = new System.Windows.Forms.Padding(2);
            this.label_Cm11.Size = new System.Drawing.Size(44, 18);
            this.label_Cm11.TabIndex = 117;
            this.label_Cm11.Text = "label118";
            this.label_Cm11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pc11
            // 
            this.label_Pc11.AutoSize = true;
            this.label_Pc11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pc11.Location = new System.Drawing.Point(420, 295);
            this.label_Pc11.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pc11.Name = "label_Pc11";
            this.label_Pc11.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pc11.Size = new System.Drawing.Size(49, 18);
            this.label_Pc11.TabIndex = 116;
            this.label_Pc11.Text = "label117";
            this.label_Pc11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_EI11
            // 
            this.label_EI11.AutoSize = true;
            this.label_EI11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_EI11.Location = new System.Drawing.Point(359, 295);
            this.label_EI11.Margin = new System.Windows.Forms.Padding(3);
            this.label_EI11.Name = "label_EI11";
            this.label_EI11.Padding = new System.Windows.Forms.Padding(2);
            this.label_EI11.Size = new System.Drawing.Size(54, 18);
            this.label_EI11.TabIndex = 115;
            this.label_EI11.Text = "label116";
            this.label_EI11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_beta11
            // 
            this.label_beta11.AutoSize = true;
            this.label_beta11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_beta11.Location = new System.Drawing.Point(308, 295);
            this.label_beta11.Margin = new System.Windows.Forms.Padding(3);
            this.label_beta11.Name = "label_beta11";
            this.label_beta11.Padding = new System.Windows.Forms.Padding(2);
            this.label_beta11.Size = new System.Drawing.Size(44, 18);
            this.label_beta11.TabIndex = 114;
            this.label_beta11.Text = "label115";
            this.label_beta11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x11
            // 
            this.label_M2x11.AutoSize = true;
            this.label_M2x11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x11.Location = new System.Drawing.Point(252, 295);
            this.label_M2x11.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2x11.Name = "label_M2x11";
            this.label_M2x11.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2x11.Size = new System.Drawing.Size(49, 18);
            this.label_M2x11.TabIndex = 113;
            this.label_M2x11.Text = "label114";
            this.label_M2x11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M1x11
            // 
            this.label_M1x11.AutoSize = true;
            this.label_M1x11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M1x11.Location = new System.Drawing.Point(196, 295);
            this.label_M1x11.Margin = new System.Windows.Forms.Padding(3);
            this.label_M1x11.Name = "label_M1x11";
            this.label_M1x11.Padding = new System.Windows.Forms.Padding(2);
            this.label_M1x11.Size = new System.Drawing.Size(49, 18);
            this.label_M1x11.TabIndex = 112;
            this.label_M1x11.Text = "label113";
            this.label_M1x11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Pu11.TabIndex = 111;
            this.label_Pu11.Text = "label112";
            this.label_Pu11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Mc10.Location = new System.Drawing.Point(629, 270);
            this.label_Mc10.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc10.Name = "label_Mc10";
            this.label_Mc10.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc10.Size = new System.Drawing.Size(52, 18);
            this.label_Mc10.TabIndex = 109;
            this.label_Mc10.Text = "label110";
            this.label_Mc10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_delta10
            // 
            this.label_delta10.AutoSize = true;
            this.label_delta10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_delta10.Location = new System.Drawing.Point(578, 270);
            this.label_delta10.Margin = new System.Windows.Forms.Padding(3);
            this.label_delta10.Name = "label_delta10";
            this.label_delta10.Padding = new System.Windows.Forms.Padding(2);
            this.label_delta10.Size = new System.Drawing.Size(44, 18);
            this.label_delta10.TabIndex = 108;
            this.label_delta10.Text = "label109";
            this.label_delta10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Cm10
            // 
            this.label_Cm10.AutoSize = true;
            this.label_Cm10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Cm10.Location = new System.Drawing.Point(527, 270);
            this.label_Cm10.Margin = new System.Windows.Forms.Padding(3);
            this.label_Cm10.Name = "label_Cm10";
            this.label_Cm10.Padding = new System.Windows.Forms.Padding(2);
            this.label_Cm10.Size = new System.Drawing.Size(44, 18);
            this.label_Cm10.TabIndex = 107;
            this.label_Cm10.Text = "label108";
            this.label_Cm10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pc10
            // 
            this.label_Pc10.AutoSize = true;
            this.label_Pc10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pc10.Location = new System.Drawing.Point(420, 270);
            this.label_Pc10.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pc10.Name = "label_Pc10";
            this.label_Pc10.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pc10.Size = new System.Drawing.Size(49, 18);
            this.label_Pc10.TabIndex = 106;
            this.label_Pc10.Text = "label107";
            this.label_Pc10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_EI10
            // 
            this.label_EI10.AutoSize = true;
            this.label_EI10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_EI10.Location = new System.Drawing.Point(359, 270);
            this.label_EI10.Margin = new System.Windows.Forms.Padding(3);
            this.label_EI10.Name = "label_EI10";
            this.label_EI10.Padding = new System.Windows.Forms.Padding(2);
            this.label_EI10.Size = new System.Drawing.Size(54, 18);
            this.label_EI10.TabIndex = 105;
            this.label_EI10.Text = "label106";
            this.label_EI10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_beta10
            // 
            this.label_beta10.AutoSize = true;
            this.label_beta10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_beta10.Location = new System.Drawing.Point(308, 270);
            this.label_beta10.Margin = new System.Windows.Forms.Padding(3);
            this.label_beta10.Name = "label_beta10";
            this.label_beta10.Padding = new System.Windows.Forms.Padding(2);
            this.label_beta10.Size = new System.Drawing.Size(44, 18);
            this.label_beta10.TabIndex = 104;
            this.label_beta10.Text = "label105";
            this.label_beta10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x10
            // 
            this.label_M2x10.AutoSize = true;
            this.label_M2x10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x10.Location = new System.Drawing.Point(252, 270);
            this.label_M2x10.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2x10.Name = "label_M2x10";
            this.label_M2x10.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2x10.Size = new System.Drawing.Size(49, 18);
            this.label_M2x10.TabIndex = 103;
            this.label_M2x10.Text = "label104";
            this.label_M2x10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M1x10
            // 
            this.label_M1x10.AutoSize = true;
            this.label_M1x10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M1x10.Location = new System.Drawing.Point(196, 270);
            this.label_M1x10.Margin = new System.Windows.Forms.Padding(3);
            this.label_M1x10.Name = "label_M1x10";
            this.label_M1x10.Padding = new System.Windows.Forms.Padding(2);
            this.label_M1x10.Size = new System.Drawing.Size(49, 18);
            this.label_M1x10.TabIndex = 102;
            this.label_M1x10.Text = "label103";
            this.label_M1x10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Pu10.TabIndex = 101;
            this.label_Pu10.Text = "label102";
            this.label_Pu10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Mc9.Location = new System.Drawing.Point(629, 245);
            this.label_Mc9.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc9.Name = "label_Mc9";
            this.label_Mc9.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc9.Size = new System.Drawing.Size(52, 18);
            this.label_Mc9.TabIndex = 99;
            this.label_Mc9.Text = "label100";
            this.label_Mc9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_delta9
            // 
            this.label_delta9.AutoSize = true;
            this.label_delta9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_delta9.Location = new System.Drawing.Point(578, 245);
            this.label_delta9.Margin = new System.Windows.Forms.Padding(3);
            this.label_delta9.Name = "label_delta9";
            this.label_delta9.Padding = new System.Windows.Forms.Padding(2);
            this.label_delta9.Size = new System.Drawing.Size(44, 18);
            this.label_delta9.TabIndex = 98;
            this.label_delta9.Text = "label99";
            this.label_delta9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Cm9
            // 
            this.label_Cm9.AutoSize = true;
            this.label_Cm9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Cm9.Location = new System.Drawing.Point(527, 245);
            this.label_Cm9.Margin = new System.Windows.Forms.Padding(3);
            this.label_Cm9.Name = "label_Cm9";
            this.label_Cm9.Padding = new System.Windows.Forms.Padding(2);
            this.label_Cm9.Size = new System.Drawing.Size(44, 18);
            this.label_Cm9.TabIndex = 97;
            this.label_Cm9.Text = "label98";
            this.label_Cm9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pc9
            // 
            this.label_Pc9.AutoSize = true;
            this.label_Pc9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pc9.Location = new System.Drawing.Point(420, 245);
            this.label_Pc9.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pc9.Name = "label_Pc9";
            this.label_Pc9.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pc9.Size = new System.Drawing.Size(49, 18);
            this.label_Pc9.TabIndex = 96;
            this.label_Pc9.Text = "label97";
            this.label_Pc9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_EI9
            // 
            this.label_EI9.AutoSize = true;
            this.label_EI9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_EI9.Location = new System.Drawing.Point(359, 245);
            this.label_EI9.Margin = new System.Windows.Forms.Padding(3);
            this.label_EI9.Name = "label_EI9";
            this.label_EI9.Padding = new System.Windows.Forms.Padding(2);
            this.label_EI9.Size = new System.Drawing.Size(54, 18);
            this.label_EI9.TabIndex = 95;
            this.label_EI9.Text = "label96";
            this.label_EI9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_beta9
            // 
            this.label_beta9.AutoSize = true;
            this.label_beta9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_beta9.Location = new System.Drawing.Point(308, 245);
            this.label_beta9.Margin = new System.Windows.Forms.Padding(3);
            this.label_beta9.Name = "label_beta9";
            this.label_beta9.Padding = new System.Windows.Forms.Padding(2);
            this.label_beta9.Size = new System.Drawing.Size(44, 18);
            this.label_beta9.TabIndex = 94;
            this.label_beta9.Text = "label95";
            this.label_beta9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x9
            // 
            this.label_M2x9.AutoSize = true;
            this.label_M2x9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x9.Location = new System.Drawing.Point(252, 245);
            this.label_M2x9.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2x9.Name = "label_M2x9";
            this.label_M2x9.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2x9.Size = new System.Drawing.Size(49, 18);
            this.label_M2x9.TabIndex = 93;
            this.label_M2x9.Text = "label94";
            this.label_M2x9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M1x9
            // 
            this.label_M1x9.AutoSize = true;
            this.label_M1x9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M1x9.Location = new System.Drawing.Point(196, 245);
            this.label_M1x9.Margin = new System.Windows.Forms.Padding(3);
            this.label_M1x9.Name = "label_M1x9";
            this.label_M1x9.Padding = new System.Windows.Forms.Padding(2);
            this.label_M1x9.Size = new System.Drawing.Size(49, 18);
            this.label_M1x9.TabIndex = 92;
            this.label_M1x9.Text = "label93";
            this.label_M1x9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Pu9.TabIndex = 91;
            this.label_Pu9.Text = "label92";
            this.label_Pu9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Mc8.Location = new System.Drawing.Point(629, 220);
            this.label_Mc8.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc8.Name = "label_Mc8";
            this.label_Mc8.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc8.Size = new System.Drawing.Size(52, 18);
            this.label_Mc8.TabIndex = 89;
            this.label_Mc8.Text = "label90";
            this.label_Mc8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_delta8
            // 
            this.label_delta8.AutoSize = true;
            this.label_delta8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_delta8.Location = new System.Drawing.Point(578, 220);
            this.label_delta8.Margin = new System.Windows.Forms.Padding(3);
            this.label_delta8.Name = "label_delta8";
            this.label_delta8.Padding = new System.Windows.Forms.Padding(2);
            this.label_delta8.Size = new System.Drawing.Size(44, 18);
            this.label_delta8.TabIndex = 88;
            this.label_delta8.Text = "label89";
            this.label_delta8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Cm8
            // 
            this.label_Cm8.AutoSize = true;
            this.label_Cm8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Cm8.Location = new System.Drawing.Point(527, 220);
            this.label_Cm8.Margin = new System.Windows.Forms.Padding(3);
            this.label_Cm8.Name = "label_Cm8";
            this.label_Cm8.Padding = new System.Windows.Forms.Padding(2);
            this.label_Cm8.Size = new System.Drawing.Size(44, 18);
            this.label_Cm8.TabIndex = 87;
            this.label_Cm8.Text = "label88";
            this.label_Cm8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pc8
            // 
            this.label_Pc8.AutoSize = true;
            this.label_Pc8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pc8.Location = new System.Drawing.Point(420, 220);
            this.label_Pc8.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pc8.Name = "label_Pc8";
            this.label_Pc8.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pc8.Size = new System.Drawing.Size(49, 18);
            this.label_Pc8.TabIndex = 86;
            this.label_Pc8.Text = "label87";
            this.label_Pc8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_EI8
            // 
            this.label_EI8.AutoSize = true;
            this.label_EI8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_EI8.Location = new System.Drawing.Point(359, 220);
            this.label_EI8.Margin = new System.Windows.Forms.Padding(3);
            this.label_EI8.Name = "label_EI8";
            this.label_EI8.Padding = new System.Windows.Forms.Padding(2);
            this.label_EI8.Size = new System.Drawing.Size(54, 18);
            this.label_EI8.TabIndex = 85;
            this.label_EI8.Text = "label86";
            this.label_EI8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_beta8
            // 
            this.label_beta8.AutoSize = true;
            this.label_beta8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_beta8.Location = new System.Drawing.Point(308, 220);
            this.label_beta8.Margin = new System.Windows.Forms.Padding(3);
            this.label_beta8.Name = "label_beta8";
            this.label_beta8.Padding = new System.Windows.Forms.Padding(2);
            this.label_beta8.Size = new System.Drawing.Size(44, 18);
            this.label_beta8.TabIndex = 84;
            this.label_beta8.Text = "label85";
            this.label_beta8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x8
            // 
            this.label_M2x8.AutoSize = true;
            this.label_M2x8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x8.Location = new System.Drawing.Point(252, 220);
            this.label_M2x8.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2x8.Name = "label_M2x8";
            this.label_M2x8.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2x8.Size = new System.Drawing.Size(49, 18);
            this.label_M2x8.TabIndex = 83;
            this.label_M2x8.Text = "label84";
            this.label_M2x8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M1x8
            // 
            this.label_M1x8.AutoSize = true;
            this.label_M1x8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M1x8.Location = new System.Drawing.Point(196, 220);
            this.label_M1x8.Margin = new System.Windows.Forms.Padding(3);
            this.label_M1x8.Name = "label_M1x8";
            this.label_M1x8.Padding = new System.Windows.Forms.Padding(2);
            this.label_M1x8.Size = new System.Drawing.Size(49, 18);
            this.label_M1x8.TabIndex = 82;
            this.label_M1x8.Text = "label83";
            this.label_M1x8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Pu8.TabIndex = 81;
            this.label_Pu8.Text = "label82";
            this.label_Pu8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Mc7.Location = new System.Drawing.Point(629, 195);
            this.label_Mc7.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc7.Name = "label_Mc7";
            this.label_Mc7.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc7.Size = new System.Drawing.Size(52, 18);
            this.label_Mc7.TabIndex = 79;
            this.label_Mc7.Text = "label80";
            this.label_Mc7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_delta7
            // 
            this.label_delta7.AutoSize = true;
            this.label_delta7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_delta7.Location = new System.Drawing.Point(578, 195);
            this.label_delta7.Margin = new System.Windows.Forms.Padding(3);
            this.label_delta7.Name = "label_delta7";
            this.label_delta7.Padding = new System.Windows.Forms.Padding(2);
            this.label_delta7.Size = new System.Drawing.Size(44, 18);
            this.label_delta7.TabIndex = 78;
            this.label_delta7.Text = "label79";
            this.label_delta7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Cm7
            // 
            this.label_Cm7.AutoSize = true;
            this.label_Cm7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Cm7.Location = new System.Drawing.Point(527, 195);
            this.label_Cm7.Margin = new System.Windows.Forms.Padding(3);
            this.label_Cm7.Name = "label_Cm7";
            this.label_Cm7.Padding = new System.Windows.Forms.Padding(2);
            this.label_Cm7.Size = new System.Drawing.Size(44, 18);
            this.label_Cm7.TabIndex = 77;
            this.label_Cm7.Text = "label78";
            this.label_Cm7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pc7
            // 
            this.label_Pc7.AutoSize = true;
            this.label_Pc7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pc7.Location = new System.Drawing.Point(420, 195);
            this.label_Pc7.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pc7.Name = "label_Pc7";
            this.label_Pc7.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pc7.Size = new System.Drawing.Size(49, 18);
            this.label_Pc7.TabIndex = 76;
            this.label_Pc7.Text = "label77";
            this.label_Pc7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_EI7
            // 
            this.label_EI7.AutoSize = true;
            this.label_EI7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_EI7.Location = new System.Drawing.Point(359, 195);
            this.label_EI7.Margin = new System.Windows.Forms.Padding(3);
            this.label_EI7.Name = "label_EI7";
            this.label_EI7.Padding = new System.Windows.Forms.Padding(2);
            this.label_EI7.Size = new System.Drawing.Size(54, 18);
            this.label_EI7.TabIndex = 75;
            this.label_EI7.Text = "label76";
            this.label_EI7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_beta7
            // 
            this.label_beta7.AutoSize = true;
            this.label_beta7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_beta7.Location = new System.Drawing.Point(308, 195);
            this.label_beta7.Margin = new System.Windows.Forms.Padding(3);
            this.label_beta7.Name = "label_beta7";
            this.label_beta7.Padding = new System.Windows.Forms.Padding(2);
            this.label_beta7.Size = new System.Drawing.Size(44, 18);
            this.label_beta7.TabIndex = 74;
            this.label_beta7.Text = "label75";
            this.label_beta7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x7
            // 
            this.label_M2x7.AutoSize = true;
            this.label_M2x7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x7.Location = new System.Drawing.Point(252, 195);
            this.label_M2x7.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2x7.Name = "label_M2x7";
            this.label_M2x7.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2x7.Size = new System.Drawing.Size(49, 18);
            this.label_M2x7.TabIndex = 73;
            this.label_M2x7.Text = "label74";
            this.label_M2x7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M1x7
            // 
            this.label_M1x7.AutoSize = true;
            this.label_M1x7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M1x7.Location = new System.Drawing.Point(196, 195);
            this.label_M1x7.Margin = new System.Windows.Forms.Padding(3);
            this.label_M1x7.Name = "label_M1x7";
            this.label_M1x7.Padding = new System.Windows.Forms.Padding(2);
            this.label_M1x7.Size = new System.Drawing.Size(49, 18);
            this.label_M1x7.TabIndex = 72;
            this.label_M1x7.Text = "label73";
            this.label_M1x7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Pu7.TabIndex = 71;
            this.label_Pu7.Text = "label72";
            this.label_Pu7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Mc6.Location = new System.Drawing.Point(629, 170);
            this.label_Mc6.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc6.Name = "label_Mc6";
            this.label_Mc6.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc6.Size = new System.Drawing.Size(52, 18);
            this.label_Mc6.TabIndex = 69;
            this.label_Mc6.Text = "label70";
            this.label_Mc6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_delta6
            // 
            this.label_delta6.AutoSize = true;
            this.label_delta6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_delta6.Location = new System.Drawing.Point(578, 170);
            this.label_delta6.Margin = new System.Windows.Forms.Padding(3);
            this.label_delta6.Name = "label_delta6";
            this.label_delta6.Padding = new System.Windows.Forms.Padding(2);
            this.label_delta6.Size = new System.Drawing.Size(44, 18);
            this.label_delta6.TabIndex = 68;
            this.label_delta6.Text = "label69";
            this.label_delta6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Cm6
            // 
            this.label_Cm6.AutoSize = true;
            this.label_Cm6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Cm6.Location = new System.Drawing.Point(527, 170);
            this.label_Cm6.Margin = new System.Windows.Forms.Padding(3);
            this.label_Cm6.Name = "label_Cm6";
            this.label_Cm6.Padding = new System.Windows.Forms.Padding(2);
            this.label_Cm6.Size = new System.Drawing.Size(44, 18);
            this.label_Cm6.TabIndex = 67;
            this.label_Cm6.Text = "label68";
            this.label_Cm6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pc6
            // 
            this.label_Pc6.AutoSize = true;
            this.label_Pc6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pc6.Location = new System.Drawing.Point(420, 170);
            this.label_Pc6.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pc6.Name = "label_Pc6";
            this.label_Pc6.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pc6.Size = new System.Drawing.Size(49, 18);
            this.label_Pc6.TabIndex = 66;
            this.label_Pc6.Text = "label67";
            this.label_Pc6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_EI6
            // 
            this.label_EI6.AutoSize = true;
            this.label_EI6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_EI6.Location = new System.Drawing.Point(359, 170);
            this.label_EI6.Margin = new System.Windows.Forms.Padding(3);
            this.label_EI6.Name = "label_EI6";
            this.label_EI6.Padding = new System.Windows.Forms.Padding(2);
            this.label_EI6.Size = new System.Drawing.Size(54, 18);
            this.label_EI6.TabIndex = 65;
            this.label_EI6.Text = "label66";
            this.label_EI6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_beta6
            // 
            this.label_beta6.AutoSize = true;
            this.label_beta6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_beta6.Location = new System.Drawing.Point(308, 170);
            this.label_beta6.Margin = new System.Windows.Forms.Padding(3);
            this.label_beta6.Name = "label_beta6";
            this.label_beta6.Padding = new System.Windows.Forms.Padding(2);
            this.label_beta6.Size = new System.Drawing.Size(44, 18);
            this.label_beta6.TabIndex = 64;
            this.label_beta6.Text = "label65";
            this.label_beta6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x6
            // 
            this.label_M2x6.AutoSize = true;
            this.label_M2x6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x6.Location = new System.Drawing.Point(252, 170);
            this.label_M2x6.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2x6.Name = "label_M2x6";
            this.label_M2x6.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2x6.Size = new System.Drawing.Size(49, 18);
            this.label_M2x6.TabIndex = 63;
            this.label_M2x6.Text = "label64";
            this.label_M2x6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M1x6
            // 
            this.label_M1x6.AutoSize = true;
            this.label_M1x6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M1x6.Location = new System.Drawing.Point(196, 170);
            this.label_M1x6.Margin = new System.Windows.Forms.Padding(3);
            this.label_M1x6.Name = "label_M1x6";
            this.label_M1x6.Padding = new System.Windows.Forms.Padding(2);
            this.label_M1x6.Size = new System.Drawing.Size(49, 18);
            this.label_M1x6.TabIndex = 62;
            this.label_M1x6.Text = "label63";
            this.label_M1x6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Pu6.TabIndex = 61;
            this.label_Pu6.Text = "label62";
            this.label_Pu6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Mc5.Location = new System.Drawing.Point(629, 145);
            this.label_Mc5.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc5.Name = "label_Mc5";
            this.label_Mc5.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc5.Size = new System.Drawing.Size(52, 18);
            this.label_Mc5.TabIndex = 59;
            this.label_Mc5.Text = "label60";
            this.label_Mc5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_delta5
            // 
            this.label_delta5.AutoSize = true;
            this.label_delta5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_delta5.Location = new System.Drawing.Point(578, 145);
            this.label_delta5.Margin = new System.Windows.Forms.Padding(3);
            this.label_delta5.Name = "label_delta5";
            this.label_delta5.Padding = new System.Windows.Forms.Padding(2);
            this.label_delta5.Size = new System.Drawing.Size(44, 18);
            this.label_delta5.TabIndex = 58;
            this.label_delta5.Text = "label59";
            this.label_delta5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Cm5
            // 
            this.label_Cm5.AutoSize = true;
            this.label_Cm5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Cm5.Location = new System.Drawing.Point(527, 145);
            this.label_Cm5.Margin = new System.Windows.Forms.Padding(3);
            this.label_Cm5.Name = "label_Cm5";
            this.label_Cm5.Padding = new System.Windows.Forms.Padding(2);
            this.label_Cm5.Size = new System.Drawing.Size(44, 18);
            this.label_Cm5.TabIndex = 57;
            this.label_Cm5.Text = "label58";
            this.label_Cm5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pc5
            // 
            this.label_Pc5.AutoSize = true;
            this.label_Pc5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pc5.Location = new System.Drawing.Point(420, 145);
            this.label_Pc5.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pc5.Name = "label_Pc5";
            this.label_Pc5.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pc5.Size = new System.Drawing.Size(49, 18);
            this.label_Pc5.TabIndex = 56;
            this.label_Pc5.Text = "label57";
            this.label_Pc5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_EI5
            // 
            this.label_EI5.AutoSize = true;
            this.label_EI5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_EI5.Location = new System.Drawing.Point(359, 145);
            this.label_EI5.Margin = new System.Windows.Forms.Padding(3);
            this.label_EI5.Name = "label_EI5";
            this.label_EI5.Padding = new System.Windows.Forms.Padding(2);
            this.label_EI5.Size = new System.Drawing.Size(54, 18);
            this.label_EI5.TabIndex = 55;
            this.label_EI5.Text = "label56";
            this.label_EI5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_beta5
            // 
            this.label_beta5.AutoSize = true;
            this.label_beta5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_beta5.Location = new System.Drawing.Point(308, 145);
            this.label_beta5.Margin = new System.Windows.Forms.Padding(3);
            this.label_beta5.Name = "label_beta5";
            this.label_beta5.Padding = new System.Windows.Forms.Padding(2);
            this.label_beta5.Size = new System.Drawing.Size(44, 18);
            this.label_beta5.TabIndex = 54;
            this.label_beta5.Text = "label55";
            this.label_beta5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x5
            // 
            this.label_M2x5.AutoSize = true;
            this.label_M2x5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x5.Location = new System.Drawing.Point(252, 145);
            this.label_M2x5.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2x5.Name = "label_M2x5";
            this.label_M2x5.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2x5.Size = new System.Drawing.Size(49, 18);
            this.label_M2x5.TabIndex = 53;
            this.label_M2x5.Text = "label54";
            this.label_M2x5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M1x5
            // 
            this.label_M1x5.AutoSize = true;
            this.label_M1x5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M1x5.Location = new System.Drawing.Point(196, 145);
            this.label_M1x5.Margin = new System.Windows.Forms.Padding(3);
            this.label_M1x5.Name = "label_M1x5";
            this.label_M1x5.Padding = new System.Windows.Forms.Padding(2);
            this.label_M1x5.Size = new System.Drawing.Size(49, 18);
            this.label_M1x5.TabIndex = 52;
            this.label_M1x5.Text = "label53";
            this.label_M1x5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Pu5.TabIndex = 51;
            this.label_Pu5.Text = "label52";
            this.label_Pu5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Mc4.Location = new System.Drawing.Point(629, 120);
            this.label_Mc4.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc4.Name = "label_Mc4";
            this.label_Mc4.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc4.Size = new System.Drawing.Size(52, 18);
            this.label_Mc4.TabIndex = 49;
            this.label_Mc4.Text = "label50";
            this.label_Mc4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_delta4
            // 
            this.label_delta4.AutoSize = true;
            this.label_delta4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_delta4.Location = new System.Drawing.Point(578, 120);
            this.label_delta4.Margin = new System.Windows.Forms.Padding(3);
            this.label_delta4.Name = "label_delta4";
            this.label_delta4.Padding = new System.Windows.Forms.Padding(2);
            this.label_delta4.Size = new System.Drawing.Size(44, 18);
            this.label_delta4.TabIndex = 48;
            this.label_delta4.Text = "label49";
            this.label_delta4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Cm4
            // 
            this.label_Cm4.AutoSize = true;
            this.label_Cm4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Cm4.Location = new System.Drawing.Point(527, 120);
            this.label_Cm4.Margin = new System.Windows.Forms.Padding(3);
            this.label_Cm4.Name = "label_Cm4";
            this.label_Cm4.Padding = new System.Windows.Forms.Padding(2);
            this.label_Cm4.Size = new System.Drawing.Size(44, 18);
            this.label_Cm4.TabIndex = 47;
            this.label_Cm4.Text = "label48";
            this.label_Cm4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pc4
            // 
            this.label_Pc4.AutoSize = true;
            this.label_Pc4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pc4.Location = new System.Drawing.Point(420, 120);
            this.label_Pc4.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pc4.Name = "label_Pc4";
            this.label_Pc4.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pc4.Size = new System.Drawing.Size(49, 18);
            this.label_Pc4.TabIndex = 46;
            this.label_Pc4.Text = "label47";
            this.label_Pc4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_EI4
            // 
            this.label_EI4.AutoSize = true;
            this.label_EI4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_EI4.Location = new System.Drawing.Point(359, 120);
            this.label_EI4.Margin = new System.Windows.Forms.Padding(3);
            this.label_EI4.Name = "label_EI4";
            this.label_EI4.Padding = new System.Windows.Forms.Padding(2);
            this.label_EI4.Size = new System.Drawing.Size(54, 18);
            this.label_EI4.TabIndex = 45;
            this.label_EI4.Text = "label46";
            this.label_EI4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_beta4
            // 
            this.label_beta4.AutoSize = true;
            this.label_beta4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_beta4.Location = new System.Drawing.Point(308, 120);
            this.label_beta4.Margin = new System.Windows.Forms.Padding(3);
            this.label_beta4.Name = "label_beta4";
            this.label_beta4.Padding = new System.Windows.Forms.Padding(2);
            this.label_beta4.Size = new System.Drawing.Size(44, 18);
            this.label_beta4.TabIndex = 44;
            this.label_beta4.Text = "label45";
            this.label_beta4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x4
            // 
            this.label_M2x4.AutoSize = true;
            this.label_M2x4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x4.Location = new System.Drawing.Point(252, 120);
            this.label_M2x4.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2x4.Name = "label_M2x4";
            this.label_M2x4.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2x4.Size = new System.Drawing.Size(49, 18);
            this.label_M2x4.TabIndex = 43;
            this.label_M2x4.Text = "label44";
            this.label_M2x4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M1x4
            // 
            this.label_M1x4.AutoSize = true;
            this.label_M1x4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M1x4.Location = new System.Drawing.Point(196, 120);
            this.label_M1x4.Margin = new System.Windows.Forms.Padding(3);
            this.label_M1x4.Name = "label_M1x4";
            this.label_M1x4.Padding = new System.Windows.Forms.Padding(2);
            this.label_M1x4.Size = new System.Drawing.Size(49, 18);
            this.label_M1x4.TabIndex = 42;
            this.label_M1x4.Text = "label43";
            this.label_M1x4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Pu4.TabIndex = 41;
            this.label_Pu4.Text = "label42";
            this.label_Pu4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Mc3.Location = new System.Drawing.Point(629, 95);
            this.label_Mc3.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc3.Name = "label_Mc3";
            this.label_Mc3.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc3.Size = new System.Drawing.Size(52, 18);
            this.label_Mc3.TabIndex = 39;
            this.label_Mc3.Text = "label40";
            this.label_Mc3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_delta3
            // 
            this.label_delta3.AutoSize = true;
            this.label_delta3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_delta3.Location = new System.Drawing.Point(578, 95);
            this.label_delta3.Margin = new System.Windows.Forms.Padding(3);
            this.label_delta3.Name = "label_delta3";
            this.label_delta3.Padding = new System.Windows.Forms.Padding(2);
            this.label_delta3.Size = new System.Drawing.Size(44, 18);
            this.label_delta3.TabIndex = 38;
            this.label_delta3.Text = "label39";
            this.label_delta3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Cm3
            // 
            this.label_Cm3.AutoSize = true;
            this.label_Cm3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Cm3.Location = new System.Drawing.Point(527, 95);
            this.label_Cm3.Margin = new System.Windows.Forms.Padding(3);
            this.label_Cm3.Name = "label_Cm3";
            this.label_Cm3.Padding = new System.Windows.Forms.Padding(2);
            this.label_Cm3.Size = new System.Drawing.Size(44, 18);
            this.label_Cm3.TabIndex = 37;
            this.label_Cm3.Text = "label38";
            this.label_Cm3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pc3
            // 
            this.label_Pc3.AutoSize = true;
            this.label_Pc3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pc3.Location = new System.Drawing.Point(420, 95);
            this.label_Pc3.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pc3.Name = "label_Pc3";
            this.label_Pc3.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pc3.Size = new System.Drawing.Size(49, 18);
            this.label_Pc3.TabIndex = 36;
            this.label_Pc3.Text = "label37";
            this.label_Pc3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_EI3
            // 
            this.label_EI3.AutoSize = true;
            this.label_EI3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_EI3.Location = new System.Drawing.Point(359, 95);
            this.label_EI3.Margin = new System.Windows.Forms.Padding(3);
            this.label_EI3.Name = "label_EI3";
            this.label_EI3.Padding = new System.Windows.Forms.Padding(2);
            this.label_EI3.Size = new System.Drawing.Size(54, 18);
            this.label_EI3.TabIndex = 35;
            this.label_EI3.Text = "label36";
            this.label_EI3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_beta3
            // 
            this.label_beta3.AutoSize = true;
            this.label_beta3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_beta3.Location = new System.Drawing.Point(308, 95);
            this.label_beta3.Margin = new System.Windows.Forms.Padding(3);
            this.label_beta3.Name = "label_beta3";
            this.label_beta3.Padding = new System.Windows.Forms.Padding(2);
            this.label_beta3.Size = new System.Drawing.Size(44, 18);
            this.label_beta3.TabIndex = 34;
            this.label_beta3.Text = "label35";
            this.label_beta3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x3
            // 
            this.label_M2x3.AutoSize = true;
            this.label_M2x3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x3.Location = new System.Drawing.Point(252, 95);
            this.label_M2x3.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2x3.Name = "label_M2x3";
            this.label_M2x3.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2x3.Size = new System.Drawing.Size(49, 18);
            this.label_M2x3.TabIndex = 33;
            this.label_M2x3.Text = "label34";
            this.label_M2x3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M1x3
            // 
            this.label_M1x3.AutoSize = true;
            this.label_M1x3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M1x3.Location = new System.Drawing.Point(196, 95);
            this.label_M1x3.Margin = new System.Windows.Forms.Padding(3);
            this.label_M1x3.Name = "label_M1x3";
            this.label_M1x3.Padding = new System.Windows.Forms.Padding(2);
            this.label_M1x3.Size = new System.Drawing.Size(49, 18);
            this.label_M1x3.TabIndex = 32;
            this.label_M1x3.Text = "label33";
            this.label_M1x3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Pu3.TabIndex = 31;
            this.label_Pu3.Text = "label32";
            this.label_Pu3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Mc2.Location = new System.Drawing.Point(629, 70);
            this.label_Mc2.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc2.Name = "label_Mc2";
            this.label_Mc2.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc2.Size = new System.Drawing.Size(52, 18);
            this.label_Mc2.TabIndex = 29;
            this.label_Mc2.Text = "label30";
            this.label_Mc2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_delta2
            // 
            this.label_delta2.AutoSize = true;
            this.label_delta2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_delta2.Location = new System.Drawing.Point(578, 70);
            this.label_delta2.Margin = new System.Windows.Forms.Padding(3);
            this.label_delta2.Name = "label_delta2";
            this.label_delta2.Padding = new System.Windows.Forms.Padding(2);
            this.label_delta2.Size = new System.Drawing.Size(44, 18);
            this.label_delta2.TabIndex = 28;
            this.label_delta2.Text = "label29";
            this.label_delta2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Cm2
            // 
            this.label_Cm2.AutoSize = true;
            this.label_Cm2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Cm2.Location = new System.Drawing.Point(527, 70);
            this.label_Cm2.Margin = new System.Windows.Forms.Padding(3);
            this.label_Cm2.Name = "label_Cm2";
            this.label_Cm2.Padding = new System.Windows.Forms.Padding(2);
            this.label_Cm2.Size = new System.Drawing.Size(44, 18);
            this.label_Cm2.TabIndex = 27;
            this.label_Cm2.Text = "label28";
            this.label_Cm2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pc2
            // 
            this.label_Pc2.AutoSize = true;
            this.label_Pc2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pc2.Location = new System.Drawing.Point(420, 70);
            this.label_Pc2.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pc2.Name = "label_Pc2";
            this.label_Pc2.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pc2.Size = new System.Drawing.Size(49, 18);
            this.label_Pc2.TabIndex = 26;
            this.label_Pc2.Text = "label27";
            this.label_Pc2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_EI2
            // 
            this.label_EI2.AutoSize = true;
            this.label_EI2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_EI2.Location = new System.Drawing.Point(359, 70);
            this.label_EI2.Margin = new System.Windows.Forms.Padding(3);
            this.label_EI2.Name = "label_EI2";
            this.label_EI2.Padding = new System.Windows.Forms.Padding(2);
            this.label_EI2.Size = new System.Drawing.Size(54, 18);
            this.label_EI2.TabIndex = 25;
            this.label_EI2.Text = "label26";
            this.label_EI2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_beta2
            // 
            this.label_beta2.AutoSize = true;
            this.label_beta2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_beta2.Location = new System.Drawing.Point(308, 70);
            this.label_beta2.Margin = new System.Windows.Forms.Padding(3);
            this.label_beta2.Name = "label_beta2";
            this.label_beta2.Padding = new System.Windows.Forms.Padding(2);
            this.label_beta2.Size = new System.Drawing.Size(44, 18);
            this.label_beta2.TabIndex = 24;
            this.label_beta2.Text = "label25";
            this.label_beta2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x2
            // 
            this.label_M2x2.AutoSize = true;
            this.label_M2x2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x2.Location = new System.Drawing.Point(252, 70);
            this.label_M2x2.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2x2.Name = "label_M2x2";
            this.label_M2x2.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2x2.Size = new System.Drawing.Size(49, 18);
            this.label_M2x2.TabIndex = 23;
            this.label_M2x2.Text = "label24";
            this.label_M2x2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M1x2
            // 
            this.label_M1x2.AutoSize = true;
            this.label_M1x2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M1x2.Location = new System.Drawing.Point(196, 70);
            this.label_M1x2.Margin = new System.Windows.Forms.Padding(3);
            this.label_M1x2.Name = "label_M1x2";
            this.label_M1x2.Padding = new System.Windows.Forms.Padding(2);
            this.label_M1x2.Size = new System.Drawing.Size(49, 18);
            this.label_M1x2.TabIndex = 22;
            this.label_M1x2.Text = "label23";
            this.label_M1x2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Pu2.TabIndex = 21;
            this.label_Pu2.Text = "label22";
            this.label_Pu2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Mc1.Location = new System.Drawing.Point(629, 45);
            this.label_Mc1.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc1.Name = "label_Mc1";
            this.label_Mc1.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc1.Size = new System.Drawing.Size(52, 18);
            this.label_Mc1.TabIndex = 19;
            this.label_Mc1.Text = "265.6";
            this.label_Mc1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_delta1
            // 
            this.label_delta1.AutoSize = true;
            this.label_delta1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_delta1.Location = new System.Drawing.Point(578, 45);
            this.label_delta1.Margin = new System.Windows.Forms.Padding(3);
            this.label_delta1.Name = "label_delta1";
            this.label_delta1.Padding = new System.Windows.Forms.Padding(2);
            this.label_delta1.Size = new System.Drawing.Size(44, 18);
            this.label_delta1.TabIndex = 18;
            this.label_delta1.Text = "2.40";
            this.label_delta1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Cm1
            // 
            this.label_Cm1.AutoSize = true;
            this.label_Cm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Cm1.Location = new System.Drawing.Point(527, 45);
            this.label_Cm1.Margin = new System.Windows.Forms.Padding(3);
            this.label_Cm1.Name = "label_Cm1";
            this.label_Cm1.Padding = new System.Windows.Forms.Padding(2);
            this.label_Cm1.Size = new System.Drawing.Size(44, 18);
            this.label_Cm1.TabIndex = 17;
            this.label_Cm1.Text = "0.80";
            this.label_Cm1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pc1
            // 
            this.label_Pc1.AutoSize = true;
            this.label_Pc1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pc1.Location = new System.Drawing.Point(420, 45);
            this.label_Pc1.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pc1.Name = "label_Pc1";
            this.label_Pc1.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pc1.Size = new System.Drawing.Size(49, 18);
            this.label_Pc1.TabIndex = 16;
            this.label_Pc1.Text = "2013";
            this.label_Pc1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_EI1
            // 
            this.label_EI1.AutoSize = true;
            this.label_EI1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_EI1.Location = new System.Drawing.Point(359, 45);
            this.label_EI1.Margin = new System.Windows.Forms.Padding(3);
            this.label_EI1.Name = "label_EI1";
            this.label_EI1.Padding = new System.Windows.Forms.Padding(2);
            this.label_EI1.Size = new System.Drawing.Size(54, 18);
            this.label_EI1.TabIndex = 15;
            this.label_EI1.Text = "9.88";
            this.label_EI1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_beta1
            // 
            this.label_beta1.AutoSize = true;
            this.label_beta1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_beta1.Location = new System.Drawing.Point(308, 45);
            this.label_beta1.Margin = new System.Windows.Forms.Padding(3);
            this.label_beta1.Name = "label_beta1";
            this.label_beta1.Padding = new System.Windows.Forms.Padding(2);
            this.label_beta1.Size = new System.Drawing.Size(44, 18);
            this.label_beta1.TabIndex = 14;
            this.label_beta1.Text = "1.00";
            this.label_beta1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x1
            // 
            this.label_M2x1.AutoSize = true;
            this.label_M2x1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x1.Location = new System.Drawing.Point(252, 45);
            this.label_M2x1.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2x1.Name = "label_M2x1";
            this.label_M2x1.Padding = new System.Windows.Forms.Padding(2);
            this.label_M2x1.Size = new System.Drawing.Size(49, 18);
            this.label_M2x1.TabIndex = 13;
            this.label_M2x1.Text = "110.6";
            this.label_M2x1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M1x1
            // 
            this.label_M1x1.AutoSize = true;
            this.label_M1x1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M1x1.Location = new System.Drawing.Point(196, 45);
            this.label_M1x1.Margin = new System.Windows.Forms.Padding(3);
            this.label_M1x1.Name = "label_M1x1";
            this.label_M1x1.Padding = new System.Windows.Forms.Padding(2);
            this.label_M1x1.Size = new System.Drawing.Size(49, 18);
            this.label_M1x1.TabIndex = 12;
            this.label_M1x1.Text = "36.9";
            this.label_M1x1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Pu1.TabIndex = 11;
            this.label_Pu1.Text = "1005.2";
            this.label_Pu1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.label_Mc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mc.Location = new System.Drawing.Point(629, 4);
            this.label_Mc.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mc.Name = "label_Mc";
            this.label_Mc.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mc.Size = new System.Drawing.Size(52, 34);
            this.label_Mc.TabIndex = 9;
            this.label_Mc.Text = "Mc  (k-ft)";
            this.label_Mc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_delta
            // 
            this.label_delta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_delta.Location = new System.Drawing.Point(578, 4);
            this.label_delta.Margin = new System.Windows.Forms.Padding(3);
            this.label_delta.Name = "label_delta";
            this.label_delta.Padding = new System.Windows.Forms.Padding(2);
            this.label_delta.Size = new System.Drawing.Size(44, 34);
            this.label_delta.TabIndex = 8;
            this.label_delta.Text = "d ns";
            this.label_delta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Cm
            // 
            this.label_Cm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Cm.Location = new System.Drawing.Point(527, 4);
            this.label_Cm.Margin = new System.Windows.Forms.Padding(3);
            this.label_Cm.Name = "label_Cm";
            this.label_Cm.Padding = new System.Windows.Forms.Padding(2);
            this.label_Cm.Size = new System.Drawing.Size(44, 34);
            this.label_Cm.TabIndex = 7;
            this.label_Cm.Text = "Cm";
            this.label_Cm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pc
            // 
            this.label_Pc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pc.Location = new System.Drawing.Point(420, 4);
            this.label_Pc.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pc.Name = "label_Pc";
            this.label_Pc.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pc.Size = new System.Drawing.Size(49, 34);
            this.label_Pc.TabIndex = 6;
            this.label_Pc.Text = "Pc  (kip)";
            this.label_Pc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_EI
            // 
            this.label_EI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_EI.Location = new System.Drawing.Point(359, 4);
            this.label_EI.Margin = new System.Windows.Forms.Padding(3);
            this.label_EI.Name = "label_EI";
            this.label_EI.Padding = new System.Windows.Forms.Padding(1, 1, 2, 2);
            this.label_EI.Size = new System.Drawing.Size(54, 34);
            this.label_EI.TabIndex = 5;
            this.label_EI.Text = "EI x 106 (kip-in2)";
            this.label_EI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_beta
            // 
            this.label_beta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_beta.Location = new System.Drawing.Point(308, 4);
            this.label_beta.Margin = new System.Windows.Forms.Padding(3);
            this.label_beta.Name = "label_beta";
            this.label_beta.Padding = new System.Windows.Forms.Padding(2);
            this.label_beta.Size = new System.Drawing.Size(44, 34);
            this.label_beta.TabIndex = 4;
            this.label_beta.Text = "B dns";
            this.label_beta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M2x
            // 
            this.label_M2x.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M2x.Location = new System.Drawing.Point(252, 4);
            this.label_M2x.Margin = new System.Windows.Forms.Padding(3);
            this.label_M2x.Name = "label_M2x";
            this.label_M2x.Padding = new System.Windows.Forms.Padding(1, 1, 2, 2);
            this.label_M2x.Size = new System.Drawing.Size(49, 34);
            this.label_M2x.TabIndex = 3;
            this.label_M2x.Text = "M2 (k-ft)";
            this.label_M2x.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_M1x
            // 
            this.label_M1x.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_M1x.Location = new System.Drawing.Point(196, 4);
            this.label_M1x.Margin = new System.Windows.Forms.Padding(3);
            this.label_M1x.Name = "label_M1x";
            this.label_M1x.Padding = new System.Windows.Forms.Padding(1, 1, 2, 2);
            this.label_M1x.Size = new System.Drawing.Size(49, 34);
            this.label_M1x.TabIndex = 2;
            this.label_M1x.Text = "M1 (k-ft)";
            this.label_M1x.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Pu
            // 
            this.label_Pu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Pu.Location = new System.Drawing.Point(140, 4);
            this.label_Pu.Margin = new System.Windows.Forms.Padding(3);
            this.label_Pu.Name = "label_Pu";
            this.label_Pu.Padding = new System.Windows.Forms.Padding(2);
            this.label_Pu.Size = new System.Drawing.Size(49, 34);
            this.label_Pu.TabIndex = 1;
            this.label_Pu.Text = "Pu  (kip)";
            this.label_Pu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Comb
            // 
            this.label_Comb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Comb.Location = new System.Drawing.Point(4, 4);
            this.label_Comb.Margin = new System.Windows.Forms.Padding(3);
            this.label_Comb.Name = "label_Comb";
            this.label_Comb.Padding = new System.Windows.Forms.Padding(2);
            this.label_Comb.Size = new System.Drawing.Size(129, 34);
            this.label_Comb.TabIndex = 0;
            this.label_Comb.Text = "Load Combination";
            this.label_Comb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Mratio
            // 
            this.label_Mratio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mratio.Location = new System.Drawing.Point(476, 4);
            this.label_Mratio.Margin = new System.Windows.Forms.Padding(3);
            this.label_Mratio.Name = "label_Mratio";
            this.label_Mratio.Padding = new System.Windows.Forms.Padding(2);
            this.label_Mratio.Size = new System.Drawing.Size(44, 34);
            this.label_Mratio.TabIndex = 130;
            this.label_Mratio.Text = "M1/ M2";
            this.label_Mratio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // checkBox_Transverse
            // 
            this.checkBox_Transverse.AutoSize = true;
            this.checkBox_Transverse.Location = new System.Drawing.Point(753, 203);
            this.checkBox_Transverse.Name = "checkBox_Transverse";
            this.checkBox_Transverse.Size = new System.Drawing.Size(106, 17);
            this.checkBox_Transverse.TabIndex = 2;
            this.checkBox_Transverse.Text = "Transverse Load";
            this.checkBox_Transverse.UseVisualStyleBackColor = true;
            this.checkBox_Transverse.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // button_OK
            // 
            this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_OK.Location = new System.Drawing.Point(770, 314);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 3;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(770, 358);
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
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.pictureBox6);
            this.panel1.Controls.Add(this.label_Note);
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Controls.Add(this.checkBox_Transverse);
            this.panel1.Controls.Add(this.button_Cancel);
            this.panel1.Controls.Add(this.button_OK);
            this.panel1.Location = new System.Drawing.Point(6, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(888, 399);
            this.panel1.TabIndex = 5;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(710, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(22, 367);
            this.panel2.TabIndex = 39;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = global::Wall.Properties.Resources.elevation_amplified;
            this.pictureBox6.Location = new System.Drawing.Point(758, 25);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(92, 160);
            this.pictureBox6.TabIndex = 38;
            this.pictureBox6.TabStop = false;
            // 
            // label_Note
            // 
            this.label_Note.AutoSize = true;
            this.label_Note.Location = new System.Drawing.Point(443, 376);
            this.label_Note.Name = "label_Note";
            this.label_Note.Size = new System.Drawing.Size(261, 13);
            this.label_Note.TabIndex = 5;
            this.label_Note.Text = "Per ACI 10.10.2.1, Mc/M2 cannot be greater than 1.4";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioButton_SecondStory);
            this.groupBox6.Controls.Add(this.radioButton_FirstStory);
            this.groupBox6.Location = new System.Drawing.Point(756, 231);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(107, 68);
            this.groupBox6.TabIndex = 68;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Moments";
            // 
            // radioButton_SecondStory
            // 
            this.radioButton_SecondStory.AutoSize = true;
            this.radioButton_SecondStory.Location = new System.Drawing.Point(14, 43);
            this.radioButton_SecondStory.Name = "radioButton_SecondStory";
            this.radioButton_SecondStory.Size = new System.Drawing.Size(89, 17);
            this.radioButton_SecondStory.TabIndex = 1;
            this.radioButton_SecondStory.Text = "Second Story";
            this.radioButton_SecondStory.UseVisualStyleBackColor = true;
            // 
            // radioButton_FirstStory
            // 
            this.radioButton_FirstStory.AutoSize = true;
            this.radioButton_FirstStory.Checked = true;
            this.radioButton_FirstStory.Location = new System.Drawing.Point(15, 20);
            this.radioButton_FirstStory.Name = "radioButton_FirstStory";
            this.radioButton_FirstStory.Size = new System.Drawing.Size(71, 17);
            this.radioButton_FirstStory.TabIndex = 0;
            this.radioButton_FirstStory.TabStop = true;
            this.radioButton_FirstStory.Text = "First Story";
            this.radioButton_FirstStory.UseVisualStyleBackColor = true;
            this.radioButton_FirstStory.CheckedChanged += new System.EventHandler(this.radioButton_FirstStory_CheckedChanged);
            // 
            // Amplified_ns
            // 
            this.AcceptButton = this.button_OK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(898, 424);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Amplified_ns";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Amplified Elastic First-Order Analysis - Non-sway Wall";
            this.Load += new System.EventHandler(this.Amplified_ns_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
