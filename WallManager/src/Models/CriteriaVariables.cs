/*
 * Holds three design-code selections as plain strings with default labels; nothing here checks the
 * text against a set of allowed values.
 */
using static WallManager.Models.WallModel;

namespace WallManager.Models
{
    public class CriteriaVariables
    {
        public string ConcreteCode { get; set; } = "ACI 318-19";

        public string MasonryCode { get; set; } = "TMS 402-16";

        public string CombinationsCode { get; set; } = "ASCE 7-10/16";
    }
}
