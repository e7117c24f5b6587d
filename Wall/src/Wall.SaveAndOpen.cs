/*
 * Moves the wall design inputs between the in-memory _wallModel, the calcResult object and text
 * files on disk. SaveInput and ReadInput copy field by field in opposite directions between
 * _wallModel and calcResult, and ReadInput fills defaults wherever a stored value is null or zero.
 * SaveFile and OpenFile write and read a fixed 28-line plain-text subset of the model at the path
 * held in the shared filename field, so the two must list their fields in the same order. SaveUndo
 * uses SaveFile together with the fileredo and fileundo paths to keep one step of history and
 * switches the undo and redo controls. The remaining helpers set the window title and move text
 * between the focused control and the clipboard.
 */
using Analysis;
using Block;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Wall;
using WallManager.Models;

namespace Wall
{
    public partial class Wall : Form
    {
        #region Methods

        /// <summary>
        /// Copies every input group of _wallModel (geometry, openings, materials, loads, graph
        /// flags, criteria, combinations, amplified values, units and some global fields) into
        /// calcResult. ReadInput performs the reverse copy, so a field added here usually needs a
        /// matching line there.
        /// </summary>
        private void SaveInput()
        {
            // Geometry values, including the masonry block and bar fields that ReadInput replaces
            // with defaults when they are null or zero.
            calcResult.wallThickness = _wallModel.Geometry.WallThickness;
            calcResult.curtains = _wallModel.Geometry.Curtains;
            calcResult.vertBarSize = _wallModel.Geometry.VertBarSize;
            calcResult.horBarSize = _wallModel.Geometry.HorBarSize;
            calcResult.vertBarSpacing = _wallModel.Geometry.VertBarSpacing;
            calcResult.horBarSpacing = _wallModel.Geometry.HorBarSpacing;
            calcResult.clearCover = _wallModel.Geometry.ClearCover;
            calcResult.wallHeight = _wallModel.Geometry.WallHeight;
            calcResult.kx = _wallModel.Geometry.Kx;
            calcResult.parapetHeight = _wallModel.Geometry.ParapetHeight;
            calcResult.twoStory = _wallModel.Geometry.TwoStory;
            calcResult.firstStoryHeight = _wallModel.Geometry.FirstStoryHeight;
            calcResult.secondStoryHeight = _wallModel.Geometry.SecondStoryHeight;
            calcResult.blockSize = _wallModel.Geometry.BlockSize;
            calcResult.solidGrouted = _wallModel.Geometry.SolidGrouted;
            calcResult.vertBarSize_Masonry = _wallModel.Geometry.VertBarSize_Masonry;
            calcResult.vertBarSpacing_Masonry = _wallModel.Geometry.VertBarSpacing_Masonry;

            // The opening outlines are reassigned, not copied, so calcResult and _wallModel hold
            // the same list objects afterwards and an edit to a polygon through either one is seen
            // by both.
            calcResult.Polygons = _wallModel.Openings.Polygons;
            calcResult.Jambs = _wallModel.Openings.Jambs;
            calcResult.Lintels = _wallModel.Openings.Lintels;
            calcResult.storyOpenings = _wallModel.Openings.StoryOpenings;
            // The per-opening arrays are cloned, so later element edits in _wallModel do not
            // change the arrays held by calcResult. Each Clone requires the source array to be
            // non-null.
            calcResult.OpeningType = (int[])_wallModel.Openings.OpeningType.Clone();
            calcResult.LintelThick = (int[])_wallModel.Openings.LintelThick.Clone();
            calcResult.LintelHeight = (int[])_wallModel.Openings.LintelHeight.Clone();
            calcResult.lintelBarCount = (int[])_wallModel.Openings.LintelBarCount.Clone();
            calcResult.lintelBarSize = (string[])_wallModel.Openings.LintelBarSize.Clone();
            calcResult.JambThick = (int[])_wallModel.Openings.JambThick.Clone();
            calcResult.JambWidth = (int[])_wallModel.Openings.JambWidth.Clone();
            calcResult.jambCells = (int[])_wallModel.Openings.JambCells.Clone();
            calcResult.jambMaterial = (string[])_wallModel.Openings.JambMaterial.Clone();
            calcResult.jambBarCount = (int[])_wallModel.Openings.JambBarCount.Clone();
            calcResult.jambBarSize = (string[])_wallModel.Openings.JambBarSize.Clone();


            // Concrete properties followed by the masonry properties; ReadInput treats a null
            // wallMaterial as a signal to default all five masonry fields together.
            calcResult.fc = _wallModel.Materials.Fc;
            calcResult.fy = _wallModel.Materials.Fy;
            calcResult.concStrainMax = _wallModel.Materials.ConcreteStrainLimit;
            calcResult.concDistribution = _wallModel.Materials.ConcDistribution;
            calcResult.steelDistribution = _wallModel.Materials.SteelDistribution;
            calcResult.concreteDensity = _wallModel.Materials.ConcreteDensity;

            calcResult.wallMaterial = _wallModel.Materials.WallMaterial;
            calcResult.fm = _wallModel.Materials.Fm;
            calcResult.masonryStrainLimit = _wallModel.Materials.MasonryStrainLimit;
            calcResult.blockType = _wallModel.Materials.BlockType;
            calcResult.mortarType = _wallModel.Materials.MortarType;

            // Roof-level loads: the calcResult names drop the _Roof suffix (P_Dead is read from
            // P_Dead_Roof), and the wall and parapet wind pressures are stored as w_WindWall and
            // w_WindParapet.
            calcResult.P_Dead = _wallModel.Loads.P_Dead_Roof;
            calcResult.w_Dead = _wallModel.Loads.W_Dead_Roof;
            calcResult.P_Live = _wallModel.Loads.P_Live_Roof;
            calcResult.w_Live = _wallModel.Loads.W_Live_Roof;
            calcResult.P_RoofLive = _wallModel.Loads.P_RoofLive_Roof;
            calcResult.w_RoofLive = _wallModel.Loads.W_RoofLive_Roof;
            calcResult.P_Snow = _wallModel.Loads.P_Snow_Roof;
            calcResult.w_Snow = _wallModel.Loads.W_Snow_Roof;
            calcResult.P_Wind = _wallModel.Loads.P_Wind_Roof;
            calcResult.w_WindWall = _wallModel.Loads.Pressure_Wind_Wall;
            calcResult.w_WindParapet = _wallModel.Loads.Pressure_Wind_Parapet;
            calcResult.loadSpacing = _wallModel.Loads.LoadSpacing;
            calcResult.uniformEcc = _wallModel.Loads.UniformEcc;
            calcResult.concentratedEcc = _wallModel.Loads.ConcentratedEcc;

            // Second-story and lateral loads are copied one-to-one under the same names apart from
            // the first-letter case.
            calcResult.P_Dead_Second = _wallModel.Loads.P_Dead_Second;
            calcResult.w_Dead_Second = _wallModel.Loads.W_Dead_Second;
            calcResult.P_Live_Second = _wallModel.Loads.P_Live_Second;
            calcResult.w_Live_Second = _wallModel.Loads.W_Live_Second;
            calcResult.P_RoofLive_Second = _wallModel.Loads.P_RoofLive_Second;
            calcResult.w_RoofLive_Second = _wallModel.Loads.W_RoofLive_Second;
            calcResult.P_Snow_Second = _wallModel.Loads.P_Snow_Second;
            calcResult.w_Snow_Second = _wallModel.Loads.W_Snow_Second;
            calcResult.P_Wind_Second = _wallModel.Loads.P_Wind_Second;
            calcResult.w_Wind_Second = _wallModel.Loads.W_Wind_Second;
            calcResult.w_Seismic_Second = _wallModel.Loads.W_Seismic_Second;
            calcResult.P_Seismic_Second = _wallModel.Loads.P_Seismic_Second;
            calcResult.w_Wind_Roof = _wallModel.Loads.W_Wind_Roof;
            calcResult.w_Seismic_Roof = _wallModel.Loads.W_Seismic_Roof;
            calcResult.P_Seismic_Roof = _wallModel.Loads.P_Seismic_Roof;
            calcResult.pressure_Wind_H1 = _wallModel.Loads.Pressure_Wind_H1;
            calcResult.pressure_Wind_H2 = _wallModel.Loads.Pressure_Wind_H2;
            calcResult.pressure_Seismic_Wall = _wallModel.Loads.Pressure_Seismic_Wall;
            calcResult.pressure_Seismic_Parapet = _wallModel.Loads.Pressure_Seismic_Parapet;
            calcResult.Sds = _wallModel.Loads.Sds;

            calcResult.showNominal = _wallModel.GraphVariables.ShowNominal;
            calcResult.showRegions = _wallModel.GraphVariables.ShowRegions;
            calcResult.showLoads = _wallModel.GraphVariables.ShowLoads;

            calcResult.concreteCode = _wallModel.CriteriaVariables.ConcreteCode;
            calcResult.masonryCode = _wallModel.CriteriaVariables.MasonryCode;
            calcResult.combinationsCode = _wallModel.CriteriaVariables.CombinationsCode;

            // The two user-defined factor matrices are assigned by reference, so calcResult and
            // _wallModel share the same arrays after this call.
            calcResult.f1 = _wallModel.CombinationsVariables.F1;
            calcResult.serviceFactors_UserDefined = _wallModel.CombinationsVariables.ServiceFactors_UserDefined;
            calcResult.factoredFactors_UserDefined = _wallModel.CombinationsVariables.FactoredFactors_UserDefined;

            calcResult.transverseLoad = _wallModel.AmplifiedVariables.TransverseLoad;

            // The amplified-moment arrays are also shared by reference rather than cloned;
            // ReadInput checks Mcx_Second for null to decide whether the second-story set exists.
            calcResult.Pu = _wallModel.AmplifiedVariables.Pu;
            calcResult.M1x = _wallModel.AmplifiedVariables.M1x;
            calcResult.M2x = _wallModel.AmplifiedVariables.M2x;
            calcResult.m1m2x = _wallModel.AmplifiedVariables.M1m2x;
            calcResult.EI = _wallModel.AmplifiedVariables.EI;
            calcResult.Pc = _wallModel.AmplifiedVariables.Pc;
            calcResult.Cmx = _wallModel.AmplifiedVariables.Cmx;
            calcResult.delta_nsx = _wallModel.AmplifiedVariables.Delta_nsx;
            calcResult.Mcx = _wallModel.AmplifiedVariables.Mcx;
            calcResult.m1m2xMax = _wallModel.AmplifiedVariables.M1m2xMax;

            calcResult.Pu_Second = _wallModel.AmplifiedVariables.Pu_Second;
            calcResult.M1x_Second = _wallModel.AmplifiedVariables.M1x_Second;
            calcResult.M2x_Second = _wallModel.AmplifiedVariables.M2x_Second;
            calcResult.m1m2x_Second = _wallModel.AmplifiedVariables.M1m2x_Second;
            calcResult.EI_Second = _wallModel.AmplifiedVariables.EI_Second;
            calcResult.Pc_Second = _wallModel.AmplifiedVariables.Pc_Second;
            calcResult.Cmx_Second = _wallModel.AmplifiedVariables.Cmx_Second;
            calcResult.delta_nsx_Second = _wallModel.AmplifiedVariables.Delta_nsx_Second;
            calcResult.Mcx_Second = _wallModel.AmplifiedVariables.Mcx_Second;

            // Only notes, units, engineer, description and first are taken from the global and
            // units groups; project, calcName, logo and the other global fields that ReadInput
            // reads are not written here, so calcResult keeps whatever values it already held for
            // them.
            calcResult.notes = _wallModel.GlobalVariables.Notes;
            calcResult.units = _wallModel.UnitsVariables.Units;

            calcResult.engineer = _wallModel.GlobalVariables.Engineer;
            calcResult.description = _wallModel.GlobalVariables.Description;
            calcResult.first = _wallModel.GlobalVariables.First;
            calcResult.units = _wallModel.UnitsVariables.Units;
        }

        /// <summary>
        /// Loads calcResult back into _wallModel. Where calcResult lacks a group (a null reference
        /// or a zero number), it writes a fixed default instead, so a result object that never set
        /// the masonry, openings, second-story or combination fields still produces a usable model.
        /// </summary>
        private void ReadInput()
        {
            _wallModel.Geometry.WallThickness = calcResult.wallThickness;
            _wallModel.Geometry.Curtains = calcResult.curtains;
            _wallModel.Geometry.VertBarSize = calcResult.vertBarSize;
            _wallModel.Geometry.HorBarSize = calcResult.horBarSize;
            _wallModel.Geometry.VertBarSpacing = calcResult.vertBarSpacing;
            _wallModel.Geometry.HorBarSpacing = calcResult.horBarSpacing;
            _wallModel.Geometry.ClearCover = calcResult.clearCover;
            _wallModel.Geometry.WallHeight = calcResult.wallHeight;
            _wallModel.Geometry.Kx = calcResult.kx;
            _wallModel.Geometry.ParapetHeight = calcResult.parapetHeight;
            _wallModel.Geometry.TwoStory = calcResult.twoStory;
            _wallModel.Geometry.FirstStoryHeight = calcResult.firstStoryHeight;
            _wallModel.Geometry.SecondStoryHeight = calcResult.secondStoryHeight;

            //these are for masonry. If they are blank, then they are from RC design and only need default values
            if (calcResult.blockSize == null)
            {
                // A null block size becomes the default 10-inch block, written as the string 10
                // followed by an inch mark.
                _wallModel.Geometry.BlockSize = "10\"";
            }
            else
            {
                _wallModel.Geometry.BlockSize = calcResult.blockSize;
            }
            if (calcResult.solidGrouted == null)
            {
                _wallModel.Geometry.SolidGrouted = "n";
            }
            else
            {
                _wallModel.Geometry.SolidGrouted = calcResult.solidGrouted;
            }
            if (calcResult.vertBarSize_Masonry == null)
            {
                _wallModel.Geometry.VertBarSize_Masonry = "#4";
            }
            else
            {
                _wallModel.Geometry.VertBarSize_Masonry = calcResult.vertBarSize_Masonry;
            }
            // Zero is treated as unset for this spacing, so a stored 0 becomes 16 and any non-zero
            // value passes through unchanged.
            if (calcResult.vertBarSpacing_Masonry == 0)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 16;
            }
            else
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = calcResult.vertBarSpacing_Masonry;
            }

            // Only Polygons is tested: when it is null, all three lists are replaced by new empty
            // lists, and when it is non-null, Jambs and Lintels are taken as they are, even if
            // they are null.
            if (calcResult.Polygons == null)
            {
                _wallModel.Openings.Polygons = new List<List<Point>>();
                _wallModel.Openings.Jambs = new List<List<Point>>();
                _wallModel.Openings.Lintels = new List<List<Point>>();
            }
            else
            {
                _wallModel.Openings.Polygons = calcResult.Polygons;
                _wallModel.Openings.Jambs = calcResult.Jambs;
                _wallModel.Openings.Lintels = calcResult.Lintels;
            }

            // A null storyOpenings marks the whole openings group as missing. The defaults give
            // OpeningType two entries and each lintel and jamb array four entries, so code that
            // indexes these arrays should not assume that the two lengths are equal.
            if (calcResult.storyOpenings == null)
            {
                _wallModel.Openings.StoryOpenings = "First";
                _wallModel.Openings.OpeningType = new[] { 2, 2 };
                _wallModel.Openings.LintelThick = new[] { 8, 8, 8, 8 };
                _wallModel.Openings.LintelHeight = new[] { 16, 16, 16, 16 };
                _wallModel.Openings.LintelBarCount = new[] { 2, 2, 2, 2 };
                _wallModel.Openings.LintelBarSize = new[] { "#4", "#4", "#4", "#4" };
                _wallModel.Openings.JambThick = new[] { 8, 8, 8, 8 };
                _wallModel.Openings.JambWidth = new[] { 16, 16, 16, 16 };
                _wallModel.Openings.JambCells = new[] { 2, 2, 2, 2 };
                _wallModel.Openings.JambMaterial = new[] { "Concrete", "Concrete", "Concrete", "Concrete" };
                _wallModel.Openings.JambBarCount = new[] { 2, 2, 2, 2 };
                _wallModel.Openings.JambBarSize = new[] { "#4", "#4", "#4", "#4" };
            }
            else
            {
                _wallModel.Openings.StoryOpenings = calcResult.storyOpenings;
                // When storyOpenings is present, all eleven arrays must be non-null, because each
                // one is cloned without a check.
                _wallModel.Openings.OpeningType = (int[])calcResult.OpeningType.Clone();
                _wallModel.Openings.LintelThick = (int[])calcResult.LintelThick.Clone();
                _wallModel.Openings.LintelHeight = (int[])calcResult.LintelHeight.Clone();
                _wallModel.Openings.LintelBarCount = (int[])calcResult.lintelBarCount.Clone();
                _wallModel.Openings.LintelBarSize = (string[])calcResult.lintelBarSize.Clone();
                _wallModel.Openings.JambThick = (int[])calcResult.JambThick.Clone();
                _wallModel.Openings.JambWidth = (int[])calcResult.JambWidth.Clone();
                _wallModel.Openings.JambCells = (int[])calcResult.jambCells.Clone();
                _wallModel.Openings.JambMaterial = (string[])calcResult.jambMaterial.Clone();
                _wallModel.Openings.JambBarCount = (int[])calcResult.jambBarCount.Clone();
                _wallModel.Openings.JambBarSize = (string[])calcResult.jambBarSize.Clone();
            }


            _wallModel.Materials.Fc = calcResult.fc;
            _wallModel.Materials.Fy = calcResult.fy;
            _wallModel.Materials.ConcreteStrainLimit = calcResult.concStrainMax;
            _wallModel.Materials.ConcDistribution = calcResult.concDistribution;
            _wallModel.Materials.SteelDistribution = calcResult.steelDistribution;
            // A density of 0 is read as unset and replaced with 150. For example, a stored 145 is
            // kept and a stored 0 becomes 150.
            if (calcResult.concreteDensity != 0)
            {
                _wallModel.Materials.ConcreteDensity = calcResult.concreteDensity;
            }
            else { 
                _wallModel.Materials.ConcreteDensity = 150;
            }
            // The five masonry material fields are restored or defaulted as one block, keyed only
            // on wallMaterial. A null wallMaterial selects Concrete with masonry defaults of 1.5
            // strength, 0.0025 strain limit, Normal block and type S mortar.
            if (calcResult.wallMaterial != null)
            {
            _wallModel.Materials.WallMaterial = calcResult.wallMaterial;
            _wallModel.Materials.Fm = calcResult.fm;
            _wallModel.Materials.MasonryStrainLimit = calcResult.masonryStrainLimit;
            _wallModel.Materials.BlockType = calcResult.blockType;
            _wallModel.Materials.MortarType = calcResult.mortarType;
            }
            else {
                _wallModel.Materials.WallMaterial = "Concrete";
                _wallModel.Materials.Fm = 1.500;
                _wallModel.Materials.MasonryStrainLimit = 0.0025;
                _wallModel.Materials.BlockType = "Normal";
                _wallModel.Materials.MortarType = "S";
            }

            // The roof-load names are mapped back onto the _Roof properties, the mirror of the
            // mapping in SaveInput.
            _wallModel.Loads.P_Dead_Roof = calcResult.P_Dead;
            _wallModel.Loads.W_Dead_Roof = calcResult.w_Dead;
            _wallModel.Loads.P_Live_Roof = calcResult.P_Live;
            _wallModel.Loads.W_Live_Roof = calcResult.w_Live;
            _wallModel.Loads.P_RoofLive_Roof = calcResult.P_RoofLive;
            _wallModel.Loads.W_RoofLive_Roof = calcResult.w_RoofLive;
            _wallModel.Loads.P_Snow_Roof = calcResult.P_Snow;
            _wallModel.Loads.W_Snow_Roof = calcResult.w_Snow;
            _wallModel.Loads.P_Wind_Roof = calcResult.P_Wind;
            _wallModel.Loads.Pressure_Wind_Wall = calcResult.w_WindWall;
            _wallModel.Loads.Pressure_Wind_Parapet = calcResult.w_WindParapet;
            _wallModel.Loads.LoadSpacing = calcResult.loadSpacing;
            _wallModel.Loads.UniformEcc = calcResult.uniformEcc;
            _wallModel.Loads.ConcentratedEcc = calcResult.concentratedEcc;

            _wallModel.Loads.P_Dead_Second = calcResult.P_Dead_Second;
            _wallModel.Loads.W_Dead_Second = calcResult.w_Dead_Second;
            _wallModel.Loads.P_Live_Second = calcResult.P_Live_Second;
            _wallModel.Loads.W_Live_Second = calcResult.w_Live_Second;
            _wallModel.Loads.P_RoofLive_Second = calcResult.P_RoofLive_Second;
            _wallModel.Loads.W_RoofLive_Second = calcResult.w_RoofLive_Second;
            _wallModel.Loads.P_Snow_Second = calcResult.P_Snow_Second;
            _wallModel.Loads.W_Snow_Second = calcResult.w_Snow_Second;
            _wallModel.Loads.P_Wind_Second = calcResult.P_Wind_Second;
            _wallModel.Loads.W_Wind_Second = calcResult.w_Wind_Second;
            _wallModel.Loads.W_Seismic_Second = calcResult.w_Seismic_Second;
            _wallModel.Loads.P_Seismic_Second = calcResult.P_Seismic_Second;
            _wallModel.Loads.W_Wind_Roof = calcResult.w_Wind_Roof;
            _wallModel.Loads.W_Seismic_Roof = calcResult.w_Seismic_Roof;
            _wallModel.Loads.P_Seismic_Roof = calcResult.P_Seismic_Roof;
            _wallModel.Loads.Pressure_Wind_H1 = calcResult.pressure_Wind_H1;
            _wallModel.Loads.Pressure_Wind_H2 = calcResult.pressure_Wind_H2;
            _wallModel.Loads.Pressure_Seismic_Wall = calcResult.pressure_Seismic_Wall;
            _wallModel.Loads.Pressure_Seismic_Parapet = calcResult.pressure_Seismic_Parapet;
            _wallModel.Loads.Sds = calcResult.Sds;

            _wallModel.GraphVariables.ShowNominal = calcResult.showNominal;
            _wallModel.GraphVariables.ShowRegions = calcResult.showRegions;
            _wallModel.GraphVariables.ShowLoads = calcResult.showLoads;

            // A missing concrete code falls back to the default edition string; any stored
            // non-null value is used as it is.
            if (calcResult.concreteCode == null)
            {
                _wallModel.CriteriaVariables.ConcreteCode = "ACI 318-14";
            }
            else
            {
                _wallModel.CriteriaVariables.ConcreteCode = calcResult.concreteCode;
            }
            // MasonryCode has no default and can be left null here.
            _wallModel.CriteriaVariables.MasonryCode = calcResult.masonryCode;
            // Both a null value and the older single-edition label are mapped to the combined
            // label, so the combinations code read back always holds either that combined label or
            // another stored value.
            if (calcResult.combinationsCode == null || calcResult.combinationsCode == "ASCE 7-10")
            {
                _wallModel.CriteriaVariables.CombinationsCode = "ASCE 7-10/16";
            }
            else
            {
                _wallModel.CriteriaVariables.CombinationsCode = calcResult.combinationsCode;
            }

            _wallModel.CombinationsVariables.F1 = calcResult.f1;
            // Only factoredFactors_UserDefined is checked. When it is null, the matrices already
            // in _wallModel are zero-filled in place over a 12 by 6 range, which requires both of
            // them to be allocated at least that large beforehand.
            if (calcResult.factoredFactors_UserDefined == null)
            {
                for (int i = 0; i < 12; i++)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        _wallModel.CombinationsVariables.ServiceFactors_UserDefined[i, j] = 0;
                        _wallModel.CombinationsVariables.FactoredFactors_UserDefined[i, j] = 0;
                    }
                }
            }
            else
            {
                // Otherwise both matrices are taken by reference from calcResult, including the
                // service matrix, which is not itself checked for null.
                _wallModel.CombinationsVariables.ServiceFactors_UserDefined = calcResult.serviceFactors_UserDefined;
                _wallModel.CombinationsVariables.FactoredFactors_UserDefined = calcResult.factoredFactors_UserDefined;
            }

            _wallModel.UnitsVariables.Units = calcResult.units;

            _wallModel.GlobalVariables.Notes = calcResult.notes;
            // Project, calcName and the logo, company, key, demo, address, screen and version
            // fields are read here even though SaveInput does not write them, so they reflect
            // whatever calcResult held.
            _wallModel.GlobalVariables.Project = calcResult.project;
            _wallModel.GlobalVariables.Engineer = calcResult.engineer;
            _wallModel.GlobalVariables.Description = calcResult.description;

            _wallModel.GlobalVariables.CalcName = calcResult.calcName;
            _wallModel.GlobalVariables.Logo = calcResult.logo;
            _wallModel.GlobalVariables.IncludeLogo = calcResult.includeLogo;
            _wallModel.GlobalVariables.IncludeCompanyName = calcResult.includeCompanyName;
            _wallModel.GlobalVariables.CompanyName = calcResult.companyName;
            _wallModel.GlobalVariables.Key = calcResult.key;
            _wallModel.GlobalVariables.Demo = calcResult.demo;
            _wallModel.GlobalVariables.Address = calcResult.address;
            _wallModel.GlobalVariables.City = calcResult.city;
            _wallModel.GlobalVariables.WideScreen = calcResult.wideScreen;
            _wallModel.GlobalVariables.First = calcResult.first;
            _wallModel.GlobalVariables.UnitsGlobal = calcResult.unitsGlobal;
            _wallModel.GlobalVariables.Version = calcResult.version;

            _wallModel.AmplifiedVariables.TransverseLoad = calcResult.transverseLoad;

            _wallModel.AmplifiedVariables.Pu = calcResult.Pu;
            _wallModel.AmplifiedVariables.M1x = calcResult.M1x;
            _wallModel.AmplifiedVariables.M2x = calcResult.M2x;
            _wallModel.AmplifiedVariables.M1m2x = calcResult.m1m2x;
            _wallModel.AmplifiedVariables.EI = calcResult.EI;
            _wallModel.AmplifiedVariables.Pc = calcResult.Pc;
            _wallModel.AmplifiedVariables.Cmx = calcResult.Cmx;
            _wallModel.AmplifiedVariables.Delta_nsx = calcResult.delta_nsx;
            _wallModel.AmplifiedVariables.Mcx = calcResult.Mcx;
            _wallModel.AmplifiedVariables.M1m2xMax = calcResult.m1m2xMax;
            // A null Mcx_Second marks the second-story amplified set as absent, and all nine
            // arrays are replaced with zero-filled arrays of 14 elements.
            if (calcResult.Mcx_Second == null)
            {
                _wallModel.AmplifiedVariables.Pu_Second = new double[14];
                _wallModel.AmplifiedVariables.M1x_Second = new double[14];
                _wallModel.AmplifiedVariables.M2x_Second = new double[14];
                _wallModel.AmplifiedVariables.M1m2x_Second = new double[14];
                _wallModel.AmplifiedVariables.EI_Second = new double[14];
                _wallModel.AmplifiedVariables.Pc_Second = new double[14];
                _wallModel.AmplifiedVariables.Cmx_Second = new double[14];
                _wallModel.AmplifiedVariables.Delta_nsx_Second = new double[14];
                _wallModel.AmplifiedVariables.Mcx_Second = new double[14];
            }
            else
            {
                // The nine arrays are assigned by reference, so they are shared with calcResult
                // rather than copied.
                _wallModel.AmplifiedVariables.Pu_Second = calcResult.Pu_Second;
                _wallModel.AmplifiedVariables.M1x_Second = calcResult.M1x_Second;
                _wallModel.AmplifiedVariables.M2x_Second = calcResult.M2x_Second;
                _wallModel.AmplifiedVariables.M1m2x_Second = calcResult.m1m2x_Second;
                _wallModel.AmplifiedVariables.EI_Second = calcResult.EI_Second;
                _wallModel.AmplifiedVariables.Pc_Second = calcResult.Pc_Second;
                _wallModel.AmplifiedVariables.Cmx_Second = calcResult.Cmx_Second;
                _wallModel.AmplifiedVariables.Delta_nsx_Second = calcResult.delta_nsx_Second;
                _wallModel.AmplifiedVariables.Mcx_Second = calcResult.Mcx_Second;
            }

        }

        /// <summary>
        /// Writes 28 fields of the model, one per line, to the path in filename. The field order is
        /// the file format: OpenFile reads the same lines back in the same order, so a change to
        /// one method must be made in the other as well.
        /// </summary>
        private void SaveFile()
        {
            // FileMode.Create makes a new file or truncates an existing one, so the previous
            // contents are gone as soon as the stream opens. Opening happens before the try block,
            // so errors at this point go to the caller.
            var fs = new FileStream(filename, FileMode.Create);
            var stmOutput = new StreamWriter(fs);

            try
            {
                // Numbers are written with the current culture's formatting, which matches the
                // CurrentCulture parsing in OpenFile when the file is read back under the same
                // settings.
                stmOutput.WriteLine(_wallModel.Geometry.WallThickness);
                stmOutput.WriteLine(_wallModel.Geometry.Curtains);
                stmOutput.WriteLine(_wallModel.Geometry.VertBarSize);
                stmOutput.WriteLine(_wallModel.Geometry.HorBarSize);
                stmOutput.WriteLine(_wallModel.Geometry.VertBarSpacing);
                stmOutput.WriteLine(_wallModel.Geometry.HorBarSpacing);
                stmOutput.WriteLine(_wallModel.Geometry.ClearCover);
                stmOutput.WriteLine(_wallModel.Geometry.WallHeight);
                stmOutput.WriteLine(_wallModel.Geometry.Kx);
                stmOutput.WriteLine(_wallModel.Geometry.ParapetHeight);
                stmOutput.WriteLine(_wallModel.Materials.Fc);
                stmOutput.WriteLine(_wallModel.Materials.Fy);
                stmOutput.WriteLine(_wallModel.Materials.ConcreteStrainLimit);
                stmOutput.WriteLine(_wallModel.Loads.P_Dead_Roof);
                stmOutput.WriteLine(_wallModel.Loads.W_Dead_Roof);
                stmOutput.WriteLine(_wallModel.Loads.P_Live_Roof);
                stmOutput.WriteLine(_wallModel.Loads.W_Live_Roof);
                stmOutput.WriteLine(_wallModel.Loads.P_RoofLive_Roof);
                stmOutput.WriteLine(_wallModel.Loads.W_RoofLive_Roof);
                stmOutput.WriteLine(_wallModel.Loads.P_Snow_Roof);
                stmOutput.WriteLine(_wallModel.Loads.W_Snow_Roof);
                stmOutput.WriteLine(_wallModel.Loads.P_Wind_Roof);
                stmOutput.WriteLine(_wallModel.Loads.Pressure_Wind_Wall);
                stmOutput.WriteLine(_wallModel.Loads.Pressure_Wind_Parapet);
                // Units, project, engineer and description are written as raw text, one per line.
                // A value that contains a line break would shift every later field when the file
                // is read.
                stmOutput.WriteLine(_wallModel.UnitsVariables.Units);
                stmOutput.WriteLine(_wallModel.GlobalVariables.Project);
                stmOutput.WriteLine(_wallModel.GlobalVariables.Engineer);
                stmOutput.WriteLine(_wallModel.GlobalVariables.Description);

                // Closing the writer flushes the buffered text to the file; until this runs, the
                // file may be incomplete.
                stmOutput.Close();
            }
            catch (IOException exc)
            {
                // An IOException while writing shows its message in a warning box instead of
                // propagating.
                MessageBox.Show(exc.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reads the 28-line format written by SaveFile back into _wallModel in the same order. It
        /// then recalculates with Calcs and refreshes the input with UpdateInput, which run only if
        /// every line was read and parsed.
        /// </summary>
        private void OpenFile()
        {
            // FileMode.Open requires the file to exist. The stream is created before the try
            // block, so a failure to open it propagates to the caller instead of reaching the
            // message box.
            var fs = new FileStream(filename, FileMode.Open);
            var stmInput = new StreamReader(fs);

            try
            {
                // Each numeric line is parsed with the current culture. A missing line reaches
                // Convert as null, and non-numeric text raises a FormatException, which the
                // IOException handler below does not catch.
                _wallModel.Geometry.WallThickness = Convert.ToDouble(stmInput.ReadLine(), CultureInfo.CurrentCulture);
                // Curtains is parsed as a 16-bit integer, so a decimal value in this line fails to
                // parse.
                _wallModel.Geometry.Curtains = Convert.ToInt16(stmInput.ReadLine(), CultureInfo.CurrentCulture);
                _wallModel.Geometry.VertBarSize = stmInput.ReadLine();
                _wallModel.Geometry.HorBarSize = stmInput.ReadLine();
                _wallModel.Geometry.VertBarSpacing = Convert.ToDouble(stmInput.ReadLine(), CultureInfo.CurrentCulture);
                _wallModel.Geometry.HorBarSpacing = Convert.ToDouble(stmInput.ReadLine(), CultureInfo.CurrentCulture);
                _wallModel.Geometry.ClearCover = Convert.ToDouble(stmInput.ReadLine(), CultureInfo.CurrentCulture);
                _wallModel.Geometry.WallHeight = Convert.ToDouble(stmInput.ReadLine(), CultureInfo.CurrentCulture);
                _wallModel.Geometry.Kx = Convert.ToDouble(stmInput.ReadLine(), CultureInfo.CurrentCulture);
                _wallModel.Geometry.ParapetHeight = Convert.ToDouble(stmInput.ReadLine(), CultureInfo.CurrentCulture);
                _wallModel.Materials.Fc = Convert.ToDouble(stmInput.ReadLine(), CultureInfo.CurrentCulture);
                _wallModel.Materials.Fy = Convert.ToDouble(stmInput.ReadLine(), CultureInfo.CurrentCulture);
                _wallModel.Materials.ConcreteStrainLimit = Convert.ToDouble(stmInput.ReadLine(), CultureInfo.CurrentCulture);
                _wallModel.Loads.P_Dead_Roof = Convert.ToDouble(stmInput.ReadLine(), CultureInfo.CurrentCulture);
                _wallModel.Loads.W_Dead_Roof = Convert.ToDouble(stmInput.ReadLine(), CultureInfo.CurrentCulture);
                _wallModel.Loads.P_Live_Roof = Convert.ToDouble(stmInput.ReadLine(), CultureInfo.CurrentCulture);
                _wallModel.Loads.W_Live_Roof = Convert.ToDouble(stmInput.ReadLine(), CultureInfo.CurrentCulture);
                _wallModel.Loads.P_RoofLive_Roof = Convert.ToDouble(stmInput.ReadLine(), CultureInfo.CurrentCulture);
                _wallModel.Loads.W_RoofLive_Roof = Convert.ToDouble(stmInput.ReadLine(), CultureInfo.CurrentCulture);
                _wallModel.Loads.P_Snow_Roof = Convert.ToDouble(stmInput.ReadLine(), CultureInfo.CurrentCulture);
                _wallModel.Loads.W_Snow_Roof = Convert.ToDouble(stmInput.ReadLine(), CultureInfo.CurrentCulture);
                _wallModel.Loads.P_Wind_Roof = Convert.ToDouble(stmInput.ReadLine(), CultureInfo.CurrentCulture);
                _wallModel.Loads.Pressure_Wind_Wall = Convert.ToDouble(stmInput.ReadLine(), CultureInfo.CurrentCulture);
                _wallModel.Loads.Pressure_Wind_Parapet = Convert.ToDouble(stmInput.ReadLine(), CultureInfo.CurrentCulture);
                // Text fields are taken verbatim; at end of file ReadLine returns null and that
                // null is stored.
                _wallModel.UnitsVariables.Units = stmInput.ReadLine();
                _wallModel.GlobalVariables.Project = stmInput.ReadLine();
                _wallModel.GlobalVariables.Engineer = stmInput.ReadLine();
                _wallModel.GlobalVariables.Description = stmInput.ReadLine();

                // The reader is closed before recalculation, so Calcs and UpdateInput run with the
                // file already released.
                stmInput.Close();
                Calcs();
                UpdateInput();
            }
            catch (IOException exc)
            {
                // Only I/O errors raised while reading are reported here, in a warning box.
                MessageBox.Show(exc.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// The window title is CalcName followed by a fixed suffix; a null CalcName concatenates as
        /// empty text, leaving only the suffix.
        /// </summary>
        private void SetFormTitle()
        {
            Text = _wallModel.GlobalVariables.CalcName + " - ALNORIO - Bearing Wall Design";
        }

        /// <summary>
        /// Copies the text of whichever control has focus. Passing true asks the clipboard to keep
        /// the data after the application exits.
        /// </summary>
        private void CopyToClipboard()
        {
            Clipboard.SetDataObject(ActiveControl.Text, true);
        }

        private void PasteFromClipboard()
        {
            // The active control's text is replaced only when the clipboard holds text; other
            // formats leave it unchanged.
            if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Text))
                ActiveControl.Text = Clipboard.GetDataObject().GetData(DataFormats.Text).ToString();
        }

        /// <summary>
        /// Keeps one step of history on disk. It points filename at the redo file, copies that
        /// file's current contents over the undo file, and then saves the present model into the
        /// redo file.
        /// </summary>
        private void SaveUndo()
        {
            // Changing filename here is lasting: later SaveFile or OpenFile calls use the redo
            // path until something else reassigns filename.
            this.filename = this.fileredo;
            FileInfo fi = new FileInfo(filename);
            // CopyTo with overwrite true replaces any earlier undo snapshot; it throws if the redo
            // file does not yet exist, so that file must already have been written once before
            // this call.
            fi.CopyTo(this.fileundo, true);
            // Saving after the copy is what keeps the two files one step apart: the undo file
            // holds the previous state and the redo file the current one.
            this.SaveFile();
            // A fresh change makes undo available and clears redo, because the saved redo file now
            // holds the current state and not a later one.
            this.undoToolStripMenuItem.Enabled = true;
            this.undoToolStripButton.Enabled = true;
            this.redoToolStripMenuItem.Enabled = false;
            this.redoToolStripButton.Enabled = false;

        }
        #endregion
    }
}
