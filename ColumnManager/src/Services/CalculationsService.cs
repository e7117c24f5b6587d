/*
 * Works out the strength checks for one reinforced concrete column and writes every result into
 * the ColumnModel passed in. Calcs sizes the bars and works out section properties, elastic moduli
 * and the squash load, then evaluates key points and interaction curves through one shared
 * Interaction object whose RotationAngle is set before each evaluation. Per load combination it
 * then finds a strength factor, nominal capacity and moment ratio, and finally checks slenderness,
 * switching the second-order controls on the form. LoadCombinations builds the combination labels
 * and sets NumberOfCombs, which Calcs reads, so it has to run before Calcs. Calcs only reads the
 * Amplified_ns force arrays and never fills them.
 */
using ColumnManager.Models;
using Combinations;
using Interaction;
using Rebar;
using Stresses;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ColumnManager.Services
{
    /// <summary>
    /// Holds no fields of its own. All state lives in the ColumnModel argument and in the
    /// Interaction object that Calcs creates and hands to InteractionGraph, so separate calls share
    /// data only through the model.
    /// </summary>
    public  class CalculationsService
    {
           



        /// <summary>
        /// Runs the whole column check in a fixed order: bar sizes and section properties, moduli,
        /// axial capacities, key interaction points, curves at 0 to 90 degrees and at the user's
        /// angle, per-combination capacity and moment ratio, then slenderness. Later steps read
        /// model fields written by earlier ones, for example DPrime feeds the Interaction
        /// constructor and Po feeds FindK, so moving a block can leave it reading values from the
        /// previous run. The three controls are updated only at the end, from the slenderness
        /// result.
        /// </summary>
        public void Calcs(ColumnModel _columnModel, TextBox textBox_rotationAngle, GroupBox groupBox_SecondOrder, RadioButton button_SecondOrder)
        {
            // One Rebar instance is reused for both bar lookups. Each BarProperties call replaces
            // barDiameter and barArea, so each result is copied out right after its own call.
            Rebar.Rebar _bar = new Rebar.Rebar();
            _bar.units= _columnModel.UnitsVariables.Units;
            // InchConverter is 1.0 for "us" and 2.54 for every other units value, so any length in
            // inches times it gives the model's length unit. For example, the 1/8 inch allowance
            // in the rectangular clear-spacing formula becomes 0.125 or 0.3175.
            if (_columnModel.UnitsVariables.Units == "us")
            {
                _columnModel.Calculations.InchConverter = 1.0;
            }
            else
            {
                _columnModel.Calculations.InchConverter = 2.54;
            }

            // Any ColType other than "Circular" takes the rectangular branch. Both branches set
            // LongBarDiameter, TransvBarDiameter, LongBarArea, LongBarCount, ColumnAs, ColumnArea,
            // both gross inertias, ClearCover, TieSpacingMax and TiesDiameterMin, which the shared
            // code after the branch uses.
            if (_columnModel.Geometry.ColType == "Circular")
            {
                _bar.BarProperties(_columnModel.Geometry.LongBarSizeCirc);
                _columnModel.Calculations.LongBarDiameter = _bar.barDiameter;
                _columnModel.OutputVariables.LongBarArea = _bar.barArea;
                _bar.BarProperties(_columnModel.Geometry.TransvBarSizeCirc);
                _columnModel.Calculations.TransvBarDiameter = _bar.barDiameter;
                _columnModel.OutputVariables.TransvBarArea = _bar.barArea;

                // In a circular section the bars form one ring, so the entered count is the total
                // bar count and the steel area is that count times one bar area.
                _columnModel.OutputVariables.LongBarCount = _columnModel.Geometry.LongBarCountCirc;

                _columnModel.OutputVariables.ColumnAs = _columnModel.OutputVariables.LongBarArea * _columnModel.Geometry.LongBarCountCirc;
                _columnModel.OutputVariables.ColumnArea = Geometry.Pi * Math.Pow(_columnModel.Geometry.Diameter, 2.0) / 4.0;
                // A circle has the same second moment about every diameter, pi*D^4/64, so X and Y
                // get one value. For D = 20 this gives pi*160000/64, about 7854.
                _columnModel.OutputVariables.InertiaGross_X = _columnModel.OutputVariables.InertiaGross_Y = Math.PI * Math.Pow(_columnModel.Geometry.Diameter, 4.0) / 64.0;

                _columnModel.OutputVariables.ClearCover = _columnModel.Geometry.ClearCoverCirc;
                // The tie spacing limit is the smallest of 48 transverse bar diameters, 16
                // longitudinal bar diameters and the column diameter. For a 0.375 tie, a 1.0 bar
                // and D = 20: min(18, 16, 20) = 16.
                _columnModel.OutputVariables.TieSpacingMax = Math.Min(48.0 * _columnModel.Calculations.TransvBarDiameter, Math.Min(16.0 * _columnModel.Calculations.LongBarDiameter, _columnModel.Geometry.Diameter));
                // The three largest bar labels, one from each bar naming scheme, need a larger
                // minimum tie. The metric values are the US values times 2.54: 0.5 becomes 1.27
                // and 0.375 becomes 0.9525.
                if (_columnModel.Geometry.LongBarSizeCirc == "#11" || _columnModel.Geometry.LongBarSizeCirc == "M35" || _columnModel.Geometry.LongBarSizeCirc == "D40")
                {
                    if (_columnModel.UnitsVariables.Units == "us")
                    {
                        _columnModel.OutputVariables.TiesDiameterMin = 0.5;
                    }
                    else
                    {
                        _columnModel.OutputVariables.TiesDiameterMin = 1.27;
                    }
                }
                else
                {
                    if (_columnModel.UnitsVariables.Units == "us")
                    {
                        _columnModel.OutputVariables.TiesDiameterMin = 0.375;
                    }
                    else
                    {
                        _columnModel.OutputVariables.TiesDiameterMin = 0.9525;
                    }
                }
                // The required spiral ratio scales with Fc / Fy and with how much the gross area
                // exceeds the core area, the square of the diameter over the core diameter, which
                // is the diameter minus twice the cover.
                _columnModel.OutputVariables.Rho_s = 0.45 * (Math.Pow(_columnModel.Geometry.Diameter / (_columnModel.Geometry.Diameter - 2.0 * _columnModel.Geometry.ClearCoverCirc), 2.0) - 1.0) * _columnModel.Materials.Fc / _columnModel.Materials.Fy;
                // The pitch is the one at which spiral area times 4 times the core diameter
                // measured to the spiral centreline, over core diameter squared times pitch,
                // equals Rho_s. It is then clamped to 1 to 3 in, or 2.54 to 7.62 in the other
                // units. Example: D = 20, cover 1.5 (core 17), spiral 0.5 with area 0.2, Fc 4, Fy
                // 60 gives Rho_s = 0.45*(400/289 - 1)*4/60 = 0.01152. The pitch is
                // 4*0.2*16.5/(289*0.01152), about 3.96, clamped to 3.0.
                if (_columnModel.UnitsVariables.Units == "us")
                {
                    _columnModel.OutputVariables.SpiralPitchMax = Math.Min(3.0, Math.Max(1.0, 4.0 * _columnModel.OutputVariables.TransvBarArea * (_columnModel.Geometry.Diameter - 2.0 * _columnModel.Geometry.ClearCoverCirc - _columnModel.Calculations.TransvBarDiameter) / (Math.Pow(_columnModel.Geometry.Diameter - 2.0 * _columnModel.Geometry.ClearCoverCirc, 2.0) * _columnModel.OutputVariables.Rho_s)));

                }
                else
                {
                    _columnModel.OutputVariables.SpiralPitchMax = Math.Min(7.62, Math.Max(2.54, 4.0 * _columnModel.OutputVariables.TransvBarArea * (_columnModel.Geometry.Diameter - 2.0 * _columnModel.Geometry.ClearCoverCirc - _columnModel.Calculations.TransvBarDiameter) / (Math.Pow(_columnModel.Geometry.Diameter - 2.0 * _columnModel.Geometry.ClearCoverCirc, 2.0) * _columnModel.OutputVariables.Rho_s)));
                }
                // The minimum spiral size does not depend on the longitudinal bar size, unlike
                // TiesDiameterMin above. The metric value is again 0.375 times 2.54.
                if (_columnModel.UnitsVariables.Units == "us")
                {
                    _columnModel.OutputVariables.SpiralDiameterMin = 0.375;
                }
                else
                {
                    _columnModel.OutputVariables.SpiralDiameterMin = 0.9525;
                }

            }
            else
            {
                // The rectangular branch reads the tie size rather than a spiral size, and
                // TransvBarArea is not written here.
                _bar.BarProperties(_columnModel.Geometry.LongBarSizeRect);
                _columnModel.Calculations.LongBarDiameter = _bar.barDiameter;
                _columnModel.OutputVariables.LongBarArea = _bar.barArea;
                _bar.BarProperties(_columnModel.Geometry.TiesSizeRect);
                _columnModel.Calculations.TransvBarDiameter = _bar.barDiameter;
                // Top and right counts are each doubled for the opposite faces, so with 4 top and
                // 3 right bars the total is 14, and that total sizes ColumnAs and the per-bar
                // result loops.
                _columnModel.OutputVariables.LongBarCountRect = 2 * (_columnModel.Geometry.LongBarCountTop + _columnModel.Geometry.LongBarCountRight);
                _columnModel.OutputVariables.LongBarCount = _columnModel.OutputVariables.LongBarCountRect;


                _columnModel.OutputVariables.ClearCover = _columnModel.Geometry.ClearCoverRect;
                // Clear gap between top bars: width less twice (cover plus three tie diameters),
                // split over count minus 1 spaces, less one bar diameter plus 1/8 in. The gap is
                // floored at 0.1 so it stays positive. Example: width 16, cover 1.5, tie 0.375, 4
                // bars of 1.0: (16 - 2*2.625)/3 - 1.125 = 2.458. The next line applies the same
                // rule along TotalHeight with the right-face count.
                _columnModel.Calculations.LongBarTop_ClearSpacing = Math.Max(0.1, (_columnModel.Geometry.Width - 2.0 * (_columnModel.OutputVariables.ClearCover + _columnModel.Calculations.TransvBarDiameter + 2.0 * _columnModel.Calculations.TransvBarDiameter)) / (_columnModel.Geometry.LongBarCountTop - 1) - (_columnModel.Calculations.LongBarDiameter + _columnModel.Calculations.InchConverter / 8.0));
                _columnModel.Calculations.LongBarRight_ClearSpacing = Math.Max(0.1, (_columnModel.Geometry.TotalHeight - 2.0 * (_columnModel.OutputVariables.ClearCover + _columnModel.Calculations.TransvBarDiameter + 2.0 * _columnModel.Calculations.TransvBarDiameter)) / (_columnModel.Geometry.LongBarCountRight - 1) - (_columnModel.Calculations.LongBarDiameter + _columnModel.Calculations.InchConverter / 8.0));

                _columnModel.OutputVariables.ColumnAs = _columnModel.OutputVariables.LongBarArea * _columnModel.OutputVariables.LongBarCountRect;
                _columnModel.OutputVariables.ColumnArea = _columnModel.Geometry.Width * _columnModel.Geometry.TotalHeight;
                // Inertia about X uses TotalHeight cubed and about Y uses Width cubed. For 16 wide
                // by 20 high: X = 16*8000/12 = 10667 and Y = 20*4096/12 = 6827.
                _columnModel.OutputVariables.InertiaGross_X = _columnModel.Geometry.Width * Math.Pow(_columnModel.Geometry.TotalHeight, 3.0) / 12.0;
                _columnModel.OutputVariables.InertiaGross_Y = _columnModel.Geometry.TotalHeight * Math.Pow(_columnModel.Geometry.Width, 3.0) / 12.0;

                // The same three-way minimum as the circular case, but the section limit is the
                // smaller of width and height.
                _columnModel.OutputVariables.TieSpacingMax = Math.Min(48.0 * _columnModel.Calculations.TransvBarDiameter, Math.Min(16.0 * _columnModel.Calculations.LongBarDiameter, Math.Min(_columnModel.Geometry.Width, _columnModel.Geometry.TotalHeight)));
                if (_columnModel.Geometry.LongBarSizeRect == "#11" || _columnModel.Geometry.LongBarSizeRect == "M35" || _columnModel.Geometry.LongBarSizeRect == "D40")
                {
                    if (_columnModel.UnitsVariables.Units == "us")
                    {
                        _columnModel.OutputVariables.TiesDiameterMin = 0.5;
                    }
                    else
                    {
                        _columnModel.OutputVariables.TiesDiameterMin = 1.27;
                    }
                }
                else
                {
                    if (_columnModel.UnitsVariables.Units == "us")
                    {
                        _columnModel.OutputVariables.TiesDiameterMin = 0.375;
                    }
                    else
                    {
                        _columnModel.OutputVariables.TiesDiameterMin = 0.9525;
                    }
                }
            }
            // Steel ratio over gross area. For 8 bars of 0.79 in a 16 by 16 section: 6.32/256 =
            // 0.0247.
            _columnModel.OutputVariables.Rho = _columnModel.OutputVariables.ColumnAs / _columnModel.OutputVariables.ColumnArea;
            // DPrime is the distance from the face to the longitudinal bar centre: cover plus
            // transverse bar plus half a bar. For 1.5 + 0.375 + 0.5 it is 2.375. It is passed to
            // the Interaction constructor, so it must be set before that.
            _columnModel.OutputVariables.DPrime = _columnModel.OutputVariables.ClearCover + _columnModel.Calculations.TransvBarDiameter + _columnModel.Calculations.LongBarDiameter / 2.0;
            // Only the exact value "Ties" gets 0.8. Every other TransvType, spirals included, gets
            // 0.85. This factor caps the top of every interaction curve at P0_Factor*Po.
            if (_columnModel.Geometry.TransvType == "Ties")
            {
                _columnModel.OutputVariables.P0_Factor = 0.8;
            }
            else
            {
                _columnModel.OutputVariables.P0_Factor = 0.85;
            }

            // Ec, Es and Fr are chosen per unit system. The CSA branch uses a slightly lower Ec
            // coefficient in each. For "us", Fc is in ksi and is turned into psi inside the root,
            // so Fc = 4 gives Ec = 57*sqrt(4000), about 3605, and Fr = 7.5*63.25/1000, about
            // 0.474. Any units value other than "us" or "si" takes the third branch.
            if (_columnModel.UnitsVariables.Units == "us")
            {
                if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    _columnModel.OutputVariables.Ec = 55 * Math.Sqrt(_columnModel.Materials.Fc * 1000.0);
                }
                else
                {
                    _columnModel.OutputVariables.Ec = 57 * Math.Sqrt(_columnModel.Materials.Fc * 1000.0);
                }
                _columnModel.OutputVariables.Es = 29000;
                _columnModel.OutputVariables.Fr = 7.5 * Math.Sqrt(_columnModel.Materials.Fc * 1000.0) / 1000.0;
                //ksi
            }
            else if (_columnModel.UnitsVariables.Units == "si")
            {
                if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    _columnModel.OutputVariables.Ec = 4500.0 * Math.Sqrt(_columnModel.Materials.Fc);
                }
                else
                {
                    _columnModel.OutputVariables.Ec = 4700.0 * Math.Sqrt(_columnModel.Materials.Fc);
                }
                _columnModel.OutputVariables.Es = 199955;
                _columnModel.OutputVariables.Fr = 0.62 * Math.Sqrt(_columnModel.Materials.Fc);//MPa
            }
            else
            {
                if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    _columnModel.OutputVariables.Ec = 14500.0 * Math.Sqrt(_columnModel.Materials.Fc);
                }
                else
                {
                    _columnModel.OutputVariables.Ec = 15100.0 * Math.Sqrt(_columnModel.Materials.Fc);
                }
                _columnModel.OutputVariables.Es = 2.038903E6;
                _columnModel.OutputVariables.Fr = 2.0 * Math.Sqrt(_columnModel.Materials.Fc);
            }
            // Clears Mu for slots 1 to 12, the most combinations LoadCombinations builds, so slots
            // past the current count do not keep moments from an earlier run.
            for (Int32 i = 1; i < 13; i++)
            {
                _columnModel.OutputVariables.Mu[i] = 0.0;
            }

            for (Int32 i = 1; i < _columnModel.Calculations.NumberOfCombs + 1; i++)
            {
                // Mu is the resultant of the two moments at step McStep. For Mcx = 30 and Mcy = 40
                // it is 50. The moment ratio divides it by the capacity found for that
                // combination.
                _columnModel.OutputVariables.Mu[i] = Math.Sqrt(Math.Pow(_columnModel.Amplified_ns.Mcx[i, _columnModel.Amplified_ns.McStep], 2.0) + Math.Pow(_columnModel.Amplified_ns.Mcy[i, _columnModel.Amplified_ns.McStep], 2.0));
            }
            Stresses.Stresses _stresses = new Stresses.Stresses();
            Interaction.Interaction _interaction;
            double fc_fission;
            // For the "CSA A23.3-19" code the Interaction object gets 0.65*Fc and 0.85*Fy, so its
            // forces already include the material factors. This is why Phi_atPu is later set to
            // 1.0 for that code.
            if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                _interaction = new Interaction.Interaction(_columnModel.Geometry.ColType, 0.65 * _columnModel.Materials.Fc, 0.85 * _columnModel.Materials.Fy, _columnModel.Materials.ConcreteStrainLimit, _columnModel.OutputVariables.DPrime);
            }
            else
            {
                _interaction = new Interaction.Interaction(_columnModel.Geometry.ColType, _columnModel.Materials.Fc, _columnModel.Materials.Fy, _columnModel.Materials.ConcreteStrainLimit, _columnModel.OutputVariables.DPrime);
            }
            // Every geometry, material and unit field Interaction needs is copied onto it before
            // its first evaluation. Both the circular and rectangular fields are copied whatever
            // ColType is.
            _interaction.ConcreteCode = _columnModel.CriteriaVariables.ConcreteCode;
            _interaction.LongBarCountRight = _columnModel.Geometry.LongBarCountRight;
            _interaction.LongBarCountTop = _columnModel.Geometry.LongBarCountTop;
            _interaction.LongBarCountRect = _columnModel.OutputVariables.LongBarCountRect;
            _interaction.TotalHeight = _columnModel.Geometry.TotalHeight;
            _interaction.Width = _columnModel.Geometry.Width;
            _interaction.LongBarArea = _columnModel.OutputVariables.LongBarArea;
            _interaction.LongBarCountCirc = _columnModel.Geometry.LongBarCountCirc;
            _interaction.TransvType = _columnModel.Geometry.TransvType;
            _interaction.Diameter = _columnModel.Geometry.Diameter;
            _interaction.ConcDistribution = _columnModel.Materials.ConcDistribution;
            _interaction.SteelDistribution = _columnModel.Materials.SteelDistribution;
            _interaction.Ec = _columnModel.OutputVariables.Ec;
            _interaction.Es = _columnModel.OutputVariables.Es;
            _interaction.Units = _columnModel.UnitsVariables.Units;
            _interaction.UnitDivider = _columnModel.UnitsVariables.UnitDivider;
            _interaction.Material = "Concrete";
            // Angle in degrees of the resultant moment for combination I_ratioMax. That index is
            // only assigned further down in this method, so here it holds the value left by an
            // earlier run or its initial value. The 0.01 added to Mcx keeps the divisor nonzero.
            // For Mcx = Mcy = 100 the angle is about 44.997 degrees.
            _columnModel.OutputVariables.RotationAngleMax = Math.Atan(_columnModel.Amplified_ns.Mcy[_columnModel.OutputVariables.I_ratioMax, _columnModel.Amplified_ns.McStep] / (_columnModel.Amplified_ns.Mcx[_columnModel.OutputVariables.I_ratioMax, _columnModel.Amplified_ns.McStep] + 0.01)) * 180.0 / Math.PI;
            _interaction.RotationAngle = _columnModel.OutputVariables.RotationAngleMax;

            // Po is the pure axial capacity. The concrete stress at the strain limit covers the
            // gross area, and the steel adds Fy minus that stress over its area, so the concrete
            // displaced by the bars is not counted twice. Example with a concrete stress of 3.4,
            // area 256, As 6.32 and Fy 60: 870.4 + 357.7 = 1228.1. Fs_Po and Fc_Po are the two
            // terms, and Pn_tension is the steel alone at Fy.
            if (_columnModel.UnitsVariables.Units == "us")
            {
                if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    // ConcreteStress gets the strain limit both as the strain and as the limit, so
                    // it returns the stress at that limit. For "CSA A23.3-19" the strength passed
                    // in is 0.65*Fc and the steel term uses 0.85*Fy.
                    fc_fission = _stresses.ConcreteStress(_columnModel.Materials.ConcreteStrainLimit, 0.65 * _columnModel.Materials.Fc, _columnModel.OutputVariables.Ec, _columnModel.Materials.ConcreteStrainLimit, _columnModel.Materials.ConcDistribution, _columnModel.UnitsVariables.Units, "Concrete");
                    _columnModel.OutputVariables.Po = fc_fission * _columnModel.OutputVariables.ColumnArea + (0.85 * _columnModel.Materials.Fy - fc_fission) * _columnModel.OutputVariables.ColumnAs;
                    _columnModel.OutputVariables.Fs_Po = (0.85 * _columnModel.Materials.Fy - fc_fission) * _columnModel.OutputVariables.ColumnAs;
                    _columnModel.OutputVariables.Fc_Po = fc_fission * _columnModel.OutputVariables.ColumnArea;
                    _columnModel.OutputVariables.Pn_tension = _columnModel.OutputVariables.ColumnAs * 0.85 * _columnModel.Materials.Fy;

                }
                else
                {
                    fc_fission = _stresses.ConcreteStress(_columnModel.Materials.ConcreteStrainLimit, _columnModel.Materials.Fc, _columnModel.OutputVariables.Ec, _columnModel.Materials.ConcreteStrainLimit, _columnModel.Materials.ConcDistribution, _columnModel.UnitsVariables.Units, "Concrete");
                    _columnModel.OutputVariables.Po = fc_fission * _columnModel.OutputVariables.ColumnArea + (_columnModel.Materials.Fy - fc_fission) * _columnModel.OutputVariables.ColumnAs;
                    _columnModel.OutputVariables.Fs_Po = (_columnModel.Materials.Fy - fc_fission) * _columnModel.OutputVariables.ColumnAs;
                    _columnModel.OutputVariables.Fc_Po = fc_fission * _columnModel.OutputVariables.ColumnArea;
                    _columnModel.OutputVariables.Pn_tension = _columnModel.OutputVariables.ColumnAs * _columnModel.Materials.Fy;
                }

            }
            else if (_columnModel.UnitsVariables.Units == "si")
            {
                // The formulas are the same as in the "us" branch, but each stress-times-area
                // product is divided by 10 to give the force unit of this system.
                if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    fc_fission = _stresses.ConcreteStress(_columnModel.Materials.ConcreteStrainLimit, 0.65 * _columnModel.Materials.Fc, _columnModel.OutputVariables.Ec, _columnModel.Materials.ConcreteStrainLimit, _columnModel.Materials.ConcDistribution, _columnModel.UnitsVariables.Units, "Concrete");
                    _columnModel.OutputVariables.Po = fc_fission / 10.0 * _columnModel.OutputVariables.ColumnArea + (0.85 * _columnModel.Materials.Fy - fc_fission) / 10.0 * _columnModel.OutputVariables.ColumnAs;
                    _columnModel.OutputVariables.Fs_Po = (0.85 * _columnModel.Materials.Fy - fc_fission) / 10.0 * _columnModel.OutputVariables.ColumnAs;
                    _columnModel.OutputVariables.Fc_Po = fc_fission / 10.0 * _columnModel.OutputVariables.ColumnArea;
                    _columnModel.OutputVariables.Pn_tension = _columnModel.OutputVariables.ColumnAs * 0.85 * _columnModel.Materials.Fy / 10.0;

                }
                else
                {
                    fc_fission = _stresses.ConcreteStress(_columnModel.Materials.ConcreteStrainLimit, _columnModel.Materials.Fc, _columnModel.OutputVariables.Ec, _columnModel.Materials.ConcreteStrainLimit, _columnModel.Materials.ConcDistribution, _columnModel.UnitsVariables.Units, "Concrete");
                    _columnModel.OutputVariables.Po = fc_fission / 10.0 * _columnModel.OutputVariables.ColumnArea + (_columnModel.Materials.Fy - fc_fission) / 10.0 * _columnModel.OutputVariables.ColumnAs;
                    _columnModel.OutputVariables.Fs_Po = (_columnModel.Materials.Fy - fc_fission) / 10.0 * _columnModel.OutputVariables.ColumnAs;
                    _columnModel.OutputVariables.Fc_Po = fc_fission / 10.0 * _columnModel.OutputVariables.ColumnArea;
                    _columnModel.OutputVariables.Pn_tension = _columnModel.OutputVariables.ColumnAs * _columnModel.Materials.Fy / 10.0;
                }

            }
            else
            {
                // Any other units value divides the stress-times-area products by 1000 instead of
                // 10.
                if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    fc_fission = _stresses.ConcreteStress(_columnModel.Materials.ConcreteStrainLimit, 0.65 * _columnModel.Materials.Fc, _columnModel.OutputVariables.Ec, _columnModel.Materials.ConcreteStrainLimit, _columnModel.Materials.ConcDistribution, _columnModel.UnitsVariables.Units, "Concrete");
                    _columnModel.OutputVariables.Po = fc_fission / 1000.0 * _columnModel.OutputVariables.ColumnArea + (0.85 * _columnModel.Materials.Fy - fc_fission) / 1000.0 * _columnModel.OutputVariables.ColumnAs;
                    _columnModel.OutputVariables.Fs_Po = (0.85 * _columnModel.Materials.Fy - fc_fission) / 1000.0 * _columnModel.OutputVariables.ColumnAs;
                    _columnModel.OutputVariables.Fc_Po = fc_fission / 1000.0 * _columnModel.OutputVariables.ColumnArea;
                    _columnModel.OutputVariables.Pn_tension = _columnModel.OutputVariables.ColumnAs * 0.85 * _columnModel.Materials.Fy / 1000.0;

                }
                else
                {
                    fc_fission = _stresses.ConcreteStress(_columnModel.Materials.ConcreteStrainLimit, _columnModel.Materials.Fc, _columnModel.OutputVariables.Ec, _columnModel.Materials.ConcreteStrainLimit, _columnModel.Materials.ConcDistribution, _columnModel.UnitsVariables.Units, "Concrete");
                    _columnModel.OutputVariables.Po = fc_fission / 1000.0 * _columnModel.OutputVariables.ColumnArea + (_columnModel.Materials.Fy - fc_fission) / 1000.0 * _columnModel.OutputVariables.ColumnAs;
                    _columnModel.OutputVariables.Fs_Po = (_columnModel.Materials.Fy - fc_fission) / 1000.0 * _columnModel.OutputVariables.ColumnAs;
                    _columnModel.OutputVariables.Fc_Po = fc_fission / 1000.0 * _columnModel.OutputVariables.ColumnArea;
                    _columnModel.OutputVariables.Pn_tension = _columnModel.OutputVariables.ColumnAs * _columnModel.Materials.Fy / 1000.0;
                }

            }
            // FindK is given P0_Factor*Po as the target force with a factor of 1.0, and the K it
            // returns is evaluated so the steel and concrete sums at the capped axial point can be
            // read. Pn_P08 is stored as the target itself, not as the Force that InteractionPoint
            // computes.
            _columnModel.OutputVariables.K_P08 = _interaction.FindK(0.1, 5.0, _columnModel.OutputVariables.P0_Factor * _columnModel.OutputVariables.Po, 1.0);
            _interaction.InteractionPoint(_columnModel.OutputVariables.K_P08);
            _columnModel.OutputVariables.Fs_P08 = _interaction.SteelForceSum;
            // The moment sums are divided by UnitDivider, as are every Ms and Mc stored below,
            // while Interaction.Moment is stored unchanged.
            _columnModel.OutputVariables.Ms_P08 = _interaction.SteelMomentSum / _columnModel.UnitsVariables.UnitDivider;
            _columnModel.OutputVariables.Fc_P08 = _interaction.ConcForceSum;
            _columnModel.OutputVariables.Mc_P08 = _interaction.ConcMomentSum / _columnModel.UnitsVariables.UnitDivider;
            _columnModel.OutputVariables.Pn_P08 = _columnModel.OutputVariables.P0_Factor * _columnModel.OutputVariables.Po;
            _columnModel.OutputVariables.Mn_P08 = _interaction.Moment;



            // K = 1.0 is the first fixed point evaluated. The values are read from the Interaction
            // object after each InteractionPoint call, so a result must be copied before the next
            // evaluation replaces it.
            _columnModel.OutputVariables.K_fs0 = 1.0;
            _interaction.InteractionPoint(_columnModel.OutputVariables.K_fs0);
            _columnModel.OutputVariables.Fs_fs0 = _interaction.SteelForceSum;
            _columnModel.OutputVariables.Ms_fs0 = _interaction.SteelMomentSum / _columnModel.UnitsVariables.UnitDivider;
            _columnModel.OutputVariables.Fc_fs0 = _interaction.ConcForceSum;
            _columnModel.OutputVariables.Mc_fs0 = _interaction.ConcMomentSum / _columnModel.UnitsVariables.UnitDivider;
            _columnModel.OutputVariables.Pn_fs0 = _interaction.Force;
            _columnModel.OutputVariables.Mn_fs0 = _interaction.Moment;

            // K is the ratio of the concrete strain limit to itself plus a steel strain of half of
            // Fy over Es, or 0.425*Fy/Es for CSA. With 0.003, Fy 60 and Es 29000: 0.003/(0.001034
            // + 0.003), about 0.744.
            if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                _columnModel.OutputVariables.K_fs05 = _columnModel.Materials.ConcreteStrainLimit / (0.425 * _columnModel.Materials.Fy / _columnModel.OutputVariables.Es + _columnModel.Materials.ConcreteStrainLimit);
            }
            else
            {
                _columnModel.OutputVariables.K_fs05 = _columnModel.Materials.ConcreteStrainLimit / (0.5 * _columnModel.Materials.Fy / _columnModel.OutputVariables.Es + _columnModel.Materials.ConcreteStrainLimit);
            }
            _interaction.InteractionPoint(_columnModel.OutputVariables.K_fs05);
            _columnModel.OutputVariables.Fs_fs05 = _interaction.SteelForceSum;
            _columnModel.OutputVariables.Ms_fs05 = _interaction.SteelMomentSum / _columnModel.UnitsVariables.UnitDivider;
            _columnModel.OutputVariables.Fc_fs05 = _interaction.ConcForceSum;
            _columnModel.OutputVariables.Mc_fs05 = _interaction.ConcMomentSum / _columnModel.UnitsVariables.UnitDivider;
            _columnModel.OutputVariables.Pn_fs05 = _interaction.Force;
            _columnModel.OutputVariables.Mn_fs05 = _interaction.Moment;

            // The balanced point uses the full yield strain, or 0.85*Fy/Es for CSA. With the same
            // inputs: 0.003/0.005069, about 0.592.
            if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                _columnModel.OutputVariables.K_Balanced = _columnModel.Materials.ConcreteStrainLimit / (0.85 * _columnModel.Materials.Fy / _columnModel.OutputVariables.Es + _columnModel.Materials.ConcreteStrainLimit);
            }
            else
            {
                _columnModel.OutputVariables.K_Balanced = _columnModel.Materials.ConcreteStrainLimit / (_columnModel.Materials.Fy / _columnModel.OutputVariables.Es + _columnModel.Materials.ConcreteStrainLimit);
            }
            _interaction.InteractionPoint(_columnModel.OutputVariables.K_Balanced);
            _columnModel.OutputVariables.Fs_Balanced = _interaction.SteelForceSum;
            _columnModel.OutputVariables.Ms_Balanced = _interaction.SteelMomentSum / _columnModel.UnitsVariables.UnitDivider;
            _columnModel.OutputVariables.Fc_Balanced = _interaction.ConcForceSum;
            _columnModel.OutputVariables.Mc_Balanced = _interaction.ConcMomentSum / _columnModel.UnitsVariables.UnitDivider;
            _columnModel.OutputVariables.Pn_Balanced = _interaction.Force;
            _columnModel.OutputVariables.Mn_Balanced = _interaction.Moment;

            // For "ACI 318-19" the steel strain is the yield strain plus 0.003. Every other code
            // uses a fixed 0.005. With 0.003, Fy 60 and Es 29000 the ACI value is 0.003/0.008069,
            // about 0.372, and the other is 0.003/0.008 = 0.375. Pn_Es005 is later used to place
            // the phi transition.
            if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                _columnModel.OutputVariables.K_Es005 = _columnModel.Materials.ConcreteStrainLimit / (_columnModel.Materials.ConcreteStrainLimit + _columnModel.Materials.Fy / _columnModel.OutputVariables.Es + 0.003);
            }
            else
            {
                _columnModel.OutputVariables.K_Es005 = _columnModel.Materials.ConcreteStrainLimit / (_columnModel.Materials.ConcreteStrainLimit + 0.005);
            }

            _interaction.InteractionPoint(_columnModel.OutputVariables.K_Es005);
            _columnModel.OutputVariables.Fs_Es005 = _interaction.SteelForceSum;
            _columnModel.OutputVariables.Ms_Es005 = _interaction.SteelMomentSum / _columnModel.UnitsVariables.UnitDivider;
            _columnModel.OutputVariables.Fc_Es005 = _interaction.ConcForceSum;
            _columnModel.OutputVariables.Mc_Es005 = _interaction.ConcMomentSum / _columnModel.UnitsVariables.UnitDivider;
            _columnModel.OutputVariables.Pn_Es005 = _interaction.Force;
            _columnModel.OutputVariables.Mn_Es005 = _interaction.Moment;

            // The target force here is zero, so K_P0 marks the pure bending point of the curve.
            // Its force is not stored, only the moments.
            _columnModel.OutputVariables.K_P0 = _interaction.FindK(0.002, 0.5, 0.0, 1.0);
            _interaction.InteractionPoint(_columnModel.OutputVariables.K_P0);
            _columnModel.OutputVariables.Ms_P0 = _interaction.SteelMomentSum / _columnModel.UnitsVariables.UnitDivider;
            _columnModel.OutputVariables.Mc_P0 = _interaction.ConcMomentSum / _columnModel.UnitsVariables.UnitDivider;
            _columnModel.OutputVariables.Mn_P0 = _interaction.Moment;

            // Half of K_P0 gives a point further into tension than pure bending, and its force and
            // moment are kept.
            _interaction.InteractionPoint(0.5 * _columnModel.OutputVariables.K_P0);
            _columnModel.OutputVariables.Pn_P05 = _interaction.Force;
            _columnModel.OutputVariables.Mn_P05 = _interaction.Moment;
            // Seven curves at 0, 15, ..., 90 degrees go into columns 0 to 6 of the K, Pn, Mn and
            // Phi tables. The steel inertia sum is captured from the 0 degree curve for X and from
            // the 90 degree curve for Y.
            Int32 numberOfGraphs = 7;
            for (Int32 angle = 0; angle < numberOfGraphs; angle++)
            {
                _interaction.RotationAngle = angle * 15.0;
                InteractionGraph(_columnModel, _interaction, angle);
                if (angle == 0)
                {
                    _columnModel.OutputVariables.SteelInertiaSum_X = _interaction.SteelInertiaSum;
                }
                if (angle == (numberOfGraphs-1))
                {
                    _columnModel.OutputVariables.SteelInertiaSum_Y = _interaction.SteelInertiaSum;
                }
            }
            // The user's angle is drawn into column 8, apart from the fixed-angle columns. The
            // text box is refreshed in whole degrees, so 37.6 shows as "38". InteractionGraph
            // replaces K_P0 and K_P08 with values at this angle.
            _interaction.RotationAngle = _columnModel.GraphVariables.RotationAngleGraph;
            textBox_rotationAngle.Text = _columnModel.GraphVariables.RotationAngleGraph.ToString("F0");
            InteractionGraph(_columnModel, _interaction, 8);
            // The key points are evaluated again at the user's angle for the plotted curve. K_fs0,
            // K_fs05 and K_Balanced keep their earlier values, because these K values do not
            // depend on angle.
            _columnModel.OutputVariables.K_fs0 = 1.0;
            _interaction.InteractionPoint(_columnModel.OutputVariables.K_fs0);
            _columnModel.OutputVariables.Pn_fs0_Graph = _interaction.Force;
            _columnModel.OutputVariables.Mn_fs0_Graph = _interaction.Moment;

            _interaction.InteractionPoint(_columnModel.OutputVariables.K_fs05);
            _columnModel.OutputVariables.Pn_fs05_Graph = _interaction.Force;
            _columnModel.OutputVariables.Mn_fs05_Graph = _interaction.Moment;

            _interaction.InteractionPoint(_columnModel.OutputVariables.K_Balanced);
            _columnModel.OutputVariables.Pn_Balanced_Graph = _interaction.Force;
            _columnModel.OutputVariables.Mn_Balanced_Graph = _interaction.Moment;

            // This runs after every InteractionGraph call, because each call resets PhiPn_tension
            // to zero. The 0.9 factor applies only to "CSA A23.3-19", and other codes keep the
            // nominal value.
            if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                _columnModel.OutputVariables.PhiPn_tension = _columnModel.OutputVariables.Pn_tension * 0.9;
            }
            else
            {
                _columnModel.OutputVariables.PhiPn_tension = _columnModel.OutputVariables.Pn_tension;
            }
            // For each combination the curve is evaluated at that combination's own moment angle
            // to get a strength factor and the nominal capacity at its Pu. The combination with
            // the highest moment ratio is recorded in I_ratioMax.
            double momentRatioMax = 0.0;
            for (Int32 i = 1; i < _columnModel.Calculations.NumberOfCombs + 1; i++)
            {
                // Mcx is floored at 0.01, so a zero or negative Mcx gives an angle near plus or
                // minus 90 degrees rather than a division by zero. The key-point forces are then
                // found again at this angle.
                _interaction.RotationAngle = Math.Atan(_columnModel.Amplified_ns.Mcy[i, _columnModel.Amplified_ns.McStep] / Math.Max(0.01, _columnModel.Amplified_ns.Mcx[i, _columnModel.Amplified_ns.McStep])) * 180.0 / Math.PI;
                _interaction.InteractionPoint(_columnModel.OutputVariables.K_Balanced);
                _columnModel.OutputVariables.Pn_Balanced_atPu[i] = _interaction.Force;
                _interaction.InteractionPoint(_columnModel.OutputVariables.K_Es005);
                _columnModel.OutputVariables.Pn_Es005_atPu[i] = _interaction.Force;

                // Phi runs linearly from 0.9 at 0.9*Pn_Es005 down to 0.75 for spirals at
                // 0.75*Pn_Balanced, since -0.15000000000000002 equals 0.75 - 0.9. It is clamped to
                // that range. With Pn_Es005 = 200 and Pn_Balanced = 500 the slope is -0.15/195. A
                // Pu of 300 gives 0.9 - 0.15*120/195, about 0.808.
                if (_columnModel.Geometry.TransvType == "Spiral")
                {
                    _columnModel.OutputVariables.Slope_atPu[i] = -0.15000000000000002 / (0.75 * _columnModel.OutputVariables.Pn_Balanced_atPu[i] - 0.9 * _columnModel.OutputVariables.Pn_Es005_atPu[i]);
                    _columnModel.OutputVariables.Phi_atPu[i] = Math.Min(0.9, Math.Max(0.75, _columnModel.OutputVariables.Slope_atPu[i] * (_columnModel.Amplified_ns.Pu[i, _columnModel.Amplified_ns.McStep] - 0.9 * _columnModel.OutputVariables.Pn_Es005_atPu[i]) + 0.9));

                }
                else
                {
                    // For ties the same line ends at 0.65 at 0.65*Pn_Balanced, a drop of 0.25, and
                    // the result is clamped between 0.65 and 0.9.
                    _columnModel.OutputVariables.Slope_atPu[i] = -0.25 / (0.65 * _columnModel.OutputVariables.Pn_Balanced_atPu[i] - 0.9 * _columnModel.OutputVariables.Pn_Es005_atPu[i]);
                    _columnModel.OutputVariables.Phi_atPu[i] = Math.Min(0.9, Math.Max(0.65, _columnModel.OutputVariables.Slope_atPu[i] * (_columnModel.Amplified_ns.Pu[i, _columnModel.Amplified_ns.McStep] - 0.9 * _columnModel.OutputVariables.Pn_Es005_atPu[i]) + 0.9));
                }
                if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    _columnModel.OutputVariables.Phi_atPu[i] = 1.0;
                }
                // When Pu exceeds the factored capped axial capacity, the required Pn is Pu/phi
                // and Mn is set to 0.01 instead of zero. The moment ratio then stays finite but
                // very large. Mu = 50 with phi 0.65 gives about 7692.
                if (_columnModel.Amplified_ns.Pu[i, _columnModel.Amplified_ns.McStep] > _columnModel.OutputVariables.Pn_P08 * _columnModel.OutputVariables.Phi_atPu[i])
                {

                    _columnModel.OutputVariables.Pn_atPu[i] = _columnModel.Amplified_ns.Pu[i, _columnModel.Amplified_ns.McStep] / _columnModel.OutputVariables.Phi_atPu[i];
                    _columnModel.OutputVariables.Mn_atPu[i] = 0.01;
                }
                else
                {
                    // CTop is read before the next evaluation, so it comes from the K_Es005 point
                    // just evaluated at this combination's angle.
                    _columnModel.OutputVariables.CTop[i] = _interaction.CTop;
                    // FindK searches for the K whose force matches Pu using this combination's
                    // phi. The point is then evaluated, and its sums, moment and per-bar results
                    // are stored in column i.
                    _columnModel.OutputVariables.K_atPu[i] = _interaction.FindK(0.005, 10.0, _columnModel.Amplified_ns.Pu[i, _columnModel.Amplified_ns.McStep], _columnModel.OutputVariables.Phi_atPu[i]);
                    _interaction.InteractionPoint(_columnModel.OutputVariables.K_atPu[i]);
                    _columnModel.OutputVariables.Fs_atPu[i] = _interaction.SteelForceSum;
                    _columnModel.OutputVariables.Ms_atPu[i] = _interaction.SteelMomentSum / _columnModel.UnitsVariables.UnitDivider;
                    _columnModel.OutputVariables.Fc_atPu[i] = _interaction.ConcForceSum;
                    _columnModel.OutputVariables.Mc_atPu[i] = _interaction.ConcMomentSum / _columnModel.UnitsVariables.UnitDivider;
                    _columnModel.OutputVariables.Pn_atPu[i] = _interaction.Force;
                    _columnModel.OutputVariables.Mn_atPu[i] = _interaction.Moment;
                    _columnModel.OutputVariables.Is_atPu[i] = _interaction.SteelInertiaSum;
                    // Per-bar results for each bar are copied into column i. Bars past
                    // LongBarCount keep whatever was there before.
                    for (Int32 j = 0; j < _columnModel.OutputVariables.LongBarCount; j++)
                    {
                        _columnModel.OutputVariables.D[j, i] = _interaction.DSteel[j];
                        _columnModel.OutputVariables.SteelStrain[j, i] = _interaction.SteelStrain[j];
                        _columnModel.OutputVariables.SteelStress[j, i] = _interaction.SteelStress[j];
                        _columnModel.OutputVariables.ConcStress[j, i] = _interaction.ConcStress[j];
                        _columnModel.OutputVariables.SteelForce[j, i] = _interaction.SteelForce[j];
                        _columnModel.OutputVariables.SteelMoment[j, i] = _interaction.SteelMoment[j] / _columnModel.UnitsVariables.UnitDivider;
                        _columnModel.OutputVariables.SteelInertia[j, i] = _interaction.SteelInertia[j];

                    }
                    // As slots 1 to 7 are overwritten for every combination that reaches this
                    // branch, so they end up holding the last such combination's values.
                    for (Int32 j = 1; j < 8; j++)
                    {
                        _columnModel.OutputVariables.As[j] = _interaction.AS[j];
                    }


                }
                // Ratio of demand to factored capacity. Because momentRatioMax starts at zero and
                // the test is strict, a tie keeps the first combination, and I_ratioMax is left
                // unchanged if no ratio is positive.
                _columnModel.Calculations.MomentRatio[i] = _columnModel.OutputVariables.Mu[i] / (_columnModel.OutputVariables.Mn_atPu[i] * _columnModel.OutputVariables.Phi_atPu[i]);
                if (_columnModel.Calculations.MomentRatio[i] > momentRatioMax)
                {
                    momentRatioMax = _columnModel.Calculations.MomentRatio[i];
                    _columnModel.OutputVariables.I_ratioMax = i;
                }

            }
            // Radius of gyration: D/4 for a circle and side/sqrt(12) for a rectangle. A 16 deep
            // section gives about 4.62. X uses TotalHeight and Y uses Width, matching the inertias
            // above.
            if (_columnModel.Geometry.ColType == "Circular")
            {
                _columnModel.OutputVariables.Gyration_X = _columnModel.OutputVariables.Gyration_Y = _columnModel.Geometry.Diameter / 4.0;
            }
            else
            {
                _columnModel.OutputVariables.Gyration_X = _columnModel.Geometry.TotalHeight / Math.Sqrt(12.0);
                _columnModel.OutputVariables.Gyration_Y = _columnModel.Geometry.Width / Math.Sqrt(12.0);
            }

            // When Demo is "y", Length is capped at 12.0 for "us" or 3.6 otherwise, and the
            // message appears only when the cap applies. Kx and Ky are capped at that limit over
            // the capped Length, so K*Length never exceeds it. A Length of 10 limits Kx to 1.2.
            if (_columnModel.GlobalVariables.Demo == "y")
            {
                if (_columnModel.UnitsVariables.Units == "us")
                {
                    if (_columnModel.Geometry.Length > 12.0)
                    {
                        MessageBox.Show("Column length cannot be greater than 12.0 ft in the trial version", "Trial Limitations", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    _columnModel.Geometry.Length = Math.Min(12.0, _columnModel.Geometry.Length);
                    _columnModel.Geometry.Kx = Math.Min(_columnModel.Geometry.Kx, 12.0 / _columnModel.Geometry.Length);
                    _columnModel.Geometry.Ky = Math.Min(_columnModel.Geometry.Ky, 12.0 / _columnModel.Geometry.Length);
                }
                else
                {
                    if (_columnModel.Geometry.Length > 3.6)
                    {
                        MessageBox.Show("Column length cannot be greater than 3.6 m in the trial version", "Trial Limitations", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    _columnModel.Geometry.Length = Math.Min(3.6, _columnModel.Geometry.Length);
                    _columnModel.Geometry.Kx = Math.Min(_columnModel.Geometry.Kx, 3.6 / _columnModel.Geometry.Length);
                    _columnModel.Geometry.Ky = Math.Min(_columnModel.Geometry.Ky, 3.6 / _columnModel.Geometry.Length);
                }
            }
            // Effective length times UnitDivider over the radius of gyration. With K = 1, Length
            // 12, UnitDivider 12 and r = 4.62 the ratio is about 31.2. The larger of X and Y is
            // stored as the governing ratio.
            _columnModel.OutputVariables.SlendernessRatio_X = _columnModel.Geometry.Kx * _columnModel.Geometry.Length * _columnModel.UnitsVariables.UnitDivider / _columnModel.OutputVariables.Gyration_X;
            _columnModel.OutputVariables.SlendernessRatio_Y = _columnModel.Geometry.Ky * _columnModel.Geometry.Length * _columnModel.UnitsVariables.UnitDivider / _columnModel.OutputVariables.Gyration_Y;
            _columnModel.OutputVariables.SlendernessRatio = Math.Max(_columnModel.OutputVariables.SlendernessRatio_X, _columnModel.OutputVariables.SlendernessRatio_Y);
            // Limits depend on sway ("n" means non-sway), code and units. The CSA formulas take
            // the larger of Pu from combinations 1 and 2 only, with a floor of 0.1, over Fc times
            // gross area. The /10 and /1000 divisors match those used for Po.
            if (_columnModel.Geometry.Sway_X == "n")
            {
                if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    if (_columnModel.UnitsVariables.Units == "us")
                    {

                        // Example: M1m2 = 0.5, Pu 300, Fc 4, area 256. The root of 300/1024 is
                        // 0.541, so the limit is (25 - 5)/0.541, about 37.0.
                        _columnModel.OutputVariables.SlendernessLimit_X = (25.0 - 10.0 * _columnModel.Amplified_ns.M1m2xMax) / Math.Sqrt(Math.Max(Math.Max(0.1, _columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep]), _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]) / (_columnModel.Materials.Fc * _columnModel.OutputVariables.ColumnArea));
                        _columnModel.OutputVariables.SlendernessLimit_Y = (25.0 - 10.0 * _columnModel.Amplified_ns.M1m2yMax) / Math.Sqrt(Math.Max(Math.Max(0.1, _columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep]), _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]) / (_columnModel.Materials.Fc * _columnModel.OutputVariables.ColumnArea));

                    }
                    else if (_columnModel.UnitsVariables.Units == "si")
                    {

                        _columnModel.OutputVariables.SlendernessLimit_X = (25.0 - 10.0 * _columnModel.Amplified_ns.M1m2xMax) / Math.Sqrt(Math.Max(Math.Max(0.1, _columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep]), _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]) / (_columnModel.Materials.Fc / 10.0 * _columnModel.OutputVariables.ColumnArea));
                        _columnModel.OutputVariables.SlendernessLimit_Y = (25.0 - 10.0 * _columnModel.Amplified_ns.M1m2yMax) / Math.Sqrt(Math.Max(Math.Max(0.1, _columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep]), _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]) / (_columnModel.Materials.Fc / 10.0 * _columnModel.OutputVariables.ColumnArea));

                    }
                    else
                    {

                        _columnModel.OutputVariables.SlendernessLimit_X = (25.0 - 10.0 * _columnModel.Amplified_ns.M1m2xMax) / Math.Sqrt(Math.Max(Math.Max(0.1, _columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep]), _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]) / (_columnModel.Materials.Fc / 1000.0 * _columnModel.OutputVariables.ColumnArea));
                        _columnModel.OutputVariables.SlendernessLimit_Y = (25.0 - 10.0 * _columnModel.Amplified_ns.M1m2yMax) / Math.Sqrt(Math.Max(Math.Max(0.1, _columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep]), _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]) / (_columnModel.Materials.Fc / 1000.0 * _columnModel.OutputVariables.ColumnArea));

                    }
                }
                else
                {
                    // For codes other than CSA the non-sway limit is 34 - 12*M1m2, capped at 40.
                    // M1m2 = 0.5 gives 28, while M1m2 = -0.5 gives 40 and reaches the cap.
                    _columnModel.OutputVariables.SlendernessLimit_X = Math.Min(34.0 - 12.0 * _columnModel.Amplified_ns.M1m2xMax, 40.0);
                    _columnModel.OutputVariables.SlendernessLimit_Y = Math.Min(34.0 - 12.0 * _columnModel.Amplified_ns.M1m2yMax, 40.0);
                }
            }
            else
            {
                if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    if (_columnModel.UnitsVariables.Units == "us")
                    {

                        // The sway limit for CSA is 35 over the same root of axial load over Fc
                        // times area, so with a root of 0.541 it is about 64.7.
                        _columnModel.OutputVariables.SlendernessLimit_X = 35.0 / Math.Sqrt(Math.Max(Math.Max(0.1, _columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep]), _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]) / (_columnModel.Materials.Fc * _columnModel.OutputVariables.ColumnArea));
                        _columnModel.OutputVariables.SlendernessLimit_Y = 35.0 / Math.Sqrt(Math.Max(Math.Max(0.1, _columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep]), _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]) / (_columnModel.Materials.Fc * _columnModel.OutputVariables.ColumnArea));

                    }
                    else if (_columnModel.UnitsVariables.Units == "si")
                    {

                        _columnModel.OutputVariables.SlendernessLimit_X = 35.0 / Math.Sqrt(Math.Max(Math.Max(0.1, _columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep]), _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]) / (_columnModel.Materials.Fc / 10.0 * _columnModel.OutputVariables.ColumnArea));
                        _columnModel.OutputVariables.SlendernessLimit_Y = 35.0 / Math.Sqrt(Math.Max(Math.Max(0.1, _columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep]), _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]) / (_columnModel.Materials.Fc / 10.0 * _columnModel.OutputVariables.ColumnArea));

                    }
                    else
                    {

                        _columnModel.OutputVariables.SlendernessLimit_X = 35.0 / Math.Sqrt(Math.Max(Math.Max(0.1, _columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep]), _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]) / (_columnModel.Materials.Fc / 1000.0 * _columnModel.OutputVariables.ColumnArea));
                        _columnModel.OutputVariables.SlendernessLimit_Y = 35.0 / Math.Sqrt(Math.Max(Math.Max(0.1, _columnModel.Amplified_ns.Pu[1, _columnModel.Amplified_ns.McStep]), _columnModel.Amplified_ns.Pu[2, _columnModel.Amplified_ns.McStep]) / (_columnModel.Materials.Fc / 1000.0 * _columnModel.OutputVariables.ColumnArea));

                    }
                }
                else
                {
                    // For codes other than CSA a sway column gets a fixed limit of 22 on both
                    // axes.
                    _columnModel.OutputVariables.SlendernessLimit_X = _columnModel.OutputVariables.SlendernessLimit_Y = 22.0;
                }
                
            }

            // The column counts as slender if either axis is over its limit. The second-order
            // group is then enabled, and SecondOrder becomes "n" only if its radio button is
            // unchecked. A non-slender column disables the group and always sets SecondOrder to
            // "y".
            if (_columnModel.OutputVariables.SlendernessRatio_X > _columnModel.OutputVariables.SlendernessLimit_X || _columnModel.OutputVariables.SlendernessRatio_Y > _columnModel.OutputVariables.SlendernessLimit_Y)
            {
                _columnModel.OutputVariables.SlenderCol = "y";
                groupBox_SecondOrder.Enabled = true;
                if (button_SecondOrder.Checked == false)
                {
                    _columnModel.Loads.SecondOrder = "n";
                }
            }
            else
            {
                _columnModel.OutputVariables.SlenderCol = "n";
                groupBox_SecondOrder.Enabled = false;
                _columnModel.Loads.SecondOrder = "y";
            }
        }


        /// <summary>
        /// Fills column angle of the K, Pn, Mn and Phi tables with 16 points between pure bending
        /// and the capped axial load, at whatever RotationAngle the caller has already set on the
        /// interaction. It also rewrites K_P08, K_P0, MnMax, PhiMnMax, PhiPo and PhiPn_tension on
        /// the model. Each call therefore leaves those values describing the last curve drawn.
        /// </summary>
        public void InteractionGraph(ColumnModel _columnModel, Interaction.Interaction interaction, Int32 angle)
        {
            // These four are zeroed first so the maxima below start fresh. PhiPn_tension gets no
            // value here, so callers have to set it after their last call to this method.
            _columnModel.OutputVariables.PhiPo =
               _columnModel.OutputVariables.PhiPn_tension =
               _columnModel.OutputVariables.MnMax =
               _columnModel.OutputVariables.PhiMnMax = 0.0;
            // The two end K values are searched again at this angle, using the same targets Calcs
            // uses for the capped axial load and zero force.
            _columnModel.OutputVariables.K_P08 = interaction.FindK(0.1, 5.0, _columnModel.OutputVariables.P0_Factor * _columnModel.OutputVariables.Po, 1.0);
            _columnModel.OutputVariables.K_P0 = interaction.FindK(0.002, 0.5, 0.0, 1.0);
            // The span is split into 15 equal steps, giving 16 points including both ends. With
            // K_P0 = 0.2 and K_P08 = 1.7, the step is 0.1 and the points are 0.2, 0.3, ..., 1.7.
            double DK =
            (_columnModel.OutputVariables.K_P08 - _columnModel.OutputVariables.K_P0) / 15.0;
            for (Int32 i = 0; i < 16; i++)
            {
                _columnModel.OutputVariables.K[i, angle] = _columnModel.OutputVariables.K_P0 + DK * i;
                interaction.InteractionPoint(_columnModel.OutputVariables.K[i, angle]);
                _columnModel.OutputVariables.Pn[i, angle] = interaction.Force;
                _columnModel.OutputVariables.Mn[i, angle] = interaction.Moment;
                _columnModel.OutputVariables.Phi[i, angle] = interaction.PhiFactor;
                // Both maxima start at zero, so they stay zero if every moment is zero or
                // negative. PhiMnMax compares phi times Mn at each point, so it can come from a
                // different point than MnMax.
                if (_columnModel.OutputVariables.MnMax < _columnModel.OutputVariables.Mn[i, angle])
                {
                    _columnModel.OutputVariables.MnMax = _columnModel.OutputVariables.Mn[i, angle];
                }
                if (_columnModel.OutputVariables.PhiMnMax < _columnModel.OutputVariables.Phi[i, angle] * _columnModel.OutputVariables.Mn[i, angle])
                {
                    _columnModel.OutputVariables.PhiMnMax = _columnModel.OutputVariables.Phi[i, angle] * _columnModel.OutputVariables.Mn[i, angle];
                }
            }
            // The end forces are set to exactly zero and exactly P0_Factor*Po, replacing what the
            // search produced, so every curve starts and ends at the same forces.
            _columnModel.OutputVariables.Pn[0, angle] = 0.0;
            _columnModel.OutputVariables.Pn[15, angle] = _columnModel.OutputVariables.P0_Factor * _columnModel.OutputVariables.Po;
            // PhiPo multiplies the uncapped Po by the phi of the top point.
            _columnModel.OutputVariables.PhiPo = _columnModel.OutputVariables.Po * _columnModel.OutputVariables.Phi[15, angle];

        }
        /// <summary>
        /// Sets the combination generator's inputs from the model, with seismic provisions always
        /// "n", and has it fill its 12-row factor table. Each row becomes a label in Combo[1..12],
        /// and NumberOfCombs is counted for Calcs to loop over.
        /// </summary>
        public void LoadCombinations(ColumnModel _columnModel)
        {
            _columnModel.Calculations.CombDlg.CombinationsCode = _columnModel.CriteriaVariables.CombinationsCode;
            _columnModel.Calculations.CombDlg.SeismicProvisions = "n";
            _columnModel.Calculations.CombDlg.F1 = _columnModel.CombinationsVariables.F1;
            _columnModel.Calculations.CombDlg.ServiceFactors_UserDefined = _columnModel.CombinationsVariables.ServiceFactors_UserDefined;
            _columnModel.Calculations.CombDlg.FactoredFactors_UserDefined = _columnModel.CombinationsVariables.FactoredFactors_UserDefined;
            // Populate runs before AssignValues, and FactoredFactors is read only after both, so
            // the labels come from the finished table.
            _columnModel.Calculations.CombDlg.Populate();
             _columnModel.Calculations.CombDlg.AssignValues();
            // Combo[k] describes row k-1. The columns are D, L, Lr, S, W and E. A zero factor
            // drops its term, a factor of 1.0 prints the bare letter, and others use "0.0##", so a
            // row of 1.2, 1.6, 0.5, 0, 0, 0 reads "1.2D+1.6L+0.5Lr". Only the D term has no
            // leading plus, so a row with zero D begins with "+".
            _columnModel.CombinationsVariables.Combo[1] = (_columnModel.Calculations.CombDlg.FactoredFactors[0, 0] != 0.0 ? _columnModel.Calculations.CombDlg.FactoredFactors[0, 0] == 1.0 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[0, 0].ToString("0.0##") + "D" : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[0, 1] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[0, 1] == 1.0 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[0, 1].ToString("0.0##") + "L") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[0, 2] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[0, 2] == 1.0 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[0, 2].ToString("0.0##") + "Lr") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[0, 3] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[0, 3] == 1.0 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[0, 3].ToString("0.0##") + "S") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[0, 4] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[0, 4] == 1.0 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[0, 4].ToString("0.0##") + "W") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[0, 5] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[0, 5] == 1.0 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[0, 5].ToString("0.0##") + "E") : "");
            // The same pattern for the second row. Each following statement moves one row down, up
            // to the twelfth row into Combo[12].
            _columnModel.CombinationsVariables.Combo[2] = (_columnModel.Calculations.CombDlg.FactoredFactors[1, 0] != 0.0 ? _columnModel.Calculations.CombDlg.FactoredFactors[1, 0] == 1.0 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[1, 0].ToString("0.0##") + "D" : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[1, 1] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[1, 1] == 1.0 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[1, 1].ToString("0.0##") + "L") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[1, 2] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[1, 2] == 1.0 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[1, 2].ToString("0.0##") + "Lr") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[1, 3] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[1, 3] == 1.0 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[1, 3].ToString("0.0##") + "S") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[1, 4] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[1, 4] == 1.0 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[1, 4].ToString("0.0##") + "W") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[1, 5] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[1, 5] == 1.0 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[1, 5].ToString("0.0##") + "E") : "");
            _columnModel.CombinationsVariables.Combo[3] = (_columnModel.Calculations.CombDlg.FactoredFactors[2, 0] != 0.0 ? _columnModel.Calculations.CombDlg.FactoredFactors[2, 0] == 1.0 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[2, 0].ToString("0.0##") + "D" : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[2, 1] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[2, 1] == 1.0 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[2, 1].ToString("0.0##") + "L") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[2, 2] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[2, 2] == 1.0 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[2, 2].ToString("0.0##") + "Lr") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[2, 3] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[2, 3] == 1.0 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[2, 3].ToString("0.0##") + "S") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[2, 4] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[2, 4] == 1.0 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[2, 4].ToString("0.0##") + "W") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[2, 5] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[2, 5] == 1.0 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[2, 5].ToString("0.0##") + "E") : "");
            _columnModel.CombinationsVariables.Combo[4] = (_columnModel.Calculations.CombDlg.FactoredFactors[3, 0] != 0.0 ? _columnModel.Calculations.CombDlg.FactoredFactors[3, 0] == 1.0 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[3, 0].ToString("0.0##") + "D" : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[3, 1] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[3, 1] == 1.0 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[3, 1].ToString("0.0##") + "L") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[3, 2] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[3, 2] == 1.0 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[3, 2].ToString("0.0##") + "Lr") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[3, 3] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[3, 3] == 1.0 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[3, 3].ToString("0.0##") + "S") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[3, 4] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[3, 4] == 1.0 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[3, 4].ToString("0.0##") + "W") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[3, 5] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[3, 5] == 1.0 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[3, 5].ToString("0.0##") + "E") : "");
            _columnModel.CombinationsVariables.Combo[5] = (_columnModel.Calculations.CombDlg.FactoredFactors[4, 0] != 0.0 ? _columnModel.Calculations.CombDlg.FactoredFactors[4, 0] == 1.0 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[4, 0].ToString("0.0##") + "D" : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[4, 1] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[4, 1] == 1.0 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[4, 1].ToString("0.0##") + "L") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[4, 2] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[4, 2] == 1.0 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[4, 2].ToString("0.0##") + "Lr") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[4, 3] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[4, 3] == 1.0 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[4, 3].ToString("0.0##") + "S") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[4, 4] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[4, 4] == 1.0 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[4, 4].ToString("0.0##") + "W") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[4, 5] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[4, 5] == 1.0 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[4, 5].ToString("0.0##") + "E") : "");
            _columnModel.CombinationsVariables.Combo[6] = (_columnModel.Calculations.CombDlg.FactoredFactors[5, 0] != 0.0 ? _columnModel.Calculations.CombDlg.FactoredFactors[5, 0] == 1.0 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[5, 0].ToString("0.0##") + "D" : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[5, 1] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[5, 1] == 1.0 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[5, 1].ToString("0.0##") + "L") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[5, 2] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[5, 2] == 1.0 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[5, 2].ToString("0.0##") + "Lr") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[5, 3] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[5, 3] == 1.0 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[5, 3].ToString("0.0##") + "S") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[5, 4] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[5, 4] == 1.0 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[5, 4].ToString("0.0##") + "W") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[5, 5] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[5, 5] == 1.0 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[5, 5].ToString("0.0##") + "E") : "");
            _columnModel.CombinationsVariables.Combo[7] = (_columnModel.Calculations.CombDlg.FactoredFactors[6, 0] != 0.0 ? _columnModel.Calculations.CombDlg.FactoredFactors[6, 0] == 1.0 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[6, 0].ToString("0.0##") + "D" : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[6, 1] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[6, 1] == 1.0 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[6, 1].ToString("0.0##") + "L") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[6, 2] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[6, 2] == 1.0 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[6, 2].ToString("0.0##") + "Lr") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[6, 3] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[6, 3] == 1.0 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[6, 3].ToString("0.0##") + "S") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[6, 4] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[6, 4] == 1.0 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[6, 4].ToString("0.0##") + "W") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[6, 5] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[6, 5] == 1.0 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[6, 5].ToString("0.0##") + "E") : "");
            _columnModel.CombinationsVariables.Combo[8] = (_columnModel.Calculations.CombDlg.FactoredFactors[7, 0] != 0.0 ? _columnModel.Calculations.CombDlg.FactoredFactors[7, 0] == 1.0 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[7, 0].ToString("0.0##") + "D" : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[7, 1] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[7, 1] == 1.0 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[7, 1].ToString("0.0##") + "L") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[7, 2] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[7, 2] == 1.0 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[7, 2].ToString("0.0##") + "Lr") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[7, 3] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[7, 3] == 1.0 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[7, 3].ToString("0.0##") + "S") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[7, 4] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[7, 4] == 1.0 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[7, 4].ToString("0.0##") + "W") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[7, 5] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[7, 5] == 1.0 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[7, 5].ToString("0.0##") + "E") : "");
            _columnModel.CombinationsVariables.Combo[9] = (_columnModel.Calculations.CombDlg.FactoredFactors[8, 0] != 0.0 ? _columnModel.Calculations.CombDlg.FactoredFactors[8, 0] == 1.0 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[8, 0].ToString("0.0##") + "D" : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[8, 1] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[8, 1] == 1.0 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[8, 1].ToString("0.0##") + "L") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[8, 2] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[8, 2] == 1.0 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[8, 2].ToString("0.0##") + "Lr") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[8, 3] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[8, 3] == 1.0 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[8, 3].ToString("0.0##") + "S") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[8, 4] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[8, 4] == 1.0 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[8, 4].ToString("0.0##") + "W") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[8, 5] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[8, 5] == 1.0 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[8, 5].ToString("0.0##") + "E") : "");
            _columnModel.CombinationsVariables.Combo[10] = (_columnModel.Calculations.CombDlg.FactoredFactors[9, 0] != 0.0 ? _columnModel.Calculations.CombDlg.FactoredFactors[9, 0] == 1.0 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[9, 0].ToString("0.0##") + "D" : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[9, 1] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[9, 1] == 1.0 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[9, 1].ToString("0.0##") + "L") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[9, 2] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[9, 2] == 1.0 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[9, 2].ToString("0.0##") + "Lr") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[9, 3] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[9, 3] == 1.0 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[9, 3].ToString("0.0##") + "S") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[9, 4] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[9, 4] == 1.0 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[9, 4].ToString("0.0##") + "W") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[9, 5] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[9, 5] == 1.0 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[9, 5].ToString("0.0##") + "E") : "");
            _columnModel.CombinationsVariables.Combo[11] = (_columnModel.Calculations.CombDlg.FactoredFactors[10, 0] != 0.0 ? _columnModel.Calculations.CombDlg.FactoredFactors[10, 0] == 1.0 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[10, 0].ToString("0.0##") + "D" : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[10, 1] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[10, 1] == 1.0 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[10, 1].ToString("0.0##") + "L") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[10, 2] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[10, 2] == 1.0 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[10, 2].ToString("0.0##") + "Lr") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[10, 3] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[10, 3] == 1.0 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[10, 3].ToString("0.0##") + "S") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[10, 4] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[10, 4] == 1.0 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[10, 4].ToString("0.0##") + "W") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[10, 5] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[10, 5] == 1.0 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[10, 5].ToString("0.0##") + "E") : "");
            _columnModel.CombinationsVariables.Combo[12] = (_columnModel.Calculations.CombDlg.FactoredFactors[11, 0] != 0.0 ? _columnModel.Calculations.CombDlg.FactoredFactors[11, 0] == 1.0 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[11, 0].ToString("0.0##") + "D" : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[11, 1] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[11, 1] == 1.0 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[11, 1].ToString("0.0##") + "L") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[11, 2] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[11, 2] == 1.0 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[11, 2].ToString("0.0##") + "Lr") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[11, 3] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[11, 3] == 1.0 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[11, 3].ToString("0.0##") + "S") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[11, 4] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[11, 4] == 1.0 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[11, 4].ToString("0.0##") + "W") : "")
                                    + (_columnModel.Calculations.CombDlg.FactoredFactors[11, 5] != 0.0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[11, 5] == 1.0 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[11, 5].ToString("0.0##") + "E") : "");


            // A row is counted only when its dead-load factor is nonzero. Combination numbers
            // therefore match row positions only when the zero-D rows come last. The count starts
            // from 0 on every call.
            _columnModel.Calculations.NumberOfCombs = 0;
            if (_columnModel.Calculations.CombDlg.FactoredFactors[0, 0] != 0.0)
            {
                _columnModel.Calculations.NumberOfCombs = 1;
            }
            if (_columnModel.Calculations.CombDlg.FactoredFactors[1, 0] != 0.0)
            {
                _columnModel.Calculations.NumberOfCombs += 1;
            }
            if (_columnModel.Calculations.CombDlg.FactoredFactors[2, 0] != 0.0)
            {
                _columnModel.Calculations.NumberOfCombs += 1;
            }
            if (_columnModel.Calculations.CombDlg.FactoredFactors[3, 0] != 0.0)
            {
                _columnModel.Calculations.NumberOfCombs += 1;
            }
            if (_columnModel.Calculations.CombDlg.FactoredFactors[4, 0] != 0.0)
            {
                _columnModel.Calculations.NumberOfCombs += 1;
            }
            if (_columnModel.Calculations.CombDlg.FactoredFactors[5, 0] != 0.0)
            {
                _columnModel.Calculations.NumberOfCombs += 1;
            }
            if (_columnModel.Calculations.CombDlg.FactoredFactors[6, 0] != 0.0)
            {
                _columnModel.Calculations.NumberOfCombs += 1;
            }
            if (_columnModel.Calculations.CombDlg.FactoredFactors[7, 0] != 0.0)
            {
                _columnModel.Calculations.NumberOfCombs += 1;
            }
            if (_columnModel.Calculations.CombDlg.FactoredFactors[8, 0] != 0.0)
            {
                _columnModel.Calculations.NumberOfCombs += 1;
            }
            if (_columnModel.Calculations.CombDlg.FactoredFactors[9, 0] != 0.0)
            {
                _columnModel.Calculations.NumberOfCombs += 1;
            }
            if (_columnModel.Calculations.CombDlg.FactoredFactors[10, 0] != 0.0)
            {
                _columnModel.Calculations.NumberOfCombs += 1;
            }
            if (_columnModel.Calculations.CombDlg.FactoredFactors[11, 0] != 0.0)
            {
                _columnModel.Calculations.NumberOfCombs += 1;
            }
            // For PreCombined loads the count is forced to 1 after the rows are counted, so Calcs
            // examines only combination 1 whatever the table holds.
            if (_columnModel.Loads.PreCombined=="y")
            {
                _columnModel.Calculations.NumberOfCombs = 1;
            }

        }
    }
}
