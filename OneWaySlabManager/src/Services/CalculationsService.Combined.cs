/*
 * Combines the per-load-case shears, moments and reactions already stored in the model into
 * factored and service load combinations, then works out steel areas and bar-spacing checks for
 * each span. It first sets the effective depth D and the minimum, shrinkage and maximum steel
 * limits. Next it picks a shear check distance near each end of every span and has ShearMoment_atX
 * write rows 60 and 61 of V and M, then takes support moments from the points in list. Every
 * accumulator is zeroed before the combination sums and envelopes are built, because each running
 * extreme starts at zero and only grows by comparison. Required and provided steel, their ratios,
 * the governing combination and segment, and finally the spacing checks follow. All inputs and
 * results live in the OneWaySlabModel passed in, and MaxPosMomentOfSpan reads one span's Mu_MaxPos
 * envelope, so it must run after that envelope is complete.
 */
using Bending;
using OneWaySlabManager.Models;
using Rebar;
using System;
using System.Collections;
using System.Windows.Forms;

namespace OneWaySlabManager.Services
{
    public partial class CalculationsService
    {
        //-----------------------------------------------------------COMBINED METHOD FOR CALCULATIONS
        private void Combined(OneWaySlabModel _oneWaySlabModel, ArrayList list, string[] segment)
        {
            // The unit string is handed to Reinf once, and every BendingAs call below goes through
            // this one instance.
            Reinf reinf = new Reinf(_oneWaySlabModel.UnitsVariables.Units);

            // D is the slab thickness less the bottom continuous d' of span 1, and this single
            // value serves every span; h = 200 and d' = 30 give D = 170.
            _oneWaySlabModel.OutputVariables.D = _oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[1];

            // Dv takes the larger of 0.9·D and 0.72·h; with D = 170 and h = 200 these are 153 and
            // 144, so Dv = 153.
            _oneWaySlabModel.Calculations.Dv = Math.Max(0.9 * _oneWaySlabModel.OutputVariables.D, 0.72 * _oneWaySlabModel.Geometry.SlabThickness);

            // CSA A23.3-19 applies 0.002 to the gross section b·h and every other code string
            // 0.0018, and the minimum and shrinkage areas get the same number in both branches; b
            // = 100 and h = 20 give 4.0 against 3.6.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                _oneWaySlabModel.OutputVariables.AsMin = 0.002 * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.Geometry.SlabThickness;
                _oneWaySlabModel.OutputVariables.AsShrinkage = 0.002 * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.Geometry.SlabThickness;
            }
            else
            {
                _oneWaySlabModel.OutputVariables.AsMin = 0.0018 * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.Geometry.SlabThickness;
                _oneWaySlabModel.OutputVariables.AsShrinkage = 0.0018 * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.Geometry.SlabThickness;
            }

            // AsMaxcontribution is set to zero in every unit branch below, so AsMax reduces to the
            // compression force divided by the steel stress.
            double AsMaxForce, AsMaxcontribution;
            double ss;
            // alpha1 and ss depend only on the code and unit strings, and c = ss·Beta1 is the
            // depth that multiplies width and concrete strength in AsMaxForce.
            double alpha1;

            // CSA concrete code
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                alpha1 = 0.8;//if fc is less than 65MPa
                // For CSA, simplified elastic method
                if (_oneWaySlabModel.UnitsVariables.Units == "us")
                {
                    // Each unit system has its own pair of constants. ss is a fraction of D that
                    // falls as Fy rises.
                    ss = 84 / (105 + _oneWaySlabModel.Materials.Fy) * _oneWaySlabModel.OutputVariables.D;
                }
                else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                {
                    // With Fy = 400 the fraction is 560 / 1100 ≈ 0.509, so D = 170 gives ss ≈
                    // 86.5.
                    ss = 560 / (700 + _oneWaySlabModel.Materials.Fy) * _oneWaySlabModel.OutputVariables.D;
                }
                else
                {
                    // Any units value other than "us" and "si" falls to this branch, which the
                    // spacing checks further down label CGS.
                    ss = 5880 / (7350 + _oneWaySlabModel.Materials.Fy) * _oneWaySlabModel.OutputVariables.D;
                }
            }
            // ACI318-19
            else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                alpha1 = 0.85;
                // ACI 318-19 ties the fraction to Fy/Es. With Fy = 420 and Es = 200000 the
                // denominator is 0.0021 + 0.006 = 0.0081, so ss ≈ 0.370·D.
                ss = 0.003 / (_oneWaySlabModel.Materials.Fy / _oneWaySlabModel.OutputVariables.Es + 0.006) * _oneWaySlabModel.OutputVariables.D;
            }
            // ACI318-14
            else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                alpha1 = 0.85;
                // ACI 318-14 uses the fixed fraction 0.375, so D = 170 gives ss = 63.75.
                ss = 0.375 * _oneWaySlabModel.OutputVariables.D;
            }
            // If other concrete code is used
            else
            {
                // Code strings are compared exactly, so any other text, including a different
                // spelling or spacing of a known code, is designed with the ACI 318-14 values.
                alpha1 = 0.85;
                ss = 0.375 * _oneWaySlabModel.OutputVariables.D;
            }

            // With ss = 86.5 and Beta1 = 0.85, c ≈ 73.5.
            double c = ss * _oneWaySlabModel.OutputVariables.Beta1;
            double etNet = ((ss - (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.OutputVariables.D)) / ss) * 0.003;

            Math.Min(_oneWaySlabModel.OutputVariables.Es * etNet, _oneWaySlabModel.Materials.Fy);
            //assume conventional beams without compresion steel
            if (_oneWaySlabModel.UnitsVariables.Units == "us")
            {
                AsMaxcontribution = 0;

                // US inputs enter force and stress unscaled. CSA multiplies the force by Phi_c and
                // the steel stress by Phi_s, while the other codes leave both unfactored.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    AsMaxForce = alpha1 * OutputVariables.Phi_c * _oneWaySlabModel.Materials.Fc * _oneWaySlabModel.Geometry.SlabWidth * c;
                    _oneWaySlabModel.OutputVariables.AsMax = (AsMaxForce + AsMaxcontribution) / (OutputVariables.Phi_s * _oneWaySlabModel.Materials.Fy);
                }
                else
                {
                    // For alpha1 = 0.85, Fc = 4, b = 12 and c = 2 the force is 81.6, and Fy = 60
                    // then gives AsMax = 1.36.
                    AsMaxForce = alpha1 * _oneWaySlabModel.Materials.Fc * _oneWaySlabModel.Geometry.SlabWidth * c;
                    _oneWaySlabModel.OutputVariables.AsMax = (AsMaxForce + AsMaxcontribution) / (_oneWaySlabModel.Materials.Fy);
                }
            }
            else if (_oneWaySlabModel.UnitsVariables.Units == "si")
            {
                AsMaxcontribution = 0;

                // SI strengths are divided by 10 in both the force and the stress, so the divisor
                // cancels in AsMax and only changes the scale of AsMaxForce.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    AsMaxForce = alpha1 * OutputVariables.Phi_c * (_oneWaySlabModel.Materials.Fc / 10) * _oneWaySlabModel.Geometry.SlabWidth * c;
                    _oneWaySlabModel.OutputVariables.AsMax = (AsMaxForce + AsMaxcontribution) / (OutputVariables.Phi_s * _oneWaySlabModel.Materials.Fy / 10);
                }
                else
                {
                    AsMaxForce = alpha1 * (_oneWaySlabModel.Materials.Fc / 10) * _oneWaySlabModel.Geometry.SlabWidth * c;
                    _oneWaySlabModel.OutputVariables.AsMax = (AsMaxForce + AsMaxcontribution) / (_oneWaySlabModel.Materials.Fy / 10);
                }
            }
            else
            {
                AsMaxcontribution = 0;

                // The third unit system divides both strengths by 1000, which again leaves AsMax
                // equal to the unscaled ratio.
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    AsMaxForce = alpha1 * OutputVariables.Phi_c * (_oneWaySlabModel.Materials.Fc / 1000) * _oneWaySlabModel.Geometry.SlabWidth * c;
                    _oneWaySlabModel.OutputVariables.AsMax = (AsMaxForce + AsMaxcontribution) / (OutputVariables.Phi_s * _oneWaySlabModel.Materials.Fy / 1000);
                }
                else
                {
                    AsMaxForce = alpha1 * (_oneWaySlabModel.Materials.Fc / 1000) * _oneWaySlabModel.Geometry.SlabWidth * c;
                    _oneWaySlabModel.OutputVariables.AsMax = (AsMaxForce + AsMaxcontribution) / (_oneWaySlabModel.Materials.Fy / 1000);
                }
            }

            //--------
            for (int j = 1; j < 8; j++)
            {
                // For every span j this counts loads of the six load cases whose position lies
                // within half the support length plus D of the left end, with that distance
                // divided by UnitDivider so it compares with Dist. Dist has only a load case and a
                // span index, so k merely checks whether any of the six Concentrated slots of case
                // i is nonzero. In precombined mode nothing depends on k, so one match counts six
                // times; only count > 0 is used.
                int count = 0;
                for (int i = 1; i < 7; i++)
                {
                    for (int k = 1; k < 7; k++)
                    {
                        if ((_oneWaySlabModel.Loads.PreCombined == "n" && (_oneWaySlabModel.Loads.Dist[i, j] < ((_oneWaySlabModel.Geometry.SupportLength / 2) + _oneWaySlabModel.OutputVariables.D) / _oneWaySlabModel.UnitsVariables.UnitDivider) && _oneWaySlabModel.Loads.Concentrated[i, k, j] != 0) || (_oneWaySlabModel.Loads.PreCombined == "y" && (_oneWaySlabModel.Loads.Dist_Precomb[i, j] < ((_oneWaySlabModel.Geometry.SupportLength / 2) + _oneWaySlabModel.OutputVariables.D) / _oneWaySlabModel.UnitsVariables.UnitDivider) && _oneWaySlabModel.Loads.Concentrated_Precomb[i, j] != 0))
                        {
                            count++;
                        }
                    }
                }
                if (count > 0)
                {
                    // A load inside that zone moves the check point back to half the support
                    // length. For example, SupportLength = 300, D = 170 and UnitDivider = 1000
                    // give 0.15 here against 0.32 in the else branch.
                    _oneWaySlabModel.Calculations.X_60[j] = (_oneWaySlabModel.Geometry.SupportLength / 2) / _oneWaySlabModel.UnitsVariables.UnitDivider;
                }
                else
                {
                    _oneWaySlabModel.Calculations.X_60[j] = ((_oneWaySlabModel.Geometry.SupportLength / 2) + _oneWaySlabModel.OutputVariables.D) / _oneWaySlabModel.UnitsVariables.UnitDivider;
                }
            }

            // The same test mirrored at the right end counts loads lying beyond SpanLength[j]
            // minus the same distance.
            for (int j = 1; j < 8; j++)
            {
                int count = 0;
                for (int i = 1; i < 7; i++)
                {
                    for (int k = 1; k < 7; k++)
                    {
                        if (((_oneWaySlabModel.Loads.PreCombined == "n") && (_oneWaySlabModel.Loads.Dist[i, j] > (_oneWaySlabModel.Geometry.SpanLength[j] - ((_oneWaySlabModel.Geometry.SupportLength / 2) + _oneWaySlabModel.OutputVariables.D) / _oneWaySlabModel.UnitsVariables.UnitDivider) && _oneWaySlabModel.Loads.Concentrated[i, k, j] != 0)) || ((_oneWaySlabModel.Loads.PreCombined == "y") && (_oneWaySlabModel.Loads.Dist_Precomb[i, j] > (_oneWaySlabModel.Geometry.SpanLength[j] - ((_oneWaySlabModel.Geometry.SupportLength / 2) + _oneWaySlabModel.OutputVariables.D) / _oneWaySlabModel.UnitsVariables.UnitDivider) && _oneWaySlabModel.Loads.Concentrated_Precomb[i, j] != 0)))
                        {
                            count++;
                        }
                    }
                }
                if (count > 0)
                {
                    _oneWaySlabModel.Calculations.X_61[j] = (_oneWaySlabModel.Geometry.SupportLength / 2) / _oneWaySlabModel.UnitsVariables.UnitDivider;
                }
                else
                {
                    // X_61 is kept as a distance from the right end, and the shear call below
                    // turns it into a position with SpanLength[j] - X_61.
                    _oneWaySlabModel.Calculations.X_61[j] = ((_oneWaySlabModel.Geometry.SupportLength / 2) + _oneWaySlabModel.OutputVariables.D) / _oneWaySlabModel.UnitsVariables.UnitDivider;
                }
            }

            //CALLS TEH SHEARS AND MOMENTS FOR EACH SPAN
            //clears the matrix of variables in each iteration
            for (int j = 1; j < 8; j++)
            {
                // Rows 60 to 65 of V, Delta and M are zeroed for all six load cases of every span
                // index, so a span skipped by the test below reads zero in these rows.
                for (int i = 1; i < 7; i++)
                {
                    _oneWaySlabModel.OutputVariables.V[60, i, j] = _oneWaySlabModel.OutputVariables.Delta[60, i, j] = _oneWaySlabModel.OutputVariables.M[60, i, j] = 0;
                    _oneWaySlabModel.OutputVariables.V[61, i, j] = _oneWaySlabModel.OutputVariables.Delta[61, i, j] = _oneWaySlabModel.OutputVariables.M[61, i, j] = 0;
                    _oneWaySlabModel.OutputVariables.V[62, i, j] = _oneWaySlabModel.OutputVariables.Delta[62, i, j] = _oneWaySlabModel.OutputVariables.M[62, i, j] = 0;
                    _oneWaySlabModel.OutputVariables.V[63, i, j] = _oneWaySlabModel.OutputVariables.Delta[63, i, j] = _oneWaySlabModel.OutputVariables.M[63, i, j] = 0;
                    _oneWaySlabModel.OutputVariables.V[64, i, j] = _oneWaySlabModel.OutputVariables.Delta[64, i, j] = _oneWaySlabModel.OutputVariables.M[64, i, j] = 0;
                    _oneWaySlabModel.OutputVariables.V[65, i, j] = _oneWaySlabModel.OutputVariables.Delta[65, i, j] = _oneWaySlabModel.OutputVariables.M[65, i, j] = 0;
                }
                // Index j is analysed when j < NumberOfSupports, when it is 6 and LeftCantExists
                // is "y", or when it is 7 and RightCantExists is "y". With four supports, spans 1
                // to 3 are analysed, plus 6 and 7 only when their flags are set.
                if ((j < _oneWaySlabModel.Geometry.NumberOfSupports) || ((j == 6) && (_oneWaySlabModel.Geometry.LeftCantExists == "y")) || ((j == 7) && (_oneWaySlabModel.Geometry.RightCantExists == "y")))
                {
                    // Row 60 is evaluated at X_60 from the left end and row 61 at SpanLength[j] -
                    // X_61. The shear envelopes further down read only these two rows.
                    ShearMoment_atX(_oneWaySlabModel, 60, j, _oneWaySlabModel.Calculations.X_60[j]);
                    ShearMoment_atX(_oneWaySlabModel, 61, j, _oneWaySlabModel.Geometry.SpanLength[j] - _oneWaySlabModel.Calculations.X_61[j]);
                }
            }

            //Moment at supports
            for (int j = 1; j < 7; j++)
            {
                // Support i sits at the left end of span i. M_Support[i, j] becomes the most
                // negative moment of load case j among points in the left half of span i, or zero
                // when none is negative; M is indexed as point, load case, span. Moments -5, 2 and
                // -8 in that half give -8.
                for (int i = 1; i < (_oneWaySlabModel.Geometry.NumberOfSupports); i++)
                {
                    _oneWaySlabModel.OutputVariables.M_Support[i, j] = 0;
                    // Only the first list.Count points are scanned, so rows 60 and above take part
                    // only if list holds that many entries.
                    for (int k = 0; k < list.Count; k++)
                    {
                        if ((_oneWaySlabModel.OutputVariables.XPoint[k, i] < (_oneWaySlabModel.Geometry.SpanLength[i] / 2)) && (_oneWaySlabModel.OutputVariables.M_Support[i, j] > Math.Min(0, _oneWaySlabModel.OutputVariables.M[k, j, i])))
                        {
                            _oneWaySlabModel.OutputVariables.M_Support[i, j] = Math.Min(0, _oneWaySlabModel.OutputVariables.M[k, j, i]);
                        }
                    }
                    // The last support, NumberOfSupports, takes its moment from the right half of
                    // span NumberOfSupports - 1, found the same way. When NumberOfSupports is 1 or
                    // less, none of this runs.
                    _oneWaySlabModel.OutputVariables.M_Support[(_oneWaySlabModel.Geometry.NumberOfSupports), j] = 0;
                    for (int k = 0; k < list.Count; k++)
                    {
                        if ((_oneWaySlabModel.OutputVariables.XPoint[k, (_oneWaySlabModel.Geometry.NumberOfSupports - 1)] > (_oneWaySlabModel.Geometry.SpanLength[(_oneWaySlabModel.Geometry.NumberOfSupports - 1)] / 2)) && (_oneWaySlabModel.OutputVariables.M_Support[(_oneWaySlabModel.Geometry.NumberOfSupports), j] > Math.Min(0, _oneWaySlabModel.OutputVariables.M[k, j, (_oneWaySlabModel.Geometry.NumberOfSupports - 1)])))
                        {
                            _oneWaySlabModel.OutputVariables.M_Support[(_oneWaySlabModel.Geometry.NumberOfSupports), j] = Math.Min(0, _oneWaySlabModel.OutputVariables.M[k, j, (_oneWaySlabModel.Geometry.NumberOfSupports - 1)]);
                        }
                    }
                }
            }

            // Every envelope below starts at zero and grows by comparison, so all of them are
            // reset for span indices 1 to 7 and combinations 1 to 12 before any sums are formed,
            // together with rows 0 to 63 of _Vu and _Mu.
            for (int i = 1; i < 8; i++)
            {
                for (int j = 1; j < 13; j++)
                {

                    _oneWaySlabModel.OutputVariables.Vu_MaxAbs[j, i] = _oneWaySlabModel.OutputVariables.Mu_MaxAbs[j, i] = _oneWaySlabModel.OutputVariables.Mu_MaxPos[j, i] = _oneWaySlabModel.OutputVariables.Mu_MaxNeg[j, i] = _oneWaySlabModel.OutputVariables.Vu_MaxPos[j, i] = _oneWaySlabModel.OutputVariables.Vu_MaxNeg[j, i] = 0;
                    // AsReqPos and AsReqNeg have only a span index, so the reset inside the
                    // combination loop repeats the same zeroing.
                    _oneWaySlabModel.OutputVariables.AsReqPos[i] = _oneWaySlabModel.OutputVariables.AsReqNeg[i] = 0;
                    _oneWaySlabModel.OutputVariables.MmaxPosService[j, i] = 0;
                    _oneWaySlabModel.OutputVariables.Vu_MaxPosAllSpans[j] = _oneWaySlabModel.OutputVariables.Vu_MaxNegAllSpans[j] = _oneWaySlabModel.OutputVariables.Mu_MaxPosAllSpans[j] = _oneWaySlabModel.OutputVariables.Mu_MaxNegAllSpans[j] = 0;
                    for (int k = 0; k < 64; k++)
                    {
                        _oneWaySlabModel.OutputVariables._Vu[k, j, i] = _oneWaySlabModel.OutputVariables._Mu[k, j, i] = 0;
                    }

                    _oneWaySlabModel.OutputVariables._Mu_Support[i, j] = 0;
                }
            }

            // These maxima carry across all spans and combinations, so they also start at zero. A
            // slab with no positive moment leaves MMaxPos at 0.
            _oneWaySlabModel.OutputVariables.AsMinRatioMaximum = _oneWaySlabModel.OutputVariables.AsMaxRatioMaximum = _oneWaySlabModel.OutputVariables.AsShrinkageRatioMaximum = 0;
            _oneWaySlabModel.OutputVariables.MMaxPos = 0;
            _oneWaySlabModel.OutputVariables.MMaxNeg = 0;

            //_Vu, _Mu and _Mu_Support calculation
            for (int i = 1; i < 8; i++)
            {
                // Combinations are numbered from 1 and the factor tables from 0, so combination j
                // reads row j - 1. Column c of that row multiplies load case c + 1.
                for (int j = 1; j < 13; j++)
                {
                    for (int k = 0; k < 64; k++)
                    {
                        if (_oneWaySlabModel.Loads.PreCombined == "n")
                        {
                            // Factors 1.25 and 1.5 on cases 1 and 2, with shears 10 and 4 and all
                            // other factors zero, give _Vu = 12.5 + 6 = 18.5.
                            _oneWaySlabModel.OutputVariables._Vu[k, j, i] = _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _oneWaySlabModel.OutputVariables.V[k, 1, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _oneWaySlabModel.OutputVariables.V[k, 2, i] +
                                _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _oneWaySlabModel.OutputVariables.V[k, 3, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _oneWaySlabModel.OutputVariables.V[k, 4, i] +
                                _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _oneWaySlabModel.OutputVariables.V[k, 5, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _oneWaySlabModel.OutputVariables.V[k, 6, i];
                            _oneWaySlabModel.OutputVariables._Mu[k, j, i] = _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _oneWaySlabModel.OutputVariables.M[k, 1, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _oneWaySlabModel.OutputVariables.M[k, 2, i] +
                                _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _oneWaySlabModel.OutputVariables.M[k, 3, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _oneWaySlabModel.OutputVariables.M[k, 4, i] +
                                _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _oneWaySlabModel.OutputVariables.M[k, 5, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _oneWaySlabModel.OutputVariables.M[k, 6, i];
                            // _Mu_Support, Ru and Ru_Service use i as a support index and do not
                            // depend on k, so each pass of the point loop writes the same value
                            // again.
                            _oneWaySlabModel.OutputVariables._Mu_Support[i, j] = _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _oneWaySlabModel.OutputVariables.M_Support[i, 1] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _oneWaySlabModel.OutputVariables.M_Support[i, 2] +
                                _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _oneWaySlabModel.OutputVariables.M_Support[i, 3] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _oneWaySlabModel.OutputVariables.M_Support[i, 4] +
                                _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _oneWaySlabModel.OutputVariables.M_Support[i, 5] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _oneWaySlabModel.OutputVariables.M_Support[i, 6];

                            _oneWaySlabModel.OutputVariables.Ru[i, j] = _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _oneWaySlabModel.OutputVariables.R[i, 1] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _oneWaySlabModel.OutputVariables.R[i, 2] +
                                _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _oneWaySlabModel.OutputVariables.R[i, 3] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _oneWaySlabModel.OutputVariables.R[i, 4] +
                                _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _oneWaySlabModel.OutputVariables.R[i, 5] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _oneWaySlabModel.OutputVariables.R[i, 6];
                            // Reactions get a factored sum in Ru and a service sum in Ru_Service
                            // from the same load-case reactions R.
                            _oneWaySlabModel.OutputVariables.Ru_Service[i, j] = _oneWaySlabModel.Calculations.CombDlg.ServiceFactors[j - 1, 0] * _oneWaySlabModel.OutputVariables.R[i, 1] + _oneWaySlabModel.Calculations.CombDlg.ServiceFactors[j - 1, 1] * _oneWaySlabModel.OutputVariables.R[i, 2] +
                                _oneWaySlabModel.Calculations.CombDlg.ServiceFactors[j - 1, 2] * _oneWaySlabModel.OutputVariables.R[i, 3] + _oneWaySlabModel.Calculations.CombDlg.ServiceFactors[j - 1, 3] * _oneWaySlabModel.OutputVariables.R[i, 4] +
                                _oneWaySlabModel.Calculations.CombDlg.ServiceFactors[j - 1, 4] * _oneWaySlabModel.OutputVariables.R[i, 5] + _oneWaySlabModel.Calculations.CombDlg.ServiceFactors[j - 1, 5] * _oneWaySlabModel.OutputVariables.R[i, 6];
                        }
                        else
                        {
                            // With precombined loads the factor tables are not read. Load case 1
                            // already holds the combined values and is copied into every
                            // combination, so all twelve combinations come out equal.
                            _oneWaySlabModel.OutputVariables._Vu[0, j, i] = _oneWaySlabModel.OutputVariables.V[0, 1, i];
                            _oneWaySlabModel.OutputVariables._Vu[k, j, i] = _oneWaySlabModel.OutputVariables.V[k, 1, i];
                            _oneWaySlabModel.OutputVariables._Mu[k, j, i] = _oneWaySlabModel.OutputVariables.M[k, 1, i];
                            _oneWaySlabModel.OutputVariables._Mu_Support[i, j] = _oneWaySlabModel.OutputVariables.M_Support[i, 1];
                            _oneWaySlabModel.OutputVariables.Ru[i, j] = _oneWaySlabModel.OutputVariables.Ru_Service[i, j] = _oneWaySlabModel.OutputVariables.R[i, 1];
                        }
                    }
                }
            }

            //----------------------------------------------
            //_Vs and _Ms calculation
            for (int i = 1; i < 8; i++)
            {
                // Service combinations run to 13, one more than the factored ones, and cover only
                // the list.Count points instead of all 64 rows.
                for (int j = 1; j < 14; j++)
                {
                    for (int k = 0; k < list.Count; k++)
                    {
                        if (_oneWaySlabModel.Loads.PreCombined == "n")
                        {
                            // This is the same weighted sum as the factored case, using row j - 1
                            // of ServiceFactors.
                            _oneWaySlabModel.OutputVariables._Vs[k, j, i] = _oneWaySlabModel.Calculations.CombDlg.ServiceFactors[j - 1, 0] * _oneWaySlabModel.OutputVariables.V[k, 1, i] + _oneWaySlabModel.Calculations.CombDlg.ServiceFactors[j - 1, 1] * _oneWaySlabModel.OutputVariables.V[k, 2, i] +
                                _oneWaySlabModel.Calculations.CombDlg.ServiceFactors[j - 1, 2] * _oneWaySlabModel.OutputVariables.V[k, 3, i] + _oneWaySlabModel.Calculations.CombDlg.ServiceFactors[j - 1, 3] * _oneWaySlabModel.OutputVariables.V[k, 4, i] +
                                _oneWaySlabModel.Calculations.CombDlg.ServiceFactors[j - 1, 4] * _oneWaySlabModel.OutputVariables.V[k, 5, i] + _oneWaySlabModel.Calculations.CombDlg.ServiceFactors[j - 1, 5] * _oneWaySlabModel.OutputVariables.V[k, 6, i];

                            _oneWaySlabModel.OutputVariables._Ms[k, j, i] = _oneWaySlabModel.Calculations.CombDlg.ServiceFactors[j - 1, 0] * _oneWaySlabModel.OutputVariables.M[k, 1, i] + _oneWaySlabModel.Calculations.CombDlg.ServiceFactors[j - 1, 1] * _oneWaySlabModel.OutputVariables.M[k, 2, i] +
                                _oneWaySlabModel.Calculations.CombDlg.ServiceFactors[j - 1, 2] * _oneWaySlabModel.OutputVariables.M[k, 3, i] + _oneWaySlabModel.Calculations.CombDlg.ServiceFactors[j - 1, 3] * _oneWaySlabModel.OutputVariables.M[k, 4, i] +
                                _oneWaySlabModel.Calculations.CombDlg.ServiceFactors[j - 1, 4] * _oneWaySlabModel.OutputVariables.M[k, 5, i] + _oneWaySlabModel.Calculations.CombDlg.ServiceFactors[j - 1, 5] * _oneWaySlabModel.OutputVariables.M[k, 6, i];
                        }
                        else
                        {
                            // Precombined mode again copies load case 1 unchanged.
                            _oneWaySlabModel.OutputVariables._Vs[k, j, i] = _oneWaySlabModel.OutputVariables.V[k, 1, i];
                            _oneWaySlabModel.OutputVariables._Ms[k, j, i] = _oneWaySlabModel.OutputVariables.M[k, 1, i];
                        }
                    }
                }
            }

            //-----------------------------------------------------------------
            // AsReq and TensionAs
            for (int i = 1; i < 8; i++)
            {
                for (int j = 1; j < 13; j++)
                {
                    for (int k = 0; k < 64; k++)
                    {
                        // BendingAs is given the moment's magnitude, and the sign of the moment
                        // decides the tension face.
                        _oneWaySlabModel.OutputVariables.AsReq[k, j, i] = reinf.BendingAs(Math.Abs(_oneWaySlabModel.OutputVariables._Mu[k, j, i]), _oneWaySlabModel.Geometry.SlabWidth, _oneWaySlabModel.OutputVariables.D, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.Materials.Fy);
                        // A zero or positive moment puts tension on the two bottom layers. A
                        // negative one uses the top left bars for rows below 10 and the top right
                        // bars from row 10 on, each added to the top continuous bars. TensionAs
                        // has no combination index, so the value that remains comes from
                        // combination 12.
                        if (_oneWaySlabModel.OutputVariables._Mu[k, j, i] >= 0)
                        {
                            _oneWaySlabModel.OutputVariables.TensionAs[k, i] = _oneWaySlabModel.OutputVariables.BottomCenterAs[i] + _oneWaySlabModel.OutputVariables.BottomContAs[i];
                        }
                        else
                        {
                            if (k < 10)
                            {
                                _oneWaySlabModel.OutputVariables.TensionAs[k, i] = _oneWaySlabModel.OutputVariables.TopLeftAs[i] + _oneWaySlabModel.OutputVariables.TopContAs[i];
                            }
                            else
                            {
                                _oneWaySlabModel.OutputVariables.TensionAs[k, i] = _oneWaySlabModel.OutputVariables.TopRightAs[i] + _oneWaySlabModel.OutputVariables.TopContAs[i];
                            }
                        }

                        // The absolute envelopes scan all 64 rows, including the shear check rows
                        // 60 and 61.
                        if (_oneWaySlabModel.OutputVariables.Vu_MaxAbs[j, i] < Math.Abs(_oneWaySlabModel.OutputVariables._Vu[k, j, i])) _oneWaySlabModel.OutputVariables.Vu_MaxAbs[j, i] = Math.Abs(_oneWaySlabModel.OutputVariables._Vu[k, j, i]);
                        if (_oneWaySlabModel.OutputVariables.Mu_MaxAbs[j, i] < Math.Abs(_oneWaySlabModel.OutputVariables._Mu[k, j, i])) _oneWaySlabModel.OutputVariables.Mu_MaxAbs[j, i] = Math.Abs(_oneWaySlabModel.OutputVariables._Mu[k, j, i]);
                    }

                    // The signed moment envelopes stop at row 57, which leaves the shear check
                    // rows out.
                    for (int k = 0; k < 58; k++)
                    {
                        // Mu_MaxPos and MmaxPosService start at zero, so a span with only negative
                        // moments keeps 0 for both.
                        if (_oneWaySlabModel.OutputVariables.Mu_MaxPos[j, i] < _oneWaySlabModel.OutputVariables._Mu[k, j, i]) _oneWaySlabModel.OutputVariables.Mu_MaxPos[j, i] = _oneWaySlabModel.OutputVariables._Mu[k, j, i];
                        if (_oneWaySlabModel.OutputVariables.MmaxPosService[j, i] < _oneWaySlabModel.OutputVariables._Ms[k, j, i]) _oneWaySlabModel.OutputVariables.MmaxPosService[j, i] = _oneWaySlabModel.OutputVariables._Ms[k, j, i];
                        if (_oneWaySlabModel.OutputVariables.Mu_MaxPosAllSpans[j] < _oneWaySlabModel.OutputVariables._Mu[k, j, i]) _oneWaySlabModel.OutputVariables.Mu_MaxPosAllSpans[j] = _oneWaySlabModel.OutputVariables._Mu[k, j, i];

                        // Math.Min(0, ...) keeps Mu_MaxNeg at or below zero. I_MmaxNeg is
                        // rewritten whenever a span and combination pair reaches a new minimum of
                        // its own, so it ends as the row of the most negative moment in the last
                        // pair that had any negative moment, not necessarily the global one.
                        if (_oneWaySlabModel.OutputVariables.Mu_MaxNeg[j, i] > Math.Min(0, _oneWaySlabModel.OutputVariables._Mu[k, j, i])) { _oneWaySlabModel.OutputVariables.Mu_MaxNeg[j, i] = Math.Min(0, _oneWaySlabModel.OutputVariables._Mu[k, j, i]); _oneWaySlabModel.OutputVariables.I_MmaxNeg = k; }
                        if (_oneWaySlabModel.OutputVariables.Mu_MaxNegAllSpans[j] > Math.Min(0, _oneWaySlabModel.OutputVariables._Mu[k, j, i])) _oneWaySlabModel.OutputVariables.Mu_MaxNegAllSpans[j] = Math.Min(0, _oneWaySlabModel.OutputVariables._Mu[k, j, i]);
                    }

                    // K_MmaxPos is capped at NumberOfSupports - 1, so a maximum found at index 6
                    // or 7 is reported against the last interior span; with four supports, i = 6
                    // gives 3.
                    if (_oneWaySlabModel.OutputVariables.MMaxPos < _oneWaySlabModel.OutputVariables.Mu_MaxPos[j, i])
                    {
                        _oneWaySlabModel.OutputVariables.MMaxPos = _oneWaySlabModel.OutputVariables.Mu_MaxPos[j, i];
                        _oneWaySlabModel.OutputVariables.J_MmaxPos = j;
                        _oneWaySlabModel.OutputVariables.K_MmaxPos = Math.Min(i, _oneWaySlabModel.Geometry.NumberOfSupports - 1);
                    }

                    // MMaxNeg compares support moments rather than span moments. The combination
                    // J_MmaxNeg recorded here is reused for the negative steel below.
                    if (_oneWaySlabModel.OutputVariables.MMaxNeg > _oneWaySlabModel.OutputVariables._Mu_Support[i, j])
                    {
                        _oneWaySlabModel.OutputVariables.MMaxNeg = _oneWaySlabModel.OutputVariables._Mu_Support[i, j];
                        _oneWaySlabModel.OutputVariables.J_MmaxNeg = j;
                        _oneWaySlabModel.OutputVariables.K_MmaxNeg = i;
                    }

                    // The positive shear envelope reads row 60 and the negative one row 61, while
                    // the all-span values take the larger and the smaller of both rows.
                    if (_oneWaySlabModel.OutputVariables.Vu_MaxPos[j, i] < _oneWaySlabModel.OutputVariables._Vu[60, j, i]) _oneWaySlabModel.OutputVariables.Vu_MaxPos[j, i] = _oneWaySlabModel.OutputVariables._Vu[60, j, i];
                    if (_oneWaySlabModel.OutputVariables.Vu_MaxPosAllSpans[j] < Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, j, i], _oneWaySlabModel.OutputVariables._Vu[61, j, i])) _oneWaySlabModel.OutputVariables.Vu_MaxPosAllSpans[j] = Math.Max(_oneWaySlabModel.OutputVariables._Vu[60, j, i], _oneWaySlabModel.OutputVariables._Vu[61, j, i]);
                    if (_oneWaySlabModel.OutputVariables.Vu_MaxNeg[j, i] > Math.Min(0, _oneWaySlabModel.OutputVariables._Vu[61, j, i])) _oneWaySlabModel.OutputVariables.Vu_MaxNeg[j, i] = Math.Min(0, _oneWaySlabModel.OutputVariables._Vu[61, j, i]);
                    if (_oneWaySlabModel.OutputVariables.Vu_MaxNegAllSpans[j] > Math.Min(0, Math.Min(_oneWaySlabModel.OutputVariables._Vu[60, j, i], _oneWaySlabModel.OutputVariables._Vu[61, j, i]))) _oneWaySlabModel.OutputVariables.Vu_MaxNegAllSpans[j] = Math.Min(0, Math.Min(_oneWaySlabModel.OutputVariables._Vu[60, j, i], _oneWaySlabModel.OutputVariables._Vu[61, j, i]));
                }

                // Positive steel uses the average of the bottom continuous and bottom centre
                // covers as d'. For example, covers of 40 and 50 give a depth of h − 45. Its
                // moment is the largest positive moment of any combination in this span.
                _oneWaySlabModel.OutputVariables.AsReqPos[i] = reinf.BendingAs(MaxPosMomentOfSpan(_oneWaySlabModel, i), _oneWaySlabModel.Geometry.SlabWidth, _oneWaySlabModel.Geometry.SlabThickness - ((_oneWaySlabModel.Reinforcement.BottomContDPrime[1] + _oneWaySlabModel.Reinforcement.BottomCenterDPrime[1]) / 2), _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.Materials.Fy);
                // Negative steel at support i uses the combination J_MmaxNeg, which gave the most
                // negative support moment over supports 1 to i so far; if none has been below zero
                // yet, it keeps the value it held before this loop. The depth uses the average of
                // the top continuous and top right d' of span 1.
                _oneWaySlabModel.OutputVariables.AsReqNeg[i] = reinf.BendingAs(Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[i, _oneWaySlabModel.OutputVariables.J_MmaxNeg]), _oneWaySlabModel.Geometry.SlabWidth, _oneWaySlabModel.Geometry.SlabThickness - ((_oneWaySlabModel.Reinforcement.TopContDPrime[1] + _oneWaySlabModel.Reinforcement.TopRightDPrime[1]) / 2), _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.Materials.Fy);
                // The last support is recomputed on every span pass with the J_MmaxNeg of that
                // pass, so the value from the final pass is the one kept.
                _oneWaySlabModel.OutputVariables.AsReqNeg[_oneWaySlabModel.Geometry.NumberOfSupports] = reinf.BendingAs(Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[_oneWaySlabModel.Geometry.NumberOfSupports, _oneWaySlabModel.OutputVariables.J_MmaxNeg]), _oneWaySlabModel.Geometry.SlabWidth, _oneWaySlabModel.Geometry.SlabThickness - ((_oneWaySlabModel.Reinforcement.TopContDPrime[1] + _oneWaySlabModel.Reinforcement.TopRightDPrime[1]) / 2), _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.Materials.Fy);

                // A NaN from BendingAs is taken to mean no section solution at this depth. The
                // break leaves the span loop, so provided steel, ratios and their maxima for this
                // and later spans are not updated in this call, while the spacing checks below
                // still run.
                if (Double.IsNaN(_oneWaySlabModel.OutputVariables.AsReqPos[i]))
                {
                    MessageBox.Show("No mathematical solution. Increase the thickness of the slab.", "No solution", MessageBoxButtons.OK);
                    break;
                }

                // Provided bottom steel is the sum of both bottom layers. Support i takes the top
                // left bars of span i, index 6 the top right bars of span 6, and the last support
                // the top right bars of span NumberOfSupports - 1. When i is 6, the second
                // assignment replaces the first.
                _oneWaySlabModel.OutputVariables.AsProvPos[i] = _oneWaySlabModel.OutputVariables.BottomCenterAs[i] + _oneWaySlabModel.OutputVariables.BottomContAs[i];
                _oneWaySlabModel.OutputVariables.AsProvNeg[i] = _oneWaySlabModel.OutputVariables.TopLeftAs[i];
                _oneWaySlabModel.OutputVariables.AsProvNeg[6] = _oneWaySlabModel.OutputVariables.TopRightAs[6];
                _oneWaySlabModel.OutputVariables.AsProvNeg[_oneWaySlabModel.Geometry.NumberOfSupports] = _oneWaySlabModel.OutputVariables.TopRightAs[_oneWaySlabModel.Geometry.NumberOfSupports - 1];

                // A ratio above 1 means a failed check: AsMin over provided area, provided area
                // over AsMax, and shrinkage area over transverse area. AsMin = 3.6 with 4.8
                // provided gives 0.75. A zero provided area with a positive AsMin gives infinity
                // in double arithmetic, not an exception.
                _oneWaySlabModel.OutputVariables.AsMinRatioPos[i] = _oneWaySlabModel.OutputVariables.AsMin / _oneWaySlabModel.OutputVariables.AsProvPos[i];
                _oneWaySlabModel.OutputVariables.AsMinRatioNeg[i] = _oneWaySlabModel.OutputVariables.AsMin / _oneWaySlabModel.OutputVariables.AsProvNeg[i];

                _oneWaySlabModel.OutputVariables.AsMaxRatioPos[i] = _oneWaySlabModel.OutputVariables.AsProvPos[i] / _oneWaySlabModel.OutputVariables.AsMax;
                _oneWaySlabModel.OutputVariables.AsMaxRatioNeg[i] = _oneWaySlabModel.OutputVariables.AsProvNeg[i] / _oneWaySlabModel.OutputVariables.AsMax;

                _oneWaySlabModel.OutputVariables.AsShrinkageRatio[i] = _oneWaySlabModel.OutputVariables.AsShrinkage / _oneWaySlabModel.OutputVariables.TransverseAs[i];

                // Only spans with SpanLength > 0 feed the maxima, which keeps the ratios of span
                // indices with no length out of them.
                if (_oneWaySlabModel.OutputVariables.AsMinRatioMaximum < Math.Max(_oneWaySlabModel.OutputVariables.AsMinRatioPos[i], _oneWaySlabModel.OutputVariables.AsMinRatioNeg[i]) && _oneWaySlabModel.Geometry.SpanLength[i] > 0) _oneWaySlabModel.OutputVariables.AsMinRatioMaximum = Math.Max(_oneWaySlabModel.OutputVariables.AsMinRatioPos[i], _oneWaySlabModel.OutputVariables.AsMinRatioNeg[i]);
                if (_oneWaySlabModel.OutputVariables.AsMaxRatioMaximum < Math.Max(_oneWaySlabModel.OutputVariables.AsMaxRatioPos[i], _oneWaySlabModel.OutputVariables.AsMaxRatioNeg[i]) && _oneWaySlabModel.Geometry.SpanLength[i] > 0) _oneWaySlabModel.OutputVariables.AsMaxRatioMaximum = Math.Max(_oneWaySlabModel.OutputVariables.AsMaxRatioPos[i], _oneWaySlabModel.OutputVariables.AsMaxRatioNeg[i]);
                if (_oneWaySlabModel.OutputVariables.AsShrinkageRatioMaximum < _oneWaySlabModel.OutputVariables.AsShrinkageRatio[i] && _oneWaySlabModel.Geometry.SpanLength[i] > 0) _oneWaySlabModel.OutputVariables.AsShrinkageRatioMaximum = _oneWaySlabModel.OutputVariables.AsShrinkageRatio[i];
            }

            // Finds out the conditions of maximum positive and maximum negative moment
            _oneWaySlabModel.OutputVariables.Comb_MmaxPos = _oneWaySlabModel.CombinationsVariables.Combo[_oneWaySlabModel.OutputVariables.J_MmaxPos];
            // J_MmaxPos selects the combination name and K_MmaxPos the segment name for the
            // governing positive moment.
            _oneWaySlabModel.OutputVariables.Segment_MmaxPos = segment[_oneWaySlabModel.OutputVariables.K_MmaxPos];
            _oneWaySlabModel.OutputVariables.Comb_MmaxNeg = _oneWaySlabModel.CombinationsVariables.Combo[_oneWaySlabModel.OutputVariables.J_MmaxNeg];
            // Location_MmaxNeg is 4 when the governing support lies below NumberOfSupports, and 6
            // when it is the last support or a higher index.
            if (_oneWaySlabModel.OutputVariables.K_MmaxNeg < _oneWaySlabModel.Geometry.NumberOfSupports)
            {
                _oneWaySlabModel.OutputVariables.Location_MmaxNeg = 4;
            }
            else
            {
                _oneWaySlabModel.OutputVariables.Location_MmaxNeg = 6;
            }

            //minimum bar spacing and maximum bar spacing design checks
            double maximumSminRatio = 0;
            // Both running maxima start at zero, so SminIndex and SmaxIndex are written only when
            // a span with length has a ratio above zero.
            double maximumSmaxRatio = 0;
            for (int i = 1; i < 8; i++)
            {
                //Minimum bar spacing
                _oneWaySlabModel.Calculations.Smin[i] = Math.Max(Math.Max(Math.Max(Math.Max(_oneWaySlabModel.OutputVariables.TopLeftBarDiameter[i], _oneWaySlabModel.OutputVariables.TopRightBarDiameter[i]), _oneWaySlabModel.OutputVariables.BottomContBarDiameter[i]), _oneWaySlabModel.OutputVariables.BottomCenterBarDiameter[i]), _oneWaySlabModel.UnitsVariables.InchDivider);

                // Smin is the largest diameter of the four longitudinal bar sets and is never
                // below InchDivider. SminRatio divides it by the tightest clear gap (spacing minus
                // diameter) across all five bar sets, with a 0.1 floor against zero or negative
                // gaps. A 16 diameter with a tightest gap of 200 - 16 = 184 gives 16 / 184 ≈
                // 0.087.
                _oneWaySlabModel.Calculations.SminRatio[i] = _oneWaySlabModel.Calculations.Smin[i] / Math.Max(0.1, Math.Min(Math.Min(Math.Min(Math.Min(_oneWaySlabModel.Reinforcement.TopLeftBarSpacing[i] - _oneWaySlabModel.OutputVariables.TopLeftBarDiameter[i],
                    _oneWaySlabModel.Reinforcement.TopRightBarSpacing[i] - _oneWaySlabModel.OutputVariables.TopRightBarDiameter[i]),
                    _oneWaySlabModel.Reinforcement.BottomCenterBarSpacing[i] - _oneWaySlabModel.OutputVariables.BottomCenterBarDiameter[i]),
                    _oneWaySlabModel.Reinforcement.BottomContBarSpacing[i] - _oneWaySlabModel.OutputVariables.BottomContBarDiameter[i]),
                    _oneWaySlabModel.Reinforcement.TransverseBarSpacing[i] - _oneWaySlabModel.OutputVariables.TransverseBarDiameter[i]));
                // The strict comparison means a tie keeps the earlier span as SminIndex.
                if (maximumSminRatio < _oneWaySlabModel.Calculations.SminRatio[i] && _oneWaySlabModel.Geometry.SpanLength[i] > 0) { maximumSminRatio = _oneWaySlabModel.Calculations.SminRatio[i]; _oneWaySlabModel.Calculations.SminIndex = i; }

                //Maximum bar spacing
                //CSA A23.3 - 19 (Clause 10.6.2)
                //Calculates the bottom bar tensile stress
                double J = (_oneWaySlabModel.OutputVariables.BottomCenterAs[i] + _oneWaySlabModel.OutputVariables.BottomContAs[i]) / (_oneWaySlabModel.UnitsVariables.UnitDivider * _oneWaySlabModel.OutputVariables.D);
                // J is the bottom steel area divided by UnitDivider·D. With n = EsEcRatio, kd =
                // sqrt(2Jn + (Jn)²) - Jn and j = 1 - kd/3 are fractions of D. For Jn = 0.08 this
                // gives kd ≈ 0.328 and j ≈ 0.891.
                double kd = (Math.Sqrt((2 * J * _oneWaySlabModel.Calculations.EsEcRatio) + (Math.Pow((J * _oneWaySlabModel.Calculations.EsEcRatio), 2))) - (J * _oneWaySlabModel.Calculations.EsEcRatio));
                double j = 1 - kd / 3;
                // Fss is the larger service positive moment of combinations 1 and 2, divided by
                // the bottom area times the lever arm j·D. The other service combinations do not
                // enter this stress.
                _oneWaySlabModel.Calculations.Fss[i] = Math.Max(_oneWaySlabModel.OutputVariables.MmaxPosService[1, i], _oneWaySlabModel.OutputVariables.MmaxPosService[2, i]) * _oneWaySlabModel.UnitsVariables.UnitDivider / ((_oneWaySlabModel.OutputVariables.BottomCenterAs[i] + _oneWaySlabModel.OutputVariables.BottomContAs[i]) * (j * _oneWaySlabModel.OutputVariables.D));

                // CSA concrete code
                if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    // US
                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // Each CSA limit is the smallest of a stress-based term, 3·h and a fixed
                        // cap: 18 for us, 45 otherwise. The stress is capped at 0.6·Fy, with Fy
                        // scaled by 10 or 1000 as in the strengths above, and this term uses the
                        // bottom continuous d' of span i instead of span 1.
                        _oneWaySlabModel.Calculations.Smax[i] = Math.Min(Math.Min(Math.Pow((171 / Math.Min(_oneWaySlabModel.Calculations.Fss[i], 0.6 * _oneWaySlabModel.Materials.Fy)), 3) / (2 * Math.Pow(_oneWaySlabModel.Reinforcement.BottomContDPrime[i], 2)),
                                                                      3 * _oneWaySlabModel.Geometry.SlabThickness), 18);
                    }
                    // SI
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        // For example, when min(Fss, 0.6·Fy/10) is 24 and d' is 3, the term is
                        // 12.5³ / 18 ≈ 108.5. With h = 20 the limit becomes min(108.5, 60, 45) =
                        // 45.
                        _oneWaySlabModel.Calculations.Smax[i] = Math.Min(Math.Min(Math.Pow((300 / Math.Min(_oneWaySlabModel.Calculations.Fss[i], 0.6 * _oneWaySlabModel.Materials.Fy / 10)), 3) / (2 * Math.Pow(_oneWaySlabModel.Reinforcement.BottomContDPrime[i], 2)),
                                                                      3 * _oneWaySlabModel.Geometry.SlabThickness), 45);
                    }
                    // CGS
                    else
                    {
                        _oneWaySlabModel.Calculations.Smax[i] = Math.Min(Math.Min(Math.Pow((30.6 / Math.Min(_oneWaySlabModel.Calculations.Fss[i], 0.6 * _oneWaySlabModel.Materials.Fy / 1000)), 3) / (2 * Math.Pow(_oneWaySlabModel.Reinforcement.BottomContDPrime[i], 2)),
                                                                      3 * _oneWaySlabModel.Geometry.SlabThickness), 45);
                    }
                }
                // Other concrete codes
                else
                {
                    // US
                    if (_oneWaySlabModel.UnitsVariables.Units == "us")
                    {
                        // Other codes take the smallest of two stress-based terms, 3·h and the
                        // same caps. The stress is capped at two thirds of Fy, and the first term
                        // subtracts 2.5·(d' - bar diameter / 2).
                        _oneWaySlabModel.Calculations.Smax[i] = Math.Min(Math.Min(Math.Min(600 / Math.Min(_oneWaySlabModel.Calculations.Fss[i], 2 * _oneWaySlabModel.Materials.Fy / 3) - 2.5 * (_oneWaySlabModel.Reinforcement.BottomContDPrime[i] - _oneWaySlabModel.OutputVariables.BottomContBarDiameter[i] / 2),
                                                                      480 / Math.Min(_oneWaySlabModel.Calculations.Fss[i], 2 * _oneWaySlabModel.Materials.Fy / 3)), 3 * _oneWaySlabModel.Geometry.SlabThickness), 18);
                    }
                    // SI
                    else if (_oneWaySlabModel.UnitsVariables.Units == "si")
                    {
                        // Unlike the CSA branch, SI and the third system scale Fss up by 10 or
                        // 1000 to compare with an unscaled Fy. With Fss·10 = 250 and Fy = 400 the
                        // stress is min(250, 266.7) = 250, so the second term is 8400 / 250 =
                        // 33.6.
                        _oneWaySlabModel.Calculations.Smax[i] = Math.Min(Math.Min(Math.Min(10640 / Math.Min(_oneWaySlabModel.Calculations.Fss[i] * 10, 2 * _oneWaySlabModel.Materials.Fy / 3) - 2.5 * (_oneWaySlabModel.Reinforcement.BottomContDPrime[i] - _oneWaySlabModel.OutputVariables.BottomContBarDiameter[i] / 2),
                                                                      8400 / Math.Min(_oneWaySlabModel.Calculations.Fss[i] * 10, 2 * _oneWaySlabModel.Materials.Fy / 3)), 3 * _oneWaySlabModel.Geometry.SlabThickness), 45);
                    }
                    // CGS
                    else
                    {
                        _oneWaySlabModel.Calculations.Smax[i] = Math.Min(Math.Min(Math.Min(106400 / Math.Min(_oneWaySlabModel.Calculations.Fss[i] * 1000, 2 * _oneWaySlabModel.Materials.Fy / 3) - 2.5 * (_oneWaySlabModel.Reinforcement.BottomContDPrime[i] - _oneWaySlabModel.OutputVariables.BottomContBarDiameter[i] / 2),
                                                                      84000 / Math.Min(_oneWaySlabModel.Calculations.Fss[i] * 1000, 2 * _oneWaySlabModel.Materials.Fy / 3)), 3 * _oneWaySlabModel.Geometry.SlabThickness), 45);
                    }
                }

                // The widest of these bar spacings (bottom centre bars only where added) over
                // Smax gives the usage ratio, and values above 1 exceed the limit. The 0.1 floor
                // keeps a zero or negative Smax from dividing by zero.
                _oneWaySlabModel.Calculations.SmaxRatio[i] = Math.Max(Math.Max(Math.Max(Math.Max(_oneWaySlabModel.Reinforcement.TopLeftBarSpacing[i], _oneWaySlabModel.Reinforcement.TopRightBarSpacing[i]), _oneWaySlabModel.Reinforcement.BottomContBarSpacing[i]), _oneWaySlabModel.Reinforcement.AddBottomCenterBars[i] ? _oneWaySlabModel.Reinforcement.BottomCenterBarSpacing[i] : 0), _oneWaySlabModel.Reinforcement.TransverseBarSpacing[i]) / Math.Max(0.1, _oneWaySlabModel.Calculations.Smax[i]);
                // SmaxIndex records the span with the highest spacing usage among spans with
                // length, and a tie keeps the earlier span.
                if (maximumSmaxRatio < _oneWaySlabModel.Calculations.SmaxRatio[i] && _oneWaySlabModel.Geometry.SpanLength[i] > 0) { maximumSmaxRatio = _oneWaySlabModel.Calculations.SmaxRatio[i]; _oneWaySlabModel.Calculations.SmaxIndex = i; }
            }
        }

        /// <summary>
        /// Returns the largest Mu_MaxPos of span i over factored combinations 1 to 12, or 0 when
        /// none is positive, so it gives a meaningful value only after that span's envelope loop
        /// has finished.
        /// </summary>
        private static double MaxPosMomentOfSpan(OneWaySlabModel _oneWaySlabModel, int i)
        {
            // Starting from 0 clamps the result to zero or above, just as the envelope it reads is
            // built.
            double max = 0;
            for (int j = 1; j < 13; j++)
            {
                max = Math.Max(max, _oneWaySlabModel.OutputVariables.Mu_MaxPos[j, i]);
            }
            return max;
        }

    }
}
