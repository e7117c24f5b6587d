/*
 * Declares a partial service class with an empty, parameterless constructor that does no setup.
 */
namespace OneWaySlabManager.Services
{
    public partial class DetailedService
    {
        public DetailedService() { }
    }
}
