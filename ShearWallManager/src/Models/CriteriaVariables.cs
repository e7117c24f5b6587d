namespace ShearWallManager.Models
{
    public class CriteriaVariables
    {
        /// <summary>
        /// Stored as display text; comparisons match the strings the Criteria dialog writes.
        /// </summary>
        public string ConcreteCode { get; set; } = "ACI 318-19";
        public string CombinationsCode { get; set; } = "ASCE 7-10/16";
    }
}
