/*
 * Converts strain at a depth into concrete and steel stresses. Strain gives a linear strain
 * profile, and ConcreteStress and SteelStress turn a strain into a stress. ConcreteStress writes
 * fc and Strain0 on every call, and writes Alpha1 only outside distribution 1, so these properties
 * hold values from the most recent call.
 */
using System;

namespace Stresses
{
    public class Stresses
    {
        public double Strain0 { get; set; }

        public double fc { get; set; }

        public double Alpha1 { get; set; }

        public double Strain(double k, double d, double di, double concStrainMax)
        {
            // Strain is concStrainMax at di = 0, zero at di = k*d, and negative below that. For
            // example, k=0.5, d=20, di=15 and concStrainMax=0.003 give (10-15)/10*0.003 = -0.0015.
            // A zero k*d divides by zero, which yields infinity or NaN for doubles.
            return (k * d - di) / (k * d) * concStrainMax;
        }

        public double ConcreteStress(double strain, double Fc, double Ec, double strainLimit, int distribution, string units, string material)
        {
            double beta1;
            if (distribution == 1)
            {
                // The curve rises as a parabola to its peak fc at Strain0, then falls linearly by
                // 0.15*fc at strain 0.0038, with no cap past that point. For example, Fc=5 and
                // Ec=4000 give fc=4.5 and Strain0=0.002025.
                fc = 0.9 * Fc;
                Strain0 = 1.8 * fc / Ec;
                if (strain <= 0) { return 0; }
                else if (strain < Strain0) { return fc * (2 * strain / Strain0 - Math.Pow(strain / Strain0, 2)); }
                else { return fc - 0.15 * fc / (0.0038 - Strain0) * (strain - Strain0); }
            }
            else
            {
                // This branch builds a constant-stress block: the stress is zero below Strain0 and
                // fc at or above it. Alpha1 and beta1 step with Fc, and any units other than "us"
                // or "si" fall to the last branch.
                if (material == "Concrete")
                {
                    if (units == "us")
                    {
                        if (Fc < 8)
                        {
                            Alpha1 = 0.85;
                        }
                        else if (Fc < 18)
                        {
                            // For example, Fc=10 gives 0.97-0.15 = 0.82.
                            Alpha1 = 0.97 - (0.015 * Fc);
                        }
                        else
                        {
                            Alpha1 = 0.7;
                        }
                        if (Fc < 4)
                        {
                            beta1 = 0.85;
                        }
                        else if (Fc < 8)
                        {
                            // For example, Fc=6 gives 0.85-0.10 = 0.75.
                            beta1 = 0.85 - 0.05 * (Fc - 4);
                        }
                        else
                        {
                            beta1 = 0.65;
                        }
                    }
                    else if (units == "si")
                    {
                        if (Fc < 55)
                        {
                            Alpha1 = 0.85;
                        }
                        else if (Fc < 124)
                        {
                            Alpha1 = 0.97 - ((0.015 / 7) * Fc);
                        }
                        else
                        {
                            Alpha1 = 0.7;
                        }
                        if (Fc < 28)
                        {
                            beta1 = 0.85;
                        }
                        else if (Fc < 56)
                        {
                            beta1 = 0.85 - (0.05/7) * (Fc - 28);
                        }
                        else
                        {
                            beta1 = 0.65;
                        }
                    }
                    else
                    {
                        if (Fc < 560)
                        {
                            Alpha1 = 0.85;
                        }
                        else if (Fc < 1265)
                        {
                            Alpha1 = 0.97 - ((0.015 / 70) * Fc);
                        }
                        else
                        {
                            Alpha1 = 0.7;
                        }
                        if (Fc < 280)
                        {
                            beta1 = 0.85;
                        }
                        else if (Fc < 560)
                        {
                            beta1 = 0.85 - (0.05 / 70) * (Fc - 280);
                        }
                        else
                        {
                            beta1 = 0.65;
                        }
                    }
                }
                else
                {
                    Alpha1 = 0.8;
                    beta1 = 0.8;
                }
                fc = Alpha1 * Fc;
                // For example, beta1=0.85 and strainLimit=0.003 give Strain0=0.00045.
                Strain0 = (1 - beta1) * strainLimit;
                if(strain < Strain0) { return 0; }
                else { return fc; }
            }
        }

        /// <summary>
        /// The strain's sign is dropped, so the stress is non-negative for positive fy and Es.
        /// </summary>
        public double SteelStress(double strain, double fy, double Es, int steelDistribution)
        {
            if (steelDistribution == 1)
            {
                if (Math.Abs(strain) < fy / Es) { return Es * Math.Abs(strain); }
                else { return fy; }
            }
            else
            {
                // The stress stays flat at fy up to strain 0.01, then rises linearly up to 0.07.
                // At that point it reaches fy+4.167*0.06*fy, which is about 1.25*fy, so the curve
                // joins the final constant branch.
                if (Math.Abs(strain) < fy / Es) { return Es * Math.Abs(strain); }
                else if (Math.Abs(strain) < 0.01) { return fy; }
                else if (Math.Abs(strain) < 0.07) { return fy + 4.167 * fy * (Math.Abs(strain) - 0.01); }
                else { return 1.25 * fy; }
            }
        }
    }
}
