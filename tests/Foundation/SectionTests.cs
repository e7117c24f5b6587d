using Xunit;

namespace Tests.Foundation
{
    public class StressesTests
    {
        [Fact]
        public void ConcreteStressFollowsEachBranchOfTheCurves()
        {
            var s = new Stresses.Stresses();
            // Parabola (distribution 1): peak 0.9 fc at Strain0 = 1.8 (0.9 fc) / Ec, then a linear fall.
            double ec = 3605, fc = 4;
            double strain0 = 1.8 * 0.9 * fc / ec;
            Assert.Equal(0.9 * fc, s.ConcreteStress(strain0, fc, ec, 0.003, 1, "us", "Concrete"), 6);
            Assert.Equal(0.9 * fc * 0.75, s.ConcreteStress(strain0 / 2, fc, ec, 0.003, 1, "us", "Concrete"), 6);
            Assert.Equal(0.9 * fc * 0.85, s.ConcreteStress(0.0038, fc, ec, 0.003, 1, "us", "Concrete"), 6);
            Assert.Equal(0, s.ConcreteStress(-0.001, fc, ec, 0.003, 1, "us", "Concrete"));
            // Rectangular block: 0.85 fc from the top down to beta1 c; fc = 5 ksi gives beta1 0.80.
            Assert.Equal(0.85 * 5, s.ConcreteStress(0.003 * 0.21, 5, ec, 0.003, 2, "us", "Concrete"), 6);
            Assert.Equal(0, s.ConcreteStress(0.003 * 0.19, 5, ec, 0.003, 2, "us", "Concrete"));
        }

        [Fact]
        public void SteelStressIsElasticThenYieldsThenHardens()
        {
            var s = new Stresses.Stresses();
            Assert.Equal(29000 * 0.001, s.SteelStress(-0.001, 60, 29000, 1), 6);
            Assert.Equal(60, s.SteelStress(0.02, 60, 29000, 1));
            Assert.Equal(60, s.SteelStress(0.005, 60, 29000, 2));
            Assert.Equal(60 + 4.167 * 60 * 0.01, s.SteelStress(0.02, 60, 29000, 2), 6);
            Assert.Equal(75, s.SteelStress(0.08, 60, 29000, 2));
        }
    }

    public class InteractionTests
    {
        [Fact]
        public void RectangularTiedColumnPointMatchesHandCalculation()
        {
            // 16 x 16 in, four #8 corner bars at 2.5 in cover to centre, fc 4 ksi, fy 60 ksi,
            // neutral axis at c = 0.5 d = 6.75 in. By hand: a = 0.85 c = 5.7375 in,
            // Cc = 0.85 (4)(16)(5.7375) = 312.1 k; top bars eps = 0.001889, fs = 54.78 ksi,
            // Cs = (54.78 - 3.4)(1.58) = 81.2 k; bottom bars yield, Ts = 60 (1.58) = 94.8 k.
            // Pn = 298.5 k; Mn = 312.1 (8 - 2.869) + 81.2 (5.5) + 94.8 (5.5) = 2569 k-in = 214.1 k-ft;
            // eps_t = 0.003 lies in the transition: phi = 0.65 + (0.003 - 0.002069)(0.25)/(0.005 - 0.002069) = 0.729.
            var i = new Interaction.Interaction("Rectangular", 4, 60, 0.003, 2.5)
            {
                ConcreteCode = "ACI 318-14", LongBarCountTop = 2, LongBarCountRight = 0, LongBarCountRect = 4,
                TotalHeight = 16, Width = 16, LongBarArea = 0.79, TransvType = "Ties",
                ConcDistribution = 2, SteelDistribution = 1, Ec = 3605, Es = 29000,
                Units = "us", UnitDivider = 12, Material = "Concrete", RotationAngle = 0
            };
            i.InteractionPoint(0.5);
            Assert.InRange(i.Force, 298.5 * 0.99, 298.5 * 1.01);
            Assert.InRange(i.Moment, 214.1 * 0.99, 214.1 * 1.01);
            Assert.Equal(0.729, i.PhiFactor, 3);
        }

        [Fact]
        public void BeamPointIsRightOnTheFirstCall()
        {
            // 12 x 20 in beam at midspan, 3 #8 bottom bars (2.37 in2) at d' = 2.5 in, c = 0.5 d = 8.75 in:
            // the bars yield, T = 60 (2.37) = 142.2 k; Cc = 0.85 (4)(12)(0.85 x 8.75) = 303.5 k; Pn = 161.3 k.
            var i = new Interaction.Interaction("Rect", 4, 60, 0.003, 2.5)
            {
                ConcreteCode = "ACI 318-14", TotalHeight = 20, Width = 12, Location = 1, Span = 1,
                TopContAs = new double[2], TopLeftAs = new double[2], BottomContAs = new[] { 0, 2.37 },
                TopContDPrime = new double[2], TopLeftDPrime = new double[2], BottomContDPrime = new[] { 0, 2.5 },
                ConcDistribution = 2, SteelDistribution = 1, Ec = 3605, Es = 29000, Units = "us", UnitDivider = 12, Material = "Concrete"
            };
            i.InteractionPoint(0.5);
            Assert.InRange(i.Force, 161.3 * 0.98, 161.3 * 1.02);
        }

        [Fact]
        public void WallWithoutBoundaryElementsTakesMoreThan120Bars()
        {
            // 12 in x 36 ft wall, two curtains of 72 #4 bars at 6 in: 144 bars.
            var i = new Interaction.Interaction("ShearWall", 4, 60, 0.003, 2)
            {
                ConcreteCode = "ACI 318-14", WallThickness = 12, WallLength = 36, UnitDivider = 12,
                VertBarCountTop = 2, VertBarCountRight = 70, VertBarCount = 144, VertBarSpacing = 6, VertBarArea = 0.2,
                ConcDistribution = 2, SteelDistribution = 1, Ec = 3605, Es = 29000, Units = "us", Material = "Concrete"
            };
            i.InteractionPoint(0.5);
            Assert.True(i.Force > 0);
        }
    }

    public class RebarTests
    {
        [Fact]
        public void BarPropertiesInUsAndSiUnits()
        {
            var us = new Rebar.Rebar { units = "us" };
            us.BarProperties("#8");
            Assert.Equal(1.0, us.barDiameter, 6);
            Assert.Equal(0.79, us.barArea, 6);
            var si = new Rebar.Rebar { units = "si" };
            si.BarProperties("#8");
            Assert.Equal(2.54, si.barDiameter, 6);
            Assert.Equal(0.79 * 2.54 * 2.54, si.barArea, 6);
        }
    }

    public class BlockTests
    {
        [Fact]
        public void HollowMasonryPnMnInTheFaceShellAndInTheWebs()
        {
            // 48 in bar spacing, 8 in webs, 1.25 in face shell, d = 3.8 in, fy 60 ksi.
            var block = new Block.Block { Units = "us" };
            // a = (5 + 0.31 (60)) / (0.8 (2)(48)) = 0.307 in, inside the face shell:
            // Mn = 23.6 (3.8 - 0.154)(12 / 48) = 21.51 k-in per ft.
            block.PnMn(5, 0.31, 48, 8, 1.25, 3.8, 2.0, 60, "n");
            Assert.Equal(21.51, block.Mn, 2);
            Assert.Equal(1.25, block.Pn, 6);
            // fm 1 ksi, P 40 k, As 0.62: a = 77.2 / 6.4 - 1.25 (5) = 5.8125 in reaches the webs,
            // centroid X = 1.724 in, Mn = 77.2 (3.8 - 1.724)(0.25) = 40.06 k-in per ft.
            block.PnMn(40, 0.62, 48, 8, 1.25, 3.8, 1.0, 60, "n");
            Assert.Equal(5.8125, block.a, 4);
            Assert.Equal(40.06, block.Mn, 1);
        }
    }
}
