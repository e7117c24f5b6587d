/*
 * Holds numeric results and settings for a wall: two constant factors, section and reinforcement
 * quantities, values for several named points, a 20-point set of parallel arrays, and 14-entry
 * arrays kept twice, plain and with a _Second suffix. The class does no computation; other code
 * writes these members and reads them later. Its array sizes fix the index ranges that code must
 * stay within: 20 entries for K, Pn, Mn and Phi, 14 for the _atPu arrays, and 3 by 14 for the
 * strain, stress, force, moment and inertia grids.
 */
namespace WallManager.Models
{
    public class OutputVariables 
    {
        /// <summary>
        /// These are compile-time constants, so their values of 0.65 and 0.85 are copied into
        /// calling code at build time. Changing them requires rebuilding every assembly that reads
        /// them.
        /// </summary>
        public const double Phi_c = 0.65;
        public const double Phi_s = 0.85;

        /// <summary>
        /// Unlike most members here, these start non-zero: 0.0012 vertical and 0.0020 horizontal.
        /// The horizontal default is therefore about 1.67 times the vertical one.
        /// </summary>
        public double VertRhoMin { get; set; } = 0.0012;
        public double HorRhoMin { get; set; } = 0.0020;
        public double VertBarArea { get; set; }
        public double VertWallAs { get; set; }
        public double HorWallAs { get; set; }
        public double WallArea { get; set; }
        public double VertRho { get; set; }
        public double HorRho { get; set; }
        public double DPrime { get; set; }
        public double T { get; set; }
        public double EffReactionLength { get; set; }
        public double WeightedEccRoof { get; set; }
        public double WeightedEccSecond { get; set; }
        /// <summary>
        /// These are public fields, not properties, and they start at 0.
        /// </summary>
        public double As1;
        public double As2;

        #region ASD

        /// <summary>
        /// P0_Factor defaults to 0.8. Every other double in this region starts at 0 until written.
        /// </summary>
        public double P0_Factor { get; set; } = 0.8;
        public double Fs_Po { get; set; }
        public double Fc_Po { get; set; }
        public double Po { get; set; }
        /// <summary>
        /// Each suffix (_P08, _fs0, _fs05, _Balanced, _Es005) groups a K, Fs, Ms, Fc, Mc, Pn and Mn
        /// value into one set. The _P0 set lacks Fs, Fc and Pn, and _P05 has only Pn and Mn.
        /// </summary>
        public double K_P08 { get; set; }
        public double Fs_P08 { get; set; }
        public double Ms_P08 { get; set; }
        public double Fc_P08 { get; set; }
        public double Mc_P08 { get; set; }
        public double Pn_P08 { get; set; }
        public double Mn_P08 { get; set; }
        public double K_fs0 { get; set; }
        public double Fs_fs0 { get; set; }
        public double Ms_fs0 { get; set; }
        public double Fc_fs0 { get; set; }
        public double Mc_fs0 { get; set; }
        public double Pn_fs0 { get; set; }
        public double Mn_fs0 { get; set; }
        public double K_fs05 { get; set; }
        public double Fs_fs05 { get; set; }
        public double Ms_fs05 { get; set; }
        public double Fc_fs05 { get; set; }
        public double Mc_fs05 { get; set; }
        public double Pn_fs05 { get; set; }
        public double Mn_fs05 { get; set; }
        public double K_Balanced { get; set; }
        public double Fs_Balanced { get; set; }
        public double Ms_Balanced { get; set; }
        public double Fc_Balanced { get; set; }
        public double Mc_Balanced { get; set; }
        public double Pn_Balanced { get; set; }
        public double Mn_Balanced { get; set; }
        public double K_Es005 { get; set; }
        public double Fs_Es005 { get; set; }
        public double Ms_Es005 { get; set; }
        public double Fc_Es005 { get; set; }
        public double Mc_Es005 { get; set; }
        public double Pn_Es005 { get; set; }
        public double Mn_Es005 { get; set; }
        public double K_P0 { get; set; }
        public double Ms_P0 { get; set; }
        public double Mc_P0 { get; set; }
        public double Mn_P0 { get; set; }
        public double Pn_P05 { get; set; }
        public double Mn_P05 { get; set; }
        public double Pn_tension { get; set; }
        public double Ec { get; set; }
        public double Es { get; set; }
        public double Fr { get; set; }
        public double Ec_FT { get; set; }
        public double Ic { get; set; }
        public double Em { get; set; }
        public double Frm { get; set; }
        public double SlendernessRatio { get; set; }
        public double SlendernessLimit { get; set; }
        public double InertiaGross { get; set; }
        public double SteelInertiaSum { get; set; }
        /// <summary>
        /// SlenderWall and the label and ControllingComb strings have no initializer, so they start
        /// null, while the doubles start at 0.
        /// </summary>
        public string SlenderWall { get; set; }
        public double MnMax { get; set; }
        public double PhiMnMax { get; set; }
        public double PhiPo { get; set; }
        public double PhiPn_tension { get; set; }
        public string ConcDistributionLabel { get; set; }
        public string SteelDistributionLabel { get; set; }
        public double GyrationRadius { get; set; }
        public string ControllingComb { get; set; }
        public double SteelStrain1 { get; set; }
        public double SteelStrain2 { get; set; }
        public double ConcStress1 { get; set; }
        public double ConcStress2 { get; set; }
        public double SteelStress1 { get; set; }
        public double SteelStress2 { get; set; }
        public double SteelForce1 { get; set; }
        public double SteelForce2 { get; set; }
        public double SteelMoment1 { get; set; }
        public double SteelMoment2 { get; set; }
        public double SteelInertia1 { get; set; }
        public double SteelInertia2 { get; set; }

        public int TotalPages { get; set; }

        public double BlockThickness { get; set; }
        public double BlockWeight { get; set; }
        public double BarDepth_Masonry { get; set; }
        public double BlockHeight { get; set; }

        public double FaceShell { get; set; }
        public double Bw { get; set; }
        public double An { get; set; }
        public double Bw_Solid { get; set; }
        public double VertBarDiameter_Masonry { get; set; }
        public double VertBarArea_Masonry { get; set; }
        public double VertWallAs_Masonry { get; set; }
        public double VertRho_Masonry { get; set; }
        #endregion

        #region Interaction
        /// <summary>
        /// These are four parallel 20-entry arrays. Index i refers to the same position in K, Pn,
        /// Mn and Phi, so writers must keep all four in step.
        /// </summary>
        public double[] K { get; set; } = new double[20];
        public double[] Pn { get; set; } = new double[20];
        public double[] Mn { get; set; } = new double[20];
        public double[] Phi { get; set; } = new double[20];

        /// <summary>
        /// These nine 14-entry arrays are mirrored by nine _Second arrays below. Both sets have the
        /// same length, so one loop bound of 14 serves both.
        /// </summary>
        public double[] K_atPu { get; set; } = new double[14];
        public double[] Pn_atPu { get; set; } = new double[14];
        public double[] Mn_atPu { get; set; } = new double[14];
        public double[] Fs_atPu { get; set; } = new double[14];
        public double[] Ms_atPu { get; set; } = new double[14];
        public double[] Fc_atPu { get; set; } = new double[14];
        public double[] Mc_atPu { get; set; } = new double[14];
        public double[] Phi_atPu { get; set; } = new double[14];
        public double[] Is_atPu { get; set; } = new double[14];
        public double[] K_atPu_Second { get; set; } = new double[14];
        public double[] Pn_atPu_Second { get; set; } = new double[14];
        public double[] Mn_atPu_Second { get; set; } = new double[14];
        public double[] Fs_atPu_Second { get; set; } = new double[14];
        public double[] Ms_atPu_Second { get; set; } = new double[14];
        public double[] Fc_atPu_Second { get; set; } = new double[14];
        public double[] Mc_atPu_Second { get; set; } = new double[14];
        public double[] Phi_atPu_Second { get; set; } = new double[14];
        public double[] Is_atPu_Second { get; set; } = new double[14];
        /// <summary>
        /// I_ratioMax defaults to 1, not 0.
        /// </summary>
        public int I_ratioMax { get; set; } = 1;

        /// <summary>
        /// D and As have length 3, which matches the first dimension of the [3,14] grids below. The
        /// grids' second dimension matches the 14-entry arrays above.
        /// </summary>
        public double[] D { get; set; } = new double[3];
        public double[] As { get; set; } = new double[3];
        public double[,] SteelStrain { get; set; } = new double[3, 14];
        public double[,] SteelStress { get; set; } = new double[3, 14];
        public double[,] ConcStress { get; set; } = new double[3, 14];
        public double[,] SteelForce { get; set; } = new double[3, 14];
        public double[,] SteelMoment { get; set; } = new double[3, 14];
        public double[,] SteelInertia { get; set; } = new double[3, 14];

        /// <summary>
        /// The _Second grids mirror the ones above in shape, 3 by 14 = 42 values each.
        /// </summary>
        public double[,] SteelStrain_Second { get; set; } = new double[3, 14];
        public double[,] SteelStress_Second { get; set; } = new double[3, 14];
        public double[,] ConcStress_Second { get; set; } = new double[3, 14];
        public double[,] SteelForce_Second { get; set; } = new double[3, 14];
        public double[,] SteelMoment_Second { get; set; } = new double[3, 14];
        public double[,] SteelInertia_Second { get; set; } = new double[3, 14];

        #endregion

        #region Deflection
        /// <summary>
        /// NumberOfSpans and CombInGraphIndex both default to 1. The other members in this region
        /// start at 0.
        /// </summary>
        public int NumberOfSpans { get; set; } = 1;
        public int CombInGraphIndex { get; set; } = 1;
        /// <summary>
        /// MaxDeflection has 3 entries. DeflectionRatio is laid out 14 by 3, the reverse of the
        /// [3,14] steel grids, so indexing it in that order throws IndexOutOfRangeException once
        /// the second index passes 2.
        /// </summary>
        public double[] MaxDeflection { get; set; } = new double[3];
        public double[,] DeflectionRatio { get; set; } = new double[14, 3];
        public int DeflectionIndex_First { get; set; }
        public int DeflectionIndex_Second { get; set; }
        public int DeflectionIndex { get; set; }
        public int DeflectionSpan { get; set; }
        public double DeflectionWallHeight { get; set; }
        public double Pressure_Seismic_Sds { get; set; }
        #endregion
    }
}
