/*
 * Priorities with spaced values 0, 2, 5 and 8, so their numeric order matches their rank.
 */
namespace VeldaNia.Model
{
    public enum Priority
    {
        None = 0,
        Low = 2,
        Normal = 5,
        High = 8
    }
}
