
/*
 * Collects the column's current data, shows one of four modal slenderness dialogs to the user, and
 * stores that dialog's results back on the model when the user confirms. The branch is picked from
 * two string flags on _columnModel: Loads.PreCombined and Geometry.Sway_X. The two pre-combined
 * branches send factored loads that are already split into gravity and lateral parts. The two
 * combination branches send unfactored loads for each load case, together with the combination
 * set. Every branch works in three steps: copy inputs into the dialog's public fields, call
 * ShowDialog, then copy the results back and call Refreshing, but only when the result is OK. Both
 * the non-sway and sway branches write into the shared Amplified_ns object, so whichever dialog
 * was confirmed last sets values such as Pu, M1x and EIx.
 */
namespace Column
{
    public partial class Column : System.Windows.Forms.Form
    {
        /// <summary>
        /// The flags are compared with C# string ==, which is ordinal and case-sensitive. "Y" or
        /// "N" therefore match neither test, and such a case falls through to the final else. The
        /// dialog objects are not created here, so the same instance is reused on every click. Each
        /// branch overwrites all of that dialog's inputs before showing it, so values left over
        /// from an earlier click do not leak into a new run.
        /// </summary>
        private void amplifiedButton_Click(System.Object sender, System.EventArgs e)
        {
            // Pre-combined loads with Sway_X equal to "n" is the only case that opens the
            // single-load non-sway dialog. This test comes before the sway test, so the two
            // pre-combined cases never overlap.
            if (_columnModel.Loads.PreCombined == "y" && _columnModel.Geometry.Sway_X == "n")
            {
                // The transverse settings and B_dns are sent in and read back after OK. Whatever
                // the user chose in the dialog is therefore offered again the next time the dialog
                // opens.
                amplifiedDlg_ns_single.transverse_x = _columnModel.Amplified_ns.Transverse_X;
                amplifiedDlg_ns_single.transverse_y = _columnModel.Amplified_ns.Transverse_Y;
                amplifiedDlg_ns_single.B_dns = _columnModel.Amplified_ns_single.B_dns;

                amplifiedDlg_ns_single.biaxialColumn = _columnModel.Loads.BiaxialColumn;

                // The model's fields carry a _Factored suffix, and these names keep it. The sway
                // single dialog at the next branch receives the same values under field names
                // without that suffix.
                amplifiedDlg_ns_single.P_Factored = _columnModel.Loads.P_Factored;

                amplifiedDlg_ns_single.topMx_Gravity_Factored = _columnModel.Loads.TopMx_Gravity_Factored;
                amplifiedDlg_ns_single.topMx_Lateral_Factored = _columnModel.Loads.TopMx_Lateral_Factored;

                amplifiedDlg_ns_single.botMx_Gravity_Factored = _columnModel.Loads.BotMx_Gravity_Factored;
                amplifiedDlg_ns_single.botMx_Lateral_Factored = _columnModel.Loads.BotMx_Lateral_Factored;

                amplifiedDlg_ns_single.topMy_Gravity_Factored = _columnModel.Loads.TopMy_Gravity_Factored;
                amplifiedDlg_ns_single.topMy_Lateral_Factored = _columnModel.Loads.TopMy_Lateral_Factored;

                amplifiedDlg_ns_single.botMy_Gravity_Factored = _columnModel.Loads.BotMy_Gravity_Factored;
                amplifiedDlg_ns_single.botMy_Lateral_Factored = _columnModel.Loads.BotMy_Lateral_Factored;

                // Diameter, width and length are all sent whatever colType holds. This branch does
                // not choose between the round and rectangular dimensions.
                amplifiedDlg_ns_single.colType = _columnModel.Geometry.ColType;

                amplifiedDlg_ns_single.diameter = _columnModel.Geometry.Diameter;
                amplifiedDlg_ns_single.height = _columnModel.Geometry.TotalHeight;
                amplifiedDlg_ns_single.width = _columnModel.Geometry.Width;
                amplifiedDlg_ns_single.length = _columnModel.Geometry.Length;

                // These section properties are read from OutputVariables as they stand at the
                // moment of the click. If they have not been computed yet, the dialog works on
                // whatever values those fields already hold.
                amplifiedDlg_ns_single.Es = _columnModel.OutputVariables.Es;
                amplifiedDlg_ns_single.Ec = _columnModel.OutputVariables.Ec;

                amplifiedDlg_ns_single.inertiaGross_x = _columnModel.OutputVariables.InertiaGross_X;
                amplifiedDlg_ns_single.steelInertiaSum_x = _columnModel.OutputVariables.SteelInertiaSum_X;

                amplifiedDlg_ns_single.inertiaGross_y = _columnModel.OutputVariables.InertiaGross_Y;
                amplifiedDlg_ns_single.steelInertiaSum_y = _columnModel.OutputVariables.SteelInertiaSum_Y;

                amplifiedDlg_ns_single.kx = _columnModel.Geometry.Kx;
                amplifiedDlg_ns_single.ky = _columnModel.Geometry.Ky;

                //Se envía la condición de carga para calcular los Slenderess individualmente a la caja de diálogo
                amplifiedDlg_ns_single.secondOrder = _columnModel.Loads.SecondOrder;

                // This branch sends both inches and inches2. The combination branches each send
                // only one of the two.
                amplifiedDlg_ns_single.units = _columnModel.UnitsVariables.Units;
                amplifiedDlg_ns_single.kip = _columnModel.UnitsVariables.Kip;
                amplifiedDlg_ns_single.k_ft = _columnModel.UnitsVariables.K_ft;
                amplifiedDlg_ns_single.inches = _columnModel.UnitsVariables.Inches;
                amplifiedDlg_ns_single.inches2 = _columnModel.UnitsVariables.In2;

                // Any result other than OK, such as Cancel or closing the window, skips the whole
                // write-back. The model then keeps its earlier results unchanged.
                if (amplifiedDlg_ns_single.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Write-back goes into the shared Amplified_ns, except B_dns, which has its
                    // own store in Amplified_ns_single.
                    _columnModel.Amplified_ns.Transverse_X = amplifiedDlg_ns_single.transverse_x;
                    _columnModel.Amplified_ns.Transverse_Y = amplifiedDlg_ns_single.transverse_y;

                    _columnModel.Amplified_ns_single.B_dns = amplifiedDlg_ns_single.B_dns;

                    _columnModel.Amplified_ns.Pu = amplifiedDlg_ns_single.Pu;

                    _columnModel.Amplified_ns.M1x = amplifiedDlg_ns_single.M1x;
                    // The second-end moment is stored under M2x_NonSway. The sway branches use
                    // M2x_Sway instead, so results from both kinds of analysis can sit side by
                    // side in the model.
                    _columnModel.Amplified_ns.M2x_NonSway = amplifiedDlg_ns_single.M2x;

                    // The whole m1m2x array is stored here. The line below also pulls its element
                    // [1,0] out into a separate maximum.
                    _columnModel.Amplified_ns.M1m2x = amplifiedDlg_ns_single.m1m2x;

                    _columnModel.Amplified_ns.EIx = amplifiedDlg_ns_single.EIx;
                    _columnModel.Amplified_ns.Pcx = amplifiedDlg_ns_single.Pcx;
                    _columnModel.Amplified_ns.Cmx = amplifiedDlg_ns_single.Cmx;
                    _columnModel.Amplified_ns.Delta_nsx = amplifiedDlg_ns_single.delta_nsx;

                    _columnModel.Amplified_ns.Mcxns = amplifiedDlg_ns_single.Mcx;
                    // Here the maximum is simply element [1,0] of the dialog's array. The
                    // pre-combined sway branch computes it as a quotient instead, and the
                    // combination branches receive it ready-made as m1m2xMax.
                    _columnModel.Amplified_ns.M1m2xMax = amplifiedDlg_ns_single.m1m2x[1, 0];

                    // This branch stores the non-sway and sway parts of the end moments too, even
                    // though the column is treated as non-sway in X.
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
                    // The y axis follows the same rule as x: element [1,0] of m1m2y becomes
                    // M1m2yMax.
                    _columnModel.Amplified_ns.M1m2yMax = amplifiedDlg_ns_single.m1m2y[1, 0];

                    _columnModel.Amplified_ns.M1y_ns = amplifiedDlg_ns_single.M1y_ns;
                    _columnModel.Amplified_ns.M1y_s = amplifiedDlg_ns_single.M1y_s;
                    _columnModel.Amplified_ns.M2y_ns = amplifiedDlg_ns_single.M2y_ns;
                    _columnModel.Amplified_ns.M2y_s = amplifiedDlg_ns_single.M2y_s;

                    // Refreshing runs only after every result has been stored, so the form
                    // refreshes from the new values.
                    Refreshing();
                }
            }
            else if (_columnModel.Loads.PreCombined == "y" && _columnModel.Geometry.Sway_X == "y")
            {
                // The sigma sums, story shears and deltas are round-tripped. They are read back
                // into Amplified_s_single after OK, so the user's entries survive until the next
                // time the dialog opens.
                amplifiedDlg_s_single.sigma_PuPcX = _columnModel.Amplified_s_single.Sigma_PuPcX;
                amplifiedDlg_s_single.sigma_PuPcY = _columnModel.Amplified_s_single.Sigma_PuPcY;

                amplifiedDlg_s_single.sigma_Pu = _columnModel.Amplified_s_single.Sigma_Pu;

                amplifiedDlg_s_single.Vus_Y = _columnModel.Amplified_s_single.Vus_Y;
                amplifiedDlg_s_single.delta_Y = _columnModel.Amplified_s_single.Delta_Y;

                amplifiedDlg_s_single.Vus_X = _columnModel.Amplified_s_single.Vus_X;
                amplifiedDlg_s_single.delta_X = _columnModel.Amplified_s_single.Delta_X;

                // magnifierMethod is round-tripped through Amplified_s. concreteCode is only sent
                // and is never read back.
                amplifiedDlg_s_single.magnifierMethod = _columnModel.Amplified_s.MagnifierMethod;
                amplifiedDlg_s_single.concreteCode = _columnModel.CriteriaVariables.ConcreteCode;

                //Se envía la condición de carga para calcular los Slenderess individualmente a la caja de diálogo
                amplifiedDlg_s_single.secondOrder = _columnModel.Loads.SecondOrder;

                amplifiedDlg_s_single.biaxialColumn = _columnModel.Loads.BiaxialColumn;

                amplifiedDlg_s_single.P_Factored = _columnModel.Loads.P_Factored;

                // The field names drop the _Factored suffix, but they receive the same factored
                // gravity and lateral moments as the non-sway single dialog.
                amplifiedDlg_s_single.topMx_Gravity = _columnModel.Loads.TopMx_Gravity_Factored;
                amplifiedDlg_s_single.topMx_Lateral = _columnModel.Loads.TopMx_Lateral_Factored;

                amplifiedDlg_s_single.botMx_Gravity = _columnModel.Loads.BotMx_Gravity_Factored;
                amplifiedDlg_s_single.botMx_Lateral = _columnModel.Loads.BotMx_Lateral_Factored;

                amplifiedDlg_s_single.topMy_Gravity = _columnModel.Loads.TopMy_Gravity_Factored;
                amplifiedDlg_s_single.topMy_Lateral = _columnModel.Loads.TopMy_Lateral_Factored;

                amplifiedDlg_s_single.botMy_Gravity = _columnModel.Loads.BotMy_Gravity_Factored;
                amplifiedDlg_s_single.botMy_Lateral = _columnModel.Loads.BotMy_Lateral_Factored;

                // No width is sent in this branch; only diameter, height and length are passed.
                amplifiedDlg_s_single.colType = _columnModel.Geometry.ColType;

                amplifiedDlg_s_single.diameter = _columnModel.Geometry.Diameter;
                amplifiedDlg_s_single.height = _columnModel.Geometry.TotalHeight;
                amplifiedDlg_s_single.length = _columnModel.Geometry.Length;

                amplifiedDlg_s_single.Es = _columnModel.OutputVariables.Es;
                amplifiedDlg_s_single.Ec = _columnModel.OutputVariables.Ec;

                amplifiedDlg_s_single.inertiaGross_x = _columnModel.OutputVariables.InertiaGross_X;
                amplifiedDlg_s_single.steelInertiaSum_x = _columnModel.OutputVariables.SteelInertiaSum_X;

                amplifiedDlg_s_single.inertiaGross_y = _columnModel.OutputVariables.InertiaGross_Y;
                amplifiedDlg_s_single.steelInertiaSum_y = _columnModel.OutputVariables.SteelInertiaSum_Y;

                amplifiedDlg_s_single.kx = _columnModel.Geometry.Kx;
                amplifiedDlg_s_single.ky = _columnModel.Geometry.Ky;

                amplifiedDlg_s_single.units = _columnModel.UnitsVariables.Units;
                amplifiedDlg_s_single.kip = _columnModel.UnitsVariables.Kip;
                amplifiedDlg_s_single.k_ft = _columnModel.UnitsVariables.K_ft;
                amplifiedDlg_s_single.inches = _columnModel.UnitsVariables.Inches;
                amplifiedDlg_s_single.inches2 = _columnModel.UnitsVariables.In2;

                if (amplifiedDlg_s_single.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Results from the sway dialog go into three stores: Amplified_s_single,
                    // Amplified_s and the shared Amplified_ns.
                    _columnModel.Amplified_s_single.Sigma_PuPcX = amplifiedDlg_s_single.sigma_PuPcX;
                    _columnModel.Amplified_s_single.Sigma_PuPcY = amplifiedDlg_s_single.sigma_PuPcY;

                    _columnModel.Amplified_s_single.Sigma_Pu = amplifiedDlg_s_single.sigma_Pu;

                    _columnModel.Amplified_s_single.Vus_Y = amplifiedDlg_s_single.Vus_Y;
                    _columnModel.Amplified_s_single.Delta_Y = amplifiedDlg_s_single.delta_Y;

                    _columnModel.Amplified_s_single.Vus_X = amplifiedDlg_s_single.Vus_X;
                    _columnModel.Amplified_s_single.Delta_X = amplifiedDlg_s_single.delta_X;

                    _columnModel.Amplified_s.MagnifierMethod = amplifiedDlg_s_single.magnifierMethod;

                    // The Pu/Pc ratios produced by the sway dialog are kept in
                    // Amplified_ns_single, the same object that holds the non-sway single B_dns.
                    _columnModel.Amplified_ns_single.PuPcxRatio = amplifiedDlg_s_single.PuPcxRatio;
                    _columnModel.Amplified_ns_single.PuPcyRatio = amplifiedDlg_s_single.PuPcyRatio;

                    _columnModel.Amplified_ns.Pu = amplifiedDlg_s_single.Pu;

                    _columnModel.Amplified_ns.M1x = amplifiedDlg_s_single.M1x;
                    // Sway results use M2x_Sway, so any M2x_NonSway left by the non-sway branch
                    // stays in place.
                    _columnModel.Amplified_ns.M2x_Sway = amplifiedDlg_s_single.M2x;

                    _columnModel.Amplified_ns.EIx = amplifiedDlg_s_single.EIx;
                    _columnModel.Amplified_ns.Pcx = amplifiedDlg_s_single.Pcx;

                    _columnModel.Amplified_ns.M1x_ns = amplifiedDlg_s_single.M1x_ns;
                    _columnModel.Amplified_ns.M1x_s = amplifiedDlg_s_single.M1x_s;
                    _columnModel.Amplified_ns.M2x_ns = amplifiedDlg_s_single.M2x_ns;
                    _columnModel.Amplified_ns.M2x_s = amplifiedDlg_s_single.M2x_s;

                    // Each value lands in the model property that has the same name as the dialog
                    // field. That is why Qy is stored among the x-axis results and Qx among the
                    // y-axis results.
                    _columnModel.Amplified_s.Qy = amplifiedDlg_s_single.Qy;

                    _columnModel.Amplified_s.Delta_sx = amplifiedDlg_s_single.delta_sx;

                    _columnModel.Amplified_ns.Mcxs = amplifiedDlg_s_single.Mcx;

                    _columnModel.Amplified_s.McM2x = amplifiedDlg_s_single.McM2x;

                    // Unlike the non-sway single branch, the maximum ratio is computed here from
                    // element [1,0] of the two moment arrays. For example, M1x[1,0] = 50 and
                    // M2x[1,0] = 200 give 0.25. If the elements are doubles, a zero M2x[1,0]
                    // yields infinity or NaN rather than an exception.
                    _columnModel.Amplified_ns.M1m2xMax = amplifiedDlg_s_single.M1x[1, 0] / amplifiedDlg_s_single.M2x[1, 0];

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

                    // The y axis is computed the same way, M1y[1,0] / M2y[1,0], with the same
                    // zero-denominator behaviour.
                    _columnModel.Amplified_ns.M1m2yMax = amplifiedDlg_s_single.M1y[1, 0] / amplifiedDlg_s_single.M2y[1, 0];

                    // Only the sway branches store Lc, so it keeps its old value after a non-sway
                    // dialog.
                    _columnModel.Amplified_s.Lc = amplifiedDlg_s_single.lc;

                    Refreshing();
                }
            }
            else if (_columnModel.Geometry.Sway_X == "n")
            {
                // The transverse settings are round-tripped, as in the single non-sway branch.
                // There is no B_dns to pass here, because this dialog returns a whole Bdns array
                // instead.
                amplifiedDlg_ns.transverse_x = _columnModel.Amplified_ns.Transverse_X;
                amplifiedDlg_ns.transverse_y = _columnModel.Amplified_ns.Transverse_Y;

                // The combination set and its count are taken from Calculations and
                // CombinationsVariables. These are sent only and not read back, so the count that
                // the write-back loop uses is the same one passed to the dialog.
                amplifiedDlg_ns.combDlg = _columnModel.Calculations.CombDlg;
                amplifiedDlg_ns.combo = _columnModel.CombinationsVariables.Combo;
                amplifiedDlg_ns.numberOfCombs = _columnModel.Calculations.NumberOfCombs;
                amplifiedDlg_ns.concreteCode = _columnModel.CriteriaVariables.ConcreteCode;

                amplifiedDlg_ns.biaxialColumn = _columnModel.Loads.BiaxialColumn;

                // Unfactored axial load and both end moments about each axis are sent for each
                // load case: dead, live, roof live, snow, wind import and seismic import. The
                // pre-combined branches send factored values instead.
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

                // The wind and seismic import fields use a lower-case p_ prefix on the dialog
                // side, unlike P_Dead and the other load cases.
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

                // Unlike the sway combination dialog, this branch also sends width.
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

                // Here only inches2 is sent, not inches. The sway combination branch does the
                // opposite.
                amplifiedDlg_ns.units = _columnModel.UnitsVariables.Units;
                amplifiedDlg_ns.kip = _columnModel.UnitsVariables.Kip;
                amplifiedDlg_ns.k_ft = _columnModel.UnitsVariables.K_ft;
                amplifiedDlg_ns.inches2 = _columnModel.UnitsVariables.In2;

                if (amplifiedDlg_ns.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    _columnModel.Amplified_ns.Transverse_X = amplifiedDlg_ns.transverse_x;
                    _columnModel.Amplified_ns.Transverse_Y = amplifiedDlg_ns.transverse_y;

                    // The gravity and lateral moment splits produced by this dialog are stored in
                    // Amplified_ns. The pre-combined branches take those splits from the factored
                    // inputs and do not store them.
                    _columnModel.Amplified_ns.Pu = amplifiedDlg_ns.Pu;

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

                    // Whole m1m2x arrays are stored. The maximum arrives separately as m1m2xMax,
                    // so no element is picked out here.
                    _columnModel.Amplified_ns.M1m2x = amplifiedDlg_ns.m1m2x;

                    _columnModel.Amplified_ns.Cmx = amplifiedDlg_ns.Cmx;
                    _columnModel.Amplified_ns.Delta_nsx = amplifiedDlg_ns.delta_nsx;

                    _columnModel.Amplified_ns.Mcxns = amplifiedDlg_ns.Mcx;
                    _columnModel.Amplified_ns.M1m2xMax = amplifiedDlg_ns.m1m2xMax;

                    _columnModel.Amplified_ns.M1y = amplifiedDlg_ns.M1y;
                    _columnModel.Amplified_ns.M2y_NonSway = amplifiedDlg_ns.M2y;

                    _columnModel.Amplified_ns.M1m2y = amplifiedDlg_ns.m1m2y;

                    _columnModel.Amplified_ns.Cmy = amplifiedDlg_ns.Cmy;
                    _columnModel.Amplified_ns.Delta_nsy = amplifiedDlg_ns.delta_nsy;

                    _columnModel.Amplified_ns.Mcyns = amplifiedDlg_ns.Mcy;
                    _columnModel.Amplified_ns.M1m2yMax = amplifiedDlg_ns.m1m2yMax;

                    // McStep must be read back before the loop, because the loop uses it as the
                    // column index into every two-dimensional array that the dialog returns.
                    _columnModel.Amplified_ns.McStep = amplifiedDlg_ns.McStep;

                    // Index 0 is skipped. With NumberOfCombs = 3, a runs 1, 2, 3, so the model
                    // arrays need room up to index 3. If NumberOfCombs is 0 or less, the loop does
                    // nothing and the arrays keep their previous contents. Values are written into
                    // arrays the model already holds, so those arrays must exist before this
                    // point.
                    for (int a = 1; a < _columnModel.Calculations.NumberOfCombs + 1; a++)
                    {
                        // For each combination, only the column selected by McStep is kept. For
                        // example, with McStep = 2 and a = 1, the model receives Bdns[1, 2]. The
                        // dialog's other columns are dropped.
                        _columnModel.Amplified_ns.Bdns[a] = amplifiedDlg_ns.Bdns[a, _columnModel.Amplified_ns.McStep];

                        // EIx and Pcx are filled element by element here. The single branches and
                        // the sway combination branch replace them with whatever the dialog
                        // returns, so a later run of this loop writes into whatever array is then
                        // assigned.
                        _columnModel.Amplified_ns.EIx[a] = amplifiedDlg_ns.EIx[a, _columnModel.Amplified_ns.McStep];
                        _columnModel.Amplified_ns.Pcx[a] = amplifiedDlg_ns.Pcx[a, _columnModel.Amplified_ns.McStep];

                        _columnModel.Amplified_ns.EIy[a] = amplifiedDlg_ns.EIy[a, _columnModel.Amplified_ns.McStep];
                        _columnModel.Amplified_ns.Pcy[a] = amplifiedDlg_ns.Pcy[a, _columnModel.Amplified_ns.McStep];
                    }

                    // This refresh comes after the loop, so all combinations are stored before the
                    // form updates.
                    Refreshing();
                }
            }
            else
            {
                // The sigma sums for each load case, and the wind and seismic shears and deltas
                // for each axis, are round-tripped through Amplified_s. The user's entries are
                // therefore offered again on the next open.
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

                // usePuPc and the sigmaPcx/sigmaPcy sums are sent and read back together. They are
                // stored as a set after OK.
                amplifiedDlg_s.usePuPc = _columnModel.Amplified_s.UsePuPc;

                amplifiedDlg_s.sigmaPcx = _columnModel.Amplified_s.SigmaPcx;
                amplifiedDlg_s.sigmaPcy = _columnModel.Amplified_s.SigmaPcy;

                amplifiedDlg_s.magnifierMethod = _columnModel.Amplified_s.MagnifierMethod;

                amplifiedDlg_s.combDlg = _columnModel.Calculations.CombDlg;

                amplifiedDlg_s.combo = _columnModel.CombinationsVariables.Combo;
                amplifiedDlg_s.numberOfCombs = _columnModel.Calculations.NumberOfCombs;
                // concreteCode is sent only, exactly as in the other branches that pass it.
                amplifiedDlg_s.concreteCode = _columnModel.CriteriaVariables.ConcreteCode;

                //Se envía la condición de carga para calcular los Slenderess individualmente a la caja de diálogo
                amplifiedDlg_s.secondOrder = _columnModel.Loads.SecondOrder;

                amplifiedDlg_s.biaxialColumn = _columnModel.Loads.BiaxialColumn;

                // The same per-load-case unfactored loads as the non-sway combination branch are
                // sent here.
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

                // Only diameter, height and length are sent; width is not passed in this branch.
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

                // Here inches is sent but inches2 is not.
                amplifiedDlg_s.inches = _columnModel.UnitsVariables.Inches;
                amplifiedDlg_s.kip = _columnModel.UnitsVariables.Kip;
                amplifiedDlg_s.k_ft = _columnModel.UnitsVariables.K_ft;
                amplifiedDlg_s.units = _columnModel.UnitsVariables.Units;

                // On OK, the inputs the user edited are stored first, then the computed results.
                // Nothing is written when the dialog is cancelled.
                if (amplifiedDlg_s.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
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

                    // Pu, the gravity and lateral moment splits, and the non-sway and sway moment
                    // parts go into the shared Amplified_ns. They replace anything stored there by
                    // the non-sway combination dialog.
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

                    // This combined sum is kept as SigmaPu on Amplified_s, which is separate from
                    // Sigma_Pu on Amplified_s_single used by the pre-combined sway branch.
                    _columnModel.Amplified_s.SigmaPu = amplifiedDlg_s.sigmaPu;

                    _columnModel.Amplified_ns.M1x = amplifiedDlg_s.M1x;
                    // As in the other sway branch, the second-end moment goes to M2x_Sway, so
                    // M2x_NonSway stays untouched.
                    _columnModel.Amplified_ns.M2x_Sway = amplifiedDlg_s.M2x;

                    // DeltaY, VusY and Qy are stored next to the x-axis results, under the same
                    // names the dialog uses.
                    _columnModel.Amplified_s.DeltaY = amplifiedDlg_s.deltaY;
                    _columnModel.Amplified_s.VusY = amplifiedDlg_s.VusY;
                    _columnModel.Amplified_s.Qy = amplifiedDlg_s.Qy;

                    _columnModel.Amplified_s.SigmaPuPcX = amplifiedDlg_s.sigmaPuPcX;

                    _columnModel.Amplified_s.Delta_sx = amplifiedDlg_s.delta_sx;

                    _columnModel.Amplified_ns.Mcxs = amplifiedDlg_s.Mcx;
                    // Pcx and EIx are replaced as whole values here. The non-sway combination
                    // branch instead writes into their elements, using McStep to pick the column.
                    _columnModel.Amplified_ns.Pcx = amplifiedDlg_s.Pcx;
                    _columnModel.Amplified_ns.EIx = amplifiedDlg_s.EIx;

                    // The maximum ratio arrives ready-made from the dialog. The pre-combined sway
                    // branch computes it by dividing element [1,0] of the two moment arrays.
                    _columnModel.Amplified_ns.M1m2xMax = amplifiedDlg_s.m1m2xMax;
                    _columnModel.Amplified_ns.M1y = amplifiedDlg_s.M1y;
                    _columnModel.Amplified_ns.M2y_Sway = amplifiedDlg_s.M2y;

                    // DeltaX, VusX and Qx are stored among the y-axis results, again under the
                    // dialog's own names.
                    _columnModel.Amplified_s.DeltaX = amplifiedDlg_s.deltaX;
                    _columnModel.Amplified_s.VusX = amplifiedDlg_s.VusX;
                    _columnModel.Amplified_s.Qx = amplifiedDlg_s.Qx;

                    _columnModel.Amplified_s.SigmaPuPcY = amplifiedDlg_s.sigmaPuPcY;

                    _columnModel.Amplified_s.Delta_sy = amplifiedDlg_s.delta_sy;

                    _columnModel.Amplified_ns.Mcys = amplifiedDlg_s.Mcy;
                    _columnModel.Amplified_ns.Pcy = amplifiedDlg_s.Pcy;
                    _columnModel.Amplified_ns.EIy = amplifiedDlg_s.EIy;

                    _columnModel.Amplified_ns.M1m2yMax = amplifiedDlg_s.m1m2yMax;

                    // Lc is stored here and in the pre-combined sway branch, but neither non-sway
                    // branch stores it.
                    _columnModel.Amplified_s.Lc = amplifiedDlg_s.lc;

                    // As in every branch, the refresh happens only after the whole write-back has
                    // finished.
                    Refreshing();
                }
            }
        }
    }
}
