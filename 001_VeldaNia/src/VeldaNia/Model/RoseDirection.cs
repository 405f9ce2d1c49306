/*
 * Eight directions, four straight and four diagonal, numbered 0 to 7 in declaration order.
 */
namespace VeldaNia.Model
{
    public enum RoseDirection
    {
        Up,
        Down,
        Left,
        Right,
        UpLeft,
        UpRight,
        DownLeft,
        DownRight
    }
}
