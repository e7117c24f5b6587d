using Bending;
using BeamManager.Models;
using System;
using System.Collections;
using System.Windows.Forms;

namespace BeamManager.Services
{
    public partial class CalculationsService
    {
        /// <summary>
        /// Runs the whole design pass for one beam. It sets the minimum and maximum steel areas and
        /// the shear critical sections, combines the unit load cases into factored and service
        /// results, and fills the envelopes and governing combination fields of
        /// _beamModel.OutputVariables. Spans run from index 1 to 7, load cases from 1 to 6 and
        /// factored combinations from 1 to 12, so index 0 of those dimensions is never read here.
        /// </summary>
        public void Combined(BeamModel _beamModel, ArrayList list, String[] segment)
        {
            // The bending solver is built with the current unit system, so the AsReq values it
            // returns below are in that system's area units.
            Reinf e = new Reinf(_beamModel.UnitsVariables.Units);


            // 2   Define Regions and compute As min. code

            _beamModel.OutputVariables.D = _beamModel.Geometry.TotalHeight - _beamModel.Reinforcement.BottomContDPrime[1];

            // Effective shear depth is the larger of 0.9d and 0.72h. For example, h = 24 and d =
            // 21.5 give 19.35 against 17.28, so dv = 19.35. Only the CSA critical-section branch
            // reads Dv.
            _beamModel.Calculations.Dv = Math.Max(0.9 * _beamModel.OutputVariables.D, 0.72 * _beamModel.Geometry.TotalHeight); //  (4.3)

            if (_beamModel.UnitsVariables.Units == "us")
            {
                // Only the CSA branches assign Bt_Pos and Bt_Neg. The ACI branches leave them at
                // whatever value they held before. CSA uses the total height h here, where the ACI
                // branches use d.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")  // minimum tension reinforcement per CSA A23.3-19 9.8.1.1 (XPoint in in inches)
                {
                    if (_beamModel.Geometry.BeamType == "Rect")
                    {
                        _beamModel.Calculations.Bt_Pos = _beamModel.Calculations.Bt_Neg = _beamModel.Geometry.BeamWidth;
                        // With fc = 4 ksi, the term sqrt(4000) = 63.25 times 2.4 is 151.8 psi, or
                        // 0.1518 ksi. For b = 12, h = 24 and fy = 60, As min = 0.1518 * 288 / 60 =
                        // 0.729 in².
                        _beamModel.OutputVariables.AsMinCodePos = _beamModel.OutputVariables.AsMinCodeNeg = 2.4 * Math.Sqrt(_beamModel.Materials.Fc * 1000.0) / 1000.0 * _beamModel.Geometry.BeamWidth * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                    }
                    else if (_beamModel.Geometry.BeamType == "T-beam")
                    {
                        _beamModel.Calculations.Bt_Pos = _beamModel.Geometry.BeamWidth;
                        // A T-beam has its flange at the top. In negative moment the flange is in
                        // tension, so the tension width is taken as 2.5 times the web width.
                        _beamModel.Calculations.Bt_Neg = 2.5 * _beamModel.Geometry.BeamWidth;
                        _beamModel.OutputVariables.AsMinCodePos = 2.4 * Math.Sqrt(_beamModel.Materials.Fc * 1000.0) / 1000.0 * _beamModel.Calculations.Bt_Pos * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                        _beamModel.OutputVariables.AsMinCodeNeg = 2.4 * Math.Sqrt(_beamModel.Materials.Fc * 1000.0) / 1000.0 * _beamModel.Calculations.Bt_Neg * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                    }
                    else if (_beamModel.Geometry.BeamType == "Spandrel")
                    {
                        _beamModel.Calculations.Bt_Pos = _beamModel.Geometry.BeamWidth;
                        // The spandrel flange is on one side only, so the tension width under
                        // negative moment is 1.5 times the web width.
                        _beamModel.Calculations.Bt_Neg = 1.5 * _beamModel.Geometry.BeamWidth;
                        _beamModel.OutputVariables.AsMinCodePos = 2.4 * Math.Sqrt(_beamModel.Materials.Fc * 1000.0) / 1000.0 * _beamModel.Calculations.Bt_Pos * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                        _beamModel.OutputVariables.AsMinCodeNeg = 2.4 * Math.Sqrt(_beamModel.Materials.Fc * 1000.0) / 1000.0 * _beamModel.Calculations.Bt_Neg * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                    }
                    else if (_beamModel.Geometry.BeamType == "invT")
                    {
                        // The inverted T has its flange at the bottom. The 2.5 factor therefore
                        // moves to positive moment, and negative moment uses the web alone.
                        _beamModel.Calculations.Bt_Pos = 2.5 * _beamModel.Geometry.BeamWidth;
                        _beamModel.Calculations.Bt_Neg = _beamModel.Geometry.BeamWidth;
                        _beamModel.OutputVariables.AsMinCodePos = 2.4 * Math.Sqrt(_beamModel.Materials.Fc * 1000.0) / 1000.0 * _beamModel.Calculations.Bt_Pos * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                        _beamModel.OutputVariables.AsMinCodeNeg = 2.4 * Math.Sqrt(_beamModel.Materials.Fc * 1000.0) / 1000.0 * _beamModel.Calculations.Bt_Neg * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                    }
                    else // L-beam
                    {
                        // The L-beam is treated as a one-sided flange at the bottom, the mirror of
                        // the spandrel case.
                        _beamModel.Calculations.Bt_Pos = 1.5 * _beamModel.Geometry.BeamWidth;
                        _beamModel.Calculations.Bt_Neg = _beamModel.Geometry.BeamWidth;
                        _beamModel.OutputVariables.AsMinCodePos = 2.4 * Math.Sqrt(_beamModel.Materials.Fc * 1000.0) / 1000.0 * _beamModel.Calculations.Bt_Pos * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                        _beamModel.OutputVariables.AsMinCodeNeg = 2.4 * Math.Sqrt(_beamModel.Materials.Fc * 1000.0) / 1000.0 * _beamModel.Calculations.Bt_Neg * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                    }
                }
                // computes whole shear force diagram for each load combination, by simple linear equations  (Shear=qx+b, where q and b are constant and x is among two codes)
                // to do this, we compute shear reaction forces, shear force at every code and at points 60 and 61, and moment at points 60 and 61
                // point 60 is exactly on center line of left support and point 61 is exactly on center line of right support
                // point 62 is on center line of span (shown for labeling purpose and will be updated every span)
                // point 63 is v critical nearest to left support (usually on the left horizontal distance of dv from center of left support)
                // point 64 exactly right support face (where moment is used for max negative calc at left supports)
                // point 65 exactly left support face (where moment is used for max negative calc at right supports)
                else if (_beamModel.Geometry.BeamType == "Rect") // As min calc per ACI 318-14 9.6.1.2 and ACI 318-19 7.6.1.1,  ACI 318-05 nad prior CI 10.5.1
                {
                    // The ACI stress term is max(3·sqrt(fc in psi), 200) psi, converted to ksi. At
                    // fc = 4 ksi, 3·63.25 = 189.7, so 200 governs. With b = 12, d = 21.5 and fy =
                    // 60, As min = 0.2 * 12 * 21.5 / 60 = 0.86 in².
                    _beamModel.OutputVariables.AsMinCodePos = _beamModel.OutputVariables.AsMinCodeNeg = Math.Max(3.0 * Math.Sqrt(_beamModel.Materials.Fc * 1000.0), 200) / 1000.0 * _beamModel.Geometry.BeamWidth * _beamModel.OutputVariables.D / _beamModel.Materials.Fy;
                }
                else if (_beamModel.Geometry.BeamType == "T-beam" || _beamModel.Geometry.BeamType == "Spandrel")
                {
                    _beamModel.OutputVariables.AsMinCodePos = Math.Max(3.0 * Math.Sqrt(_beamModel.Materials.Fc * 1000.0), 200) / 1000.0 * _beamModel.Geometry.BeamWidth * _beamModel.OutputVariables.D / _beamModel.Materials.Fy;
                    // In this branch the flange is at the top, so in tension under negative
                    // moment. The negative minimum uses twice the web width.
                    _beamModel.OutputVariables.AsMinCodeNeg = Math.Max(3.0 * Math.Sqrt(_beamModel.Materials.Fc * 1000.0), 200) / 1000.0 * 2 * _beamModel.Geometry.BeamWidth * _beamModel.OutputVariables.D / _beamModel.Materials.Fy;
                }
                else
                {
                    // This else branch covers inv-T, L-beam and any other type name. The flange is
                    // treated as being at the bottom, so the doubled width moves to the positive
                    // minimum.
                    _beamModel.OutputVariables.AsMinCodeNeg = Math.Max(3.0 * Math.Sqrt(_beamModel.Materials.Fc * 1000.0), 200) / 1000.0 * _beamModel.Geometry.BeamWidth * _beamModel.OutputVariables.D / _beamModel.Materials.Fy;
                    _beamModel.OutputVariables.AsMinCodePos = Math.Max(3.0 * Math.Sqrt(_beamModel.Materials.Fc * 1000.0), 200) / 1000.0 * 2 * _beamModel.Geometry.BeamWidth * _beamModel.OutputVariables.D / _beamModel.Materials.Fy;
                }
            }
            else if (_beamModel.UnitsVariables.Units == "si")
            {
                // The SI branch takes fc and fy in MPa and lengths in mm, so the result is in mm².
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")  // minimum tension reinforcement per CSA A23.3-19 9.8.1.1 (XPoint in mm)
                {
                    if (_beamModel.Geometry.BeamType == "Rect") // MPa and mm
                    {
                        _beamModel.Calculations.Bt_Pos = _beamModel.Calculations.Bt_Neg = _beamModel.Geometry.BeamWidth;
                        // For example, fc = 30 MPa gives 0.2 * 5.477 = 1.095 MPa. With b = 300, h
                        // = 600 and fy = 400, As min = 1.095 * 180000 / 400 = 493 mm².
                        _beamModel.OutputVariables.AsMinCodePos = _beamModel.OutputVariables.AsMinCodeNeg = 0.2 * Math.Sqrt(_beamModel.Materials.Fc) * _beamModel.Geometry.BeamWidth * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                    }
                    else if (_beamModel.Geometry.BeamType == "T-beam")
                    {
                        _beamModel.Calculations.Bt_Pos = _beamModel.Geometry.BeamWidth;
                        _beamModel.Calculations.Bt_Neg = 2.5 * _beamModel.Geometry.BeamWidth;
                        _beamModel.OutputVariables.AsMinCodePos = 0.2 * Math.Sqrt(_beamModel.Materials.Fc) * _beamModel.Calculations.Bt_Pos * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                        _beamModel.OutputVariables.AsMinCodeNeg = 0.2 * Math.Sqrt(_beamModel.Materials.Fc) * _beamModel.Calculations.Bt_Neg * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                    }
                    else if (_beamModel.Geometry.BeamType == "Spandrel")
                    {
                        _beamModel.Calculations.Bt_Pos = _beamModel.Geometry.BeamWidth;
                        _beamModel.Calculations.Bt_Neg = 1.5 * _beamModel.Geometry.BeamWidth;
                        _beamModel.OutputVariables.AsMinCodePos = 0.2 * Math.Sqrt(_beamModel.Materials.Fc) * _beamModel.Calculations.Bt_Pos * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                        _beamModel.OutputVariables.AsMinCodeNeg = 0.2 * Math.Sqrt(_beamModel.Materials.Fc) * _beamModel.Calculations.Bt_Neg * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                    }
                    else if (_beamModel.Geometry.BeamType == "invT")
                    {
                        _beamModel.Calculations.Bt_Pos = 2.5 * _beamModel.Geometry.BeamWidth;
                        _beamModel.Calculations.Bt_Neg = _beamModel.Geometry.BeamWidth;
                        _beamModel.OutputVariables.AsMinCodePos = 0.2 * Math.Sqrt(_beamModel.Materials.Fc) * _beamModel.Calculations.Bt_Pos * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                        _beamModel.OutputVariables.AsMinCodeNeg = 0.2 * Math.Sqrt(_beamModel.Materials.Fc) * _beamModel.Calculations.Bt_Neg * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                    }
                    else // L-beam
                    {
                        _beamModel.Calculations.Bt_Pos = 1.5 * _beamModel.Geometry.BeamWidth;
                        _beamModel.Calculations.Bt_Neg = _beamModel.Geometry.BeamWidth;
                        _beamModel.OutputVariables.AsMinCodePos = 0.2 * Math.Sqrt(_beamModel.Materials.Fc) * _beamModel.Calculations.Bt_Pos * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                        _beamModel.OutputVariables.AsMinCodeNeg = 0.2 * Math.Sqrt(_beamModel.Materials.Fc) * _beamModel.Calculations.Bt_Neg * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                    }
                }
                else if (_beamModel.Geometry.BeamType == "Rect") // MPa and mm  --  As min calc per ACI 318-14 9.6.1.2 and ACI 318-19 7.6.1.1,  ACI 318-05 nad prior CI 10.5.1
                {
                    // SI form of the ACI minimum, max(0.25·sqrt(fc), 1.4) MPa. At fc = 30, 0.25 *
                    // 5.477 = 1.369, so the 1.4 floor governs. The same floor governs for any fc
                    // below 31.36 MPa.
                    _beamModel.OutputVariables.AsMinCodePos = _beamModel.OutputVariables.AsMinCodeNeg = Math.Max(0.25 * Math.Sqrt(_beamModel.Materials.Fc), 1.4) * _beamModel.Geometry.BeamWidth * _beamModel.OutputVariables.D / _beamModel.Materials.Fy;
                }
                else if (_beamModel.Geometry.BeamType == "T-beam" || _beamModel.Geometry.BeamType == "Spandrel")
                {
                    _beamModel.OutputVariables.AsMinCodePos = Math.Max(0.25 * Math.Sqrt(_beamModel.Materials.Fc), 1.4) * _beamModel.Geometry.BeamWidth * _beamModel.OutputVariables.D / _beamModel.Materials.Fy;
                    _beamModel.OutputVariables.AsMinCodeNeg = Math.Max(0.25 * Math.Sqrt(_beamModel.Materials.Fc), 1.4) * 2 * _beamModel.Geometry.BeamWidth * _beamModel.OutputVariables.D / _beamModel.Materials.Fy;
                }
                else
                {
                    _beamModel.OutputVariables.AsMinCodeNeg = Math.Max(0.25 * Math.Sqrt(_beamModel.Materials.Fc), 1.4) * _beamModel.Geometry.BeamWidth * _beamModel.OutputVariables.D / _beamModel.Materials.Fy;
                    _beamModel.OutputVariables.AsMinCodePos = Math.Max(0.25 * Math.Sqrt(_beamModel.Materials.Fc), 1.4) * 2 * _beamModel.Geometry.BeamWidth * _beamModel.OutputVariables.D / _beamModel.Materials.Fy;
                }
            }
            else
            {
                // Any units string other than "us" or "si" lands in this branch, which uses its
                // own constants for both CSA and ACI.
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")  // minimum tension reinforcement per CSA A23.3-19 9.8.1.1 (XPoint in mm)
                {
                    if (_beamModel.Geometry.BeamType == "Rect") // MPa and mm
                    {
                        _beamModel.Calculations.Bt_Pos = _beamModel.Calculations.Bt_Neg = _beamModel.Geometry.BeamWidth;
                        _beamModel.OutputVariables.AsMinCodePos = _beamModel.OutputVariables.AsMinCodeNeg = 0.64 * Math.Sqrt(_beamModel.Materials.Fc) * _beamModel.Geometry.BeamWidth * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                    }
                    else if (_beamModel.Geometry.BeamType == "T-beam")
                    {
                        _beamModel.Calculations.Bt_Pos = _beamModel.Geometry.BeamWidth;
                        _beamModel.Calculations.Bt_Neg = 2.5 * _beamModel.Geometry.BeamWidth;
                        _beamModel.OutputVariables.AsMinCodePos = 0.64 * Math.Sqrt(_beamModel.Materials.Fc) * _beamModel.Calculations.Bt_Pos * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                        _beamModel.OutputVariables.AsMinCodeNeg = 0.64 * Math.Sqrt(_beamModel.Materials.Fc) * _beamModel.Calculations.Bt_Neg * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                    }
                    else if (_beamModel.Geometry.BeamType == "Spandrel")
                    {
                        _beamModel.Calculations.Bt_Pos = _beamModel.Geometry.BeamWidth;
                        _beamModel.Calculations.Bt_Neg = 1.5 * _beamModel.Geometry.BeamWidth;
                        _beamModel.OutputVariables.AsMinCodePos = 0.64 * Math.Sqrt(_beamModel.Materials.Fc) * _beamModel.Calculations.Bt_Pos * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                        _beamModel.OutputVariables.AsMinCodeNeg = 0.64 * Math.Sqrt(_beamModel.Materials.Fc) * _beamModel.Calculations.Bt_Neg * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                    }
                    else if (_beamModel.Geometry.BeamType == "invT")
                    {
                        _beamModel.Calculations.Bt_Pos = 2.5 * _beamModel.Geometry.BeamWidth;
                        _beamModel.Calculations.Bt_Neg = _beamModel.Geometry.BeamWidth;
                        _beamModel.OutputVariables.AsMinCodePos = 0.64 * Math.Sqrt(_beamModel.Materials.Fc) * _beamModel.Calculations.Bt_Pos * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                        _beamModel.OutputVariables.AsMinCodeNeg = 0.64 * Math.Sqrt(_beamModel.Materials.Fc) * _beamModel.Calculations.Bt_Neg * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                    }
                    else // L-beam
                    {
                        _beamModel.Calculations.Bt_Pos = 1.5 * _beamModel.Geometry.BeamWidth;
                        _beamModel.Calculations.Bt_Neg = _beamModel.Geometry.BeamWidth;
                        _beamModel.OutputVariables.AsMinCodePos = 0.64 * Math.Sqrt(_beamModel.Materials.Fc) * _beamModel.Calculations.Bt_Pos * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                        _beamModel.OutputVariables.AsMinCodeNeg = 0.64 * Math.Sqrt(_beamModel.Materials.Fc) * _beamModel.Calculations.Bt_Neg * _beamModel.Geometry.TotalHeight / _beamModel.Materials.Fy;
                    }
                } // MPa and mm  --  As min calc per ACI 318-14 9.6.1.2 and ACI 318-19 7.6.1.1,  ACI 318-05 nad prior CI 10.5.1
                else if (_beamModel.Geometry.BeamType == "Rect")
                {
                    _beamModel.OutputVariables.AsMinCodePos = _beamModel.OutputVariables.AsMinCodeNeg = Math.Max(0.8 * Math.Sqrt(_beamModel.Materials.Fc), 14.0) * _beamModel.Geometry.BeamWidth * _beamModel.OutputVariables.D / _beamModel.Materials.Fy;
                }
                else if (_beamModel.Geometry.BeamType == "T-beam" || _beamModel.Geometry.BeamType == "Spandrel")
                {
                    _beamModel.OutputVariables.AsMinCodePos = Math.Max(0.8 * Math.Sqrt(_beamModel.Materials.Fc), 14.0) * _beamModel.Geometry.BeamWidth * _beamModel.OutputVariables.D / _beamModel.Materials.Fy;
                    _beamModel.OutputVariables.AsMinCodeNeg = Math.Max(0.8 * Math.Sqrt(_beamModel.Materials.Fc), 14.0) * 2 * _beamModel.Geometry.BeamWidth * _beamModel.OutputVariables.D / _beamModel.Materials.Fy;
                }
                else
                {
                    _beamModel.OutputVariables.AsMinCodeNeg = Math.Max(0.8 * Math.Sqrt(_beamModel.Materials.Fc), 14.0) * _beamModel.Geometry.BeamWidth * _beamModel.OutputVariables.D / _beamModel.Materials.Fy;
                    _beamModel.OutputVariables.AsMinCodePos = Math.Max(0.8 * Math.Sqrt(_beamModel.Materials.Fc), 14.0) * 2 * _beamModel.Geometry.BeamWidth * _beamModel.OutputVariables.D / _beamModel.Materials.Fy;
                }
            }

            // 3  Maximum As

            // 3.a  maximum As calc per ACI 318-14 10.6.3.1  and ACI 318-19 9.3.3.1  (phi 0.65 for shear based on 9.3.2.7
            // catalog - es - max = 0.003;
            // catalog - phia - as - max = (0.65 + (es - 0.002) * 200 / 3);
            // catalog - es = 0.003 * (d - c) / c
            // catalog - (phi = 0.65 for tension controlled and 0.65/0.85 for compression controlled(transition from 0.002 to 0.003)  -
            // phi = 0.65 + (es-0.002)*200/3    (in ACI 318 its: es = b4 * d / c - b5, so it is equal ->
            // phi = 0.65 + (0.003 * (d-c) / c - 0.002) * 200 / 3);
            // d = H-D'(approximate -ignor loading -  assuming unique reinforcements among the whole beam regions)
            // catalog - c = max(0.213 * d, 0.003 * d / (fy / Es + 0.006))
            // summation of all beam reinf steel in beam cross section / b
            double temp;
            double phi;
            double Abc, Ash;
            int i, j, o;

            // The strength reduction factor and the neutral-axis depth limit, held in temp, depend
            // on the code. Everything from C to AsMax below is derived from these two values.
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                phi = 0.8;

                if (_beamModel.UnitsVariables.Units == "us")  // fiber distance to the neutral axis
                {
                    // For fy = 60 ksi, 84 / 165 = 0.509, so the limiting neutral-axis depth is
                    // about 0.51d.
                    temp = 84.0 / (105.0 + _beamModel.Materials.Fy) * _beamModel.OutputVariables.D;
                }
                else if (_beamModel.UnitsVariables.Units == "si")
                {
                    // For fy = 400 MPa, 560 / 1100 = 0.509d, the same ratio as the US form at the
                    // matching steel grade.
                    temp = 560.0 / (700.0 + _beamModel.Materials.Fy) * _beamModel.OutputVariables.D;
                }
                else
                {
                    temp = 5880.0 / (7350.0 + _beamModel.Materials.Fy) * _beamModel.OutputVariables.D;
                }
            }
            else
            {
                if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    phi = 0.85;
                    // For fy = 60 and Es = 29000, fy/Es = 0.00207, so c = 0.003 / 0.00807 · d =
                    // 0.372d.
                    temp = 0.003 / (_beamModel.Materials.Fy / _beamModel.OutputVariables.Es + 0.006) * _beamModel.OutputVariables.D;
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    phi = 0.85;
                    // ACI 318-14 and every other code string not matched above use a fixed limit
                    // of 0.375d.
                    temp = 0.375 * _beamModel.OutputVariables.D;
                }
                else
                {
                    phi = 0.85;
                    temp = 0.375 * _beamModel.OutputVariables.D;
                }
            }

            // Multiplying the neutral-axis depth by Beta1 gives the depth of the equivalent stress
            // block. C is in the same length unit as D.
            double C = temp * _beamModel.OutputVariables.Beta1;  // reaction point neutral Axis Calculation;
            // The strain is taken at depth h − d from the compression face, which stands in for
            // the top-bar cover. It equals 0.003 at the face and drops linearly to zero at the
            // neutral axis. If temp is smaller than h − d, the strain comes out negative.
            double EsMax = (temp - (_beamModel.Geometry.TotalHeight - _beamModel.OutputVariables.D)) / temp * 0.003;
            //  reaction point Tensile strain of mild steel reinforcement sa;
            double Sa = Math.Min(_beamModel.OutputVariables.Es * EsMax, _beamModel.Materials.Fy);  //  reaction point Tensile stress of mild steel reinforcement sa

            if (_beamModel.UnitsVariables.Units == "us")
            {
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    // Only TopContAs[1], the continuous top steel of span 1, enters the
                    // compression-steel force, so every span shares one AsMax. Its stress is
                    // reduced by the concrete it displaces.
                    Ash = _beamModel.OutputVariables.TopContAs[1] * (Sa - phi * 0.65 * _beamModel.Materials.Fc);
                }
                else
                {
                    Ash = _beamModel.OutputVariables.TopContAs[1] * (Sa - phi * _beamModel.Materials.Fc);
                }
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    // CSA applies the 0.65 material factor to fc inside the block force. The
                    // matching 0.85 is applied to fy in the divisor on the next line.
                    Abc = phi * 0.65 * _beamModel.Materials.Fc * _beamModel.Geometry.BeamWidth * C; //  area of concreate reaction in compression
                    _beamModel.OutputVariables.AsMax = (Abc + Ash) / (0.85 * _beamModel.Materials.Fy);  //  modified maximum reinforcement based on compressive reinforcement in region
                }
                else
                {
                    Abc = phi * _beamModel.Materials.Fc * _beamModel.Geometry.BeamWidth * C;  //  area of concreate reaction in compression
                    _beamModel.OutputVariables.AsMax = (Abc + Ash) / (_beamModel.Materials.Fy);  //  modified maximum reinforcement based on compressive reinforcement in region
                }
            }
            else if (_beamModel.UnitsVariables.Units == "si")
            {
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    // The SI branch divides fc and fy by 10 and the third branch divides them by
                    // 1000, keeping the forces in the units those systems use for area and stress.
                    Ash = _beamModel.OutputVariables.TopContAs[1] * (Sa - phi * 0.65 * (_beamModel.Materials.Fc)) / 10.0;
                }
                else
                {
                    Ash = _beamModel.OutputVariables.TopContAs[1] * (Sa - phi * _beamModel.Materials.Fc) / 10.0;
                }
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    Abc = phi * 0.65 * _beamModel.Materials.Fc / 10.0 * _beamModel.Geometry.BeamWidth * C; //  area of concreate reaction in compression
                    _beamModel.OutputVariables.AsMax = (Abc + Ash) / (0.85 * _beamModel.Materials.Fy / 10.0);  //  modified maximum reinforcement based on compressive reinforcement in region
                }
                else
                {
                    Abc = phi * _beamModel.Materials.Fc / 10.0 * _beamModel.Geometry.BeamWidth * C;  //  area of concreate reaction in compression
                    _beamModel.OutputVariables.AsMax = (Abc + Ash) / ((_beamModel.Materials.Fy / 10.0));  //  modified maximum reinforcement based on compressive reinforcement in region
                }
            }
            else
            {
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    Ash = _beamModel.OutputVariables.TopContAs[1] * (Sa - phi * 0.65 * _beamModel.Materials.Fc) / 1000.0;
                }
                else
                {
                    Ash = _beamModel.OutputVariables.TopContAs[1] * (Sa - phi * _beamModel.Materials.Fc) / 1000.0;
                }
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    Abc = phi * 0.65 * _beamModel.Materials.Fc / 1000.0 * _beamModel.Geometry.BeamWidth * C; //  area of concreate reaction in compression
                    _beamModel.OutputVariables.AsMax = (Abc + Ash) / (0.85 * _beamModel.Materials.Fy / 1000.0);  //  modified maximum reinforcement based on compressive reinforcement in region
                }
                else
                {
                    Abc = phi * _beamModel.Materials.Fc / 1000.0 * _beamModel.Geometry.BeamWidth * C;  //  area of concreate reaction in compression
                    _beamModel.OutputVariables.AsMax = (Abc + Ash) / (_beamModel.Materials.Fy / 1000.0);  //  modified maximum reinforcement based on compressive reinforcement in region
                }
            }

            // check the critical sections close to supports (60 and 61)
            for (i = 1; i < 8; i++)
            {
                // o counts concentrated loads that sit close enough to the left support to move
                // the critical section. It is restarted for every span.
                o = 0;
                for (j = 1; j < 7; j++)
                // detect if a point load (concentrated load) exist, lamda applies and increased need in reinforcement is reflected
                {
                    // Loads j and k run from 1 to 6. In precombined mode the k index is not used,
                    // so each hit there is counted six times. Only o > 0 matters, so the count
                    // itself has no effect.
                    for (int k = 1; k < 7; k++)
                    {
                        // Critical point for shear calc near left support (should be less than length of span - a little more then supported width)
                        if ((_beamModel.Loads.PreCombined == "n" && _beamModel.Loads.Dist[j, i] < (_beamModel.Geometry.SupportLength / 2 + _beamModel.OutputVariables.D) / _beamModel.UnitsVariables.UnitDivider
                            && _beamModel.Loads.Concentrated[j, k, i] != 0) || (_beamModel.Loads.PreCombined == "y" && _beamModel.Loads.Dist_Precomb[j, i] < (_beamModel.Geometry.SupportLength / 2 + _beamModel.OutputVariables.D) / _beamModel.UnitsVariables.UnitDivider
                            && _beamModel.Loads.Concentrated_Precomb[j, i] != 0))
                        {
                            o++; // critical side = left side of support
                        }
                    }
                }
                if (o > 0)
                {
                    // When a point load lies within that zone, the critical section is placed on
                    // the support face rather than d (or dv) away from it.
                    _beamModel.Calculations.X_60[i] = _beamModel.Geometry.SupportLength / 2 / _beamModel.UnitsVariables.UnitDivider;  // at support
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    // CSA measures the critical section with dv, while ACI below uses d.
                    _beamModel.Calculations.X_60[i] = (_beamModel.Geometry.SupportLength / 2 + _beamModel.Calculations.Dv) / _beamModel.UnitsVariables.UnitDivider;  // CRITICAL SECTION is d distance from support face only if no localized load exist
                }
                else
                {
                    _beamModel.Calculations.X_60[i] = (_beamModel.Geometry.SupportLength / 2 + _beamModel.OutputVariables.D) / _beamModel.UnitsVariables.UnitDivider;  // CRITICAL SECTION is d distance from support face only if no localized load exist
                }
            }
            for (i = 1; i < 8; i++)
            {
                o = 0;
                for (j = 1; j < 7; j++)
                // detect if a point load (concentrated load) exist, lamda applies and increased need in reinforcement is reflected
                {
                    // Dist is measured from the left end of the span. A load counts as near the
                    // right support when it lies within the same threshold of SpanLength[i].
                    for (int k = 1; k < 7; k++)
                        // Critical point for shear calc near right support (should be less than length of span - a little more then supported width)
                        if ((_beamModel.Loads.PreCombined == "n" && _beamModel.Loads.Dist[j, i] > (_beamModel.Geometry.SpanLength[i] - (_beamModel.Geometry.SupportLength / 2 + _beamModel.OutputVariables.D) / _beamModel.UnitsVariables.UnitDivider)
                            && _beamModel.Loads.Concentrated[j, k, i] != 0) || (_beamModel.Loads.PreCombined == "y" && _beamModel.Loads.Dist_Precomb[j, i] > (_beamModel.Geometry.SpanLength[i] - (_beamModel.Geometry.SupportLength / 2 + _beamModel.OutputVariables.D) / _beamModel.UnitsVariables.UnitDivider)
                            && _beamModel.Loads.Concentrated_Precomb[j, i] != 0))
                        {
                            o++;  // critical side = right side of support
                        }
                }
                if (o > 0)
                {
                    // X_61 holds a distance from the right support centreline, not a coordinate.
                    // It is converted to a coordinate when point 61 is evaluated.
                    _beamModel.Calculations.X_61[i] = _beamModel.Geometry.SupportLength / 2 / _beamModel.UnitsVariables.UnitDivider; // at support
                }
                else if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    _beamModel.Calculations.X_61[i] = (_beamModel.Geometry.SupportLength / 2 + _beamModel.Calculations.Dv) / _beamModel.UnitsVariables.UnitDivider; // CRITICAL SECTION is d distance from support face only if no localized load exist
                }
                else
                {
                    _beamModel.Calculations.X_61[i] = (_beamModel.Geometry.SupportLength / 2 + _beamModel.OutputVariables.D) / _beamModel.UnitsVariables.UnitDivider; // CRITICAL SECTION is d distance from support face only if no localized load exist
                }
            }


            // Shear and Moment Service and Factored Values

            for (i = 1; i < 8; i++)  // spans
            {
                for (j = 1; j < 7; j++)  // cases
                {
                    //INITIAL    S (shear force in newton but normalized by the user's specified UnitDivider convention)
                    _beamModel.OutputVariables.V[60, j, i] = 0;
                    _beamModel.OutputVariables.V[61, j, i] = 0;
                    _beamModel.OutputVariables.V[62, j, i] = 0;
                    _beamModel.OutputVariables.V[63, j, i] = 0;
                    _beamModel.OutputVariables.V[64, j, i] = 0;
                    _beamModel.OutputVariables.V[65, j, i] = 0;
                    //INITIAL    T (torsion force in newton but normalized by the user's specified UnitDivider convention)
                    _beamModel.OutputVariables.T[60, j, i] = 0;
                    _beamModel.OutputVariables.T[61, j, i] = 0;
                    _beamModel.OutputVariables.T[62, j, i] = 0;
                    _beamModel.OutputVariables.T[63, j, i] = 0;
                    _beamModel.OutputVariables.T[64, j, i] = 0;
                    _beamModel.OutputVariables.T[65, j, i] = 0;
                    //INITIAL    M(Moment)
                    _beamModel.OutputVariables.M[60, j, i] = 0;
                    _beamModel.OutputVariables.M[61, j, i] = 0;
                    _beamModel.OutputVariables.M[62, j, i] = 0;
                    _beamModel.OutputVariables.M[63, j, i] = 0;
                    _beamModel.OutputVariables.M[64, j, i] = 0;
                    _beamModel.OutputVariables.M[65, j, i] = 0;
                    // INITIAL   deflection
                    _beamModel.OutputVariables.Delta[60, j, i] = 0;
                    _beamModel.OutputVariables.Delta[61, j, i] = 0;
                    _beamModel.OutputVariables.Delta[62, j, i] = 0;
                    _beamModel.OutputVariables.Delta[63, j, i] = 0;
                    _beamModel.OutputVariables.Delta[64, j, i] = 0;
                    _beamModel.OutputVariables.Delta[65, j, i] = 0;
                } // CASES

                // shear, torsion and moment at critical sections 60 and 61
                if (i < _beamModel.Geometry.NumberOfSupports || ((i == 6 && _beamModel.Geometry.LeftCantExists == "y") || (i == 7 && _beamModel.Geometry.RightCantExists == "y")))
                // each span will have dividual diagram ( shear and moment at the bottom of each span)
                {
                    ShearMoment_atX(_beamModel, 60, i, _beamModel.Calculations.X_60[i]);
                    // The right critical point is converted to a coordinate measured from the left
                    // end: span length minus X_61.
                    ShearMoment_atX(_beamModel, 61, i, _beamModel.Geometry.SpanLength[i] - _beamModel.Calculations.X_61[i]);
                }
            }

            // 4.2 loop to calculate factored shear, moment, reaction and torsion
            for (i = 1; i < 8; i++)
            { // max torsion in a span from all load combinations due to factored shear and moment
                // TuMaxAbs collects the largest absolute factored torsion in span i over all
                // combinations, so it is reset once per span and not per combination.
                _beamModel.OutputVariables.TuMaxAbs[i] = 0;
                for (j = 1; j < 13; j++)
                { // factored shear and moment defined in terms of load combinations load and ULS
                    _beamModel.OutputVariables.Vu_MaxAbs[j, i] = _beamModel.OutputVariables.Mu_MaxAbs[j, i] = 0;  // envelope
                    _beamModel.OutputVariables.Mu_MaxPos[j, i] = _beamModel.OutputVariables.Mu_MaxNeg[j, i] = 0;  // envelope
                    _beamModel.OutputVariables.Vu_MaxPos[j, i] = _beamModel.OutputVariables.Vu_MaxNeg[j, i] = 0;  // envelope
                    // reset to zero the values we will update in the diagram calculation
                    _beamModel.OutputVariables.AsReqPos[i] = 0;
                    _beamModel.OutputVariables.AsReqNeg[i] = 0;
                    _beamModel.OutputVariables.MmaxPosService[j, i] = 0;
                    _beamModel.OutputVariables.Vu_MaxPosAllSpans[j] = 0;
                    _beamModel.OutputVariables.Vu_MaxNegAllSpans[j] = 0;
                    _beamModel.OutputVariables.Mu_MaxPosAllSpans[j] = 0;
                    _beamModel.OutputVariables.Mu_MaxNegAllSpans[j] = 0;
                    // Points 0 to 63 include the special points 60 to 65. Every point is zeroed
                    // before the combination step.
                    for (int k = 0; k < 64; k++)  // points in segment (0,1,2,3...63)
                    {
                        // factored shear
                        _beamModel.OutputVariables._Vu[k, j, i] = 0.0;
                        // factored torsion
                        _beamModel.OutputVariables._Tu[k, j, i] = 0.0;
                        // factored moment
                        _beamModel.OutputVariables._Mu[k, j, i] = 0;
                    } // all points
                    _beamModel.OutputVariables._Mu_Support[i, j] = 0;
                } // load combinations
            } // all spans

            // These whole-beam maxima are compared with > and <, so they must start at zero before
            // the span loop. A beam with no positive moment leaves MMaxPos at 0.
            _beamModel.OutputVariables.AsMinRatioMaximum = _beamModel.OutputVariables.AsMaxRatioMaximum = 0;
            _beamModel.OutputVariables.MMaxPos = 0;
            _beamModel.OutputVariables.MMaxNeg = 0;


            // 4.3 updates factored values by combining results according to load factors of codes
            for (i = 1; i < 8; i++)
                for (j = 1; j < 13; j++)
                {
                    for (int k = 0; k < 64; k++) // points in segment (0,1,2,3...63)
                    {
                        // Not precombined means each result is a linear superposition of the six
                        // unit cases, using row j − 1 of the factor table. For example, factors
                        // 1.2 and 1.6 on case values 10 and 5 give 12 + 8 = 20.
                        if (_beamModel.Loads.PreCombined == "n")
                        {
                            // factored shear and torsion and moment calculation
                            _beamModel.OutputVariables._Vu[k, j, i] = _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 0] * _beamModel.OutputVariables.V[k, 1, i]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 1] * _beamModel.OutputVariables.V[k, 2, i]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 2] * _beamModel.OutputVariables.V[k, 3, i]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 3] * _beamModel.OutputVariables.V[k, 4, i]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 4] * _beamModel.OutputVariables.V[k, 5, i]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 5] * _beamModel.OutputVariables.V[k, 6, i];
                            _beamModel.OutputVariables._Tu[k, j, i] = _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 0] * _beamModel.OutputVariables.T[k, 1, i]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 1] * _beamModel.OutputVariables.T[k, 2, i]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 2] * _beamModel.OutputVariables.T[k, 3, i]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 3] * _beamModel.OutputVariables.T[k, 4, i]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 4] * _beamModel.OutputVariables.T[k, 5, i]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 5] * _beamModel.OutputVariables.T[k, 6, i];
                            _beamModel.OutputVariables._Mu[k, j, i] = _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 0] * _beamModel.OutputVariables.M[k, 1, i]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 1] * _beamModel.OutputVariables.M[k, 2, i]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 2] * _beamModel.OutputVariables.M[k, 3, i]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 3] * _beamModel.OutputVariables.M[k, 4, i]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 4] * _beamModel.OutputVariables.M[k, 5, i]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 5] * _beamModel.OutputVariables.M[k, 6, i];
                            _beamModel.OutputVariables._Mu_Support[i, j] = _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 0] * _beamModel.OutputVariables.M_Support[i, 1]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 1] * _beamModel.OutputVariables.M_Support[i, 2]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 2] * _beamModel.OutputVariables.M_Support[i, 3]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 3] * _beamModel.OutputVariables.M_Support[i, 4]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 4] * _beamModel.OutputVariables.M_Support[i, 5]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 5] * _beamModel.OutputVariables.M_Support[i, 6];
                            _beamModel.OutputVariables.Ru[i, j] = _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 0] * _beamModel.OutputVariables.R[i, 1]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 1] * _beamModel.OutputVariables.R[i, 2]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 2] * _beamModel.OutputVariables.R[i, 3]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 3] * _beamModel.OutputVariables.R[i, 4]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 4] * _beamModel.OutputVariables.R[i, 5]
                                + _beamModel.Calculations.CombDlg.FactoredFactors[(j - 1), 5] * _beamModel.OutputVariables.R[i, 6];
                            // Service reactions are filled only for combinations 1 to 12 here,
                            // using the service factor rows. The service loop below handles up to
                            // 13 for shear and moment.
                            _beamModel.OutputVariables.Ru_Service[i, j] = _beamModel.Calculations.CombDlg.ServiceFactors[(j - 1), 0] * _beamModel.OutputVariables.R[i, 1]
                                + _beamModel.Calculations.CombDlg.ServiceFactors[(j - 1), 1] * _beamModel.OutputVariables.R[i, 2]
                                + _beamModel.Calculations.CombDlg.ServiceFactors[(j - 1), 2] * _beamModel.OutputVariables.R[i, 3]
                                + _beamModel.Calculations.CombDlg.ServiceFactors[(j - 1), 3] * _beamModel.OutputVariables.R[i, 4]
                                + _beamModel.Calculations.CombDlg.ServiceFactors[(j - 1), 4] * _beamModel.OutputVariables.R[i, 5]
                                + _beamModel.Calculations.CombDlg.ServiceFactors[(j - 1), 5] * _beamModel.OutputVariables.R[i, 6];
                        }
                        else
                        {
                            // Precombined input carries already-factored results in case 1. Every
                            // combination j therefore receives the same values unscaled.
                            _beamModel.OutputVariables._Vu[0, j, i] = _beamModel.OutputVariables.V[0, 1, i]; // combination case     case1*1.0
                            _beamModel.OutputVariables._Vu[k, j, i] = _beamModel.OutputVariables.V[k, 1, i]; // combination case     case1*1.0
                            _beamModel.OutputVariables._Tu[0, j, i] = _beamModel.OutputVariables.T[0, 1, i]; // combination case     case1*1.0
                            _beamModel.OutputVariables._Tu[k, j, i] = _beamModel.OutputVariables.T[k, 1, i]; // combination case     case1*1.0
                            _beamModel.OutputVariables._Mu[k, j, i] = _beamModel.OutputVariables.M[k, 1, i]; // combination case     case1*1.0
                            _beamModel.OutputVariables._Mu_Support[i, j] = _beamModel.OutputVariables.M_Support[i, 1]; // combination case     case1*1.0
                            // In precombined mode the factored and service reactions are equal.
                            _beamModel.OutputVariables.Ru[i, j] = _beamModel.OutputVariables.Ru_Service[i, j] = _beamModel.OutputVariables.R[i, 1]; // combination case     case1*1.0
                        }
                    } // k
                } // j

            // reset maximum moments' locations
            for (i = 1; i < 8; i++)
            {
                for (j = 1; j < 13; j++)
                {
                    // The left and right negative envelopes are searched below with >. They start
                    // at zero, so they stay zero when a half-span has no negative moment.
                    _beamModel.OutputVariables.Mu_MaxNegLeft[j, i] = _beamModel.OutputVariables.Mu_MaxNegRight[j, i] = 0;
                }
            }
            // 4.4 updates other variables and finds envelope values
            for (i = 1; i < 8; i++) // span
            {
                for (j = 1; j < 13; j++)  // load combinations
                {
                    for (int k = 0; k < 64; k++)  // points in segment (0,1,2,3...63)
                    {
                        // AsReq uses the magnitude of the moment. The sign only decides which
                        // minimum and which bars apply.
                        _beamModel.OutputVariables.AsReq[k, j, i] = e.BendingAs(Math.Abs(_beamModel.OutputVariables._Mu[k, j, i]), _beamModel.Geometry.BeamWidth, _beamModel.OutputVariables.D
                            , _beamModel.Materials.Fc, _beamModel.Materials.Fy);
                        if (_beamModel.OutputVariables._Mu[k, j, i] >= 0)  // AsReqPos positive moment
                        {
                            // The minimum is the lesser of the code minimum and 4/3 of the
                            // required steel. For example, AsReq = 0.3 and AsMinCodePos = 0.86
                            // give AsMin = 0.4.
                            _beamModel.OutputVariables.AsMin[k, j, i] = Math.Min(_beamModel.OutputVariables.AsMinCodePos, _beamModel.OutputVariables.AsReq[k, j, i] * 4.0 / 3.0);  // AsReqPos positive moment where 4/3 clause applied //9.6.1.3(b)
                            _beamModel.OutputVariables.TensionAs[k, i] = _beamModel.OutputVariables.BottomCenterAs[i] + _beamModel.OutputVariables.BottomContAs[i];  // reinforcement for As min calc
                        }
                        else // AsReqPos negative moment
                        {
                            _beamModel.OutputVariables.AsMin[k, j, i] = Math.Min(_beamModel.OutputVariables.AsMinCodeNeg, _beamModel.OutputVariables.AsReq[k, j, i] * 4.0 / 3.0);  // AsReqPos negative moment
                            // Points 0 to 9 are treated as lying in the left-support region. Every
                            // later point uses the right top bars.
                            if (k < 10) // AsReqPos negative moment at left support
                            {
                                _beamModel.OutputVariables.TensionAs[k, i] = _beamModel.OutputVariables.TopLeftAs[i] + _beamModel.OutputVariables.TopContAs[i];  // reinforcement for As min calcAsReqPos negative moment at left support
                            }
                            else // AsReqPos negative moment at right support
                            {
                                _beamModel.OutputVariables.TensionAs[k, i] = _beamModel.OutputVariables.TopRightAs[i] + _beamModel.OutputVariables.TopContAs[i]; // reinforcement for As min calc
                            }
                        }
                        // below defines envelope matrix values of factored shear and moment (chosing max load combination value)
                        if (_beamModel.OutputVariables.Vu_MaxAbs[j, i] < Math.Abs(_beamModel.OutputVariables._Vu[k, j, i]))
                        {
                            _beamModel.OutputVariables.Vu_MaxAbs[j, i] = Math.Abs(_beamModel.OutputVariables._Vu[k, j, i]); // envelope
                        }
                        if (_beamModel.OutputVariables.Mu_MaxAbs[j, i] < Math.Abs(_beamModel.OutputVariables._Mu[k, j, i]))
                        {
                            _beamModel.OutputVariables.Mu_MaxAbs[j, i] = Math.Abs(_beamModel.OutputVariables._Mu[k, j, i]);  // envelope
                        }
                    } // k ends
                    // maxpos for each span, Checks fot envelope of all codes in segment
                    for (int k = 0; k < 58; k++) // points (0,1,2,3...57)
                    {
                        // envelope values for each span Mu_MaxPosNeg  ( For deflection/stress, Serviceibllity/Fractured )
                        if (_beamModel.OutputVariables.Mu_MaxPos[j, i] < _beamModel.OutputVariables._Mu[k, j, i])
                        {
                            _beamModel.OutputVariables.Mu_MaxPos[j, i] = _beamModel.OutputVariables._Mu[k, j, i];  // only the envelope Maximum value for each loading case for all span
                        }

                        // envelope values for each span Mu_MaxPosNeg
                        if (_beamModel.OutputVariables.Mu_MaxPosAllSpans[j] < _beamModel.OutputVariables._Mu[k, j, i])
                        {
                            _beamModel.OutputVariables.Mu_MaxPosAllSpans[j] = _beamModel.OutputVariables._Mu[k, j, i];  // only the envelope Maximum value for each loading case for all span
                        }

                        // reaching maximum negative along span
                        if (_beamModel.OutputVariables.Mu_MaxNeg[j, i] > Math.Min(0.0, _beamModel.OutputVariables._Mu[k, j, i]))
                        {
                            _beamModel.OutputVariables.Mu_MaxNeg[j, i] = Math.Min(0.0, _beamModel.OutputVariables._Mu[k, j, i]);
                            // I_MmaxNeg is a single field shared by all spans and combinations. It
                            // ends up holding the index of the last new minimum found.
                            _beamModel.OutputVariables.I_MmaxNeg = k;
                        }


                        // nagetive moment near left support (left half of span) and near right support (right half of span)
                        if (_beamModel.OutputVariables.XPoint[k, i] < _beamModel.Geometry.SpanLength[i] / 2)
                        {
                            if (_beamModel.OutputVariables.Mu_MaxNegLeft[j, i] > Math.Min(0.0, _beamModel.OutputVariables._Mu[k, j, i]))
                            {
                                _beamModel.OutputVariables.Mu_MaxNegLeft[j, i] = Math.Min(0.0, _beamModel.OutputVariables._Mu[k, j, i]);
                                _beamModel.OutputVariables.I_MmaxNegLeft = k;
                            }
                        }
                        else if (_beamModel.OutputVariables.Mu_MaxNegRight[j, i] > Math.Min(0.0, _beamModel.OutputVariables._Mu[k, j, i]))
                        {
                            _beamModel.OutputVariables.Mu_MaxNegRight[j, i] = Math.Min(0.0, _beamModel.OutputVariables._Mu[k, j, i]);
                            _beamModel.OutputVariables.I_MmaxNegRight = k;
                        }
                        if (_beamModel.OutputVariables.Mu_MaxNegAllSpans[j] > Math.Min(0.0, _beamModel.OutputVariables._Mu[k, j, i]))
                        {
                            _beamModel.OutputVariables.Mu_MaxNegAllSpans[j] = Math.Min(0.0, _beamModel.OutputVariables._Mu[k, j, i]);
                        }

                        // maximum absolute torsion
                        if (_beamModel.OutputVariables.TuMaxAbs[i] < Math.Abs(_beamModel.OutputVariables._Tu[k, j, i]))
                        {
                            _beamModel.OutputVariables.TuMaxAbs[i] = Math.Abs(_beamModel.OutputVariables._Tu[k, j, i]);
                        }
                    } // k ends

                    // _Mu_SupportUse
                    if (i == 1)  // figures out the minimum resulting moment (negtive) at support
                    {
                        _beamModel.OutputVariables._Mu_SupportUse[i, j] = Math.Min(Math.Min(_beamModel.OutputVariables._Mu_Support[i, j], _beamModel.OutputVariables.Mu_MaxNegLeft[j, i]), MinNegHalfOfSpan(_beamModel, j, 6, false));
                    }
                    else if (i == _beamModel.Geometry.NumberOfSupports)
                    {
                        _beamModel.OutputVariables._Mu_SupportUse[i, j] = Math.Min(Math.Min(_beamModel.OutputVariables._Mu_Support[i, j], _beamModel.OutputVariables.Mu_MaxNegRight[j, i - 1]), MinNegHalfOfSpan(_beamModel, j, 7, true));
                    }
                    else
                    {
                        _beamModel.OutputVariables._Mu_SupportUse[i, j] = Math.Min(Math.Min(_beamModel.OutputVariables._Mu_Support[i, j], _beamModel.OutputVariables.Mu_MaxNegRight[j, i - 1]), _beamModel.OutputVariables.Mu_MaxNegLeft[j, i]);
                    }
                    // figure out the location of maximum positive moment in full beam
                    if (_beamModel.OutputVariables.MMaxPos < _beamModel.OutputVariables.Mu_MaxPos[j, i])
                    {
                        _beamModel.OutputVariables.MMaxPos = _beamModel.OutputVariables.Mu_MaxPos[j, i];
                        _beamModel.OutputVariables.J_MmaxPos = j;
                        // The span index is capped at NumberOfSupports − 1, so a maximum found in
                        // cantilever slot 6 or 7 is reported against the last regular span index.
                        _beamModel.OutputVariables.K_MmaxPos = Math.Min(i, _beamModel.Geometry.NumberOfSupports - 1);
                    }
                    if (_beamModel.OutputVariables.MMaxNeg > _beamModel.OutputVariables._Mu_SupportUse[i, j])
                    {
                        _beamModel.OutputVariables.MMaxNeg = _beamModel.OutputVariables._Mu_SupportUse[i, j];
                        _beamModel.OutputVariables.J_MmaxNeg = j;
                        // K_MmaxNeg records the support index, not the span index. It is later
                        // used to choose Location_MmaxNeg.
                        _beamModel.OutputVariables.K_MmaxNeg = i;
                    }


                    // SHEAR LOCATION: (should be less then d from span face(Shear critical section) except in case of cantilever support)

                    if (_beamModel.OutputVariables.Vu_MaxPos[j, i] < _beamModel.OutputVariables._Vu[60, j, i])
                    {
                        _beamModel.OutputVariables.Vu_MaxPos[j, i] = _beamModel.OutputVariables._Vu[60, j, i];  //CODE POINT 60 for end support
                    }
                    if (_beamModel.OutputVariables.Vu_MaxPosAllSpans[j] < Math.Max(_beamModel.OutputVariables._Vu[60, j, i], _beamModel.OutputVariables._Vu[61, j, i]))
                    {
                        _beamModel.OutputVariables.Vu_MaxPosAllSpans[j] = Math.Max(_beamModel.OutputVariables._Vu[60, j, i], _beamModel.OutputVariables._Vu[61, j, i]);
                    }
                    if (_beamModel.OutputVariables.Vu_MaxNeg[j, i] > Math.Min(0.0, _beamModel.OutputVariables._Vu[61, j, i]))
                    {
                        _beamModel.OutputVariables.Vu_MaxNeg[j, i] = Math.Min(0.0, _beamModel.OutputVariables._Vu[61, j, i]);
                    }
                    if (_beamModel.OutputVariables.Vu_MaxNegAllSpans[j] > Math.Min(0.0, Math.Min(_beamModel.OutputVariables._Vu[60, j, i], _beamModel.OutputVariables._Vu[61, j, i])))
                    {
                        _beamModel.OutputVariables.Vu_MaxNegAllSpans[j] = Math.Min(0.0, Math.Min(_beamModel.OutputVariables._Vu[60, j, i], _beamModel.OutputVariables._Vu[61, j, i]));
                    }
                } // j ends

                // 5.1 Deciding Tension As needed at supports
                // 'store the values of AsReqPos for output
                temp = 0;  // figured out the AsReqPos positive moment: the largest of any combination in this span
                for (j = 1; j < 13; j++) temp = Math.Max(temp, _beamModel.OutputVariables.Mu_MaxPos[j, i]);
                // For positive moment, d is taken as h minus the average cover of the span-1
                // continuous and centre bottom bars.
                _beamModel.OutputVariables.AsReqPos[i] = e.BendingAs(temp, _beamModel.Geometry.BeamWidth, _beamModel.Geometry.TotalHeight - (_beamModel.Reinforcement.BottomContDPrime[1] + _beamModel.Reinforcement.BottomCenterDPrime[1]) / 2
                    , _beamModel.Materials.Fc, _beamModel.Materials.Fy);
                // For negative moment, d averages the span-1 continuous and right top bar covers.
                // The same d is used at support i and at the last support.
                _beamModel.OutputVariables.AsReqNeg[i] = e.BendingAs(Math.Abs(_beamModel.OutputVariables._Mu_SupportUse[i, _beamModel.OutputVariables.J_MmaxNeg]), _beamModel.Geometry.BeamWidth,
                    _beamModel.Geometry.TotalHeight - (_beamModel.Reinforcement.TopContDPrime[1] + _beamModel.Reinforcement.TopRightDPrime[1]) / 2, _beamModel.Materials.Fc, _beamModel.Materials.Fy);
                _beamModel.OutputVariables.AsReqNeg[_beamModel.Geometry.NumberOfSupports] = e.BendingAs(Math.Abs(_beamModel.OutputVariables._Mu_SupportUse[_beamModel.Geometry.NumberOfSupports, _beamModel.OutputVariables.J_MmaxNeg]), _beamModel.Geometry.BeamWidth,
                    _beamModel.Geometry.TotalHeight - (_beamModel.Reinforcement.TopContDPrime[1] + _beamModel.Reinforcement.TopRightDPrime[1]) / 2, _beamModel.Materials.Fc, _beamModel.Materials.Fy);

                // BendingAs returns NaN when no steel area can resist the moment in the given
                // section. The break stops the span loop, but the governing-combination fields
                // below are still set from the spans already done.
                if (Double.IsNaN(_beamModel.OutputVariables.AsReqPos[i]))
                {
                    MessageBox.Show("No mathematical solution. Increase the size of the beam.", "No solution", MessageBoxButtons.OK);
                    break;
                }
                else
                {
                    _beamModel.OutputVariables.AsMinPos[i] = Math.Min(_beamModel.OutputVariables.AsMinCodePos,
                        _beamModel.OutputVariables.AsReqPos[i] * 4.0 / 3.0); // AsReqPos positive moment where 4/3 clause applied
                    _beamModel.OutputVariables.AsMinNeg[i] = Math.Min(_beamModel.OutputVariables.AsMinCodeNeg,
                        _beamModel.OutputVariables.AsReqNeg[i] * 4.0 / 3.0); // AsReqPos negative moment
                    _beamModel.OutputVariables.AsMinNeg[_beamModel.Geometry.NumberOfSupports] = Math.Min(_beamModel.OutputVariables.AsMinCodeNeg,
                        _beamModel.OutputVariables.AsReqNeg[_beamModel.Geometry.NumberOfSupports] * 4.0 / 3.0); // AsReqPos negative moment
                    _beamModel.OutputVariables.AsProvPos[i] = _beamModel.OutputVariables.BottomCenterAs[i] + _beamModel.OutputVariables.BottomContAs[i];
                    _beamModel.OutputVariables.AsProvNeg[i] = _beamModel.OutputVariables.TopLeftAs[i] + _beamModel.OutputVariables.TopContAs[i];
                    _beamModel.OutputVariables.AsProvNeg[6] = _beamModel.OutputVariables.TopRightAs[6] + _beamModel.OutputVariables.TopContAs[6];
                    _beamModel.OutputVariables.AsProvNeg[_beamModel.Geometry.NumberOfSupports] = _beamModel.OutputVariables.TopRightAs[_beamModel.Geometry.NumberOfSupports - 1] + _beamModel.OutputVariables.TopContAs[_beamModel.Geometry.NumberOfSupports - 1];
                    // A ratio above 1 means the provided steel is below the required minimum. The
                    // larger of the positive and negative ratios is kept.
                    _beamModel.OutputVariables.AsMinRatio[i] = Math.Max(_beamModel.OutputVariables.AsMinPos[i] / _beamModel.OutputVariables.AsProvPos[i],
                        _beamModel.OutputVariables.AsMinNeg[i] / _beamModel.OutputVariables.AsProvNeg[i]);
                    // Provided steel is compared with the single AsMax derived above. A ratio
                    // above 1 means the section exceeds the maximum.
                    _beamModel.OutputVariables.AsMaxRatio[i] = Math.Max(_beamModel.OutputVariables.AsProvPos[i], _beamModel.OutputVariables.AsProvNeg[i]) / _beamModel.OutputVariables.AsMax;
                    // Spans of zero length are unused slots and are kept out of the beam-wide
                    // maxima.
                    if (_beamModel.OutputVariables.AsMinRatioMaximum < _beamModel.OutputVariables.AsMinRatio[i] && _beamModel.Geometry.SpanLength[i] > 0) _beamModel.OutputVariables.AsMinRatioMaximum = _beamModel.OutputVariables.AsMinRatio[i];
                    if (_beamModel.OutputVariables.AsMaxRatioMaximum < _beamModel.OutputVariables.AsMaxRatio[i] && _beamModel.Geometry.SpanLength[i] > 0) _beamModel.OutputVariables.AsMaxRatioMaximum = _beamModel.OutputVariables.AsMaxRatio[i];
                }
            }
            _beamModel.OutputVariables.Comb_MmaxPos = _beamModel.CombinationsVariables.Combo[_beamModel.OutputVariables.J_MmaxPos];
            // The segment label is picked by span index, so segment must have at least as many
            // entries as NumberOfSupports.
            _beamModel.OutputVariables.Segment_MmaxPos = segment[_beamModel.OutputVariables.K_MmaxPos];
            _beamModel.OutputVariables.Comb_MmaxNeg = _beamModel.CombinationsVariables.Combo[_beamModel.OutputVariables.J_MmaxNeg];
            if (_beamModel.OutputVariables.K_MmaxNeg < _beamModel.Geometry.NumberOfSupports)
            {
                // Location code 4 marks a right-support negative maximum at an interior support.
                // Code 6 is used when the governing support is the last one or beyond it.
                _beamModel.OutputVariables.Location_MmaxNeg = 4;  // location is right support for negative moment
            }
            else
            {
                _beamModel.OutputVariables.Location_MmaxNeg = 6;
            }

            // 5.2 loop to calculate service shear and bending moment
            for (i = 1; i < 8; i++)
            {
                // Up to 13 service combinations are built. The number of points comes from
                // list.Count, not the fixed 64 used for the factored results.
                for (j = 1; j < 14; j++) // Service LC
                    for (int k = 0; k < list.Count; k++)  // segments/pts
                    {
                        if (_beamModel.Loads.PreCombined == "n")
                        {
                            // service shear and moment calculation
                            _beamModel.OutputVariables._Vs[k, j, i] = _beamModel.Calculations.CombDlg.ServiceFactors[(j - 1), 0] * _beamModel.OutputVariables.V[k, 1, i]
                                                                 + _beamModel.Calculations.CombDlg.ServiceFactors[(j - 1), 1] * _beamModel.OutputVariables.V[k, 2, i]
                                                                 + _beamModel.Calculations.CombDlg.ServiceFactors[(j - 1), 2] * _beamModel.OutputVariables.V[k, 3, i]
                                                                 + _beamModel.Calculations.CombDlg.ServiceFactors[(j - 1), 3] * _beamModel.OutputVariables.V[k, 4, i]
                                                                 + _beamModel.Calculations.CombDlg.ServiceFactors[(j - 1), 4] * _beamModel.OutputVariables.V[k, 5, i]
                                                                 + _beamModel.Calculations.CombDlg.ServiceFactors[(j - 1), 5] * _beamModel.OutputVariables.V[k, 6, i];

                            _beamModel.OutputVariables._Ms[k, j, i] = _beamModel.Calculations.CombDlg.ServiceFactors[(j - 1), 0] * _beamModel.OutputVariables.M[k, 1, i]
                                                                + _beamModel.Calculations.CombDlg.ServiceFactors[(j - 1), 1] * _beamModel.OutputVariables.M[k, 2, i]
                                                                + _beamModel.Calculations.CombDlg.ServiceFactors[(j - 1), 2] * _beamModel.OutputVariables.M[k, 3, i]
                                                                + _beamModel.Calculations.CombDlg.ServiceFactors[(j - 1), 3] * _beamModel.OutputVariables.M[k, 4, i]
                                                                + _beamModel.Calculations.CombDlg.ServiceFactors[(j - 1), 4] * _beamModel.OutputVariables.M[k, 5, i]
                                                                + _beamModel.Calculations.CombDlg.ServiceFactors[(j - 1), 5] * _beamModel.OutputVariables.M[k, 6, i];
                        }
                        else
                        {
                            // service shear and moment calculation
                            _beamModel.OutputVariables._Vs[k, j, i] = _beamModel.OutputVariables.V[k, 1, i];
                            // In precombined mode the service values are the case-1 results as
                            // given, the same as in the factored branch.
                            _beamModel.OutputVariables._Ms[k, j, i] = _beamModel.OutputVariables.M[k, 1, i];
                        }
                    }
            }

            // envelope values of service positive moment for each span ( For deflection/stress, Serviceibllity )
            for (i = 1; i < 8; i++)
                for (j = 1; j < 13; j++)
                {
                    _beamModel.OutputVariables.MmaxPosService[j, i] = 0;
                    for (int k = 0; k < 58; k++) // points (0,1,2,3...57)
                    {
                        if (_beamModel.OutputVariables.MmaxPosService[j, i] < _beamModel.OutputVariables._Ms[k, j, i])
                        {
                            _beamModel.OutputVariables.MmaxPosService[j, i] = _beamModel.OutputVariables._Ms[k, j, i];
                        }
                    }
                }
        }

        // Minimum (negative) factored moment over the left or right half of span i for combination j.
        private static double MinNegHalfOfSpan(BeamModel _beamModel, int j, int i, bool leftHalf)
        {
            double m = 0.0;
            for (int k = 0; k < 58; k++)
            {
                bool inLeft = _beamModel.OutputVariables.XPoint[k, i] < _beamModel.Geometry.SpanLength[i] / 2;
                if (inLeft == leftHalf) m = Math.Min(m, _beamModel.OutputVariables._Mu[k, j, i]);
            }
            return m;
        }
    }
}
