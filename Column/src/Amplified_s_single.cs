using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Column
{
    /// <summary>
    /// Sway moment magnifier for one pre-combined factored load set (Column.AmplifiedButton.cs
    /// shows it, Column.QuickCalc.cs runs its Calcs headless). Results sit at row 1, step 0, like
    /// the first combination of the Amplified_s dialog.
    /// </summary>
    public partial class Amplified_s_single : Form
    {
        /// <summary>ΣPu / ΣPc of the storey about each axis (magnifier method).</summary>
        public double sigma_PuPcX = 0.65, sigma_PuPcY = 0.65;
        /// <summary>Total factored storey gravity load, storey shears and first-order drifts (stability index method).</summary>
        public double sigma_Pu = 21908, Vus_X = 242, Vus_Y = 242, delta_X = 0.28, delta_Y = 0.28;
        public double P_Factored;
        public double topMx_Gravity, topMx_Lateral, botMx_Gravity, botMx_Lateral;
        public double topMy_Gravity, topMy_Lateral, botMy_Gravity, botMy_Lateral;
        public double diameter, height, length;
        public double Es, Ec;
        public double inertiaGross_x, steelInertiaSum_x, inertiaGross_y, steelInertiaSum_y;
        public double kx, ky;
        /// <summary>"n": stability index Q (approximate second order); otherwise ΣPu/ΣPc magnifier.</summary>
        public string magnifierMethod = "n";
        public string secondOrder = "n";
        public string biaxialColumn = "n";
        public string colType;
        public string concreteCode;
        public string units = "us";
        public string kip = "kip";
        public string k_ft = "k-ft";
        public string inches = "in";
        public string inches2 = "in²";

        public double[,] Pu = new double[14, 12];
        public double[,] M1x = new double[14, 12];
        public double[,] M2x = new double[14, 12];
        public double[,] M1x_s = new double[14, 12];
        public double[,] M2x_s = new double[14, 12];
        public double[,] delta_sx = new double[14, 12];
        public double[,] Mcx = new double[14, 12];
        public double[,] M1y = new double[14, 12];
        public double[,] M2y = new double[14, 12];
        public double[,] M1y_s = new double[14, 12];
        public double[,] M2y_s = new double[14, 12];
        public double[,] delta_sy = new double[14, 12];
        public double[,] Mcy = new double[14, 12];
        public double[] EIx = new double[14];
        public double[] Pcx = new double[14];
        public double[] EIy = new double[14];
        public double[] Pcy = new double[14];
        public double[] M1x_ns = new double[14];
        public double[] M2x_ns = new double[14];
        public double[] M1y_ns = new double[14];
        public double[] M2y_ns = new double[14];
        public double[] Qx = new double[14];
        public double[] Qy = new double[14];
        public double[] McM2x = new double[14];
        public double[] McM2y = new double[14];
        public double PuPcxRatio, PuPcyRatio;
        /// <summary>Storey height used in the stability index (length plus 1 ft or 0.3 m).</summary>
        public double lc;

        public Amplified_s_single()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ACI 6.6.4.6: Q = ΣPu Δo / (Vus lc), δs = 1 / (1 - Q) ≥ 1 (1.2 Q under CSA A23.3-19), or
        /// δs = 1 / (1 - ΣPu / 0.75 ΣPc) ≥ 1 with the magnifier method; only the lateral (sway) part
        /// of M2 is magnified: Mc = M2ns + δs M2s. Second-order moments (secondOrder "y") are not
        /// magnified. EI = 0.2 Ec Ig + Es Ise and Pc = π² EI / (k lu)² give the column's Pu / Pc.
        /// </summary>
        public void Calcs()
        {
            const int i = 1, j = 0;
            double unitDivider = units == "us" ? 12 : 100;
            lc = length + (units == "us" ? 1.0 : 0.3);
            Pu[i, j] = P_Factored;

            // The end moments are split and signed as in the non-sway dialog; the M1/M2 ratios are not kept.
            Amplified_ns_single.EndMoments(botMx_Gravity, botMx_Lateral, topMx_Gravity, topMx_Lateral, M1x_ns, M1x_s, M2x_ns, M2x_s, M1x, M2x, new double[14, 12]);
            Amplified_ns_single.EndMoments(botMy_Gravity, botMy_Lateral, topMy_Gravity, topMy_Lateral, M1y_ns, M1y_s, M2y_ns, M2y_s, M1y, M2y, new double[14, 12]);

            double scale = units == "us" ? 1 : units == "si" ? 10 : 1000;
            EIx[i] = 0.2 * Ec / scale * inertiaGross_x + Es / scale * steelInertiaSum_x;
            EIy[i] = 0.2 * Ec / scale * inertiaGross_y + Es / scale * steelInertiaSum_y;
            Pcx[i] = Math.PI * Math.PI * EIx[i] / Math.Pow(kx * length * unitDivider, 2);
            Pcy[i] = Math.PI * Math.PI * EIy[i] / Math.Pow(ky * length * unitDivider, 2);
            PuPcxRatio = Pu[i, j] / Math.Max(0.01, Pcx[i]);
            PuPcyRatio = Pu[i, j] / Math.Max(0.01, Pcy[i]);

            // The drift and shear in Y bend the column about X, and those in X about Y.
            Qy[i] = sigma_Pu * delta_Y / Math.Max(1.0, Vus_Y * lc * unitDivider);
            Qx[i] = sigma_Pu * delta_X / Math.Max(1.0, Vus_X * lc * unitDivider);
            if (magnifierMethod == "n")
            {
                double f = concreteCode == "CSA A23.3-19" ? 1.2 : 1.0;
                delta_sx[i, j] = Math.Max(1.0, 1.0 / (1.0 - Math.Min(0.99, f * Qy[i])));
                delta_sy[i, j] = Math.Max(1.0, 1.0 / (1.0 - Math.Min(0.99, f * Qx[i])));
            }
            else
            {
                delta_sx[i, j] = Math.Max(1.0, 1.0 / (1.0 - Math.Min(0.99, sigma_PuPcX / 0.75)));
                delta_sy[i, j] = Math.Max(1.0, 1.0 / (1.0 - Math.Min(0.99, sigma_PuPcY / 0.75)));
            }
            if (secondOrder == "y")
                delta_sx[i, j] = delta_sy[i, j] = 1.0;

            Mcx[i, j] = Math.Abs(M2x_ns[i] + delta_sx[i, j] * M2x_s[i, j]);
            Mcy[i, j] = Math.Abs(M2y_ns[i] + delta_sy[i, j] * M2y_s[i, j]);
            McM2x[i] = M2x[i, j] == 0 ? 1.0 : Mcx[i, j] / M2x[i, j];
            McM2y[i] = M2y[i, j] == 0 ? 1.0 : Mcy[i, j] / M2y[i, j];
        }

        private bool loading;

        private void Amplified_s_single_Load(object sender, EventArgs e)
        {
            loading = true;
            textBox_SigmaPu.Text = sigma_Pu.ToString("F1");
            textBox_VusY.Text = Vus_Y.ToString("F1");
            textBox_DeltaY.Text = delta_Y.ToString("F2");
            textBox_VusX.Text = Vus_X.ToString("F1");
            textBox_DeltaX.Text = delta_X.ToString("F2");
            textBox_SigmaPuPcX.Text = sigma_PuPcX.ToString("F2");
            textBox_SigmaPuPcY.Text = sigma_PuPcY.ToString("F2");
            radioButton_Q.Checked = magnifierMethod == "n";
            radioButton_Magnifier.Checked = magnifierMethod != "n";
            textBox_VusX.Enabled = textBox_DeltaX.Enabled = textBox_SigmaPuPcY.Enabled = biaxialColumn == "y";
            label_Units.Text = "Loads in " + kip + ", drifts in " + inches + ", moments in " + k_ft;
            loading = false;
            UpdateOutput();
        }

        private void input_Changed(object sender, EventArgs e)
        {
            if (loading)
                return;
            magnifierMethod = radioButton_Q.Checked ? "n" : "y";
            Read(textBox_SigmaPu, ref sigma_Pu);
            Read(textBox_VusY, ref Vus_Y);
            Read(textBox_DeltaY, ref delta_Y);
            Read(textBox_VusX, ref Vus_X);
            Read(textBox_DeltaX, ref delta_X);
            Read(textBox_SigmaPuPcX, ref sigma_PuPcX);
            Read(textBox_SigmaPuPcY, ref sigma_PuPcY);
            UpdateOutput();
        }

        private static void Read(TextBox box, ref double value)
        {
            if (double.TryParse(box.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out double v))
                value = v;
        }

        private void UpdateOutput()
        {
            Calcs();
            const int i = 1, j = 0;
            label_Results.Text =
                "Pu = " + Pu[i, j].ToString("F1") + " " + kip + ",  lc = " + lc.ToString("F2") + "\n\n" +
                "About X:  M2ns = " + M2x_ns[i].ToString("F1") + ",  M2s = " + M2x_s[i, j].ToString("F1") + " " + k_ft + ",  Q = " + Qy[i].ToString("F3") + "\n" +
                "   δs = " + delta_sx[i, j].ToString("F2") + ",  Mc = " + Mcx[i, j].ToString("F1") + " " + k_ft + ",  Mc / M2 = " + McM2x[i].ToString("F2") + "\n\n" +
                (biaxialColumn == "y"
                    ? "About Y:  M2ns = " + M2y_ns[i].ToString("F1") + ",  M2s = " + M2y_s[i, j].ToString("F1") + " " + k_ft + ",  Q = " + Qx[i].ToString("F3") + "\n" +
                      "   δs = " + delta_sy[i, j].ToString("F2") + ",  Mc = " + Mcy[i, j].ToString("F1") + " " + k_ft + ",  Mc / M2 = " + McM2y[i].ToString("F2")
                    : "");
            label_Results.ForeColor = McM2x[i] > 1.4 || McM2y[i] > 1.4 ? Color.Red : Color.Black;
        }
    }
}
