/*
 * Checks the load-combination tables of Combinations, read one row at a time; per the test
 * comments, the six columns hold D, L, Lr, S, W and E. The tables come from the default
 * constructor, from AssignValues after the code, F1 or seismic inputs are set, and from edits in
 * the dialog's grid.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.Common
{
    public class CombinationsTests
    {
        /// <summary>
        /// Copies row r of a table into an array so that Assert.Equal compares it element by
        /// element; it reads columns 0 to 5 only.
        /// </summary>
        private static double[] Row(double[,] t, int r) => Enumerable.Range(0, 6).Select(j => t[r, j]).ToArray();

        [Fact]
        public void Asce710_DefaultTable_StrengthAndServiceRows()
        {
            var c = new Combinations.Combinations();
            // ASCE 7-10 2.3.2 (2)/(3): 1.2D + 1.6Lr + 0.5W and 1.2D + 1.0W + f1 L + 0.5S; (5): 1.2D + E + f1 L + 0.2S
            Assert.Equal(new[] { 1.2, 0, 1.6, 0, 0.5, 0 }, Row(c.FactoredFactors, 5));
            Assert.Equal(new[] { 1.2, 0.5, 0, 0.5, 1.0, 0 }, Row(c.FactoredFactors, 8));
            Assert.Equal(new[] { 1.2, 0.5, 0, 0.2, 0, 1.0 }, Row(c.FactoredFactors, 9));
            // ASCE 7-10 2.4.1 (6a): D + 0.75L + 0.75(0.6W) + 0.75Lr; (7): 0.6D + 0.6W
            Assert.Equal(new[] { 1.0, 0.75, 0.75, 0, 0.45, 0 }, Row(c.ServiceFactors, 8), new Tol());
            Assert.Equal(new[] { 0.6, 0, 0, 0, 0.6, 0 }, Row(c.ServiceFactors, 11));
        }

        [Fact]
        public void Asce705_WithF1_AndSeismicProvisions()
        {
            var c = new Combinations.Combinations { CombinationsCode = "ASCE 7-05", F1 = "1.0" };
            c.AssignValues();
            Assert.Equal(new[] { 1.2, 1.0, 1.6, 0, 0, 0 }, Row(c.FactoredFactors, 3));   // 1.2D + f1 L + 1.6Lr
            Assert.Equal(new[] { 1.2, 0, 0, 1.6, 0.8, 0 }, Row(c.FactoredFactors, 6));   // 1.2D + 1.6S + 0.8W
            Assert.Equal(new[] { 0.9, 0, 0, 0, 1.6, 0 }, Row(c.FactoredFactors, 10));    // 0.9D + 1.6W
            Assert.Equal(new[] { 1.0, 0, 0, 0, 1.0, 0 }, Row(c.ServiceFactors, 6));      // D + W

            // ASCE 7 12.4.2.3 with Sds = 1.0, rho = 1.3 (the old "ASCE 7-10" key reads as 7-10/16)
            c.CombinationsCode = "ASCE 7-10"; c.SeismicProvisions = "y"; c.Sds = 1.0; c.Rho = 1.3;
            // A changed code or changed seismic inputs need another AssignValues. The expected
            // rows trace as 1.2 + 0.2·Sds = 1.4 and 0.9 − 0.2·Sds = 0.7 on D, ρ = 1.3 on E, and
            // for service rows 1.0 + 0.14·Sds = 1.14, 0.6 − 0.14·Sds = 0.46 and 0.7·ρ = 0.91.
            c.AssignValues();
            Assert.Equal(new[] { 1.4, 1.0, 0, 0.2, 0, 1.3 }, Row(c.FactoredFactors, 9), new Tol());
            Assert.Equal(new[] { 0.7, 0, 0, 0, 0, 1.3 }, Row(c.FactoredFactors, 11), new Tol());
            Assert.Equal(new[] { 1.14, 0, 0, 0, 0, 0.91 }, Row(c.ServiceFactors, 7), new Tol());
            Assert.Equal(new[] { 0.46, 0, 0, 0, 0, 0.91 }, Row(c.ServiceFactors, 12), new Tol());
        }

        [Fact]
        public void UserDefined_CopiedByAssignValuesAlone()
        {
            var user = new double[12, 6];
            user[0, 0] = 1.1; user[0, 1] = 1.7;
            var c = new Combinations.Combinations { CombinationsCode = "User-defined", FactoredFactors_UserDefined = user };
            // With the User-defined code, AssignValues copies the user table into FactoredFactors
            // and leaves ServiceFactors at zero.
            c.AssignValues();
            Assert.Equal(new[] { 1.1, 1.7, 0, 0, 0, 0 }, Row(c.FactoredFactors, 0));
            Assert.Equal(0, c.FactoredFactors[1, 0]);   // unused row
            Assert.Equal(0, c.ServiceFactors[0, 0]);
        }

        [Fact]
        public void Dialog_PickCodeEditUserTable_OkReturnsCopies()
        {
            var user = new double[12, 6];
            var c = new Combinations.Combinations { CombinationsCode = "ASCE 7-05", FactoredFactors_UserDefined = user };
            c.Show();
            var combo = (ComboBox)c.Controls["comboBox_Code"];
            var grid = (DataGridView)c.Controls["dataGridView_Factored"];
            Assert.Equal("1.2D+1.6Lr+0.8W", grid.Rows[5].Cells[0].Value);
            combo.SelectedItem = "User-defined";
            Assert.False(grid.Rows[0].Cells[1].ReadOnly);
            grid.Rows[0].Cells[1].Value = "1.3";
            // Setting a cell's Value does not raise CellEndEdit, so the private handler is invoked
            // by reflection for grid column 1, row 0, which lands in user table [0, 0].
            typeof(Combinations.Combinations).GetMethod("dataGridView_CellEndEdit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(c, new object[] { grid, new DataGridViewCellEventArgs(1, 0) });
            ((Button)c.Controls["button_OK"]).PerformClick();
            Assert.Equal(DialogResult.OK, c.DialogResult);
            Assert.Equal("User-defined", c.CombinationsCode);
            Assert.Equal(1.3, c.FactoredFactors_UserDefined[0, 0]);
            Assert.Equal(0, user[0, 0]);   // the caller's array is not edited in place
            c.Dispose();
        }

        private class Tol : System.Collections.Generic.IEqualityComparer<double>
        {
            /// <summary>
            /// Values within 1e-9 of each other count as equal; the constant hash keeps hashing
            /// from separating values that Equals would match.
            /// </summary>
            public bool Equals(double a, double b) => System.Math.Abs(a - b) < 1e-9;
            public int GetHashCode(double v) => 0;
        }
    }
}
