/*
 * Computes, for each of six load cases, the fixed-end moments and end shears that the beam's loads
 * produce on every span, and returns them through FEM and Vi indexed as [end, case, span].
 * Interior spans 1 to NumberOfSupports-1 are treated as fixed at both ends. The left overhang's
 * data sits at index 6 of SpanLength and the load arrays and its results go to span slot 0; the
 * right overhang's data sits at index 7 and its results go to slot NumberOfSupports. Uniform,
 * linearly varying, point and applied-moment loads plus self-weight are summed in separate passes,
 * several through helpers on one Analysis object whose V and M are read right after each call.
 * PreCombined chooses between per-case load arrays and single pre-combined arrays, and each span's
 * 1/length is written to Calculations.Stiffness along the way.
 */
using System;
using System.Linq;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class CalculationsService
    {
        /// <summary>
        /// End index 1 is a span's left end and 2 its right end. NumberOfSupports is used directly
        /// as a span slot in arrays sized 8, so it must be at most 7. A zero span length makes the
        /// divisions below yield infinity or NaN instead of throwing.
        /// </summary>
        public void FixedEndMoments(BeamModel _beamModel, out double[,,] FEM, out double[,,] Vi)
        {
            // One Analysis instance serves every call, and each FixedFixed, FixedFixedM,
            // Cantilever or CantileverM call overwrites its V and M, so they are consumed before
            // the next call.
            Analysis.Analysis analysis = new Analysis.Analysis();

            // Sized [3,7,8] so that end (1-2), load case (1-6) and span slot (0-7) work as 1-based
            // indices; index 0 of the first two dimensions is never written.
            FEM = new double[3, 7, 8];
            Vi = new double[3, 7, 8];

            // Zeroes every end/case/span entry that the passes below accumulate into, since every
            // later write adds onto the value already there.
            for (int i = 0; i < 8; i++)
            {
                for (int j = 1; j < 7; j++)
                {
                    FEM[1, j, i] = 0;
                    FEM[2, j, i] = 0;
                    Vi[1, j, i] = 0;
                    Vi[2, j, i] = 0;
                }
            }

            // Uniform loads and self-weight on interior spans. In this pass k is the load case and
            // j the uniform load number, the reverse of the passes that follow.
            for (int i = 1; i < _beamModel.Geometry.NumberOfSupports; i++)
            {
                // Relative stiffness written into the model and not read here; a span of 10 gives
                // 0.1.
                _beamModel.Calculations.Stiffness[i] = 1 / _beamModel.Geometry.SpanLength[i];

                // For all Uniform Loads

                for (int k = 1; k < 7; k++)
                {
                    for (int j = 1; j < 7; j++)
                    {
                        // Any PreCombined value other than exactly "n", null included, takes the
                        // pre-combined branch. Its arrays carry no case index, so every case k
                        // receives the same sums.
                        if (_beamModel.Loads.PreCombined == "n")
                        {
                            // A partial uniform load from StartEnd[j,1,i] to StartEnd[j,2,i] is
                            // built by superposition. This call takes a constant intensity
                            // (TribWidth times Uniform over PsfDivider) from the start point to
                            // the span's far end, and the call below takes the same intensity from
                            // the end point onward. Subtracting the second leaves only the loaded
                            // stretch. A first argument of 0 asks for the left-end values.
                            analysis.FixedFixed(0, _beamModel.Loads.TribWidth[j, i] * _beamModel.Loads.Uniform[j, k, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth[j, i] * _beamModel.Loads.Uniform[j, k, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.StartEnd[j, 1, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd[j, 1, i]);
                            Vi[1, k, i] = Vi[1, k, i] + analysis.V;
                            // Left-end moments are stored with the sign of analysis.M flipped;
                            // right-end ones further down are stored as returned.
                            FEM[1, k, i] = FEM[1, k, i] + -analysis.M;

                            // Subtracting the strip that runs from the load's end point to the
                            // span end removes the part beyond the load; the double negation keeps
                            // the left-end sign flip.
                            analysis.FixedFixed(0, _beamModel.Loads.TribWidth[j, i] * _beamModel.Loads.Uniform[j, k, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth[j, i] * _beamModel.Loads.Uniform[j, k, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.StartEnd[j, 2, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd[j, 2, i]);
                            Vi[1, k, i] = Vi[1, k, i] - analysis.V;
                            FEM[1, k, i] = FEM[1, k, i] - -analysis.M;

                            // The same pair of strips is evaluated with the span length as the
                            // first argument, which gives the right-end shear and moment; these
                            // are added without a sign flip.
                            analysis.FixedFixed(_beamModel.Geometry.SpanLength[i], _beamModel.Loads.TribWidth[j, i] * _beamModel.Loads.Uniform[j, k, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth[j, i] * _beamModel.Loads.Uniform[j, k, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.StartEnd[j, 1, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd[j, 1, i]);
                            Vi[2, k, i] = Vi[2, k, i] + analysis.V;
                            FEM[2, k, i] = FEM[2, k, i] + analysis.M;

                            analysis.FixedFixed(_beamModel.Geometry.SpanLength[i], _beamModel.Loads.TribWidth[j, i] * _beamModel.Loads.Uniform[j, k, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth[j, i] * _beamModel.Loads.Uniform[j, k, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.StartEnd[j, 2, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd[j, 2, i]);
                            Vi[2, k, i] = Vi[2, k, i] - analysis.V;
                            FEM[2, k, i] = FEM[2, k, i] - analysis.M;
                        }
                        else
                        {
                            // Pre-combined version of the same two-strip superposition, reading
                            // TribWidth_Precomb, Uniform_Precomb and StartEnd_Precomb without a
                            // case index.
                            analysis.FixedFixed(0, _beamModel.Loads.TribWidth_Precomb[j, i] * _beamModel.Loads.Uniform_Precomb[j, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth_Precomb[j, i] * _beamModel.Loads.Uniform_Precomb[j, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.StartEnd_Precomb[j, 1, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd_Precomb[j, 1, i]);
                            Vi[1, k, i] = Vi[1, k, i] + analysis.V;
                            FEM[1, k, i] = FEM[1, k, i] + -analysis.M;

                            analysis.FixedFixed(0, _beamModel.Loads.TribWidth_Precomb[j, i] * _beamModel.Loads.Uniform_Precomb[j, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth_Precomb[j, i] * _beamModel.Loads.Uniform_Precomb[j, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.StartEnd_Precomb[j, 2, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd_Precomb[j, 2, i]);
                            Vi[1, k, i] = Vi[1, k, i] - analysis.V;
                            FEM[1, k, i] = FEM[1, k, i] - -analysis.M;

                            analysis.FixedFixed(_beamModel.Geometry.SpanLength[i], _beamModel.Loads.TribWidth_Precomb[j, i] * _beamModel.Loads.Uniform_Precomb[j, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth_Precomb[j, i] * _beamModel.Loads.Uniform_Precomb[j, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.StartEnd_Precomb[j, 1, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd_Precomb[j, 1, i]);
                            Vi[2, k, i] = Vi[2, k, i] + analysis.V;
                            FEM[2, k, i] = FEM[2, k, i] + analysis.M;

                            analysis.FixedFixed(_beamModel.Geometry.SpanLength[i], _beamModel.Loads.TribWidth_Precomb[j, i] * _beamModel.Loads.Uniform_Precomb[j, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth_Precomb[j, i] * _beamModel.Loads.Uniform_Precomb[j, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.StartEnd_Precomb[j, 2, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd_Precomb[j, 2, i]);
                            Vi[2, k, i] = Vi[2, k, i] - analysis.V;
                            FEM[2, k, i] = FEM[2, k, i] - analysis.M;
                        }
                    }

                    // Self-weight W_SW[k] over the full span uses the closed-form values wL²/12
                    // and wL/2, applied once per case outside the load loop. With W_SW 0.05 and a
                    // span of 20, this adds 1.667 to the left moment, −1.667 to the right moment,
                    // and 0.5 and −0.5 to the shears.
                    FEM[1, k, i] = FEM[1, k, i] + _beamModel.Calculations.W_SW[k] * Math.Pow(_beamModel.Geometry.SpanLength[i], 2) / 12;
                    FEM[2, k, i] = FEM[2, k, i] + -_beamModel.Calculations.W_SW[k] * Math.Pow(_beamModel.Geometry.SpanLength[i], 2) / 12;

                    Vi[1, k, i] = Vi[1, k, i] + _beamModel.Calculations.W_SW[k] * _beamModel.Geometry.SpanLength[i] / 2;
                    Vi[2, k, i] = Vi[2, k, i] + -_beamModel.Calculations.W_SW[k] * _beamModel.Geometry.SpanLength[i] / 2;
                }
            }

            // For all Variable Loads

            for (int i = 1; i < _beamModel.Geometry.NumberOfSupports; i++)
            {
                // Linearly varying loads. Here j is the load case written into FEM and Vi, and k
                // is the load number; Variable is indexed [load, start/end, case, span].
                for (int j = 1; j < 7; j++)
                {
                    for (int k = 1; k < 7; k++)
                    {
                        if (_beamModel.Loads.PreCombined == "n")
                        {
                            // Slope of the load line between its start and end intensities. The
                            // divisor is clamped to at least 0.1, so a zero-length or reversed
                            // load neither divides by zero nor flips the slope's sign.
                            var varSlope = (_beamModel.Loads.Variable[k, 2, j, i] / _beamModel.UnitsVariables.PsfDivider - _beamModel.Loads.Variable[k, 1, j, i] / _beamModel.UnitsVariables.PsfDivider) / (Math.Max(0.1, _beamModel.Loads.StartEndVariable[k, 2, i] - _beamModel.Loads.StartEndVariable[k, 1, i]));
                            // Extends the load line from its end point to the span's far end. With
                            // intensities 10 and 30 at positions 2 and 6 on a span of 10 (divider
                            // 1), the slope is 20/4 = 5 and varY0 is 30 + 5·4 = 50.
                            var varY0 = _beamModel.Loads.Variable[k, 2, j, i] / _beamModel.UnitsVariables.PsfDivider + varSlope * (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable[k, 2, i]);

                            // The first trapezoid runs from the start point at the start intensity
                            // up to varY0 at the span end. The next call's trapezoid, from the end
                            // point at the end intensity up to varY0, is subtracted, leaving the
                            // 10-to-30 segment of the example. varY0 already includes the divider,
                            // so only the tributary width is applied to it.
                            analysis.FixedFixed(0, _beamModel.Loads.TribWidthVariable[k, i] * _beamModel.Loads.Variable[k, 1, j, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[k, i] * varY0, _beamModel.Loads.StartEndVariable[k, 1, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable[k, 1, i]);
                            Vi[1, j, i] = Vi[1, j, i] + analysis.V;
                            FEM[1, j, i] = FEM[1, j, i] + -analysis.M;

                            analysis.FixedFixed(0, _beamModel.Loads.TribWidthVariable[k, i] * _beamModel.Loads.Variable[k, 2, j, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[k, i] * varY0, _beamModel.Loads.StartEndVariable[k, 2, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable[k, 2, i]);
                            Vi[1, j, i] = Vi[1, j, i] - analysis.V;
                            FEM[1, j, i] = FEM[1, j, i] - -analysis.M;

                            // Right-end counterpart of the two trapezoids: the span length is the
                            // first argument and the results carry no sign flip.
                            analysis.FixedFixed(_beamModel.Geometry.SpanLength[i], _beamModel.Loads.TribWidthVariable[k, i] * _beamModel.Loads.Variable[k, 1, j, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[k, i] * varY0, _beamModel.Loads.StartEndVariable[k, 1, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable[k, 1, i]);
                            Vi[2, j, i] = Vi[2, j, i] + analysis.V;
                            FEM[2, j, i] = FEM[2, j, i] + analysis.M;

                            analysis.FixedFixed(_beamModel.Geometry.SpanLength[i], _beamModel.Loads.TribWidthVariable[k, i] * _beamModel.Loads.Variable[k, 2, j, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[k, i] * varY0, _beamModel.Loads.StartEndVariable[k, 2, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable[k, 2, i]);
                            Vi[2, j, i] = Vi[2, j, i] - analysis.V;
                            FEM[2, j, i] = FEM[2, j, i] - analysis.M;
                        }
                        else
                        {
                            // Pre-combined form of the same slope and extension, taking
                            // intensities and positions from the _Precomb arrays, which carry no
                            // case index.
                            var varSlope = (_beamModel.Loads.Variable_Precomb[k, 2, i] / _beamModel.UnitsVariables.PsfDivider - _beamModel.Loads.Variable_Precomb[k, 1, i] / _beamModel.UnitsVariables.PsfDivider) / (Math.Max(0.1, _beamModel.Loads.StartEndVariable_Precomb[k, 2, i] - _beamModel.Loads.StartEndVariable_Precomb[k, 1, i]));
                            var varY0 = _beamModel.Loads.Variable_Precomb[k, 2, i] / _beamModel.UnitsVariables.PsfDivider + varSlope * (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable_Precomb[k, 2, i]);

                            analysis.FixedFixed(0, _beamModel.Loads.TribWidthVariable_Precomb[k, i] * _beamModel.Loads.Variable_Precomb[k, 1, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[k, i] * varY0, _beamModel.Loads.StartEndVariable_Precomb[k, 1, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable_Precomb[k, 1, i]);
                            Vi[1, j, i] = Vi[1, j, i] + analysis.V;
                            FEM[1, j, i] = FEM[1, j, i] + -analysis.M;

                            analysis.FixedFixed(0, _beamModel.Loads.TribWidthVariable_Precomb[k, i] * _beamModel.Loads.Variable_Precomb[k, 2, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[k, i] * varY0, _beamModel.Loads.StartEndVariable_Precomb[k, 2, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable_Precomb[k, 2, i]);
                            Vi[1, j, i] = Vi[1, j, i] - analysis.V;
                            FEM[1, j, i] = FEM[1, j, i] - -analysis.M;

                            analysis.FixedFixed(_beamModel.Geometry.SpanLength[i], _beamModel.Loads.TribWidthVariable_Precomb[k, i] * _beamModel.Loads.Variable_Precomb[k, 1, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[k, i] * varY0, _beamModel.Loads.StartEndVariable_Precomb[k, 1, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable_Precomb[k, 1, i]);
                            Vi[2, j, i] = Vi[2, j, i] + analysis.V;
                            FEM[2, j, i] = FEM[2, j, i] + analysis.M;

                            analysis.FixedFixed(_beamModel.Geometry.SpanLength[i], _beamModel.Loads.TribWidthVariable_Precomb[k, i] * _beamModel.Loads.Variable_Precomb[k, 2, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[k, i] * varY0, _beamModel.Loads.StartEndVariable_Precomb[k, 2, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable_Precomb[k, 2, i]);
                            Vi[2, j, i] = Vi[2, j, i] - analysis.V;
                            FEM[2, j, i] = FEM[2, j, i] - analysis.M;
                        }
                    }
                }
            }

            // For all Concentrated Loads

            for (int i = 1; i < _beamModel.Geometry.NumberOfSupports; i++)
            {
                // Point loads on interior spans use closed-form fixed-end results with no Analysis
                // call: a = Dist measured from the left end, and b = span minus a.
                for (int j = 1; j < 7; j++)
                {
                    // Number of concentrated load cases
                    for (int k = 1; k < 7; k++)
                    {
                        if (_beamModel.Loads.PreCombined == "n")
                        {
                            // Left moment is P·a·b²/L², right moment −P·a²·b/L², left shear P·b/L
                            // and right shear −P·a/L. For P 10 at a 4 on a span of 10 (b 6), these
                            // give 14.4, −9.6, 6 and −4.
                            FEM[1, j, i] = FEM[1, j, i] + _beamModel.Loads.Concentrated[k, j, i] * _beamModel.Loads.Dist[k, i] * Math.Pow(_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.Dist[k, i], 2) / Math.Pow(_beamModel.Geometry.SpanLength[i], 2);
                            FEM[2, j, i] = FEM[2, j, i] + -_beamModel.Loads.Concentrated[k, j, i] * Math.Pow(_beamModel.Loads.Dist[k, i], 2) * (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.Dist[k, i]) / Math.Pow(_beamModel.Geometry.SpanLength[i], 2);
                            Vi[1, j, i] = Vi[1, j, i] + _beamModel.Loads.Concentrated[k, j, i] * (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.Dist[k, i]) / _beamModel.Geometry.SpanLength[i];
                            Vi[2, j, i] = Vi[2, j, i] + -_beamModel.Loads.Concentrated[k, j, i] * (_beamModel.Loads.Dist[k, i]) / _beamModel.Geometry.SpanLength[i];
                        }
                        else
                        {
                            // Same formulas using Concentrated_Precomb and Dist_Precomb, giving
                            // identical sums for every case j.
                            FEM[1, j, i] = FEM[1, j, i] + _beamModel.Loads.Concentrated_Precomb[k, i] * _beamModel.Loads.Dist_Precomb[k, i] * Math.Pow(_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.Dist_Precomb[k, i], 2) / Math.Pow(_beamModel.Geometry.SpanLength[i], 2);
                            FEM[2, j, i] = FEM[2, j, i] + -_beamModel.Loads.Concentrated_Precomb[k, i] * Math.Pow(_beamModel.Loads.Dist_Precomb[k, i], 2) * (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.Dist_Precomb[k, i]) / Math.Pow(_beamModel.Geometry.SpanLength[i], 2);
                            Vi[1, j, i] = Vi[1, j, i] + _beamModel.Loads.Concentrated_Precomb[k, i] * (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.Dist_Precomb[k, i]) / _beamModel.Geometry.SpanLength[i];
                            Vi[2, j, i] = Vi[2, j, i] + -_beamModel.Loads.Concentrated_Precomb[k, i] * (_beamModel.Loads.Dist_Precomb[k, i]) / _beamModel.Geometry.SpanLength[i];
                        }
                    }
                }
            }

            // For all Moment Loads

            for (int i = 1; i < _beamModel.Geometry.NumberOfSupports; i++)
            {
                // Applied moment loads on interior spans. FixedFixedM receives the moment, its
                // distance from the left end and the remaining length.
                for (int j = 1; j < 7; j++)
                {
                    for (int k = 1; k < 7; k++)
                    {
                        if (_beamModel.Loads.PreCombined == "n")
                        {
                            // Left-end shear and moment are both added with the returned sign
                            // flipped.
                            analysis.FixedFixedM(0, _beamModel.Loads.Moment[k, j, i], _beamModel.Loads.DistMoment[k, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.DistMoment[k, i]);
                            Vi[1, j, i] = Vi[1, j, i] + -analysis.V;
                            FEM[1, j, i] = FEM[1, j, i] + -analysis.M;

                            // Called again with the span length as the first argument for the
                            // right end; those results are added as returned.
                            analysis.FixedFixedM(_beamModel.Geometry.SpanLength[i], _beamModel.Loads.Moment[k, j, i], _beamModel.Loads.DistMoment[k, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.DistMoment[k, i]);
                            Vi[2, j, i] = Vi[2, j, i] + analysis.V;
                            FEM[2, j, i] = FEM[2, j, i] + analysis.M;
                        }
                        else
                        {
                            // Pre-combined moments, with the same sign handling at both ends.
                            analysis.FixedFixedM(0, _beamModel.Loads.Moment_Precomb[k, i], _beamModel.Loads.DistMoment_Precomb[k, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.DistMoment_Precomb[k, i]);
                            Vi[1, j, i] = Vi[1, j, i] + -analysis.V;
                            FEM[1, j, i] = FEM[1, j, i] + -analysis.M;

                            analysis.FixedFixedM(_beamModel.Geometry.SpanLength[i], _beamModel.Loads.Moment_Precomb[k, i], _beamModel.Loads.DistMoment_Precomb[k, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.DistMoment_Precomb[k, i]);
                            Vi[2, j, i] = Vi[2, j, i] + analysis.V;
                            FEM[2, j, i] = FEM[2, j, i] + analysis.M;
                        }
                    }
                }
            }

            // For all Cantilevers

            for (int i = 1; i < 7; i++)
            {
                // Overhangs: in this loop i is the load case and j the load number. The left
                // overhang's results accumulate into end 2 of slot 0, and the right overhang's
                // into end 1 of slot NumberOfSupports.
                for (int j = 1; j < 7; j++)
                {
                    // A uniform strip's moment is its resultant, w times (end − start), times the
                    // lever arm to the support. On the left overhang the arm is SpanLength[6]
                    // minus the strip's midpoint, clamped at zero in this branch. For example, w 2
                    // from 1 to 3 on an overhang of 5 gives 4 × 3 = 12, stored as −12.
                    if (_beamModel.Loads.PreCombined == "n")
                    {
                        // Uniform Loads

                        FEM[2, i, 0] = FEM[2, i, 0] + -_beamModel.Loads.TribWidth[j, 6] * _beamModel.Loads.Uniform[j, i, 6] / _beamModel.UnitsVariables.PsfDivider * (_beamModel.Loads.StartEnd[j, 2, 6] - _beamModel.Loads.StartEnd[j, 1, 6]) * Math.Max(0, _beamModel.Geometry.SpanLength[6] - (_beamModel.Loads.StartEnd[j, 1, 6] + _beamModel.Loads.StartEnd[j, 2, 6]) / 2);
                        // On the right overhang the arm is simply the strip's midpoint, so w 2
                        // from 1 to 3 gives 4 × 2 = 8, stored positive.
                        FEM[1, i, _beamModel.Geometry.NumberOfSupports] = FEM[1, i, _beamModel.Geometry.NumberOfSupports] + _beamModel.Loads.TribWidth[j, 7] * _beamModel.Loads.Uniform[j, i, 7] / _beamModel.UnitsVariables.PsfDivider * (_beamModel.Loads.StartEnd[j, 2, 7] - _beamModel.Loads.StartEnd[j, 1, 7]) * (_beamModel.Loads.StartEnd[j, 1, 7] + _beamModel.Loads.StartEnd[j, 2, 7]) / 2;

                        // Shear at the support is the full resultant: negative for the left
                        // overhang and positive for the right.
                        Vi[2, i, 0] = Vi[2, i, 0] + -_beamModel.Loads.TribWidth[j, 6] * _beamModel.Loads.Uniform[j, i, 6] / _beamModel.UnitsVariables.PsfDivider * (_beamModel.Loads.StartEnd[j, 2, 6] - _beamModel.Loads.StartEnd[j, 1, 6]);
                        Vi[1, i, _beamModel.Geometry.NumberOfSupports] = Vi[1, i, _beamModel.Geometry.NumberOfSupports] + _beamModel.Loads.TribWidth[j, 7] * _beamModel.Loads.Uniform[j, i, 7] / _beamModel.UnitsVariables.PsfDivider * (_beamModel.Loads.StartEnd[j, 2, 7] - _beamModel.Loads.StartEnd[j, 1, 7]);
                    }
                    else
                    {
                        // Uniform Loads

                        FEM[2, i, 0] = FEM[2, i, 0] + -_beamModel.Loads.TribWidth_Precomb[j, 6] * _beamModel.Loads.Uniform_Precomb[j, 6] / _beamModel.UnitsVariables.PsfDivider * (_beamModel.Loads.StartEnd_Precomb[j, 2, 6] - _beamModel.Loads.StartEnd_Precomb[j, 1, 6]) * (_beamModel.Geometry.SpanLength[6] - (_beamModel.Loads.StartEnd_Precomb[j, 1, 6] + _beamModel.Loads.StartEnd_Precomb[j, 2, 6]) / 2);
                        FEM[1, i, _beamModel.Geometry.NumberOfSupports] = FEM[1, i, _beamModel.Geometry.NumberOfSupports] + _beamModel.Loads.TribWidth_Precomb[j, 7] * _beamModel.Loads.Uniform_Precomb[j, 7] / _beamModel.UnitsVariables.PsfDivider * (_beamModel.Loads.StartEnd_Precomb[j, 2, 7] - _beamModel.Loads.StartEnd_Precomb[j, 1, 7]) * (_beamModel.Loads.StartEnd_Precomb[j, 1, 7] + _beamModel.Loads.StartEnd_Precomb[j, 2, 7]) / 2;

                        Vi[2, i, 0] = Vi[2, i, 0] + -_beamModel.Loads.TribWidth_Precomb[j, 6] * _beamModel.Loads.Uniform_Precomb[j, 6] / _beamModel.UnitsVariables.PsfDivider * (_beamModel.Loads.StartEnd_Precomb[j, 2, 6] - _beamModel.Loads.StartEnd_Precomb[j, 1, 6]);
                        Vi[1, i, _beamModel.Geometry.NumberOfSupports] = Vi[1, i, _beamModel.Geometry.NumberOfSupports] + _beamModel.Loads.TribWidth_Precomb[j, 7] * _beamModel.Loads.Uniform_Precomb[j, 7] / _beamModel.UnitsVariables.PsfDivider * (_beamModel.Loads.StartEnd_Precomb[j, 2, 7] - _beamModel.Loads.StartEnd_Precomb[j, 1, 7]);
                    }
                }

                // Self-weight over each whole overhang, applied once per case: moment wL²/2 and
                // shear wL, negative on the left and positive on the right. W_SW 0.05 over a
                // length of 4 gives 0.4 and 0.2.
                FEM[2, i, 0] = FEM[2, i, 0] + -_beamModel.Calculations.W_SW[i] * Math.Pow(_beamModel.Geometry.SpanLength[6], 2) / 2;
                FEM[1, i, _beamModel.Geometry.NumberOfSupports] = FEM[1, i, _beamModel.Geometry.NumberOfSupports] + _beamModel.Calculations.W_SW[i] * Math.Pow(_beamModel.Geometry.SpanLength[7], 2) / 2;

                Vi[2, i, 0] = Vi[2, i, 0] + -_beamModel.Calculations.W_SW[i] * _beamModel.Geometry.SpanLength[6];
                Vi[1, i, _beamModel.Geometry.NumberOfSupports] = Vi[1, i, _beamModel.Geometry.NumberOfSupports] + _beamModel.Calculations.W_SW[i] * _beamModel.Geometry.SpanLength[7];
            }

            // Linearly varying loads on the overhangs, with i the load case and j the load number.
            for (int i = 1; i < 7; i++)
            {
                for (int j = 1; j < 7; j++)
                {
                    if (_beamModel.Loads.PreCombined == "n")
                    {
                        // Left overhang: the slope uses the same 0.1 clamp, and the line is
                        // extended out to SpanLength[6] as in the interior-span pass.
                        var varSlope2 = (_beamModel.Loads.Variable[j, 2, i, 6] / _beamModel.UnitsVariables.PsfDivider - _beamModel.Loads.Variable[j, 1, i, 6] / _beamModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _beamModel.Loads.StartEndVariable[j, 2, 6] - _beamModel.Loads.StartEndVariable[j, 1, 6]);
                        var varY02 = _beamModel.Loads.Variable[j, 2, i, 6] / _beamModel.UnitsVariables.PsfDivider + varSlope2 * (_beamModel.Geometry.SpanLength[6] - _beamModel.Loads.StartEndVariable[j, 2, 6]);

                        // Cantilever receives the overhang length, the start and far intensities,
                        // the start point and the remaining length. The start-point trapezoid is
                        // added and the end-point one subtracted, leaving the loaded segment;
                        // results are used as returned.
                        analysis.Cantilever(_beamModel.Geometry.SpanLength[6], _beamModel.Loads.TribWidthVariable[j, 6] * _beamModel.Loads.Variable[j, 1, i, 6] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[j, 6] * varY02, _beamModel.Loads.StartEndVariable[j, 1, 6], _beamModel.Geometry.SpanLength[6] - _beamModel.Loads.StartEndVariable[j, 1, 6]);

                        Vi[2, i, 0] = Vi[2, i, 0] + analysis.V;
                        FEM[2, i, 0] = FEM[2, i, 0] + analysis.M;
                        analysis.Cantilever(_beamModel.Geometry.SpanLength[6], _beamModel.Loads.TribWidthVariable[j, 6] * _beamModel.Loads.Variable[j, 2, i, 6] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[j, 6] * varY02, _beamModel.Loads.StartEndVariable[j, 2, 6], _beamModel.Geometry.SpanLength[6] - _beamModel.Loads.StartEndVariable[j, 2, 6]);


                        Vi[2, i, 0] = Vi[2, i, 0] - analysis.V;
                        FEM[2, i, 0] = FEM[2, i, 0] - analysis.M;

                        // Right overhang: the line is instead extended back to position 0.
                        // Intensities 4 and 8 at positions 1 and 3 give slope 2 and varY02 = 4 −
                        // 2·1 = 2.
                        varSlope2 = (_beamModel.Loads.Variable[j, 2, i, 7] / _beamModel.UnitsVariables.PsfDivider - _beamModel.Loads.Variable[j, 1, i, 7] / _beamModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _beamModel.Loads.StartEndVariable[j, 2, 7] - _beamModel.Loads.StartEndVariable[j, 1, 7]);
                        varY02 = _beamModel.Loads.Variable[j, 1, i, 7] / _beamModel.UnitsVariables.PsfDivider - varSlope2 * _beamModel.Loads.StartEndVariable[j, 1, 7];

                        // Positions are mirrored: the trapezoid reaching from position 0 to the
                        // end point x2 is passed with L7 − x2 as the fourth argument and x2 as the
                        // fifth, with the end intensity first and varY02 second. The returned V
                        // and M are negated before being added.
                        analysis.Cantilever(_beamModel.Geometry.SpanLength[7], _beamModel.Loads.TribWidthVariable[j, 7] * _beamModel.Loads.Variable[j, 2, i, 7] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[j, 7] * varY02, _beamModel.Geometry.SpanLength[7] - _beamModel.Loads.StartEndVariable[j, 2, 7], _beamModel.Loads.StartEndVariable[j, 2, 7]);

                        Vi[1, i, _beamModel.Geometry.NumberOfSupports] = Vi[1, i, _beamModel.Geometry.NumberOfSupports] + -analysis.V;
                        FEM[1, i, _beamModel.Geometry.NumberOfSupports] = FEM[1, i, _beamModel.Geometry.NumberOfSupports] + -analysis.M;

                        // The trapezoid from position 0 to the start point is subtracted, so only
                        // the segment between the two points remains; the double negation keeps
                        // the sign flip.
                        analysis.Cantilever(_beamModel.Geometry.SpanLength[7], _beamModel.Loads.TribWidthVariable[j, 7] * _beamModel.Loads.Variable[j, 1, i, 7] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[j, 7] * varY02, _beamModel.Geometry.SpanLength[7] - _beamModel.Loads.StartEndVariable[j, 1, 7], _beamModel.Loads.StartEndVariable[j, 1, 7]);

                        Vi[1, i, _beamModel.Geometry.NumberOfSupports] = Vi[1, i, _beamModel.Geometry.NumberOfSupports] - -analysis.V;
                        FEM[1, i, _beamModel.Geometry.NumberOfSupports] = FEM[1, i, _beamModel.Geometry.NumberOfSupports] - -analysis.M;
                    }
                    else
                    {
                        // Pre-combined form of the left-overhang pass, reading the _Precomb arrays
                        // without a case index.
                        var varSlope2 = (_beamModel.Loads.Variable_Precomb[j, 2, 6] / _beamModel.UnitsVariables.PsfDivider - _beamModel.Loads.Variable_Precomb[j, 1, 6] / _beamModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _beamModel.Loads.StartEndVariable_Precomb[j, 2, 6] - _beamModel.Loads.StartEndVariable_Precomb[j, 1, 6]);
                        var varY02 = _beamModel.Loads.Variable_Precomb[j, 2, 6] / _beamModel.UnitsVariables.PsfDivider + varSlope2 * (_beamModel.Geometry.SpanLength[6] - _beamModel.Loads.StartEndVariable_Precomb[j, 2, 6]);

                        analysis.Cantilever(_beamModel.Geometry.SpanLength[6], _beamModel.Loads.TribWidthVariable_Precomb[j, 6] * _beamModel.Loads.Variable_Precomb[j, 1, 6] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[j, 6] * varY02, _beamModel.Loads.StartEndVariable_Precomb[j, 1, 6], _beamModel.Geometry.SpanLength[6] - _beamModel.Loads.StartEndVariable_Precomb[j, 1, 6]);

                        Vi[2, i, 0] = Vi[2, i, 0] + analysis.V;
                        FEM[2, i, 0] = FEM[2, i, 0] + analysis.M;
                        analysis.Cantilever(_beamModel.Geometry.SpanLength[6], _beamModel.Loads.TribWidthVariable_Precomb[j, 6] * _beamModel.Loads.Variable_Precomb[j, 2, 6] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[j, 6] * varY02, _beamModel.Loads.StartEndVariable_Precomb[j, 2, 6], _beamModel.Geometry.SpanLength[6] - _beamModel.Loads.StartEndVariable_Precomb[j, 2, 6]);


                        Vi[2, i, 0] = Vi[2, i, 0] - analysis.V;
                        FEM[2, i, 0] = FEM[2, i, 0] - analysis.M;

                        // Pre-combined form of the right-overhang back-extension, using the same
                        // mirrored arguments below.
                        varSlope2 = (_beamModel.Loads.Variable_Precomb[j, 2, 7] / _beamModel.UnitsVariables.PsfDivider - _beamModel.Loads.Variable_Precomb[j, 1, 7] / _beamModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _beamModel.Loads.StartEndVariable_Precomb[j, 2, 7] - _beamModel.Loads.StartEndVariable_Precomb[j, 1, 7]);
                        varY02 = _beamModel.Loads.Variable_Precomb[j, 1, 7] / _beamModel.UnitsVariables.PsfDivider - varSlope2 * _beamModel.Loads.StartEndVariable_Precomb[j, 1, 7];

                        analysis.Cantilever(_beamModel.Geometry.SpanLength[7], _beamModel.Loads.TribWidthVariable_Precomb[j, 7] * _beamModel.Loads.Variable_Precomb[j, 2, 7] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[j, 7] * varY02, _beamModel.Geometry.SpanLength[7] - _beamModel.Loads.StartEndVariable_Precomb[j, 2, 7], _beamModel.Loads.StartEndVariable_Precomb[j, 2, 7]);

                        Vi[1, i, _beamModel.Geometry.NumberOfSupports] = Vi[1, i, _beamModel.Geometry.NumberOfSupports] + -analysis.V;
                        FEM[1, i, _beamModel.Geometry.NumberOfSupports] = FEM[1, i, _beamModel.Geometry.NumberOfSupports] + -analysis.M;

                        analysis.Cantilever(_beamModel.Geometry.SpanLength[7], _beamModel.Loads.TribWidthVariable_Precomb[j, 7] * _beamModel.Loads.Variable_Precomb[j, 1, 7] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[j, 7] * varY02, _beamModel.Geometry.SpanLength[7] - _beamModel.Loads.StartEndVariable_Precomb[j, 1, 7], _beamModel.Loads.StartEndVariable_Precomb[j, 1, 7]);

                        Vi[1, i, _beamModel.Geometry.NumberOfSupports] = Vi[1, i, _beamModel.Geometry.NumberOfSupports] - -analysis.V;
                        FEM[1, i, _beamModel.Geometry.NumberOfSupports] = FEM[1, i, _beamModel.Geometry.NumberOfSupports] - -analysis.M;
                    }
                }
            }

            // For all concentrated Loads on the Cantilever
            for (int i = 1; i < 7; i++)
            {
                // Point loads on the overhangs: the moment is the load times its distance to the
                // support, which is SpanLength[6] − Dist on the left and Dist on the right; the
                // shear is the load itself. P 5 at 1 on a left overhang of 4 adds −15 and −5.
                for (int j = 1; j < 7; j++)
                {
                    if (_beamModel.Loads.PreCombined == "n")
                    {
                        FEM[2, i, 0] = FEM[2, i, 0] + -_beamModel.Loads.Concentrated[j, i, 6] * (_beamModel.Geometry.SpanLength[6] - _beamModel.Loads.Dist[j, 6]);
                        FEM[1, i, _beamModel.Geometry.NumberOfSupports] = FEM[1, i, _beamModel.Geometry.NumberOfSupports] + _beamModel.Loads.Concentrated[j, i, 7] * _beamModel.Loads.Dist[j, 7];

                        Vi[2, i, 0] = Vi[2, i, 0] + -_beamModel.Loads.Concentrated[j, i, 6];
                        Vi[1, i, _beamModel.Geometry.NumberOfSupports] = Vi[1, i, _beamModel.Geometry.NumberOfSupports] + _beamModel.Loads.Concentrated[j, i, 7];
                    }
                    else
                    {
                        // Pre-combined point loads, with the same lever arms.
                        FEM[2, i, 0] = FEM[2, i, 0] + -_beamModel.Loads.Concentrated_Precomb[j, 6] * (_beamModel.Geometry.SpanLength[6] - _beamModel.Loads.Dist_Precomb[j, 6]);
                        FEM[1, i, _beamModel.Geometry.NumberOfSupports] = FEM[1, i, _beamModel.Geometry.NumberOfSupports] + _beamModel.Loads.Concentrated_Precomb[j, 7] * _beamModel.Loads.Dist_Precomb[j, 7];

                        Vi[2, i, 0] = Vi[2, i, 0] + -_beamModel.Loads.Concentrated_Precomb[j, 6];
                        Vi[1, i, _beamModel.Geometry.NumberOfSupports] = Vi[1, i, _beamModel.Geometry.NumberOfSupports] + _beamModel.Loads.Concentrated_Precomb[j, 7];
                    }
                }
            }

            // Applied moment loads on the overhangs, with i again the load case.
            for (int i = 1; i < 7; i++)
            {
                for (int j = 1; j < 7; j++)
                {
                    if (_beamModel.Loads.PreCombined == "n")
                    {
                        // Left overhang: the moment, its position and the remaining length to
                        // SpanLength[6] are passed, and the results are added as returned.
                        analysis.CantileverM(_beamModel.Geometry.SpanLength[6], _beamModel.Loads.Moment[j, i, 6], _beamModel.Loads.DistMoment[j, 6], _beamModel.Geometry.SpanLength[6] - _beamModel.Loads.DistMoment[j, 6]);

                        Vi[2, i, 0] = Vi[2, i, 0] + analysis.V;
                        FEM[2, i, 0] = FEM[2, i, 0] + analysis.M;

                        // Right overhang: positions are mirrored (distance from the free end
                        // first), the moment's sign is reversed, and the returned V and M are
                        // negated before being added.
                        analysis.CantileverM(_beamModel.Geometry.SpanLength[7], -_beamModel.Loads.Moment[j, i, 7], _beamModel.Geometry.SpanLength[7] - _beamModel.Loads.DistMoment[j, 7], _beamModel.Loads.DistMoment[j, 7]);

                        Vi[1, i, _beamModel.Geometry.NumberOfSupports] = Vi[1, i, _beamModel.Geometry.NumberOfSupports] + -analysis.V;
                        FEM[1, i, _beamModel.Geometry.NumberOfSupports] = FEM[1, i, _beamModel.Geometry.NumberOfSupports] + -analysis.M;
                    }
                    else
                    {
                        // Pre-combined left overhang, handled the same way as the per-case call.
                        analysis.CantileverM(_beamModel.Geometry.SpanLength[6], _beamModel.Loads.Moment_Precomb[j, 6], _beamModel.Loads.DistMoment_Precomb[j, 6], _beamModel.Geometry.SpanLength[6] - _beamModel.Loads.DistMoment_Precomb[j, 6]);

                        Vi[2, i, 0] = Vi[2, i, 0] + analysis.V;
                        FEM[2, i, 0] = FEM[2, i, 0] + analysis.M;

                        // Pre-combined right overhang: Moment_Precomb is passed unchanged with
                        // mirrored positions, and the double negation adds V and M as returned.
                        analysis.CantileverM(_beamModel.Geometry.SpanLength[7], _beamModel.Loads.Moment_Precomb[j, 7], _beamModel.Geometry.SpanLength[7] - _beamModel.Loads.DistMoment_Precomb[j, 7], _beamModel.Loads.DistMoment_Precomb[j, 7]);

                        Vi[1, i, _beamModel.Geometry.NumberOfSupports] = Vi[1, i, _beamModel.Geometry.NumberOfSupports] - -analysis.V;
                        FEM[1, i, _beamModel.Geometry.NumberOfSupports] = FEM[1, i, _beamModel.Geometry.NumberOfSupports] - -analysis.M;
                    }
                }
            }
        }
    }
}
