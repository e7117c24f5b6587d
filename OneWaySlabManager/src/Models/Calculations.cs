/*
 * Holds the slab design's intermediate and result values as settable properties with no behavior
 * of its own, so the code that fills them and the code that reads them must agree on each array's
 * layout. Per-span arrays get 8 zero-filled slots, W_SW gets 7 and DF is 3 by 8. Strings start
 * null, integer indexes start at 0 and both combination counts start at 1. Each instance creates
 * its own CombDlg object. The getters return the live arrays, so writing through them changes this
 * object's state in place.
 */
using Combinations;

namespace OneWaySlabManager.Models
{
    public class Calculations
    {
        /// <summary>
        /// Valid indexes run from 0 to 7, and any other index throws IndexOutOfRangeException.
        /// Assigning a new array through the setter replaces the length as well.
        /// </summary>
        public double[] Stiffness { get; set; } = new double[8];

        public double[,] DF { get; set; } = new double[3, 8];

        public double EffectiveWidth { get; set; }

        /// <summary>
        /// Sized 7 rather than 8, so a loop that visits all eight slots of the neighbouring arrays
        /// cannot use the same bound here.
        /// </summary>
        public double[] W_SW { get; set; } = new double[7];

        public double VuLeftMax { get; set; }

        public double VuRightMax { get; set; }

        public double[] VuLeft { get; set; } = new double[8];

        public double[] VuRight { get; set; } = new double[8];

        /// <summary>
        /// Created along with each instance. Replacing it through the setter leaves any reference
        /// held elsewhere pointing at the old object.
        /// </summary>
        public Combinations.Combinations CombDlg { get; set; } = new Combinations.Combinations();

        /// <summary>
        /// Both counts start at 1, so a loop bounded by them processes one combination before any
        /// count is set.
        /// </summary>
        public int NumberOfFactoredCombs { get; set; } = 1;

        public int NumberOfServiceCombs { get; set; } = 1;

        public double Vc_AvGreaterAvmin { get; set; }

        public double[] X_60 { get; set; } = new double[8];

        public double[] X_61 { get; set; } = new double[8];

        public double[] X_62 { get; set; } = new double[8];

        /// <summary>
        /// The default of 0 is also a real slot index, so the value alone cannot tell an unset
        /// position from a stored first entry.
        /// </summary>
        public int J_VmaxPos { get; set; }

        public int K_VmaxPos { get; set; }

        public double[] X_63 { get; set; } = new double[8];

        public double[] X_64 { get; set; } = new double[8];

        public double[] X_65 { get; set; } = new double[8];

        public int J_VmaxNeg { get; set; }

        public int K_VmaxNeg { get; set; }

        /// <summary>
        /// These four labels stay null until assigned.
        /// </summary>
        public string Comb_VmaxPos { get; set; }

        public string Comb_VmaxNeg { get; set; }

        public string Segment_VmaxPos { get; set; }

        public string Segment_VmaxNeg { get; set; }

        public double[] Vc_AvSmallerAvmin_Left { get; set; } = new double[8];

        public double[] Vc_AvSmallerAvmin_Center { get; set; } = new double[8];

        public double[] Vc_AvSmallerAvmin_Right { get; set; } = new double[8];

        public double AvSMinRatio { get; set; }

        public double VsMaxRatio { get; set; }

        public double[] A2_Left_Array { get; set; } = new double[8];

        public double[] A3_Left { get; set; } = new double[8];

        public double[] A2_Center_Array { get; set; } = new double[8];

        public double[] A3_Center { get; set; } = new double[8];

        public double[] A2_Right_Array { get; set; } = new double[8];

        public double[] A3_Right { get; set; } = new double[8];

        public double[] Smin { get; set; } = new double[8];

        public double[] Smax { get; set; } = new double[8];

        public double[] SminRatio { get; set; } = new double[8];

        public double[] SmaxRatio { get; set; } = new double[8];

        public double EsEcRatio { get; set; }

        public double CBot { get; set; }

        public double CTop { get; set; }

        public double Lambda_S { get; set; }

        public double[] BarSpacingTopLeft { get; set; } = new double[8];

        public double[] BarSpacingTopRight { get; set; } = new double[8];

        public double[] BarSpacingBottomCenter { get; set; } = new double[8];

        public int[] BarCountMin { get; set; } = new int[8];

        public double A1_Left { get; set; }

        public double A1_Center { get; set; }

        public double A1_Right { get; set; }

        public double A2_Left { get; set; }

        public double A2_Center { get; set; }

        public double A2_Right { get; set; }

        public double I2_Left { get; set; }

        public double I2_Center { get; set; }

        public double I2_Right { get; set; }

        public string[] SupportType { get; set; } = new string[8];

        public double[] Fss { get; set; } = new double[8];

        public int SminIndex { get; set; }

        public int SmaxIndex { get; set; }

        public int[] StirrupsLegCountMin { get; set; } = new int[8];

        public double[] StirrupsLegSpacingLeft { get; set; } = new double[8];

        public double[] StirrupsLegSpacingCenter { get; set; } = new double[8];

        public double[] StirrupsLegSpacingRight { get; set; } = new double[8];

        public double[] StirrupsLegSpacingRatio { get; set; } = new double[8];

        public int StirrupsLegSpacingIndex { get; set; }

        public double Dv { get; set; }

        public double Beta_CSA { get; set; }
    }
}
