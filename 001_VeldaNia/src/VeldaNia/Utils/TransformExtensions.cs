/*
 * Maps a WPF Rect through a Transform by transforming only its top-left and bottom-right corners
 * and spanning a new Rect between them.
 */
using System.Windows;
using System.Windows.Media;

namespace VeldaNia.Utils
{
    public static class TransformExtensions
    {
        public static Rect Transform(this Transform transform, Rect rect)
        {
            return new Rect(transform.Transform(rect.TopLeft), transform.Transform(rect.BottomRight));
        }
    }
}
