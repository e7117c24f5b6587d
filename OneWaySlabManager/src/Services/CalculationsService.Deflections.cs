/*
 * Computes effective moments of inertia, immediate and long-term deflections, allowable deflection
 * limits and the governing deflection ratios from values already stored on the model, and writes
 * every result back into OutputVariables. Data moves forward through the stages.
 * Cracking-to-applied moment ratios give effective inertias at the left support, midspan and right
 * support of each span. These are blended into one averaged inertia per span, which then divides
 * the MaxDelta terms to give a deflection for each load case. Those deflections are finally
 * checked against absolute or span-ratio limits. Loads.PreCombined chooses between separate
 * load-case columns and a single column scaled by percentages, and CriteriaVariables.ConcreteCode
 * chooses the inertia expression. All state is shared through the one model instance, so Mcr, Icr,
 * Igross, M_Support, MmaxPosUnfactored, MaxDelta, Ec, Lambda and the slope arrays must hold
 * results before this runs.
 */
using OneWaySlabManager.Models;
using System;

namespace OneWaySlabManager.Services
{
    public partial class CalculationsService
    {
        #region Deflections

        /// <summary>
        /// Runs four regions in a fixed order, and each region reads what the region before it
        /// wrote. Region A fills the McrMa and Ieff arrays and the per-span averages. Region B
        /// turns those averages into the Deflection table. Region C builds the allowable limits and
        /// the LDeltaControls count. Region D picks the governing ratios and the controlling span.
        /// If the order changed, a later region would read values left from an earlier call, or
        /// default values. The segment array is used only on the last line, where it is indexed by
        /// the controlling span number, which runs from 1 to 7.
        /// </summary>
        private void Deflections(OneWaySlabModel _oneWaySlabModel, string[] segment)
        {

            #region A) INCEF - Effective moment of Inertia

            // The exact string "n" means each load case has its own moment column: column 1 with
            // dead, and columns 2 to 5 with the other cases named by the arrays they feed. Any
            // other value, including null or "N", goes to the else branch. There the moments come
            // from columns 1 to 3, scaled by DeadPercent, LivePercent and LiveContinuousPercent,
            // and the roof, snow and wind results are copied from dead plus live.
            if (_oneWaySlabModel.Loads.PreCombined == "n")
            {
                // The loop always runs spans 1 to 5, whatever NumberOfSupports says. So M_Support
                // needs rows 1 to 6 (row i + 1 is read), and MmaxPosUnfactored needs columns 1 to
                // 5. Each pass fills three sections of span i. Row 0 is the left support and reads
                // M_Support[i, ...]. Row 1 is midspan and reads MmaxPosUnfactored[..., i]. Row 2
                // is the right support and reads M_Support[i + 1, ...].
                for (int i = 1; i < 6; i++)
                {
                    // The ratio is Mcr over the absolute applied moment, so hogging and sagging
                    // moments are treated alike. The 0.001 floor prevents division by zero. For
                    // example, Mcr 10 and moment -20 give 0.5, while Mcr 10 and moment 0 give 10 /
                    // 0.001 = 10000. Both inertia expressions below turn such a large ratio into
                    // Igross.
                    _oneWaySlabModel.OutputVariables.McrMaDead[0, i] = _oneWaySlabModel.OutputVariables.Mcr[0, i] / Math.Max(0.001, Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1]));

                    // The dead and live moments are added before Abs is taken, so moments of
                    // opposite sign cancel. For example, -30 and +5 give 25, not 35. The same
                    // add-then-Abs rule holds for every combined case in this region.
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, i] = _oneWaySlabModel.OutputVariables.Mcr[0, i] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 2])));
                    // The sustained moment is dead plus the continuous share of columns 2 and 3
                    // together, with LiveContinuousPercent read as a percentage. Example:
                    // LiveContinuousPercent 25, dead 20, column 2 = 8 and column 3 = 4 give 20 +
                    // 0.25 * 12 = 23, so with Mcr 10 the ratio is about 0.435.
                    _oneWaySlabModel.OutputVariables.McrMaLiveSustained[0, i] = _oneWaySlabModel.OutputVariables.Mcr[0, i] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.M_Support[i, 1] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) *
                                                                    (_oneWaySlabModel.OutputVariables.M_Support[i, 2] + _oneWaySlabModel.OutputVariables.M_Support[i, 3]))));
                    // This line and the next two pair the dead column with column 3, column 4 and
                    // column 5, in the order of the LiveRoof, Snow and Wind array names. Each
                    // pairing is taken on its own, so these cases are never added to the live
                    // column.
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[0, i] = _oneWaySlabModel.OutputVariables.Mcr[0, i] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 3])));
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[0, i] = _oneWaySlabModel.OutputVariables.Mcr[0, i] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 4])));
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[0, i] = _oneWaySlabModel.OutputVariables.Mcr[0, i] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 5])));


                    // An exact, case-sensitive string match selects the expression. Any other
                    // ConcreteCode text, including a different edition string, falls to the else
                    // branch with the cubic interpolation capped at Igross.
                    if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        // If the unfloored applied moment is more than two thirds of Mcr, Ieff =
                        // Icr / (1 - ((2/3) * McrMa)^2 * (1 - Icr / Igross)); otherwise the
                        // section keeps Igross. Example: Mcr 10, moment 20, Icr 200, Igross 1000.
                        // Then McrMa is 0.5, the squared term is (1/3)^2 = 0.111, and 0.111 * 0.8
                        // = 0.089. This gives Ieff = 200 / 0.911 ≈ 219.5.
                        _oneWaySlabModel.OutputVariables.IeffDead[0, i] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[0, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[0, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDead[0, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[0, i] / _oneWaySlabModel.OutputVariables.Igross[0, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[0, i];
                        // The threshold test uses the raw dead-plus-live sum, while the ratio
                        // inside uses the floored value. The floor only matters when the moment is
                        // near zero, and then the test fails and Igross is returned anyway. So the
                        // two cannot disagree in practice.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[0, i] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 2]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[0, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[0, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[0, i] / _oneWaySlabModel.OutputVariables.Igross[0, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[0, i];
                        // The test here rebuilds the same sustained moment that McrMaLiveSustained
                        // used, with LiveContinuousPercent. If the expression for the sustained
                        // moment changes, it must change here and in the ratio line together, or
                        // the threshold and the ratio will describe different moments.
                        _oneWaySlabModel.OutputVariables.IeffLiveSustained[0, i] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.OutputVariables.M_Support[i, 2] +
                            _oneWaySlabModel.OutputVariables.M_Support[i, 3])) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[0, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[0, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaLiveSustained[0, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[0, i] / _oneWaySlabModel.OutputVariables.Igross[0, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[0, i];
                        // If |dead + column 3| is at most two thirds of Mcr, for example 6 against
                        // Mcr 10 (threshold 6.67), the section counts as uncracked and Igross is
                        // used unchanged. It is not interpolated toward Icr.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[0, i] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 3]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[0, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[0, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[0, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[0, i] / _oneWaySlabModel.OutputVariables.Igross[0, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[0, i];
                        // The snow case follows the same rule. It reads column 4 and the
                        // McrMaDeadPlusSnow ratio from the same row and span, so the ratio must be
                        // computed before this line runs.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[0, i] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 4]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[0, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[0, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[0, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[0, i] / _oneWaySlabModel.OutputVariables.Igross[0, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[0, i];
                        // The wind case reads column 5. Like every expression in this branch, it
                        // depends on McrMaDeadPlusWind[0, i] computed a few lines above in the
                        // same pass.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[0, i] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 5]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[0, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[0, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[0, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[0, i] / _oneWaySlabModel.OutputVariables.Igross[0, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[0, i];
                    }
                    else
                    {
                        // The cubic form is r^3 * Igross + (1 - r^3) * Icr, capped at Igross by
                        // Math.Min. Example: r 0.5, Igross 1000, Icr 200 gives 0.125 * 1000 +
                        // 0.875 * 200 = 300. When r is above 1 the uncapped sum goes past Igross:
                        // r 2 gives 8000 - 1400 = 6600. The cap then returns 1000.
                        _oneWaySlabModel.OutputVariables.IeffDead[0, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[0, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDead[0, i], 3) * _oneWaySlabModel.OutputVariables.Igross[0, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDead[0, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[0, i]));
                        // No separate cracked or uncracked test is needed here. Math.Min does that
                        // job, because whenever Mcr exceeds the applied moment the interpolated
                        // value rises above Igross and gets cut back to it.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[0, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[0, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, i], 3) * _oneWaySlabModel.OutputVariables.Igross[0, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[0, i]));
                        // The sustained inertia uses the ratio built from dead plus the continuous
                        // share of columns 2 and 3. It is later averaged on its own into
                        // IeffAvgLiveSustained and used in row 7 of the Deflection table.
                        _oneWaySlabModel.OutputVariables.IeffLiveSustained[0, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[0, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaLiveSustained[0, i], 3) * _oneWaySlabModel.OutputVariables.Igross[0, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaLiveSustained[0, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[0, i]));
                        // The roof, snow and wind inertias on this and the next two lines each use
                        // their own ratio. They therefore differ from the dead-plus-live value
                        // whenever columns 3, 4 and 5 differ from column 2.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[0, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[0, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[0, i], 3) * _oneWaySlabModel.OutputVariables.Igross[0, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[0, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[0, i]));
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[0, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[0, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[0, i], 3) * _oneWaySlabModel.OutputVariables.Igross[0, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[0, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[0, i]));
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[0, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[0, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[0, i], 3) * _oneWaySlabModel.OutputVariables.Igross[0, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[0, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[0, i]));
                    }

                    // Midspan reads MmaxPosUnfactored with the load case first and the span
                    // second, the reverse of M_Support, which is support first and case second.
                    // Row 1 of every McrMa and Ieff array belongs to this midspan section.
                    _oneWaySlabModel.OutputVariables.McrMaDead[1, i] = _oneWaySlabModel.OutputVariables.Mcr[1, i] / Math.Max(0.001, Math.Abs(_oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, i]));

                    // The midspan dead-plus-live moment adds cases 1 and 2 of the positive moment
                    // array before Abs. As at the supports, opposite signs reduce the moment and
                    // raise the ratio.
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[1, i] = _oneWaySlabModel.OutputVariables.Mcr[1, i] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, i] + _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[2, i])));
                    // Example with LiveContinuousPercent 50: dead 12, live 6 and case 3 = 2 give
                    // 12 + 0.5 * 8 = 16. With Mcr 8 the ratio is 0.5, and that ratio drives the
                    // midspan sustained inertia below.
                    _oneWaySlabModel.OutputVariables.McrMaLiveSustained[1, i] = _oneWaySlabModel.OutputVariables.Mcr[1, i] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, i] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) *
                                                                    (_oneWaySlabModel.OutputVariables.MmaxPosUnfactored[2, i] + _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[3, i]))));
                    // This line and the next two mirror the support lines but read cases 3, 4 and
                    // 5 of the positive moment array for span i.
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[1, i] = _oneWaySlabModel.OutputVariables.Mcr[1, i] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, i] + _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[3, i])));
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[1, i] = _oneWaySlabModel.OutputVariables.Mcr[1, i] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, i] + _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[4, i])));
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[1, i] = _oneWaySlabModel.OutputVariables.Mcr[1, i] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, i] + _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[5, i])));

                    // This test is repeated for every section rather than made once per run. Any
                    // change to the accepted ConcreteCode text has to be made at each of these
                    // checks to keep all sections on the same expression.
                    if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        // The midspan ACI-19 branch uses row 1 of Mcr, Icr and Igross. Each
                        // section keeps its own properties, because the support and midspan
                        // sections can have different reinforcement.
                        _oneWaySlabModel.OutputVariables.IeffDead[1, i] = Math.Abs(_oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, i]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[1, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[1, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDead[1, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[1, i] / _oneWaySlabModel.OutputVariables.Igross[1, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[1, i];
                        // The threshold compares the raw midspan sum of cases 1 and 2 with two
                        // thirds of the row 1 Mcr. If Icr equals Igross, the denominator becomes 1
                        // and Ieff equals Icr = Igross.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[1, i] = Math.Abs(_oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, i] + _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[2, i]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[1, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[1, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[1, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[1, i] / _oneWaySlabModel.OutputVariables.Igross[1, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[1, i];
                        // The sustained threshold and the McrMaLiveSustained[1, i] ratio are built
                        // from the same moment expression. Only the floor and Abs in the ratio
                        // differ.
                        _oneWaySlabModel.OutputVariables.IeffLiveSustained[1, i] = Math.Abs(_oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, i] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.OutputVariables.MmaxPosUnfactored[2, i] +
                            _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[3, i])) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[1, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[1, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaLiveSustained[1, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[1, i] / _oneWaySlabModel.OutputVariables.Igross[1, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[1, i];
                        // Roof at midspan: case 3 added to dead. Below two thirds of the row 1 Mcr
                        // the section keeps Igross.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[1, i] = Math.Abs(_oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, i] + _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[3, i]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[1, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[1, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[1, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[1, i] / _oneWaySlabModel.OutputVariables.Igross[1, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[1, i];
                        // Snow at midspan reads case 4 of MmaxPosUnfactored for span i.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[1, i] = Math.Abs(_oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, i] + _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[4, i]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[1, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[1, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[1, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[1, i] / _oneWaySlabModel.OutputVariables.Igross[1, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[1, i];
                        // Wind at midspan reads case 5. This is the last ACI-19 midspan value, and
                        // all six must be set before the averaging loop runs.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[1, i] = Math.Abs(_oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, i] + _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[5, i]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[1, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[1, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[1, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[1, i] / _oneWaySlabModel.OutputVariables.Igross[1, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[1, i];
                    }
                    else
                    {
                        // The same cubic cap as at the supports, with row 1 properties. Example: r
                        // 0.8 gives r^3 0.512, so 0.512 * Igross + 0.488 * Icr. With 1000 and 200
                        // that is 609.6.
                        _oneWaySlabModel.OutputVariables.IeffDead[1, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[1, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDead[1, i], 3) * _oneWaySlabModel.OutputVariables.Igross[1, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDead[1, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[1, i]));
                        // Dead-plus-live midspan inertia by the cubic rule. A lower ratio, meaning
                        // a higher moment, moves the result toward Icr.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[1, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[1, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[1, i], 3) * _oneWaySlabModel.OutputVariables.Igross[1, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[1, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[1, i]));
                        // The sustained midspan inertia uses the ratio from McrMaLiveSustained[1,
                        // i].
                        _oneWaySlabModel.OutputVariables.IeffLiveSustained[1, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[1, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaLiveSustained[1, i], 3) * _oneWaySlabModel.OutputVariables.Igross[1, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaLiveSustained[1, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[1, i]));
                        // The roof, snow and wind midspan inertias on this and the next two lines
                        // use their own ratios from cases 3, 4 and 5.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[1, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[1, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[1, i], 3) * _oneWaySlabModel.OutputVariables.Igross[1, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[1, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[1, i]));
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[1, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[1, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[1, i], 3) * _oneWaySlabModel.OutputVariables.Igross[1, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[1, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[1, i]));
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[1, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[1, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[1, i], 3) * _oneWaySlabModel.OutputVariables.Igross[1, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[1, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[1, i]));
                    }

                    // The right-support section of span i reads support row i + 1, the same row
                    // that the next pass uses for its left-support section. Each section still
                    // uses its own Mcr, Icr and Igross column, so the two inertias at one support
                    // can differ. On the pass for span 5 this reads row 6.
                    _oneWaySlabModel.OutputVariables.McrMaDead[2, i] = _oneWaySlabModel.OutputVariables.Mcr[2, i] / Math.Max(0.001, Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1]));

                    // Right-support dead plus live adds columns 1 and 2 of row i + 1 before Abs.
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, i] = _oneWaySlabModel.OutputVariables.Mcr[2, i] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 2])));
                    // The sustained moment at the right support is built the same way as on the
                    // left, but from row i + 1.
                    _oneWaySlabModel.OutputVariables.McrMaLiveSustained[2, i] = _oneWaySlabModel.OutputVariables.Mcr[2, i] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) *
                                                                    (_oneWaySlabModel.OutputVariables.M_Support[i + 1, 2] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 3]))));
                    // This line and the next two read columns 3, 4 and 5 of row i + 1 for roof,
                    // snow and wind.
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[2, i] = _oneWaySlabModel.OutputVariables.Mcr[2, i] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 3])));
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[2, i] = _oneWaySlabModel.OutputVariables.Mcr[2, i] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 4])));
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[2, i] = _oneWaySlabModel.OutputVariables.Mcr[2, i] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 5])));

                    // The right-support section goes through the same ConcreteCode branch, so all
                    // three sections of a span always use the same expression.
                    if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        // The right-support ACI-19 inertia uses row 2 properties and the row i + 1
                        // dead moment. With moment 0 the test fails and the result is Igross[2,
                        // i].
                        _oneWaySlabModel.OutputVariables.IeffDead[2, i] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[2, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[2, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDead[2, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[2, i] / _oneWaySlabModel.OutputVariables.Igross[2, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[2, i];
                        // The dead-plus-live threshold at the right support uses the sum of
                        // columns 1 and 2 of row i + 1.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[2, i] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 2]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[2, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[2, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[2, i] / _oneWaySlabModel.OutputVariables.Igross[2, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[2, i];
                        // The sustained threshold at the right support repeats the
                        // LiveContinuousPercent expression used by McrMaLiveSustained[2, i].
                        _oneWaySlabModel.OutputVariables.IeffLiveSustained[2, i] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.OutputVariables.M_Support[i + 1, 2] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 3])) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[2, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[2, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaLiveSustained[2, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[2, i] / _oneWaySlabModel.OutputVariables.Igross[2, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[2, i];
                        // Roof at the right support: column 3 of row i + 1.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[2, i] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 3]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[2, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[2, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[2, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[2, i] / _oneWaySlabModel.OutputVariables.Igross[2, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[2, i];
                        // Snow at the right support: column 4 of row i + 1.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[2, i] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 4]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[2, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[2, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[2, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[2, i] / _oneWaySlabModel.OutputVariables.Igross[2, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[2, i];
                        // Wind at the right support: column 5 of row i + 1.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[2, i] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 5]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[2, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[2, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[2, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[2, i] / _oneWaySlabModel.OutputVariables.Igross[2, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[2, i];
                    }
                    else
                    {
                        // The cubic rule for the right-support section, with row 2 properties.
                        _oneWaySlabModel.OutputVariables.IeffDead[2, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[2, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDead[2, i], 3) * _oneWaySlabModel.OutputVariables.Igross[2, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDead[2, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[2, i]));
                        // Dead-plus-live right-support inertia by the cubic rule with
                        // McrMaDeadPlusLive[2, i].
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[2, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[2, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, i], 3) * _oneWaySlabModel.OutputVariables.Igross[2, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[2, i]));
                        // Sustained right-support inertia by the cubic rule.
                        _oneWaySlabModel.OutputVariables.IeffLiveSustained[2, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[2, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaLiveSustained[2, i], 3) * _oneWaySlabModel.OutputVariables.Igross[2, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaLiveSustained[2, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[2, i]));
                        // Roof, snow and wind right-support inertias on this and the next two
                        // lines, by the cubic rule.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[2, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[2, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[2, i], 3) * _oneWaySlabModel.OutputVariables.Igross[2, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[2, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[2, i]));
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[2, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[2, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[2, i], 3) * _oneWaySlabModel.OutputVariables.Igross[2, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[2, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[2, i]));
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[2, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[2, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[2, i], 3) * _oneWaySlabModel.OutputVariables.Igross[2, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[2, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[2, i]));
                    }
                }

                //center of last span
                _oneWaySlabModel.OutputVariables.McrMaDead[2, 6] = _oneWaySlabModel.OutputVariables.Mcr[2, 6] / Math.Max(0.001, Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[1, 1]));

                // Column 6 is filled only in row 2, from the moments at support 1. Later,
                // IeffAvg...[6] takes exactly this value and pairs it with SpanLength[6] and
                // SlopeLeft to get the left-cantilever deflection. So span 6 is evaluated at this
                // one section, with no three-point blend.
                _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, 6] = _oneWaySlabModel.OutputVariables.Mcr[2, 6] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.M_Support[1, 1] + _oneWaySlabModel.OutputVariables.M_Support[1, 2])));
                // The sustained ratio for column 6 uses support 1, columns 1 to 3, with
                // LiveContinuousPercent applied to columns 2 and 3 together.
                _oneWaySlabModel.OutputVariables.McrMaLiveSustained[2, 6] = _oneWaySlabModel.OutputVariables.Mcr[2, 6] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.M_Support[1, 1] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) *
                                                                    (_oneWaySlabModel.OutputVariables.M_Support[1, 2] + _oneWaySlabModel.OutputVariables.M_Support[1, 3]))));
                // The roof, snow and wind ratios for column 6 on this and the next two lines read
                // columns 3, 4 and 5 of support 1.
                _oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[2, 6] = _oneWaySlabModel.OutputVariables.Mcr[2, 6] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.M_Support[1, 1] + _oneWaySlabModel.OutputVariables.M_Support[1, 3])));
                _oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[2, 6] = _oneWaySlabModel.OutputVariables.Mcr[2, 6] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.M_Support[1, 1] + _oneWaySlabModel.OutputVariables.M_Support[1, 4])));
                _oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[2, 6] = _oneWaySlabModel.OutputVariables.Mcr[2, 6] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.M_Support[1, 1] + _oneWaySlabModel.OutputVariables.M_Support[1, 5])));

                // Column 6 goes through the same ConcreteCode switch as the span loop.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    // ACI-19 dead inertia for column 6. The test compares |M_Support[1, 1]| with
                    // two thirds of Mcr[2, 6].
                    _oneWaySlabModel.OutputVariables.IeffDead[2, 6] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[1, 1]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[2, 6])
                                        ? _oneWaySlabModel.OutputVariables.Icr[2, 6] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDead[2, 6], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[2, 6] / _oneWaySlabModel.OutputVariables.Igross[2, 6])))
                                        : _oneWaySlabModel.OutputVariables.Igross[2, 6];
                    // Dead-plus-live inertia for column 6, from support 1 columns 1 and 2.
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[2, 6] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[1, 1] + _oneWaySlabModel.OutputVariables.M_Support[1, 2]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[2, 6])
                                        ? _oneWaySlabModel.OutputVariables.Icr[2, 6] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, 6], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[2, 6] / _oneWaySlabModel.OutputVariables.Igross[2, 6])))
                                        : _oneWaySlabModel.OutputVariables.Igross[2, 6];
                    // Sustained inertia for column 6. The threshold moment matches the one in
                    // McrMaLiveSustained[2, 6].
                    _oneWaySlabModel.OutputVariables.IeffLiveSustained[2, 6] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[1, 1] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.OutputVariables.M_Support[1, 2] + _oneWaySlabModel.OutputVariables.M_Support[1, 3])) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[2, 6])
                                        ? _oneWaySlabModel.OutputVariables.Icr[2, 6] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaLiveSustained[2, 6], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[2, 6] / _oneWaySlabModel.OutputVariables.Igross[2, 6])))
                                        : _oneWaySlabModel.OutputVariables.Igross[2, 6];
                    // The roof, snow and wind inertias for column 6 on this and the next two lines
                    // use support 1 columns 3, 4 and 5.
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[2, 6] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[1, 1] + _oneWaySlabModel.OutputVariables.M_Support[1, 3]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[2, 6])
                                        ? _oneWaySlabModel.OutputVariables.Icr[2, 6] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[2, 6], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[2, 6] / _oneWaySlabModel.OutputVariables.Igross[2, 6])))
                                        : _oneWaySlabModel.OutputVariables.Igross[2, 6];
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[2, 6] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[1, 1] + _oneWaySlabModel.OutputVariables.M_Support[1, 4]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[2, 6])
                                        ? _oneWaySlabModel.OutputVariables.Icr[2, 6] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[2, 6], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[2, 6] / _oneWaySlabModel.OutputVariables.Igross[2, 6])))
                                        : _oneWaySlabModel.OutputVariables.Igross[2, 6];
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[2, 6] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[1, 1] + _oneWaySlabModel.OutputVariables.M_Support[1, 5]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[2, 6])
                                        ? _oneWaySlabModel.OutputVariables.Icr[2, 6] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[2, 6], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[2, 6] / _oneWaySlabModel.OutputVariables.Igross[2, 6])))
                                        : _oneWaySlabModel.OutputVariables.Igross[2, 6];
                }
                else
                {
                    // Cubic dead inertia for column 6, capped at Igross[2, 6].
                    _oneWaySlabModel.OutputVariables.IeffDead[2, 6] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[2, 6],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDead[2, 6], 3) * _oneWaySlabModel.OutputVariables.Igross[2, 6]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDead[2, 6], 3)) * _oneWaySlabModel.OutputVariables.Icr[2, 6]));
                    // Cubic dead-plus-live inertia for column 6.
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[2, 6] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[2, 6],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, 6], 3) * _oneWaySlabModel.OutputVariables.Igross[2, 6]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, 6], 3)) * _oneWaySlabModel.OutputVariables.Icr[2, 6]));
                    // Cubic sustained inertia for column 6.
                    _oneWaySlabModel.OutputVariables.IeffLiveSustained[2, 6] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[2, 6],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaLiveSustained[2, 6], 3) * _oneWaySlabModel.OutputVariables.Igross[2, 6]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaLiveSustained[2, 6], 3)) * _oneWaySlabModel.OutputVariables.Icr[2, 6]));
                    // Cubic roof, snow and wind inertias for column 6 on this and the next two
                    // lines.
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[2, 6] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[2, 6],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[2, 6], 3) * _oneWaySlabModel.OutputVariables.Igross[2, 6]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[2, 6], 3)) * _oneWaySlabModel.OutputVariables.Icr[2, 6]));
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[2, 6] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[2, 6],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[2, 6], 3) * _oneWaySlabModel.OutputVariables.Igross[2, 6]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[2, 6], 3)) * _oneWaySlabModel.OutputVariables.Icr[2, 6]));
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[2, 6] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[2, 6],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[2, 6], 3) * _oneWaySlabModel.OutputVariables.Igross[2, 6]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[2, 6], 3)) * _oneWaySlabModel.OutputVariables.Icr[2, 6]));
                }

                //Cantilever end
                _oneWaySlabModel.OutputVariables.McrMaDead[0, 7] = _oneWaySlabModel.OutputVariables.Mcr[0, 7] / Math.Max(0.001, Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 1]));

                // Column 7 is filled only in row 0, from the moments at the support numbered
                // NumberOfSupports, which must be a valid M_Support row. Later, IeffAvg...[7]
                // takes this value for the right-cantilever deflection, so it too is a
                // single-section value.
                _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, 7] = _oneWaySlabModel.OutputVariables.Mcr[0, 7] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 1] +
                                                                    _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 2])));
                // The sustained ratio for column 7 applies LiveContinuousPercent to columns 2 and
                // 3 of the last support row.
                _oneWaySlabModel.OutputVariables.McrMaLiveSustained[0, 7] = _oneWaySlabModel.OutputVariables.Mcr[0, 7] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 1] +
                                                                    (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 2] +
                                                                    _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 3]))));
                // The roof, snow and wind ratios for column 7 on this and the next two lines read
                // columns 3, 4 and 5 of the last support row.
                _oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[0, 7] = _oneWaySlabModel.OutputVariables.Mcr[0, 7] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 1] +
                                                                    _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 3])));
                _oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[0, 7] = _oneWaySlabModel.OutputVariables.Mcr[0, 7] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 1] +
                                                                    _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 4])));
                _oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[0, 7] = _oneWaySlabModel.OutputVariables.Mcr[0, 7] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 1] +
                                                                    _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 5])));

                // Column 7 uses the same code switch.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    // ACI-19 dead inertia at the last support, compared against two thirds of
                    // Mcr[0, 7].
                    _oneWaySlabModel.OutputVariables.IeffDead[0, 7] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 1]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[0, 7])
                                        ? _oneWaySlabModel.OutputVariables.Icr[0, 7] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDead[0, 7], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[0, 7] / _oneWaySlabModel.OutputVariables.Igross[0, 7])))
                                        : _oneWaySlabModel.OutputVariables.Igross[0, 7];
                    // Dead-plus-live inertia at the last support.
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[0, 7] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 1] + _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 2]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[0, 7])
                                        ? _oneWaySlabModel.OutputVariables.Icr[0, 7] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, 7], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[0, 7] / _oneWaySlabModel.OutputVariables.Igross[0, 7])))
                                        : _oneWaySlabModel.OutputVariables.Igross[0, 7];
                    // Sustained inertia at the last support. Its threshold matches the moment in
                    // McrMaLiveSustained[0, 7].
                    _oneWaySlabModel.OutputVariables.IeffLiveSustained[0, 7] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 1] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) *
                                                                    (_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 2] + _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 3])) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[0, 7])
                                        ? _oneWaySlabModel.OutputVariables.Icr[0, 7] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaLiveSustained[0, 7], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[0, 7] / _oneWaySlabModel.OutputVariables.Igross[0, 7])))
                                        : _oneWaySlabModel.OutputVariables.Igross[0, 7];
                    // Roof, snow and wind inertias at the last support, on this and the next two
                    // lines.
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[0, 7] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 1] + _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 3]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[0, 7])
                                        ? _oneWaySlabModel.OutputVariables.Icr[0, 7] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[0, 7], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[0, 7] / _oneWaySlabModel.OutputVariables.Igross[0, 7])))
                                        : _oneWaySlabModel.OutputVariables.Igross[0, 7];
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[0, 7] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 1] + _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 4]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[0, 7])
                                        ? _oneWaySlabModel.OutputVariables.Icr[0, 7] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[0, 7], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[0, 7] / _oneWaySlabModel.OutputVariables.Igross[0, 7])))
                                        : _oneWaySlabModel.OutputVariables.Igross[0, 7];
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[0, 7] = Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 1] + _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 5]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[0, 7])
                                        ? _oneWaySlabModel.OutputVariables.Icr[0, 7] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[0, 7], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[0, 7] / _oneWaySlabModel.OutputVariables.Igross[0, 7])))
                                        : _oneWaySlabModel.OutputVariables.Igross[0, 7];
                }
                else
                {
                    // Cubic dead inertia for column 7, capped at Igross[0, 7].
                    _oneWaySlabModel.OutputVariables.IeffDead[0, 7] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[0, 7],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDead[0, 7], 3) * _oneWaySlabModel.OutputVariables.Igross[0, 7]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDead[0, 7], 3)) * _oneWaySlabModel.OutputVariables.Icr[0, 7]));
                    // Cubic dead-plus-live inertia for column 7.
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[0, 7] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[0, 7],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, 7], 3) * _oneWaySlabModel.OutputVariables.Igross[0, 7]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, 7], 3)) * _oneWaySlabModel.OutputVariables.Icr[0, 7]));
                    // Cubic sustained inertia for column 7.
                    _oneWaySlabModel.OutputVariables.IeffLiveSustained[0, 7] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[0, 7],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaLiveSustained[0, 7], 3) * _oneWaySlabModel.OutputVariables.Igross[0, 7]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaLiveSustained[0, 7], 3)) * _oneWaySlabModel.OutputVariables.Icr[0, 7]));
                    // Cubic roof, snow and wind inertias for column 7 on this and the next two
                    // lines.
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[0, 7] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[0, 7],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[0, 7], 3) * _oneWaySlabModel.OutputVariables.Igross[0, 7]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[0, 7], 3)) * _oneWaySlabModel.OutputVariables.Icr[0, 7]));
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[0, 7] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[0, 7],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[0, 7], 3) * _oneWaySlabModel.OutputVariables.Igross[0, 7]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[0, 7], 3)) * _oneWaySlabModel.OutputVariables.Icr[0, 7]));
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[0, 7] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[0, 7],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[0, 7], 3) * _oneWaySlabModel.OutputVariables.Igross[0, 7]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[0, 7], 3)) * _oneWaySlabModel.OutputVariables.Icr[0, 7]));
                }
            }
            else
            {
                // In the pre-combined path, each moment is column 1, 2 or 3 scaled by a load
                // percentage. Only the dead, dead-plus-live and sustained ratios are computed. The
                // roof, snow and wind ratios and inertias are copies of dead plus live.
                for (int i = 1; i < 6; i++)
                {
                    // Example: DeadPercent 60 and M_Support[i, 1] = 50 give a moment of 30, so Mcr
                    // 15 gives a ratio of 0.5. DeadPercent 0 makes the floored denominator 0.001,
                    // and the section ends up at Igross.
                    _oneWaySlabModel.OutputVariables.McrMaDead[0, i] = _oneWaySlabModel.OutputVariables.Mcr[0, i] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[i, 1]));

                    // Dead-plus-live is DeadPercent of column 1 plus LivePercent of column 2.
                    // Example: 60 percent of 50 plus 40 percent of 20 gives 38.
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, i] = _oneWaySlabModel.OutputVariables.Mcr[0, i] / Math.Max(0.001, Math.Abs(((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[i, 1] +
                                                                        (_oneWaySlabModel.Loads.LivePercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[i, 2])));
                    // In this path the sustained share multiplies both percentages. With
                    // LiveContinuousPercent 25 and LivePercent 40, columns 2 and 3 are scaled by
                    // 0.25 * 0.40 = 0.10 before the dead share is added.
                    _oneWaySlabModel.OutputVariables.McrMaLiveSustained[0, i] = _oneWaySlabModel.OutputVariables.Mcr[0, i] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[i, 1] +
                                                            (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.Loads.LivePercent / 100) * (_oneWaySlabModel.OutputVariables.M_Support[i, 2] + _oneWaySlabModel.OutputVariables.M_Support[i, 3])));
                    // This line and the next two copy the dead-plus-live ratio into the roof, snow
                    // and wind arrays, so those cases track dead plus live exactly in this path.
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[0, i] = _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, i];
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[0, i] = _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, i];
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[0, i] = _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, i];

                    // The code switch here covers only the three computed inertias. The three
                    // copies follow inside each branch.
                    if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        // ACI-19 dead inertia with the scaled dead moment. It uses the same
                        // threshold logic as the separate-case path.
                        _oneWaySlabModel.OutputVariables.IeffDead[0, i] = Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[i, 1]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[0, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[0, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDead[0, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[0, i] / _oneWaySlabModel.OutputVariables.Igross[0, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[0, i];
                        // The dead-plus-live threshold uses the scaled sum of columns 1 and 2,
                        // matching the ratio computed above.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[0, i] = Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[i, 1] + (_oneWaySlabModel.Loads.LivePercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[i, 2]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[0, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[0, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[0, i] / _oneWaySlabModel.OutputVariables.Igross[0, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[0, i];
                        // The sustained threshold uses the doubly scaled columns 2 and 3, matching
                        // McrMaLiveSustained[0, i].
                        _oneWaySlabModel.OutputVariables.IeffLiveSustained[0, i] = Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[i, 1] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.Loads.LivePercent / 100) *
                                                            (_oneWaySlabModel.OutputVariables.M_Support[i, 2] + _oneWaySlabModel.OutputVariables.M_Support[i, 3])) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[0, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[0, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaLiveSustained[0, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[0, i] / _oneWaySlabModel.OutputVariables.Igross[0, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[0, i];
                        // This line and the next two copy the dead-plus-live inertia after it is
                        // set. Moving them above the assignment would copy the previous value
                        // instead.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[0, i] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[0, i];
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[0, i] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[0, i];
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[0, i] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[0, i];
                    }
                    else
                    {
                        // Cubic dead inertia in the pre-combined path, with the scaled ratio.
                        _oneWaySlabModel.OutputVariables.IeffDead[0, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[0, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDead[0, i], 3) * _oneWaySlabModel.OutputVariables.Igross[0, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDead[0, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[0, i]));
                        // Cubic dead-plus-live inertia with the scaled ratio.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[0, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[0, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, i], 3) * _oneWaySlabModel.OutputVariables.Igross[0, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[0, i]));
                        // Cubic sustained inertia with the doubly scaled live share.
                        _oneWaySlabModel.OutputVariables.IeffLiveSustained[0, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[0, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaLiveSustained[0, i], 3) * _oneWaySlabModel.OutputVariables.Igross[0, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaLiveSustained[0, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[0, i]));
                        // The copies come after the dead-plus-live cubic value, for the same
                        // ordering reason as in the ACI-19 branch.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[0, i] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[0, i];
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[0, i] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[0, i];
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[0, i] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[0, i];
                    }

                    // Midspan in the pre-combined path scales cases 1 to 3 of MmaxPosUnfactored in
                    // the same way the supports scale M_Support.
                    _oneWaySlabModel.OutputVariables.McrMaDead[1, i] = _oneWaySlabModel.OutputVariables.Mcr[1, i] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, i]));

                    // Midspan dead plus live: DeadPercent of case 1 plus LivePercent of case 2.
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[1, i] = _oneWaySlabModel.OutputVariables.Mcr[1, i] / Math.Max(0.001, Math.Abs(((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, i] +
                                                                        (_oneWaySlabModel.Loads.LivePercent / 100) * _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[2, i])));
                    // Midspan sustained: DeadPercent of case 1 plus LiveContinuousPercent times
                    // LivePercent of cases 2 and 3 combined.
                    _oneWaySlabModel.OutputVariables.McrMaLiveSustained[1, i] = _oneWaySlabModel.OutputVariables.Mcr[1, i] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, i] +
                                                            (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.Loads.LivePercent / 100) * (_oneWaySlabModel.OutputVariables.MmaxPosUnfactored[2, i] + _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[3, i])));
                    // The roof, snow and wind midspan ratios are copies of dead plus live.
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[1, i] = _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[1, i];
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[1, i] = _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[1, i];
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[1, i] = _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[1, i];

                    // Code switch for the midspan pre-combined inertias.
                    if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        // ACI-19 midspan dead inertia from the scaled case 1 moment.
                        _oneWaySlabModel.OutputVariables.IeffDead[1, i] = Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, i]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[1, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[1, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDead[1, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[1, i] / _oneWaySlabModel.OutputVariables.Igross[1, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[1, i];
                        // ACI-19 midspan dead-plus-live inertia. The threshold matches the scaled
                        // sum in McrMaDeadPlusLive[1, i].
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[1, i] = Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, i] + (_oneWaySlabModel.Loads.LivePercent / 100) * _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[2, i]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[1, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[1, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[1, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[1, i] / _oneWaySlabModel.OutputVariables.Igross[1, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[1, i];
                        // ACI-19 midspan sustained inertia, with the doubly scaled live share.
                        _oneWaySlabModel.OutputVariables.IeffLiveSustained[1, i] = Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[1, i] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.Loads.LivePercent / 100) *
                                                            (_oneWaySlabModel.OutputVariables.MmaxPosUnfactored[2, i] + _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[3, i])) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[1, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[1, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaLiveSustained[1, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[1, i] / _oneWaySlabModel.OutputVariables.Igross[1, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[1, i];
                        // The midspan roof, snow and wind inertias are copied once dead plus live
                        // is set.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[1, i] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[1, i];
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[1, i] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[1, i];
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[1, i] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[1, i];
                    }
                    else
                    {
                        // Cubic midspan dead inertia in the pre-combined path.
                        _oneWaySlabModel.OutputVariables.IeffDead[1, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[1, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDead[1, i], 3) * _oneWaySlabModel.OutputVariables.Igross[1, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDead[1, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[1, i]));
                        // Cubic midspan dead-plus-live inertia.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[1, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[1, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[1, i], 3) * _oneWaySlabModel.OutputVariables.Igross[1, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[1, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[1, i]));
                        // Cubic midspan sustained inertia.
                        _oneWaySlabModel.OutputVariables.IeffLiveSustained[1, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[1, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaLiveSustained[1, i], 3) * _oneWaySlabModel.OutputVariables.Igross[1, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaLiveSustained[1, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[1, i]));
                        // Copies of the cubic midspan dead-plus-live inertia.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[1, i] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[1, i];
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[1, i] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[1, i];
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[1, i] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[1, i];
                    }

                    // Right support in the pre-combined path: scaled column 1 of row i + 1.
                    _oneWaySlabModel.OutputVariables.McrMaDead[2, i] = _oneWaySlabModel.OutputVariables.Mcr[2, i] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[i + 1, 1]));

                    // Right-support dead plus live, scaled columns 1 and 2 of row i + 1.
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, i] = _oneWaySlabModel.OutputVariables.Mcr[2, i] / Math.Max(0.001, Math.Abs(((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] +
                                                                        (_oneWaySlabModel.Loads.LivePercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[i + 1, 2])));
                    // Right-support sustained moment, with the doubly scaled columns 2 and 3 of
                    // row i + 1.
                    _oneWaySlabModel.OutputVariables.McrMaLiveSustained[2, i] = _oneWaySlabModel.OutputVariables.Mcr[2, i] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] +
                                                            (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.Loads.LivePercent / 100) * (_oneWaySlabModel.OutputVariables.M_Support[i + 1, 2] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 3])));
                    // The right-support roof, snow and wind ratios are copies of dead plus live.
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[2, i] = _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, i];
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[2, i] = _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, i];
                    _oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[2, i] = _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, i];

                    // Code switch for the right-support pre-combined inertias.
                    if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        // ACI-19 right-support dead inertia from the scaled dead moment at row i +
                        // 1.
                        _oneWaySlabModel.OutputVariables.IeffDead[2, i] = Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[i + 1, 1]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[2, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[2, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDead[2, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[2, i] / _oneWaySlabModel.OutputVariables.Igross[2, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[2, i];
                        // ACI-19 right-support dead-plus-live inertia.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[2, i] = Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + (_oneWaySlabModel.Loads.LivePercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[i + 1, 2]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[2, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[2, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[2, i] / _oneWaySlabModel.OutputVariables.Igross[2, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[2, i];
                        // ACI-19 right-support sustained inertia.
                        _oneWaySlabModel.OutputVariables.IeffLiveSustained[2, i] = Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.Loads.LivePercent / 100) *
                                                            (_oneWaySlabModel.OutputVariables.M_Support[i + 1, 2] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 3])) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[2, i])
                                        ? _oneWaySlabModel.OutputVariables.Icr[2, i] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaLiveSustained[2, i], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[2, i] / _oneWaySlabModel.OutputVariables.Igross[2, i])))
                                        : _oneWaySlabModel.OutputVariables.Igross[2, i];
                        // The right-support roof, snow and wind inertias are copied after dead
                        // plus live is set.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[2, i] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[2, i];
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[2, i] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[2, i];
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[2, i] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[2, i];
                    }
                    else
                    {
                        // Cubic right-support dead inertia.
                        _oneWaySlabModel.OutputVariables.IeffDead[2, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[2, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDead[2, i], 3) * _oneWaySlabModel.OutputVariables.Igross[2, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDead[2, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[2, i]));
                        // Cubic right-support dead-plus-live inertia.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[2, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[2, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, i], 3) * _oneWaySlabModel.OutputVariables.Igross[2, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[2, i]));
                        // Cubic right-support sustained inertia.
                        _oneWaySlabModel.OutputVariables.IeffLiveSustained[2, i] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[2, i],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaLiveSustained[2, i], 3) * _oneWaySlabModel.OutputVariables.Igross[2, i]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaLiveSustained[2, i], 3)) * _oneWaySlabModel.OutputVariables.Icr[2, i]));
                        // Copies of the cubic right-support dead-plus-live inertia.
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[2, i] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[2, i];
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[2, i] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[2, i];
                        _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[2, i] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[2, i];
                    }
                }

                //center of last span
                _oneWaySlabModel.OutputVariables.McrMaDead[2, 6] = _oneWaySlabModel.OutputVariables.Mcr[2, 6] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[1, 1]));

                // Column 6 in the pre-combined path reads support 1 with the same percentage
                // scaling as the spans.
                _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, 6] = _oneWaySlabModel.OutputVariables.Mcr[2, 6] / Math.Max(0.001, Math.Abs(((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[1, 1] +
                                                                    (_oneWaySlabModel.Loads.LivePercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[1, 2])));
                // Column 6 sustained ratio, with the doubly scaled live share.
                _oneWaySlabModel.OutputVariables.McrMaLiveSustained[2, 6] = _oneWaySlabModel.OutputVariables.Mcr[2, 6] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[1, 1] +
                                                            (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.Loads.LivePercent / 100) * (_oneWaySlabModel.OutputVariables.M_Support[1, 2] + _oneWaySlabModel.OutputVariables.M_Support[1, 3])));
                // This line and the next two copy the column 6 dead-plus-live ratio into roof,
                // snow and wind.
                _oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[2, 6] = _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, 6];
                _oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[2, 6] = _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, 6];
                _oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[2, 6] = _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, 6];

                // Code switch for column 6 in the pre-combined path.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    // ACI-19 dead inertia for column 6, from the scaled support 1 dead moment.
                    _oneWaySlabModel.OutputVariables.IeffDead[2, 6] = Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[1, 1]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[2, 6])
                                        ? _oneWaySlabModel.OutputVariables.Icr[2, 6] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDead[2, 6], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[2, 6] / _oneWaySlabModel.OutputVariables.Igross[2, 6])))
                                        : _oneWaySlabModel.OutputVariables.Igross[2, 6];
                    // ACI-19 dead-plus-live inertia for column 6.
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[2, 6] = Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[1, 1] + (_oneWaySlabModel.Loads.LivePercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[1, 2]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[2, 6])
                                        ? _oneWaySlabModel.OutputVariables.Icr[2, 6] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, 6], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[2, 6] / _oneWaySlabModel.OutputVariables.Igross[2, 6])))
                                        : _oneWaySlabModel.OutputVariables.Igross[2, 6];
                    // ACI-19 sustained inertia for column 6.
                    _oneWaySlabModel.OutputVariables.IeffLiveSustained[2, 6] = Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[1, 1] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.Loads.LivePercent / 100) *
                                                            (_oneWaySlabModel.OutputVariables.M_Support[1, 2] + _oneWaySlabModel.OutputVariables.M_Support[1, 3])) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[2, 6])
                                        ? _oneWaySlabModel.OutputVariables.Icr[2, 6] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaLiveSustained[2, 6], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[2, 6] / _oneWaySlabModel.OutputVariables.Igross[2, 6])))
                                        : _oneWaySlabModel.OutputVariables.Igross[2, 6];
                    // These three use the dead-plus-live threshold together with the copied ratio.
                    // So roof, snow and wind each come out equal to IeffDeadPlusLive[2, 6].
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[2, 6] = Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[1, 1] + (_oneWaySlabModel.Loads.LivePercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[1, 2]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[2, 6])
                                        ? _oneWaySlabModel.OutputVariables.Icr[2, 6] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[2, 6], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[2, 6] / _oneWaySlabModel.OutputVariables.Igross[2, 6])))
                                        : _oneWaySlabModel.OutputVariables.Igross[2, 6];
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[2, 6] = Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[1, 1] + (_oneWaySlabModel.Loads.LivePercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[1, 2]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[2, 6])
                                        ? _oneWaySlabModel.OutputVariables.Icr[2, 6] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[2, 6], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[2, 6] / _oneWaySlabModel.OutputVariables.Igross[2, 6])))
                                        : _oneWaySlabModel.OutputVariables.Igross[2, 6];
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[2, 6] = Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[1, 1] + (_oneWaySlabModel.Loads.LivePercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[1, 2]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[2, 6])
                                        ? _oneWaySlabModel.OutputVariables.Icr[2, 6] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[2, 6], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[2, 6] / _oneWaySlabModel.OutputVariables.Igross[2, 6])))
                                        : _oneWaySlabModel.OutputVariables.Igross[2, 6];
                }
                else
                {
                    // Cubic dead inertia for column 6 in the pre-combined path.
                    _oneWaySlabModel.OutputVariables.IeffDead[2, 6] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[2, 6],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDead[2, 6], 3) * _oneWaySlabModel.OutputVariables.Igross[2, 6]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDead[2, 6], 3)) * _oneWaySlabModel.OutputVariables.Icr[2, 6]));
                    // Cubic dead-plus-live inertia for column 6.
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[2, 6] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[2, 6],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, 6], 3) * _oneWaySlabModel.OutputVariables.Igross[2, 6]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[2, 6], 3)) * _oneWaySlabModel.OutputVariables.Icr[2, 6]));
                    // Cubic sustained inertia for column 6.
                    _oneWaySlabModel.OutputVariables.IeffLiveSustained[2, 6] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[2, 6],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaLiveSustained[2, 6], 3) * _oneWaySlabModel.OutputVariables.Igross[2, 6]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaLiveSustained[2, 6], 3)) * _oneWaySlabModel.OutputVariables.Icr[2, 6]));
                    // The ratios were copied from dead plus live, so these three cubic results
                    // equal IeffDeadPlusLive[2, 6].
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[2, 6] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[2, 6],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[2, 6], 3) * _oneWaySlabModel.OutputVariables.Igross[2, 6]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[2, 6], 3)) * _oneWaySlabModel.OutputVariables.Icr[2, 6]));
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[2, 6] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[2, 6],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[2, 6], 3) * _oneWaySlabModel.OutputVariables.Igross[2, 6]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[2, 6], 3)) * _oneWaySlabModel.OutputVariables.Icr[2, 6]));
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[2, 6] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[2, 6],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[2, 6], 3) * _oneWaySlabModel.OutputVariables.Igross[2, 6]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[2, 6], 3)) * _oneWaySlabModel.OutputVariables.Icr[2, 6]));
                }

                //Cantilever end
                _oneWaySlabModel.OutputVariables.McrMaDead[0, 7] = _oneWaySlabModel.OutputVariables.Mcr[0, 7] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 1]));

                // Column 7 in the pre-combined path reads the last support row with percentage
                // scaling.
                _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, 7] = _oneWaySlabModel.OutputVariables.Mcr[0, 7] / Math.Max(0.001, Math.Abs(((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 1] +
                                                                    (_oneWaySlabModel.Loads.LivePercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 2])));
                // Column 7 sustained ratio, with the doubly scaled live share.
                _oneWaySlabModel.OutputVariables.McrMaLiveSustained[0, 7] = _oneWaySlabModel.OutputVariables.Mcr[0, 7] / Math.Max(0.001, Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 1] +
                                                            (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.Loads.LivePercent / 100) * (_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 2] + _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 3])));
                // This line and the next two copy the column 7 dead-plus-live ratio into roof,
                // snow and wind.
                _oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[0, 7] = _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, 7];
                _oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[0, 7] = _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, 7];
                _oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[0, 7] = _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, 7];

                // Code switch for column 7 in the pre-combined path.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    // ACI-19 dead inertia for column 7, from the scaled dead moment at the last
                    // support.
                    _oneWaySlabModel.OutputVariables.IeffDead[0, 7] = Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 1]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[0, 7])
                                        ? _oneWaySlabModel.OutputVariables.Icr[0, 7] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDead[0, 7], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[0, 7] / _oneWaySlabModel.OutputVariables.Igross[0, 7])))
                                        : _oneWaySlabModel.OutputVariables.Igross[0, 7];
                    // ACI-19 dead-plus-live inertia for column 7.
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[0, 7] = Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 1] + (_oneWaySlabModel.Loads.LivePercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 2]) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[0, 7])
                                        ? _oneWaySlabModel.OutputVariables.Icr[0, 7] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, 7], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[0, 7] / _oneWaySlabModel.OutputVariables.Igross[0, 7])))
                                        : _oneWaySlabModel.OutputVariables.Igross[0, 7];
                    // ACI-19 sustained inertia for column 7, with the doubly scaled live share.
                    _oneWaySlabModel.OutputVariables.IeffLiveSustained[0, 7] = Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 1] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.Loads.LivePercent / 100) *
                                                                    (_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 2] + _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 3])) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[0, 7])
                                        ? _oneWaySlabModel.OutputVariables.Icr[0, 7] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaLiveSustained[0, 7], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[0, 7] / _oneWaySlabModel.OutputVariables.Igross[0, 7])))
                                        : _oneWaySlabModel.OutputVariables.Igross[0, 7];
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[0, 7] = Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 1] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.Loads.LivePercent / 100) *
                                                                    (_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 2] + _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 3])) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[0, 7])
                                        ? _oneWaySlabModel.OutputVariables.Icr[0, 7] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[0, 7], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[0, 7] / _oneWaySlabModel.OutputVariables.Igross[0, 7])))
                                        : _oneWaySlabModel.OutputVariables.Igross[0, 7];
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[0, 7] = Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 1] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.Loads.LivePercent / 100) *
                                                                    (_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 2] + _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 3])) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[0, 7])
                                        ? _oneWaySlabModel.OutputVariables.Icr[0, 7] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[0, 7], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[0, 7] / _oneWaySlabModel.OutputVariables.Igross[0, 7])))
                                        : _oneWaySlabModel.OutputVariables.Igross[0, 7];
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[0, 7] = Math.Abs((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 1] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.Loads.LivePercent / 100) *
                                                                    (_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 2] + _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, 3])) > ((2f / 3f) * _oneWaySlabModel.OutputVariables.Mcr[0, 7])
                                        ? _oneWaySlabModel.OutputVariables.Icr[0, 7] / (1 - Math.Pow((2f / 3f) * _oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[0, 7], 2) * (1 - (_oneWaySlabModel.OutputVariables.Icr[0, 7] / _oneWaySlabModel.OutputVariables.Igross[0, 7])))
                                        : _oneWaySlabModel.OutputVariables.Igross[0, 7];
                }
                else
                {
                    // Cubic dead inertia for column 7 in the pre-combined path.
                    _oneWaySlabModel.OutputVariables.IeffDead[0, 7] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[0, 7],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDead[0, 7], 3) * _oneWaySlabModel.OutputVariables.Igross[0, 7]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDead[0, 7], 3)) * _oneWaySlabModel.OutputVariables.Icr[0, 7]));
                    // Cubic dead-plus-live inertia for column 7.
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[0, 7] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[0, 7],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, 7], 3) * _oneWaySlabModel.OutputVariables.Igross[0, 7]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLive[0, 7], 3)) * _oneWaySlabModel.OutputVariables.Icr[0, 7]));
                    // Cubic sustained inertia for column 7.
                    _oneWaySlabModel.OutputVariables.IeffLiveSustained[0, 7] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[0, 7],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaLiveSustained[0, 7], 3) * _oneWaySlabModel.OutputVariables.Igross[0, 7]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaLiveSustained[0, 7], 3)) * _oneWaySlabModel.OutputVariables.Icr[0, 7]));
                    // Cubic roof, snow and wind inertias for column 7 on this and the next two
                    // lines. They use the copied dead-plus-live ratios.
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[0, 7] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[0, 7],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[0, 7], 3) * _oneWaySlabModel.OutputVariables.Igross[0, 7]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusLiveRoof[0, 7], 3)) * _oneWaySlabModel.OutputVariables.Icr[0, 7]));
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[0, 7] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[0, 7],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[0, 7], 3) * _oneWaySlabModel.OutputVariables.Igross[0, 7]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusSnow[0, 7], 3)) * _oneWaySlabModel.OutputVariables.Icr[0, 7]));
                    _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[0, 7] = Math.Min(_oneWaySlabModel.OutputVariables.Igross[0, 7],
                            (Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[0, 7], 3) * _oneWaySlabModel.OutputVariables.Igross[0, 7]) + ((1 - Math.Pow(_oneWaySlabModel.OutputVariables.McrMaDeadPlusWind[0, 7], 3)) * _oneWaySlabModel.OutputVariables.Icr[0, 7]));
                }
            }

            // Blends the three sections of spans 1 to 5 into one inertia per span and load case.
            // An end counts as carrying moment when the absolute value of that case's support
            // moment exceeds 0.1. This test always uses the unscaled M_Support columns, even in
            // the pre-combined path.
            for (int i = 1; i < 6; i++)
            {
                // With both ends loaded the weights are 0.7, 0.15 and 0.15, which sum to 1.
                // Example: midspan 300, left 200, right 250 give 210 + 0.15 * 450 = 277.5.
                if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1]) > 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1]) > 0.1)
                {
                    _oneWaySlabModel.OutputVariables.IeffAvgDead[i] = 0.7 * _oneWaySlabModel.OutputVariables.IeffDead[1, i] + 0.15 * (_oneWaySlabModel.OutputVariables.IeffDead[0, i] + _oneWaySlabModel.OutputVariables.IeffDead[2, i]);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1]) < 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1]) > 0.1)
                {
                    // The left end is near zero and the right end is loaded, so the left section
                    // drops out. Example: 0.85 * 300 + 0.15 * 250 = 292.5.
                    _oneWaySlabModel.OutputVariables.IeffAvgDead[i] = 0.85 * _oneWaySlabModel.OutputVariables.IeffDead[1, i] + 0.15 * (_oneWaySlabModel.OutputVariables.IeffDead[2, i]);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1]) > 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1]) < 0.1)
                {
                    // The right end is near zero and the left end is loaded: 0.85 * midspan + 0.15
                    // * left. Example: 0.85 * 300 + 0.15 * 200 = 285.
                    _oneWaySlabModel.OutputVariables.IeffAvgDead[i] = 0.85 * _oneWaySlabModel.OutputVariables.IeffDead[1, i] + 0.15 * (_oneWaySlabModel.OutputVariables.IeffDead[0, i]);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1]) < 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1]) < 0.1)
                {
                    // Both ends are near zero, so the span takes its midspan inertia alone.
                    _oneWaySlabModel.OutputVariables.IeffAvgDead[i] = _oneWaySlabModel.OutputVariables.IeffDead[1, i];
                }

                // The end test for dead plus live uses the summed columns 1 and 2. A support can
                // therefore count as zero for this case and not for dead alone.
                if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 2]) > 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 2]) > 0.1)
                {
                    // Dead plus live with both ends loaded: 0.7 / 0.15 / 0.15 weights on the
                    // IeffDeadPlusLive rows.
                    _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[i] = 0.7 * _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[1, i] + 0.15 * (_oneWaySlabModel.OutputVariables.IeffDeadPlusLive[0, i] + _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[2, i]);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 2]) < 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 2]) > 0.1)
                {
                    // Dead plus live with the left end near zero: 0.85 on midspan and 0.15 on the
                    // right.
                    _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[i] = 0.85 * _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[1, i] + 0.15 * (_oneWaySlabModel.OutputVariables.IeffDeadPlusLive[2, i]);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 2]) > 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 2]) < 0.1)
                {
                    // Dead plus live with the right end near zero: 0.85 on midspan and 0.15 on the
                    // left.
                    _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[i] = 0.85 * _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[1, i] + 0.15 * (_oneWaySlabModel.OutputVariables.IeffDeadPlusLive[0, i]);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 2]) < 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 2]) < 0.1)
                {
                    // Dead plus live with both ends near zero takes the midspan value.
                    _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[i] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[1, i];
                }

                // The sustained end test rebuilds the sustained support moment with
                // LiveContinuousPercent, without the DeadPercent or LivePercent scaling.
                if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) *
                                (_oneWaySlabModel.OutputVariables.M_Support[i, 2] + _oneWaySlabModel.OutputVariables.M_Support[i, 3])
                                    ) > 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) *
                                                            (_oneWaySlabModel.OutputVariables.M_Support[i + 1, 2] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 3])) > 0.1)
                {
                    // Sustained with both ends loaded: the three-point blend of the
                    // IeffLiveSustained rows.
                    _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[i] = 0.7 * _oneWaySlabModel.OutputVariables.IeffLiveSustained[1, i] + 0.15 * (_oneWaySlabModel.OutputVariables.IeffLiveSustained[0, i] + _oneWaySlabModel.OutputVariables.IeffLiveSustained[2, i]);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) *
                                (_oneWaySlabModel.OutputVariables.M_Support[i, 2] + _oneWaySlabModel.OutputVariables.M_Support[i, 3])
                                    ) < 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) *
                                                            (_oneWaySlabModel.OutputVariables.M_Support[i + 1, 2] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 3])) > 0.1)
                {
                    // Sustained with the left end near zero: 0.85 / 0.15 toward the right support.
                    _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[i] = 0.85 * _oneWaySlabModel.OutputVariables.IeffLiveSustained[1, i] + 0.15 * (_oneWaySlabModel.OutputVariables.IeffLiveSustained[2, i]);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) *
                                (_oneWaySlabModel.OutputVariables.M_Support[i, 2] + _oneWaySlabModel.OutputVariables.M_Support[i, 3])
                                    ) > 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) *
                                                            (_oneWaySlabModel.OutputVariables.M_Support[i + 1, 2] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 3])) < 0.1)
                {
                    // Sustained with the right end near zero: 0.85 / 0.15 toward the left support.
                    _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[i] = 0.85 * _oneWaySlabModel.OutputVariables.IeffLiveSustained[1, i] + 0.15 * (_oneWaySlabModel.OutputVariables.IeffLiveSustained[0, i]);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) *
                                (_oneWaySlabModel.OutputVariables.M_Support[i, 2] + _oneWaySlabModel.OutputVariables.M_Support[i, 3])
                                    ) < 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) *
                                                            (_oneWaySlabModel.OutputVariables.M_Support[i + 1, 2] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 3])) < 0.1)
                {
                    // Sustained with both ends near zero takes the midspan value.
                    _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[i] = _oneWaySlabModel.OutputVariables.IeffLiveSustained[1, i];
                }

                // Roof uses columns 1 and 3 for its end tests, so its blend pattern can differ
                // from dead plus live.
                if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 3]) > 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 3]) > 0.1)
                {
                    // Roof with both ends loaded: the three-point blend.
                    _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLiveRoof[i] = 0.7 * _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[1, i] + 0.15 * (_oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[0, i] + _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[2, i]);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 3]) < 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 3]) > 0.1)
                {
                    // Roof with the left end near zero.
                    _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLiveRoof[i] = 0.85 * _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[1, i] + 0.15 * (_oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[2, i]);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 3]) > 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 3]) < 0.1)
                {
                    // Roof with the right end near zero.
                    _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLiveRoof[i] = 0.85 * _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[1, i] + 0.15 * (_oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[0, i]);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 3]) < 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 3]) < 0.1)
                {
                    // Roof with both ends near zero takes the midspan value.
                    _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLiveRoof[i] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[1, i];
                }

                // Snow uses columns 1 and 4 for its end tests.
                if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 4]) > 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 4]) > 0.1)
                {
                    // Snow with both ends loaded: the three-point blend.
                    _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusSnow[i] = 0.7 * _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[1, i] + 0.15 * (_oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[0, i] + _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[2, i]);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 4]) < 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 4]) > 0.1)
                {
                    // Snow with the left end near zero.
                    _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusSnow[i] = 0.85 * _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[1, i] + 0.15 * (_oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[2, i]);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 4]) > 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 4]) < 0.1)
                {
                    // Snow with the right end near zero.
                    _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusSnow[i] = 0.85 * _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[1, i] + 0.15 * (_oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[0, i]);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 4]) < 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 4]) < 0.1)
                {
                    // Snow with both ends near zero takes the midspan value.
                    _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusSnow[i] = _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[1, i];
                }

                // Wind uses columns 1 and 5 for its end tests.
                if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 5]) > 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 5]) > 0.1)
                {
                    // Wind with both ends loaded: the three-point blend.
                    _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusWind[i] = 0.7 * _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[1, i] + 0.15 * (_oneWaySlabModel.OutputVariables.IeffDeadPlusWind[0, i] + _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[2, i]);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 5]) < 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 5]) > 0.1)
                {
                    // Wind with the left end near zero.
                    _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusWind[i] = 0.85 * _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[1, i] + 0.15 * (_oneWaySlabModel.OutputVariables.IeffDeadPlusWind[2, i]);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 5]) > 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 5]) < 0.1)
                {
                    // Wind with the right end near zero.
                    _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusWind[i] = 0.85 * _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[1, i] + 0.15 * (_oneWaySlabModel.OutputVariables.IeffDeadPlusWind[0, i]);
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.OutputVariables.M_Support[i, 5]) < 0.1 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[i + 1, 1] + _oneWaySlabModel.OutputVariables.M_Support[i + 1, 5]) < 0.1)
                {
                    // Wind with both ends near zero takes the midspan value.
                    _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusWind[i] = _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[1, i];
                }
            }

            //last span
            _oneWaySlabModel.OutputVariables.IeffAvgDead[6] = _oneWaySlabModel.OutputVariables.IeffDead[2, 6];

            // Index 6 has only one evaluated section, row 2, so its averages are direct copies
            // with no weighting.
            _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[6] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[2, 6];
            _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[6] = _oneWaySlabModel.OutputVariables.IeffLiveSustained[2, 6];
            _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLiveRoof[6] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[2, 6];
            _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusSnow[6] = _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[2, 6];
            _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusWind[6] = _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[2, 6];

            //cantilever span
            _oneWaySlabModel.OutputVariables.IeffAvgDead[7] = _oneWaySlabModel.OutputVariables.IeffDead[0, 7];

            // Index 7 also has only one section, row 0, so its averages are direct copies.
            _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[7] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[0, 7];
            _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[7] = _oneWaySlabModel.OutputVariables.IeffLiveSustained[0, 7];
            _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLiveRoof[7] = _oneWaySlabModel.OutputVariables.IeffDeadPlusLiveRoof[0, 7];
            _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusSnow[7] = _oneWaySlabModel.OutputVariables.IeffDeadPlusSnow[0, 7];
            _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusWind[7] = _oneWaySlabModel.OutputVariables.IeffDeadPlusWind[0, 7];

            #endregion

            #region B) DELTA - Immediate deflection

            // This region is selected again by the same PreCombined flag as region A, so the
            // inertias and the deflection formulas always come from the same path.
            if (_oneWaySlabModel.Loads.PreCombined == "n")
            {
                // Clears rows 1 to 8 of columns 1 to 7 first. A cantilever that does not exist,
                // and any span past NumberOfSupports - 1, then reads as 0 in region D's maxima and
                // Math.Max calls, rather than keeping a value from an earlier run.
                for (int i = 1; i < 8; i++)
                {
                    for (int j = 1; j < 9; j++)
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[j, i] = 0;
                    }
                }

                // Covers interior spans 1 to NumberOfSupports - 1. Two supports give span 1 only.
                // One support or fewer skips the loop, and the interior rows stay 0.
                for (int i = 1; i < _oneWaySlabModel.Geometry.NumberOfSupports; i++)
                {
                    // Each unit branch differs only in how Ec, IeffAvg and the result are scaled.
                    // Any Units value other than "us" or "si" takes the third branch.
                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // Row 1 is the dead-load immediate deflection: the dead MaxDelta term
                        // divided by the scaled product of Ec and the averaged dead inertia. A
                        // smaller inertia, from more cracking, gives a larger deflection.
                        _oneWaySlabModel.OutputVariables.Deflection[1, i] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, i]) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgDead[i] / 144)) * 12;
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        // "si" divides Ec by 10. The fallback branch below divides it by 1000.
                        // Both divide IeffAvg by 10000 and multiply by 100.
                        _oneWaySlabModel.OutputVariables.Deflection[1, i] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, i]) / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgDead[i] / 10000)) * 100;
                    }
                    else
                    {
                        // The fallback branch for any other units string.
                        _oneWaySlabModel.OutputVariables.Deflection[1, i] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, i]) / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgDead[i] / 10000)) * 100;
                    }

                    // Row 2 becomes the live increment. The total dead-plus-live deflection is
                    // computed with its own averaged inertia, and row 1 is then subtracted.
                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // The first step stores the full dead-plus-live deflection. It is not yet
                        // an increment.
                        _oneWaySlabModel.OutputVariables.Deflection[2, i] = (_oneWaySlabModel.OutputVariables.MaxDelta[1, i] + _oneWaySlabModel.OutputVariables.MaxDelta[2, i]) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[i] / 144) * 12;
                        // Subtracting row 1 leaves the extra deflection due to live load. Example:
                        // total 0.8 and dead 0.5 give 0.3. Because dead and dead plus live use
                        // different inertias, this is more than live load alone would give on the
                        // dead-load stiffness.
                        _oneWaySlabModel.OutputVariables.Deflection[2, i] -= _oneWaySlabModel.OutputVariables.Deflection[1, i];
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[2, i] = (_oneWaySlabModel.OutputVariables.MaxDelta[1, i] + _oneWaySlabModel.OutputVariables.MaxDelta[2, i]) / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[i] / 10000) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[2, i] -= _oneWaySlabModel.OutputVariables.Deflection[1, i];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[2, i] = (_oneWaySlabModel.OutputVariables.MaxDelta[1, i] + _oneWaySlabModel.OutputVariables.MaxDelta[2, i]) / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[i] / 10000) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[2, i] -= _oneWaySlabModel.OutputVariables.Deflection[1, i];
                    }

                    // Row 3 is the increment from column 3 loads: dead plus case 3, with the roof
                    // averaged inertia, minus row 1.
                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // The first step is the total for dead plus case 3.
                        _oneWaySlabModel.OutputVariables.Deflection[3, i] = (_oneWaySlabModel.OutputVariables.MaxDelta[1, i] + _oneWaySlabModel.OutputVariables.MaxDelta[3, i]) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLiveRoof[i] / 144) * 12;
                        // Subtracting the dead deflection leaves the case 3 increment.
                        _oneWaySlabModel.OutputVariables.Deflection[3, i] -= _oneWaySlabModel.OutputVariables.Deflection[1, i];
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[3, i] = (_oneWaySlabModel.OutputVariables.MaxDelta[1, i] + _oneWaySlabModel.OutputVariables.MaxDelta[3, i]) / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLiveRoof[i] / 10000) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[3, i] -= _oneWaySlabModel.OutputVariables.Deflection[1, i];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[3, i] = (_oneWaySlabModel.OutputVariables.MaxDelta[1, i] + _oneWaySlabModel.OutputVariables.MaxDelta[3, i]) / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLiveRoof[i] / 10000) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[3, i] -= _oneWaySlabModel.OutputVariables.Deflection[1, i];
                    }

                    // Row 4 is the increment for case 4, with the snow averaged inertia.
                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[4, i] = (_oneWaySlabModel.OutputVariables.MaxDelta[1, i] + _oneWaySlabModel.OutputVariables.MaxDelta[4, i]) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusSnow[i] / 144) * 12;
                        _oneWaySlabModel.OutputVariables.Deflection[4, i] -= _oneWaySlabModel.OutputVariables.Deflection[1, i];
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[4, i] = (_oneWaySlabModel.OutputVariables.MaxDelta[1, i] + _oneWaySlabModel.OutputVariables.MaxDelta[4, i]) / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusSnow[i] / 10000) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[4, i] -= _oneWaySlabModel.OutputVariables.Deflection[1, i];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[4, i] = (_oneWaySlabModel.OutputVariables.MaxDelta[1, i] + _oneWaySlabModel.OutputVariables.MaxDelta[4, i]) / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusSnow[i] / 10000) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[4, i] -= _oneWaySlabModel.OutputVariables.Deflection[1, i];
                    }

                    // Row 5 is the increment for case 5, with the wind averaged inertia.
                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[5, i] = (_oneWaySlabModel.OutputVariables.MaxDelta[1, i] + _oneWaySlabModel.OutputVariables.MaxDelta[5, i]) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusWind[i] / 144) * 12;
                        _oneWaySlabModel.OutputVariables.Deflection[5, i] -= _oneWaySlabModel.OutputVariables.Deflection[1, i];
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[5, i] = (_oneWaySlabModel.OutputVariables.MaxDelta[1, i] + _oneWaySlabModel.OutputVariables.MaxDelta[5, i]) / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusWind[i] / 10000) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[5, i] -= _oneWaySlabModel.OutputVariables.Deflection[1, i];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[5, i] = (_oneWaySlabModel.OutputVariables.MaxDelta[1, i] + _oneWaySlabModel.OutputVariables.MaxDelta[5, i]) / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusWind[i] / 10000) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[5, i] -= _oneWaySlabModel.OutputVariables.Deflection[1, i];
                    }

                    // Row 6 keeps the largest of rows 3, 4 and 5. Signs are kept, so 0.2, -0.1 and
                    // 0.15 give 0.2. If all three are negative, the least negative wins.
                    _oneWaySlabModel.OutputVariables.Deflection[6, i] = Math.Max(Math.Max(_oneWaySlabModel.OutputVariables.Deflection[3, i], _oneWaySlabModel.OutputVariables.Deflection[4, i]), _oneWaySlabModel.OutputVariables.Deflection[5, i]);

                    // Row 7 is the sustained increment: dead plus the continuous share of cases 2
                    // and 3, with the sustained averaged inertia, minus row 1.
                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // Example with LiveContinuousPercent 30: MaxDelta values 5, 2 and 1 give 5
                        // + 0.3 * 3 = 5.9 before dividing by the scaled Ec * IeffAvgLiveSustained.
                        _oneWaySlabModel.OutputVariables.Deflection[7, i] = (_oneWaySlabModel.OutputVariables.MaxDelta[1, i] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[2, i] + _oneWaySlabModel.OutputVariables.MaxDelta[3, i])) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[i] / 144) * 12;
                        _oneWaySlabModel.OutputVariables.Deflection[7, i] -= _oneWaySlabModel.OutputVariables.Deflection[1, i];
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[7, i] = (_oneWaySlabModel.OutputVariables.MaxDelta[1, i] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[2, i] + _oneWaySlabModel.OutputVariables.MaxDelta[3, i])) / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[i] / 10000) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[7, i] -= _oneWaySlabModel.OutputVariables.Deflection[1, i];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[7, i] = (_oneWaySlabModel.OutputVariables.MaxDelta[1, i] + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[2, i] + _oneWaySlabModel.OutputVariables.MaxDelta[3, i])) / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[i] / 10000) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[7, i] -= _oneWaySlabModel.OutputVariables.Deflection[1, i];
                    }

                    // Row 8 is the long-term total: live increment + Lambda * (dead + sustained
                    // increment). Example: row 2 = 0.3, row 1 = 0.5, row 7 = 0.1, Lambda 2 give
                    // 0.3 + 2 * 0.6 = 1.5. Lambda must hold values for spans 1 to NumberOfSupports
                    // - 1.
                    _oneWaySlabModel.OutputVariables.Deflection[8, i] = _oneWaySlabModel.OutputVariables.Deflection[2, i] + _oneWaySlabModel.OutputVariables.Lambda[i] * (_oneWaySlabModel.OutputVariables.Deflection[1, i] + _oneWaySlabModel.OutputVariables.Deflection[7, i]);
                }

                // Only the exact string "y" fills column 6. Otherwise column 6 keeps the zeros
                // from the clearing loop.
                if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
                {
                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // The tip deflection adds the rotation at support 1 (SlopeLeft[1, 1, 1]
                        // for the dead case) times the cantilever length to MaxDelta[1, 6], and
                        // divides the sum by the scaled Ec * IeffAvgDead[6]. Example: 0.4 + 0.01 *
                        // 5 = 0.45 before that division.
                        _oneWaySlabModel.OutputVariables.Deflection[1, 6] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] * _oneWaySlabModel.Geometry.SpanLength[6]) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgDead[6] / 144)) * 12;
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        // "si" scaling of the same left-cantilever dead expression.
                        _oneWaySlabModel.OutputVariables.Deflection[1, 6] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] * _oneWaySlabModel.Geometry.SpanLength[6]) / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgDead[6] / 10000)) * 100;
                    }
                    else
                    {
                        // Fallback scaling of the same left-cantilever dead expression.
                        _oneWaySlabModel.OutputVariables.Deflection[1, 6] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] * _oneWaySlabModel.Geometry.SpanLength[6]) / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgDead[6] / 10000)) * 100;
                    }

                    // Dead plus live at the left tip adds the support rotations of both cases,
                    // SlopeLeft[1, 1, 1] and SlopeLeft[1, 2, 1], times SpanLength[6].
                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // The first step is the total; the dead tip value is subtracted next.
                        _oneWaySlabModel.OutputVariables.Deflection[2, 6] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] + _oneWaySlabModel.OutputVariables.MaxDelta[2, 6] + (_oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 2, 1]) * _oneWaySlabModel.Geometry.SpanLength[6]) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[6] / 144)) * 12;
                        // This leaves the live increment at the left tip.
                        _oneWaySlabModel.OutputVariables.Deflection[2, 6] -= _oneWaySlabModel.OutputVariables.Deflection[1, 6];
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[2, 6] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] + _oneWaySlabModel.OutputVariables.MaxDelta[2, 6] + (_oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 2, 1]) * _oneWaySlabModel.Geometry.SpanLength[6]) / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[6] / 10000)) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[2, 6] -= _oneWaySlabModel.OutputVariables.Deflection[1, 6];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[2, 6] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] + _oneWaySlabModel.OutputVariables.MaxDelta[2, 6] + (_oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 2, 1]) * _oneWaySlabModel.Geometry.SpanLength[6]) / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[6] / 10000)) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[2, 6] -= _oneWaySlabModel.OutputVariables.Deflection[1, 6];
                    }

                    // Case 3 at the left tip: rotations of case 1 and case 3 at support 1, with
                    // the roof averaged inertia.
                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[3, 6] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] + _oneWaySlabModel.OutputVariables.MaxDelta[3, 6] + (_oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 3, 1]) * _oneWaySlabModel.Geometry.SpanLength[6]) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLiveRoof[6] / 144)) * 12;
                        _oneWaySlabModel.OutputVariables.Deflection[3, 6] -= _oneWaySlabModel.OutputVariables.Deflection[1, 6];
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[3, 6] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] + _oneWaySlabModel.OutputVariables.MaxDelta[3, 6] + (_oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 3, 1]) * _oneWaySlabModel.Geometry.SpanLength[6]) / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLiveRoof[6] / 10000)) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[3, 6] -= _oneWaySlabModel.OutputVariables.Deflection[1, 6];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[3, 6] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] + _oneWaySlabModel.OutputVariables.MaxDelta[3, 6] + (_oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 3, 1]) * _oneWaySlabModel.Geometry.SpanLength[6]) / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLiveRoof[6] / 10000)) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[3, 6] -= _oneWaySlabModel.OutputVariables.Deflection[1, 6];
                    }

                    // Case 4 at the left tip: SlopeLeft case index 4, with the snow averaged
                    // inertia.
                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[4, 6] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] + _oneWaySlabModel.OutputVariables.MaxDelta[4, 6] + (_oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 4, 1]) * _oneWaySlabModel.Geometry.SpanLength[6]) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusSnow[6] / 144)) * 12;
                        _oneWaySlabModel.OutputVariables.Deflection[4, 6] -= _oneWaySlabModel.OutputVariables.Deflection[1, 6];
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[4, 6] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] + _oneWaySlabModel.OutputVariables.MaxDelta[4, 6] + (_oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 4, 1]) * _oneWaySlabModel.Geometry.SpanLength[6]) / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusSnow[6] / 10000)) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[4, 6] -= _oneWaySlabModel.OutputVariables.Deflection[1, 6];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[4, 6] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] + _oneWaySlabModel.OutputVariables.MaxDelta[4, 6] + (_oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 4, 1]) * _oneWaySlabModel.Geometry.SpanLength[6]) / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusSnow[6] / 10000)) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[4, 6] -= _oneWaySlabModel.OutputVariables.Deflection[1, 6];
                    }

                    // Case 5 at the left tip: SlopeLeft case index 5, with the wind averaged
                    // inertia.
                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[5, 6] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] + _oneWaySlabModel.OutputVariables.MaxDelta[5, 6] + (_oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 5, 1]) * _oneWaySlabModel.Geometry.SpanLength[6]) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusWind[6] / 144)) * 12;
                        _oneWaySlabModel.OutputVariables.Deflection[5, 6] -= _oneWaySlabModel.OutputVariables.Deflection[1, 6];
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[5, 6] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] + _oneWaySlabModel.OutputVariables.MaxDelta[5, 6] + (_oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 5, 1]) * _oneWaySlabModel.Geometry.SpanLength[6]) / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusWind[6] / 10000)) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[5, 6] -= _oneWaySlabModel.OutputVariables.Deflection[1, 6];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[5, 6] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] + _oneWaySlabModel.OutputVariables.MaxDelta[5, 6] + (_oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 5, 1]) * _oneWaySlabModel.Geometry.SpanLength[6]) / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusWind[6] / 10000)) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[5, 6] -= _oneWaySlabModel.OutputVariables.Deflection[1, 6];
                    }

                    // Row 6 at the left tip keeps the largest signed increment of rows 3 to 5.
                    _oneWaySlabModel.OutputVariables.Deflection[6, 6] = Math.Max(Math.Max(_oneWaySlabModel.OutputVariables.Deflection[3, 6], _oneWaySlabModel.OutputVariables.Deflection[4, 6]), _oneWaySlabModel.OutputVariables.Deflection[5, 6]);

                    // The sustained left-tip value adds the dead rotation term in full and scales
                    // both the MaxDelta and the rotation terms of cases 2 and 3 by
                    // LiveContinuousPercent.
                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // The whole bracket is divided by the scaled Ec * IeffAvgLiveSustained[6]
                        // before row 1 is subtracted.
                        _oneWaySlabModel.OutputVariables.Deflection[7, 6] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] * _oneWaySlabModel.Geometry.SpanLength[6] +
                                                                    (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[2, 6] + _oneWaySlabModel.OutputVariables.MaxDelta[3, 6] +
                                                                    (_oneWaySlabModel.OutputVariables.SlopeLeft[1, 2, 1] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 3, 1]) * _oneWaySlabModel.Geometry.SpanLength[6])) / (_oneWaySlabModel.OutputVariables.Ec *
                                                                    _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[6] / 144)) * 12;
                        _oneWaySlabModel.OutputVariables.Deflection[7, 6] -= _oneWaySlabModel.OutputVariables.Deflection[1, 6];

                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[7, 6] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] * _oneWaySlabModel.Geometry.SpanLength[6] +
                                                                    (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[2, 6] + _oneWaySlabModel.OutputVariables.MaxDelta[3, 6] +
                                                                    (_oneWaySlabModel.OutputVariables.SlopeLeft[1, 2, 1] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 3, 1]) * _oneWaySlabModel.Geometry.SpanLength[6])) / (_oneWaySlabModel.OutputVariables.Ec / 10 *
                                                                    _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[6] / 10000)) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[7, 6] -= _oneWaySlabModel.OutputVariables.Deflection[1, 6];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[7, 6] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] * _oneWaySlabModel.Geometry.SpanLength[6] +
                                                                    (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[2, 6] + _oneWaySlabModel.OutputVariables.MaxDelta[3, 6] +
                                                                    (_oneWaySlabModel.OutputVariables.SlopeLeft[1, 2, 1] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 3, 1]) * _oneWaySlabModel.Geometry.SpanLength[6])) / (_oneWaySlabModel.OutputVariables.Ec / 1000 *
                                                                    _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[6] / 10000)) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[7, 6] -= _oneWaySlabModel.OutputVariables.Deflection[1, 6];
                    }

                    // The long-term multiplier on the left cantilever in this branch is
                    // Lambda[6], applied to dead plus sustained increment, as in the
                    // pre-combined branch.
                    _oneWaySlabModel.OutputVariables.Deflection[8, 6] = _oneWaySlabModel.OutputVariables.Deflection[2, 6] + _oneWaySlabModel.OutputVariables.Lambda[6] * (_oneWaySlabModel.OutputVariables.Deflection[1, 6] + _oneWaySlabModel.OutputVariables.Deflection[7, 6]);
                }

                // Only "y" fills column 7; otherwise it stays 0. The rotation is taken from
                // SlopeRight at index NumberOfSupports - 1, the last interior span. So
                // NumberOfSupports must be at least 2 for that index to point at a real span.
                if (_oneWaySlabModel.Geometry.RightCantExists == "y")
                {
                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // Unlike the left side, the right tip subtracts the rotation term:
                        // MaxDelta[1, 7] - SlopeRight[1, 1, N - 1] * SpanLength[7]. Flipping this
                        // sign would change the right-cantilever results.
                        _oneWaySlabModel.OutputVariables.Deflection[1, 7] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] - _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] * _oneWaySlabModel.Geometry.SpanLength[7]) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgDead[7] / 144)) * 12;
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[1, 7] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] - _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] * _oneWaySlabModel.Geometry.SpanLength[7]) / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgDead[7] / 10000)) * 100;
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[1, 7] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] - _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] * _oneWaySlabModel.Geometry.SpanLength[7]) / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgDead[7] / 10000)) * 100;
                    }

                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // Dead plus live at the right tip subtracts the combined rotations of
                        // cases 1 and 2 times SpanLength[7].
                        _oneWaySlabModel.OutputVariables.Deflection[2, 7] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] + _oneWaySlabModel.OutputVariables.MaxDelta[2, 7] - (_oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 2, _oneWaySlabModel.Geometry.NumberOfSupports - 1]) * _oneWaySlabModel.Geometry.SpanLength[7]) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[7] / 144)) * 12;
                        // Removing the dead tip value leaves the live increment at the right tip.
                        _oneWaySlabModel.OutputVariables.Deflection[2, 7] -= _oneWaySlabModel.OutputVariables.Deflection[1, 7];
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[2, 7] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] + _oneWaySlabModel.OutputVariables.MaxDelta[2, 7] - (_oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 2, _oneWaySlabModel.Geometry.NumberOfSupports - 1]) * _oneWaySlabModel.Geometry.SpanLength[7]) / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[7] / 10000)) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[2, 7] -= _oneWaySlabModel.OutputVariables.Deflection[1, 7];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[2, 7] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] + _oneWaySlabModel.OutputVariables.MaxDelta[2, 7] - (_oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 2, _oneWaySlabModel.Geometry.NumberOfSupports - 1]) * _oneWaySlabModel.Geometry.SpanLength[7]) / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[7] / 10000)) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[2, 7] -= _oneWaySlabModel.OutputVariables.Deflection[1, 7];
                    }

                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // Case 3 at the right tip: combined case 1 and case 3 rotations,
                        // subtracted.
                        _oneWaySlabModel.OutputVariables.Deflection[3, 7] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] + _oneWaySlabModel.OutputVariables.MaxDelta[3, 7] - (_oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 3, _oneWaySlabModel.Geometry.NumberOfSupports - 1]) * _oneWaySlabModel.Geometry.SpanLength[7]) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLiveRoof[7] / 144)) * 12;
                        _oneWaySlabModel.OutputVariables.Deflection[3, 7] -= _oneWaySlabModel.OutputVariables.Deflection[1, 7];
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[3, 7] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] + _oneWaySlabModel.OutputVariables.MaxDelta[3, 7] - (_oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 3, _oneWaySlabModel.Geometry.NumberOfSupports - 1]) * _oneWaySlabModel.Geometry.SpanLength[7]) / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLiveRoof[7] / 10000)) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[3, 7] -= _oneWaySlabModel.OutputVariables.Deflection[1, 7];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[3, 7] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] + _oneWaySlabModel.OutputVariables.MaxDelta[3, 7] - (_oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 3, _oneWaySlabModel.Geometry.NumberOfSupports - 1]) * _oneWaySlabModel.Geometry.SpanLength[7]) / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLiveRoof[7] / 10000)) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[3, 7] -= _oneWaySlabModel.OutputVariables.Deflection[1, 7];
                    }

                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // Case 4 at the right tip: SlopeRight case index 4, with the snow averaged
                        // inertia.
                        _oneWaySlabModel.OutputVariables.Deflection[4, 7] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] + _oneWaySlabModel.OutputVariables.MaxDelta[4, 7] - (_oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 4, _oneWaySlabModel.Geometry.NumberOfSupports - 1]) * _oneWaySlabModel.Geometry.SpanLength[7]) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusSnow[7] / 144)) * 12;
                        _oneWaySlabModel.OutputVariables.Deflection[4, 7] -= _oneWaySlabModel.OutputVariables.Deflection[1, 7];
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[4, 7] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] + _oneWaySlabModel.OutputVariables.MaxDelta[4, 7] - (_oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 4, _oneWaySlabModel.Geometry.NumberOfSupports - 1]) * _oneWaySlabModel.Geometry.SpanLength[7]) / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusSnow[7] / 10000)) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[4, 7] -= _oneWaySlabModel.OutputVariables.Deflection[1, 7];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[4, 7] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] + _oneWaySlabModel.OutputVariables.MaxDelta[4, 7] - (_oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 4, _oneWaySlabModel.Geometry.NumberOfSupports - 1]) * _oneWaySlabModel.Geometry.SpanLength[7]) / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusSnow[7] / 10000)) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[4, 7] -= _oneWaySlabModel.OutputVariables.Deflection[1, 7];
                    }

                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // Case 5 at the right tip: SlopeRight case index 5, with the wind averaged
                        // inertia.
                        _oneWaySlabModel.OutputVariables.Deflection[5, 7] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] + _oneWaySlabModel.OutputVariables.MaxDelta[5, 7] - (_oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 5, _oneWaySlabModel.Geometry.NumberOfSupports - 1]) * _oneWaySlabModel.Geometry.SpanLength[7]) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusWind[7] / 144)) * 12;
                        _oneWaySlabModel.OutputVariables.Deflection[5, 7] -= _oneWaySlabModel.OutputVariables.Deflection[1, 7];
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[5, 7] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] + _oneWaySlabModel.OutputVariables.MaxDelta[5, 7] - (_oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 5, _oneWaySlabModel.Geometry.NumberOfSupports - 1]) * _oneWaySlabModel.Geometry.SpanLength[7]) / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusWind[7] / 10000)) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[5, 7] -= _oneWaySlabModel.OutputVariables.Deflection[1, 7];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[5, 7] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] + _oneWaySlabModel.OutputVariables.MaxDelta[5, 7] - (_oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 5, _oneWaySlabModel.Geometry.NumberOfSupports - 1]) * _oneWaySlabModel.Geometry.SpanLength[7]) / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusWind[7] / 10000)) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[5, 7] -= _oneWaySlabModel.OutputVariables.Deflection[1, 7];
                    }

                    // Row 6 at the right tip is the signed maximum of rows 3 to 5.
                    _oneWaySlabModel.OutputVariables.Deflection[6, 7] = Math.Max(Math.Max(_oneWaySlabModel.OutputVariables.Deflection[3, 7], _oneWaySlabModel.OutputVariables.Deflection[4, 7]), _oneWaySlabModel.OutputVariables.Deflection[5, 7]);

                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // The sustained right-tip value subtracts the dead rotation term in full,
                        // and the continuous share of the case 2 and case 3 rotation terms.
                        _oneWaySlabModel.OutputVariables.Deflection[7, 7] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] - _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] * _oneWaySlabModel.Geometry.SpanLength[7] +
                                                                     (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[2, 7] + _oneWaySlabModel.OutputVariables.MaxDelta[3, 7] -
                                                                     (_oneWaySlabModel.OutputVariables.SlopeRight[1, 2, _oneWaySlabModel.Geometry.NumberOfSupports - 1] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 3, _oneWaySlabModel.Geometry.NumberOfSupports - 1]) * _oneWaySlabModel.Geometry.SpanLength[7])) /
                                                                     (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[7] / 144)) * 12;
                        // Removing the dead tip value leaves the sustained increment at the right
                        // tip.
                        _oneWaySlabModel.OutputVariables.Deflection[7, 7] -= _oneWaySlabModel.OutputVariables.Deflection[1, 7];
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[7, 7] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] - _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] * _oneWaySlabModel.Geometry.SpanLength[7] +
                                                                     (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[2, 7] + _oneWaySlabModel.OutputVariables.MaxDelta[3, 7] -
                                                                     (_oneWaySlabModel.OutputVariables.SlopeRight[1, 2, _oneWaySlabModel.Geometry.NumberOfSupports - 1] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 3, _oneWaySlabModel.Geometry.NumberOfSupports - 1]) *
                                                                     _oneWaySlabModel.Geometry.SpanLength[7])) / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[7] / 10000)) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[7, 7] -= _oneWaySlabModel.OutputVariables.Deflection[1, 7];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[7, 7] = ((_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] - _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] * _oneWaySlabModel.Geometry.SpanLength[7] +
                                                                     (_oneWaySlabModel.Loads.LiveContinuousPercent / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[2, 7] + _oneWaySlabModel.OutputVariables.MaxDelta[3, 7] -
                                                                     (_oneWaySlabModel.OutputVariables.SlopeRight[1, 2, _oneWaySlabModel.Geometry.NumberOfSupports - 1] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 3, _oneWaySlabModel.Geometry.NumberOfSupports - 1]) *
                                                                     _oneWaySlabModel.Geometry.SpanLength[7])) / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[7] / 10000)) * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[7, 7] -= _oneWaySlabModel.OutputVariables.Deflection[1, 7];
                    }

                    // The right cantilever in this branch uses Lambda[7] on dead plus sustained
                    // increment, as the pre-combined branch does.
                    _oneWaySlabModel.OutputVariables.Deflection[8, 7] = _oneWaySlabModel.OutputVariables.Deflection[2, 7] + _oneWaySlabModel.OutputVariables.Lambda[7] * (_oneWaySlabModel.OutputVariables.Deflection[1, 7] + _oneWaySlabModel.OutputVariables.Deflection[7, 7]);
                }
            }
            else
            {
                #region Pre-combined

                // Same clearing as the other path, with the loop order swapped: columns outside,
                // rows inside. It covers the same rows 1 to 8 and columns 1 to 7.
                for (int j = 1; j < 8; j++)
                {
                    for (int i = 1; i < 9; i++)
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[i, j] = 0;
                    }
                }

                // Only MaxDelta[1, i] is used here. Every case is that one column scaled by
                // percentages, and every result is also multiplied by Loads.DeflectionFactor.
                for (int i = 1; i < _oneWaySlabModel.Geometry.NumberOfSupports; i++)
                {
                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // Example: DeadPercent 60 takes 0.6 of MaxDelta[1, i]. The quotient by the
                        // scaled Ec * IeffAvgDead is then multiplied by DeflectionFactor and the
                        // unit factor. DeflectionFactor 0 makes every pre-combined deflection 0.
                        _oneWaySlabModel.OutputVariables.Deflection[1, i] = ((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.MaxDelta[1, i] / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgDead[i] / 144)) * _oneWaySlabModel.Loads.DeflectionFactor * 12;
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[1, i] = ((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.MaxDelta[1, i] / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgDead[i] / 10000)) * _oneWaySlabModel.Loads.DeflectionFactor * 100;
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[1, i] = ((_oneWaySlabModel.Loads.DeadPercent / 100) * _oneWaySlabModel.OutputVariables.MaxDelta[1, i] / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgDead[i] / 10000)) * _oneWaySlabModel.Loads.DeflectionFactor * 100;
                    }

                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // Dead plus live uses (DeadPercent + LivePercent) / 100 of the same
                        // column. For example, 60 + 40 takes the full MaxDelta. The averaged
                        // dead-plus-live inertia divides it.
                        _oneWaySlabModel.OutputVariables.Deflection[2, i] = (((_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent) / 100) * _oneWaySlabModel.OutputVariables.MaxDelta[1, i]) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[i] / 144) * _oneWaySlabModel.Loads.DeflectionFactor * 12;
                        // Subtracting row 1 leaves the live increment. Example: 0.9 total and 0.6
                        // dead give 0.3.
                        _oneWaySlabModel.OutputVariables.Deflection[2, i] -= _oneWaySlabModel.OutputVariables.Deflection[1, i];
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[2, i] = (((_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent) / 100) * _oneWaySlabModel.OutputVariables.MaxDelta[1, i]) / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[i] / 10000) * _oneWaySlabModel.Loads.DeflectionFactor * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[2, i] -= _oneWaySlabModel.OutputVariables.Deflection[1, i];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[2, i] = (((_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent) / 100) * _oneWaySlabModel.OutputVariables.MaxDelta[1, i]) / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[i] / 10000) * _oneWaySlabModel.Loads.DeflectionFactor * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[2, i] -= _oneWaySlabModel.OutputVariables.Deflection[1, i];
                    }

                    // A chained assignment evaluates from right to left. Row 5 receives row 2,
                    // then row 4, row 6 and row 3 receive the same value. So in this path all of
                    // rows 2 to 6 hold the live increment.
                    _oneWaySlabModel.OutputVariables.Deflection[3, i] = _oneWaySlabModel.OutputVariables.Deflection[6, i] =
                        _oneWaySlabModel.OutputVariables.Deflection[4, i] = _oneWaySlabModel.OutputVariables.Deflection[5, i] = _oneWaySlabModel.OutputVariables.Deflection[2, i];

                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // The sustained fraction is (DeadPercent + LivePercent *
                        // LiveContinuousPercent / 100) / 100. Example: 60, 40 and 25 give (60 +
                        // 10) / 100 = 0.70 of MaxDelta[1, i].
                        _oneWaySlabModel.OutputVariables.Deflection[7, i] = (((_oneWaySlabModel.Loads.DeadPercent + (_oneWaySlabModel.Loads.LivePercent * (_oneWaySlabModel.Loads.LiveContinuousPercent / 100))) / 100) * _oneWaySlabModel.OutputVariables.MaxDelta[1, i]) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[i] / 144) * _oneWaySlabModel.Loads.DeflectionFactor * 12;
                        // Subtracting row 1 leaves the sustained increment above dead.
                        _oneWaySlabModel.OutputVariables.Deflection[7, i] -= _oneWaySlabModel.OutputVariables.Deflection[1, i];
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[7, i] = (((_oneWaySlabModel.Loads.DeadPercent + (_oneWaySlabModel.Loads.LivePercent * (_oneWaySlabModel.Loads.LiveContinuousPercent / 100))) / 100) * _oneWaySlabModel.OutputVariables.MaxDelta[1, i]) / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[i] / 10000) * _oneWaySlabModel.Loads.DeflectionFactor * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[7, i] -= _oneWaySlabModel.OutputVariables.Deflection[1, i];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[7, i] = (((_oneWaySlabModel.Loads.DeadPercent + (_oneWaySlabModel.Loads.LivePercent * (_oneWaySlabModel.Loads.LiveContinuousPercent / 100))) / 100) * _oneWaySlabModel.OutputVariables.MaxDelta[1, i]) / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[i] / 10000) * _oneWaySlabModel.Loads.DeflectionFactor * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[7, i] -= _oneWaySlabModel.OutputVariables.Deflection[1, i];
                    }

                    // The long-term total uses the same Lambda form as the separate-case path, but
                    // on the scaled rows.
                    _oneWaySlabModel.OutputVariables.Deflection[8, i] = _oneWaySlabModel.OutputVariables.Deflection[2, i] + _oneWaySlabModel.OutputVariables.Lambda[i] * (
                            _oneWaySlabModel.OutputVariables.Deflection[1, i] + _oneWaySlabModel.OutputVariables.Deflection[7, i]);
                }

                // The left cantilever in the pre-combined path scales the sum of MaxDelta[1, 6]
                // and the dead rotation term together by the percentage.
                if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
                {
                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // Example: DeadPercent 60, MaxDelta 0.4 and rotation term 0.05 give 0.6 *
                        // 0.45 = 0.27 before dividing by the scaled Ec * IeffAvgDead[6].
                        _oneWaySlabModel.OutputVariables.Deflection[1, 6] = ((_oneWaySlabModel.Loads.DeadPercent / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] +
                                                                    _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] * _oneWaySlabModel.Geometry.SpanLength[6]) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgDead[6] / 144)) * _oneWaySlabModel.Loads.DeflectionFactor * 12;
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[1, 6] = ((_oneWaySlabModel.Loads.DeadPercent / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] +
                                                                    _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] * _oneWaySlabModel.Geometry.SpanLength[6]) / (_oneWaySlabModel.OutputVariables.Ec / 10 *
                                                                    _oneWaySlabModel.OutputVariables.IeffAvgDead[6] / 10000)) * _oneWaySlabModel.Loads.DeflectionFactor * 100;
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[1, 6] = ((_oneWaySlabModel.Loads.DeadPercent / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] +
                                                                    _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] * _oneWaySlabModel.Geometry.SpanLength[6]) / (_oneWaySlabModel.OutputVariables.Ec / 1000 *
                                                                    _oneWaySlabModel.OutputVariables.IeffAvgDead[6] / 10000)) * _oneWaySlabModel.Loads.DeflectionFactor * 100;
                    }

                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // Dead plus live at the left tip scales the same dead
                        // MaxDelta-plus-rotation sum by (DeadPercent + LivePercent) / 100.
                        _oneWaySlabModel.OutputVariables.Deflection[2, 6] = (((_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent) / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] +
                                                                    (_oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] * _oneWaySlabModel.Geometry.SpanLength[6])) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[6] / 144)) * _oneWaySlabModel.Loads.DeflectionFactor * 12;
                        // This leaves the live increment at the left tip.
                        _oneWaySlabModel.OutputVariables.Deflection[2, 6] -= _oneWaySlabModel.OutputVariables.Deflection[1, 6];
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[2, 6] = (((_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent) / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] +
                                                                    (_oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] * _oneWaySlabModel.Geometry.SpanLength[6])) / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[6] / 10000)) * _oneWaySlabModel.Loads.DeflectionFactor * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[2, 6] -= _oneWaySlabModel.OutputVariables.Deflection[1, 6];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[2, 6] = (((_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent) / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] +
                                                                    (_oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] * _oneWaySlabModel.Geometry.SpanLength[6])) / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[6] / 10000)) * _oneWaySlabModel.Loads.DeflectionFactor * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[2, 6] -= _oneWaySlabModel.OutputVariables.Deflection[1, 6];
                    }

                    // As for the spans, the chained assignment sets rows 3 to 6 of column 6 equal
                    // to the left-tip live increment.
                    _oneWaySlabModel.OutputVariables.Deflection[3, 6] = _oneWaySlabModel.OutputVariables.Deflection[6, 6] =
                        _oneWaySlabModel.OutputVariables.Deflection[4, 6] = _oneWaySlabModel.OutputVariables.Deflection[5, 6] = _oneWaySlabModel.OutputVariables.Deflection[2, 6];

                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // Sustained left tip: the same dead sum, scaled by the sustained fraction.
                        _oneWaySlabModel.OutputVariables.Deflection[7, 6] = (((_oneWaySlabModel.Loads.DeadPercent + (_oneWaySlabModel.Loads.LivePercent * (_oneWaySlabModel.Loads.LiveContinuousPercent / 100))) / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] +
                                                                    _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] * _oneWaySlabModel.Geometry.SpanLength[6]) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[6] / 144)) * _oneWaySlabModel.Loads.DeflectionFactor * 12;
                        // This leaves the sustained increment at the left tip.
                        _oneWaySlabModel.OutputVariables.Deflection[7, 6] -= _oneWaySlabModel.OutputVariables.Deflection[1, 6];
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[7, 6] = (((_oneWaySlabModel.Loads.DeadPercent + (_oneWaySlabModel.Loads.LivePercent * (_oneWaySlabModel.Loads.LiveContinuousPercent / 100))) / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] +
                                                                    _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] * _oneWaySlabModel.Geometry.SpanLength[6]) / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[6] / 10000)) * _oneWaySlabModel.Loads.DeflectionFactor * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[7, 6] -= _oneWaySlabModel.OutputVariables.Deflection[1, 6];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[7, 6] = (((_oneWaySlabModel.Loads.DeadPercent + (_oneWaySlabModel.Loads.LivePercent * (_oneWaySlabModel.Loads.LiveContinuousPercent / 100))) / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[1, 6] +
                                                                    _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] * _oneWaySlabModel.Geometry.SpanLength[6]) / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[6] / 10000)) * _oneWaySlabModel.Loads.DeflectionFactor * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[7, 6] -= _oneWaySlabModel.OutputVariables.Deflection[1, 6];
                    }

                    // Long-term left tip with Lambda[6].
                    _oneWaySlabModel.OutputVariables.Deflection[8, 6] = _oneWaySlabModel.OutputVariables.Deflection[2, 6] + _oneWaySlabModel.OutputVariables.Lambda[6] * (
                            _oneWaySlabModel.OutputVariables.Deflection[1, 6] + _oneWaySlabModel.OutputVariables.Deflection[7, 6]);
                }

                // The right cantilever in the pre-combined path subtracts the rotation term from
                // MaxDelta[1, 7] before scaling.
                if (_oneWaySlabModel.Geometry.RightCantExists == "y")
                {
                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // Right-tip dead deflection: DeadPercent of (MaxDelta[1, 7] - rotation *
                        // SpanLength[7]), times DeflectionFactor.
                        _oneWaySlabModel.OutputVariables.Deflection[1, 7] = ((_oneWaySlabModel.Loads.DeadPercent / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] -
                                                                    _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] * _oneWaySlabModel.Geometry.SpanLength[7]) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgDead[7] / 144)) * _oneWaySlabModel.Loads.DeflectionFactor * 12;
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[1, 7] = ((_oneWaySlabModel.Loads.DeadPercent / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] -
                                                                    _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] * _oneWaySlabModel.Geometry.SpanLength[7]) / (_oneWaySlabModel.OutputVariables.Ec / 10 *
                                                                    _oneWaySlabModel.OutputVariables.IeffAvgDead[7] / 10000)) * _oneWaySlabModel.Loads.DeflectionFactor * 100;
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[1, 7] = ((_oneWaySlabModel.Loads.DeadPercent / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] -
                                                                    _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] * _oneWaySlabModel.Geometry.SpanLength[7]) / (_oneWaySlabModel.OutputVariables.Ec / 1000 *
                                                                    _oneWaySlabModel.OutputVariables.IeffAvgDead[7] / 10000)) * _oneWaySlabModel.Loads.DeflectionFactor * 100;
                    }

                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // Dead plus live at the right tip scales the same difference by
                        // (DeadPercent + LivePercent) / 100.
                        _oneWaySlabModel.OutputVariables.Deflection[2, 7] = (((_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent) / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] -
                                                                    (_oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] * _oneWaySlabModel.Geometry.SpanLength[7])) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[7] / 144)) * _oneWaySlabModel.Loads.DeflectionFactor * 12;
                        // This leaves the live increment at the right tip.
                        _oneWaySlabModel.OutputVariables.Deflection[2, 7] -= _oneWaySlabModel.OutputVariables.Deflection[1, 7];
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[2, 7] = (((_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent) / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] -
                                                                    (_oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] * _oneWaySlabModel.Geometry.SpanLength[7])) / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[7] / 10000)) * _oneWaySlabModel.Loads.DeflectionFactor * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[2, 7] -= _oneWaySlabModel.OutputVariables.Deflection[1, 7];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[2, 7] = (((_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent) / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] -
                                                                    (_oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] * _oneWaySlabModel.Geometry.SpanLength[7])) / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[7] / 10000)) * _oneWaySlabModel.Loads.DeflectionFactor * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[2, 7] -= _oneWaySlabModel.OutputVariables.Deflection[1, 7];
                    }

                    // Rows 3 to 6 of column 7 take the right-tip live increment.
                    _oneWaySlabModel.OutputVariables.Deflection[3, 7] = _oneWaySlabModel.OutputVariables.Deflection[6, 7] =
                        _oneWaySlabModel.OutputVariables.Deflection[4, 7] = _oneWaySlabModel.OutputVariables.Deflection[5, 7] = _oneWaySlabModel.OutputVariables.Deflection[2, 7];

                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // Sustained right tip: the dead difference scaled by the sustained
                        // fraction.
                        _oneWaySlabModel.OutputVariables.Deflection[7, 7] = (((_oneWaySlabModel.Loads.DeadPercent + (_oneWaySlabModel.Loads.LivePercent * (_oneWaySlabModel.Loads.LiveContinuousPercent / 100))) / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] -
                                                                    (_oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] * _oneWaySlabModel.Geometry.SpanLength[7])) / (_oneWaySlabModel.OutputVariables.Ec * _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[7] / 144)) * _oneWaySlabModel.Loads.DeflectionFactor * 12;
                        // This leaves the sustained increment at the right tip.
                        _oneWaySlabModel.OutputVariables.Deflection[7, 7] -= _oneWaySlabModel.OutputVariables.Deflection[1, 7];
                    }
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[7, 7] = (((_oneWaySlabModel.Loads.DeadPercent + (_oneWaySlabModel.Loads.LivePercent * (_oneWaySlabModel.Loads.LiveContinuousPercent / 100))) / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] -
                                                                    (_oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] * _oneWaySlabModel.Geometry.SpanLength[7])) / (_oneWaySlabModel.OutputVariables.Ec / 10 * _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[7] / 10000)) * _oneWaySlabModel.Loads.DeflectionFactor * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[7, 7] -= _oneWaySlabModel.OutputVariables.Deflection[1, 7];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.Deflection[7, 7] = (((_oneWaySlabModel.Loads.DeadPercent + (_oneWaySlabModel.Loads.LivePercent * (_oneWaySlabModel.Loads.LiveContinuousPercent / 100))) / 100) * (_oneWaySlabModel.OutputVariables.MaxDelta[1, 7] -
                                                                    (_oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] * _oneWaySlabModel.Geometry.SpanLength[7])) / (_oneWaySlabModel.OutputVariables.Ec / 1000 * _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[7] / 10000)) * _oneWaySlabModel.Loads.DeflectionFactor * 100;
                        _oneWaySlabModel.OutputVariables.Deflection[7, 7] -= _oneWaySlabModel.OutputVariables.Deflection[1, 7];
                    }

                    // Long-term right tip with Lambda[7].
                    _oneWaySlabModel.OutputVariables.Deflection[8, 7] = _oneWaySlabModel.OutputVariables.Deflection[2, 7] + _oneWaySlabModel.OutputVariables.Lambda[7] * (
                            _oneWaySlabModel.OutputVariables.Deflection[1, 7] + _oneWaySlabModel.OutputVariables.Deflection[7, 7]);
                }

                #endregion
            }
            #endregion

            #region C) LDELTA - Limiting deflection

            // The interior span-ratio limits are computed only when Interior_LDelta is "y".
            // Otherwise the AllowDelta_LDelta arrays keep their earlier contents for spans 1 to 5.
            if (_oneWaySlabModel.CriteriaVariables.Interior_LDelta == "y")
            {
                for (int i = 1; i < _oneWaySlabModel.Geometry.NumberOfSupports; i++)
                {
                    // Each limit is SpanLength / ratio * UnitDivider. Example: span 20,
                    // Allow_LDelta_A 240 and UnitDivider 12 give 20 / 240 * 12 = 1.0.
                    _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_A[i] = _oneWaySlabModel.Geometry.SpanLength[i] / _oneWaySlabModel.CriteriaVariables.Allow_LDelta_A * _oneWaySlabModel.UnitsVariables.UnitDivider;
                    // The B limit uses Allow_LDelta_B. The same span with ratio 360 gives 0.667.
                    _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_B[i] = _oneWaySlabModel.Geometry.SpanLength[i] / _oneWaySlabModel.CriteriaVariables.Allow_LDelta_B * _oneWaySlabModel.UnitsVariables.UnitDivider;
                    // The C limit uses Allow_LDelta_C.
                    _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_C[i] = _oneWaySlabModel.Geometry.SpanLength[i] / _oneWaySlabModel.CriteriaVariables.Allow_LDelta_C * _oneWaySlabModel.UnitsVariables.UnitDivider;
                    // The D limit uses Allow_LDelta_D.
                    _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_D[i] = _oneWaySlabModel.Geometry.SpanLength[i] / _oneWaySlabModel.CriteriaVariables.Allow_LDelta_D * _oneWaySlabModel.UnitsVariables.UnitDivider;
                }
            }

            // The cantilever limits for indices 6 and 7 are always computed, whether or not the
            // cantilevers exist or the cantilever flag is set. A missing cantilever has SpanLength
            // whatever the geometry holds, often 0, which gives a 0 limit.
            for (int i = 6; i < 8; i++)
            {
                // The cantilever A limit uses the separate AllowCantilever_LDelta_A ratio.
                _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_A[i] = _oneWaySlabModel.Geometry.SpanLength[i] / _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_A * _oneWaySlabModel.UnitsVariables.UnitDivider;
                _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_B[i] = _oneWaySlabModel.Geometry.SpanLength[i] / _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_B * _oneWaySlabModel.UnitsVariables.UnitDivider;
                _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_C[i] = _oneWaySlabModel.Geometry.SpanLength[i] / _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_C * _oneWaySlabModel.UnitsVariables.UnitDivider;
                _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_D[i] = _oneWaySlabModel.Geometry.SpanLength[i] / _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_D * _oneWaySlabModel.UnitsVariables.UnitDivider;
            }

            // LDeltaControls counts how many places prefer span-ratio limits. Region D uses
            // absolute limits only when it stays 0, so it must be reset before counting.
            _oneWaySlabModel.OutputVariables.LDeltaControls = 0;

            // With both interior criteria on, each span counts only if all four span-ratio limits
            // are smaller, and so stricter, than the matching absolute limits.
            if (_oneWaySlabModel.CriteriaVariables.Interior_LDelta == "y" && _oneWaySlabModel.CriteriaVariables.Interior_delta == "y")
            {
                for (int i = 1; i < _oneWaySlabModel.Geometry.NumberOfSupports; i++)
                {
                    // Example: limits 0.5, 0.4, 0.6 and 0.3 against absolute 0.75, 0.5, 0.75 and
                    // 0.5 pass all four, and the span adds 1. One limit equal to or above its
                    // absolute value blocks it.
                    if (_oneWaySlabModel.OutputVariables.AllowDelta_LDelta_A[i] < _oneWaySlabModel.CriteriaVariables.Allow_delta_A &&
                        _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_B[i] < _oneWaySlabModel.CriteriaVariables.Allow_delta_B &&
                        _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_C[i] < _oneWaySlabModel.CriteriaVariables.Allow_delta_C &&
                        _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_D[i] < _oneWaySlabModel.CriteriaVariables.Allow_delta_D)
                    {
                        // A single counted span is enough to switch region D to span-ratio mode
                        // for both interior and cantilever ratios.
                        _oneWaySlabModel.OutputVariables.LDeltaControls += 1;
                    }
                    else
                    {
                        // Leaves the count unchanged when the span's ratio limits are not all
                        // stricter.
                        _oneWaySlabModel.OutputVariables.LDeltaControls += 0;
                    }
                }
            }
            else if (_oneWaySlabModel.CriteriaVariables.Interior_LDelta == "y")
            {
                // With only the span-ratio criterion on, the interior adds 1 without comparing
                // values.
                _oneWaySlabModel.OutputVariables.LDeltaControls += 1;
            }
            else
            {
                // With no interior span-ratio criterion, the interior adds nothing.
                _oneWaySlabModel.OutputVariables.LDeltaControls += 0;
            }

            // A left cantilever takes part in the count only if it exists.
            if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
            {
                // With both cantilever criteria on, the left cantilever counts when all four of
                // its span-ratio limits are below the absolute cantilever limits.
                if (_oneWaySlabModel.CriteriaVariables.Cantilever_LDelta == "y" && _oneWaySlabModel.CriteriaVariables.Cantilever_delta == "y")
                {
                    // The comparison uses the index 6 limits computed above.
                    if (_oneWaySlabModel.OutputVariables.AllowDelta_LDelta_A[6] < _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_A &&
                        _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_B[6] < _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_B &&
                        _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_C[6] < _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_C &&
                        _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_D[6] < _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_D)
                    {
                        // A stricter left cantilever adds 1.
                        _oneWaySlabModel.OutputVariables.LDeltaControls += 1;
                    }
                    else
                    {
                        // Otherwise the count is unchanged.
                        _oneWaySlabModel.OutputVariables.LDeltaControls += 0;
                    }
                }
                else if (_oneWaySlabModel.CriteriaVariables.Cantilever_LDelta == "y")
                {
                    // With only the cantilever span-ratio flag on, the left cantilever adds 1.
                    _oneWaySlabModel.OutputVariables.LDeltaControls += 1;
                }
                else
                {
                    // With no cantilever span-ratio flag, the left cantilever adds nothing.
                    _oneWaySlabModel.OutputVariables.LDeltaControls += 0;
                }
            }

            // The right cantilever repeats the left test with the index 7 limits.
            if (_oneWaySlabModel.Geometry.RightCantExists == "y")
            {
                if (_oneWaySlabModel.CriteriaVariables.Cantilever_LDelta == "y" && _oneWaySlabModel.CriteriaVariables.Cantilever_delta == "y")
                {
                    // All four index 7 limits must be below the absolute cantilever limits.
                    if (_oneWaySlabModel.OutputVariables.AllowDelta_LDelta_A[7] < _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_A &&
                        _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_B[7] < _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_B &&
                        _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_C[7] < _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_C &&
                        _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_D[7] < _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_D)
                    {
                        // A stricter right cantilever adds 1.
                        _oneWaySlabModel.OutputVariables.LDeltaControls += 1;
                    }
                    else
                    {
                        // Otherwise the count is unchanged.
                        _oneWaySlabModel.OutputVariables.LDeltaControls += 0;
                    }

                }
                else if (_oneWaySlabModel.CriteriaVariables.Cantilever_LDelta == "y")
                {
                    // With only the cantilever span-ratio flag on, the right cantilever adds 1.
                    _oneWaySlabModel.OutputVariables.LDeltaControls += 1;
                }
                else
                {
                    // With no cantilever span-ratio flag, the right cantilever adds nothing.
                    _oneWaySlabModel.OutputVariables.LDeltaControls += 0;
                }
            }

            #endregion

            #region D) DELIN - Inner & Cantilever Deflections Ratios
            // The maxima start at 0, so only positive deflections can replace them.
            _oneWaySlabModel.OutputVariables.MaxDeflectionLiveSnowWind = 0;
            // The live maximum also starts at 0.
            _oneWaySlabModel.OutputVariables.MaxDeflectionLive = 0;
            // The long-term maximum also starts at 0.
            _oneWaySlabModel.OutputVariables.MaxDeflectionLT = 0;
            // The span indices start at 1. If no span has a positive deflection, span 1 is
            // reported.
            _oneWaySlabModel.OutputVariables.K_maxDeflectionLiveSnowWind = 1;
            // The live index defaults to span 1.
            _oneWaySlabModel.OutputVariables.K_maxDeflectionLive = 1;
            // The long-term index defaults to span 1. Region D may later replace it with 6 or 7.
            _oneWaySlabModel.OutputVariables.K_maxDeflectionLT = 1;
            // These are left unassigned here. Both branches of the LDeltaControls test assign all
            // eight before they are read.
            double InteriorRatioA, InteriorRatioB, InteriorRatioC, InteriorRatioD;
            double CantRatioA, CantRatioB, CantRatioC, CantRatioD;
            // The per-side cantilever ratios start at 0 because they are only filled when that
            // cantilever exists in span-ratio mode, except CantRightRatioC, which absolute mode
            // sets for the side choice. An absent side can then never win the Math.Max below.
            double CantLeftRatioA = 0;
            // Starts at 0 so that a missing left cantilever cannot win Math.Max in span-ratio
            // mode.
            double CantLeftRatioB = 0;
            double CantLeftRatioC = 0;
            double CantLeftRatioD = 0;
            double CantRightRatioA = 0;
            double CantRightRatioB = 0;
            double CantRightRatioC = 0;
            double CantRightRatioD = 0;

            // Scans the interior spans for the largest live increment (row 2), the largest of rows
            // 3 to 5 (row 6) and the largest long-term total (row 8), and records each span.
            for (int i = 1; i < _oneWaySlabModel.Geometry.NumberOfSupports; i++)
            {
                // A strict less-than keeps the first span on ties. Spans 2 and 3 both at 0.4
                // report span 2.
                if (_oneWaySlabModel.OutputVariables.MaxDeflectionLive < _oneWaySlabModel.OutputVariables.Deflection[2, i])
                {
                    _oneWaySlabModel.OutputVariables.MaxDeflectionLive = _oneWaySlabModel.OutputVariables.Deflection[2, i];
                    _oneWaySlabModel.OutputVariables.K_maxDeflectionLive = i;
                }
                // The row 6 maximum and its span.
                if (_oneWaySlabModel.OutputVariables.MaxDeflectionLiveSnowWind < _oneWaySlabModel.OutputVariables.Deflection[6, i])
                {
                    _oneWaySlabModel.OutputVariables.MaxDeflectionLiveSnowWind = _oneWaySlabModel.OutputVariables.Deflection[6, i];
                    _oneWaySlabModel.OutputVariables.K_maxDeflectionLiveSnowWind = i;
                }
                // The row 8 maximum and its span. This span later picks the segment entry when the
                // interior controls.
                if (_oneWaySlabModel.OutputVariables.MaxDeflectionLT < _oneWaySlabModel.OutputVariables.Deflection[8, i])
                {
                    _oneWaySlabModel.OutputVariables.MaxDeflectionLT = _oneWaySlabModel.OutputVariables.Deflection[8, i];
                    _oneWaySlabModel.OutputVariables.K_maxDeflectionLT = i;
                }
            }

            // A count of 0 means absolute mode: each ratio is a deflection divided by its absolute
            // allowable, and a value above 1 exceeds it.
            if (_oneWaySlabModel.OutputVariables.LDeltaControls == 0)
            {
                // Ratio A is the largest row 6 value over Allow_delta_A. Example: 0.3 / 0.5 = 0.6.
                InteriorRatioA = _oneWaySlabModel.OutputVariables.MaxDeflectionLiveSnowWind / _oneWaySlabModel.CriteriaVariables.Allow_delta_A;
                // Ratio B is the largest live increment over Allow_delta_B.
                InteriorRatioB = _oneWaySlabModel.OutputVariables.MaxDeflectionLive / _oneWaySlabModel.CriteriaVariables.Allow_delta_B;
                // Ratios C and D both use the largest long-term total, against different limits.
                InteriorRatioC = _oneWaySlabModel.OutputVariables.MaxDeflectionLT / _oneWaySlabModel.CriteriaVariables.Allow_delta_C;
                InteriorRatioD = _oneWaySlabModel.OutputVariables.MaxDeflectionLT / _oneWaySlabModel.CriteriaVariables.Allow_delta_D;
                // The cantilever ratios take the larger tip value of the two cantilevers. A
                // missing side reads 0 from the clearing loop.
                CantRatioA = Math.Max(_oneWaySlabModel.OutputVariables.Deflection[6, 6], _oneWaySlabModel.OutputVariables.Deflection[6, 7]) / _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_A;
                CantRatioB = Math.Max(_oneWaySlabModel.OutputVariables.Deflection[2, 6], _oneWaySlabModel.OutputVariables.Deflection[2, 7]) / _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_B;
                CantRatioC = Math.Max(_oneWaySlabModel.OutputVariables.Deflection[8, 6], _oneWaySlabModel.OutputVariables.Deflection[8, 7]) / _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_C;
                CantRatioD = Math.Max(_oneWaySlabModel.OutputVariables.Deflection[8, 6], _oneWaySlabModel.OutputVariables.Deflection[8, 7]) / _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_D;
                // Stored on its own so that the side choice below can tell whether the right tip
                // produced CantRatioC.
                CantRightRatioC = _oneWaySlabModel.OutputVariables.Deflection[8, 7] / _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_C;
            }
            else
            {
                // In span-ratio mode the ratio equals the deflection divided by its span-ratio
                // limit. Example: deflection 0.5, span 20, UnitDivider 12, Allow_LDelta_A 240 give
                // 20 * 12 / 0.5 = 480, and 240 / 480 = 0.5. This matches 0.5 over the limit of
                // 1.0.
                InteriorRatioA = (_oneWaySlabModel.CriteriaVariables.Allow_LDelta_A /
                    (_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLiveSnowWind] * _oneWaySlabModel.UnitsVariables.UnitDivider / _oneWaySlabModel.OutputVariables.MaxDeflectionLiveSnowWind));
                // It uses the span that had the largest live increment, which need not be the span
                // with the largest deflection-to-span ratio.
                InteriorRatioB = (_oneWaySlabModel.CriteriaVariables.Allow_LDelta_B /
                    (_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLive] * _oneWaySlabModel.UnitsVariables.UnitDivider / _oneWaySlabModel.OutputVariables.MaxDeflectionLive));
                // Ratio C uses the span with the largest long-term total.
                InteriorRatioC = (_oneWaySlabModel.CriteriaVariables.Allow_LDelta_C /
                    (_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT] * _oneWaySlabModel.UnitsVariables.UnitDivider / _oneWaySlabModel.OutputVariables.MaxDeflectionLT));
                // Ratio D uses the same span and deflection as C, but Allow_LDelta_D.
                InteriorRatioD = (_oneWaySlabModel.CriteriaVariables.Allow_LDelta_D /
                    (_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT] * _oneWaySlabModel.UnitsVariables.UnitDivider / _oneWaySlabModel.OutputVariables.MaxDeflectionLT));
                // Left-cantilever span-ratio ratios, computed only when it exists.
                if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
                {
                    // Same form as the interior: AllowCantilever_LDelta_A divided by
                    // (SpanLength[6] * UnitDivider / tip deflection).
                    CantLeftRatioA = (_oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_A /
                    (_oneWaySlabModel.Geometry.SpanLength[6] * _oneWaySlabModel.UnitsVariables.UnitDivider / _oneWaySlabModel.OutputVariables.Deflection[6, 6]));
                    // The B ratio for the left tip uses row 2.
                    CantLeftRatioB = (_oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_B /
                    (_oneWaySlabModel.Geometry.SpanLength[6] * _oneWaySlabModel.UnitsVariables.UnitDivider / _oneWaySlabModel.OutputVariables.Deflection[2, 6]));
                    // The C and D ratios for the left tip use row 8.
                    CantLeftRatioC = (_oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_C /
                    (_oneWaySlabModel.Geometry.SpanLength[6] * _oneWaySlabModel.UnitsVariables.UnitDivider / _oneWaySlabModel.OutputVariables.Deflection[8, 6]));
                    CantLeftRatioD = (_oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_D /
                    (_oneWaySlabModel.Geometry.SpanLength[6] * _oneWaySlabModel.UnitsVariables.UnitDivider / _oneWaySlabModel.OutputVariables.Deflection[8, 6]));
                }
                // Right-cantilever span-ratio ratios, computed only when it exists.
                if (_oneWaySlabModel.Geometry.RightCantExists == "y")
                {
                    // A ratio for the right tip, from row 6 and SpanLength[7].
                    CantRightRatioA = (_oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_A /
                    (_oneWaySlabModel.Geometry.SpanLength[7] * _oneWaySlabModel.UnitsVariables.UnitDivider / _oneWaySlabModel.OutputVariables.Deflection[6, 7]));
                    // B ratio for the right tip, from row 2.
                    CantRightRatioB = (_oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_B /
                    (_oneWaySlabModel.Geometry.SpanLength[7] * _oneWaySlabModel.UnitsVariables.UnitDivider / _oneWaySlabModel.OutputVariables.Deflection[2, 7]));
                    // C ratio for the right tip. It is compared with CantRatioC below to pick the
                    // side.
                    CantRightRatioC = (_oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_C /
                    (_oneWaySlabModel.Geometry.SpanLength[7] * _oneWaySlabModel.UnitsVariables.UnitDivider / _oneWaySlabModel.OutputVariables.Deflection[8, 7]));
                    // D ratio for the right tip, from row 8.
                    CantRightRatioD = (_oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_D /
                    (_oneWaySlabModel.Geometry.SpanLength[7] * _oneWaySlabModel.UnitsVariables.UnitDivider / _oneWaySlabModel.OutputVariables.Deflection[8, 7]));
                }
                // The larger side governs each cantilever ratio. A missing side stays 0.
                CantRatioA = Math.Max(CantLeftRatioA, CantRightRatioA);
                CantRatioB = Math.Max(CantLeftRatioB, CantRightRatioB);
                CantRatioC = Math.Max(CantLeftRatioC, CantRightRatioC);
                CantRatioD = Math.Max(CantLeftRatioD, CantRightRatioD);
            }

            // The interior wins only if its largest ratio is strictly greater than the
            // cantilevers' largest. A tie goes to the cantilever branch.
            if (Math.Max(Math.Max(Math.Max(InteriorRatioA, InteriorRatioB), InteriorRatioC), InteriorRatioD) > Math.Max(Math.Max(Math.Max(CantRatioA, CantRatioB), CantRatioC), CantRatioD))
            {
                // The interior governs, so the four interior ratios are reported and
                // K_maxDeflectionLT keeps the span found in the scan.
                _oneWaySlabModel.OutputVariables.DeflectionRatio_A = InteriorRatioA;
                _oneWaySlabModel.OutputVariables.DeflectionRatio_B = InteriorRatioB;
                _oneWaySlabModel.OutputVariables.DeflectionRatio_C = InteriorRatioC;
                _oneWaySlabModel.OutputVariables.DeflectionRatio_D = InteriorRatioD;
                _oneWaySlabModel.OutputVariables.DeflectionInteriorControls = "y";
            }
            else
            {
                // The cantilevers govern, so the four cantilever ratios are reported.
                _oneWaySlabModel.OutputVariables.DeflectionRatio_A = CantRatioA;
                _oneWaySlabModel.OutputVariables.DeflectionRatio_B = CantRatioB;
                _oneWaySlabModel.OutputVariables.DeflectionRatio_C = CantRatioC;
                _oneWaySlabModel.OutputVariables.DeflectionRatio_D = CantRatioD;
                _oneWaySlabModel.OutputVariables.DeflectionInteriorControls = "n";

                // Picks the side by testing whether the right tip produced CantRatioC. If both
                // sides give equal C ratios, or both are 0, the right side is chosen.
                if (CantRightRatioC == CantRatioC)
                {
                    // The right cantilever is reported as span 7 at the last support.
                    _oneWaySlabModel.OutputVariables.K_maxDeflectionLT = 7;
                    _oneWaySlabModel.OutputVariables.KSupp_maxDeflectionLT = _oneWaySlabModel.Geometry.NumberOfSupports;
                }
                else
                {
                    // Otherwise the left cantilever is reported as span 6 at support 1.
                    _oneWaySlabModel.OutputVariables.K_maxDeflectionLT = 6;
                    _oneWaySlabModel.OutputVariables.KSupp_maxDeflectionLT = 1;
                }

            }

            // Reads segment at the controlling span index, from 1 to 7. The caller's array must
            // therefore have entries up to index 7.
            _oneWaySlabModel.OutputVariables.Segment_MmaxDeflection = segment[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT];

            #endregion
        }


        #endregion
    }
}
