/*
 * Computes effective moments of inertia and service deflections for a beam of up to five interior
 * spans plus optional left and right cantilevers, then rates them against allowable limits.
 * Everything is read from and written back to the BeamModel passed in. Moments, Mcr, Igross, Icr,
 * MaxDelta, the slopes and Lambda must already be filled by earlier steps. Effective inertias are
 * worked out at each member's ends and midspan, then blended into one average per member. Those
 * averages turn MaxDelta into per-case deflections. The largest demand-to-allowable ratios,
 * whether a span or a cantilever governs, and the governing segment label come last.
 */
using System;
using BeamManager.Services;
using BeamManager.Models;

namespace BeamManager.Services
{
 
   public partial class CalculationsService
    {
        /// <summary>
        /// Works in place on _beamModel and returns nothing. The order inside matters: point values
        /// first, then the averages, then deflections, limit counts, maxima and ratios, each
        /// reading what the step before wrote. Loads.PreCombined picks one of two formula sets, and
        /// it is tested twice: once for the inertias and once for the deflections. segment is read
        /// only at the very end, indexed by K_maxDeflectionLT, so it needs entries through index 7.
        /// The Mcr, Icr, Igross and Ieff arrays need at least 3 rows and 8 columns.
        /// </summary>
        public void Deflections(BeamManager.Models.BeamModel _beamModel, string[] segment)
        {
            // "n" means the load cases sit in separate columns and are combined here. M_Support's
            // second index is read as 1 dead, 2 live, 3 live roof, 4 snow and 5 wind, going by
            // which columns feed each named combination. Any other PreCombined value takes the
            // branch that scales column 1 and 2 moments by DeadPercent and LivePercent instead.
            if (_beamModel.Loads.PreCombined == "n")
            {
                // The first index of the McrMa and Ieff arrays is the position along span i. 0 is
                // the left support, M_Support[i, ...]. 1 is the midspan positive moment,
                // MmaxPosUnfactored[..., i]. 2 is the right support, M_Support[i + 1, ...]. The
                // loop always covers spans 1 to 5 whatever NumberOfSupports is, so M_Support must
                // have rows up to 6.
                for (int i = 1; i < 6; i++)
                {
                    // The ratio is Mcr over the absolute moment, so the sign of a support moment
                    // makes no difference. The 0.001 floor stops a division by zero at a pinned
                    // end. With Mcr = 50 and a moment of -200 the ratio is 0.25. With a moment of
                    // 0 it becomes 50 / 0.001 = 50000, which later pushes Ieff up to the Igross
                    // cap.
                    _beamModel.OutputVariables.McrMaDead[0, i] = _beamModel.OutputVariables.Mcr[0, i] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[i, 1]));
                    // Dead plus live adds columns 1 and 2 before taking the absolute value.
                    // Opposite-signed components therefore partly cancel: -100 and +30 give |−70|
                    // = 70, not 130.
                    _beamModel.OutputVariables.McrMaDeadPlusLive[0, i] = _beamModel.OutputVariables.Mcr[0, i] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[i, 1] + _beamModel.OutputVariables.M_Support[i, 2]));
                    // LiveContinuousPercent / 100 turns the percentage into a fraction, applied to
                    // the sum of columns 2 and 3 only. For example, LiveContinuousPercent 25, dead
                    // -100, live -40 and roof -20 give |−100 + 0.25 × (−60)| = 115. Mcr is divided
                    // by that.
                    _beamModel.OutputVariables.McrMaLiveSustained[0, i] = _beamModel.OutputVariables.Mcr[0, i] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[i, 1] + _beamModel.Loads.LiveContinuousPercent/100 * (_beamModel.OutputVariables.M_Support[i, 2] + _beamModel.OutputVariables.M_Support[i, 3])));
                    // Roof, snow and wind each pair dead (column 1) with one further column: 3, 4
                    // and 5 respectively. Wind is treated exactly like the gravity cases here,
                    // with no sign handling beyond the absolute value.
                    _beamModel.OutputVariables.McrMaDeadPlusLiveRoof[0, i] = _beamModel.OutputVariables.Mcr[0, i] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[i, 1] + _beamModel.OutputVariables.M_Support[i, 3]));
                    _beamModel.OutputVariables.McrMaDeadPlusSnow[0, i] = _beamModel.OutputVariables.Mcr[0, i] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[i, 1] + _beamModel.OutputVariables.M_Support[i, 4]));
                    _beamModel.OutputVariables.McrMaDeadPlusWind[0, i] = _beamModel.OutputVariables.Mcr[0, i] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[i, 1] + _beamModel.OutputVariables.M_Support[i, 5]));
                    // Ieff = r³·Igross + (1 − r³)·Icr, capped at Igross, where r is the ratio just
                    // computed. For example, with Igross 1000, Icr 400 and r 0.5: r³ = 0.125, so
                    // Ieff = 125 + 350 = 475. With r 1.25: r³ ≈ 1.953, so the formula gives ≈
                    // 1571.9, which the Min cuts back to 1000.
                    _beamModel.OutputVariables.IeffDead[0, i] = Math.Min(_beamModel.OutputVariables.Igross[0, i], Math.Pow(_beamModel.OutputVariables.McrMaDead[0, i], 3) * _beamModel.OutputVariables.Igross[0, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDead[0, i], 3)) * _beamModel.OutputVariables.Icr[0, i]);
                    // Each combination gets its own Ieff from its own ratio, because a heavier
                    // combination lowers r and moves Ieff toward Icr. For r below 1 and Icr below
                    // Igross, the result lies between Icr and Igross.
                    _beamModel.OutputVariables.IeffDeadPlusLive[0, i] = Math.Min(_beamModel.OutputVariables.Igross[0, i], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLive[0, i], 3) * _beamModel.OutputVariables.Igross[0, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLive[0, i], 3)) * _beamModel.OutputVariables.Icr[0, i]);
                    _beamModel.OutputVariables.IeffLiveSustained[0, i] = Math.Min(_beamModel.OutputVariables.Igross[0, i], Math.Pow(_beamModel.OutputVariables.McrMaLiveSustained[0, i], 3) * _beamModel.OutputVariables.Igross[0, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaLiveSustained[0, i], 3)) * _beamModel.OutputVariables.Icr[0, i]);
                    _beamModel.OutputVariables.IeffDeadPlusLiveRoof[0, i] = Math.Min(_beamModel.OutputVariables.Igross[0, i], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLiveRoof[0, i], 3) * _beamModel.OutputVariables.Igross[0, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLiveRoof[0, i], 3)) * _beamModel.OutputVariables.Icr[0, i]);
                    _beamModel.OutputVariables.IeffDeadPlusSnow[0, i] = Math.Min(_beamModel.OutputVariables.Igross[0, i], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusSnow[0, i], 3) * _beamModel.OutputVariables.Igross[0, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusSnow[0, i], 3)) * _beamModel.OutputVariables.Icr[0, i]);
                    _beamModel.OutputVariables.IeffDeadPlusWind[0, i] = Math.Min(_beamModel.OutputVariables.Igross[0, i], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusWind[0, i], 3) * _beamModel.OutputVariables.Igross[0, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusWind[0, i], 3)) * _beamModel.OutputVariables.Icr[0, i]);
                    // Midspan uses MmaxPosUnfactored with the load case in the first index and the
                    // span second, the reverse of M_Support's layout. Row 1 is dead, and rows 2 to
                    // 5 match M_Support's columns 2 to 5.
                    _beamModel.OutputVariables.McrMaDead[1, i] = _beamModel.OutputVariables.Mcr[1, i] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.MmaxPosUnfactored[1, i]));
                    _beamModel.OutputVariables.McrMaDeadPlusLive[1, i] = _beamModel.OutputVariables.Mcr[1, i] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.MmaxPosUnfactored[1, i] + _beamModel.OutputVariables.MmaxPosUnfactored[2, i]));
                    // The sustained midspan moment mirrors the support version: dead plus the
                    // LiveContinuousPercent fraction of the live and live-roof midspan moments.
                    _beamModel.OutputVariables.McrMaLiveSustained[1, i] = _beamModel.OutputVariables.Mcr[1, i] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.MmaxPosUnfactored[1, i] + _beamModel.Loads.LiveContinuousPercent / 100  * (_beamModel.OutputVariables.MmaxPosUnfactored[2, i] + _beamModel.OutputVariables.MmaxPosUnfactored[3, i])));
                    _beamModel.OutputVariables.McrMaDeadPlusLiveRoof[1, i] = _beamModel.OutputVariables.Mcr[1, i] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.MmaxPosUnfactored[1, i] + _beamModel.OutputVariables.MmaxPosUnfactored[3, i]));
                    _beamModel.OutputVariables.McrMaDeadPlusSnow[1, i] = _beamModel.OutputVariables.Mcr[1, i] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.MmaxPosUnfactored[1, i] + _beamModel.OutputVariables.MmaxPosUnfactored[4, i]));
                    _beamModel.OutputVariables.McrMaDeadPlusWind[1, i] = _beamModel.OutputVariables.Mcr[1, i] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.MmaxPosUnfactored[1, i] + _beamModel.OutputVariables.MmaxPosUnfactored[5, i]));
                    // Same capped cube blend as at the supports, using Igross[1, i] and Icr[1, i].
                    // The midspan section may therefore have properties different from the ends.
                    _beamModel.OutputVariables.IeffDead[1, i] = Math.Min(_beamModel.OutputVariables.Igross[1, i], Math.Pow(_beamModel.OutputVariables.McrMaDead[1, i], 3) * _beamModel.OutputVariables.Igross[1, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDead[1, i], 3)) * _beamModel.OutputVariables.Icr[1, i]);
                    _beamModel.OutputVariables.IeffDeadPlusLive[1, i] = Math.Min(_beamModel.OutputVariables.Igross[1, i], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLive[1, i], 3) * _beamModel.OutputVariables.Igross[1, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLive[1, i], 3)) * _beamModel.OutputVariables.Icr[1, i]);
                    _beamModel.OutputVariables.IeffLiveSustained[1, i] = Math.Min(_beamModel.OutputVariables.Igross[1, i], Math.Pow(_beamModel.OutputVariables.McrMaLiveSustained[1, i], 3) * _beamModel.OutputVariables.Igross[1, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaLiveSustained[1, i], 3)) * _beamModel.OutputVariables.Icr[1, i]);
                    _beamModel.OutputVariables.IeffDeadPlusLiveRoof[1, i] = Math.Min(_beamModel.OutputVariables.Igross[1, i], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLiveRoof[1, i], 3) * _beamModel.OutputVariables.Igross[1, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLiveRoof[1, i], 3)) * _beamModel.OutputVariables.Icr[1, i]);
                    _beamModel.OutputVariables.IeffDeadPlusSnow[1, i] = Math.Min(_beamModel.OutputVariables.Igross[1, i], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusSnow[1, i], 3) * _beamModel.OutputVariables.Igross[1, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusSnow[1, i], 3)) * _beamModel.OutputVariables.Icr[1, i]);
                    _beamModel.OutputVariables.IeffDeadPlusWind[1, i] = Math.Min(_beamModel.OutputVariables.Igross[1, i], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusWind[1, i], 3) * _beamModel.OutputVariables.Igross[1, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusWind[1, i], 3)) * _beamModel.OutputVariables.Icr[1, i]);
                    // The right end of span i reads support i + 1. For i = 5 this reaches
                    // M_Support row 6, even when the beam has fewer supports. In that case the
                    // values come from whatever the array already holds, and they only matter if
                    // NumberOfSupports reaches 6.
                    _beamModel.OutputVariables.McrMaDead[2, i] = _beamModel.OutputVariables.Mcr[2, i] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[i + 1, 1]));
                    _beamModel.OutputVariables.McrMaDeadPlusLive[2, i] = _beamModel.OutputVariables.Mcr[2, i] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[i + 1, 1] + _beamModel.OutputVariables.M_Support[i + 1, 2]));
                    _beamModel.OutputVariables.McrMaLiveSustained[2, i] = _beamModel.OutputVariables.Mcr[2, i] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[i + 1, 1] + _beamModel.Loads.LiveContinuousPercent/100 * (_beamModel.OutputVariables.M_Support[i + 1, 2] + _beamModel.OutputVariables.M_Support[i + 1, 3])));
                    _beamModel.OutputVariables.McrMaDeadPlusLiveRoof[2, i] = _beamModel.OutputVariables.Mcr[2, i] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[i + 1, 1] + _beamModel.OutputVariables.M_Support[i + 1, 3]));
                    _beamModel.OutputVariables.McrMaDeadPlusSnow[2, i] = _beamModel.OutputVariables.Mcr[2, i] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[i + 1, 1] + _beamModel.OutputVariables.M_Support[i + 1, 4]));
                    _beamModel.OutputVariables.McrMaDeadPlusWind[2, i] = _beamModel.OutputVariables.Mcr[2, i] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[i + 1, 1] + _beamModel.OutputVariables.M_Support[i + 1, 5]));
                    // The right-end Ieff values complete the three points (0, 1, 2) that the
                    // averaging loop later blends for each span.
                    _beamModel.OutputVariables.IeffDead[2, i] = Math.Min(_beamModel.OutputVariables.Igross[2, i], Math.Pow(_beamModel.OutputVariables.McrMaDead[2, i], 3) * _beamModel.OutputVariables.Igross[2, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDead[2, i], 3)) * _beamModel.OutputVariables.Icr[2, i]);
                    _beamModel.OutputVariables.IeffDeadPlusLive[2, i] = Math.Min(_beamModel.OutputVariables.Igross[2, i], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLive[2, i], 3) * _beamModel.OutputVariables.Igross[2, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLive[2, i], 3)) * _beamModel.OutputVariables.Icr[2, i]);
                    _beamModel.OutputVariables.IeffLiveSustained[2, i] = Math.Min(_beamModel.OutputVariables.Igross[2, i], Math.Pow(_beamModel.OutputVariables.McrMaLiveSustained[2, i], 3) * _beamModel.OutputVariables.Igross[2, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaLiveSustained[2, i], 3)) * _beamModel.OutputVariables.Icr[2, i]);
                    _beamModel.OutputVariables.IeffDeadPlusLiveRoof[2, i] = Math.Min(_beamModel.OutputVariables.Igross[2, i], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLiveRoof[2, i], 3) * _beamModel.OutputVariables.Igross[2, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLiveRoof[2, i], 3)) * _beamModel.OutputVariables.Icr[2, i]);
                    _beamModel.OutputVariables.IeffDeadPlusSnow[2, i] = Math.Min(_beamModel.OutputVariables.Igross[2, i], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusSnow[2, i], 3) * _beamModel.OutputVariables.Igross[2, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusSnow[2, i], 3)) * _beamModel.OutputVariables.Icr[2, i]);
                    _beamModel.OutputVariables.IeffDeadPlusWind[2, i] = Math.Min(_beamModel.OutputVariables.Igross[2, i], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusWind[2, i], 3) * _beamModel.OutputVariables.Igross[2, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusWind[2, i], 3)) * _beamModel.OutputVariables.Icr[2, i]);

                }
                // The left cantilever is stored as column 6, and only its position 2 is filled:
                // its inner end at support 1. That is the same moment as span 1's position 0, but
                // it is divided into Mcr[2, 6] and blended with Igross[2, 6] and Icr[2, 6].
                _beamModel.OutputVariables.McrMaDead[2, 6] = _beamModel.OutputVariables.Mcr[2, 6] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[1, 1]));
                _beamModel.OutputVariables.McrMaDeadPlusLive[2, 6] = _beamModel.OutputVariables.Mcr[2, 6] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[1, 1] + _beamModel.OutputVariables.M_Support[1, 2]));
                _beamModel.OutputVariables.McrMaLiveSustained[2, 6] = _beamModel.OutputVariables.Mcr[2, 6] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[1, 1] + _beamModel.Loads.LiveContinuousPercent / 100 * (_beamModel.OutputVariables.M_Support[1, 2] + _beamModel.OutputVariables.M_Support[1, 3])));
                _beamModel.OutputVariables.McrMaDeadPlusLiveRoof[2, 6] = _beamModel.OutputVariables.Mcr[2, 6] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[1, 1] + _beamModel.OutputVariables.M_Support[1, 3]));
                _beamModel.OutputVariables.McrMaDeadPlusSnow[2, 6] = _beamModel.OutputVariables.Mcr[2, 6] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[1, 1] + _beamModel.OutputVariables.M_Support[1, 4]));
                _beamModel.OutputVariables.McrMaDeadPlusWind[2, 6] = _beamModel.OutputVariables.Mcr[2, 6] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[1, 1] + _beamModel.OutputVariables.M_Support[1, 5]));
                // These six position-2 values of column 6 become the left cantilever's averages
                // unchanged after the averaging loop.
                _beamModel.OutputVariables.IeffDead[2, 6] = Math.Min(_beamModel.OutputVariables.Igross[2, 6], Math.Pow(_beamModel.OutputVariables.McrMaDead[2, 6], 3) * _beamModel.OutputVariables.Igross[2, 6] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDead[2, 6], 3)) * _beamModel.OutputVariables.Icr[2, 6]);
                _beamModel.OutputVariables.IeffDeadPlusLive[2, 6] = Math.Min(_beamModel.OutputVariables.Igross[2, 6], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLive[2, 6], 3) * _beamModel.OutputVariables.Igross[2, 6] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLive[2, 6], 3)) * _beamModel.OutputVariables.Icr[2, 6]);
                _beamModel.OutputVariables.IeffLiveSustained[2, 6] = Math.Min(_beamModel.OutputVariables.Igross[2, 6], Math.Pow(_beamModel.OutputVariables.McrMaLiveSustained[2, 6], 3) * _beamModel.OutputVariables.Igross[2, 6] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaLiveSustained[2, 6], 3)) * _beamModel.OutputVariables.Icr[2, 6]);
                _beamModel.OutputVariables.IeffDeadPlusLiveRoof[2, 6] = Math.Min(_beamModel.OutputVariables.Igross[2, 6], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLiveRoof[2, 6], 3) * _beamModel.OutputVariables.Igross[2, 6] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLiveRoof[2, 6], 3)) * _beamModel.OutputVariables.Icr[2, 6]);
                _beamModel.OutputVariables.IeffDeadPlusSnow[2, 6] = Math.Min(_beamModel.OutputVariables.Igross[2, 6], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusSnow[2, 6], 3) * _beamModel.OutputVariables.Igross[2, 6] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusSnow[2, 6], 3)) * _beamModel.OutputVariables.Icr[2, 6]);
                _beamModel.OutputVariables.IeffDeadPlusWind[2, 6] = Math.Min(_beamModel.OutputVariables.Igross[2, 6], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusWind[2, 6], 3) * _beamModel.OutputVariables.Igross[2, 6] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusWind[2, 6], 3)) * _beamModel.OutputVariables.Icr[2, 6]);
                // The right cantilever is column 7, and only its position 0 is filled, from the
                // moment at the last support, row NumberOfSupports. That row must exist in
                // M_Support.
                _beamModel.OutputVariables.McrMaDead[0, 7] = _beamModel.OutputVariables.Mcr[0, 7] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[_beamModel.Geometry.NumberOfSupports, 1]));
                _beamModel.OutputVariables.McrMaDeadPlusLive[0, 7] = _beamModel.OutputVariables.Mcr[0, 7] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[_beamModel.Geometry.NumberOfSupports, 1] + _beamModel.OutputVariables.M_Support[_beamModel.Geometry.NumberOfSupports, 2]));
                _beamModel.OutputVariables.McrMaLiveSustained[0, 7] = _beamModel.OutputVariables.Mcr[0, 7] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[_beamModel.Geometry.NumberOfSupports, 1] + _beamModel.Loads.LiveContinuousPercent / 100 * (_beamModel.OutputVariables.M_Support[_beamModel.Geometry.NumberOfSupports, 2] + _beamModel.OutputVariables.M_Support[_beamModel.Geometry.NumberOfSupports, 3])));
                _beamModel.OutputVariables.McrMaDeadPlusLiveRoof[0, 7] = _beamModel.OutputVariables.Mcr[0, 7] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[_beamModel.Geometry.NumberOfSupports, 1] + _beamModel.OutputVariables.M_Support[_beamModel.Geometry.NumberOfSupports, 3]));
                _beamModel.OutputVariables.McrMaDeadPlusSnow[0, 7] = _beamModel.OutputVariables.Mcr[0, 7] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[_beamModel.Geometry.NumberOfSupports, 1] + _beamModel.OutputVariables.M_Support[_beamModel.Geometry.NumberOfSupports, 4]));
                _beamModel.OutputVariables.McrMaDeadPlusWind[0, 7] = _beamModel.OutputVariables.Mcr[0, 7] / Math.Max(0.001, Math.Abs(_beamModel.OutputVariables.M_Support[_beamModel.Geometry.NumberOfSupports, 1] + _beamModel.OutputVariables.M_Support[_beamModel.Geometry.NumberOfSupports, 5]));
                // These position-0 values of column 7 become the right cantilever's averages
                // directly further down.
                _beamModel.OutputVariables.IeffDead[0, 7] = Math.Min(_beamModel.OutputVariables.Igross[0, 7], Math.Pow(_beamModel.OutputVariables.McrMaDead[0, 7], 3) * _beamModel.OutputVariables.Igross[0, 7] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDead[0, 7], 3)) * _beamModel.OutputVariables.Icr[0, 7]);
                _beamModel.OutputVariables.IeffDeadPlusLive[0, 7] = Math.Min(_beamModel.OutputVariables.Igross[0, 7], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLive[0, 7], 3) * _beamModel.OutputVariables.Igross[0, 7] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLive[0, 7], 3)) * _beamModel.OutputVariables.Icr[0, 7]);
                _beamModel.OutputVariables.IeffLiveSustained[0, 7] = Math.Min(_beamModel.OutputVariables.Igross[0, 7], Math.Pow(_beamModel.OutputVariables.McrMaLiveSustained[0, 7], 3) * _beamModel.OutputVariables.Igross[0, 7] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaLiveSustained[0, 7], 3)) * _beamModel.OutputVariables.Icr[0, 7]);
                _beamModel.OutputVariables.IeffDeadPlusLiveRoof[0, 7] = Math.Min(_beamModel.OutputVariables.Igross[0, 7], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLiveRoof[0, 7], 3) * _beamModel.OutputVariables.Igross[0, 7] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLiveRoof[0, 7], 3)) * _beamModel.OutputVariables.Icr[0, 7]);
                _beamModel.OutputVariables.IeffDeadPlusSnow[0, 7] = Math.Min(_beamModel.OutputVariables.Igross[0, 7], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusSnow[0, 7], 3) * _beamModel.OutputVariables.Igross[0, 7] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusSnow[0, 7], 3)) * _beamModel.OutputVariables.Icr[0, 7]);
                _beamModel.OutputVariables.IeffDeadPlusWind[0, 7] = Math.Min(_beamModel.OutputVariables.Igross[0, 7], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusWind[0, 7], 3) * _beamModel.OutputVariables.Igross[0, 7] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusWind[0, 7], 3)) * _beamModel.OutputVariables.Icr[0, 7]);

            }
            else
            {
                // Pre-combined mode walks the same positions and spans as the separate-load
                // branch. The difference is that only columns 1 to 3 are read, and they are scaled
                // by DeadPercent and LivePercent.
                for (int i = 1; i < 6; i++)
                {
                    // With DeadPercent 60 and M_Support[i, 1] = -200, the moment used is |0.6 ×
                    // −200| = 120, so Mcr 50 gives a ratio of about 0.417.
                    _beamModel.OutputVariables.McrMaDead[0, i] = _beamModel.OutputVariables.Mcr[0, i] / Math.Max(0.001, Math.Abs(_beamModel.Loads.DeadPercent / 100 * _beamModel.OutputVariables.M_Support[i, 1]));                                                                                                                                                                                                                                                           //!Multiplyby Deadpercent.
                    _beamModel.OutputVariables.McrMaDeadPlusLive[0, i] = _beamModel.OutputVariables.Mcr[0, i] / Math.Max(0.001, Math.Abs(_beamModel.Loads.DeadPercent / 100 * _beamModel.OutputVariables.M_Support[i, 1] + _beamModel.Loads.LivePercent / 100 * _beamModel.OutputVariables.M_Support[i, 2]));                                                                                                                                                                            //!Multiplying by Deadpercent and Livepercent
                    // The sustained share multiplies both percentages: LiveContinuousPercent 25
                    // and LivePercent 40 give 0.25 × 0.4 = 0.1 of the live plus live-roof columns.
                    // That is added to DeadPercent / 100 of the dead column.
                    _beamModel.OutputVariables.McrMaLiveSustained[0, i] = _beamModel.OutputVariables.Mcr[0, i] / Math.Max(0.001, Math.Abs(_beamModel.Loads.DeadPercent / 100 * _beamModel.OutputVariables.M_Support[i, 1] + _beamModel.Loads.LiveContinuousPercent / 100 * _beamModel.Loads.LivePercent / 100 * (_beamModel.OutputVariables.M_Support[i, 2] + _beamModel.OutputVariables.M_Support[i, 3])));                                                                              //!Multiplying by Deadpercent, Livepercent, LiveContinuous percent
                    _beamModel.OutputVariables.McrMaDeadPlusLiveRoof[0, i] = _beamModel.OutputVariables.McrMaDeadPlusLive[0, i];                                                                                                                                                                                                                                                                                                                                        //! Same as above ones as Seperatepreduceflag is not considered here.
                    _beamModel.OutputVariables.McrMaDeadPlusSnow[0, i] = _beamModel.OutputVariables.McrMaDeadPlusLive[0, i];                                                                                                                                                                                                                                                                                                                                            //! Same as above ones as Seperatepreduceflag is not considered here.
                    _beamModel.OutputVariables.McrMaDeadPlusWind[0, i] = _beamModel.OutputVariables.McrMaDeadPlusLive[0, i];                                                                                                                                                                                                                                                                                                                                            //! Same as above ones as Seperatepreduceflag is not considered here.
                    // The inertia formula is unchanged from the separate-load branch. Only the
                    // ratios feeding it differ.
                    _beamModel.OutputVariables.IeffDead[0, i] = Math.Min(_beamModel.OutputVariables.Igross[0, i], Math.Pow(_beamModel.OutputVariables.McrMaDead[0, i], 3) * _beamModel.OutputVariables.Igross[0, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDead[0, i], 3)) * _beamModel.OutputVariables.Icr[0, i]);
                    _beamModel.OutputVariables.IeffDeadPlusLive[0, i] = Math.Min(_beamModel.OutputVariables.Igross[0, i], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLive[0, i], 3) * _beamModel.OutputVariables.Igross[0, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLive[0, i], 3)) * _beamModel.OutputVariables.Icr[0, i]);
                    _beamModel.OutputVariables.IeffLiveSustained[0, i] = Math.Min(_beamModel.OutputVariables.Igross[0, i], Math.Pow(_beamModel.OutputVariables.McrMaLiveSustained[0, i], 3) * _beamModel.OutputVariables.Igross[0, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaLiveSustained[0, i], 3)) * _beamModel.OutputVariables.Icr[0, i]);
                    // Roof, snow and wind Ieff are copies of dead-plus-live. Their ratios are
                    // copies too, so the formula would give the same number anyway.
                    _beamModel.OutputVariables.IeffDeadPlusLiveRoof[0, i] = _beamModel.OutputVariables.IeffDeadPlusLive[0, i];
                    _beamModel.OutputVariables.IeffDeadPlusSnow[0, i] = _beamModel.OutputVariables.IeffDeadPlusLive[0, i];
                    _beamModel.OutputVariables.IeffDeadPlusWind[0, i] = _beamModel.OutputVariables.IeffDeadPlusLive[0, i];
                    // The midspan ratios are built the same way from MmaxPosUnfactored rows 1 to
                    // 3, scaled by the same percentages.
                    _beamModel.OutputVariables.McrMaDead[1, i] = _beamModel.OutputVariables.Mcr[1, i] / Math.Max(0.001, Math.Abs(_beamModel.Loads.DeadPercent / 100 * _beamModel.OutputVariables.MmaxPosUnfactored[1, i]));
                    _beamModel.OutputVariables.McrMaDeadPlusLive[1, i] = _beamModel.OutputVariables.Mcr[1, i] / Math.Max(0.001, Math.Abs(_beamModel.Loads.DeadPercent / 100 * _beamModel.OutputVariables.MmaxPosUnfactored[1, i] + _beamModel.Loads.LivePercent / 100 * _beamModel.OutputVariables.MmaxPosUnfactored[2, i]));
                    _beamModel.OutputVariables.McrMaLiveSustained[1, i] = _beamModel.OutputVariables.Mcr[1, i] / Math.Max(0.001, Math.Abs(_beamModel.Loads.DeadPercent / 100 * _beamModel.OutputVariables.MmaxPosUnfactored[1, i] + _beamModel.Loads.LiveContinuousPercent / 100 * _beamModel.Loads.LivePercent / 100 * (_beamModel.OutputVariables.MmaxPosUnfactored[2, i] + _beamModel.OutputVariables.MmaxPosUnfactored[3, i])));
                    _beamModel.OutputVariables.McrMaDeadPlusLiveRoof[1, i] = _beamModel.OutputVariables.McrMaDeadPlusLive[1, i];
                    _beamModel.OutputVariables.McrMaDeadPlusSnow[1, i] = _beamModel.OutputVariables.McrMaDeadPlusLive[1, i];
                    _beamModel.OutputVariables.McrMaDeadPlusWind[1, i] = _beamModel.OutputVariables.McrMaDeadPlusLive[1, i];
                    // Midspan Ieff comes from the capped cube blend; the three copies follow.
                    _beamModel.OutputVariables.IeffDead[1, i] = Math.Min(_beamModel.OutputVariables.Igross[1, i], Math.Pow(_beamModel.OutputVariables.McrMaDead[1, i], 3) * _beamModel.OutputVariables.Igross[1, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDead[1, i], 3)) * _beamModel.OutputVariables.Icr[1, i]);
                    _beamModel.OutputVariables.IeffDeadPlusLive[1, i] = Math.Min(_beamModel.OutputVariables.Igross[1, i], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLive[1, i], 3) * _beamModel.OutputVariables.Igross[1, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLive[1, i], 3)) * _beamModel.OutputVariables.Icr[1, i]);
                    _beamModel.OutputVariables.IeffLiveSustained[1, i] = Math.Min(_beamModel.OutputVariables.Igross[1, i], Math.Pow(_beamModel.OutputVariables.McrMaLiveSustained[1, i], 3) * _beamModel.OutputVariables.Igross[1, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaLiveSustained[1, i], 3)) * _beamModel.OutputVariables.Icr[1, i]);
                    _beamModel.OutputVariables.IeffDeadPlusLiveRoof[1, i] = _beamModel.OutputVariables.IeffDeadPlusLive[1, i];
                    _beamModel.OutputVariables.IeffDeadPlusSnow[1, i] = _beamModel.OutputVariables.IeffDeadPlusLive[1, i];
                    _beamModel.OutputVariables.IeffDeadPlusWind[1, i] = _beamModel.OutputVariables.IeffDeadPlusLive[1, i];
                    // The right end reads support i + 1, so for i = 5 it again reaches M_Support
                    // row 6.
                    _beamModel.OutputVariables.McrMaDead[2, i] = _beamModel.OutputVariables.Mcr[2, i] / Math.Max(0.001, Math.Abs(_beamModel.Loads.DeadPercent / 100 * _beamModel.OutputVariables.M_Support[i + 1, 1]));
                    _beamModel.OutputVariables.McrMaDeadPlusLive[2, i] = _beamModel.OutputVariables.Mcr[2, i] / Math.Max(0.001, Math.Abs(_beamModel.Loads.DeadPercent / 100 * _beamModel.OutputVariables.M_Support[i + 1, 1] + _beamModel.Loads.LivePercent / 100 * _beamModel.OutputVariables.M_Support[i + 1, 2]));
                    _beamModel.OutputVariables.McrMaLiveSustained[2, i] = _beamModel.OutputVariables.Mcr[2, i] / Math.Max(0.001, Math.Abs(_beamModel.Loads.DeadPercent / 100 * _beamModel.OutputVariables.M_Support[i + 1, 1] + _beamModel.Loads.LiveContinuousPercent / 100 * _beamModel.Loads.LivePercent / 100 * (_beamModel.OutputVariables.M_Support[i + 1, 2] + _beamModel.OutputVariables.M_Support[i + 1, 3])));
                    _beamModel.OutputVariables.McrMaDeadPlusLiveRoof[2, i] = _beamModel.OutputVariables.McrMaDeadPlusLive[2, i];
                    _beamModel.OutputVariables.McrMaDeadPlusSnow[2, i] = _beamModel.OutputVariables.McrMaDeadPlusLive[2, i];
                    _beamModel.OutputVariables.McrMaDeadPlusWind[2, i] = _beamModel.OutputVariables.McrMaDeadPlusLive[2, i];
                    _beamModel.OutputVariables.IeffDead[2, i] = Math.Min(_beamModel.OutputVariables.Igross[2, i], Math.Pow(_beamModel.OutputVariables.McrMaDead[2, i], 3) * _beamModel.OutputVariables.Igross[2, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDead[2, i], 3)) * _beamModel.OutputVariables.Icr[2, i]);
                    _beamModel.OutputVariables.IeffDeadPlusLive[2, i] = Math.Min(_beamModel.OutputVariables.Igross[2, i], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLive[2, i], 3) * _beamModel.OutputVariables.Igross[2, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLive[2, i], 3)) * _beamModel.OutputVariables.Icr[2, i]);
                    _beamModel.OutputVariables.IeffLiveSustained[2, i] = Math.Min(_beamModel.OutputVariables.Igross[2, i], Math.Pow(_beamModel.OutputVariables.McrMaLiveSustained[2, i], 3) * _beamModel.OutputVariables.Igross[2, i] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaLiveSustained[2, i], 3)) * _beamModel.OutputVariables.Icr[2, i]);
                    _beamModel.OutputVariables.IeffDeadPlusLiveRoof[2, i] = _beamModel.OutputVariables.IeffDeadPlusLive[2, i];
                    _beamModel.OutputVariables.IeffDeadPlusSnow[2, i] = _beamModel.OutputVariables.IeffDeadPlusLive[2, i];
                    _beamModel.OutputVariables.IeffDeadPlusWind[2, i] = _beamModel.OutputVariables.IeffDeadPlusLive[2, i];

                }
                // The left cantilever's inner end at support 1 uses the same percent-scaled sums
                // as the span ends.
                _beamModel.OutputVariables.McrMaDead[2, 6] = _beamModel.OutputVariables.Mcr[2, 6] / Math.Max(0.001, Math.Abs(_beamModel.Loads.DeadPercent / 100 * _beamModel.OutputVariables.M_Support[1, 1]));
                _beamModel.OutputVariables.McrMaDeadPlusLive[2, 6] = _beamModel.OutputVariables.Mcr[2, 6] / Math.Max(0.001, Math.Abs(_beamModel.Loads.DeadPercent / 100 * _beamModel.OutputVariables.M_Support[1, 1] + _beamModel.Loads.LivePercent / 100 * _beamModel.OutputVariables.M_Support[1, 2]));
                _beamModel.OutputVariables.McrMaLiveSustained[2, 6] = _beamModel.OutputVariables.Mcr[2, 6] / Math.Max(0.001, Math.Abs(_beamModel.Loads.DeadPercent / 100 * _beamModel.OutputVariables.M_Support[1, 1] + _beamModel.Loads.LiveContinuousPercent / 100 * _beamModel.Loads.LivePercent / 100 * (_beamModel.OutputVariables.M_Support[1, 2] + _beamModel.OutputVariables.M_Support[1, 3])));
                _beamModel.OutputVariables.McrMaDeadPlusLiveRoof[2, 6] = _beamModel.OutputVariables.McrMaDeadPlusLive[2, 6];
                _beamModel.OutputVariables.McrMaDeadPlusSnow[2, 6] = _beamModel.OutputVariables.McrMaDeadPlusLive[2, 6];
                _beamModel.OutputVariables.McrMaDeadPlusWind[2, 6] = _beamModel.OutputVariables.McrMaDeadPlusLive[2, 6];
                _beamModel.OutputVariables.IeffDead[2, 6] = Math.Min(_beamModel.OutputVariables.Igross[2, 6], Math.Pow(_beamModel.OutputVariables.McrMaDead[2, 6], 3) * _beamModel.OutputVariables.Igross[2, 6] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDead[2, 6], 3)) * _beamModel.OutputVariables.Icr[2, 6]);
                _beamModel.OutputVariables.IeffDeadPlusLive[2, 6] = Math.Min(_beamModel.OutputVariables.Igross[2, 6], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLive[2, 6], 3) * _beamModel.OutputVariables.Igross[2, 6] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLive[2, 6], 3)) * _beamModel.OutputVariables.Icr[2, 6]);
                _beamModel.OutputVariables.IeffLiveSustained[2, 6] = Math.Min(_beamModel.OutputVariables.Igross[2, 6], Math.Pow(_beamModel.OutputVariables.McrMaLiveSustained[2, 6], 3) * _beamModel.OutputVariables.Igross[2, 6] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaLiveSustained[2, 6], 3)) * _beamModel.OutputVariables.Icr[2, 6]);
                // Unlike the span loop, these cantilever lines rerun the formula for roof, snow
                // and wind rather than copying. Because their ratios were copied from
                // dead-plus-live, each result equals IeffDeadPlusLive[2, 6].
                _beamModel.OutputVariables.IeffDeadPlusLiveRoof[2, 6] = Math.Min(_beamModel.OutputVariables.Igross[2, 6], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLiveRoof[2, 6], 3) * _beamModel.OutputVariables.Igross[2, 6] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLiveRoof[2, 6], 3)) * _beamModel.OutputVariables.Icr[2, 6]);
                _beamModel.OutputVariables.IeffDeadPlusSnow[2, 6] = Math.Min(_beamModel.OutputVariables.Igross[2, 6], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusSnow[2, 6], 3) * _beamModel.OutputVariables.Igross[2, 6] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusSnow[2, 6], 3)) * _beamModel.OutputVariables.Icr[2, 6]);
                _beamModel.OutputVariables.IeffDeadPlusWind[2, 6] = Math.Min(_beamModel.OutputVariables.Igross[2, 6], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusWind[2, 6], 3) * _beamModel.OutputVariables.Igross[2, 6] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusWind[2, 6], 3)) * _beamModel.OutputVariables.Icr[2, 6]);
                // The right cantilever's end at support NumberOfSupports uses the same percent
                // scaling.
                _beamModel.OutputVariables.McrMaDead[0, 7] = _beamModel.OutputVariables.Mcr[0, 7] / Math.Max(0.001, Math.Abs(_beamModel.Loads.DeadPercent / 100 * _beamModel.OutputVariables.M_Support[_beamModel.Geometry.NumberOfSupports, 1]));
                _beamModel.OutputVariables.McrMaDeadPlusLive[0, 7] = _beamModel.OutputVariables.Mcr[0, 7] / Math.Max(0.001, Math.Abs(_beamModel.Loads.DeadPercent / 100 * _beamModel.OutputVariables.M_Support[_beamModel.Geometry.NumberOfSupports, 1] + _beamModel.Loads.LivePercent / 100 * _beamModel.OutputVariables.M_Support[_beamModel.Geometry.NumberOfSupports, 2]));
                _beamModel.OutputVariables.McrMaLiveSustained[0, 7] = _beamModel.OutputVariables.Mcr[0, 7] / Math.Max(0.001, Math.Abs(_beamModel.Loads.DeadPercent / 100 * _beamModel.OutputVariables.M_Support[_beamModel.Geometry.NumberOfSupports, 1] + _beamModel.Loads.LiveContinuousPercent / 100 * _beamModel.Loads.LivePercent / 100 * (_beamModel.OutputVariables.M_Support[_beamModel.Geometry.NumberOfSupports, 2] + _beamModel.OutputVariables.M_Support[_beamModel.Geometry.NumberOfSupports, 3])));
                _beamModel.OutputVariables.McrMaDeadPlusLiveRoof[0, 7] = _beamModel.OutputVariables.McrMaDeadPlusLive[0, 7];
                _beamModel.OutputVariables.McrMaDeadPlusSnow[0, 7] = _beamModel.OutputVariables.McrMaDeadPlusLive[0, 7];
                _beamModel.OutputVariables.McrMaDeadPlusWind[0, 7] = _beamModel.OutputVariables.McrMaDeadPlusLive[0, 7];
                // As for the left cantilever, all six Ieff values are computed by formula. The
                // roof, snow and wind results match dead-plus-live because their ratios are equal.
                _beamModel.OutputVariables.IeffDead[0, 7] = Math.Min(_beamModel.OutputVariables.Igross[0, 7], Math.Pow(_beamModel.OutputVariables.McrMaDead[0, 7], 3) * _beamModel.OutputVariables.Igross[0, 7] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDead[0, 7], 3)) * _beamModel.OutputVariables.Icr[0, 7]);
                _beamModel.OutputVariables.IeffDeadPlusLive[0, 7] = Math.Min(_beamModel.OutputVariables.Igross[0, 7], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLive[0, 7], 3) * _beamModel.OutputVariables.Igross[0, 7] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLive[0, 7], 3)) * _beamModel.OutputVariables.Icr[0, 7]);
                _beamModel.OutputVariables.IeffLiveSustained[0, 7] = Math.Min(_beamModel.OutputVariables.Igross[0, 7], Math.Pow(_beamModel.OutputVariables.McrMaLiveSustained[0, 7], 3) * _beamModel.OutputVariables.Igross[0, 7] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaLiveSustained[0, 7], 3)) * _beamModel.OutputVariables.Icr[0, 7]);
                _beamModel.OutputVariables.IeffDeadPlusLiveRoof[0, 7] = Math.Min(_beamModel.OutputVariables.Igross[0, 7], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLiveRoof[0, 7], 3) * _beamModel.OutputVariables.Igross[0, 7] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusLiveRoof[0, 7], 3)) * _beamModel.OutputVariables.Icr[0, 7]);
                _beamModel.OutputVariables.IeffDeadPlusSnow[0, 7] = Math.Min(_beamModel.OutputVariables.Igross[0, 7], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusSnow[0, 7], 3) * _beamModel.OutputVariables.Igross[0, 7] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusSnow[0, 7], 3)) * _beamModel.OutputVariables.Icr[0, 7]);
                _beamModel.OutputVariables.IeffDeadPlusWind[0, 7] = Math.Min(_beamModel.OutputVariables.Igross[0, 7], Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusWind[0, 7], 3) * _beamModel.OutputVariables.Igross[0, 7] + (1 - Math.Pow(_beamModel.OutputVariables.McrMaDeadPlusWind[0, 7], 3)) * _beamModel.OutputVariables.Icr[0, 7]);

            }
            // This runs in both modes and always covers spans 1 to 5. Each span's average weights
            // its midspan value and those ends whose combined moment magnitude exceeds 0.1. The
            // tests use the raw M_Support sums with no DeadPercent or LivePercent scaling, even in
            // pre-combined mode. If either end sits exactly at 0.1, none of the four branches
            // match and the previous entry is left as it was.
            for (int i = 1; i < 6; i++)
            {
                //!Calculate the average effective Moment of Inertias for the member
                if (Math.Abs(_beamModel.OutputVariables.M_Support[i,1]) > 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1]) > 0.1) 
                {
                    // Both ends carry moment, so 70% midspan and 15% per end. For example, midspan
                    // 800 with ends 500 and 600 gives 0.7 × 800 + 0.15 × 1100 = 560 + 165 = 725.
                    _beamModel.OutputVariables.IeffAvgDead[i] = 0.7 * _beamModel.OutputVariables.IeffDead[1,i] + 0.15 * (_beamModel.OutputVariables.IeffDead[0,i] + _beamModel.OutputVariables.IeffDead[2,i]);
                }
                else if (Math.Abs(_beamModel.OutputVariables.M_Support[i,1]) < 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1]) > 0.1)
                {
                    // Only the right end carries moment, so the left end's 15% moves to midspan:
                    // 0.85 × 800 + 0.15 × 600 = 770.
                    _beamModel.OutputVariables.IeffAvgDead[i] = 0.85 * _beamModel.OutputVariables.IeffDead[1,i] + 0.15 * _beamModel.OutputVariables.IeffDead[2,i];
                }
                else if (Math.Abs(_beamModel.OutputVariables.M_Support[i,1]) > 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1]) < 0.1)
                {
                    // Only the left end carries moment, so 85% midspan and 15% from position 0:
                    // 0.85 × 800 + 0.15 × 500 = 755.
                    _beamModel.OutputVariables.IeffAvgDead[i] = 0.85 * _beamModel.OutputVariables.IeffDead[1,i] + 0.15 * _beamModel.OutputVariables.IeffDead[0,i];
                }
                else if (Math.Abs(_beamModel.OutputVariables.M_Support[i,1]) < 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1]) < 0.1)
                {
                    // Neither end carries moment, as in a simple span, so the midspan value stands
                    // alone.
                    _beamModel.OutputVariables.IeffAvgDead[i] = _beamModel.OutputVariables.IeffDead[1,i];
                }
                // Dead plus live tests the sums of columns 1 and 2 at each end, so the weighting
                // pattern can differ from the dead-only one for the same span.
                if(Math.Abs(_beamModel.OutputVariables.M_Support[i,1] + _beamModel.OutputVariables.M_Support[i,2]) > 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1] + _beamModel.OutputVariables.M_Support[i + 1,2]) > 0.1)
                {
                    _beamModel.OutputVariables.IeffAvgDeadPlusLive[i] = 0.7 * _beamModel.OutputVariables.IeffDeadPlusLive[1,i] + 0.15 * (_beamModel.OutputVariables.IeffDeadPlusLive[0,i] + _beamModel.OutputVariables.IeffDeadPlusLive[2,i]);
                }
                else if (Math.Abs(_beamModel.OutputVariables.M_Support[i,1] + _beamModel.OutputVariables.M_Support[i,2]) < 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1] + _beamModel.OutputVariables.M_Support[i + 1,2]) > 0.1)
                {
                    _beamModel.OutputVariables.IeffAvgDeadPlusLive[i] = 0.85 * _beamModel.OutputVariables.IeffDeadPlusLive[1,i] + 0.15 * _beamModel.OutputVariables.IeffDeadPlusLive[2,i];
                }
                else if (Math.Abs(_beamModel.OutputVariables.M_Support[i,1] + _beamModel.OutputVariables.M_Support[i,2]) > 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1] + _beamModel.OutputVariables.M_Support[i + 1,2]) < 0.1)
                {
                    _beamModel.OutputVariables.IeffAvgDeadPlusLive[i] = 0.85 * _beamModel.OutputVariables.IeffDeadPlusLive[1,i] + 0.15 * _beamModel.OutputVariables.IeffDeadPlusLive[0,i];
                }
                else if (Math.Abs(_beamModel.OutputVariables.M_Support[i,1] + _beamModel.OutputVariables.M_Support[i,2]) < 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1] + _beamModel.OutputVariables.M_Support[i + 1,2]) < 0.1)
                {
                    _beamModel.OutputVariables.IeffAvgDeadPlusLive[i] = _beamModel.OutputVariables.IeffDeadPlusLive[1,i];
                }
                // The sustained end moments scale columns 2 and 3 by LiveContinuousPercent only.
                // LivePercent is not applied here, even though pre-combined mode used it when
                // building the ratios.
                if (Math.Abs(_beamModel.OutputVariables.M_Support[i,1] + _beamModel.Loads.LiveContinuousPercent/100 * (_beamModel.OutputVariables.M_Support[i,2] + _beamModel.OutputVariables.M_Support[i,3])) > 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1] + _beamModel.Loads.LiveContinuousPercent / 100 * (_beamModel.OutputVariables.M_Support[i + 1,2] + _beamModel.OutputVariables.M_Support[i + 1,3])) > 0.1)
                {
                    _beamModel.OutputVariables.IeffAvgLiveSustained[i] = 0.7 * _beamModel.OutputVariables.IeffLiveSustained[1,i] + 0.15 * (_beamModel.OutputVariables.IeffLiveSustained[0,i] + _beamModel.OutputVariables.IeffLiveSustained[2,i]);
                }
                else if (Math.Abs(_beamModel.OutputVariables.M_Support[i,1] + _beamModel.Loads.LiveContinuousPercent / 100 * (_beamModel.OutputVariables.M_Support[i,2] + _beamModel.OutputVariables.M_Support[i,3])) < 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1] + _beamModel.Loads.LiveContinuousPercent / 100 * (_beamModel.OutputVariables.M_Support[i + 1,2] + _beamModel.OutputVariables.M_Support[i + 1,3])) > 0.1)
                {
                    _beamModel.OutputVariables.IeffAvgLiveSustained[i] = 0.85 * _beamModel.OutputVariables.IeffLiveSustained[1,i] + 0.15 * _beamModel.OutputVariables.IeffLiveSustained[2,i];
                }
                else if (Math.Abs(_beamModel.OutputVariables.M_Support[i,1] + _beamModel.Loads.LiveContinuousPercent / 100 * (_beamModel.OutputVariables.M_Support[i,2] + _beamModel.OutputVariables.M_Support[i,3])) > 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1] + _beamModel.Loads.LiveContinuousPercent / 100 * (_beamModel.OutputVariables.M_Support[i + 1,2] + _beamModel.OutputVariables.M_Support[i + 1,3])) < 0.1)
                {
                    _beamModel.OutputVariables.IeffAvgLiveSustained[i] = 0.85 * _beamModel.OutputVariables.IeffLiveSustained[1,i] + 0.15 * _beamModel.OutputVariables.IeffLiveSustained[0,i];
                }
                else if (Math.Abs(_beamModel.OutputVariables.M_Support[i,1] + _beamModel.Loads.LiveContinuousPercent / 100 * (_beamModel.OutputVariables.M_Support[i,2] + _beamModel.OutputVariables.M_Support[i,3])) < 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1] + _beamModel.Loads.LiveContinuousPercent / 100 * (_beamModel.OutputVariables.M_Support[i + 1,2] + _beamModel.OutputVariables.M_Support[i + 1,3])) < 0.1)
                {
                    _beamModel.OutputVariables.IeffAvgLiveSustained[i] = _beamModel.OutputVariables.IeffLiveSustained[1,i];
                }

                // The live-roof test pairs column 1 with column 3 at each end.
                if (Math.Abs(_beamModel.OutputVariables.M_Support[i,1] + _beamModel.OutputVariables.M_Support[i,3]) > 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1] + _beamModel.OutputVariables.M_Support[i + 1,3]) > 0.1)
                {
                    _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[i] = 0.7 * _beamModel.OutputVariables.IeffDeadPlusLiveRoof[1,i] + 0.15 * (_beamModel.OutputVariables.IeffDeadPlusLiveRoof[0,i] + _beamModel.OutputVariables.IeffDeadPlusLiveRoof[2,i]);
                }
                else if (Math.Abs(_beamModel.OutputVariables.M_Support[i,1] + _beamModel.OutputVariables.M_Support[i,3]) < 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1] + _beamModel.OutputVariables.M_Support[i + 1,3]) > 0.1)
                {
                    _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[i] = 0.85 * _beamModel.OutputVariables.IeffDeadPlusLiveRoof[1,i] + 0.15 * _beamModel.OutputVariables.IeffDeadPlusLiveRoof[2,i];
                }
                else if (Math.Abs(_beamModel.OutputVariables.M_Support[i,1] + _beamModel.OutputVariables.M_Support[i,3]) > 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1] + _beamModel.OutputVariables.M_Support[i + 1,3]) < 0.1)
                {
                    _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[i] = 0.85 * _beamModel.OutputVariables.IeffDeadPlusLiveRoof[1,i] + 0.15 * _beamModel.OutputVariables.IeffDeadPlusLiveRoof[0,i];
                }
                else if (Math.Abs(_beamModel.OutputVariables.M_Support[i,1] + _beamModel.OutputVariables.M_Support[i,3]) < 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1] + _beamModel.OutputVariables.M_Support[i + 1,3]) < 0.1)
                {
                    _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[i] = _beamModel.OutputVariables.IeffDeadPlusLiveRoof[1,i];
                }
				
                // The snow test pairs column 1 with column 4 at each end.
                if (Math.Abs(_beamModel.OutputVariables.M_Support[i,1] + _beamModel.OutputVariables.M_Support[i,4]) > 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1] + _beamModel.OutputVariables.M_Support[i + 1,4]) > 0.1)
                {
                    _beamModel.OutputVariables.IeffAvgDeadPlusSnow[i] = 0.7 * _beamModel.OutputVariables.IeffDeadPlusSnow[1,i] + 0.15 * (_beamModel.OutputVariables.IeffDeadPlusSnow[0,i] + _beamModel.OutputVariables.IeffDeadPlusSnow[2,i]);
                }
                else if (Math.Abs(_beamModel.OutputVariables.M_Support[i,1] + _beamModel.OutputVariables.M_Support[i,4]) < 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1] + _beamModel.OutputVariables.M_Support[i + 1,4]) > 0.1)
                {
                    _beamModel.OutputVariables.IeffAvgDeadPlusSnow[i] = 0.85 * _beamModel.OutputVariables.IeffDeadPlusSnow[1,i] + 0.15 * _beamModel.OutputVariables.IeffDeadPlusSnow[2,i];
                }
                else if (Math.Abs(_beamModel.OutputVariables.M_Support[i,1] + _beamModel.OutputVariables.M_Support[i,4]) > 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1] + _beamModel.OutputVariables.M_Support[i + 1,4]) < 0.1)
                {
                    _beamModel.OutputVariables.IeffAvgDeadPlusSnow[i] = 0.85 * _beamModel.OutputVariables.IeffDeadPlusSnow[1,i] + 0.15 * _beamModel.OutputVariables.IeffDeadPlusSnow[0,i];
                }
                else if (Math.Abs(_beamModel.OutputVariables.M_Support[i,1] + _beamModel.OutputVariables.M_Support[i,4]) < 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1] + _beamModel.OutputVariables.M_Support[i + 1,4]) < 0.1)
                {
                    _beamModel.OutputVariables.IeffAvgDeadPlusSnow[i] = _beamModel.OutputVariables.IeffDeadPlusSnow[1,i];
                }
				
                // The wind test pairs column 1 with column 5. A wind moment that cancels the dead
                // moment to within 0.1 drops that end from the blend.
                if (Math.Abs(_beamModel.OutputVariables.M_Support[i,1] + _beamModel.OutputVariables.M_Support[i,5]) > 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1] + _beamModel.OutputVariables.M_Support[i + 1,5]) > 0.1)
                {
                    _beamModel.OutputVariables.IeffAvgDeadPlusWind[i] = 0.7 * _beamModel.OutputVariables.IeffDeadPlusWind[1,i] + 0.15 * (_beamModel.OutputVariables.IeffDeadPlusWind[0,i] + _beamModel.OutputVariables.IeffDeadPlusWind[2,i]);
                }
                else if (Math.Abs(_beamModel.OutputVariables.M_Support[i,1] + _beamModel.OutputVariables.M_Support[i,5]) < 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1] + _beamModel.OutputVariables.M_Support[i + 1,5]) > 0.1)
                {
                    _beamModel.OutputVariables.IeffAvgDeadPlusWind[i] = 0.85 * _beamModel.OutputVariables.IeffDeadPlusWind[1,i] + 0.15 * _beamModel.OutputVariables.IeffDeadPlusWind[2,i];
                }
                else if (Math.Abs(_beamModel.OutputVariables.M_Support[i,1] + _beamModel.OutputVariables.M_Support[i,5]) > 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1] + _beamModel.OutputVariables.M_Support[i + 1,5]) < 0.1)
                {
                    _beamModel.OutputVariables.IeffAvgDeadPlusWind[i] = 0.85 * _beamModel.OutputVariables.IeffDeadPlusWind[1,i] + 0.15 * _beamModel.OutputVariables.IeffDeadPlusWind[0,i];
                }
                else if (Math.Abs(_beamModel.OutputVariables.M_Support[i,1] + _beamModel.OutputVariables.M_Support[i,5]) < 0.1 && Math.Abs(_beamModel.OutputVariables.M_Support[i + 1,1] + _beamModel.OutputVariables.M_Support[i + 1,5]) < 0.1)
                {
                    _beamModel.OutputVariables.IeffAvgDeadPlusWind[i] = _beamModel.OutputVariables.IeffDeadPlusWind[1,i];
                }

            }

            // A cantilever has only one stored position, so its average is that single value:
            // position 2 for the left cantilever, column 6.
            _beamModel.OutputVariables.IeffAvgDead[6] = _beamModel.OutputVariables.IeffDead[2,6];
            _beamModel.OutputVariables.IeffAvgDeadPlusLive[6] = _beamModel.OutputVariables.IeffDeadPlusLive[2,6];
            _beamModel.OutputVariables.IeffAvgLiveSustained[6] = _beamModel.OutputVariables.IeffLiveSustained[2,6];
            _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[6] = _beamModel.OutputVariables.IeffDeadPlusLiveRoof[2,6];
            _beamModel.OutputVariables.IeffAvgDeadPlusSnow[6] = _beamModel.OutputVariables.IeffDeadPlusSnow[2,6];
            _beamModel.OutputVariables.IeffAvgDeadPlusWind[6] = _beamModel.OutputVariables.IeffDeadPlusWind[2,6];
            // The right cantilever takes its position-0 value, column 7, for every combination.
            _beamModel.OutputVariables.IeffAvgDead[7] = _beamModel.OutputVariables.IeffDead[0,7];
            _beamModel.OutputVariables.IeffAvgDeadPlusLive[7] = _beamModel.OutputVariables.IeffDeadPlusLive[0,7];
            _beamModel.OutputVariables.IeffAvgLiveSustained[7] = _beamModel.OutputVariables.IeffLiveSustained[0,7];
            _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[7] = _beamModel.OutputVariables.IeffDeadPlusLiveRoof[0,7];
            _beamModel.OutputVariables.IeffAvgDeadPlusSnow[7] = _beamModel.OutputVariables.IeffDeadPlusSnow[0,7];
            _beamModel.OutputVariables.IeffAvgDeadPlusWind[7] = _beamModel.OutputVariables.IeffDeadPlusWind[0,7];
            // The second PreCombined test chooses the deflection formulas. In the Deflection rows,
            // 1 is dead and 2 to 5 are the increments over dead for live, live roof, snow and
            // wind. Row 6 is the largest of 3 to 5, row 7 the sustained increment and row 8 the
            // long-term total. Columns 1 to 5 are spans, 6 the left cantilever and 7 the right.
            if (_beamModel.Loads.PreCombined == "n")
            {
                //!==============================================================================================
                //!Calculate the deflection of the all span by using average Ieff
                //'!==============================================================================================
                for (int j = 1; j < 8; j++)
                {
                    // Rows 1 to 8 and columns 1 to 7 are zeroed; index 0 is not touched. The later
                    // steps read columns 6 and 7 even when no cantilever exists. Zero there keeps
                    // an absent cantilever out of the maxima and ratios.
                    for (int i = 1; i < 9; i++)
                    {
                        _beamModel.OutputVariables.Deflection[i, j] = 0; //'clear memory
                    }
                }

                // Only spans 1 to NumberOfSupports − 1 get deflections. Later columns stay at zero
                // from the clearing loop.
                for (int i = 1; i < _beamModel.Geometry.NumberOfSupports; i++) 
                { //'for simple spans, continous spans, and cantilevers using one load factor

                    // The three unit branches differ only in constants applied to MaxDelta / (Ec ×
                    // IeffAvg). Units compares the exact strings "us" and "si", and any other
                    // value takes the last branch.
                    if (_beamModel.UnitsVariables.Units == "us") 
                    { //'US units
                        // For example, with MaxDelta 2000, Ec 4000 and IeffAvgDead 1440: Ec × I /
                        // 144 = 40000, so 2000 / 40000 = 0.05, and ×12 gives 0.6.
                        _beamModel.OutputVariables.Deflection[1,i] = _beamModel.OutputVariables.MaxDelta[1,i] / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDead[i] / 144) * 12; //'the deflection of ith-span xsretical at x
                    }
                    else if (_beamModel.UnitsVariables.Units == "si") 
                    { //'SI Units
                        // For "si", Ec is divided by 10, IeffAvg by 10000 and the quotient
                        // multiplied by 100.
                        _beamModel.OutputVariables.Deflection[1,i] = _beamModel.OutputVariables.MaxDelta[1,i] / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDead[i] / 10000) * 100;
                    }
                    else 
                    { //'IP
                        // Any other unit string divides Ec by 1000 rather than 10. The remaining
                        // scaling matches the SI branch.
                        _beamModel.OutputVariables.Deflection[1,i] = _beamModel.OutputVariables.MaxDelta[1,i] / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDead[i] / 10000) * 100;
                    }
                    if (_beamModel.UnitsVariables.Units == "us") 
                    { //'US units
                        // Row 2 is the extra deflection from live load. The dead-plus-live total
                        // uses its own, smaller-or-equal average Ieff, and row 1 is then
                        // subtracted. Continuing the example with MaxDelta[2, i] = 1000 and
                        // IeffAvgDeadPlusLive 1200: 3000 / 33333.3 × 12 = 1.08, and 1.08 − 0.6 =
                        // 0.48. Row 1 must be written first.
                        _beamModel.OutputVariables.Deflection[2,i] = (_beamModel.OutputVariables.MaxDelta[1,i] + _beamModel.OutputVariables.MaxDelta[2,i]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusLive[i] / 144) * 12 - _beamModel.OutputVariables.Deflection[1,i];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si") 
                    { //'SI Units
                        _beamModel.OutputVariables.Deflection[2,i] = (_beamModel.OutputVariables.MaxDelta[1,i] + _beamModel.OutputVariables.MaxDelta[2,i]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[i] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,i];
                    }
                    else 
                    { //'IP
                        _beamModel.OutputVariables.Deflection[2,i] = (_beamModel.OutputVariables.MaxDelta[1,i] + _beamModel.OutputVariables.MaxDelta[2,i]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[i] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,i];
                    }
                    if (_beamModel.UnitsVariables.Units == "us") 
                    { //'US units
                        // Live roof is combined with dead the same way and then reduced by the
                        // dead deflection. Only MaxDelta row 3 and the live-roof average Ieff
                        // change.
                        _beamModel.OutputVariables.Deflection[3,i] = (_beamModel.OutputVariables.MaxDelta[1,i] + _beamModel.OutputVariables.MaxDelta[3,i]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[i] / 144) * 12 - _beamModel.OutputVariables.Deflection[1,i];

                    }
                    else if (_beamModel.UnitsVariables.Units == "si") 
                    { //'SI Units
                        _beamModel.OutputVariables.Deflection[3,i] = (_beamModel.OutputVariables.MaxDelta[1,i] + _beamModel.OutputVariables.MaxDelta[3,i]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[i] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,i];
                    }
                    else 
                    { //'IP
                        _beamModel.OutputVariables.Deflection[3,i] = (_beamModel.OutputVariables.MaxDelta[1,i] + _beamModel.OutputVariables.MaxDelta[3,i]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[i] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,i];
                    }
                    if (_beamModel.UnitsVariables.Units == "us") 
                    { //'US units
                        // Snow uses MaxDelta row 4 and the snow average, again as an increment
                        // over row 1.
                        _beamModel.OutputVariables.Deflection[4,i] = (_beamModel.OutputVariables.MaxDelta[1,i] + _beamModel.OutputVariables.MaxDelta[4,i]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusSnow[i] / 144) * 12 - _beamModel.OutputVariables.Deflection[1,i];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si") 
                    { //'SI Units
                        _beamModel.OutputVariables.Deflection[4,i] = (_beamModel.OutputVariables.MaxDelta[1,i] + _beamModel.OutputVariables.MaxDelta[4,i]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusSnow[i] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,i];
                    }
                    else 
                    { //'IP
                        _beamModel.OutputVariables.Deflection[4,i] = (_beamModel.OutputVariables.MaxDelta[1,i] + _beamModel.OutputVariables.MaxDelta[4,i]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusSnow[i] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,i];
                    }
                    if (_beamModel.UnitsVariables.Units == "us") 
                    { //'US units
                        // Wind uses MaxDelta row 5 and the wind average, as an increment over row
                        // 1.
                        _beamModel.OutputVariables.Deflection[5,i] = (_beamModel.OutputVariables.MaxDelta[1,i] + _beamModel.OutputVariables.MaxDelta[5,i]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusWind[i] / 144) * 12 - _beamModel.OutputVariables.Deflection[1,i];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si") 
                    { //'SI Units
                        _beamModel.OutputVariables.Deflection[5,i] = (_beamModel.OutputVariables.MaxDelta[1,i] + _beamModel.OutputVariables.MaxDelta[5,i]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusWind[i] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,i];
                    }
                    else 
                    { //'IP
                        _beamModel.OutputVariables.Deflection[5,i] = (_beamModel.OutputVariables.MaxDelta[1,i] + _beamModel.OutputVariables.MaxDelta[5,i]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusWind[i] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,i];
                    }
                    // Row 6 keeps the largest of the roof, snow and wind increments. Only this
                    // envelope is later compared against the first allowable.
                    _beamModel.OutputVariables.Deflection[6,i] = Math.Max(Math.Max(_beamModel.OutputVariables.Deflection[3,i],_beamModel.OutputVariables.Deflection[4,i]),_beamModel.OutputVariables.Deflection[5,i]);
                    if (_beamModel.UnitsVariables.Units == "us") 
                    { //'US units
                        // The sustained load is dead plus the LiveContinuousPercent fraction of
                        // MaxDelta rows 2 and 3, divided by its own average Ieff. Subtracting row
                        // 1 leaves only the part above dead.
                        _beamModel.OutputVariables.Deflection[7,i] = (_beamModel.OutputVariables.MaxDelta[1,i] + _beamModel.Loads.LiveContinuousPercent / 100 * (_beamModel.OutputVariables.MaxDelta[2,i] + _beamModel.OutputVariables.MaxDelta[3,i])) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgLiveSustained[i] / 144) * 12 - _beamModel.OutputVariables.Deflection[1,i];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si") 
                    { //'SI Units
                        _beamModel.OutputVariables.Deflection[7,i] = (_beamModel.OutputVariables.MaxDelta[1,i] + _beamModel.Loads.LiveContinuousPercent / 100 * (_beamModel.OutputVariables.MaxDelta[2,i] + _beamModel.OutputVariables.MaxDelta[3,i])) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgLiveSustained[i] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,i];
                    }
                    else 
                    { //'IP
                        _beamModel.OutputVariables.Deflection[7,i] = (_beamModel.OutputVariables.MaxDelta[1,i] + _beamModel.Loads.LiveContinuousPercent / 100 * (_beamModel.OutputVariables.MaxDelta[2,i] + _beamModel.OutputVariables.MaxDelta[3,i])) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgLiveSustained[i] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,i];
                    }
                    // Row 8 adds Lambda[i] times the dead and sustained deflections to the live
                    // increment. For example, row 2 = 0.48, row 1 = 0.6, row 7 = 0.2 and Lambda 2
                    // give 0.48 + 2 × 0.8 = 2.08.
                    _beamModel.OutputVariables.Deflection[8,i] = _beamModel.OutputVariables.Deflection[2,i] + _beamModel.OutputVariables.Lambda[i] * (_beamModel.OutputVariables.Deflection[1,i] + _beamModel.OutputVariables.Deflection[7,i]);

                }
                //--- LEFT CANT DEFLECTIONS BASED ON AISC PRIMER EQ 3.4a/3.4b

                if (_beamModel.Geometry.LeftCantExists == "y")
                {
                     // The left cantilever adds SlopeLeft[1, case, 1] × SpanLength[6] to its own
                     // MaxDelta term before dividing by the cantilever's stiffness. The back-span
                     // slope at support 1 thus contributes to the cantilever deflection.
                     if (_beamModel.UnitsVariables.Units == "us") //'US units
                     {
                         // The dead-only value uses the case-1 slope. No earlier row is subtracted
                         // because this is the base row.
                         _beamModel.OutputVariables.Deflection[1,6] = (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.SlopeLeft[1,1,1] * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDead[6] / 144) * 12;
                     }
                     else if (_beamModel.UnitsVariables.Units == "si") //'SI Units
                     {
                         _beamModel.OutputVariables.Deflection[1,6] = (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.SlopeLeft[1,1,1] * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDead[6] / 10000) * 100;
                     }
                    else //'IP
                    {
                        _beamModel.OutputVariables.Deflection[1,6] = (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.SlopeLeft[1,1,1] * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDead[6] / 10000) * 100;
                    }
                    if (_beamModel.UnitsVariables.Units == "us") //'US units
                    {
                        // Dead plus live sums both MaxDelta terms and both slope terms, then
                        // subtracts row 1. As for the spans, row 2 is the live increment.
                        _beamModel.OutputVariables.Deflection[2,6] = (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.MaxDelta[2,6] + (_beamModel.OutputVariables.SlopeLeft[1,1,1] + _beamModel.OutputVariables.SlopeLeft[1,2,1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusLive[6] / 144) * 12 - _beamModel.OutputVariables.Deflection[1,6];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si") //'SI Units
                    {
                        _beamModel.OutputVariables.Deflection[2,6] = (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.MaxDelta[2,6] + (_beamModel.OutputVariables.SlopeLeft[1,1,1] + _beamModel.OutputVariables.SlopeLeft[1,2,1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[6] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,6];
                    }
                    else //'IP
                    {
                        _beamModel.OutputVariables.Deflection[2,6] = (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.MaxDelta[2,6] + (_beamModel.OutputVariables.SlopeLeft[1,1,1] + _beamModel.OutputVariables.SlopeLeft[1,2,1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[6] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,6];
                    }
                    if (_beamModel.UnitsVariables.Units == "us") //'US units
                    {
                        // Live roof uses slope case 3 with MaxDelta row 3, together with the dead
                        // terms.
                        _beamModel.OutputVariables.Deflection[3,6] = (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.MaxDelta[3,6] + (_beamModel.OutputVariables.SlopeLeft[1,1,1] + _beamModel.OutputVariables.SlopeLeft[1,3,1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[6] / 144) * 12 - _beamModel.OutputVariables.Deflection[1,6];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si") //'SI Units
                    {
                        _beamModel.OutputVariables.Deflection[3,6] = (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.MaxDelta[3,6] + (_beamModel.OutputVariables.SlopeLeft[1,1,1] + _beamModel.OutputVariables.SlopeLeft[1,3,1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[6] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,6];
                    }
                    else //'IP
                    {
                        _beamModel.OutputVariables.Deflection[3,6] = (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.MaxDelta[3,6] + (_beamModel.OutputVariables.SlopeLeft[1,1,1] + _beamModel.OutputVariables.SlopeLeft[1,3,1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[6] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,6];
                    }
                    if (_beamModel.UnitsVariables.Units == "us") //'US units
                    {
                        // Snow uses slope case 4 with MaxDelta row 4.
                        _beamModel.OutputVariables.Deflection[4,6] = (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.MaxDelta[4,6] + (_beamModel.OutputVariables.SlopeLeft[1,1,1] + _beamModel.OutputVariables.SlopeLeft[1,4,1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusSnow[6] / 144) * 12 - _beamModel.OutputVariables.Deflection[1,6];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si") //'SI Units
                    {
                        _beamModel.OutputVariables.Deflection[4,6] = (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.MaxDelta[4,6] + (_beamModel.OutputVariables.SlopeLeft[1,1,1] + _beamModel.OutputVariables.SlopeLeft[1,4,1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusSnow[6] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,6];
                    }
                    else //'IP
                    {
                        _beamModel.OutputVariables.Deflection[4,6] = (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.MaxDelta[4,6] + (_beamModel.OutputVariables.SlopeLeft[1,1,1] + _beamModel.OutputVariables.SlopeLeft[1,4,1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusSnow[6] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,6];
                    }
                    if (_beamModel.UnitsVariables.Units == "us") //'US units
                    {
                        // Wind uses slope case 5 with MaxDelta row 5.
                        _beamModel.OutputVariables.Deflection[5,6] = (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.MaxDelta[5,6] + (_beamModel.OutputVariables.SlopeLeft[1,1,1] + _beamModel.OutputVariables.SlopeLeft[1,5,1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusWind[6] / 144) * 12 - _beamModel.OutputVariables.Deflection[1,6];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si") //'SI Units
                    {
                        _beamModel.OutputVariables.Deflection[5,6] = (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.MaxDelta[5,6] + (_beamModel.OutputVariables.SlopeLeft[1,1,1] + _beamModel.OutputVariables.SlopeLeft[1,5,1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusWind[6] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,6];
                    }
                    else //'IP
                    {
                        _beamModel.OutputVariables.Deflection[5,6] = (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.MaxDelta[5,6] + (_beamModel.OutputVariables.SlopeLeft[1,1,1] + _beamModel.OutputVariables.SlopeLeft[1,5,1]) * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusWind[6] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,6];
                    }
                    // The envelope of the three increments for the left cantilever, as in the span
                    // loop.
                    _beamModel.OutputVariables.Deflection[6,6] = Math.Max(Math.Max(_beamModel.OutputVariables.Deflection[3,6],_beamModel.OutputVariables.Deflection[4,6]),_beamModel.OutputVariables.Deflection[5,6]);
                    if (_beamModel.UnitsVariables.Units == "us") //'US units
                    {
                        // The full dead slope term is kept, while the live and live-roof MaxDelta
                        // and slope terms are scaled together by LiveContinuousPercent / 100.
                        _beamModel.OutputVariables.Deflection[7,6] = (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.SlopeLeft[1,1,1] * _beamModel.Geometry.SpanLength[6] + _beamModel.Loads.LiveContinuousPercent / 100 * (_beamModel.OutputVariables.MaxDelta[2,6] + _beamModel.OutputVariables.MaxDelta[3,6] + (_beamModel.OutputVariables.SlopeLeft[1,2,1] + _beamModel.OutputVariables.SlopeLeft[1,3,1]) * _beamModel.Geometry.SpanLength[6])) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgLiveSustained[6] / 144) * 12 - _beamModel.OutputVariables.Deflection[1,6];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si") //'SI Units
                    {
                        _beamModel.OutputVariables.Deflection[7,6] = (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.SlopeLeft[1,1,1] * _beamModel.Geometry.SpanLength[6] + _beamModel.Loads.LiveContinuousPercent / 100 * (_beamModel.OutputVariables.MaxDelta[2,6] + _beamModel.OutputVariables.MaxDelta[3,6] + (_beamModel.OutputVariables.SlopeLeft[1,2,1] + _beamModel.OutputVariables.SlopeLeft[1,3,1]) * _beamModel.Geometry.SpanLength[6])) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgLiveSustained[6] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,6];
                    }
                    else //'IP
                    {
                        _beamModel.OutputVariables.Deflection[7,6] = (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.SlopeLeft[1,1,1] * _beamModel.Geometry.SpanLength[6] + _beamModel.Loads.LiveContinuousPercent / 100 * (_beamModel.OutputVariables.MaxDelta[2,6] + _beamModel.OutputVariables.MaxDelta[3,6] + (_beamModel.OutputVariables.SlopeLeft[1,2,1] + _beamModel.OutputVariables.SlopeLeft[1,3,1]) * _beamModel.Geometry.SpanLength[6])) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgLiveSustained[6] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,6];

                    }
                    // The long-term row here multiplies the dead-plus-sustained sum by a fixed 2.
                    // The span loop and the pre-combined branch use Lambda instead.
                    _beamModel.OutputVariables.Deflection[8,6] = _beamModel.OutputVariables.Deflection[2,6] + 2 * (_beamModel.OutputVariables.Deflection[1,6] + _beamModel.OutputVariables.Deflection[7,6]); 
                }

                //--- RIGHT CANTILEVER DEFLECTIONS BASED ON AISC PRIMER EQ 3.4a/3.4b

                if (_beamModel.Geometry.RightCantExists == "y")
                {
                    // The right cantilever subtracts SlopeRight[1, case, NumberOfSupports − 1] ×
                    // SpanLength[7], the slope taken at the end of the last interior span. The
                    // sign is opposite to the left cantilever's added term.
                    if (_beamModel.UnitsVariables.Units == "us") //'US units
                    {
                        // The dead row uses slope case 1 and is the base that the later
                        // right-cantilever rows subtract.
                        _beamModel.OutputVariables.Deflection[1,7] = (_beamModel.OutputVariables.MaxDelta[1,7] - _beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDead[7] / 144) * 12;
                    }
                    else if (_beamModel.UnitsVariables.Units == "si") //'SI Units
                    {
                        _beamModel.OutputVariables.Deflection[1,7] = (_beamModel.OutputVariables.MaxDelta[1,7] - _beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDead[7] / 10000) * 100;
                    }
                    else //'IP
                    {
                        _beamModel.OutputVariables.Deflection[1,7] = (_beamModel.OutputVariables.MaxDelta[1,7] - _beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDead[7] / 10000) * 100;
                    }
                    if (_beamModel.UnitsVariables.Units == "us") //'US units
                    {
                        // Dead plus live subtracts the sum of the case-1 and case-2 slopes times
                        // the cantilever length, then subtracts row 1.
                        _beamModel.OutputVariables.Deflection[2,7] = (_beamModel.OutputVariables.MaxDelta[1,7] + _beamModel.OutputVariables.MaxDelta[2,7] - (_beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1,2,_beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusLive[7] / 144) * 12 - _beamModel.OutputVariables.Deflection[1,7];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si") //'SI Units
                    {
                        _beamModel.OutputVariables.Deflection[2,7] = (_beamModel.OutputVariables.MaxDelta[1,7] + _beamModel.OutputVariables.MaxDelta[2,7] - (_beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1,2,_beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[7] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,7];
                    }
                    else //'IP
                    {
                        _beamModel.OutputVariables.Deflection[2,7] = (_beamModel.OutputVariables.MaxDelta[1,7] + _beamModel.OutputVariables.MaxDelta[2,7] - (_beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1,2,_beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[7] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,7];
                    }
                    if (_beamModel.UnitsVariables.Units == "us") //'US units
                    {
                        // Live roof pairs MaxDelta row 3 with slope case 3 in the subtracted slope
                        // term.
                        _beamModel.OutputVariables.Deflection[3,7] = (_beamModel.OutputVariables.MaxDelta[1,7] + _beamModel.OutputVariables.MaxDelta[3,7] - (_beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1,3,_beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[7] / 144) * 12 - _beamModel.OutputVariables.Deflection[1,7];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si") //'SI Units
                    {
                        _beamModel.OutputVariables.Deflection[3,7] = (_beamModel.OutputVariables.MaxDelta[1,7] + _beamModel.OutputVariables.MaxDelta[3,7] - (_beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1,3,_beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[7] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,7];

                    }
                    else //'IP
                    {
                        _beamModel.OutputVariables.Deflection[3,7] = (_beamModel.OutputVariables.MaxDelta[1,7] + _beamModel.OutputVariables.MaxDelta[3,7] - (_beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1,3,_beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusLiveRoof[7] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,7];

                    }
                    if (_beamModel.UnitsVariables.Units == "us") //'US units
                    {
                        // Snow pairs MaxDelta row 4 with slope case 4.
                        _beamModel.OutputVariables.Deflection[4,7] = (_beamModel.OutputVariables.MaxDelta[1,7] + _beamModel.OutputVariables.MaxDelta[4,7] - (_beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1,4,_beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusSnow[7] / 144) * 12 - _beamModel.OutputVariables.Deflection[1,7];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si") //'SI Units
                    {
                        _beamModel.OutputVariables.Deflection[4,7] = (_beamModel.OutputVariables.MaxDelta[1,7] + _beamModel.OutputVariables.MaxDelta[4,7] - (_beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1,4,_beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusSnow[7] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,7];
                    }
                    else //'IP
                    {
                        _beamModel.OutputVariables.Deflection[4,7] = (_beamModel.OutputVariables.MaxDelta[1,7] + _beamModel.OutputVariables.MaxDelta[4,7] - (_beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1,4,_beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusSnow[7] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,7];
                    }
                    if (_beamModel.UnitsVariables.Units == "us") //'US units
                    {
                        // Wind pairs MaxDelta row 5 with slope case 5.
                        _beamModel.OutputVariables.Deflection[5,7] = (_beamModel.OutputVariables.MaxDelta[1,7] + _beamModel.OutputVariables.MaxDelta[5,7] - (_beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1,5,_beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusWind[7] / 144) * 12 - _beamModel.OutputVariables.Deflection[1,7];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si") //'SI Units
                    {
                        _beamModel.OutputVariables.Deflection[5,7] = (_beamModel.OutputVariables.MaxDelta[1,7] + _beamModel.OutputVariables.MaxDelta[5,7] - (_beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1,5,_beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusWind[7] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,7];
                    }
                    else //'IP
                    {
                        _beamModel.OutputVariables.Deflection[5,7] = (_beamModel.OutputVariables.MaxDelta[1,7] + _beamModel.OutputVariables.MaxDelta[5,7] - (_beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1,5,_beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusWind[7] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,7];
                    }
                    // Envelope of the right cantilever's roof, snow and wind increments.
                    _beamModel.OutputVariables.Deflection[6,7] = Math.Max(Math.Max(_beamModel.OutputVariables.Deflection[3,7],_beamModel.OutputVariables.Deflection[4,7]),_beamModel.OutputVariables.Deflection[5,7]);
                    if (_beamModel.UnitsVariables.Units == "us") //'US units
                    {
                        // The sustained term is the dead part minus its slope term, plus
                        // LiveContinuousPercent / 100 of the live and roof deltas minus their
                        // slope terms.
                        _beamModel.OutputVariables.Deflection[7,7] = (_beamModel.OutputVariables.MaxDelta[1,7] - _beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7] + _beamModel.Loads.LiveContinuousPercent / 100 * (_beamModel.OutputVariables.MaxDelta[2,7] + _beamModel.OutputVariables.MaxDelta[3,7] - (_beamModel.OutputVariables.SlopeRight[1,2,_beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1,3,_beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7])) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgLiveSustained[7] / 144) * 12 - _beamModel.OutputVariables.Deflection[1,7];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si") //'SI Units
                    {
                        _beamModel.OutputVariables.Deflection[7,7] = (_beamModel.OutputVariables.MaxDelta[1,7] - _beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7] + _beamModel.Loads.LiveContinuousPercent / 100 * (_beamModel.OutputVariables.MaxDelta[2,7] + _beamModel.OutputVariables.MaxDelta[3,7] - (_beamModel.OutputVariables.SlopeRight[1,2,_beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1,3,_beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7])) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgLiveSustained[7] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,7];
                    }
                    else //'IP
                    {
                        _beamModel.OutputVariables.Deflection[7,7] = (_beamModel.OutputVariables.MaxDelta[1,7] - _beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7] + _beamModel.Loads.LiveContinuousPercent / 100 * (_beamModel.OutputVariables.MaxDelta[2,7] + _beamModel.OutputVariables.MaxDelta[3,7] - (_beamModel.OutputVariables.SlopeRight[1,2,_beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.SlopeRight[1,3,_beamModel.Geometry.NumberOfSupports - 1]) * _beamModel.Geometry.SpanLength[7])) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgLiveSustained[7] / 10000) * 100 - _beamModel.OutputVariables.Deflection[1,7];
                    }
                    // As on the left, the long-term row uses a fixed multiplier of 2.
                    _beamModel.OutputVariables.Deflection[8,7] = _beamModel.OutputVariables.Deflection[2,7] + 2 * (_beamModel.OutputVariables.Deflection[1,7] + _beamModel.OutputVariables.Deflection[7,7]);


                }
            }
            else // 'Deflection calculation for Pre-Reduced Loads ('4.6.2009)----------------------------------
            {
                //clear memory
                for (int j = 1; j < 8; j++)
                {
                    // The same zeroing as in the other mode. The cantilever columns must read zero
                    // when absent, because the ratio step compares them unconditionally.
                    for (int i = 1; i < 9; i++)
                    {
                        _beamModel.OutputVariables.Deflection[i,j] = 0;
                    }
                }
                //For simple spans, continous spans, and cantilevers using one load factor


                for (int i = 1; i < _beamModel.Geometry.NumberOfSupports; i++)
                    {
      
                    // In pre-combined mode only MaxDelta row 1 is used. Each combination comes
                    // from scaling it by a percentage sum, and every result is also multiplied by
                    // Loads.DeflectionFactor.
                    if (_beamModel.UnitsVariables.Units == "us") 
                    { //'US units
                            // For example, with DeadPercent 60 and DeflectionFactor 1, the dead
                            // row is 0.6 of what row 1 alone would give with the same average
                            // Ieff.
                            _beamModel.OutputVariables.Deflection[1,i] = _beamModel.Loads.DeadPercent / 100 * _beamModel.OutputVariables.MaxDelta[1,i] / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDead[i] / 144) * _beamModel.Loads.DeflectionFactor * 12; //'the deflection of the ith-span
                    }
                    else if (_beamModel.UnitsVariables.Units == "si") 
                    { //'SI Units
                        // All units scale by DeflectionFactor in this branch.
                        _beamModel.OutputVariables.Deflection[1,i] = _beamModel.Loads.DeadPercent / 100 * _beamModel.OutputVariables.MaxDelta[1,i] / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDead[i] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                    }
                    else { //'IP
                        _beamModel.OutputVariables.Deflection[1,i] = _beamModel.Loads.DeadPercent / 100 * _beamModel.OutputVariables.MaxDelta[1,i] / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDead[i] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                    }
                    if (_beamModel.UnitsVariables.Units == "us") 
                    { //'US units
                            // The dead-plus-live scale is (DeadPercent + LivePercent) / 100, for
                            // instance (60 + 40) / 100 = 1.0, over the dead-plus-live average
                            // Ieff. Row 1 is subtracted to leave the live increment.
                            _beamModel.OutputVariables.Deflection[2,i] = (_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent) / 100 * _beamModel.OutputVariables.MaxDelta[1,i] / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusLive[i] / 144) * _beamModel.Loads.DeflectionFactor * 12 - _beamModel.OutputVariables.Deflection[1,i];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si") 
                    { //'SI Units
                            _beamModel.OutputVariables.Deflection[2,i] = (_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent) / 100 * _beamModel.OutputVariables.MaxDelta[1,i] / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[i] / 10000) * _beamModel.Loads.DeflectionFactor * 100 - _beamModel.OutputVariables.Deflection[1,i];
                    }
                    else 
                    { //'IP
                            _beamModel.OutputVariables.Deflection[2,i] = (_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent) / 100 * _beamModel.OutputVariables.MaxDelta[1,i] / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[i] / 10000) * _beamModel.Loads.DeflectionFactor * 100 - _beamModel.OutputVariables.Deflection[1,i];
                    }
                    // Rows 3 to 6 copy row 2 because the combined input has no separate roof, snow
                    // or wind part. The envelope row is therefore identical too.
                    _beamModel.OutputVariables.Deflection[3,i] = _beamModel.OutputVariables.Deflection[2,i];
                    _beamModel.OutputVariables.Deflection[4,i] = _beamModel.OutputVariables.Deflection[2,i];
                    _beamModel.OutputVariables.Deflection[5,i] = _beamModel.OutputVariables.Deflection[2,i];
                    _beamModel.OutputVariables.Deflection[6,i] = _beamModel.OutputVariables.Deflection[2,i];
                    if (_beamModel.UnitsVariables.Units == "us") 
                    { //'US units
                            // The sustained scale is (DeadPercent + LivePercent ×
                            // LiveContinuousPercent / 100) / 100. For example, (60 + 40 × 25 /
                            // 100) / 100 = 0.7.
                            _beamModel.OutputVariables.Deflection[7,i] = (_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent * _beamModel.Loads.LiveContinuousPercent / 100) / 100 * _beamModel.OutputVariables.MaxDelta[1,i] / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgLiveSustained[i] / 144) * _beamModel.Loads.DeflectionFactor * 12 - _beamModel.OutputVariables.Deflection[1,i];
                    }
                    else if (_beamModel.UnitsVariables.Units == "si") 
                    { //'SI Units
                            _beamModel.OutputVariables.Deflection[7,i] = (_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent * _beamModel.Loads.LiveContinuousPercent / 100) / 100 * _beamModel.OutputVariables.MaxDelta[1,i] / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgLiveSustained[i] / 10000) * _beamModel.Loads.DeflectionFactor * 100 - _beamModel.OutputVariables.Deflection[1,i];
                    }
                    else  { //'IP
                            _beamModel.OutputVariables.Deflection[7,i] = (_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent * _beamModel.Loads.LiveContinuousPercent / 100) / 100 * _beamModel.OutputVariables.MaxDelta[1,i] / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgLiveSustained[i] / 10000) * _beamModel.Loads.DeflectionFactor * 100 - _beamModel.OutputVariables.Deflection[1,i];
                    }
                     // Long-term here uses the span's Lambda, the same combination rule as the
                     // separate-load branch.
                     _beamModel.OutputVariables.Deflection[8,i] = _beamModel.OutputVariables.Deflection[2,i] + _beamModel.OutputVariables.Lambda[i] * (_beamModel.OutputVariables.Deflection[1,i] + _beamModel.OutputVariables.Deflection[7,i]);
                }
                //LEFT CANTILEVER DEFLECTIONS BASED ON AISC PRIMER Eq3.4a/3.4b
                if (_beamModel.Geometry.LeftCantExists == "y") 
                {
                    if (_beamModel.UnitsVariables.Units == "us") 
                    { //'US 
                        // The left cantilever includes only the case-1 slope term, scaled by
                        // DeadPercent, because the combined input is carried in the first load
                        // case.
                        _beamModel.OutputVariables.Deflection[1,6] = _beamModel.Loads.DeadPercent / 100 * (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.SlopeLeft[1,1,1] * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDead[6] / 144) * _beamModel.Loads.DeflectionFactor * 12;
                        }
                    else if (_beamModel.UnitsVariables.Units == "si") 
                    { //'SI Units
                        _beamModel.OutputVariables.Deflection[1,6] = _beamModel.Loads.DeadPercent / 100 * (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.SlopeLeft[1,1,1] * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDead[6] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                        }
                    else { //'IP
                        _beamModel.OutputVariables.Deflection[1,6] = _beamModel.Loads.DeadPercent / 100 * (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.SlopeLeft[1,1,1] * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDead[6] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                        }
                    if (_beamModel.UnitsVariables.Units == "us") 
                    { //'US 
                        // Dead plus live scales the same bracket (MaxDelta plus slope term) by
                        // (DeadPercent + LivePercent) / 100 and subtracts row 1.
                        _beamModel.OutputVariables.Deflection[2,6] = (_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent) / 100 * (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.SlopeLeft[1,1,1] * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusLive[6] / 144) * _beamModel.Loads.DeflectionFactor * 12 - _beamModel.OutputVariables.Deflection[1,6];
                        }
                    else if (_beamModel.UnitsVariables.Units == "si") { //'SI Units
                        _beamModel.OutputVariables.Deflection[2,6] = (_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent) / 100 * (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.SlopeLeft[1,1,1] * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[6] / 10000) * _beamModel.Loads.DeflectionFactor * 100 - _beamModel.OutputVariables.Deflection[1,6];
                        }
                    else { //'IP
                        _beamModel.OutputVariables.Deflection[2,6] = (_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent) / 100 * (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.SlopeLeft[1,1,1] * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[6] / 10000) * _beamModel.Loads.DeflectionFactor * 100 - _beamModel.OutputVariables.Deflection[1,6];
                        }
                     // The roof, snow and wind rows and their envelope repeat the live increment.
                     _beamModel.OutputVariables.Deflection[3,6] = _beamModel.OutputVariables.Deflection[2,6];
                     _beamModel.OutputVariables.Deflection[4,6] = _beamModel.OutputVariables.Deflection[2,6];
                     _beamModel.OutputVariables.Deflection[5,6] = _beamModel.OutputVariables.Deflection[2,6];
                     _beamModel.OutputVariables.Deflection[6,6] = _beamModel.OutputVariables.Deflection[2,6];
                    if (_beamModel.UnitsVariables.Units == "us") 
                    { //'US Units
                        // The sustained row uses the same mixed percentage as the spans, applied
                        // to the cantilever's MaxDelta-plus-slope bracket.
                        _beamModel.OutputVariables.Deflection[7,6] = (_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent * _beamModel.Loads.LiveContinuousPercent / 100) / 100 * (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.SlopeLeft[1,1,1] * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgLiveSustained[6] / 144) * _beamModel.Loads.DeflectionFactor * 12 - _beamModel.OutputVariables.Deflection[1,6];
                        }
                    else if (_beamModel.UnitsVariables.Units == "si") 
                    { //'SI Units
                        _beamModel.OutputVariables.Deflection[7,6] = (_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent * _beamModel.Loads.LiveContinuousPercent / 100) / 100 * (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.SlopeLeft[1,1,1] * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgLiveSustained[6] / 10000) * _beamModel.Loads.DeflectionFactor * 100 - _beamModel.OutputVariables.Deflection[1,6];
                        }
                    else { //'IP
                        _beamModel.OutputVariables.Deflection[7,6] = (_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent * _beamModel.Loads.LiveContinuousPercent / 100) / 100 * (_beamModel.OutputVariables.MaxDelta[1,6] + _beamModel.OutputVariables.SlopeLeft[1,1,1] * _beamModel.Geometry.SpanLength[6]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgLiveSustained[6] / 10000) * _beamModel.Loads.DeflectionFactor * 100 - _beamModel.OutputVariables.Deflection[1,6];
                        }
                    // Long-term uses Lambda[6] in this mode.
                    _beamModel.OutputVariables.Deflection[8,6] = _beamModel.OutputVariables.Deflection[2,6] + _beamModel.OutputVariables.Lambda[6] * (_beamModel.OutputVariables.Deflection[1,6] + _beamModel.OutputVariables.Deflection[7,6]);
                    }

                //RIGHT CANTILEVER DEFLECTIONS BASED ON AISC PRIMER Eq3.4a/3.4b

                if (_beamModel.Geometry.RightCantExists == "y")
                {
                    if (_beamModel.UnitsVariables.Units == "us") 
                    { //'US Units
                        // The right cantilever subtracts the case-1 SlopeRight term at the last
                        // interior span, scaled by DeadPercent.
                        _beamModel.OutputVariables.Deflection[1,7] = _beamModel.Loads.DeadPercent / 100 * (_beamModel.OutputVariables.MaxDelta[1,7] - _beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDead[7] / 144) * _beamModel.Loads.DeflectionFactor * 12;
                        }
                    else if (_beamModel.UnitsVariables.Units == "si") { //'SI Units
                        _beamModel.OutputVariables.Deflection[1,7] = _beamModel.Loads.DeadPercent / 100 * (_beamModel.OutputVariables.MaxDelta[1,7] - _beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDead[7] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                        }
                    else { //'IP
                        _beamModel.OutputVariables.Deflection[1,7] = _beamModel.Loads.DeadPercent / 100 * (_beamModel.OutputVariables.MaxDelta[1,7] - _beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDead[7] / 10000) * _beamModel.Loads.DeflectionFactor * 100;
                        }
                    if (_beamModel.UnitsVariables.Units == "us") 
                    { //'US Units
                        // Dead plus live uses the same bracket with (DeadPercent + LivePercent) /
                        // 100 and subtracts row 1.
                        _beamModel.OutputVariables.Deflection[2,7] = (_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent) / 100 * (_beamModel.OutputVariables.MaxDelta[1,7] - _beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgDeadPlusLive[7] / 144) * _beamModel.Loads.DeflectionFactor * 12 - _beamModel.OutputVariables.Deflection[1,7];
                        }
                    else if (_beamModel.UnitsVariables.Units == "si")  { //'SI Units
                        _beamModel.OutputVariables.Deflection[2,7] = (_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent) / 100 * (_beamModel.OutputVariables.MaxDelta[1,7] - _beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[7] / 10000) * _beamModel.Loads.DeflectionFactor * 100 - _beamModel.OutputVariables.Deflection[1,7];
                        }
                    else { //'IP
                        _beamModel.OutputVariables.Deflection[2,7] = (_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent) / 100 * (_beamModel.OutputVariables.MaxDelta[1,7] - _beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgDeadPlusLive[7] / 10000) * _beamModel.Loads.DeflectionFactor * 100 - _beamModel.OutputVariables.Deflection[1,7];
                        }
                    // The roof, snow, wind and envelope rows copy the live increment, as for the
                    // spans.
                    _beamModel.OutputVariables.Deflection[3,7] = _beamModel.OutputVariables.Deflection[2,7];
                    _beamModel.OutputVariables.Deflection[4,7] = _beamModel.OutputVariables.Deflection[2,7];
                    _beamModel.OutputVariables.Deflection[5,7] = _beamModel.OutputVariables.Deflection[2,7];
                    _beamModel.OutputVariables.Deflection[6,7] = _beamModel.OutputVariables.Deflection[2,7];
                    if (_beamModel.UnitsVariables.Units == "us") 
                    { //'US Units
                        // The sustained row uses the mixed percentage on the right-cantilever
                        // bracket.
                        _beamModel.OutputVariables.Deflection[7,7] = (_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent * _beamModel.Loads.LiveContinuousPercent / 100) / 100 * (_beamModel.OutputVariables.MaxDelta[1,7] - _beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec * _beamModel.OutputVariables.IeffAvgLiveSustained[7] / 144) * _beamModel.Loads.DeflectionFactor * 12 - _beamModel.OutputVariables.Deflection[1,7];
                        }
                    else if (_beamModel.UnitsVariables.Units == "si") { //'SI Units
                        _beamModel.OutputVariables.Deflection[7,7] = (_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent * _beamModel.Loads.LiveContinuousPercent / 100) / 100 * (_beamModel.OutputVariables.MaxDelta[1,7] - _beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 10 * _beamModel.OutputVariables.IeffAvgLiveSustained[7] / 10000) * _beamModel.Loads.DeflectionFactor * 100 - _beamModel.OutputVariables.Deflection[1,7];
                        }
                    else { //'IP
                        _beamModel.OutputVariables.Deflection[7,7] = (_beamModel.Loads.DeadPercent + _beamModel.Loads.LivePercent * _beamModel.Loads.LiveContinuousPercent / 100) / 100 * (_beamModel.OutputVariables.MaxDelta[1,7] - _beamModel.OutputVariables.SlopeRight[1,1,_beamModel.Geometry.NumberOfSupports - 1] * _beamModel.Geometry.SpanLength[7]) / (_beamModel.OutputVariables.Ec / 1000 * _beamModel.OutputVariables.IeffAvgLiveSustained[7] / 10000) * _beamModel.Loads.DeflectionFactor * 100 - _beamModel.OutputVariables.Deflection[1,7];
                        }
                    // Long-term uses Lambda[7] in this mode.
                    _beamModel.OutputVariables.Deflection[8,7] = _beamModel.OutputVariables.Deflection[2,7] + _beamModel.OutputVariables.Lambda[7] * (_beamModel.OutputVariables.Deflection[1,7] + _beamModel.OutputVariables.Deflection[7,7]);

                }




            }

            //--------------------LDelta CALC--------------------
            if (_beamModel.CriteriaVariables.Interior_LDelta == "y")
                {
                // Span-ratio limits for interior spans are built only when Interior_LDelta is "y".
                // The LDeltaControls test that follows reads them only under that same flag.
                for (int i = 1; i < _beamModel.Geometry.NumberOfSupports; i++) 
                {
                    // Allowable = span / ratio × UnitDivider. For example, span 20, Allow_LDelta_A
                    // 360 and UnitDivider 12 give 20 / 360 × 12 ≈ 0.667. That can then be compared
                    // with the absolute limits Allow_delta_*.
                    _beamModel.OutputVariables.AllowDelta_LDelta_A[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.Allow_LDelta_A * _beamModel.UnitsVariables.UnitDivider;
                    _beamModel.OutputVariables.AllowDelta_LDelta_B[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.Allow_LDelta_B * _beamModel.UnitsVariables.UnitDivider;
                    _beamModel.OutputVariables.AllowDelta_LDelta_C[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.Allow_LDelta_C * _beamModel.UnitsVariables.UnitDivider;
                    _beamModel.OutputVariables.AllowDelta_LDelta_D[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.Allow_LDelta_D * _beamModel.UnitsVariables.UnitDivider;

                }
               
                }

            // Cantilever ratio limits for columns 6 and 7 are always computed, whether or not a
            // cantilever exists or its ratio check is on.
            for (int i = 6; i < 8; i++)
            {
                _beamModel.OutputVariables.AllowDelta_LDelta_A[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.AllowCantilever_LDelta_A * _beamModel.UnitsVariables.UnitDivider;
                _beamModel.OutputVariables.AllowDelta_LDelta_B[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.AllowCantilever_LDelta_B * _beamModel.UnitsVariables.UnitDivider;
                _beamModel.OutputVariables.AllowDelta_LDelta_C[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.AllowCantilever_LDelta_C * _beamModel.UnitsVariables.UnitDivider;
                _beamModel.OutputVariables.AllowDelta_LDelta_D[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.AllowCantilever_LDelta_D * _beamModel.UnitsVariables.UnitDivider;
            }

            // LDeltaControls counts members where the span-ratio check applies. Only whether it
            // ends at zero is used later, to choose between ratio-based and absolute ratios.
            _beamModel.OutputVariables.LDeltaControls = 0;


            // With both criteria on, each span counts only if all four ratio-based allowables are
            // below the matching absolute allowables. In other words, the ratio limit must be the
            // stricter one for A, B, C and D together.
            if (_beamModel.CriteriaVariables.Interior_LDelta == "y" && _beamModel.CriteriaVariables.Interior_delta == "y")
            {
            for (int i = 1; i < _beamModel.Geometry.NumberOfSupports; i++) 
            {
                // For example, if span 1's ratio limits are all near 0.667 and the absolute limits
                // are all 1.0, span 1 adds one. If even one ratio limit is 1.2, that span adds
                // nothing.
                if (_beamModel.OutputVariables.AllowDelta_LDelta_A[i] < _beamModel.CriteriaVariables.Allow_delta_A && _beamModel.OutputVariables.AllowDelta_LDelta_B[i] < _beamModel.CriteriaVariables.Allow_delta_B && _beamModel.OutputVariables.AllowDelta_LDelta_C[i] < _beamModel.CriteriaVariables.Allow_delta_C && _beamModel.OutputVariables.AllowDelta_LDelta_D[i] < _beamModel.CriteriaVariables.Allow_delta_D) 
                {
                    _beamModel.OutputVariables.LDeltaControls += 1;
                }
                else 
                {
                    // Assigning the count to itself leaves it unchanged; the span just does not
                    // contribute.
                    _beamModel.OutputVariables.LDeltaControls = _beamModel.OutputVariables.LDeltaControls;
                }
            }
            }
            else if (_beamModel.CriteriaVariables.Interior_LDelta == "y")
            {
                // With only the ratio criterion on, the count rises by one once, not once per
                // span.
                _beamModel.OutputVariables.LDeltaControls += 1;
            }
            else
            {
                _beamModel.OutputVariables.LDeltaControls = _beamModel.OutputVariables.LDeltaControls;
            }

            // The left cantilever follows the same rule, using AllowDelta_LDelta_*[6] against the
            // cantilever absolute limits.
            if (_beamModel.Geometry.LeftCantExists == "y") 
                {
                if (_beamModel.CriteriaVariables.Cantilever_LDelta == "y" && _beamModel.CriteriaVariables.Cantilever_delta == "y") 
                    {
                    // All four ratio-based cantilever allowables must be below their absolute
                    // counterparts for the left cantilever to count.
                    if (_beamModel.OutputVariables.AllowDelta_LDelta_A[6] < _beamModel.CriteriaVariables.AllowCantilever_delta_A && _beamModel.OutputVariables.AllowDelta_LDelta_B[6] < _beamModel.CriteriaVariables.AllowCantilever_delta_B && _beamModel.OutputVariables.AllowDelta_LDelta_C[6] < _beamModel.CriteriaVariables.AllowCantilever_delta_C && _beamModel.OutputVariables.AllowDelta_LDelta_D[6] < _beamModel.CriteriaVariables.AllowCantilever_delta_D) 
                    {
                        _beamModel.OutputVariables.LDeltaControls += 1;
                    }
                    else 
                    {
                        _beamModel.OutputVariables.LDeltaControls = _beamModel.OutputVariables.LDeltaControls;
                    }
                }
                else if (_beamModel.CriteriaVariables.Cantilever_LDelta == "y")
                {
                    // Only the cantilever ratio criterion is on, so the left cantilever counts
                    // unconditionally.
                    _beamModel.OutputVariables.LDeltaControls += 1;
                }
                else
                {
                    _beamModel.OutputVariables.LDeltaControls = _beamModel.OutputVariables.LDeltaControls;
                }
            }

            // The right cantilever uses column 7 with the same cantilever flags and limits as the
            // left.
            if (_beamModel.Geometry.RightCantExists == "y") 
                {
                if (_beamModel.CriteriaVariables.Cantilever_LDelta == "y" && _beamModel.CriteriaVariables.Cantilever_delta == "y") 
                    {
                    // All four column-7 ratio allowables must be below the cantilever absolute
                    // limits for a count.
                    if (_beamModel.OutputVariables.AllowDelta_LDelta_A[7] < _beamModel.CriteriaVariables.AllowCantilever_delta_A && _beamModel.OutputVariables.AllowDelta_LDelta_B[7] < _beamModel.CriteriaVariables.AllowCantilever_delta_B && _beamModel.OutputVariables.AllowDelta_LDelta_C[7] < _beamModel.CriteriaVariables.AllowCantilever_delta_C && _beamModel.OutputVariables.AllowDelta_LDelta_D[7] < _beamModel.CriteriaVariables.AllowCantilever_delta_D) 
                    {
                        _beamModel.OutputVariables.LDeltaControls += 1;
                    }
                    else 
                    {
                        _beamModel.OutputVariables.LDeltaControls = _beamModel.OutputVariables.LDeltaControls;
                    }
                }
                else if (_beamModel.CriteriaVariables.Cantilever_LDelta == "y")
                {
                    _beamModel.OutputVariables.LDeltaControls += 1;
                }
                else
                {
                    _beamModel.OutputVariables.LDeltaControls = _beamModel.OutputVariables.LDeltaControls;
                }
            }

            //--------------------Deflection control in 2 LIVE and Total (Lambda) (CALC)--------------------

            _beamModel.OutputVariables.MaxDeflectionLiveSnowWind = 0;
            // The maxima start at 0 and their span indexes at 1 on every call, so nothing carries
            // over from a previous run.
            _beamModel.OutputVariables.MaxDeflectionLive = 0;
            _beamModel.OutputVariables.MaxDeflectionLT = 0;
            // Span 1 is the default index. It stays there if no span's deflection exceeds 0.
            _beamModel.OutputVariables.K_maxDeflectionLiveSnowWind = 1;
            _beamModel.OutputVariables.K_maxDeflectionLive = 1;
            _beamModel.OutputVariables.K_maxDeflectionLT = 1;
            // These stay 0 for an absent cantilever, and in the absolute branch except the right C one. Because of that,
            // Max picks the present side and the equality test at line 862 behaves accordingly.
            double   rightCant_AlloWRatio_LDelta_A = 0;
            double rightCant_AlloWRatio_LDelta_B = 0;
            double rightCant_AlloWRatio_LDelta_C = 0;
            double   rightCant_AlloWRatio_LDelta_D = 0;
            double   leftCant_AlloWRatio_LDelta_A = 0;
            double leftCant_AlloWRatio_LDelta_B = 0;
            double leftCant_AlloWRatio_LDelta_C = 0;
            double   leftCant_AlloWRatio_LDelta_D = 0;
            // Interior ratios for the four checks, filled in whichever branch runs below.
            double   allowWRatio_LDelta_A = 0;
            double allowWRatio_LDelta_B = 0;
            double allowWRatio_LDelta_C = 0;
            double   allowWRatio_LDelta_D = 0;
            // The cantilever ratios compared against the interior ones, built from columns 6 and 7
            // or from the left and right locals.
            double cantAllowW_LDeltaRatio_A = 0;
            double  cantAllowW_LDeltaRatio_B = 0;
            double  cantAllowW_LDeltaRatio_C = 0;
            double cantAllowW_LDeltaRatio_D = 0;

            // Only interior spans 1 to NumberOfSupports − 1 are searched. The cantilevers enter
            // later through their own columns.
            for (int i = 1; i < _beamModel.Geometry.NumberOfSupports; i++) 
            {
                // The comparison is strict, so on equal deflections the lower span number is kept,
                // and values of 0 or below never win.
                if (_beamModel.OutputVariables.MaxDeflectionLive < _beamModel.OutputVariables.Deflection[2,i]) 
                {
                    _beamModel.OutputVariables.MaxDeflectionLive = _beamModel.OutputVariables.Deflection[2,i];
                    _beamModel.OutputVariables.K_maxDeflectionLive = i;
                }
                // The row-6 envelope of roof, snow and wind is tracked separately, with its own
                // span index.
                if (_beamModel.OutputVariables.MaxDeflectionLiveSnowWind < _beamModel.OutputVariables.Deflection[6,i]) 
                {
                    _beamModel.OutputVariables.MaxDeflectionLiveSnowWind = _beamModel.OutputVariables.Deflection[6,i];
                    _beamModel.OutputVariables.K_maxDeflectionLiveSnowWind  = i;
                }
                // The long-term row 8 maximum and its span. This index later also selects the
                // segment label when an interior span governs.
                if (_beamModel.OutputVariables.MaxDeflectionLT < _beamModel.OutputVariables.Deflection[8,i])
                {
                    _beamModel.OutputVariables.MaxDeflectionLT = _beamModel.OutputVariables.Deflection[8,i];
                    _beamModel.OutputVariables.K_maxDeflectionLT = i;
                } 
            }

            // A zero count means no span-ratio check applies. Each ratio is then the deflection
            // divided by the absolute allowable.
            if (_beamModel.OutputVariables.LDeltaControls == 0) 
            {
                // A uses the roof, snow and wind envelope, B the live increment, and C and D the
                // long-term deflection against different allowables. For example, 0.48 / 1.0 gives
                // 0.48.
                allowWRatio_LDelta_A = _beamModel.OutputVariables.MaxDeflectionLiveSnowWind / _beamModel.CriteriaVariables.Allow_delta_A;
                allowWRatio_LDelta_B = _beamModel.OutputVariables.MaxDeflectionLive / _beamModel.CriteriaVariables.Allow_delta_B;
                allowWRatio_LDelta_C = _beamModel.OutputVariables.MaxDeflectionLT / _beamModel.CriteriaVariables.Allow_delta_C;
                allowWRatio_LDelta_D = _beamModel.OutputVariables.MaxDeflectionLT / _beamModel.CriteriaVariables.Allow_delta_D;
                // A missing cantilever's columns hold 0 from clearing, so Max takes the existing
                // side's deflection. With positive allowables, no cantilever at all gives 0.
                cantAllowW_LDeltaRatio_A = Math.Max(_beamModel.OutputVariables.Deflection[6,6], _beamModel.OutputVariables.Deflection[6,7]) / _beamModel.CriteriaVariables.AllowCantilever_delta_A;
                cantAllowW_LDeltaRatio_B = Math.Max(_beamModel.OutputVariables.Deflection[2,6], _beamModel.OutputVariables.Deflection[2,7]) / _beamModel.CriteriaVariables.AllowCantilever_delta_B;
                cantAllowW_LDeltaRatio_C = Math.Max(_beamModel.OutputVariables.Deflection[8,6], _beamModel.OutputVariables.Deflection[8,7]) / _beamModel.CriteriaVariables.AllowCantilever_delta_C;
                cantAllowW_LDeltaRatio_D = Math.Max(_beamModel.OutputVariables.Deflection[8,6], _beamModel.OutputVariables.Deflection[8,7]) / _beamModel.CriteriaVariables.AllowCantilever_delta_D;
                // The right-cantilever C ratio is set in this branch too, so the later equality
                // test can tell whether the right side supplied the chosen C value.
                rightCant_AlloWRatio_LDelta_C = _beamModel.OutputVariables.Deflection[8,7] / _beamModel.CriteriaVariables.AllowCantilever_delta_C;
            }
            else 
            {
                // Allow / (span × UnitDivider / deflection) equals deflection / (span ×
                // UnitDivider / Allow): actual over ratio-based allowable. For example, deflection
                // 0.5, span 20, UnitDivider 12 and Allow 360 give 360 / 480 = 0.75. Each check
                // uses the span where its own deflection peaked.
                allowWRatio_LDelta_A = _beamModel.CriteriaVariables.Allow_LDelta_A / (_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLiveSnowWind] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.MaxDeflectionLiveSnowWind) ;
                allowWRatio_LDelta_B = _beamModel.CriteriaVariables.Allow_LDelta_B / (_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLive] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.MaxDeflectionLive);
                allowWRatio_LDelta_C = _beamModel.CriteriaVariables.Allow_LDelta_C / (_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLT] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.MaxDeflectionLT);
                allowWRatio_LDelta_D = _beamModel.CriteriaVariables.Allow_LDelta_D / (_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLT] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.MaxDeflectionLT);
                // The left-cantilever ratios are filled only when it exists. Otherwise they stay
                // 0, which Max below ignores.
                if (_beamModel.Geometry.LeftCantExists == "y") 
                {
                    // The same form as the interior ratios, using SpanLength[6] and the left
                    // cantilever's envelope, live and long-term deflections.
                    leftCant_AlloWRatio_LDelta_A = _beamModel.CriteriaVariables.AllowCantilever_LDelta_A / (_beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[6,6]);
                    leftCant_AlloWRatio_LDelta_B = _beamModel.CriteriaVariables.AllowCantilever_LDelta_B / (_beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[2,6]);
                    leftCant_AlloWRatio_LDelta_C = _beamModel.CriteriaVariables.AllowCantilever_LDelta_C / (_beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[8,6]);
                    leftCant_AlloWRatio_LDelta_D = _beamModel.CriteriaVariables.AllowCantilever_LDelta_D / (_beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[8,6]);
                }
                if (_beamModel.Geometry.RightCantExists == "y")
                {
                    // The right cantilever uses SpanLength[7] and column 7 in the same form.
                    rightCant_AlloWRatio_LDelta_A = _beamModel.CriteriaVariables.AllowCantilever_LDelta_A / (_beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[6,7]) ;
                    rightCant_AlloWRatio_LDelta_B = _beamModel.CriteriaVariables.AllowCantilever_LDelta_B / (_beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[2,7]);
                    rightCant_AlloWRatio_LDelta_C = _beamModel.CriteriaVariables.AllowCantilever_LDelta_C / (_beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[8,7]);
                    rightCant_AlloWRatio_LDelta_D = _beamModel.CriteriaVariables.AllowCantilever_LDelta_D / (_beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[8,7]);
                }
                // The larger of the two sides is kept per check. Different checks may come from
                // different cantilevers.
                cantAllowW_LDeltaRatio_A = Math.Max(leftCant_AlloWRatio_LDelta_A, rightCant_AlloWRatio_LDelta_A);
                cantAllowW_LDeltaRatio_B = Math.Max(leftCant_AlloWRatio_LDelta_B, rightCant_AlloWRatio_LDelta_B);
                cantAllowW_LDeltaRatio_C = Math.Max(leftCant_AlloWRatio_LDelta_C, rightCant_AlloWRatio_LDelta_C);
                cantAllowW_LDeltaRatio_D = Math.Max(rightCant_AlloWRatio_LDelta_D, leftCant_AlloWRatio_LDelta_D);
            }
            // The interior results are reported only when their largest ratio is strictly greater
            // than the cantilevers' largest. On a tie the cantilever values are used.
            if (Math.Max(Math.Max(Math.Max(allowWRatio_LDelta_A, allowWRatio_LDelta_B), allowWRatio_LDelta_C), allowWRatio_LDelta_D) > Math.Max(Math.Max(Math.Max(cantAllowW_LDeltaRatio_A, cantAllowW_LDeltaRatio_B), cantAllowW_LDeltaRatio_C), cantAllowW_LDeltaRatio_D)) 
            {
                // All four interior ratios are stored together. K_maxDeflectionLT keeps the span
                // found in the long-term search.
                _beamModel.OutputVariables.DeflectionRatio_A = allowWRatio_LDelta_A;
                _beamModel.OutputVariables.DeflectionRatio_B= allowWRatio_LDelta_B;
                _beamModel.OutputVariables.DeflectionRatio_C= allowWRatio_LDelta_C;
                _beamModel.OutputVariables.DeflectionRatio_D = allowWRatio_LDelta_D;
                // "y" marks that an interior span governs.
                _beamModel.OutputVariables.DeflectionInteriorControls = "y";

            }
            else 
            {
                // All four cantilever ratios are stored, and "n" marks that a cantilever governs.
                _beamModel.OutputVariables.DeflectionRatio_A = cantAllowW_LDeltaRatio_A;
                _beamModel.OutputVariables.DeflectionRatio_B = cantAllowW_LDeltaRatio_B;
                _beamModel.OutputVariables.DeflectionRatio_C= cantAllowW_LDeltaRatio_C;
                _beamModel.OutputVariables.DeflectionRatio_D = cantAllowW_LDeltaRatio_D;
                _beamModel.OutputVariables.DeflectionInteriorControls = "n";
                // Identifies which cantilever drove check C by exact equality with the chosen
                // value. In the absolute branch the right-side C local holds the right
                // cantilever's own absolute ratio. Otherwise the left side is reported.
                if (rightCant_AlloWRatio_LDelta_C == cantAllowW_LDeltaRatio_C) 
                {
                    // For example, with left C 0.8 and right C 0.9, the maximum 0.9 equals the
                    // right value, so 7 is chosen. With left 0.9 and right 0.8, the left is
                    // chosen. When every ratio is 0, as with no cantilever and zero interior
                    // deflections, the equality holds and 7 is stored.
                    _beamModel.OutputVariables.K_maxDeflectionLT = 7;
                    _beamModel.OutputVariables.KSupp_maxDeflectionLT = _beamModel.Geometry.NumberOfSupports;
                }
                else 
                {
                    // The left cantilever pairs index 6 with support 1. KSupp_maxDeflectionLT is
                    // written only in this cantilever branch.
                    _beamModel.OutputVariables.K_maxDeflectionLT = 6;
                    _beamModel.OutputVariables.KSupp_maxDeflectionLT = 1;
                }

            }

            // K_maxDeflectionLT can be a span from 1 to NumberOfSupports − 1, or 6 or 7, so
            // segment needs at least 8 entries. Index 0 is never read.
            _beamModel.OutputVariables.Segment_MmaxDeflection = segment[_beamModel.OutputVariables.K_maxDeflectionLT];
        }

    }
    

  

}
