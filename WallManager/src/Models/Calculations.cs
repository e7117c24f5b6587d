/*
 * Gathers the shared inputs and intermediate results of a wall calculation in one object: a
 * combinations helper, load magnitudes for the roof and second levels, multi-dimensional result
 * tables, section properties and formatted strings. The tables are allocated with fixed sizes when
 * the object is created, so callers write into them by index and must stay inside those bounds.
 * Axes sized 14 line up with the 14-slot arrays in AmplifiedVariables. D1, D2 and Mu_MaxAbsComb
 * are plain public fields rather than properties, which matters to any code that works only with
 * properties.
 */
using System.Windows.Forms;
using Combinations;
using static WallManager.Models.WallModel;

namespace WallManager.Models
{
    public class Calculations
    {
        /// <summary>
        /// A compile-time constant, so its value is copied into every assembly that references it;
        /// changing it means rebuilding those callers too.
        /// </summary>
        public const double Phi_Masonry = 0.9;

        public double D1;

        public double D2;

        /// <summary>
        /// A new Combinations instance is created for each Calculations object, so two calculations
        /// do not share the helper unless the property is reassigned.
        /// </summary>
        public Combinations.Combinations CombDlg { get; set; } = new Combinations.Combinations();
        /// <summary>
        /// Defaults to 1 rather than 0.
        /// </summary>
        public int NumberOfCombs { get; set; } = 1;

        /// <summary>
        /// The axial table has two dimensions, while the shear, moment and deflection tables add a
        /// third axis of 4. The first axis is 6 here but 11 in the three-dimensional tables, so one
        /// index loop cannot cover both.
        /// </summary>
        public double[,] WallAxial { get; set; } = new double[6, 7];

        public double[,,] WallShear { get; set; } = new double[11, 7, 4];

        public double[,,] WallMoment { get; set; } = new double[11, 7, 4];

        public double[,,] WallDeflection { get; set; } = new double[11, 7, 4];
        /// <summary>
        /// The factored tables (WallPu, WallVu, WallMu) and the service tables (WallPs, WallMs)
        /// widen the second axis from 7 to 14 compared with the load tables above.
        /// </summary>
        public double[,] WallPu { get; set; } = new double[6, 14];

        public double[,] WallPs { get; set; } = new double[6, 14];

        public double[,,] WallVu { get; set; } = new double[11, 14, 4];

        public double[,,] WallMu { get; set; } = new double[11, 14, 4];

        public double[,,] WallMs { get; set; } = new double[11, 14, 4];

        public double[,] WallDsMax { get; set; } = new double[14, 4];

        public double Uniform_Dead_Roof { get; set; }

        public double Uniform_Live_Roof { get; set; }

        public double Uniform_RoofLive_Roof { get; set; }

        public double Uniform_Snow_Roof { get; set; }

        public double Uniform_Wind_Roof { get; set; }

        public double Uniform_Seismic_Roof { get; set; }

        public double M_Dead_Roof { get; set; }

        public double M_Live_Roof { get; set; }

        public double M_RoofLive_Roof { get; set; }

        public double M_Snow_Roof { get; set; }

        public double M_Wind_Roof { get; set; }

        public double M_Seismic_Roof { get; set; }

        public double Uniform_Dead_Second { get; set; }

        public double Uniform_Live_Second { get; set; }

        public double Uniform_RoofLive_Second { get; set; }

        public double Uniform_Snow_Second { get; set; }

        public double Uniform_Wind_Second { get; set; }

        public double Uniform_Seismic_Second { get; set; }

        public double M_Dead_Second { get; set; }

        public double M_Live_Second { get; set; }

        public double M_RoofLive_Second { get; set; }

        public double M_Snow_Second { get; set; }

        public double M_Wind_Second { get; set; }

        public double M_Seismic_Second { get; set; }

        public double MidHeightSelfWeight { get; set; }

        public double WallSelfweight { get; set; }

        public double[,] Mu_MaxAbs { get; set; } = new double[14, 4];
        /// <summary>
        /// Mu_MaxIndex and Mu_MaxIndexSpan default to 1, not 0.
        /// </summary>
        public int Mu_MaxIndex { get; set; } = 1;
        public double Mu_MaxAbsComb;
        public int Mu_MaxIndexSpan { get; set; } = 1;

        public double[] Vu_MaxPos { get; set; } = new double[14];

        public double[] Vu_MaxNeg { get; set; } = new double[14];

        public double[] Mu_MaxPos { get; set; } = new double[14];

        public double[] Mu_MaxNeg { get; set; } = new double[14];

        public double Slope { get; set; }

        public double ConcStressPo { get; set; }

        public double RadiusGyration { get; set; }

        public double Inet { get; set; }

        public double N { get; set; }

        /// <summary>
        /// Icr, Mcr, Ieff, Pe and both magnification tables share the shape [14, 3], so one index
        /// pair addresses the matching entries in all six.
        /// </summary>
        public double[,] Icr { get; set; } = new double[14, 3];

        public double[,] Mcr { get; set; } = new double[14, 3];

        public double[,] Ieff { get; set; } = new double[14, 3];

        public double[,] Pe { get; set; } = new double[14, 3];

        public double[,] MagnificationFactor { get; set; } = new double[14, 3];

        public double[,] MagnificationFactorService { get; set; } = new double[14, 3];

        /// <summary>
        /// Separate 14-slot arrays for the first set and the _Second set, following the same split
        /// as in AmplifiedVariables.
        /// </summary>
        public double[] C_Masonry { get; set; } = new double[14];

        public double[] C_Masonry_Second { get; set; } = new double[14];

        /// <summary>
        /// These three strings start as null, unlike the array members, which are allocated when
        /// the object is created.
        /// </summary>
        public string BarSpacingString { get; set; }

        public string BlockBarLocation { get; set; }

        public string BlockSizeString { get; set; }

        public double Sx { get; set; }

    }
}
