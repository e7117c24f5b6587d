using System;
using System.Collections.Generic;
using System.Drawing;

namespace Wall
{
    /// <summary>
    /// The stored record of one bearing wall design. The form reads it into the model on Load
    /// (ReadInput) and writes the model back into it when it closes (SaveInput). The field
    /// initializers give a complete default design in US units (a 6.5 in concrete wall, 10 ft
    /// high, fc 4 ksi, fy 60 ksi), so a freshly built record opens without further input; "first"
    /// is "y" so the form converts the defaults once to unitsGlobal. Optional opening and
    /// masonry data left null are filled with defaults by ReadInput.
    /// </summary>
    [Serializable]
    public class CalculationResult
    {
        // Geometry
        public double wallThickness = 6.5;
        public int curtains = 1;
        public string vertBarSize = "#4";
        public string horBarSize = "#4";
        public double vertBarSpacing = 12.0;
        public double horBarSpacing = 12.0;
        public double clearCover = 1.5;
        public double wallHeight = 10.0;
        public double kx = 1.0;
        public double parapetHeight = 2.0;
        public string twoStory = "n";
        public double firstStoryHeight = 10.0;
        public double secondStoryHeight = 10.0;
        public string blockSize = "10\"";
        public string solidGrouted = "n";
        public string vertBarSize_Masonry = "#4";
        public double vertBarSpacing_Masonry = 16.0;

        // Openings (masonry walls only)
        public List<List<Point>> Polygons;
        public List<List<Point>> Jambs;
        public List<List<Point>> Lintels;
        public string storyOpenings;
        public int[] OpeningType;
        public int[] LintelThick;
        public int[] LintelHeight;
        public int[] lintelBarCount;
        public string[] lintelBarSize;
        public int[] JambThick;
        public int[] JambWidth;
        public int[] jambCells;
        public string[] jambMaterial;
        public int[] jambBarCount;
        public string[] jambBarSize;

        // Materials
        public double fc = 4.0;
        public double fy = 60.0;
        public double concStrainMax = 0.003;
        public int concDistribution = 1;
        public int steelDistribution = 1;
        public double concreteDensity = 150.0;
        public string wallMaterial = "Concrete";
        public double fm = 1.5;
        public double masonryStrainLimit = 0.0025;
        public string blockType = "Normal";
        public string mortarType = "S";

        // Loads at the top (roof) of the wall
        public double P_Dead = 4.0;
        public double w_Dead;
        public double P_Live;
        public double w_Live;
        public double P_RoofLive;
        public double w_RoofLive;
        public double P_Snow;
        public double w_Snow;
        public double P_Wind;
        public double w_Wind_Roof;
        public double P_Seismic_Roof;
        public double w_Seismic_Roof;
        public double w_WindWall;
        public double w_WindParapet;
        public double loadSpacing = 48.0;
        public double uniformEcc = 2.0;
        public double concentratedEcc = 6.0;

        // Loads at the second floor
        public double P_Dead_Second = 4.0;
        public double w_Dead_Second;
        public double P_Live_Second;
        public double w_Live_Second;
        public double P_RoofLive_Second;
        public double w_RoofLive_Second;
        public double P_Snow_Second;
        public double w_Snow_Second;
        public double P_Wind_Second;
        public double w_Wind_Second;
        public double P_Seismic_Second;
        public double w_Seismic_Second;
        public double pressure_Wind_H1;
        public double pressure_Wind_H2;
        public double pressure_Seismic_Wall;
        public double pressure_Seismic_Parapet;
        public double Sds = 0.25;

        // Graphs, criteria and combinations
        public string showNominal = "y";
        public string showRegions = "y";
        public string showLoads = "y";
        public string concreteCode = "ACI 318-19";
        public string masonryCode = "TMS 402-16";
        public string combinationsCode = "ASCE 7-10/16";
        public string f1 = "0.5";
        public double[,] serviceFactors_UserDefined = new double[13, 6];
        public double[,] factoredFactors_UserDefined = new double[12, 6];

        // Moment magnification, first storey (one entry per combination)
        public string transverseLoad = "y";
        public double[] Pu = new double[14];
        public double[] M1x = new double[14];
        public double[] M2x = new double[14];
        public double[] m1m2x = new double[14];
        public double[] EI = new double[14];
        public double[] Pc = new double[14];
        public double[] Cmx = new double[14];
        public double[] delta_nsx = new double[14];
        public double[] Mcx = new double[14];
        public double m1m2xMax;

        // Moment magnification, second storey
        public double[] Pu_Second = new double[14];
        public double[] M1x_Second = new double[14];
        public double[] M2x_Second = new double[14];
        public double[] m1m2x_Second = new double[14];
        public double[] EI_Second = new double[14];
        public double[] Pc_Second = new double[14];
        public double[] Cmx_Second = new double[14];
        public double[] delta_nsx_Second = new double[14];
        public double[] Mcx_Second = new double[14];

        // Project, units and program data
        public string notes;
        public string units = "us";
        public string engineer;
        public string description;
        public string first = "y";
        public string project { get; set; }
        public string calcName { get; set; }
        public Image logo { get; set; }
        public string includeLogo { get; set; }
        public string includeCompanyName { get; set; }
        public string companyName { get; set; }
        public string key { get; set; }
        public string demo { get; set; }
        public string address { get; set; }
        public string city { get; set; }
        public string wideScreen { get; set; }
        public string unitsGlobal { get; set; } = "us";
        public string version { get; set; }

        public CalculationResult() { }
    }
}
