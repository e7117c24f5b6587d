/*
 * Stores numeric, integer and string values, mostly as zero-filled rectangular arrays whose last
 * dimension is 8; M_Support, _Mu_Support, R, Ru and Ru_Service put the 8 first, and the AllSpans
 * arrays have no size-8 dimension at all. Three factors are compile-time constants and one is a
 * settable property. Everything else is a mutable property with no validation, and because arrays
 * are reference types, every reader of a property shares and can modify the same array. Several
 * groups of arrays share shapes.
 */
namespace OneWaySlabManager.Models
{
    public class OutputVariables
    {
        /// <summary>
        /// Phi_c, Phi_s and PhiM are const, so their values are copied into calling code at compile
        /// time and cannot vary per model; PhiV is an ordinary property defaulting to 0.75 that
        /// each instance may change.
        /// </summary>
        public const double Phi_c = 0.65;
        public const double Phi_s = 0.85;
        public double PhiV { get; set; } = 0.75;
        public const double PhiM = 0.9;

        public int NumberOfSegments { get; set; }
        public double Ec { get; set; }
        /// <summary>
        /// NeutralAxis, Igross, Icr and Mcr share the [3, 8] shape with every McrMa and Ieff array
        /// below and with AvSMin; each IeffAvg array drops the leading 3, leaving one value per
        /// index of 8.
        /// </summary>
        public double[,] NeutralAxis { get; set; } = new double[3, 8];
        public double[,] Igross { get; set; } = new double[3, 8];
        public double Es { get; set; }
        public double Fr { get; set; }
        public double[,] Icr { get; set; } = new double[3, 8];

        public double[,] Mcr { get; set; } = new double[3, 8];

        /// <summary>
        /// The McrMa, Ieff and IeffAvg groups use the same six suffixes, from Dead to DeadPlusWind,
        /// so each case in one group has a slot in the other two.
        /// </summary>
        public double[,] McrMaDead { get; set; } = new double[3, 8];

        public double[,] McrMaDeadPlusLive { get; set; } = new double[3, 8];

        public double[,] McrMaLiveSustained { get; set; } = new double[3, 8];

        public double[,] McrMaDeadPlusLiveRoof { get; set; } = new double[3, 8];

        public double[,] McrMaDeadPlusSnow { get; set; } = new double[3, 8];

        public double[,] McrMaDeadPlusWind { get; set; } = new double[3, 8];

        public double[,] IeffDead { get; set; } = new double[3, 8];

        public double[,] IeffDeadPlusLive { get; set; } = new double[3, 8];
        public double[,] IeffLiveSustained { get; set; } = new double[3, 8];
        public double[,] IeffDeadPlusLiveRoof { get; set; } = new double[3, 8];
        public double[,] IeffDeadPlusSnow { get; set; } = new double[3, 8];
        public double[,] IeffDeadPlusWind { get; set; } = new double[3, 8];
        public double[] IeffAvgDead { get; set; } = new double[8];
        public double[] IeffAvgDeadPlusLive { get; set; } = new double[8];
        public double[] IeffAvgLiveSustained { get; set; } = new double[8];
        public double[] IeffAvgDeadPlusLiveRoof { get; set; } = new double[8];
        public double[] IeffAvgDeadPlusSnow { get; set; } = new double[8];
        public double[] IeffAvgDeadPlusWind { get; set; } = new double[8];


        public double Beta1 { get; set; }
        public double[,,] Sum { get; set; } = new double[3, 7, 8];
        /// <summary>
        /// These arrays put the size-8 dimension first, the reverse of most arrays here. M_Support
        /// and R use the 7 of V and M as their second size, _Mu_Support and Ru use the 13 of _Mu,
        /// and Ru_Service uses the 14 of _Ms.
        /// </summary>
        public double[,] M_Support { get; set; } = new double[8, 7];
        public double[,] _Mu_Support { get; set; } = new double[8, 13];
        /// <summary>
        /// V, M, SlopeLeft, SlopeRight and Delta are all [66, 7, 8]; XPoint is [66, 8], matching
        /// their first and last dimensions, and MaxDelta is [7, 8], matching their last two.
        /// </summary>
        public double[,,] V { get; set; } = new double[66, 7, 8];
        public double[,,] M { get; set; } = new double[66, 7, 8];
        public double[,,] SlopeLeft { get; set; } = new double[66, 7, 8];
        public double[,,] SlopeRight { get; set; } = new double[66, 7, 8];
        public double[,,] Delta { get; set; } = new double[66, 7, 8];
        public double[,] MaxDelta { get; set; } = new double[7, 8];
        /// <summary>
        /// These selection integers default to 1 rather than the C# default of 0; used directly as
        /// an index into a zero-based array, 1 selects the second element.
        /// </summary>
        public int SpanReinf { get; set; } = 1;
        public int SegmentInDiagramsIndex { get; set; } = 1;
        public int CombInDiagramsIndex { get; set; } = 1;
        public int SpanConst { get; set; } = 1;
        public int SpanTest { get; set; } = 1;
        public int J_MmaxPos { get; set; } = 1;
        public int K_MmaxPos { get; set; } = 1;
        public int I_MmaxNeg { get; set; } = 1;
        public int J_MmaxNeg { get; set; } = 1;
        public int K_MmaxNeg { get; set; } = 1;
        public double SpanLengthMin { get; set; }
        /// <summary>
        /// Like every string property in this class, these labels have no initializer, so anything
        /// that reads them before assignment gets null.
        /// </summary>
        public string ConcDistributionLabel { get; set; }
        public string SteelDistributionLabel { get; set; }
        public double AsMin { get; set; }
        public double AsShrinkage { get; set; }
        public double AsMax { get; set; }
        public double AsMinRatioMaximum { get; set; }
        public double AsMaxRatioMaximum { get; set; }
        public double AsShrinkageRatioMaximum { get; set; }
        /// <summary>
        /// _Vu, _Mu and AsReq are [66, 13, 8], while _Vs and _Ms are [66, 14, 8], one wider in the
        /// middle; all five share their first and last sizes with V and M. Ms further down is a
        /// separate [7, 8, 8] array, and only the leading underscore tells the names apart.
        /// </summary>
        public double[,,] _Vu { get; set; } = new double[66, 13, 8];
        public double[,,] _Mu { get; set; } = new double[66, 13, 8];
        public double[,,] _Vs { get; set; } = new double[66, 14, 8];
        public double[,,] _Ms { get; set; } = new double[66, 14, 8];
        public double[,,] AsReq { get; set; } = new double[66, 13, 8];
        public double[] AsMinRatioPos { get; set; } = new double[8];
        public double[] AsMinRatioNeg { get; set; } = new double[8];
        public double[] AsShrinkageRatio { get; set; } = new double[8];
        public double[] AsMaxRatioPos { get; set; } = new double[8];
        public double[] AsMaxRatioNeg { get; set; } = new double[8];
        public double[] AsReqPos { get; set; } = new double[8];
        public double[] AsReqNeg { get; set; } = new double[8];
        public double[] AsProvPos { get; set; } = new double[8];
        public double[] AsProvNeg { get; set; } = new double[8];
        public double[,] XPoint { get; set; } = new double[66, 8];
        /// <summary>
        /// The MaxAbs, MaxPos and MaxNeg arrays are [13, 8], matching the middle size of _Vu and
        /// _Mu; each AllSpans array has length 13 and no size-8 dimension.
        /// </summary>
        public double[,] Vu_MaxAbs { get; set; } = new double[13, 8];
        public double[,] Mu_MaxAbs { get; set; } = new double[13, 8];
        public double[,] Mu_MaxPos { get; set; } = new double[13, 8];
        public double[] Mu_MaxPosAllSpans { get; set; } = new double[13];
        public double[,] Vu_MaxPos { get; set; } = new double[13, 8];
        public double[] Vu_MaxPosAllSpans { get; set; } = new double[13];
        /// <summary>
        /// MMaxPos and MMaxNeg are single values, separate from the Mu_MaxPos and Mu_MaxNeg arrays;
        /// MmaxPosService follows the [13, 8] shape of those arrays, while MmaxPosUnfactored is [7,
        /// 8], like MaxDelta.
        /// </summary>
        public double MMaxPos { get; set; }
        public double[,] MmaxPosService { get; set; } = new double[13, 8];
        public double[,] MmaxPosUnfactored { get; set; } = new double[7, 8];
        public double D { get; set; }
        public double[,] Mu_MaxNeg { get; set; } = new double[13, 8];
        public double[] Mu_MaxNegAllSpans { get; set; } = new double[13];

        public double[,] Vu_MaxNeg { get; set; } = new double[13, 8];
        public double[] Vu_MaxNegAllSpans { get; set; } = new double[13];
        public double MMaxNeg { get; set; }
        public int Location_MmaxNeg { get; set; }
        public double Vc { get; set; }
        public double PhiVsMax { get; set; }
        /// <summary>
        /// AvS_Min is a single double, separate from AvSMin further down, which is a [3, 8] array;
        /// the names differ only by the underscore.
        /// </summary>
        public double AvS_Min { get; set; }
        public string Comb_MmaxPos { get; set; }
        public string Comb_MmaxNeg { get; set; }
        public string Segment_MmaxPos { get; set; }
        public double MaxDeflectionLiveSnowWind { get; set; }
        public double MaxDeflectionLive { get; set; }
        public double MaxDeflectionLT { get; set; }
        public string Segment_MmaxDeflection { get; set; }
        /// <summary>
        /// Location_MmaxNeg and these deflection indices have no initializer and start at 0, unlike
        /// the selection integers above, which start at 1.
        /// </summary>
        public int K_maxDeflectionLiveSnowWind { get; set; }
        public int K_maxDeflectionLive { get; set; }
        public int K_maxDeflectionLT { get; set; }
        public int KSupp_maxDeflectionLT { get; set; }
        public double[,] Ru_Service { get; set; } = new double[8, 14];
        public double[,] Ru { get; set; } = new double[8, 13];
        public double[,] R { get; set; } = new double[8, 7];
        public int LDeltaControls { get; set; }
        /// <summary>
        /// DeflectionRatio_A to _D match by letter the AllowDelta_LDelta_A to _D arrays at the end
        /// of the class; the ratios are single values and the allowances hold one value per index
        /// of 8.
        /// </summary>
        public double DeflectionRatio_A { get; set; }
        public double DeflectionRatio_B { get; set; }
        public double DeflectionRatio_C { get; set; }
        public double DeflectionRatio_D { get; set; }
        public string DeflectionInteriorControls { get; set; }
        public int DeflectionCondensed { get; set; }
        public int TotalPages { get; set; }
        /// <summary>
        /// The diameter, area, Rho and Ld arrays all have length 8, the same length as the arrays
        /// in Reinforcement such as TopContBarSize. StirrupsBarCountCenter is kept here, while the
        /// left and right stirrup counts sit in Reinforcement.
        /// </summary>
        public double[] TopContBarDiameter { get; set; } = new double[8];
        public double[] TopLeftBarDiameter { get; set; } = new double[8];
        public double[] TopRightBarDiameter { get; set; } = new double[8];
        public double[] BottomCenterBarDiameter { get; set; } = new double[8];
        public double[] BottomContBarDiameter { get; set; } = new double[8];
        public double[] TransverseBarDiameter { get; set; } = new double[8];
        public double[] StirrupsLeftDiameter { get; set; } = new double[8];
        public double[] StirrupsCenterDiameter { get; set; } = new double[8];
        public double[] StirrupsRightDiameter { get; set; } = new double[8];
        /// <summary>
        /// TensionAs is [64, 8]; its first dimension is 64, two fewer than the 66 of V and M.
        /// </summary>
        public double[,] TensionAs { get; set; } = new double[64, 8];
        public double[] TopContAs { get; set; } = new double[8];
        public double[] TopLeftAs { get; set; } = new double[8];
        public double[] Rho_Left { get; set; } = new double[8];
        public double[] TopRightAs { get; set; } = new double[8];
        public double[] Rho_Right { get; set; } = new double[8];
        public double[] BottomContAs { get; set; } = new double[8];
        public double[] BottomCenterAs { get; set; } = new double[8];
        public double[] Rho_Center { get; set; } = new double[8];
        public double[] TransverseAs { get; set; } = new double[8];
        public double[] TopLeftBarLd { get; set; } = new double[8];
        public double[] TopRightBarLd { get; set; } = new double[8];
        public double[] BottomCenterBarLd { get; set; } = new double[8];
        public double[] StirrupsLeftAs { get; set; } = new double[8];
        public double[] StirrupsCenterAs { get; set; } = new double[8];
        public double[] StirrupsRightAs { get; set; } = new double[8];
        public int[] StirrupsBarCountCenter { get; set; } = new int[8];
        public double StirrupsSpacingRatio { get; set; }
        public double[,] K_P0 { get; set; } = new double[7, 8];
        public double[,] Fs_P0 { get; set; } = new double[7, 8];
        public double[,] Ms_P0 { get; set; } = new double[7, 8];
        public double[,] Is_P0 { get; set; } = new double[7, 8];
        public double[,] Fc_P0 { get; set; } = new double[7, 8];
        public double[,] Mc_P0 { get; set; } = new double[7, 8];
        public double[,] Mn_P0 { get; set; } = new double[7, 8];
        /// <summary>
        /// Strain, SteelStress, ConcStress, Fs, Ms and Is carry an extra size-8 dimension as [7, 8,
        /// 8], while each _P0 array above is two-dimensional at [7, 8].
        /// </summary>
        public double[,,] Strain { get; set; } = new double[7, 8, 8];
        public double[,,] SteelStress { get; set; } = new double[7, 8, 8];
        public double[,,] ConcStress { get; set; } = new double[7, 8, 8];
        public double[,,] Fs { get; set; } = new double[7, 8, 8];
        public double[,,] Ms { get; set; } = new double[7, 8, 8];
        public double[,,] Is { get; set; } = new double[7, 8, 8];
        /// <summary>
        /// AvSMin repeats the [3, 8] shape of NeutralAxis and the Ieff arrays; the Left, Center and
        /// Right stirrup and shear arrays that follow each have length 8.
        /// </summary>
        public double[,] AvSMin { get; set; } = new double[3, 8];
        public double[] AvS_Left { get; set; } = new double[8];
        public double[] AvS_Right { get; set; } = new double[8];
        public double[] AvS_Center { get; set; } = new double[8];
        public double[] StirrupsMaxSpacingLeft { get; set; } = new double[8];
        public double[] StirrupsMaxSpacingCenter { get; set; } = new double[8];
        public double[] StirrupsMaxSpacingRight { get; set; } = new double[8];
        public double[] StirrupsMaxLegSpacingLeft { get; set; } = new double[8];
        public double[] StirrupsMaxLegSpacingCenter { get; set; } = new double[8];
        public double[] StirrupsMaxLegSpacingRight { get; set; } = new double[8];
        public double[] Vs_Left { get; set; } = new double[8];
        public double[] Vs_Center { get; set; } = new double[8];
        public double[] Vs_Right { get; set; } = new double[8];
        public double[] Vc_Left { get; set; } = new double[8];
        public double[] Vc_Center { get; set; } = new double[8];
        public double[] Vc_Right { get; set; } = new double[8];
        public double[] Vn_Left { get; set; } = new double[8];
        public double[] Vn_Center { get; set; } = new double[8];
        public double[] Vn_Right { get; set; } = new double[8];
        /// <summary>
        /// Deflection is [9, 8], and no other array in this class has a dimension of 9.
        /// </summary>
        public double[,] Deflection { get; set; } = new double[9, 8];
        /// <summary>
        /// FactorA and FactorB arrays always come in pairs of identical shape. Where both forms
        /// exist, a name containing Pre has one size-7 dimension fewer than the same name without
        /// it: FactorA_Variable is [7, 7, 8] and FactorA_VariablePre is [7, 8], while
        /// FactorA_VariableLoad is [7, 8] and FactorA_VariableLoadPre is [8].
        /// </summary>
        public double[] FactorA_SW { get; set; } = new double[8];
        public double[] FactorB_SW { get; set; } = new double[8];
        public double[,] FactorA_UniformPre { get; set; } = new double[7, 8];
        public double[,] FactorB_UniformPre { get; set; } = new double[7, 8];
        public double[,,] FactorA_Variable { get; set; } = new double[7, 7, 8];
        public double[,,] FactorB_Variable { get; set; } = new double[7, 7, 8];
        public double[,] FactorA_VariablePre { get; set; } = new double[7, 8];
        public double[,] FactorB_VariablePre { get; set; } = new double[7, 8];
        public double[,,] FactorA_Concentrated { get; set; } = new double[7, 7, 8];
        public double[,,] FactorB_Concentrated { get; set; } = new double[7, 7, 8];
        public double[,] FactorA_ConcentratedPre { get; set; } = new double[7, 8];
        public double[,] FactorB_ConcentratedPre { get; set; } = new double[7, 8];
        public double[,,] FactorA_Moment { get; set; } = new double[7, 7, 8];
        public double[,,] FactorB_Moment { get; set; } = new double[7, 7, 8];
        public double[,] FactorA_MomentPre { get; set; } = new double[7, 8];
        public double[,] FactorB_MomentPre { get; set; } = new double[7, 8];
        /// <summary>
        /// Each Load-suffixed array is one size-7 dimension smaller than its matching per-kind
        /// array (FactorA_Concentrated [7, 7, 8], FactorA_ConcentratedLoad [7, 8]). FactorA,
        /// FactorB and their _Pre forms take the same [7, 8] and [8] shapes as the Load arrays.
        /// </summary>
        public double[,] FactorA_UniformLoad { get; set; } = new double[7, 8];
        public double[,] FactorB_UniformLoad { get; set; } = new double[7, 8];
        public double[] FactorA_UniformLoadPre { get; set; } = new double[8];
        public double[] FactorB_UniformLoadPre { get; set; } = new double[8];
        public double[,] FactorA_VariableLoad { get; set; } = new double[7, 8];
        public double[,] FactorB_VariableLoad { get; set; } = new double[7, 8];
        public double[] FactorA_VariableLoadPre { get; set; } = new double[8];
        public double[] FactorB_VariableLoadPre { get; set; } = new double[8];
        public double[,] FactorA_ConcentratedLoad { get; set; } = new double[7, 8];
        public double[,] FactorB_ConcentratedLoad { get; set; } = new double[7, 8];
        public double[] FactorA_ConcentratedLoadPre { get; set; } = new double[8];
        public double[] FactorB_ConcentratedLoadPre { get; set; } = new double[8];
        public double[,] FactorA_MomentLoad { get; set; } = new double[7, 8];
        public double[,] FactorB_MomentLoad { get; set; } = new double[7, 8];
        public double[] FactorA_MomentLoadPre { get; set; } = new double[8];
        public double[] FactorB_MomentLoadPre { get; set; } = new double[8];
        public double[,] FactorA { get; set; } = new double[7, 8];
        public double[,] FactorB { get; set; } = new double[7, 8];
        public double[] FactorA_Pre { get; set; } = new double[8];
        public double[] FactorB_Pre { get; set; } = new double[8];
        /// <summary>
        /// The Full arrays repeat every factor array above with a Full suffix and the same shape;
        /// FactorAFull and FactorBFull drop the underscore, and FactorA_UniformFull and
        /// FactorB_UniformFull at [7, 7, 8] have no counterpart without the suffix.
        /// </summary>
        public double[] FactorA_SWFull { get; set; } = new double[8];
        public double[] FactorB_SWFull { get; set; } = new double[8];
        public double[,,] FactorA_UniformFull { get; set; } = new double[7, 7, 8];
        public double[,,] FactorB_UniformFull { get; set; } = new double[7, 7, 8];
        public double[,] FactorA_UniformPreFull { get; set; } = new double[7, 8];
        public double[,] FactorB_UniformPreFull { get; set; } = new double[7, 8];
        public double[,,] FactorA_VariableFull { get; set; } = new double[7, 7, 8];
        public double[,,] FactorB_VariableFull { get; set; } = new double[7, 7, 8];
        public double[,] FactorA_VariablePreFull { get; set; } = new double[7, 8];
        public double[,] FactorB_VariablePreFull { get; set; } = new double[7, 8];
        public double[,,] FactorA_ConcentratedFull { get; set; } = new double[7, 7, 8];
        public double[,,] FactorB_ConcentratedFull { get; set; } = new double[7, 7, 8];
        public double[,] FactorA_ConcentratedPreFull { get; set; } = new double[7, 8];
        public double[,] FactorB_ConcentratedPreFull { get; set; } = new double[7, 8];
        public double[,,] FactorA_MomentFull { get; set; } = new double[7, 7, 8];
        public double[,,] FactorB_MomentFull { get; set; } = new double[7, 7, 8];
        public double[,] FactorA_MomentPreFull { get; set; } = new double[7, 8];
        public double[,] FactorB_MomentPreFull { get; set; } = new double[7, 8];
        public double[,] FactorA_UniformLoadFull { get; set; } = new double[7, 8];
        public double[,] FactorB_UniformLoadFull { get; set; } = new double[7, 8];
        public double[] FactorA_UniformLoadPreFull { get; set; } = new double[8];
        public double[] FactorB_UniformLoadPreFull { get; set; } = new double[8];
        public double[,] FactorA_VariableLoadFull { get; set; } = new double[7, 8];
        public double[,] FactorB_VariableLoadFull { get; set; } = new double[7, 8];
        public double[] FactorA_VariableLoadPreFull { get; set; } = new double[8];
        public double[] FactorB_VariableLoadPreFull { get; set; } = new double[8];
        public double[,] FactorA_ConcentratedLoadFull { get; set; } = new double[7, 8];
        public double[,] FactorB_ConcentratedLoadFull { get; set; } = new double[7, 8];
        public double[] FactorA_ConcentratedLoadPreFull { get; set; } = new double[8];
        public double[] FactorB_ConcentratedLoadPreFull { get; set; } = new double[8];
        public double[,] FactorA_MomentLoadFull { get; set; } = new double[7, 8];
        public double[,] FactorB_MomentLoadFull { get; set; } = new double[7, 8];
        public double[] FactorA_MomentLoadPreFull { get; set; } = new double[8];
        public double[] FactorB_MomentLoadPreFull { get; set; } = new double[8];
        public double[,] FactorAFull { get; set; } = new double[7, 8];
        public double[,] FactorBFull { get; set; } = new double[7, 8];
        public double[] FactorA_PreFull { get; set; } = new double[8];
        public double[] FactorB_PreFull { get; set; } = new double[8];
        /// <summary>
        /// Lambda and the four AllowDelta_LDelta arrays hold one value per index of 8.
        /// </summary>
        public double[] Lambda { get; set; } = new double[8];
        public double[] AllowDelta_LDelta_A { get; set; } = new double[8];
        public double[] AllowDelta_LDelta_B { get; set; } = new double[8];
        public double[] AllowDelta_LDelta_C { get; set; } = new double[8];
        public double[] AllowDelta_LDelta_D { get; set; } = new double[8];
    }
}
