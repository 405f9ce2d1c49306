/*
 * Lists tripwire crossing directions; None is 0, the others number 1 to 3.
 */
namespace SvaNet.Model
{
	public enum TripwireDirections
	{
		None = 0,
		FromLeft,
		FromRight,
		AllDirections
	}
}
