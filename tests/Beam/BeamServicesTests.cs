using System;
using System.Windows.Forms;
using BeamManager.Models;
using BeamManager.Services;
using Xunit;

namespace Tests.BeamServices
{
    /// <summary>
    /// The beam services through the driver, as the beam form calls them: LoadCombinations, then
    /// Calcs. US units, ACI 318-19, ASCE 7-10/16 combinations (combination 1 is 1.4D), no self
    /// weight, 12 x 24 in section, f'c 4 ksi, fy 60 ksi, bars 2.5 in from the faces.
    /// </summary>
    public class BeamServicesTests
    {
        private static readonly string[] Segment = { "", "Span 1", "Span 2", "Span 3", "Span 4", "Span 5", "Left Cant.", "Right Cant." };

        private static BeamModel Beam(int supports, double span)
        {
            BeamModel model = new BeamModel();
            model.Loads.SelfWeightCalc = "n";
            model.Geometry.NumberOfSupports = supports;
            for (int i = 1; i < supports; i++)
            {
                model.Geometry.SpanLength[i] = span;
            }

            return model;
        }

        /// <summary>Uniform dead load w (kip/ft) over every span.</summary>
        private static void DeadLoad(BeamModel model, double w)
        {
            for (int i = 1; i < model.Geometry.NumberOfSupports; i++)
            {
                model.Loads.Uniform[1, 1, i] = w * 1000.0;
                model.Loads.StartEnd[1, 2, i] = model.Geometry.SpanLength[i];
            }
        }

        private static void Run(BeamModel model)
        {
            CalculationsService service = new CalculationsService();
            service.LoadCombinations(model, new ComboBox());
            service.Calcs(model, Segment);
        }

        [Fact]
        public void TwoEqualSpans_UniformLoad_SupportMomentShearsAndSteel()
        {
            BeamModel model = Beam(3, 20.0);
            DeadLoad(model, 1.0);
            Run(model);

            OutputVariables o = model.OutputVariables;
            // Interior support moment wL²/8, end reactions 3wL/8, interior reaction 10wL/8.
            Assert.Equal(50.0, Math.Abs(o.M_Support[2, 1]), 1);
            Assert.Equal(7.5, o.V[0, 1, 1], 2);
            Assert.Equal(7.5, o.R[1, 1], 2);
            Assert.Equal(25.0, o.R[2, 1], 2);
            // 1.4D governs: Mu = 70 k-ft over the support, d = 24 - 2.5 = 21.5 in.
            Assert.Equal(1, o.J_MmaxNeg);
            double mn = 70.0 * 12.0 / 0.9;
            double a = 21.5 - Math.Sqrt(21.5 * 21.5 - 2.0 * mn / (0.85 * 4.0 * 12.0));
            Assert.Equal(0.85 * 4.0 * 12.0 * a / 60.0, o.AsReqNeg[2], 3);
            // Shear at the critical section d from the support face (12 + 21.5 in), 1.4D.
            double x = (12.0 + 21.5) / 12.0;
            Assert.Equal(1.4 * (7.5 - x), model.Calculations.VuLeft[1], 2);
            Assert.True(o.Mn_P0[4, 1] > 0 && o.Mn_P0[2, 1] > 0);
        }

        [Fact]
        public void SimpleSpan_MidspanDeflection_UncrackedSection()
        {
            BeamModel model = Beam(2, 20.0);
            DeadLoad(model, 0.5);
            Run(model);

            // Transformed gross section at midspan: 2 #5 top and bottom continuous, 2 #5 bottom
            // extra, each 2.5 in from its face.
            OutputVariables o = model.OutputVariables;
            double ec = 57.0 * Math.Sqrt(4000.0);
            double n = 29000.0 / ec;
            double[] area = { 0.62, 0.62, 0.62 };
            double[] y = { 21.5, 2.5, 2.5 };
            double sumA = 288.0, sumAy = 288.0 * 12.0;
            for (int k = 0; k < 3; k++) { sumA += (n - 1) * area[k]; sumAy += (n - 1) * area[k] * y[k]; }
            double yBar = sumAy / sumA;
            double ig = 12.0 * Math.Pow(24.0, 3) / 12.0 + 288.0 * Math.Pow(12.0 - yBar, 2);
            for (int k = 0; k < 3; k++) { ig += (n - 1) * area[k] * Math.Pow(y[k] - yBar, 2); }
            Assert.Equal(ig, o.Igross[1, 1], 1);
            // Ma = wL²/8 = 25 k-ft stays below Mcr, so Ieff = Ig; Δ = 5wL⁴/(384 Ec Ig).
            Assert.True(o.Mcr[1, 1] > 25.0);
            double delta = 5.0 * (0.5 / 12.0) * Math.Pow(240.0, 4) / (384.0 * ec * ig);
            Assert.Equal(delta, o.Deflection[1, 1], 3);
        }

        [Fact]
        public void UniformTorque_AboveThreshold_TorsionSteelPerAci318()
        {
            BeamModel model = Beam(2, 20.0);
            DeadLoad(model, 1.0);
            model.Loads.UniformTorsion[1, 1] = 2.0;
            Run(model);

            Calculations c = model.Calculations;
            // Torque held at both supports: T(x) = t (L/2 - x) at the critical section.
            double x = (12.0 + 21.5) / 12.0;
            double tu = 1.4 * 2.0 * (10.0 - x);
            Assert.Equal(tu, c.TuLeft[1], 2);
            // ACI 318-19 22.7.4.1: ϕTth = ϕ √f'c Acp² / pcp, Acp = 12·24, pcp = 2 (12 + 24).
            double phiTth = 0.75 * Math.Sqrt(4000.0) * 288.0 * 288.0 / 72.0 / 1000.0 / 12.0;
            Assert.Equal(phiTth, c.PhiTth, 3);
            Assert.Equal(4.0 * phiTth, c.PhiTcr, 3);
            Assert.True(tu > phiTth);
            // Closed #3 stirrup: x1, y1 to its centre line; Ao = 0.85 Aoh, θ = 45°.
            double x1 = 12.0 - 2 * (2.5 + 0.375 / 2);
            double y1 = 24.0 - 2 * (2.5 + 0.375 / 2);
            double aoh = x1 * y1;
            double ph = 2 * (x1 + y1);
            double atS = tu * 12.0 / (2 * 0.75 * 0.85 * aoh * 60.0);
            Assert.Equal(atS, c.At_s_Left[1, 1], 5);
            // 22.7.6.1 Al = At/s ph, not less than 9.6.4.3: 5√f'c Acp/fy - (At/s) ph.
            double alMin = 5.0 * Math.Sqrt(4000.0) / 1000.0 * 288.0 / 60.0 - Math.Max(atS, 25.0 * 12.0 / 60000.0) * ph;
            Assert.Equal(Math.Max(atS * ph, alMin), c.Al_Use_Left[1, 1], 4);
            // 22.7.7.1: √((Vu/bd)² + (Tu ph / 1.7 Aoh²)²) against ϕ (Vc/bd + 8√f'c), in psi.
            double vu = 1.4 * (10.0 - x);
            double stress = Math.Sqrt(Math.Pow(vu * 1000.0 / (12.0 * 21.5), 2) + Math.Pow(tu * 12000.0 * ph / (1.7 * aoh * aoh), 2));
            Assert.Equal(stress, c.CombinedStress_Left[1, 1], 1);
            // Each continuous layer gives a quarter of Al to torsion in the flexural strength.
            Assert.Equal(0.62 - c.Al_Use_Left[1, 1] / 4, c.BottomContAs_eff[1], 4);
        }

        [Fact]
        public void PreCombinedCantilevers_LiveDeflectionAndGoverningSide()
        {
            // 20 ft span, 8 ft left and 8 or 10 ft right cantilever, 1 k/ft pre-combined load
            // everywhere, absolute deflection limits only.
            foreach (double right in new[] { 8.0, 10.0 })
            {
                BeamModel model = Beam(2, 20.0);
                model.Loads.PreCombined = "y";
                model.Geometry.LeftCantExists = model.Geometry.RightCantExists = "y";
                model.Geometry.SpanLength[6] = 8.0;
                model.Geometry.SpanLength[7] = right;
                foreach (int i in new[] { 1, 6, 7 })
                {
                    model.Loads.Uniform_Precomb[1, i] = 1000.0;
                    model.Loads.StartEnd_Precomb[1, 2, i] = model.Geometry.SpanLength[i];
                }
                model.CriteriaVariables.Interior_LDelta = model.CriteriaVariables.Cantilever_LDelta = "n";
                model.CriteriaVariables.Interior_delta = model.CriteriaVariables.Cantilever_delta = "y";
                Run(model);

                OutputVariables o = model.OutputVariables;
                // Symmetric cantilevers deflect alike; the longer right one governs check C.
                if (right == 8.0) Assert.Equal(o.Deflection[2, 7], o.Deflection[2, 6], 6);
                else Assert.Equal("Right Cant.", o.Segment_MmaxDeflection);
                // The deflection factor (0.7) scales every row, the dead rows too.
                double[,] d = (double[,])o.Deflection.Clone();
                model.Loads.DeflectionFactor = 1.0;
                Run(model);
                foreach (int i in new[] { 1, 6, 7 })
                    for (int r = 1; r < 9; r++) Assert.Equal(0.7 * model.OutputVariables.Deflection[r, i], d[r, i], 6);
            }
        }

        [Fact]
        public void TwoSpans_LiveOnSecond_PositiveSteelFromThatSpansCombination()
        {
            // Dead 2 k/ft on span 1 (1.4D gives the beam's largest moment), live 1 k/ft on span 2.
            BeamModel model = Beam(3, 20.0);
            model.Loads.Uniform[1, 1, 1] = 2000.0;
            model.Loads.Uniform[1, 2, 2] = 1000.0;
            model.Loads.StartEnd[1, 2, 1] = model.Loads.StartEnd[1, 2, 2] = 20.0;
            Run(model);

            // Span 2 under 1.2D + 1.6L: support moment 4 * 400 / 16 = 100, Mu+ ≈ 11² / 3.2.
            double mn = 11.0 * 11.0 / 3.2 * 12.0 / 0.9;
            double a = 21.5 - Math.Sqrt(21.5 * 21.5 - 2.0 * mn / (0.85 * 4.0 * 12.0));
            Assert.Equal(0.85 * 4.0 * 12.0 * a / 60.0, model.OutputVariables.AsReqPos[2], 0.01);
        }

        [Fact]
        public void InvertedTee_Csa_TakesFlangeAtBottomForMinimumSteel()
        {
            BeamModel model = Beam(2, 20.0);
            DeadLoad(model, 1.0);
            model.Geometry.BeamType = "invT";
            model.CriteriaVariables.ConcreteCode = "CSA A23.3-19";
            Run(model);

            // CSA 10.5.1.2: the tension flange of positive moment is at the bottom, bt = 2.5 bw.
            Assert.Equal(2.5 * 12.0, model.Calculations.Bt_Pos, 6);
            Assert.Equal(12.0, model.Calculations.Bt_Neg, 6);
        }

        [Fact]
        public void Graph3b_FlangeEndsInsideThePicture()
        {
            using (System.Drawing.Bitmap image = (System.Drawing.Bitmap)new GraphServices().Graph3b())
            {
                // Through the flange (y 22..30), the row ends in background after the flange edge.
                int edge = image.Width - 1;
                while (edge > 0 && image.GetPixel(edge, 26).ToArgb() == System.Drawing.Color.WhiteSmoke.ToArgb()) edge--;
                Assert.True(edge < image.Width - 1, "the flange runs off the right edge");
                Assert.Equal(System.Drawing.Color.Black.ToArgb(), image.GetPixel(edge, 26).ToArgb());
            }
        }
    }
}
