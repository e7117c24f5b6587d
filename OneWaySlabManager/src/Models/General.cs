/*
 * Declares an empty model class with no members or behavior.
 */
namespace OneWaySlabManager.Models
{
    public class General
    {
    }
}
