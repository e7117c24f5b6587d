using System;
using System.Globalization;
using System.Windows.Forms;

namespace Combinations
{
    /// <summary>
    /// Load-combinations dialog and tables. Columns of both tables are D, L, Lr, S, W, E. The
    /// twelve strength rows (ASCE 7 2.3.2) and thirteen service rows (ASCE 7 2.4.1) are built by
    /// AssignValues from CombinationsCode, F1 and the seismic inputs; a row with a zero D factor is
    /// unused. "User-defined" copies the user tables.
    /// </summary>
    public partial class Combinations : Form
    {
        private const int FactoredRows = 12;
        private const int ServiceRows = 13;
        private static readonly string[] Codes = { "ASCE 7-05", "ASCE 7-10/16", "User-defined" };
        private static readonly string[] LoadNames = { "D", "L", "Lr", "S", "W", "E" };

        /// <summary>"ASCE 7-05", "ASCE 7-10/16" (older "ASCE 7-10" is read as the same) or "User-defined".</summary>
        public string CombinationsCode { get; set; } = "ASCE 7-10/16";
        /// <summary>The live-load factor f1 of the strength rows that combine L with another transient load, as text.</summary>
        public string F1 { get; set; } = "0.5";
        /// <summary>"y" applies the ASCE 7 12.4.2.3 seismic load effects (Sds, Rho, OmegaZero) to the E rows.</summary>
        public string SeismicProvisions { get; set; } = "n";
        public double Sds { get; set; }
        public double Rho { get; set; } = 1.0;
        public double OmegaZero { get; set; } = 1.0;
        /// <summary>The part that opened the dialog ("Column", "Beam", "Wall"); shown in the title.</summary>
        public string CallerModule { get; set; } = "";
        public double[,] ServiceFactors_UserDefined { get; set; } = new double[ServiceRows, 6];
        public double[,] FactoredFactors_UserDefined { get; set; } = new double[FactoredRows, 6];
        public double[,] ServiceFactors { get; set; } = new double[ServiceRows, 6];
        public double[,] FactoredFactors { get; set; } = new double[FactoredRows, 6];

        public Combinations()
        {
            InitializeComponent();
            AssignValues();
        }

        /// <summary>The f1 factor parsed from F1 (0.5 when the text is no number).</summary>
        private double F1Value
        {
            get
            {
                double f1;
                return TryNumber(F1, out f1) ? f1 : 0.5;
            }
        }

        /// <summary>Reads a number typed in the user's or the invariant culture.</summary>
        private static bool TryNumber(string text, out double value)
        {
            text = (text ?? "").Trim();
            return double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value) ||
                double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>Rebuilds FactoredFactors and ServiceFactors from the current inputs.</summary>
        public void AssignValues()
        {
            string code = CombinationsCode == "ASCE 7-10" ? "ASCE 7-10/16" : CombinationsCode;
            if (code == "User-defined")
            {
                FactoredFactors = Copy(FactoredFactors_UserDefined, FactoredRows);
                ServiceFactors = Copy(ServiceFactors_UserDefined, ServiceRows);
                return;
            }

            bool asce705 = code == "ASCE 7-05";
            double f1 = F1Value;
            // Strength-level wind: 7-05 uses 0.8W / 1.6W, 7-10 and 7-16 use 0.5W / 1.0W.
            double wLow = asce705 ? 0.8 : 0.5;
            double wHigh = asce705 ? 1.6 : 1.0;
            // Service wind: 7-05 uses W, 7-10 and 7-16 use 0.6W.
            double wAsd = asce705 ? 1.0 : 0.6;

            //                 D     L     Lr    S     W      E
            double[,] f =
            {
                { 1.4,  0,    0,    0,    0,     0   },  // 1.4D
                { 1.2,  1.6,  0.5,  0,    0,     0   },  // 1.2D+1.6L+0.5Lr
                { 1.2,  1.6,  0,    0.5,  0,     0   },  // 1.2D+1.6L+0.5S
                { 1.2,  f1,   1.6,  0,    0,     0   },  // 1.2D+f1L+1.6Lr
                { 1.2,  f1,   0,    1.6,  0,     0   },  // 1.2D+f1L+1.6S
                { 1.2,  0,    1.6,  0,    wLow,  0   },  // 1.2D+1.6Lr+0.8W (0.5W)
                { 1.2,  0,    0,    1.6,  wLow,  0   },  // 1.2D+1.6S+0.8W (0.5W)
                { 1.2,  f1,   0.5,  0,    wHigh, 0   },  // 1.2D+f1L+0.5Lr+1.6W (1.0W)
                { 1.2,  f1,   0,    0.5,  wHigh, 0   },  // 1.2D+f1L+0.5S+1.6W (1.0W)
                { 1.2,  f1,   0,    0.2,  0,     1.0 },  // 1.2D+f1L+0.2S+E
                { 0.9,  0,    0,    0,    wHigh, 0   },  // 0.9D+1.6W (1.0W)
                { 0.9,  0,    0,    0,    0,     1.0 },  // 0.9D+E
            };

            double[,] s =
            {
                { 1.0, 0,    0,    0,    0,           0     },  // D
                { 1.0, 1.0,  0,    0,    0,           0     },  // D+L
                { 1.0, 0,    1.0,  0,    0,           0     },  // D+Lr
                { 1.0, 0,    0,    1.0,  0,           0     },  // D+S
                { 1.0, 0.75, 0.75, 0,    0,           0     },  // D+0.75L+0.75Lr
                { 1.0, 0.75, 0,    0.75, 0,           0     },  // D+0.75L+0.75S
                { 1.0, 0,    0,    0,    wAsd,        0     },  // D+0.6W (W)
                { 1.0, 0,    0,    0,    0,           0.7   },  // D+0.7E
                { 1.0, 0.75, 0.75, 0,    0.75 * wAsd, 0     },  // D+0.75L+0.75(0.6W)+0.75Lr
                { 1.0, 0.75, 0,    0.75, 0.75 * wAsd, 0     },  // D+0.75L+0.75(0.6W)+0.75S
                { 1.0, 0.75, 0,    0.75, 0,           0.525 },  // D+0.75L+0.75(0.7E)+0.75S
                { 0.6, 0,    0,    0,    wAsd,        0     },  // 0.6D+0.6W (W)
                { 0.6, 0,    0,    0,    0,           0.7   },  // 0.6D+0.7E
            };

            if (SeismicProvisions == "y")
            {
                // ASCE 7 12.4.2.3: E = rho·QE (times Omega0 where overstrength applies) ± 0.2 Sds D.
                double rhoE = Rho * OmegaZero;
                f[9, 0] = 1.2 + 0.2 * Sds; f[9, 5] = rhoE;
                f[11, 0] = 0.9 - 0.2 * Sds; f[11, 5] = rhoE;
                s[7, 0] = 1.0 + 0.14 * Sds; s[7, 5] = 0.7 * rhoE;
                s[10, 0] = 1.0 + 0.105 * Sds; s[10, 5] = 0.525 * rhoE;
                s[12, 0] = 0.6 - 0.14 * Sds; s[12, 5] = 0.7 * rhoE;
            }

            FactoredFactors = f;
            ServiceFactors = s;
        }

        private static double[,] Copy(double[,] source, int rows)
        {
            double[,] copy = new double[rows, 6];
            if (source == null) return copy;
            for (int i = 0; i < Math.Min(rows, source.GetLength(0)); i++)
                for (int j = 0; j < Math.Min(6, source.GetLength(1)); j++)
                    copy[i, j] = source[i, j];
            return copy;
        }

        /// <summary>Text of one table row, e.g. "1.2D+0.5L+0.2S+E".</summary>
        private static string Label(double[,] table, int row)
        {
            string text = "";
            for (int j = 0; j < 6; j++)
            {
                double v = table[row, j];
                if (v == 0) continue;
                text += (text.Length > 0 ? "+" : "") + (v == 1 ? "" : v.ToString("0.0##")) + LoadNames[j];
            }
            return text;
        }
    }
}
