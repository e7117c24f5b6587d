/*
 * Computes one point of a reinforced wall's axial force and moment for a trial value m, and
 * bisects on that value to reach a target axial load. InteractionPoint runs Steel, which places
 * one or two steel layers through SteelGeometry, turns their strains into stresses and forces, and
 * rebuilds steelForceSum and steelMomentSum. It then runs Concrete, which sums 500 thin concrete
 * slices into concForceSum and concMomentSum using the same Stresses object. These sums, and the
 * force, moment and phiFactor fields built from them, are shared class state, so each call
 * overwrites the previous point. FindK reads the force field right after its midpoint call, so
 * that call must stay last in each pass.
 */
using Combinations;
using System;
using System.Windows.Forms;
using WallManager.Models;

namespace Wall
{
    /// <summary>
    /// Contains wall calculations.
    /// </summary>
    public partial class Wall : Form
    {
        /// <summary>
        /// Calculates the value of K for the nominal axial force.
        /// </summary>
        private double FindK(double KLow, double KUp, double PTest, double phiUse)
        {
            // Nineteen bisection passes (i = 1 to 19) each halve the bracket, so it shrinks by a
            // factor of 2^19 = 524288. With KLow = 0 and KUp = 1 the final width is about 1.9e-6.
            // Raising the loop bound buys a tighter K at the cost of more InteractionPoint calls.
            for (int i = 1; i < 20; i++)
            {
                // Check lower bound:
                InteractionPoint(KLow);

                // Check upper bound:
                InteractionPoint(KUp);

                // Check midpoint:
                InteractionPoint((KLow + KUp) / 2);
                // Only the midpoint call's results are left in the force field here, because each
                // InteractionPoint call overwrites force and the two bound calls ran first. phiUse
                // is the caller's factor, not the phiFactor just computed. When the factored force
                // falls short of PTest the midpoint becomes the new lower bound; otherwise,
                // including exact equality, it becomes the upper bound.
                if (force * phiUse < PTest)
                {
                    // KLow only ever moves to a midpoint whose factored force was below PTest, so
                    // once it has moved it stays on the short side of the target.
                    KLow = (KLow + KUp) / 2;
                }
                else
                {
                    // A midpoint whose factored force equals PTest lands here, so an exact match
                    // closes the bracket from above.
                    KUp = (KLow + KUp) / 2;
                }
            }
            // The lower end is returned, not the midpoint. If every midpoint met or exceeded
            // PTest, this is still the KLow passed in. The shared fields hold the results of the
            // last midpoint evaluated, not of the returned K.
            return KLow;
        }

        /// <summary>
        /// Steel must run before Concrete: it resets the steel sums, writes both strains and
        /// creates the Stresses object that Concrete reuses. Results go to fields rather than a
        /// return value. phiFactor rises linearly with the far layer's strain and is clamped to the
        /// range 0.65 to 0.9. Example: with Fy/Es = 0.002, steelStrain2 = -0.002 gives 0.65, and
        /// steelStrain2 = -0.005 gives 0.65 + 0.003 × 250/3 = 0.9.
        /// </summary>
        private void InteractionPoint(double m)
        {
            // Steel:
            Steel(m, out double steelStrain2, out Stresses.Stresses stress);

            // Concrete:
            Concrete(m, stress);

            // Total axial force is steel plus concrete. Both sums are rebuilt from zero on every
            // call, so the repeated calls in FindK don't accumulate.
            force = steelForceSum + concForceSum;
            // This moment is taken about mid-thickness, because Steel and Concrete both use t/2
            // minus depth as the lever arm.
            moment = steelMomentSum + concMomentSum;

            // Strength reduction factor, varying with the strain of the far steel:
            phiFactor = Math.Min(0.9, Math.Max(0.65, 0.65 + (-steelStrain2 - _wallModel.Materials.Fy /
                                                        _wallModel.OutputVariables.Es) * 250.0 / 3.0));
        }

        /// <summary>
        /// Steel.
        /// </summary>
        private void SteelGeometry(out double As1, out double As2, out double d1, out double d2)
        {
            // Only a value of exactly 1 selects a single layer; any other count, 0 or 3 included,
            // takes the two-layer split below.
            if (_wallModel.Geometry.Curtains == 1)
            {
                // With one curtain, As1 and d1 are zero, so layer 1 adds no force, moment or
                // inertia in Steel.
                As1 = 0;
                As2 = _wallModel.OutputVariables.VertWallAs;
                d1 = 0;
                // The single layer sits at mid-thickness, so its lever arm t/2 - d2 is zero and it
                // adds axial force but no moment. Example: t = 8 gives d2 = 4.
                d2 = _wallModel.Geometry.WallThickness / 2;
            }
            else
            {
                // Two curtains split the total area evenly between the layers.
                As1 = _wallModel.OutputVariables.VertWallAs / 2;
                As2 = _wallModel.OutputVariables.VertWallAs / 2;
                // Both depths are measured from the same face. With t = 8 and DPrime = 2, d1 = 2
                // and d2 = 6, which gives lever arms of +2 and -2 about mid-thickness.
                d1 = _wallModel.OutputVariables.DPrime;
                d2 = _wallModel.Geometry.WallThickness - _wallModel.OutputVariables.DPrime;
            }
        }

        /// <summary>
        /// Steel.
        /// </summary>
        private void Steel(double m, out double steelStrain2, out Stresses.Stresses stress)
        {
            // The out arguments write directly into the model fields, so As1, As2, D1 and D2 are
            // refreshed on every call before the strain lines read D1 and D2.
            SteelGeometry(out _wallModel.OutputVariables.As1,
                          out _wallModel.OutputVariables.As2,
                          out _wallModel.Calculations.D1,
                          out _wallModel.Calculations.D2);

            // The steel sums are reset before the forces below are summed; Concrete resets its own
            // sums separately.
            steelForceSum = steelMomentSum = 0;
            // A new Stresses object is created on each call and handed back to InteractionPoint,
            // which passes the same instance to Concrete.
            stress = new Stresses.Stresses();
            // The strain profile is referenced to the effective depth t - DPrime, as in Concrete.
            _wallModel.OutputVariables.SteelStrain1 = stress.Strain(m,
                                                                    _wallModel.Geometry.WallThickness -
                                                                    _wallModel.OutputVariables.DPrime,
                                                                    _wallModel.Calculations.D1,
                                                                    _wallModel.Materials.ConcreteStrainLimit);
            // Layer 2's strain is stored in the model and also returned through the out parameter,
            // which InteractionPoint uses for phiFactor.
            _wallModel.OutputVariables.SteelStrain2 = steelStrain2 =
                stress.Strain(m, _wallModel.Geometry.WallThickness - _wallModel.OutputVariables.DPrime,
                              _wallModel.Calculations.D2,
                              _wallModel.Materials.ConcreteStrainLimit);
            
            // The units string decides the scaling: "us" keeps values as returned, "si" divides by
            // 10, and any other string divides by 1000. Inside each branch, the CSA A23.3-19 code
            // scales Fc by Phi_c and Fy by Phi_s before the stress calls; other codes pass the
            // unfactored strengths.
            if (_wallModel.UnitsVariables.Units == "us")
            {
                // This is an exact string match, so any other code name, or the same name with
                // different spacing or case, takes the unfactored branch.
                if (_wallModel.CriteriaVariables.ConcreteCode ==
                    "CSA A23.3-19")
                {
                    // Concrete stress is also evaluated at each steel layer's strain, so it can be
                    // subtracted from that layer's steel stress when forces are formed below.
                    _wallModel.OutputVariables.ConcStress1 =
                        stress.ConcreteStress(_wallModel.OutputVariables.SteelStrain1,
                                              OutputVariables.Phi_c * _wallModel.Materials.Fc,
                                              _wallModel.OutputVariables.Ec,
                                              _wallModel.Materials.ConcreteStrainLimit,
                                              _wallModel.Materials.ConcDistribution,
                                              _wallModel.UnitsVariables.Units,
                                              _wallModel.Materials.WallMaterial);
                    _wallModel.OutputVariables.ConcStress2 =
                        stress.ConcreteStress(steelStrain2, OutputVariables.Phi_c * _wallModel.Materials.Fc,
                                              _wallModel.OutputVariables.Ec,
                                              _wallModel.Materials.ConcreteStrainLimit,
                                              _wallModel.Materials.ConcDistribution,
                                              _wallModel.UnitsVariables.Units,
                                              _wallModel.Materials.WallMaterial);
                    // Steel stress uses the factored yield strength Phi_s × Fy with the selected
                    // steel distribution.
                    _wallModel.OutputVariables.SteelStress1 =
                        stress.SteelStress(_wallModel.OutputVariables.SteelStrain1,
                                           OutputVariables.Phi_s * _wallModel.Materials.Fy,
                                           _wallModel.OutputVariables.Es,
                                           _wallModel.Materials.SteelDistribution);
                    _wallModel.OutputVariables.SteelStress2 = stress.SteelStress(steelStrain2,
                                                                                 OutputVariables.Phi_s *
                                                                                 _wallModel.Materials.Fy,
                                                                                 _wallModel.OutputVariables.Es,
                                                                                 _wallModel.Materials.SteelDistribution);
                }
                else
                {
                    // These are the same four stresses as above, with Fc and Fy unfactored.
                    _wallModel.OutputVariables.ConcStress1 =
                        stress.ConcreteStress(_wallModel.OutputVariables.SteelStrain1,
                                              _wallModel.Materials.Fc,
                                              _wallModel.OutputVariables.Ec,
                                              _wallModel.Materials.ConcreteStrainLimit,
                                              _wallModel.Materials.ConcDistribution,
                                              _wallModel.UnitsVariables.Units,
                                              _wallModel.Materials.WallMaterial);
                    _wallModel.OutputVariables.ConcStress2 = stress.ConcreteStress(steelStrain2,
                                                                                   _wallModel.Materials.Fc,
                                                                                   _wallModel.OutputVariables.Ec,
                                                                                   _wallModel.Materials.ConcreteStrainLimit,
                                                                                   _wallModel.Materials.ConcDistribution,
                                                                                   _wallModel.UnitsVariables.Units,
                                                                                   _wallModel.Materials.WallMaterial);
                    _wallModel.OutputVariables.SteelStress1 = stress.SteelStress(_wallModel.OutputVariables.SteelStrain1,
                                                                                 _wallModel.Materials.Fy,
                                                                                 _wallModel.OutputVariables.Es,
                                                                                 _wallModel.Materials.SteelDistribution);
                    _wallModel.OutputVariables.SteelStress2 =
                        stress.SteelStress(steelStrain2, _wallModel.Materials.Fy,
                                           _wallModel.OutputVariables.Es,
                                           _wallModel.Materials.SteelDistribution);
                }
            }
            else if (_wallModel.UnitsVariables.Units == "si")
            {
                if (_wallModel.CriteriaVariables.ConcreteCode ==
                    "CSA A23.3-19")
                {
                    // Same as the us CSA branch, with each result divided by 10.
                    _wallModel.OutputVariables.ConcStress1 =
                        stress.ConcreteStress(_wallModel.OutputVariables.SteelStrain1,
                                              OutputVariables.Phi_c * _wallModel.Materials.Fc,
                                              _wallModel.OutputVariables.Ec,
                                              _wallModel.Materials.ConcreteStrainLimit,
                                              _wallModel.Materials.ConcDistribution,
                                              _wallModel.UnitsVariables.Units,
                                              _wallModel.Materials.WallMaterial) / 10.0;
                    _wallModel.OutputVariables.ConcStress2 =
                        stress.ConcreteStress(steelStrain2, OutputVariables.Phi_c * _wallModel.Materials.Fc,
                                              _wallModel.OutputVariables.Ec,
                                              _wallModel.Materials.ConcreteStrainLimit,
                                              _wallModel.Materials.ConcDistribution,
                                              _wallModel.UnitsVariables.Units,
                                              _wallModel.Materials.WallMaterial) / 10.0;
                    _wallModel.OutputVariables.SteelStress1 =
                        stress.SteelStress(_wallModel.OutputVariables.SteelStrain1,
                                           OutputVariables.Phi_s * _wallModel.Materials.Fy,
                                           _wallModel.OutputVariables.Es,
                                           _wallModel.Materials.SteelDistribution) / 10.0;
                    _wallModel.OutputVariables.SteelStress2 = stress.SteelStress(steelStrain2,
                                                                                 OutputVariables.Phi_s *
                                                                                 _wallModel.Materials.Fy,
                                                                                 _wallModel.OutputVariables.Es,
                                                                                 _wallModel.Materials.SteelDistribution) / 10.0;
                }
                else
                {
                    // Unfactored strengths, with each result divided by 10.
                    _wallModel.OutputVariables.ConcStress1 =
                        stress.ConcreteStress(_wallModel.OutputVariables.SteelStrain1,
                                              _wallModel.Materials.Fc,
                                              _wallModel.OutputVariables.Ec,
                                              _wallModel.Materials.ConcreteStrainLimit,
                                              _wallModel.Materials.ConcDistribution,
                                              _wallModel.UnitsVariables.Units,
                                              _wallModel.Materials.WallMaterial) / 10.0;
                    _wallModel.OutputVariables.ConcStress2 = stress.ConcreteStress(steelStrain2,
                                                                                   _wallModel.Materials.Fc,
                                                                                   _wallModel.OutputVariables.Ec,
                                                                                   _wallModel.Materials.ConcreteStrainLimit,
                                                                                   _wallModel.Materials.ConcDistribution,
                                                                                   _wallModel.UnitsVariables.Units,
                                                                                   _wallModel.Materials.WallMaterial) / 10.0;
                    _wallModel.OutputVariables.SteelStress1 = stress.SteelStress(_wallModel.OutputVariables.SteelStrain1,
                                                                                 _wallModel.Materials.Fy,
                                                                                 _wallModel.OutputVariables.Es,
                                                                                 _wallModel.Materials.SteelDistribution) / 10.0;
                    _wallModel.OutputVariables.SteelStress2 =
                        stress.SteelStress(steelStrain2, _wallModel.Materials.Fy,
                                           _wallModel.OutputVariables.Es,
                                           _wallModel.Materials.SteelDistribution) / 10.0;
                }
            }
            else if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                // Reached for any units string other than us or si. This branch tests only the
                // code and divides each result by 1000.
                _wallModel.OutputVariables.ConcStress1 =
                    stress.ConcreteStress(_wallModel.OutputVariables.SteelStrain1,
                                          OutputVariables.Phi_c * _wallModel.Materials.Fc,
                                          _wallModel.OutputVariables.Ec,
                                          _wallModel.Materials.ConcreteStrainLimit,
                                          _wallModel.Materials.ConcDistribution,
                                          _wallModel.UnitsVariables.Units,
                                          _wallModel.Materials.WallMaterial) / 1000.0;
                _wallModel.OutputVariables.ConcStress2 =
                    stress.ConcreteStress(steelStrain2, OutputVariables.Phi_c * _wallModel.Materials.Fc,
                                          _wallModel.OutputVariables.Ec,
                                          _wallModel.Materials.ConcreteStrainLimit,
                                          _wallModel.Materials.ConcDistribution,
                                          _wallModel.UnitsVariables.Units,
                                          _wallModel.Materials.WallMaterial) / 1000.0;
                _wallModel.OutputVariables.SteelStress1 =
                    stress.SteelStress(_wallModel.OutputVariables.SteelStrain1,
                                       OutputVariables.Phi_s * _wallModel.Materials.Fy,
                                       _wallModel.OutputVariables.Es,
                                       _wallModel.Materials.SteelDistribution) / 1000.0;
                _wallModel.OutputVariables.SteelStress2 = stress.SteelStress(steelStrain2,
                                                                             OutputVariables.Phi_s * _wallModel.Materials.Fy,
                                                                             _wallModel.OutputVariables.Es,
                                                                             _wallModel.Materials.SteelDistribution) / 1000.0;
            }
            else
            {
                // Any other units with a non-CSA code: unfactored strengths, each result divided
                // by 1000.
                _wallModel.OutputVariables.ConcStress1 =
                    stress.ConcreteStress(_wallModel.OutputVariables.SteelStrain1,
                                          _wallModel.Materials.Fc,
                                          _wallModel.OutputVariables.Ec,
                                          _wallModel.Materials.ConcreteStrainLimit,
                                          _wallModel.Materials.ConcDistribution,
                                          _wallModel.UnitsVariables.Units,
                                          _wallModel.Materials.WallMaterial) / 1000.0;
                _wallModel.OutputVariables.ConcStress2 = stress.ConcreteStress(steelStrain2,
                                                                               _wallModel.Materials.Fc,
                                                                               _wallModel.OutputVariables.Ec,
                                                                               _wallModel.Materials.ConcreteStrainLimit,
                                                                               _wallModel.Materials.ConcDistribution,
                                                                               _wallModel.UnitsVariables.Units,
                                                                               _wallModel.Materials.WallMaterial) / 1000.0;
                _wallModel.OutputVariables.SteelStress1 = stress.SteelStress(_wallModel.OutputVariables.SteelStrain1,
                                                                             _wallModel.Materials.Fy,
                                                                             _wallModel.OutputVariables.Es,
                                                                             _wallModel.Materials.SteelDistribution) / 1000.0;
                _wallModel.OutputVariables.SteelStress2 =
                    stress.SteelStress(steelStrain2, _wallModel.Materials.Fy,
                                       _wallModel.OutputVariables.Es,
                                       _wallModel.Materials.SteelDistribution) / 1000.0;
            }

            // Zero strain sets the force to zero directly; the formula below would otherwise
            // divide 0 by 0 and produce NaN.
            if (_wallModel.OutputVariables.SteelStrain1 == 0)
            {
                _wallModel.OutputVariables.SteelForce1 = 0;
            }
            else
            {
                // Net force is the steel stress minus the concrete stress at the same strain,
                // taken as a magnitude and then given the sign of the strain. Example:
                // SteelStress1 = 40, ConcStress1 = 3, As1 = 0.5 and strain -0.001 give 37 × 0.5 ×
                // -1 = -18.5.
                _wallModel.OutputVariables.SteelForce1 =
                    Math.Abs(_wallModel.OutputVariables.SteelStress1 - _wallModel.OutputVariables.ConcStress1) *
                    _wallModel.OutputVariables.As1 * _wallModel.OutputVariables.SteelStrain1 /
                    Math.Abs(_wallModel.OutputVariables.SteelStrain1);
            }

            if (steelStrain2 == 0)
            {
                _wallModel.OutputVariables.SteelForce2 = 0;
            }
            else
            {
                // The same rule applies to layer 2; with one curtain, As2 holds the whole area.
                _wallModel.OutputVariables.SteelForce2 =
                    Math.Abs(_wallModel.OutputVariables.SteelStress2 - _wallModel.OutputVariables.ConcStress2) *
                    _wallModel.OutputVariables.As2 * steelStrain2 / Math.Abs(steelStrain2);
            }

            // steelForceSum feeds the force field in InteractionPoint.
            steelForceSum = _wallModel.OutputVariables.SteelForce1 + _wallModel.OutputVariables.SteelForce2;
            // Each moment is force times the arm t/2 - d. Example: t = 8 and d1 = 2 give an arm of
            // 2, so a force of -18.5 gives a moment of -37.
            _wallModel.OutputVariables.SteelMoment1 = _wallModel.OutputVariables.SteelForce1 *
                                                      (_wallModel.Geometry.WallThickness / 2.0 -
                                                       _wallModel.Calculations.D1);
            // With two curtains, layer 2 lies past mid-thickness, so its arm is negative and its
            // moment has the opposite sign to layer 1's for forces of the same sign.
            _wallModel.OutputVariables.SteelMoment2 = _wallModel.OutputVariables.SteelForce2 *
                                                      (_wallModel.Geometry.WallThickness / 2.0 -
                                                       _wallModel.Calculations.D2);
            // Each inertia is the layer's area times its squared distance from mid-thickness. The
            // inertias are stored on the model but do not enter the force or moment.
            _wallModel.OutputVariables.SteelInertia1 = _wallModel.OutputVariables.As1 * Math.Pow(
                                                           _wallModel.Geometry.WallThickness / 2.0 -
                                                           _wallModel.Calculations.D1, 2);
            _wallModel.OutputVariables.SteelInertia2 = _wallModel.OutputVariables.As2 * Math.Pow(
                                                           _wallModel.Geometry.WallThickness / 2.0 -
                                                           _wallModel.Calculations.D2, 2);
            // steelMomentSum feeds the moment field in InteractionPoint.
            steelMomentSum = _wallModel.OutputVariables.SteelMoment1 + _wallModel.OutputVariables.SteelMoment2;
            _wallModel.OutputVariables.SteelInertiaSum =
                _wallModel.OutputVariables.SteelInertia1 + _wallModel.OutputVariables.SteelInertia2;
        }

        /// <summary>
        /// Concrete.
        /// </summary>
        private void Concrete(double m, Stresses.Stresses stress)
        {
            // Slices run from index 1 to 500; index 0 only holds the two zeroed interaction
            // entries. This local array shadows the class field force, so inside Concrete "force"
            // means the per-slice factor, not the axial result that InteractionPoint writes.
            double[] force = new double[501];
            double[] strainConc = new double[501];
            double[] stressConc = new double[501];
            double[] stretchStress = new double[501];
            double[] conInteractForce = new double[501];
            double[] conInteractMoment = new double[501];
            conInteractForce[0] = 0;
            conInteractMoment[0] = 0;
            // Both sums restart at zero, so each InteractionPoint call sees only the current m.
            concForceSum = concMomentSum = 0;
            for (int i = 1; i < 501; i++)
            {
                // Every slice gets the same factor, UnitDivider × T, and multiplying a slice's
                // stress by it gives that slice's force.
                force[i] = _wallModel.UnitsVariables.UnitDivider * _wallModel.OutputVariables.T;
                // strainConc holds the depth of slice i's midpoint, not a strain. With T = 0.016,
                // slice 1 is at depth 0.008 and slice 500 at 7.992.
                strainConc[i] = i * _wallModel.OutputVariables.T - _wallModel.OutputVariables.T / 2;
                // stressConc holds the strain at that depth, computed with the same call and
                // reference depth as the steel strains, so steel and concrete follow one strain
                // profile.
                stressConc[i] = stress.Strain(m, _wallModel.Geometry.WallThickness - _wallModel.OutputVariables.DPrime, strainConc[i],
                                              _wallModel.Materials.ConcreteStrainLimit);
                // Here the code is checked before the units, the reverse of Steel's order, but
                // each combination gives the same factor and divisor.
                if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    if (_wallModel.UnitsVariables.Units == "us")
                    {
                        // For us units, the stress is used as returned.
                        stretchStress[i] =
                            stress.ConcreteStress(stressConc[i], OutputVariables.Phi_c * _wallModel.Materials.Fc,
                                                  _wallModel.OutputVariables.Ec,
                                                  _wallModel.Materials.ConcreteStrainLimit,
                                                  _wallModel.Materials.ConcDistribution,
                                                  _wallModel.UnitsVariables.Units,
                                                  _wallModel.Materials.WallMaterial);
                    }
                    else if (_wallModel.UnitsVariables.Units == "si")
                    {
                        // For si units, the stress is divided by 10.
                        stretchStress[i] =
                            stress.ConcreteStress(stressConc[i], OutputVariables.Phi_c * _wallModel.Materials.Fc,
                                                  _wallModel.OutputVariables.Ec,
                                                  _wallModel.Materials.ConcreteStrainLimit,
                                                  _wallModel.Materials.ConcDistribution,
                                                  _wallModel.UnitsVariables.Units,
                                                  _wallModel.Materials.WallMaterial) / 10.0;
                    }
                    else
                    {
                        // For any other units string, the stress is divided by 1000.
                        stretchStress[i] =
                            stress.ConcreteStress(stressConc[i], OutputVariables.Phi_c * _wallModel.Materials.Fc,
                                                  _wallModel.OutputVariables.Ec,
                                                  _wallModel.Materials.ConcreteStrainLimit,
                                                  _wallModel.Materials.ConcDistribution,
                                                  _wallModel.UnitsVariables.Units,
                                                  _wallModel.Materials.WallMaterial) / 1000.0;
                    }
                }
                else
                {
                    if (_wallModel.UnitsVariables.Units == "us")
                    {
                        // The remaining three branches repeat the same unit scaling with
                        // unfactored Fc.
                        stretchStress[i] =
                            stress.ConcreteStress(stressConc[i], _wallModel.Materials.Fc,
                                                  _wallModel.OutputVariables.Ec,
                                                  _wallModel.Materials.ConcreteStrainLimit,
                                                  _wallModel.Materials.ConcDistribution,
                                                  _wallModel.UnitsVariables.Units,
                                                  _wallModel.Materials.WallMaterial);
                    }
                    else if (_wallModel.UnitsVariables.Units == "si")
                    {
                        stretchStress[i] =
                            stress.ConcreteStress(stressConc[i], _wallModel.Materials.Fc,
                                                  _wallModel.OutputVariables.Ec,
                                                  _wallModel.Materials.ConcreteStrainLimit,
                                                  _wallModel.Materials.ConcDistribution,
                                                  _wallModel.UnitsVariables.Units,
                                                  _wallModel.Materials.WallMaterial) / 10.0;
                    }
                    else
                    {
                        stretchStress[i] =
                            stress.ConcreteStress(stressConc[i], _wallModel.Materials.Fc,
                                                  _wallModel.OutputVariables.Ec,
                                                  _wallModel.Materials.ConcreteStrainLimit,
                                                  _wallModel.Materials.ConcDistribution,
                                                  _wallModel.UnitsVariables.Units,
                                                  _wallModel.Materials.WallMaterial) / 1000.0;
                    }
                }

                // A slice's force is its stress times the per-slice factor computed above.
                conInteractForce[i] = stretchStress[i] * force[i];
                concForceSum += conInteractForce[i];
                // The lever arm is t/2 minus the midpoint depth, so slices on either side of
                // mid-thickness turn in opposite directions. Example: t = 8 and a depth of 0.008
                // give an arm of 3.992.
                conInteractMoment[i] = conInteractForce[i] *
                    (_wallModel.Geometry.WallThickness / 2.0 - strainConc[i]);
                // concMomentSum joins steelMomentSum in the moment field of InteractionPoint.
                concMomentSum += conInteractMoment[i];
            }
        }
    }
}
