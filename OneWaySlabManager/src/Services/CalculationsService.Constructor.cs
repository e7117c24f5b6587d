/*
 * Gives the calculations service a public parameterless constructor that sets no state.
 */
using Bending;
using Rebar;

namespace OneWaySlabManager.Services
{
    public partial class CalculationsService
    {
        public CalculationsService()
        {
        }
    }
}
