/*
 * Holds acceptance settings as plain properties, with "y"/"n" text flags choosing which checks
 * apply and allowed values paired with each flag, for interior and cantilever cases alike. The
 * LDelta values are integers and the delta values doubles, and all of them start at 0 until set.
 * By default the LDelta flags are "y" and the delta flags "n", and the two code strings start with
 * fixed default labels.
 */
namespace OneWaySlabManager.Models
{
    public class CriteriaVariables
    {
        public string Interior_LDelta { get; set; } = "y";

        public int Allow_LDelta_A { get; set; }

        public int Allow_LDelta_B { get; set; }

        public int Allow_LDelta_C { get; set; }

        public int Allow_LDelta_D { get; set; }

        public string Interior_delta { get; set; } = "n";

        public double Allow_delta_A { get; set; }

        public double Allow_delta_B { get; set; }

        public double Allow_delta_C { get; set; }

        public double Allow_delta_D { get; set; }

        public string Cantilever_LDelta { get; set; } = "y";

        public int AllowCantilever_LDelta_A { get; set; }

        public int AllowCantilever_LDelta_B { get; set; }

        public int AllowCantilever_LDelta_C { get; set; }

        public int AllowCantilever_LDelta_D { get; set; }

        public string Cantilever_delta { get; set; } = "n";

        public double AllowCantilever_delta_A { get; set; }

        public double AllowCantilever_delta_B { get; set; }

        public double AllowCantilever_delta_C { get; set; }

        public double AllowCantilever_delta_D { get; set; }

        public string ConcreteCode { get; set; } = "ACI 318-19";

        public string CombinationsCode { get; set; } = "ASCE 7-10/16";
    }
}
