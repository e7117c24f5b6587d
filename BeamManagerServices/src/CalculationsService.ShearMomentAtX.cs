using System;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class CalculationsService
    {
        /// <summary>
        /// Adds, for each load case 1 to 6, the shear V, moment M, torsion T, slopes and deflection
        /// Delta at X (span units, from the left end of the span) to station loc of the span, by
        /// superposing the span's loads; the entries must be cleared first. Spans below
        /// NumberOfSupports are simple spans carrying their support moments M_Support (EI = 1, so
        /// Deflections divides by Ec·Ieff later); span 6 is the left cantilever (free end at X = 0)
        /// and span 7 the right one (free end at X = L). Torsion: each span is held against twist at
        /// both supports, a cantilever at its support.
        /// </summary>
        public void ShearMoment_atX(BeamModel _beamModel, int loc, int span, double X)
        {
            Analysis.Analysis analysis = new Analysis.Analysis(1.0, 1.0);
            Loads loads = _beamModel.Loads;
            OutputVariables o = _beamModel.OutputVariables;
            double L = _beamModel.Geometry.SpanLength[span];
            double psf = _beamModel.UnitsVariables.PsfDivider;
            bool simple = span < _beamModel.Geometry.NumberOfSupports;
            bool left = !simple && span == 6;
            bool right = !simple && span == 7;
            if (!simple && !left && !right)
            {
                return;
            }

            for (int v = 1; v <= 6; v++)
            {
                // Adds the last analysis result with the given sign. A right cantilever is solved
                // from its free end, so its shear changes sign; simple spans deflect against the
                // load in Analysis' convention, so their Delta is negated.
                Action<double> add = s =>
                {
                    o.V[loc, v, span] += right ? -s * analysis.V : s * analysis.V;
                    o.M[loc, v, span] += s * analysis.M;
                    o.Delta[loc, v, span] += simple ? -s * analysis.Deflect : s * analysis.Deflect;
                    if (simple)
                    {
                        o.SlopeLeft[loc, v, span] += s * analysis.SlopeTop;
                        o.SlopeRight[loc, v, span] += s * analysis.SlopeBot;
                    }
                };
                // A load varying linearly from w1 at p to w2 at q (p < q) is the difference of two
                // loads that run on the same line to the end of the member: from p and from q.
                Action<double, double, double, double> segment = (w1, w2, p, q) =>
                {
                    p = Math.Max(0, Math.Min(L, p));
                    q = Math.Max(p, Math.Min(L, q));
                    double k = (w2 - w1) / Math.Max(0.1, q - p);
                    if (right)
                    {
                        double wEnd = w1 - k * p;
                        analysis.Cantilever(L - X, w2, wEnd, L - q, q);
                        add(1);
                        analysis.Cantilever(L - X, w1, wEnd, L - p, p);
                        add(-1);
                        return;
                    }

                    double wL = w2 + k * (L - q);
                    if (simple) analysis.PinnedPinned(X, w1, wL, p, L - p); else analysis.Cantilever(X, w1, wL, p, L - p);
                    add(1);
                    if (simple) analysis.PinnedPinned(X, w2, wL, q, L - q); else analysis.Cantilever(X, w2, wL, q, L - q);
                    add(-1);
                };
                Action<double, double> point = (P, a) =>
                {
                    if (simple) analysis.PinnedPinned(X, P, a, L - a);
                    else if (left) analysis.Cantilever(X, P, a, L - a);
                    else analysis.Cantilever(L - X, P, L - a, a);
                    add(1);
                };
                Action<double, double> couple = (C, a) =>
                {
                    if (simple) analysis.PinnedPinnedM(X, C, a, L - a);
                    else if (left) analysis.CantileverM(X, C, a, L - a);
                    else analysis.CantileverM(L - X, -C, L - a, a);
                    add(1);
                };
                // Internal torque at X from a torque t per unit length over the whole member,
                // positive like the shear of a downward load.
                Action<double> torque = t =>
                {
                    if (simple) o.T[loc, v, span] += t * (L / 2 - X);
                    else if (left) o.T[loc, v, span] -= t * X;
                    else o.T[loc, v, span] += t * (L - X);
                };

                if (loads.PreCombined == "n")
                {
                    segment(_beamModel.Calculations.W_SW[v], _beamModel.Calculations.W_SW[v], 0, L);
                    torque(loads.UniformTorsion[v, span]);
                    for (int u = 1; u <= 6; u++)
                    {
                        double w = loads.TribWidth[u, span] * loads.Uniform[u, v, span] / psf;
                        segment(w, w, loads.StartEnd[u, 1, span], loads.StartEnd[u, 2, span]);
                        segment(loads.TribWidthVariable[u, span] * loads.Variable[u, 1, v, span] / psf, loads.TribWidthVariable[u, span] * loads.Variable[u, 2, v, span] / psf, loads.StartEndVariable[u, 1, span], loads.StartEndVariable[u, 2, span]);
                        point(loads.Concentrated[u, v, span], loads.Dist[u, span]);
                        couple(loads.Moment[u, v, span], loads.DistMoment[u, span]);
                    }
                }
                else
                {
                    // The pre-combined loads carry no case index, so every case gets the same set.
                    torque(loads.UniformTorsion_Precomb[span]);
                    for (int u = 1; u <= 6; u++)
                    {
                        double w = loads.TribWidth_Precomb[u, span] * loads.Uniform_Precomb[u, span] / psf;
                        segment(w, w, loads.StartEnd_Precomb[u, 1, span], loads.StartEnd_Precomb[u, 2, span]);
                        segment(loads.TribWidthVariable_Precomb[u, span] * loads.Variable_Precomb[u, 1, span] / psf, loads.TribWidthVariable_Precomb[u, span] * loads.Variable_Precomb[u, 2, span] / psf, loads.StartEndVariable_Precomb[u, 1, span], loads.StartEndVariable_Precomb[u, 2, span]);
                        point(loads.Concentrated_Precomb[u, span], loads.Dist_Precomb[u, span]);
                        couple(loads.Moment_Precomb[u, span], loads.DistMoment_Precomb[u, span]);
                    }
                }

                if (simple)
                {
                    // Support moments of this case: M_Support[span] at the left end and
                    // M_Support[span + 1], negated, at the right end.
                    couple(o.M_Support[span, v], 0);
                    analysis.PinnedPinnedM(X, -o.M_Support[span + 1, v], L, 0);
                    add(1);
                }
            }
        }
    }
}
