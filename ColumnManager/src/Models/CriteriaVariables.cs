/*
 * Holds two design-code selections as plain strings with preset defaults.
 */
namespace ColumnManager.Models
{
    public class CriteriaVariables
    {
        public string ConcreteCode { get; set; } = "ACI 318-19";
        public string CombinationsCode { get; set; } = "ASCE 7-10/16";
    }
}
