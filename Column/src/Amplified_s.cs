/*
 * A Windows Forms dialog that holds one column's section properties, load-case forces and moments,
 * and per-combination result arrays as fields, and shows them through a grid of labels and a set
 * of input text boxes. The constructor builds the controls and then rescales fonts for the screen
 * DPI. Refreshing is the single update path: text boxes are parsed into fields, Calcs runs on
 * those fields, and the fields are written back to the inputs and outputs. The momentsAboutX flag
 * decides which bending direction the shared sway text boxes read from and write to, so it must be
 * set before a refresh.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Rebar;
using Column;
using ColumnManager;
using Super2d3dGraphLibrary;
using CoreModel;
using CustomMessageBox;

namespace Column {
    public partial class Amplified_s : Form {
        /// <summary>
        /// Public so the owner can set it before the dialog is shown; nothing in this class assigns
        /// it.
        /// </summary>
        public Combinations.Combinations combDlg;
        public string concreteCode;
        public string colType;
        public double diameter;
        public double height;
        public double length;
        /// <summary>
        /// Public fields like these are set by the caller, and AssignValues does not touch them, so
        /// they must already hold values when a refresh runs.
        /// </summary>
        public double Es, Ec;
        public double inertiaGross_x, steelInertiaSum_x, inertiaGross_y, steelInertiaSum_y;
        public double kx, ky;
        public string units;
        public double m1m2xMax;
        public double m1m2yMax;
        public double lc;
        /// <summary>
        /// Private, so only this class can set it, unlike the public McStep beside it.
        /// </summary>
        private double McMax;
        public int McStep;

        /// <summary>
        /// Designer container for components that need disposing along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// The labels below form the result grid: one unnumbered label per column, plus copies with
        /// suffixes 1 to 12, for a total of thirteen per quantity.
        /// </summary>
        private CheckBox checkBox_criticalLoad;
        private Label label1;
        private Label label_Mc;
        private Label label_deltas;
        private Label label_Q;
        private Label label_Ao;
        private Label label_Vus;
        private Label label_M2s;
        private Label label_M2ns;
        private Label label_sigmaPu;
        private Label label_Mc1;
        private Label label_deltas1;
        private Label label_Q1;
        private Label label_Ao1;
        private Label label_Vus1;
        private Label label_M2s1;
        private Label label_M2ns1;
        private Label label_sigmaPu1;
        private Label label_Comb1;
        private Label label_deltas12;
        private Label label_Q12;
        private Label label_Ao12;
        private Label label_Vus12;
        private Label label_M2s12;
        private Label label_M2ns12;
        private Label label_sigmaPu12;
        private Label label_Comb12;
        private Label label_Mc11;
        private Label label_deltas11;
        private Label label_Q11;
        private Label label_Ao11;
        private Label label_Vus11;
        private Label label_M2s11;
        private Label label_M2ns11;
        private Label label_sigmaPu11;
        private Label label_Comb11;
        private Label label_Mc10;
        private Label label_deltas10;
        private Label label_Q10;
        private Label label_Ao10;
        private Label label_Vus10;
        private Label label_M2s10;
        private Label label_M2ns10;
        private Label label_sigmaPu10;
        private Label label_Comb10;
        private Label label_Mc9;
        private Label label_deltas9;
        private Label label_Q9;
        private Label label_Ao9;
        private Label label_Vus9;
        private Label label_M2s9;
        private Label label_M2ns9;
        private Label label_sigmaPu9;
        private Label label_Comb9;
        private Label label_Mc8;
        private Label label_deltas8;
        private Label label_Q8;
        private Label label_Ao8;
        private Label label_Vus8;
        private Label label_M2s8;
        private Label label_M2ns8;
        private Label label_sigmaPu8;
        private Label label_Comb8;
        private Label label_Mc7;
        private Label label_deltas7;
        private Label label_Q7;
        private Label label_Ao7;
        private Label label_Vus7;
        private Label label_M2s7;
        private Label label_M2ns7;
        private Label label_sigmaPu7;
        private Label label_Comb7;
        private Label label_Mc6;
        private Label label_deltas6;
        private Label label_Q6;
        private Label label_Ao6;
        private Label label_Vus6;
        private Label label_M2s6;
        private Label label_M2ns6;
        private Label label_sigmaPu6;
        private Label label_Comb6;
        private Label label_Mc5;
        private Label label_deltas5;
        private Label label_Q5;
        private Label label_Ao5;
        private Label label_Vus5;
        private Label label_M2s5;
        private Label label_M2ns5;
        private Label label_sigmaPu5;
        private Label label_Comb5;
        private Label label_Mc4;
        private Label label_deltas4;
        private Label label_Q4;
        private Label label_Ao4;
        private Label label_Vus4;
        private Label label_M2s4;
        private Label label_M2ns4;
        private Label label_sigmaPu4;
        private Label label_Comb4;
        private Label label_Mc3;
        private Label label_deltas3;
        private Label label_Q3;
        private Label label_Ao3;
        private Label label_Vus3;
        private Label label_M2s3;
        private Label label_M2ns3;
        private Label label_sigmaPu3;
        private Label label_Comb3;
        private Label label_Mc2;
        private Label label_deltas2;
        private Label label_Q2;
        private Label label_Ao2;
        private Label label_Vus2;
        private Label label_M2s2;
        private Label label_M2ns2;
        private Label label_sigmaPu2;
        private Label label_Comb2;
        private Label label_Mc12;
        private Button button_OK;
        private Button button_Cancel;
        private Panel panel1;
        private Label label_Note2;
        private PictureBox pictureBox6;
        private Label label_sigmaPratio5;
        private Label label_sigmaPratio4;
        private Label label_sigmaPratio3;
        private Label label_sigmaPratio2;
        private Label label_sigmaPratio1;
        private Label label_sigmaPratio;
        private Label label_sigmaPratio12;
        private Label label_sigmaPratio11;
        private Label label_sigmaPratio10;
        private Label label_sigmaPratio9;
        private Label label_sigmaPratio8;
        private Label label_sigmaPratio7;
        private Label label_sigmaPratio6;
        private Label label_Pu;
        private Label label_Pu1;
        private Label label_Pu2;
        private Label label_Pu3;
        private Label label_Pu4;
        private Label label_Pu5;
        private Label label_Pu6;
        private Label label_Pu7;
        private Label label_Pu8;
        private Label label_Pu9;
        private Label label_Pu10;
        private Label label_Pu11;
        private Label label_Pu12;
        /// <summary>
        /// These text boxes feed the sigmaP_* fields; AssignValues reads them and UpdateInput
        /// writes them back.
        /// </summary>
        private TextBox textBox_sigmaP_RLive;
        private TextBox textBox_sigmaP_Dead;
        private Label label149;
        private Label label148;
        private Label label147;
        private Label label146;
        private TextBox textBox_sigmaP_Snow;
        private TextBox textBox_sigmaP_Live;
        private GroupBox groupBox1;
        private GroupBox groupBox3;
        /// <summary>
        /// One pair of sway text boxes serves both directions; momentsAboutX picks whether they map
        /// to the X or the Y fields.
        /// </summary>
        private TextBox textBox_delta_Seismic;
        private TextBox textBox_delta_Wind;
        private Label label151;
        private Label label152;
        private GroupBox groupBox2;
        private TextBox textBox_Vs_Seismic;
        private TextBox textBox_Vs_Wind;
        private Label label145;
        private Label label150;
        private Panel panel2;
        private GroupBox groupBox4;
        /// <summary>
        /// Despite its name, this box holds sigmaPcx when momentsAboutX is "y" and sigmaPcy
        /// otherwise.
        /// </summary>
        private TextBox textBox_sigmaPcx;
        private Label label153;
        private Label label154;
        private Label label_Note1;
        private RadioButton radioButton_Magnifier;
        private RadioButton radioButton_2Order;
        private GroupBox groupBox5;
        private Label label_M2x;
        private Label label_M2x1;
        private Label label_M2x2;
        private Label label_M2x3;
        private Label label_M2x4;
        private Label label_M2x5;
        private Label label_M2x6;
        private Label label_M2x7;
        private Label label_M2x8;
        private Label label_M2x9;
        private Label label_M2x10;
        private Label label_M2x11;
        private Label label_M2x12;
        private PictureBox pictureBox1;
        private GroupBox groupBox6;
        /// <summary>
        /// Choice of bending direction in the dialog; the shown code reads only the momentsAboutX
        /// string, not these buttons.
        /// </summary>
        private RadioButton radioButton_My;
        private RadioButton radioButton_Mx;

        /// <summary>
        /// Starts at 96, the baseline the constructor's font scaling divides by, and is replaced
        /// with the real horizontal DPI once the form exists.
        /// </summary>
        int currentDPI = 96;

        //* Entered values
        public double sigmaP_Dead = 300,
                      sigmaP_Live = 300,
                      sigmaP_RoofLive = 300,
                      sigmaP_Snow = 300,
                      Vsy_Wind = 20, Vsy_Seismic = 15,
                      deltaY_Wind = 2.3, deltaY_Seismic = 1.5,
                      Vsx_Wind = 20, Vsx_Seismic = 15,
                      deltaX_Wind = 2.3, deltaX_Seismic = 1.5,
                      sigmaPcx = 300, sigmaPcy = 300;
        /// <summary>
        /// These flags hold "y" or "n" strings rather than booleans; code that tests for "y" treats
        /// any other value as no.
        /// </summary>
        public string usePuPc = "n",
                      magnifierMethod = "n";
        /// <summary>
        /// "y" routes the sway inputs to the Y-suffixed fields and sigmaPcx; any other value routes
        /// them to the X-suffixed fields and sigmaPcy.
        /// </summary>
        private string momentsAboutX = "y";

        /// <summary>
        /// Fifteen slots, which is more than the 14 rows of the result arrays; numberOfCombs starts
        /// at 1.
        /// </summary>
        public string[] combo = new string[15];
        public int numberOfCombs = 1;
        public string biaxialColumn = "n";
        /// <summary>
        /// Default forces and end moments per gravity load case, with bottom and top moments about
        /// each axis.
        /// </summary>
        public double P_Dead = 120, botMx_Dead = 28, topMx_Dead = 120, botMy_Dead = 28, topMy_Dead = 120,
                      P_Live = 120, botMx_Live = 28, topMx_Live = 120, botMy_Live = 28, topMy_Live = 120,
                      P_RoofLive = 120, botMx_RoofLive = 28, topMx_RoofLive = 120, botMy_RoofLive = 28, topMy_RoofLive = 120,
                      P_Snow = 120, botMx_Snow = 28, topMx_Snow = 120, botMy_Snow = 28, topMy_Snow = 120;
        /// <summary>
        /// Each imported lateral array has 12 entries, the same length as the second index of the
        /// two-dimensional result arrays below.
        /// </summary>
        public double[] p_WindImport = new double[12],
                        botMx_WindImport = new double[12],
                        topMx_WindImport = new double[12],
                        botMy_WindImport = new double[12],
                        topMy_WindImport = new double[12],

                        p_SeismicImport = new double[12],
                        botMx_SeismicImport = new double[12],
                        topMx_SeismicImport = new double[12],
                        botMy_SeismicImport = new double[12],
                        topMy_SeismicImport = new double[12];

        public string secondOrder = "n";
        /// <summary>
        /// Defaults to 12, alongside the "k-ft" and "in" unit labels that follow.
        /// </summary>
        public double unitDivider = 12;
        public string kip = "kip";
        public string k_ft = "k-ft";
        public string inches = "in";

        //* Arrays
        public double[,]   Pu = new double[14, 12];

        /// <summary>
        /// Gravity arrays have one value per row (14 rows); the matching lateral arrays add a
        /// second index of 12, one per imported lateral entry.
        /// </summary>
        public double[]    botMxGravity = new double[14];
        public double[,]   botMxLateral = new double[14, 12];

        public double[]    topMxGravity = new double[14];
        public double[,]   topMxLateral = new double[14, 12];

        public double[]    botMyGravity = new double[14];
        public double[,]   botMyLateral = new double[14, 12];

        public double[]    topMyGravity = new double[14];
        public double[,]   topMyLateral = new double[14, 12];

        /// <summary>
        /// Moments are split into a non-sway part (_ns, one-dimensional) and a sway part (_s,
        /// two-dimensional); M1x itself is also two-dimensional, one value per row and lateral
        /// entry.
        /// </summary>
        public double[]    M1x_ns = new double[14];
        public double[,]   M1x_s = new double[14, 12];
        public double[,]   M1x = new double[14, 12];

        public double[]    M1y_ns = new double[14];
        public double[,]   M1y_s = new double[14, 12];
        public double[,]   M1y = new double[14, 12];

        public double[]    sigmaPu = new double[14];

        public double[]    M2x_ns = new double[14];
        public double[,]   M2x_s = new double[14, 12];
        public double[,]   M2x = new double[14, 12];
        public double[,]   m1m2x = new double[14, 12];
        /// <summary>
        /// One entry per row, unlike the paired two-dimensional arrays; the X-named arrays are set
        /// when momentsAboutX is "y", and deltaY and VusY carry the Y names.
        /// </summary>
        public double[]    deltaY = new double[14];
        public double[]    VusY = new double[14];
        public double[]    Qy = new double[14];
        public double[,]   sigmaPuPcX = new double[14, 12];
        public double[,]   delta_sx = new double[14, 12];
        public double[,]   Mcx = new double[14, 12];
        public double[]    Pcx = new double[14];
        public double[]    EIx = new double[14];

        /// <summary>
        /// Mirror of the group above for the other bending direction, with the same dimensions.
        /// </summary>
        public double[]    M2y_ns = new double[14];
        public double[,]   M2y_s = new double[14, 12];
        public double[,]   M2y = new double[14, 12];
        public double[,]   m1m2y = new double[14, 12];
        public double[]    deltaX = new double[14];
        public double[]    VusX = new double[14];
        public double[]    Qx = new double[14];
        public double[,]   sigmaPuPcY = new double[14, 12];
        public double[,]   delta_sy = new double[14, 12];
        public double[,]   Mcy = new double[14, 12];
        public double[]    Pcy = new double[14];
        public double[]    EIy = new double[14];



        /// <summary>
        /// Takes no arguments, so all column data reaches the form through its public fields after
        /// construction.
        /// </summary>
        public Amplified_s(    ) {
            InitializeComponent();

            // The Graphics object is disposed right after the DPI is read, since it is needed only
            // for that value.
            using (Graphics graphics = this.CreateGraphics()) {
                currentDPI = (int)graphics.DpiX;
            }

            // Scales the font down by 96/DPI: at 144 DPI a 9-point font becomes 9 × 96 / 144 = 6
            // points, which offsets the system's own scaling.
            this.Font = new Font(this.Font.FontFamily, Font.Size * 96 / currentDPI);
            // 792 / DPI gives 8.25 points at 96 DPI and 5.5 points at 144 DPI, so the panel text
            // shrinks in proportion just like the form font.
            panel1.Font = new Font("Microsoft Sans Serif",(float)(792.0/currentDPI));
        }
        /// <summary>
        /// The order matters: Calcs needs the freshly parsed fields, and UpdateInput then
        /// overwrites the text boxes with rounded text. An exception thrown by AssignValues stops
        /// the whole chain, leaving both the fields and the display as they were before.
        /// </summary>
        private void Refreshing() {
            AssignValues();
            Calcs();
            // Rewriting the inputs in a fixed format means later parses see the rounded value; for
            // example, 300.6 is shown as "301" and read back as 301.
            UpdateInput();
            UpdateOutput();
        }
        /// <summary>
        /// Overwrites the load fields with whatever the text boxes hold. Double.Parse throws
        /// FormatException on text that is not a number, including empty text, and fields already
        /// assigned before the failing box keep their new values.
        /// </summary>
        private void AssignValues() {
            // NumberStyles.Number accepts a leading or trailing sign, decimal point and thousands
            // separators in the current culture, such as "1,200" on an en-US system, but not
            // currency symbols or exponents.
            sigmaP_Dead = Double.Parse(textBox_sigmaP_Dead.Text.ToString(), System.Globalization.NumberStyles.Number,
                System.Globalization.CultureInfo.CurrentCulture);
            sigmaP_Live = Double.Parse(textBox_sigmaP_Live.Text.ToString(), System.Globalization.NumberStyles.Number,
                System.Globalization.CultureInfo.CurrentCulture);
            sigmaP_RoofLive = Double.Parse(textBox_sigmaP_RLive.Text.ToString(), System.Globalization.NumberStyles.Number,
                System.Globalization.CultureInfo.CurrentCulture);
            sigmaP_Snow = Double.Parse(textBox_sigmaP_Snow.Text.ToString(), System.Globalization.NumberStyles.Number,
                System.Globalization.CultureInfo.CurrentCulture);
            // The five sway inputs go only to the direction chosen by momentsAboutX, so the other
            // direction's fields keep their earlier values.
            if (momentsAboutX == "y") {
                Vsy_Wind = Double.Parse(textBox_Vs_Wind.Text.ToString(), System.Globalization.NumberStyles.Number,
                    System.Globalization.CultureInfo.CurrentCulture);
                Vsy_Seismic = Double.Parse(textBox_Vs_Seismic.Text.ToString(), System.Globalization.NumberStyles.Number,
                    System.Globalization.CultureInfo.CurrentCulture);
                deltaY_Wind = Double.Parse(textBox_delta_Wind.Text.ToString(), System.Globalization.NumberStyles.Number,
                    System.Globalization.CultureInfo.CurrentCulture);
                deltaY_Seismic = Double.Parse(textBox_delta_Seismic.Text.ToString(), System.Globalization.NumberStyles.Number,
                    System.Globalization.CultureInfo.CurrentCulture);
                sigmaPcx = Double.Parse(textBox_sigmaPcx.Text.ToString(), System.Globalization.NumberStyles.Number,
                    System.Globalization.CultureInfo.CurrentCulture);
            } else {
                Vsx_Wind = Double.Parse(textBox_Vs_Wind.Text.ToString(), System.Globalization.NumberStyles.Number,
                    System.Globalization.CultureInfo.CurrentCulture);
                Vsx_Seismic = Double.Parse(textBox_Vs_Seismic.Text.ToString(), System.Globalization.NumberStyles.Number,
                    System.Globalization.CultureInfo.CurrentCulture);
                deltaX_Wind = Double.Parse(textBox_delta_Wind.Text.ToString(), System.Globalization.NumberStyles.Number,
                    System.Globalization.CultureInfo.CurrentCulture);
                deltaX_Seismic = Double.Parse(textBox_delta_Seismic.Text.ToString(), System.Globalization.NumberStyles.Number,
                    System.Globalization.CultureInfo.CurrentCulture);
                // The X-named text box fills sigmaPcy here, because one box serves both
                // directions.
                sigmaPcy = Double.Parse(textBox_sigmaPcx.Text.ToString(), System.Globalization.NumberStyles.Number,
                    System.Globalization.CultureInfo.CurrentCulture);
            }    
        }
        /// <summary>
        /// Converts the fields back to text using the current culture, so the output matches what
        /// AssignValues parses.
        /// </summary>
        private void UpdateInput() {
            // "F0" rounds to a whole number with no thousands separators, so 1234.5 is written as
            // "1235" in a culture that rounds half away from zero.
            textBox_sigmaP_Dead.Text        = sigmaP_Dead.ToString("F0");
            textBox_sigmaP_Live.Text        = sigmaP_Live.ToString("F0");
            textBox_sigmaP_RLive.Text       = sigmaP_RoofLive.ToString("F0");
            textBox_sigmaP_Snow.Text        = sigmaP_Snow.ToString("F0");
            // Must use the same momentsAboutX value as AssignValues did; otherwise one direction's
            // values end up shown in the boxes read for the other.
            if (momentsAboutX == "y") {
                textBox_Vs_Wind.Text        = Vsy_Wind.ToString("F0");
                textBox_Vs_Seismic.Text     = Vsy_Seismic.ToString("F0");
                // Drift values keep two decimals ("F2"), so 2.3 is shown as "2.30", while forces
                // and shears are rounded to whole numbers.
                textBox_delta_Wind.Text     = deltaY_Wind.ToString("F2");
                textBox_delta_Seismic.Text  = deltaY_Seismic.ToString("F2");
                textBox_sigmaPcx.Text       = sigmaPcx.ToString("F0");
            } else {
                textBox_Vs_Wind.Text        = Vsx_Wind.ToString("F0");
                textBox_Vs_Seismic.Text     = Vsx_Seismic.ToString("F0");
                textBox_delta_Wind.Text     = deltaX_Wind.ToString("F2");
                textBox_delta_Seismic.Text  = deltaX_Seismic.ToString("F2");
                textBox_sigmaPcx.Text       = sigmaPcy.ToString("F0");
            }  
        }

    }
}
