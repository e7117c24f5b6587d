namespace BeamManager.Models
{
    /// <summary>
    /// Intermediate results of the analysis and of the shear and torsion design.
    /// </summary>
    public class Calculations
    {
        public double[] Stiffness { get; set; } = new double[8];
        public double[,] DF { get; set; } = new double[3, 8];
        public double EffectiveWidth { get; set; }
        public double[] W_SW { get; set; } = new double[7];
        public double[] VuLeft { get; set; } = new double[8];
        public double[] VuRight { get; set; } = new double[8];
        public Combinations.Combinations CombDlg { get; set; } = new Combinations.Combinations();
        public int NumberOfFactoredCombs { get; set; } = 1;
        public int NumberOfServiceCombs { get; set; } = 1;
        public double Vc_AvGreaterAvmin { get; set; }
        public double[] X_60 { get; set; } = new double[8];
        public double[] X_61 { get; set; } = new double[8];
        public int J_VmaxPos { get; set; }
        public int K_VmaxPos { get; set; }
        public int J_VmaxNeg { get; set; }
        public int K_VmaxNeg { get; set; }
        public string Comb_VmaxPos { get; set; }
        public string Comb_VmaxNeg { get; set; }
        public string Segment_VmaxPos { get; set; }
        public string Segment_VmaxNeg { get; set; }
        public double[] Vc_AvSmallerAvmin_Left { get; set; } = new double[8];
        public double[] Vc_AvSmallerAvmin_Right { get; set; } = new double[8];
        public double AvSMinRatio { get; set; }
        public double VsMaxRatio { get; set; }
        public double[] Smin { get; set; } = new double[8];
        public double[] Smax { get; set; } = new double[8];
        public double[] SminRatio { get; set; } = new double[8];
        public double[] SmaxRatio { get; set; } = new double[8];
        public double EsEcRatio { get; set; }
        public double Lambda_S { get; set; }
        public double[] BarSpacingTopLeft { get; set; } = new double[8];
        public double[] BarSpacingTopRight { get; set; } = new double[8];
        public double[] BarSpacingBottomCenter { get; set; } = new double[8];
        public int SminIndex { get; set; }
        public int SmaxIndex { get; set; }
        public double[] StirrupsLegSpacingLeft { get; set; } = new double[8];
        public double[] StirrupsLegSpacingRight { get; set; } = new double[8];
        public double[] StirrupsLegSpacingRatio { get; set; } = new double[8];
        public int StirrupsLegSpacingIndex { get; set; }
        public double Dv { get; set; }
        public double Beta_CSA { get; set; }
        public double Acp { get; set; }
        public double[,] Al_Left { get; set; } = new double[13, 8];
        public double[,] Al_min_Left { get; set; } = new double[13, 8];
        public double[] Al_prov { get; set; } = new double[8];
        public double[,] Al_Use_Left { get; set; } = new double[13, 8];
        public double[,] Al_Use_Right { get; set; } = new double[13, 8];
        public double Aoh { get; set; }
        public double[,] At_s_Left { get; set; } = new double[13, 8];
        public double[,] At_s_Right { get; set; } = new double[13, 8];
        public double[,] At_s_Total_Left { get; set; } = new double[13, 8];
        public double[,] At_s_Total_Left_Ratio { get; set; } = new double[13, 8];
        public double At_s_Total_Min { get; set; }
        public double[] BottomContAs_eff { get; set; } = new double[8];
        public double Bt_Neg { get; set; }
        public double Bt_Pos { get; set; }
        public double[,] CombinedStress_Left { get; set; } = new double[13, 8];
        public double[,] CombinedStress_Left_Ratio { get; set; } = new double[13, 8];
        public double[,] CombinedStress_Right { get; set; } = new double[13, 8];
        public double[,] CombinedStress_Right_Ratio { get; set; } = new double[13, 8];
        public double[] CrushingLimit_Left { get; set; } = new double[8];
        public double[] CrushingLimit_Right { get; set; } = new double[8];
        public string DeepBeam { get; set; } = "n";
        public int[] J_TmaxNeg { get; set; } = new int[8];
        public int[] J_TmaxPos { get; set; } = new int[8];
        public int K_TmaxNeg { get; set; }
        public int K_TmaxPos { get; set; }
        public double Pcp { get; set; }
        public double Ph { get; set; }
        public double PhiTcr { get; set; }
        public double PhiTth { get; set; }
        public double[] ShearTorsionRatio { get; set; } = new double[8];
        public double[] TopContAs_eff { get; set; } = new double[8];
        public double TorsionFactor { get; set; }
        public double TorsionFactorRect { get; set; }
        public double[,] Tu_Use_Left { get; set; } = new double[13, 8];
        public double[,] Tu_Use_Right { get; set; } = new double[13, 8];
        public double[] TuLeft { get; set; } = new double[8];
        public double[] TuRight { get; set; } = new double[8];
        public double Vc_toStartUsingAvMin { get; set; }
        public double X1_Torsion { get; set; }
        public double Y1_Torsion { get; set; }
    }
}
