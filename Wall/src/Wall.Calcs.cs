/*
 * Performs the whole out-of-plane design of a concrete or reinforced masonry wall from the values
 * held in _wallModel, and writes nearly every intermediate and final result back into that model.
 * The work runs as one long pipeline. It first derives section and material properties for the
 * chosen unit system, then axial loads and end moments from the roof and second-floor reactions.
 * It then runs a beam analysis of each storey and the parapet at eleven stations per load case,
 * forms factored and service combinations, magnifies moments, builds an axial-moment interaction
 * diagram, and checks lintels and jambs. Later stages read values that earlier stages stored, so
 * the stages cannot be reordered freely. The shared Rebar, Block and Analysis objects, and the
 * form fields force, moment and steelForceSum, hold only their most recent call's result, so each
 * result is copied out straight after the call that produced it.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using CoreModel;
using WallManager.Models;

namespace Wall
{
	public partial class Wall : System.Windows.Forms.Form
	{
        #region "CalcsBlock"

        /// <summary>
        /// Takes no arguments and returns nothing: every input comes from _wallModel or from form
        /// controls, and every output goes back into _wallModel. Calculations.NumberOfCombs and
        /// CombDlg must already describe the load combinations, because the design loops read
        /// FactoredFactors and ServiceFactors rows 0 to NumberOfCombs-1. The method reads
        /// checkBox_SolidGrouted, comboBox_CMUThickness and picCanvas and may show a MessageBox, so
        /// it has to run on the form's UI thread.
        /// </summary>
        private void Calcs()
        {
            // Held in a local because barDiameter on the shared Rebar object is replaced by the
            // next BarProperties call. It is needed further down for d' of a two-curtain concrete
            // wall.
            double vertBarDiameter;
            // Only the horizontal bar's area is needed. It feeds HorWallAs and the horizontal
            // minimum-ratio test, and is not stored in the model.
            double horBarArea;

            // One Rebar instance serves every bar lookup in this method: the vertical and
            // horizontal concrete bars here, then the masonry bar, then each lintel and jamb bar.
            // barArea and barDiameter therefore always describe the size passed to the latest
            // BarProperties call, never an earlier one.
            Rebar.Rebar thebars = new Rebar.Rebar();

            // The unit system is set once, before the first lookup, and every later BarProperties
            // call on thebars uses this same setting.
            thebars.units = _wallModel.UnitsVariables.Units;
            // Fills barDiameter and barArea for the vertical bar size. Both are read on the next
            // lines, before the horizontal lookup replaces them.
            thebars.BarProperties(_wallModel.Geometry.VertBarSize);

            vertBarDiameter = thebars.barDiameter;
            // The vertical bar area is kept in the model because the minimum-ratio thresholds
            // below are tested against it, and the amplified-moment routine later receives VertRho
            // built from it.
            _wallModel.OutputVariables.VertBarArea = thebars.barArea;

            // Reusing the same object for the horizontal bar overwrites barDiameter. That is why
            // the vertical diameter was saved to a local first.
            thebars.BarProperties(_wallModel.Geometry.HorBarSize);
            horBarArea = thebars.barArea;

            // determine wall section properties
            _wallModel.OutputVariables.VertWallAs = _wallModel.Geometry.Curtains * _wallModel.OutputVariables.VertBarArea * _wallModel.UnitsVariables.UnitDivider / _wallModel.Geometry.VertBarSpacing;
            // Steel area per UnitDivider width of wall is curtains × one bar area × UnitDivider /
            // bar spacing. For example, two curtains of 0.20 bars at 12 spacing with UnitDivider
            // 12 give 2 × 0.20 × 12 / 12 = 0.40. The vertical value just above follows the same
            // rule.
            _wallModel.OutputVariables.HorWallAs = _wallModel.Geometry.Curtains * horBarArea * _wallModel.UnitsVariables.UnitDivider / _wallModel.Geometry.HorBarSpacing;
            // Gross area of a strip UnitDivider wide and one wall thickness deep, for example 12 ×
            // 8 = 96. Because the steel areas are also per UnitDivider width, the ratios below
            // come out dimensionless.
            _wallModel.OutputVariables.WallArea = _wallModel.UnitsVariables.UnitDivider * _wallModel.Geometry.WallThickness;
            // Gross moment of inertia of the same strip, b·t³/12. For b = 12 and t = 8 it is 12 ×
            // 512 / 12 = 512. The value is also passed to the amplified-moment routine as
            // inertiaGross_x.
            _wallModel.OutputVariables.InertiaGross = _wallModel.UnitsVariables.UnitDivider * Math.Pow(_wallModel.Geometry.WallThickness, 3) / 12;
            // Reinforcement ratio over the gross strip area. With the numbers above, 0.40 / 96 =
            // 0.00417, which is then compared with the minimum set just below.
            _wallModel.OutputVariables.VertRho = _wallModel.OutputVariables.VertWallAs / _wallModel.OutputVariables.WallArea;
            // The horizontal ratio uses the same gross area, so the two ratios differ only through
            // bar size, bar spacing and the number of curtains.
            _wallModel.OutputVariables.HorRho = _wallModel.OutputVariables.HorWallAs / _wallModel.OutputVariables.WallArea;

            // T is taken as thickness/500. The masonry path replaces it using the block thickness.
            _wallModel.OutputVariables.T = _wallModel.Geometry.WallThickness / 500;

            // determine minimum reinforcement ratio

            if ( _wallModel.UnitsVariables.Units == "us")
            {
                // The threshold 0.35 in² corresponds to 2.25806 cm² in the other branch (0.35 ×
                // 6.4516). Bars at or above it get the higher minimum ratios.
                if (_wallModel.OutputVariables.VertBarArea < 0.35)
                    _wallModel.OutputVariables.VertRhoMin = 0.0012;
                else
                    _wallModel.OutputVariables.VertRhoMin = 0.0015;

                // The horizontal bar uses the same 0.35 threshold as the vertical one, but its
                // minimum ratios are higher: 0.002 and 0.0025, against 0.0012 and 0.0015 for
                // vertical steel.
                if (horBarArea < 0.35)
                    _wallModel.OutputVariables.HorRhoMin = 0.002;
                else
                    _wallModel.OutputVariables.HorRhoMin = 0.0025;
            }
            else
            {
                // This branch serves every units value other than "us". Both the "si" system and
                // the third unit system therefore compare bar area against the same 2.25806
                // threshold.
                if (_wallModel.OutputVariables.VertBarArea < 2.25806)
                    _wallModel.OutputVariables.VertRhoMin = 0.0012;
                else
                    _wallModel.OutputVariables.VertRhoMin = 0.0015;

                // The horizontal metric test mirrors the US one, with the same 0.002 and 0.0025
                // minimums. Only the area threshold differs.
                if (horBarArea < 2.25806)
                    _wallModel.OutputVariables.HorRhoMin = 0.002;
                else
                    _wallModel.OutputVariables.HorRhoMin = 0.0025;
            }

            // determine depth of reinforcement for single layer
            if (_wallModel.Geometry.Curtains == 2)
                _wallModel.OutputVariables.DPrime = _wallModel.Geometry.ClearCover + vertBarDiameter / 2;
            else
                _wallModel.OutputVariables.DPrime = _wallModel.Geometry.WallThickness / 2;


            // compression member properties
            if ( _wallModel.UnitsVariables.Units == "us" )
            {
                // Only the exact code string "CSA A23.3-19" selects the lower coefficient; any
                // other code text gives 57. Fc is multiplied by 1000 before the square root, and
                // the coefficient is the familiar psi formula divided by 1000, so Ec comes out in
                // the same units as Fc. For Fc = 4: 57 × √4000 = 57 × 63.25 ≈ 3605.
                if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    _wallModel.OutputVariables.Ec = 55 * Math.Sqrt(_wallModel.Materials.Fc * 1000);
                else
                    _wallModel.OutputVariables.Ec = 57 * Math.Sqrt(_wallModel.Materials.Fc * 1000);

                // Ec is in ksi here. Multiplying by 144 gives ksf for the analysis, whose lengths
                // are in feet.
                _wallModel.OutputVariables.Ec_FT = _wallModel.OutputVariables.Ec * 144;
                // A fixed US steel modulus of 29000. It sets the masonry modular ratio N, the
                // yield strains used for the interaction points, and the Es passed to the
                // amplified-moment routine.
                _wallModel.OutputVariables.Es = 29000;
                // Modulus of rupture 7.5√f'c in psi, returned in ksi.
                _wallModel.OutputVariables.Fr = 7.5 * Math.Sqrt(_wallModel.Materials.Fc * 1000) / 1000;
                // Ic repeats the b·t³/12 used for InertiaGross. Ic is the value handed to the
                // concrete Analysis object, where it is divided by UnitDivider to the fourth
                // power.
                _wallModel.OutputVariables.Ic = _wallModel.UnitsVariables.UnitDivider * Math.Pow(_wallModel.Geometry.WallThickness, 3) / 12;
            }
            else if ( _wallModel.UnitsVariables.Units == "si" )
            {
                // The SI branch uses Ec = 4500·√f'c for CSA A23.3-19 and 4700·√f'c for any other
                // code, with Fc used directly. For Fc = 25 the non-CSA value is 4700 × 5 = 23500.
                if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    _wallModel.OutputVariables.Ec = 4500 * Math.Sqrt(_wallModel.Materials.Fc);
                else
                    _wallModel.OutputVariables.Ec = 4700 * Math.Sqrt(_wallModel.Materials.Fc);

                // Ec_FT is the stiffness given to the concrete Analysis object. In SI it is Ec ×
                // 1000, the same factor the SI masonry path applies to Em when it builds its own
                // Analysis object.
                _wallModel.OutputVariables.Ec_FT = _wallModel.OutputVariables.Ec * 1000;
                // SI steel modulus. As in the US branch, it feeds the masonry modular ratio N, the
                // strain-compatibility points and the amplified-moment routine.
                _wallModel.OutputVariables.Es = 199955;
                // Modulus of rupture 0.62·√f'c with Fc used directly. Fc = 25 gives 0.62 × 5 =
                // 3.1.
                _wallModel.OutputVariables.Fr = 0.62 * Math.Sqrt(_wallModel.Materials.Fc);
                // Same gross-section inertia as the other unit branches. Only Ec, its conversion
                // for the analysis, Es and Fr differ between unit systems.
                _wallModel.OutputVariables.Ic = _wallModel.UnitsVariables.UnitDivider * Math.Pow(_wallModel.Geometry.WallThickness, 3) / 12;
            }
            else
            {
                // Every units value other than "us" and "si" falls into this branch. It has its
                // own coefficients for Ec and Fr and its own steel modulus, and still switches the
                // Ec coefficient on the CSA code string.
                if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    _wallModel.OutputVariables.Ec = 14500 * Math.Sqrt(_wallModel.Materials.Fc);
                else
                    _wallModel.OutputVariables.Ec = 15100 * Math.Sqrt(_wallModel.Materials.Fc);

                // In this unit system the analysis stiffness is Ec × 10, matching the Em × 10 that
                // the masonry path uses for the same system when it builds its Analysis object.
                _wallModel.OutputVariables.Ec_FT = _wallModel.OutputVariables.Ec*10;
                _wallModel.OutputVariables.Es = 2038903;
                _wallModel.OutputVariables.Fr = 2 * Math.Sqrt(_wallModel.Materials.Fc);
                _wallModel.OutputVariables.Ic = _wallModel.UnitsVariables.UnitDivider * Math.Pow(_wallModel.Geometry.WallThickness, 3) / 12;
            }

            // Masonry wall calculations
            Block.Block theblock = new Block.Block();

            // Block type and units are copied onto the block on every run, including concrete
            // walls. The block itself is only queried inside the masonry branches and in the
            // masonry jamb check.
            theblock.BlockType = _wallModel.Materials.BlockType;
            theblock.Units = _wallModel.UnitsVariables.Units;

            // Everything inside this block is masonry-specific: block geometry, net section
            // properties, masonry rupture modulus and Em. Concrete walls skip it, so these outputs
            // are not assigned on a concrete run.
            if (_wallModel.Materials.WallMaterial == "Masonry")
            {
                // Compression member properties
                if ( _wallModel.Geometry.SolidGrouted == "y")
                    _wallModel.Calculations.BarSpacingString = "8\"";
                else
                {
                    // The spacing is matched against exact block multiples. Any US spacing that is
                    // not 8, 16, 24, 32 or 40 gets the 48 in label, whatever its value.
                    if ( _wallModel.UnitsVariables.Units == "us" )
                    {
                        // Spacing equal to one block length (8 in, or 20 cm) means every cell is
                        // grouted. The model is switched to solid grouted, and the checkbox is
                        // updated to match, which is a UI side effect during calculation.
                        if (_wallModel.Geometry.VertBarSpacing_Masonry == 8)
                        {
                            // The 8 in label is the same one the solid-grouted case uses. A
                            // spacing of one block length and explicit solid grouting therefore
                            // get identical block properties from Block.Properties.
                            _wallModel.Calculations.BarSpacingString = "8\"";
                            _wallModel.Geometry.SolidGrouted = "y";
                            checkBox_SolidGrouted.Checked = true;
                        }
                        else if (_wallModel.Geometry.VertBarSpacing_Masonry == 16)
                            _wallModel.Calculations.BarSpacingString = "16\"";
                        else if (_wallModel.Geometry.VertBarSpacing_Masonry == 24)
                            _wallModel.Calculations.BarSpacingString = "24\"";
                        else if (_wallModel.Geometry.VertBarSpacing_Masonry == 32)
                            _wallModel.Calculations.BarSpacingString = "32\"";
                        else if (_wallModel.Geometry.VertBarSpacing_Masonry == 40)
                            _wallModel.Calculations.BarSpacingString = "40\"";
                        else
                            _wallModel.Calculations.BarSpacingString = "48\"";

                    }
                    else
                    {
                        // Metric spacings are mapped onto the inch labels that Block.Properties
                        // expects: 20, 40, 60, 80 and 100 cm map to 8, 16, 24, 32 and 40 in. Any
                        // other value falls to the 48 in label.
                        if ( _wallModel.Geometry.VertBarSpacing_Masonry == 20)
                        {
                            // The metric one-block spacing of 20 is treated like the US spacing of
                            // 8. It sets the 8 in label and also switches the model and the
                            // checkbox to solid grouted.
                            _wallModel.Calculations.BarSpacingString = "8\"";
                            _wallModel.Geometry.SolidGrouted = "y";
                            checkBox_SolidGrouted.Checked = true;
                        }
                        else if ( _wallModel.Geometry.VertBarSpacing_Masonry == 40)
                            _wallModel.Calculations.BarSpacingString = "16\"";
                        else if ( _wallModel.Geometry.VertBarSpacing_Masonry == 60)
                            _wallModel.Calculations.BarSpacingString = "24\"";
                        else if ( _wallModel.Geometry.VertBarSpacing_Masonry == 80)
                            _wallModel.Calculations.BarSpacingString = "32\"";
                        else if ( _wallModel.Geometry.VertBarSpacing_Masonry == 100)
                            _wallModel.Calculations.BarSpacingString = "40\"";
                        else
                            _wallModel.Calculations.BarSpacingString = "48\"";
                    }
                }

                // One curtain places the bar at the cell centre; two or more curtains place bars
                // at the edges. This location string goes to Block.Properties together with the
                // spacing label.
                if ( _wallModel.Geometry.Curtains == 1)
                    _wallModel.Calculations.BlockBarLocation = "Center";
                else
                    _wallModel.Calculations.BlockBarLocation = "Edge";

                // Block properties depend on block size, spacing label and bar location. The block
                // fields read on the next lines are valid only after this call, and a later
                // Properties call would replace them.
                theblock.Properties(_wallModel.Geometry.BlockSize, _wallModel.Calculations.BarSpacingString, _wallModel.Calculations.BlockBarLocation);

                // The block's height, thickness and face shell are copied into the model so that
                // later steps and reports do not depend on the block object's state.
                _wallModel.OutputVariables.BlockHeight = theblock.BlockHeight;
                _wallModel.OutputVariables.BlockThickness = theblock.BlockThickness;
                _wallModel.OutputVariables.FaceShell = theblock.FaceShell;
                // BlockWeight is divided by 1000 here. For masonry, WallSelfweight is set to this
                // value, and the US seismic minimum pressure multiplies WallSelfweight by 1000
                // again, so the two factors cancel in that formula.
                _wallModel.OutputVariables.BlockWeight = theblock.BlockWeight / 1000;
                // BarDepth_Masonry is the bar depth taken from the block table. It later sets d',
                // the effective depth passed to every PnMn call, and the denominator of each
                // masonry K ratio.
                _wallModel.OutputVariables.BarDepth_Masonry = theblock.BarDepth;
                // Radius of gyration of a solid rectangle of depth t, t/√12. A 7.625 block gives
                // 2.20. It drives the slenderness reduction of the masonry axial capacity Po
                // further down.
                _wallModel.Calculations.RadiusGyration = _wallModel.OutputVariables.BlockThickness / Math.Sqrt(12);
                // SelectedItem must not be null, because ToString is called on it directly. A CMU
                // thickness has to be selected in comboBox_CMUThickness before a masonry run.
                _wallModel.Calculations.BlockSizeString = comboBox_CMUThickness.SelectedItem.ToString();

                // For a 7.625 block this gives 7.625 / 500 = 0.01525, replacing the
                // thickness-based value set for concrete.
                _wallModel.OutputVariables.T = _wallModel.OutputVariables.BlockThickness / 500;

                // For masonry, d' is measured from the bar depth reported by the block table, not
                // from cover.
                _wallModel.OutputVariables.DPrime = _wallModel.OutputVariables.BlockThickness - _wallModel.OutputVariables.BarDepth_Masonry;

                // Effective web width grows by 1.5 web thicknesses for each extra block length of
                // spacing beyond two blocks. For example, 24 in spacing gives a cell width plus
                // 4.5 webs.
                if ( _wallModel.UnitsVariables.Units == "us" )
                    _wallModel.OutputVariables.Bw = theblock.CellWidth + (3 + (_wallModel.Geometry.VertBarSpacing_Masonry - 16) / 8 * 1.5) * theblock.WebThickness;
                else
                    _wallModel.OutputVariables.Bw = theblock.CellWidth + (3 + (_wallModel.Geometry.VertBarSpacing_Masonry - 40) / 20 * 1.5) * theblock.WebThickness;

                // Bw_Solid is the web width of a single grouted cell: one cell width plus 1.5
                // webs. The masonry jamb check uses it for its solid-grouted 8 in strip, whatever
                // the wall's own grouting.
                _wallModel.OutputVariables.Bw_Solid = theblock.CellWidth + 1.5 * theblock.WebThickness;

                // The net area of a partially grouted wall is two face shells over the spacing
                // plus the grouted web region. A solid-grouted wall uses the full thickness, and
                // its web width becomes the spacing.
                if( _wallModel.Geometry.SolidGrouted == "n")
                    _wallModel.OutputVariables.An = 2 * _wallModel.Geometry.VertBarSpacing_Masonry * _wallModel.OutputVariables.FaceShell + _wallModel.OutputVariables.Bw * (_wallModel.OutputVariables.BlockThickness - 2 * _wallModel.OutputVariables.FaceShell);
                else
                {
                    // For solid grouting, An is spacing × block thickness, for example 48 × 7.625
                    // = 366. In the partial case above, spacing 48, face shell 1.25, Bw 10 and
                    // thickness 7.625 give An = 2 × 48 × 1.25 + 10 × 5.125 = 171.25.
                    _wallModel.OutputVariables.An = _wallModel.Geometry.VertBarSpacing_Masonry * _wallModel.OutputVariables.BlockThickness;
                    // Bw is overwritten with the full spacing, so later PnMn calls and the
                    // cracked-section terms treat the entire spacing width as effective web.
                    _wallModel.OutputVariables.Bw = _wallModel.Geometry.VertBarSpacing_Masonry;
                }

                if ( _wallModel.UnitsVariables.Units == "us" )
                {
                    // The modulus of rupture drops linearly with spacing for partial grouting. For
                    // example, type N at 16 in gives 158 - 2·8 = 142.
                    if (_wallModel.Materials.MortarType == "N")
                    {
                        if ( _wallModel.Geometry.SolidGrouted == "y")
                            _wallModel.OutputVariables.Frm = 158;
                        else
                            _wallModel.OutputVariables.Frm = 158 - 2 * (_wallModel.Geometry.VertBarSpacing_Masonry - 8);
                    }
                    else
                    {
                        // Every mortar type other than "N" takes this branch. At 48 spacing it
                        // gives 163 - 2 × 40 = 83, against 158 - 80 = 78 for type N. A
                        // solid-grouted wall ignores spacing and uses the base value.
                        if (_wallModel.Geometry.SolidGrouted == "y")
                            _wallModel.OutputVariables.Frm = 163;
                        else
                            _wallModel.OutputVariables.Frm = 163 - 2 * (_wallModel.Geometry.VertBarSpacing_Masonry - 8);
                    }
                }
                else if ( _wallModel.UnitsVariables.Units == "si" )
                {
                    // SI values drop by 9 per unit of spacing above 20 for type N and by 8 for
                    // other mortars. At 40 spacing, type N gives 1089 - 9 × 20 = 909.
                    if (_wallModel.Materials.MortarType == "N")
                    {
                        if (_wallModel.Geometry.SolidGrouted == "y")
                            _wallModel.OutputVariables.Frm = 1089;
                        else
                            _wallModel.OutputVariables.Frm = 1089 - 9 * (_wallModel.Geometry.VertBarSpacing_Masonry - 20);
                    }
                    else
                    {
                        if (_wallModel.Geometry.SolidGrouted == "y")
                            _wallModel.OutputVariables.Frm = 1124;
                        else
                            _wallModel.OutputVariables.Frm = 1124 - 8 * (_wallModel.Geometry.VertBarSpacing_Masonry - 20);
                    }
                }
                else
                {
                    // The third unit system uses the same linear drop with its own base values.
                    // For example, type N at 40 spacing gives 11.1 - 0.09625 × 20 = 9.175.
                    if (_wallModel.Materials.MortarType == "N")
                    {
                        if (_wallModel.Geometry.SolidGrouted == "y")
                            _wallModel.OutputVariables.Frm = 11.1;
                        else
                            _wallModel.OutputVariables.Frm = 11.1 - 0.09625 * (_wallModel.Geometry.VertBarSpacing_Masonry - 20);
                    }
                    else
                    {
                        if (_wallModel.Geometry.SolidGrouted == "y")
                            _wallModel.OutputVariables.Frm = 11.5;
                        else
                            _wallModel.OutputVariables.Frm = 11.5 - 0.08875 * (_wallModel.Geometry.VertBarSpacing_Masonry - 20);
                    }
                }

                // Solid grouting uses the full b·t³/12 over a UnitDivider strip. Partial grouting
                // sums three terms per spacing width: the webs over the core depth t - 2·face
                // shell, the parallel-axis term of both face shells at distance t/2 - fs/2, and
                // the face shells' own inertia. It then scales the sum by UnitDivider / spacing.
                if ( _wallModel.Geometry.SolidGrouted == "y")
                    _wallModel.Calculations.Inet = _wallModel.UnitsVariables.UnitDivider * Math.Pow(_wallModel.OutputVariables.BlockThickness, 3) / 12;
                else
                    _wallModel.Calculations.Inet = (_wallModel.OutputVariables.Bw * Math.Pow(_wallModel.OutputVariables.BlockThickness - 2 * _wallModel.OutputVariables.FaceShell, 3) / 12 + 2 * _wallModel.Geometry.VertBarSpacing_Masonry * _wallModel.OutputVariables.FaceShell * Math.Pow(_wallModel.OutputVariables.BlockThickness / 2 - _wallModel.OutputVariables.FaceShell / 2, 2) + _wallModel.Geometry.VertBarSpacing_Masonry * Math.Pow(_wallModel.OutputVariables.FaceShell, 3) / 12) * _wallModel.UnitsVariables.UnitDivider / _wallModel.Geometry.VertBarSpacing_Masonry;

                // Section modulus about mid-depth, Inet / (t/2). It is used only for the masonry
                // cracking moment Mcr in the magnification step.
                _wallModel.Calculations.Sx = _wallModel.Calculations.Inet / (_wallModel.OutputVariables.BlockThickness / 2);

                // Em is taken as 900·f'm, and the modular ratio is Es/Em.
                _wallModel.OutputVariables.Em = 900 * _wallModel.Materials.Fm;
                // Modular ratio N for the masonry cracked inertia. With Fm = 1.5, Em = 1350 and N
                // = 29000 / 1350 = 21.5 in US units.
                _wallModel.Calculations.N = _wallModel.OutputVariables.Es / _wallModel.OutputVariables.Em;

                // The masonry bar is looked up on the same Rebar object. This replaces the
                // concrete bar properties read at the top, which were already stored or kept in
                // locals.
                thebars.BarProperties(_wallModel.Geometry.VertBarSize_Masonry);
                _wallModel.OutputVariables.VertBarDiameter_Masonry = thebars.barDiameter;
                _wallModel.OutputVariables.VertBarArea_Masonry = thebars.barArea;
                // Steel per UnitDivider width for one bar per spacing, for example 0.31 × 12 / 48
                // = 0.0775. Unlike VertWallAs, it has no curtain factor.
                _wallModel.OutputVariables.VertWallAs_Masonry = _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.UnitsVariables.UnitDivider / _wallModel.Geometry.VertBarSpacing_Masonry;
                // The reinforcement ratio uses curtains × bar area over the net area per spacing.
                _wallModel.OutputVariables.VertRho_Masonry = _wallModel.Geometry.Curtains * _wallModel.OutputVariables.VertBarArea_Masonry / _wallModel.OutputVariables.An;

                // smin is the smallest of three values: the distance from the bar's far side to
                // the face, the clear space between bars, and nine bar diameters. For a 0.625 bar,
                // thickness 7.625, bar depth 3.81 and spacing 48, that is min(3.50, 47.4, 5.63) =
                // 3.50.
                double smin = Math.Min(Math.Min(_wallModel.OutputVariables.BlockThickness - _wallModel.OutputVariables.BarDepth_Masonry - _wallModel.OutputVariables.VertBarDiameter_Masonry / 2, _wallModel.Geometry.VertBarSpacing_Masonry - _wallModel.OutputVariables.VertBarDiameter_Masonry), 9 * _wallModel.OutputVariables.VertBarDiameter_Masonry);

                // psi steps with bar diameter. It is 1 up to 0.7, 1.3 above 0.7 and 1.5 above 0.9
                // in US units.
                double psi;
                if ( _wallModel.UnitsVariables.Units == "us")
                {
                    if (_wallModel.OutputVariables.VertBarDiameter_Masonry > 0.9)
                        psi = 1.5;
                    else if (_wallModel.OutputVariables.VertBarDiameter_Masonry > 0.7)
                        psi = 1.3;
                    else
                        psi = 1;
                }
                else
                {
                    // Diameters here are compared against 0.9 × 2.54 and 0.7 × 2.54, which are the
                    // US limits expressed in centimetres, so the same bars get the same psi in
                    // both branches.
                    if (_wallModel.OutputVariables.VertBarDiameter_Masonry > 0.9 * 2.54)
                        psi = 1.5;
                    else if (_wallModel.OutputVariables.VertBarDiameter_Masonry > 0.7 * 2.54)
                        psi = 1.3;
                    else
                        psi = 1;
                }

                if (_wallModel.UnitsVariables.Units == "us")
                {
                    Math.Max(12, 0.13 * Math.Pow(_wallModel.OutputVariables.VertBarDiameter_Masonry, 2) * _wallModel.Materials.Fy * 1000 * psi / (smin * Math.Sqrt(_wallModel.Materials.Fm * 1000)));
                    Math.Max(Math.Max(8 * _wallModel.OutputVariables.VertBarDiameter_Masonry, 6), 0.02 * _wallModel.Materials.Fy * 1000 / Math.Sqrt(_wallModel.Materials.Fc * 1000) * _wallModel.OutputVariables.VertBarDiameter_Masonry * 0.7);
                }
                else if (_wallModel.UnitsVariables.Units == "si")
                {
                    Math.Max(30, 1.5 * Math.Pow(_wallModel.OutputVariables.VertBarDiameter_Masonry, 2) * _wallModel.Materials.Fy * psi / (smin * Math.Sqrt(_wallModel.Materials.Fm)));
                    Math.Max(Math.Max(8 * _wallModel.OutputVariables.VertBarDiameter_Masonry, 15), 0.24 * _wallModel.Materials.Fy / Math.Sqrt(_wallModel.Materials.Fc) * _wallModel.OutputVariables.VertBarDiameter_Masonry * 0.7);
                }
                else
                {
                    Math.Max(30, 0.47 * Math.Pow(_wallModel.OutputVariables.VertBarDiameter_Masonry, 2) * _wallModel.Materials.Fy * psi / (smin * Math.Sqrt(_wallModel.Materials.Fm)));
                    Math.Max(Math.Max(8 * _wallModel.OutputVariables.VertBarDiameter_Masonry, 15), 0.075 * _wallModel.Materials.Fy / Math.Sqrt(_wallModel.Materials.Fc) * _wallModel.OutputVariables.VertBarDiameter_Masonry * 0.7);
                }
            }

            // Loads
            if ( _wallModel.UnitsVariables.Units == "us")
            {
                // Load spacing is floored at 4 in US units (10 otherwise).
                _wallModel.Loads.LoadSpacing = Math.Max(4, _wallModel.Loads.LoadSpacing);
                if (_wallModel.Materials.WallMaterial == "Concrete")
                {
                    // Concrete self-weight per unit wall area is thickness / UnitDivider × density
                    // / 1000, for example 8 / 12 × 150 / 1000 = 0.1. Masonry uses the tabulated
                    // block weight instead.
                    _wallModel.Calculations.WallSelfweight = _wallModel.Geometry.WallThickness / _wallModel.UnitsVariables.UnitDivider * _wallModel.Materials.ConcreteDensity / 1000;
                    // A concentrated reaction is spread over an effective length of 4 + 4t, but
                    // not over more than the load spacing. The 0.1 floor avoids division by zero.
                    // For example, t = 8 in with loads 4 ft apart gives min(36, 4) → 4/12 ft.
                    _wallModel.OutputVariables.EffReactionLength = Math.Min(4 + 4 * _wallModel.Geometry.WallThickness, Math.Max(0.1, _wallModel.Loads.LoadSpacing)) / _wallModel.UnitsVariables.UnitDivider;
                }
                else
                {
                    // Masonry self-weight is the block weight, already scaled by 1/1000. The
                    // effective reaction length uses the block thickness in place of the wall
                    // thickness.
                    _wallModel.Calculations.WallSelfweight = _wallModel.OutputVariables.BlockWeight;
                    _wallModel.OutputVariables.EffReactionLength = Math.Min(4 + 4 * _wallModel.OutputVariables.BlockThickness, Math.Max(0.1, _wallModel.Loads.LoadSpacing)) / _wallModel.UnitsVariables.UnitDivider;
                }
                // Minimum out-of-plane seismic pressure is max(0.1, 0.4·Sds) times the wall
                // self-weight. US self-weight is in kips, so the 1000 factor returns pressure in
                // psf.
                _wallModel.OutputVariables.Pressure_Seismic_Sds = Math.Max(0.1, 0.4 * _wallModel.Loads.Sds) * _wallModel.Calculations.WallSelfweight * 1000;
            }
            else if (_wallModel.UnitsVariables.Units == "si")
            {
                // In SI the load spacing is floored at 10 rather than 4 before it limits the
                // effective reaction length. The floored value is written back into the model.
                _wallModel.Loads.LoadSpacing = Math.Max(10, _wallModel.Loads.LoadSpacing);
                if (_wallModel.Materials.WallMaterial == "Concrete")
                {
                    // In SI the density is used without the 1/1000 factor, so self-weight stays in
                    // the density's own force unit. That is why the SI seismic pressure below has
                    // no 1000 multiplier.
                    _wallModel.Calculations.WallSelfweight = _wallModel.Geometry.WallThickness / _wallModel.UnitsVariables.UnitDivider * _wallModel.Materials.ConcreteDensity;
                    // 10.16 is the US constant 4 expressed in centimetres. With t = 20 and spacing
                    // 100 the length is min(90.16, 100) / UnitDivider.
                    _wallModel.OutputVariables.EffReactionLength = Math.Min(10.16 + 4 * _wallModel.Geometry.WallThickness, Math.Max(0.1, _wallModel.Loads.LoadSpacing)) / _wallModel.UnitsVariables.UnitDivider;
                }
                else
                {
                    _wallModel.Calculations.WallSelfweight = _wallModel.OutputVariables.BlockWeight;
                    _wallModel.OutputVariables.EffReactionLength = Math.Min(10.16 + 4 * _wallModel.OutputVariables.BlockThickness, Math.Max(0.1, _wallModel.Loads.LoadSpacing)) / _wallModel.UnitsVariables.UnitDivider;
                }
                // No 1000 factor here, because SI self-weight was not divided by 1000 above. For
                // Sds = 0.5 and self-weight 4.8 the pressure is max(0.1, 0.2) × 4.8 = 0.96.
                _wallModel.OutputVariables.Pressure_Seismic_Sds = Math.Max(0.1, 0.4 * _wallModel.Loads.Sds) * _wallModel.Calculations.WallSelfweight;
            }
            else
            {
                // The third unit system shares the SI floor of 10 and the 10.16 constant, but uses
                // the US-style /1000 on density and ×1000 on pressure.
                _wallModel.Loads.LoadSpacing = Math.Max(10, _wallModel.Loads.LoadSpacing);
                if (_wallModel.Materials.WallMaterial == "Concrete")
                {
                    _wallModel.Calculations.WallSelfweight = _wallModel.Geometry.WallThickness / _wallModel.UnitsVariables.UnitDivider * _wallModel.Materials.ConcreteDensity / 1000;
                    _wallModel.OutputVariables.EffReactionLength = Math.Min(10.16 + 4 * _wallModel.Geometry.WallThickness, Math.Max(0.1, _wallModel.Loads.LoadSpacing)) / _wallModel.UnitsVariables.UnitDivider;
                }
                else
                {
                    _wallModel.Calculations.WallSelfweight = _wallModel.OutputVariables.BlockWeight;
                    _wallModel.OutputVariables.EffReactionLength = Math.Min(10.16 + 4 * _wallModel.OutputVariables.BlockThickness, Math.Max(0.1, _wallModel.Loads.LoadSpacing)) / _wallModel.UnitsVariables.UnitDivider;
                }
                _wallModel.OutputVariables.Pressure_Seismic_Sds = Math.Max(0.1, 0.4 * _wallModel.Loads.Sds) * _wallModel.Calculations.WallSelfweight * 1000;
            }

            // This is the weighted eccentricity of all roof loads, uniform and concentrated. The
            // 0.01 floor prevents division by zero when no roof load is entered. The second-floor
            // version also adds the upper storey self-weight to the denominator.
            _wallModel.OutputVariables.WeightedEccRoof = ((_wallModel.Loads.W_Dead_Roof + _wallModel.Loads.W_Live_Roof + _wallModel.Loads.W_RoofLive_Roof + _wallModel.Loads.W_Snow_Roof + _wallModel.Loads.W_Wind_Roof + _wallModel.Loads.W_Seismic_Roof) * _wallModel.Loads.UniformEcc + (_wallModel.Loads.P_Dead_Roof + _wallModel.Loads.P_Live_Roof + _wallModel.Loads.P_RoofLive_Roof + _wallModel.Loads.P_Snow_Roof + _wallModel.Loads.P_Wind_Roof + _wallModel.Loads.P_Seismic_Roof) * _wallModel.Loads.ConcentratedEcc) / Math.Max(0.01, _wallModel.Loads.W_Dead_Roof + _wallModel.Loads.W_Live_Roof + _wallModel.Loads.W_RoofLive_Roof + _wallModel.Loads.W_Snow_Roof + _wallModel.Loads.W_Wind_Roof + _wallModel.Loads.W_Seismic_Roof + _wallModel.Loads.P_Dead_Roof + _wallModel.Loads.P_Live_Roof + _wallModel.Loads.P_RoofLive_Roof + _wallModel.Loads.P_Snow_Roof + _wallModel.Loads.P_Wind_Roof + _wallModel.Loads.P_Seismic_Roof);
            // Worked example for the roof: a uniform load of 1.0 at eccentricity 2 and a
            // concentrated load of 0.5 at eccentricity 4 give (2 + 2) / 1.5 = 2.67. For the second
            // floor with the same loads, adding a storey weight of 10 × 0.1 = 1.0 at zero
            // eccentricity lowers the result to 4 / 2.5 = 1.6.
            _wallModel.OutputVariables.WeightedEccSecond = ((_wallModel.Loads.W_Dead_Second + _wallModel.Loads.W_Live_Second + _wallModel.Loads.W_RoofLive_Second + _wallModel.Loads.W_Snow_Second + _wallModel.Loads.W_Wind_Second + _wallModel.Loads.W_Seismic_Second) * _wallModel.Loads.UniformEcc + (_wallModel.Loads.P_Dead_Second + _wallModel.Loads.P_Live_Second + _wallModel.Loads.P_RoofLive_Second + _wallModel.Loads.P_Snow_Second + _wallModel.Loads.P_Wind_Second + _wallModel.Loads.P_Seismic_Second) * _wallModel.Loads.ConcentratedEcc) / Math.Max(0.01, _wallModel.Loads.W_Dead_Second + _wallModel.Loads.W_Live_Second + _wallModel.Loads.W_RoofLive_Second + _wallModel.Loads.W_Snow_Second + _wallModel.Loads.W_Wind_Second + _wallModel.Loads.W_Seismic_Second + _wallModel.Loads.P_Dead_Second + _wallModel.Loads.P_Live_Second + _wallModel.Loads.P_RoofLive_Second + _wallModel.Loads.P_Snow_Second + _wallModel.Loads.P_Wind_Second + _wallModel.Loads.P_Seismic_Second + _wallModel.Geometry.SecondStoryHeight * _wallModel.Calculations.WallSelfweight);

            // A concentrated reaction is converted to a line load over the effective reaction
            // length, then added to the uniform load.
            _wallModel.Calculations.Uniform_Dead_Roof = _wallModel.Loads.W_Dead_Roof + _wallModel.Loads.P_Dead_Roof / _wallModel.OutputVariables.EffReactionLength;
            // Example: W = 0.5 and P = 2 with an effective length of 1/3 give 0.5 + 6 = 6.5 per
            // unit length. The same pattern repeats for each load case and again for the second
            // floor.
            _wallModel.Calculations.Uniform_Live_Roof = _wallModel.Loads.W_Live_Roof + _wallModel.Loads.P_Live_Roof / _wallModel.OutputVariables.EffReactionLength;
            _wallModel.Calculations.Uniform_RoofLive_Roof = _wallModel.Loads.W_RoofLive_Roof + _wallModel.Loads.P_RoofLive_Roof / _wallModel.OutputVariables.EffReactionLength;
            _wallModel.Calculations.Uniform_Snow_Roof = _wallModel.Loads.W_Snow_Roof + _wallModel.Loads.P_Snow_Roof / _wallModel.OutputVariables.EffReactionLength;
            _wallModel.Calculations.Uniform_Wind_Roof = _wallModel.Loads.W_Wind_Roof + _wallModel.Loads.P_Wind_Roof / _wallModel.OutputVariables.EffReactionLength;
            _wallModel.Calculations.Uniform_Seismic_Roof = _wallModel.Loads.W_Seismic_Roof + _wallModel.Loads.P_Seismic_Roof / _wallModel.OutputVariables.EffReactionLength;

            // The end moment per unit length is each load times its own eccentricity.
            _wallModel.Calculations.M_Dead_Roof = _wallModel.Loads.W_Dead_Roof * _wallModel.Loads.UniformEcc + _wallModel.Loads.P_Dead_Roof / _wallModel.OutputVariables.EffReactionLength * _wallModel.Loads.ConcentratedEcc;
            // Each end moment follows the dead pattern. With W = 0.5 at uniform eccentricity 2 and
            // P = 2 over 1/3 at concentrated eccentricity 4, the moment is 1 + 24 = 25.
            _wallModel.Calculations.M_Live_Roof = _wallModel.Loads.W_Live_Roof * _wallModel.Loads.UniformEcc + _wallModel.Loads.P_Live_Roof / _wallModel.OutputVariables.EffReactionLength * _wallModel.Loads.ConcentratedEcc;
            _wallModel.Calculations.M_RoofLive_Roof = _wallModel.Loads.W_RoofLive_Roof * _wallModel.Loads.UniformEcc + _wallModel.Loads.P_RoofLive_Roof / _wallModel.OutputVariables.EffReactionLength * _wallModel.Loads.ConcentratedEcc;
            _wallModel.Calculations.M_Snow_Roof = _wallModel.Loads.W_Snow_Roof * _wallModel.Loads.UniformEcc + _wallModel.Loads.P_Snow_Roof / _wallModel.OutputVariables.EffReactionLength * _wallModel.Loads.ConcentratedEcc;
            _wallModel.Calculations.M_Wind_Roof = _wallModel.Loads.W_Wind_Roof * _wallModel.Loads.UniformEcc + _wallModel.Loads.P_Wind_Roof / _wallModel.OutputVariables.EffReactionLength * _wallModel.Loads.ConcentratedEcc;
            _wallModel.Calculations.M_Seismic_Roof = _wallModel.Loads.W_Seismic_Roof * _wallModel.Loads.UniformEcc + _wallModel.Loads.P_Seismic_Roof / _wallModel.OutputVariables.EffReactionLength * _wallModel.Loads.ConcentratedEcc;

            // Second-floor reactions use the same EffReactionLength and the same two
            // eccentricities as the roof, because only one of each is stored in the model.
            _wallModel.Calculations.Uniform_Dead_Second = _wallModel.Loads.W_Dead_Second + _wallModel.Loads.P_Dead_Second / _wallModel.OutputVariables.EffReactionLength;
            _wallModel.Calculations.Uniform_Live_Second = _wallModel.Loads.W_Live_Second + _wallModel.Loads.P_Live_Second / _wallModel.OutputVariables.EffReactionLength;
            _wallModel.Calculations.Uniform_RoofLive_Second = _wallModel.Loads.W_RoofLive_Second + _wallModel.Loads.P_RoofLive_Second / _wallModel.OutputVariables.EffReactionLength;
            _wallModel.Calculations.Uniform_Snow_Second = _wallModel.Loads.W_Snow_Second + _wallModel.Loads.P_Snow_Second / _wallModel.OutputVariables.EffReactionLength;
            _wallModel.Calculations.Uniform_Wind_Second = _wallModel.Loads.W_Wind_Second + _wallModel.Loads.P_Wind_Second / _wallModel.OutputVariables.EffReactionLength;
            _wallModel.Calculations.Uniform_Seismic_Second = _wallModel.Loads.W_Seismic_Second + _wallModel.Loads.P_Seismic_Second / _wallModel.OutputVariables.EffReactionLength;

            // Second-floor end moments are not applied to one span as they stand. The two-storey
            // analysis later splits each of them between the storey above and the storey below.
            _wallModel.Calculations.M_Dead_Second = _wallModel.Loads.W_Dead_Second * _wallModel.Loads.UniformEcc + _wallModel.Loads.P_Dead_Second / _wallModel.OutputVariables.EffReactionLength * _wallModel.Loads.ConcentratedEcc;
            _wallModel.Calculations.M_Live_Second = _wallModel.Loads.W_Live_Second * _wallModel.Loads.UniformEcc + _wallModel.Loads.P_Live_Second / _wallModel.OutputVariables.EffReactionLength * _wallModel.Loads.ConcentratedEcc;
            _wallModel.Calculations.M_RoofLive_Second = _wallModel.Loads.W_RoofLive_Second * _wallModel.Loads.UniformEcc + _wallModel.Loads.P_RoofLive_Second / _wallModel.OutputVariables.EffReactionLength * _wallModel.Loads.ConcentratedEcc;
            _wallModel.Calculations.M_Snow_Second = _wallModel.Loads.W_Snow_Second * _wallModel.Loads.UniformEcc + _wallModel.Loads.P_Snow_Second / _wallModel.OutputVariables.EffReactionLength * _wallModel.Loads.ConcentratedEcc;
            _wallModel.Calculations.M_Wind_Second = _wallModel.Loads.W_Wind_Second * _wallModel.Loads.UniformEcc + _wallModel.Loads.P_Wind_Second / _wallModel.OutputVariables.EffReactionLength * _wallModel.Loads.ConcentratedEcc;
            _wallModel.Calculations.M_Seismic_Second = _wallModel.Loads.W_Seismic_Second * _wallModel.Loads.UniformEcc + _wallModel.Loads.P_Seismic_Second / _wallModel.OutputVariables.EffReactionLength * _wallModel.Loads.ConcentratedEcc;

            // Calculate Axial Loads

            if (_wallModel.Geometry.TwoStory == "n")
            {
                // WallAxial accumulates downward: parapet self-weight, plus the roof reaction,
                // plus the storey self-weight. Only dead load includes self-weight; the other
                // cases carry just the reactions.
                _wallModel.Calculations.WallAxial[1, 1] = _wallModel.Geometry.ParapetHeight * _wallModel.Calculations.WallSelfweight;
                // Row 2 adds the roof line load just below the roof, and row 3 adds a full wall
                // height of self-weight to give the base load. For self-weight 0.1, parapet 3,
                // wall 12 and roof load 6.5, the rows read 0.3, 6.8 and 8.0.
                _wallModel.Calculations.WallAxial[2, 1] = _wallModel.Calculations.WallAxial[1, 1] + _wallModel.Calculations.Uniform_Dead_Roof;
                _wallModel.Calculations.WallAxial[3, 1] = _wallModel.Calculations.WallAxial[2, 1] + _wallModel.Geometry.WallHeight * _wallModel.Calculations.WallSelfweight;
                // A single-storey wall has no second floor, so rows 4 and 5 are zeroed. They still
                // enter the combination loop over rows 1 to 5 and produce zero axial loads there.
                _wallModel.Calculations.WallAxial[4, 1] = 0;
                _wallModel.Calculations.WallAxial[5, 1] = 0;

                _wallModel.Calculations.WallAxial[1, 2] = 0;
                // Live load has no self-weight part, so the parapet row is zero and the base row
                // equals the row just below the roof.
                _wallModel.Calculations.WallAxial[2, 2] = _wallModel.Calculations.WallAxial[1, 2] + _wallModel.Calculations.Uniform_Live_Roof;
                _wallModel.Calculations.WallAxial[3, 2] = _wallModel.Calculations.WallAxial[2, 2];
                _wallModel.Calculations.WallAxial[4, 2] = 0;
                _wallModel.Calculations.WallAxial[5, 2] = 0;

                _wallModel.Calculations.WallAxial[1, 3] = 0;
                _wallModel.Calculations.WallAxial[2, 3] = _wallModel.Calculations.WallAxial[1, 3] + _wallModel.Calculations.Uniform_RoofLive_Roof;
                _wallModel.Calculations.WallAxial[3, 3] = _wallModel.Calculations.WallAxial[2, 3];
                _wallModel.Calculations.WallAxial[4, 3] = 0;
                _wallModel.Calculations.WallAxial[5, 3] = 0;

                _wallModel.Calculations.WallAxial[1, 4] = 0;
                _wallModel.Calculations.WallAxial[2, 4] = _wallModel.Calculations.WallAxial[1, 4] + _wallModel.Calculations.Uniform_Snow_Roof;
                _wallModel.Calculations.WallAxial[3, 4] = _wallModel.Calculations.WallAxial[2, 4];
                _wallModel.Calculations.WallAxial[4, 4] = 0;
                _wallModel.Calculations.WallAxial[5, 4] = 0;

                _wallModel.Calculations.WallAxial[1, 5] = 0;
                // Wind and seismic roof reactions are accumulated as axial loads too, with the
                // same roof-to-base pattern as the other non-dead cases.
                _wallModel.Calculations.WallAxial[2, 5] = _wallModel.Calculations.WallAxial[1, 5] + _wallModel.Calculations.Uniform_Wind_Roof;
                _wallModel.Calculations.WallAxial[3, 5] = _wallModel.Calculations.WallAxial[2, 5];
                _wallModel.Calculations.WallAxial[4, 5] = 0;
                _wallModel.Calculations.WallAxial[5, 5] = 0;

                _wallModel.Calculations.WallAxial[1, 6] = 0;
                _wallModel.Calculations.WallAxial[2, 6] = _wallModel.Calculations.WallAxial[1, 6] + _wallModel.Calculations.Uniform_Seismic_Roof;
                _wallModel.Calculations.WallAxial[3, 6] = _wallModel.Calculations.WallAxial[2, 6];
                _wallModel.Calculations.WallAxial[4, 6] = 0;
                _wallModel.Calculations.WallAxial[5, 6] = 0;
            }
            else
            {
                // Two-storey rows are 1 parapet base, 2 below the roof, 3 base of the upper
                // storey, 4 below the second floor and 5 wall base. Self-weight is added for the
                // parapet, the upper storey and the lower storey.
                _wallModel.Calculations.WallAxial[1, 1] = _wallModel.Geometry.ParapetHeight * _wallModel.Calculations.WallSelfweight;
                _wallModel.Calculations.WallAxial[2, 1] = _wallModel.Calculations.WallAxial[1, 1] + _wallModel.Calculations.Uniform_Dead_Roof;
                _wallModel.Calculations.WallAxial[3, 1] = _wallModel.Calculations.WallAxial[2, 1] + _wallModel.Geometry.SecondStoryHeight * _wallModel.Calculations.WallSelfweight;
                // Example with self-weight 0.1, parapet 3, storeys 10 (upper) and 12 (lower), roof
                // load 6.5 and floor load 4: the rows read 0.3, 6.8, 7.8, 11.8 and 13.0.
                _wallModel.Calculations.WallAxial[4, 1] = _wallModel.Calculations.WallAxial[3, 1] + _wallModel.Calculations.Uniform_Dead_Second;
                _wallModel.Calculations.WallAxial[5, 1] = _wallModel.Calculations.WallAxial[4, 1] + _wallModel.Geometry.FirstStoryHeight * _wallModel.Calculations.WallSelfweight;

                _wallModel.Calculations.WallAxial[1, 2] = 0;
                _wallModel.Calculations.WallAxial[2, 2] = _wallModel.Calculations.WallAxial[1, 2] + _wallModel.Calculations.Uniform_Live_Roof;
                _wallModel.Calculations.WallAxial[3, 2] = _wallModel.Calculations.WallAxial[2, 2];
                // Non-dead cases carry no self-weight, so each row only steps up at the roof and
                // at the second floor.
                _wallModel.Calculations.WallAxial[4, 2] = _wallModel.Calculations.WallAxial[3, 2] + _wallModel.Calculations.Uniform_Live_Second;
                _wallModel.Calculations.WallAxial[5, 2] = _wallModel.Calculations.WallAxial[4, 2];

                _wallModel.Calculations.WallAxial[1, 3] = 0;
                _wallModel.Calculations.WallAxial[2, 3] = _wallModel.Calculations.WallAxial[1, 3] + _wallModel.Calculations.Uniform_RoofLive_Roof;
                _wallModel.Calculations.WallAxial[3, 3] = _wallModel.Calculations.WallAxial[2, 3];
                _wallModel.Calculations.WallAxial[4, 3] = _wallModel.Calculations.WallAxial[3, 3] + _wallModel.Calculations.Uniform_RoofLive_Second;
                _wallModel.Calculations.WallAxial[5, 3] = _wallModel.Calculations.WallAxial[4, 3];

                _wallModel.Calculations.WallAxial[1, 4] = 0;
                _wallModel.Calculations.WallAxial[2, 4] = _wallModel.Calculations.WallAxial[1, 4] + _wallModel.Calculations.Uniform_Snow_Roof;
                _wallModel.Calculations.WallAxial[3, 4] = _wallModel.Calculations.WallAxial[2, 4];
                _wallModel.Calculations.WallAxial[4, 4] = _wallModel.Calculations.WallAxial[3, 4] + _wallModel.Calculations.Uniform_Snow_Second;
                _wallModel.Calculations.WallAxial[5, 4] = _wallModel.Calculations.WallAxial[4, 4];

                _wallModel.Calculations.WallAxial[1, 5] = 0;
                _wallModel.Calculations.WallAxial[2, 5] = _wallModel.Calculations.WallAxial[1, 5] + _wallModel.Calculations.Uniform_Wind_Roof;
                _wallModel.Calculations.WallAxial[3, 5] = _wallModel.Calculations.WallAxial[2, 5];
                _wallModel.Calculations.WallAxial[4, 5] = _wallModel.Calculations.WallAxial[3, 5] + _wallModel.Calculations.Uniform_Wind_Second;
                _wallModel.Calculations.WallAxial[5, 5] = _wallModel.Calculations.WallAxial[4, 5];

                _wallModel.Calculations.WallAxial[1, 6] = 0;
                _wallModel.Calculations.WallAxial[2, 6] = _wallModel.Calculations.WallAxial[1, 6] + _wallModel.Calculations.Uniform_Seismic_Roof;
                _wallModel.Calculations.WallAxial[3, 6] = _wallModel.Calculations.WallAxial[2, 6];
                _wallModel.Calculations.WallAxial[4, 6] = _wallModel.Calculations.WallAxial[3, 6] + _wallModel.Calculations.Uniform_Seismic_Second;
                _wallModel.Calculations.WallAxial[5, 6] = _wallModel.Calculations.WallAxial[4, 6];
            }

            // Calculate Moments, Shears and Deflections

            double[,,] slopes = new double[3 + 1, 2 + 1, 2 + 1];
            // wallMaxMoment is sized 7 × 4 so that load cases 1 to 6 and spans 1 to 3 can be
            // addressed directly; index 0 of each dimension is not used. The slopes array declared
            // above is used only in the two-storey branch.
            double[,] wallMaxMoment = new double[6 + 1, 3 + 1];
            // One Analysis object serves every beam call below. After each call its V, M, Deflect,
            // SlopeTop and SlopeBot hold that call's results, and they are read before the next
            // call replaces them.
            Analysis.Analysis analysis;

            // Concrete stiffness is Ec_FT with Ic divided by UnitDivider to the fourth power, for
            // example 512 / 12⁴ = 0.0247. Masonry in US units scales Em by UnitDivider², which
            // with UnitDivider 12 is the same ×144 already applied to Ec_FT. The other systems use
            // Em × 1000 and Em × 10.
            if (_wallModel.Materials.WallMaterial == "Concrete")
                analysis = new Analysis.Analysis(_wallModel.OutputVariables.Ec_FT, _wallModel.OutputVariables.Ic / Math.Pow(_wallModel.UnitsVariables.UnitDivider, 4));
            else if (_wallModel.UnitsVariables.Units == "us")
                analysis = new Analysis.Analysis(_wallModel.OutputVariables.Em * Math.Pow(_wallModel.UnitsVariables.UnitDivider, 2), _wallModel.Calculations.Inet / Math.Pow(_wallModel.UnitsVariables.UnitDivider, 4));
            else if (_wallModel.UnitsVariables.Units == "si")
                analysis = new Analysis.Analysis(_wallModel.OutputVariables.Em * 1000, _wallModel.Calculations.Inet / Math.Pow(_wallModel.UnitsVariables.UnitDivider, 4));
            else
                analysis = new Analysis.Analysis(_wallModel.OutputVariables.Em * 10, _wallModel.Calculations.Inet / Math.Pow(_wallModel.UnitsVariables.UnitDivider, 4));



            // Every run starts from zeroed arrays, because many of the loads below accumulate into
            // these cells with +=.
            for (int i = 0; i <= 10; i++)
            {
                for (int j = 1; j <= 6; j++)
                {
                    for (int k = 1; k <= 3; k++)
                    {
                        // Station index i runs from 0 to 10, load case j from 1 to 6 and span k
                        // from 1 to 3. Index 0 of j and k is never used by the analysis below.
                        _wallModel.Calculations.WallShear[i, j, k] = 0;
                        _wallModel.Calculations.WallMoment[i, j, k] = 0;
                        _wallModel.Calculations.WallDeflection[i, j, k] = 0;
                        wallMaxMoment[j, k] = 0;
                    }
                }
            }

            // Single storey: each gravity case is only the roof eccentric moment on a
            // pinned-pinned span. The numbers 0 and WallHeight put the moment at the top end.
            if (_wallModel.Geometry.TwoStory == "n")
            {
                // Eleven stations at tenths of the wall height, from position 0 up to WallHeight.
                // The loop index j becomes the station index in WallShear, WallMoment and
                // WallDeflection.
                for (int j = 0; j < 11; j++)
                {
                    // Moments are divided by UnitDivider before analysis and multiplied back
                    // afterwards. Signs are flipped so that results follow this form's convention.
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.WallHeight / 10, _wallModel.Calculations.M_Dead_Roof / _wallModel.UnitsVariables.UnitDivider, 0, _wallModel.Geometry.WallHeight);
                    // Gravity results of a single-storey wall go only to span 1. Spans 2 and 3
                    // keep the zeros set by the reset loop for cases 1 to 4.
                    _wallModel.Calculations.WallShear[j, 1, 1] = -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 1, 1] = -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 1, 1] = -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;

                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.WallHeight / 10, _wallModel.Calculations.M_Live_Roof / _wallModel.UnitsVariables.UnitDivider, 0, _wallModel.Geometry.WallHeight);
                    _wallModel.Calculations.WallShear[j, 2, 1] = -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 2, 1] = -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 2, 1] = -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;

                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.WallHeight / 10, _wallModel.Calculations.M_RoofLive_Roof / _wallModel.UnitsVariables.UnitDivider, 0, _wallModel.Geometry.WallHeight);
                    _wallModel.Calculations.WallShear[j, 3, 1] = -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 3, 1] = -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 3, 1] = -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;

                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.WallHeight / 10, _wallModel.Calculations.M_Snow_Roof / _wallModel.UnitsVariables.UnitDivider, 0, _wallModel.Geometry.WallHeight);
                    _wallModel.Calculations.WallShear[j, 4, 1] = -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 4, 1] = -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 4, 1] = -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                // Wind load
                double applieddlMoment;
                // The parapet moment and the roof reaction moment are combined into one top moment
                // for the wind span. Both locals are recomputed for the seismic case below.
                double reactiveMo;

                // SI pressures are used as entered. The other unit systems divide by 1000 so
                // pressures and moments reach the analysis in kip-based units.
                if (_wallModel.UnitsVariables.Units == "si")
                {
                    // Parapet cantilever moment w·hp²/2, negated. For example, a pressure of 0.5
                    // on a parapet of 1 gives -0.25.
                    applieddlMoment = -_wallModel.Loads.Pressure_Wind_Parapet * Math.Pow(_wallModel.Geometry.ParapetHeight, 2) / 2;
                    reactiveMo = _wallModel.Calculations.M_Wind_Roof / _wallModel.UnitsVariables.UnitDivider;
                }
                else
                {
                    // Outside SI the pressure is divided by 1000 first. A pressure of 30 on a
                    // parapet of 4 gives -30 / 1000 × 16 / 2 = -0.24.
                    applieddlMoment = -_wallModel.Loads.Pressure_Wind_Parapet / 1000 * Math.Pow(_wallModel.Geometry.ParapetHeight, 2) / 2;
                    reactiveMo = _wallModel.Calculations.M_Wind_Roof / _wallModel.UnitsVariables.UnitDivider;
                }

                // Each pass fills three results at one station: span 1 from wall pressure, span 1
                // again from the top moment, and span 3 from the parapet cantilever.
                for (int j = 0; j <= 10; j++)
                {
                    // Both load arguments receive the same wall pressure. Outside SI the pressure
                    // is divided by 1000, as it was for the parapet moment.
                    if (_wallModel.UnitsVariables.Units == "si")
                        analysis.PinnedPinned((double)j * _wallModel.Geometry.WallHeight / 10, _wallModel.Loads.Pressure_Wind_Wall, _wallModel.Loads.Pressure_Wind_Wall, 0, _wallModel.Geometry.WallHeight);
                    else
                        analysis.PinnedPinned((double)j * _wallModel.Geometry.WallHeight / 10, _wallModel.Loads.Pressure_Wind_Wall / 1000, _wallModel.Loads.Pressure_Wind_Wall / 1000, 0, _wallModel.Geometry.WallHeight);

                    // Span 1 wind values are assigned here, so the += after the next call adds
                    // only to this station's own pressure result and never to a leftover value.
                    _wallModel.Calculations.WallShear[j, 5, 1] = -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 5, 1] = -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 5, 1] = -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;

                    // The roof moment applied at the top of the wall is the parapet cantilever
                    // moment plus the eccentric roof reaction. It is superposed on the pressure
                    // result for the span.
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.WallHeight / 10, applieddlMoment + reactiveMo, 0, _wallModel.Geometry.WallHeight);
                    _wallModel.Calculations.WallShear[j, 5, 1] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 5, 1] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 5, 1] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;

                    // The parapet is analysed as a cantilever and stored in span index 3.
                    if  (_wallModel.UnitsVariables.Units == "si")
                        analysis.Cantilever((double)j * _wallModel.Geometry.ParapetHeight / 10, _wallModel.Loads.Pressure_Wind_Parapet, _wallModel.Loads.Pressure_Wind_Parapet, 0, _wallModel.Geometry.ParapetHeight);
                    else
                        analysis.Cantilever((double)j * _wallModel.Geometry.ParapetHeight / 10, _wallModel.Loads.Pressure_Wind_Parapet / 1000, _wallModel.Loads.Pressure_Wind_Parapet / 1000, 0, _wallModel.Geometry.ParapetHeight);
                    // Parapet stations are tenths of ParapetHeight, not of the wall height, so
                    // station 5 of span 3 lies at mid-parapet.
                    _wallModel.Calculations.WallShear[j, 5, 3] = -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 5, 3] = -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 5, 3] = -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                // Seismic load

                if (_wallModel.UnitsVariables.Units == "si")
                {
                    // Seismic pressure is never below the minimum derived from Sds.
                    applieddlMoment = -Math.Max(_wallModel.Loads.Pressure_Seismic_Parapet, _wallModel.OutputVariables.Pressure_Seismic_Sds) * Math.Pow(_wallModel.Geometry.ParapetHeight, 2) / 2;
                    // The roof reaction part is the same in every unit branch; only the parapet
                    // term carries the /1000 outside SI.
                    reactiveMo = _wallModel.Calculations.M_Seismic_Roof / _wallModel.UnitsVariables.UnitDivider;
                }
                else
                {
                    applieddlMoment = -Math.Max(_wallModel.Loads.Pressure_Seismic_Parapet, _wallModel.OutputVariables.Pressure_Seismic_Sds) / 1000 * Math.Pow(_wallModel.Geometry.ParapetHeight, 2) / 2;
                    reactiveMo = _wallModel.Calculations.M_Seismic_Roof / _wallModel.UnitsVariables.UnitDivider;
                }

                // The seismic loop mirrors the wind loop. The only difference is that wall and
                // parapet pressures are raised to at least Pressure_Seismic_Sds, for example an
                // entered 10 against a minimum of 15 gives 15.
                for (int j = 0; j <= 10; j++)
                {
                    if (_wallModel.UnitsVariables.Units == "si")
                        analysis.PinnedPinned((double)j * _wallModel.Geometry.WallHeight / 10, Math.Max(_wallModel.Loads.Pressure_Seismic_Wall, _wallModel.OutputVariables.Pressure_Seismic_Sds), Math.Max(_wallModel.Loads.Pressure_Seismic_Wall, _wallModel.OutputVariables.Pressure_Seismic_Sds), 0, _wallModel.Geometry.WallHeight);
                    else
                        analysis.PinnedPinned((double)j * _wallModel.Geometry.WallHeight / 10, Math.Max(_wallModel.Loads.Pressure_Seismic_Wall, _wallModel.OutputVariables.Pressure_Seismic_Sds) / 1000, Math.Max(_wallModel.Loads.Pressure_Seismic_Wall, _wallModel.OutputVariables.Pressure_Seismic_Sds) / 1000, 0, _wallModel.Geometry.WallHeight);
                    _wallModel.Calculations.WallShear[j, 6, 1] = -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 6, 1] = -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 6, 1] = -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;

                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.WallHeight / 10, applieddlMoment + reactiveMo, 0, _wallModel.Geometry.WallHeight);
                    _wallModel.Calculations.WallShear[j, 6, 1] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 6, 1] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 6, 1] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                    if ( _wallModel.UnitsVariables.Units == "si")
                        analysis.Cantilever((double)j * _wallModel.Geometry.ParapetHeight / 10, Math.Max(_wallModel.Loads.Pressure_Seismic_Parapet, _wallModel.OutputVariables.Pressure_Seismic_Sds), Math.Max(_wallModel.Loads.Pressure_Seismic_Parapet, _wallModel.OutputVariables.Pressure_Seismic_Sds), 0, _wallModel.Geometry.ParapetHeight);
                    else
                        analysis.Cantilever((double)j * _wallModel.Geometry.ParapetHeight / 10, Math.Max(_wallModel.Loads.Pressure_Seismic_Parapet, _wallModel.OutputVariables.Pressure_Seismic_Sds) / 1000, Math.Max(_wallModel.Loads.Pressure_Seismic_Parapet, _wallModel.OutputVariables.Pressure_Seismic_Sds) / 1000, 0, _wallModel.Geometry.ParapetHeight);
                    _wallModel.Calculations.WallShear[j, 6, 3] = -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 6, 3] = -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 6, 3] = -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }
            }

            else
            {
                // Dead load
                slopes[1, 2, 2] = 0;
                // The two storeys are analysed as separate pinned spans: span 2 is the upper
                // storey and span 1 the lower. slopes[1, s, s] holds the pressure slope at the
                // shared joint, slopes[2, s, s] the end-moment slope, and slopes[3, s, s] the
                // slope from a unit joint moment, with s = 2 for upper and s = 1 for lower.
                // Gravity cases have no pressure, so their first term is zero.
                double applieddl = _wallModel.Calculations.M_Dead_Roof / _wallModel.UnitsVariables.UnitDivider;
                for (int j = 0; j < 11; j++)
                {
                    // The roof end moment is applied at the upper storey's top end, with ends
                    // given as 0 to SecondStoryHeight.
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.SecondStoryHeight / 10, applieddl, 0, _wallModel.Geometry.SecondStoryHeight);
                    _wallModel.Calculations.WallShear[j, 1, 2] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 1, 2] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    // Deflection is assigned here rather than added. Because the reset loop has
                    // just cleared it, the result equals adding.
                    _wallModel.Calculations.WallDeflection[j, 1, 2] = -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                // SlopeBot is read from the analysis object after the loop. It therefore holds the
                // state of the last call (j = 10). Reading it inside the loop, or reordering the
                // calls, would pick up a different station's result.
                slopes[2, 2, 2] = analysis.SlopeBot;
                // The second-floor eccentric moment is split between the two storeys in proportion
                // to the other storey's height, so the shorter, stiffer storey takes more. For
                // example, heights of 12 (first) and 8 (second) give the upper storey 12/20 = 60%
                // and the lower storey 40%.
                applieddl = _wallModel.Calculations.M_Dead_Second / _wallModel.UnitsVariables.UnitDivider * _wallModel.Geometry.FirstStoryHeight / (_wallModel.Geometry.FirstStoryHeight + _wallModel.Geometry.SecondStoryHeight);
                // The reversed end arguments, SecondStoryHeight then 0, put this share of the
                // floor moment at the bottom of the upper storey, which is the second-floor joint.
                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.SecondStoryHeight / 10, applieddl, _wallModel.Geometry.SecondStoryHeight, 0);
                    _wallModel.Calculations.WallShear[j, 1, 2] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 1, 2] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 1, 2] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                // This adds the second contribution to the upper storey's bottom slope. It must
                // follow the second loop, because SlopeBot is overwritten on every call.
                slopes[2, 2, 2] += analysis.SlopeBot;

                // No pressure acts on the lower storey in a gravity case, so its pressure slope
                // term is zero.
                slopes[1, 1, 1] = 0;
                // The lower storey's share uses the upper storey's height. With heights 12 (lower)
                // and 8 (upper) it receives 8/20 = 40 %. The two shares always add up to the full
                // floor moment.
                applieddl = _wallModel.Calculations.M_Dead_Second / _wallModel.UnitsVariables.UnitDivider * _wallModel.Geometry.SecondStoryHeight / (_wallModel.Geometry.FirstStoryHeight + _wallModel.Geometry.SecondStoryHeight);
                for (int j = 0; j < 11; j++)
                {
                    // Ends 0 to FirstStoryHeight place the moment at the top of the lower storey,
                    // which is the second-floor joint.
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.FirstStoryHeight / 10, applieddl, 0, _wallModel.Geometry.FirstStoryHeight);
                    _wallModel.Calculations.WallShear[j, 1, 1] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 1, 1] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 1, 1] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                // SlopeTop is read after the last station; it is the lower storey's load slope at
                // the joint.
                slopes[2, 1, 1] = analysis.SlopeTop;

                // These are unit-moment calls on each storey, taken from the slopes at the shared
                // joint. They give the joint flexibility used to solve for slopeAdjustment. The
                // pair must be recomputed with the same end convention as the load runs: +1 at the
                // bottom of the upper storey, and -1 at the top of the lower storey.
                analysis.PinnedPinnedM(1, 1, _wallModel.Geometry.SecondStoryHeight, 0);
                slopes[3, 2, 2] = analysis.SlopeBot;
                analysis.PinnedPinnedM(1, -1, 0, _wallModel.Geometry.FirstStoryHeight);
                slopes[3, 1, 1] = analysis.SlopeTop;

                // The two-storey analysis treats each storey as a separate pinned-pinned span and
                // then restores continuity at the second floor. The numerator is the slope
                // mismatch at the shared joint from the applied loads, with the upper storey's
                // bottom slope minus the lower storey's top slope. The denominator is the same
                // mismatch caused by a unit moment applied at the joint. Dividing the two gives
                // the joint moment that makes both slopes equal.
                double slopeAdjustment = (slopes[1, 2, 2] + slopes[2, 2, 2] - slopes[1, 1, 1] - slopes[2, 1, 1]) / (slopes[3, 1, 1] - slopes[3, 2, 2]);

                // The upper storey receives +slopeAdjustment at its bottom end and the lower
                // storey receives -slopeAdjustment at its top end. This equal-and-opposite pair
                // keeps the joint in moment equilibrium.
                for (int j = 0; j < 11; j++)
                {
                    // Worked example of the correction: a load-slope mismatch of 0.002 and a
                    // unit-moment mismatch of 0.004 give a joint moment of 0.5. It is added here
                    // to the upper storey, and with opposite sign to the lower storey in the next
                    // loop.
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.SecondStoryHeight / 10, slopeAdjustment, _wallModel.Geometry.SecondStoryHeight, 0);
                    _wallModel.Calculations.WallShear[j, 1, 2] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 1, 2] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 1, 2] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                for (int j = 0; j < 11; j++)
                {
                    // The same magnitude, with opposite sign, at the top of the lower storey. It
                    // is accumulated on top of that storey's load results.
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.FirstStoryHeight / 10, -slopeAdjustment, 0, _wallModel.Geometry.FirstStoryHeight);
                    _wallModel.Calculations.WallShear[j, 1, 1] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 1, 1] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 1, 1] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                // Live load

                slopes[1, 2, 2] = 0;
                // Live load repeats the dead-load sequence with the live moments and load-case
                // index 2. Only the moment values change, so any change to this sequence must be
                // made the same way in every case.
                applieddl = _wallModel.Calculations.M_Live_Roof / _wallModel.UnitsVariables.UnitDivider;

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.SecondStoryHeight / 10, applieddl, 0, _wallModel.Geometry.SecondStoryHeight);
                    _wallModel.Calculations.WallShear[j, 2, 2] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 2, 2] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 2, 2] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }
                // Assigned, not added: this discards the slope left over from the previous load
                // case before this case's two contributions are summed.
                slopes[2, 2, 2] = analysis.SlopeBot;

                applieddl = _wallModel.Calculations.M_Live_Second / _wallModel.UnitsVariables.UnitDivider * _wallModel.Geometry.FirstStoryHeight / (_wallModel.Geometry.FirstStoryHeight + _wallModel.Geometry.SecondStoryHeight);

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.SecondStoryHeight / 10, applieddl, _wallModel.Geometry.SecondStoryHeight, 0);
                    _wallModel.Calculations.WallShear[j, 2, 2] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 2, 2] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 2, 2] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                slopes[2, 2, 2] += analysis.SlopeBot;

                slopes[1, 1, 1] = 0;
                applieddl = _wallModel.Calculations.M_Live_Second / _wallModel.UnitsVariables.UnitDivider * _wallModel.Geometry.SecondStoryHeight / (_wallModel.Geometry.FirstStoryHeight + _wallModel.Geometry.SecondStoryHeight);

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.FirstStoryHeight / 10, applieddl, 0, _wallModel.Geometry.FirstStoryHeight);
                    _wallModel.Calculations.WallShear[j, 2, 1] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 2, 1] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 2, 1] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                slopes[2, 1, 1] = analysis.SlopeTop;

                // The unit-moment flexibilities do not depend on the load, but they are recomputed
                // for each case with the same arguments. Their values are therefore the same in
                // every case.
                analysis.PinnedPinnedM(1, 1, _wallModel.Geometry.SecondStoryHeight, 0);
                slopes[3, 2, 2] = analysis.SlopeBot;
                analysis.PinnedPinnedM(1, -1, 0, _wallModel.Geometry.FirstStoryHeight);
                slopes[3, 1, 1] = analysis.SlopeTop;

                slopeAdjustment = (slopes[1, 2, 2] + slopes[2, 2, 2] - slopes[1, 1, 1] - slopes[2, 1, 1]) / (slopes[3, 1, 1] - slopes[3, 2, 2]);

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.SecondStoryHeight / 10, slopeAdjustment, _wallModel.Geometry.SecondStoryHeight, 0);
                    _wallModel.Calculations.WallShear[j, 2, 2] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 2, 2] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 2, 2] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.FirstStoryHeight / 10, -slopeAdjustment, 0, _wallModel.Geometry.FirstStoryHeight);
                    _wallModel.Calculations.WallShear[j, 2, 1] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 2, 1] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 2, 1] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                // Roof Live load

                slopes[1, 2, 2] = 0;
                // Roof live load, case index 3, follows the same load, joint-correction and
                // redistribution steps as dead and live.
                applieddl = _wallModel.Calculations.M_RoofLive_Roof / _wallModel.UnitsVariables.UnitDivider;

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.SecondStoryHeight / 10, applieddl, 0, _wallModel.Geometry.SecondStoryHeight);
                    _wallModel.Calculations.WallShear[j, 3, 2] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 3, 2] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 3, 2] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                slopes[2, 2, 2] = analysis.SlopeBot;

                applieddl = _wallModel.Calculations.M_RoofLive_Second / _wallModel.UnitsVariables.UnitDivider * _wallModel.Geometry.FirstStoryHeight / (_wallModel.Geometry.FirstStoryHeight + _wallModel.Geometry.SecondStoryHeight);

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.SecondStoryHeight / 10, applieddl, _wallModel.Geometry.SecondStoryHeight, 0);
                    _wallModel.Calculations.WallShear[j, 3, 2] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 3, 2] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 3, 2] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                slopes[2, 2, 2] += analysis.SlopeBot;

                slopes[1, 1, 1] = 0;
                applieddl = _wallModel.Calculations.M_RoofLive_Second / _wallModel.UnitsVariables.UnitDivider * _wallModel.Geometry.SecondStoryHeight / (_wallModel.Geometry.FirstStoryHeight + _wallModel.Geometry.SecondStoryHeight);

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.FirstStoryHeight / 10, applieddl, 0, _wallModel.Geometry.FirstStoryHeight);
                    _wallModel.Calculations.WallShear[j, 3, 1] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 3, 1] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 3, 1] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                slopes[2, 1, 1] = analysis.SlopeTop;

                analysis.PinnedPinnedM(1, 1, _wallModel.Geometry.SecondStoryHeight, 0);
                slopes[3, 2, 2] = analysis.SlopeBot;
                analysis.PinnedPinnedM(1, -1, 0, _wallModel.Geometry.FirstStoryHeight);
                slopes[3, 1, 1] = analysis.SlopeTop;

                slopeAdjustment = (slopes[1, 2, 2] + slopes[2, 2, 2] - slopes[1, 1, 1] - slopes[2, 1, 1]) / (slopes[3, 1, 1] - slopes[3, 2, 2]);

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.SecondStoryHeight / 10, slopeAdjustment, _wallModel.Geometry.SecondStoryHeight, 0);
                    _wallModel.Calculations.WallShear[j, 3, 2] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 3, 2] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 3, 2] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.FirstStoryHeight / 10, -slopeAdjustment, 0, _wallModel.Geometry.FirstStoryHeight);
                    _wallModel.Calculations.WallShear[j, 3, 1] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 3, 1] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 3, 1] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                // Snow load
                slopes[1, 2, 2] = 0;
                // Snow load, case index 4, follows the same steps with the snow end moments.
                applieddl = _wallModel.Calculations.M_Snow_Roof / _wallModel.UnitsVariables.UnitDivider;

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.SecondStoryHeight / 10, applieddl, 0, _wallModel.Geometry.SecondStoryHeight);
                    _wallModel.Calculations.WallShear[j, 4, 2] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 4, 2] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 4, 2] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                slopes[2, 2, 2] = analysis.SlopeBot;

                applieddl = _wallModel.Calculations.M_Snow_Second / _wallModel.UnitsVariables.UnitDivider * _wallModel.Geometry.FirstStoryHeight / (_wallModel.Geometry.FirstStoryHeight + _wallModel.Geometry.SecondStoryHeight);

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.SecondStoryHeight / 10, applieddl, _wallModel.Geometry.SecondStoryHeight, 0);
                    _wallModel.Calculations.WallShear[j, 4, 2] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 4, 2] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 4, 2] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                slopes[2, 2, 2] += analysis.SlopeBot;

                slopes[1, 1, 1] = 0;
                applieddl = _wallModel.Calculations.M_Snow_Second / _wallModel.UnitsVariables.UnitDivider * _wallModel.Geometry.SecondStoryHeight / (_wallModel.Geometry.FirstStoryHeight + _wallModel.Geometry.SecondStoryHeight);

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.FirstStoryHeight / 10, applieddl, 0, _wallModel.Geometry.FirstStoryHeight);
                    _wallModel.Calculations.WallShear[j, 4, 1] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 4, 1] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 4, 1] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                slopes[2, 1, 1] = analysis.SlopeTop;

                analysis.PinnedPinnedM(1, 1, _wallModel.Geometry.SecondStoryHeight, 0);
                slopes[3, 2, 2] = analysis.SlopeBot;
                analysis.PinnedPinnedM(1, -1, 0, _wallModel.Geometry.FirstStoryHeight);
                slopes[3, 1, 1] = analysis.SlopeTop;

                slopeAdjustment = (slopes[1, 2, 2] + slopes[2, 2, 2] - slopes[1, 1, 1] - slopes[2, 1, 1]) / (slopes[3, 1, 1] - slopes[3, 2, 2]);

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.SecondStoryHeight / 10, slopeAdjustment, _wallModel.Geometry.SecondStoryHeight, 0);
                    _wallModel.Calculations.WallShear[j, 4, 2] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 4, 2] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 4, 2] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.FirstStoryHeight / 10, -slopeAdjustment, 0, _wallModel.Geometry.FirstStoryHeight);
                    _wallModel.Calculations.WallShear[j, 4, 1] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 4, 1] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 4, 1] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                // Wind load
                for (int j = 0; j < 11; j++)
                {
                    // In the first wind loop of each storey, shear and moment are assigned with =
                    // so that they start from this span's pressure result. The later loops then
                    // accumulate with +=. Deflection accumulates from the start, which relies on
                    // the zeroing loop above.
                    if (_wallModel.UnitsVariables.Units == "si")
                        analysis.PinnedPinned((double)j * _wallModel.Geometry.SecondStoryHeight / 10, _wallModel.Loads.Pressure_Wind_H2, _wallModel.Loads.Pressure_Wind_H2, 0, _wallModel.Geometry.SecondStoryHeight);
                    else
                        analysis.PinnedPinned((double)j * _wallModel.Geometry.SecondStoryHeight / 10, _wallModel.Loads.Pressure_Wind_H2 / 1000, _wallModel.Loads.Pressure_Wind_H2 / 1000, 0, _wallModel.Geometry.SecondStoryHeight);
                    _wallModel.Calculations.WallShear[j, 5, 2] = -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 5, 2] = -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 5, 2] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                // In the wind and seismic cases, the first slope term comes from the lateral
                // pressure on the span, not from zero as in the gravity cases. That is why
                // slopes[1,2,2] and slopes[1,1,1] are set here from the analysis state.
                slopes[1, 2, 2] = analysis.SlopeBot;
                // The moment at the top of the upper storey is the parapet cantilever moment
                // (-w·hp²/2) plus the eccentric roof reaction moment. For example, 20 psf on a 3
                // ft parapet gives -0.020·9/2 = -0.09 kip-ft/ft before the roof term is added.
                if ( _wallModel.UnitsVariables.Units == "si")
                    applieddl = -_wallModel.Loads.Pressure_Wind_Parapet * Math.Pow(_wallModel.Geometry.ParapetHeight, 2) / 2 + _wallModel.Calculations.M_Wind_Roof / _wallModel.UnitsVariables.UnitDivider;
                else
                    applieddl = -_wallModel.Loads.Pressure_Wind_Parapet / 1000 * Math.Pow(_wallModel.Geometry.ParapetHeight, 2) / 2 + _wallModel.Calculations.M_Wind_Roof / _wallModel.UnitsVariables.UnitDivider;

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.SecondStoryHeight / 10, applieddl, 0, _wallModel.Geometry.SecondStoryHeight);
                    _wallModel.Calculations.WallShear[j, 5, 2] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 5, 2] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 5, 2] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                // Assigned rather than added, because the pressure slope of this storey is kept
                // separately in slopes[1, 2, 2].
                slopes[2, 2, 2] = analysis.SlopeBot;

                applieddl = _wallModel.Calculations.M_Wind_Second / _wallModel.UnitsVariables.UnitDivider * _wallModel.Geometry.FirstStoryHeight / (_wallModel.Geometry.FirstStoryHeight + _wallModel.Geometry.SecondStoryHeight);

                for (int j = 0; j < 11; j++)
                {
                    // The second-floor wind reaction share is applied at the upper storey's
                    // bottom, as in the gravity cases.
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.SecondStoryHeight / 10, applieddl, _wallModel.Geometry.SecondStoryHeight, 0);
                    _wallModel.Calculations.WallShear[j, 5, 2] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 5, 2] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 5, 2] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                slopes[2, 2, 2] += analysis.SlopeBot;

                // Lower storey wind pressure uses Pressure_Wind_H1. It is the first assignment
                // into span 1 for wind, so shear and moment start from this result.
                for (int j = 0; j < 11; j++)
                {
                    if (_wallModel.UnitsVariables.Units == "si")
                        analysis.PinnedPinned((double)j * _wallModel.Geometry.FirstStoryHeight / 10, _wallModel.Loads.Pressure_Wind_H1, _wallModel.Loads.Pressure_Wind_H1, 0, _wallModel.Geometry.FirstStoryHeight);
                    else
                        analysis.PinnedPinned((double)j * _wallModel.Geometry.FirstStoryHeight / 10, _wallModel.Loads.Pressure_Wind_H1 / 1000, _wallModel.Loads.Pressure_Wind_H1 / 1000, 0, _wallModel.Geometry.FirstStoryHeight);
                    _wallModel.Calculations.WallShear[j, 5, 1] = -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 5, 1] = -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 5, 1] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                // Pressure slope at the top of the lower storey. For lateral cases it replaces the
                // zero used for gravity.
                slopes[1, 1, 1] = analysis.SlopeTop;

                applieddl = _wallModel.Calculations.M_Wind_Second / _wallModel.UnitsVariables.UnitDivider * _wallModel.Geometry.SecondStoryHeight / (_wallModel.Geometry.FirstStoryHeight + _wallModel.Geometry.SecondStoryHeight);

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.FirstStoryHeight / 10, applieddl, 0, _wallModel.Geometry.FirstStoryHeight);
                    _wallModel.Calculations.WallShear[j, 5, 1] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 5, 1] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 5, 1] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                slopes[2, 1, 1] = analysis.SlopeTop;

                analysis.PinnedPinnedM(1, 1, _wallModel.Geometry.SecondStoryHeight, 0);
                slopes[3, 2, 2] = analysis.SlopeBot;
                analysis.PinnedPinnedM(1, -1, 0, _wallModel.Geometry.FirstStoryHeight);
                slopes[3, 1, 1] = analysis.SlopeTop;

                slopeAdjustment = (slopes[1, 2, 2] + slopes[2, 2, 2] - slopes[1, 1, 1] - slopes[2, 1, 1]) / (slopes[3, 1, 1] - slopes[3, 2, 2]);

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.SecondStoryHeight / 10, slopeAdjustment, _wallModel.Geometry.SecondStoryHeight, 0);
                    _wallModel.Calculations.WallShear[j, 5, 2] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 5, 2] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 5, 2] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.FirstStoryHeight / 10, -slopeAdjustment, 0, _wallModel.Geometry.FirstStoryHeight);
                    _wallModel.Calculations.WallShear[j, 5, 1] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 5, 1] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 5, 1] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                // The two-storey parapet uses the same cantilever with Pressure_Wind_Parapet.
                // Shear and moment are assigned, while deflection is added to the zero left by the
                // reset loop.
                for (int j = 0; j < 11; j++)
                {
                    if (_wallModel.UnitsVariables.Units == "si")
                        analysis.Cantilever((double)j * _wallModel.Geometry.ParapetHeight / 10, _wallModel.Loads.Pressure_Wind_Parapet, _wallModel.Loads.Pressure_Wind_Parapet, 0, _wallModel.Geometry.ParapetHeight);
                    else
                        analysis.Cantilever((double)j * _wallModel.Geometry.ParapetHeight / 10, _wallModel.Loads.Pressure_Wind_Parapet / 1000, _wallModel.Loads.Pressure_Wind_Parapet / 1000, 0, _wallModel.Geometry.ParapetHeight);
                    _wallModel.Calculations.WallShear[j, 5, 3] = -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 5, 3] = -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 5, 3] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                // Seismic load
                for (int j = 0; j < 11; j++)
                {
                    // Seismic for two storeys repeats the wind sequence with pressures raised to
                    // at least Pressure_Seismic_Sds. Both storeys use Pressure_Seismic_Wall,
                    // whereas wind has separate H1 and H2 pressures.
                    if ( _wallModel.UnitsVariables.Units == "si")
                        analysis.PinnedPinned((double)j * _wallModel.Geometry.SecondStoryHeight / 10, Math.Max(_wallModel.Loads.Pressure_Seismic_Wall, _wallModel.OutputVariables.Pressure_Seismic_Sds), Math.Max(_wallModel.Loads.Pressure_Seismic_Wall, _wallModel.OutputVariables.Pressure_Seismic_Sds), 0, _wallModel.Geometry.SecondStoryHeight);
                    else
                        analysis.PinnedPinned((double)j * _wallModel.Geometry.SecondStoryHeight / 10, Math.Max(_wallModel.Loads.Pressure_Seismic_Wall, _wallModel.OutputVariables.Pressure_Seismic_Sds) / 1000, Math.Max(_wallModel.Loads.Pressure_Seismic_Wall, _wallModel.OutputVariables.Pressure_Seismic_Sds) / 1000, 0, _wallModel.Geometry.SecondStoryHeight);
                    _wallModel.Calculations.WallShear[j, 6, 2] = -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 6, 2] = -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 6, 2] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                slopes[1, 2, 2] = analysis.SlopeBot;
                if ( _wallModel.UnitsVariables.Units == "si")
                    applieddl = -Math.Max(_wallModel.Loads.Pressure_Seismic_Parapet, _wallModel.OutputVariables.Pressure_Seismic_Sds) * Math.Pow(_wallModel.Geometry.ParapetHeight, 2) / 2 + _wallModel.Calculations.M_Seismic_Roof / _wallModel.UnitsVariables.UnitDivider;
                else
                    applieddl = -Math.Max(_wallModel.Loads.Pressure_Seismic_Parapet, _wallModel.OutputVariables.Pressure_Seismic_Sds) / 1000 * Math.Pow(_wallModel.Geometry.ParapetHeight, 2) / 2 + _wallModel.Calculations.M_Seismic_Roof / _wallModel.UnitsVariables.UnitDivider;

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.SecondStoryHeight / 10, applieddl, 0, _wallModel.Geometry.SecondStoryHeight);
                    _wallModel.Calculations.WallShear[j, 6, 2] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 6, 2] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 6, 2] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                slopes[2, 2, 2] = analysis.SlopeBot;

                applieddl = _wallModel.Calculations.M_Seismic_Second / _wallModel.UnitsVariables.UnitDivider * _wallModel.Geometry.FirstStoryHeight / (_wallModel.Geometry.FirstStoryHeight + _wallModel.Geometry.SecondStoryHeight);

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.SecondStoryHeight / 10, applieddl, _wallModel.Geometry.SecondStoryHeight, 0);
                    _wallModel.Calculations.WallShear[j, 6, 2] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 6, 2] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 6, 2] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                slopes[2, 2, 2] += analysis.SlopeBot;

                for (int j = 0; j < 11; j++)
                {
                    if ( _wallModel.UnitsVariables.Units == "si")
                        analysis.PinnedPinned((double)j * _wallModel.Geometry.FirstStoryHeight / 10, Math.Max(_wallModel.Loads.Pressure_Seismic_Wall, _wallModel.OutputVariables.Pressure_Seismic_Sds), Math.Max(_wallModel.Loads.Pressure_Seismic_Wall, _wallModel.OutputVariables.Pressure_Seismic_Sds), 0, _wallModel.Geometry.FirstStoryHeight);
                    else
                        analysis.PinnedPinned((double)j * _wallModel.Geometry.FirstStoryHeight / 10, Math.Max(_wallModel.Loads.Pressure_Seismic_Wall, _wallModel.OutputVariables.Pressure_Seismic_Sds) / 1000, Math.Max(_wallModel.Loads.Pressure_Seismic_Wall, _wallModel.OutputVariables.Pressure_Seismic_Sds) / 1000, 0, _wallModel.Geometry.FirstStoryHeight);
                    _wallModel.Calculations.WallShear[j, 6, 1] = -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 6, 1] = -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 6, 1] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                slopes[1, 1, 1] = analysis.SlopeTop;

                applieddl = _wallModel.Calculations.M_Seismic_Second / _wallModel.UnitsVariables.UnitDivider * _wallModel.Geometry.SecondStoryHeight / (_wallModel.Geometry.FirstStoryHeight + _wallModel.Geometry.SecondStoryHeight);

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.FirstStoryHeight / 10, applieddl, 0, _wallModel.Geometry.FirstStoryHeight);
                    _wallModel.Calculations.WallShear[j, 6, 1] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 6, 1] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 6, 1] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                slopes[2, 1, 1] = analysis.SlopeTop;

                analysis.PinnedPinnedM(1, 1, _wallModel.Geometry.SecondStoryHeight, 0);
                slopes[3, 2, 2] = analysis.SlopeBot;
                analysis.PinnedPinnedM(1, -1, 0, _wallModel.Geometry.FirstStoryHeight);
                slopes[3, 1, 1] = analysis.SlopeTop;

                slopeAdjustment = (slopes[1, 2, 2] + slopes[2, 2, 2] - slopes[1, 1, 1] - slopes[2, 1, 1]) / (slopes[3, 1, 1] - slopes[3, 2, 2]);

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.SecondStoryHeight / 10, slopeAdjustment, _wallModel.Geometry.SecondStoryHeight, 0);
                    _wallModel.Calculations.WallShear[j, 6, 2] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 6, 2] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 6, 2] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                for (int j = 0; j < 11; j++)
                {
                    analysis.PinnedPinnedM((double)j * _wallModel.Geometry.FirstStoryHeight / 10, -slopeAdjustment, 0, _wallModel.Geometry.FirstStoryHeight);
                    _wallModel.Calculations.WallShear[j, 6, 1] += -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 6, 1] += -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 6, 1] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

                for (int j = 0; j < 11; j++)
                {
                    if ( _wallModel.UnitsVariables.Units == "si")
                        analysis.Cantilever((double)j * _wallModel.Geometry.ParapetHeight / 10, Math.Max(_wallModel.Loads.Pressure_Seismic_Parapet, _wallModel.OutputVariables.Pressure_Seismic_Sds), Math.Max(_wallModel.Loads.Pressure_Seismic_Parapet, _wallModel.OutputVariables.Pressure_Seismic_Sds), 0, _wallModel.Geometry.ParapetHeight);
                    else
                        analysis.Cantilever((double)j * _wallModel.Geometry.ParapetHeight / 10, Math.Max(_wallModel.Loads.Pressure_Seismic_Parapet, _wallModel.OutputVariables.Pressure_Seismic_Sds) / 1000, Math.Max(_wallModel.Loads.Pressure_Seismic_Parapet, _wallModel.OutputVariables.Pressure_Seismic_Sds) / 1000, 0, _wallModel.Geometry.ParapetHeight);
                    _wallModel.Calculations.WallShear[j, 6, 3] = -analysis.V;
                    _wallModel.Calculations.WallMoment[j, 6, 3] = -analysis.M * _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Calculations.WallDeflection[j, 6, 3] += -analysis.Deflect * _wallModel.UnitsVariables.UnitDivider;
                }

            }

            // Scans every station of every span and load case. A span and case that received no
            // load keeps a maximum of zero.
            for (int k = 1; k <= 3; k++)
            {
                for (int j = 1; j <= 6; j++)
                {
                    for (int i = 0; i < 11; i++)
                    {
                        // wallMaxMoment keeps the largest absolute moment along each span, per
                        // load case j and span k. It is read for the lateral-load bottom moments
                        // passed to the amplified-moment routine.
                        if (wallMaxMoment[j,k] < Math.Abs(_wallModel.Calculations.WallMoment[i, j, k]))
                            wallMaxMoment[j,k] = Math.Abs(_wallModel.Calculations.WallMoment[i, j, k]);
                    }
                }
            }

            //Amplified moments
            amplifiedDlg_ns.transverseLoad = "y";
            // Inputs shared by both storeys are set once. The dialog object keeps them between the
            // second-storey and first-storey Calcs calls below, so they need not be set again.
            amplifiedDlg_ns.combDlg = _wallModel.Calculations.CombDlg;
            amplifiedDlg_ns.combo = _wallModel.CombinationsVariables.Combo;
            amplifiedDlg_ns.numberOfCombs = _wallModel.Calculations.NumberOfCombs;
            amplifiedDlg_ns.concreteCode = _wallModel.CriteriaVariables.ConcreteCode;
            amplifiedDlg_ns.twoStory = _wallModel.Geometry.TwoStory;
            amplifiedDlg_ns.wallThickness = _wallModel.Geometry.WallThickness;
            amplifiedDlg_ns.Es = _wallModel.OutputVariables.Es;
            amplifiedDlg_ns.Ec = _wallModel.OutputVariables.Ec;
            amplifiedDlg_ns.inertiaGross_x = _wallModel.OutputVariables.InertiaGross;
            amplifiedDlg_ns.steelInertiaSum_x = _wallModel.OutputVariables.SteelInertiaSum;
            amplifiedDlg_ns.kx = _wallModel.Geometry.Kx;
            amplifiedDlg_ns.vertRho = _wallModel.OutputVariables.VertRho;
            amplifiedDlg_ns.curtains = _wallModel.Geometry.Curtains;
            amplifiedDlg_ns.units = _wallModel.UnitsVariables.Units;
            amplifiedDlg_ns.kip = _wallModel.UnitsVariables.Kip;
            amplifiedDlg_ns.k_in = _wallModel.UnitsVariables.K_in;
            amplifiedDlg_ns.inches2 = _wallModel.UnitsVariables.In2;

            // Second Story wall top
            if (_wallModel.Geometry.TwoStory == "y")
            {
                // The storey height is passed in; the dialog applies kx itself. Axial load is taken
                // at mid-height of the storey, so it includes the parapet plus half the storey
                // self-weight.
                amplifiedDlg_ns.secondStoryHeight = _wallModel.Geometry.SecondStoryHeight;
                // Axial load at mid-height of the upper storey: the roof line load plus the
                // self-weight of the parapet and half the storey. With roof load 6.5, self-weight
                // 0.1, storey 10 and parapet 3, this is 6.5 + 8 × 0.1 = 7.3.
                amplifiedDlg_ns.P_Dead_Second = _wallModel.Calculations.Uniform_Dead_Roof + (_wallModel.Geometry.SecondStoryHeight / 2 + _wallModel.Geometry.ParapetHeight) * _wallModel.Calculations.WallSelfweight;
                amplifiedDlg_ns.topMx_Dead_Second = _wallModel.Calculations.M_Dead_Roof;
                // Gravity bottom moments are read at station 5, mid-height of the upper storey,
                // after the joint correction has been added.
                amplifiedDlg_ns.botMx_Dead_Second = _wallModel.Calculations.WallMoment[5, 1, 2];
                amplifiedDlg_ns.P_Live_Second = _wallModel.Calculations.Uniform_Live_Roof;
                amplifiedDlg_ns.topMx_Live_Second = _wallModel.Calculations.M_Live_Roof;
                amplifiedDlg_ns.botMx_Live_Second = _wallModel.Calculations.WallMoment[5, 2, 2];
                amplifiedDlg_ns.P_RoofLive_Second = _wallModel.Calculations.Uniform_RoofLive_Roof;
                amplifiedDlg_ns.topMx_RoofLive_Second = _wallModel.Calculations.M_RoofLive_Roof;
                amplifiedDlg_ns.botMx_RoofLive_Second = _wallModel.Calculations.WallMoment[5, 3, 2];
                amplifiedDlg_ns.P_Snow_Second = _wallModel.Calculations.Uniform_Snow_Roof;
                amplifiedDlg_ns.topMx_Snow_Second = _wallModel.Calculations.M_Snow_Roof;
                amplifiedDlg_ns.botMx_Snow_Second = _wallModel.Calculations.WallMoment[5, 4, 2];
                // The non-dead P_*_Second fields carry only the roof reactions. Self-weight
                // appears only in the dead value.
                amplifiedDlg_ns.P_Wind_Second = _wallModel.Calculations.Uniform_Wind_Roof;
                // For lateral loads, the top moment comes from the analysis station 0 and the
                // bottom moment from the span maximum, not from station 5.
                amplifiedDlg_ns.topMx_Wind_Second = _wallModel.Calculations.WallMoment[0, 5, 2];
                amplifiedDlg_ns.botMx_Wind_Second = wallMaxMoment[5, 2];
                amplifiedDlg_ns.P_Seismic_Second = _wallModel.Calculations.Uniform_Seismic_Roof;
                amplifiedDlg_ns.topMx_Seismic_Second = _wallModel.Calculations.WallMoment[0, 6, 2];
                amplifiedDlg_ns.botMx_Seismic_Second = wallMaxMoment[6, 2];
                // The upper storey uses the roof's weighted eccentricity, because only roof loads
                // act at its top.
                amplifiedDlg_ns.weightedEcc_Second = _wallModel.OutputVariables.WeightedEccRoof;
                // Calcs reads all the fields set above. Its second-storey outputs are copied into
                // AmplifiedVariables straight after the call.
                amplifiedDlg_ns.Calcs();

                // Pu_Second, Mcx_Second and the related arrays are indexed by combination. They
                // feed the masonry upper-storey design and the second-storey capacity loop.
                _wallModel.AmplifiedVariables.Pu_Second = amplifiedDlg_ns.Pu_Second;
                _wallModel.AmplifiedVariables.BotMxGravity_Second = amplifiedDlg_ns.botMxGravity_Second;
                _wallModel.AmplifiedVariables.BotMxLateral_Second = amplifiedDlg_ns.botMxLateral_Second;
                _wallModel.AmplifiedVariables.TopMxGravity_Second = amplifiedDlg_ns.topMxGravity_Second;
                _wallModel.AmplifiedVariables.TopMxLateral_Second = amplifiedDlg_ns.topMxLateral_Second;
                _wallModel.AmplifiedVariables.M1x_ns_Second = amplifiedDlg_ns.M1x_ns_Second;
                _wallModel.AmplifiedVariables.M1x_s_Second = amplifiedDlg_ns.M1x_s_Second;
                _wallModel.AmplifiedVariables.M2x_ns_Second = amplifiedDlg_ns.M2x_ns_Second;
                _wallModel.AmplifiedVariables.M2x_s_Second = amplifiedDlg_ns.M2x_s_Second;
                _wallModel.AmplifiedVariables.M1x_Second = amplifiedDlg_ns.M1x_Second;
                _wallModel.AmplifiedVariables.M2x_Second = amplifiedDlg_ns.M2x_Second;
                _wallModel.AmplifiedVariables.M1m2x_Second = amplifiedDlg_ns.m1m2x_Second;
                _wallModel.AmplifiedVariables.Bdns_Second = amplifiedDlg_ns.Bdns_Second;
                _wallModel.AmplifiedVariables.Beta_Second = amplifiedDlg_ns.Beta_Second;
                _wallModel.AmplifiedVariables.EI_Second = amplifiedDlg_ns.EIx_Second;
                _wallModel.AmplifiedVariables.Pc_Second = amplifiedDlg_ns.Pcx_Second;
                _wallModel.AmplifiedVariables.Cmx_Second = amplifiedDlg_ns.Cmx_Second;
                _wallModel.AmplifiedVariables.Delta_nsx_Second = amplifiedDlg_ns.delta_nsx_Second;
                _wallModel.AmplifiedVariables.Mcx_Second = amplifiedDlg_ns.Mcx_Second;

                // First Story

                amplifiedDlg_ns.firstStoryHeight = _wallModel.Geometry.FirstStoryHeight;
                // The first-storey axial load includes both floor reactions, the whole upper
                // storey and parapet, and half the first storey.
                amplifiedDlg_ns.P_Dead = _wallModel.Calculations.Uniform_Dead_Second + _wallModel.Calculations.Uniform_Dead_Roof + (_wallModel.Geometry.SecondStoryHeight + _wallModel.Geometry.ParapetHeight + _wallModel.Geometry.FirstStoryHeight / 2) * _wallModel.Calculations.WallSelfweight;
                // The axial load set just above is both floor reactions plus the parapet, the
                // whole upper storey and half the lower storey. For example, 4 + 6.5 + (10 + 3 +
                // 6) × 0.1 = 12.4. The top moment is read at station 0 of span 1, so it already
                // includes the floor-moment share and the joint correction.
                amplifiedDlg_ns.topMx_Dead = _wallModel.Calculations.WallMoment[0, 1, 1];
                amplifiedDlg_ns.botMx_Dead = _wallModel.Calculations.WallMoment[5, 1, 1];
                amplifiedDlg_ns.P_Live = _wallModel.Calculations.Uniform_Live_Second + _wallModel.Calculations.Uniform_Live_Roof;
                amplifiedDlg_ns.topMx_Live = _wallModel.Calculations.WallMoment[0, 2, 1];
                amplifiedDlg_ns.botMx_Live = _wallModel.Calculations.WallMoment[5, 2, 1];
                amplifiedDlg_ns.P_RoofLive = _wallModel.Calculations.Uniform_RoofLive_Second + _wallModel.Calculations.Uniform_RoofLive_Roof;
                amplifiedDlg_ns.topMx_RoofLive = _wallModel.Calculations.WallMoment[0, 3, 1];
                amplifiedDlg_ns.botMx_RoofLive = _wallModel.Calculations.WallMoment[5, 3, 1];
                amplifiedDlg_ns.P_Snow = _wallModel.Calculations.Uniform_Snow_Second + _wallModel.Calculations.Uniform_Snow_Roof;
                amplifiedDlg_ns.topMx_Snow = _wallModel.Calculations.WallMoment[0, 4, 1];
                amplifiedDlg_ns.botMx_Snow = _wallModel.Calculations.WallMoment[5, 4, 1];
                amplifiedDlg_ns.P_Wind = _wallModel.Calculations.Uniform_Wind_Second + _wallModel.Calculations.Uniform_Wind_Roof;
                amplifiedDlg_ns.topMx_Wind = _wallModel.Calculations.WallMoment[0, 5, 1];
                // Lateral bottom moments take the span maximum from wallMaxMoment instead of a
                // fixed station.
                amplifiedDlg_ns.botMx_Wind = wallMaxMoment[5, 1];
                amplifiedDlg_ns.P_Seismic = _wallModel.Calculations.Uniform_Seismic_Second + _wallModel.Calculations.Uniform_Seismic_Roof;
                amplifiedDlg_ns.topMx_Seismic = _wallModel.Calculations.WallMoment[0, 6, 1];
                amplifiedDlg_ns.botMx_Seismic = wallMaxMoment[6, 1];
                // The first storey uses the second-floor weighted eccentricity, which also counts
                // the upper storey's self-weight in its denominator.
                amplifiedDlg_ns.weightedEcc = _wallModel.OutputVariables.WeightedEccSecond;
                // Second Calcs call, now with first-storey inputs. The shared inputs set earlier
                // are still on the dialog.
                amplifiedDlg_ns.Calcs();

                _wallModel.AmplifiedVariables.Pu = amplifiedDlg_ns.Pu;
                _wallModel.AmplifiedVariables.BotMxGravity = amplifiedDlg_ns.botMxGravity;
                _wallModel.AmplifiedVariables.BotMxLateral = amplifiedDlg_ns.botMxLateral;
                _wallModel.AmplifiedVariables.TopMxGravity = amplifiedDlg_ns.topMxGravity;
                _wallModel.AmplifiedVariables.TopMxLateral = amplifiedDlg_ns.topMxLateral;
                _wallModel.AmplifiedVariables.M1x_ns = amplifiedDlg_ns.M1x_ns;
                _wallModel.AmplifiedVariables.M1x_s = amplifiedDlg_ns.M1x_s;
                _wallModel.AmplifiedVariables.M2x_ns = amplifiedDlg_ns.M2x_ns;
                _wallModel.AmplifiedVariables.M2x_s = amplifiedDlg_ns.M2x_s;
                _wallModel.AmplifiedVariables.M1x = amplifiedDlg_ns.M1x;
                _wallModel.AmplifiedVariables.M2x = amplifiedDlg_ns.M2x;
                _wallModel.AmplifiedVariables.M1m2x = amplifiedDlg_ns.m1m2x;
                _wallModel.AmplifiedVariables.Bdns = amplifiedDlg_ns.Bdns;
                _wallModel.AmplifiedVariables.Beta = amplifiedDlg_ns.Beta;
                _wallModel.AmplifiedVariables.EI = amplifiedDlg_ns.EIx;
                _wallModel.AmplifiedVariables.Pc = amplifiedDlg_ns.Pcx;
                _wallModel.AmplifiedVariables.Cmx = amplifiedDlg_ns.Cmx;
                _wallModel.AmplifiedVariables.Delta_nsx = amplifiedDlg_ns.delta_nsx;
                _wallModel.AmplifiedVariables.Mcx = amplifiedDlg_ns.Mcx;
                // M1m2xMax is taken from this first-storey run only. It later sets the slenderness
                // limit.
                _wallModel.AmplifiedVariables.M1m2xMax = amplifiedDlg_ns.m1m2xMax;
            }

            // Single story
            if (_wallModel.Geometry.TwoStory == "n")
            {
                // Single-storey inputs use the unsuffixed dialog fields, the same ones the first
                // storey of a two-storey wall uses.
                amplifiedDlg_ns.wallHeight = _wallModel.Geometry.WallHeight;
                // Mid-height axial load: roof line load plus parapet and half-wall self-weight.
                // For a 12 high wall, 6.5 + (6 + 3) × 0.1 = 7.4.
                amplifiedDlg_ns.P_Dead = _wallModel.Calculations.Uniform_Dead_Roof + (_wallModel.Geometry.WallHeight / 2 + _wallModel.Geometry.ParapetHeight) * _wallModel.Calculations.WallSelfweight;
                amplifiedDlg_ns.topMx_Dead = _wallModel.Calculations.M_Dead_Roof;
                // On a single pinned-pinned span, an end moment alone varies linearly, so the
                // value at mid-height is half the top moment.
                amplifiedDlg_ns.botMx_Dead = _wallModel.Calculations.M_Dead_Roof / 2;
                amplifiedDlg_ns.P_Live = _wallModel.Calculations.Uniform_Live_Roof;
                amplifiedDlg_ns.topMx_Live = _wallModel.Calculations.M_Live_Roof;
                amplifiedDlg_ns.botMx_Live = _wallModel.Calculations.M_Live_Roof / 2;
                amplifiedDlg_ns.P_RoofLive = _wallModel.Calculations.Uniform_RoofLive_Roof;
                amplifiedDlg_ns.topMx_RoofLive = _wallModel.Calculations.M_RoofLive_Roof;
                amplifiedDlg_ns.botMx_RoofLive = _wallModel.Calculations.M_RoofLive_Roof / 2;
                amplifiedDlg_ns.P_Snow = _wallModel.Calculations.Uniform_Snow_Roof;
                amplifiedDlg_ns.topMx_Snow = _wallModel.Calculations.M_Snow_Roof;
                amplifiedDlg_ns.botMx_Snow = _wallModel.Calculations.M_Snow_Roof / 2;
                amplifiedDlg_ns.P_Wind = _wallModel.Calculations.Uniform_Wind_Roof;
                // The wind top moment is taken at station 0 of span 1, so it already contains the
                // parapet and roof moments from the analysis.
                amplifiedDlg_ns.topMx_Wind = _wallModel.Calculations.WallMoment[0, 5, 1];
                amplifiedDlg_ns.botMx_Wind = wallMaxMoment[5, 1];
                amplifiedDlg_ns.P_Seismic = _wallModel.Calculations.Uniform_Seismic_Roof;
                amplifiedDlg_ns.topMx_Seismic = _wallModel.Calculations.WallMoment[0, 6, 1];
                amplifiedDlg_ns.botMx_Seismic = wallMaxMoment[6, 1];
                amplifiedDlg_ns.weightedEcc = _wallModel.OutputVariables.WeightedEccRoof;
                amplifiedDlg_ns.Calcs();

                _wallModel.AmplifiedVariables.Pu = amplifiedDlg_ns.Pu;
                _wallModel.AmplifiedVariables.BotMxGravity = amplifiedDlg_ns.botMxGravity;
                _wallModel.AmplifiedVariables.BotMxLateral = amplifiedDlg_ns.botMxLateral;
                _wallModel.AmplifiedVariables.TopMxGravity = amplifiedDlg_ns.topMxGravity;
                _wallModel.AmplifiedVariables.TopMxLateral = amplifiedDlg_ns.topMxLateral;
                _wallModel.AmplifiedVariables.M1x_ns = amplifiedDlg_ns.M1x_ns;
                _wallModel.AmplifiedVariables.M1x_s = amplifiedDlg_ns.M1x_s;
                _wallModel.AmplifiedVariables.M2x_ns = amplifiedDlg_ns.M2x_ns;
                _wallModel.AmplifiedVariables.M2x_s = amplifiedDlg_ns.M2x_s;
                _wallModel.AmplifiedVariables.M1x = amplifiedDlg_ns.M1x;
                _wallModel.AmplifiedVariables.M2x = amplifiedDlg_ns.M2x;
                _wallModel.AmplifiedVariables.M1m2x = amplifiedDlg_ns.m1m2x;
                _wallModel.AmplifiedVariables.Bdns = amplifiedDlg_ns.Bdns;
                _wallModel.AmplifiedVariables.Beta = amplifiedDlg_ns.Beta;
                _wallModel.AmplifiedVariables.EI = amplifiedDlg_ns.EIx;
                _wallModel.AmplifiedVariables.Pc = amplifiedDlg_ns.Pcx;
                _wallModel.AmplifiedVariables.Cmx = amplifiedDlg_ns.Cmx;
                _wallModel.AmplifiedVariables.Delta_nsx = amplifiedDlg_ns.delta_nsx;
                _wallModel.AmplifiedVariables.Mcx = amplifiedDlg_ns.Mcx;
                _wallModel.AmplifiedVariables.M1m2xMax = amplifiedDlg_ns.m1m2xMax;
            }

            // Wall design
            for (int j = 1; j <= _wallModel.Calculations.NumberOfCombs; j++)
            {
                for (int k = 1; k <= 3; k++)
                {
                    // Per-combination extremes are reset here, because the scans below only ever
                    // raise or lower them.
                    _wallModel.Calculations.Mu_MaxAbs[j, k] = 0;
                }
                _wallModel.Calculations.Vu_MaxPos[j] = 0;
                _wallModel.Calculations.Vu_MaxNeg[j] = 0;
                _wallModel.Calculations.Mu_MaxPos[j] = 0;
                _wallModel.Calculations.Mu_MaxNeg[j] = 0;
            }
            // Mu_MaxAbsComb becomes the single largest absolute factored moment over all
            // combinations and spans. Mu_MaxIndex and Mu_MaxIndexSpan are set together with it.
            _wallModel.Calculations.Mu_MaxAbsComb = 0;

            // Rows 1 to 5 are the axial stations down the wall: parapet base, below the roof, then
            // (two storey) base of the upper storey, below the second floor, and the wall base.
            for (int k = 1; k <= 5; k++)
            {
                // WallPu holds factored and WallPs service axial loads at each row. For a single
                // storey, rows 4 and 5 come out zero because their axial entries are zero.
                for (int j = 1; j <= _wallModel.Calculations.NumberOfCombs; j++)
                {
                    // WallAxial columns 1 to 6 are dead, live, roof live, snow, wind and seismic.
                    // They line up with factor columns 0 to 5, and combination j uses row j-1
                    // because these arrays are 1-based.
                    _wallModel.Calculations.WallPu[k, j] = _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _wallModel.Calculations.WallAxial[k, 1] +
                                        _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _wallModel.Calculations.WallAxial[k, 2] +
                                        _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _wallModel.Calculations.WallAxial[k, 3] +
                                        _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _wallModel.Calculations.WallAxial[k, 4] +
                                        _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _wallModel.Calculations.WallAxial[k, 5] +
                                        _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _wallModel.Calculations.WallAxial[k, 6];
                    // Service axial loads use ServiceFactors with the same case columns. They set
                    // the service magnification factors for masonry.
                    _wallModel.Calculations.WallPs[k, j] = _wallModel.Calculations.CombDlg.ServiceFactors[j - 1, 0] * _wallModel.Calculations.WallAxial[k, 1] +
                                        _wallModel.Calculations.CombDlg.ServiceFactors[j - 1, 1] * _wallModel.Calculations.WallAxial[k, 2] +
                                        _wallModel.Calculations.CombDlg.ServiceFactors[j - 1, 2] * _wallModel.Calculations.WallAxial[k, 3] +
                                        _wallModel.Calculations.CombDlg.ServiceFactors[j - 1, 3] * _wallModel.Calculations.WallAxial[k, 4] +
                                        _wallModel.Calculations.CombDlg.ServiceFactors[j - 1, 4] * _wallModel.Calculations.WallAxial[k, 5] +
                                        _wallModel.Calculations.CombDlg.ServiceFactors[j - 1, 5] * _wallModel.Calculations.WallAxial[k, 6];
                }
            }

            // Span k = 3 is the parapet. Its factored moments enter Mu_MaxAbs and the overall
            // maximum just like the storeys do.
            for (int k = 1; k <= 3; k++)
            {
                for (int j = 1; j <= _wallModel.Calculations.NumberOfCombs; j++)
                {
                    for (int i = 0; i <= 10; i++)
                    {
                        // Index i runs over the 11 tenth points of each span (i = 5 is midspan).
                        // Index k selects the span: 1 is the lower or only storey, 2 the upper
                        // storey, 3 the parapet.
                        _wallModel.Calculations.WallVu[i, j, k] = _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _wallModel.Calculations.WallShear[i, 1, k] +
                                     _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _wallModel.Calculations.WallShear[i, 2, k] +
                                     _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _wallModel.Calculations.WallShear[i, 3, k] +
                                     _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _wallModel.Calculations.WallShear[i, 4, k] +
                                     _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _wallModel.Calculations.WallShear[i, 5, k] +
                                     _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _wallModel.Calculations.WallShear[i, 6, k];

                        // Example: factors 1.2 for dead and 1.6 for live on moments of 0.5 and 0.3
                        // give 0.6 + 0.48 = 1.08.
                        _wallModel.Calculations.WallMu[i, j, k] = _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _wallModel.Calculations.WallMoment[i, 1, k] +
                                     _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _wallModel.Calculations.WallMoment[i, 2, k] +
                                     _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _wallModel.Calculations.WallMoment[i, 3, k] +
                                     _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _wallModel.Calculations.WallMoment[i, 4, k] +
                                     _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _wallModel.Calculations.WallMoment[i, 5, k] +
                                     _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _wallModel.Calculations.WallMoment[i, 6, k];

                        _wallModel.Calculations.WallMs[i, j, k] = _wallModel.Calculations.CombDlg.ServiceFactors[j - 1, 0] * _wallModel.Calculations.WallMoment[i, 1, k] +
                                     _wallModel.Calculations.CombDlg.ServiceFactors[j - 1, 1] * _wallModel.Calculations.WallMoment[i, 2, k] +
                                     _wallModel.Calculations.CombDlg.ServiceFactors[j - 1, 2] * _wallModel.Calculations.WallMoment[i, 3, k] +
                                     _wallModel.Calculations.CombDlg.ServiceFactors[j - 1, 3] * _wallModel.Calculations.WallMoment[i, 4, k] +
                                     _wallModel.Calculations.CombDlg.ServiceFactors[j - 1, 4] * _wallModel.Calculations.WallMoment[i, 5, k] +
                                     _wallModel.Calculations.CombDlg.ServiceFactors[j - 1, 5] * _wallModel.Calculations.WallMoment[i, 6, k];

                        // Mu_MaxAbs[j, k] is the largest unmagnified absolute factored moment for
                        // each combination and span. The concrete scaling and the masonry cracking
                        // test both read it.
                        if (_wallModel.Calculations.Mu_MaxAbs[j, k] < Math.Abs(_wallModel.Calculations.WallMu[i, j, k]))
                            _wallModel.Calculations.Mu_MaxAbs[j, k] = Math.Abs(_wallModel.Calculations.WallMu[i, j, k]);
                    }
                }
            }

            //Apply magnification factors

            if (_wallModel.Materials.WallMaterial == "Concrete")
            {
                // Adjust shear and moment for non-sway effects
                for (int j = 1; j <= _wallModel.Calculations.NumberOfCombs; j++)
                {
                    // Example: Mcx 12 with a span maximum of 8 scales the whole diagram by 1.5, so
                    // its peak becomes 12.
                    for (int i = 0; i <= 10; i++)
                    {
                        // The concrete path scales the whole factored shear and moment diagrams so
                        // that their peak equals the magnified moment Mcx. The 0.01 floor prevents
                        // division by zero when a combination carries no moment.
                        _wallModel.Calculations.WallVu[i, j, 1] = _wallModel.Calculations.WallVu[i, j, 1] * (_wallModel.AmplifiedVariables.Mcx[j] / Math.Max(0.01, _wallModel.Calculations.Mu_MaxAbs[j, 1]));
                        // The upper storey is scaled by Mcx_Second. The parapet span, k = 3, is
                        // not scaled.
                        _wallModel.Calculations.WallVu[i, j, 2] = _wallModel.Calculations.WallVu[i, j, 2] * (_wallModel.AmplifiedVariables.Mcx_Second[j] / Math.Max(0.01, _wallModel.Calculations.Mu_MaxAbs[j, 2]));
                        _wallModel.Calculations.WallMu[i, j, 1] = _wallModel.Calculations.WallMu[i, j, 1] * (_wallModel.AmplifiedVariables.Mcx[j] / Math.Max(0.01, _wallModel.Calculations.Mu_MaxAbs[j, 1]));
                        _wallModel.Calculations.WallMu[i, j, 2] = _wallModel.Calculations.WallMu[i, j, 2] * (_wallModel.AmplifiedVariables.Mcx_Second[j] / Math.Max(0.01, _wallModel.Calculations.Mu_MaxAbs[j, 2]));
                    }
                }
            }
            else
            {
                //Design reinforced masonry wall
                for (int j = 1; j <= _wallModel.Calculations.NumberOfCombs; j++)
                {
                    // These are reset before the masonry path, because Mcx is rebuilt below as the
                    // peak magnified moment in each storey.
                    _wallModel.AmplifiedVariables.Mcx[j] = 0;
                    _wallModel.AmplifiedVariables.Mcx_Second[j] = 0;
                }
                // The largest deflection of each storey over all combinations is rebuilt from zero
                // by the loop below.
                _wallModel.OutputVariables.MaxDeflection[1] = 0;
                _wallModel.OutputVariables.MaxDeflection[2] = 0;

                for (int j = 1; j <= _wallModel.Calculations.NumberOfCombs; j++)
                {
                    // The masonry strength reduction factor is fixed at 0.9. Pu/φ is converted
                    // from per unit width to per bar spacing because PnMn works on one spacing
                    // width.
                    _wallModel.OutputVariables.Phi_atPu[j] = Calculations.Phi_Masonry;
                    // Example: Pu 2 with φ 0.9, spacing 48 and UnitDivider 12 gives 2 / 0.9 × 4 =
                    // 8.89 for one spacing width.
                    theblock.PnMn(_wallModel.AmplifiedVariables.Pu[j] / _wallModel.OutputVariables.Phi_atPu[j] * _wallModel.Geometry.VertBarSpacing_Masonry / _wallModel.UnitsVariables.UnitDivider, _wallModel.OutputVariables.VertBarArea_Masonry, _wallModel.Geometry.VertBarSpacing_Masonry, _wallModel.OutputVariables.Bw, _wallModel.OutputVariables.FaceShell, _wallModel.OutputVariables.BarDepth_Masonry, _wallModel.Materials.Fm, _wallModel.Materials.Fy, _wallModel.Geometry.SolidGrouted);
                    // C_Masonry is taken from theblock.a straight after PnMn. Any later PnMn call
                    // would replace that value.
                    _wallModel.Calculations.C_Masonry[j] = theblock.a / 0.8;

                    if ( _wallModel.UnitsVariables.Units == "us" )
                    {
                        // The cracked inertia counts the factored axial load as extra steel area,
                        // Pu·t/(fy·2d), then adds the compression block c³/3 over the unit width.
                        // c is taken from the block routine's stress-block depth a divided by 0.8.
                        _wallModel.Calculations.Icr[j, 1] = _wallModel.Calculations.N * (_wallModel.OutputVariables.VertWallAs_Masonry + _wallModel.AmplifiedVariables.Pu[j] * _wallModel.OutputVariables.BlockThickness / (_wallModel.Materials.Fy * 2 * _wallModel.OutputVariables.BarDepth_Masonry)) * Math.Pow(_wallModel.OutputVariables.BarDepth_Masonry - _wallModel.Calculations.C_Masonry[j], 2) + _wallModel.UnitsVariables.UnitDivider * Math.Pow(_wallModel.Calculations.C_Masonry[j], 3) / 3;
                        // The cracking moment is (modulus of rupture + axial stress)·Sx. Pu is per
                        // unit width, so it is converted to per bar spacing to match An, which is
                        // per spacing.
                        _wallModel.Calculations.Mcr[j, 1] = (_wallModel.OutputVariables.Frm / 1000 + _wallModel.AmplifiedVariables.Pu[j] * _wallModel.Geometry.VertBarSpacing_Masonry / _wallModel.UnitsVariables.UnitDivider / _wallModel.OutputVariables.An) * _wallModel.Calculations.Sx;
                    }
                    else if (_wallModel.UnitsVariables.Units == "si")
                    {
                        // SI divides Fy by 10 in the axial steel term, and Frm by 1000 and again
                        // by 10 in the cracking moment.
                        _wallModel.Calculations.Icr[j, 1] = _wallModel.Calculations.N * (_wallModel.OutputVariables.VertWallAs_Masonry + _wallModel.AmplifiedVariables.Pu[j] * _wallModel.OutputVariables.BlockThickness / (_wallModel.Materials.Fy / 10 * 2 * _wallModel.OutputVariables.BarDepth_Masonry)) * Math.Pow(_wallModel.OutputVariables.BarDepth_Masonry - _wallModel.Calculations.C_Masonry[j], 2) + _wallModel.UnitsVariables.UnitDivider * Math.Pow(_wallModel.Calculations.C_Masonry[j], 3) / 3;
                        _wallModel.Calculations.Mcr[j, 1] = (_wallModel.OutputVariables.Frm / 1000 / 10 + _wallModel.AmplifiedVariables.Pu[j] * _wallModel.Geometry.VertBarSpacing_Masonry / _wallModel.UnitsVariables.UnitDivider / _wallModel.OutputVariables.An) * _wallModel.Calculations.Sx;
                    }
                    else
                    {
                        // The third system divides Fy by 1000 in the axial steel term and Frm by
                        // 1000 in the cracking moment.
                        _wallModel.Calculations.Icr[j, 1] = _wallModel.Calculations.N * (_wallModel.OutputVariables.VertWallAs_Masonry + _wallModel.AmplifiedVariables.Pu[j] * _wallModel.OutputVariables.BlockThickness / (_wallModel.Materials.Fy / 1000 * 2 * _wallModel.OutputVariables.BarDepth_Masonry)) * Math.Pow(_wallModel.OutputVariables.BarDepth_Masonry - _wallModel.Calculations.C_Masonry[j], 2) + _wallModel.UnitsVariables.UnitDivider * Math.Pow(_wallModel.Calculations.C_Masonry[j], 3) / 3;
                        _wallModel.Calculations.Mcr[j, 1] = (_wallModel.OutputVariables.Frm / 1000 + _wallModel.AmplifiedVariables.Pu[j] * _wallModel.Geometry.VertBarSpacing_Masonry / _wallModel.UnitsVariables.UnitDivider / _wallModel.OutputVariables.An) * _wallModel.Calculations.Sx;
                    }

                    // A section below the cracking moment uses 0.75·Inet for buckling. At or above
                    // cracking, it uses the cracked inertia.
                    if ( _wallModel.Calculations.Mu_MaxAbs[j, 1] < _wallModel.Calculations.Mcr[j, 1])
                        _wallModel.Calculations.Ieff[j, 1] = 0.75 * _wallModel.Calculations.Inet;
                    else
                        _wallModel.Calculations.Ieff[j, 1] = _wallModel.Calculations.Icr[j, 1];

                    // Euler load π²·Em·Ieff/(kx·h)², with h converted by UnitDivider. Em 1350,
                    // Ieff 300, kx 1, h 12 and UnitDivider 12 give 9.87 × 1350 × 300 / 20736 =
                    // 193.
                    if ( _wallModel.UnitsVariables.Units == "us" )
                        _wallModel.Calculations.Pe[j, 1] = Math.Pow(Math.PI, 2) * _wallModel.OutputVariables.Em * _wallModel.Calculations.Ieff[j, 1] / Math.Pow(_wallModel.Geometry.Kx * _wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider, 2);
                    else if ( _wallModel.UnitsVariables.Units == "si" )
                        _wallModel.Calculations.Pe[j, 1] = Math.Pow(Math.PI, 2) * _wallModel.OutputVariables.Em / 10 * _wallModel.Calculations.Ieff[j, 1] / Math.Pow(_wallModel.Geometry.Kx * _wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider, 2);
                    else
                        _wallModel.Calculations.Pe[j, 1] = Math.Pow(Math.PI, 2) * _wallModel.OutputVariables.Em / 1000 * _wallModel.Calculations.Ieff[j, 1] / Math.Pow(_wallModel.Geometry.Kx * _wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider, 2);

                    // The coefficient 0.1041666641831398 is 5/48 held at single precision. With
                    // the midspan service moment, it gives the midspan deflection of a uniformly
                    // loaded simple span, 5·M·L²/(48·E·I). Above the cracking moment, the part of
                    // M below Mcr uses Inet and the excess above Mcr uses Icr.
                    if (Math.Abs(_wallModel.Calculations.WallMs[5, j, 1]) < _wallModel.Calculations.Mcr[j, 1])
                        _wallModel.Calculations.WallDsMax[j, 1] = 0.1041666641831398 * Math.Abs(_wallModel.Calculations.WallMs[5, j, 1]) * Math.Pow(_wallModel.Geometry.Kx * _wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider, 2) / (_wallModel.OutputVariables.Em * _wallModel.Calculations.Inet);
                    else
                        _wallModel.Calculations.WallDsMax[j, 1] = 0.1041666641831398 * _wallModel.Calculations.Mcr[j, 1] * Math.Pow(_wallModel.Geometry.Kx * _wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider, 2) / (_wallModel.OutputVariables.Em * _wallModel.Calculations.Inet) +
                                                 0.1041666641831398 * (Math.Abs(_wallModel.Calculations.WallMs[5, j, 1]) - _wallModel.Calculations.Mcr[j, 1]) * Math.Pow(_wallModel.Geometry.Kx * _wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider, 2) / (_wallModel.OutputVariables.Em * _wallModel.Calculations.Icr[j, 1]);

                    // This is the moment magnifier 1/(1 - Pu/Pe). The denominator is floored at
                    // 0.1, which caps the factor at 10 as Pu approaches Pe, and the result is
                    // never below 1. For example, Pu/Pe = 0.3 gives 1/0.7 = 1.43.
                    _wallModel.Calculations.MagnificationFactor[j, 1] = Math.Max(1, 1 / Math.Max(0.1, 1 - _wallModel.AmplifiedVariables.Pu[j] / _wallModel.Calculations.Pe[j, 1]));
                    // The service factor uses WallPs row 3, the base of a single-storey wall. For
                    // example, Ps 20 against Pe 193 gives 1 / (1 - 0.104) = 1.12.
                    _wallModel.Calculations.MagnificationFactorService[j, 1] = Math.Max(1, 1 / Math.Max(0.1, 1 - _wallModel.Calculations.WallPs[3, j] / _wallModel.Calculations.Pe[j, 1]));

                    // For two storeys, the first-storey values above are recomputed with the
                    // first-storey height. The single-storey results computed just before are then
                    // overwritten.
                    if (_wallModel.Geometry.TwoStory == "y")
                    {
                        // Recomputes Pe for the lower storey with FirstStoryHeight. Ieff, Icr and
                        // Mcr from the pass above are kept.
                        if ( _wallModel.UnitsVariables.Units == "us" )
                            _wallModel.Calculations.Pe[j, 1] = Math.Pow(Math.PI, 2) * _wallModel.OutputVariables.Em * _wallModel.Calculations.Ieff[j, 1] / Math.Pow(_wallModel.Geometry.Kx * _wallModel.Geometry.FirstStoryHeight * _wallModel.UnitsVariables.UnitDivider, 2);
                        else if ( _wallModel.UnitsVariables.Units == "si" )
                            _wallModel.Calculations.Pe[j, 1] = Math.Pow(Math.PI, 2) * _wallModel.OutputVariables.Em / 10 * _wallModel.Calculations.Ieff[j, 1] / Math.Pow(_wallModel.Geometry.Kx * _wallModel.Geometry.FirstStoryHeight * _wallModel.UnitsVariables.UnitDivider, 2);
                        else
                            _wallModel.Calculations.Pe[j, 1] = Math.Pow(Math.PI, 2) * _wallModel.OutputVariables.Em / 1000 * _wallModel.Calculations.Ieff[j, 1] / Math.Pow(_wallModel.Geometry.Kx * _wallModel.Geometry.FirstStoryHeight * _wallModel.UnitsVariables.UnitDivider, 2);

                        if (Math.Abs(_wallModel.Calculations.WallMs[5, j, 1]) < _wallModel.Calculations.Mcr[j, 1])
                            _wallModel.Calculations.WallDsMax[j, 1] = 0.1041666641831398 * Math.Abs(_wallModel.Calculations.WallMs[5, j, 1]) * Math.Pow(_wallModel.Geometry.Kx * _wallModel.Geometry.FirstStoryHeight * _wallModel.UnitsVariables.UnitDivider, 2) / (_wallModel.OutputVariables.Em * _wallModel.Calculations.Inet);
                        else
                            _wallModel.Calculations.WallDsMax[j, 1] = 0.1041666641831398 * _wallModel.Calculations.Mcr[j, 1] * Math.Pow(_wallModel.Geometry.Kx * _wallModel.Geometry.FirstStoryHeight * _wallModel.UnitsVariables.UnitDivider, 2) / (_wallModel.OutputVariables.Em * _wallModel.Calculations.Inet) +
                                                     0.1041666641831398 * (Math.Abs(_wallModel.Calculations.WallMs[5, j, 1]) - _wallModel.Calculations.Mcr[j, 1]) * Math.Pow(_wallModel.Geometry.Kx * _wallModel.Geometry.FirstStoryHeight * _wallModel.UnitsVariables.UnitDivider, 2) / (_wallModel.OutputVariables.Em * _wallModel.Calculations.Icr[j, 1]);

                        _wallModel.Calculations.MagnificationFactor[j, 1] = Math.Max(1, 1 / Math.Max(0.1, 1 - _wallModel.AmplifiedVariables.Pu[j] / _wallModel.Calculations.Pe[j, 1]));
                        // The lower storey's service factor uses WallPs row 5, the wall base of a
                        // two-storey wall.
                        _wallModel.Calculations.MagnificationFactorService[j, 1] = Math.Max(1, 1 / Math.Max(0.1, 1 - _wallModel.Calculations.WallPs[5, j] / _wallModel.Calculations.Pe[j, 1]));

                        // The upper storey's PnMn uses Pu_Second, converted to one spacing width
                        // as for the first storey. The call replaces theblock.a, so
                        // C_Masonry_Second is read straight after it.
                        theblock.PnMn(_wallModel.AmplifiedVariables.Pu_Second[j] / _wallModel.OutputVariables.Phi_atPu_Second[j] * _wallModel.Geometry.VertBarSpacing_Masonry / _wallModel.UnitsVariables.UnitDivider, _wallModel.OutputVariables.VertBarArea_Masonry, _wallModel.Geometry.VertBarSpacing_Masonry, _wallModel.OutputVariables.Bw, _wallModel.OutputVariables.FaceShell, _wallModel.OutputVariables.BarDepth_Masonry, _wallModel.Materials.Fm, _wallModel.Materials.Fy, _wallModel.Geometry.SolidGrouted);
                        _wallModel.Calculations.C_Masonry_Second[j] = theblock.a / 0.8;
                        if ( _wallModel.UnitsVariables.Units == "us" )
                        {
                            _wallModel.Calculations.Icr[j, 2] = _wallModel.Calculations.N * (_wallModel.OutputVariables.VertWallAs_Masonry + _wallModel.AmplifiedVariables.Pu_Second[j] * _wallModel.OutputVariables.BlockThickness / (_wallModel.Materials.Fy * 2 * _wallModel.OutputVariables.BarDepth_Masonry)) * Math.Pow(_wallModel.OutputVariables.BarDepth_Masonry - _wallModel.Calculations.C_Masonry_Second[j], 2) + _wallModel.UnitsVariables.UnitDivider * Math.Pow(_wallModel.Calculations.C_Masonry_Second[j], 3) / 3;
                            _wallModel.Calculations.Mcr[j, 2] = (_wallModel.OutputVariables.Frm / 1000 + _wallModel.AmplifiedVariables.Pu_Second[j] * _wallModel.Geometry.VertBarSpacing_Masonry / _wallModel.UnitsVariables.UnitDivider / _wallModel.OutputVariables.An) * _wallModel.Calculations.Sx;
                        }
                        else if ( _wallModel.UnitsVariables.Units == "si" )
                        {
                            _wallModel.Calculations.Icr[j, 2] = _wallModel.Calculations.N * (_wallModel.OutputVariables.VertWallAs_Masonry + _wallModel.AmplifiedVariables.Pu_Second[j] * _wallModel.OutputVariables.BlockThickness / (_wallModel.Materials.Fy / 10 * 2 * _wallModel.OutputVariables.BarDepth_Masonry)) * Math.Pow(_wallModel.OutputVariables.BarDepth_Masonry - _wallModel.Calculations.C_Masonry_Second[j], 2) + _wallModel.UnitsVariables.UnitDivider * Math.Pow(_wallModel.Calculations.C_Masonry_Second[j], 3) / 3;
                            _wallModel.Calculations.Mcr[j, 2] = (_wallModel.OutputVariables.Frm / 1000 / 10 + _wallModel.AmplifiedVariables.Pu_Second[j] * _wallModel.Geometry.VertBarSpacing_Masonry / _wallModel.UnitsVariables.UnitDivider / _wallModel.OutputVariables.An) * _wallModel.Calculations.Sx;
                        }
                        else
                        {
                            _wallModel.Calculations.Icr[j, 2] = _wallModel.Calculations.N * (_wallModel.OutputVariables.VertWallAs_Masonry + _wallModel.AmplifiedVariables.Pu_Second[j] * _wallModel.OutputVariables.BlockThickness / (_wallModel.Materials.Fy / 1000 * 2 * _wallModel.OutputVariables.BarDepth_Masonry)) * Math.Pow(_wallModel.OutputVariables.BarDepth_Masonry - _wallModel.Calculations.C_Masonry_Second[j], 2) + _wallModel.UnitsVariables.UnitDivider * Math.Pow(_wallModel.Calculations.C_Masonry_Second[j], 3) / 3;
                            _wallModel.Calculations.Mcr[j, 2] = (_wallModel.OutputVariables.Frm / 1000 + _wallModel.AmplifiedVariables.Pu_Second[j] * _wallModel.Geometry.VertBarSpacing_Masonry / _wallModel.UnitsVariables.UnitDivider / _wallModel.OutputVariables.An) * _wallModel.Calculations.Sx;
                        }

                        // Same cracked-or-uncracked choice for the upper storey, using Mu_MaxAbs
                        // of span 2.
                        if ( _wallModel.Calculations.Mu_MaxAbs[j, 2] < _wallModel.Calculations.Mcr[j, 2])
                            _wallModel.Calculations.Ieff[j, 2] = 0.75 * _wallModel.Calculations.Inet;
                        else
                            _wallModel.Calculations.Ieff[j, 2] = _wallModel.Calculations.Icr[j, 2];

                        // Upper storey Euler load, with SecondStoryHeight in place of the wall
                        // height.
                        if ( _wallModel.UnitsVariables.Units == "us" )
                            _wallModel.Calculations.Pe[j, 2] = Math.Pow(Math.PI, 2) * _wallModel.OutputVariables.Em * _wallModel.Calculations.Ieff[j, 2] / Math.Pow(_wallModel.Geometry.Kx * _wallModel.Geometry.SecondStoryHeight * _wallModel.UnitsVariables.UnitDivider, 2);
                        else if ( _wallModel.UnitsVariables.Units == "si" )
                            _wallModel.Calculations.Pe[j, 2] = Math.Pow(Math.PI, 2) * _wallModel.OutputVariables.Em / 10 * _wallModel.Calculations.Ieff[j, 2] / Math.Pow(_wallModel.Geometry.Kx * _wallModel.Geometry.SecondStoryHeight * _wallModel.UnitsVariables.UnitDivider, 2);
                        else
                            _wallModel.Calculations.Pe[j, 2] = Math.Pow(Math.PI, 2) * _wallModel.OutputVariables.Em / 1000 * _wallModel.Calculations.Ieff[j, 2] / Math.Pow(_wallModel.Geometry.Kx * _wallModel.Geometry.SecondStoryHeight * _wallModel.UnitsVariables.UnitDivider, 2);

                        if (Math.Abs(_wallModel.Calculations.WallMs[5, j, 2]) < _wallModel.Calculations.Mcr[j, 2])
                            _wallModel.Calculations.WallDsMax[j, 2] = 0.1041666641831398 * Math.Abs(_wallModel.Calculations.WallMs[5, j, 2]) * Math.Pow(_wallModel.Geometry.Kx * _wallModel.Geometry.SecondStoryHeight * _wallModel.UnitsVariables.UnitDivider, 2) / (_wallModel.OutputVariables.Em * _wallModel.Calculations.Inet);
                        else
                            _wallModel.Calculations.WallDsMax[j, 2] = 0.1041666641831398 * _wallModel.Calculations.Mcr[j, 2] * Math.Pow(_wallModel.Geometry.Kx * _wallModel.Geometry.SecondStoryHeight * _wallModel.UnitsVariables.UnitDivider, 2) / (_wallModel.OutputVariables.Em * _wallModel.Calculations.Inet) +
                                                     0.1041666641831398 * (Math.Abs(_wallModel.Calculations.WallMs[5, j, 2]) - _wallModel.Calculations.Mcr[j, 2]) * Math.Pow(_wallModel.Geometry.Kx * _wallModel.Geometry.SecondStoryHeight * _wallModel.UnitsVariables.UnitDivider, 2) / (_wallModel.OutputVariables.Em * _wallModel.Calculations.Icr[j, 2]);

                        _wallModel.Calculations.MagnificationFactor[j, 2] = Math.Max(1, 1 / Math.Max(0.1, 1 - _wallModel.AmplifiedVariables.Pu_Second[j] / _wallModel.Calculations.Pe[j, 2]));
                        // In a two-storey wall, row 3 of WallPs is the base of the upper storey.
                        _wallModel.Calculations.MagnificationFactorService[j, 2] = Math.Max(1, 1 / Math.Max(0.1, 1 - _wallModel.Calculations.WallPs[3, j] / _wallModel.Calculations.Pe[j, 2]));

                    }
                    // adjust shear and moments
                    for (int i = 0; i <= 10; i++)
                    {
                        // Factored shear and moment at every station are multiplied by the
                        // storey's factor, for example 1.43 × 5 = 7.15.
                        _wallModel.Calculations.WallVu[i, j, 1] = _wallModel.Calculations.WallVu[i, j, 1] * _wallModel.Calculations.MagnificationFactor[j, 1];
                        _wallModel.Calculations.WallVu[i, j, 2] = _wallModel.Calculations.WallVu[i, j, 2] * _wallModel.Calculations.MagnificationFactor[j, 2];
                        _wallModel.Calculations.WallMu[i, j, 1] = _wallModel.Calculations.WallMu[i, j, 1] * _wallModel.Calculations.MagnificationFactor[j, 1];
                        _wallModel.Calculations.WallMu[i, j, 2] = _wallModel.Calculations.WallMu[i, j, 2] * _wallModel.Calculations.MagnificationFactor[j, 2];
                    }

                    // Adjust Deflections
                    _wallModel.Calculations.WallDsMax[j, 1] = _wallModel.Calculations.WallDsMax[j, 1] * _wallModel.Calculations.MagnificationFactorService[j, 1];
                    // Service deflections are magnified with the service factor, not the factored
                    // one. For example, 0.3 × 1.12 = 0.336.
                    _wallModel.Calculations.WallDsMax[j, 2] = _wallModel.Calculations.WallDsMax[j, 2] * _wallModel.Calculations.MagnificationFactorService[j, 2];

                    // Find max moments from non-sway effects in each story
                    for (int i = 0; i <= 10; i++)
                    {
                        // For masonry, Mcx becomes the largest absolute magnified moment in the
                        // storey. The capacity ratio further down uses this value, as the concrete
                        // path does.
                        if ( _wallModel.AmplifiedVariables.Mcx[j] < Math.Abs(_wallModel.Calculations.WallMu[i, j, 1]))
                            _wallModel.AmplifiedVariables.Mcx[j] = Math.Abs(_wallModel.Calculations.WallMu[i, j, 1]);
                        // Upper storey counterpart, taken from span 2.
                        if ( _wallModel.AmplifiedVariables.Mcx_Second[j] < Math.Abs(_wallModel.Calculations.WallMu[i, j, 2]))
                            _wallModel.AmplifiedVariables.Mcx_Second[j] = Math.Abs(_wallModel.Calculations.WallMu[i, j, 2]);
                    }

                    // find the maximum overall deflections along with its index and associated story
                    if (_wallModel.OutputVariables.MaxDeflection[1] < Math.Abs(_wallModel.Calculations.WallDsMax[j, 1]))
                    {
                        // Only a strictly larger deflection replaces the stored one, so a tie
                        // keeps the earlier combination index.
                        _wallModel.OutputVariables.MaxDeflection[1] = Math.Abs(_wallModel.Calculations.WallDsMax[j, 1]);
                        _wallModel.OutputVariables.DeflectionIndex_First = j;
                    }
                    if (_wallModel.OutputVariables.MaxDeflection[2] < Math.Abs(_wallModel.Calculations.WallDsMax[j, 2]))
                    {
                        _wallModel.OutputVariables.MaxDeflection[2] = Math.Abs(_wallModel.Calculations.WallDsMax[j, 2]);
                        _wallModel.OutputVariables.DeflectionIndex_Second = j;
                    }

                    //Deflection Ratio
                    if (_wallModel.Geometry.TwoStory == "n")
                    {
                        // The deflection ratio compares against 0.007 of the height, converted to
                        // small units. The 0.1 floor protects against a zero height.
                        _wallModel.OutputVariables.DeflectionRatio[j, 1] = _wallModel.Calculations.WallDsMax[j, 1] / Math.Max(0.1, 0.007 * _wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider);
                        // A single-storey wall always reports span 1 and the full wall height.
                        _wallModel.OutputVariables.DeflectionIndex = _wallModel.OutputVariables.DeflectionIndex_First;
                        _wallModel.OutputVariables.DeflectionSpan = 1;
                        _wallModel.OutputVariables.DeflectionWallHeight = _wallModel.Geometry.WallHeight;
                    }
                    else
                    {
                        // Each storey is compared against 0.007 of its own height. For example, 10
                        // × 12 × 0.007 = 0.84, so a deflection of 0.42 gives a ratio of 0.5.
                        _wallModel.OutputVariables.DeflectionRatio[j, 1] = _wallModel.Calculations.WallDsMax[j, 1] / Math.Max(0.1, 0.007 * _wallModel.Geometry.FirstStoryHeight * _wallModel.UnitsVariables.UnitDivider);
                        _wallModel.OutputVariables.DeflectionRatio[j, 2] = _wallModel.Calculations.WallDsMax[j, 2] / Math.Max(0.1, 0.007 * _wallModel.Geometry.SecondStoryHeight * _wallModel.UnitsVariables.UnitDivider);
                        // The reported deflection span is the storey with the larger maximum
                        // deflection. A tie goes to the first storey.
                        if (_wallModel.OutputVariables.MaxDeflection[1] >= _wallModel.OutputVariables.MaxDeflection[2])
                        {
                            _wallModel.OutputVariables.DeflectionIndex = _wallModel.OutputVariables.DeflectionIndex_First;
                            _wallModel.OutputVariables.DeflectionSpan = 1;
                            _wallModel.OutputVariables.DeflectionWallHeight = _wallModel.Geometry.FirstStoryHeight;
                        }
                        else
                        {
                            _wallModel.OutputVariables.DeflectionIndex = _wallModel.OutputVariables.DeflectionIndex_Second;
                            _wallModel.OutputVariables.DeflectionSpan = 2;
                            _wallModel.OutputVariables.DeflectionWallHeight = _wallModel.Geometry.SecondStoryHeight;
                        }
                    }

                }

            }

            // Find max values

            for (int k = 1; k <= 3; k++)
            {
                // Scans every station, combination and span after magnification, so these extremes
                // include the magnified values.
                for (int j = 1; j <= _wallModel.Calculations.NumberOfCombs; j++)
                {
                    for (int i = 0; i <= 10; i++)
                    {
                        // The running maxima and minima are seeded at zero. The 0.01 floor and
                        // ceiling keep a non-zero value once updated, so later divisions by these
                        // extremes stay defined.
                        if (_wallModel.Calculations.Vu_MaxPos[j] < _wallModel.Calculations.WallVu[i, j, k])
                            _wallModel.Calculations.Vu_MaxPos[j] = Math.Max(0.01, _wallModel.Calculations.WallVu[i, j, k]);
                        // Example: a shear of -3 updates Vu_MaxNeg to min(0.01, -3) = -3. A
                        // positive shear never changes it, because the seed 0 is already larger.
                        if (_wallModel.Calculations.Vu_MaxNeg[j] > _wallModel.Calculations.WallVu[i, j, k])
                            _wallModel.Calculations.Vu_MaxNeg[j] = Math.Min(0.01, _wallModel.Calculations.WallVu[i, j, k]);
                        if (_wallModel.Calculations.Mu_MaxPos[j] < _wallModel.Calculations.WallMu[i, j, k])
                            _wallModel.Calculations.Mu_MaxPos[j] = Math.Max(0.01, _wallModel.Calculations.WallMu[i, j, k]);
                        if (_wallModel.Calculations.Mu_MaxNeg[j] > _wallModel.Calculations.WallMu[i, j, k])
                            _wallModel.Calculations.Mu_MaxNeg[j] = Math.Min(0.01, _wallModel.Calculations.WallMu[i, j, k]);
                        // Records which combination and span produced the overall peak.
                        // ControllingComb is later looked up from Mu_MaxIndex.
                        if (_wallModel.Calculations.Mu_MaxAbsComb < Math.Abs(_wallModel.Calculations.WallMu[i, j, k]))
                        {
                            _wallModel.Calculations.Mu_MaxAbsComb = Math.Abs(_wallModel.Calculations.WallMu[i, j, k]);
                            _wallModel.Calculations.Mu_MaxIndex = j;
                            _wallModel.Calculations.Mu_MaxIndexSpan = k;
                        }

                    }
                }
            }
            // t/√12 of the concrete thickness or the block thickness; an 8 thick wall gives 2.31.
            // It is the r in the slenderness ratio.
            if ( _wallModel.Materials.WallMaterial == "Concrete")
                _wallModel.OutputVariables.GyrationRadius = _wallModel.Geometry.WallThickness / Math.Sqrt(12);
            else
                _wallModel.OutputVariables.GyrationRadius = _wallModel.OutputVariables.BlockThickness / Math.Sqrt(12);

            // Check height limitation (trial version)

            if (_wallModel.GlobalVariables.Demo == "y")
            {
                // In demo mode, heights are capped. The caps come after the analysis and design
                // above, so only the later steps and any later run see the clamped heights:
                // slenderness, masonry axial capacity and the capacity checks.
                if ( _wallModel.UnitsVariables.Units == "us")
                {
                    // The message is shown only when a height is over the cap, but the clamps
                    // below are applied every time.
                    if (_wallModel.Geometry.WallHeight > 12 || _wallModel.Geometry.FirstStoryHeight > 12 || _wallModel.Geometry.SecondStoryHeight > 12)
                        MessageBox.Show("Wall height cannot be greater than 12.0 ft in the trial version", "Trial Limitations", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // The clamp writes into the model itself, so the entered heights are replaced
                    // by the capped ones.
                    _wallModel.Geometry.WallHeight = Math.Min(12, _wallModel.Geometry.WallHeight);
                    _wallModel.Geometry.FirstStoryHeight = Math.Min(12, _wallModel.Geometry.FirstStoryHeight);
                    _wallModel.Geometry.SecondStoryHeight = Math.Min(12, _wallModel.Geometry.SecondStoryHeight);
                    // After the clamp, 12 / WallHeight is at least 1, so Kx changes only when
                    // Kx·WallHeight exceeds 12. Example: height 10 with Kx 1.5 gives min(1.5, 1.2)
                    // = 1.2, an effective height of 12.
                    _wallModel.Geometry.Kx = Math.Min(_wallModel.Geometry.Kx, 12 / _wallModel.Geometry.WallHeight);
                }
                else
                {
                    if (_wallModel.Geometry.WallHeight > 3.6 || _wallModel.Geometry.FirstStoryHeight > 3.6 || _wallModel.Geometry.SecondStoryHeight > 3.6)
                        MessageBox.Show("Wall height cannot be greater than 3.6 m in the trial version", "Trial Limitations", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    _wallModel.Geometry.WallHeight = Math.Min(3.6, _wallModel.Geometry.WallHeight);
                    _wallModel.Geometry.FirstStoryHeight = Math.Min(3.6, _wallModel.Geometry.FirstStoryHeight);
                    _wallModel.Geometry.SecondStoryHeight = Math.Min(3.6, _wallModel.Geometry.SecondStoryHeight);
                    // Metric cap of 3.6 with the same Kx rule. Height 3 with Kx 1.5 gives min(1.5,
                    // 1.2) = 1.2.
                    _wallModel.Geometry.Kx = Math.Min(_wallModel.Geometry.Kx, 3.6 / _wallModel.Geometry.WallHeight);
                }
            }

            // check slenderness

            if (_wallModel.Geometry.TwoStory == "n")
                _wallModel.OutputVariables.SlendernessRatio = _wallModel.Geometry.Kx * _wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider / _wallModel.OutputVariables.GyrationRadius;
            else
                _wallModel.OutputVariables.SlendernessRatio = _wallModel.Geometry.Kx * Math.Max(_wallModel.Geometry.FirstStoryHeight, _wallModel.Geometry.SecondStoryHeight) * _wallModel.UnitsVariables.UnitDivider / _wallModel.OutputVariables.GyrationRadius;

            // The CSA slenderness limit depends on the larger of the first two combination axial
            // loads, relative to f'c·Ag. The 0.1 floor keeps the square root and the division
            // finite when there is no axial load.
            if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                // Example: M1m2xMax 0.5, Pu 20, Fc 4 and WallArea 96 give 20 / √(20 / 384) = 20 /
                // 0.228 = 87.6. Only the first two combinations' Pu enter this limit.
                if ( _wallModel.UnitsVariables.Units == "us")
                    _wallModel.OutputVariables.SlendernessLimit = (25 - 10 * _wallModel.AmplifiedVariables.M1m2xMax) / Math.Sqrt(Math.Max(Math.Max(0.1, _wallModel.AmplifiedVariables.Pu[1]), _wallModel.AmplifiedVariables.Pu[2]) / (_wallModel.Materials.Fc * _wallModel.OutputVariables.WallArea));
                else if ( _wallModel.UnitsVariables.Units == "si")
                    _wallModel.OutputVariables.SlendernessLimit = (25 - 10 * _wallModel.AmplifiedVariables.M1m2xMax) / Math.Sqrt(Math.Max(Math.Max(0.1, _wallModel.AmplifiedVariables.Pu[1]), _wallModel.AmplifiedVariables.Pu[2]) / (_wallModel.Materials.Fc / 10 * _wallModel.OutputVariables.WallArea));
                else
                    _wallModel.OutputVariables.SlendernessLimit = (25 - 10 * _wallModel.AmplifiedVariables.M1m2xMax) / Math.Sqrt(Math.Max(Math.Max(0.1, _wallModel.AmplifiedVariables.Pu[1]), _wallModel.AmplifiedVariables.Pu[2]) / (_wallModel.Materials.Fc / 1000 * _wallModel.OutputVariables.WallArea));
            }
            else
            {
                // For the other codes the limit is 34 - 12·M1/M2, capped at 40. For example, M1/M2
                // = -0.5 gives 40 and M1/M2 = 1 gives 22.
                _wallModel.OutputVariables.SlendernessLimit = Math.Min(34 - 12 * _wallModel.AmplifiedVariables.M1m2xMax, 40);
            }

            // SlenderWall is a "y"/"n" flag. A ratio exactly equal to the limit counts as not
            // slender.
            if (_wallModel.OutputVariables.SlendernessRatio > _wallModel.OutputVariables.SlendernessLimit)
                _wallModel.OutputVariables.SlenderWall = "y";
            else
                _wallModel.OutputVariables.SlenderWall = "n";


            // Determine design concrete stress and nominal values of concrete wall
            Stresses.Stresses stresses = new Stresses.Stresses();
            // steelStrain is reused for each interaction point below. After either branch it holds
            // the last strain that branch assigned.
            double steelStrain;

            // Concrete nominal values come from the Stresses helper and InteractionPoint; masonry
            // values come from Block.PnMn in the else branch.
            if (_wallModel.Materials.WallMaterial == "Concrete")
            {
                if ( _wallModel.UnitsVariables.Units == "us")
                {
                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        // For CSA A23.3-19, Phi_c·Fc and Phi_s·Fy are passed in, so Po and the
                        // tension capacity already include the resistance factors.
                        _wallModel.Calculations.ConcStressPo = stresses.ConcreteStress(_wallModel.Materials.ConcreteStrainLimit, OutputVariables.Phi_c * _wallModel.Materials.Fc, _wallModel.OutputVariables.Ec, _wallModel.Materials.ConcreteStrainLimit, _wallModel.Materials.ConcDistribution, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial);
                        // Po = concrete stress × gross area + (steel stress - concrete stress) ×
                        // steel area, because the bars displace concrete. Example: stress 3.4,
                        // area 96, Fy 60 and As 0.4 give 326.4 + 22.6 = 349.
                        _wallModel.OutputVariables.Po = _wallModel.Calculations.ConcStressPo * _wallModel.OutputVariables.WallArea + (OutputVariables.Phi_s * _wallModel.Materials.Fy - _wallModel.Calculations.ConcStressPo) * _wallModel.OutputVariables.VertWallAs;
                        _wallModel.OutputVariables.Fs_Po = (OutputVariables.Phi_s * _wallModel.Materials.Fy - _wallModel.Calculations.ConcStressPo) * _wallModel.OutputVariables.VertWallAs;
                        _wallModel.OutputVariables.Fc_Po = _wallModel.Calculations.ConcStressPo * _wallModel.OutputVariables.WallArea;
                        // Pure tension capacity is the steel alone, at Phi_s·Fy.
                        _wallModel.OutputVariables.Pn_tension = _wallModel.OutputVariables.VertWallAs * OutputVariables.Phi_s * _wallModel.Materials.Fy;
                    }
                    else
                    {
                        // Other codes use unfactored Fc and Fy. Po is floored at 0.1 so that later
                        // ratios using it stay finite.
                        _wallModel.Calculations.ConcStressPo = stresses.ConcreteStress(_wallModel.Materials.ConcreteStrainLimit, _wallModel.Materials.Fc, _wallModel.OutputVariables.Ec, _wallModel.Materials.ConcreteStrainLimit, _wallModel.Materials.ConcDistribution, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial);
                        _wallModel.OutputVariables.Po = Math.Max(0.1, _wallModel.Calculations.ConcStressPo * _wallModel.OutputVariables.WallArea + (_wallModel.Materials.Fy - _wallModel.Calculations.ConcStressPo) * _wallModel.OutputVariables.VertWallAs);
                        _wallModel.OutputVariables.Fs_Po = (_wallModel.Materials.Fy - _wallModel.Calculations.ConcStressPo) * _wallModel.OutputVariables.VertWallAs;
                        _wallModel.OutputVariables.Fc_Po = _wallModel.Calculations.ConcStressPo * _wallModel.OutputVariables.WallArea;
                        _wallModel.OutputVariables.Pn_tension = _wallModel.OutputVariables.VertWallAs * _wallModel.Materials.Fy;
                    }
                }
                else if ( _wallModel.UnitsVariables.Units == "si" )
                {
                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        _wallModel.Calculations.ConcStressPo = stresses.ConcreteStress(_wallModel.Materials.ConcreteStrainLimit, OutputVariables.Phi_c * _wallModel.Materials.Fc, _wallModel.OutputVariables.Ec, _wallModel.Materials.ConcreteStrainLimit, _wallModel.Materials.ConcDistribution, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial);
                        // SI stresses are divided by 10 before they are multiplied by areas, the
                        // same conversion used in the SI masonry formulas.
                        _wallModel.OutputVariables.Po = Math.Max(0.1, _wallModel.Calculations.ConcStressPo / 10 * _wallModel.OutputVariables.WallArea + (OutputVariables.Phi_s * _wallModel.Materials.Fy - _wallModel.Calculations.ConcStressPo) / 10 * _wallModel.OutputVariables.VertWallAs);
                        _wallModel.OutputVariables.Fs_Po = (OutputVariables.Phi_s * _wallModel.Materials.Fy - _wallModel.Calculations.ConcStressPo) / 10 * _wallModel.OutputVariables.VertWallAs;
                        _wallModel.OutputVariables.Fc_Po = _wallModel.Calculations.ConcStressPo / 10 * _wallModel.OutputVariables.WallArea;
                        _wallModel.OutputVariables.Pn_tension = _wallModel.OutputVariables.VertWallAs * OutputVariables.Phi_s * _wallModel.Materials.Fy / 10;
                    }
                    else
                    {
                        _wallModel.Calculations.ConcStressPo = stresses.ConcreteStress(_wallModel.Materials.ConcreteStrainLimit, _wallModel.Materials.Fc, _wallModel.OutputVariables.Ec, _wallModel.Materials.ConcreteStrainLimit, _wallModel.Materials.ConcDistribution, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial);
                        _wallModel.OutputVariables.Po = Math.Max(0.1, _wallModel.Calculations.ConcStressPo / 10 * _wallModel.OutputVariables.WallArea + (_wallModel.Materials.Fy - _wallModel.Calculations.ConcStressPo) / 10 * _wallModel.OutputVariables.VertWallAs);
                        _wallModel.OutputVariables.Fs_Po = (_wallModel.Materials.Fy - _wallModel.Calculations.ConcStressPo) / 10 * _wallModel.OutputVariables.VertWallAs;
                        _wallModel.OutputVariables.Fc_Po = _wallModel.Calculations.ConcStressPo / 10 * _wallModel.OutputVariables.WallArea;
                        _wallModel.OutputVariables.Pn_tension = _wallModel.OutputVariables.VertWallAs * _wallModel.Materials.Fy / 10;
                    }
                }
                else
                {
                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        _wallModel.Calculations.ConcStressPo = stresses.ConcreteStress(_wallModel.Materials.ConcreteStrainLimit, OutputVariables.Phi_c * _wallModel.Materials.Fc, _wallModel.OutputVariables.Ec, _wallModel.Materials.ConcreteStrainLimit, _wallModel.Materials.ConcDistribution, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial);
                        // The third system divides stresses by 1000, as its masonry formulas do.
                        _wallModel.OutputVariables.Po = Math.Max(0.1, _wallModel.Calculations.ConcStressPo / 1000 * _wallModel.OutputVariables.WallArea + (OutputVariables.Phi_s * _wallModel.Materials.Fy - _wallModel.Calculations.ConcStressPo) / 1000 * _wallModel.OutputVariables.VertWallAs);
                        _wallModel.OutputVariables.Fs_Po = (OutputVariables.Phi_s * _wallModel.Materials.Fy - _wallModel.Calculations.ConcStressPo) / 1000 * _wallModel.OutputVariables.VertWallAs;
                        _wallModel.OutputVariables.Fc_Po = _wallModel.Calculations.ConcStressPo / 1000 * _wallModel.OutputVariables.WallArea;
                        _wallModel.OutputVariables.Pn_tension = _wallModel.OutputVariables.VertWallAs * OutputVariables.Phi_s * _wallModel.Materials.Fy / 1000;
                    }
                    else
                    {
                        _wallModel.Calculations.ConcStressPo = stresses.ConcreteStress(_wallModel.Materials.ConcreteStrainLimit, _wallModel.Materials.Fc, _wallModel.OutputVariables.Ec, _wallModel.Materials.ConcreteStrainLimit, _wallModel.Materials.ConcDistribution, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial);
                        _wallModel.OutputVariables.Po = Math.Max(0.1, _wallModel.Calculations.ConcStressPo / 1000 * _wallModel.OutputVariables.WallArea + (_wallModel.Materials.Fy - _wallModel.Calculations.ConcStressPo) / 1000 * _wallModel.OutputVariables.VertWallAs);
                        _wallModel.OutputVariables.Fs_Po = (_wallModel.Materials.Fy - _wallModel.Calculations.ConcStressPo) / 1000 * _wallModel.OutputVariables.VertWallAs;
                        _wallModel.OutputVariables.Fc_Po = _wallModel.Calculations.ConcStressPo / 1000 * _wallModel.OutputVariables.WallArea;
                        _wallModel.OutputVariables.Pn_tension = _wallModel.OutputVariables.VertWallAs * _wallModel.Materials.Fy / 1000;
                    }
                }

                // K values are neutral-axis depth over effective depth. Each InteractionPoint call
                // overwrites the shared fields force, moment, steelForceSum and so on, so every
                // result block must be copied right after its own call.
                _wallModel.OutputVariables.K_P08 = FindK(0.1000, 5, _wallModel.OutputVariables.P0_Factor * _wallModel.OutputVariables.Po, 1);
                InteractionPoint(_wallModel.OutputVariables.K_P08);
                _wallModel.OutputVariables.Fs_P08 = steelForceSum;
                _wallModel.OutputVariables.Ms_P08 = steelMomentSum;
                _wallModel.OutputVariables.Fc_P08 = concForceSum;
                _wallModel.OutputVariables.Mc_P08 = concMomentSum;
                _wallModel.OutputVariables.Pn_P08 = force;
                _wallModel.OutputVariables.Mn_P08 = moment;

                // K = 1 puts the neutral axis at the effective depth, where the steel strain is
                // zero, so no search is needed.
                _wallModel.OutputVariables.K_fs0 = 1;
                InteractionPoint(_wallModel.OutputVariables.K_fs0);
                _wallModel.OutputVariables.Fs_fs0 = steelForceSum;
                _wallModel.OutputVariables.Ms_fs0 = steelMomentSum;
                _wallModel.OutputVariables.Fc_fs0 = concForceSum;
                _wallModel.OutputVariables.Mc_fs0 = concMomentSum;
                _wallModel.OutputVariables.Pn_fs0 = force;
                _wallModel.OutputVariables.Mn_fs0 = moment;

                // CSA uses 0.425·Fy/Es and other codes 0.5·Fy/Es as the steel strain for this
                // intermediate point.
                if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    steelStrain = 0.425 * _wallModel.Materials.Fy / _wallModel.OutputVariables.Es;
                else
                    steelStrain = 0.5 * _wallModel.Materials.Fy / _wallModel.OutputVariables.Es;
                // The neutral-axis ratio comes from strain compatibility, K = εcu/(εs + εcu). For
                // example, εcu = 0.003 with εs = 0.5·60/29000 = 0.00103 gives K = 0.744.
                _wallModel.OutputVariables.K_fs05 = _wallModel.Materials.ConcreteStrainLimit / (steelStrain + _wallModel.Materials.ConcreteStrainLimit);
                InteractionPoint(_wallModel.OutputVariables.K_fs05);
                _wallModel.OutputVariables.Fs_fs05 = steelForceSum;
                _wallModel.OutputVariables.Ms_fs05 = steelMomentSum;
                _wallModel.OutputVariables.Fc_fs05 = concForceSum;
                _wallModel.OutputVariables.Mc_fs05 = concMomentSum;
                _wallModel.OutputVariables.Pn_fs05 = force;
                _wallModel.OutputVariables.Mn_fs05 = moment;

                if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    steelStrain = OutputVariables.Phi_s * _wallModel.Materials.Fy / _wallModel.OutputVariables.Es;
                else
                    steelStrain = _wallModel.Materials.Fy / _wallModel.OutputVariables.Es;
                // For the balanced point the steel is at yield strain. For example, 60/29000 =
                // 0.00207 with εcu = 0.003 gives K = 0.592.
                _wallModel.OutputVariables.K_Balanced = _wallModel.Materials.ConcreteStrainLimit / (steelStrain + _wallModel.Materials.ConcreteStrainLimit);
                InteractionPoint(_wallModel.OutputVariables.K_Balanced);
                _wallModel.OutputVariables.Fs_Balanced = steelForceSum;
                _wallModel.OutputVariables.Ms_Balanced = steelMomentSum;
                _wallModel.OutputVariables.Fc_Balanced = concForceSum;
                _wallModel.OutputVariables.Mc_Balanced = concMomentSum;
                _wallModel.OutputVariables.Pn_Balanced = force;
                _wallModel.OutputVariables.Mn_Balanced = moment;

                // For ACI 318-19 the tension-controlled strain is yield strain plus 0.003.
                // Otherwise it is the fixed 0.005.
                if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    _wallModel.OutputVariables.K_Es005 = _wallModel.Materials.ConcreteStrainLimit / (_wallModel.Materials.ConcreteStrainLimit + _wallModel.Materials.Fy / _wallModel.OutputVariables.Es + 0.003);
                else
                    _wallModel.OutputVariables.K_Es005 = _wallModel.Materials.ConcreteStrainLimit / (_wallModel.Materials.ConcreteStrainLimit + 0.005);

                // Example: εcu 0.003, Fy 60 and Es 29000 give 0.003 / (0.003 + 0.00207 + 0.003) =
                // 0.372 for ACI 318-19, and 0.003 / 0.008 = 0.375 otherwise.
                InteractionPoint(_wallModel.OutputVariables.K_Es005);
                _wallModel.OutputVariables.Fs_Es005 = steelForceSum;
                _wallModel.OutputVariables.Ms_Es005 = steelMomentSum;
                _wallModel.OutputVariables.Fc_Es005 = concForceSum;
                _wallModel.OutputVariables.Mc_Es005 = concMomentSum;
                _wallModel.OutputVariables.Pn_Es005 = force;
                _wallModel.OutputVariables.Mn_Es005 = moment;

                // This point is the neutral axis at which axial force is zero (pure bending). The
                // following call at half that K gives an intermediate point on the low-axial part
                // of the curve.
                _wallModel.OutputVariables.K_P0 = FindK(0.0020, 0.5, 0, 1);
                InteractionPoint(_wallModel.OutputVariables.K_P0);
                // Only moments are kept for this point; its axial force is the zero that was
                // searched for.
                _wallModel.OutputVariables.Ms_P0 = steelMomentSum;
                _wallModel.OutputVariables.Mc_P0 = concMomentSum;
                _wallModel.OutputVariables.Mn_P0 = moment;

                // The half-K point stores only force and moment, not the component sums.
                InteractionPoint(0.5000 * _wallModel.OutputVariables.K_P0);
                _wallModel.OutputVariables.Pn_P05 = force;
                _wallModel.OutputVariables.Mn_P05 = moment;

            }
            else
            {
                if ( _wallModel.UnitsVariables.Units == "us")
                {
                    // Two storeys use the taller storey for h/r. Beyond 99 the factor is (70r/h)²,
                    // for example h/r = 120 gives (70 / 120)² = 0.34 of 0.8·f'm·An.
                    if (_wallModel.Geometry.TwoStory == "y") 
                    {
                        // Masonry axial capacity 0.8·f'm·An is reduced for slenderness using the
                        // radius of gyration. h/r up to 99 uses 1 - (h/140r)²; for example, h/r =
                        // 70 gives 1 - 0.25 = 0.75.
                        if (Math.Max(_wallModel.Geometry.FirstStoryHeight, _wallModel.Geometry.SecondStoryHeight) * _wallModel.UnitsVariables.UnitDivider / _wallModel.Calculations.RadiusGyration <= 99)
                            _wallModel.OutputVariables.Po = 0.8 * _wallModel.Materials.Fm * _wallModel.OutputVariables.An * (1 - Math.Pow((Math.Max(_wallModel.Geometry.FirstStoryHeight, _wallModel.Geometry.SecondStoryHeight) * _wallModel.UnitsVariables.UnitDivider) / (140 * _wallModel.Calculations.RadiusGyration), 2));
                        else
                            _wallModel.OutputVariables.Po = 0.8 * _wallModel.Materials.Fm * _wallModel.OutputVariables.An * Math.Pow(70 * _wallModel.Calculations.RadiusGyration / (Math.Max(_wallModel.Geometry.FirstStoryHeight, _wallModel.Geometry.SecondStoryHeight) * _wallModel.UnitsVariables.UnitDivider), 2);
                    }
                    else
                    {
                        // A single storey uses WallHeight. For example, 12 × 12 / 2.20 = 65.5 ≤ 99
                        // gives 1 - (65.5 / 140)² = 0.78.
                        if (_wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider / _wallModel.Calculations.RadiusGyration <= 99)
                            _wallModel.OutputVariables.Po = 0.8 * _wallModel.Materials.Fm * _wallModel.OutputVariables.An * (1 - Math.Pow((_wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider) / (140 * _wallModel.Calculations.RadiusGyration), 2));
                        else
                            _wallModel.OutputVariables.Po = 0.8 * _wallModel.Materials.Fm * _wallModel.OutputVariables.An * Math.Pow(70 * _wallModel.Calculations.RadiusGyration / (_wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider), 2);
                    }
                    // Steel forces per 12 of width are bar area × stress × 12 / spacing. For
                    // example, 0.31 × 0.5 × 60 × 12 / 48 = 2.33 at the half-yield point.
                    _wallModel.OutputVariables.Fs_fs05 = -_wallModel.OutputVariables.VertBarArea_Masonry * 0.5 * _wallModel.Materials.Fy * 12 / _wallModel.Geometry.VertBarSpacing_Masonry;
                    _wallModel.OutputVariables.Fs_Balanced = -_wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy * 12 / _wallModel.Geometry.VertBarSpacing_Masonry;
                    // The 0.005 strain point reuses the balanced steel force; both take the bar at
                    // full Fy.
                    _wallModel.OutputVariables.Fs_Es005 = _wallModel.OutputVariables.Fs_Balanced;
                    // Tension capacity per 12 of width is the bars at full Fy, for example 0.31 ×
                    // 60 × 12 / 48 = 4.65.
                    _wallModel.OutputVariables.Pn_tension = _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy * 12 / _wallModel.Geometry.VertBarSpacing_Masonry;
                }
                else if (_wallModel.UnitsVariables.Units == "si")
                {
                    if (_wallModel.Geometry.TwoStory == "y")
                    {
                        if (Math.Max(_wallModel.Geometry.FirstStoryHeight, _wallModel.Geometry.SecondStoryHeight) * _wallModel.UnitsVariables.UnitDivider / _wallModel.Calculations.RadiusGyration <= 99)
                            _wallModel.OutputVariables.Po = 0.8 * _wallModel.Materials.Fm / 10 * _wallModel.OutputVariables.An * (1 - Math.Pow((Math.Max(_wallModel.Geometry.FirstStoryHeight, _wallModel.Geometry.SecondStoryHeight) * _wallModel.UnitsVariables.UnitDivider) / (140 * _wallModel.Calculations.RadiusGyration), 2));
                        else
                            _wallModel.OutputVariables.Po = 0.8 * _wallModel.Materials.Fm / 10 * _wallModel.OutputVariables.An * Math.Pow(70 * _wallModel.Calculations.RadiusGyration / (Math.Max(_wallModel.Geometry.FirstStoryHeight, _wallModel.Geometry.SecondStoryHeight) * _wallModel.UnitsVariables.UnitDivider), 2);
                    }
                    else
                    {
                        if (_wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider / _wallModel.Calculations.RadiusGyration <= 99)
                            _wallModel.OutputVariables.Po = 0.8 * _wallModel.Materials.Fm / 10 * _wallModel.OutputVariables.An * (1 - Math.Pow((_wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider) / (140 * _wallModel.Calculations.RadiusGyration), 2));
                        else
                            _wallModel.OutputVariables.Po = 0.8 * _wallModel.Materials.Fm / 10 * _wallModel.OutputVariables.An * Math.Pow(70 * _wallModel.Calculations.RadiusGyration / (_wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider), 2);
                    }
                    // SI steel forces use Fy / 10 and 100 / spacing in place of the US 12 /
                    // spacing.
                    _wallModel.OutputVariables.Fs_fs05 = _wallModel.OutputVariables.VertBarArea_Masonry * 0.5 * _wallModel.Materials.Fy / 10 * 100 / _wallModel.Geometry.VertBarSpacing_Masonry;
                    _wallModel.OutputVariables.Fs_Balanced = _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy / 10 * 100 / _wallModel.Geometry.VertBarSpacing_Masonry;
                    _wallModel.OutputVariables.Fs_Es005 = _wallModel.OutputVariables.Fs_Balanced;
                    _wallModel.OutputVariables.Pn_tension = _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy / 10 * 100 / _wallModel.Geometry.VertBarSpacing_Masonry;
                }
                else
                {
                    if (_wallModel.Geometry.TwoStory == "y")
                    {
                        if (Math.Max(_wallModel.Geometry.FirstStoryHeight, _wallModel.Geometry.SecondStoryHeight) * _wallModel.UnitsVariables.UnitDivider / _wallModel.Calculations.RadiusGyration <= 99)
                            _wallModel.OutputVariables.Po = 0.8 * _wallModel.Materials.Fm / 1000 * _wallModel.OutputVariables.An * (1 - Math.Pow((Math.Max(_wallModel.Geometry.FirstStoryHeight, _wallModel.Geometry.SecondStoryHeight) * _wallModel.UnitsVariables.UnitDivider) / (140 * _wallModel.Calculations.RadiusGyration), 2));
                        else
                            _wallModel.OutputVariables.Po = 0.8 * _wallModel.Materials.Fm / 1000 * _wallModel.OutputVariables.An * Math.Pow(70 * _wallModel.Calculations.RadiusGyration / (Math.Max(_wallModel.Geometry.FirstStoryHeight, _wallModel.Geometry.SecondStoryHeight) * _wallModel.UnitsVariables.UnitDivider), 2);
                    }
                    else
                    {
                        if (_wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider / _wallModel.Calculations.RadiusGyration <= 99)
                            _wallModel.OutputVariables.Po = 0.8 * _wallModel.Materials.Fm / 1000 * _wallModel.OutputVariables.An * (1 - Math.Pow((_wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider) / (140 * _wallModel.Calculations.RadiusGyration), 2));
                        else
                            _wallModel.OutputVariables.Po = 0.8 * _wallModel.Materials.Fm / 1000 * _wallModel.OutputVariables.An * Math.Pow(70 * _wallModel.Calculations.RadiusGyration / (_wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider), 2);
                    }
                    // The third system uses Fy / 1000 with 100 / spacing.
                    _wallModel.OutputVariables.Fs_fs05 = _wallModel.OutputVariables.VertBarArea_Masonry * 0.5 * _wallModel.Materials.Fy / 1000 * 100 / _wallModel.Geometry.VertBarSpacing_Masonry;
                    _wallModel.OutputVariables.Fs_Balanced = _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy / 1000 * 100 / _wallModel.Geometry.VertBarSpacing_Masonry;
                    _wallModel.OutputVariables.Fs_Es005 = _wallModel.OutputVariables.Fs_Balanced;
                    _wallModel.OutputVariables.Pn_tension = _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy / 1000 * 100 / _wallModel.Geometry.VertBarSpacing_Masonry;
                }

                // Pn_P08 and its moment are computed while Po is still per bar spacing, because
                // PnMn works on one spacing. Po is converted to per unit width only afterwards.
                _wallModel.OutputVariables.Pn_P08 = 0.8 * _wallModel.OutputVariables.Po;

                // PnMn at the capped axial load gives Mn_P08. The call also leaves theblock.a,
                // which K_P08 reads below.
                theblock.PnMn(_wallModel.OutputVariables.Pn_P08, _wallModel.OutputVariables.VertBarArea_Masonry, _wallModel.Geometry.VertBarSpacing_Masonry, _wallModel.OutputVariables.Bw, _wallModel.OutputVariables.FaceShell, _wallModel.OutputVariables.BarDepth_Masonry, _wallModel.Materials.Fm, _wallModel.Materials.Fy, _wallModel.Geometry.SolidGrouted);

                _wallModel.OutputVariables.Mn_P08 = theblock.Mn;

                // This converts Po from per bar spacing to per unit width, UnitDivider/spacing.
                // For example, in US units with 48 in spacing it becomes Po·12/48.
                _wallModel.OutputVariables.Po = _wallModel.OutputVariables.Po * (_wallModel.UnitsVariables.UnitDivider / _wallModel.Geometry.VertBarSpacing_Masonry);
                // Masonry components are reported with no steel share: the whole axial load and
                // moment are put on the masonry side.
                _wallModel.OutputVariables.Fs_Po = 0;
                _wallModel.OutputVariables.Fc_Po = _wallModel.OutputVariables.Po;
                _wallModel.OutputVariables.Fs_P08 = 0;
                _wallModel.OutputVariables.Ms_P08 = 0;
                _wallModel.OutputVariables.Fc_P08 = 0.8 * _wallModel.OutputVariables.Po;
                _wallModel.OutputVariables.Mc_P08 = _wallModel.OutputVariables.Mn_P08;

                double k, c;
                // compStrainLimit briefly holds theblock.a from the Pn_P08 call. It is reused
                // below for 0.8·c at each strain point.
                double compStrainLimit = theblock.a;
                k = compStrainLimit / 0.8;

                // Dividing by the bar depth expresses the depth as a K ratio comparable with the
                // concrete K values.
                _wallModel.OutputVariables.K_P08 = k / _wallModel.OutputVariables.BarDepth_Masonry;

                steelStrain = 0;
                // Masonry points are set from strain compatibility at the masonry strain limit.
                // The stress block is 0.8·c. If the block stays within the face shell, or the wall
                // is solid grouted, the full spacing width is effective; otherwise the web width
                // Bw carries the part below the shell.
                c = _wallModel.Materials.MasonryStrainLimit / (steelStrain + _wallModel.Materials.MasonryStrainLimit) * _wallModel.OutputVariables.BarDepth_Masonry;
                // With zero steel strain, c equals the bar depth, so the stress block is 0.8 ×
                // 3.81 = 3.05 for a bar depth of 3.81.
                compStrainLimit = 0.8000 * c;
                // faceShell holds the masonry compressive force, not a face-shell dimension.
                double faceShell;
                if ( _wallModel.UnitsVariables.Units == "us")
                {
                    // Example with Fm 1.5, stress block 3.05, face shell 1.25, spacing 48 and Bw
                    // 10: 1.2 × (1.25 × 48 + 1.8 × 10) = 93.6.
                    if (compStrainLimit <= _wallModel.OutputVariables.FaceShell || _wallModel.Geometry.SolidGrouted == "y")
                        faceShell = 0.8 * _wallModel.Materials.Fm * compStrainLimit * _wallModel.Geometry.VertBarSpacing_Masonry;
                    else
                        faceShell = 0.8 * _wallModel.Materials.Fm * (_wallModel.OutputVariables.FaceShell * _wallModel.Geometry.VertBarSpacing_Masonry + (compStrainLimit - _wallModel.OutputVariables.FaceShell) * _wallModel.OutputVariables.Bw);
                    // Subtracting the bar at full Fy gives the target axial load for one spacing
                    // width, which PnMn then refines.
                    _wallModel.OutputVariables.Pn_fs0 = faceShell - _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy;
                }
                else if ( _wallModel.UnitsVariables.Units == "si")
                {
                    if (compStrainLimit <= _wallModel.OutputVariables.FaceShell || _wallModel.Geometry.SolidGrouted == "y")
                        faceShell = 0.8 * _wallModel.Materials.Fm / 10 * compStrainLimit * _wallModel.Geometry.VertBarSpacing_Masonry;
                    else
                        faceShell = 0.8 * _wallModel.Materials.Fm / 10 * (_wallModel.OutputVariables.FaceShell * _wallModel.Geometry.VertBarSpacing_Masonry + (compStrainLimit - _wallModel.OutputVariables.FaceShell) * _wallModel.OutputVariables.Bw);
                    _wallModel.OutputVariables.Pn_fs0 = faceShell - _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy / 10;
                }
                else
                {
                    if (compStrainLimit <= _wallModel.OutputVariables.FaceShell || _wallModel.Geometry.SolidGrouted == "y")
                        faceShell = 0.8 * _wallModel.Materials.Fm / 1000 * compStrainLimit * _wallModel.Geometry.VertBarSpacing_Masonry;
                    else
                        faceShell = 0.8 * _wallModel.Materials.Fm / 1000 * (_wallModel.OutputVariables.FaceShell * _wallModel.Geometry.VertBarSpacing_Masonry + (compStrainLimit - _wallModel.OutputVariables.FaceShell) * _wallModel.OutputVariables.Bw);
                    _wallModel.OutputVariables.Pn_fs0 = faceShell - _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy / 1000;
                }

                // PnMn refines this point; its Pn and Mn replace the estimate computed above.
                theblock.PnMn(_wallModel.OutputVariables.Pn_fs0, _wallModel.OutputVariables.VertBarArea_Masonry, _wallModel.Geometry.VertBarSpacing_Masonry, _wallModel.OutputVariables.Bw, _wallModel.OutputVariables.FaceShell, _wallModel.OutputVariables.BarDepth_Masonry, _wallModel.Materials.Fm, _wallModel.Materials.Fy, _wallModel.Geometry.SolidGrouted);

                _wallModel.OutputVariables.Mn_fs0 = theblock.Mn;
                _wallModel.OutputVariables.Pn_fs0 = theblock.Pn;
                _wallModel.OutputVariables.Fs_fs0 = 0;
                _wallModel.OutputVariables.Ms_fs0 = 0;
                _wallModel.OutputVariables.Fc_fs0 = _wallModel.OutputVariables.Pn_fs0;
                _wallModel.OutputVariables.Mc_fs0 = _wallModel.OutputVariables.Mn_fs0;
                // With zero steel strain, c equals d, so K_fs0 is 1.
                _wallModel.OutputVariables.K_fs0 = c / _wallModel.OutputVariables.BarDepth_Masonry;

                // Half-yield point. With Fy 60 and Es 29000 the strain is 0.00103; with a masonry
                // strain limit of 0.0025, c = 0.0025 / 0.00353 × d = 0.71 d.
                steelStrain = 0.5 * _wallModel.Materials.Fy / _wallModel.OutputVariables.Es;
                c = _wallModel.Materials.MasonryStrainLimit / (steelStrain + _wallModel.Materials.MasonryStrainLimit) * _wallModel.OutputVariables.BarDepth_Masonry;
                compStrainLimit = 0.8000 * c;
                if ( _wallModel.UnitsVariables.Units == "us")
                {
                    if (compStrainLimit <= _wallModel.OutputVariables.FaceShell || _wallModel.Geometry.SolidGrouted == "y")
                        faceShell = 0.8 * _wallModel.Materials.Fm * compStrainLimit * _wallModel.Geometry.VertBarSpacing_Masonry;
                    else
                        faceShell = 0.8 * _wallModel.Materials.Fm * (_wallModel.OutputVariables.FaceShell * _wallModel.Geometry.VertBarSpacing_Masonry + (compStrainLimit - _wallModel.OutputVariables.FaceShell) * _wallModel.OutputVariables.Bw);
                    _wallModel.OutputVariables.Pn_fs05 = faceShell - _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy;
                }
                else if ( _wallModel.UnitsVariables.Units == "si")
                {
                    if (compStrainLimit <= _wallModel.OutputVariables.FaceShell || _wallModel.Geometry.SolidGrouted == "y")
                        faceShell = 0.8 * _wallModel.Materials.Fm / 10 * compStrainLimit * _wallModel.Geometry.VertBarSpacing_Masonry;
                    else
                        faceShell = 0.8 * _wallModel.Materials.Fm / 10 * (_wallModel.OutputVariables.FaceShell * _wallModel.Geometry.VertBarSpacing_Masonry + (compStrainLimit - _wallModel.OutputVariables.FaceShell) * _wallModel.OutputVariables.Bw);
                    _wallModel.OutputVariables.Pn_fs05 = faceShell - _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy / 10;
                }
                else
                {
                    if (compStrainLimit <= _wallModel.OutputVariables.FaceShell || _wallModel.Geometry.SolidGrouted == "y")
                        faceShell = 0.8 * _wallModel.Materials.Fm / 1000 * compStrainLimit * _wallModel.Geometry.VertBarSpacing_Masonry;
                    else
                        faceShell = 0.8 * _wallModel.Materials.Fm / 1000 * (_wallModel.OutputVariables.FaceShell * _wallModel.Geometry.VertBarSpacing_Masonry + (compStrainLimit - _wallModel.OutputVariables.FaceShell) * _wallModel.OutputVariables.Bw);
                    _wallModel.OutputVariables.Pn_fs05 = faceShell - _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy / 1000;
                }

                theblock.PnMn(_wallModel.OutputVariables.Pn_fs05, _wallModel.OutputVariables.VertBarArea_Masonry, _wallModel.Geometry.VertBarSpacing_Masonry, _wallModel.OutputVariables.Bw, _wallModel.OutputVariables.FaceShell, _wallModel.OutputVariables.BarDepth_Masonry, _wallModel.Materials.Fm, _wallModel.Materials.Fy, _wallModel.Geometry.SolidGrouted);

                _wallModel.OutputVariables.Mn_fs05 = theblock.Mn;
                _wallModel.OutputVariables.Pn_fs05 = theblock.Pn;
                _wallModel.OutputVariables.Ms_fs05 = 0;
                // The masonry force is Pn less the steel force stored above for this point.
                _wallModel.OutputVariables.Fc_fs05 = _wallModel.OutputVariables.Pn_fs05 - _wallModel.OutputVariables.Fs_fs05;
                _wallModel.OutputVariables.Mc_fs05 = _wallModel.OutputVariables.Mn_fs05;
                _wallModel.OutputVariables.K_fs05 = c / _wallModel.OutputVariables.BarDepth_Masonry;

                // Balanced point at full yield strain, for example 60 / 29000 = 0.00207, which
                // gives c = 0.0025 / 0.00457 × d = 0.55 d.
                steelStrain = _wallModel.Materials.Fy / _wallModel.OutputVariables.Es;
                c = _wallModel.Materials.MasonryStrainLimit / (steelStrain + _wallModel.Materials.MasonryStrainLimit) * _wallModel.OutputVariables.BarDepth_Masonry;
                compStrainLimit = 0.8000 * c;
                if ( _wallModel.UnitsVariables.Units == "us")
                {
                    if (compStrainLimit <= _wallModel.OutputVariables.FaceShell || _wallModel.Geometry.SolidGrouted == "y")
                        faceShell = 0.8 * _wallModel.Materials.Fm * compStrainLimit * _wallModel.Geometry.VertBarSpacing_Masonry;
                    else
                        faceShell = 0.8 * _wallModel.Materials.Fm * (_wallModel.OutputVariables.FaceShell * _wallModel.Geometry.VertBarSpacing_Masonry + (compStrainLimit - _wallModel.OutputVariables.FaceShell) * _wallModel.OutputVariables.Bw);
                    _wallModel.OutputVariables.Pn_Balanced = faceShell - _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy;
                }
                else if ( _wallModel.UnitsVariables.Units == "si")
                {
                    if (compStrainLimit <= _wallModel.OutputVariables.FaceShell || _wallModel.Geometry.SolidGrouted == "y")
                        faceShell = 0.8 * _wallModel.Materials.Fm / 10 * compStrainLimit * _wallModel.Geometry.VertBarSpacing_Masonry;
                    else
                        faceShell = 0.8 * _wallModel.Materials.Fm / 10 * (_wallModel.OutputVariables.FaceShell * _wallModel.Geometry.VertBarSpacing_Masonry + (compStrainLimit - _wallModel.OutputVariables.FaceShell) * _wallModel.OutputVariables.Bw);
                    _wallModel.OutputVariables.Pn_Balanced = faceShell - _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy / 10;
                }
                else
                {
                    if (compStrainLimit <= _wallModel.OutputVariables.FaceShell || _wallModel.Geometry.SolidGrouted == "y")
                        faceShell = 0.8 * _wallModel.Materials.Fm / 1000 * compStrainLimit * _wallModel.Geometry.VertBarSpacing_Masonry;
                    else
                        faceShell = 0.8 * _wallModel.Materials.Fm / 1000 * (_wallModel.OutputVariables.FaceShell * _wallModel.Geometry.VertBarSpacing_Masonry + (compStrainLimit - _wallModel.OutputVariables.FaceShell) * _wallModel.OutputVariables.Bw);
                    _wallModel.OutputVariables.Pn_Balanced = faceShell - _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy / 1000;
                }

                theblock.PnMn(_wallModel.OutputVariables.Pn_Balanced, _wallModel.OutputVariables.VertBarArea_Masonry, _wallModel.Geometry.VertBarSpacing_Masonry, _wallModel.OutputVariables.Bw, _wallModel.OutputVariables.FaceShell, _wallModel.OutputVariables.BarDepth_Masonry, _wallModel.Materials.Fm, _wallModel.Materials.Fy, _wallModel.Geometry.SolidGrouted);

                _wallModel.OutputVariables.Mn_Balanced = theblock.Mn;
                _wallModel.OutputVariables.Pn_Balanced = theblock.Pn;
                _wallModel.OutputVariables.Ms_Balanced = 0;
                _wallModel.OutputVariables.Fc_Balanced = _wallModel.OutputVariables.Pn_Balanced - _wallModel.OutputVariables.Fs_Balanced;
                _wallModel.OutputVariables.Mc_Balanced = _wallModel.OutputVariables.Mn_Balanced;
                _wallModel.OutputVariables.K_Balanced = c / _wallModel.OutputVariables.BarDepth_Masonry;

                // Fixed tension strain of 0.005 for the last masonry point. For example, c =
                // 0.0025 / 0.0075 × d = 0.33 d.
                steelStrain = 0.005;
                c = _wallModel.Materials.MasonryStrainLimit / (steelStrain + _wallModel.Materials.MasonryStrainLimit) * _wallModel.OutputVariables.BarDepth_Masonry;
                compStrainLimit = 0.8000 * c;
                if ( _wallModel.UnitsVariables.Units == "us")
                {
                    if (compStrainLimit <= _wallModel.OutputVariables.FaceShell || _wallModel.Geometry.SolidGrouted == "y")
                        faceShell = 0.8 * _wallModel.Materials.Fm * compStrainLimit * _wallModel.Geometry.VertBarSpacing_Masonry;
                    else
                        faceShell = 0.8 * _wallModel.Materials.Fm * (_wallModel.OutputVariables.FaceShell * _wallModel.Geometry.VertBarSpacing_Masonry + (compStrainLimit - _wallModel.OutputVariables.FaceShell) * _wallModel.OutputVariables.Bw);
                    _wallModel.OutputVariables.Pn_Es005 = faceShell - _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy;
                }
                else if ( _wallModel.UnitsVariables.Units == "si" )
                {
                    if (compStrainLimit <= _wallModel.OutputVariables.FaceShell || _wallModel.Geometry.SolidGrouted == "y")
                        faceShell = 0.8 * _wallModel.Materials.Fm/10 * compStrainLimit * _wallModel.Geometry.VertBarSpacing_Masonry;
                    else
                        faceShell = 0.8 * _wallModel.Materials.Fm / 10 * (_wallModel.OutputVariables.FaceShell * _wallModel.Geometry.VertBarSpacing_Masonry + (compStrainLimit - _wallModel.OutputVariables.FaceShell) * _wallModel.OutputVariables.Bw);
                    _wallModel.OutputVariables.Pn_Es005 = faceShell - _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy / 10;

                }
                else
                {
                    if (compStrainLimit <= _wallModel.OutputVariables.FaceShell || _wallModel.Geometry.SolidGrouted == "y")
                        faceShell = 0.8 * _wallModel.Materials.Fm / 1000 * compStrainLimit * _wallModel.Geometry.VertBarSpacing_Masonry;
                    else
                        faceShell = 0.8 * _wallModel.Materials.Fm / 1000 * (_wallModel.OutputVariables.FaceShell * _wallModel.Geometry.VertBarSpacing_Masonry + (compStrainLimit - _wallModel.OutputVariables.FaceShell) * _wallModel.OutputVariables.Bw);
                    _wallModel.OutputVariables.Pn_Es005 = faceShell - _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy / 1000;
                }
                theblock.PnMn(_wallModel.OutputVariables.Pn_Es005, _wallModel.OutputVariables.VertBarArea_Masonry, _wallModel.Geometry.VertBarSpacing_Masonry, _wallModel.OutputVariables.Bw, _wallModel.OutputVariables.FaceShell, _wallModel.OutputVariables.BarDepth_Masonry, _wallModel.Materials.Fm, _wallModel.Materials.Fy, _wallModel.Geometry.SolidGrouted);

                _wallModel.OutputVariables.Mn_Es005 = theblock.Mn;
                _wallModel.OutputVariables.Pn_Es005 = theblock.Pn;
                _wallModel.OutputVariables.Ms_Es005 = 0;
                _wallModel.OutputVariables.Fc_Es005 = _wallModel.OutputVariables.Pn_Es005 - _wallModel.OutputVariables.Fs_Es005;
                _wallModel.OutputVariables.Mc_Es005 = _wallModel.OutputVariables.Mn_Es005;
                _wallModel.OutputVariables.K_Es005 = c / _wallModel.OutputVariables.BarDepth_Masonry;

                //Compute P0

                theblock.PnMn(0, _wallModel.OutputVariables.VertBarArea_Masonry, _wallModel.Geometry.VertBarSpacing_Masonry, _wallModel.OutputVariables.Bw, _wallModel.OutputVariables.FaceShell, _wallModel.OutputVariables.BarDepth_Masonry, _wallModel.Materials.Fm, _wallModel.Materials.Fy, _wallModel.Geometry.SolidGrouted);

                // The zero-axial PnMn call supplies the pure-bending moment and, through
                // theblock.a, the K_P0 ratio below.
                _wallModel.OutputVariables.Mn_P0 = theblock.Mn;
                _wallModel.OutputVariables.Ms_P0 = 0;
                _wallModel.OutputVariables.Mc_P0 = _wallModel.OutputVariables.Mn_P0;
                compStrainLimit = theblock.a;
                c = compStrainLimit / 0.8;

                // K_P0 and K_P08 are the two ends of the evenly spaced K values used for the
                // concrete diagram.
                _wallModel.OutputVariables.K_P0 = c / _wallModel.OutputVariables.BarDepth_Masonry;

            }

            // Calculate interaction diagram points

            _wallModel.OutputVariables.MnMax = _wallModel.OutputVariables.PhiMnMax = 0;

            // Sixteen diagram points are spaced evenly in K from pure bending (K_P0) to the capped
            // axial point (K_P08), which gives 15 intervals.
            double dK = (_wallModel.OutputVariables.K_P08 - _wallModel.OutputVariables.K_P0) / (15);

            if (_wallModel.Materials.WallMaterial == "Concrete")
            {
                // Sixteen points, j = 0 to 15. K[0] equals K_P0 and K[15] equals K_P08.
                for (int j = 0; j <= 15; j++)
                {
                    _wallModel.OutputVariables.K[j] = _wallModel.OutputVariables.K_P0 + dK * j;
                    // phiFactor is read from the same InteractionPoint call, so K, Pn, Mn and Phi
                    // at index j all describe one neutral-axis depth.
                    InteractionPoint(_wallModel.OutputVariables.K[j]);
                    _wallModel.OutputVariables.Pn[j] = force;
                    _wallModel.OutputVariables.Mn[j] = moment;
                    _wallModel.OutputVariables.Phi[j] = phiFactor;

                    if (_wallModel.OutputVariables.MnMax < _wallModel.OutputVariables.Mn[j])
                        _wallModel.OutputVariables.MnMax = _wallModel.OutputVariables.Mn[j];
                    if (_wallModel.OutputVariables.PhiMnMax < _wallModel.OutputVariables.Phi[j] * _wallModel.OutputVariables.Mn[j])
                        _wallModel.OutputVariables.PhiMnMax = _wallModel.OutputVariables.Phi[j] * _wallModel.OutputVariables.Mn[j];
                    // MnMax and PhiMnMax are floored at 0.1 so that later ratios using them stay
                    // finite.
                    _wallModel.OutputVariables.MnMax = Math.Max(0.1, _wallModel.OutputVariables.MnMax);
                    _wallModel.OutputVariables.PhiMnMax = Math.Max(0.1, _wallModel.OutputVariables.PhiMnMax);
                }
                // The diagram end points are pinned to exactly zero axial load and to the capped
                // axial capacity, rather than the values found at those K.
                _wallModel.OutputVariables.Pn[0] = 0;
                // PhiPo uses the resistance factor found at the top diagram point. PhiPn_tension
                // always uses 0.9.
                _wallModel.OutputVariables.Pn[15] = _wallModel.OutputVariables.P0_Factor * _wallModel.OutputVariables.Po;
                _wallModel.OutputVariables.PhiPo = _wallModel.OutputVariables.Po * _wallModel.OutputVariables.Phi[15];
                _wallModel.OutputVariables.PhiPn_tension = _wallModel.OutputVariables.Pn_tension * 0.9;
            }
            else
            {
                // Masonry points are spaced evenly in axial load. With Pn_P08 = 150 the targets
                // are 0, 10, 20 and so on up to 150.
                for (int j = 0; j <= 15; j++)
                {
                    // Masonry points are spaced evenly in axial load from 0 to 0.8·Po. PnMn then
                    // returns the matching moment, and its Pn replaces the target value.
                    _wallModel.OutputVariables.Pn[j] = _wallModel.OutputVariables.Pn_P08 / (15) * (double)j;
                    theblock.PnMn(_wallModel.OutputVariables.Pn[j], _wallModel.OutputVariables.VertBarArea_Masonry, _wallModel.Geometry.VertBarSpacing_Masonry, _wallModel.OutputVariables.Bw, _wallModel.OutputVariables.FaceShell, _wallModel.OutputVariables.BarDepth_Masonry, _wallModel.Materials.Fm, _wallModel.Materials.Fy, _wallModel.Geometry.SolidGrouted);

                    _wallModel.OutputVariables.Mn[j] = theblock.Mn;
                    _wallModel.OutputVariables.Pn[j] = theblock.Pn;
                    // Every masonry point gets the same Phi_Masonry.
                    _wallModel.OutputVariables.Phi[j] = Calculations.Phi_Masonry;

                    if (_wallModel.OutputVariables.MnMax < _wallModel.OutputVariables.Mn[j])
                        _wallModel.OutputVariables.MnMax = _wallModel.OutputVariables.Mn[j];
                    if (_wallModel.OutputVariables.PhiMnMax < Calculations.Phi_Masonry * _wallModel.OutputVariables.Mn[j])
                        _wallModel.OutputVariables.PhiMnMax = Calculations.Phi_Masonry * _wallModel.OutputVariables.Mn[j];
                    _wallModel.OutputVariables.MnMax = Math.Max(0.1, _wallModel.OutputVariables.MnMax);
                    _wallModel.OutputVariables.PhiMnMax = Math.Max(0.1, _wallModel.OutputVariables.PhiMnMax);
                }
                // Masonry PhiPo and PhiPn_tension both use Phi_Masonry.
                _wallModel.OutputVariables.PhiPo = Calculations.Phi_Masonry * _wallModel.OutputVariables.Po;
                _wallModel.OutputVariables.PhiPn_tension = Calculations.Phi_Masonry * _wallModel.OutputVariables.Pn_tension;
            }

            // Highest concrete demand/capacity ratio so far. A combination whose ratio is not
            // above the current maximum never sets I_ratioMax.
            double maxRatio = 0;

            for (int j = 1; j <= _wallModel.Calculations.NumberOfCombs; j++)
            {
                if ( _wallModel.Materials.WallMaterial == "Concrete")
                {
                    // φ varies linearly in Pu between 0.65 at 0.65·Pn_Balanced and 0.9 at
                    // 0.9·Pn_Es005, and is clamped to that range. The slope is chosen so the line
                    // passes through both points.
                    _wallModel.Calculations.Slope = -(0.25 / (0.65 * _wallModel.OutputVariables.Pn_Balanced - 0.9 * _wallModel.OutputVariables.Pn_Es005));
                    // Example: Pn_Balanced 100 and Pn_Es005 40 give a slope of -0.25 / (65 - 36) =
                    // -0.00862, and Pu 50 gives -0.00862 × 14 + 0.9 = 0.779.
                    _wallModel.OutputVariables.Phi_atPu[j] = Math.Min(0.9000, Math.Max(0.6500, _wallModel.Calculations.Slope * (_wallModel.AmplifiedVariables.Pu[j] - 0.9 * _wallModel.OutputVariables.Pn_Es005) + 0.9));
                    // Under CSA A23.3-19 the resistance factors are already built into the
                    // material stresses, so the overall φ is 1.
                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                        _wallModel.OutputVariables.Phi_atPu[j] = 1;

                    // When Pu exceeds the capped axial capacity, no neutral-axis search is made.
                    // Moment capacity is then reported as 0.01, which makes the ratio below very
                    // large.
                    if (_wallModel.AmplifiedVariables.Pu[j] > _wallModel.OutputVariables.Pn_P08 * _wallModel.OutputVariables.Phi_atPu[j])
                    {
                        // Pn_atPu records the nominal load required. K_atPu and the per-layer
                        // arrays are not updated for this combination.
                        _wallModel.OutputVariables.Pn_atPu[j] = _wallModel.AmplifiedVariables.Pu[j] / _wallModel.OutputVariables.Phi_atPu[j];
                        _wallModel.OutputVariables.Mn_atPu[j] = 0.01;
                    }

                    else
                    {
                        // FindK searches for the neutral-axis ratio at which φ·Pn equals Pu.
                        // InteractionPoint then refreshes the shared force and moment fields that
                        // are copied below, so these copies must come straight after it.
                        _wallModel.OutputVariables.K_atPu[j] = FindK(0.0050, 10, _wallModel.AmplifiedVariables.Pu[j], _wallModel.OutputVariables.Phi_atPu[j]);
                        InteractionPoint(_wallModel.OutputVariables.K_atPu[j]);
                        _wallModel.OutputVariables.Fs_atPu[j] = steelForceSum;
                        _wallModel.OutputVariables.Ms_atPu[j] = steelMomentSum;
                        _wallModel.OutputVariables.Fc_atPu[j] = concForceSum;
                        _wallModel.OutputVariables.Mc_atPu[j] = concMomentSum;
                        _wallModel.OutputVariables.Pn_atPu[j] = force;
                        _wallModel.OutputVariables.Mn_atPu[j] = moment;
                        // Is_atPu and the per-layer values come from OutputVariables fields
                        // written by InteractionPoint, so they match this combination's K.
                        _wallModel.OutputVariables.Is_atPu[j] = _wallModel.OutputVariables.SteelInertiaSum;
                        // D and As have no combination index. They end up describing the last
                        // combination that reached this branch.
                        _wallModel.OutputVariables.D[1] = _wallModel.Calculations.D1;
                        _wallModel.OutputVariables.D[2] = _wallModel.Calculations.D2;
                        _wallModel.OutputVariables.As[1] = _wallModel.OutputVariables.As1;
                        _wallModel.OutputVariables.As[2] = _wallModel.OutputVariables.As2;
                        _wallModel.OutputVariables.SteelStrain[1, j] = _wallModel.OutputVariables.SteelStrain1;
                        _wallModel.OutputVariables.SteelStrain[2, j] = steelStrain;
                        _wallModel.OutputVariables.SteelStress[1, j] = _wallModel.OutputVariables.SteelStress1;
                        _wallModel.OutputVariables.SteelStress[2, j] = _wallModel.OutputVariables.SteelStress2;
                        _wallModel.OutputVariables.ConcStress[1, j] = _wallModel.OutputVariables.ConcStress1;
                        _wallModel.OutputVariables.ConcStress[2, j] = _wallModel.OutputVariables.ConcStress2;
                        _wallModel.OutputVariables.SteelForce[1, j] = _wallModel.OutputVariables.SteelForce1;
                        _wallModel.OutputVariables.SteelForce[2, j] = _wallModel.OutputVariables.SteelForce2;
                        // Steel moments are divided by UnitDivider for reporting, while the sums
                        // above are copied unchanged.
                        _wallModel.OutputVariables.SteelMoment[1, j] = _wallModel.OutputVariables.SteelMoment1 / _wallModel.UnitsVariables.UnitDivider;
                        _wallModel.OutputVariables.SteelMoment[2, j] = _wallModel.OutputVariables.SteelMoment2 / _wallModel.UnitsVariables.UnitDivider;
                        _wallModel.OutputVariables.SteelInertia[1, j] = _wallModel.OutputVariables.SteelInertia1;
                        _wallModel.OutputVariables.SteelInertia[2, j] = _wallModel.OutputVariables.SteelInertia2;
                    }

                    // The demand/capacity ratio is the magnified moment over φMn at this Pu. The
                    // combination with the highest ratio is recorded as I_ratioMax.
                    double ratio = _wallModel.AmplifiedVariables.Mcx[j] / (_wallModel.OutputVariables.Mn_atPu[j] * _wallModel.OutputVariables.Phi_atPu[j]);
                    // Example: Mcx 10 against Mn 15 with φ 0.9 gives 10 / 13.5 = 0.74.
                    if (ratio > maxRatio)
                    {
                        maxRatio = ratio;
                        _wallModel.OutputVariables.I_ratioMax = j;
                    }
                }
                else
                {
                    // Masonry capacity for each combination comes from PnMn at Pu/φ per spacing
                    // width, as in the magnification step.
                    _wallModel.OutputVariables.Phi_atPu[j] = Calculations.Phi_Masonry;

                    theblock.PnMn(_wallModel.AmplifiedVariables.Pu[j] / _wallModel.OutputVariables.Phi_atPu[j] * _wallModel.Geometry.VertBarSpacing_Masonry / _wallModel.UnitsVariables.UnitDivider, _wallModel.OutputVariables.VertBarArea_Masonry, _wallModel.Geometry.VertBarSpacing_Masonry, _wallModel.OutputVariables.Bw, _wallModel.OutputVariables.FaceShell, _wallModel.OutputVariables.BarDepth_Masonry, _wallModel.Materials.Fm, _wallModel.Materials.Fy, _wallModel.Geometry.SolidGrouted);
                    // Only Mn is kept from this call. theblock.a is read below for K_atPu before
                    // any other PnMn call.
                    _wallModel.OutputVariables.Mn_atPu[j] = theblock.Mn;

                    if (_wallModel.UnitsVariables.Units == "us")
                    {
                        // Steel is at full Fy in tension, and the masonry force is Pu plus that
                        // steel force, per 12 of width. Example: Pu 2, bar 0.31, Fy 60 and spacing
                        // 48 give (2 + 18.6) × 12 / 48 = 5.15.
                        _wallModel.OutputVariables.Fs_atPu[j] = -_wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy * 12 / _wallModel.Geometry.VertBarSpacing_Masonry;
                        _wallModel.OutputVariables.Fc_atPu[j] = (_wallModel.AmplifiedVariables.Pu[j] + _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy) * 12 / _wallModel.Geometry.VertBarSpacing_Masonry;
                    }
                    else if (_wallModel.UnitsVariables.Units == "si")
                    {
                        _wallModel.OutputVariables.Fs_atPu[j] = -_wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy / 10 * 100 / _wallModel.Geometry.VertBarSpacing_Masonry;
                        _wallModel.OutputVariables.Fc_atPu[j] = (_wallModel.AmplifiedVariables.Pu[j] + _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy / 10) * 100 / _wallModel.Geometry.VertBarSpacing_Masonry;
                    }
                    else
                    {
                        _wallModel.OutputVariables.Fs_atPu[j] = -_wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy / 1000 * 100 / _wallModel.Geometry.VertBarSpacing_Masonry;
                        _wallModel.OutputVariables.Fc_atPu[j] = (_wallModel.AmplifiedVariables.Pu[j] + _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy / 1000) * 100 / _wallModel.Geometry.VertBarSpacing_Masonry;
                    }
                    // As at the other masonry points, the whole moment is reported on the masonry
                    // side.
                    _wallModel.OutputVariables.Ms_atPu[j] = 0;
                    _wallModel.OutputVariables.Mc_atPu[j] = _wallModel.OutputVariables.Mn_atPu[j];
                    // K is recovered from the block depth a returned by PnMn, with c = a/0.8,
                    // relative to bar depth.
                    _wallModel.OutputVariables.K_atPu[j] = theblock.a / 0.8 / _wallModel.OutputVariables.BarDepth_Masonry;

                    // Effective depth for the report is thickness less d', which for masonry
                    // equals the bar depth from the block table.
                    _wallModel.OutputVariables.D[2] = _wallModel.OutputVariables.BlockThickness - _wallModel.OutputVariables.DPrime;
                    _wallModel.OutputVariables.As[2] = _wallModel.OutputVariables.VertBarArea_Masonry;
                    _wallModel.OutputVariables.SteelStrain[2, j] = (_wallModel.OutputVariables.K_atPu[j] * _wallModel.OutputVariables.D[2] - _wallModel.OutputVariables.D[2]) / _wallModel.OutputVariables.K_atPu[j] * _wallModel.Materials.MasonryStrainLimit;
                    // The reported steel stress is Fy and the masonry stress zero, consistent with
                    // the yielded-steel forces above.
                    _wallModel.OutputVariables.SteelStress[2, j] = _wallModel.Materials.Fy;
                    _wallModel.OutputVariables.ConcStress[2, j] = 0;
                    _wallModel.OutputVariables.SteelForce[2, j] = _wallModel.OutputVariables.Fs_atPu[j];
                    _wallModel.OutputVariables.SteelMoment[2, j] = 0;
                    _wallModel.OutputVariables.SteelInertia[2, j] = _wallModel.OutputVariables.SteelInertia2;
                }
            }

            // Only if there are two stories
            if (_wallModel.Geometry.TwoStory == "y")
            {
                for (int j = 1; j <= 12; j++)
                {
                    if ( _wallModel.Materials.WallMaterial == "Concrete")
                    {
                        // Slope is the value computed in the first-storey loop. It depends only on
                        // Pn_Balanced and Pn_Es005, so it is the same for every combination.
                        _wallModel.OutputVariables.Phi_atPu_Second[j] = Math.Min(0.9000, Math.Max(0.6500, _wallModel.Calculations.Slope * (_wallModel.AmplifiedVariables.Pu_Second[j] - 0.9 * _wallModel.OutputVariables.Pn_Es005) + 0.9));
                        if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                            _wallModel.OutputVariables.Phi_atPu_Second[j] = 1;

                        // As for the first storey, a load above the capped axial capacity gets a
                        // moment capacity of 0.01 and no neutral-axis search.
                        if (_wallModel.AmplifiedVariables.Pu_Second[j] > _wallModel.OutputVariables.Pn_P08 * _wallModel.OutputVariables.Phi_atPu_Second[j])
                        {
                            _wallModel.OutputVariables.Pn_atPu_Second[j] = _wallModel.AmplifiedVariables.Pu_Second[j] / _wallModel.OutputVariables.Phi_atPu_Second[j];
                            _wallModel.OutputVariables.Mn_atPu_Second[j] = 0.01;
                        }
                        else
                        {
                            // Same search for the upper storey with Pu_Second. The copies that
                            // follow must stay directly after InteractionPoint.
                            _wallModel.OutputVariables.K_atPu_Second[j] = FindK(0.0050, 10, _wallModel.AmplifiedVariables.Pu_Second[j], _wallModel.OutputVariables.Phi_atPu_Second[j]);
                            InteractionPoint(_wallModel.OutputVariables.K_atPu_Second[j]);
                            _wallModel.OutputVariables.Fs_atPu_Second[j] = steelForceSum;
                            _wallModel.OutputVariables.Ms_atPu_Second[j] = steelMomentSum;
                            _wallModel.OutputVariables.Fc_atPu_Second[j] = concForceSum;
                            _wallModel.OutputVariables.Mc_atPu_Second[j] = concMomentSum;
                            _wallModel.OutputVariables.Pn_atPu_Second[j] = force;
                            _wallModel.OutputVariables.Mn_atPu_Second[j] = moment;
                            _wallModel.OutputVariables.Is_atPu_Second[j] = _wallModel.OutputVariables.SteelInertiaSum;
                            _wallModel.OutputVariables.SteelStrain_Second[1, j] = _wallModel.OutputVariables.SteelStrain1;
                            _wallModel.OutputVariables.SteelStrain_Second[2, j] = steelStrain;
                            _wallModel.OutputVariables.SteelStress_Second[1, j] = _wallModel.OutputVariables.SteelStress1;
                            _wallModel.OutputVariables.SteelStress_Second[2, j] = _wallModel.OutputVariables.SteelStress2;
                            _wallModel.OutputVariables.ConcStress_Second[1, j] = _wallModel.OutputVariables.ConcStress1;
                            _wallModel.OutputVariables.ConcStress_Second[2, j] = _wallModel.OutputVariables.ConcStress2;
                            _wallModel.OutputVariables.SteelForce_Second[1, j] = _wallModel.OutputVariables.SteelForce1;
                            _wallModel.OutputVariables.SteelForce_Second[2, j] = _wallModel.OutputVariables.SteelForce2;
                            _wallModel.OutputVariables.SteelMoment_Second[1, j] = _wallModel.OutputVariables.SteelMoment1 / _wallModel.UnitsVariables.UnitDivider;
                            _wallModel.OutputVariables.SteelMoment_Second[2, j] = _wallModel.OutputVariables.SteelMoment2 / _wallModel.UnitsVariables.UnitDivider;
                            _wallModel.OutputVariables.SteelInertia_Second[1, j] = _wallModel.OutputVariables.SteelInertia1;
                            _wallModel.OutputVariables.SteelInertia_Second[2, j] = _wallModel.OutputVariables.SteelInertia2;
                        }
                    }
                    else
                    {
                        // Masonry upper-storey capacity mirrors the first-storey steps, using
                        // Pu_Second.
                        _wallModel.OutputVariables.Phi_atPu_Second[j] = Calculations.Phi_Masonry;
                        theblock.PnMn(_wallModel.AmplifiedVariables.Pu_Second[j] / _wallModel.OutputVariables.Phi_atPu_Second[j] * _wallModel.Geometry.VertBarSpacing_Masonry / _wallModel.UnitsVariables.UnitDivider, _wallModel.OutputVariables.VertBarArea_Masonry, _wallModel.Geometry.VertBarSpacing_Masonry, _wallModel.OutputVariables.Bw, _wallModel.OutputVariables.FaceShell, _wallModel.OutputVariables.BarDepth_Masonry, _wallModel.Materials.Fm, _wallModel.Materials.Fy, _wallModel.Geometry.SolidGrouted);
                        _wallModel.OutputVariables.Mn_atPu_Second[j] = theblock.Mn;

                        if ( _wallModel.UnitsVariables.Units == "us")
                        {
                            _wallModel.OutputVariables.Fs_atPu_Second[j] = -_wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy * 12 / _wallModel.Geometry.VertBarSpacing_Masonry;
                            _wallModel.OutputVariables.Fc_atPu_Second[j] = (_wallModel.AmplifiedVariables.Pu_Second[j] + _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy) * 12 / _wallModel.Geometry.VertBarSpacing_Masonry;
                        }
                        else if ( _wallModel.UnitsVariables.Units == "si")
                        {
                            _wallModel.OutputVariables.Fs_atPu_Second[j] = -_wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy / 10 * 100 / _wallModel.Geometry.VertBarSpacing_Masonry;
                            _wallModel.OutputVariables.Fc_atPu_Second[j] = (_wallModel.AmplifiedVariables.Pu_Second[j] + _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy / 10) * 100 / _wallModel.Geometry.VertBarSpacing_Masonry;
                        }
                        else
                        {
                            _wallModel.OutputVariables.Fs_atPu_Second[j] = -_wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy / 1000 * 100 / _wallModel.Geometry.VertBarSpacing_Masonry;
                            _wallModel.OutputVariables.Fc_atPu_Second[j] = (_wallModel.AmplifiedVariables.Pu_Second[j] + _wallModel.OutputVariables.VertBarArea_Masonry * _wallModel.Materials.Fy / 1000) * 100 / _wallModel.Geometry.VertBarSpacing_Masonry;
                        }

                        _wallModel.OutputVariables.Ms_atPu_Second[j] = 0;
                        _wallModel.OutputVariables.Mc_atPu_Second[j] = _wallModel.OutputVariables.Mn_atPu_Second[j];
                        // K comes from theblock.a of the PnMn call for Pu_Second just above.
                        _wallModel.OutputVariables.K_atPu_Second[j] = theblock.a / 0.8 / _wallModel.OutputVariables.BarDepth_Masonry;

                        _wallModel.OutputVariables.D[2] = _wallModel.OutputVariables.BlockThickness - _wallModel.OutputVariables.DPrime;
                        _wallModel.OutputVariables.As[2] = _wallModel.OutputVariables.VertBarArea_Masonry;
                        _wallModel.OutputVariables.SteelStrain_Second[2, j] = (_wallModel.OutputVariables.K_atPu[j] * _wallModel.OutputVariables.D[2] - _wallModel.OutputVariables.D[2]) / _wallModel.OutputVariables.K_atPu[j] * _wallModel.Materials.MasonryStrainLimit;
                        _wallModel.OutputVariables.SteelStress_Second[2, j] = _wallModel.Materials.Fy;
                        _wallModel.OutputVariables.ConcStress_Second[2, j] = 0;
                        _wallModel.OutputVariables.SteelForce_Second[2, j] = _wallModel.OutputVariables.Fs_atPu[j];
                        _wallModel.OutputVariables.SteelMoment_Second[2, j] = 0;
                        _wallModel.OutputVariables.SteelInertia_Second[2, j] = _wallModel.OutputVariables.SteelInertia2;
                    }
                }
            }

            // The controlling combination is the one that produced the largest absolute factored
            // moment in any span.
            _wallModel.OutputVariables.ControllingComb = _wallModel.CombinationsVariables.Combo[_wallModel.Calculations.Mu_MaxIndex];
            // Reinf is built for the model's unit system. Its PhiMn gives the lintel and jamb
            // capacities.
            Bending.Reinf reinforcing = new Bending.Reinf(_wallModel.UnitsVariables.Units);

            // analyze lintels
            if ( _wallModel.Openings.Polygons.Count > 0)
            {
                // The opening size and aspect ratio come from the first polygon, with corner 0 at
                // the top left and corner 3 below it, in canvas units. The aspect ratio is always
                // 1 or less.
                _wallModel.Openings.OpeningHeight = _wallModel.Openings.Polygons[0][3].Y - _wallModel.Openings.Polygons[0][0].Y;
                // Width is corner 1 minus corner 0, in canvas units. For example, 40 wide and 60
                // high gives an aspect ratio of 40 / 60 = 0.67.
                _wallModel.Openings.OpeningWidth = _wallModel.Openings.Polygons[0][1].X - _wallModel.Openings.Polygons[0][0].X;
                _wallModel.Openings.AspectRatio = (float)Math.Min(_wallModel.Openings.OpeningHeight / _wallModel.Openings.OpeningWidth, _wallModel.Openings.OpeningWidth / _wallModel.Openings.OpeningHeight);
            }
            // Each lintel's span is its canvas length plus 8, converted by UnitDividerInches.
            // IndexOf finds the slot for each lintel; 40 canvas units give 48 × UnitDividerInches.
            foreach( var Lintel in _wallModel.Openings.Lintels)
                _wallModel.Openings.LintelSpan[_wallModel.Openings.Lintels.IndexOf(Lintel)] = ((Lintel[1].X - Lintel[0].X + 8) * _wallModel.UnitsVariables.UnitDividerInches);

            // Each lintel is classified by its canvas height, then its gravity and lateral loads
            // are built, factored and compared with its capacity.
            for (int i = 0; i < _wallModel.Openings.Lintels.Count; i++)
            {

                // A lintel sits 4 canvas units above the opening top of the first or second
                // polygon. Any other lintel is treated as a solid wall part carrying only lateral
                // load.
                if ( _wallModel.Openings.Lintels[i][0].Y == _wallModel.Openings.Polygons[0][0].Y - 4 || _wallModel.Openings.Polygons.Count == 2 && _wallModel.Openings.Lintels[i][0].Y == _wallModel.Openings.Polygons[1][0].Y - 4)
                {
                    // wall lintel
                    if ((_wallModel.Openings.Lintels[i][0].Y + 4) * _wallModel.UnitsVariables.UnitDividerInches >= _wallModel.Openings.LintelHeight[i] + _wallModel.Openings.LintelSpan[i] / 2 + 8 * _wallModel.UnitsVariables.UnitDividerInches)
                    {
                        // Reached when the wall above the lintel is at least lintel depth plus
                        // half the span plus 8 in. With UnitDividerInches 1, Y + 4 = 60, depth 16
                        // and span 48: 60 ≥ 16 + 24 + 8, so the lintel arches.
                        _wallModel.Openings.LintelArching[i] = "y";
                        // With arching, the lintel carries only a wall weight of self-weight ×
                        // span / 3, for example 0.1 × 4 / 3 = 0.133, and no superimposed loads.
                        _wallModel.Openings.LintelWallweight[i] = _wallModel.Calculations.WallSelfweight * _wallModel.Openings.LintelSpan[i] / _wallModel.UnitsVariables.UnitDivider / 3;
                        for ( int j = 1; j <= 6; j++)
                            _wallModel.Openings.LintelSuperimposed[i, j] = 0;
                    }
                    else
                    {
                        _wallModel.Openings.LintelArching[i] = "n";
                        // Without arching, the lintel carries the wall from its top up through the
                        // parapet, less its own depth, plus the roof reactions set below.
                        _wallModel.Openings.LintelWallweight[i] = _wallModel.Calculations.WallSelfweight * ((_wallModel.Openings.Lintels[i][0].Y + 4 * _wallModel.UnitsVariables.UnitDividerInches + _wallModel.Geometry.ParapetHeight * _wallModel.UnitsVariables.UnitDivider) - _wallModel.Openings.LintelHeight[i]) / _wallModel.UnitsVariables.UnitDivider;
                        _wallModel.Openings.LintelSuperimposed[i, 1] = _wallModel.Calculations.Uniform_Dead_Roof;
                        _wallModel.Openings.LintelSuperimposed[i, 2] = _wallModel.Calculations.Uniform_Live_Roof;
                        _wallModel.Openings.LintelSuperimposed[i, 3] = _wallModel.Calculations.Uniform_RoofLive_Roof;
                        _wallModel.Openings.LintelSuperimposed[i, 4] = _wallModel.Calculations.Uniform_Snow_Roof;
                        _wallModel.Openings.LintelSuperimposed[i, 5] = _wallModel.Calculations.Uniform_Wind_Roof;
                        _wallModel.Openings.LintelSuperimposed[i, 6] = _wallModel.Calculations.Uniform_Seismic_Roof;
                        // For openings in the first storey of a two-storey wall, the second-floor
                        // reactions replace the roof reactions.
                        if (_wallModel.Geometry.TwoStory == "y" && _wallModel.Openings.StoryOpenings == "First") // Second story
                        {
                            // These replace the roof values only when the wall has two storeys and
                            // StoryOpenings is "First".
                            _wallModel.Openings.LintelSuperimposed[i, 1] = _wallModel.Calculations.Uniform_Dead_Second;
                            _wallModel.Openings.LintelSuperimposed[i, 2] = _wallModel.Calculations.Uniform_Live_Second;
                            _wallModel.Openings.LintelSuperimposed[i, 3] = _wallModel.Calculations.Uniform_RoofLive_Second;
                            _wallModel.Openings.LintelSuperimposed[i, 4] = _wallModel.Calculations.Uniform_Snow_Second;
                            _wallModel.Openings.LintelSuperimposed[i, 5] = _wallModel.Calculations.Uniform_Wind_Second;
                            _wallModel.Openings.LintelSuperimposed[i, 6] = _wallModel.Calculations.Uniform_Seismic_Second;
                        }

                    }

                    // OpeningType[0] belongs to the first opening, and it decides the lateral-load
                    // shape for every lintel.
                    if (_wallModel.Openings.OpeningType[0] == 3)
                    { // Round or Elliptical
                        // Lateral load on the lintel is the tributary height above the opening
                        // (half the wall above it), plus a share of the opening for round shapes.
                        // Height and width are converted from canvas units to length.
                        if (_wallModel.Openings.OpeningHeight <= _wallModel.Openings.OpeningWidth)
                            _wallModel.Openings.LintelLateralLoad[i, 5] = (_wallModel.Openings.Polygons[0][0].Y / 2 + _wallModel.Openings.OpeningHeight / 2d * (1 - Math.Pow(_wallModel.Openings.AspectRatio, 2) / 3)) * _wallModel.Loads.Pressure_Wind_Wall * _wallModel.UnitsVariables.UnitDividerInches / _wallModel.UnitsVariables.UnitDivider;
                        else
                            _wallModel.Openings.LintelLateralLoad[i, 5] = (_wallModel.Openings.Polygons[0][0].Y / 2 + _wallModel.Openings.OpeningWidth / 3d) * _wallModel.Loads.Pressure_Wind_Wall * _wallModel.UnitsVariables.UnitDividerInches / _wallModel.UnitsVariables.UnitDivider;
                    }
                    else if (_wallModel.Openings.OpeningType[0] == 2)
                    { // Half Round
                        // Half-round openings add half the opening height to the tributary height.
                        _wallModel.Openings.LintelLateralLoad[i, 5] = (_wallModel.Openings.Polygons[0][0].Y / 2 + _wallModel.Openings.OpeningHeight / 2d) * _wallModel.Loads.Pressure_Wind_Wall * _wallModel.UnitsVariables.UnitDividerInches / _wallModel.UnitsVariables.UnitDivider;
                    }
                    else
                        _wallModel.Openings.LintelLateralLoad[i, 5] = _wallModel.Openings.Polygons[0][0].Y / 2 * _wallModel.Loads.Pressure_Wind_Wall * _wallModel.UnitsVariables.UnitDividerInches / _wallModel.UnitsVariables.UnitDivider;

                    // Seismic lintel load uses only half the wall above the opening, with no
                    // opening share for any shape.
                    _wallModel.Openings.LintelLateralLoad[i, 6] = _wallModel.Openings.Polygons[0][0].Y / 2 * Math.Max(_wallModel.Loads.Pressure_Seismic_Wall, _wallModel.OutputVariables.Pressure_Seismic_Sds) * _wallModel.UnitsVariables.UnitDividerInches / _wallModel.UnitsVariables.UnitDivider;
                }

                // Else solid part of wall parts
                else
                {
                    // Wall parts that are not lintels get no gravity load; only their lateral load
                    // is computed.
                    _wallModel.Openings.LintelArching[i] = "n";
                    _wallModel.Openings.LintelWallweight[i] = 0;
                    for (int j = 1; j <= 6; j++)
                        _wallModel.Openings.LintelSuperimposed[i, j] = 0;
                    if (_wallModel.Openings.OpeningType[0] == 3)
                    { // Round or Elliptical
                        // For these parts, the tributary height is half the distance from the
                        // opening bottom to the canvas bottom, plus the opening share for round
                        // shapes.
                        if (_wallModel.Openings.OpeningHeight <= _wallModel.Openings.OpeningWidth)
                            _wallModel.Openings.LintelLateralLoad[i, 5] = ((picCanvas.Height - _wallModel.Openings.Polygons[0][3].Y) / 2 + _wallModel.Openings.OpeningHeight / 2d * (1 - Math.Pow(_wallModel.Openings.AspectRatio, 2) / 3)) * _wallModel.Loads.Pressure_Wind_Wall * _wallModel.UnitsVariables.UnitDividerInches / _wallModel.UnitsVariables.UnitDivider;
                        else
                            _wallModel.Openings.LintelLateralLoad[i, 5] = ((picCanvas.Height - _wallModel.Openings.Polygons[0][3].Y) / 2 + _wallModel.Openings.OpeningWidth / 3d) * _wallModel.Loads.Pressure_Wind_Wall * _wallModel.UnitsVariables.UnitDividerInches / _wallModel.UnitsVariables.UnitDivider;
                    }
                    else if (_wallModel.Openings.OpeningType[0] == 2)
                    { // Half Round
                        _wallModel.Openings.LintelLateralLoad[i, 5] = ((picCanvas.Height - _wallModel.Openings.Polygons[0][3].Y) / 2 + _wallModel.Openings.OpeningHeight / 2d) * _wallModel.Loads.Pressure_Wind_Wall * _wallModel.UnitsVariables.UnitDividerInches / _wallModel.UnitsVariables.UnitDivider;
                    }
                    else
                        _wallModel.Openings.LintelLateralLoad[i, 5] = (picCanvas.Height - _wallModel.Openings.Polygons[0][3].Y) / 2 * _wallModel.Loads.Pressure_Wind_Wall * _wallModel.UnitsVariables.UnitDividerInches / _wallModel.UnitsVariables.UnitDivider;

                    _wallModel.Openings.LintelLateralLoad[i, 6] = (picCanvas.Height - _wallModel.Openings.Polygons[0][3].Y) / 2 * Math.Max(_wallModel.Loads.Pressure_Seismic_Wall, _wallModel.OutputVariables.Pressure_Seismic_Sds) * _wallModel.UnitsVariables.UnitDividerInches / _wallModel.UnitsVariables.UnitDivider;
                }

                // Outside SI, self-weight and lateral loads are converted to kips per length.
                if (_wallModel.UnitsVariables.Units != "si")
                {
                    // Lintel self-weight is thickness × depth / UnitDivider² × density / 1000. For
                    // example, 8 × 16 / 144 × 150 / 1000 = 0.133.
                    _wallModel.Openings.LintelSelfweight[i] = _wallModel.Openings.LintelThick[i] * _wallModel.Openings.LintelHeight[i] / Math.Pow(_wallModel.UnitsVariables.UnitDivider, 2) * _wallModel.Materials.ConcreteDensity / 1000;
                    // Outside SI, lateral line loads are divided by 1000, the same conversion used
                    // for the wall pressures.
                    _wallModel.Openings.LintelLateralLoad[i, 5] = _wallModel.Openings.LintelLateralLoad[i, 5] / 1000;
                    _wallModel.Openings.LintelLateralLoad[i, 6] = _wallModel.Openings.LintelLateralLoad[i, 6] / 1000;
                }
                else
                    _wallModel.Openings.LintelSelfweight[i] = _wallModel.Openings.LintelThick[i] * _wallModel.Openings.LintelHeight[i] / Math.Pow(_wallModel.UnitsVariables.UnitDivider, 2) * _wallModel.Materials.ConcreteDensity;

                // End reaction w·L/2 of the simply supported lintel. These reactions later load
                // the jambs.
                _wallModel.Openings.LintelLateralReaction[i, 5] = _wallModel.Openings.LintelLateralLoad[i, 5] * _wallModel.Openings.LintelSpan[i] / _wallModel.UnitsVariables.UnitDivider / 2;
                _wallModel.Openings.LintelLateralReaction[i, 6] = _wallModel.Openings.LintelLateralLoad[i, 6] * _wallModel.Openings.LintelSpan[i] / _wallModel.UnitsVariables.UnitDivider / 2;

                // Running maxima start at zero, so the Mu indices stay unchanged when no
                // combination gives a positive moment.
                double max_M1 = 0, max_M2 = 0;
                for (int j = 1; j <= _wallModel.Calculations.NumberOfCombs; j++)
                {
                    // The dead factor covers lintel self-weight, the supported wall weight and the
                    // dead reaction together.
                    _wallModel.Openings.LintelGravity_wu[i, j] = _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * (_wallModel.Openings.LintelSelfweight[i]+ _wallModel.Openings.LintelWallweight[i] + _wallModel.Openings.LintelSuperimposed[i, 1]) +
                                                                _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _wallModel.Openings.LintelSuperimposed[i, 2] +
                                                                _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _wallModel.Openings.LintelSuperimposed[i, 3] +
                                                                _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _wallModel.Openings.LintelSuperimposed[i, 4] +
                                                                _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _wallModel.Openings.LintelSuperimposed[i, 5] +
                                                                _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _wallModel.Openings.LintelSuperimposed[i, 6];

                    // Lintels are designed as simple spans, so Mu = w·L²/8.
                    _wallModel.Openings.LintelGravity_Mu[i, j] = _wallModel.Openings.LintelGravity_wu[i, j] * Math.Pow(_wallModel.Openings.LintelSpan[i] / _wallModel.UnitsVariables.UnitDivider, 2) / 8;
                    // Only the wind and seismic factors multiply the lateral loads.
                    _wallModel.Openings.LintelLateral_wu[i, j] = _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _wallModel.Openings.LintelLateralLoad[i, 5] +
                                                                _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _wallModel.Openings.LintelLateralLoad[i, 6];

                    // Example: w 0.2 on a span of 4 gives 0.2 × 16 / 8 = 0.4.
                    _wallModel.Openings.LintelLateral_Mu[i, j] = _wallModel.Openings.LintelLateral_wu[i, j] * Math.Pow(_wallModel.Openings.LintelSpan[i] / _wallModel.UnitsVariables.UnitDivider, 2) / 8;

                    if (max_M1 < _wallModel.Openings.LintelGravity_Mu[i, j])
                    {
                        max_M1 = _wallModel.Openings.LintelGravity_Mu[i, j];
                        _wallModel.Openings.LintelGravity_MuIndex[i] = j;
                    }
                    if (max_M2 < _wallModel.Openings.LintelLateral_Mu[i, j])
                    {
                        max_M2 = _wallModel.Openings.LintelLateral_Mu[i, j];
                        _wallModel.Openings.LintelLateral_MuIndex[i] = j;
                    }
                }

                // Each lintel's bar lookup overwrites the shared Rebar state for the lintels
                // before it.
                thebars.BarProperties(_wallModel.Openings.LintelBarSize[i]);

                // Gravity bending assumes two bars. Lateral bending uses the entered bar count
                // about the weak axis, with width and depth swapped. Effective depth is the member
                // depth minus 2.5 in.
                _wallModel.Openings.LintelGravityAs[i] = 2 * thebars.barArea;
                // Gravity bending assumes two bars, for example 2 × 0.31 = 0.62.
                _wallModel.Openings.LintelLateralAs[i] = _wallModel.Openings.LintelBarCount[i] * thebars.barArea;
                // Gravity capacity uses width LintelThick and depth LintelHeight less 2.5 in.
                _wallModel.Openings.LintelGravityPhiMn[i] = reinforcing.PhiMn(_wallModel.Openings.LintelGravityAs[i], _wallModel.Openings.LintelThick[i], _wallModel.Openings.LintelHeight[i] - 2.5 * _wallModel.UnitsVariables.UnitDividerInches, _wallModel.Materials.Fc, _wallModel.Materials.Fy);
                // Lateral capacity swaps the two: width LintelHeight and depth LintelThick less
                // 2.5 in.
                _wallModel.Openings.LintelLateralPhiMn[i] = reinforcing.PhiMn(_wallModel.Openings.LintelLateralAs[i], _wallModel.Openings.LintelHeight[i], _wallModel.Openings.LintelThick[i] - 2.5 * _wallModel.UnitsVariables.UnitDividerInches, _wallModel.Materials.Fc, _wallModel.Materials.Fy);

                for (int j = 1; j <= _wallModel.Calculations.NumberOfCombs; j++)
                {
                    // Each ratio is factored moment over φMn, so a value above 1 means the demand
                    // exceeds the capacity.
                    _wallModel.Openings.LintelGravity_MuRatio[i, j] = _wallModel.Openings.LintelGravity_Mu[i, j] / _wallModel.Openings.LintelGravityPhiMn[i];
                    _wallModel.Openings.LintelLateral_MuRatio[i, j] = _wallModel.Openings.LintelLateral_Mu[i, j] / _wallModel.Openings.LintelLateralPhiMn[i];
                }
            }

            // analyze jambs
            for (int i = 0; i < _wallModel.Openings.Jambs.Count; i++)
            {
                // wall jambs
                if (_wallModel.Geometry.TwoStory == "y")
                {
                    // StoryOpenings picks which storey height the jamb spans. Any value other than
                    // "First" uses the upper storey.
                    if (_wallModel.Openings.StoryOpenings == "First")
                        _wallModel.Openings.JambSpan[i] = _wallModel.Geometry.FirstStoryHeight;
                    else
                        _wallModel.Openings.JambSpan[i] = _wallModel.Geometry.SecondStoryHeight;
                }
                else
                    _wallModel.Openings.JambSpan[i] = _wallModel.Geometry.WallHeight;


                // JambMaterial[0] decides the material for every jamb.
                if (_wallModel.Openings.JambMaterial[0] == "Concrete")
                {
                    // Jamb load is the pressure on its own tributary width. For masonry the width
                    // is the number of cells times 8 in.
                    _wallModel.Openings.JambUniformLoad[i, 5] = _wallModel.Openings.JambWidth[i] * _wallModel.Loads.Pressure_Wind_Wall / _wallModel.UnitsVariables.UnitDivider;
                    // Seismic jamb load uses the larger of the entered pressure and the Sds
                    // minimum, as the wall does.
                    _wallModel.Openings.JambUniformLoad[i, 6] = _wallModel.Openings.JambWidth[i] * Math.Max(_wallModel.Loads.Pressure_Seismic_Wall, _wallModel.OutputVariables.Pressure_Seismic_Sds) / _wallModel.UnitsVariables.UnitDivider;
                }
                else
                {
                    // Example: 2 cells with UnitDividerInches 1 and UnitDivider 12 carry 16 / 12 ×
                    // 20 = 26.7 per length before the /1000 below.
                    _wallModel.Openings.JambUniformLoad[i, 5] = _wallModel.Openings.JambCells[i] * 8 * _wallModel.UnitsVariables.UnitDividerInches * _wallModel.Loads.Pressure_Wind_Wall / _wallModel.UnitsVariables.UnitDivider;
                    _wallModel.Openings.JambUniformLoad[i, 6] = _wallModel.Openings.JambCells[i] * 8 * _wallModel.UnitsVariables.UnitDividerInches * Math.Max(_wallModel.Loads.Pressure_Seismic_Wall, _wallModel.OutputVariables.Pressure_Seismic_Sds) / _wallModel.UnitsVariables.UnitDivider;
                }

                // The partial load represents half of the opening width bearing on each jamb.
                // Half-round openings add none.
                if (_wallModel.Openings.OpeningType[0] == 3)
                {
                    // For round or elliptical openings, the partial load depends on which opening
                    // dimension is larger.
                    if (_wallModel.Openings.OpeningHeight <= _wallModel.Openings.OpeningWidth)
                        _wallModel.Openings.JambPartialLoad[i, 5] = _wallModel.Openings.OpeningHeight / 3 * _wallModel.UnitsVariables.UnitDividerInches / _wallModel.UnitsVariables.UnitDivider * _wallModel.Loads.Pressure_Wind_Wall;
                    else
                        _wallModel.Openings.JambPartialLoad[i, 5] = _wallModel.Openings.OpeningWidth / 2 * (1 - Math.Pow(_wallModel.Openings.AspectRatio, 2) / 3) * _wallModel.UnitsVariables.UnitDividerInches / _wallModel.UnitsVariables.UnitDivider * _wallModel.Loads.Pressure_Wind_Wall;
                }
                else if (_wallModel.Openings.OpeningType[0] == 2)
                {
                    _wallModel.Openings.JambPartialLoad[i, 5] = 0;
                }
                else
                    _wallModel.Openings.JambPartialLoad[i, 5] = _wallModel.Openings.OpeningWidth / 2 * _wallModel.UnitsVariables.UnitDividerInches / _wallModel.UnitsVariables.UnitDivider * _wallModel.Loads.Pressure_Wind_Wall;

                // Outside SI, jamb loads are divided by 1000, as the lintel loads are.
                if (_wallModel.UnitsVariables.Units != "si")
                {
                    _wallModel.Openings.JambUniformLoad[i, 5] = _wallModel.Openings.JambUniformLoad[i, 5] / 1000;
                    _wallModel.Openings.JambUniformLoad[i, 6] = _wallModel.Openings.JambUniformLoad[i, 6] / 1000;
                    _wallModel.Openings.JambPartialLoad[i, 5] = _wallModel.Openings.JambPartialLoad[i, 5] / 1000;
                }

                // A new Analysis object for each jamb replaces the one used for the wall. The wall
                // results are already stored, so no wall result is lost.
                if (_wallModel.Openings.JambMaterial[0] == "Concrete")
                    analysis = new Analysis.Analysis(_wallModel.OutputVariables.Ec_FT, _wallModel.OutputVariables.Ic / Math.Pow(_wallModel.UnitsVariables.UnitDivider, 4));
                else if (_wallModel.UnitsVariables.Units == "us")
                    analysis = new Analysis.Analysis(_wallModel.OutputVariables.Em * Math.Pow(_wallModel.UnitsVariables.UnitDivider, 2), _wallModel.Calculations.Inet / Math.Pow(_wallModel.UnitsVariables.UnitDivider, 4));
                else if (_wallModel.UnitsVariables.Units == "si")
                    analysis = new Analysis.Analysis(_wallModel.OutputVariables.Em * 1000, _wallModel.Calculations.Inet / Math.Pow(_wallModel.UnitsVariables.UnitDivider, 4));
                else
                    analysis = new Analysis.Analysis(_wallModel.OutputVariables.Em * 10, _wallModel.Calculations.Inet / Math.Pow(_wallModel.UnitsVariables.UnitDivider, 4));

                // Only load cases 5 and 6, wind and seismic, are analysed for jambs.
                for (int j = 5; j <= 6; j++)
                {
                    
                    // All jambs get the same span above, so JambSpan[0] equals JambSpan[i].
                    // Moments are taken at mid-span.
                    analysis.PinnedPinned(_wallModel.Openings.JambSpan[0] / 2, _wallModel.Openings.JambUniformLoad[i, j], _wallModel.Openings.JambUniformLoad[i, j], 0, _wallModel.Openings.JambSpan[0]);
                    _wallModel.Openings.JambLateral_M[i, j] = analysis.M;

                    // The partial load over the opening height is built as a load from the opening
                    // top to the end, minus the same load from the opening bottom to the end.
                    analysis.PinnedPinned(_wallModel.Openings.JambSpan[0] / 2, _wallModel.Openings.JambPartialLoad[i, j], _wallModel.Openings.JambPartialLoad[i, j], _wallModel.Openings.Polygons[0][0].Y * _wallModel.UnitsVariables.UnitDividerInches / _wallModel.UnitsVariables.UnitDivider, _wallModel.Openings.JambSpan[0] - _wallModel.Openings.Polygons[0][0].Y * _wallModel.UnitsVariables.UnitDividerInches / _wallModel.UnitsVariables.UnitDivider);
                    _wallModel.Openings.JambLateral_M[i, j] += analysis.M;

                    analysis.PinnedPinned(_wallModel.Openings.JambSpan[0] / 2, _wallModel.Openings.JambPartialLoad[i, j], _wallModel.Openings.JambPartialLoad[i, j], _wallModel.Openings.Polygons[0][3].Y * _wallModel.UnitsVariables.UnitDividerInches / _wallModel.UnitsVariables.UnitDivider, _wallModel.Openings.JambSpan[0] - _wallModel.Openings.Polygons[0][3].Y * _wallModel.UnitsVariables.UnitDividerInches / _wallModel.UnitsVariables.UnitDivider);
                    _wallModel.Openings.JambLateral_M[i, j] -= analysis.M;

                    // Only the first two lintels' reactions are applied, and they are applied to
                    // every jamb.
                    if ( _wallModel.Openings.Lintels.Count > 0)
                    {
                        // Lintel end reactions are applied to the jamb as point loads at the
                        // lintel height.
                        analysis.PinnedPinned(_wallModel.Openings.JambSpan[0] / 2, _wallModel.Openings.LintelLateralReaction[0, j], _wallModel.Openings.Lintels[0][0].Y * _wallModel.UnitsVariables.UnitDividerInches / _wallModel.UnitsVariables.UnitDivider, _wallModel.Openings.JambSpan[0] - _wallModel.Openings.Lintels[0][0].Y * _wallModel.UnitsVariables.UnitDividerInches / _wallModel.UnitsVariables.UnitDivider);
                        _wallModel.Openings.JambLateral_M[i, j] += analysis.M;
                    }

                    if ( _wallModel.Openings.Lintels.Count > 1)
                    {
                        analysis.PinnedPinned(_wallModel.Openings.JambSpan[0] / 2, _wallModel.Openings.LintelLateralReaction[1, j], _wallModel.Openings.Lintels[1][0].Y * _wallModel.UnitsVariables.UnitDividerInches / _wallModel.UnitsVariables.UnitDivider, _wallModel.Openings.JambSpan[0] - _wallModel.Openings.Lintels[1][0].Y * _wallModel.UnitsVariables.UnitDividerInches / _wallModel.UnitsVariables.UnitDivider);
                        _wallModel.Openings.JambLateral_M[i, j] += analysis.M;
                    }
                }

                double max_M2 = 0;
                for (int j = 1; j <= _wallModel.Calculations.NumberOfCombs; j++)
                {
                    // Factored lateral moment for each combination, from the wind and seismic
                    // columns only.
                    _wallModel.Openings.JambLateral_Mu[i, j] = _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _wallModel.Openings.JambLateral_M[i, 5] + _wallModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _wallModel.Openings.JambLateral_M[i, 6];

                    if (max_M2 < _wallModel.Openings.JambLateral_Mu[i, j])
                    {
                        max_M2 = _wallModel.Openings.JambLateral_Mu[i, j];
                        _wallModel.Openings.JambLateral_MuIndex[i] = j;
                    }
                }

                // The jamb bar lookup overwrites the shared Rebar state again.
                thebars.BarProperties(_wallModel.Openings.JambBarSize[i]);

                if (_wallModel.Openings.JambMaterial[0] == "Concrete")
                {
                    // Concrete jamb capacity uses JambWidth as the width and JambThick less 2.5 in
                    // as the depth.
                    _wallModel.Openings.JambLateralAs[i] = _wallModel.Openings.JambBarCount[i] * thebars.barArea;
                    _wallModel.Openings.JambLateralPhiMn[i] = reinforcing.PhiMn(_wallModel.Openings.JambLateralAs[i], _wallModel.Openings.JambWidth[i], _wallModel.Openings.JambThick[i] - 2.5 * _wallModel.UnitsVariables.UnitDividerInches, _wallModel.Materials.Fc, _wallModel.Materials.Fy);
                }
                else
                {
                    // Masonry jamb steel is one bar per cell.
                    _wallModel.Openings.JambLateralAs[i] = _wallModel.Openings.JambCells[i] * thebars.barArea;

                    // A masonry jamb uses the block thickness, rounded up to a whole unit.
                    _wallModel.Openings.JambThick[i] = (int)_wallModel.OutputVariables.BlockThickness + 1;

                    // A masonry jamb is treated as a solid-grouted 8 in strip with one bar. Its
                    // capacity is scaled by the number of cells and converted to the moment units
                    // used for the lintels and jambs.
                    theblock.PnMn(0, thebars.barArea, 8 * _wallModel.UnitsVariables.UnitDividerInches, _wallModel.OutputVariables.Bw_Solid, _wallModel.OutputVariables.FaceShell, _wallModel.OutputVariables.BarDepth_Masonry, _wallModel.Materials.Fm, _wallModel.Materials.Fy, "y");
                    // Example: φ 0.9 and Mn 20 for one strip, 2 cells, UnitDividerInches 1 and
                    // UnitDivider 12 give 0.9 × 20 × 16 / 144 = 2.0.
                    _wallModel.Openings.JambLateralPhiMn[i] = Calculations.Phi_Masonry * theblock.Mn * _wallModel.Openings.JambCells[i] * 8 * _wallModel.UnitsVariables.UnitDividerInches / _wallModel.UnitsVariables.UnitDivider / _wallModel.UnitsVariables.UnitDivider;
                }

                for (int j = 1; j <= _wallModel.Calculations.NumberOfCombs; j++)
                {
                    // The jamb ratio is the factored lateral moment over the jamb's φMn, one value
                    // per combination.
                    _wallModel.Openings.JambLateral_MuRatio[i, j] = _wallModel.Openings.JambLateral_Mu[i, j] / _wallModel.Openings.JambLateralPhiMn[i];
                }

            }
        }


        #endregion
    }
}
