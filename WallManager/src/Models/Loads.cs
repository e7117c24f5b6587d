/*
 * Holds load inputs for a roof level and a second level, grouped by load case, plus the
 * eccentricities, the load spacing and a seismic coefficient. Most values default to zero; a few
 * carry nonzero defaults, such as 4 for both dead P values, 48 for LoadSpacing, 0.25 for Sds, and
 * 2 and 6 for the two eccentricities. The four pressure properties at the end are marked as
 * outputs, so the calculation writes results back into this input object.
 */
using static WallManager.Models.WallModel;

namespace WallManager.Models
{
    public class Loads
    {
        public double P_Dead_Roof { get; set; } = 4;

        public double W_Dead_Roof { get; set; }

        public double P_Live_Roof { get; set; }

        public double W_Live_Roof { get; set; }

        public double LoadSpacing { get; set; } = 48;

        public double P_RoofLive_Roof { get; set; }

        public double W_RoofLive_Roof { get; set; }

        public double P_Snow_Roof { get; set; }

        public double W_Snow_Roof { get; set; }

        public double P_Wind_Roof { get; set; }

        public double Pressure_Wind_Wall { get; set; } = 0;

        public double Pressure_Wind_Parapet { get; set; } = 0;

        public double UniformEcc { get; set; } = 2;

        public double ConcentratedEcc { get; set; } = 6;

        public double P_Dead_Second { get; set; } = 4;

        public double W_Dead_Second {get; set; }

        public double P_Live_Second {get; set; }

        public double W_Live_Second {get; set; }

        public double P_RoofLive_Second {get; set; }

        public double W_RoofLive_Second {get; set; }

        public double P_Snow_Second {get; set; }

        public double W_Snow_Second {get; set; }

        public double P_Wind_Second {get; set; }

        public double W_Wind_Second {get; set; }

        public double W_Seismic_Second {get; set; }

        public double P_Seismic_Second {get; set; }

        public double W_Wind_Roof {get; set; }

        public double W_Seismic_Roof {get; set; }

        public double P_Seismic_Roof { get; set; }

        public double Sds { get; set; } = 0.25;

        /// <summary>
        /// These four are marked as outputs, so recomputing them overwrites whatever was there;
        /// they are not user inputs.
        /// </summary>
        public double Pressure_Wind_H1 { get; set; } // output

        public double Pressure_Wind_H2 { get; set; } // output

        public double Pressure_Seismic_Wall { get; set; } // output

        public double Pressure_Seismic_Parapet { get; set; } // output


    }
}
