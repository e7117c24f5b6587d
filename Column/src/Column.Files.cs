/*
 * Moves a concrete column design between storage and the shared _columnModel, then refreshes the
 * form from it. ReadInput copies a loaded design object, calcResult, into the model, normalising a
 * few values and building fallbacks for missing ones, so calcResult must be filled before it runs.
 * SaveFile and OpenFile write and read a plain text file at filename, one value per line, matched
 * only by position. OpenFile then recalculates through _calculationService and refreshes the input
 * and output screens. SetFormTitle builds the window caption from the model's calculation name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using ColumnManager.Models;
using ColumnManager.Services;

namespace Column
{
    public partial class Column : Form
    {
        /// <summary>
        /// Copies every field of calcResult into _columnModel, overwriting the current design.
        /// calcResult must already be filled. Fields it lacks are written as their defaults rather
        /// than skipped.
        /// </summary>
        private void ReadInput()
        {
            // Geometry Variables
            _columnModel.Geometry.ColType = calcResult.colType;
            // Diameter and Width are both copied whatever ColType holds, so the model keeps values
            // for the section shape that is not in use.
            _columnModel.Geometry.Diameter = calcResult.diameter;
            _columnModel.Geometry.Width = calcResult.width;
            _columnModel.Geometry.TotalHeight = calcResult.height;
            // None of the three bar counts is checked against ColType. Each is copied as stored.
            _columnModel.Geometry.LongBarCountCirc = calcResult.longBarCountCirc;
            _columnModel.Geometry.LongBarCountTop = calcResult.longBarCountTop;
            _columnModel.Geometry.LongBarCountRight = calcResult.longBarCountRight;
            _columnModel.Geometry.LongBarSizeCirc = calcResult.longBarSizeCirc;
            _columnModel.Geometry.TransvBarSizeCirc = calcResult.transvBarSizeCirc;
            // SpiralPitch and TiesSpacingCirc are set only here. OpenFile never assigns them, so
            // after a plain text open they keep whatever the model held before.
            _columnModel.Geometry.SpiralPitch = calcResult.spiralPitch;
            _columnModel.Geometry.TiesSpacingCirc = calcResult.tiesSpacingCirc;
            _columnModel.Geometry.LongBarSizeRect = calcResult.longBarSizeRect;
            // The source field transvBarSizeRect feeds the model field TiesSizeRect. The pairing
            // comes from this assignment, not from matching names.
            _columnModel.Geometry.TiesSizeRect = calcResult.transvBarSizeRect;
            _columnModel.Geometry.TiesSpacingRect = calcResult.tiesSpacingRect;
            _columnModel.Geometry.TransvType = calcResult.transvType;
            _columnModel.Geometry.ClearCoverCirc = calcResult.clearCoverCirc;
            _columnModel.Geometry.ClearCoverRect = calcResult.clearCoverRect;
            _columnModel.Geometry.Length = calcResult.length;
            // Kx and Ky are copied unchecked, so a zero or negative factor reaches the model as it
            // is.
            _columnModel.Geometry.Kx = calcResult.kx;
            _columnModel.Geometry.Ky = calcResult.ky;
            // Sway_X is a text value, since OpenFile assigns a raw line to it, and it passes
            // through unchanged.
            _columnModel.Geometry.Sway_X = calcResult.sway_X;

            // Materials Variables
            _columnModel.Materials.Fc = calcResult.fc;
            _columnModel.Materials.Fy = calcResult.fy;
            // The source name concStrainMax maps to the model's ConcreteStrainLimit.
            _columnModel.Materials.ConcreteStrainLimit = calcResult.concStrainMax;
            // ConcreteDensity comes only from this path. The text format neither writes nor reads
            // it.
            _columnModel.Materials.ConcreteDensity = calcResult.concreteDensity;

            // Distribution
            _columnModel.Materials.ConcDistribution = Math.Max(1, calcResult.concDistribution);
            // The steel count gets the same floor of 1 as the concrete count above.
            _columnModel.Materials.SteelDistribution = Math.Max(1, calcResult.steelDistribution);

            // Loads/Stresses Variables
            _columnModel.Loads.SecondOrder = calcResult.secondOrder;
            _columnModel.Loads.PreCombined = calcResult.preCombined;
            // The biaxial direction is never taken from the saved design. It is always reset to
            // "y" on load.
            _columnModel.Loads.BiaxialColumn = "y";     // Default - y direction
            // The dead, live, roof live and snow groups each carry an axial load, bottom and top
            // moments about x and y, and four shears. The wind and seismic groups below have no
            // shear fields.
            _columnModel.Loads.P_Dead = calcResult.P_Dead;
            _columnModel.Loads.BotMx_Dead = calcResult.botMx_Dead;
            _columnModel.Loads.TopMx_Dead = calcResult.topMx_Dead;
            _columnModel.Loads.BotMy_Dead = calcResult.botMy_Dead;
            _columnModel.Loads.TopMy_Dead = calcResult.topMy_Dead;
            _columnModel.Loads.BotVx_Dead = calcResult.BotVx_Dead;       // Shear
            _columnModel.Loads.TopVx_Dead = calcResult.TopVx_Dead;
            _columnModel.Loads.BotVy_Dead = calcResult.BotVy_Dead;
            _columnModel.Loads.TopVy_Dead = calcResult.TopVy_Dead;
            _columnModel.Loads.P_Live = calcResult.P_Live;
            _columnModel.Loads.BotMx_Live = calcResult.botMx_Live;
            _columnModel.Loads.TopMx_Live = calcResult.topMx_Live;
            _columnModel.Loads.BotMy_Live = calcResult.botMy_Live;
            _columnModel.Loads.TopMy_Live = calcResult.topMy_Live;
            _columnModel.Loads.BotVx_Live = calcResult.BotVx_Live;        // Shear
            _columnModel.Loads.TopVx_Live = calcResult.TopVx_Live;
            _columnModel.Loads.BotVy_Live = calcResult.BotVy_Live;
            _columnModel.Loads.TopVy_Live = calcResult.TopVy_Live;
            _columnModel.Loads.P_RoofLive = calcResult.P_RoofLive;
            _columnModel.Loads.BotMx_RoofLive = calcResult.botMx_RoofLive;
            _columnModel.Loads.TopMx_RoofLive = calcResult.topMx_RoofLive;
            _columnModel.Loads.BotMy_RoofLive = calcResult.botMy_RoofLive;
            _columnModel.Loads.TopMy_RoofLive = calcResult.topMy_RoofLive;
            _columnModel.Loads.BotVx_RoofLive = calcResult.BotVx_RoofLive;   // Shear
            _columnModel.Loads.TopVx_RoofLive = calcResult.TopVx_RoofLive;
            _columnModel.Loads.BotVy_RoofLive = calcResult.BotVy_RoofLive;
            _columnModel.Loads.TopVy_RoofLive = calcResult.TopVy_RoofLive;
            _columnModel.Loads.P_Snow = calcResult.P_Snow;
            _columnModel.Loads.BotMx_Snow = calcResult.botMx_Snow;
            _columnModel.Loads.TopMx_Snow = calcResult.topMx_Snow;
            _columnModel.Loads.BotMy_Snow = calcResult.botMy_Snow;
            _columnModel.Loads.TopMy_Snow = calcResult.topMy_Snow;
            _columnModel.Loads.BotVx_Snow = calcResult.BotVx_Snow;        // Shear
            _columnModel.Loads.TopVx_Snow = calcResult.TopVx_Snow;
            _columnModel.Loads.BotVy_Snow = calcResult.BotVy_Snow;
            _columnModel.Loads.TopVy_Snow = calcResult.TopVy_Snow;
            // The wind and seismic scalars assigned here are also read back in the else branch
            // below to fill slot 0 of the import arrays, so they must be set before that branch
            // runs.
            _columnModel.Loads.P_Wind = calcResult.P_Wind;
            _columnModel.Loads.BotMx_Wind = calcResult.botMx_Wind;
            _columnModel.Loads.TopMx_Wind = calcResult.topMx_Wind;
            _columnModel.Loads.BotMy_Wind = calcResult.botMy_Wind;
            _columnModel.Loads.TopMy_Wind = calcResult.topMy_Wind;
            _columnModel.Loads.P_Seismic = calcResult.P_Seismic;
            _columnModel.Loads.BotMx_Seismic = calcResult.botMx_Seismic;
            _columnModel.Loads.TopMx_Seismic = calcResult.topMx_Seismic;
            _columnModel.Loads.BotMy_Seismic = calcResult.botMy_Seismic;
            _columnModel.Loads.TopMy_Seismic = calcResult.topMy_Seismic;
            // The factored set has one axial value, but each moment is split into gravity and
            // lateral parts at bottom and top, with shears at both ends.
            _columnModel.Loads.P_Factored = calcResult.P_Factored;
            _columnModel.Loads.BotMx_Gravity_Factored = calcResult.botMx_Gravity_Factored;
            _columnModel.Loads.TopMx_Gravity_Factored = calcResult.topMx_Gravity_Factored;
            _columnModel.Loads.BotMx_Lateral_Factored = calcResult.botMx_Lateral_Factored;
            _columnModel.Loads.TopMx_Lateral_Factored = calcResult.topMx_Lateral_Factored;
            _columnModel.Loads.BotVx_Factored = calcResult.BotVx_Factored;
            _columnModel.Loads.TopVx_Factored = calcResult.TopVx_Factored;
            _columnModel.Loads.BotMy_Gravity_Factored = calcResult.botMy_Gravity_Factored;
            _columnModel.Loads.TopMy_Gravity_Factored = calcResult.topMy_Gravity_Factored;
            _columnModel.Loads.BotMy_Lateral_Factored = calcResult.botMy_Lateral_Factored;
            _columnModel.Loads.TopMy_Lateral_Factored = calcResult.topMy_Lateral_Factored;
            _columnModel.Loads.BotVy_Factored = calcResult.BotVy_Factored;
            _columnModel.Loads.TopVy_Factored = calcResult.TopVy_Factored;

            // A non-null importImplemented marks a design that carries imported wind and seismic
            // load arrays.
            if (calcResult.importImplemented != null)
            {
                // The wind arrays are cloned, so the model gets its own arrays and later edits are
                // not shared with calcResult. Each source array must be non-null, or Clone throws.
                _columnModel.Loads.P_WindImport = (double[])calcResult.P_WindImport.Clone();
                _columnModel.Loads.BotMx_WindImport = (double[])calcResult.BotMx_WindImport.Clone();
                _columnModel.Loads.TopMx_WindImport = (double[])calcResult.TopMx_WindImport.Clone();
                _columnModel.Loads.BotMy_WindImport = (double[])calcResult.BotMy_WindImport.Clone();
                _columnModel.Loads.TopMy_WindImport = (double[])calcResult.TopMy_WindImport.Clone();
                _columnModel.Loads.BotVx_WindImport = (double[])calcResult.BotVx_WindImport.Clone();
                _columnModel.Loads.TopVx_WindImport = (double[])calcResult.TopVx_WindImport.Clone();
                _columnModel.Loads.BotVy_WindImport = (double[])calcResult.BotVy_WindImport.Clone();
                _columnModel.Loads.TopVy_WindImport = (double[])calcResult.TopVy_WindImport.Clone();
                // The seismic arrays are copied into the model's existing arrays instead of being
                // replaced. Each model array must be at least as long as its source, or CopyTo
                // throws ArgumentException.
                calcResult.P_SeismicImport.CopyTo(_columnModel.Loads.P_SeismicImport, 0);
                calcResult.BotMx_SeismicImport.CopyTo(_columnModel.Loads.BotMx_SeismicImport, 0);
                calcResult.TopMx_SeismicImport.CopyTo(_columnModel.Loads.TopMx_SeismicImport, 0);
                calcResult.BotMy_SeismicImport.CopyTo(_columnModel.Loads.BotMy_SeismicImport, 0);
                calcResult.TopMy_SeismicImport.CopyTo(_columnModel.Loads.TopMy_SeismicImport, 0);
                calcResult.BotVx_SeismicImport.CopyTo(_columnModel.Loads.BotVx_SeismicImport, 0);
                calcResult.TopVx_SeismicImport.CopyTo(_columnModel.Loads.TopVx_SeismicImport, 0);
                calcResult.BotVy_SeismicImport.CopyTo(_columnModel.Loads.BotVy_SeismicImport, 0);
                calcResult.TopVy_SeismicImport.CopyTo(_columnModel.Loads.TopVy_SeismicImport, 0);
            }
            else
            {
                // Without imported data, slot 0 holds the single wind and seismic case built from
                // the scalar loads. Only slot 0 is set and the other slots keep their values.
                _columnModel.Loads.P_WindImport[0] = _columnModel.Loads.P_Wind;
                _columnModel.Loads.BotMx_WindImport[0] =  _columnModel.Loads.BotMx_Wind;
                _columnModel.Loads.TopMx_WindImport[0] = _columnModel.Loads.TopMx_Wind;
                _columnModel.Loads.BotMy_WindImport[0] = _columnModel.Loads.BotMy_Wind;
                _columnModel.Loads.TopMy_WindImport[0] = _columnModel.Loads.TopMy_Wind;
                // The scalar wind and seismic loads have no shear terms, so the imported shears in
                // slot 0 are set to zero.
                _columnModel.Loads.BotVx_WindImport[0] = 0.00;
                _columnModel.Loads.TopVx_WindImport[0] =  0.00;
                _columnModel.Loads.BotVy_WindImport[0] =  0.00;
                _columnModel.Loads.TopVy_WindImport[0] =  0.00;
                // Seismic slot 0 is filled from the model scalars set above, the same way as wind.
                _columnModel.Loads.P_SeismicImport[0] = _columnModel.Loads.P_Seismic;
                _columnModel.Loads.BotMx_SeismicImport[0] = _columnModel.Loads.BotMx_Seismic;
                _columnModel.Loads.TopMx_SeismicImport[0] = _columnModel.Loads.TopMx_Seismic;
                _columnModel.Loads.BotMy_SeismicImport[0] = _columnModel.Loads.BotMy_Seismic;
                _columnModel.Loads.TopMy_SeismicImport[0] = _columnModel.Loads.TopMy_Seismic;
                _columnModel.Loads.BotVx_SeismicImport[0] = 0.00;
                _columnModel.Loads.TopVx_SeismicImport[0] = 0.00;
                _columnModel.Loads.BotVy_SeismicImport[0] = 0.00;
                _columnModel.Loads.TopVy_SeismicImport[0] = 0.00;
            }

            // Graph Variables
            _columnModel.GraphVariables.ShowNominal = calcResult.showNominal;
            _columnModel.GraphVariables.ShowRegions = calcResult.showRegions;
            _columnModel.GraphVariables.ShowLoads = calcResult.showLoads;

            // A design saved without a concrete code falls back to ACI 318-14.
            if (calcResult.concreteCode == null)
            {
                _columnModel.CriteriaVariables.ConcreteCode = "ACI 318-14";
            }
            else
            {
                _columnModel.CriteriaVariables.ConcreteCode = calcResult.concreteCode;
            }

            // Both a missing code and "ASCE 7-10" map to the combined "ASCE 7-10/16" label. Any
            // other value is kept as saved.
            if (calcResult.combinationsCode == null || calcResult.combinationsCode == "ASCE 7-10")
            {
                // For example, a saved null or "ASCE 7-10" both load as "ASCE 7-10/16".
                _columnModel.CriteriaVariables.CombinationsCode = "ASCE 7-10/16";
            }
            else
            {
                _columnModel.CriteriaVariables.CombinationsCode = calcResult.combinationsCode;
            }
            // F1 is copied whichever combinations code was chosen above.
            _columnModel.CombinationsVariables.F1 = calcResult.f1;

            // Only the factored table is tested for null. The service table follows the same
            // branch and is not checked on its own.
            if (calcResult.factoredFactors_UserDefined == null)
            {
                // Combination factors
                for (int i = 0; i < 12; i++)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        // Both tables are cleared in the same pass, so they always reset together.
                        _columnModel.CombinationsVariables.ServiceFactors_UserDefined[i, j] = 0.0;
                        _columnModel.CombinationsVariables.FactoredFactors_UserDefined[i, j] = 0.0;
                    }
                }
            }
            else
            {
                // These tables are assigned by reference, so the model and calcResult share the
                // same arrays after loading.
                _columnModel.CombinationsVariables.ServiceFactors_UserDefined = calcResult.serviceFactors_UserDefined;
                _columnModel.CombinationsVariables.FactoredFactors_UserDefined = calcResult.factoredFactors_UserDefined;
            }

            // 2nd Order Magnifiers
            _columnModel.Amplified_ns.Transverse_X = calcResult.transverse_X;
            _columnModel.Amplified_ns.Transverse_Y = calcResult.transverse_Y;
            // These are the sway-magnifier inputs, kept separately for the wind and seismic cases
            // in each direction.
            _columnModel.Amplified_s.SigmaP_Dead = calcResult.sigmaP_Dead;
            _columnModel.Amplified_s.SigmaP_Live = calcResult.sigmaP_Live;
            _columnModel.Amplified_s.SigmaP_RoofLive = calcResult.sigmaP_RoofLive;
            _columnModel.Amplified_s.SigmaP_Snow = calcResult.sigmaP_Snow;
            _columnModel.Amplified_s.Vsy_Wind = calcResult.Vsy_Wind;
            _columnModel.Amplified_s.Vsy_Seismic = calcResult.Vsy_Seismic;
            _columnModel.Amplified_s.DeltaY_Wind = calcResult.deltaY_Wind;
            _columnModel.Amplified_s.DeltaY_Seismic = calcResult.deltaY_Seismic;
            _columnModel.Amplified_s.Vsx_Wind = calcResult.Vsx_Wind;
            _columnModel.Amplified_s.Vsx_Seismic = calcResult.Vsx_Seismic;
            _columnModel.Amplified_s.DeltaX_Wind = calcResult.deltaX_Wind;
            _columnModel.Amplified_s.DeltaX_Seismic = calcResult.deltaX_Seismic;

            // UsePuPc is copied as stored. Nothing here checks it against MagnifierMethod.
            _columnModel.Amplified_s.UsePuPc = calcResult.usePuPc;
            // The single-magnifier values go into Amplified_ns_single and Amplified_s_single,
            // separate from the per-case magnifier objects set above.
            _columnModel.Amplified_ns_single.PuPcxRatio = calcResult.PuPcRatio;
            // SigmaPcx, SigmaPcy and MagnifierMethod go to Amplified_s, not to the single objects,
            // even though they sit among the single-magnifier lines.
            _columnModel.Amplified_s.SigmaPcx = calcResult.sigmaPcx;
            _columnModel.Amplified_s.SigmaPcy = calcResult.sigmaPcy;
            _columnModel.Amplified_s.MagnifierMethod = calcResult.magnifierMethod;
            _columnModel.Amplified_ns_single.B_dns = calcResult.B_dns;
            // The source field sigma_PuPc has no X suffix but fills Sigma_PuPcX, much as PuPcRatio
            // fills PuPcxRatio above.
            _columnModel.Amplified_s_single.Sigma_PuPcX = calcResult.sigma_PuPc;
            _columnModel.Amplified_s_single.Sigma_Pu = calcResult.sigma_Pu;
            _columnModel.Amplified_s_single.Vus_Y = calcResult.Vus_Y;
            _columnModel.Amplified_s_single.Delta_Y = calcResult.delta_Y;
            _columnModel.Amplified_s_single.Vus_X = calcResult.Vus_X;
            _columnModel.Amplified_s_single.Delta_X = calcResult.delta_X;

            // The unit system is copied as stored, and the numbers above are assumed to already be
            // in that system.
            _columnModel.UnitsVariables.Units = calcResult.units;

            // Design Notes
            _columnModel.GlobalVariables.Notes = calcResult.notes;

            // Input Info
            _columnModel.GlobalVariables.Project = calcResult.project;
            _columnModel.GlobalVariables.Engineer = calcResult.engineer;
            _columnModel.GlobalVariables.Description = calcResult.description;
            _columnModel.GlobalVariables.CalcName = calcResult.calcName;

            // Input Info
            _columnModel.GlobalVariables.Logo = calcResult.logo;
            _columnModel.GlobalVariables.IncludeLogo = calcResult.includeLogo;
            _columnModel.GlobalVariables.IncludeCompanyName = calcResult.includeCompanyName;
            _columnModel.GlobalVariables.CompanyName = calcResult.companyName;

            // Key & Demo
            _columnModel.GlobalVariables.Key = calcResult.key;
            _columnModel.GlobalVariables.Demo = calcResult.demo;

            // Address & City
            _columnModel.GlobalVariables.Address = calcResult.address;
            _columnModel.GlobalVariables.City = calcResult.city;

            // WideScreen
            _columnModel.GlobalVariables.WideScreen = calcResult.wideScreen;

            // First time opening this app
            _columnModel.GlobalVariables.First = calcResult.first;

            // Global units
            _columnModel.GlobalVariables.UnitsGlobal = calcResult.unitsGlobal;

            // Version
            _columnModel.GlobalVariables.Version = calcResult.version;
        }

        /// <summary>
        /// Writes the plain-text format with one value per line. OpenFile reads it back purely by
        /// position, so the write order here and the read order there must stay identical. Values
        /// not written here, such as density, shears, imported arrays, magnifiers and combination
        /// factors, are not kept in this format.
        /// </summary>
        private void SaveFile()
        {
            // FileMode.Create truncates an existing file. A write that fails partway leaves a
            // shortened file behind.
            var fs = new FileStream(filename, FileMode.Create);
            // StreamWriter writes UTF-8 by default, and the StreamReader in OpenFile reads UTF-8
            // by default, so non-ASCII text round-trips.
            var writer = new StreamWriter(fs);

            // Only IOException is handled here. Any other exception goes to the caller.
            try
            {
                // Numbers are written with the current culture's formatting, which matches the
                // CurrentCulture parsing in OpenFile. A file saved under one decimal separator may
                // not parse under another.
                writer.WriteLine(_columnModel.Geometry.ColType);
                writer.WriteLine(_columnModel.Geometry.Diameter);
                writer.WriteLine(_columnModel.Geometry.Width);
                writer.WriteLine(_columnModel.Geometry.TotalHeight);
                // The counts are integers and are written as plain digits, which Convert.ToInt32
                // in OpenFile accepts.
                writer.WriteLine(_columnModel.Geometry.LongBarCountCirc);
                writer.WriteLine(_columnModel.Geometry.LongBarCountTop);
                writer.WriteLine(_columnModel.Geometry.LongBarCountRight);
                // The four bar size values go in the order LongBarSizeCirc, LongBarSizeRect,
                // TransvBarSizeCirc, TiesSizeRect. This differs from ReadInput, but OpenFile reads
                // them back in exactly this order.
                writer.WriteLine(_columnModel.Geometry.LongBarSizeCirc);
                writer.WriteLine(_columnModel.Geometry.LongBarSizeRect);
                writer.WriteLine(_columnModel.Geometry.TransvBarSizeCirc);
                writer.WriteLine(_columnModel.Geometry.TiesSizeRect);
                writer.WriteLine(_columnModel.Geometry.TransvType);
                writer.WriteLine(_columnModel.Geometry.ClearCoverCirc);
                writer.WriteLine(_columnModel.Geometry.ClearCoverRect);
                writer.WriteLine(_columnModel.Geometry.Length);
                writer.WriteLine(_columnModel.Geometry.Kx);
                writer.WriteLine(_columnModel.Geometry.Ky);
                writer.WriteLine(_columnModel.Geometry.Sway_X);
                writer.WriteLine(_columnModel.Materials.Fc);
                writer.WriteLine(_columnModel.Materials.Fy);
                writer.WriteLine(_columnModel.Materials.ConcreteStrainLimit);
                writer.WriteLine(_columnModel.Loads.SecondOrder);
                writer.WriteLine(_columnModel.Loads.PreCombined);
                // Each service case takes five values: P, then BotMx, TopMx, BotMy, TopMy. Six
                // cases give 30 values, from the 24th value to the 53rd.
                writer.WriteLine(_columnModel.Loads.P_Dead);
                writer.WriteLine(_columnModel.Loads.BotMx_Dead);
                writer.WriteLine(_columnModel.Loads.TopMx_Dead);
                writer.WriteLine(_columnModel.Loads.BotMy_Dead);
                writer.WriteLine(_columnModel.Loads.TopMy_Dead);
                writer.WriteLine(_columnModel.Loads.P_Live);
                writer.WriteLine(_columnModel.Loads.BotMx_Live);
                writer.WriteLine(_columnModel.Loads.TopMx_Live);
                writer.WriteLine(_columnModel.Loads.BotMy_Live);
                writer.WriteLine(_columnModel.Loads.TopMy_Live);
                writer.WriteLine(_columnModel.Loads.P_RoofLive);
                writer.WriteLine(_columnModel.Loads.BotMx_RoofLive);
                writer.WriteLine(_columnModel.Loads.TopMx_RoofLive);
                writer.WriteLine(_columnModel.Loads.BotMy_RoofLive);
                writer.WriteLine(_columnModel.Loads.TopMy_RoofLive);
                writer.WriteLine(_columnModel.Loads.P_Snow);
                writer.WriteLine(_columnModel.Loads.BotMx_Snow);
                writer.WriteLine(_columnModel.Loads.TopMx_Snow);
                writer.WriteLine(_columnModel.Loads.BotMy_Snow);
                writer.WriteLine(_columnModel.Loads.TopMy_Snow);
                writer.WriteLine(_columnModel.Loads.P_Wind);
                writer.WriteLine(_columnModel.Loads.BotMx_Wind);
                writer.WriteLine(_columnModel.Loads.TopMx_Wind);
                writer.WriteLine(_columnModel.Loads.BotMy_Wind);
                writer.WriteLine(_columnModel.Loads.TopMy_Wind);
                writer.WriteLine(_columnModel.Loads.P_Seismic);
                writer.WriteLine(_columnModel.Loads.BotMx_Seismic);
                writer.WriteLine(_columnModel.Loads.TopMx_Seismic);
                writer.WriteLine(_columnModel.Loads.BotMy_Seismic);
                writer.WriteLine(_columnModel.Loads.TopMy_Seismic);
                // P_Factored is the 54th value and starts the nine factored values. In all, 66
                // values are written: 18 geometry, 3 material, 2 text options, 30 service loads, 9
                // factored loads, the units and 3 text fields.
                writer.WriteLine(_columnModel.Loads.P_Factored);
                writer.WriteLine(_columnModel.Loads.BotMx_Gravity_Factored);
                writer.WriteLine(_columnModel.Loads.TopMx_Gravity_Factored);
                writer.WriteLine(_columnModel.Loads.BotMx_Lateral_Factored);
                writer.WriteLine(_columnModel.Loads.TopMx_Lateral_Factored);
                writer.WriteLine(_columnModel.Loads.BotMy_Gravity_Factored);
                writer.WriteLine(_columnModel.Loads.TopMy_Gravity_Factored);
                writer.WriteLine(_columnModel.Loads.BotMy_Lateral_Factored);
                writer.WriteLine(_columnModel.Loads.TopMy_Lateral_Factored);
                // The units go after the numbers, and OpenFile converts nothing when it reads them
                // back. Numbers are stored in whatever system they were entered in.
                writer.WriteLine(_columnModel.UnitsVariables.Units);
                // Description is the final value. If it holds a line break, OpenFile reads only
                // its first part and ignores the rest.
                writer.WriteLine(_columnModel.GlobalVariables.Project);
                writer.WriteLine(_columnModel.GlobalVariables.Engineer);
                writer.WriteLine(_columnModel.GlobalVariables.Description);

                // The writer is closed only on success. Closing it also flushes and closes the
                // underlying FileStream.
                writer.Close();
            }
            catch (IOException err)
            {
                MessageBox.Show(err.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reads the plain-text format positionally, one value per line, in the order SaveFile
        /// writes. A short file makes ReadLine return null. The numeric parse then throws
        /// ArgumentNullException, which the IOException handler does not catch. Non-numeric text
        /// throws FormatException.
        /// </summary>
        private void OpenFile()
        {
            // This constructor sits outside the try. A missing file raises FileNotFoundException
            // here, before the catch below can see it.
            var fs = new FileStream(filename, FileMode.Open);
            // StreamReader detects the encoding from a byte order mark and otherwise reads UTF-8.
            var reader = new StreamReader(fs);

            try
            {
                // The model is updated field by field. A failure midway leaves the earlier fields
                // already replaced and the later ones unchanged.
                _columnModel.Geometry.ColType = reader.ReadLine();
                // For example, a file saved under a comma-decimal culture holds "0,5". Read back
                // under a period-decimal culture, double.Parse treats the comma as a group
                // separator and returns 5, not 0.5.
                _columnModel.Geometry.Diameter = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Geometry.Width = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Geometry.TotalHeight = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                // The bar counts must be whole numbers. A value such as "8.0" throws
                // FormatException rather than being rounded.
                _columnModel.Geometry.LongBarCountCirc = Convert.ToInt32(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Geometry.LongBarCountTop = Convert.ToInt32(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Geometry.LongBarCountRight = Convert.ToInt32(reader.ReadLine(), CultureInfo.CurrentCulture);
                // The bar size strings are read back in the same order SaveFile wrote them, not in
                // ReadInput's order.
                _columnModel.Geometry.LongBarSizeCirc = reader.ReadLine();
                _columnModel.Geometry.LongBarSizeRect = reader.ReadLine();
                _columnModel.Geometry.TransvBarSizeCirc = reader.ReadLine();
                _columnModel.Geometry.TiesSizeRect = reader.ReadLine();
                _columnModel.Geometry.TransvType = reader.ReadLine();
                _columnModel.Geometry.ClearCoverCirc = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Geometry.ClearCoverRect = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Geometry.Length = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Geometry.Kx = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Geometry.Ky = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                // Sway_X is kept as the raw line text, with no parsing.
                _columnModel.Geometry.Sway_X = reader.ReadLine();
                _columnModel.Materials.Fc = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Materials.Fy = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Materials.ConcreteStrainLimit = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                // SecondOrder and PreCombined are also read back as raw text.
                _columnModel.Loads.SecondOrder = reader.ReadLine();
                _columnModel.Loads.PreCombined = reader.ReadLine();
                // P_Dead is the 24th value. The following 29 loads are read in blocks of five per
                // case, mirroring SaveFile.
                _columnModel.Loads.P_Dead = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.BotMx_Dead = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.TopMx_Dead = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.BotMy_Dead = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.TopMy_Dead = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.P_Live = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.BotMx_Live = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.TopMx_Live = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.BotMy_Live = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.TopMy_Live = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.P_RoofLive = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.BotMx_RoofLive = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.TopMx_RoofLive = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.BotMy_RoofLive = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.TopMy_RoofLive = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.P_Snow = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.BotMx_Snow = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.TopMx_Snow = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.BotMy_Snow = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.TopMy_Snow = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.P_Wind = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.BotMx_Wind = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.TopMx_Wind = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.BotMy_Wind = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.TopMy_Wind = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.P_Seismic = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.BotMx_Seismic = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.TopMx_Seismic = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.BotMy_Seismic = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.TopMy_Seismic = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                // There is no culture argument here, so double.Parse uses the current culture and
                // reads this value the same way as its neighbours.
                _columnModel.Loads.P_Factored = double.Parse(reader.ReadLine());
                _columnModel.Loads.BotMx_Gravity_Factored = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.TopMx_Gravity_Factored = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.BotMx_Lateral_Factored = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.TopMx_Lateral_Factored = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.BotMy_Gravity_Factored = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.TopMy_Gravity_Factored = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.BotMy_Lateral_Factored = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                _columnModel.Loads.TopMy_Lateral_Factored = double.Parse(reader.ReadLine(), CultureInfo.CurrentCulture);
                // Units is assigned after all the numbers, and the loaded values are not converted
                // to it.
                _columnModel.UnitsVariables.Units = reader.ReadLine();
                _columnModel.GlobalVariables.Project = reader.ReadLine();
                _columnModel.GlobalVariables.Engineer = reader.ReadLine();
                // Only 66 values are read. Anything after Description in the file is ignored.
                _columnModel.GlobalVariables.Description = reader.ReadLine();

                // The reader is closed before recalculating, so the file is released even if the
                // calculation or screen refresh throws.
                reader.Close();

                // Results are recalculated from the loaded values before the screens refresh, so
                // the output screens never show results from the previous design.
                _calculationService.Calcs(_columnModel, textBox_rotationAngle, groupBox_SecondOrder, button_SecondOrder);
                // Input controls are refreshed before the two output screens, so the outputs
                // follow the same loaded model.
                UpdateInput();
                UpdateOutput();
                UpdateOutput2();
            }
            catch (IOException err)
            {
                // Only IOException from inside the try reaches this message. By then the model may
                // already hold some of the file's values.
                MessageBox.Show(err.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The title starts with the calculation name. An empty name leaves the title beginning
        /// with the separator.
        /// </summary>
        private void SetFormTitle()
        {
            // The caption is rebuilt only when this method runs. After ReadInput or OpenFile
            // replaces CalcName, the title changes only once this is called again.
            Text = _columnModel.GlobalVariables.CalcName + " - ALNORIO - Concrete Column Design";
        }
    }
}
