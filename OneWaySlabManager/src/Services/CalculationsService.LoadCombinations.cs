using OneWaySlabManager.Models;
using System.Windows.Forms;

namespace OneWaySlabManager.Services
{
    public partial class CalculationsService
    {
        /// <summary>
        /// Gets the design load combinations: the combination dialog builds the factor tables for
        /// the model's code, the labels go to ComboService[1..13] and Combo[1..12] (terms D, L, Lr,
        /// S, W, E; a factor of 1 prints the bare letter, a zero factor drops the term), the rows
        /// with a dead-load factor are counted, and the active factored labels fill the diagram
        /// picker. Pre-combined loads count as one service and one factored combination.
        /// </summary>
        public void LoadCombinations(OneWaySlabModel _oneWaySlabModel, ComboBox comboBox_CombinationInGraph)
        {
            Combinations.Combinations combDlg = _oneWaySlabModel.Calculations.CombDlg;
            combDlg.CombinationsCode = _oneWaySlabModel.CriteriaVariables.CombinationsCode;
            combDlg.SeismicProvisions = "n";
            combDlg.F1 = _oneWaySlabModel.CombinationsVariables.F1;
            combDlg.ServiceFactors_UserDefined = _oneWaySlabModel.CombinationsVariables.ServiceFactors_UserDefined;
            combDlg.FactoredFactors_UserDefined = _oneWaySlabModel.CombinationsVariables.FactoredFactors_UserDefined;
            combDlg.Populate();
            combDlg.AssignValues();

            for (int row = 0; row < 13; row++)
            {
                _oneWaySlabModel.CombinationsVariables.ComboService[row + 1] = CombinationLabel(combDlg.ServiceFactors, row);
            }
            for (int row = 0; row < 12; row++)
            {
                _oneWaySlabModel.CombinationsVariables.Combo[row + 1] = CombinationLabel(combDlg.FactoredFactors, row);
            }

            // Row 0 always counts; a later row counts when its dead-load factor is nonzero.
            _oneWaySlabModel.Calculations.NumberOfServiceCombs = 1;
            for (int row = 1; row < 13; row++)
            {
                if (combDlg.ServiceFactors[row, 0] != 0) _oneWaySlabModel.Calculations.NumberOfServiceCombs += 1;
            }

            comboBox_CombinationInGraph.Items.Clear();
            comboBox_CombinationInGraph.Items.Add(_oneWaySlabModel.CombinationsVariables.Combo[1]);
            _oneWaySlabModel.Calculations.NumberOfFactoredCombs = 1;
            for (int row = 1; row < 12; row++)
            {
                if (combDlg.FactoredFactors[row, 0] != 0)
                {
                    comboBox_CombinationInGraph.Items.Add(_oneWaySlabModel.CombinationsVariables.Combo[row + 1]);
                    _oneWaySlabModel.Calculations.NumberOfFactoredCombs += 1;
                }
            }
            comboBox_CombinationInGraph.SelectedIndex = 0;

            if (_oneWaySlabModel.Loads.PreCombined == "y")
            {
                _oneWaySlabModel.Calculations.NumberOfFactoredCombs = 1;
                _oneWaySlabModel.Calculations.NumberOfServiceCombs = 1;
            }
        }

        // For example 1.2, 1.6, 0, 0.5, 0, 0 gives "1.2D+1.6L+0.5S".
        private static string CombinationLabel(double[,] factors, int row)
        {
            string[] letters = { "D", "L", "Lr", "S", "W", "E" };
            string label = "";
            for (int c = 0; c < 6; c++)
            {
                double f = factors[row, c];
                if (f == 0) continue;
                label += (c > 0 ? "+" : "") + (f == 1 ? letters[c] : f.ToString("0.0##") + letters[c]);
            }
            return label;
        }
    }
}
