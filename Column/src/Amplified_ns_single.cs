using System;
using System.Drawing;
using System.Windows.Forms;

namespace Column
{
    /// <summary>
    /// Non-sway moment magnifier for one pre-combined factored load set
    /// (Column.AmplifiedButton.cs shows it, Column.QuickCalc.cs runs its Calcs headless). Results
    /// sit at row 1, step 0 of the [combination, lateral step] arrays, the layout the Amplified_ns
    /// dialog uses for its first combination, so the model and the reports read them the same way.
    /// </summary>
    public partial class Amplified_ns_single : Form
    {
        public string transverse_x = "n";
        public string transverse_y = "n";
        public string biaxialColumn = "n";
        public string colType;
        public string secondOrder = "n";
        public string units = "us";
        public string kip = "kip";
        public string k_ft = "k-ft";
        public string inches = "in";
        public string inches2 = "in²";

        /// <summary>Sustained to total factored axial load ratio (βdns), entered by the user.</summary>
        public double B_dns = 0.95;
        public double P_Factored;
        public double topMx_Gravity_Factored, topMx_Lateral_Factored, botMx_Gravity_Factored, botMx_Lateral_Factored;
        public double topMy_Gravity_Factored, topMy_Lateral_Factored, botMy_Gravity_Factored, botMy_Lateral_Factored;
        public double diameter, height, width, length;
        public double Es, Ec;
        public double inertiaGross_x, steelInertiaSum_x, inertiaGross_y, steelInertiaSum_y;
        public double kx, ky;

        public double[,] Pu = new double[14, 12];
        public double[,] M1x = new double[14, 12];
        public double[,] M2x = new double[14, 12];
        public double[,] m1m2x = new double[14, 12];
        public double[,] Cmx = new double[14, 12];
        public double[,] delta_nsx = new double[14, 12];
        public double[,] Mcx = new double[14, 12];
        public double[,] M1x_s = new double[14, 12];
        public double[,] M2x_s = new double[14, 12];
        public double[,] M1y = new double[14, 12];
        public double[,] M2y = new double[14, 12];
        public double[,] m1m2y = new double[14, 12];
        public double[,] Cmy = new double[14, 12];
        public double[,] delta_nsy = new double[14, 12];
        public double[,] Mcy = new double[14, 12];
        public double[,] M1y_s = new double[14, 12];
        public double[,] M2y_s = new double[14, 12];
        public double[] EIx = new double[14];
        public double[] Pcx = new double[14];
        public double[] EIy = new double[14];
        public double[] Pcy = new double[14];
        public double[] M1x_ns = new double[14];
        public double[] M2x_ns = new double[14];
        public double[] M1y_ns = new double[14];
        public double[] M2y_ns = new double[14];
        /// <summary>Pu / Pc about each axis; above 1 the column buckles under Pu.</summary>
        public double PuPcxRatio;
        public double PuPcyRatio;

        public Amplified_ns_single()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ACI 6.6.4.5: M2 is the end with the larger total moment, Cm = 0.6 + 0.4 M1/M2 (1.0
        /// with transverse load), EI = (0.2 Ec Ig + Es Ise) / (1 + βdns), Pc = π² EI / (k lu)²,
        /// δns = Cm / (1 - Pu / 0.75 Pc) ≥ 1, M2 ≥ Pu (0.6 + 0.03 h) (in) or Pu (1.5 + 0.03 h) (cm),
        /// Mc = δns M2. Second-order moments (secondOrder "y") are not magnified.
        /// </summary>
        public void Calcs()
        {
            const int i = 1, j = 0;
            double unitDivider = units == "us" ? 12 : 100;
            Pu[i, j] = P_Factored;

            EndMoments(botMx_Gravity_Factored, botMx_Lateral_Factored, topMx_Gravity_Factored, topMx_Lateral_Factored, M1x_ns, M1x_s, M2x_ns, M2x_s, M1x, M2x, m1m2x);
            EndMoments(botMy_Gravity_Factored, botMy_Lateral_Factored, topMy_Gravity_Factored, topMy_Lateral_Factored, M1y_ns, M1y_s, M2y_ns, M2y_s, M1y, M2y, m1m2y);

            // Moduli scale as in Amplified_ns: us as given, si / 10, me / 1000.
            double scale = units == "us" ? 1 : units == "si" ? 10 : 1000;
            EIx[i] = (0.2 * Ec / scale * inertiaGross_x + Es / scale * steelInertiaSum_x) / (1 + B_dns);
            EIy[i] = (0.2 * Ec / scale * inertiaGross_y + Es / scale * steelInertiaSum_y) / (1 + B_dns);
            Pcx[i] = Math.PI * Math.PI * EIx[i] / Math.Pow(kx * length * unitDivider, 2);
            Pcy[i] = Math.PI * Math.PI * EIy[i] / Math.Pow(ky * length * unitDivider, 2);
            PuPcxRatio = Pu[i, j] / Math.Max(0.01, Pcx[i]);
            PuPcyRatio = Pu[i, j] / Math.Max(0.01, Pcy[i]);

            Cmx[i, j] = transverse_y == "n" ? 0.6 + 0.4 * m1m2x[i, j] : 1;
            Cmy[i, j] = transverse_x == "n" ? 0.6 + 0.4 * m1m2y[i, j] : 1;
            delta_nsx[i, j] = Math.Max(1, Cmx[i, j] / (1 - Math.Min(0.99, Pu[i, j] / (0.75 * Pcx[i]))));
            delta_nsy[i, j] = Math.Max(1, Cmy[i, j] / (1 - Math.Min(0.99, Pu[i, j] / (0.75 * Pcy[i]))));

            if (secondOrder == "n")
            {
                double h = colType == "Circular" ? diameter : height;
                double b = colType == "Circular" ? diameter : width;
                double e0 = units == "us" ? 0.6 : 1.5;
                M2x[i, j] = Math.Max(M2x[i, j], (e0 + 0.03 * h) * Pu[i, j] / unitDivider);
                M2y[i, j] = Math.Max(M2y[i, j], (e0 + 0.03 * b) * Pu[i, j] / unitDivider);
            }
            else
            {
                delta_nsx[i, j] = delta_nsy[i, j] = 1;
            }
            Mcx[i, j] = delta_nsx[i, j] * M2x[i, j];
            Mcy[i, j] = delta_nsy[i, j] * M2y[i, j];
        }

        /// <summary>
        /// Picks M2 as the end with the larger total moment, splits both ends into gravity (ns)
        /// and lateral (s) parts, and signs M1 by curvature (positive single, negative double).
        /// </summary>
        internal static void EndMoments(double botG, double botL, double topG, double topL, double[] M1ns, double[,] M1s,
            double[] M2ns, double[,] M2s, double[,] M1, double[,] M2, double[,] ratio)
        {
            const int i = 1, j = 0;
            bool bottomGoverns = Math.Abs(botG + botL) > Math.Abs(topG + topL);
            M1ns[i] = bottomGoverns ? topG : botG;
            M1s[i, j] = bottomGoverns ? topL : botL;
            M2ns[i] = bottomGoverns ? botG : topG;
            M2s[i, j] = bottomGoverns ? botL : topL;
            M1[i, j] = M1ns[i] + M1s[i, j];
            M2[i, j] = M2ns[i] + M2s[i, j];
            ratio[i, j] = M2[i, j] == 0 ? 0.1 : M1[i, j] / M2[i, j];
            M1[i, j] = ratio[i, j] / Math.Max(0.1, Math.Abs(ratio[i, j])) * Math.Abs(M1[i, j]);
            M2[i, j] = Math.Abs(M2[i, j]);
        }

        private bool loading;

        private void Amplified_ns_single_Load(object sender, EventArgs e)
        {
            loading = true;
            textBox_Bdns.Text = B_dns.ToString("F2");
            checkBox_TransvX.Checked = transverse_x == "y";
            checkBox_TransvY.Checked = transverse_y == "y";
            checkBox_TransvX.Enabled = biaxialColumn == "y";
            loading = false;
            UpdateOutput();
        }

        private void input_Changed(object sender, EventArgs e)
        {
            if (loading)
                return;
            transverse_x = checkBox_TransvX.Checked ? "y" : "n";
            transverse_y = checkBox_TransvY.Checked ? "y" : "n";
            if (double.TryParse(textBox_Bdns.Text, out double b) && b >= 0 && b <= 1)
                B_dns = b;
            UpdateOutput();
        }

        private void UpdateOutput()
        {
            Calcs();
            const int i = 1, j = 0;
            label_Results.Text =
                "Pu = " + Pu[i, j].ToString("F1") + " " + kip + "\n\n" +
                "About X:  M1 = " + M1x[i, j].ToString("F1") + ",  M2 = " + M2x[i, j].ToString("F1") + " " + k_ft + ",  M1/M2 = " + m1m2x[i, j].ToString("F2") + "\n" +
                "   EI = " + EIx[i].ToString("F0") + ",  Pc = " + Pcx[i].ToString("F0") + " " + kip + ",  Pu/Pc = " + PuPcxRatio.ToString("F2") + "\n" +
                "   Cm = " + Cmx[i, j].ToString("F2") + ",  δns = " + delta_nsx[i, j].ToString("F2") + ",  Mc = " + Mcx[i, j].ToString("F1") + " " + k_ft + "\n\n" +
                (biaxialColumn == "y"
                    ? "About Y:  M1 = " + M1y[i, j].ToString("F1") + ",  M2 = " + M2y[i, j].ToString("F1") + " " + k_ft + ",  M1/M2 = " + m1m2y[i, j].ToString("F2") + "\n" +
                      "   EI = " + EIy[i].ToString("F0") + ",  Pc = " + Pcy[i].ToString("F0") + " " + kip + ",  Pu/Pc = " + PuPcyRatio.ToString("F2") + "\n" +
                      "   Cm = " + Cmy[i, j].ToString("F2") + ",  δns = " + delta_nsy[i, j].ToString("F2") + ",  Mc = " + Mcy[i, j].ToString("F1") + " " + k_ft
                    : "");
            label_Results.ForeColor = Math.Max(PuPcxRatio, PuPcyRatio) > 1 || delta_nsx[i, j] > 1.4 ? Color.Red : Color.Black;
        }
    }
}
