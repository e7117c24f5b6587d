/*
 * Computes, for every span of a continuous one-way slab and for each of six load patterns, the end
 * moments and end shears that result when both ends of a span are held fixed. Uniform, linearly
 * varying, concentrated and applied-moment loads in up to six regions are added onto the same two
 * output arrays, along with a per-pattern self weight. Interior spans use the
 * `FixedFixed`/`FixedFixedM` routines on a single `Analysis` instance. The two overhangs are
 * handled separately with closed-form sums or the `Cantilever`/`CantileverM` routines, and are
 * stored in span slot 0 and slot `NumberOfSupports`. Every step only adds into the arrays, so the
 * blocks can run in any order.
 */
using System;
using OneWaySlabManager.Models;
using Analysis;

namespace OneWaySlabManager.Services
{
    public partial class CalculationsService
    {
        /// <summary>
        /// Both outputs are indexed as [end, pattern, span slot]. End 1 is the start of a span, end
        /// 2 its far end, and index 0 of that dimension is never written. Interior spans fill slots
        /// 1 to `NumberOfSupports`-1. Slot 0 gets only end 2, from the overhang data stored at load
        /// and length index 6. Slot `NumberOfSupports` gets only end 1, from index 7. The method
        /// also writes `Calculations.Stiffness` for each interior span.
        /// </summary>
        private void FixedEndMoments(OneWaySlabModel _oneWaySlabModel, out double[,,] FEM, out double[,,] Vi)
        {
            // One instance serves every call below. Each `FixedFixed`, `FixedFixedM`, `Cantilever`
            // or `CantileverM` call leaves its result in `analysis.V` and `analysis.M`, which are
            // read straight after that call and before the next one overwrites them.
            Analysis.Analysis analysis = new Analysis.Analysis();

            // The sizes fix the limits: patterns 1–6 and span slots 0–7. A `NumberOfSupports`
            // above 7 would index past the span dimension in the overhang blocks.
            FEM = new double[3, 7, 8];
            Vi = new double[3, 7, 8];

            // Sets ends 1 and 2 of patterns 1–6 in all eight span slots to zero. Every later step
            // accumulates with += or -=, so each entry starts from this value.
            for (int j = 0; j < 8; j++)
            {
                for (int copy = 1; copy < 7; copy++)
                {
                    FEM[1, copy, j] = 0.0;
                    FEM[2, copy, j] = 0.0;
                    Vi[1, copy, j] = 0.0;
                    Vi[2, copy, j] = 0.0;
                }
            }

            // Span s runs from support s to support s+1, so N supports give N-1 interior spans.
            // With fewer than two supports this loop and the three interior-span loops below do
            // nothing, and only the overhang blocks contribute.
            for (int span = 1; span < _oneWaySlabModel.Geometry.NumberOfSupports; span++)
            {
                // Relative stiffness taken as 1/L, for example 0.05 for a 20-unit span. A zero
                // span length gives positive infinity under double division rather than an
                // exception.
                _oneWaySlabModel.Calculations.Stiffness[span] = (1.0 / _oneWaySlabModel.Geometry.SpanLength[span]);

                // Patterns 1 to 6 are all filled. In the precombined branch the region loads do
                // not depend on the pattern, so patterns differ only through `W_SW[pattern]`.
                for (int pattern = 1; pattern < 7; pattern++)
                {
                    // Each of regions 1–6 carries its own partial load band, and their effects
                    // simply add.
                    for (int region = 1; region < 7; region++)
                    {
                        // Only the exact lowercase string "n" selects the per-pattern load arrays.
                        // Any other value, including "N", takes the precombined arrays, where
                        // loads are indexed by region and span only.
                        if (_oneWaySlabModel.Loads.PreCombined == "n")
                        {
                            // A band from x1 = `StartEnd[...,1,...]` to x2 = `StartEnd[...,2,...]`
                            // is built as a load from x1 to the span end minus a load from x2 to
                            // the span end. This is the first half. Intensity is tributary width
                            // times pressure divided by `PsfDivider`, passed as both start and end
                            // value because the load is uniform. The first argument 0.0 routes the
                            // results to end 1, and the moment is negated for that end.
                            analysis.FixedFixed(0.0, _oneWaySlabModel.Loads.TribWidth[region, span] * _oneWaySlabModel.Loads.Uniform[region, pattern, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidth[region, span] * _oneWaySlabModel.Loads.Uniform[region, pattern, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.StartEnd[region, 1, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEnd[region, 1, span]);
                            Vi[1, pattern, span] += analysis.V;
                            FEM[1, pattern, span] += -analysis.M;

                            // Subtracts the part from x2 to the span end using the same sign
                            // handling as the previous call, so only the band remains. Example:
                            // span 10, band 2 to 5 gives load 2→10 minus load 5→10, leaving 2→5.
                            analysis.FixedFixed(0.0, _oneWaySlabModel.Loads.TribWidth[region, span] * _oneWaySlabModel.Loads.Uniform[region, pattern, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidth[region, span] * _oneWaySlabModel.Loads.Uniform[region, pattern, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.StartEnd[region, 2, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEnd[region, 2, span]);
                            Vi[1, pattern, span] -= analysis.V;
                            FEM[1, pattern, span] -= -analysis.M;

                            // The same two-step band, now with the span length as the first
                            // argument so the results belong to end 2. Here the moment is added
                            // without negation, which sets the sign convention between the two
                            // ends.
                            analysis.FixedFixed(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.TribWidth[region, span] * _oneWaySlabModel.Loads.Uniform[region, pattern, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidth[region, span] * _oneWaySlabModel.Loads.Uniform[region, pattern, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.StartEnd[region, 1, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEnd[region, 1, span]);
                            Vi[2, pattern, span] += analysis.V;
                            FEM[2, pattern, span] += analysis.M;

                            // Removes the x2-to-end part at end 2. If x2 equals x1 the two calls
                            // cancel and the region adds nothing.
                            analysis.FixedFixed(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.TribWidth[region, span] * _oneWaySlabModel.Loads.Uniform[region, pattern, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidth[region, span] * _oneWaySlabModel.Loads.Uniform[region, pattern, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.StartEnd[region, 2, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEnd[region, 2, span]);
                            Vi[2, pattern, span] -= analysis.V;
                            FEM[2, pattern, span] -= analysis.M;
                        }
                        else
                        {
                            // The same band construction as the "n" branch, reading the
                            // precombined width, pressure and band limits. The pattern index does
                            // not enter the load, so every pattern receives the same contribution.
                            analysis.FixedFixed(0.0, _oneWaySlabModel.Loads.TribWidth_Precomb[region, span] * _oneWaySlabModel.Loads.Uniform_Precomb[region, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidth_Precomb[region, span] * _oneWaySlabModel.Loads.Uniform_Precomb[region, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.StartEnd_Precomb[region, 1, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEnd_Precomb[region, 1, span]);
                            Vi[1, pattern, span] += analysis.V;
                            FEM[1, pattern, span] += -analysis.M;

                            analysis.FixedFixed(0.0, _oneWaySlabModel.Loads.TribWidth_Precomb[region, span] * _oneWaySlabModel.Loads.Uniform_Precomb[region, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidth_Precomb[region, span] * _oneWaySlabModel.Loads.Uniform_Precomb[region, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.StartEnd_Precomb[region, 2, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEnd_Precomb[region, 2, span]);
                            Vi[1, pattern, span] -= analysis.V;
                            FEM[1, pattern, span] -= -analysis.M;

                            analysis.FixedFixed(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.TribWidth_Precomb[region, span] * _oneWaySlabModel.Loads.Uniform_Precomb[region, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidth_Precomb[region, span] * _oneWaySlabModel.Loads.Uniform_Precomb[region, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.StartEnd_Precomb[region, 1, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEnd_Precomb[region, 1, span]);
                            Vi[2, pattern, span] += analysis.V;
                            FEM[2, pattern, span] += analysis.M;

                            analysis.FixedFixed(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.TribWidth_Precomb[region, span] * _oneWaySlabModel.Loads.Uniform_Precomb[region, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidth_Precomb[region, span] * _oneWaySlabModel.Loads.Uniform_Precomb[region, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.StartEnd_Precomb[region, 2, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEnd_Precomb[region, 2, span]);
                            Vi[2, pattern, span] -= analysis.V;
                            FEM[2, pattern, span] -= analysis.M;
                        }
                    }

                    // Self weight is added once per pattern and span, outside the region loop,
                    // using the full-span fixed-end values ±wL²/12 and ±wL/2. Example: `W_SW` =
                    // 0.1, L = 20 gives +3.333 at end 1 and −3.333 at end 2.
                    FEM[1, pattern, span] += _oneWaySlabModel.Calculations.W_SW[pattern] * Math.Pow(_oneWaySlabModel.Geometry.SpanLength[span], 2) / 12;
                    FEM[2, pattern, span] += -_oneWaySlabModel.Calculations.W_SW[pattern] * Math.Pow(_oneWaySlabModel.Geometry.SpanLength[span], 2) / 12;
                    // Shears follow the same sign pattern: +wL/2 at end 1 and −wL/2 at end 2. With
                    // the same numbers that is +1 and −1.
                    Vi[1, pattern, span] += _oneWaySlabModel.Calculations.W_SW[pattern] * _oneWaySlabModel.Geometry.SpanLength[span] / 2;
                    Vi[2, pattern, span] += -_oneWaySlabModel.Calculations.W_SW[pattern] * _oneWaySlabModel.Geometry.SpanLength[span] / 2;
                }
            }

            // A second pass over the same spans and patterns for linearly varying loads. It is
            // independent of the first pass because both only add into the arrays.
            for (int span = 1; span < _oneWaySlabModel.Geometry.NumberOfSupports; span++)
            {
                for (int pattern = 1; pattern < 7; pattern++)
                {
                    for (int region = 1; region < 7; region++)
                    {
                        if (_oneWaySlabModel.Loads.PreCombined == "n")
                        {
                            // Slope of the load per unit length between the two given intensities,
                            // after dividing each by `PsfDivider`. The divisor is floored at 0.1,
                            // so equal or reversed start and end positions do not divide by zero
                            // or a negative length. Instead they produce a steep slope over a 0.1
                            // run.
                            double slope = (_oneWaySlabModel.Loads.Variable[region, 2, pattern, span] / _oneWaySlabModel.UnitsVariables.PsfDivider - _oneWaySlabModel.Loads.Variable[region, 1, pattern, span] / _oneWaySlabModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _oneWaySlabModel.Loads.StartEndVariable[region, 2, span] - _oneWaySlabModel.Loads.StartEndVariable[region, 1, span]);
                            // Extends the line past x2 to the span end: vEnd = w2 + slope·(L −
                            // x2). Example: w1 = 10, w2 = 30, x1 = 2, x2 = 6, L = 10 gives slope 5
                            // and vEnd 50. The value is already divided by `PsfDivider`, so later
                            // it is only multiplied by the tributary width.
                            double vEnd = _oneWaySlabModel.Loads.Variable[region, 2, pattern, span] / _oneWaySlabModel.UnitsVariables.PsfDivider + slope * (_oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEndVariable[region, 2, span]);

                            // The first trapezoid runs from x1 to the span end, with w1 rising to
                            // vEnd. Because vEnd lies on the same line, subtracting the trapezoid
                            // from x2 (w2 to vEnd) leaves exactly the segment x1 to x2. In the
                            // example above: 2→10 going 10→50, minus 6→10 going 30→50, leaves 2→6
                            // going 10→30.
                            analysis.FixedFixed(0.0, _oneWaySlabModel.Loads.TribWidthVariable[region, span] * _oneWaySlabModel.Loads.Variable[region, 1, pattern, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable[region, span] * vEnd, _oneWaySlabModel.Loads.StartEndVariable[region, 1, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEndVariable[region, 1, span]);
                            Vi[1, pattern, span] += analysis.V;
                            FEM[1, pattern, span] += -analysis.M;

                            // Removes the trapezoid from x2 to the span end at end 1. Its start
                            // intensity w2 matches the first trapezoid's value at x2, so nothing
                            // is left beyond x2.
                            analysis.FixedFixed(0.0, _oneWaySlabModel.Loads.TribWidthVariable[region, span] * _oneWaySlabModel.Loads.Variable[region, 2, pattern, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable[region, span] * vEnd, _oneWaySlabModel.Loads.StartEndVariable[region, 2, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEndVariable[region, 2, span]);
                            Vi[1, pattern, span] -= analysis.V;
                            FEM[1, pattern, span] -= -analysis.M;

                            // The same pair evaluated at end 2, with the span length as the first
                            // argument and the moment added without negation.
                            analysis.FixedFixed(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.TribWidthVariable[region, span] * _oneWaySlabModel.Loads.Variable[region, 1, pattern, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable[region, span] * vEnd, _oneWaySlabModel.Loads.StartEndVariable[region, 1, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEndVariable[region, 1, span]);
                            Vi[2, pattern, span] += analysis.V;
                            FEM[2, pattern, span] += analysis.M;

                            analysis.FixedFixed(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.TribWidthVariable[region, span] * _oneWaySlabModel.Loads.Variable[region, 2, pattern, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable[region, span] * vEnd, _oneWaySlabModel.Loads.StartEndVariable[region, 2, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEndVariable[region, 2, span]);
                            Vi[2, pattern, span] -= analysis.V;
                            FEM[2, pattern, span] -= analysis.M;
                        }
                        else
                        {
                            // The precombined variant reads `Variable_Precomb` without a pattern
                            // index. Apart from that, the slope floor and end extrapolation are
                            // the same as above, so each pattern gets identical varying-load
                            // totals.
                            double slope = (_oneWaySlabModel.Loads.Variable_Precomb[region, 2, span] / _oneWaySlabModel.UnitsVariables.PsfDivider - _oneWaySlabModel.Loads.Variable_Precomb[region, 1, span] / _oneWaySlabModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 2, span] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 1, span]);
                            double vEnd = _oneWaySlabModel.Loads.Variable_Precomb[region, 2, span] / _oneWaySlabModel.UnitsVariables.PsfDivider + slope * (_oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 2, span]);

                            analysis.FixedFixed(0.0, _oneWaySlabModel.Loads.TribWidthVariable_Precomb[region, span] * _oneWaySlabModel.Loads.Variable_Precomb[region, 1, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable_Precomb[region, span] * vEnd, _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 1, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 1, span]);
                            Vi[1, pattern, span] += analysis.V;
                            FEM[1, pattern, span] += -analysis.M;

                            analysis.FixedFixed(0.0, _oneWaySlabModel.Loads.TribWidthVariable_Precomb[region, span] * _oneWaySlabModel.Loads.Variable_Precomb[region, 2, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable_Precomb[region, span] * vEnd, _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 2, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 2, span]);
                            Vi[1, pattern, span] -= analysis.V;
                            FEM[1, pattern, span] -= -analysis.M;

                            analysis.FixedFixed(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.TribWidthVariable_Precomb[region, span] * _oneWaySlabModel.Loads.Variable_Precomb[region, 1, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable_Precomb[region, span] * vEnd, _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 1, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 1, span]);
                            Vi[2, pattern, span] += analysis.V;
                            FEM[2, pattern, span] += analysis.M;

                            analysis.FixedFixed(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.TribWidthVariable_Precomb[region, span] * _oneWaySlabModel.Loads.Variable_Precomb[region, 2, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable_Precomb[region, span] * vEnd, _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 2, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 2, span]);
                            Vi[2, pattern, span] -= analysis.V;
                            FEM[2, pattern, span] -= analysis.M;
                        }
                    }
                }
            }

            // Point loads use the closed-form fixed-end expressions directly, with no `Analysis`
            // call. P is neither divided by `PsfDivider` nor multiplied by a tributary width,
            // unlike the distributed loads.
            for (int span = 1; span < _oneWaySlabModel.Geometry.NumberOfSupports; span++)
            {
                for (int pattern = 1; pattern < 7; pattern++)
                {
                    for (int region = 1; region < 7; region++)
                    {
                        if (_oneWaySlabModel.Loads.PreCombined == "n")
                        {
                            // With a = `Dist` and b = L − a: end 1 gets P·a·b²/L² and end 2 gets
                            // −P·a²·b/L². Example: P = 10, a = 4, L = 10 gives +14.4 and −9.6. A
                            // zero P leaves both unchanged.
                            FEM[1, pattern, span] += _oneWaySlabModel.Loads.Concentrated[region, pattern, span] * _oneWaySlabModel.Loads.Dist[region, span] * Math.Pow(_oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.Dist[region, span], 2) / Math.Pow(_oneWaySlabModel.Geometry.SpanLength[span], 2);
                            FEM[2, pattern, span] += -_oneWaySlabModel.Loads.Concentrated[region, pattern, span] * Math.Pow(_oneWaySlabModel.Loads.Dist[region, span], 2) * (_oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.Dist[region, span]) / Math.Pow(_oneWaySlabModel.Geometry.SpanLength[span], 2);
                            // Shear shares are P·b/L at end 1 and −P·a/L at end 2. With the same
                            // numbers that is +6 and −4, whose magnitudes sum to P.
                            Vi[1, pattern, span] += _oneWaySlabModel.Loads.Concentrated[region, pattern, span] * (_oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.Dist[region, span]) / _oneWaySlabModel.Geometry.SpanLength[span];
                            Vi[2, pattern, span] += -_oneWaySlabModel.Loads.Concentrated[region, pattern, span] * _oneWaySlabModel.Loads.Dist[region, span] / _oneWaySlabModel.Geometry.SpanLength[span];
                        }
                        else
                        {
                            // The same closed forms using the precombined point load and position,
                            // which carry no pattern index.
                            FEM[1, pattern, span] += _oneWaySlabModel.Loads.Concentrated_Precomb[region, span] * _oneWaySlabModel.Loads.Dist_Precomb[region, span] * Math.Pow(_oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.Dist_Precomb[region, span], 2) / Math.Pow(_oneWaySlabModel.Geometry.SpanLength[span], 2);
                            FEM[2, pattern, span] += -_oneWaySlabModel.Loads.Concentrated_Precomb[region, span] * Math.Pow(_oneWaySlabModel.Loads.Dist_Precomb[region, span], 2) * (_oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.Dist_Precomb[region, span]) / Math.Pow(_oneWaySlabModel.Geometry.SpanLength[span], 2);
                            Vi[1, pattern, span] += _oneWaySlabModel.Loads.Concentrated_Precomb[region, span] * (_oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.Dist_Precomb[region, span]) / _oneWaySlabModel.Geometry.SpanLength[span];
                            Vi[2, pattern, span] += -_oneWaySlabModel.Loads.Concentrated_Precomb[region, span] * _oneWaySlabModel.Loads.Dist_Precomb[region, span] / _oneWaySlabModel.Geometry.SpanLength[span];
                        }
                    }
                }
            }

            // Applied concentrated moments go through `FixedFixedM`, whose arguments are
            // evaluation point, moment, distance from the start, and remaining length.
            for (int span = 1; span < _oneWaySlabModel.Geometry.NumberOfSupports; span++)
            {
                for (int pattern = 1; pattern < 7; pattern++)
                {
                    for (int region = 1; region < 7; region++)
                    {
                        if (_oneWaySlabModel.Loads.PreCombined == "n")
                        {
                            // At end 1 both the shear and the moment are negated. Distributed
                            // loads negate only the moment, so the sign rule differs between load
                            // types.
                            analysis.FixedFixedM(0.0, _oneWaySlabModel.Loads.Moment[region, pattern, span], _oneWaySlabModel.Loads.DistMoment[region, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.DistMoment[region, span]);
                            Vi[1, pattern, span] += -analysis.V;
                            FEM[1, pattern, span] += -analysis.M;

                            // At end 2 both results are added as returned, with the span length
                            // selecting that end.
                            analysis.FixedFixedM(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.Moment[region, pattern, span], _oneWaySlabModel.Loads.DistMoment[region, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.DistMoment[region, span]);
                            Vi[2, pattern, span] += analysis.V;
                            FEM[2, pattern, span] += analysis.M;
                        }
                        else
                        {
                            // The same two calls on the precombined moment and position, so every
                            // pattern receives the same applied-moment effect.
                            analysis.FixedFixedM(0.0, _oneWaySlabModel.Loads.Moment_Precomb[region, span], _oneWaySlabModel.Loads.DistMoment_Precomb[region, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.DistMoment_Precomb[region, span]);
                            Vi[1, pattern, span] += -analysis.V;
                            FEM[1, pattern, span] += -analysis.M;

                            analysis.FixedFixedM(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.Moment_Precomb[region, span], _oneWaySlabModel.Loads.DistMoment_Precomb[region, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.DistMoment_Precomb[region, span]);
                            Vi[2, pattern, span] += analysis.V;
                            FEM[2, pattern, span] += analysis.M;
                        }
                    }
                }
            }

            // Overhangs: slot 0 end 2 collects the overhang before the first support from index-6
            // data, and slot `NumberOfSupports` end 1 collects the one after the last support from
            // index-7 data. Uniform loads and self weight are summed here as resultant times lever
            // arm, without `Analysis` calls.
            for (int pattern = 1; pattern < 7; pattern++)
            {
                for (int region = 1; region < 7; region++)
                {
                    if (_oneWaySlabModel.Loads.PreCombined == "n")
                    {
                        // Resultant w·(x2 − x1) times the lever arm from the point at
                        // `SpanLength[6]` to the band centroid, so positions on this overhang
                        // count from its outer end. `Math.Max` clamps a negative arm to zero.
                        // Example: w = 0.05, band 0 to 4, length 6 gives 0.2 × 4 = 0.8, stored as
                        // −0.8.
                        FEM[2, pattern, 0] += -_oneWaySlabModel.Loads.TribWidth[region, 6] * _oneWaySlabModel.Loads.Uniform[region, pattern, 6] / _oneWaySlabModel.UnitsVariables.PsfDivider * (_oneWaySlabModel.Loads.StartEnd[region, 2, 6] - _oneWaySlabModel.Loads.StartEnd[region, 1, 6]) * Math.Max(0, _oneWaySlabModel.Geometry.SpanLength[6] - (_oneWaySlabModel.Loads.StartEnd[region, 1, 6] + _oneWaySlabModel.Loads.StartEnd[region, 2, 6]) / 2);
                        // Here the lever arm is the band centroid measured from position 0, so
                        // positions on the far overhang count from the support. Example: w = 0.05,
                        // band 0 to 4 gives 0.2 × 2 = +0.4.
                        FEM[1, pattern, _oneWaySlabModel.Geometry.NumberOfSupports] += _oneWaySlabModel.Loads.TribWidth[region, 7] * _oneWaySlabModel.Loads.Uniform[region, pattern, 7] / _oneWaySlabModel.UnitsVariables.PsfDivider * (_oneWaySlabModel.Loads.StartEnd[region, 2, 7] - _oneWaySlabModel.Loads.StartEnd[region, 1, 7]) * (_oneWaySlabModel.Loads.StartEnd[region, 1, 7] + _oneWaySlabModel.Loads.StartEnd[region, 2, 7]) / 2;
                        // The shear at the support is the band resultant: negative for the slot-0
                        // side and positive for the far side, as in the next line.
                        Vi[2, pattern, 0] += -_oneWaySlabModel.Loads.TribWidth[region, 6] * _oneWaySlabModel.Loads.Uniform[region, pattern, 6] / _oneWaySlabModel.UnitsVariables.PsfDivider * (_oneWaySlabModel.Loads.StartEnd[region, 2, 6] - _oneWaySlabModel.Loads.StartEnd[region, 1, 6]);
                        Vi[1, pattern, _oneWaySlabModel.Geometry.NumberOfSupports] += _oneWaySlabModel.Loads.TribWidth[region, 7] * _oneWaySlabModel.Loads.Uniform[region, pattern, 7] / _oneWaySlabModel.UnitsVariables.PsfDivider * (_oneWaySlabModel.Loads.StartEnd[region, 2, 7] - _oneWaySlabModel.Loads.StartEnd[region, 1, 7]);
                    }
                    else
                    {
                        // The precombined variant of the same sums. Its lever arm L6 minus the
                        // centroid is used as computed, with no clamp at zero.
                        FEM[2, pattern, 0] += -_oneWaySlabModel.Loads.TribWidth_Precomb[region, 6] * _oneWaySlabModel.Loads.Uniform_Precomb[region, 6] / _oneWaySlabModel.UnitsVariables.PsfDivider * (_oneWaySlabModel.Loads.StartEnd_Precomb[region, 2, 6] - _oneWaySlabModel.Loads.StartEnd_Precomb[region, 1, 6]) * (_oneWaySlabModel.Geometry.SpanLength[6] - (_oneWaySlabModel.Loads.StartEnd_Precomb[region, 1, 6] + _oneWaySlabModel.Loads.StartEnd_Precomb[region, 2, 6]) / 2);
                        FEM[1, pattern, _oneWaySlabModel.Geometry.NumberOfSupports] += _oneWaySlabModel.Loads.TribWidth_Precomb[region, 7] * _oneWaySlabModel.Loads.Uniform_Precomb[region, 7] / _oneWaySlabModel.UnitsVariables.PsfDivider * (_oneWaySlabModel.Loads.StartEnd_Precomb[region, 2, 7] - _oneWaySlabModel.Loads.StartEnd_Precomb[region, 1, 7]) * (_oneWaySlabModel.Loads.StartEnd_Precomb[region, 1, 7] + _oneWaySlabModel.Loads.StartEnd_Precomb[region, 2, 7]) / 2;
                        Vi[2, pattern, 0] += -_oneWaySlabModel.Loads.TribWidth_Precomb[region, 6] * _oneWaySlabModel.Loads.Uniform_Precomb[region, 6] / _oneWaySlabModel.UnitsVariables.PsfDivider * (_oneWaySlabModel.Loads.StartEnd_Precomb[region, 2, 6] - _oneWaySlabModel.Loads.StartEnd_Precomb[region, 1, 6]);
                        Vi[1, pattern, _oneWaySlabModel.Geometry.NumberOfSupports] += _oneWaySlabModel.Loads.TribWidth_Precomb[region, 7] * _oneWaySlabModel.Loads.Uniform_Precomb[region, 7] / _oneWaySlabModel.UnitsVariables.PsfDivider * (_oneWaySlabModel.Loads.StartEnd_Precomb[region, 2, 7] - _oneWaySlabModel.Loads.StartEnd_Precomb[region, 1, 7]);
                    }
                }

                // Overhang self weight is a full-length uniform load: moment wL²/2 and shear wL.
                // Example: `W_SW` = 0.1 on a length of 4 gives 0.8 and 0.4. Slot 0 takes negative
                // signs and the far overhang positive ones.
                FEM[2, pattern, 0] += -_oneWaySlabModel.Calculations.W_SW[pattern] * Math.Pow(_oneWaySlabModel.Geometry.SpanLength[6], 2) / 2;
                FEM[1, pattern, _oneWaySlabModel.Geometry.NumberOfSupports] += _oneWaySlabModel.Calculations.W_SW[pattern] * Math.Pow(_oneWaySlabModel.Geometry.SpanLength[7], 2) / 2;
                Vi[2, pattern, 0] += -_oneWaySlabModel.Calculations.W_SW[pattern] * _oneWaySlabModel.Geometry.SpanLength[6];
                Vi[1, pattern, _oneWaySlabModel.Geometry.NumberOfSupports] += _oneWaySlabModel.Calculations.W_SW[pattern] * _oneWaySlabModel.Geometry.SpanLength[7];
            }

            // Linearly varying loads on both overhangs use the same difference-of-trapezoids idea
            // as the interior spans, but call `Cantilever`.
            for (int pattern = 1; pattern < 7; pattern++)
            {
                for (int region = 1; region < 7; region++)
                {
                    if (_oneWaySlabModel.Loads.PreCombined == "n")
                    {
                        // Slope and end extrapolation for the slot-0 overhang match the interior
                        // formula, including the 0.1 floor, with the line carried to
                        // `SpanLength[6]`.
                        double slopeLast = (_oneWaySlabModel.Loads.Variable[region, 2, pattern, 6] / _oneWaySlabModel.UnitsVariables.PsfDivider - _oneWaySlabModel.Loads.Variable[region, 1, pattern, 6] / _oneWaySlabModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _oneWaySlabModel.Loads.StartEndVariable[region, 2, 6] - _oneWaySlabModel.Loads.StartEndVariable[region, 1, 6]);
                        double vEndLast = _oneWaySlabModel.Loads.Variable[region, 2, pattern, 6] / _oneWaySlabModel.UnitsVariables.PsfDivider + slopeLast * (_oneWaySlabModel.Geometry.SpanLength[6] - _oneWaySlabModel.Loads.StartEndVariable[region, 2, 6]);

                        // The trapezoid from x1 to the overhang end, w1 rising to vEndLast.
                        // Results are added to slot 0 end 2 without negation.
                        analysis.Cantilever(_oneWaySlabModel.Geometry.SpanLength[6], _oneWaySlabModel.Loads.TribWidthVariable[region, 6] * _oneWaySlabModel.Loads.Variable[region, 1, pattern, 6] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable[region, 6] * vEndLast, _oneWaySlabModel.Loads.StartEndVariable[region, 1, 6], _oneWaySlabModel.Geometry.SpanLength[6] - _oneWaySlabModel.Loads.StartEndVariable[region, 1, 6]);
                        Vi[2, pattern, 0] += analysis.V;
                        FEM[2, pattern, 0] += analysis.M;

                        // Subtracts the trapezoid from x2 to the end, leaving only the segment x1
                        // to x2 on the slot-0 overhang.
                        analysis.Cantilever(_oneWaySlabModel.Geometry.SpanLength[6], _oneWaySlabModel.Loads.TribWidthVariable[region, 6] * _oneWaySlabModel.Loads.Variable[region, 2, pattern, 6] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable[region, 6] * vEndLast, _oneWaySlabModel.Loads.StartEndVariable[region, 2, 6], _oneWaySlabModel.Geometry.SpanLength[6] - _oneWaySlabModel.Loads.StartEndVariable[region, 2, 6]);
                        Vi[2, pattern, 0] -= analysis.V;
                        FEM[2, pattern, 0] -= analysis.M;

                        // The same slope rule for the far overhang, using index-7 data.
                        double slopeNext = (_oneWaySlabModel.Loads.Variable[region, 2, pattern, 7] / _oneWaySlabModel.UnitsVariables.PsfDivider - _oneWaySlabModel.Loads.Variable[region, 1, pattern, 7] / _oneWaySlabModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _oneWaySlabModel.Loads.StartEndVariable[region, 2, 7] - _oneWaySlabModel.Loads.StartEndVariable[region, 1, 7]);
                        // Extrapolates backward to position 0 instead of forward: vNext = w1 −
                        // slope·x1. Example: w1 = 20, w2 = 40, x1 = 2, x2 = 4 gives slope 10 and
                        // vNext 0.
                        double vNext = _oneWaySlabModel.Loads.Variable[region, 1, pattern, 7] / _oneWaySlabModel.UnitsVariables.PsfDivider - slopeNext * _oneWaySlabModel.Loads.StartEndVariable[region, 1, 7];

                        // Mirrored call: the load runs from position 0 (intensity vNext) to x2
                        // (w2), passed with start L7 − x2 and length x2, so `Cantilever` sees it
                        // from the other end. Both results are negated into end 1 of the last
                        // slot.
                        analysis.Cantilever(_oneWaySlabModel.Geometry.SpanLength[7], _oneWaySlabModel.Loads.TribWidthVariable[region, 7] * _oneWaySlabModel.Loads.Variable[region, 2, pattern, 7] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable[region, 7] * vNext, _oneWaySlabModel.Geometry.SpanLength[7] - _oneWaySlabModel.Loads.StartEndVariable[region, 2, 7], _oneWaySlabModel.Loads.StartEndVariable[region, 2, 7]);
                        Vi[1, pattern, _oneWaySlabModel.Geometry.NumberOfSupports] += -analysis.V;
                        FEM[1, pattern, _oneWaySlabModel.Geometry.NumberOfSupports] += -analysis.M;

                        // Subtracts the 0-to-x1 piece with the double negation `-= -`, leaving x1
                        // to x2. In the example: 0→4 going 0→40, minus 0→2 going 0→20, leaves 2→4
                        // going 20→40.
                        analysis.Cantilever(_oneWaySlabModel.Geometry.SpanLength[7], _oneWaySlabModel.Loads.TribWidthVariable[region, 7] * _oneWaySlabModel.Loads.Variable[region, 1, pattern, 7] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable[region, 7] * vNext, _oneWaySlabModel.Geometry.SpanLength[7] - _oneWaySlabModel.Loads.StartEndVariable[region, 1, 7], _oneWaySlabModel.Loads.StartEndVariable[region, 1, 7]);
                        Vi[1, pattern, _oneWaySlabModel.Geometry.NumberOfSupports] -= -analysis.V;
                        FEM[1, pattern, _oneWaySlabModel.Geometry.NumberOfSupports] -= -analysis.M;
                    }
                    else
                    {
                        // The precombined slot-0 overhang repeats the same extrapolation and
                        // subtraction with arrays that have no pattern index.
                        double slopeLast = (_oneWaySlabModel.Loads.Variable_Precomb[region, 2, 6] / _oneWaySlabModel.UnitsVariables.PsfDivider - _oneWaySlabModel.Loads.Variable_Precomb[region, 1, 6] / _oneWaySlabModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 2, 6] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 1, 6]);
                        double vEndLast = _oneWaySlabModel.Loads.Variable_Precomb[region, 2, 6] / _oneWaySlabModel.UnitsVariables.PsfDivider + slopeLast * (_oneWaySlabModel.Geometry.SpanLength[6] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 2, 6]);

                        analysis.Cantilever(_oneWaySlabModel.Geometry.SpanLength[6], _oneWaySlabModel.Loads.TribWidthVariable_Precomb[region, 6] * _oneWaySlabModel.Loads.Variable_Precomb[region, 1, 6] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable_Precomb[region, 6] * vEndLast, _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 1, 6], _oneWaySlabModel.Geometry.SpanLength[6] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 1, 6]);
                        Vi[2, pattern, 0] += analysis.V;
                        FEM[2, pattern, 0] += analysis.M;

                        analysis.Cantilever(_oneWaySlabModel.Geometry.SpanLength[6], _oneWaySlabModel.Loads.TribWidthVariable_Precomb[region, 6] * _oneWaySlabModel.Loads.Variable_Precomb[region, 2, 6] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable_Precomb[region, 6] * vEndLast, _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 2, 6], _oneWaySlabModel.Geometry.SpanLength[6] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 2, 6]);
                        Vi[2, pattern, 0] -= analysis.V;
                        FEM[2, pattern, 0] -= analysis.M;

                        // The precombined far overhang uses the same backward extrapolation to
                        // position 0 and mirrored positions as the "n" branch.
                        double slopeNext = (_oneWaySlabModel.Loads.Variable_Precomb[region, 2, 7] / _oneWaySlabModel.UnitsVariables.PsfDivider - _oneWaySlabModel.Loads.Variable_Precomb[region, 1, 7] / _oneWaySlabModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 2, 7] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 1, 7]);
                        double vNext = _oneWaySlabModel.Loads.Variable_Precomb[region, 1, 7] / _oneWaySlabModel.UnitsVariables.PsfDivider - slopeNext * _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 1, 7];

                        analysis.Cantilever(_oneWaySlabModel.Geometry.SpanLength[7], _oneWaySlabModel.Loads.TribWidthVariable_Precomb[region, 7] * _oneWaySlabModel.Loads.Variable_Precomb[region, 2, 7] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable_Precomb[region, 7] * vNext, _oneWaySlabModel.Geometry.SpanLength[7] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 2, 7], _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 2, 7]);
                        Vi[1, pattern, _oneWaySlabModel.Geometry.NumberOfSupports] += -analysis.V;
                        FEM[1, pattern, _oneWaySlabModel.Geometry.NumberOfSupports] += -analysis.M;

                        analysis.Cantilever(_oneWaySlabModel.Geometry.SpanLength[7], _oneWaySlabModel.Loads.TribWidthVariable_Precomb[region, 7] * _oneWaySlabModel.Loads.Variable_Precomb[region, 1, 7] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable_Precomb[region, 7] * vNext, _oneWaySlabModel.Geometry.SpanLength[7] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 1, 7], _oneWaySlabModel.Loads.StartEndVariable_Precomb[region, 1, 7]);
                        Vi[1, pattern, _oneWaySlabModel.Geometry.NumberOfSupports] -= -analysis.V;
                        FEM[1, pattern, _oneWaySlabModel.Geometry.NumberOfSupports] -= -analysis.M;
                    }
                }
            }

            // Point loads on the overhangs use statics only: moment P times the arm to the support
            // and shear P.
            for (int pattern = 1; pattern < 7; pattern++)
            {
                for (int region = 1; region < 7; region++)
                {
                    if (_oneWaySlabModel.Loads.PreCombined == "n")
                    {
                        // On the slot-0 overhang the arm is `SpanLength[6]` minus the position, so
                        // distance counts from the outer end. Example: P = 5, length 4, position 1
                        // gives −15.
                        FEM[2, pattern, 0] += -_oneWaySlabModel.Loads.Concentrated[region, pattern, 6] * (_oneWaySlabModel.Geometry.SpanLength[6] - _oneWaySlabModel.Loads.Dist[region, 6]);
                        // On the far overhang the position itself is the arm, since distances
                        // count from the support there. Example: P = 5 at 3 gives +15.
                        FEM[1, pattern, _oneWaySlabModel.Geometry.NumberOfSupports] += _oneWaySlabModel.Loads.Concentrated[region, pattern, 7] * _oneWaySlabModel.Loads.Dist[region, 7];
                        Vi[2, pattern, 0] += -_oneWaySlabModel.Loads.Concentrated[region, pattern, 6];
                        Vi[1, pattern, _oneWaySlabModel.Geometry.NumberOfSupports] += _oneWaySlabModel.Loads.Concentrated[region, pattern, 7];
                    }
                    else
                    {
                        FEM[2, pattern, 0] += -_oneWaySlabModel.Loads.Concentrated_Precomb[region, 6] * (_oneWaySlabModel.Geometry.SpanLength[6] - _oneWaySlabModel.Loads.Dist_Precomb[region, 6]);
                        FEM[1, pattern, _oneWaySlabModel.Geometry.NumberOfSupports] += _oneWaySlabModel.Loads.Concentrated_Precomb[region, 7] * _oneWaySlabModel.Loads.Dist_Precomb[region, 7];
                        Vi[2, pattern, 0] += -_oneWaySlabModel.Loads.Concentrated_Precomb[region, 6];
                        Vi[1, pattern, _oneWaySlabModel.Geometry.NumberOfSupports] += _oneWaySlabModel.Loads.Concentrated_Precomb[region, 7];
                    }
                }
            }

            // Applied moments on the overhangs go through `CantileverM` with the same position
            // conventions as the distributed loads on each side.
            for (int pattern = 1; pattern < 7; pattern++)
            {
                for (int region = 1; region < 7; region++)
                {
                    if (_oneWaySlabModel.Loads.PreCombined == "n")
                    {
                        // Slot-0 overhang: the moment is passed as given with position d and
                        // remaining length L6 − d, and both results are added.
                        analysis.CantileverM(_oneWaySlabModel.Geometry.SpanLength[6], _oneWaySlabModel.Loads.Moment[region, pattern, 6], _oneWaySlabModel.Loads.DistMoment[region, 6], _oneWaySlabModel.Geometry.SpanLength[6] - _oneWaySlabModel.Loads.DistMoment[region, 6]);
                        Vi[2, pattern, 0] += analysis.V;
                        FEM[2, pattern, 0] += analysis.M;

                        // Far overhang: the moment is negated going in, positions are mirrored to
                        // L7 − d and d, and both results are negated coming out into end 1.
                        analysis.CantileverM(_oneWaySlabModel.Geometry.SpanLength[7], -_oneWaySlabModel.Loads.Moment[region, pattern, 7], _oneWaySlabModel.Geometry.SpanLength[7] - _oneWaySlabModel.Loads.DistMoment[region, 7], _oneWaySlabModel.Loads.DistMoment[region, 7]);
                        Vi[1, pattern, _oneWaySlabModel.Geometry.NumberOfSupports] += -analysis.V;
                        FEM[1, pattern, _oneWaySlabModel.Geometry.NumberOfSupports] += -analysis.M;
                    }
                    else
                    {
                        // The same slot-0 handling with the precombined moment and position.
                        analysis.CantileverM(_oneWaySlabModel.Geometry.SpanLength[6], _oneWaySlabModel.Loads.Moment_Precomb[region, 6], _oneWaySlabModel.Loads.DistMoment_Precomb[region, 6], _oneWaySlabModel.Geometry.SpanLength[6] - _oneWaySlabModel.Loads.DistMoment_Precomb[region, 6]);
                        Vi[2, pattern, 0] += analysis.V;
                        FEM[2, pattern, 0] += analysis.M;

                        // The precombined far overhang passes the moment without negation and then
                        // applies `-= -` to both results, adding them rather than negating them as
                        // the "n" branch does.
                        analysis.CantileverM(_oneWaySlabModel.Geometry.SpanLength[7], _oneWaySlabModel.Loads.Moment_Precomb[region, 7], _oneWaySlabModel.Geometry.SpanLength[7] - _oneWaySlabModel.Loads.DistMoment_Precomb[region, 7], _oneWaySlabModel.Loads.DistMoment_Precomb[region, 7]);
                        Vi[1, pattern, _oneWaySlabModel.Geometry.NumberOfSupports] -= -analysis.V;
                        FEM[1, pattern, _oneWaySlabModel.Geometry.NumberOfSupports] -= -analysis.M;
                    }
                }
            }
        }
    }
}
