/*
 * Abstractions for drawing annotation metadata. A drawer receives an IDrawingContext and calls its
 * polyline, rectangle and text methods. Each annotation carries a WPF Color, an integer size, and
 * its points, rectangle, or text with a location.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Garlebex.Core
{
    public interface IMetadataDrawer
    {
        void Draw(IDrawingContext ictx);
    }

    public interface IDrawingContext
    {
        void DrawPolyLine(IAnnotationPolyline points);
        void DrawRectangle(IAnnotationRect rect);
        void DrawText(string text);
        void DrawText(IAnnotationText text);
    }

    public interface IAnnotationPolyline
    {
        Color color { get; set; }
        int size { get; set; }
        List<Point> points { get; set; }
    }

    public interface IAnnotationRect
    {
        Color color { get; set; }
        int size { get; set; }
        Rect rect { get; set; }
    }

    public interface IAnnotationText
    {
        Color color { get; set; }
        int size { get; set; }
        string text { get; set; }
        Point location { get; set; }
    }
}
