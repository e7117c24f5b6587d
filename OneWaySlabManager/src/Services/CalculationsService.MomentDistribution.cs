/*
 * Runs a continuous one-way slab analysis over up to six spans stored in a shared OneWaySlabModel.
 * Spans, supports and load cases count from 1, and index 0 of most arrays is left unused.
 * MomentDistribution balances the caller's fixed-end moments over fifteen rounds of moment
 * distribution and writes the end moments to Sum and the support moments to M_Support.
 * ShearsMoments builds 58 stations per span from the supports, the load positions and the eighth
 * points, and passes each station to ShearMoment_atX. It then reads the filled V, M and Delta
 * arrays to get support reactions and each span's largest positive moment and deflection.
 */
using OneWaySlabManager.Models;
using System;
using System.Collections;
using System.Linq;

namespace OneWaySlabManager.Services
{
    public partial class CalculationsService
    {
        /// <summary>
        /// Balances the fixed-end moments in FEM, laid out as [end, load case, span] with end 1 as
        /// the left end and 2 as the right end, for load cases 1..6 and spans
        /// 1..NumberOfSupports-1. Stiffness[1..N-1] must already hold the span stiffnesses; slots 0
        /// and N are overwritten here as fictitious neighbours beyond the two outer supports. FEM's
        /// span dimension must reach index NumberOfSupports, because the outer joints read its
        /// slots 0 and N. The local work arrays hold spans up to index 7.
        /// </summary>
        void MomentDistribution(OneWaySlabModel _oneWaySlabModel, double[,,] FEM, double[,,] Vi)
        {
            //Stiffness
            if (_oneWaySlabModel.Geometry.LeftSupport == "Fixed")
            {
                // An infinitely stiff neighbour makes DF[1,1] = K1/(K1+∞) = 0, so the left end of
                // span 1 is never balanced. It keeps its fixed-end moment plus whatever is carried
                // over from its right end.
                _oneWaySlabModel.Calculations.Stiffness[0] = Double.PositiveInfinity;
            }//End If
            else
            {
                // A zero-stiffness neighbour gives DF[1,1] = K1/(K1+0) = 1, so span 1 takes back
                // the whole unbalanced moment at the outer joint every round.
                _oneWaySlabModel.Calculations.Stiffness[0] = 0;
            }
            // Same rule at the right end; index NumberOfSupports is the slot past the last span
            // and is read only through DF[2, N-1].
            if (_oneWaySlabModel.Geometry.RightSupport == "Fixed")
            {
                _oneWaySlabModel.Calculations.Stiffness[_oneWaySlabModel.Geometry.NumberOfSupports] = Double.PositiveInfinity;
            }//End If
            else
            {
                _oneWaySlabModel.Calculations.Stiffness[_oneWaySlabModel.Geometry.NumberOfSupports] = 0;
            }

            //Distribution factors
            for (int i = 1; i < _oneWaySlabModel.Geometry.NumberOfSupports; i++)
            {
                // Share of the unbalanced moment at the left joint of span i taken by span i,
                // against its left neighbour i-1. Example with three supports, both ends not fixed
                // and K1 = K2 = 1: DF[1,1] = 1/(1+0) = 1 and DF[1,2] = 1/(1+1) = 0.5.
                _oneWaySlabModel.Calculations.DF[1, i] = _oneWaySlabModel.Calculations.Stiffness[i] / (_oneWaySlabModel.Calculations.Stiffness[i] + _oneWaySlabModel.Calculations.Stiffness[i - 1]);
                // Share at the right joint of span i, against neighbour i+1. In the same example
                // DF[2,1] = 0.5 and DF[2,2] = 1/(1+0) = 1, so the two factors meeting at the
                // interior support add up to 1.
                _oneWaySlabModel.Calculations.DF[2, i] = _oneWaySlabModel.Calculations.Stiffness[i] / (_oneWaySlabModel.Calculations.Stiffness[i] + _oneWaySlabModel.Calculations.Stiffness[i + 1]);
            }

            //Iteration
            double[,,] BalancedM = new double[3, 7, 8];
            // Both work arrays use the same [end, case, span] layout as FEM. Every used entry is
            // rewritten each round, so nothing passes from one round to the next except through
            // Sum.
            double[,,] CarryOverM = new double[3, 7, 8]; ;

            // Sum starts as an element-by-element copy of FEM, which leaves FEM unchanged. The
            // outer slots 0 and N keep their fixed-end values throughout, because the update loop
            // below touches only spans 1..N-1.
            _oneWaySlabModel.OutputVariables.Sum = (double[,,])FEM.Clone();

            // A fixed fifteen rounds with no convergence test; each round is one balance plus one
            // carry-over applied to every joint at once.
            for (int k = 1; k < 16; k++)
            {

                // All balancing moments of a round are computed from the previous round's Sum
                // before any of them is applied. The result therefore does not depend on the order
                // in which spans are visited.
                for (int i = 1; i < _oneWaySlabModel.Geometry.NumberOfSupports; i++)
                {
                    for (int j = 1; j < 7; j++)
                    {
                        // Left joint of span i: the right-end moment of span i-1 plus the left-end
                        // moment of span i is the unbalanced moment, reversed in sign and scaled
                        // by DF[1,i]. For span 1 the neighbour term is Sum[2, j, 0], taken
                        // unchanged from FEM.
                        BalancedM[1, j, i] = -(_oneWaySlabModel.OutputVariables.Sum[2, j, i - 1] + _oneWaySlabModel.OutputVariables.Sum[1, j, i]) * _oneWaySlabModel.Calculations.DF[1, i];
                        // Right joint of span i, paired with span i+1's left-end moment; for the
                        // last span that neighbour is Sum[1, j, N] from FEM.
                        BalancedM[2, j, i] = -(_oneWaySlabModel.OutputVariables.Sum[2, j, i] + _oneWaySlabModel.OutputVariables.Sum[1, j, i + 1]) * _oneWaySlabModel.Calculations.DF[2, i];
                        // Carry-over factor of one half along the same span: the left end receives
                        // half of what was balanced at the right end, and the next line does the
                        // reverse. Example: BalancedM[2, j, i] = -4 gives CarryOverM[1, j, i] =
                        // -2.
                        CarryOverM[1, j, i] = BalancedM[2, j, i] / 2;
                        CarryOverM[2, j, i] = BalancedM[1, j, i] / 2;
                    }
                }
                for (int i = 1; i < _oneWaySlabModel.Geometry.NumberOfSupports; i++)
                {
                    for (int j = 1; j < 7; j++)
                    {
                        // Balance and carry-over are added together. The carry-over leaves each
                        // joint slightly unbalanced again, and the next round picks that up.
                        _oneWaySlabModel.OutputVariables.Sum[1, j, i] += (BalancedM[1, j, i] + CarryOverM[1, j, i]);
                        _oneWaySlabModel.OutputVariables.Sum[2, j, i] += (BalancedM[2, j, i] + CarryOverM[2, j, i]);
                    }
                }
            }

            // Turns the final end moments into one moment per support and load case l, with
            // supports numbered 1..N from left to right.
            for (int l = 1; l < 7; l++)
            {
                for (int j = 1; j < 7; j++)
                {
                    // Rows 1..6 are cleared first, so support rows beyond NumberOfSupports read
                    // zero instead of values left by an earlier call.
                    _oneWaySlabModel.OutputVariables.M_Support[j, l] = 0;
                }
                for (int i = 1; i < _oneWaySlabModel.Geometry.NumberOfSupports; i++)
                {
                    // Support i takes the left-end moment of the span on its right, with the sign
                    // reversed. At interior supports this matches the right-end moment of the span
                    // on its left, apart from the residual left by the last carry-over.
                    _oneWaySlabModel.OutputVariables.M_Support[i, l] = -_oneWaySlabModel.OutputVariables.Sum[1, l, i];
                }
                // The last support has no span on its right, so it takes the right-end moment of
                // span N-1 without a sign change.
                _oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.Geometry.NumberOfSupports, l] = _oneWaySlabModel.OutputVariables.Sum[2, l, _oneWaySlabModel.Geometry.NumberOfSupports - 1];
            }
        }

        /// <summary>
        /// Fills station results for all seven span slots, then the reactions R and the per-span
        /// maxima. It returns the station list of span 7, the last one built, because the list is
        /// cleared and refilled for each span. Every span gets 58 entries, and the maxima loop at
        /// the end relies on that count through xValue.Count.
        /// </summary>
        ArrayList ShearsMoments(OneWaySlabModel _oneWaySlabModel)
        {
            ArrayList xValue = new ArrayList();

            // Stations 0..57 and load cases 1..6 match the 58 locations added per span below. All
            // seven span slots are cleared whatever NumberOfSupports is.
            for (int i = 1; i < 8; i++)
            {
                for (int j = 1; j < 7; j++)
                {
                    for (int l = 0; l < 58; l++)
                    {
                        _oneWaySlabModel.OutputVariables.V[l, j, i] = 0;
                        _oneWaySlabModel.OutputVariables.M[l, j, i] = 0;
                        _oneWaySlabModel.OutputVariables.Delta[l, j, i] = 0;
                        _oneWaySlabModel.OutputVariables.SlopeLeft[l, j, i] = 0;
                        _oneWaySlabModel.OutputVariables.SlopeRight[l, j, i] = 0;
                    }
                }
            }

            for (int i = 1; i < 8; i++)
            {
                xValue.Clear();
                // Any value other than "n" selects the precombined arrays. Both branches add the
                // same 58 locations in the same order; only the source arrays differ.
                if (_oneWaySlabModel.Loads.PreCombined == "n")
                {
                    //Supports
                    xValue.Add(new Location("R1", 0.0));
                    // Positions are scaled by 1000 here and divided back at the clamp below. The
                    // extra entry one scaled unit before the span end, like the "- 1" copy of each
                    // load position, gives a station just before a position as well as one at it.
                    xValue.Add(new Location("R2", _oneWaySlabModel.Geometry.SpanLength[i] * 1000));
                    xValue.Add(new Location("R2", _oneWaySlabModel.Geometry.SpanLength[i] * 1000 - 1));

                    //Loads
                    //distributed 

                    xValue.Add(new Location("P1", _oneWaySlabModel.Loads.Dist[1, i] * 1000));
                    xValue.Add(new Location("P2", _oneWaySlabModel.Loads.Dist[2, i] * 1000));
                    xValue.Add(new Location("P3", _oneWaySlabModel.Loads.Dist[3, i] * 1000));
                    xValue.Add(new Location("P4", _oneWaySlabModel.Loads.Dist[4, i] * 1000));
                    xValue.Add(new Location("P5", _oneWaySlabModel.Loads.Dist[5, i] * 1000));
                    xValue.Add(new Location("P6", _oneWaySlabModel.Loads.Dist[6, i] * 1000));

                    // Dist[j, i] is read as a position along span i (it is compared with 0 and
                    // SpanLength further down), so each of the six positions becomes a station at
                    // it and just before it.
                    xValue.Add(new Location("P1", _oneWaySlabModel.Loads.Dist[1, i] * 1000 - 1));
                    xValue.Add(new Location("P2", _oneWaySlabModel.Loads.Dist[2, i] * 1000 - 1));
                    xValue.Add(new Location("P3", _oneWaySlabModel.Loads.Dist[3, i] * 1000 - 1));
                    xValue.Add(new Location("P4", _oneWaySlabModel.Loads.Dist[4, i] * 1000 - 1));
                    xValue.Add(new Location("P5", _oneWaySlabModel.Loads.Dist[5, i] * 1000 - 1));
                    xValue.Add(new Location("P6", _oneWaySlabModel.Loads.Dist[6, i] * 1000 - 1));

                    //distributed Moments

                    xValue.Add(new Location("M1", _oneWaySlabModel.Loads.DistMoment[1, i] * 1000));
                    xValue.Add(new Location("M2", _oneWaySlabModel.Loads.DistMoment[2, i] * 1000));
                    xValue.Add(new Location("M3", _oneWaySlabModel.Loads.DistMoment[3, i] * 1000));
                    xValue.Add(new Location("M4", _oneWaySlabModel.Loads.DistMoment[4, i] * 1000));
                    xValue.Add(new Location("M5", _oneWaySlabModel.Loads.DistMoment[5, i] * 1000));
                    xValue.Add(new Location("M6", _oneWaySlabModel.Loads.DistMoment[6, i] * 1000));

                    // Same pairing for the six DistMoment positions.
                    xValue.Add(new Location("M1", _oneWaySlabModel.Loads.DistMoment[1, i] * 1000 - 1));
                    xValue.Add(new Location("M2", _oneWaySlabModel.Loads.DistMoment[2, i] * 1000 - 1));
                    xValue.Add(new Location("M3", _oneWaySlabModel.Loads.DistMoment[3, i] * 1000 - 1));
                    xValue.Add(new Location("M4", _oneWaySlabModel.Loads.DistMoment[4, i] * 1000 - 1));
                    xValue.Add(new Location("M5", _oneWaySlabModel.Loads.DistMoment[5, i] * 1000 - 1));
                    xValue.Add(new Location("M6", _oneWaySlabModel.Loads.DistMoment[6, i] * 1000 - 1));

                    //Фиксация на границе пролёта 

                    xValue.Add(new Location("w1", _oneWaySlabModel.Loads.StartEnd[1, 1, i] * 1000));
                    // The two entries StartEnd[j, 1, i] and StartEnd[j, 2, i] of each of the six
                    // loads give twelve stations, w1..w12, with no "just before" copies.
                    xValue.Add(new Location("w2", _oneWaySlabModel.Loads.StartEnd[1, 2, i] * 1000));

                    xValue.Add(new Location("w3", _oneWaySlabModel.Loads.StartEnd[2, 1, i] * 1000));
                    xValue.Add(new Location("w4", _oneWaySlabModel.Loads.StartEnd[2, 2, i] * 1000));

                    xValue.Add(new Location("w5", _oneWaySlabModel.Loads.StartEnd[3, 1, i] * 1000));
                    xValue.Add(new Location("w6", _oneWaySlabModel.Loads.StartEnd[3, 2, i] * 1000));

                    xValue.Add(new Location("w7", _oneWaySlabModel.Loads.StartEnd[4, 1, i] * 1000));
                    xValue.Add(new Location("w8", _oneWaySlabModel.Loads.StartEnd[4, 2, i] * 1000));

                    xValue.Add(new Location("w9", _oneWaySlabModel.Loads.StartEnd[5, 1, i] * 1000));
                    xValue.Add(new Location("w10", _oneWaySlabModel.Loads.StartEnd[5, 2, i] * 1000));

                    xValue.Add(new Location("w11", _oneWaySlabModel.Loads.StartEnd[6, 1, i] * 1000));
                    xValue.Add(new Location("w12", _oneWaySlabModel.Loads.StartEnd[6, 2, i] * 1000));

                    // StartEndVariable adds twelve more stations the same way.
                    xValue.Add(new Location("s1", _oneWaySlabModel.Loads.StartEndVariable[1, 1, i] * 1000));
                    xValue.Add(new Location("s2", _oneWaySlabModel.Loads.StartEndVariable[1, 2, i] * 1000));

                    xValue.Add(new Location("s3", _oneWaySlabModel.Loads.StartEndVariable[2, 1, i] * 1000));
                    xValue.Add(new Location("s4", _oneWaySlabModel.Loads.StartEndVariable[2, 2, i] * 1000));

                    xValue.Add(new Location("s5", _oneWaySlabModel.Loads.StartEndVariable[3, 1, i] * 1000));
                    xValue.Add(new Location("s6", _oneWaySlabModel.Loads.StartEndVariable[3, 2, i] * 1000));

                    xValue.Add(new Location("s7", _oneWaySlabModel.Loads.StartEndVariable[4, 1, i] * 1000));
                    xValue.Add(new Location("s8", _oneWaySlabModel.Loads.StartEndVariable[4, 2, i] * 1000));

                    xValue.Add(new Location("s9", _oneWaySlabModel.Loads.StartEndVariable[5, 1, i] * 1000));
                    xValue.Add(new Location("s10", _oneWaySlabModel.Loads.StartEndVariable[5, 2, i] * 1000));

                    xValue.Add(new Location("s11", _oneWaySlabModel.Loads.StartEndVariable[6, 1, i] * 1000));
                    xValue.Add(new Location("s12", _oneWaySlabModel.Loads.StartEndVariable[6, 2, i] * 1000));

                    //Условные точки между пролётами
                    xValue.Add(new Location("x", _oneWaySlabModel.Geometry.SpanLength[i] / 8 * 1000));
                    // Seven eighth points between the support stations. Total per span: 3 support
                    // entries + 12 + 12 + 12 + 12 + 7 = 58, matching stations 0..57.
                    xValue.Add(new Location("x", _oneWaySlabModel.Geometry.SpanLength[i] / 4 * 1000));
                    xValue.Add(new Location("x", _oneWaySlabModel.Geometry.SpanLength[i] * 3 / 8 * 1000));
                    xValue.Add(new Location("x", _oneWaySlabModel.Geometry.SpanLength[i] / 2 * 1000));
                    xValue.Add(new Location("x", _oneWaySlabModel.Geometry.SpanLength[i] * 5 / 8 * 1000));
                    xValue.Add(new Location("x", _oneWaySlabModel.Geometry.SpanLength[i] * 3 / 4 * 1000));
                    xValue.Add(new Location("x", _oneWaySlabModel.Geometry.SpanLength[i] * 7 / 8 * 1000));
                }
                else
                {
                    //Supports
                    xValue.Add(new Location("R1", 0.0));
                    // Precombined branch: the same 58 stations, taken from the _Precomb arrays.
                    xValue.Add(new Location("R2", _oneWaySlabModel.Geometry.SpanLength[i] * 1000));
                    xValue.Add(new Location("R2", _oneWaySlabModel.Geometry.SpanLength[i] * 1000 - 1));

                    //Loads
                    //distributed 

                    xValue.Add(new Location("P1", _oneWaySlabModel.Loads.Dist_Precomb[1, i] * 1000));
                    xValue.Add(new Location("P2", _oneWaySlabModel.Loads.Dist_Precomb[2, i] * 1000));
                    xValue.Add(new Location("P3", _oneWaySlabModel.Loads.Dist_Precomb[3, i] * 1000));
                    xValue.Add(new Location("P4", _oneWaySlabModel.Loads.Dist_Precomb[4, i] * 1000));
                    xValue.Add(new Location("P5", _oneWaySlabModel.Loads.Dist_Precomb[5, i] * 1000));
                    xValue.Add(new Location("P6", _oneWaySlabModel.Loads.Dist_Precomb[6, i] * 1000));

                    xValue.Add(new Location("P1", _oneWaySlabModel.Loads.Dist_Precomb[1, i] * 1000 - 1));
                    xValue.Add(new Location("P2", _oneWaySlabModel.Loads.Dist_Precomb[2, i] * 1000 - 1));
                    xValue.Add(new Location("P3", _oneWaySlabModel.Loads.Dist_Precomb[3, i] * 1000 - 1));
                    xValue.Add(new Location("P4", _oneWaySlabModel.Loads.Dist_Precomb[4, i] * 1000 - 1));
                    xValue.Add(new Location("P5", _oneWaySlabModel.Loads.Dist_Precomb[5, i] * 1000 - 1));
                    xValue.Add(new Location("P6", _oneWaySlabModel.Loads.Dist_Precomb[6, i] * 1000 - 1));

                    //distributed Moments

                    xValue.Add(new Location("M1", _oneWaySlabModel.Loads.DistMoment_Precomb[1, i] * 1000));
                    xValue.Add(new Location("M2", _oneWaySlabModel.Loads.DistMoment_Precomb[2, i] * 1000));
                    xValue.Add(new Location("M3", _oneWaySlabModel.Loads.DistMoment_Precomb[3, i] * 1000));
                    xValue.Add(new Location("M4", _oneWaySlabModel.Loads.DistMoment_Precomb[4, i] * 1000));
                    xValue.Add(new Location("M5", _oneWaySlabModel.Loads.DistMoment_Precomb[5, i] * 1000));
                    xValue.Add(new Location("M6", _oneWaySlabModel.Loads.DistMoment_Precomb[6, i] * 1000));

                    xValue.Add(new Location("M1", _oneWaySlabModel.Loads.DistMoment_Precomb[1, i] * 1000 - 1));
                    xValue.Add(new Location("M2", _oneWaySlabModel.Loads.DistMoment_Precomb[2, i] * 1000 - 1));
                    xValue.Add(new Location("M3", _oneWaySlabModel.Loads.DistMoment_Precomb[3, i] * 1000 - 1));
                    xValue.Add(new Location("M4", _oneWaySlabModel.Loads.DistMoment_Precomb[4, i] * 1000 - 1));
                    xValue.Add(new Location("M5", _oneWaySlabModel.Loads.DistMoment_Precomb[5, i] * 1000 - 1));
                    xValue.Add(new Location("M6", _oneWaySlabModel.Loads.DistMoment_Precomb[6, i] * 1000 - 1));

                    //Фиксация на границе пролёта 
                    xValue.Add(new Location("w1", _oneWaySlabModel.Loads.StartEnd_Precomb[1, 1, i] * 1000));
                    xValue.Add(new Location("w2", _oneWaySlabModel.Loads.StartEnd_Precomb[1, 2, i] * 1000));

                    xValue.Add(new Location("w3", _oneWaySlabModel.Loads.StartEnd_Precomb[2, 1, i] * 1000));
                    xValue.Add(new Location("w4", _oneWaySlabModel.Loads.StartEnd_Precomb[2, 2, i] * 1000));

                    xValue.Add(new Location("w5", _oneWaySlabModel.Loads.StartEnd_Precomb[3, 1, i] * 1000));
                    xValue.Add(new Location("w6", _oneWaySlabModel.Loads.StartEnd_Precomb[3, 2, i] * 1000));

                    xValue.Add(new Location("w7", _oneWaySlabModel.Loads.StartEnd_Precomb[4, 1, i] * 1000));
                    xValue.Add(new Location("w8", _oneWaySlabModel.Loads.StartEnd_Precomb[4, 2, i] * 1000));

                    xValue.Add(new Location("w9", _oneWaySlabModel.Loads.StartEnd_Precomb[5, 1, i] * 1000));
                    xValue.Add(new Location("w10", _oneWaySlabModel.Loads.StartEnd_Precomb[5, 2, i] * 1000));

                    xValue.Add(new Location("w11", _oneWaySlabModel.Loads.StartEnd_Precomb[6, 1, i] * 1000));
                    xValue.Add(new Location("w12", _oneWaySlabModel.Loads.StartEnd_Precomb[6, 2, i] * 1000));

                    xValue.Add(new Location("s1", _oneWaySlabModel.Loads.StartEndVariable_Precomb[1, 1, i] * 1000));
                    xValue.Add(new Location("s2", _oneWaySlabModel.Loads.StartEndVariable_Precomb[1, 2, i] * 1000));

                    xValue.Add(new Location("s3", _oneWaySlabModel.Loads.StartEndVariable_Precomb[2, 1, i] * 1000));
                    xValue.Add(new Location("s4", _oneWaySlabModel.Loads.StartEndVariable_Precomb[2, 2, i] * 1000));

                    xValue.Add(new Location("s5", _oneWaySlabModel.Loads.StartEndVariable_Precomb[3, 1, i] * 1000));
                    xValue.Add(new Location("s6", _oneWaySlabModel.Loads.StartEndVariable_Precomb[3, 2, i] * 1000));

                    xValue.Add(new Location("s7", _oneWaySlabModel.Loads.StartEndVariable_Precomb[4, 1, i] * 1000));
                    xValue.Add(new Location("s8", _oneWaySlabModel.Loads.StartEndVariable_Precomb[4, 2, i] * 1000));

                    xValue.Add(new Location("s9", _oneWaySlabModel.Loads.StartEndVariable_Precomb[5, 1, i] * 1000));
                    xValue.Add(new Location("s10", _oneWaySlabModel.Loads.StartEndVariable_Precomb[5, 2, i] * 1000));

                    xValue.Add(new Location("s11", _oneWaySlabModel.Loads.StartEndVariable_Precomb[6, 1, i] * 1000));
                    xValue.Add(new Location("s12", _oneWaySlabModel.Loads.StartEndVariable_Precomb[6, 2, i] * 1000));

                    //Unconditional points between spans
                    xValue.Add(new Location("x", _oneWaySlabModel.Geometry.SpanLength[i] / 8 * 1000));
                    xValue.Add(new Location("x", _oneWaySlabModel.Geometry.SpanLength[i] / 4 * 1000));
                    xValue.Add(new Location("x", _oneWaySlabModel.Geometry.SpanLength[i] * 3 / 8 * 1000));
                    xValue.Add(new Location("x", _oneWaySlabModel.Geometry.SpanLength[i] / 2 * 1000));
                    xValue.Add(new Location("x", _oneWaySlabModel.Geometry.SpanLength[i] * 5 / 8 * 1000));
                    xValue.Add(new Location("x", _oneWaySlabModel.Geometry.SpanLength[i] * 3 / 4 * 1000));
                    xValue.Add(new Location("x", _oneWaySlabModel.Geometry.SpanLength[i] * 7 / 8 * 1000));

                }

                //Sorting X-loc
                xValue.Sort();

                for (int j = 0; j < xValue.Count; j++)
                {
                    // The clamp pins every station inside 0..SpanLength[i], whatever a load array
                    // holds; for example, with L = 6 a position of 7 gives 7000/1000 = 7, which
                    // becomes 6. R1 at 0 and R2 at the full length are in every list. The reaction
                    // formulas further down treat station 0 as the left end and station 57 as the
                    // right end.
                    _oneWaySlabModel.OutputVariables.XPoint[j, i] = Math.Max(0.0, Math.Min(_oneWaySlabModel.Geometry.SpanLength[i], (xValue[j] as Location).Loc / 1000.0));
                    double X;
                    // ShearMoment_atX receives station index j and span i along with X. This ties
                    // XPoint[j, i] to the result arrays, which are indexed [station, case, span].
                    X = _oneWaySlabModel.OutputVariables.XPoint[j, i];

                    //Panel Shear Force and Moment
                    ShearMoment_atX(_oneWaySlabModel, j, i, X);
                }
            }

            //Arrays for automatic number of loads
            int[,] UnloadedL = new int[7, 8];
            // Flags per [load j, span i] are set to 1 when load j sits exactly on the left or
            // right support of span i. ConLoad and ConLoadRMost sum those loads per [case, span];
            // the _Precomb versions sum them per span only.
            int[,] UnloadedR = new int[7, 8];
            double[,] ConLoad = new double[11, 8];
            double[,] ConLoadRMost = new double[11, 8];
            int[,] UnloadedL_Precomb = new int[7, 8];
            int[,] UnloadedR_Precomb = new int[7, 8];
            double[] ConLoad_Precomb = new double[8];
            double[] ConLoadRMost_Precomb = new double[8];

            for (int i = 1; i < 8; i++)
            {
                ConLoad_Precomb[i] = 0;
                ConLoadRMost_Precomb[i] = 0;
                for (int j = 1; j < 11; j++)
                {
                    ConLoad[j, i] = 0;
                    ConLoadRMost[j, i] = 0;
                }
            }
            // Exact equality is used, so a position that differs from 0 or SpanLength[i] only by
            // rounding is not counted as lying on the support.
            for (int i = 1; i < 8; i++)
            {
                for (int j = 1; j < 7; j++)
                {
                    //Sup Left
                    if (_oneWaySlabModel.Loads.Dist[j, i] == 0)
                    {
                        UnloadedL[j, i] = 1;
                    }
                    else
                    {
                        UnloadedL[j, i] = 0;
                    }
                    if (_oneWaySlabModel.Loads.Dist[j, i] == _oneWaySlabModel.Geometry.SpanLength[i])
                    {
                        UnloadedR[j, i] = 1;
                    }
                    else
                    {
                        UnloadedR[j, i] = 0;
                    }
                    for (int k = 1; k < 7; k++)
                    {
                        // Concentrated[j, k, i] is read as load j of case k on span i. Multiplying
                        // by the 0/1 flag adds it only when it sits on the support. Example: loads
                        // of 5 and 3 in case 2, with only the first at x = 0, give ConLoad[2, i] =
                        // 5.
                        ConLoad[k, i] += _oneWaySlabModel.Loads.Concentrated[j, k, i] * UnloadedL[j, i];
                        ConLoadRMost[k, i] += _oneWaySlabModel.Loads.Concentrated[j, k, i] * UnloadedR[j, i];
                    }

                    //Sup Left PreCombined
                    if (_oneWaySlabModel.Loads.Dist_Precomb[j, i] == 0)
                    {
                        UnloadedL_Precomb[j, i] = 1;
                    }
                    else
                    {
                        UnloadedL_Precomb[j, i] = 0;
                    }
                    if (_oneWaySlabModel.Loads.Dist_Precomb[j, i] == _oneWaySlabModel.Geometry.SpanLength[i])
                    {
                        UnloadedR_Precomb[j, i] = 1;
                    }
                    else
                    {
                        UnloadedR_Precomb[j, i] = 0;
                    }
                    // Precombined concentrated loads have no case index, so these sums are per
                    // span only.
                    ConLoad_Precomb[i] += _oneWaySlabModel.Loads.Concentrated_Precomb[j, i] * UnloadedL_Precomb[j, i];
                    ConLoadRMost_Precomb[i] += _oneWaySlabModel.Loads.Concentrated_Precomb[j, i] * UnloadedR_Precomb[j, i];
                }
            }

            //Supports Forces = Forces - Moments/Span *(+/-);
            if (_oneWaySlabModel.Loads.PreCombined == "n")
            {
                for (int i = 1; i < 7; i++)
                {
                    // The reaction at a support is the left-end shear of the span on its right,
                    // minus the right-end shear of the span on its left, plus the concentrated
                    // loads lying on that support from either side. For support 1 the left-hand
                    // terms come from span slot 6.
                    _oneWaySlabModel.OutputVariables.R[1, i] = _oneWaySlabModel.OutputVariables.V[0, i, 1] - _oneWaySlabModel.OutputVariables.V[57, i, 6] + ConLoad[i, 1] + ConLoadRMost[i, 6];

                    // Each later support follows the same rule. When NumberOfSupports is too small
                    // for span s to exist, the span-7 slot is read for the right-hand side
                    // instead.
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                    {
                        // Example: V[0,c,2] = 12, V[57,c,1] = -9 and no loads on the support give
                        // R[2,c] = 12 - (-9) = 21.
                        _oneWaySlabModel.OutputVariables.R[2, i] = _oneWaySlabModel.OutputVariables.V[0, i, 2] - _oneWaySlabModel.OutputVariables.V[57, i, 1] + ConLoad[i, 2] + ConLoadRMost[i, 1];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.R[2, i] = _oneWaySlabModel.OutputVariables.V[0, i, 7] - _oneWaySlabModel.OutputVariables.V[57, i, 1] + ConLoad[i, 7] + ConLoadRMost[i, 1];
                    }
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                    {
                        _oneWaySlabModel.OutputVariables.R[3, i] = _oneWaySlabModel.OutputVariables.V[0, i, 3] - _oneWaySlabModel.OutputVariables.V[57, i, 2] + ConLoad[i, 3] + ConLoadRMost[i, 2];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.R[3, i] = _oneWaySlabModel.OutputVariables.V[0, i, 7] - _oneWaySlabModel.OutputVariables.V[57, i, 2] + ConLoad[i, 7] + ConLoadRMost[i, 2];
                    }
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                    {
                        _oneWaySlabModel.OutputVariables.R[4, i] = _oneWaySlabModel.OutputVariables.V[0, i, 4] - _oneWaySlabModel.OutputVariables.V[57, i, 3] + ConLoad[i, 4] + ConLoadRMost[i, 3];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.R[4, i] = _oneWaySlabModel.OutputVariables.V[0, i, 7] - _oneWaySlabModel.OutputVariables.V[57, i, 3] + ConLoad[i, 7] + ConLoadRMost[i, 3];
                    }
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                    {
                        _oneWaySlabModel.OutputVariables.R[5, i] = _oneWaySlabModel.OutputVariables.V[0, i, 5] - _oneWaySlabModel.OutputVariables.V[57, i, 4] + ConLoad[i, 5] + ConLoadRMost[i, 4];
                    }
                    else
                    {
                        _oneWaySlabModel.OutputVariables.R[5, i] = _oneWaySlabModel.OutputVariables.V[0, i, 7] - _oneWaySlabModel.OutputVariables.V[57, i, 4] + ConLoad[i, 7] + ConLoadRMost[i, 4];
                    }
                    // Support 6 always reads span slot 7 on its right.
                    _oneWaySlabModel.OutputVariables.R[6, i] = _oneWaySlabModel.OutputVariables.V[0, i, 7] - _oneWaySlabModel.OutputVariables.V[57, i, 5] + ConLoad[i, 7] + ConLoadRMost[i, 5];
                }
            }
            else
            {
                // Precombined results fill only case column 1 of R, using the same pattern.
                _oneWaySlabModel.OutputVariables.R[1, 1] = _oneWaySlabModel.OutputVariables.V[0, 1, 1] - _oneWaySlabModel.OutputVariables.V[57, 1, 6] + ConLoad_Precomb[1] + ConLoadRMost_Precomb[6];

                if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                {
                    _oneWaySlabModel.OutputVariables.R[2, 1] = _oneWaySlabModel.OutputVariables.V[0, 1, 2] - _oneWaySlabModel.OutputVariables.V[57, 1, 1] + ConLoad_Precomb[2] + ConLoadRMost_Precomb[1];
                }
                else
                {
                    _oneWaySlabModel.OutputVariables.R[2, 1] = _oneWaySlabModel.OutputVariables.V[0, 1, 7] - _oneWaySlabModel.OutputVariables.V[57, 1, 1] + ConLoad_Precomb[7] + ConLoadRMost_Precomb[1];
                }

                if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                {
                    _oneWaySlabModel.OutputVariables.R[3, 1] = _oneWaySlabModel.OutputVariables.V[0, 1, 3] - _oneWaySlabModel.OutputVariables.V[57, 1, 2] + ConLoad_Precomb[3] + ConLoadRMost_Precomb[2];
                }
                else
                {
                    _oneWaySlabModel.OutputVariables.R[3, 1] = _oneWaySlabModel.OutputVariables.V[0, 1, 7] - _oneWaySlabModel.OutputVariables.V[57, 1, 2] + ConLoad_Precomb[7] + ConLoadRMost_Precomb[2];
                }

                if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                {
                    _oneWaySlabModel.OutputVariables.R[4, 1] = _oneWaySlabModel.OutputVariables.V[0, 1, 4] - _oneWaySlabModel.OutputVariables.V[57, 1, 3] + ConLoad_Precomb[4] + ConLoadRMost_Precomb[3];
                }
                else
                {
                    _oneWaySlabModel.OutputVariables.R[4, 1] = _oneWaySlabModel.OutputVariables.V[0, 1, 7] - _oneWaySlabModel.OutputVariables.V[57, 1, 3] + ConLoad_Precomb[7] + ConLoadRMost_Precomb[3];
                }

                if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                {
                    _oneWaySlabModel.OutputVariables.R[5, 1] = _oneWaySlabModel.OutputVariables.V[0, 1, 5] - _oneWaySlabModel.OutputVariables.V[57, 1, 4] + ConLoad_Precomb[5] + ConLoadRMost_Precomb[4];
                }
                else
                {
                    _oneWaySlabModel.OutputVariables.R[5, 1] = _oneWaySlabModel.OutputVariables.V[0, 1, 7] - _oneWaySlabModel.OutputVariables.V[57, 1, 4] + ConLoad_Precomb[7] + ConLoadRMost_Precomb[4];
                }

                _oneWaySlabModel.OutputVariables.R[6, 1] = _oneWaySlabModel.OutputVariables.V[0, 1, 7] - _oneWaySlabModel.OutputVariables.V[57, 1, 5] + ConLoad_Precomb[7] + ConLoadRMost_Precomb[5];
            }

            //-------------------
            for (int i = 1; i < 8; i++)                         
            {
                for (int j = 1; j < 7; j++)
                {
                    // Maxima start at 0, so a span whose moments or deflections are never positive
                    // reports 0 rather than its most negative value.
                    _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[j, i] = 0;
                    _oneWaySlabModel.OutputVariables.MaxDelta[j, i] = 0;
                }
            }
            for (int i = 1; i < 8; i++)
            {
                for (int j = 1; j < 7; j++)
                {
                    // xValue.Count is the 58 of the last span built, which is the same count every
                    // span has.
                    for (int k = 0; k < xValue.Count; k++)                          
                    {
                        if (_oneWaySlabModel.OutputVariables.MmaxPosUnfactored[j, i] < _oneWaySlabModel.OutputVariables.M[k, j, i])
                        {
                            _oneWaySlabModel.OutputVariables.MmaxPosUnfactored[j, i] = _oneWaySlabModel.OutputVariables.M[k, j, i];
                        }
                        if (_oneWaySlabModel.OutputVariables.MaxDelta[j, i] < _oneWaySlabModel.OutputVariables.Delta[k, j, i])
                        {
                            _oneWaySlabModel.OutputVariables.MaxDelta[j, i] = _oneWaySlabModel.OutputVariables.Delta[k, j, i];
                        }
                    }
                }
            }
            // The returned list holds only span 7's locations.
            return xValue;
        }
    }
}
