/*
 * Days numbered from Sunday = 0 to Saturday = 6, the same order as System.DayOfWeek.
 */
namespace Garlebex.Core
{
    public enum WeekDays
    {
        Sunday,
#pragma warning disable CA1717 // Only FlagsAttribute enums should have plural names
        Monday,
#pragma warning restore CA1717 // Only FlagsAttribute enums should have plural names
        Tuesday,
        Wednesday,
        Thursday,
        Friday,
        Saturday
    };
}
