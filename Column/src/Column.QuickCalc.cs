/*
 * Runs the column's second-order moment calculations without user interaction. Each of up to four
 * blocks copies model values into one of four calculation objects (pre-combined or load-case
 * input, non-sway or sway), calls Calcs() and copies the results back into the model. Which blocks
 * run depends only on the exact strings "y" and "n" in Loads.PreCombined and Geometry.Sway_X. The
 * non-sway block always runs before its sway partner, so the non-sway-only results survive while
 * shared fields are overwritten. A final pass keeps the larger of the non-sway and sway magnified
 * moments for each axis and records whether sway governs.
 */
using System.Windows.Forms;

namespace Column;

public partial class Column : Form
{
    /// <summary>
    /// Must be called after the section properties (Es, Ec, gross and steel inertias) and
    /// OutputVariables.I_ratioMax are in the model, because all four blocks and the final
    /// comparison read them. If PreCombined is neither "y" nor "n", no calculation block runs and
    /// only the final selection executes.
    /// </summary>
    public void QuickRun()
    {
        // The null-forgiving operator only silences the compiler, so a null model throws here. The
        // match is exact and case-sensitive, so "Y" selects neither the pre-combined nor the
        // load-case path.
        if (_columnModel!.Loads.PreCombined == "y")
        {
            // Transverse_X, Transverse_Y and B_dns are passed in and read back after Calcs(), so
            // the calculation can revise them and the model keeps the revised values.
            amplifiedDlg_ns_single.transverse_x = _columnModel.Amplified_ns.Transverse_X;
            amplifiedDlg_ns_single.transverse_y = _columnModel.Amplified_ns.Transverse_Y;
            amplifiedDlg_ns_single.B_dns = _columnModel.Amplified_ns_single.B_dns;
            amplifiedDlg_ns_single.biaxialColumn = _columnModel.Loads.BiaxialColumn;
            amplifiedDlg_ns_single.P_Factored = _columnModel.Loads.P_Factored;
            amplifiedDlg_ns_single.topMx_Gravity_Factored =
                _columnModel.Loads.TopMx_Gravity_Factored;
            amplifiedDlg_ns_single.topMx_Lateral_Factored =
                _columnModel.Loads.TopMx_Lateral_Factored;
            amplifiedDlg_ns_single.botMx_Gravity_Factored =
                _columnModel.Loads.BotMx_Gravity_Factored;
            amplifiedDlg_ns_single.botMx_Lateral_Factored =
                _columnModel.Loads.BotMx_Lateral_Factored;
            amplifiedDlg_ns_single.topMy_Gravity_Factored =
                _columnModel.Loads.TopMy_Gravity_Factored;
            amplifiedDlg_ns_single.topMy_Lateral_Factored =
                _columnModel.Loads.TopMy_Lateral_Factored;
            amplifiedDlg_ns_single.botMy_Gravity_Factored =
                _columnModel.Loads.BotMy_Gravity_Factored;
            amplifiedDlg_ns_single.botMy_Lateral_Factored =
                _columnModel.Loads.BotMy_Lateral_Factored;
            // Geometry and section stiffness inputs come from Geometry and OutputVariables and are
            // only read here. Stale inertias give stale EI and critical loads.
            amplifiedDlg_ns_single.colType = _columnModel.Geometry.ColType;
            amplifiedDlg_ns_single.diameter = _columnModel.Geometry.Diameter;
            amplifiedDlg_ns_single.height = _columnModel.Geometry.TotalHeight;
            amplifiedDlg_ns_single.width = _columnModel.Geometry.Width;
            amplifiedDlg_ns_single.length = _columnModel.Geometry.Length;
            amplifiedDlg_ns_single.Es = _columnModel.OutputVariables.Es;
            amplifiedDlg_ns_single.Ec = _columnModel.OutputVariables.Ec;
            amplifiedDlg_ns_single.inertiaGross_x = _columnModel.OutputVariables.InertiaGross_X;
            amplifiedDlg_ns_single.steelInertiaSum_x =
                _columnModel.OutputVariables.SteelInertiaSum_X;
            amplifiedDlg_ns_single.inertiaGross_y = _columnModel.OutputVariables.InertiaGross_Y;
            amplifiedDlg_ns_single.steelInertiaSum_y =
                _columnModel.OutputVariables.SteelInertiaSum_Y;
            amplifiedDlg_ns_single.kx = _columnModel.Geometry.Kx;
            amplifiedDlg_ns_single.ky = _columnModel.Geometry.Ky;
            amplifiedDlg_ns_single.secondOrder = _columnModel.Loads.SecondOrder;
            // The unit label and conversion values are passed along so the results come back in
            // the units the model already uses.
            amplifiedDlg_ns_single.units = _columnModel.UnitsVariables.Units;
            amplifiedDlg_ns_single.kip = _columnModel.UnitsVariables.Kip;
            amplifiedDlg_ns_single.k_ft = _columnModel.UnitsVariables.K_ft;
            amplifiedDlg_ns_single.inches = _columnModel.UnitsVariables.Inches;
            amplifiedDlg_ns_single.inches2 = _columnModel.UnitsVariables.In2;

            // Calcs() is called directly, without showing the dialog. Every input field must
            // already be set at this point, because the results are read straight afterwards.
            amplifiedDlg_ns_single.Calcs();

            // From here on the results are copied back into the model. The block also fills many
            // Amplified_ns fields that the sway block below replaces when Sway_X is "y".
            _columnModel.Amplified_ns.Transverse_X = amplifiedDlg_ns_single.transverse_x;
            _columnModel.Amplified_ns.Transverse_Y = amplifiedDlg_ns_single.transverse_y;
            _columnModel.Amplified_ns_single.B_dns = amplifiedDlg_ns_single.B_dns;
            _columnModel.Amplified_ns.Pu = amplifiedDlg_ns_single.Pu;
            _columnModel.Amplified_ns.M1x = amplifiedDlg_ns_single.M1x;
            // The moment is stored as M2x_NonSway, not M2x. The sway block writes M2x_Sway, and
            // the final selection picks between the two.
            _columnModel.Amplified_ns.M2x_NonSway = amplifiedDlg_ns_single.M2x;
            _columnModel.Amplified_ns.M1m2x = amplifiedDlg_ns_single.m1m2x;
            _columnModel.Amplified_ns.EIx = amplifiedDlg_ns_single.EIx;
            _columnModel.Amplified_ns.Pcx = amplifiedDlg_ns_single.Pcx;
            _columnModel.Amplified_ns.Cmx = amplifiedDlg_ns_single.Cmx;
            _columnModel.Amplified_ns.Delta_nsx = amplifiedDlg_ns_single.delta_nsx;
            _columnModel.Amplified_ns.Mcxns = amplifiedDlg_ns_single.Mcx;
            // Row 1, column 0 is the first combination at step 0. Pre-combined loads form a single
            // case, which is why McStep is set to 0 below.
            _columnModel.Amplified_ns.M1m2xMax = amplifiedDlg_ns_single.m1m2x[1, 0];
            _columnModel.Amplified_ns.M1x_ns = amplifiedDlg_ns_single.M1x_ns;
            _columnModel.Amplified_ns.M1x_s = amplifiedDlg_ns_single.M1x_s;
            _columnModel.Amplified_ns.M2x_ns = amplifiedDlg_ns_single.M2x_ns;
            _columnModel.Amplified_ns.M2x_s = amplifiedDlg_ns_single.M2x_s;
            _columnModel.Amplified_ns.M1y = amplifiedDlg_ns_single.M1y;
            _columnModel.Amplified_ns.M2y_NonSway = amplifiedDlg_ns_single.M2y;
            _columnModel.Amplified_ns.M1m2y = amplifiedDlg_ns_single.m1m2y;
            _columnModel.Amplified_ns.EIy = amplifiedDlg_ns_single.EIy;
            _columnModel.Amplified_ns.Pcy = amplifiedDlg_ns_single.Pcy;
            _columnModel.Amplified_ns.Cmy = amplifiedDlg_ns_single.Cmy;
            _columnModel.Amplified_ns.Delta_nsy = amplifiedDlg_ns_single.delta_nsy;
            _columnModel.Amplified_ns.Mcyns = amplifiedDlg_ns_single.Mcy;
            _columnModel.Amplified_ns.M1m2yMax = amplifiedDlg_ns_single.m1m2y[1, 0];
            _columnModel.Amplified_ns.M1y_ns = amplifiedDlg_ns_single.M1y_ns;
            _columnModel.Amplified_ns.M1y_s = amplifiedDlg_ns_single.M1y_s;
            _columnModel.Amplified_ns.M2y_ns = amplifiedDlg_ns_single.M2y_ns;
            _columnModel.Amplified_ns.M2y_s = amplifiedDlg_ns_single.M2y_s;
            // These ratios are later overwritten by the sway block when Sway_X is "y".
            _columnModel.Amplified_ns_single.PuPcxRatio = amplifiedDlg_ns_single.PuPcxRatio;
            _columnModel.Amplified_ns_single.PuPcyRatio = amplifiedDlg_ns_single.PuPcyRatio;
            // Pre-combined input has one step. Step 0 is the column the final SwayControls
            // comparison reads.
            _columnModel.Amplified_ns.McStep = 0;
        }

        // Runs only after the block above has filled the non-sway results for the same
        // pre-combined loads. Sway_X alone decides it, and the sway calculation returns results
        // for both the x and y axes.
        if (_columnModel.Loads.PreCombined == "y" && _columnModel.Geometry.Sway_X == "y")
        {
            // Story sums, shears and drifts are passed in and read back unchanged in name, so
            // whatever Calcs() leaves in them is saved to the model.
            amplifiedDlg_s_single.sigma_PuPcX = _columnModel.Amplified_s_single.Sigma_PuPcX;
            amplifiedDlg_s_single.sigma_PuPcY = _columnModel.Amplified_s_single.Sigma_PuPcY;
            amplifiedDlg_s_single.sigma_Pu = _columnModel.Amplified_s_single.Sigma_Pu;
            amplifiedDlg_s_single.Vus_Y = _columnModel.Amplified_s_single.Vus_Y;
            amplifiedDlg_s_single.delta_Y = _columnModel.Amplified_s_single.Delta_Y;
            amplifiedDlg_s_single.Vus_X = _columnModel.Amplified_s_single.Vus_X;
            amplifiedDlg_s_single.delta_X = _columnModel.Amplified_s_single.Delta_X;
            // The magnifier method is also written back after Calcs(), so the calculation may
            // switch it and the model keeps that choice.
            amplifiedDlg_s_single.magnifierMethod = _columnModel.Amplified_s.MagnifierMethod;
            amplifiedDlg_s_single.concreteCode = _columnModel.CriteriaVariables.ConcreteCode;
            amplifiedDlg_s_single.secondOrder = _columnModel.Loads.SecondOrder;
            amplifiedDlg_s_single.biaxialColumn = _columnModel.Loads.BiaxialColumn;
            amplifiedDlg_s_single.P_Factored = _columnModel.Loads.P_Factored;
            amplifiedDlg_s_single.topMx_Gravity = _columnModel.Loads.TopMx_Gravity_Factored;
            amplifiedDlg_s_single.topMx_Lateral = _columnModel.Loads.TopMx_Lateral_Factored;
            amplifiedDlg_s_single.botMx_Gravity = _columnModel.Loads.BotMx_Gravity_Factored;
            amplifiedDlg_s_single.botMx_Lateral = _columnModel.Loads.BotMx_Lateral_Factored;
            amplifiedDlg_s_single.topMy_Gravity = _columnModel.Loads.TopMy_Gravity_Factored;
            amplifiedDlg_s_single.topMy_Lateral = _columnModel.Loads.TopMy_Lateral_Factored;
            amplifiedDlg_s_single.botMy_Gravity = _columnModel.Loads.BotMy_Gravity_Factored;
            amplifiedDlg_s_single.botMy_Lateral = _columnModel.Loads.BotMy_Lateral_Factored;
            amplifiedDlg_s_single.colType = _columnModel.Geometry.ColType;
            amplifiedDlg_s_single.diameter = _columnModel.Geometry.Diameter;
            amplifiedDlg_s_single.height = _columnModel.Geometry.TotalHeight;
            amplifiedDlg_s_single.length = _columnModel.Geometry.Length;
            amplifiedDlg_s_single.Es = _columnModel.OutputVariables.Es;
            amplifiedDlg_s_single.Ec = _columnModel.OutputVariables.Ec;
            amplifiedDlg_s_single.inertiaGross_x = _columnModel.OutputVariables.InertiaGross_X;
            amplifiedDlg_s_single.steelInertiaSum_x =
                _columnModel.OutputVariables.SteelInertiaSum_X;
            amplifiedDlg_s_single.inertiaGross_y = _columnModel.OutputVariables.InertiaGross_Y;
            amplifiedDlg_s_single.steelInertiaSum_y =
                _columnModel.OutputVariables.SteelInertiaSum_Y;
            amplifiedDlg_s_single.kx = _columnModel.Geometry.Kx;
            amplifiedDlg_s_single.ky = _columnModel.Geometry.Ky;
            amplifiedDlg_s_single.units = _columnModel.UnitsVariables.Units;
            amplifiedDlg_s_single.kip = _columnModel.UnitsVariables.Kip;
            amplifiedDlg_s_single.k_ft = _columnModel.UnitsVariables.K_ft;
            amplifiedDlg_s_single.inches = _columnModel.UnitsVariables.Inches;
            amplifiedDlg_s_single.inches2 = _columnModel.UnitsVariables.In2;

            // Same pattern as the non-sway call: all inputs are set before Calcs(), and the
            // outputs are read immediately after.
            amplifiedDlg_s_single.Calcs();

            _columnModel.Amplified_s_single.Sigma_PuPcX = amplifiedDlg_s_single.sigma_PuPcX;
            _columnModel.Amplified_s_single.Sigma_PuPcY = amplifiedDlg_s_single.sigma_PuPcY;
            _columnModel.Amplified_s_single.Sigma_Pu = amplifiedDlg_s_single.sigma_Pu;
            _columnModel.Amplified_s_single.Vus_Y = amplifiedDlg_s_single.Vus_Y;
            _columnModel.Amplified_s_single.Delta_Y = amplifiedDlg_s_single.delta_Y;
            _columnModel.Amplified_s_single.Vus_X = amplifiedDlg_s_single.Vus_X;
            _columnModel.Amplified_s_single.Delta_X = amplifiedDlg_s_single.delta_X;
            _columnModel.Amplified_s.MagnifierMethod = amplifiedDlg_s_single.magnifierMethod;
            // These replace the Pu/Pc ratios, Pu, M1x, EIx, Pcx and end-moment splits that the
            // non-sway block just stored. M2x_NonSway, Mcxns, Cmx and Delta_nsx keep the non-sway
            // values.
            _columnModel.Amplified_ns_single.PuPcxRatio = amplifiedDlg_s_single.PuPcxRatio;
            _columnModel.Amplified_ns_single.PuPcyRatio = amplifiedDlg_s_single.PuPcyRatio;
            _columnModel.Amplified_ns.Pu = amplifiedDlg_s_single.Pu;
            _columnModel.Amplified_ns.M1x = amplifiedDlg_s_single.M1x;
            // Stored separately as M2x_Sway so the non-sway M2x is still available for the final
            // comparison.
            _columnModel.Amplified_ns.M2x_Sway = amplifiedDlg_s_single.M2x;
            _columnModel.Amplified_ns.EIx = amplifiedDlg_s_single.EIx;
            _columnModel.Amplified_ns.Pcx = amplifiedDlg_s_single.Pcx;
            _columnModel.Amplified_ns.M1x_ns = amplifiedDlg_s_single.M1x_ns;
            _columnModel.Amplified_ns.M1x_s = amplifiedDlg_s_single.M1x_s;
            _columnModel.Amplified_ns.M2x_ns = amplifiedDlg_s_single.M2x_ns;
            _columnModel.Amplified_ns.M2x_s = amplifiedDlg_s_single.M2x_s;
            _columnModel.Amplified_s.Qy = amplifiedDlg_s_single.Qy;
            _columnModel.Amplified_s.Delta_sx = amplifiedDlg_s_single.delta_sx;
            // The sway magnified moment goes to Mcxs, next to Mcxns from the non-sway block. The
            // final selection compares the two element by element.
            _columnModel.Amplified_ns.Mcxs = amplifiedDlg_s_single.Mcx;
            _columnModel.Amplified_s.McM2x = amplifiedDlg_s_single.McM2x;
            // Unlike the non-sway block, the ratio is computed here from combination 1, step 0.
            // For example, M1x = -40 and M2x = 80 give -0.5.
            _columnModel.Amplified_ns.M1m2xMax =
                amplifiedDlg_s_single.M1x[1, 0] / amplifiedDlg_s_single.M2x[1, 0];
            _columnModel.Amplified_ns.M1y = amplifiedDlg_s_single.M1y;
            _columnModel.Amplified_ns.M2y_Sway = amplifiedDlg_s_single.M2y;
            _columnModel.Amplified_ns.EIy = amplifiedDlg_s_single.EIy;
            _columnModel.Amplified_ns.Pcy = amplifiedDlg_s_single.Pcy;
            _columnModel.Amplified_ns.M1y_ns = amplifiedDlg_s_single.M1y_ns;
            _columnModel.Amplified_ns.M1y_s = amplifiedDlg_s_single.M1y_s;
            _columnModel.Amplified_ns.M2y_ns = amplifiedDlg_s_single.M2y_ns;
            _columnModel.Amplified_ns.M2y_s = amplifiedDlg_s_single.M2y_s;
            _columnModel.Amplified_s.Qx = amplifiedDlg_s_single.Qx;
            _columnModel.Amplified_s.Delta_sy = amplifiedDlg_s_single.delta_sy;
            _columnModel.Amplified_ns.Mcys = amplifiedDlg_s_single.Mcy;
            _columnModel.Amplified_s.McM2y = amplifiedDlg_s_single.McM2y;
            // The y-axis ratio is built the same way from M1y and M2y at [1, 0].
            _columnModel.Amplified_ns.M1m2yMax =
                amplifiedDlg_s_single.M1y[1, 0] / amplifiedDlg_s_single.M2y[1, 0];
            // Lc from the sway calculation is stored on Amplified_s.
            _columnModel.Amplified_s.Lc = amplifiedDlg_s_single.lc;
            // Kept at 0 because pre-combined input has a single step.
            _columnModel.Amplified_ns.McStep = 0;
        }

        // Load-case path: the model's individual load types are passed, and the calculation forms
        // and evaluates the combinations itself.
        if (_columnModel.Loads.PreCombined == "n")
        {
            // Transverse values round-trip as in the pre-combined block.
            amplifiedDlg_ns.transverse_x = _columnModel.Amplified_ns.Transverse_X;
            amplifiedDlg_ns.transverse_y = _columnModel.Amplified_ns.Transverse_Y;
            // The combination table, its selection and NumberOfCombs define how many rows the
            // result arrays hold. Rows start at 1, as the loops below show.
            amplifiedDlg_ns.combDlg = _columnModel.Calculations.CombDlg;
            amplifiedDlg_ns.combo = _columnModel.CombinationsVariables.Combo;
            amplifiedDlg_ns.numberOfCombs = _columnModel.Calculations.NumberOfCombs;
            amplifiedDlg_ns.concreteCode = _columnModel.CriteriaVariables.ConcreteCode;
            amplifiedDlg_ns.biaxialColumn = _columnModel.Loads.BiaxialColumn;
            // Unfactored dead, live, roof live, snow, wind and seismic axial loads and end moments
            // about both axes are passed separately so each combination can be built from them.
            amplifiedDlg_ns.P_Dead = _columnModel.Loads.P_Dead;
            amplifiedDlg_ns.botMx_Dead = _columnModel.Loads.BotMx_Dead;
            amplifiedDlg_ns.topMx_Dead = _columnModel.Loads.TopMx_Dead;
            amplifiedDlg_ns.botMy_Dead = _columnModel.Loads.BotMy_Dead;
            amplifiedDlg_ns.topMy_Dead = _columnModel.Loads.TopMy_Dead;
            amplifiedDlg_ns.P_Live = _columnModel.Loads.P_Live;
            amplifiedDlg_ns.botMx_Live = _columnModel.Loads.BotMx_Live;
            amplifiedDlg_ns.topMx_Live = _columnModel.Loads.TopMx_Live;
            amplifiedDlg_ns.botMy_Live = _columnModel.Loads.BotMy_Live;
            amplifiedDlg_ns.topMy_Live = _columnModel.Loads.TopMy_Live;
            amplifiedDlg_ns.P_RoofLive = _columnModel.Loads.P_RoofLive;
            amplifiedDlg_ns.botMx_RoofLive = _columnModel.Loads.BotMx_RoofLive;
            amplifiedDlg_ns.topMx_RoofLive = _columnModel.Loads.TopMx_RoofLive;
            amplifiedDlg_ns.botMy_RoofLive = _columnModel.Loads.BotMy_RoofLive;
            amplifiedDlg_ns.topMy_RoofLive = _columnModel.Loads.TopMy_RoofLive;
            amplifiedDlg_ns.P_Snow = _columnModel.Loads.P_Snow;
            amplifiedDlg_ns.botMx_Snow = _columnModel.Loads.BotMx_Snow;
            amplifiedDlg_ns.topMx_Snow = _columnModel.Loads.TopMx_Snow;
            amplifiedDlg_ns.botMy_Snow = _columnModel.Loads.BotMy_Snow;
            amplifiedDlg_ns.topMy_Snow = _columnModel.Loads.TopMy_Snow;
            amplifiedDlg_ns.p_WindImport = _columnModel.Loads.P_WindImport;
            amplifiedDlg_ns.botMx_WindImport = _columnModel.Loads.BotMx_WindImport;
            amplifiedDlg_ns.topMx_WindImport = _columnModel.Loads.TopMx_WindImport;
            amplifiedDlg_ns.botMy_WindImport = _columnModel.Loads.BotMy_WindImport;
            amplifiedDlg_ns.topMy_WindImport = _columnModel.Loads.TopMy_WindImport;
            amplifiedDlg_ns.p_SeismicImport = _columnModel.Loads.P_SeismicImport;
            amplifiedDlg_ns.botMx_SeismicImport = _columnModel.Loads.BotMx_SeismicImport;
            amplifiedDlg_ns.topMx_SeismicImport = _columnModel.Loads.TopMx_SeismicImport;
            amplifiedDlg_ns.botMy_SeismicImport = _columnModel.Loads.BotMy_SeismicImport;
            amplifiedDlg_ns.topMy_SeismicImport = _columnModel.Loads.TopMy_SeismicImport;
            // Geometry, stiffness and units are passed the same way as in the pre-combined block,
            // except that the inches value is not set here.
            amplifiedDlg_ns.colType = _columnModel.Geometry.ColType;
            amplifiedDlg_ns.diameter = _columnModel.Geometry.Diameter;
            amplifiedDlg_ns.height = _columnModel.Geometry.TotalHeight;
            amplifiedDlg_ns.width = _columnModel.Geometry.Width;
            amplifiedDlg_ns.length = _columnModel.Geometry.Length;
            amplifiedDlg_ns.Es = _columnModel.OutputVariables.Es;
            amplifiedDlg_ns.Ec = _columnModel.OutputVariables.Ec;
            amplifiedDlg_ns.inertiaGross_x = _columnModel.OutputVariables.InertiaGross_X;
            amplifiedDlg_ns.steelInertiaSum_x = _columnModel.OutputVariables.SteelInertiaSum_X;
            amplifiedDlg_ns.inertiaGross_y = _columnModel.OutputVariables.InertiaGross_Y;
            amplifiedDlg_ns.steelInertiaSum_y = _columnModel.OutputVariables.SteelInertiaSum_Y;
            amplifiedDlg_ns.kx = _columnModel.Geometry.Kx;
            amplifiedDlg_ns.ky = _columnModel.Geometry.Ky;
            amplifiedDlg_ns.secondOrder = _columnModel.Loads.SecondOrder;
            amplifiedDlg_ns.units = _columnModel.UnitsVariables.Units;
            amplifiedDlg_ns.kip = _columnModel.UnitsVariables.Kip;
            amplifiedDlg_ns.k_ft = _columnModel.UnitsVariables.K_ft;
            amplifiedDlg_ns.inches2 = _columnModel.UnitsVariables.In2;

            // Computes every combination at every step, then reports the governing step in McStep.
            amplifiedDlg_ns.Calcs();

            _columnModel.Amplified_ns.Transverse_X = amplifiedDlg_ns.transverse_x;
            _columnModel.Amplified_ns.Transverse_Y = amplifiedDlg_ns.transverse_y;
            _columnModel.Amplified_ns.Pu = amplifiedDlg_ns.Pu;
            // Gravity and lateral end moments for each axis come back already combined and are
            // stored for later display and checks.
            _columnModel.Amplified_ns.BotMxGravity = amplifiedDlg_ns.botMxGravity;
            _columnModel.Amplified_ns.BotMxLateral = amplifiedDlg_ns.botMxLateral;
            _columnModel.Amplified_ns.TopMxGravity = amplifiedDlg_ns.topMxGravity;
            _columnModel.Amplified_ns.TopMxLateral = amplifiedDlg_ns.topMxLateral;
            _columnModel.Amplified_ns.BotMyGravity = amplifiedDlg_ns.botMyGravity;
            _columnModel.Amplified_ns.BotMyLateral = amplifiedDlg_ns.botMyLateral;
            _columnModel.Amplified_ns.TopMyGravity = amplifiedDlg_ns.topMyGravity;
            _columnModel.Amplified_ns.TopMyLateral = amplifiedDlg_ns.topMyLateral;
            _columnModel.Amplified_ns.M1x_ns = amplifiedDlg_ns.M1x_ns;
            _columnModel.Amplified_ns.M1x_s = amplifiedDlg_ns.M1x_s;
            _columnModel.Amplified_ns.M2x_ns = amplifiedDlg_ns.M2x_ns;
            _columnModel.Amplified_ns.M2x_s = amplifiedDlg_ns.M2x_s;
            _columnModel.Amplified_ns.M1y_ns = amplifiedDlg_ns.M1y_ns;
            _columnModel.Amplified_ns.M1y_s = amplifiedDlg_ns.M1y_s;
            _columnModel.Amplified_ns.M2y_ns = amplifiedDlg_ns.M2y_ns;
            _columnModel.Amplified_ns.M2y_s = amplifiedDlg_ns.M2y_s;
            _columnModel.Amplified_ns.M1x = amplifiedDlg_ns.M1x;
            _columnModel.Amplified_ns.M2x_NonSway = amplifiedDlg_ns.M2x;
            _columnModel.Amplified_ns.M1m2x = amplifiedDlg_ns.m1m2x;
            _columnModel.Amplified_ns.Cmx = amplifiedDlg_ns.Cmx;
            _columnModel.Amplified_ns.Delta_nsx = amplifiedDlg_ns.delta_nsx;
            _columnModel.Amplified_ns.Mcxns = amplifiedDlg_ns.Mcx;
            // Here the maximum ratios come straight from the calculation's own m1m2xMax and
            // m1m2yMax, not from a fixed [1, 0] entry.
            _columnModel.Amplified_ns.M1m2xMax = amplifiedDlg_ns.m1m2xMax;
            _columnModel.Amplified_ns.M1y = amplifiedDlg_ns.M1y;
            _columnModel.Amplified_ns.M2y_NonSway = amplifiedDlg_ns.M2y;
            _columnModel.Amplified_ns.M1m2y = amplifiedDlg_ns.m1m2y;
            _columnModel.Amplified_ns.Cmy = amplifiedDlg_ns.Cmy;
            _columnModel.Amplified_ns.Delta_nsy = amplifiedDlg_ns.delta_nsy;
            _columnModel.Amplified_ns.Mcyns = amplifiedDlg_ns.Mcy;
            _columnModel.Amplified_ns.M1m2yMax = amplifiedDlg_ns.m1m2yMax;
            // McStep must be stored before the loop below, because the loop uses it to choose the
            // column it copies.
            _columnModel.Amplified_ns.McStep = amplifiedDlg_ns.McStep;

            // Copies one column from the calculation's [combination, step] tables into the model's
            // per-combination arrays. The model arrays must already hold at least NumberOfCombs +
            // 1 entries. For example, with McStep = 3 and two combinations, EIx[1] and EIx[2] take
            // EIx[1, 3] and EIx[2, 3].
            for (var i = 1; i < (_columnModel.Calculations.NumberOfCombs + 1); i++)
            {
                _columnModel.Amplified_ns.Bdns[i] = amplifiedDlg_ns.Bdns[i, _columnModel.Amplified_ns.McStep];
                _columnModel.Amplified_ns.EIx[i] = amplifiedDlg_ns.EIx[i, _columnModel.Amplified_ns.McStep];
                _columnModel.Amplified_ns.Pcx[i] = amplifiedDlg_ns.Pcx[i, _columnModel.Amplified_ns.McStep];
                _columnModel.Amplified_ns.EIy[i] = amplifiedDlg_ns.EIy[i, _columnModel.Amplified_ns.McStep];
                _columnModel.Amplified_ns.Pcy[i] = amplifiedDlg_ns.Pcy[i, _columnModel.Amplified_ns.McStep];
            }
        }

        // Sway counterpart of the load-case block. It runs after that block, so its values win
        // wherever both write the same Amplified_ns field.
        if (_columnModel.Loads.PreCombined == "n" && _columnModel.Geometry.Sway_X == "y")
        {
            // Story axial sums, shears and drifts per load type are passed in and written back
            // after Calcs(), so any values the calculation fills or changes are saved.
            amplifiedDlg_s.sigmaP_Dead = _columnModel.Amplified_s.SigmaP_Dead;
            amplifiedDlg_s.sigmaP_Live = _columnModel.Amplified_s.SigmaP_Live;
            amplifiedDlg_s.sigmaP_RoofLive = _columnModel.Amplified_s.SigmaP_RoofLive;
            amplifiedDlg_s.sigmaP_Snow = _columnModel.Amplified_s.SigmaP_Snow;
            amplifiedDlg_s.Vsy_Wind = _columnModel.Amplified_s.Vsy_Wind;
            amplifiedDlg_s.Vsy_Seismic = _columnModel.Amplified_s.Vsy_Seismic;
            amplifiedDlg_s.deltaY_Wind = _columnModel.Amplified_s.DeltaY_Wind;
            amplifiedDlg_s.deltaY_Seismic = _columnModel.Amplified_s.DeltaY_Seismic;
            amplifiedDlg_s.Vsx_Wind = _columnModel.Amplified_s.Vsx_Wind;
            amplifiedDlg_s.Vsx_Seismic = _columnModel.Amplified_s.Vsx_Seismic;
            amplifiedDlg_s.deltaX_Wind = _columnModel.Amplified_s.DeltaX_Wind;
            amplifiedDlg_s.deltaX_Seismic = _columnModel.Amplified_s.DeltaX_Seismic;
            // UsePuPc and the sigmaPc sums are passed alongside the magnifier method and are also
            // read back after the calculation.
            amplifiedDlg_s.usePuPc = _columnModel.Amplified_s.UsePuPc;
            amplifiedDlg_s.sigmaPcx = _columnModel.Amplified_s.SigmaPcx;
            amplifiedDlg_s.sigmaPcy = _columnModel.Amplified_s.SigmaPcy;
            amplifiedDlg_s.magnifierMethod = _columnModel.Amplified_s.MagnifierMethod;
            amplifiedDlg_s.combDlg = _columnModel.Calculations.CombDlg;
            amplifiedDlg_s.combo = _columnModel.CombinationsVariables.Combo;
            amplifiedDlg_s.numberOfCombs = _columnModel.Calculations.NumberOfCombs;
            amplifiedDlg_s.concreteCode = _columnModel.CriteriaVariables.ConcreteCode;
            amplifiedDlg_s.secondOrder = _columnModel.Loads.SecondOrder;
            amplifiedDlg_s.biaxialColumn = _columnModel.Loads.BiaxialColumn;
            amplifiedDlg_s.P_Dead = _columnModel.Loads.P_Dead;
            amplifiedDlg_s.botMx_Dead = _columnModel.Loads.BotMx_Dead;
            amplifiedDlg_s.topMx_Dead = _columnModel.Loads.TopMx_Dead;
            amplifiedDlg_s.botMy_Dead = _columnModel.Loads.BotMy_Dead;
            amplifiedDlg_s.topMy_Dead = _columnModel.Loads.TopMy_Dead;
            amplifiedDlg_s.P_Live = _columnModel.Loads.P_Live;
            amplifiedDlg_s.botMx_Live = _columnModel.Loads.BotMx_Live;
            amplifiedDlg_s.topMx_Live = _columnModel.Loads.TopMx_Live;
            amplifiedDlg_s.botMy_Live = _columnModel.Loads.BotMy_Live;
            amplifiedDlg_s.topMy_Live = _columnModel.Loads.TopMy_Live;
            amplifiedDlg_s.P_RoofLive = _columnModel.Loads.P_RoofLive;
            amplifiedDlg_s.botMx_RoofLive = _columnModel.Loads.BotMx_RoofLive;
            amplifiedDlg_s.topMx_RoofLive = _columnModel.Loads.TopMx_RoofLive;
            amplifiedDlg_s.botMy_RoofLive = _columnModel.Loads.BotMy_RoofLive;
            amplifiedDlg_s.topMy_RoofLive = _columnModel.Loads.TopMy_RoofLive;
            amplifiedDlg_s.P_Snow = _columnModel.Loads.P_Snow;
            amplifiedDlg_s.botMx_Snow = _columnModel.Loads.BotMx_Snow;
            amplifiedDlg_s.topMx_Snow = _columnModel.Loads.TopMx_Snow;
            amplifiedDlg_s.botMy_Snow = _columnModel.Loads.BotMy_Snow;
            amplifiedDlg_s.topMy_Snow = _columnModel.Loads.TopMy_Snow;
            amplifiedDlg_s.p_WindImport = _columnModel.Loads.P_WindImport;
            amplifiedDlg_s.botMx_WindImport = _columnModel.Loads.BotMx_WindImport;
            amplifiedDlg_s.topMx_WindImport = _columnModel.Loads.TopMx_WindImport;
            amplifiedDlg_s.botMy_WindImport = _columnModel.Loads.BotMy_WindImport;
            amplifiedDlg_s.topMy_WindImport = _columnModel.Loads.TopMy_WindImport;
            amplifiedDlg_s.p_SeismicImport = _columnModel.Loads.P_SeismicImport;
            amplifiedDlg_s.botMx_SeismicImport = _columnModel.Loads.BotMx_SeismicImport;
            amplifiedDlg_s.topMx_SeismicImport = _columnModel.Loads.TopMx_SeismicImport;
            amplifiedDlg_s.botMy_SeismicImport = _columnModel.Loads.BotMy_SeismicImport;
            amplifiedDlg_s.topMy_SeismicImport = _columnModel.Loads.TopMy_SeismicImport;
            amplifiedDlg_s.colType = _columnModel.Geometry.ColType;
            amplifiedDlg_s.diameter = _columnModel.Geometry.Diameter;
            amplifiedDlg_s.height = _columnModel.Geometry.TotalHeight;
            amplifiedDlg_s.length = _columnModel.Geometry.Length;
            amplifiedDlg_s.Es = _columnModel.OutputVariables.Es;
            amplifiedDlg_s.Ec = _columnModel.OutputVariables.Ec;
            amplifiedDlg_s.inertiaGross_x = _columnModel.OutputVariables.InertiaGross_X;
            amplifiedDlg_s.steelInertiaSum_x = _columnModel.OutputVariables.SteelInertiaSum_X;
            amplifiedDlg_s.inertiaGross_y = _columnModel.OutputVariables.InertiaGross_Y;
            amplifiedDlg_s.steelInertiaSum_y = _columnModel.OutputVariables.SteelInertiaSum_Y;
            amplifiedDlg_s.kx = _columnModel.Geometry.Kx;
            amplifiedDlg_s.ky = _columnModel.Geometry.Ky;
            amplifiedDlg_s.inches = _columnModel.UnitsVariables.Inches;
            amplifiedDlg_s.kip = _columnModel.UnitsVariables.Kip;
            amplifiedDlg_s.k_ft = _columnModel.UnitsVariables.K_ft;
            amplifiedDlg_s.units = _columnModel.UnitsVariables.Units;
            // Uses the same combination inputs as the non-sway load-case call, so both fill
            // matching [combination, step] positions for the element-wise comparison below.
            amplifiedDlg_s.Calcs();

            _columnModel.Amplified_s.SigmaP_Dead = amplifiedDlg_s.sigmaP_Dead;
            _columnModel.Amplified_s.SigmaP_Live = amplifiedDlg_s.sigmaP_Live;
            _columnModel.Amplified_s.SigmaP_RoofLive = amplifiedDlg_s.sigmaP_RoofLive;
            _columnModel.Amplified_s.SigmaP_Snow = amplifiedDlg_s.sigmaP_Snow;
            _columnModel.Amplified_s.Vsy_Wind = amplifiedDlg_s.Vsy_Wind;
            _columnModel.Amplified_s.Vsy_Seismic = amplifiedDlg_s.Vsy_Seismic;
            _columnModel.Amplified_s.DeltaY_Wind = amplifiedDlg_s.deltaY_Wind;
            _columnModel.Amplified_s.DeltaY_Seismic = amplifiedDlg_s.deltaY_Seismic;
            _columnModel.Amplified_s.Vsx_Wind = amplifiedDlg_s.Vsx_Wind;
            _columnModel.Amplified_s.Vsx_Seismic = amplifiedDlg_s.Vsx_Seismic;
            _columnModel.Amplified_s.DeltaX_Wind = amplifiedDlg_s.deltaX_Wind;
            _columnModel.Amplified_s.DeltaX_Seismic = amplifiedDlg_s.deltaX_Seismic;
            _columnModel.Amplified_s.UsePuPc = amplifiedDlg_s.usePuPc;
            _columnModel.Amplified_s.SigmaPcx = amplifiedDlg_s.sigmaPcx;
            _columnModel.Amplified_s.SigmaPcy = amplifiedDlg_s.sigmaPcy;
            _columnModel.Amplified_s.MagnifierMethod = amplifiedDlg_s.magnifierMethod;
            // Pu, the gravity and lateral moments and the end-moment splits replace what the
            // non-sway load-case block stored.
            _columnModel.Amplified_ns.Pu = amplifiedDlg_s.Pu;
            _columnModel.Amplified_ns.BotMxGravity = amplifiedDlg_s.botMxGravity;
            _columnModel.Amplified_ns.BotMxLateral = amplifiedDlg_s.botMxLateral;
            _columnModel.Amplified_ns.TopMxGravity = amplifiedDlg_s.topMxGravity;
            _columnModel.Amplified_ns.TopMxLateral = amplifiedDlg_s.topMxLateral;
            _columnModel.Amplified_ns.BotMyGravity = amplifiedDlg_s.botMyGravity;
            _columnModel.Amplified_ns.BotMyLateral = amplifiedDlg_s.botMyLateral;
            _columnModel.Amplified_ns.TopMyGravity = amplifiedDlg_s.topMyGravity;
            _columnModel.Amplified_ns.TopMyLateral = amplifiedDlg_s.topMyLateral;
            _columnModel.Amplified_ns.M1x_ns = amplifiedDlg_s.M1x_ns;
            _columnModel.Amplified_ns.M1x_s = amplifiedDlg_s.M1x_s;
            _columnModel.Amplified_ns.M2x_ns = amplifiedDlg_s.M2x_ns;
            _columnModel.Amplified_ns.M2x_s = amplifiedDlg_s.M2x_s;
            _columnModel.Amplified_ns.M1y_ns = amplifiedDlg_s.M1y_ns;
            _columnModel.Amplified_ns.M1y_s = amplifiedDlg_s.M1y_s;
            _columnModel.Amplified_ns.M2y_ns = amplifiedDlg_s.M2y_ns;
            _columnModel.Amplified_ns.M2y_s = amplifiedDlg_s.M2y_s;
            _columnModel.Amplified_s.SigmaPu = amplifiedDlg_s.sigmaPu;
            _columnModel.Amplified_ns.M1x = amplifiedDlg_s.M1x;
            // Kept as M2x_Sway, separate from M2x_NonSway, for the final selection.
            _columnModel.Amplified_ns.M2x_Sway = amplifiedDlg_s.M2x;
            _columnModel.Amplified_s.DeltaY = amplifiedDlg_s.deltaY;
            _columnModel.Amplified_s.VusY = amplifiedDlg_s.VusY;
            _columnModel.Amplified_s.Qy = amplifiedDlg_s.Qy;
            _columnModel.Amplified_s.SigmaPuPcX = amplifiedDlg_s.sigmaPuPcX;
            _columnModel.Amplified_s.Delta_sx = amplifiedDlg_s.delta_sx;
            _columnModel.Amplified_ns.Mcxs = amplifiedDlg_s.Mcx;
            _columnModel.Amplified_ns.Pcx = amplifiedDlg_s.Pcx;
            // EIx and Pcx replace the arrays whose entries the copy loop above just filled, so
            // with sway on, the model keeps the sway calculation's stiffness and critical loads.
            _columnModel.Amplified_ns.EIx = amplifiedDlg_s.EIx;
            _columnModel.Amplified_ns.M1m2xMax = amplifiedDlg_s.m1m2xMax;
            _columnModel.Amplified_ns.M1y = amplifiedDlg_s.M1y;
            _columnModel.Amplified_ns.M2y_Sway = amplifiedDlg_s.M2y;
            _columnModel.Amplified_s.DeltaX = amplifiedDlg_s.deltaX;
            _columnModel.Amplified_s.VusX = amplifiedDlg_s.VusX;
            _columnModel.Amplified_s.Qx = amplifiedDlg_s.Qx;
            _columnModel.Amplified_s.SigmaPuPcY = amplifiedDlg_s.sigmaPuPcY;
            _columnModel.Amplified_s.Delta_sy = amplifiedDlg_s.delta_sy;
            _columnModel.Amplified_ns.Mcys = amplifiedDlg_s.Mcy;
            _columnModel.Amplified_ns.Pcy = amplifiedDlg_s.Pcy;
            _columnModel.Amplified_ns.EIy = amplifiedDlg_s.EIy;
            _columnModel.Amplified_ns.M1m2yMax = amplifiedDlg_s.m1m2yMax;
            _columnModel.Amplified_s.Lc = amplifiedDlg_s.lc;
            // McStep now comes from the sway calculation, and the SwayControls comparison at the
            // end reads this column.
            _columnModel.Amplified_ns.McStep = amplifiedDlg_s.McStep;
        }

        // For a non-sway column the non-sway magnified moments are the design moments, and the
        // selection below is skipped.
        if (_columnModel.Geometry.Sway_X == "n")
        {
            _columnModel.Amplified_ns.Mcx = _columnModel.Amplified_ns.Mcxns;
            _columnModel.Amplified_ns.Mcy = _columnModel.Amplified_ns.Mcyns;
            return;
        }

        // Walks every combination row (from 1) and all 12 step columns, so the moment arrays need
        // at least NumberOfCombs + 1 rows and 12 columns. The x and y choices are made
        // independently per entry.
        for (var combo = 1; combo < (_columnModel.Calculations.NumberOfCombs + 1); combo++)
        for (var step = 0; step < 12; step++)
        {
            // The non-sway result wins only if it is strictly larger. A tie goes to sway. For
            // example, Mcxns = 120 and Mcxs = 150 select the sway moment 150, M2x_Sway and
            // Delta_sx.
            if (_columnModel.Amplified_ns.Mcxns[combo, step] > _columnModel.Amplified_ns.Mcxs[combo, step])
            {
                _columnModel.Amplified_ns.M2x[combo, step] = _columnModel.Amplified_ns.M2x_NonSway[combo, step];
                _columnModel.Amplified_ns.Mcx[combo, step] = _columnModel.Amplified_ns.Mcxns[combo, step];
                _columnModel.Amplified_ns.Delta_x[combo, step] = _columnModel.Amplified_ns.Delta_nsx[combo, step];
            }
            else
            {
                _columnModel.Amplified_ns.M2x[combo, step] = _columnModel.Amplified_ns.M2x_Sway[combo, step];
                _columnModel.Amplified_ns.Mcx[combo, step] = _columnModel.Amplified_ns.Mcxs[combo, step];
                // The sway magnifier is read from Amplified_s, where the sway blocks stored it,
                // while the non-sway magnifier comes from Amplified_ns.
                _columnModel.Amplified_ns.Delta_x[combo, step] = _columnModel.Amplified_s.Delta_sx[combo, step];
            }

            // The same rule is applied to the y axis on its own, so x can be governed by sway
            // while y is not.
            if (_columnModel.Amplified_ns.Mcyns[combo, step] > _columnModel.Amplified_ns.Mcys[combo, step])
            {
                _columnModel.Amplified_ns.M2y[combo, step] = _columnModel.Amplified_ns.M2y_NonSway[combo, step];
                _columnModel.Amplified_ns.Mcy[combo, step] = _columnModel.Amplified_ns.Mcyns[combo, step];
                _columnModel.Amplified_ns.Delta_y[combo, step] = _columnModel.Amplified_ns.Delta_nsy[combo, step];
            }
            else
            {
                _columnModel.Amplified_ns.M2y[combo, step] = _columnModel.Amplified_ns.M2y_Sway[combo, step];
                _columnModel.Amplified_ns.Mcy[combo, step] = _columnModel.Amplified_ns.Mcys[combo, step];
                _columnModel.Amplified_ns.Delta_y[combo, step] = _columnModel.Amplified_s.Delta_sy[combo, step];
            }
        }

        // Only the x-axis moments at the governing row I_ratioMax and column McStep decide the
        // flag. "n" is set only when the non-sway moment is strictly larger there; otherwise it is
        // "y".
        if (_columnModel.Amplified_ns.Mcxns[_columnModel.OutputVariables.I_ratioMax,
                _columnModel.Amplified_ns.McStep] >
            _columnModel.Amplified_ns.Mcxs[_columnModel.OutputVariables.I_ratioMax,
                _columnModel.Amplified_ns.McStep])
            _columnModel.Amplified_ns.SwayControls = "n";
        else
            _columnModel.Amplified_ns.SwayControls = "y";
    }
}
