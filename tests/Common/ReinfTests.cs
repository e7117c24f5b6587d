using Xunit;

namespace Tests.Common
{
    public class ReinfTests
    {
        [Fact]
        public void BendingAs_HandCalculation_Us_And_Si()
        {
            // Mu = 200 kip-ft, b = 12 in, d = 21.5 in, f'c = 4 ksi, fy = 60 ksi:
            // Mn = 2666.7 kip-in, a = 21.5 − √(21.5² − 2·2666.7/40.8) = 3.292 in, As = 40.8·a/60 = 2.239 in².
            var us = new Bending.Reinf("us");
            double As = us.BendingAs(200, 12, 21.5, 4, 60);
            Assert.Equal(2.239, As, 3);
            Assert.Equal(200, us.PhiMn(As, 12, 21.5, 4, 60), 6);   // tension-controlled, φ = 0.9
            Assert.True(double.IsNaN(us.BendingAs(2000, 12, 21.5, 4, 60)));

            // Mu = 270 kN-m, b = 30 cm, d = 55 cm, f'c = 28 MPa, fy = 420 MPa → As = 14.04 cm².
            Assert.Equal(14.04, new Bending.Reinf("si").BendingAs(270, 30, 55, 28, 420), 2);
        }

        [Fact]
        public void PhiMn_CompressionControlled_UsesPhi065()
        {
            // As = 10 in²: a = 14.71 in, c = 17.30 in, εt = 0.00073 < εy → φ = 0.65;
            // φMn = 0.65·600·(21.5 − 7.353)/12 = 459.8 kip-ft.
            Assert.Equal(459.8, new Bending.Reinf("us").PhiMn(10, 12, 21.5, 4, 60), 1);
        }
    }
}
