using System;

namespace Analysis
{
    /// <summary>
    /// Closed-form results for a single prismatic member of length L = a + b, at a section x
    /// measured from the left end (the top end of a wall). Each load-case method overwrites M, V,
    /// Deflect, SlopeTop and SlopeBot; the callers superpose the cases themselves.
    ///
    /// Conventions (taken from the callers):
    /// - Loads act in the positive load direction (gravity on beams); M is positive in sagging and
    ///   V = dM/dx, so a simple span under gravity has V(0) = +R_left and V(L) = -R_right.
    /// - A distributed load runs from a to the right end, intensity w1 at a and w2 at L (a
    ///   trapezoid); a point load P or a couple M0 sits at a. A couple is clockwise-positive: the
    ///   moment diagram steps up by M0 when it is passed in the +x direction.
    /// - FixedFixed/PinnedPinned: Deflect is y with E·I·y'' = M (against the load: negative under
    ///   gravity); SlopeTop = y'(0), SlopeBot = y'(L).
    /// - Cantilever: free end at x = 0, fixed end at x = L. Deflect is positive in the load
    ///   direction; SlopeTop/SlopeBot are d(Deflect)/dx at x = 0 and x = L.
    /// - Deflections and slopes are divided by E·I (1 and 1 with the parameterless constructor, so
    ///   the callers divide by their own E·I later).
    /// </summary>
    public class Analysis
    {
        public double M;
        public double V;
        public double Deflect;
        public double SlopeTop;
        public double SlopeBot;

        private readonly double E = 1.0;
        private readonly double I = 1.0;

        public Analysis()
        {
        }

        public Analysis(double E, double I)
        {
            this.E = E;
            this.I = I;
        }

        // Load terms of one case, as functions of the section x (Macaulay brackets):
        // Sl = load resultant left of x, Ml = its moment about x, F1 = ∫Ml dx, F2 = ∫F1 dx.
        private struct LoadTerms
        {
            public double Sl, Ml, F1, F2;
        }

        private delegate LoadTerms Terms(double x);

        // Distributed trapezoid from a to L = a + b, w1 at a and w2 at L.
        private static Terms Trapezoid(double w1, double w2, double a, double b)
        {
            double k = b > 0 ? (w2 - w1) / b : 0.0;
            return x =>
            {
                double u = Math.Max(0.0, x - a);
                if (b <= 0) u = 0.0;
                return new LoadTerms
                {
                    Sl = w1 * u + k * u * u / 2,
                    Ml = w1 * Math.Pow(u, 2) / 2 + k * Math.Pow(u, 3) / 6,
                    F1 = w1 * Math.Pow(u, 3) / 6 + k * Math.Pow(u, 4) / 24,
                    F2 = w1 * Math.Pow(u, 4) / 24 + k * Math.Pow(u, 5) / 120
                };
            };
        }

        // A section at x lies past a point action at a when x > a; at x == a it is counted as past
        // unless a is the right end, so end actions stay inside the member.
        private static bool Past(double x, double a, double L)
        {
            return x > a || (x == a && a < L);
        }

        // Point load P at a.
        private static Terms Point(double P, double a, double L, bool reactions)
        {
            return x =>
            {
                double u = Math.Max(0.0, x - a);
                bool past = reactions ? x >= a : Past(x, a, L);
                return new LoadTerms
                {
                    Sl = past ? P : 0.0,
                    Ml = P * u,
                    F1 = P * u * u / 2,
                    F2 = P * Math.Pow(u, 3) / 6
                };
            };
        }

        // Clockwise couple M0 at a: the moment steps up by M0, i.e. a "load moment" of -M0.
        private static Terms Couple(double M0, double a, double L, bool reactions)
        {
            return x =>
            {
                double u = Math.Max(0.0, x - a);
                bool past = reactions ? x >= a : Past(x, a, L);
                return new LoadTerms
                {
                    Sl = 0.0,
                    Ml = past ? -M0 : 0.0,
                    F1 = -M0 * u,
                    F2 = -M0 * u * u / 2
                };
            };
        }

        // Simple span: M = R·x − Ml, E·I·y = R·x³/6 − F2 + θ0·E·I·x with y(0) = y(L) = 0.
        private void Pinned(double x, double L, Terms atX, Terms full)
        {
            LoadTerms end = full(L);
            LoadTerms t = atX(x);
            double R = L > 0 ? end.Ml / L : 0.0;
            double EItheta0 = L > 0 ? -(R * Math.Pow(L, 3) / 6 - end.F2) / L : 0.0;
            double EI = E * I;

            M = R * x - t.Ml;
            V = R - t.Sl;
            Deflect = (R * Math.Pow(x, 3) / 6 - t.F2 + EItheta0 * x) / EI;
            SlopeTop = EItheta0 / EI;
            SlopeBot = (R * L * L / 2 - end.F1 + EItheta0) / EI;
        }

        // Both ends fixed: M = MA + RA·x − Ml with y(0) = y'(0) = y(L) = y'(L) = 0.
        private void Fixed(double x, double L, Terms atX, Terms full)
        {
            LoadTerms end = full(L);
            LoadTerms t = atX(x);
            double RA = 0.0, MA = 0.0;
            if (L > 0)
            {
                RA = (6 * end.F1 * L - 12 * end.F2) / Math.Pow(L, 3);
                MA = end.F1 / L - RA * L / 2;
            }
            double EI = E * I;

            M = MA + RA * x - t.Ml;
            V = RA - t.Sl;
            Deflect = (MA * x * x / 2 + RA * Math.Pow(x, 3) / 6 - t.F2) / EI;
            SlopeTop = 0.0;
            SlopeBot = 0.0;
        }

        // Free end at 0, fixed end at L: M = −Ml, with y(L) = y'(L) = 0; Deflect = −y.
        private void Cant(double x, double L, Terms atX, Terms full)
        {
            LoadTerms end = full(L);
            LoadTerms t = atX(x);
            double EI = E * I;
            LoadTerms t0 = atX(0.0);

            M = -t.Ml;
            V = -t.Sl;
            // y = (−F2(x) + F1(L)·x + F2(L) − F1(L)·L) / EI
            Deflect = -(-t.F2 + end.F1 * x + end.F2 - end.F1 * L) / EI;
            SlopeTop = -(-t0.F1 + end.F1) / EI;
            SlopeBot = 0.0;
        }

        /// <summary>Both ends fixed; trapezoid from a (w1) to the right end (w2), L = a + b.</summary>
        public void FixedFixed(double x, double w1, double w2, double a, double b)
        {
            Terms load = Trapezoid(w1, w2, a, b);
            Fixed(x, a + b, load, load);
        }

        /// <summary>Both ends fixed; clockwise couple M0 at a, L = a + b.</summary>
        public void FixedFixedM(double x, double M0, double a, double b)
        {
            Fixed(x, a + b, Couple(M0, a, a + b, false), Couple(M0, a, a + b, true));
        }

        /// <summary>Simple span; trapezoid from a (w1) to the right end (w2), L = a + b.</summary>
        public void PinnedPinned(double x, double w1, double w2, double a, double b)
        {
            Terms load = Trapezoid(w1, w2, a, b);
            Pinned(x, a + b, load, load);
        }

        /// <summary>Simple span; point load P at a, L = a + b.</summary>
        public void PinnedPinned(double x, double P, double a, double b)
        {
            Pinned(x, a + b, Point(P, a, a + b, false), Point(P, a, a + b, true));
        }

        /// <summary>Simple span; clockwise couple M0 at a, L = a + b (a = 0 or b = 0 for an end moment).</summary>
        public void PinnedPinnedM(double x, double M0, double a, double b)
        {
            Pinned(x, a + b, Couple(M0, a, a + b, false), Couple(M0, a, a + b, true));
        }

        /// <summary>Cantilever, free end at x = 0; trapezoid from a (w1) to the fixed end (w2), L = a + b.</summary>
        public void Cantilever(double x, double w1, double w2, double a, double b)
        {
            Terms load = Trapezoid(w1, w2, a, b);
            Cant(x, a + b, load, load);
        }

        /// <summary>Cantilever, free end at x = 0; point load P at a from the free end, L = a + b.</summary>
        public void Cantilever(double x, double P, double a, double b)
        {
            Cant(x, a + b, Point(P, a, a + b, false), Point(P, a, a + b, true));
        }

        /// <summary>Cantilever, free end at x = 0; clockwise couple M0 at a from the free end, L = a + b.</summary>
        public void CantileverM(double x, double M0, double a, double b)
        {
            Cant(x, a + b, Couple(M0, a, a + b, false), Couple(M0, a, a + b, true));
        }
    }
}
