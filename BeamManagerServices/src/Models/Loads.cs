namespace BeamManager.Models
{
    /// <summary>
    /// Input loads per load row, load case (1 D, 2 L, 3 Lr, 4 S, 5 W, 6 E) and span slot. Percentages are doubles:
    /// the deflection step divides them by 100.
    /// </summary>
    public class Loads
    {
        public double DeflectionFactor { get; set; } = 0.7;
        public double LiveContinuousPercent { get; set; } = 30.0;
        public string PreCombined { get; set; } = "n";
        public string SelfWeightCalc { get; set; } = "y";
        public double[,,] Uniform { get; set; } = new double[7, 7, 8];
        public double[,,] StartEnd { get; set; } = new double[7, 3, 8];
        public double[,] TribWidth { get; set; } = Ones();
        public double[,,,] Variable { get; set; } = new double[7, 3, 7, 8];
        public double[,,] StartEndVariable { get; set; } = new double[7, 3, 8];
        public double[,] TribWidthVariable { get; set; } = Ones();
        public double[,,] Concentrated { get; set; } = new double[7, 7, 8];
        public double[,] Dist { get; set; } = new double[7, 8];
        public double[,,] Moment { get; set; } = new double[7, 7, 8];
        public double[,] DistMoment { get; set; } = new double[7, 8];
        public double[,] Uniform_Precomb { get; set; } = new double[7, 8];
        public double[,,] StartEnd_Precomb { get; set; } = new double[7, 3, 8];
        public double[,] TribWidth_Precomb { get; set; } = Ones();
        public double[,,] Variable_Precomb { get; set; } = new double[7, 3, 8];
        public double[,,] StartEndVariable_Precomb { get; set; } = new double[7, 3, 8];
        public double[,] TribWidthVariable_Precomb { get; set; } = Ones();
        public double[,] Concentrated_Precomb { get; set; } = new double[7, 8];
        public double[,] Dist_Precomb { get; set; } = new double[7, 8];
        public double[,] Moment_Precomb { get; set; } = new double[7, 8];
        public double[,] DistMoment_Precomb { get; set; } = new double[7, 8];
        public double DeadPercent { get; set; } = 60.0;
        public double LivePercent { get; set; } = 30.0;
        public string TorsionReduced { get; set; } = "n";
        /// <summary>
        /// Torque per unit length over the whole span [case, span], read by
        /// CalculationsService.ShearMoment_atX; the _Precomb form drops the case index. Each span is
        /// held against twist at its supports, a cantilever at its support.
        /// </summary>
        public double[,] UniformTorsion { get; set; } = new double[7, 8];
        public double[] UniformTorsion_Precomb { get; set; } = new double[8];

        /// <summary>Tributary widths start at 1, so a load entered per unit length acts as given.</summary>
        private static double[,] Ones()
        {
            double[,] a = new double[7, 8];
            for (int i = 0; i < 7; i++)
                for (int j = 0; j < 8; j++)
                    a[i, j] = 1.0;
            return a;
        }
    }
}
