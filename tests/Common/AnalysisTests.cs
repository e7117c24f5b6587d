using Xunit;

namespace Tests.Common
{
    // Textbook beam formulas (e.g. AISC Manual beam diagrams), L = 10, w = 2, P = 5, M0 = 4.
    public class AnalysisTests
    {
        private const double L = 10, w = 2, P = 5, M0 = 4;

        [Fact]
        public void FixedFixed_FullUniform_AndCentralCouple()
        {
            var a = new Analysis.Analysis(3.0, 2.0);
            a.FixedFixed(0, w, w, 0, L);
            Assert.Equal(-w * L * L / 12, a.M, 9);
            Assert.Equal(w * L / 2, a.V, 9);
            a.FixedFixed(L / 2, w, w, 0, L);
            Assert.Equal(w * L * L / 24, a.M, 9);
            Assert.Equal(-w * L * L * L * L / 384 / 6.0, a.Deflect, 9);
            a.FixedFixed(L, w, w, 0, L);
            Assert.Equal(-w * L * L / 12, a.M, 9);
            Assert.Equal(-w * L / 2, a.V, 9);

            // Couple at mid-span: end moments M0/4, shear 6·M0·a·b/L³ = 1.5·M0/L.
            a.FixedFixedM(0, M0, L / 2, L / 2);
            Assert.Equal(M0 / 4, a.M, 9);
            Assert.Equal(-1.5 * M0 / L, a.V, 9);
            a.FixedFixedM(L, M0, L / 2, L / 2);
            Assert.Equal(-M0 / 4, a.M, 9);
        }

        [Fact]
        public void PinnedPinned_Uniform_Triangle_Point_EndMoment()
        {
            var a = new Analysis.Analysis();
            a.PinnedPinned(L / 2, w, w, 0, L);
            Assert.Equal(w * L * L / 8, a.M, 9);
            Assert.Equal(-5 * w * L * L * L * L / 384, a.Deflect, 9);
            Assert.Equal(-w * L * L * L / 24, a.SlopeTop, 9);
            Assert.Equal(w * L * L * L / 24, a.SlopeBot, 9);

            // Triangle 0 → w: R_left = wL/6, Mmax = wL²/(9√3) at x = L/√3.
            a.PinnedPinned(L / System.Math.Sqrt(3), 0, w, 0, L);
            Assert.Equal(w * L * L / (9 * System.Math.Sqrt(3)), a.M, 9);
            a.PinnedPinned(0, 0, w, 0, L);
            Assert.Equal(w * L / 6, a.V, 9);

            // Point load: M = P·a·b/L under it; central deflection −PL³/48EI.
            a.PinnedPinned(3, P, 3, 7);
            Assert.Equal(P * 3 * 7 / L, a.M, 9);
            a.PinnedPinned(L / 2, P, L / 2, L / 2);
            Assert.Equal(-P * L * L * L / 48, a.Deflect, 9);

            // End couple at the left end: M = M0(1 − x/L), end rotations M0·L/3EI and M0·L/6EI.
            a.PinnedPinnedM(L / 2, M0, 0, L);
            Assert.Equal(M0 / 2, a.M, 9);
            Assert.Equal(-M0 * L / 3, a.SlopeTop, 9);
            Assert.Equal(M0 * L / 6, a.SlopeBot, 9);
            a.PinnedPinnedM(L, M0, L, 0);   // couple at the right end
            Assert.Equal(-M0, a.M, 9);
        }

        [Fact]
        public void Cantilever_Uniform_Point_Couple()
        {
            var a = new Analysis.Analysis(2.0, 1.0);
            a.Cantilever(L, w, w, 0, L);            // fixed end
            Assert.Equal(-w * L * L / 2, a.M, 9);
            Assert.Equal(-w * L, a.V, 9);
            a.Cantilever(0, w, w, 0, L);            // free end
            Assert.Equal(w * L * L * L * L / 8 / 2.0, a.Deflect, 9);

            a.Cantilever(0, P, 0, L);
            Assert.Equal(P * L * L * L / 3 / 2.0, a.Deflect, 9);
            a.Cantilever(L, P, 4, 6);
            Assert.Equal(-P * 6, a.M, 9);

            a.CantileverM(0, M0, 0, L);
            Assert.Equal(M0, a.M, 9);
            Assert.Equal(-M0 * L * L / 2 / 2.0, a.Deflect, 9);
        }
    }
}
