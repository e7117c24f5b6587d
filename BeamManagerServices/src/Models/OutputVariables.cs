namespace BeamManager.Models
{
    /// <summary>
    /// Results of one run of CalculationsService.Calcs. Station index 0..65 (60..65 are critical sections),
    /// combination index 1..12 factored, 1..13 service, span slot 1..7.
    /// </summary>
    public class OutputVariables
    {
        /// <summary>
        /// Strength reduction factors: shear and torsion 0.75, flexure 0.9.
        /// </summary>
        public double PhiV { get; set; } = 0.75;
        public double PhiM { get; set; } = 0.9;
        public int NumberOfSegments { get; set; }
        public double Ec { get; set; }
        /// <summary>
        /// The first index has 3 slots and the span index has 8. With spans 1..7, span slot 0 is
        /// spare.
        /// </summary>
        public double[,] Igross { get; set; } = new double[3, 8];
        public double Es { get; set; }
        public double Fr { get; set; }
        public double[,] Icr { get; set; } = new double[3, 8];
        public double[,] Mcr { get; set; } = new double[3, 8];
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
        /// <summary>
        /// The middle index of 7 is shared by R, M_Support, MmaxPosUnfactored and MaxDelta, so
        /// these arrays must keep the same count.
        /// </summary>
        public double[,,] Sum { get; set; } = new double[3, 7, 8];
        /// <summary>
        /// Span comes first here and in R, Ru, Ru_Service and _Mu_Support, the reverse of the
        /// per-combination arrays like Mu_MaxAbs.
        /// </summary>
        public double[,] M_Support { get; set; } = new double[8, 7];
        /// <summary>
        /// 13 slots hold factored combinations 1..12, and slot 0 is spare.
        /// </summary>
        public double[,] _Mu_Support { get; set; } = new double[8, 13];
        /// <summary>
        /// 66 stations cover 0..59 along the span plus critical sections 60..65.
        /// </summary>
        public double[,,] V { get; set; } = new double[66, 7, 8];
        public double[,,] M { get; set; } = new double[66, 7, 8];
        public double[,,] SlopeLeft { get; set; } = new double[66, 7, 8];
        public double[,,] SlopeRight { get; set; } = new double[66, 7, 8];
        public double[,,] Delta { get; set; } = new double[66, 7, 8];
        public double[,] MaxDelta { get; set; } = new double[7, 8];
        /// <summary>
        /// These index defaults of 1 point at the first real slot rather than spare slot 0.
        /// </summary>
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
        public string ConcDistributionLabel { get; set; }
        public string SteelDistributionLabel { get; set; }
        /// <summary>
        /// Sized for factored combinations (13), like _Vu and _Mu.
        /// </summary>
        public double[,,] AsMin { get; set; } = new double[66, 13, 8];
        public double AsMax { get; set; }
        public double AsMinRatioMaximum { get; set; }
        public double AsMaxRatioMaximum { get; set; }
        public double[,,] _Vu { get; set; } = new double[66, 13, 8];
        public double[,,] _Mu { get; set; } = new double[66, 13, 8];
        /// <summary>
        /// 14 slots hold service combinations 1..13, one more than the factored arrays.
        /// </summary>
        public double[,,] _Vs { get; set; } = new double[66, 14, 8];
        public double[,,] _Ms { get; set; } = new double[66, 14, 8];
        public double[,,] AsReq { get; set; } = new double[66, 13, 8];
        public double[] AsReqPos { get; set; } = new double[8];
        public double[] AsReqNeg { get; set; } = new double[8];
        public double[] AsProvPos { get; set; } = new double[8];
        public double[] AsProvNeg { get; set; } = new double[8];
        /// <summary>
        /// The station position matching the first index of V, M and Delta.
        /// </summary>
        public double[,] XPoint { get; set; } = new double[66, 8];
        public double[,] Vu_MaxAbs { get; set; } = new double[13, 8];
        public double[,] Mu_MaxAbs { get; set; } = new double[13, 8];
        public double[,] Mu_MaxPos { get; set; } = new double[13, 8];
        /// <summary>
        /// One value per factored combination, taken across all spans.
        /// </summary>
        public double[] Mu_MaxPosAllSpans { get; set; } = new double[13];
        public double[,] Vu_MaxPos { get; set; } = new double[13, 8];
        public double[] Vu_MaxPosAllSpans { get; set; } = new double[13];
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
        public double AvS_Min { get; set; }
        /// <summary>
        /// Strings stay null until a run sets them.
        /// </summary>
        public string Comb_MmaxPos { get; set; }
        public string Comb_MmaxNeg { get; set; }
        public string Segment_MmaxPos { get; set; }
        public double MaxDeflectionLiveSnowWind { get; set; }
        public double MaxDeflectionLive { get; set; }
        public double MaxDeflectionLT { get; set; }
        public string Segment_MmaxDeflection { get; set; }
        public int K_maxDeflectionLiveSnowWind { get; set; }
        public int K_maxDeflectionLive { get; set; }
        public int K_maxDeflectionLT { get; set; }
        public int KSupp_maxDeflectionLT { get; set; }
        /// <summary>
        /// Service reactions use 14 slots and factored reactions 13, matching _Vs and _Vu.
        /// </summary>
        public double[,] Ru_Service { get; set; } = new double[8, 14];
        public double[,] Ru { get; set; } = new double[8, 13];
        public double[,] R { get; set; } = new double[8, 7];
        public int LDeltaControls { get; set; }
        public double DeflectionRatio_A { get; set; }
        public double DeflectionRatio_B { get; set; }
        public double DeflectionRatio_C { get; set; }
        public double DeflectionRatio_D { get; set; }
        public string DeflectionInteriorControls { get; set; }
        public int DeflectionCondensed { get; set; }
        public double[] TopContBarDiameter { get; set; } = new double[8];
        public double[] TopLeftBarDiameter { get; set; } = new double[8];
        public double[] TopRightBarDiameter { get; set; } = new double[8];
        public double[] BottomCenterBarDiameter { get; set; } = new double[8];
        public double[] BottomContBarDiameter { get; set; } = new double[8];
        public double[] StirrupsLeftDiameter { get; set; } = new double[8];
        /// <summary>
        /// Only 64 stations, so indices 64 and 65 are out of range here, unlike the 66-station
        /// arrays.
        /// </summary>
        public double[,] TensionAs { get; set; } = new double[64, 8];
        public double[] TopContAs { get; set; } = new double[8];
        public double[] TopLeftAs { get; set; } = new double[8];
        public double[] TopRightAs { get; set; } = new double[8];
        public double[] BottomContAs { get; set; } = new double[8];
        public double[] BottomCenterAs { get; set; } = new double[8];
        public double[] Rho_Center { get; set; } = new double[8];
        public double[] TopLeftBarLd { get; set; } = new double[8];
        public double[] TopRightBarLd { get; set; } = new double[8];
        public double[] BottomCenterBarLd { get; set; } = new double[8];
        public double[] StirrupsLeftAs { get; set; } = new double[8];
        public double[] StirrupsRightAs { get; set; } = new double[8];
        public int[] StirrupsBarCountCenter { get; set; } = new int[8];
        public double StirrupsSpacingRatio { get; set; }
        /// <summary>
        /// Rows 0..6 and span slots 0..7. The 3-D arrays below add a third index of 8 slots.
        /// </summary>
        public double[,] K_P0 { get; set; } = new double[7, 8];
        public double[,] Fs_P0 { get; set; } = new double[7, 8];
        public double[,] Ms_P0 { get; set; } = new double[7, 8];
        public double[,] Is_P0 { get; set; } = new double[7, 8];
        public double[,] Fc_P0 { get; set; } = new double[7, 8];
        public double[,] Mc_P0 { get; set; } = new double[7, 8];
        public double[,] Mn_P0 { get; set; } = new double[7, 8];
        public double[,,] Strain { get; set; } = new double[7, 8, 8];
        public double[,,] SteelStress { get; set; } = new double[7, 8, 8];
        public double[,,] ConcStress { get; set; } = new double[7, 8, 8];
        public double[,,] Fs { get; set; } = new double[7, 8, 8];
        public double[,,] Ms { get; set; } = new double[7, 8, 8];
        public double[,,] Is { get; set; } = new double[7, 8, 8];
        public double[] StirrupsMaxSpacingLeft { get; set; } = new double[8];
        public double[] StirrupsMaxSpacingRight { get; set; } = new double[8];
        public double[] StirrupsMaxLegSpacingLeft { get; set; } = new double[8];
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
        /// Nine rows per span slot.
        /// </summary>
        public double[,] Deflection { get; set; } = new double[9, 8];
        public double[] Lambda { get; set; } = new double[8];
        public double[] AllowDelta_LDelta_A { get; set; } = new double[8];
        public double[] AllowDelta_LDelta_B { get; set; } = new double[8];
        public double[] AllowDelta_LDelta_C { get; set; } = new double[8];
        public double[] AllowDelta_LDelta_D { get; set; } = new double[8];
        /// <summary>
        /// Same shape as _Mu_Support: span first, then factored combination.
        /// </summary>
        public double[,] _Mu_SupportUse { get; set; } = new double[8, 13];
        /// <summary>
        /// Shares the 66 × 13 × 8 layout of _Vu and _Mu.
        /// </summary>
        public double[,,] _Tu { get; set; } = new double[66, 13, 8];
        public double[] AsMaxRatio { get; set; } = new double[8];
        public double AsMinCodeNeg { get; set; }
        public double AsMinCodePos { get; set; }
        public double[] AsMinNeg { get; set; } = new double[8];
        public double[] AsMinPos { get; set; } = new double[8];
        public double[] AsMinRatio { get; set; } = new double[8];
        public double[] Av_s_Left { get; set; } = new double[8];
        public double[] Av_s_Right { get; set; } = new double[8];
        public int I_MmaxNegLeft { get; set; }
        public int I_MmaxNegRight { get; set; }
        public double[,] Mu_MaxNegLeft { get; set; } = new double[13, 8];
        public double[,] Mu_MaxNegRight { get; set; } = new double[13, 8];
        public double PhiT { get; set; } = 0.75;
        public double[] PhiVn_Left { get; set; } = new double[8];
        public double[] PhiVn_Right { get; set; } = new double[8];
        public double[] StirrupsMaxSpacingTotal_Left { get; set; } = new double[8];
        /// <summary>
        /// Same 66 × 7 × 8 layout as V and M.
        /// </summary>
        public double[,,] T { get; set; } = new double[66, 7, 8];
        public double[] TuMaxAbs { get; set; } = new double[8];
    }
}
