/*
 * A plain data holder with no logic: every value is a public settable property, and apart from a
 * fresh Combinations object, the two 14-slot arrays, NumberOfCombs, InchConverter, W_v and
 * Phi_shear, everything starts at 0 or null until it is assigned.
 */
namespace ShearWallManager.Models
{
	/// <summary>
	/// Intermediate values of the wall check: section properties, code minimum ratios, shear
	/// strength and the boundary element requirements.
	/// </summary>
	public class Calculations
	{
		/// <summary>
		/// Holds its own Combinations instance, so each Calculations object starts with a fresh
		/// one.
		/// </summary>
		public Combinations.Combinations CombDlg { get; set; } = new Combinations.Combinations();
		public int NumberOfCombs { get; set; } = 1;
		public double InchConverter { get; set; } = 1;
		/// <summary>
		/// Per-combination arrays, 14 slots (row 0 = pre-combined, rows 1..12 = combinations).
		/// </summary>
		public double[] MomentRatio { get; set; } = new double[14];
		/// <summary>
		/// Sized to 14 like MomentRatio, so the same combination row index addresses both arrays.
		/// </summary>
		public double[] Fcu { get; set; } = new double[14];
		public double LongBarTB_ClearSpacing { get; set; }
		public double LongBarLR_ClearSpacing { get; set; }
		public double LongBarTB_Spacing { get; set; }
		public double LongBarLR_Spacing { get; set; }
		public int TransvBarCount_X { get; set; }
		public int TransvBarCount_Y { get; set; }
		public double BoundaryAsh_X { get; set; }
		public double BoundaryAsh_Y { get; set; }
		public double HeightLengthRatio { get; set; }
		public double WallArea { get; set; }
		public double Centroid { get; set; }
		public double WallInertia_X { get; set; }
		public double WallInertia_Y { get; set; }
		public double Acv { get; set; }
		public double RhoT_min { get; set; }
		public double RhoL_min { get; set; }
		public int CurtainsReqd { get; set; }
		public double VertBarSpacingUse { get; set; }
		public int VertBarCountTop { get; set; }
		public int VertBarCountRight { get; set; }
		public int VertBarCount { get; set; }
		public double WallThicknessMin { get; set; }
		public double LengthEnd { get; set; }
		public double RhoEnd_min { get; set; }
		public double RhoEnd { get; set; }
		/// <summary>
		/// ShearIndex starts at 0. Used as an index into the 14-slot arrays, that is row 0, the
		/// pre-combined row, until it is assigned.
		/// </summary>
		public int ShearIndex { get; set; }
		public int ShearStep { get; set; }
		/// <summary>
		/// W_v defaults to 1 rather than 0, unlike the other shear values here.
		/// </summary>
		public double W_v { get; set; } = 1;
		public double Alpha_c { get; set; }
		public double Vn { get; set; }
		/// <summary>
		/// Strength reduction factor for shear, ACI 318-19 Table 21.2.1(b).
		/// </summary>
		public double Phi_shear { get; set; } = 0.75;
		public double PhiVn_Max { get; set; }
		public double CMax { get; set; }
		/// <summary>
		/// CMaxIndex starts at 0, so before it is assigned it points at row 0 of the 14-slot
		/// arrays.
		/// </summary>
		public int CMaxIndex { get; set; }
		public int BoundaryRequired { get; set; }
		public double BoundaryWidthReqd { get; set; }
		public double BoundaryLengthReqd { get; set; }
		public double HorSpacingMax_hx { get; set; }
		public double HorSpacing_hx { get; set; }
		public double HorSpacing_hx1 { get; set; }
		public double HorSpacing_hx2 { get; set; }
		public double Db_Factor { get; set; }
		public double VertSpacingMax_s { get; set; }
		public double VertSpacingMax_s1 { get; set; }
		public double VertSpacingMax_s2 { get; set; }
		public double HoopLength_bc1 { get; set; }
		public double HoopWidth_bc2 { get; set; }
		public double Ash_Reqd { get; set; }
		/// <summary>
		/// These two strings start null, not "n" like the flag strings in Geometry, so a comparison
		/// with "y" is false until they are assigned.
		/// </summary>
		public string HoopsRequired { get; set; }
		public string UseEndHooks { get; set; }
		public double Extend_s1 { get; set; }
	}
}
