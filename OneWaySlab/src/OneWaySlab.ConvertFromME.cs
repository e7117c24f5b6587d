/*
 * Rescales the numbers held in the shared _oneWaySlabModel in place, out of ME units and into
 * either US or SI units, and rewrites the model's unit label strings to match. Each method first
 * sets UnitsVariables.UnitDivider and then divides or multiplies stored values by fixed factors.
 * The US method covers geometry, materials, loads, reinforcement and the Allow_delta criteria,
 * while the SI method covers materials and loads. Both overwrite the model's values, so the values
 * must still be in ME units when either method runs, and running one twice, or both in turn,
 * scales the same numbers again.
 */
using System.Windows.Forms;

namespace OneWaySlab
{
    public partial class OneWaySlab : Form
    {
        private void ConvertMEtoUS()
        {
            // The divider is set before any value is touched, so it already reads 12.0 for the US
            // case once the method returns.
            _oneWaySlabModel.UnitsVariables.UnitDivider = 12.0;

            // Thickness, width and support length share the 2.54 factor, while the spans use
            // 0.3048; for example, a thickness of 25.4 becomes 10.0 and a span of 3.048 becomes
            // 10.0.
            _oneWaySlabModel.Geometry.SlabThickness = _oneWaySlabModel.Geometry.SlabThickness / 2.54;
            _oneWaySlabModel.Geometry.SlabWidth = _oneWaySlabModel.Geometry.SlabWidth / 2.54;
            // Spans are stored at indices 1 to 7 of SpanLength and each is converted on its own
            // line, so index 0 keeps its old value.
            _oneWaySlabModel.Geometry.SpanLength[1] = _oneWaySlabModel.Geometry.SpanLength[1] / 0.3048;
            _oneWaySlabModel.Geometry.SpanLength[2] = _oneWaySlabModel.Geometry.SpanLength[2] / 0.3048;
            _oneWaySlabModel.Geometry.SpanLength[3] = _oneWaySlabModel.Geometry.SpanLength[3] / 0.3048;
            _oneWaySlabModel.Geometry.SpanLength[4] = _oneWaySlabModel.Geometry.SpanLength[4] / 0.3048;
            _oneWaySlabModel.Geometry.SpanLength[5] = _oneWaySlabModel.Geometry.SpanLength[5] / 0.3048;
            _oneWaySlabModel.Geometry.SpanLength[6] = _oneWaySlabModel.Geometry.SpanLength[6] / 0.3048;
            _oneWaySlabModel.Geometry.SpanLength[7] = _oneWaySlabModel.Geometry.SpanLength[7] / 0.3048;
            _oneWaySlabModel.Geometry.SupportLength = _oneWaySlabModel.Geometry.SupportLength / 2.54;

            // Fc and Fy are both divided by the same factor, so their ratio is unchanged; a stored
            // Fc of 210 becomes about 2.987.
            _oneWaySlabModel.Materials.Fc = _oneWaySlabModel.Materials.Fc / 70.3069579641;
            _oneWaySlabModel.Materials.ConcreteDensity = _oneWaySlabModel.Materials.ConcreteDensity / 16.030;
            _oneWaySlabModel.Materials.Fy = _oneWaySlabModel.Materials.Fy / 70.3069579641;

            // j runs over 1 to 6, i over 1 to 7 and k over 1 to 6, so every cell at index 0 is
            // left as it was; a stored uniform load of 488.7 becomes 100.0.
            for (var j = 1; j < 7; j++)
                for (var i = 1; i < 8; i++)
                {
                    for (var k = 1; k < 7; k++)
                    {
                        _oneWaySlabModel.Loads.Uniform[j, k, i] = _oneWaySlabModel.Loads.Uniform[j, k, i] / 4.887;
                        // Variable and Variable_Precomb carry a second index with slots 1 and 2,
                        // and both slots get the same 4.887 divisor as Uniform.
                        _oneWaySlabModel.Loads.Variable[j, 1, k, i] = _oneWaySlabModel.Loads.Variable[j, 1, k, i] / 4.887;
                        _oneWaySlabModel.Loads.Variable[j, 2, k, i] = _oneWaySlabModel.Loads.Variable[j, 2, k, i] / 4.887;
                    }

                    // The _Precomb arrays have no k index, so they are scaled once per (j, i)
                    // pair, outside the k loop, to avoid dividing the same cell six times.
                    _oneWaySlabModel.Loads.Uniform_Precomb[j, i] = _oneWaySlabModel.Loads.Uniform_Precomb[j, i] / 4.887;
                    _oneWaySlabModel.Loads.Variable_Precomb[j, 1, i] = _oneWaySlabModel.Loads.Variable_Precomb[j, 1, i] / 4.887;
                    _oneWaySlabModel.Loads.Variable_Precomb[j, 2, i] = _oneWaySlabModel.Loads.Variable_Precomb[j, 2, i] / 4.887;
                }

            // k takes only 1 and 2 here, the two positions of each start/end pair, and all four
            // position arrays share the 0.3048 length factor.
            for (var j = 1; j < 7; j++)
                for (var i = 1; i < 8; i++)
                    for (var k = 1; k < 3; k++)
                    {
                        _oneWaySlabModel.Loads.StartEnd[j, k, i] = _oneWaySlabModel.Loads.StartEnd[j, k, i] / 0.3048;
                        _oneWaySlabModel.Loads.StartEnd_Precomb[j, k, i] = _oneWaySlabModel.Loads.StartEnd_Precomb[j, k, i] / 0.3048;
                        _oneWaySlabModel.Loads.StartEndVariable[j, k, i] = _oneWaySlabModel.Loads.StartEndVariable[j, k, i] / 0.3048;
                        _oneWaySlabModel.Loads.StartEndVariable_Precomb[j, k, i] = _oneWaySlabModel.Loads.StartEndVariable_Precomb[j, k, i] / 0.3048;
                    }

            for (var j = 1; j < 7; j++)
            {
                for (var i = 1; i < 8; i++)
                {
                    for (var k = 1; k < 5; k++)
                    {
                        // Concentrated and Moment use different divisors (1.489 and .454), while k
                        // runs from 1 to 4 for both.
                        _oneWaySlabModel.Loads.Concentrated[j, k, i] = _oneWaySlabModel.Loads.Concentrated[j, k, i] / 1.489;
                        _oneWaySlabModel.Loads.Moment[j, k, i] = _oneWaySlabModel.Loads.Moment[j, k, i] / .454;
                    }

                    _oneWaySlabModel.Loads.Concentrated_Precomb[j, i] = _oneWaySlabModel.Loads.Concentrated_Precomb[j, i] / 1.489;
                    _oneWaySlabModel.Loads.Moment_Precomb[j, i] = _oneWaySlabModel.Loads.Moment_Precomb[j, i] / .454;
                }
            }

            for (var j = 1; j < 7; j++)
            {
                for (var i = 1; i < 8; i++)
                {
                    // Dist and DistMoment values are scaled by the same 0.3048 factor as the other
                    // positions along a span.
                    _oneWaySlabModel.Loads.Dist[j, i] = _oneWaySlabModel.Loads.Dist[j, i] / 0.3048;
                    _oneWaySlabModel.Loads.Dist_Precomb[j, i] = _oneWaySlabModel.Loads.Dist_Precomb[j, i] / 0.3048;
                    _oneWaySlabModel.Loads.DistMoment[j, i] = _oneWaySlabModel.Loads.DistMoment[j, i] / 0.3048;
                    _oneWaySlabModel.Loads.DistMoment_Precomb[j, i] = _oneWaySlabModel.Loads.DistMoment_Precomb[j, i] / 0.3048;
                }
            }

            for (var i = 1; i < 8; i++)
            {
                // Each of the seven entries per array, at indices 1 to 7, is converted: cover
                // distances and bar spacings by 2.54, bar lengths and start and end points by
                // 0.3048.
                _oneWaySlabModel.Reinforcement.TopContDPrime[i] = _oneWaySlabModel.Reinforcement.TopContDPrime[i] / 2.54;

                _oneWaySlabModel.Reinforcement.TopLeftDPrime[i] = _oneWaySlabModel.Reinforcement.TopLeftDPrime[i] / 2.54;
                _oneWaySlabModel.Reinforcement.TopLeftBarLength[i] = _oneWaySlabModel.Reinforcement.TopLeftBarLength[i] / 0.3048;
                _oneWaySlabModel.Reinforcement.TopRightDPrime[i] = _oneWaySlabModel.Reinforcement.TopRightDPrime[i] / 2.54;
                _oneWaySlabModel.Reinforcement.TopRightBarLength[i] = _oneWaySlabModel.Reinforcement.TopRightBarLength[i] / 0.3048;

                _oneWaySlabModel.Reinforcement.BottomCenterDPrime[i] = _oneWaySlabModel.Reinforcement.BottomCenterDPrime[i] / 2.54;
                _oneWaySlabModel.Reinforcement.BottomCenterBarStart[i] = _oneWaySlabModel.Reinforcement.BottomCenterBarStart[i] / 0.3048;
                _oneWaySlabModel.Reinforcement.BottomCenterBarEnd[i] = _oneWaySlabModel.Reinforcement.BottomCenterBarEnd[i] / 0.3048;
                _oneWaySlabModel.Reinforcement.BottomContDPrime[i] = _oneWaySlabModel.Reinforcement.BottomContDPrime[i] / 2.54;

                _oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[i] = _oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[i] / 2.54;
                _oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[i] = _oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[i] / 2.54;
                _oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[i] = _oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[i] / 2.54;
                _oneWaySlabModel.Reinforcement.TopLeftBarSpacing[i] = _oneWaySlabModel.Reinforcement.TopLeftBarSpacing[i] / 2.54;
                _oneWaySlabModel.Reinforcement.TopRightBarSpacing[i] = _oneWaySlabModel.Reinforcement.TopRightBarSpacing[i] / 2.54;
                _oneWaySlabModel.Reinforcement.BottomCenterBarSpacing[i] = _oneWaySlabModel.Reinforcement.BottomCenterBarSpacing[i] / 2.54;
                _oneWaySlabModel.Reinforcement.BottomContBarSpacing[i] = _oneWaySlabModel.Reinforcement.BottomContBarSpacing[i] / 2.54;
                _oneWaySlabModel.Reinforcement.TransverseBarSpacing[i] = _oneWaySlabModel.Reinforcement.TransverseBarSpacing[i] / 2.54;
            }

            // The four span limits and the four cantilever limits are divided by 2.54 in the same
            // way, so an allowance of 2.54 becomes 1.0.
            _oneWaySlabModel.CriteriaVariables.Allow_delta_A = _oneWaySlabModel.CriteriaVariables.Allow_delta_A / 2.54;
            _oneWaySlabModel.CriteriaVariables.Allow_delta_B = _oneWaySlabModel.CriteriaVariables.Allow_delta_B / 2.54;
            _oneWaySlabModel.CriteriaVariables.Allow_delta_C = _oneWaySlabModel.CriteriaVariables.Allow_delta_C / 2.54;
            _oneWaySlabModel.CriteriaVariables.Allow_delta_D = _oneWaySlabModel.CriteriaVariables.Allow_delta_D / 2.54;
            _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_A = _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_A / 2.54;
            _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_B = _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_B / 2.54;
            _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_C = _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_C / 2.54;
            _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_D = _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_D / 2.54;

            // These labels are the only change to the text the model carries, and they are written
            // after every number has been converted.
            _oneWaySlabModel.UnitsVariables.Inches = "in";
            _oneWaySlabModel.UnitsVariables.Kip = "kip";
            _oneWaySlabModel.UnitsVariables.Ksi = "ksi";
            _oneWaySlabModel.UnitsVariables.K_ft = "k-ft";
            _oneWaySlabModel.UnitsVariables.K_ft_per_ft = "k-ft/ft";
            _oneWaySlabModel.UnitsVariables.Feet = "ft";
            _oneWaySlabModel.UnitsVariables.Ksf = "psf";
            _oneWaySlabModel.UnitsVariables.K_in_in = "k-in/in";
            _oneWaySlabModel.UnitsVariables.Pcf = "pcf";
            _oneWaySlabModel.UnitsVariables.K_per_ft = "k/ft";
            _oneWaySlabModel.UnitsVariables.Psf = "psf";
            _oneWaySlabModel.UnitsVariables.Psf_per_ft = "psf/ft";
            _oneWaySlabModel.UnitsVariables.In2_per_ft = "in²/ft";
            _oneWaySlabModel.UnitsVariables.In2 = "in²";
        }

        private void ConvertMEtoSI()
        {
            // The SI path sets a divider of 100.0, in place of the 12.0 used for US.
            _oneWaySlabModel.UnitsVariables.UnitDivider = 100.0;

            // Fc and Fy are divided by 10.197 and concrete density by 102.05; for example, an Fc
            // of 280 becomes about 27.46 and a density of 2400 becomes about 23.52.
            _oneWaySlabModel.Materials.Fc = _oneWaySlabModel.Materials.Fc / 10.197;
            _oneWaySlabModel.Materials.ConcreteDensity = _oneWaySlabModel.Materials.ConcreteDensity / 102.05;
            _oneWaySlabModel.Materials.Fy = _oneWaySlabModel.Materials.Fy / 10.197;

            for (var j = 1; j < 7; j++)
                for (var i = 1; i < 8; i++)
                {
                    for (var k = 1; k < 7; k++)
                    {
                        // Distributed loads are multiplied here rather than divided, so a stored
                        // 100 becomes 0.981; the loop bounds and the two Variable slots match the
                        // US method.
                        _oneWaySlabModel.Loads.Uniform[j, k, i] = _oneWaySlabModel.Loads.Uniform[j, k, i] * .00981;
                        _oneWaySlabModel.Loads.Variable[j, 1, k, i] = _oneWaySlabModel.Loads.Variable[j, 1, k, i] * .00981;
                        _oneWaySlabModel.Loads.Variable[j, 2, k, i] = _oneWaySlabModel.Loads.Variable[j, 2, k, i] * .00981;
                    }

                    // As in the US method, the _Precomb cells are scaled once per (j, i) pair,
                    // outside the k loop.
                    _oneWaySlabModel.Loads.Uniform_Precomb[j, i] = _oneWaySlabModel.Loads.Uniform_Precomb[j, i] * .00981;
                    _oneWaySlabModel.Loads.Variable_Precomb[j, 1, i] = _oneWaySlabModel.Loads.Variable_Precomb[j, 1, i] * .00981;
                    _oneWaySlabModel.Loads.Variable_Precomb[j, 2, i] = _oneWaySlabModel.Loads.Variable_Precomb[j, 2, i] * .00981;
                }

            for (var j = 1; j < 7; j++)
                for (var i = 1; i < 8; i++)
                {
                    for (var k = 1; k < 5; k++)
                    {
                        // Concentrated and Moment share the .102 divisor here, so a stored 1.02
                        // becomes 10.0; k again runs from 1 to 4.
                        _oneWaySlabModel.Loads.Concentrated[j, k, i] = _oneWaySlabModel.Loads.Concentrated[j, k, i] / .102;
                        _oneWaySlabModel.Loads.Moment[j, k, i] = _oneWaySlabModel.Loads.Moment[j, k, i] / .102;
                    }

                    _oneWaySlabModel.Loads.Concentrated_Precomb[j, i] = _oneWaySlabModel.Loads.Concentrated_Precomb[j, i] / .102;
                    _oneWaySlabModel.Loads.Moment_Precomb[j, i] = _oneWaySlabModel.Loads.Moment_Precomb[j, i] / .102;
                }

            // The labels written here replace the ones the model held before, so every label the
            // model displays afterward names an SI unit.
            _oneWaySlabModel.UnitsVariables.Inches = "cm";
            _oneWaySlabModel.UnitsVariables.Kip = "KN";
            _oneWaySlabModel.UnitsVariables.Ksi = "MPa";
            _oneWaySlabModel.UnitsVariables.K_ft = "KN-m";
            _oneWaySlabModel.UnitsVariables.K_ft_per_ft = "KN-m/m";
            _oneWaySlabModel.UnitsVariables.Feet = "m";
            _oneWaySlabModel.UnitsVariables.Ksf = "KN/m²";
            _oneWaySlabModel.UnitsVariables.K_in_in = "KN-cm/cm";
            _oneWaySlabModel.UnitsVariables.Pcf = "KN/m³";
            _oneWaySlabModel.UnitsVariables.K_per_ft = "KN/m";
            _oneWaySlabModel.UnitsVariables.Psf = "KN/m²";
            _oneWaySlabModel.UnitsVariables.Psf_per_ft = "KPa/m";
            _oneWaySlabModel.UnitsVariables.In2_per_ft = "cm²/m";
            _oneWaySlabModel.UnitsVariables.In2 = "cm²";
        }
    }
}
