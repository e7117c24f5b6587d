/*
 * Computes shear, moment and deflection at position X on one span for each of six load cases; on
 * spans between supports it also computes the two slopes. It does this by adding up closed-form
 * results from one reusable Analysis object, one applied load at a time. Results are added into
 * OutputVariables at [loc, v, span], so the caller must clear those cells first and must already
 * have filled M_Support for the span's two end supports. Per-case load arrays are used when
 * PreCombined is "n"; otherwise the _Precomb arrays, which have no case index, are added
 * identically into all six cases. Partial and linearly varying loads are built by subtracting one
 * load that runs to a span end from another, and span 7 is worked in the mirrored coordinate
 * SpanLength − X.
 */
using System;
using System.Linq;
using OneWaySlabManager.Models;

namespace OneWaySlabManager.Services
{
    public partial class CalculationsService
    {
        #region Span Analysis Methods

        /// <summary>
        /// Accumulates shear, moment, slope, and deflection at X on the given span for each load case by superposing the applied loads.
        /// Spans below the number of supports are treated as pinned-pinned spans with support moments; spans 6 and 7 are the left and right cantilevers.
        /// </summary>
        private void ShearMoment_atX(OneWaySlabModel _oneWaySlabModel, int loc, int span, double X)
        {
            // One Analysis instance serves every load below. Each call overwrites its V, M,
            // SlopeTop, SlopeBot and Deflect, so each result is added into the outputs straight
            // after its call, before the next call replaces it.
            Analysis.Analysis analysis = new Analysis.Analysis(1.0, 1.0);

            // v walks load cases 1 to 6; slot 0 of the case dimension is never touched here. Every
            // branch below adds or subtracts into V, M, Delta (and the slope arrays on pinned
            // spans) and never assigns, so whatever those cells held beforehand stays in the sum.
            for (int v = 1; v <= 6; v++)
            {
                // Exact, case-sensitive string test. Only "n" selects the per-case arrays indexed
                // by v; any other value, including null or "N", falls to the precombined branch.
                if (_oneWaySlabModel.Loads.PreCombined == "n")
                {

                    // Spans numbered below NumberOfSupports are solved as simply supported spans,
                    // with end moments added later from M_Support[span] and M_Support[span + 1]. A
                    // span index that is not below NumberOfSupports and is neither 6 nor 7 matches
                    // no branch and adds nothing. If NumberOfSupports exceeds 6, span 6 is taken
                    // by this branch rather than the cantilever one.
                    if (span < _oneWaySlabModel.Geometry.NumberOfSupports)
                    {
                        // Self-weight W_SW[v] is passed with equal start and end intensity, start
                        // position 0 and length SpanLength, so it covers the whole span. On these
                        // spans every added load adds V, M and both slopes but subtracts Deflect
                        // from Delta; removed loads reverse all five signs, so one convention
                        // holds throughout.
                        analysis.PinnedPinned(X, _oneWaySlabModel.Calculations.W_SW[v], _oneWaySlabModel.Calculations.W_SW[v], 0, _oneWaySlabModel.Geometry.SpanLength[span]);
                        _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                        _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                        // SlopeTop from Analysis feeds SlopeLeft, and SlopeBot feeds SlopeRight,
                        // here and in every pinned block below.
                        _oneWaySlabModel.OutputVariables.SlopeLeft[loc, v, span] += analysis.SlopeTop;
                        _oneWaySlabModel.OutputVariables.SlopeRight[loc, v, span] += analysis.SlopeBot;
                        _oneWaySlabModel.OutputVariables.Delta[loc, v, span] -= analysis.Deflect;


                        // Up to six partial uniform loads per span. Each is a load from its start
                        // point to the span's right end, minus an equal load from its end point to
                        // the right end, which leaves only the stretch between start and end.
                        // Example: L = 20, start 5, end 12 gives 5..20 minus 12..20, a net load
                        // over 5..12. Both intensities are TribWidth × Uniform / PsfDivider, so
                        // the load is constant.
                        for (int u = 1; u <= 6; u++)
                        {
                            // Math.Min clamps the start to the span length: a start of 25 on a 20
                            // span becomes position 20 with remaining length 0. The fourth and
                            // fifth arguments always sum to SpanLength.
                            analysis.PinnedPinned(X, _oneWaySlabModel.Loads.TribWidth[u, span] * _oneWaySlabModel.Loads.Uniform[u, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidth[u, span] * _oneWaySlabModel.Loads.Uniform[u, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEnd[u, 1, span]), _oneWaySlabModel.Geometry.SpanLength[span] - Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEnd[u, 1, span]));
                            _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                            _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                            _oneWaySlabModel.OutputVariables.SlopeLeft[loc, v, span] += analysis.SlopeTop;
                            _oneWaySlabModel.OutputVariables.SlopeRight[loc, v, span] += analysis.SlopeBot;
                            _oneWaySlabModel.OutputVariables.Delta[loc, v, span] -= analysis.Deflect;

                            // Same intensity, from the end point StartEnd[u, 2] to the right end;
                            // its results are subtracted below. If the end lies before the start,
                            // the net load between them has the opposite sign.
                            analysis.PinnedPinned(X, _oneWaySlabModel.Loads.TribWidth[u, span] * _oneWaySlabModel.Loads.Uniform[u, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidth[u, span] * _oneWaySlabModel.Loads.Uniform[u, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEnd[u, 2, span]), _oneWaySlabModel.Geometry.SpanLength[span] - Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEnd[u, 2, span]));
                            // Signs here reverse the add block above: V, M and slopes are
                            // subtracted, and Deflect is added back to Delta.
                            _oneWaySlabModel.OutputVariables.V[loc, v, span] -= analysis.V;
                            _oneWaySlabModel.OutputVariables.M[loc, v, span] -= analysis.M;
                            _oneWaySlabModel.OutputVariables.SlopeLeft[loc, v, span] -= analysis.SlopeTop;
                            _oneWaySlabModel.OutputVariables.SlopeRight[loc, v, span] -= analysis.SlopeBot;
                            _oneWaySlabModel.OutputVariables.Delta[loc, v, span] += analysis.Deflect;


                        }

                        // Linearly varying loads. Intensity runs from Variable[u, 1] at
                        // StartEndVariable[u, 1] to Variable[u, 2] at StartEndVariable[u, 2]; each
                        // intensity is divided by PsfDivider and scaled by TribWidthVariable.
                        for (int u = 1; u <= 6; u++)
                        {
                            // z is the change in intensity per unit length. The Math.Max floor of
                            // 0.1 keeps the divisor positive when the two positions coincide or
                            // are reversed, so z stays finite. For example, equal positions with
                            // intensities 10 and 30 give z = 20 / 0.1 = 200.
                            double z = ((_oneWaySlabModel.Loads.Variable[u, 2, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider - _oneWaySlabModel.Loads.Variable[u, 1, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _oneWaySlabModel.Loads.StartEndVariable[u, 2, span] - _oneWaySlabModel.Loads.StartEndVariable[u, 1, span]));
                            // w extends the same straight line to the span's right end. Example:
                            // intensities 10 and 30 at positions 2 and 6 on a span of 10 give z =
                            // 20 / 4 = 5 and w = 30 + 5 × 4 = 50.
                            double w = _oneWaySlabModel.Loads.Variable[u, 2, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider + z * (_oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEndVariable[u, 2, span]);
                            // First ramp starts at the clamped start position with intensity
                            // Variable[u, 1] and reaches w at the right end. In the example above
                            // it runs from 10 at 2 up to 50 at 10.
                            analysis.PinnedPinned(X, _oneWaySlabModel.Loads.TribWidthVariable[u, span] * _oneWaySlabModel.Loads.Variable[u, 1, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable[u, span] * w, Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEndVariable[u, 1, span]), _oneWaySlabModel.Geometry.SpanLength[span] - Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEndVariable[u, 1, span]));
                            _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                            _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                            _oneWaySlabModel.OutputVariables.SlopeLeft[loc, v, span] += analysis.SlopeTop;
                            _oneWaySlabModel.OutputVariables.SlopeRight[loc, v, span] += analysis.SlopeBot;
                            _oneWaySlabModel.OutputVariables.Delta[loc, v, span] -= analysis.Deflect;

                            // Second ramp starts at the end position with Variable[u, 2] and also
                            // reaches w at the right end, so it has the same slope as the first.
                            // In the example it runs from 30 at 6 to 50 at 10; subtracting it
                            // cancels everything right of 6 and leaves 10 rising to 30 over 2..6.
                            analysis.PinnedPinned(X, _oneWaySlabModel.Loads.TribWidthVariable[u, span] * _oneWaySlabModel.Loads.Variable[u, 2, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable[u, span] * w, Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEndVariable[u, 2, span]), _oneWaySlabModel.Geometry.SpanLength[span] - Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEndVariable[u, 2, span]));
                            _oneWaySlabModel.OutputVariables.V[loc, v, span] -= analysis.V;
                            _oneWaySlabModel.OutputVariables.M[loc, v, span] -= analysis.M;
                            _oneWaySlabModel.OutputVariables.SlopeLeft[loc, v, span] -= analysis.SlopeTop;
                            _oneWaySlabModel.OutputVariables.SlopeRight[loc, v, span] -= analysis.SlopeBot;
                            _oneWaySlabModel.OutputVariables.Delta[loc, v, span] += analysis.Deflect;


                        }

                        // Concentrated loads Concentrated[u, v] at distance Dist[u] from the left
                        // end. The two position arguments are Dist and SpanLength − Dist; unlike
                        // the distributed loads, they are not clamped.
                        for (int u = 1; u <= 6; u++)
                        {
                            analysis.PinnedPinned(X, _oneWaySlabModel.Loads.Concentrated[u, v, span], _oneWaySlabModel.Loads.Dist[u, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.Dist[u, span]);
                            _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                            _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                            _oneWaySlabModel.OutputVariables.SlopeLeft[loc, v, span] += analysis.SlopeTop;
                            _oneWaySlabModel.OutputVariables.SlopeRight[loc, v, span] += analysis.SlopeBot;
                            _oneWaySlabModel.OutputVariables.Delta[loc, v, span] -= analysis.Deflect;
                        }
                        // Applied moments Moment[u, v] at DistMoment[u], passed through
                        // PinnedPinnedM with the same kind of position pair as the point loads.
                        for (int u = 1; u <= 6; u++)
                        {
                            analysis.PinnedPinnedM(X, _oneWaySlabModel.Loads.Moment[u, v, span], _oneWaySlabModel.Loads.DistMoment[u, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.DistMoment[u, span]);
                            _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                            _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                            _oneWaySlabModel.OutputVariables.SlopeLeft[loc, v, span] += analysis.SlopeTop;
                            _oneWaySlabModel.OutputVariables.SlopeRight[loc, v, span] += analysis.SlopeBot;
                            _oneWaySlabModel.OutputVariables.Delta[loc, v, span] -= analysis.Deflect;
                        }
                        // End moment at the span's left support: M_Support[span, v] applied at
                        // position 0 with remaining length SpanLength. M_Support is only read
                        // here, so it must already hold this case's support moments when the
                        // method runs.
                        analysis.PinnedPinnedM(X, _oneWaySlabModel.OutputVariables.M_Support[span, v], 0, _oneWaySlabModel.Geometry.SpanLength[span]);
                        _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                        _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                        _oneWaySlabModel.OutputVariables.SlopeLeft[loc, v, span] += analysis.SlopeTop;
                        _oneWaySlabModel.OutputVariables.SlopeRight[loc, v, span] += analysis.SlopeBot;
                        _oneWaySlabModel.OutputVariables.Delta[loc, v, span] -= analysis.Deflect;
                        // End moment at the right support, read from support index span + 1,
                        // negated, and applied at position SpanLength with remaining length 0.
                        // M_Support therefore needs a row for span + 1 for every interior span
                        // handled.
                        analysis.PinnedPinnedM(X, -_oneWaySlabModel.OutputVariables.M_Support[span + 1, v], _oneWaySlabModel.Geometry.SpanLength[span], 0);
                        _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                        _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                        _oneWaySlabModel.OutputVariables.SlopeLeft[loc, v, span] += analysis.SlopeTop;
                        _oneWaySlabModel.OutputVariables.SlopeRight[loc, v, span] += analysis.SlopeBot;
                        _oneWaySlabModel.OutputVariables.Delta[loc, v, span] -= analysis.Deflect;

                    }

                    else if (span == 6)
                    {
                        // Span 6 is solved with Cantilever at X as given. Only V, M and Delta are
                        // accumulated, and Delta adds Deflect where the pinned branch subtracts
                        // it; the removed loads below subtract it. No support moment term is added
                        // on this span.
                        analysis.Cantilever(X, _oneWaySlabModel.Calculations.W_SW[v], _oneWaySlabModel.Calculations.W_SW[v], 0, _oneWaySlabModel.Geometry.SpanLength[span]);
                        _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                        _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                        _oneWaySlabModel.OutputVariables.Delta[loc, v, span] += analysis.Deflect;




                        // Same start-to-right-end minus end-to-right-end construction as the
                        // pinned uniform loads, with the same Math.Min clamping, fed to
                        // Cantilever.
                        for (int u = 1; u <= 6; u++)
                        {
                            analysis.Cantilever(X, _oneWaySlabModel.Loads.TribWidth[u, span] * _oneWaySlabModel.Loads.Uniform[u, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidth[u, span] * _oneWaySlabModel.Loads.Uniform[u, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEnd[u, 1, span]), _oneWaySlabModel.Geometry.SpanLength[span] - Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEnd[u, 1, span]));
                            _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                            _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                            _oneWaySlabModel.OutputVariables.Delta[loc, v, span] += analysis.Deflect;

                            analysis.Cantilever(X, _oneWaySlabModel.Loads.TribWidth[u, span] * _oneWaySlabModel.Loads.Uniform[u, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidth[u, span] * _oneWaySlabModel.Loads.Uniform[u, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEnd[u, 2, span]), _oneWaySlabModel.Geometry.SpanLength[span] - Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEnd[u, 2, span]));
                            _oneWaySlabModel.OutputVariables.V[loc, v, span] -= analysis.V;
                            _oneWaySlabModel.OutputVariables.M[loc, v, span] -= analysis.M;
                            _oneWaySlabModel.OutputVariables.Delta[loc, v, span] -= analysis.Deflect;

                        }

                        // Same z and w ramp construction as the pinned branch. w is the intensity
                        // extended to the right end of the span, so the two Cantilever ramps
                        // differ only over the stretch between the two positions.
                        for (int u = 1; u <= 6; u++)
                        {
                            double z = ((_oneWaySlabModel.Loads.Variable[u, 2, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider - _oneWaySlabModel.Loads.Variable[u, 1, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _oneWaySlabModel.Loads.StartEndVariable[u, 2, span] - _oneWaySlabModel.Loads.StartEndVariable[u, 1, span]));
                            double w = _oneWaySlabModel.Loads.Variable[u, 2, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider + z * (_oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEndVariable[u, 2, span]);
                            analysis.Cantilever(X, _oneWaySlabModel.Loads.TribWidthVariable[u, span] * _oneWaySlabModel.Loads.Variable[u, 1, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable[u, span] * w, Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEndVariable[u, 1, span]), _oneWaySlabModel.Geometry.SpanLength[span] - Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEndVariable[u, 1, span]));
                            _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                            _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                            _oneWaySlabModel.OutputVariables.Delta[loc, v, span] += analysis.Deflect;

                            analysis.Cantilever(X, _oneWaySlabModel.Loads.TribWidthVariable[u, span] * _oneWaySlabModel.Loads.Variable[u, 2, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable[u, span] * w, Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEndVariable[u, 2, span]), _oneWaySlabModel.Geometry.SpanLength[span] - Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEndVariable[u, 2, span]));
                            _oneWaySlabModel.OutputVariables.V[loc, v, span] -= analysis.V;
                            _oneWaySlabModel.OutputVariables.M[loc, v, span] -= analysis.M;
                            _oneWaySlabModel.OutputVariables.Delta[loc, v, span] -= analysis.Deflect;


                        }

                        // Point loads at Dist[u] measured from X = 0, unclamped, added with the
                        // signs used for every added load on this span.
                        for (int u = 1; u <= 6; u++)
                        {
                            analysis.Cantilever(X, _oneWaySlabModel.Loads.Concentrated[u, v, span], _oneWaySlabModel.Loads.Dist[u, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.Dist[u, span]);
                            _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                            _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                            _oneWaySlabModel.OutputVariables.Delta[loc, v, span] += analysis.Deflect;
                        }
                        // Applied moments through CantileverM at DistMoment[u], added with the
                        // same signs as the point loads.
                        for (int u = 1; u <= 6; u++)
                        {
                            analysis.CantileverM(X, _oneWaySlabModel.Loads.Moment[u, v, span], _oneWaySlabModel.Loads.DistMoment[u, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.DistMoment[u, span]);
                            _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                            _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                            _oneWaySlabModel.OutputVariables.Delta[loc, v, span] += analysis.Deflect;
                        }
                    }
                    else if (span == 7)
                    {
                        // Span 7 is evaluated at SpanLength − X, which measures the coordinate
                        // from the opposite end, so every Cantilever call here receives mirrored
                        // positions. Because the axis is reversed, shear is subtracted for added
                        // loads while M and Delta are added. Self-weight still covers the whole
                        // span.
                        analysis.Cantilever(_oneWaySlabModel.Geometry.SpanLength[span] - X, _oneWaySlabModel.Calculations.W_SW[v], _oneWaySlabModel.Calculations.W_SW[v], 0, _oneWaySlabModel.Geometry.SpanLength[span]);
                        _oneWaySlabModel.OutputVariables.V[loc, v, span] -= analysis.V;
                        _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                        _oneWaySlabModel.OutputVariables.Delta[loc, v, span] += analysis.Deflect;
                        // Mirrored step construction: each piece runs from the span's X = 0 end to
                        // a load point instead of from a load point to the far end. The
                        // StartEnd[u, 2] piece is added and the StartEnd[u, 1] piece is removed,
                        // leaving load only between start and end.
                        for (int u = 1; u <= 6; u++)
                        {
                            // Mirrored start L − min(L, end) with length min(L, end) covers
                            // original positions 0..end. Example: L = 8, start 2, end 5 gives
                            // mirrored start 3 and length 5 (original 0..5). The next call gives
                            // mirrored start 6 and length 2 (original 0..2), so the difference
                            // covers 2..5.
                            analysis.Cantilever(_oneWaySlabModel.Geometry.SpanLength[span] - X, _oneWaySlabModel.Loads.TribWidth[u, span] * _oneWaySlabModel.Loads.Uniform[u, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidth[u, span] * _oneWaySlabModel.Loads.Uniform[u, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Geometry.SpanLength[span] - Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEnd[u, 2, span]), Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEnd[u, 2, span]));
                            _oneWaySlabModel.OutputVariables.V[loc, v, span] -= analysis.V;
                            _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                            _oneWaySlabModel.OutputVariables.Delta[loc, v, span] += analysis.Deflect;

                            // Removal block: every sign reverses the add block above, with V added
                            // back and M and Delta subtracted.
                            analysis.Cantilever(_oneWaySlabModel.Geometry.SpanLength[span] - X, _oneWaySlabModel.Loads.TribWidth[u, span] * _oneWaySlabModel.Loads.Uniform[u, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidth[u, span] * _oneWaySlabModel.Loads.Uniform[u, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Geometry.SpanLength[span] - Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEnd[u, 1, span]), Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEnd[u, 1, span]));
                            _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                            _oneWaySlabModel.OutputVariables.M[loc, v, span] -= analysis.M;
                            _oneWaySlabModel.OutputVariables.Delta[loc, v, span] -= analysis.Deflect;

                        }

                        // Mirrored ramps: both pieces now meet at X = 0 of the span instead of at
                        // its far end.
                        for (int u = 1; u <= 6; u++)
                        {
                            double z = ((_oneWaySlabModel.Loads.Variable[u, 2, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider - _oneWaySlabModel.Loads.Variable[u, 1, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _oneWaySlabModel.Loads.StartEndVariable[u, 2, span] - _oneWaySlabModel.Loads.StartEndVariable[u, 1, span]));
                            // w extends the line back to X = 0 of the span. Example: intensities
                            // 10 and 30 at positions 2 and 6 give z = 5 and w = 10 − 5 × 2 = 0.
                            double w = _oneWaySlabModel.Loads.Variable[u, 1, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider - z * _oneWaySlabModel.Loads.StartEndVariable[u, 1, span];
                            // Added ramp runs from Variable[u, 2] at the end position to w at X =
                            // 0; in the example, from 30 at 6 down to 0 at 0. Positions are
                            // mirrored and clamped to SpanLength.
                            analysis.Cantilever(_oneWaySlabModel.Geometry.SpanLength[span] - X, _oneWaySlabModel.Loads.TribWidthVariable[u, span] * _oneWaySlabModel.Loads.Variable[u, 2, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable[u, span] * w, _oneWaySlabModel.Geometry.SpanLength[span] - Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEndVariable[u, 2, span]), Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEndVariable[u, 2, span]));
                            _oneWaySlabModel.OutputVariables.V[loc, v, span] -= analysis.V;
                            _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                            _oneWaySlabModel.OutputVariables.Delta[loc, v, span] += analysis.Deflect;

                            // Removed ramp runs from Variable[u, 1] at the start position to the
                            // same w at X = 0 (10 at 2 down to 0 at 0 in the example). The
                            // difference leaves 10 rising to 30 over 2..6 and nothing from 0 to 2.
                            analysis.Cantilever(_oneWaySlabModel.Geometry.SpanLength[span] - X, _oneWaySlabModel.Loads.TribWidthVariable[u, span] * _oneWaySlabModel.Loads.Variable[u, 1, v, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable[u, span] * w, _oneWaySlabModel.Geometry.SpanLength[span] - Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEndVariable[u, 1, span]), Math.Min(_oneWaySlabModel.Geometry.SpanLength[span], _oneWaySlabModel.Loads.StartEndVariable[u, 1, span]));
                            _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                            _oneWaySlabModel.OutputVariables.M[loc, v, span] -= analysis.M;
                            _oneWaySlabModel.OutputVariables.Delta[loc, v, span] -= analysis.Deflect;


                        }

                        // Point load position is mirrored to SpanLength − Dist, with Dist
                        // remaining, so Dist is still measured from the span's X = 0 end. Dist is
                        // not clamped.
                        for (int u = 1; u <= 6; u++)
                        {
                            analysis.Cantilever(_oneWaySlabModel.Geometry.SpanLength[span] - X, _oneWaySlabModel.Loads.Concentrated[u, v, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.Dist[u, span], _oneWaySlabModel.Loads.Dist[u, span]);
                            _oneWaySlabModel.OutputVariables.V[loc, v, span] -= analysis.V;
                            _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                            _oneWaySlabModel.OutputVariables.Delta[loc, v, span] += analysis.Deflect;

                        }
                        for (int u = 1; u <= 6; u++)
                        {
                            // The moment value is negated as well as mirrored, since the reversed
                            // axis flips its sense. V is then subtracted and M and Delta are
                            // added, like the other added loads on this span.
                            analysis.CantileverM(_oneWaySlabModel.Geometry.SpanLength[span] - X, -_oneWaySlabModel.Loads.Moment[u, v, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.DistMoment[u, span], _oneWaySlabModel.Loads.DistMoment[u, span]);
                            _oneWaySlabModel.OutputVariables.V[loc, v, span] -= analysis.V;
                            _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                            _oneWaySlabModel.OutputVariables.Delta[loc, v, span] += analysis.Deflect;

                        }
                    }
                }
                else
                    {

                        // Precombined branch: the _Precomb arrays have no case index, so identical
                        // load contributions go into every v from 1 to 6. Among the terms below,
                        // only M_Support[.., v] differs between cases. No self-weight term is
                        // added in this branch, and positions are passed without Math.Min
                        // clamping.
                        if (span < _oneWaySlabModel.Geometry.NumberOfSupports)
                        {

                            for (int u = 1; u <= 6; u++)
                            {
                                // Start-to-right-end load for the precombined uniform case, with
                                // position pair StartEnd_Precomb[u, 1] and SpanLength minus it.
                                analysis.PinnedPinned(X, _oneWaySlabModel.Loads.TribWidth_Precomb[u, span] * _oneWaySlabModel.Loads.Uniform_Precomb[u, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidth_Precomb[u, span] * _oneWaySlabModel.Loads.Uniform_Precomb[u, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.StartEnd_Precomb[u, 1, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEnd_Precomb[u, 1, span]);
                                _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                                _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                                _oneWaySlabModel.OutputVariables.SlopeLeft[loc, v, span] += analysis.SlopeTop;
                                _oneWaySlabModel.OutputVariables.SlopeRight[loc, v, span] += analysis.SlopeBot;
                                _oneWaySlabModel.OutputVariables.Delta[loc, v, span] -= analysis.Deflect;

                                // Matching end-to-right-end load, subtracted below so that only
                                // the start..end stretch remains.
                                analysis.PinnedPinned(X, _oneWaySlabModel.Loads.TribWidth_Precomb[u, span] * _oneWaySlabModel.Loads.Uniform_Precomb[u, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidth_Precomb[u, span] * _oneWaySlabModel.Loads.Uniform_Precomb[u, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.StartEnd_Precomb[u, 2, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEnd_Precomb[u, 2, span]);
                                _oneWaySlabModel.OutputVariables.V[loc, v, span] -= analysis.V;
                                _oneWaySlabModel.OutputVariables.M[loc, v, span] -= analysis.M;
                                _oneWaySlabModel.OutputVariables.SlopeLeft[loc, v, span] -= analysis.SlopeTop;
                                _oneWaySlabModel.OutputVariables.SlopeRight[loc, v, span] -= analysis.SlopeBot;
                                _oneWaySlabModel.OutputVariables.Delta[loc, v, span] += analysis.Deflect;

                            }
                            // Precombined ramps use the same z and w construction.
                            // Variable_Precomb[u, 1] and [u, 2] hold the intensities at the two
                            // StartEndVariable_Precomb positions.
                            for (int u = 1; u <= 6; u++)
                            {
                                double z = (_oneWaySlabModel.Loads.Variable_Precomb[u, 2, span] / _oneWaySlabModel.UnitsVariables.PsfDivider - _oneWaySlabModel.Loads.Variable_Precomb[u, 1, span] / _oneWaySlabModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _oneWaySlabModel.Loads.StartEndVariable_Precomb[u, 2, span] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[u, 1, span]);
                                // w extends the ramp line to the right end of the span. Both calls
                                // share it, so their difference vanishes beyond the end position.
                                double w = _oneWaySlabModel.Loads.Variable_Precomb[u, 2, span] / _oneWaySlabModel.UnitsVariables.PsfDivider + z * (_oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[u, 2, span]);
                                analysis.PinnedPinned(X, _oneWaySlabModel.Loads.TribWidthVariable_Precomb[u, span] * _oneWaySlabModel.Loads.Variable_Precomb[u, 1, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable_Precomb[u, span] * w, _oneWaySlabModel.Loads.StartEndVariable_Precomb[u, 1, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[u, 1, span]);
                                _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                                _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                                _oneWaySlabModel.OutputVariables.SlopeLeft[loc, v, span] += analysis.SlopeTop;
                                _oneWaySlabModel.OutputVariables.SlopeRight[loc, v, span] += analysis.SlopeBot;
                                _oneWaySlabModel.OutputVariables.Delta[loc, v, span] -= analysis.Deflect;

                                analysis.PinnedPinned(X, _oneWaySlabModel.Loads.TribWidthVariable_Precomb[u, span] * _oneWaySlabModel.Loads.Variable_Precomb[u, 2, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable_Precomb[u, span] * w, _oneWaySlabModel.Loads.StartEndVariable_Precomb[u, 2, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[u, 2, span]);
                                _oneWaySlabModel.OutputVariables.V[loc, v, span] -= analysis.V;
                                _oneWaySlabModel.OutputVariables.M[loc, v, span] -= analysis.M;
                                _oneWaySlabModel.OutputVariables.SlopeLeft[loc, v, span] -= analysis.SlopeTop;
                                _oneWaySlabModel.OutputVariables.SlopeRight[loc, v, span] -= analysis.SlopeBot;
                                _oneWaySlabModel.OutputVariables.Delta[loc, v, span] += analysis.Deflect;

                            }

                            // Precombined point loads at Dist_Precomb[u] from the left end, added
                            // with the usual pinned-span signs.
                            for (int u = 1; u <= 6; u++)
                            {
                                analysis.PinnedPinned(X, _oneWaySlabModel.Loads.Concentrated_Precomb[u, span], _oneWaySlabModel.Loads.Dist_Precomb[u, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.Dist_Precomb[u, span]);
                                _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                                _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                                _oneWaySlabModel.OutputVariables.SlopeLeft[loc, v, span] += analysis.SlopeTop;
                                _oneWaySlabModel.OutputVariables.SlopeRight[loc, v, span] += analysis.SlopeBot;
                                _oneWaySlabModel.OutputVariables.Delta[loc, v, span] -= analysis.Deflect;

                            }
                            // Precombined applied moments at DistMoment_Precomb[u], through
                            // PinnedPinnedM.
                            for (int u = 1; u <= 6; u++)
                            {
                                analysis.PinnedPinnedM(X, _oneWaySlabModel.Loads.Moment_Precomb[u, span], _oneWaySlabModel.Loads.DistMoment_Precomb[u, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.DistMoment_Precomb[u, span]);
                                _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                                _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                                _oneWaySlabModel.OutputVariables.SlopeLeft[loc, v, span] += analysis.SlopeTop;
                                _oneWaySlabModel.OutputVariables.SlopeRight[loc, v, span] += analysis.SlopeBot;
                                _oneWaySlabModel.OutputVariables.Delta[loc, v, span] -= analysis.Deflect;
                            }

                            // Support moments are still read per case v, so they are the only term
                            // that can make the six precombined slots differ. As in the per-case
                            // branch, M_Support must be filled before this runs.
                            analysis.PinnedPinnedM(X, _oneWaySlabModel.OutputVariables.M_Support[span, v], 0, _oneWaySlabModel.Geometry.SpanLength[span]);
                            _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                            _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                            _oneWaySlabModel.OutputVariables.SlopeLeft[loc, v, span] += analysis.SlopeTop;
                            _oneWaySlabModel.OutputVariables.SlopeRight[loc, v, span] += analysis.SlopeBot;
                            _oneWaySlabModel.OutputVariables.Delta[loc, v, span] -= analysis.Deflect;

                            // Right end moment from support span + 1, negated and applied at
                            // SpanLength with remaining length 0.
                            analysis.PinnedPinnedM(X, -_oneWaySlabModel.OutputVariables.M_Support[span + 1, v], _oneWaySlabModel.Geometry.SpanLength[span], 0);
                            _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                            _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                            _oneWaySlabModel.OutputVariables.SlopeLeft[loc, v, span] += analysis.SlopeTop;
                            _oneWaySlabModel.OutputVariables.SlopeRight[loc, v, span] += analysis.SlopeBot;
                            _oneWaySlabModel.OutputVariables.Delta[loc, v, span] -= analysis.Deflect;

                        }

                        else if (span == 6)
                        {
                            // Precombined span 6 uses the same step superposition as the per-case
                            // branch, but with unclamped positions and no self-weight.
                            for (int u = 1; u <= 6; u++)
                            {
                                analysis.Cantilever(X, _oneWaySlabModel.Loads.TribWidth_Precomb[u, span] * _oneWaySlabModel.Loads.Uniform_Precomb[u, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidth_Precomb[u, span] * _oneWaySlabModel.Loads.Uniform_Precomb[u, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.StartEnd_Precomb[u, 1, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEnd_Precomb[u, 1, span]);
                                _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                                _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                                _oneWaySlabModel.OutputVariables.Delta[loc, v, span] += analysis.Deflect;

                                analysis.Cantilever(X, _oneWaySlabModel.Loads.TribWidth_Precomb[u, span] * _oneWaySlabModel.Loads.Uniform_Precomb[u, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidth_Precomb[u, span] * _oneWaySlabModel.Loads.Uniform_Precomb[u, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.StartEnd_Precomb[u, 2, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEnd_Precomb[u, 2, span]);
                                _oneWaySlabModel.OutputVariables.V[loc, v, span] -= analysis.V;
                                _oneWaySlabModel.OutputVariables.M[loc, v, span] -= analysis.M;
                                _oneWaySlabModel.OutputVariables.Delta[loc, v, span] -= analysis.Deflect;

                            }

                            // Ramp z and w as elsewhere, with w extended to the right end of the
                            // span so that both Cantilever ramps end at the same intensity.
                            for (int u = 1; u <= 6; u++)
                            {
                                double z = (_oneWaySlabModel.Loads.Variable_Precomb[u, 2, span] / _oneWaySlabModel.UnitsVariables.PsfDivider - _oneWaySlabModel.Loads.Variable_Precomb[u, 1, span] / _oneWaySlabModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _oneWaySlabModel.Loads.StartEndVariable_Precomb[u, 2, span] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[u, 1, span]);
                                double w = _oneWaySlabModel.Loads.Variable_Precomb[u, 2, span] / _oneWaySlabModel.UnitsVariables.PsfDivider + z * (_oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[u, 2, span]);
                                analysis.Cantilever(X, _oneWaySlabModel.Loads.TribWidthVariable_Precomb[u, span] * _oneWaySlabModel.Loads.Variable_Precomb[u, 1, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable_Precomb[u, span] * w, _oneWaySlabModel.Loads.StartEndVariable_Precomb[u, 1, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[u, 1, span]);
                                _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                                _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                                _oneWaySlabModel.OutputVariables.Delta[loc, v, span] += analysis.Deflect;

                                analysis.Cantilever(X, _oneWaySlabModel.Loads.TribWidthVariable_Precomb[u, span] * _oneWaySlabModel.Loads.Variable_Precomb[u, 2, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable_Precomb[u, span] * w, _oneWaySlabModel.Loads.StartEndVariable_Precomb[u, 2, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[u, 2, span]);
                                _oneWaySlabModel.OutputVariables.V[loc, v, span] -= analysis.V;
                                _oneWaySlabModel.OutputVariables.M[loc, v, span] -= analysis.M;
                                _oneWaySlabModel.OutputVariables.Delta[loc, v, span] -= analysis.Deflect;

                            }

                            // Precombined point loads at Dist_Precomb[u] measured from X = 0.
                            for (int u = 1; u <= 6; u++)
                            {
                                analysis.Cantilever(X, _oneWaySlabModel.Loads.Concentrated_Precomb[u, span], _oneWaySlabModel.Loads.Dist_Precomb[u, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.Dist_Precomb[u, span]);
                                _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                                _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                                _oneWaySlabModel.OutputVariables.Delta[loc, v, span] += analysis.Deflect;

                            }
                            // Precombined applied moments through CantileverM, added with the same
                            // signs as the point loads.
                            for (int u = 1; u <= 6; u++)
                            {
                                analysis.CantileverM(X, _oneWaySlabModel.Loads.Moment_Precomb[u, span], _oneWaySlabModel.Loads.DistMoment_Precomb[u, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.DistMoment_Precomb[u, span]);
                                _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                                _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                                _oneWaySlabModel.OutputVariables.Delta[loc, v, span] += analysis.Deflect;

                            }
                        }
                        else if (span == 7)
                        {
                            // Precombined span 7 in the mirrored coordinate SpanLength − X. The
                            // StartEnd_Precomb[u, 2] piece covering 0..end is added and the [u, 1]
                            // piece covering 0..start is removed; V signs run opposite to M and
                            // Delta.
                            for (int u = 1; u <= 6; u++)
                            {
                                analysis.Cantilever(_oneWaySlabModel.Geometry.SpanLength[span] - X, _oneWaySlabModel.Loads.TribWidth_Precomb[u, span] * _oneWaySlabModel.Loads.Uniform_Precomb[u, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidth_Precomb[u, span] * _oneWaySlabModel.Loads.Uniform_Precomb[u, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEnd_Precomb[u, 2, span], _oneWaySlabModel.Loads.StartEnd_Precomb[u, 2, span]);
                                _oneWaySlabModel.OutputVariables.V[loc, v, span] -= analysis.V;
                                _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                                _oneWaySlabModel.OutputVariables.Delta[loc, v, span] += analysis.Deflect;
                                analysis.Cantilever(_oneWaySlabModel.Geometry.SpanLength[span] - X, _oneWaySlabModel.Loads.TribWidth_Precomb[u, span] * _oneWaySlabModel.Loads.Uniform_Precomb[u, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidth_Precomb[u, span] * _oneWaySlabModel.Loads.Uniform_Precomb[u, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEnd_Precomb[u, 1, span], _oneWaySlabModel.Loads.StartEnd_Precomb[u, 1, span]);
                                _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                                _oneWaySlabModel.OutputVariables.M[loc, v, span] -= analysis.M;
                                _oneWaySlabModel.OutputVariables.Delta[loc, v, span] -= analysis.Deflect;

                            }

                            for (int u = 1; u <= 6; u++)
                            {
                                double z = (_oneWaySlabModel.Loads.Variable_Precomb[u, 2, span] / _oneWaySlabModel.UnitsVariables.PsfDivider - _oneWaySlabModel.Loads.Variable_Precomb[u, 1, span] / _oneWaySlabModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _oneWaySlabModel.Loads.StartEndVariable_Precomb[u, 2, span] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[u, 1, span]);
                                // w extends the precombined ramp back to X = 0 of the span, where
                                // both mirrored ramps meet.
                                double w = _oneWaySlabModel.Loads.Variable_Precomb[u, 1, span] / _oneWaySlabModel.UnitsVariables.PsfDivider - z * _oneWaySlabModel.Loads.StartEndVariable_Precomb[u, 1, span];
                                // Added ramp runs from Variable_Precomb[u, 2] at the end position
                                // to w at X = 0. The next call removes the ramp from the start
                                // position, leaving only start..end.
                                analysis.Cantilever(_oneWaySlabModel.Geometry.SpanLength[span] - X, _oneWaySlabModel.Loads.TribWidthVariable_Precomb[u, span] * _oneWaySlabModel.Loads.Variable_Precomb[u, 2, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable_Precomb[u, span] * w, _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[u, 2, span], _oneWaySlabModel.Loads.StartEndVariable_Precomb[u, 2, span]);
                                _oneWaySlabModel.OutputVariables.V[loc, v, span] -= analysis.V;
                                _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                                _oneWaySlabModel.OutputVariables.Delta[loc, v, span] += analysis.Deflect;

                                analysis.Cantilever(_oneWaySlabModel.Geometry.SpanLength[span] - X, _oneWaySlabModel.Loads.TribWidthVariable_Precomb[u, span] * _oneWaySlabModel.Loads.Variable_Precomb[u, 1, span] / _oneWaySlabModel.UnitsVariables.PsfDivider, _oneWaySlabModel.Loads.TribWidthVariable_Precomb[u, span] * w, _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.StartEndVariable_Precomb[u, 1, span], _oneWaySlabModel.Loads.StartEndVariable_Precomb[u, 1, span]);
                                _oneWaySlabModel.OutputVariables.V[loc, v, span] += analysis.V;
                                _oneWaySlabModel.OutputVariables.M[loc, v, span] -= analysis.M;
                                _oneWaySlabModel.OutputVariables.Delta[loc, v, span] -= analysis.Deflect;

                            }

                            for (int u = 1; u <= 6; u++)
                            {
                                // Point load mirrored to SpanLength − Dist_Precomb, so its
                                // distance from X = 0 is preserved.
                                analysis.Cantilever(_oneWaySlabModel.Geometry.SpanLength[span] - X, _oneWaySlabModel.Loads.Concentrated_Precomb[u, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.Dist_Precomb[u, span], _oneWaySlabModel.Loads.Dist_Precomb[u, span]);

                                _oneWaySlabModel.OutputVariables.V[loc, v, span] -= analysis.V;
                                _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                                _oneWaySlabModel.OutputVariables.Delta[loc, v, span] += analysis.Deflect;

                            }
                            for (int u = 1; u <= 6; u++)
                            {
                                // Moment negated for the reversed axis, as in the per-case span 7
                                // branch, with V subtracted and M and Delta added.
                                analysis.CantileverM(_oneWaySlabModel.Geometry.SpanLength[span] - X, -_oneWaySlabModel.Loads.Moment_Precomb[u, span], _oneWaySlabModel.Geometry.SpanLength[span] - _oneWaySlabModel.Loads.DistMoment_Precomb[u, span], _oneWaySlabModel.Loads.DistMoment_Precomb[u, span]);
                                _oneWaySlabModel.OutputVariables.V[loc, v, span] -= analysis.V;
                                _oneWaySlabModel.OutputVariables.M[loc, v, span] += analysis.M;
                                _oneWaySlabModel.OutputVariables.Delta[loc, v, span] += analysis.Deflect;

                            }
                        }


                    
                    }
                }
        }

        #endregion
    }
}
