/*
 * Holds the state and display controls of a Windows Forms dialog: per-load-type axial and
 * end-moment inputs, section and material values, and two-dimensional result arrays whose first
 * index has 14 slots and second 12, alongside sets of labels numbered 1 to 12. The constructor
 * builds the controls first, then rescales fonts from the screen's horizontal DPI. Refreshing
 * always runs Calcs before UpdateOutput, so anything UpdateOutput reads is whatever Calcs has just
 * left in the shared fields.
 */
using ColumnManager;
using Super2d3dGraphLibrary;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Column
{
    public partial class Amplified_ns : Form
    {
        // Controls
        private TableLayoutPanel tableLayoutPanel1;
        private CheckBox checkBox_TransvY;
        /// <summary>
        /// The unnumbered labels form one set of ten quantities; each numbered set below repeats
        /// the same ten names with a suffix from 1 to 12.
        /// </summary>
        private Label label_Comb;
        private Label label_Mc;
        private Label label_delta;
        private Label label_Cm;
        private Label label_Pc;
        private Label label_EI;
        private Label label_Beta;
        private Label label_M2;
        private Label label_M1;
        private Label label_Pu;

        /// <summary>
        /// Set 1; the set suffixed 12 is split, with its Mc label declared separately further down.
        /// </summary>
        private Label label_Mc1;
        private Label label_delta1;
        private Label label_Cm1;
        private Label label_Pc1;
        private Label label_EI1;
        private Label label_beta1;
        private Label label_M2x1;
        private Label label_M1x1;
        private Label label_Pu1;
        private Label label_Comb1;

        private Label label_delta12;
        private Label label_Cm12;
        private Label label_Pc12;
        private Label label_EI12;
        private Label label_beta12;
        private Label label_M2x12;
        private Label label_M1x12;
        private Label label_Pu12;
        private Label label_Comb12;

        private Label label_Mc11;
        private Label label_delta11;
        private Label label_Cm11;
        private Label label_Pc11;
        private Label label_EI11;
        private Label label_beta11;
        private Label label_M2x11;
        private Label label_M1x11;
        private Label label_Pu11;
        private Label label_Comb11;

        private Label label_Mc10;
        private Label label_delta10;
        private Label label_Cm10;
        private Label label_Pc10;
        private Label label_EI10;
        private Label label_beta10;
        private Label label_M2x10;
        private Label label_M1x10;
        private Label label_Pu10;
        private Label label_Comb10;

        private Label label_Mc9;
        private Label label_delta9;
        private Label label_Cm9;
        private Label label_Pc9;
        private Label label_EI9;
        private Label label_beta9;
        private Label label_M2x9;
        private Label label_M1x9;
        private Label label_Pu9;
        private Label label_Comb9;

        private Label label_Mc8;
        private Label label_delta8;
        private Label label_Cm8;
        private Label label_Pc8;
        private Label label_EI8;
        private Label label_beta8;
        private Label label_M2x8;
        private Label label_M1x8;
        private Label label_Pu8;
        private Label label_Comb8;

        private Label label_Mc7;
        private Label label_delta7;
        private Label label_Cm7;
        private Label label_Pc7;
        private Label label_EI7;
        private Label label_beta7;
        private Label label_M2x7;
        private Label label_M1x7;
        private Label label_Pu7;
        private Label label_Comb7;

        private Label label_Mc6;
        private Label label_delta6;
        private Label label_Cm6;
        private Label label_Pc6;
        private Label label_EI6;
        private Label label_beta6;
        private Label label_M2x6;
        private Label label_M1x6;
        private Label label_Pu6;
        private Label label_Comb6;

        private Label label_Mc5;
        private Label label_delta5;
        private Label label_Cm5;
        private Label label_Pc5;
        private Label label_EI5;
        private Label label_beta5;
        private Label label_M2x5;
        private Label label_M1x5;
        private Label label_Pu5;
        private Label label_Comb5;

        private Label label_Mc4;
        private Label label_delta4;
        private Label label_Cm4;
        private Label label_Pc4;
        private Label label_EI4;
        private Label label_beta4;
        private Label label_M2x4;
        private Label label_M1x4;
        private Label label_Pu4;
        private Label label_Comb4;

        private Label label_Mc3;
        private Label label_delta3;
        private Label label_Cm3;
        private Label label_Pc3;
        private Label label_EI3;
        private Label label_beta3;
        private Label label_M2x3;
        private Label label_M1x3;
        private Label label_Pu3;
        private Label label_Comb3;

        private Label label_Mc2;
        private Label label_delta2;
        private Label label_Cm2;
        private Label label_Pc2;
        private Label label_EI2;
        private Label label_beta2;
        private Label label_M2x2;
        private Label label_M1x2;
        private Label label_Pu2;
        private Label label_Comb2;

        /// <summary>
        /// Completes the set suffixed 12, which otherwise has only nine labels above.
        /// </summary>
        private Label label_Mc12;
        public Combinations.Combinations combDlg;
        private CheckBox checkBox_TransvX;
        private Button button_OK;
        private Button button_Cancel;
        private Panel panel1;
        private Panel panel2;
        private PictureBox pictureBox1;
        private GroupBox groupBox6;
        private RadioButton radioButton_My;
        private RadioButton radioButton_Mx;
        private Label label_Note;
        private PictureBox pictureBox6;

        /// <summary>
        /// The Mratio labels also run from 1 to 12, plus an unnumbered one, and are declared in two
        /// separate blocks.
        /// </summary>
        private Label label_Mratio5;
        private Label label_Mratio4;
        private Label label_Mratio3;
        private Label label_Mratio2;
        public string concreteCode;
        /// <summary>
        /// Yes/no options are held as the strings "y" and "n" rather than bools, so any comparison
        /// must use those exact lowercase literals.
        /// </summary>
        public string transverse_x = "n";
        public string transverse_y = "n";
        public string biaxialColumn = "n";
        private string momentsAboutX = "y";
        /// <summary>
        /// Fixed at 15 entries, while numberOfCombs starts at 1, so the array length does not tell
        /// how many combinations are in use.
        /// </summary>
        public string[] combo = new string[15];
        public int numberOfCombs = 1;

        public string colType;
        public double diameter;
        public double height;
        public double width;
        public double length;

        /// <summary>
        /// Starting values only, used until a caller assigns real loads; each load type has an
        /// axial value and bottom and top moments about both axes, with 120 and 28 as the defaults
        /// throughout.
        /// </summary>
        public double P_Dead = 120;
        public double botMx_Dead = 28;
        public double topMx_Dead = 120;
        public double botMy_Dead = 28;
        public double topMy_Dead = 120;

        public double P_Live = 120;
        public double botMx_Live = 28;
        public double topMx_Live = 120;
        public double botMy_Live = 28;
        public double topMy_Live = 120;

        public double P_RoofLive = 120;
        public double botMx_RoofLive = 28;
        public double topMx_RoofLive = 120;
        public double botMy_RoofLive = 28;
        public double topMy_RoofLive = 120;

        public double P_Snow = 120;
        public double botMx_Snow = 28;
        public double topMx_Snow = 120;
        public double botMy_Snow = 28;
        public double topMy_Snow = 120;

        /// <summary>
        /// Wind and seismic inputs hold 12 values each, matching the size of the second dimension
        /// of the lateral and result arrays.
        /// </summary>
        public double[] p_WindImport = new double[12];
        public double[] botMx_WindImport = new double[12];
        public double[] topMx_WindImport = new double[12];
        public double[] botMy_WindImport = new double[12];
        public double[] topMy_WindImport = new double[12];

        public double[] p_SeismicImport = new double[12];
        public double[] botMx_SeismicImport = new double[12];
        public double[] topMx_SeismicImport = new double[12];
        public double[] botMy_SeismicImport = new double[12];
        public double[] topMy_SeismicImport = new double[12];

        public string secondOrder = "n";

        /// <summary>
        /// The divider and the three unit label strings default together to match units = "us".
        /// </summary>
        public string units = "us";
        public double unitDivider = 12;
        public string kip = "kip";
        public string k_ft = "k-ft";
        public string inches2 = "in²";

        /// <summary>
        /// Two-dimensional arrays are indexed [first, second] with ranges 0..13 and 0..11; indexing
        /// past either bound throws IndexOutOfRangeException.
        /// </summary>
        public double[,] Pu = new double[14, 12];
        /// <summary>
        /// Gravity moments keep one value per first index, while lateral moments also vary along
        /// the second index.
        /// </summary>
        public double[] botMxGravity = new double[14];
        public double[,] botMxLateral = new double[14, 12];
        public double[] topMxGravity = new double[14];
        public double[,] topMxLateral = new double[14, 12];
        public double[] botMyGravity = new double[14];
        public double[,] botMyLateral = new double[14, 12];
        public double[] topMyGravity = new double[14];
        public double[,] topMyLateral = new double[14, 12];

        /// <summary>
        /// The _ns arrays have one value per first index, while the _s arrays add the second index,
        /// mirroring the gravity and lateral split above.
        /// </summary>
        public double[] M1x_ns = new double[14];
        public double[,] M1x_s = new double[14, 12];
        public double[] M2x_ns = new double[14];
        public double[,] M2x_s = new double[14, 12];

        public double[] M1y_ns = new double[14];
        public double[,] M1y_s = new double[14, 12];
        public double[] M2y_ns = new double[14];
        public double[,] M2y_s = new double[14, 12];

        /// <summary>
        /// Per-axis results for the x direction, all sharing the [14, 12] shape so one pair of
        /// indices addresses the same case across every array.
        /// </summary>
        public double[,] M1x = new double[14, 12];
        public double[,] M2x = new double[14, 12];
        public double[,] m1m2x = new double[14, 12];
        public double[,] Bdns = new double[14, 12];
        public double[,] EIx = new double[14, 12];
        public double[,] Pcx = new double[14, 12];
        public double[,] Cmx = new double[14, 12];
        public double[,] delta_nsx = new double[14, 12];
        public double[,] Mcx = new double[14, 12];

        public double[,] M1y = new double[14, 12];
        public double[,] M2y = new double[14, 12];
        public double[,] m1m2y = new double[14, 12];
        public double[,] EIy = new double[14, 12];
        public double[,] Pcy = new double[14, 12];
        public double[,] Cmy = new double[14, 12];
        public double[,] delta_nsy = new double[14, 12];
        public double[,] Mcy = new double[14, 12];

        public double Es;
        public double Ec;

        public double inertiaGross_x;
        public double steelInertiaSum_x;
        public double inertiaGross_y;
        public double steelInertiaSum_y;

        public double kx;
        public double ky;
        private Label label_Mratio;
        private Label label_Mratio12;
        private Label label_Mratio11;
        private Label label_Mratio10;
        private Label label_Mratio9;
        private Label label_Mratio8;
        private Label label_Mratio7;
        private Label label_Mratio6;
        private Label label_Mratio1;
        public Image graphImage5;
        private System.ComponentModel.IContainer components = null;
        public Image graphImage5a;
        /// <summary>
        /// Running maxima start at zero, so if every value seen is negative they stay at 0.0.
        /// </summary>
        public double m1m2xMax = 0.0;
        public double m1m2yMax = 0.0;
        double McMax = 0.0;

        public int McStep;
        /// <summary>
        /// The 96 default is overwritten in the constructor, so it matters only before that point.
        /// </summary>
        int currentDPI = 96;

        public Amplified_ns()
        {
            // Must come first: the controls, including panel1, are created here and are used by
            // the lines below.
            InitializeComponent();

            // The Graphics object is disposed at the end of the using block; only its DpiX reading
            // is kept, truncated to an int.
            using (System.Drawing.Graphics graphics = this.CreateGraphics())
            {
                currentDPI = (int)graphics.DpiX;
            }

            // Scales the form font by 96 / DPI: at 96 DPI the size is unchanged, while at 144 DPI
            // a 9 pt font becomes 9 × 96 / 144 = 6 pt.
            this.Font = new Font(this.Font.FontFamily, (float)(this.Font.Size * 96 / currentDPI));
            // Gives panel1 a size of 792 / DPI points regardless of its previous font: 8.25 pt at
            // 96 DPI, 6.6 pt at 120 DPI.
            panel1.Font = new Font("Microsoft Sans Serif", (float)(792.0 / currentDPI));
        }

        private void Refreshing()
        {
            // Order matters here, because UpdateOutput runs only after Calcs has updated the
            // shared fields.
            Calcs();
            UpdateOutput();
        }
    }
}
