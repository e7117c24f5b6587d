using System;

namespace Bending
{
    /// <summary>
    /// Flexure of a singly reinforced rectangular section by the ACI rectangular stress block
    /// (0.85 f'c over a = As·fy / (0.85 f'c b)). Units follow the callers:
    /// "us": moment kip-ft, b and d in, f'c and fy ksi, As in²;
    /// "si": moment kN-m, b and d cm, f'c and fy MPa, As cm²;
    /// otherwise ("me"): moment T-m, b and d cm, f'c and fy kgf/cm², As cm².
    /// </summary>
    public class Reinf
    {
        private readonly string units;

        public Reinf(string units)
        {
            this.units = units;
        }

        // Moment to section units (length of b, d), and stresses to force per section area.
        private double MomentFactor => units == "us" ? 12.0 : 100.0;
        private double StressFactor => units == "us" ? 1.0 : (units == "si" ? 0.1 : 0.001);
        // Steel modulus in the caller's stress units.
        private double Es => units == "us" ? 29000.0 : (units == "si" ? 200000.0 : 2039000.0);
        // f'c in ksi, for beta1.
        private double FcKsi(double fc) => units == "us" ? fc : (units == "si" ? fc / 6.895 : fc / 70.31);

        /// <summary>ACI 318 beta1: 0.85 up to 4 ksi, less 0.05 per ksi above, not below 0.65.</summary>
        private double Beta1(double fc)
        {
            return Math.Max(0.65, Math.Min(0.85, 0.85 - 0.05 * (FcKsi(fc) - 4.0)));
        }

        /// <summary>
        /// Tension steel a rectangular section b × d needs for the factored moment Mu, with φ = 0.9
        /// (tension-controlled). Solves φ·As·fy·(d − As·fy / (1.7 f'c b)) = Mu. Returns NaN when no
        /// steel area can resist Mu (the concrete block alone is too small).
        /// </summary>
        public double BendingAs(double Mu, double b, double d, double fc, double fy)
        {
            const double phi = 0.9;
            double Mn = Math.Abs(Mu) * MomentFactor / phi;
            double fcs = fc * StressFactor;
            double fys = fy * StressFactor;
            // 0.85 f'c b a (d − a/2) = Mn  →  a = d − sqrt(d² − 2 Mn / (0.85 f'c b))
            double a = d - Math.Sqrt(d * d - 2 * Mn / (0.85 * fcs * b));
            return 0.85 * fcs * b * a / fys;
        }

        /// <summary>
        /// Design moment strength φMn of a rectangular section b × d with tension steel As, in the
        /// moment units of BendingAs. φ varies from 0.65 to 0.9 with the net tensile strain
        /// (ACI 318 21.2.2, spiral not considered).
        /// </summary>
        public double PhiMn(double As, double b, double d, double fc, double fy)
        {
            double fcs = fc * StressFactor;
            double fys = fy * StressFactor;
            double a = As * fys / (0.85 * fcs * b);
            double Mn = As * fys * (d - a / 2);
            double c = a / Beta1(fc);
            double epsY = fy / Es;
            double epsT = c > 0 ? 0.003 * (d - c) / c : double.PositiveInfinity;
            double phi = Math.Max(0.65, Math.Min(0.9, 0.65 + 0.25 * (epsT - epsY) / (0.005 - epsY)));
            return phi * Mn / MomentFactor;
        }
    }
}
