/*
 * Holds the computed results as a flat set of properties and does no computing itself. The scalar
 * results come in groups named by suffix (P08, fs0, fs05, Balanced, Es005 and P0), and each group
 * carries its own K, Fs, Ms, Fc, Mc, Pn and Mn values. Fixed-size arrays hold curve points,
 * per-index results and bar-by-bar values. All of them are allocated at construction and start at
 * zero.
 */
namespace ColumnManager.Models
{
	public class OutputVariables
	{
		public double ColumnAs { get; set; }
		public double ColumnArea { get; set; }
		public double Rho { get; set; }
		public double DPrime { get; set; }
		public double LongBarArea { get; set; }
		public double TransvBarArea { get; set; }
		public int LongBarCountRect { get; set; }
		public int LongBarCount { get; set; }
		/// <summary>
		/// P0_Factor is a settable instance property that starts at 0.8, whereas Phi_c and Phi_s at
		/// the end of the class are constants that cannot be changed at run time.
		/// </summary>
		public double P0_Factor { get; set; } = 0.8;
		public double Fs_Po { get; set; }
		public double Fc_Po { get; set; }
		public double Po { get; set; }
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
		/// <summary>
		/// Only the fs0, fs05 and Balanced groups have _Graph copies of Pn and Mn, which lets a
		/// plotted point be stored apart from the calculated one.
		/// </summary>
		public double Pn_fs0_Graph { get; set; }
		public double Mn_fs0_Graph { get; set; }
		public double K_fs05 { get; set; }
		public double Fs_fs05 { get; set; }
		public double Ms_fs05 { get; set; }
		public double Fc_fs05 { get; set; }
		public double Mc_fs05 { get; set; }
		public double Pn_fs05 { get; set; }
		public double Mn_fs05 { get; set; }
		public double Pn_fs05_Graph { get; set; }
		public double Mn_fs05_Graph { get; set; }
		public double K_Balanced { get; set; }
		public double Fs_Balanced { get; set; }
		public double Ms_Balanced { get; set; }
		public double Fc_Balanced { get; set; }
		public double Mc_Balanced { get; set; }
		public double Pn_Balanced { get; set; }
		public double Mn_Balanced { get; set; }
		public double Pn_Balanced_Graph { get; set; }
		public double Mn_Balanced_Graph { get; set; }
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
		/// <summary>
		/// K, Pn, Mn and Phi are parallel 20-by-9 grids, so the same [i, j] position in each grid
		/// refers to the same point.
		/// </summary>
		public double[,] K { get; set; } = new double[20, 9];
		public double[,] Pn { get; set; } = new double[20, 9];
		public double[,] Mn { get; set; } = new double[20, 9];
		public double[,] Phi { get; set; } = new double[20, 9];
		/// <summary>
		/// The _atPu arrays, Mu and CTop all have length 14, which matches the first dimension of
		/// the Amplified_s grids and the second dimension of the 70-by-14 arrays below.
		/// </summary>
		public double[] K_atPu { get; set; } = new double[14];
		public double[] Pn_atPu { get; set; } = new double[14];
		public double[] Mn_atPu { get; set; } = new double[14];
		public double[] Fs_atPu { get; set; } = new double[14];
		public double[] Ms_atPu { get; set; } = new double[14];
		public double[] Is_atPu { get; set; } = new double[14];
		public double[] Fc_atPu { get; set; } = new double[14];
		public double[] Mc_atPu { get; set; } = new double[14];
		public double[] Slope_atPu { get; set; } = new double[14];
		public double[] Phi_atPu { get; set; } = new double[14];
		public double[] Pn_Balanced_atPu { get; set; } = new double[14];
		public double[] Pn_Es005_atPu { get; set; } = new double[14];
		public double Es { get; set; }
		public double Ec { get; set; }
		public double Fr { get; set; }
		public double SlendernessRatio_X { get; set; }
		public double SlendernessRatio_Y { get; set; }
		public double SlendernessRatio { get; set; }
		public double SlendernessLimit_X { get; set; }
		public double SlendernessLimit_Y { get; set; }
		public double InertiaGross_X { get; set; }
		public double SteelInertiaSum_X { get; set; }
		public double SteelInertiaSum_Y { get; set; }
		public double InertiaGross_Y { get; set; }
		public string SlenderCol { get; set; }
		/// <summary>
		/// ClearCover defaults to 2, while Geometry's ClearCoverCirc and ClearCoverRect default to
		/// 1.5. It is a separate value that must be set explicitly if it should follow Geometry.
		/// </summary>
		public double ClearCover { get; set; } = 2;
		public double MnMax { get; set; }
		public double PhiMnMax { get; set; }
		public double PhiPo { get; set; }
		public double PhiPn_tension { get; set; }
		public double RotationAngle { get; set; }
		public double RotationAngleMax { get; set; }
		public double[] Mu { get; set; } = new double[14];
		/// <summary>
		/// I_ratioMax starts at 1 rather than 0.
		/// </summary>
		public int I_ratioMax { get; set; } = 1;
		public double[] CTop { get; set; } = new double[14];
		/// <summary>
		/// These seven arrays are 70 by 14 and parallel to one another, so [i, j] lines up across
		/// D, strain, stress, force, moment and inertia. A first index of 70 or more throws
		/// IndexOutOfRangeException.
		/// </summary>
		public double[,] D { get; set; } = new double[70, 14];
		public double[,] SteelStrain { get; set; } = new double[70, 14];
		public double[,] SteelStress { get; set; } = new double[70, 14];
		public double[,] ConcStress { get; set; } = new double[70, 14];
		public double[,] SteelForce { get; set; } = new double[70, 14];
		public double[,] SteelMoment { get; set; } = new double[70, 14];
		public double[,] SteelInertia { get; set; } = new double[70, 14];
		public string ConcDistributionLabel { get; set; }
		public string SteelDistributionLabel { get; set; }
		/// <summary>
		/// As holds 8 elements.
		/// </summary>
		public double[] As { get; set; } = new double[8];
		public double Gyration_X { get; set; }
		public double Gyration_Y { get; set; }
		public int TotalPagesCondensed { get; set; }
		public int TotalPagesDetailed { get; set; }
		public double TiesDiameterMin { get; set; }
		public double TieSpacingMax { get; set; }
		public double SpiralDiameterMin { get; set; }
		public double SpiralPitchMax { get; set; }
		public double Rho_s { get; set; }
		/// <summary>
		/// Phi_c and Phi_s are const members, so they are read through the type name as
		/// OutputVariables.Phi_c, and their values are compiled into the code that uses them.
		/// </summary>
		public const double Phi_c = 0.65;
		public const double Phi_s = 0.85;
	}
}
