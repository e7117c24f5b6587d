/*
 * Turns a shear wall model's loads, geometry and materials into design results, written back onto
 * that same model. Calcs reads the combination labels and the combination count that
 * LoadCombinations stores, so it expects LoadCombinations to have run on the model first. Calcs
 * factors the loads and derives bar, section and reinforcement values. It then evaluates
 * interaction points per combination through an Interaction.Interaction object, computes shear and
 * checks boundary elements, returning the controlling label through a ref parameter. Later
 * sections read indexes stored by earlier ones on the shared model, so their order matters.
 */
using System;
using System.Linq;
using ShearWallManager.Models;

namespace ShearWallManager.Services
{
    /// <summary>
    /// Holds no fields, so every input and result lives on the ShearWallModel passed to each
    /// method. Two runs on the same model overwrite each other's results.
    /// </summary>
    public class CalculationsService
    {
        /// <summary>
        /// Runs the whole design pass in fixed sections: load factoring, bar and section
        /// properties, minimum ratios and bar layout, interaction points, shear, and boundary
        /// elements. Only controllingComb is returned, and it receives Combo[MomentIndex]. Every
        /// other result goes into OutputVariables and Calculations, and in demo mode and some
        /// geometry cases back into Loads and Geometry as well. Row 0 of each per-combination array
        /// holds the pre-combined case, and rows 1 to NumberOfCombs hold the factored combinations.
        /// </summary>
        public void Calcs(ShearWallModel _shearWallModel, ref string controllingComb)
        {
            // maxVuy and maxMux track the largest combined shear and moment over all combinations
            // and steps. maxVuy is reused later to pick minimum ratios and the curtain count.
            // MomentRatioMax tracks the largest demand-to-capacity ratio. ConcStressAtLimit holds
            // the concrete stress at the strain limit, used for the axial capacity.
            double maxVuy, maxMux, MomentRatioMax, ConcStressAtLimit;
            // Shared counter reused by every per-combination loop and by the rotation loop of the
            // graph section, so its value only means something inside each loop.
            int CombNum;
            // One Rebar instance serves all four bar-size lookups. Each BarProperties call
            // replaces barDiameter and barArea, so the results are copied out right after every
            // call.
            Rebar.Rebar rebarModel;
            Stresses.Stresses stressesModel;
            Interaction.Interaction interactionModel;

            // Demo mode caps the service and factored moments and shears, plus each of the first
            // 12 wind and seismic steps, and writes the capped values back onto the model. Axial
            // loads are left unchanged. Snow moment passes through both the 2000 and the 1000 cap,
            // so its effective cap is 1000. For example, a snow moment of 1500 ends as 1000, a
            // dead moment of 2500 ends as 2000, and a factored shear of 350 ends as 200.
            if (_shearWallModel.GlobalVariables.Demo == "y")
            {
                _shearWallModel.Loads.BotMx_Dead = Math.Min(2000, _shearWallModel.Loads.BotMx_Dead);
                _shearWallModel.Loads.BotMx_Live = Math.Min(2000, _shearWallModel.Loads.BotMx_Live);
                _shearWallModel.Loads.BotMx_RoofLive = Math.Min(2000, _shearWallModel.Loads.BotMx_RoofLive);
                _shearWallModel.Loads.BotMx_Snow = Math.Min(2000, _shearWallModel.Loads.BotMx_Snow);
                _shearWallModel.Loads.BotMx_Dead = Math.Min(2000, _shearWallModel.Loads.BotMx_Dead);
                _shearWallModel.Loads.BotMx_Live = Math.Min(2000, _shearWallModel.Loads.BotMx_Live);
                _shearWallModel.Loads.BotMx_RoofLive = Math.Min(2000, _shearWallModel.Loads.BotMx_RoofLive);
                _shearWallModel.Loads.BotMx_Snow = Math.Min(1000, _shearWallModel.Loads.BotMx_Snow);
                _shearWallModel.Loads.BotMx_Factored = Math.Min(5000, _shearWallModel.Loads.BotMx_Factored);
                _shearWallModel.Loads.BotVy_Dead = Math.Min(100, _shearWallModel.Loads.BotVy_Dead);
                _shearWallModel.Loads.BotVy_Live = Math.Min(100, _shearWallModel.Loads.BotVy_Live);
                _shearWallModel.Loads.BotVy_RoofLive = Math.Min(100, _shearWallModel.Loads.BotVy_RoofLive);
                _shearWallModel.Loads.BotVy_Snow = Math.Min(100, _shearWallModel.Loads.BotVy_Snow);
                _shearWallModel.Loads.BotVy_Dead = Math.Min(100, _shearWallModel.Loads.BotVy_Dead);
                _shearWallModel.Loads.BotVy_Live = Math.Min(100, _shearWallModel.Loads.BotVy_Live);
                _shearWallModel.Loads.BotVy_RoofLive = Math.Min(100, _shearWallModel.Loads.BotVy_RoofLive);
                _shearWallModel.Loads.BotVy_Snow = Math.Min(100, _shearWallModel.Loads.BotVy_Snow);
                _shearWallModel.Loads.BotVy_Factored = Math.Min(200, _shearWallModel.Loads.BotVy_Factored);
                // Walks the 12 imported wind and seismic steps, so each of the four import arrays
                // needs at least 12 entries.
                for (int i = 0; i < 12; i++)
                {
                    _shearWallModel.Loads.BotMx_WindImport[i] = Math.Min(2000, _shearWallModel.Loads.BotMx_WindImport[i]);
                    _shearWallModel.Loads.BotMx_SeismicImport[i] = Math.Min(2000, _shearWallModel.Loads.BotMx_SeismicImport[i]);
                    _shearWallModel.Loads.BotVy_WindImport[i] = Math.Min(100, _shearWallModel.Loads.BotVy_WindImport[i]);
                    _shearWallModel.Loads.BotVy_SeismicImport[i] = Math.Min(100, _shearWallModel.Loads.BotVy_SeismicImport[i]);
                }
            }

            // Load combinations, find load step with largest out-of-plane factored moment
            {
                // Both maxima start at zero, so only positive shears and moments can set the
                // stored indexes. If every combined value is zero or negative, ShearIndex,
                // ShearStep, MomentIndex and MomentStep keep whatever values the model already
                // held.
                maxVuy = 0;
                maxMux = 0;
                // Output rows run from 1 to 12 and use factor row i - 1, so factor row 2 fills
                // output row 3. Row 0 stays free for the pre-combined case filled below.
                for (int i = 1; i < 13; i++)
                {
                    // Gravity loads are the same in every step, so the 12 steps differ only
                    // through the imported wind and seismic values at index j.
                    for (int j = 0; j < 12; j++)
                    {
                        // Each factored value is one factor row multiplied term by term with six
                        // load effects: dead, live, roof live, snow, wind and seismic. For
                        // example, factors 1.2, 1.6, 0.5, 0, 0, 0 with P_Dead 100, P_Live 50 and
                        // P_RoofLive 10 give Pu = 120 + 80 + 5 = 205.
                        _shearWallModel.OutputVariables.Pu[i, j] = _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 0] * _shearWallModel.Loads.P_Dead + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 1] * _shearWallModel.Loads.P_Live + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 2] * _shearWallModel.Loads.P_RoofLive + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 3] * _shearWallModel.Loads.P_Snow + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 4] * _shearWallModel.Loads.P_WindImport[j] + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 5] * _shearWallModel.Loads.P_SeismicImport[j];
                        // Moment and shear use exactly the same factors and step as Pu, so Pu[i,
                        // j], Mux[i, j] and Vuy[i, j] always describe one load state.
                        _shearWallModel.OutputVariables.Mux[i, j] = _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 0] * _shearWallModel.Loads.BotMx_Dead + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 1] * _shearWallModel.Loads.BotMx_Live + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 2] * _shearWallModel.Loads.BotMx_RoofLive + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 3] * _shearWallModel.Loads.BotMx_Snow + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 4] * _shearWallModel.Loads.BotMx_WindImport[j] + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 5] * _shearWallModel.Loads.BotMx_SeismicImport[j];
                        _shearWallModel.OutputVariables.Vuy[i, j] = _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 0] * _shearWallModel.Loads.BotVy_Dead + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 1] * _shearWallModel.Loads.BotVy_Live + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 2] * _shearWallModel.Loads.BotVy_RoofLive + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 3] * _shearWallModel.Loads.BotVy_Snow + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 4] * _shearWallModel.Loads.BotVy_WindImport[j] + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 5] * _shearWallModel.Loads.BotVy_SeismicImport[j];
                        // The strict comparison keeps the first combination and step that reaches
                        // the largest shear. ShearIndex and ShearStep later select the shear, and
                        // the moment at that step, for the amplification, hook and extension
                        // checks.
                        if (maxVuy < _shearWallModel.OutputVariables.Vuy[i, j])
                        {
                            maxVuy = _shearWallModel.OutputVariables.Vuy[i, j];
                            _shearWallModel.Calculations.ShearIndex = i;
                            _shearWallModel.Calculations.ShearStep = j;
                        }
                        // The MomentStep chosen here is used for every combination in the later
                        // phi, capacity, moment ratio and stress checks, not only for the row
                        // MomentIndex names.
                        if (maxMux < _shearWallModel.OutputVariables.Mux[i, j])
                        {
                            maxMux = _shearWallModel.OutputVariables.Mux[i, j];
                            _shearWallModel.OutputVariables.MomentIndex = i;
                            _shearWallModel.OutputVariables.MomentStep = j;
                        }
                    }
                }

                // With pre-combined loads, row 0 gets the user-supplied factored axial load,
                // moment and shear in all 12 steps. Every controlling index and step is forced to
                // 0, so later sections read row 0. maxVuy is not updated here, so the minimum
                // ratio and curtain checks still use the largest shear from rows 1 to 12.
                if (_shearWallModel.Loads.PreCombined == "y")
                {
                    for (int j = 0; j < 12; j++)
                    {
                        _shearWallModel.OutputVariables.Pu[0, j] = _shearWallModel.Loads.P_Factored;
                        _shearWallModel.OutputVariables.Mux[0, j] = _shearWallModel.Loads.BotMx_Factored;
                        _shearWallModel.OutputVariables.Vuy[0, j] = _shearWallModel.Loads.BotVy_Factored;
                        _shearWallModel.Calculations.ShearIndex = 0;
                        _shearWallModel.Calculations.ShearStep = 0;
                        _shearWallModel.OutputVariables.MomentIndex = 0;
                        _shearWallModel.OutputVariables.MomentStep = 0;
                    }
                }
            }

            // Load combinations, find load step with largest out-of-plane factored moment, END

            // Bar properties and spacing
            {
                // The bar helper receives the model's units before any BarProperties call below.
                rebarModel = new Rebar.Rebar();
                rebarModel.units = _shearWallModel.UnitsVariables.Units;

                // InchConverter scales dimension limits written in inches: 1 for us, and 2.54 for
                // every other units value. For example, the hoop spacing cap of 14 * InchConverter
                // becomes 14 in us and 35.56 otherwise.
                if (_shearWallModel.UnitsVariables.Units == "us")
                {
                    _shearWallModel.Calculations.InchConverter = 1;
                }
                else
                {
                    _shearWallModel.Calculations.InchConverter = 2.54;
                }

                // Ec and Fr grow with the square root of Fc in each branch, and any units value
                // other than us or si falls into the last branch. In us, Fc is multiplied by 1000
                // inside the root and Fr is divided by 1000 after, so Fc = 4 gives sqrt(4000) =
                // 63.25, Ec = 3605 and Fr = 0.474. In si, Fc = 28 gives Ec = 24870 and Fr = 3.28.
                // In the last branch, Fc = 280 gives Ec = 252,700 and Fr = 33.5.
                if (_shearWallModel.UnitsVariables.Units == "us")
                {
                    _shearWallModel.OutputVariables.Ec = 57 * Math.Sqrt(_shearWallModel.Materials.Fc * 1000);
                    _shearWallModel.OutputVariables.Es = 29000;
                    _shearWallModel.OutputVariables.Fr = 7.5 * Math.Sqrt(_shearWallModel.Materials.Fc * 1000) / 1000;
                }
                else if (_shearWallModel.UnitsVariables.Units == "si")
                {
                    _shearWallModel.OutputVariables.Ec = 4700 * Math.Sqrt(_shearWallModel.Materials.Fc);
                    _shearWallModel.OutputVariables.Es = 199955;
                    _shearWallModel.OutputVariables.Fr = 0.62 * Math.Sqrt(_shearWallModel.Materials.Fc);
                }
                else
                {
                    _shearWallModel.OutputVariables.Ec = 15100 * Math.Sqrt(_shearWallModel.Materials.Fc);
                    _shearWallModel.OutputVariables.Es = 2.038903e6;
                    _shearWallModel.OutputVariables.Fr = 2 * Math.Sqrt(_shearWallModel.Materials.Fc);
                }

                // A zero BoundaryLength means no boundary. The width is then set to the wall
                // thickness so the spacing and tie values still have a width, while the area and
                // inertias below become zero. Otherwise the width is raised to at least the wall
                // thickness, so a width of 10 on a 12 thick wall becomes 12. Both branches write
                // back into Geometry.
                if (_shearWallModel.Geometry.BoundaryLength == 0)
                {
                    _shearWallModel.Geometry.BoundaryWidth = _shearWallModel.Geometry.WallThickness;
                }
                else
                {
                    _shearWallModel.Geometry.BoundaryWidth = Math.Max(_shearWallModel.Geometry.BoundaryWidth, _shearWallModel.Geometry.WallThickness);
                }

                // Area and inertias of one rectangular boundary: the X inertia cubes the length
                // and the Y inertia cubes the width. A 12 by 24 boundary gives area 288,
                // BoundaryInertia_X = 12 * 24^3 / 12 = 13,824 and BoundaryInertia_Y = 24 * 12^3 /
                // 12 = 3,456.
                _shearWallModel.OutputVariables.BoundaryArea = _shearWallModel.Geometry.BoundaryWidth * _shearWallModel.Geometry.BoundaryLength;
                _shearWallModel.OutputVariables.BoundaryInertia_X = _shearWallModel.Geometry.BoundaryWidth * Math.Pow(_shearWallModel.Geometry.BoundaryLength, 3) / 12;
                _shearWallModel.OutputVariables.BoundaryInertia_Y = _shearWallModel.Geometry.BoundaryLength * Math.Pow(_shearWallModel.Geometry.BoundaryWidth, 3) / 12;
                // The long bar and tie lookups share the helper, so each diameter and area is
                // copied before the next call overwrites them.
                rebarModel.BarProperties(_shearWallModel.Geometry.LongBarSize);
                _shearWallModel.OutputVariables.LongBarDiameter = rebarModel.barDiameter;
                _shearWallModel.OutputVariables.LongBarArea = rebarModel.barArea;
                rebarModel.BarProperties(_shearWallModel.Geometry.TiesSize);
                _shearWallModel.OutputVariables.TransvBarDiameter = rebarModel.barDiameter;
                _shearWallModel.OutputVariables.TransvBarArea = rebarModel.barArea;

                // The TB and LR counts are each doubled for the opposite edges, so LongBarCountTB
                // 3 and LongBarCountLR 2 give 10 boundary bars.
                _shearWallModel.OutputVariables.LongBarCount = 2 * (_shearWallModel.Geometry.LongBarCountTB + _shearWallModel.Geometry.LongBarCountLR);
                // Clear spacing across the width takes off two covers and three tie diameters per
                // side, spreads the rest over LongBarCountTB - 1 gaps, then subtracts one bar
                // diameter plus InchConverter / 8. With width 12, cover 1.5, tie 0.5, bar 1.0 and
                // three bars: (12 - 6) / 2 - 1.125 = 1.875 clear and 2.875 centre to centre. The
                // 0.1 floor keeps a crowded layout from giving zero or negative spacing.
                _shearWallModel.Calculations.LongBarTB_ClearSpacing = Math.Max(0.1, (_shearWallModel.Geometry.BoundaryWidth - 2 * (_shearWallModel.Geometry.ClearCoverBoundary + _shearWallModel.OutputVariables.TransvBarDiameter + 2 * _shearWallModel.OutputVariables.TransvBarDiameter)) / (_shearWallModel.Geometry.LongBarCountTB - 1) - (_shearWallModel.OutputVariables.LongBarDiameter + _shearWallModel.Calculations.InchConverter / 8));
                _shearWallModel.Calculations.LongBarTB_Spacing = _shearWallModel.Calculations.LongBarTB_ClearSpacing + _shearWallModel.OutputVariables.LongBarDiameter;
                // Along the length the divisor is LongBarCountLR + 1 because the LR bars sit
                // between the end bars. With length 24, the same sizes and two LR bars: (24 - 6) /
                // 3 - 1.125 = 4.875 clear and 5.875 centre to centre.
                _shearWallModel.Calculations.LongBarLR_ClearSpacing = Math.Max(0.1, (_shearWallModel.Geometry.BoundaryLength - 2 * (_shearWallModel.Geometry.ClearCoverBoundary + _shearWallModel.OutputVariables.TransvBarDiameter + 2 * _shearWallModel.OutputVariables.TransvBarDiameter)) / (_shearWallModel.Geometry.LongBarCountLR + 1) - (_shearWallModel.OutputVariables.LongBarDiameter + _shearWallModel.Calculations.InchConverter / 8));
                _shearWallModel.Calculations.LongBarLR_Spacing = _shearWallModel.Calculations.LongBarLR_ClearSpacing + _shearWallModel.OutputVariables.LongBarDiameter;
                // Ten bars of area 0.79 give BoundaryAs 7.9, and on a 288 area that gives
                // BoundaryRho 0.0274. The 0.1 floor on the area keeps the ratio finite when there
                // is no boundary and BoundaryArea is 0.
                _shearWallModel.OutputVariables.BoundaryAs = _shearWallModel.OutputVariables.LongBarArea * _shearWallModel.OutputVariables.LongBarCount;
                _shearWallModel.OutputVariables.BoundaryRho = _shearWallModel.OutputVariables.BoundaryAs / Math.Max(0.1, _shearWallModel.OutputVariables.BoundaryArea);
                // Depth from the boundary face to the long bar centre: cover 1.5, tie 0.5 and half
                // a 1.0 bar give 2.5.
                _shearWallModel.OutputVariables.DPrimeBoundary = _shearWallModel.Geometry.ClearCoverBoundary + _shearWallModel.OutputVariables.TransvBarDiameter + _shearWallModel.OutputVariables.LongBarDiameter / 2;

                // Legs across the width: one per TB bar when every bar is supported. Otherwise
                // every other bar plus the ends is used, with odd counts giving (n + 1) / 2 and
                // even counts (n + 2) / 2. Five bars give 3 legs, and four bars also give 3.
                if (_shearWallModel.Geometry.SupportEveryTB_Bar == "y")
                {
                    _shearWallModel.Calculations.TransvBarCount_X = _shearWallModel.Geometry.LongBarCountTB;
                }
                else
                {
                    if (_shearWallModel.Geometry.LongBarCountTB % 2 != 0)
                    {
                        _shearWallModel.Calculations.TransvBarCount_X = (_shearWallModel.Geometry.LongBarCountTB + 1) / 2;
                    }
                    else
                    {
                        _shearWallModel.Calculations.TransvBarCount_X = (_shearWallModel.Geometry.LongBarCountTB + 2) / 2;
                    }
                }

                // Legs along the length include the two corner bars, hence LongBarCountLR + 2 when
                // every bar is supported. Otherwise odd counts use (n + 3) / 2 and even counts (n
                // + 4) / 2, so three LR bars give 3 legs and two LR bars also give 3.
                if (_shearWallModel.Geometry.SupportEveryLR_Bar == "y")
                {
                    _shearWallModel.Calculations.TransvBarCount_Y = _shearWallModel.Geometry.LongBarCountLR + 2;
                }
                else
                {
                    if (_shearWallModel.Geometry.LongBarCountLR % 2 != 0)
                    {
                        _shearWallModel.Calculations.TransvBarCount_Y = (_shearWallModel.Geometry.LongBarCountLR + 3) / 2;
                    }
                    else
                    {
                        _shearWallModel.Calculations.TransvBarCount_Y = (_shearWallModel.Geometry.LongBarCountLR + 4) / 2;
                    }
                }

                // Transverse steel in each direction is legs times one tie area, e.g. 3 legs of
                // 0.20 give 0.60.
                _shearWallModel.Calculations.BoundaryAsh_X = _shearWallModel.Calculations.TransvBarCount_X * _shearWallModel.OutputVariables.TransvBarArea;
                _shearWallModel.Calculations.BoundaryAsh_Y = _shearWallModel.Calculations.TransvBarCount_Y * _shearWallModel.OutputVariables.TransvBarArea;

                // Long bar sizes #11, M35 and D40 raise the minimum tie diameter from 0.375 to 0.5
                // times InchConverter, which is 0.953 or 1.27 outside us.
                if (_shearWallModel.Geometry.LongBarSize == "#11" || _shearWallModel.Geometry.LongBarSize == "M35" || _shearWallModel.Geometry.LongBarSize == "D40")
                {
                    _shearWallModel.OutputVariables.TiesDiameterMin = 0.5 * _shearWallModel.Calculations.InchConverter;
                }
                else
                {
                    _shearWallModel.OutputVariables.TiesDiameterMin = 0.375 * _shearWallModel.Calculations.InchConverter;
                }

                // P0_Factor scales Po into the axial cap used for each combination's crushing
                // check and for the K_P08 point. Any TransvType other than Ties, such as Spiral,
                // takes 0.85.
                if (_shearWallModel.Geometry.TransvType == "Ties")
                {
                    _shearWallModel.OutputVariables.P0_Factor = 0.8;
                }
                else
                {
                    _shearWallModel.OutputVariables.P0_Factor = 0.85;
                }

                // With one curtain, the web cover becomes half the thickness, which places the web
                // bars at mid-thickness. This feeds DPrimeWeb and the Interaction constructor, and
                // it writes back into Geometry.
                if (_shearWallModel.Geometry.Curtains == 1)
                {
                    _shearWallModel.Geometry.ClearCoverWeb = _shearWallModel.Geometry.WallThickness / 2;
                }

                // This ratio selects the curtain count, the end ratio minimum, W_v, Omega_v,
                // Alpha_c and the boundary width rule further on.
                _shearWallModel.Calculations.HeightLengthRatio = _shearWallModel.Geometry.WallHeight / _shearWallModel.Geometry.WallLength;

                // Web bar sizes come last on the same helper. Their diameters feed DPrimeWeb and
                // the bar layout, and their areas feed the web ratios and WallAs.
                rebarModel.BarProperties(_shearWallModel.Geometry.VertBarSize);
                _shearWallModel.OutputVariables.VertBarDiameter = rebarModel.barDiameter;
                _shearWallModel.OutputVariables.VertBarArea = rebarModel.barArea;
                rebarModel.BarProperties(_shearWallModel.Geometry.HorBarSize);
                _shearWallModel.OutputVariables.HorBarDiameter = rebarModel.barDiameter;
                _shearWallModel.OutputVariables.HorBarArea = rebarModel.barArea;
            }
            // Bar properties and spacing, END

            // Wall and Steel Moments of Inertia and Area, with Boundaries, for stress calcs.
            // Moment of inertia about X-axis and Y-axis respectively
            {
                // With boundaries at both ends the section is symmetric, so the centroid sits at
                // mid-length. WallLength times UnitDivider puts the length in the boundary's
                // units. For a scaled length of 240, thickness 12 and two 12 by 24 boundaries:
                // WallArea = 576 + 192 * 12 = 2880 and Centroid = 120. WallInertia_X = 2 * (13,824
                // + 288 * 108^2) + 12 * 192^3 / 12 = 13,824,000, and WallInertia_Y = 6,912 +
                // 27,648 = 34,560.
                if (_shearWallModel.Geometry.OneEndOnly == "n")
                {
                    _shearWallModel.Calculations.WallArea = 2 * _shearWallModel.OutputVariables.BoundaryArea + ((_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider) - 2 * _shearWallModel.Geometry.BoundaryLength) * _shearWallModel.Geometry.WallThickness;
                    _shearWallModel.Calculations.Centroid = _shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider / 2;
                    _shearWallModel.Calculations.WallInertia_X = 2 * (_shearWallModel.OutputVariables.BoundaryInertia_X + _shearWallModel.OutputVariables.BoundaryArea * Math.Pow(_shearWallModel.Geometry.WallLength / 2 * _shearWallModel.UnitsVariables.UnitDivider - _shearWallModel.Geometry.BoundaryLength / 2, 2)) + _shearWallModel.Geometry.WallThickness * Math.Pow(_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider - 2 * _shearWallModel.Geometry.BoundaryLength, 3) / 12;
                    _shearWallModel.Calculations.WallInertia_Y = 2 * _shearWallModel.OutputVariables.BoundaryInertia_Y + (_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider - 2 * _shearWallModel.Geometry.BoundaryLength) * Math.Pow(_shearWallModel.Geometry.WallThickness, 3) / 12;
                }
                else
                {
                    // With one boundary at the start of the length, the centroid comes from the
                    // first moments of the boundary at half its length and of the web at the web's
                    // mid-point. A length of 240, thickness 12 and an 18 by 24 boundary give
                    // WallArea = 432 + 2592 = 3024 and Centroid = (432 * 12 + 2592 * 132) / 3024 =
                    // 114.86. The X inertia then adds both parts about this centroid with parallel
                    // axis terms.
                    _shearWallModel.Calculations.WallArea = _shearWallModel.OutputVariables.BoundaryArea + ((_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider) - _shearWallModel.Geometry.BoundaryLength) * _shearWallModel.Geometry.WallThickness;
                    _shearWallModel.Calculations.Centroid = (_shearWallModel.OutputVariables.BoundaryArea * _shearWallModel.Geometry.BoundaryLength / 2 + ((_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider) - _shearWallModel.Geometry.BoundaryLength) * _shearWallModel.Geometry.WallThickness * (_shearWallModel.Geometry.BoundaryLength + ((_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider) - _shearWallModel.Geometry.BoundaryLength) / 2)) / _shearWallModel.Calculations.WallArea;
                    _shearWallModel.Calculations.WallInertia_X = _shearWallModel.OutputVariables.BoundaryInertia_X + _shearWallModel.OutputVariables.BoundaryArea * Math.Pow(_shearWallModel.Calculations.Centroid - _shearWallModel.Geometry.BoundaryLength / 2, 2) + _shearWallModel.Geometry.WallThickness * Math.Pow((_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider) - _shearWallModel.Geometry.BoundaryLength, 3) / 12 + _shearWallModel.Geometry.WallThickness * ((_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider) - _shearWallModel.Geometry.BoundaryLength) * Math.Pow(_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider - ((_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider) - _shearWallModel.Geometry.BoundaryLength) / 2 - _shearWallModel.Calculations.Centroid, 2);
                    _shearWallModel.Calculations.WallInertia_Y = _shearWallModel.OutputVariables.BoundaryInertia_Y + ((_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider) - _shearWallModel.Geometry.BoundaryLength) * Math.Pow(_shearWallModel.Geometry.WallThickness, 3) / 12;
                }
                // Wall and Steel Moments of Inertia and Area, with Boundaries, for stress calcs., Y-axis END
            }
            // Wall and Steel Moments of Inertia and Area, with Boundaries, for stress calcs, END

            // Required Vertical reinforcement ratios, per 11.9.9.1 & 18.10.2.1 and 11.9.9.2 & 18.10.2.2
            // Also average spacing for vert. bars and wall area for stepping interaction diagram calcs
            {
                // Acv is the full wall length times thickness, e.g. 240 * 12 = 2880. It is the
                // shear area for the ratio, curtain, capacity and hook checks.
                _shearWallModel.Calculations.Acv = _shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider * _shearWallModel.Geometry.WallThickness;
                // The threshold is a multiple of the root of Fc times Acv in each units system,
                // with Fc scaled as in the modulus block. In us with Fc = 4 and Acv = 2880 it is
                // 0.0632 * 2880 = 182.1. A maxVuy of 150 falls below it, so the horizontal minimum
                // is 0.0020 for bar areas under 0.35 (2.258 when InchConverter is 2.54) and 0.0025
                // otherwise. Above the threshold both minimums are 0.0025.
                if ((maxVuy <= Math.Sqrt(_shearWallModel.Materials.Fc * 1000) / 1000 * _shearWallModel.Calculations.Acv && _shearWallModel.UnitsVariables.Units == "us") || (maxVuy <= 0.083 * Math.Sqrt(_shearWallModel.Materials.Fc) / 10 * _shearWallModel.Calculations.Acv && _shearWallModel.UnitsVariables.Units == "si") || (maxVuy <= 0.27 * Math.Sqrt(_shearWallModel.Materials.Fc) / 1000 * _shearWallModel.Calculations.Acv && _shearWallModel.UnitsVariables.Units == "me"))
                {
                    if (_shearWallModel.OutputVariables.HorBarArea < 0.35 * Math.Pow(_shearWallModel.Calculations.InchConverter, 2))
                    {
                        _shearWallModel.Calculations.RhoT_min = 0.0020;
                    }
                    else
                    {
                        _shearWallModel.Calculations.RhoT_min = 0.0025;
                    }

                    _shearWallModel.Calculations.RhoL_min = 0.0025;
                }
                else
                {
                    _shearWallModel.Calculations.RhoT_min = 0.0025;
                    _shearWallModel.Calculations.RhoL_min = 0.0025;
                }

                // Two curtains are required when maxVuy passes twice the previous threshold (364.3
                // in the same example) or when HeightLengthRatio is 2 or more. A ratio of exactly
                // 2 with low shear therefore still gives 2.
                if ((maxVuy > 2 * Math.Sqrt(_shearWallModel.Materials.Fc * 1000) / 1000 * _shearWallModel.Calculations.Acv && _shearWallModel.UnitsVariables.Units == "us") || (maxVuy > 0.166 * Math.Sqrt(_shearWallModel.Materials.Fc) / 10 * _shearWallModel.Calculations.Acv && _shearWallModel.UnitsVariables.Units == "si") || (maxVuy > 0.54 * Math.Sqrt(_shearWallModel.Materials.Fc) / 1000 * _shearWallModel.Calculations.Acv && _shearWallModel.UnitsVariables.Units == "me") || _shearWallModel.Calculations.HeightLengthRatio >= 2)
                {
                    _shearWallModel.Calculations.CurtainsReqd = 2;  // Two curtains required when condition is true
                }
                else
                {
                    _shearWallModel.Calculations.CurtainsReqd = 1;   // One curtain is enough
                }

                // Without a boundary, the bars span the length less two boundary covers and one
                // bar diameter. Math.Ceiling keeps the used spacing at or below the requested one.
                // With 236.4 available and spacing 12, CountClearSpacings is 20 and
                // VertBarSpacingUse is 11.82. The 19 interior bars per curtain plus EndBarCount at
                // each end give VertBarCount = 2 * EndBarCount + Curtains * 19.
                if (_shearWallModel.Geometry.BoundaryLength == 0) // For the case of no boundary
                {
                    int CountClearSpacings = (int)Math.Ceiling((_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider - 2 * _shearWallModel.Geometry.ClearCoverBoundary - _shearWallModel.OutputVariables.VertBarDiameter) / _shearWallModel.Geometry.VertBarSpacing);
                    _shearWallModel.Calculations.VertBarSpacingUse = (_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider - 2 * _shearWallModel.Geometry.ClearCoverBoundary - _shearWallModel.OutputVariables.VertBarDiameter) / CountClearSpacings;
                    _shearWallModel.Calculations.VertBarCountTop = _shearWallModel.Geometry.EndBarCount;
                    _shearWallModel.Calculations.VertBarCountRight = CountClearSpacings - 1;
                    _shearWallModel.Calculations.VertBarCount = 2 * _shearWallModel.Calculations.VertBarCountTop + _shearWallModel.Geometry.Curtains * _shearWallModel.Calculations.VertBarCountRight;
                    _shearWallModel.OutputVariables.WallAs = _shearWallModel.Calculations.VertBarCount * _shearWallModel.OutputVariables.VertBarArea;
                }
                else if (_shearWallModel.Geometry.OneEndOnly == "n")
                {
                    // Between two boundaries, a web of 240 - 48 = 192 at spacing 12 gives 16
                    // spaces and 17 bars per curtain, the extra bar closing the last space.
                    // VertBarCount adds twice LongBarCount, and WallAs adds twice BoundaryAs.
                    int CountClearSpacings = (int)Math.Ceiling(((_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider) - 2 * _shearWallModel.Geometry.BoundaryLength) / _shearWallModel.Geometry.VertBarSpacing);
                    _shearWallModel.Calculations.VertBarSpacingUse = ((_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider) - 2 * _shearWallModel.Geometry.BoundaryLength) / (CountClearSpacings);
                    _shearWallModel.Calculations.VertBarCountTop = 0;
                    _shearWallModel.Calculations.VertBarCountRight = CountClearSpacings + 1;
                    _shearWallModel.Calculations.VertBarCount = 2 * _shearWallModel.OutputVariables.LongBarCount + _shearWallModel.Geometry.Curtains * _shearWallModel.Calculations.VertBarCountRight;
                    _shearWallModel.OutputVariables.WallAs = 2 * _shearWallModel.OutputVariables.BoundaryAs + _shearWallModel.Geometry.Curtains * _shearWallModel.Calculations.VertBarCountRight * _shearWallModel.OutputVariables.VertBarArea;
                }
                else // One end only
                {
                    // With one boundary the web runs from it to the far end, so 240 - 24 = 216 at
                    // spacing 12 gives 18 spaces and 19 bars per curtain. The boundary bars and
                    // area are counted once.
                    int CountClearSpacings = (int)Math.Ceiling(((_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider) - _shearWallModel.Geometry.BoundaryLength) / _shearWallModel.Geometry.VertBarSpacing);
                    _shearWallModel.Calculations.VertBarSpacingUse = ((_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider) - _shearWallModel.Geometry.BoundaryLength) / (CountClearSpacings);
                    _shearWallModel.Calculations.VertBarCountTop = 0;
                    _shearWallModel.Calculations.VertBarCountRight = CountClearSpacings + 1;
                    _shearWallModel.Calculations.VertBarCount = _shearWallModel.OutputVariables.LongBarCount + _shearWallModel.Geometry.Curtains * _shearWallModel.Calculations.VertBarCountRight;
                    _shearWallModel.OutputVariables.WallAs = _shearWallModel.OutputVariables.BoundaryAs + _shearWallModel.Geometry.Curtains * _shearWallModel.Calculations.VertBarCountRight * _shearWallModel.OutputVariables.VertBarArea;
                }

                // Web ratios are curtains times one bar area over thickness times spacing. Two
                // curtains of 0.31 bars at 12 on a 12 thick wall give 2 * 0.31 / 144 = 0.00431.
                // The vertical ratio uses the adjusted spacing, and the horizontal ratio uses the
                // spacing from Geometry.
                _shearWallModel.OutputVariables.RhoVertWeb = _shearWallModel.Geometry.Curtains * _shearWallModel.OutputVariables.VertBarArea / (_shearWallModel.Geometry.WallThickness * _shearWallModel.Calculations.VertBarSpacingUse);
                _shearWallModel.OutputVariables.RhoHorWeb = _shearWallModel.Geometry.Curtains * _shearWallModel.OutputVariables.HorBarArea / (_shearWallModel.Geometry.WallThickness * _shearWallModel.Geometry.HorBarSpacing);
                // Depth to the web bar centre: cover, horizontal bar diameter and half the
                // vertical one. It is passed to the Interaction constructor.
                _shearWallModel.OutputVariables.DPrimeWeb = _shearWallModel.Geometry.ClearCoverWeb + _shearWallModel.OutputVariables.HorBarDiameter + _shearWallModel.OutputVariables.VertBarDiameter / 2;

                // Per 11.9.11 & 18.10.6.5. May or may not apply depending on whether another standard controls.
                _shearWallModel.Calculations.WallThicknessMin = _shearWallModel.Geometry.UnsupportedHeight * _shearWallModel.UnitsVariables.UnitDivider / 16;

                // 2*Re-bar required at ends, per: 11.9.9.2, 18.10.2.2, 18.10.2.3 & 18.10.2.4 (assume exp. pt. is at end of boundary)
                _shearWallModel.Calculations.LengthEnd = 0.15 * _shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider;

                // The end ratio minimum is non-zero only when HeightLengthRatio is 2 or more, and
                // it grows with the root of Fc over Fy. In us, Fc 4 and Fy 60 give 6 * 63.25 / 60
                // / 1000 = 0.00632. In si, Fc 28 and Fy 420 give 0.0063, and in the last branch Fc
                // 280 and Fy 4200 give 0.0064.
                if (_shearWallModel.Calculations.HeightLengthRatio >= 2)
                {
                    if (_shearWallModel.UnitsVariables.Units == "us")
                    {
                        _shearWallModel.Calculations.RhoEnd_min = 6 * Math.Sqrt(_shearWallModel.Materials.Fc * 1000) / _shearWallModel.Materials.Fy / 1000;
                    }
                    else if (_shearWallModel.UnitsVariables.Units == "si")
                    {
                        _shearWallModel.Calculations.RhoEnd_min = 0.5 * Math.Sqrt(_shearWallModel.Materials.Fc) / _shearWallModel.Materials.Fy;
                    }
                    else
                    {
                        _shearWallModel.Calculations.RhoEnd_min = 1.6 * Math.Sqrt(_shearWallModel.Materials.Fc) / _shearWallModel.Materials.Fy;
                    }
                }
                else
                {
                    _shearWallModel.Calculations.RhoEnd_min = 0;
                }

                // When LengthEnd lies inside the boundary, the bars counted are the TB row plus
                // two LR bars per spacing reached within LengthEnd, divided by the boundary width
                // times LengthEnd. Convert.ToInt32 rounds to the nearest integer, with halves
                // going to the even one, rather than truncating. For example, LengthEnd 36, cover
                // 1.5, tie 0.5 and spacing 5.875 give 33.5 / 5.875 + 1 = 6.70, rounded to 7, and
                // (3 + 14) * 0.79 / (12 * 36) = 0.0311.
                if (_shearWallModel.Calculations.LengthEnd <= _shearWallModel.Geometry.BoundaryLength)
                {
                    _shearWallModel.Calculations.RhoEnd = (_shearWallModel.Geometry.LongBarCountTB + 2 * Convert.ToInt32((_shearWallModel.Calculations.LengthEnd - _shearWallModel.Geometry.ClearCoverBoundary - 2 * _shearWallModel.OutputVariables.TransvBarDiameter) / _shearWallModel.Calculations.LongBarLR_Spacing + 1)) * _shearWallModel.OutputVariables.LongBarArea / (_shearWallModel.Geometry.BoundaryWidth * _shearWallModel.Calculations.LengthEnd);
                }
                else
                {
                    // When LengthEnd reaches past the boundary, all boundary steel plus two web
                    // bars per spacing in the extra length is divided by the boundary area plus
                    // the web strip. A 24 long boundary with LengthEnd 36 and spacing 12 adds 2 *
                    // 2 * 0.31 = 1.24, giving (7.9 + 1.24) / (288 + 144) = 0.0212.
                    _shearWallModel.Calculations.RhoEnd = (_shearWallModel.OutputVariables.BoundaryAs + 2 * Convert.ToInt32((_shearWallModel.Calculations.LengthEnd - _shearWallModel.Geometry.BoundaryLength) / _shearWallModel.Calculations.VertBarSpacingUse + 1) * _shearWallModel.OutputVariables.VertBarArea) / (_shearWallModel.OutputVariables.BoundaryArea + _shearWallModel.Geometry.WallThickness * (_shearWallModel.Calculations.LengthEnd - _shearWallModel.Geometry.BoundaryLength));
                }
                // 2*Re-bar required at ends, per: 11.9.9.2, 18.10.2.2, 18.10.2.3 & 18.10.2.4 (assume exp. pt. is at end of boundary), END
            }
            // Required Re-bar ratios with regards to Code, END

            // Graph curves
            {
                // The stresses helper is used only for the concrete stress at the strain limit in
                // Po.
                stressesModel = new Stresses.Stresses();
                
                // The interaction object receives Fc, Fy, strain limit and DPrimeWeb at
                // construction and the section layout from the assignments that follow. All of
                // these are set before the first InteractionPoint or FindK call. The same object
                // serves every point below, so the RotationAngle left by one call carries into the
                // next.
                interactionModel = new Interaction.Interaction("ShearWall", _shearWallModel.Materials.Fc, _shearWallModel.Materials.Fy, _shearWallModel.Materials.ConcreteStrainLimit, _shearWallModel.OutputVariables.DPrimeWeb);
                
                interactionModel.ConcreteCode = _shearWallModel.CriteriaVariables.ConcreteCode; interactionModel.LongBarCountTop = _shearWallModel.Geometry.LongBarCountTB; interactionModel.LongBarCountRight = _shearWallModel.Geometry.LongBarCountLR; interactionModel.LongBarCountRect = _shearWallModel.OutputVariables.LongBarCount; interactionModel.LongBarArea = _shearWallModel.OutputVariables.LongBarArea; interactionModel.TransvType = _shearWallModel.Geometry.TransvType; interactionModel.BoundaryLength = _shearWallModel.Geometry.BoundaryLength; interactionModel.BoundaryWidth = _shearWallModel.Geometry.BoundaryWidth; interactionModel.WallThickness = _shearWallModel.Geometry.WallThickness; interactionModel.WallLength = _shearWallModel.Geometry.WallLength; interactionModel.Curtains = _shearWallModel.Geometry.Curtains; interactionModel.VertBarCountTop = _shearWallModel.Calculations.VertBarCountTop; interactionModel.VertBarCountRight = _shearWallModel.Calculations.VertBarCountRight; interactionModel.VertBarCount = _shearWallModel.Calculations.VertBarCount; interactionModel.VertBarArea = _shearWallModel.OutputVariables.VertBarArea; interactionModel.VertBarSpacing = _shearWallModel.Calculations.VertBarSpacingUse; interactionModel.DPrimeBoundary = _shearWallModel.OutputVariables.DPrimeBoundary; interactionModel.ConcDistribution = _shearWallModel.Materials.ConcDistribution; interactionModel.SteelDistribution = _shearWallModel.Materials.SteelDistribution; interactionModel.Ec = _shearWallModel.OutputVariables.Ec; interactionModel.Es = _shearWallModel.OutputVariables.Es; interactionModel.Units = _shearWallModel.UnitsVariables.Units; interactionModel.UnitDivider = _shearWallModel.UnitsVariables.UnitDivider;
                interactionModel.Material = "Concrete";

                // Store maximum axial compression force
                if (_shearWallModel.UnitsVariables.Units == "us")
                {
                    // Po counts the concrete stress over the gross WallArea and adds steel at Fy
                    // minus that stress, since the steel area already lies inside the gross area.
                    // With a stress of 3.4, WallArea 2880, WallAs 30 and Fy 60: Po = 9792 + 56.6 *
                    // 30 = 11,490, made up of Fc_Po 9792 and Fs_Po 1698. Pn_tension = 30 * 60 =
                    // 1800.
                    ConcStressAtLimit = stressesModel.ConcreteStress(_shearWallModel.Materials.ConcreteStrainLimit, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, _shearWallModel.Materials.ConcDistribution, _shearWallModel.UnitsVariables.Units, "Concrete");
                    _shearWallModel.OutputVariables.Po = ConcStressAtLimit * _shearWallModel.Calculations.WallArea + (_shearWallModel.Materials.Fy - ConcStressAtLimit) * _shearWallModel.OutputVariables.WallAs;
                    _shearWallModel.OutputVariables.Fs_Po = (_shearWallModel.Materials.Fy - ConcStressAtLimit) * _shearWallModel.OutputVariables.WallAs;
                    _shearWallModel.OutputVariables.Fc_Po = ConcStressAtLimit * _shearWallModel.Calculations.WallArea;
                    _shearWallModel.OutputVariables.Pn_tension = _shearWallModel.OutputVariables.WallAs * _shearWallModel.Materials.Fy;
                }
                else if (_shearWallModel.UnitsVariables.Units == "si")
                {
                    // Same split as the us branch, with every force divided by 10. The last branch
                    // divides by 1000.
                    ConcStressAtLimit = stressesModel.ConcreteStress(_shearWallModel.Materials.ConcreteStrainLimit, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, _shearWallModel.Materials.ConcDistribution, _shearWallModel.UnitsVariables.Units, "Concrete");
                    _shearWallModel.OutputVariables.Po = ConcStressAtLimit / 10 * _shearWallModel.Calculations.WallArea + (_shearWallModel.Materials.Fy - ConcStressAtLimit) / 10 * _shearWallModel.OutputVariables.WallAs;
                    _shearWallModel.OutputVariables.Fs_Po = (_shearWallModel.Materials.Fy - ConcStressAtLimit) / 10 * _shearWallModel.OutputVariables.WallAs;
                    _shearWallModel.OutputVariables.Fc_Po = ConcStressAtLimit / 10 * _shearWallModel.Calculations.WallArea;
                    _shearWallModel.OutputVariables.Pn_tension = _shearWallModel.OutputVariables.WallAs * _shearWallModel.Materials.Fy / 10;
                }
                else
                {
                    ConcStressAtLimit = stressesModel.ConcreteStress(_shearWallModel.Materials.ConcreteStrainLimit, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, _shearWallModel.Materials.ConcDistribution, _shearWallModel.UnitsVariables.Units, "Concrete");
                    _shearWallModel.OutputVariables.Po = ConcStressAtLimit / 1000 * _shearWallModel.Calculations.WallArea + (_shearWallModel.Materials.Fy - ConcStressAtLimit) / 1000 * _shearWallModel.OutputVariables.WallAs;
                    _shearWallModel.OutputVariables.Fs_Po = (_shearWallModel.Materials.Fy - ConcStressAtLimit) / 1000 * _shearWallModel.OutputVariables.WallAs;
                    _shearWallModel.OutputVariables.Fc_Po = ConcStressAtLimit / 1000 * _shearWallModel.Calculations.WallArea;
                    _shearWallModel.OutputVariables.Pn_tension = _shearWallModel.OutputVariables.WallAs * _shearWallModel.Materials.Fy / 1000;
                }

                // Nominal Strengths are used for design

                MomentRatioMax = 0;

                // Per-bar tables have one row per vertical bar and 14 columns indexed by CombNum.
                // They are recreated on every run, so results from an earlier run with a different
                // bar count are dropped.
                _shearWallModel.OutputVariables.D = new double[_shearWallModel.Calculations.VertBarCount, 14];
                _shearWallModel.OutputVariables.SteelStrain = new double[_shearWallModel.Calculations.VertBarCount, 14];
                _shearWallModel.OutputVariables.SteelStress = new double[_shearWallModel.Calculations.VertBarCount, 14];
                _shearWallModel.OutputVariables.ConcStress = new double[_shearWallModel.Calculations.VertBarCount, 14];
                _shearWallModel.OutputVariables.SteelForce = new double[_shearWallModel.Calculations.VertBarCount, 14];
                _shearWallModel.OutputVariables.SteelMoment = new double[_shearWallModel.Calculations.VertBarCount, 14];
                _shearWallModel.OutputVariables.SteelInertia = new double[_shearWallModel.Calculations.VertBarCount, 14];

                // Row 0 and rows 1 to NumberOfCombs are processed. With pre-combined loads
                // NumberOfCombs is 1, so rows 0 and 1 are both evaluated.
                for (CombNum = 0; CombNum < _shearWallModel.Calculations.NumberOfCombs + 1; CombNum++)
                {
                    // Each combination's capacity is taken about the strong axis, at rotation 0.
                    interactionModel.RotationAngle = 0;
                    // K is later multiplied by the wall length to give CMax, so it acts as a depth
                    // fraction of that length. The balanced value is strain limit over strain
                    // limit plus yield strain: 0.003 and 60 / 29000 = 0.00207 give 0.592.
                    _shearWallModel.OutputVariables.K_Balanced = _shearWallModel.Materials.ConcreteStrainLimit / (_shearWallModel.Materials.ConcreteStrainLimit + _shearWallModel.Materials.Fy / _shearWallModel.OutputVariables.Es);
                    interactionModel.InteractionPoint(_shearWallModel.OutputVariables.K_Balanced);
                    _shearWallModel.OutputVariables.Pn_Balanced_atPu[CombNum] = interactionModel.Force;

                    // For ACI 318-19 the tension strain is yield strain plus 0.003; otherwise it
                    // is 0.005. With the same numbers, K_Es005 is 0.003 / 0.00807 = 0.372 or 0.003
                    // / 0.008 = 0.375.
                    if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-19") { _shearWallModel.OutputVariables.K_Es005 = _shearWallModel.Materials.ConcreteStrainLimit / (_shearWallModel.Materials.ConcreteStrainLimit + _shearWallModel.Materials.Fy / _shearWallModel.OutputVariables.Es + 0.003); }
                    else { _shearWallModel.OutputVariables.K_Es005 = _shearWallModel.Materials.ConcreteStrainLimit / (_shearWallModel.Materials.ConcreteStrainLimit + 0.005); }

                    interactionModel.InteractionPoint(_shearWallModel.OutputVariables.K_Es005);
                    _shearWallModel.OutputVariables.Pn_Es005_atPu[CombNum] = interactionModel.Force;

                    // Phi falls linearly with Pu, from 0.9 at 0.9 times the tension-limit force to
                    // its lower bound at that bound times the balanced force, and is then clamped.
                    // Spiral uses 0.75 as the lower bound.
                    if (_shearWallModel.Geometry.TransvType == "Spiral")
                    {
                        _shearWallModel.OutputVariables.Slope_atPu[CombNum] = -(0.9 - 0.75) / (0.75 * _shearWallModel.OutputVariables.Pn_Balanced_atPu[CombNum] - 0.9 * _shearWallModel.OutputVariables.Pn_Es005_atPu[CombNum]);
                        _shearWallModel.OutputVariables.Phi_atPu[CombNum] = Math.Min((0.9), Math.Max((0.75), _shearWallModel.OutputVariables.Slope_atPu[CombNum] * (_shearWallModel.OutputVariables.Pu[CombNum, _shearWallModel.OutputVariables.MomentStep] - 0.9 * _shearWallModel.OutputVariables.Pn_Es005_atPu[CombNum]) + 0.9));
                    }
                    else
                    {
                        // Example with lower bound 0.65, Pn_Balanced 1000 and Pn_Es005 400: Slope
                        // = -0.25 / (650 - 360) = -0.000862. Pu 500 gives 0.9 - 0.000862 * 140 =
                        // 0.779, and Pu 360 or less clamps to 0.9. Pu 700 gives 0.607, which is
                        // clamped to 0.65.
                        _shearWallModel.OutputVariables.Slope_atPu[CombNum] = -(0.9 - 0.65) / (0.65 * _shearWallModel.OutputVariables.Pn_Balanced_atPu[CombNum] - 0.9 * _shearWallModel.OutputVariables.Pn_Es005_atPu[CombNum]);
                        _shearWallModel.OutputVariables.Phi_atPu[CombNum] = Math.Min((0.9), Math.Max((0.65), _shearWallModel.OutputVariables.Slope_atPu[CombNum] * (_shearWallModel.OutputVariables.Pu[CombNum, _shearWallModel.OutputVariables.MomentStep] - 0.9 * _shearWallModel.OutputVariables.Pn_Es005_atPu[CombNum]) + 0.9));
                    }

                    // When Pu exceeds the capped axial strength times phi, no moment point is
                    // computed. Pn_atPu becomes Pu / phi and Mn_atPu becomes 0.01, which makes
                    // that row's moment ratio very large. With P0_Factor 0.8, Po 11,490 and phi
                    // 0.65 the limit is 5975. In this branch K_atPu, the sums and the per-bar
                    // tables keep their earlier values for the row.
                    if (_shearWallModel.OutputVariables.Pu[CombNum, _shearWallModel.OutputVariables.MomentStep] > _shearWallModel.OutputVariables.P0_Factor * _shearWallModel.OutputVariables.Po * _shearWallModel.OutputVariables.Phi_atPu[CombNum])
                    {
                        _shearWallModel.OutputVariables.Pn_atPu[CombNum] = _shearWallModel.OutputVariables.Pu[CombNum, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Phi_atPu[CombNum];
                        _shearWallModel.OutputVariables.Mn_atPu[CombNum] = 0.01;
                    }
                    else
                    {
                        // CTop is read before FindK, so it comes from the last InteractionPoint
                        // call, which is this row's K_Es005 point.
                        _shearWallModel.OutputVariables.CTop[CombNum] = interactionModel.CTop;
                        // FindK receives the row's Pu at MomentStep and its phi, and the returned
                        // K is then evaluated. The steel and concrete moment sums are divided by
                        // UnitDivider, while Force and Moment are stored as returned.
                        _shearWallModel.OutputVariables.K_atPu[CombNum] = interactionModel.FindK(0.005, 10, _shearWallModel.OutputVariables.Pu[CombNum, _shearWallModel.OutputVariables.MomentStep], _shearWallModel.OutputVariables.Phi_atPu[CombNum]);
                        interactionModel.InteractionPoint(_shearWallModel.OutputVariables.K_atPu[CombNum]);
                        _shearWallModel.OutputVariables.Fs_atPu[CombNum] = interactionModel.SteelForceSum;
                        _shearWallModel.OutputVariables.Ms_atPu[CombNum] = interactionModel.SteelMomentSum / _shearWallModel.UnitsVariables.UnitDivider;
                        _shearWallModel.OutputVariables.Fc_atPu[CombNum] = interactionModel.ConcForceSum;
                        _shearWallModel.OutputVariables.Mc_atPu[CombNum] = interactionModel.ConcMomentSum / _shearWallModel.UnitsVariables.UnitDivider;
                        _shearWallModel.OutputVariables.Pn_atPu[CombNum] = interactionModel.Force;
                        _shearWallModel.OutputVariables.Mn_atPu[CombNum] = interactionModel.Moment;
                        _shearWallModel.OutputVariables.Is_atPu[CombNum] = interactionModel.SteelInertiaSum;

                        // Copies per-bar depth, strain, stresses, force, moment and inertia into
                        // column CombNum. Only the moment is divided by UnitDivider.
                        for (int i = 0; i < _shearWallModel.Calculations.VertBarCount; i++)
                        {
                            _shearWallModel.OutputVariables.D[i, CombNum] = interactionModel.DSteel[i];
                            _shearWallModel.OutputVariables.SteelStrain[i, CombNum] = interactionModel.SteelStrain[i];
                            _shearWallModel.OutputVariables.SteelStress[i, CombNum] = interactionModel.SteelStress[i];
                            _shearWallModel.OutputVariables.ConcStress[i, CombNum] = interactionModel.ConcStress[i];
                            _shearWallModel.OutputVariables.SteelForce[i, CombNum] = interactionModel.SteelForce[i];
                            _shearWallModel.OutputVariables.SteelMoment[i, CombNum] = interactionModel.SteelMoment[i] / _shearWallModel.UnitsVariables.UnitDivider;
                            _shearWallModel.OutputVariables.SteelInertia[i, CombNum] = interactionModel.SteelInertia[i]; // Not converted into general units
                        }
                        // Indexes 1 to 7 of As are copied and index 0 is left alone. As is
                        // overwritten on every computed row, so after the loop it holds the last
                        // computed row.
                        for (int i = 1; i < 8; i++)
                        {
                            _shearWallModel.OutputVariables.As[i] = interactionModel.AS[i];
                        }
                    }

                    // Demand over design capacity at MomentStep: Mux 800, Mn 1500 and phi 0.9 give
                    // 800 / 1350 = 0.593.
                    _shearWallModel.Calculations.MomentRatio[CombNum] = _shearWallModel.OutputVariables.Mux[CombNum, _shearWallModel.OutputVariables.MomentStep] / (_shearWallModel.OutputVariables.Mn_atPu[CombNum] * _shearWallModel.OutputVariables.Phi_atPu[CombNum]);
                } // CombNum

                // Row 0 is skipped and the largest ratio from row 1 up wins, with ties keeping the
                // earlier row. This replaces the MomentIndex found during load factoring. If no
                // ratio is above 0, the earlier MomentIndex stays.
                for (CombNum = 1; CombNum < _shearWallModel.Calculations.NumberOfCombs + 1; CombNum++)
                {
                    if (_shearWallModel.Calculations.MomentRatio[CombNum] > MomentRatioMax)
                    {
                        MomentRatioMax = _shearWallModel.Calculations.MomentRatio[CombNum];
                        _shearWallModel.OutputVariables.MomentIndex = CombNum;
                    }
                }

                // Pre-combined loads always report row 0 as controlling, whatever the ratios are.
                if (_shearWallModel.Loads.PreCombined == "y")
                {
                    _shearWallModel.OutputVariables.MomentIndex = 0;
                }

                // Combo numbers match the Pu rows, so index 0 returns the user-defined label.
                controllingComb = _shearWallModel.CombinationsVariables.Combo[_shearWallModel.OutputVariables.MomentIndex];
                // The characteristic points below are all taken at rotation 0.
                _shearWallModel.OutputVariables.RotationAngleMax = 0;
                interactionModel.RotationAngle = _shearWallModel.OutputVariables.RotationAngleMax;
                // K_P08 is the K where the force reaches P0_Factor * Po with phi 1. Pn_P08 stores
                // that target directly, while the sums and Mn_P08 come from the point evaluated at
                // K_P08.
                _shearWallModel.OutputVariables.K_P08 = interactionModel.FindK(0.1, 5, _shearWallModel.OutputVariables.P0_Factor * _shearWallModel.OutputVariables.Po, 1);
                interactionModel.InteractionPoint(_shearWallModel.OutputVariables.K_P08);
                _shearWallModel.OutputVariables.Fs_P08 = interactionModel.SteelForceSum;
                _shearWallModel.OutputVariables.Ms_P08 = interactionModel.SteelMomentSum / _shearWallModel.UnitsVariables.UnitDivider;
                _shearWallModel.OutputVariables.Fc_P08 = interactionModel.ConcForceSum;
                _shearWallModel.OutputVariables.Mc_P08 = interactionModel.ConcMomentSum / _shearWallModel.UnitsVariables.UnitDivider;
                _shearWallModel.OutputVariables.Pn_P08 = _shearWallModel.OutputVariables.P0_Factor * _shearWallModel.OutputVariables.Po;
                _shearWallModel.OutputVariables.Mn_P08 = interactionModel.Moment;
                _shearWallModel.OutputVariables.K_fs0 = 1; // Used for pure moment, fs = 0
                interactionModel.InteractionPoint(_shearWallModel.OutputVariables.K_fs0);
                _shearWallModel.OutputVariables.Fs_fs0 = interactionModel.SteelForceSum;
                _shearWallModel.OutputVariables.Ms_fs0 = interactionModel.SteelMomentSum / _shearWallModel.UnitsVariables.UnitDivider;
                _shearWallModel.OutputVariables.Fc_fs0 = interactionModel.ConcForceSum;
                _shearWallModel.OutputVariables.Mc_fs0 = interactionModel.ConcMomentSum / _shearWallModel.UnitsVariables.UnitDivider;
                _shearWallModel.OutputVariables.Pn_fs0 = interactionModel.Force;
                _shearWallModel.OutputVariables.Mn_fs0 = interactionModel.Moment;
                // Half-yield point: 0.5 * 60 / 29000 = 0.00103, so K is 0.003 / 0.00403 = 0.744.
                _shearWallModel.OutputVariables.K_fs05 = _shearWallModel.Materials.ConcreteStrainLimit / (0.5 * _shearWallModel.Materials.Fy / _shearWallModel.OutputVariables.Es + _shearWallModel.Materials.ConcreteStrainLimit);
                interactionModel.InteractionPoint(_shearWallModel.OutputVariables.K_fs05);
                _shearWallModel.OutputVariables.Fs_fs05 = interactionModel.SteelForceSum;
                _shearWallModel.OutputVariables.Ms_fs05 = interactionModel.SteelMomentSum / _shearWallModel.UnitsVariables.UnitDivider;
                _shearWallModel.OutputVariables.Fc_fs05 = interactionModel.ConcForceSum;
                _shearWallModel.OutputVariables.Mc_fs05 = interactionModel.ConcMomentSum / _shearWallModel.UnitsVariables.UnitDivider;
                _shearWallModel.OutputVariables.Pn_fs05 = interactionModel.Force;
                _shearWallModel.OutputVariables.Mn_fs05 = interactionModel.Moment;

                // Balanced Point
                _shearWallModel.OutputVariables.K_Balanced = _shearWallModel.Materials.ConcreteStrainLimit / (_shearWallModel.Materials.Fy / _shearWallModel.OutputVariables.Es + _shearWallModel.Materials.ConcreteStrainLimit);
                // The balanced point is recomputed at rotation 0 with the same K formula as the
                // combination loop, this time storing its force and moment sums.
                interactionModel.InteractionPoint(_shearWallModel.OutputVariables.K_Balanced);
                _shearWallModel.OutputVariables.Fs_Balanced = interactionModel.SteelForceSum;
                _shearWallModel.OutputVariables.Ms_Balanced = interactionModel.SteelMomentSum / _shearWallModel.UnitsVariables.UnitDivider;
                _shearWallModel.OutputVariables.Fc_Balanced = interactionModel.ConcForceSum;
                _shearWallModel.OutputVariables.Mc_Balanced = interactionModel.ConcMomentSum / _shearWallModel.UnitsVariables.UnitDivider;
                _shearWallModel.OutputVariables.Pn_Balanced = interactionModel.Force;
                _shearWallModel.OutputVariables.Mn_Balanced = interactionModel.Moment;

                // ACI 318-19: Distance to centroid the tension bars is used if this limit is lower.
                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-19") { _shearWallModel.OutputVariables.K_Es005 = _shearWallModel.Materials.ConcreteStrainLimit / (_shearWallModel.Materials.ConcreteStrainLimit + _shearWallModel.Materials.Fy / _shearWallModel.OutputVariables.Es + 0.003); }
                else { _shearWallModel.OutputVariables.K_Es005 = _shearWallModel.Materials.ConcreteStrainLimit / (_shearWallModel.Materials.ConcreteStrainLimit + 0.005); }

                // Tension-limit point at rotation 0, using the K_Es005 computed just above.
                interactionModel.InteractionPoint(_shearWallModel.OutputVariables.K_Es005);
                _shearWallModel.OutputVariables.Fs_Es005 = interactionModel.SteelForceSum;
                _shearWallModel.OutputVariables.Ms_Es005 = interactionModel.SteelMomentSum / _shearWallModel.UnitsVariables.UnitDivider;
                _shearWallModel.OutputVariables.Fc_Es005 = interactionModel.ConcForceSum;
                _shearWallModel.OutputVariables.Mc_Es005 = interactionModel.ConcMomentSum / _shearWallModel.UnitsVariables.UnitDivider;
                _shearWallModel.OutputVariables.Pn_Es005 = interactionModel.Force;
                _shearWallModel.OutputVariables.Mn_Es005 = interactionModel.Moment;
                // K_P0 is the K where the force is 0 with phi 1, which gives pure bending. Pn_P05
                // and Mn_P05 come from half of that K.
                _shearWallModel.OutputVariables.K_P0 = interactionModel.FindK(0.002, 0.5, 0, 1);
                interactionModel.InteractionPoint(_shearWallModel.OutputVariables.K_P0);
                _shearWallModel.OutputVariables.Ms_P0 = interactionModel.SteelMomentSum / _shearWallModel.UnitsVariables.UnitDivider;
                _shearWallModel.OutputVariables.Mc_P0 = interactionModel.ConcMomentSum / _shearWallModel.UnitsVariables.UnitDivider;
                _shearWallModel.OutputVariables.Mn_P0 = interactionModel.Moment;
                interactionModel.InteractionPoint(0.5 * _shearWallModel.OutputVariables.K_P0);
                _shearWallModel.OutputVariables.Pn_P05 = interactionModel.Force;
                _shearWallModel.OutputVariables.Mn_P05 = interactionModel.Moment;
                {
                    {
                        // Seven curves at 0, 15 and so on up to 90 degrees fill columns 0 to 6 of
                        // the graph tables. The steel inertia after the 0 degree curve is kept as
                        // the X value, and after the 90 degree curve as the Y value.
                        for (CombNum = 0; CombNum < 7; CombNum++)
                        {
                            interactionModel.RotationAngle = 15 * CombNum;
                            InteractionGraph(_shearWallModel, interactionModel, CombNum); // Create series points for interaction graph
                            if (CombNum == 0)
                            {
                                _shearWallModel.OutputVariables.SteelInertiaSum_X = interactionModel.SteelInertiaSum;
                            }
                            if (CombNum == 6)
                            {
                                _shearWallModel.OutputVariables.SteelInertiaSum_Y = interactionModel.SteelInertiaSum;
                            }
                        }
                    }
                    // Column 8 holds a curve at the user's graph angle; column 7 is not written
                    // here. RotationAngle stays at that angle for the points that follow.
                    interactionModel.RotationAngle = _shearWallModel.GraphVariables.RotationAngleGraph;
                    InteractionGraph(_shearWallModel, interactionModel, 8); // Create series points for interaction graph, U2 plane
                }
                // Add points for pure moment, fs=0
                _shearWallModel.OutputVariables.K_fs0 = 1; // Used for pure moment, fs = 0
                // These _Graph points reuse K values from the rotation 0 points but are evaluated
                // at the graph angle left by the last InteractionGraph call. They can therefore
                // differ from the rotation 0 results above.
                interactionModel.InteractionPoint(_shearWallModel.OutputVariables.K_fs0);
                _shearWallModel.OutputVariables.Pn_fs0_Graph = interactionModel.Force;
                _shearWallModel.OutputVariables.Mn_fs0_Graph = interactionModel.Moment;

                _shearWallModel.OutputVariables.K_fs05 = _shearWallModel.Materials.ConcreteStrainLimit / (0.5 * _shearWallModel.Materials.Fy / _shearWallModel.OutputVariables.Es + _shearWallModel.Materials.ConcreteStrainLimit);
                interactionModel.InteractionPoint(_shearWallModel.OutputVariables.K_fs05);
                _shearWallModel.OutputVariables.Pn_fs05_Graph = interactionModel.Force;
                _shearWallModel.OutputVariables.Mn_fs05_Graph = interactionModel.Moment;

                // Balanced Point
                interactionModel.InteractionPoint(_shearWallModel.OutputVariables.K_Balanced);
                _shearWallModel.OutputVariables.Pn_Balanced_Graph = interactionModel.Force;
                _shearWallModel.OutputVariables.Mn_Balanced_Graph = interactionModel.Moment;

                // Set after the graph loop because every InteractionGraph call resets
                // PhiPn_tension to 0.1. A Pn_tension of 1800 gives 1620.
                _shearWallModel.OutputVariables.PhiPn_tension = _shearWallModel.OutputVariables.Pn_tension * 0.9;
            }
            // Graph curves, END

            // Shear Calcs
            {
                // Per ACI 318-18: 18.10.3.3, not in ACI 318-19
                if (_shearWallModel.Calculations.HeightLengthRatio > 2)
                {
                    // Applies only when HeightLengthRatio is above 2. Up to 6 stories, W_v = 0.9 +
                    // n / 10, where 10F makes the division floating point, so 4 stories give 1.3.
                    // Above 6 stories it is 1.3 + n / 30 capped at 1.8, so 9 stories give 1.6 and
                    // 20 give 1.8. Otherwise W_v is 1.
                    if (_shearWallModel.Geometry.NumberOfStories <= 6)
                    {
                        _shearWallModel.Calculations.W_v = 0.9 + _shearWallModel.Geometry.NumberOfStories / 10F;
                    }
                    else
                    {
                        _shearWallModel.Calculations.W_v = Math.Min(1.8, 1.3 + _shearWallModel.Geometry.NumberOfStories / 30F);
                    }
                }
                else
                {
                    _shearWallModel.Calculations.W_v = 1;
                }
                // Per ACI 318-18: 18.10.3.3, not in ACI 318-19, END

                for (CombNum = 0; CombNum < _shearWallModel.Calculations.NumberOfCombs + 1; CombNum++)
                {
                    // Above a ratio of 1.5, Omega_v is 1.15 times the nominal moment over the
                    // moment at ShearStep, floored at 1.5. Math.Max(1, ...) keeps small or
                    // negative moments from inflating the ratio. Mn 1500 and Mux 800 give 2.156.
                    if (_shearWallModel.Calculations.HeightLengthRatio > 1.5)
                    {
                        _shearWallModel.OutputVariables.Omega_v[CombNum] = Math.Max(_shearWallModel.OutputVariables.Mn_atPu[CombNum] * 1.15 / Math.Max(1, _shearWallModel.OutputVariables.Mux[CombNum, _shearWallModel.Calculations.ShearStep]), 1.5);
                    }
                    else
                    {
                        _shearWallModel.OutputVariables.Omega_v[CombNum] = 1;
                    }

                    // Amplified shear is capped at three times the combined shear. Omega_v 2.156,
                    // W_v 1.3 and Vuy 100 give 280.3, which is under the 300 cap.
                    _shearWallModel.OutputVariables.Ve[CombNum] = Math.Min(_shearWallModel.OutputVariables.Omega_v[CombNum] * _shearWallModel.Calculations.W_v * _shearWallModel.OutputVariables.Vuy[CombNum, _shearWallModel.Calculations.ShearStep], 3 * _shearWallModel.OutputVariables.Vuy[CombNum, _shearWallModel.Calculations.ShearStep]);
                }

                // ACI 318-19: 18.10.4.2
                if (_shearWallModel.Calculations.HeightLengthRatio <= 1.5)
                {
                    // Alpha_c is 3 up to a ratio of 1.5, 2 from a ratio of 2 upward, and linear in
                    // between, so a ratio of 1.75 gives 2.5.
                    _shearWallModel.Calculations.Alpha_c = 3;
                }
                else if (_shearWallModel.Calculations.HeightLengthRatio < 2)
                {
                    _shearWallModel.Calculations.Alpha_c = 6 - 2 * _shearWallModel.Calculations.HeightLengthRatio;
                }
                else
                {
                    _shearWallModel.Calculations.Alpha_c = 2;
                }
                // ACI 318-19: 18.10.4.2, END
                // And ACI 318-18: 18.10.4.1
                if (_shearWallModel.UnitsVariables.Units == "us")
                {
                    // Nominal shear is the concrete term plus horizontal steel, times Acv. In us
                    // with Alpha_c 2, Fc 4, RhoHorWeb 0.0043 and Fy 60, it is (0.1265 + 0.258) *
                    // 2880 = 1107. The si and last branches divide by 10 and 1000, matching the
                    // force scaling used for Po.
                    _shearWallModel.Calculations.Vn = (_shearWallModel.Calculations.Alpha_c * Math.Sqrt(_shearWallModel.Materials.Fc * 1000) / 1000 + _shearWallModel.OutputVariables.RhoHorWeb * _shearWallModel.Materials.Fy) * _shearWallModel.Calculations.Acv;
                }
                else if (_shearWallModel.UnitsVariables.Units == "si")
                {
                    _shearWallModel.Calculations.Vn = (0.083 * _shearWallModel.Calculations.Alpha_c * Math.Sqrt(_shearWallModel.Materials.Fc) + _shearWallModel.OutputVariables.RhoHorWeb * _shearWallModel.Materials.Fy) / 10 * _shearWallModel.Calculations.Acv;
                }
                else
                {
                    _shearWallModel.Calculations.Vn = (0.27 * _shearWallModel.Calculations.Alpha_c * Math.Sqrt(_shearWallModel.Materials.Fc) + _shearWallModel.OutputVariables.RhoHorWeb * _shearWallModel.Materials.Fy) / 1000 * _shearWallModel.Calculations.Acv;
                }
                // And ACI 318-18: 18.10.4.1, END

                // ACI 318-18/19: 18.10.4.4
                if (_shearWallModel.UnitsVariables.Units == "us")
                {
                    // Phi_shear is read from the model as it stands and is not assigned in this
                    // method. In us with phi 0.75, Fc 4 and Acv 2880, the cap is 0.75 * 8 * 0.0632
                    // * 2880 = 1093.
                    _shearWallModel.Calculations.PhiVn_Max = _shearWallModel.Calculations.Phi_shear * 8 * Math.Sqrt(_shearWallModel.Materials.Fc * 1000) / 1000 * _shearWallModel.Calculations.Acv;
                }
                else if (_shearWallModel.UnitsVariables.Units == "si")
                {
                    _shearWallModel.Calculations.PhiVn_Max = _shearWallModel.Calculations.Phi_shear * .66 * Math.Sqrt(_shearWallModel.Materials.Fc) / 10 * _shearWallModel.Calculations.Acv;
                }
                else
                {
                    _shearWallModel.Calculations.PhiVn_Max = _shearWallModel.Calculations.Phi_shear * 2.12 * Math.Sqrt(_shearWallModel.Materials.Fc) / 1000 * _shearWallModel.Calculations.Acv;
                }
                // ACI 318-18/19: 18.10.4.4, END
            }
            // Shear Calcs, END

            // Boundary Element Required, Special Boundary Element Special Reinforcement Details for Ductility
            {
                // CMax first tracks the largest extreme fibre stress and is then replaced by a
                // compression depth, so its meaning changes partway through this block.
                // BoundaryRequired counts the rows over the stress limit.
                _shearWallModel.Calculations.CMax = 0;
                _shearWallModel.Calculations.BoundaryRequired = 0;

                for (CombNum = 0; CombNum < _shearWallModel.Calculations.NumberOfCombs + 1; CombNum++)
                {
                    if (_shearWallModel.UnitsVariables.Units == "us")
                    {
                        // Extreme fibre stress is P / A plus M * c / I, with the moment scaled by
                        // UnitDivider and c taken as the centroid distance. The si and last
                        // branches multiply by 10 and 1000 to match Fc. For example, Pu 500,
                        // WallArea 2880, a scaled moment of 9600, Centroid 120 and WallInertia_X
                        // 13,824,000 give 0.174 + 0.083 = 0.257.
                        _shearWallModel.Calculations.Fcu[CombNum] = _shearWallModel.OutputVariables.Pu[CombNum, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.Calculations.WallArea + _shearWallModel.OutputVariables.Mux[CombNum, _shearWallModel.OutputVariables.MomentStep] * _shearWallModel.UnitsVariables.UnitDivider * _shearWallModel.Calculations.Centroid / _shearWallModel.Calculations.WallInertia_X;
                    }
                    else if (_shearWallModel.UnitsVariables.Units == "si")
                    {
                        _shearWallModel.Calculations.Fcu[CombNum] = (_shearWallModel.OutputVariables.Pu[CombNum, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.Calculations.WallArea + _shearWallModel.OutputVariables.Mux[CombNum, _shearWallModel.OutputVariables.MomentStep] * _shearWallModel.UnitsVariables.UnitDivider * _shearWallModel.Calculations.Centroid / _shearWallModel.Calculations.WallInertia_X) * 10;
                    }
                    else
                    {
                        _shearWallModel.Calculations.Fcu[CombNum] = (_shearWallModel.OutputVariables.Pu[CombNum, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.Calculations.WallArea + _shearWallModel.OutputVariables.Mux[CombNum, _shearWallModel.OutputVariables.MomentStep] * _shearWallModel.UnitsVariables.UnitDivider * _shearWallModel.Calculations.Centroid / _shearWallModel.Calculations.WallInertia_X) * 1000;
                    }
                }

                for (CombNum = 1; CombNum < _shearWallModel.Calculations.NumberOfCombs + 1; CombNum++)
                {
                    // The limit is 0.2 * Fc, which is 0.8 for Fc 4, so the 0.257 stress above does
                    // not count. Only rows 1 to NumberOfCombs are checked here.
                    if (_shearWallModel.Calculations.Fcu[CombNum] > 0.2 * _shearWallModel.Materials.Fc)
                    {
                        _shearWallModel.Calculations.BoundaryRequired += 1;
                    }

                    // CMaxIndex follows the highest stress. If no row has a positive stress, it
                    // keeps its earlier value.
                    if (_shearWallModel.Calculations.CMax < _shearWallModel.Calculations.Fcu[CombNum])
                    {
                        _shearWallModel.Calculations.CMax = _shearWallModel.Calculations.Fcu[CombNum];
                        _shearWallModel.Calculations.CMaxIndex = CombNum;
                    }
                }

                // Pre-combined loads add row 0 to the count and force CMaxIndex to 0, on top of
                // any rows from 1 upward that already counted.
                if (_shearWallModel.Loads.PreCombined == "y")
                {
                    if (_shearWallModel.Calculations.Fcu[0] > 0.2 * _shearWallModel.Materials.Fc)
                    {
                        _shearWallModel.Calculations.BoundaryRequired += 1;
                    }
                    _shearWallModel.Calculations.CMaxIndex = 0;
                }
                // Compression depth for the governing row is its K times the scaled wall length: K
                // 0.25 and a length of 240 give 60.
                _shearWallModel.Calculations.CMax = _shearWallModel.OutputVariables.K_atPu[_shearWallModel.Calculations.CMaxIndex] * _shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider;

                // Any row over the stress limit triggers the boundary detailing below. Otherwise
                // only the hoop, hook and spacing checks run.
                if (_shearWallModel.Calculations.BoundaryRequired > 0)
                {
                    // ACI 318-18 Condition
                    if (_shearWallModel.Calculations.HeightLengthRatio >= 2 && _shearWallModel.Calculations.CMax / (_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider) >= 0.375)
                    {
                        // Height / 16, floored at 12 * InchConverter (30.48 outside us), applies
                        // when HeightLengthRatio is 2 or more and CMax is at least 0.375 of the
                        // length. A scaled unsupported height of 144 gives 9, which is raised to
                        // 12.
                        _shearWallModel.Calculations.BoundaryWidthReqd = Math.Max(_shearWallModel.Geometry.UnsupportedHeight * _shearWallModel.UnitsVariables.UnitDivider / 16, 12 * _shearWallModel.Calculations.InchConverter);
                    }
                    else
                    {
                        _shearWallModel.Calculations.BoundaryWidthReqd = _shearWallModel.Geometry.UnsupportedHeight * _shearWallModel.UnitsVariables.UnitDivider / 16; // ACI 318-18/19: 18.10.6.5b, 11.9.11
                    }

                    // Required boundary length is the larger of CMax minus a tenth of the length
                    // and half of CMax: CMax 60 and length 240 give max(36, 30) = 36.
                    _shearWallModel.Calculations.BoundaryLengthReqd = Math.Max(_shearWallModel.Calculations.CMax - .1 * _shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider, _shearWallModel.Calculations.CMax / 2); // ACI 318-18: 18.10.6.4, ACI 318-19: 11.9.8

                    _shearWallModel.Calculations.HorSpacingMax_hx = Math.Min(14 * _shearWallModel.Calculations.InchConverter, 2 * _shearWallModel.Geometry.BoundaryWidth / 3); // Lesser of 14" or 2/3 of boundary width

                    // Leg spacing on each face is one bar spacing when every bar is supported and
                    // two otherwise, and the larger face controls hx. With spacings 2.875 and
                    // 5.875 and alternate bars supported, hx is 11.75.
                    if (_shearWallModel.Geometry.SupportEveryTB_Bar == "y")
                    {
                        _shearWallModel.Calculations.HorSpacing_hx1 = _shearWallModel.Calculations.LongBarTB_Spacing;
                    }
                    else
                    {
                        _shearWallModel.Calculations.HorSpacing_hx1 = 2 * _shearWallModel.Calculations.LongBarTB_Spacing;
                    }

                    if (_shearWallModel.Geometry.SupportEveryLR_Bar == "y")
                    {
                        _shearWallModel.Calculations.HorSpacing_hx2 = _shearWallModel.Calculations.LongBarLR_Spacing;
                    }
                    else
                    {
                        _shearWallModel.Calculations.HorSpacing_hx2 = 2 * _shearWallModel.Calculations.LongBarLR_Spacing;
                    }

                    _shearWallModel.Calculations.HorSpacing_hx = Math.Max(_shearWallModel.Calculations.HorSpacing_hx1, _shearWallModel.Calculations.HorSpacing_hx2);

                    // Db_Factor drops from 6 to 5 to 4 as Fy rises, with cut-offs of 70 and 90 in
                    // us, 500 and 600 in si, and 5000 and 6000 in the last branch. Fy 60 gives 6.
                    // The vertical spacing is then the smallest of a third of the width and of the
                    // length, Db_Factor long bar diameters, 6 * InchConverter and the hx-based
                    // limit.
                    if (_shearWallModel.UnitsVariables.Units == "us")
                    {
                        if (_shearWallModel.Materials.Fy < 70)
                        {
                            _shearWallModel.Calculations.Db_Factor = 6;
                        }
                        else if (_shearWallModel.Materials.Fy < 90)
                        {
                            _shearWallModel.Calculations.Db_Factor = 5;
                        }
                        else
                        {
                            _shearWallModel.Calculations.Db_Factor = 4;
                        }
                    }
                    else if (_shearWallModel.UnitsVariables.Units == "si")
                    {
                        if (_shearWallModel.Materials.Fy < 500)
                        {
                            _shearWallModel.Calculations.Db_Factor = 6;
                        }
                        else if (_shearWallModel.Materials.Fy < 600)
                        {
                            _shearWallModel.Calculations.Db_Factor = 5;
                        }
                        else
                        {
                            _shearWallModel.Calculations.Db_Factor = 4;
                        }
                    }
                    else
                    {
                        if (_shearWallModel.Materials.Fy < 5000)
                        {
                            _shearWallModel.Calculations.Db_Factor = 6;
                        }
                        else if (_shearWallModel.Materials.Fy < 6000)
                        {
                            _shearWallModel.Calculations.Db_Factor = 5;
                        }
                        else
                        {
                            _shearWallModel.Calculations.Db_Factor = 4;
                        }
                    }

                    // ACI 318-19: 18.10.6.5(f)
                    _shearWallModel.Calculations.VertSpacingMax_s = Math.Min(Math.Min(Math.Min(Math.Min(_shearWallModel.Geometry.BoundaryWidth / 3, _shearWallModel.Geometry.BoundaryLength / 3), _shearWallModel.Calculations.Db_Factor * _shearWallModel.OutputVariables.LongBarDiameter), 6 * _shearWallModel.Calculations.InchConverter), 4 * _shearWallModel.Calculations.InchConverter + (14 * _shearWallModel.Calculations.InchConverter - _shearWallModel.Calculations.HorSpacing_hx) / 3);

                    // Hoop core dimensions are the boundary length and width less two covers: 24
                    // and 12 with cover 1.5 give 21 and 9.
                    _shearWallModel.Calculations.HoopLength_bc1 = _shearWallModel.Geometry.BoundaryLength - 2 * _shearWallModel.Geometry.ClearCoverBoundary;
                    // Ash_Reqd is the larger of a gross-to-core area term and a plain core term,
                    // both multiplied by TiesSpacing, core width and Fc / Fy. With spacing 4, area
                    // 288, a 21 by 9 core, Fc 4 and Fy 60, it is 0.3 * 4 * 9 * (288 / 189 - 1) * 4
                    // / 60 = 0.377 against 0.216, so 0.377.
                    _shearWallModel.Calculations.HoopWidth_bc2 = _shearWallModel.Geometry.BoundaryWidth - 2 * _shearWallModel.Geometry.ClearCoverBoundary;
                    // ACI 318-19: 18.10.6.5(j)(iv)
                    _shearWallModel.Calculations.Ash_Reqd = Math.Max(0.3 * _shearWallModel.Geometry.TiesSpacing * (_shearWallModel.Calculations.HoopWidth_bc2) * (_shearWallModel.OutputVariables.BoundaryArea / (_shearWallModel.Calculations.HoopLength_bc1 * _shearWallModel.Calculations.HoopWidth_bc2) - 1) * _shearWallModel.Materials.Fc / _shearWallModel.Materials.Fy, 0.09 * _shearWallModel.Geometry.TiesSpacing * _shearWallModel.Calculations.HoopWidth_bc2 * _shearWallModel.Materials.Fc / _shearWallModel.Materials.Fy);
                    // ACI 318-19: 18.10.6.5(j)(iv), END
                }
                else
                {
                    // Without special boundaries, hoops are required when BoundaryRho exceeds a
                    // limit inversely proportional to Fy: 400 / 60000 = 0.00667 in us, 2.8 / 420 =
                    // 0.00667 in si and 28 / 4200 = 0.00667 in the last branch.
                    if (_shearWallModel.UnitsVariables.Units == "us")
                    {
                        if (_shearWallModel.OutputVariables.BoundaryRho > 400 / (_shearWallModel.Materials.Fy * 1000))
                        {
                            _shearWallModel.Calculations.HoopsRequired = "y"; // ACI 318-19: 18.10.6.6
                        }
                        else
                        {
                            _shearWallModel.Calculations.HoopsRequired = "n";
                        }

                        // End hooks are flagged when the shear at ShearIndex and ShearStep reaches
                        // the root of Fc times Acv, which is 182.1 for Fc 4 and Acv 2880.
                        if (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] >= Math.Sqrt(_shearWallModel.Materials.Fc * 1000) * _shearWallModel.Calculations.Acv / 1000)
                        {
                            _shearWallModel.Calculations.UseEndHooks = "y";
                        }
                        else
                        {
                            _shearWallModel.Calculations.UseEndHooks = "n"; // ACI 318-19: 18.10.6.7
                        }
                    }
                    else if (_shearWallModel.UnitsVariables.Units == "si")
                    {
                        if (_shearWallModel.OutputVariables.BoundaryRho > 2.8 / _shearWallModel.Materials.Fy)
                        {
                            _shearWallModel.Calculations.HoopsRequired = "y"; // ACI 318-19: 18.10.6.6
                        }
                        else
                        {
                            _shearWallModel.Calculations.HoopsRequired = "n";
                        }

                        if (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] >= 0.083 * Math.Sqrt(_shearWallModel.Materials.Fc) * _shearWallModel.Calculations.Acv / 10)
                        {
                            _shearWallModel.Calculations.UseEndHooks = "y";
                        }
                        else
                        {
                            _shearWallModel.Calculations.UseEndHooks = "n"; // ACI 318-19: 18.10.6.7
                        }
                    }
                    else
                    {
                        if (_shearWallModel.OutputVariables.BoundaryRho > 28 / _shearWallModel.Materials.Fy)
                        {
                            _shearWallModel.Calculations.HoopsRequired = "y"; // ACI 318-19: 18.10.6.6
                        }
                        else
                        {
                            _shearWallModel.Calculations.HoopsRequired = "n";
                        }

                        if (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] >= 0.27 * Math.Sqrt(_shearWallModel.Materials.Fc) * _shearWallModel.Calculations.Acv / 1000)
                        {
                            _shearWallModel.Calculations.UseEndHooks = "y";
                        }
                        else
                        {
                            _shearWallModel.Calculations.UseEndHooks = "n"; // ACI 318-19: 18.10.6.7
                        }
                    }

                    // Vertical spacing limits are six and eight long bar diameters, capped at 6
                    // and 8 times InchConverter. A 1.0 bar gives 6 and 8, and a 0.75 bar gives 4.5
                    // and 6.
                    _shearWallModel.Calculations.VertSpacingMax_s1 = Math.Min(6 * _shearWallModel.OutputVariables.LongBarDiameter, 6 * _shearWallModel.Calculations.InchConverter);
                    _shearWallModel.Calculations.VertSpacingMax_s2 = Math.Min(8 * _shearWallModel.OutputVariables.LongBarDiameter, 8 * _shearWallModel.Calculations.InchConverter);
                }

                // Hoop extension is the larger of WallLength and the moment over four times the
                // shear at the shear-controlling row and step. The 0.1 floor keeps zero or
                // negative shear from dividing by zero. Mux 800 and Vuy 100 give 2, so a
                // WallLength of 20 controls.
                _shearWallModel.Calculations.Extend_s1 = Math.Max(_shearWallModel.Geometry.WallLength, _shearWallModel.OutputVariables.Mux[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] / Math.Max(0.1, 4 * _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]));
                // When Mux/Vuy < smaller of the values, extension of hoops near the mislabeled shear wall is required for the full length above and below.
                // Depending on the length, it may be achieved by doubling hoops. Otherwise, use smaller re-bars for boundary reinforcement. Consider two smaller dia. also.
                // ACI 318-19: 18.10.6.3(a)
            }
            // Boundary element required, Special Boundary Element Special Reinforcement Details for Ductility, END
        }

        /// <summary>
        /// Fills column angle of the K, Pn, Mn and Phi tables with 16 points at the rotation
        /// already set on the interaction object; angle is used as a column index (0 to 6 and 8
        /// from Calcs). It also sets K_P08, K_P0, MnMax, PhiMnMax and PhiPo on the model, so after
        /// Calcs these hold the values from the last call.
        /// </summary>
        private void InteractionGraph(ShearWallModel _shearWallModel, Interaction.Interaction interaction, int angle) // Create series points for interaction graph
        {           
            // Reset on every call, so MnMax and PhiMnMax cover only the current curve.
            _shearWallModel.OutputVariables.MnMax = _shearWallModel.OutputVariables.PhiMnMax = _shearWallModel.OutputVariables.PhiPo = _shearWallModel.OutputVariables.PhiPn_tension = 0.1; // Should make sure the curves don't go through the origin
            // Both K bounds are found again at the current rotation, so each curve spans its own
            // range from zero force up to the capped axial force.
            _shearWallModel.OutputVariables.K_P08 = interaction.FindK(0.1, 5, _shearWallModel.OutputVariables.P0_Factor * _shearWallModel.OutputVariables.Po, 1);
            _shearWallModel.OutputVariables.K_P0 = interaction.FindK(0.002, 0.5, 0, 1);
            // K rises in 15 equal steps from K_P0 at i = 0 to K_P08 at i = 15, so bounds 0.1 and
            // 1.6 give 0.1, 0.2 and so on up to 1.6.
            for (int i = 0; i < 16; i++)
            {
                _shearWallModel.OutputVariables.K[i, angle] = _shearWallModel.OutputVariables.K_P0 + (_shearWallModel.OutputVariables.K_P08 - _shearWallModel.OutputVariables.K_P0) / 15 * i;
                interaction.InteractionPoint(_shearWallModel.OutputVariables.K[i, angle]);
                _shearWallModel.OutputVariables.Pn[i, angle] = interaction.Force;
                _shearWallModel.OutputVariables.Mn[i, angle] = interaction.Moment;
                _shearWallModel.OutputVariables.Phi[i, angle] = interaction.PhiFactor;
                if (_shearWallModel.OutputVariables.MnMax < _shearWallModel.OutputVariables.Mn[i, angle])
                {
                    _shearWallModel.OutputVariables.MnMax = _shearWallModel.OutputVariables.Mn[i, angle];
                }
                if (_shearWallModel.OutputVariables.PhiMnMax < _shearWallModel.OutputVariables.Phi[i, angle] * _shearWallModel.OutputVariables.Mn[i, angle])
                {
                    _shearWallModel.OutputVariables.PhiMnMax = _shearWallModel.OutputVariables.Phi[i, angle] * _shearWallModel.OutputVariables.Mn[i, angle];
                }
            }
            // The end forces are pinned to exactly zero and to the capped axial force, overriding
            // the computed values. Their moments and phi stay as computed.
            _shearWallModel.OutputVariables.Pn[0, angle] = 0;
            _shearWallModel.OutputVariables.Pn[15, angle] = _shearWallModel.OutputVariables.P0_Factor * _shearWallModel.OutputVariables.Po;
            // PhiPo uses the full Po with the phi of the top point, not the capped force.
            _shearWallModel.OutputVariables.PhiPo = _shearWallModel.OutputVariables.Po * _shearWallModel.OutputVariables.Phi[15, angle];
        }

        /// <summary>
        /// Copies the code, seismic and user-defined factor settings into CombDlg and lets it build
        /// the factor table. It then writes a readable label for each of the 12 factor rows and
        /// counts the combinations Calcs iterates over.
        /// </summary>
        public void LoadCombinations(ShearWallModel _shearWallModel)
        {
            _shearWallModel.Calculations.CombDlg.CombinationsCode = _shearWallModel.CriteriaVariables.CombinationsCode;
            _shearWallModel.Calculations.CombDlg.SeismicProvisions = _shearWallModel.Loads.SeismicProvisions;
            _shearWallModel.Calculations.CombDlg.Sds = _shearWallModel.Loads.Sds;
            _shearWallModel.Calculations.CombDlg.Rho = _shearWallModel.Loads.Redundancy_Rho;
            // OmegaZero is fixed at 1 here instead of being read from the model.
            _shearWallModel.Calculations.CombDlg.OmegaZero = 1;
            _shearWallModel.Calculations.CombDlg.F1 = _shearWallModel.CombinationsVariables.F1;
            _shearWallModel.Calculations.CombDlg.F1 = _shearWallModel.CombinationsVariables.F1;
            _shearWallModel.Calculations.CombDlg.ServiceFactors_UserDefined = _shearWallModel.CombinationsVariables.ServiceFactors_UserDefined;
            _shearWallModel.Calculations.CombDlg.FactoredFactors_UserDefined = _shearWallModel.CombinationsVariables.FactoredFactors_UserDefined;
            // Populate runs before AssignValues, and the factor table is read straight after both.
            _shearWallModel.Calculations.CombDlg.Populate();
            _shearWallModel.Calculations.CombDlg.AssignValues();
            // Label 0 pairs with row 0 of the load arrays, which is the pre-combined case.
            _shearWallModel.CombinationsVariables.Combo[0] = "User-defined";
            // A term is omitted when its factor is 0, shown as a bare letter when the factor is 1,
            // and otherwise prefixed by the factor in "0.0##" format; only the dead term has no
            // leading plus. Factors 1.2, 1.6, 0.5, 0, 0, 0 give "1.2D+1.6L+0.5Lr", and 0.9, 0, 0,
            // 0, 1, 0 give "0.9D+W". A row with a zero dead factor starts with "+". ToString uses
            // the current culture's decimal separator.
            _shearWallModel.CombinationsVariables.Combo[1] = ((_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 0] != 0) ? (_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 0] == 1) ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[0, 0].ToString("0.0##") + "D" : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 1] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 1] == 1) ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[0, 1].ToString("0.0##") + "L") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 2] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 2] == 1) ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[0, 2].ToString("0.0##") + "Lr") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 3] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 3] == 1) ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[0, 3].ToString("0.0##") + "S") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 4] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 4] == 1) ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[0, 4].ToString("0.0##") + "W") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 5] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 5] == 1) ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[0, 5].ToString("0.0##") + "E") : "");
            // Rows 1 to 11 follow the same pattern, with Combo[k] taking factor row k - 1 to match
            // the Pu rows in Calcs.
            _shearWallModel.CombinationsVariables.Combo[2] = ((_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 0] != 0) ? (_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 0] == 1) ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[1, 0].ToString("0.0##") + "D" : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 1] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 1] == 1) ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[1, 1].ToString("0.0##") + "L") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 2] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 2] == 1) ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[1, 2].ToString("0.0##") + "Lr") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 3] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 3] == 1) ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[1, 3].ToString("0.0##") + "S") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 4] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 4] == 1) ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[1, 4].ToString("0.0##") + "W") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 5] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 5] == 1) ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[1, 5].ToString("0.0##") + "E") : "");
            _shearWallModel.CombinationsVariables.Combo[3] = ((_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 0] != 0) ? (_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 0] == 1) ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[2, 0].ToString("0.0##") + "D" : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 1] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 1] == 1) ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[2, 1].ToString("0.0##") + "L") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 2] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 2] == 1) ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[2, 2].ToString("0.0##") + "Lr") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 3] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 3] == 1) ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[2, 3].ToString("0.0##") + "S") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 4] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 4] == 1) ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[2, 4].ToString("0.0##") + "W") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 5] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 5] == 1) ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[2, 5].ToString("0.0##") + "E") : "");
            _shearWallModel.CombinationsVariables.Combo[4] = ((_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 0] != 0) ? (_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 0] == 1) ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[3, 0].ToString("0.0##") + "D" : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 1] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 1] == 1) ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[3, 1].ToString("0.0##") + "L") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 2] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 2] == 1) ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[3, 2].ToString("0.0##") + "Lr") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 3] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 3] == 1) ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[3, 3].ToString("0.0##") + "S") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 4] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 4] == 1) ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[3, 4].ToString("0.0##") + "W") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 5] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 5] == 1) ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[3, 5].ToString("0.0##") + "E") : "");
            _shearWallModel.CombinationsVariables.Combo[5] = ((_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 0] != 0) ? (_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 0] == 1) ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[4, 0].ToString("0.0##") + "D" : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 1] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 1] == 1) ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[4, 1].ToString("0.0##") + "L") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 2] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 2] == 1) ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[4, 2].ToString("0.0##") + "Lr") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 3] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 3] == 1) ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[4, 3].ToString("0.0##") + "S") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 4] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 4] == 1) ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[4, 4].ToString("0.0##") + "W") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 5] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 5] == 1) ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[4, 5].ToString("0.0##") + "E") : "");
            _shearWallModel.CombinationsVariables.Combo[6] = ((_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 0] != 0) ? (_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 0] == 1) ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[5, 0].ToString("0.0##") + "D" : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 1] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 1] == 1) ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[5, 1].ToString("0.0##") + "L") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 2] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 2] == 1) ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[5, 2].ToString("0.0##") + "Lr") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 3] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 3] == 1) ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[5, 3].ToString("0.0##") + "S") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 4] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 4] == 1) ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[5, 4].ToString("0.0##") + "W") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 5] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 5] == 1) ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[5, 5].ToString("0.0##") + "E") : "");
            _shearWallModel.CombinationsVariables.Combo[7] = ((_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 0] != 0) ? (_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 0] == 1) ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[6, 0].ToString("0.0##") + "D" : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 1] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 1] == 1) ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[6, 1].ToString("0.0##") + "L") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 2] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 2] == 1) ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[6, 2].ToString("0.0##") + "Lr") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 3] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 3] == 1) ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[6, 3].ToString("0.0##") + "S") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 4] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 4] == 1) ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[6, 4].ToString("0.0##") + "W") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 5] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 5] == 1) ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[6, 5].ToString("0.0##") + "E") : "");
            _shearWallModel.CombinationsVariables.Combo[8] = ((_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 0] != 0) ? (_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 0] == 1) ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[7, 0].ToString("0.0##") + "D" : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 1] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 1] == 1) ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[7, 1].ToString("0.0##") + "L") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 2] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 2] == 1) ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[7, 2].ToString("0.0##") + "Lr") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 3] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 3] == 1) ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[7, 3].ToString("0.0##") + "S") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 4] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 4] == 1) ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[7, 4].ToString("0.0##") + "W") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 5] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 5] == 1) ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[7, 5].ToString("0.0##") + "E") : "");
            _shearWallModel.CombinationsVariables.Combo[9] = ((_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 0] != 0) ? (_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 0] == 1) ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[8, 0].ToString("0.0##") + "D" : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 1] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 1] == 1) ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[8, 1].ToString("0.0##") + "L") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 2] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 2] == 1) ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[8, 2].ToString("0.0##") + "Lr") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 3] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 3] == 1) ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[8, 3].ToString("0.0##") + "S") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 4] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 4] == 1) ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[8, 4].ToString("0.0##") + "W") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 5] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 5] == 1) ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[8, 5].ToString("0.0##") + "E") : "");
            _shearWallModel.CombinationsVariables.Combo[10] = ((_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 0] != 0) ? (_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 0] == 1) ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[9, 0].ToString("0.0##") + "D" : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 1] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 1] == 1) ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[9, 1].ToString("0.0##") + "L") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 2] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 2] == 1) ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[9, 2].ToString("0.0##") + "Lr") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 3] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 3] == 1) ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[9, 3].ToString("0.0##") + "S") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 4] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 4] == 1) ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[9, 4].ToString("0.0##") + "W") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 5] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 5] == 1) ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[9, 5].ToString("0.0##") + "E") : "");
            _shearWallModel.CombinationsVariables.Combo[11] = ((_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 0] != 0) ? (_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 0] == 1) ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[10, 0].ToString("0.0##") + "D" : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 1] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 1] == 1) ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[10, 1].ToString("0.0##") + "L") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 2] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 2] == 1) ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[10, 2].ToString("0.0##") + "Lr") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 3] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 3] == 1) ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[10, 3].ToString("0.0##") + "S") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 4] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 4] == 1) ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[10, 4].ToString("0.0##") + "W") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 5] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 5] == 1) ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[10, 5].ToString("0.0##") + "E") : "");
            _shearWallModel.CombinationsVariables.Combo[12] = ((_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 0] != 0) ? (_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 0] == 1) ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[11, 0].ToString("0.0##") + "D" : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 1] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 1] == 1) ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[11, 1].ToString("0.0##") + "L") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 2] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 2] == 1) ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[11, 2].ToString("0.0##") + "Lr") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 3] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 3] == 1) ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[11, 3].ToString("0.0##") + "S") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 4] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 4] == 1) ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[11, 4].ToString("0.0##") + "W") : "") + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 5] != 0) ? "+" + ((_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 5] == 1) ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[11, 5].ToString("0.0##") + "E") : "");

            // Counts factor rows whose dead factor is non-zero; a row with a zero dead factor is
            // not counted even if its other factors are set. Dead factors in rows 0 to 6 and none
            // in rows 7 to 11 give 7.
            _shearWallModel.Calculations.NumberOfCombs = 0;                        

            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfCombs = 1;
            }

            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfCombs += 1;
            }

            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfCombs += 1;
            }

            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfCombs += 1;
            }

            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfCombs += 1;
            }

            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfCombs += 1;
            }

            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfCombs += 1;
            }

            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfCombs += 1;
            }

            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfCombs += 1;
            }

            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfCombs += 1;
            }

            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfCombs += 1;
            }

            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfCombs += 1;
            }

            // Pre-combined loads override the count to 1, so the loops in Calcs cover rows 0 and
            // 1.
            if (_shearWallModel.Loads.PreCombined == "y")
            {
                _shearWallModel.Calculations.NumberOfCombs = 1;
            }
        }
    }
}
