namespace ShearWallManager.Models
{
	/// <summary>
	/// Holds computed section properties, the factored loads and the points of the interaction
	/// diagram; everything apart from the defaults is filled by the calculation.
	/// </summary>
	public class OutputVariables
	{
		/// <summary>
		/// Factored loads: row 0 = pre-combined loads, rows 1..12 = combinations; one column per
		/// load step.
		/// </summary>
		public double[,] Pu { get; set; } = new double[14, 12];
		public double[,] Mux { get; set; } = new double[14, 12];
		public double[,] Vuy { get; set; } = new double[14, 12];
		public int MomentIndex { get; set; }
		public int MomentStep { get; set; }
		public double Ec { get; set; }
		public double Es { get; set; }
		public double Fr { get; set; }
		public double BoundaryArea { get; set; }
		public double BoundaryInertia_X { get; set; }
		public double BoundaryInertia_Y { get; set; }
		public double BoundaryAs { get; set; }
		public double BoundaryRho { get; set; }
		public double LongBarDiameter { get; set; }
		public double LongBarArea { get; set; }
		public int LongBarCount { get; set; }
		public double TransvBarDiameter { get; set; }
		public double TransvBarArea { get; set; }
		public double VertBarDiameter { get; set; }
		public double VertBarArea { get; set; }
		public double HorBarDiameter { get; set; }
		public double HorBarArea { get; set; }
		public double DPrimeBoundary { get; set; }
		public double DPrimeWeb { get; set; }
		public double WallAs { get; set; }
		public double RhoVertWeb { get; set; }
		public double RhoHorWeb { get; set; }
		public double TiesDiameterMin { get; set; }
		/// <summary>
		/// Po is reduced by this factor (0.80 for ties) for the axial cap.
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
		/// Interaction diagram points: 16 points per curve, slots 0..6 for the rotations and 8 for
		/// the graph rotation.
		/// </summary>
		public double[,] K { get; set; } = new double[20, 9];
		public double[,] Pn { get; set; } = new double[20, 9];
		public double[,] Mn { get; set; } = new double[20, 9];
		public double[,] Phi { get; set; } = new double[20, 9];
		/// <summary>
		/// The _atPu and per-combination arrays hold one entry per combination, 14 slots.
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
		public double[] CTop { get; set; } = new double[14];
		public double[] Omega_v { get; set; } = new double[14];
		public double[] Ve { get; set; } = new double[14];
		public double SteelInertiaSum_X { get; set; }
		public double SteelInertiaSum_Y { get; set; }
		public double MnMax { get; set; }
		public double PhiMnMax { get; set; }
		public double PhiPo { get; set; }
		public double PhiPn_tension { get; set; }
		public double RotationAngleMax { get; set; }
		/// <summary>
		/// Per-bar tables, one row per bar and one column per combination; resized to the bar
		/// count by the calculation.
		/// </summary>
		public double[,] D { get; set; } = new double[70, 14];
		public double[,] SteelStrain { get; set; } = new double[70, 14];
		public double[,] SteelStress { get; set; } = new double[70, 14];
		public double[,] ConcStress { get; set; } = new double[70, 14];
		public double[,] SteelForce { get; set; } = new double[70, 14];
		public double[,] SteelMoment { get; set; } = new double[70, 14];
		public double[,] SteelInertia { get; set; } = new double[70, 14];
		public double[] As { get; set; } = new double[8];
		public string ConcDistributionLabel { get; set; }
		public string SteelDistributionLabel { get; set; }
		public int TotalPagesCondensed { get; set; }
		public int TotalPagesDetailed { get; set; }
		/// <summary>
		/// Column slenderness values read only by the printed Report pages; a wall is not checked
		/// as a slender column, so SlenderCol stays "n".
		/// </summary>
		public string SlenderCol { get; set; } = "n";
		public double Gyration_X { get; set; }
		public double Gyration_Y { get; set; }
		public double SlendernessRatio { get; set; }
		public double SlendernessRatio_X { get; set; }
		public double SlendernessRatio_Y { get; set; }
		public double SlendernessLimit_X { get; set; }
		public double TieSpacingMax { get; set; }
	}
}
