namespace ShearWallManager.Models
{
    public class Materials
    {
        /// <summary>
        /// Fc and Fy are in ksi for US units (MPa, kg/cm² otherwise).
        /// </summary>
        public double Fc { get; set; } = 7.5;
        public double Fy { get; set; } = 80;
        public double ConcreteStrainLimit { get; set; } = 0.003;
        public int ConcDistribution { get; set; } = 1;
        public int SteelDistribution { get; set; } = 1;
    }
}
