/*
 * Builds readable labels for a beam model's design load combinations and fills the graph's
 * combination selector with the factored ones. LoadCombinations first copies the code choice, the
 * F1 value and the user-defined factor sets from the model into CombDlg. It then calls Populate
 * and AssignValues, and only after that reads the ServiceFactors and FactoredFactors tables. Each
 * row of those tables becomes a text such as "1.2D+1.6L", stored in ComboService or Combo, and
 * rows are counted into NumberOfServiceCombs and NumberOfFactoredCombs. The factored labels are
 * added to the ComboBox, and when the loads are flagged as pre-combined both counts are forced
 * back to one at the end.
 */
using BeamManager.Models;
using System.Windows.Forms;

namespace BeamManager.Services
{
    public partial class CalculationsService
    {
        /// <summary>
        /// Get the design load combinations.
        /// </summary>
        /// <param name="comboBox_CombinationInGraph"></param>
        public void LoadCombinations(BeamModel _beamModel, ComboBox comboBox_CombinationInGraph)
        {

            // The model comes in as a parameter, so every read and write below goes through
            // _beamModel. Passing null throws a NullReferenceException on this first line, before
            // anything on the model or the combo box has been changed.
            _beamModel.Calculations.CombDlg.CombinationsCode = _beamModel.CriteriaVariables.CombinationsCode;
            // SeismicProvisions is set to the literal "n" on each call, whatever the model holds;
            // this method never passes a model value into it.
            _beamModel.Calculations.CombDlg.SeismicProvisions = "n";
            // F1 and the two user-defined factor sets are assigned to CombDlg before Populate and
            // AssignValues run. Those calls therefore see the values the model holds at the time
            // of this call, not values left from an earlier call.
            _beamModel.Calculations.CombDlg.F1 = _beamModel.CombinationsVariables.F1;
            // This line and the next are plain assignments with no test, so CombDlg receives
            // whatever the model holds at this moment, whichever CombinationsCode was chosen.
            _beamModel.Calculations.CombDlg.ServiceFactors_UserDefined = _beamModel.CombinationsVariables.ServiceFactors_UserDefined;
            _beamModel.Calculations.CombDlg.FactoredFactors_UserDefined = _beamModel.CombinationsVariables.FactoredFactors_UserDefined;
            // Populate runs first and AssignValues second, and every read of ServiceFactors and
            // FactoredFactors comes after both. The labels and counts below therefore reflect
            // whatever state these two calls leave in those tables.
            _beamModel.Calculations.CombDlg.Populate();
            // An exception from Populate or AssignValues ends the method here. The model then
            // holds the new CombDlg inputs but the old labels and counts, and the combo box keeps
            // its old items, since nothing below has run.
            _beamModel.Calculations.CombDlg.AssignValues();
            // Each label is built from one row of ServiceFactors, with columns 0 to 5 giving the
            // terms D, L, Lr, S, W and E in that fixed order. A zero factor drops its term, a
            // factor equal to 1 shows the bare letter, and any other value is written with format
            // "0.0##" before the letter, that is with one to three decimals. Every term except D
            // is prefixed with "+". The row [1, 1, 0, 0, 0, 0] gives "D+L". ComboService[1] holds
            // row 0, so index 0 of ComboService is not written here.
            _beamModel.CombinationsVariables.ComboService[1] =
                (_beamModel.Calculations.CombDlg.ServiceFactors[0, 0] != 0 ? (_beamModel.Calculations.CombDlg.ServiceFactors[0, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[0, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[0, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[0, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[0, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[0, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[0, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[0, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[0, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[0, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[0, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[0, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[0, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[0, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[0, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[0, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[0, 5].ToString("0.0##") + "E") : "");

            // Row 1 goes to ComboService[2]; every service block keeps this shift by one between
            // the label index and the row index. A row such as [1, 0.75, 0, 0.75, 0, 0] traces to
            // "D+0.75L+0.75S", since 0.75 has two decimals and "0.0##" keeps both.
            _beamModel.CombinationsVariables.ComboService[2] =
                (_beamModel.Calculations.CombDlg.ServiceFactors[1, 0] != 0 ? (_beamModel.Calculations.CombDlg.ServiceFactors[1, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[1, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[1, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[1, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[1, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[1, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[1, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[1, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[1, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[1, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[1, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[1, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[1, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[1, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[1, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[1, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[1, 5].ToString("0.0##") + "E") : "");

            // Row 2 fills ComboService[3]. The test for 1 is an exact equality, so a factor such
            // as 1.0001 is not treated as 1. It is formatted instead, and "0.0##" rounds it to
            // "1.0", giving "1.0D" rather than "D".
            _beamModel.CombinationsVariables.ComboService[3] =
                (_beamModel.Calculations.CombDlg.ServiceFactors[2, 0] != 0 ? (_beamModel.Calculations.CombDlg.ServiceFactors[2, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[2, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[2, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[2, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[2, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[2, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[2, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[2, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[2, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[2, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[2, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[2, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[2, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[2, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[2, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[2, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[2, 5].ToString("0.0##") + "E") : "");

            // Row 3 fills ComboService[4]. When a row's D factor is zero but a later factor is
            // not, the first term written still carries its "+", so [0, 0, 0, 0, 1, 0] yields
            // "+W".
            _beamModel.CombinationsVariables.ComboService[4] =
                (_beamModel.Calculations.CombDlg.ServiceFactors[3, 0] != 0 ? (_beamModel.Calculations.CombDlg.ServiceFactors[3, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[3, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[3, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[3, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[3, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[3, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[3, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[3, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[3, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[3, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[3, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[3, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[3, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[3, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[3, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[3, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[3, 5].ToString("0.0##") + "E") : "");

            // Row 4 fills ComboService[5]. A row whose six factors are all zero yields an empty
            // string, which is still stored at its index. Whether the row is counted further down
            // depends only on its D column.
            _beamModel.CombinationsVariables.ComboService[5] =
                (_beamModel.Calculations.CombDlg.ServiceFactors[4, 0] != 0 ? (_beamModel.Calculations.CombDlg.ServiceFactors[4, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[4, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[4, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[4, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[4, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[4, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[4, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[4, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[4, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[4, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[4, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[4, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[4, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[4, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[4, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[4, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[4, 5].ToString("0.0##") + "E") : "");

            // Row 5 fills ComboService[6]. ToString("0.0##") uses the current thread culture, so
            // where the decimal separator is a comma, a factor of 0.6 on W appears as "0,6W" in
            // the label.
            _beamModel.CombinationsVariables.ComboService[6] =
                (_beamModel.Calculations.CombDlg.ServiceFactors[5, 0] != 0 ? (_beamModel.Calculations.CombDlg.ServiceFactors[5, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[5, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[5, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[5, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[5, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[5, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[5, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[5, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[5, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[5, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[5, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[5, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[5, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[5, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[5, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[5, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[5, 5].ToString("0.0##") + "E") : "");

            // Row 6 fills ComboService[7]. Whole numbers other than 1 keep one decimal because the
            // format requires a digit after the point, so a factor of 2 on L gives "2.0L".
            _beamModel.CombinationsVariables.ComboService[7] =
                (_beamModel.Calculations.CombDlg.ServiceFactors[6, 0] != 0 ? (_beamModel.Calculations.CombDlg.ServiceFactors[6, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[6, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[6, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[6, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[6, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[6, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[6, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[6, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[6, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[6, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[6, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[6, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[6, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[6, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[6, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[6, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[6, 5].ToString("0.0##") + "E") : "");

            // Row 7 fills ComboService[8]. Factors below one keep the leading zero from the
            // format's integer part, so 0.5 on Lr is written "0.5Lr" and not ".5Lr".
            _beamModel.CombinationsVariables.ComboService[8] =
                (_beamModel.Calculations.CombDlg.ServiceFactors[7, 0] != 0 ? (_beamModel.Calculations.CombDlg.ServiceFactors[7, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[7, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[7, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[7, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[7, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[7, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[7, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[7, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[7, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[7, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[7, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[7, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[7, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[7, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[7, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[7, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[7, 5].ToString("0.0##") + "E") : "");

            // Row 8 fills ComboService[9]. The terms are plain concatenations, so the text always
            // lists D, L, Lr, S, W, E in column order, whatever the size of each factor. For
            // example, [1, 0, 0, 0.7, 0, 0] gives "D+0.7S".
            _beamModel.CombinationsVariables.ComboService[9] =
                (_beamModel.Calculations.CombDlg.ServiceFactors[8, 0] != 0 ? (_beamModel.Calculations.CombDlg.ServiceFactors[8, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[8, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[8, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[8, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[8, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[8, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[8, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[8, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[8, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[8, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[8, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[8, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[8, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[8, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[8, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[8, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[8, 5].ToString("0.0##") + "E") : "");

            // Row 9 fills ComboService[10]. The format keeps at most three decimals, so a factor
            // of 0.1234 on L appears as "0.123L". Only the text is rounded; the factor stored in
            // the table is left as it was.
            _beamModel.CombinationsVariables.ComboService[10] =
                (_beamModel.Calculations.CombDlg.ServiceFactors[9, 0] != 0 ? (_beamModel.Calculations.CombDlg.ServiceFactors[9, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[9, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[9, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[9, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[9, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[9, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[9, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[9, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[9, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[9, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[9, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[9, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[9, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[9, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[9, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[9, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[9, 5].ToString("0.0##") + "E") : "");

            // Row 10 fills ComboService[11]. A row such as [1.2, 0.5, 0, 0, 1, 0] traces to
            // "1.2D+0.5L+W": the W factor of exactly 1 drops its number while the others keep
            // theirs.
            _beamModel.CombinationsVariables.ComboService[11] =
                (_beamModel.Calculations.CombDlg.ServiceFactors[10, 0] != 0 ? (_beamModel.Calculations.CombDlg.ServiceFactors[10, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[10, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[10, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[10, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[10, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[10, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[10, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[10, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[10, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[10, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[10, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[10, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[10, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[10, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[10, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[10, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[10, 5].ToString("0.0##") + "E") : "");

            // Row 11 fills ComboService[12]. The service table must accept row indices up to 12
            // and column indices up to 5; otherwise the read throws before this assignment
            // happens.
            _beamModel.CombinationsVariables.ComboService[12] =
                (_beamModel.Calculations.CombDlg.ServiceFactors[11, 0] != 0 ? (_beamModel.Calculations.CombDlg.ServiceFactors[11, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[11, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[11, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[11, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[11, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[11, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[11, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[11, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[11, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[11, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[11, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[11, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[11, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[11, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[11, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[11, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[11, 5].ToString("0.0##") + "E") : "");

            // Row 12 is the last service row read and fills ComboService[13], so ComboService
            // needs at least fourteen slots. The row [1, 0, 0, 0, 0, 0.7] traces to "D+0.7E".
            _beamModel.CombinationsVariables.ComboService[13] =
                (_beamModel.Calculations.CombDlg.ServiceFactors[12, 0] != 0 ? (_beamModel.Calculations.CombDlg.ServiceFactors[12, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.ServiceFactors[12, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[12, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[12, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.ServiceFactors[12, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[12, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[12, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.ServiceFactors[12, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[12, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[12, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.ServiceFactors[12, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[12, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[12, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.ServiceFactors[12, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[12, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[12, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.ServiceFactors[12, 5].ToString("0.0##") + "E") : "");

            // The factored labels follow the same rules but read FactoredFactors into Combo, again
            // shifted by one, so row 0 goes to Combo[1]. Only rows 0 to 11 are read, one fewer
            // than for the service table, so Combo[0] and anything past Combo[12] are not written.
            // The row [1.4, 0, 0, 0, 0, 0] gives "1.4D".
            _beamModel.CombinationsVariables.Combo[1] =
                (_beamModel.Calculations.CombDlg.FactoredFactors[0, 0] != 0 ? (_beamModel.Calculations.CombDlg.FactoredFactors[0, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[0, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[0, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[0, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[0, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[0, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[0, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[0, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[0, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[0, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[0, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[0, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[0, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[0, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[0, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[0, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[0, 5].ToString("0.0##") + "E") : "");

            // Row 1 fills Combo[2]. With [1.2, 1.6, 0.5, 0, 0, 0] the terms are "1.2D", "+1.6L"
            // and "+0.5Lr", joined as "1.2D+1.6L+0.5Lr". This text is exactly what the combo box
            // shows if the row is added below.
            _beamModel.CombinationsVariables.Combo[2] =
                (_beamModel.Calculations.CombDlg.FactoredFactors[1, 0] != 0 ? (_beamModel.Calculations.CombDlg.FactoredFactors[1, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[1, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[1, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[1, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[1, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[1, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[1, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[1, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[1, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[1, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[1, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[1, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[1, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[1, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[1, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[1, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[1, 5].ToString("0.0##") + "E") : "");

            // Row 2 fills Combo[3]. A label is written for every row, including rows whose D
            // factor is zero; those labels stay in the model but are not added to the combo box.
            _beamModel.CombinationsVariables.Combo[3] =
                (_beamModel.Calculations.CombDlg.FactoredFactors[2, 0] != 0 ? (_beamModel.Calculations.CombDlg.FactoredFactors[2, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[2, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[2, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[2, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[2, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[2, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[2, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[2, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[2, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[2, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[2, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[2, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[2, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[2, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[2, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[2, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[2, 5].ToString("0.0##") + "E") : "");

            // Row 3 fills Combo[4]. A factor of exactly 1 on the leading term gives a bare "D"
            // with no "+", so [1, 0, 0, 0, 1.6, 0] traces to "D+1.6W".
            _beamModel.CombinationsVariables.Combo[4] =
                (_beamModel.Calculations.CombDlg.FactoredFactors[3, 0] != 0 ? (_beamModel.Calculations.CombDlg.FactoredFactors[3, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[3, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[3, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[3, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[3, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[3, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[3, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[3, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[3, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[3, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[3, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[3, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[3, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[3, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[3, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[3, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[3, 5].ToString("0.0##") + "E") : "");

            // Row 4 fills Combo[5]. Every label is rebuilt from scratch on each call, so labels
            // from an earlier call are overwritten for rows 0 to 11. This holds even when the new
            // row is all zeros, which leaves an empty string.
            _beamModel.CombinationsVariables.Combo[5] =
                (_beamModel.Calculations.CombDlg.FactoredFactors[4, 0] != 0 ? (_beamModel.Calculations.CombDlg.FactoredFactors[4, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[4, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[4, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[4, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[4, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[4, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[4, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[4, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[4, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[4, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[4, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[4, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[4, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[4, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[4, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[4, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[4, 5].ToString("0.0##") + "E") : "");

            // Row 5 fills Combo[6]. The row [0.9, 0, 0, 0, 1, 0] traces to "0.9D+W": the D term
            // keeps its number, and the W term of 1 shows only the letter.
            _beamModel.CombinationsVariables.Combo[6] =
                (_beamModel.Calculations.CombDlg.FactoredFactors[5, 0] != 0 ? (_beamModel.Calculations.CombDlg.FactoredFactors[5, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[5, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[5, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[5, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[5, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[5, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[5, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[5, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[5, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[5, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[5, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[5, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[5, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[5, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[5, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[5, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[5, 5].ToString("0.0##") + "E") : "");

            // Row 6 fills Combo[7]. Each nonzero factor produces its own term, even when two
            // factors are equal, so [1.2, 1, 0, 0.2, 0, 0] gives "1.2D+L+0.2S".
            _beamModel.CombinationsVariables.Combo[7] =
                (_beamModel.Calculations.CombDlg.FactoredFactors[6, 0] != 0 ? (_beamModel.Calculations.CombDlg.FactoredFactors[6, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[6, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[6, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[6, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[6, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[6, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[6, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[6, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[6, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[6, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[6, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[6, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[6, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[6, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[6, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[6, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[6, 5].ToString("0.0##") + "E") : "");

            // Row 7 fills Combo[8]. The Combo strings are the same objects added as combo box
            // items below, so any change to the formatting rules here also changes the text shown
            // in the selector.
            _beamModel.CombinationsVariables.Combo[8] =
                (_beamModel.Calculations.CombDlg.FactoredFactors[7, 0] != 0 ? (_beamModel.Calculations.CombDlg.FactoredFactors[7, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[7, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[7, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[7, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[7, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[7, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[7, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[7, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[7, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[7, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[7, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[7, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[7, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[7, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[7, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[7, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[7, 5].ToString("0.0##") + "E") : "");

            // Row 8 fills Combo[9]. The row [1.2, 1, 0, 0, 0, 1] traces to "1.2D+L+E", since both
            // the L and E factors are exactly 1.
            _beamModel.CombinationsVariables.Combo[9] =
                (_beamModel.Calculations.CombDlg.FactoredFactors[8, 0] != 0 ? (_beamModel.Calculations.CombDlg.FactoredFactors[8, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[8, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[8, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[8, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[8, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[8, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[8, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[8, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[8, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[8, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[8, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[8, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[8, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[8, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[8, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[8, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[8, 5].ToString("0.0##") + "E") : "");

            // Row 9 fills Combo[10]. The factor read is whatever AssignValues left in
            // FactoredFactors, and nothing here checks its range, so a factor of 10 prints as
            // "10.0".
            _beamModel.CombinationsVariables.Combo[10] =
                (_beamModel.Calculations.CombDlg.FactoredFactors[9, 0] != 0 ? (_beamModel.Calculations.CombDlg.FactoredFactors[9, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[9, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[9, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[9, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[9, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[9, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[9, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[9, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[9, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[9, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[9, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[9, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[9, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[9, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[9, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[9, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[9, 5].ToString("0.0##") + "E") : "");

            // Row 10 fills Combo[11]. As with the service labels, the text depends on the current
            // culture, so the same factors can give different text on machines with different
            // number formats.
            _beamModel.CombinationsVariables.Combo[11] =
                (_beamModel.Calculations.CombDlg.FactoredFactors[10, 0] != 0 ? (_beamModel.Calculations.CombDlg.FactoredFactors[10, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[10, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[10, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[10, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[10, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[10, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[10, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[10, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[10, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[10, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[10, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[10, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[10, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[10, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[10, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[10, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[10, 5].ToString("0.0##") + "E") : "");

            // Row 11 is the last factored row and fills Combo[12], so FactoredFactors needs at
            // least twelve rows and Combo at least thirteen slots.
            _beamModel.CombinationsVariables.Combo[12] =
                (_beamModel.Calculations.CombDlg.FactoredFactors[11, 0] != 0 ? (_beamModel.Calculations.CombDlg.FactoredFactors[11, 0] == 1 ? "D" : _beamModel.Calculations.CombDlg.FactoredFactors[11, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[11, 1] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[11, 1] == 1 ? "L" : _beamModel.Calculations.CombDlg.FactoredFactors[11, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[11, 2] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[11, 2] == 1 ? "Lr" : _beamModel.Calculations.CombDlg.FactoredFactors[11, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[11, 3] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[11, 3] == 1 ? "S" : _beamModel.Calculations.CombDlg.FactoredFactors[11, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[11, 4] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[11, 4] == 1 ? "W" : _beamModel.Calculations.CombDlg.FactoredFactors[11, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.FactoredFactors[11, 5] != 0 ? "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[11, 5] == 1 ? "E" : _beamModel.Calculations.CombDlg.FactoredFactors[11, 5].ToString("0.0##") + "E") : "");

            // NumberOfServiceCombs starts at 1 because row 0 is counted without any test; each of
            // rows 1 to 12 then adds one when its D factor is nonzero. Only column 0 is tested, so
            // a row with D zero but, say, W nonzero is not counted even though its label was built
            // above.
            _beamModel.Calculations.NumberOfServiceCombs = 1;
            // The tests are independent, so the result is a count and not a last index. If rows 1,
            // 2 and 5 have nonzero D and rows 3 and 4 do not, the count is 4, while the last
            // counted label sits at ComboService[6].
            if (_beamModel.Calculations.CombDlg.ServiceFactors[1, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;
            if (_beamModel.Calculations.CombDlg.ServiceFactors[2, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;
            if (_beamModel.Calculations.CombDlg.ServiceFactors[3, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;
            if (_beamModel.Calculations.CombDlg.ServiceFactors[4, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;
            if (_beamModel.Calculations.CombDlg.ServiceFactors[5, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;
            if (_beamModel.Calculations.CombDlg.ServiceFactors[6, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;
            // Every row is tested and the loop of tests does not stop at the first zero D, so the
            // counted rows need not be consecutive.
            if (_beamModel.Calculations.CombDlg.ServiceFactors[7, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;
            if (_beamModel.Calculations.CombDlg.ServiceFactors[8, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;
            if (_beamModel.Calculations.CombDlg.ServiceFactors[9, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;
            if (_beamModel.Calculations.CombDlg.ServiceFactors[10, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;
            if (_beamModel.Calculations.CombDlg.ServiceFactors[11, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;
            // Row 12 is the last row tested, so the service count lies between 1 and 13.
            if (_beamModel.Calculations.CombDlg.ServiceFactors[12, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;

            // Items.Add appends, so clearing first stops items from an earlier call from
            // accumulating. After Clear the box has no selection, which is why SelectedIndex is
            // set again at the end.
            comboBox_CombinationInGraph.Items.Clear();
            // Combo[1] is added without any test and always becomes item 0, matching the count of
            // 1 set below for the factored combinations. This ensures index 0 exists when it is
            // selected at the end.
            comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[1]);


            // Each row from 1 to 11 with a nonzero D both adds its label and raises
            // NumberOfFactoredCombs inside the same braces. After these tests the item count
            // therefore equals the count, which lies between 1 and 12.
            _beamModel.Calculations.NumberOfFactoredCombs = 1;
            // Items are appended in row order and skipped rows leave no gap, so an item's index
            // need not equal its row. With rows 1 and 3 nonzero and row 2 zero, the items are
            // Combo[1], Combo[2] and Combo[4], and item 2 refers to row 3.
            if (_beamModel.Calculations.CombDlg.FactoredFactors[1, 0] != 0) { comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[2]); _beamModel.Calculations.NumberOfFactoredCombs += 1; }
            if (_beamModel.Calculations.CombDlg.FactoredFactors[2, 0] != 0) { comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[3]); _beamModel.Calculations.NumberOfFactoredCombs += 1; }
            if (_beamModel.Calculations.CombDlg.FactoredFactors[3, 0] != 0) { comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[4]); _beamModel.Calculations.NumberOfFactoredCombs += 1; }
            if (_beamModel.Calculations.CombDlg.FactoredFactors[4, 0] != 0) { comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[5]); _beamModel.Calculations.NumberOfFactoredCombs += 1; }
            if (_beamModel.Calculations.CombDlg.FactoredFactors[5, 0] != 0) { comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[6]); _beamModel.Calculations.NumberOfFactoredCombs += 1; }
            // As with the service count, only the D factor decides. A row with D zero is left out
            // of both the box and the count, even if its label is not empty.
            if (_beamModel.Calculations.CombDlg.FactoredFactors[6, 0] != 0) { comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[7]); _beamModel.Calculations.NumberOfFactoredCombs += 1; }
            if (_beamModel.Calculations.CombDlg.FactoredFactors[7, 0] != 0) { comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[8]); _beamModel.Calculations.NumberOfFactoredCombs += 1; }
            if (_beamModel.Calculations.CombDlg.FactoredFactors[8, 0] != 0) { comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[9]); _beamModel.Calculations.NumberOfFactoredCombs += 1; }
            if (_beamModel.Calculations.CombDlg.FactoredFactors[9, 0] != 0) { comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[10]); _beamModel.Calculations.NumberOfFactoredCombs += 1; }
            if (_beamModel.Calculations.CombDlg.FactoredFactors[10, 0] != 0) { comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[11]); _beamModel.Calculations.NumberOfFactoredCombs += 1; }
            // Row 11 is the last row tested, matching the last factored label built above.
            if (_beamModel.Calculations.CombDlg.FactoredFactors[11, 0] != 0) { comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[12]); _beamModel.Calculations.NumberOfFactoredCombs += 1; }
            // Selecting index 0 picks Combo[1]. Clear left the selection at -1, so this assignment
            // changes it and the ComboBox raises SelectedIndexChanged. Any handler therefore runs
            // now, before the PreCombined check below can alter the counts.
            comboBox_CombinationInGraph.SelectedIndex = 0;

            // The comparison is an exact, case-sensitive string match on "y"; "Y", null or any
            // other value leaves the counts as computed above.
            if (_beamModel.Loads.PreCombined == "y")
            {
                // With pre-combined loads both counts drop to 1, but the labels and the combo box
                // items built above are left as they are. The box may therefore list more entries
                // than NumberOfFactoredCombs reports.
                _beamModel.Calculations.NumberOfFactoredCombs = 1;
                // The service count is reset the same way, however many rows had a nonzero D
                // factor.
                _beamModel.Calculations.NumberOfServiceCombs = 1;
            }
        }
    }
}
