/*
 * Runs a moment-distribution analysis on a continuous beam, then samples each span to get shears,
 * moments and support reactions. MomentDistribution reads fixed-end moments from FEM, balances
 * them at every joint for each of six load groups, and writes the resulting support moments to
 * OutputVariables.M_Support. ShearsMoments builds 58 sample positions per span from the load and
 * span geometry, hands each one to ShearMoment_atX, and derives reactions from the jump in shear
 * at each support plus concentrated loads sitting exactly on it. It then records each span's
 * largest positive moment and deflection per group. Arrays are indexed from 1 for spans, groups
 * and supports; index 0 mostly goes unused.
 */
using BeamManager.Models;
using System;
using System.Collections;
using System.Windows.Forms;

namespace BeamManager.Services
{
    public partial class CalculationsService
    {
        /// <summary>
        /// Balances the fixed-end moments in FEM by moment distribution, separately for load groups
        /// 1 to 6. Sum[1, g, s] and Sum[2, g, s] hold the moments at the left and right ends of
        /// span s, and spans run from 1 to NumberOfSupports - 1. Stiffness[0] and
        /// Stiffness[NumberOfSupports] act as spans beyond the two ends, and their values decide
        /// whether an end joint is released or restrained.
        /// </summary>
        public void MomentDistribution(BeamModel _beamModel, double[,,] FEM, double[,,] Vi)
        {

            // An infinite stiffness past a fixed end makes that joint's factor 0, so the end
            // moment is never released. A zero stiffness past a pinned end makes the factor 1, so
            // the whole unbalanced moment is released.
            if (_beamModel.Geometry.LeftSupport == "Fixed")
            {
                _beamModel.Calculations.Stiffness[0] = double.PositiveInfinity;
            }
            else
            {
                _beamModel.Calculations.Stiffness[0] = 0;
            }
            // The right end follows the same rule using the index one past the last span.
            if (_beamModel.Geometry.RightSupport == "Fixed")
            {
                _beamModel.Calculations.Stiffness[_beamModel.Geometry.NumberOfSupports] = double.PositiveInfinity;
            }
            else
            {
                _beamModel.Calculations.Stiffness[_beamModel.Geometry.NumberOfSupports] = 0;
            }
            // For each span, DF[1, i] is its share at the joint with the previous span and DF[2,
            // i] is its share at the joint with the next span. With two spans of stiffness 1, a
            // pinned left end and a fixed right end: DF[1,1] = 1/(1+0) = 1, DF[2,1] = 1/(1+1) =
            // 0.5, DF[1,2] = 0.5, and DF[2,2] = 1/(1+∞) = 0.
            for (int i = 1; i < _beamModel.Geometry.NumberOfSupports; i++)
            {
                _beamModel.Calculations.DF[1, i] = _beamModel.Calculations.Stiffness[i] / (_beamModel.Calculations.Stiffness[i] + _beamModel.Calculations.Stiffness[i - 1]);
                _beamModel.Calculations.DF[2, i] = _beamModel.Calculations.Stiffness[i] / (_beamModel.Calculations.Stiffness[i] + _beamModel.Calculations.Stiffness[i + 1]);
            }

            // M holds the balancing moments of one cycle, and CO holds the carry-overs produced by
            // those balancing moments. Both are sized for 2 ends, 6 groups and up to 7 spans.
            double[,,] M = new double[3, 7, 8];
            double[,,] CO = new double[3, 7, 8];
            // Sum starts as a copy of FEM, so balancing never changes the caller's array.
            _beamModel.OutputVariables.Sum = (double[,,])FEM.Clone();
            // Runs exactly 15 balancing cycles and has no convergence test. The support moments
            // are whatever the sums reach after the last cycle.
            for (int Iter = 1; Iter < 16; Iter++)
            {
                for (int Support = 1; Support < _beamModel.Geometry.NumberOfSupports; Support++)
                {
                    for (int Group = 1; Group < 7; Group++)
                    {
                        // The unbalanced moment at a span's left joint is the right-end moment of
                        // the previous span plus this span's left-end moment. Its negative times
                        // the factor is released into this end. Example: a pinned left end (factor
                        // 1) with Sum[1,g,1] = -10 and a zero value at index 0 gives M = 10.
                        M[1, Group, Support] = -(_beamModel.OutputVariables.Sum[2, Group, Support - 1] + _beamModel.OutputVariables.Sum[1, Group, Support]) * _beamModel.Calculations.DF[1, Support];
                        // The right joint works the same way, pairing this span's right end with
                        // the next span's left end. For the last span this reads index
                        // NumberOfSupports, which this loop never updates, so it keeps its value
                        // from FEM.
                        M[2, Group, Support] = -(_beamModel.OutputVariables.Sum[2, Group, Support] + _beamModel.OutputVariables.Sum[1, Group, Support + 1]) * _beamModel.Calculations.DF[2, Support];

                        // Half of the moment released at one end of a span carries to the other
                        // end of the same span. In the example above, the 10 released at the left
                        // end puts 5 onto the right end.
                        CO[1, Group, Support] = M[2, Group, Support] / 2;
                        CO[2, Group, Support] = M[1, Group, Support] / 2;
                    }
                }
                // A separate pass adds the balancing moments and carry-overs. This way every
                // support in a cycle was balanced against the sums as they stood at the start of
                // the cycle. If the two passes were merged, later spans would read sums that were
                // already partly updated.
                for (int Support = 1; Support < _beamModel.Geometry.NumberOfSupports; Support++)
                {
                    for (int Group = 1; Group < 7; Group++)
                    {
                        _beamModel.OutputVariables.Sum[1, Group, Support] = _beamModel.OutputVariables.Sum[1, Group, Support] + (M[1, Group, Support] + CO[1, Group, Support]);
                        _beamModel.OutputVariables.Sum[2, Group, Support] = _beamModel.OutputVariables.Sum[2, Group, Support] + (M[2, Group, Support] + CO[2, Group, Support]);
                    }
                }
            }
            // Clears rows 1 to 6, so support slots beyond this beam's supports do not keep values
            // from an earlier run.
            for (int Group = 1; Group < 7; Group++)
            {
                for (int i = 1; i < 7; i++)
                {
                    _beamModel.OutputVariables.M_Support[i, Group] = 0;
                }
            }
            // Support s is the left end of span s. Its moment is the negated left-end sum. The
            // last support takes the right-end sum of the last span unchanged, giving both ends
            // the same sign convention.
            for (int Group = 1; Group < 7; Group++)
            {
                for (int Support = 1; Support < _beamModel.Geometry.NumberOfSupports; Support++)
                {
                    _beamModel.OutputVariables.M_Support[Support, Group] = -_beamModel.OutputVariables.Sum[1, Group, Support];
                }
                _beamModel.OutputVariables.M_Support[_beamModel.Geometry.NumberOfSupports, Group] = _beamModel.OutputVariables.Sum[2, Group, _beamModel.Geometry.NumberOfSupports - 1];
            }
        }

        /// <summary>
        /// For spans 1 to 7 and groups 1 to 6, computes shear, moment and deflection results at 58
        /// points per span. It runs over all seven spans regardless of NumberOfSupports. It then
        /// fills OutputVariables.R with reactions and records per-span maxima. It returns the
        /// sorted sample list from the final span.
        /// </summary>
        public ArrayList ShearsMoments(BeamModel _beamModel)
        {
            // A single list is reused for every span and cleared at the start of each span.
            ArrayList points = new ArrayList();
            for(int span = 1; span < 8; span ++)
            {
                for(int group = 1; group < 7; group++)
                {
                    // Index range 0 to 57 matches the 58 sample points built for each span, so
                    // every slot the sampler fills starts from zero.
                    for(int x = 0; x < 58; x++)
                    {
                        _beamModel.OutputVariables.V[x, group, span] = _beamModel.OutputVariables.M[x, group, span] = _beamModel.OutputVariables.T[x, group, span] = _beamModel.OutputVariables.Delta[x, group, span] = _beamModel.OutputVariables.SlopeLeft[x, group, span] = _beamModel.OutputVariables.SlopeRight[x, group, span] = 0;
                    }
                }
            }
            for (int span = 1; span < 8; span++)
            {
                points.Clear();
                // Only the value "n" selects the per-load arrays. Any other value builds the
                // points from the _Precomb arrays.
                if (_beamModel.Loads.PreCombined == "n")
                {
                    // Positions are multiplied by 1000, so subtracting 1 places a point one
                    // thousandth of a unit before the true position. The span end gets a point on
                    // the end and one just before it, so the shear on both sides of a
                    // discontinuity is captured.
                    points.Add(new Location("R1", 0));
                    points.Add(new Location("R2", _beamModel.Geometry.SpanLength[span] * 1000));
                    points.Add(new Location("R2", _beamModel.Geometry.SpanLength[span] * 1000 - 1));

                    // Six concentrated-load positions are added here, and again just before each
                    // one a few lines down. The list length stays 58 even when a load is unused: a
                    // load at 0 gives -0.001, which is later clamped to 0.
                    points.Add(new Location("P1", _beamModel.Loads.Dist[1, span] * 1000));
                    points.Add(new Location("P2", _beamModel.Loads.Dist[2, span] * 1000));
                    points.Add(new Location("P3", _beamModel.Loads.Dist[3, span] * 1000));
                    points.Add(new Location("P4", _beamModel.Loads.Dist[4, span] * 1000));
                    points.Add(new Location("P5", _beamModel.Loads.Dist[5, span] * 1000));
                    points.Add(new Location("P6", _beamModel.Loads.Dist[6, span] * 1000));

                    points.Add(new Location("P1", _beamModel.Loads.Dist[1, span] * 1000 - 1));
                    points.Add(new Location("P2", _beamModel.Loads.Dist[2, span] * 1000 - 1));
                    points.Add(new Location("P3", _beamModel.Loads.Dist[3, span] * 1000 - 1));
                    points.Add(new Location("P4", _beamModel.Loads.Dist[4, span] * 1000 - 1));
                    points.Add(new Location("P5", _beamModel.Loads.Dist[5, span] * 1000 - 1));
                    points.Add(new Location("P6", _beamModel.Loads.Dist[6, span] * 1000 - 1));

                    // Applied-moment positions get the same pair of points, at the position and
                    // just before it.
                    points.Add(new Location("M1", _beamModel.Loads.DistMoment[1, span] * 1000));
                    points.Add(new Location("M2", _beamModel.Loads.DistMoment[2, span] * 1000));
                    points.Add(new Location("M3", _beamModel.Loads.DistMoment[3, span] * 1000));
                    points.Add(new Location("M4", _beamModel.Loads.DistMoment[4, span] * 1000));
                    points.Add(new Location("M5", _beamModel.Loads.DistMoment[5, span] * 1000));
                    points.Add(new Location("M6", _beamModel.Loads.DistMoment[6, span] * 1000));

                    points.Add(new Location("M1", _beamModel.Loads.DistMoment[1, span] * 1000 - 1));
                    points.Add(new Location("M2", _beamModel.Loads.DistMoment[2, span] * 1000 - 1));
                    points.Add(new Location("M3", _beamModel.Loads.DistMoment[3, span] * 1000 - 1));
                    points.Add(new Location("M4", _beamModel.Loads.DistMoment[4, span] * 1000 - 1));
                    points.Add(new Location("M5", _beamModel.Loads.DistMoment[5, span] * 1000 - 1));
                    points.Add(new Location("M6", _beamModel.Loads.DistMoment[6, span] * 1000 - 1));

                    // Start and end positions of the six distributed loads are added, with no
                    // offset points.
                    points.Add(new Location("w1", _beamModel.Loads.StartEnd[1, 1, span] * 1000));
                    points.Add(new Location("w2", _beamModel.Loads.StartEnd[1, 2, span] * 1000));
                    points.Add(new Location("w3", _beamModel.Loads.StartEnd[2, 1, span] * 1000));
                    points.Add(new Location("w4", _beamModel.Loads.StartEnd[2, 2, span] * 1000));
                    points.Add(new Location("w5", _beamModel.Loads.StartEnd[3, 1, span] * 1000));
                    points.Add(new Location("w6", _beamModel.Loads.StartEnd[3, 2, span] * 1000));
                    points.Add(new Location("w7", _beamModel.Loads.StartEnd[4, 1, span] * 1000));
                    points.Add(new Location("w8", _beamModel.Loads.StartEnd[4, 2, span] * 1000));
                    points.Add(new Location("w9", _beamModel.Loads.StartEnd[5, 1, span] * 1000));
                    points.Add(new Location("w10", _beamModel.Loads.StartEnd[5, 2, span] * 1000));
                    points.Add(new Location("w11", _beamModel.Loads.StartEnd[6, 1, span] * 1000));
                    points.Add(new Location("w12", _beamModel.Loads.StartEnd[6, 2, span] * 1000));

                    // Start and end positions of the six varying loads are added, with no offset
                    // points.
                    points.Add(new Location("s1", _beamModel.Loads.StartEndVariable[1, 1, span] * 1000));
                    points.Add(new Location("s2", _beamModel.Loads.StartEndVariable[1, 2, span] * 1000));
                    points.Add(new Location("s3", _beamModel.Loads.StartEndVariable[2, 1, span] * 1000));
                    points.Add(new Location("s4", _beamModel.Loads.StartEndVariable[2, 2, span] * 1000));
                    points.Add(new Location("s5", _beamModel.Loads.StartEndVariable[3, 1, span] * 1000));
                    points.Add(new Location("s6", _beamModel.Loads.StartEndVariable[3, 2, span] * 1000));
                    points.Add(new Location("s7", _beamModel.Loads.StartEndVariable[4, 1, span] * 1000));
                    points.Add(new Location("s8", _beamModel.Loads.StartEndVariable[4, 2, span] * 1000));
                    points.Add(new Location("s9", _beamModel.Loads.StartEndVariable[5, 1, span] * 1000));
                    points.Add(new Location("s10", _beamModel.Loads.StartEndVariable[5, 2, span] * 1000));
                    points.Add(new Location("s11", _beamModel.Loads.StartEndVariable[6, 1, span] * 1000));
                    points.Add(new Location("s12", _beamModel.Loads.StartEndVariable[6, 2, span] * 1000));


                    // Seven interior points at eighths of the span fill in the curve between load
                    // positions. The total is 3 + 12 + 12 + 12 + 12 + 7 = 58 points.
                    points.Add(new Location("x", _beamModel.Geometry.SpanLength[span] / 8 * 1000));
                    points.Add(new Location("x", _beamModel.Geometry.SpanLength[span] / 4 * 1000));
                    points.Add(new Location("x", _beamModel.Geometry.SpanLength[span] * 3 / 8 * 1000));
                    points.Add(new Location("x", _beamModel.Geometry.SpanLength[span] / 2 * 1000));
                    points.Add(new Location("x", _beamModel.Geometry.SpanLength[span] * 5 / 8 * 1000));
                    points.Add(new Location("x", _beamModel.Geometry.SpanLength[span] * 3 / 4 * 1000));
                    points.Add(new Location("x", _beamModel.Geometry.SpanLength[span] * 7 / 8 * 1000));
                }
                else
                {
                    // Same 58-point layout as above, built from the combined-load arrays.
                    points.Add(new Location("R1", 0));
                    points.Add(new Location("R2", _beamModel.Geometry.SpanLength[span] * 1000));
                    points.Add(new Location("R2", _beamModel.Geometry.SpanLength[span] * 1000 - 1));

                    points.Add(new Location("P1", _beamModel.Loads.Dist_Precomb[1, span] * 1000));
                    points.Add(new Location("P2", _beamModel.Loads.Dist_Precomb[2, span] * 1000));
                    points.Add(new Location("P3", _beamModel.Loads.Dist_Precomb[3, span] * 1000));
                    points.Add(new Location("P4", _beamModel.Loads.Dist_Precomb[4, span] * 1000));
                    points.Add(new Location("P5", _beamModel.Loads.Dist_Precomb[5, span] * 1000));
                    points.Add(new Location("P6", _beamModel.Loads.Dist_Precomb[6, span] * 1000));

                    points.Add(new Location("P1", _beamModel.Loads.Dist_Precomb[1, span] * 1000 - 1));
                    points.Add(new Location("P2", _beamModel.Loads.Dist_Precomb[2, span] * 1000 - 1));
                    points.Add(new Location("P3", _beamModel.Loads.Dist_Precomb[3, span] * 1000 - 1));
                    points.Add(new Location("P4", _beamModel.Loads.Dist_Precomb[4, span] * 1000 - 1));
                    points.Add(new Location("P5", _beamModel.Loads.Dist_Precomb[5, span] * 1000 - 1));
                    points.Add(new Location("P6", _beamModel.Loads.Dist_Precomb[6, span] * 1000 - 1));

                    points.Add(new Location("M1", _beamModel.Loads.DistMoment_Precomb[1, span] * 1000));
                    points.Add(new Location("M2", _beamModel.Loads.DistMoment_Precomb[2, span] * 1000));
                    points.Add(new Location("M3", _beamModel.Loads.DistMoment_Precomb[3, span] * 1000));
                    points.Add(new Location("M4", _beamModel.Loads.DistMoment_Precomb[4, span] * 1000));
                    points.Add(new Location("M5", _beamModel.Loads.DistMoment_Precomb[5, span] * 1000));
                    points.Add(new Location("M6", _beamModel.Loads.DistMoment_Precomb[6, span] * 1000));

                    points.Add(new Location("M1", _beamModel.Loads.DistMoment_Precomb[1, span] * 1000 - 1));
                    points.Add(new Location("M2", _beamModel.Loads.DistMoment_Precomb[2, span] * 1000 - 1));
                    points.Add(new Location("M3", _beamModel.Loads.DistMoment_Precomb[3, span] * 1000 - 1));
                    points.Add(new Location("M4", _beamModel.Loads.DistMoment_Precomb[4, span] * 1000 - 1));
                    points.Add(new Location("M5", _beamModel.Loads.DistMoment_Precomb[5, span] * 1000 - 1));
                    points.Add(new Location("M6", _beamModel.Loads.DistMoment_Precomb[6, span] * 1000 - 1));

                    points.Add(new Location("w1", _beamModel.Loads.StartEnd_Precomb[1, 1, span] * 1000));
                    points.Add(new Location("w2", _beamModel.Loads.StartEnd_Precomb[1, 2, span] * 1000));
                    points.Add(new Location("w3", _beamModel.Loads.StartEnd_Precomb[2, 1, span] * 1000));
                    points.Add(new Location("w4", _beamModel.Loads.StartEnd_Precomb[2, 2, span] * 1000));
                    points.Add(new Location("w5", _beamModel.Loads.StartEnd_Precomb[3, 1, span] * 1000));
                    points.Add(new Location("w6", _beamModel.Loads.StartEnd_Precomb[3, 2, span] * 1000));
                    points.Add(new Location("w7", _beamModel.Loads.StartEnd_Precomb[4, 1, span] * 1000));
                    points.Add(new Location("w8", _beamModel.Loads.StartEnd_Precomb[4, 2, span] * 1000));
                    points.Add(new Location("w9", _beamModel.Loads.StartEnd_Precomb[5, 1, span] * 1000));
                    points.Add(new Location("w10", _beamModel.Loads.StartEnd_Precomb[5, 2, span] * 1000));
                    points.Add(new Location("w11", _beamModel.Loads.StartEnd_Precomb[6, 1, span] * 1000));
                    points.Add(new Location("w12", _beamModel.Loads.StartEnd_Precomb[6, 2, span] * 1000));

                    points.Add(new Location("s1", _beamModel.Loads.StartEndVariable_Precomb[1, 1, span] * 1000));
                    points.Add(new Location("s2", _beamModel.Loads.StartEndVariable_Precomb[1, 2, span] * 1000));
                    points.Add(new Location("s3", _beamModel.Loads.StartEndVariable_Precomb[2, 1, span] * 1000));
                    points.Add(new Location("s4", _beamModel.Loads.StartEndVariable_Precomb[2, 2, span] * 1000));
                    points.Add(new Location("s5", _beamModel.Loads.StartEndVariable_Precomb[3, 1, span] * 1000));
                    points.Add(new Location("s6", _beamModel.Loads.StartEndVariable_Precomb[3, 2, span] * 1000));
                    points.Add(new Location("s7", _beamModel.Loads.StartEndVariable_Precomb[4, 1, span] * 1000));
                    points.Add(new Location("s8", _beamModel.Loads.StartEndVariable_Precomb[4, 2, span] * 1000));
                    points.Add(new Location("s9", _beamModel.Loads.StartEndVariable_Precomb[5, 1, span] * 1000));
                    points.Add(new Location("s10", _beamModel.Loads.StartEndVariable_Precomb[5, 2, span] * 1000));
                    points.Add(new Location("s11", _beamModel.Loads.StartEndVariable_Precomb[6, 1, span] * 1000));
                    points.Add(new Location("s12", _beamModel.Loads.StartEndVariable_Precomb[6, 2, span] * 1000));

                    points.Add(new Location("x", _beamModel.Geometry.SpanLength[span]/8 * 1000));
                    points.Add(new Location("x", _beamModel.Geometry.SpanLength[span]/4 * 1000));
                    points.Add(new Location("x", _beamModel.Geometry.SpanLength[span] * 3/8 * 1000));
                    points.Add(new Location("x", _beamModel.Geometry.SpanLength[span]/2 * 1000));
                    points.Add(new Location("x", _beamModel.Geometry.SpanLength[span] * 5/8 * 1000));
                    points.Add(new Location("x", _beamModel.Geometry.SpanLength[span] * 3/4 * 1000));
                    points.Add(new Location("x", _beamModel.Geometry.SpanLength[span] * 7/8 * 1000));
                }
                // Ordering comes from Location's own comparison. The reaction code below reads
                // point 0 and point 57 as the two ends of each span.
                points.Sort();
                for (int point = 0; point < points.Count; point++)
                {
                    // Converts the position back by dividing by 1000 and clamps it to the span,
                    // from 0 to SpanLength. For example, -0.001 becomes 0, and a position past the
                    // end becomes SpanLength.
                    _beamModel.OutputVariables.XPoint[point, span] = Math.Max(0, Math.Min(_beamModel.Geometry.SpanLength[span], (points[point] as Location).Loc / 1000));
                    // Each call receives the point's index and its clamped position, so results
                    // for a span are stored in sorted-point order.
                    ShearMoment_atX(_beamModel, point, span, _beamModel.OutputVariables.XPoint[point, span]);
                }
            }
            // The flag arrays mark, per load and span, whether a concentrated load sits exactly at
            // the span's start or exactly at its end. There is one set for per-group loads and one
            // for combined loads.
            int[,] spanDead = new int[7, 8];
            int[,] spanLive = new int[7, 8];
            // Rows 1 to 6 hold load groups. The totals are concentrated loads that lie exactly on
            // a support, which the sampled shears alone do not include.
            double[,] VConcentrated = new double[11, 8];
            double[,] VConcentrated_Live = new double[11, 8];
            int[,] spanDead_Precomb = new int[7, 8];
            int[,] spanLive_Precomb = new int[7, 8];
            double[] VConcentrated_Precomb = new double[8];
            double[] VConcentrated_Live_Precomb = new double[8];

            for (int span = 1; span < 8; span++)
            {
                VConcentrated_Precomb[span] = 0;
                VConcentrated_Live_Precomb[span] = 0;
                for (int i = 1; i < 11; i++)
                {
                    VConcentrated[i, span] = 0;
                    VConcentrated_Live[i, span] = 0;
                }
            }
            // Both the per-group and the combined totals are built on every call, whichever load
            // mode is active.
            for (int span = 1; span < 8; span++)
            {
                for (int i = 1; i < 7; i++)
                {
                    // Exact floating-point equality: only a load placed exactly at 0 counts as
                    // sitting on the left support.
                    if (_beamModel.Loads.Dist[i, span] == 0)
                    {
                        spanDead[i, span] = 1;
                    }
                    else
                    {
                        spanDead[i, span] = 0;
                    }
                    // Likewise, only a position exactly equal to SpanLength counts as sitting on
                    // the right support.
                    if (_beamModel.Loads.Dist[i, span] == _beamModel.Geometry.SpanLength[span])
                    {
                        spanLive[i, span] = 1;
                    }
                    else
                    {
                        spanLive[i, span] = 0;
                    }
                    for (int group = 1; group < 7; group++)
                    {
                        // Multiplying by the 0-or-1 flag adds a group's load to the support total
                        // only when that load is at the span end being tested.
                        VConcentrated[group, span] = VConcentrated[group, span] + (_beamModel.Loads.Concentrated[i, group, span] * spanDead[i, span]);
                        VConcentrated_Live[group, span] = VConcentrated_Live[group, span] + (_beamModel.Loads.Concentrated[i, group, span] * spanLive[i, span]);
                    }
                    // The combined loads use the same rules, with one total per span and no group
                    // index.
                    if (_beamModel.Loads.Dist_Precomb[i, span] == 0)
                    {
                        spanDead_Precomb[i, span] = 1;
                    }
                    else
                    {
                        spanDead_Precomb[i, span] = 0;
                    }
                    if (_beamModel.Loads.Dist_Precomb[i, span] == _beamModel.Geometry.SpanLength[span])
                    {
                        spanLive_Precomb[i, span] = 1;
                    }
                    else
                    {
                        spanLive_Precomb[i, span] = 0;
                    }

                    // Concentrated_Precomb has no group index, so every combined load feeds a
                    // single total per span.
                    VConcentrated_Precomb[span] = VConcentrated_Precomb[span] + (_beamModel.Loads.Concentrated_Precomb[i, span] * spanDead_Precomb[i, span]);
                    VConcentrated_Live_Precomb[span] = VConcentrated_Live_Precomb[span] + (_beamModel.Loads.Concentrated_Precomb[i, span] * spanLive_Precomb[i, span]);
                }
            }

            // Each reaction is the shear just to the right of the support minus the shear just to
            // its left. Loads lying exactly on the support are added from both adjoining spans.
            // Example: a shear of 12 at the start of the right span and -8 at the end of the left
            // span gives 12 - (-8) = 20 before point loads.
            if (_beamModel.Loads.PreCombined == "n")
            {
                for (int group = 1; group < 7; group++)
                {
                    // Support 1 pairs the start of span 1 with the end of span 6.
                    _beamModel.OutputVariables.R[1, group] = _beamModel.OutputVariables.V[0, group, 1] - _beamModel.OutputVariables.V[57, group, 6] + VConcentrated[group, 1] + VConcentrated_Live[group, 6];
                    // Each support from 2 to 5 pairs the start of span k with the end of span k -
                    // 1 when that span exists. Otherwise the start-side terms are taken from span
                    // 7.
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        _beamModel.OutputVariables.R[2, group] = (_beamModel.OutputVariables.V[0, group, 2]) - (_beamModel.OutputVariables.V[57, group, 1]) + VConcentrated[group, 2] + VConcentrated_Live[group, 1];
                    }
                    else
                    {
                        _beamModel.OutputVariables.R[2, group] = (_beamModel.OutputVariables.V[0, group, 7]) - (_beamModel.OutputVariables.V[57, group, 1]) + VConcentrated[group, 7] + VConcentrated_Live[group, 1];
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        _beamModel.OutputVariables.R[3, group] = (_beamModel.OutputVariables.V[0, group, 3]) - (_beamModel.OutputVariables.V[57, group, 2]) + VConcentrated[group, 3] + VConcentrated_Live[group, 2];
                    }
                    else
                    {
                        _beamModel.OutputVariables.R[3, group] = (_beamModel.OutputVariables.V[0, group, 7]) - (_beamModel.OutputVariables.V[57, group, 2]) + VConcentrated[group, 7] + VConcentrated_Live[group, 2];
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        _beamModel.OutputVariables.R[4, group] = (_beamModel.OutputVariables.V[0, group, 4]) - (_beamModel.OutputVariables.V[57, group, 3]) + VConcentrated[group, 4] + VConcentrated_Live[group, 3];
                    }
                    else
                    {
                        _beamModel.OutputVariables.R[4, group] = (_beamModel.OutputVariables.V[0, group, 7]) - (_beamModel.OutputVariables.V[57, group, 3]) + VConcentrated[group, 7] + VConcentrated_Live[group, 3];
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        _beamModel.OutputVariables.R[5, group] = (_beamModel.OutputVariables.V[0, group, 5]) - (_beamModel.OutputVariables.V[57, group, 4]) + VConcentrated[group, 5] + VConcentrated_Live[group, 4];
                    }
                    else
                    {
                        _beamModel.OutputVariables.R[5, group] = (_beamModel.OutputVariables.V[0, group, 7]) - (_beamModel.OutputVariables.V[57, group, 4]) + VConcentrated[group, 7] + VConcentrated_Live[group, 4];
                    }

                    // Support 6 takes its start-side terms from span 7 in every case.
                    _beamModel.OutputVariables.R[6, group] = (_beamModel.OutputVariables.V[0, group, 7]) - (_beamModel.OutputVariables.V[57, group, 5]) + VConcentrated[group, 7] + VConcentrated_Live[group, 5];
                }
            }
            else
            {
                // The combined-load branch fills only group 1 of R, using the same span pairings
                // as above.
                _beamModel.OutputVariables.R[1, 1] = (_beamModel.OutputVariables.V[0, 1, 1]) - (_beamModel.OutputVariables.V[57, 1, 6]) + VConcentrated_Precomb[1] + VConcentrated_Live_Precomb[6];
                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    _beamModel.OutputVariables.R[2, 1] = (_beamModel.OutputVariables.V[0, 1, 2]) - (_beamModel.OutputVariables.V[57, 1, 1]) + VConcentrated_Precomb[2] + VConcentrated_Live_Precomb[1];
                }
                else
                {
                    _beamModel.OutputVariables.R[2, 1] = (_beamModel.OutputVariables.V[0, 1, 7]) - (_beamModel.OutputVariables.V[57, 1, 1]) + VConcentrated_Precomb[7] + VConcentrated_Live_Precomb[1];
                }
                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    _beamModel.OutputVariables.R[3, 1] = (_beamModel.OutputVariables.V[0, 1, 3]) - (_beamModel.OutputVariables.V[57, 1, 2]) + VConcentrated_Precomb[3] + VConcentrated_Live_Precomb[2];
                }
                else
                {
                    _beamModel.OutputVariables.R[3, 1] = (_beamModel.OutputVariables.V[0, 1, 7]) - (_beamModel.OutputVariables.V[57, 1, 2]) + VConcentrated_Precomb[7] + VConcentrated_Live_Precomb[2];
                }
                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    _beamModel.OutputVariables.R[4, 1] = (_beamModel.OutputVariables.V[0, 1, 4]) - (_beamModel.OutputVariables.V[57, 1, 3]) + VConcentrated_Precomb[4] + VConcentrated_Live_Precomb[3];
                }
                else
                {
                    _beamModel.OutputVariables.R[4, 1] = (_beamModel.OutputVariables.V[0, 1, 7]) - (_beamModel.OutputVariables.V[57, 1, 3]) + VConcentrated_Precomb[7] + VConcentrated_Live_Precomb[3];
                }
                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    _beamModel.OutputVariables.R[5, 1] = (_beamModel.OutputVariables.V[0, 1, 5]) - (_beamModel.OutputVariables.V[57, 1, 4]) + VConcentrated_Precomb[5] + VConcentrated_Live_Precomb[4];
                }
                else
                {
                    _beamModel.OutputVariables.R[5, 1] = (_beamModel.OutputVariables.V[0, 1, 7]) - (_beamModel.OutputVariables.V[57, 1, 4]) + VConcentrated_Precomb[7] + VConcentrated_Live_Precomb[4];
                }

                _beamModel.OutputVariables.R[6, 1] = (_beamModel.OutputVariables.V[0, 1, 7]) - (_beamModel.OutputVariables.V[57, 1, 5]) + VConcentrated_Precomb[7] + VConcentrated_Live_Precomb[5];
            }

            // Starting both maxima at 0 means a span whose moments or deflections are never
            // positive reports 0, not its most negative value.
            for (int span = 1; span < 8; span++)
            {
                for (int group = 1; group < 7; group++)
                {
                    _beamModel.OutputVariables.MmaxPosUnfactored[group, span] = 0;
                    _beamModel.OutputVariables.MaxDelta[group, span] = 0;
                }
            }

            for (int span = 1; span < 8; span++)
            {
                for (int group = 1; group < 7; group++)
                {
                    // The list holds the points of the last span only, but Count is always 58, the
                    // same for every span.
                    for (int point = 0; point < points.Count; point++)
                    {
                        // Keeps the largest sampled moment and, separately, the largest sampled
                        // deflection for each group and span.
                        if (_beamModel.OutputVariables.MmaxPosUnfactored[group, span] < _beamModel.OutputVariables.M[point, group, span])
                        {
                            _beamModel.OutputVariables.MmaxPosUnfactored[group, span] = _beamModel.OutputVariables.M[point, group, span];
                        }
                        if (_beamModel.OutputVariables.MaxDelta[group, span] < _beamModel.OutputVariables.Delta[point, group, span])
                        {
                            _beamModel.OutputVariables.MaxDelta[group, span] = _beamModel.OutputVariables.Delta[point, group, span];
                        }
                    }
                }
            }

            // The returned list is the live list instance, holding the final span's positions in
            // sorted order.
            return points;
        }

    }
}
