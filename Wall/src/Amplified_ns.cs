/*
 * Holds the inputs, results and display labels for a form that shows per-combination values for a
 * first and a second story, and scales its fonts to the screen's DPI. Each load has a first-story
 * field and a matching _Second field. Each calculated quantity has a 14-slot array per story, so
 * the two stories keep separate state of the same shape. The constructor must build the controls
 * before it rescales fonts. Refreshing is the one place that runs Calcs and then UpdateOutput, in
 * that order.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CustomMessageBox;


namespace Wall
{
    public partial class Amplified_ns : System.Windows.Forms.Form
    {

        #region Properties

        /// <summary>
        /// Reference to a dialog of the Combinations type. It stays null until something assigns
        /// it, so any use of it must come after that assignment.
        /// </summary>
        internal Combinations.Combinations combDlg;

        /// <summary>
        /// Starts at 96 so that the scale factor 96 / currentDPI is 1 until the constructor
        /// measures the screen. The constructor then overwrites it with the measured horizontal
        /// DPI.
        /// </summary>
        int currentDPI = 96;

        // Description
        internal string concreteCode;
        /// <summary>
        /// These flags are strings rather than bools. transverseLoad and firstStory start as "y",
        /// while concreteCode, twoStory and units start null until assigned.
        /// </summary>
        internal string twoStory;
        internal string transverseLoad = "y";
        internal string units;
        private string firstStory = "y";

        // Factors
        internal string[] combo = new string[15];
        /// <summary>
        /// numberOfCombs starts at 1. The combo array above has 15 slots, but every calculation
        /// array below has 14. A loop bounded by numberOfCombs therefore stays inside both kinds of
        /// array only while the count is 14 or less.
        /// </summary>
        internal int numberOfCombs = 1;


        // Loads
        internal double P_Dead = 120;
        /// <summary>
        /// Fields with no initializer start at 0: every bottom moment except wind, and both seismic
        /// moments. Most other loads start at 120. The exceptions are the wind bottom moment at 28,
        /// and the seismic axial load and weightedEcc at 0.
        /// </summary>
        internal double botMx_Dead;
        internal double topMx_Dead = 120;
        internal double P_Live = 120;
        internal double botMx_Live;
        internal double topMx_Live = 120;
        internal double P_RoofLive = 120;
        internal double botMx_RoofLive;
        internal double topMx_RoofLive = 120;
        internal double P_Snow = 120;
        internal double botMx_Snow;
        internal double topMx_Snow = 120;
        internal double P_Wind = 120;
        internal double botMx_Wind = 28;
        internal double topMx_Wind = 120;
        internal double P_Seismic = 0;
        internal double botMx_Seismic;
        internal double topMx_Seismic;
        internal double weightedEcc = 0;

        // Loads Second
        internal double P_Dead_Second = 120;
        /// <summary>
        /// The second-story loads repeat the first-story set name for name, with the same defaults.
        /// The two sets are independent fields, so changing a default in one list does not carry
        /// over to the other.
        /// </summary>
        internal double botMx_Dead_Second;
        internal double topMx_Dead_Second = 120;
        internal double P_Live_Second = 120;
        internal double botMx_Live_Second;
        internal double topMx_Live_Second = 120;
        internal double P_RoofLive_Second = 120;
        internal double botMx_RoofLive_Second;
        internal double topMx_RoofLive_Second = 120;
        internal double P_Snow_Second = 120;
        internal double botMx_Snow_Second;
        internal double topMx_Snow_Second = 120;
        internal double P_Wind_Second = 120;
        internal double botMx_Wind_Second = 28;
        internal double topMx_Wind_Second = 120;
        internal double P_Seismic_Second = 0;
        internal double botMx_Seismic_Second;
        internal double topMx_Seismic_Second;
        internal double weightedEcc_Second = 0;

        // Input
        internal double wallThickness;
        internal double wallHeight;
        internal double firstStoryHeight;
        internal double secondStoryHeight;
        internal double Es;
        internal double Ec;
        internal double inertiaGross_x;
        internal double steelInertiaSum_x;
        internal double kx;
        /// <summary>
        /// The unit label strings start with kip-based text. They are plain fields, so assigning
        /// units does not change them unless other code also rewrites them.
        /// </summary>
        internal string kip = "kip";
        internal string k_ft = "k-ft";
        internal string k_in = "k-in";
        internal string inches2 = "in²";
        internal double vertRho;
        internal int curtains;


        // Calculations
        internal double[] Pu = new double[14];
        /// <summary>
        /// Each calculation array is created with 14 slots, indexes 0 to 13, all 0.0. Reading a
        /// slot past numberOfCombs returns that 0.0 rather than failing. Index 14 or above throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal double[] botMxGravity = new double[14];
        internal double[] botMxLateral = new double[14];
        internal double[] topMxGravity = new double[14];
        internal double[] topMxLateral = new double[14];
        internal double[] M1x_ns = new double[14];
        internal double[] M1x_s = new double[14];
        internal double[] M2x_ns = new double[14];
        internal double[] M2x_s = new double[14];
        internal double[] M1x = new double[14];
        internal double[] M2x = new double[14];
        internal double[] m1m2x = new double[14];
        internal double[] Bdns = new double[14];
        internal double[] Beta = new double[14];
        internal double[] EIx = new double[14];
        internal double[] Pcx = new double[14];
        internal double[] Cmx = new double[14];
        internal double[] delta_nsx = new double[14];
        internal double[] Mcx = new double[14];
        internal double m1m2xMax = 0;

        // Calculations Second
        internal double[] Pu_Second = new double[14];
        /// <summary>
        /// The second-story arrays mirror the first-story ones in name and length. One index loop
        /// can therefore address both sets in step without a separate bound.
        /// </summary>
        internal double[] botMxGravity_Second = new double[14];
        internal double[] botMxLateral_Second = new double[14];
        internal double[] topMxGravity_Second = new double[14];
        internal double[] topMxLateral_Second = new double[14];
        internal double[] M1x_ns_Second = new double[14];
        internal double[] M1x_s_Second = new double[14];
        internal double[] M2x_ns_Second = new double[14];
        internal double[] M2x_s_Second = new double[14];
        internal double[] M1x_Second = new double[14];
        internal double[] M2x_Second = new double[14];
        internal double[] m1m2x_Second = new double[14];
        internal double[] Bdns_Second = new double[14];
        internal double[] Beta_Second = new double[14];
        internal double[] EIx_Second = new double[14];
        internal double[] Pcx_Second = new double[14];
        internal double[] Cmx_Second = new double[14];
        internal double[] delta_nsx_Second = new double[14];
        internal double[] Mcx_Second = new double[14];
        internal double m1m2xMax_Second = 0;

        /// <summary>
        /// unitDivider is 0 until assigned. Dividing a double by 0 gives infinity or NaN instead of
        /// throwing, so an unset divider shows up as odd numbers rather than an exception.
        /// </summary>
        private double unitDivider;

        #endregion

        #region Components 
        /// <summary>
        /// Designer container of type IContainer. Components added to it are disposed along with
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// The result labels come in thirteen sets, one per quantity: the unsuffixed name plus
        /// suffixes 1 through 12. For example, label_Comb, label_Comb1 and so on up to
        /// label_Comb12, with label_Mc12 declared further down. Adding a row means adding one label
        /// of each kind.
        /// </summary>
        private System.Windows.Forms.Label label_Comb;
        private System.Windows.Forms.Label label_Mc;
        private System.Windows.Forms.Label label_delta;
        private System.Windows.Forms.Label label_Cm;
        private System.Windows.Forms.Label label_Pc;
        private System.Windows.Forms.Label label_EI;
        private System.Windows.Forms.Label label_beta;
        private System.Windows.Forms.Label label_M2x;
        private System.Windows.Forms.Label label_M1x;
        private System.Windows.Forms.Label label_Pu;
        private System.Windows.Forms.Label label_Mc1;
        private System.Windows.Forms.Label label_delta1;
        private System.Windows.Forms.Label label_Cm1;
        private System.Windows.Forms.Label label_Pc1;
        private System.Windows.Forms.Label label_EI1;
        private System.Windows.Forms.Label label_beta1;
        private System.Windows.Forms.Label label_M2x1;
        private System.Windows.Forms.Label label_M1x1;
        private System.Windows.Forms.Label label_Pu1;
        private System.Windows.Forms.Label label_Comb1;
        private System.Windows.Forms.Label label_delta12;
        private System.Windows.Forms.Label label_Cm12;
        private System.Windows.Forms.Label label_Pc12;
        private System.Windows.Forms.Label label_EI12;
        private System.Windows.Forms.Label label_beta12;
        private System.Windows.Forms.Label label_M2x12;
        private System.Windows.Forms.Label label_M1x12;
        private System.Windows.Forms.Label label_Pu12;
        private System.Windows.Forms.Label label_Comb12;
        private System.Windows.Forms.Label label_Mc11;
        private System.Windows.Forms.Label label_delta11;
        private System.Windows.Forms.Label label_Cm11;
        private System.Windows.Forms.Label label_Pc11;
        private System.Windows.Forms.Label label_EI11;
        private System.Windows.Forms.Label label_beta11;
        private System.Windows.Forms.Label label_M2x11;
        private System.Windows.Forms.Label label_M1x11;
        private System.Windows.Forms.Label label_Pu11;
        private System.Windows.Forms.Label label_Comb11;
        private System.Windows.Forms.Label label_Mc10;
        private System.Windows.Forms.Label label_delta10;
        private System.Windows.Forms.Label label_Cm10;
        private System.Windows.Forms.Label label_Pc10;
        private System.Windows.Forms.Label label_EI10;
        private System.Windows.Forms.Label label_beta10;
        private System.Windows.Forms.Label label_M2x10;
        private System.Windows.Forms.Label label_M1x10;
        private System.Windows.Forms.Label label_Pu10;
        private System.Windows.Forms.Label label_Comb10;
        private System.Windows.Forms.Label label_Mc9;
        private System.Windows.Forms.Label label_delta9;
        private System.Windows.Forms.Label label_Cm9;
        private System.Windows.Forms.Label label_Pc9;
        private System.Windows.Forms.Label label_EI9;
        private System.Windows.Forms.Label label_beta9;
        private System.Windows.Forms.Label label_M2x9;
        private System.Windows.Forms.Label label_M1x9;
        private System.Windows.Forms.Label label_Pu9;
        private System.Windows.Forms.Label label_Comb9;
        private System.Windows.Forms.Label label_Mc8;
        private System.Windows.Forms.Label label_delta8;
        private System.Windows.Forms.Label label_Cm8;
        private System.Windows.Forms.Label label_Pc8;
        private System.Windows.Forms.Label label_EI8;
        private System.Windows.Forms.Label label_beta8;
        private System.Windows.Forms.Label label_M2x8;
        private System.Windows.Forms.Label label_M1x8;
        private System.Windows.Forms.Label label_Pu8;
        private System.Windows.Forms.Label label_Comb8;
        private System.Windows.Forms.Label label_Mc7;
        private System.Windows.Forms.Label label_delta7;
        private System.Windows.Forms.Label label_Cm7;
        private System.Windows.Forms.Label label_Pc7;
        private System.Windows.Forms.Label label_EI7;
        private System.Windows.Forms.Label label_beta7;
        private System.Windows.Forms.Label label_M2x7;
        private System.Windows.Forms.Label label_M1x7;
        private System.Windows.Forms.Label label_Pu7;
        private System.Windows.Forms.Label label_Comb7;
        private System.Windows.Forms.Label label_Mc6;
        private System.Windows.Forms.Label label_delta6;
        private System.Windows.Forms.Label label_Cm6;
        private System.Windows.Forms.Label label_Pc6;
        private System.Windows.Forms.Label label_EI6;
        private System.Windows.Forms.Label label_beta6;
        private System.Windows.Forms.Label label_M2x6;
        private System.Windows.Forms.Label label_M1x6;
        private System.Windows.Forms.Label label_Pu6;
        private System.Windows.Forms.Label label_Comb6;
        private System.Windows.Forms.Label label_Mc5;
        private System.Windows.Forms.Label label_delta5;
        private System.Windows.Forms.Label label_Cm5;
        private System.Windows.Forms.Label label_Pc5;
        private System.Windows.Forms.Label label_EI5;
        private System.Windows.Forms.Label label_beta5;
        private System.Windows.Forms.Label label_M2x5;
        private System.Windows.Forms.Label label_M1x5;
        private System.Windows.Forms.Label label_Pu5;
        private System.Windows.Forms.Label label_Comb5;
        private System.Windows.Forms.Label label_Mc4;
        private System.Windows.Forms.Label label_delta4;
        private System.Windows.Forms.Label label_Cm4;
        private System.Windows.Forms.Label label_Pc4;
        private System.Windows.Forms.Label label_EI4;
        private System.Windows.Forms.Label label_beta4;
        private System.Windows.Forms.Label label_M2x4;
        private System.Windows.Forms.Label label_M1x4;
        private System.Windows.Forms.Label label_Pu4;
        private System.Windows.Forms.Label label_Comb4;
        private System.Windows.Forms.Label label_Mc3;
        private System.Windows.Forms.Label label_delta3;
        private System.Windows.Forms.Label label_Cm3;
        private System.Windows.Forms.Label label_Pc3;
        private System.Windows.Forms.Label label_EI3;
        private System.Windows.Forms.Label label_beta3;
        private System.Windows.Forms.Label label_M2x3;
        private System.Windows.Forms.Label label_M1x3;
        private System.Windows.Forms.Label label_Pu3;
        private System.Windows.Forms.Label label_Comb3;
        private System.Windows.Forms.Label label_Mc2;
        private System.Windows.Forms.Label label_delta2;
        private System.Windows.Forms.Label label_Cm2;
        private System.Windows.Forms.Label label_Pc2;
        private System.Windows.Forms.Label label_EI2;
        private System.Windows.Forms.Label label_beta2;
        private System.Windows.Forms.Label label_M2x2;
        private System.Windows.Forms.Label label_M1x2;
        private System.Windows.Forms.Label label_Pu2;
        private System.Windows.Forms.Label label_Comb2;
        private System.Windows.Forms.Label label_Mc12;
        private System.Windows.Forms.CheckBox checkBox_Transverse;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_Note;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.Label label_Mratio5;
        private System.Windows.Forms.Label label_Mratio4;
        private System.Windows.Forms.Label label_Mratio3;
        private System.Windows.Forms.Label label_Mratio2;
        private System.Windows.Forms.Label label_Mratio1;
        private System.Windows.Forms.Label label_Mratio;
        private System.Windows.Forms.Label label_Mratio12;
        private System.Windows.Forms.Label label_Mratio11;
        private System.Windows.Forms.Label label_Mratio10;
        private System.Windows.Forms.Label label_Mratio9;
        private System.Windows.Forms.Label label_Mratio8;
        private System.Windows.Forms.Label label_Mratio7;
        private System.Windows.Forms.Label label_Mratio6;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton radioButton_SecondStory;
        private System.Windows.Forms.RadioButton radioButton_FirstStory;

        #endregion
        /// <summary>
        /// Builds the controls, then rescales fonts so they come out at their 96 DPI size relative
        /// to the measured screen. Font sizes are multiplied by 96 / DPI, so on a 96 DPI screen
        /// they stay unchanged.
        /// </summary>
        public Amplified_ns()
        {
            // Must run first. panel1 has no initializer and is null until the controls are
            // created, so moving the font lines above this call would throw
            // NullReferenceException.
            InitializeComponent();

            // The using block disposes the Graphics object right after DpiX is read. The int cast
            // drops any fraction, so 143.9 would become 143.
            using (Graphics g = CreateGraphics()) currentDPI = (int)g.DpiX;
            // Example: a 12-point form font at 144 DPI becomes 12 * 96 / 144 = 8 points, and at 96
            // DPI it stays 12. Controls that have not set their own Font inherit this new size
            // from the form.
            this.Font = new System.Drawing.Font(this.Font.FontFamily, (this.Font.Size * 96) / currentDPI);
            // panel1 gets a fixed family and a size of 792 / DPI points, replacing its font rather
            // than scaling it. That is 8.25 points at 96 DPI, 6.6 at 120 and 5.5 at 144. The 792d
            // literal forces double division, so the int DPI does not truncate the size.
            this.panel1.Font = new Font("Microsoft Sans Serif", (float)(792d / currentDPI));
        }

        /// <summary>
        /// Calls Calcs before UpdateOutput, so output is produced after the recalculation. Swapping
        /// the two would make UpdateOutput run against whatever the fields held before this
        /// recalculation.
        /// </summary>
        private void Refreshing()
        {
            Calcs();
            UpdateOutput();
        }
    }
}
