/*
 * Checks BracedK and SwayK against alignment-chart readings at ψA = ψB = 1, and against the limits
 * with ψ at zero and at 1e9, to two or three decimals.
 */
using Xunit;

namespace Tests.Common
{
    public class KFactorTests
    {
        [Fact]
        public void AlignmentChart_BracedAndSway()
        {
            // Chart values: ψA = ψB = 1 → braced 0.77, sway 1.32; fixed/pinned limits 0.5, 1.0 and 2.0.
            Assert.Equal(0.77, k_factor.BracedK(1, 1), 2);
            Assert.Equal(1.32, k_factor.SwayK(1, 1), 2);
            Assert.Equal(0.5, k_factor.BracedK(0, 0), 3);
            Assert.Equal(1.0, k_factor.BracedK(1e9, 1e9), 2);
            Assert.Equal(2.0, k_factor.SwayK(0, 1e9), 2);
        }
    }
}
