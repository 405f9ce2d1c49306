/*
 * Exception types that carry the inputs of a failed metadata-drawing step, so logs show the frame
 * size, bitmap arguments, points or polygon involved. Each keeps its cause in a BaseError
 * property, or a collection of errors, rather than passing it to the base Exception. Each
 * overrides ToString to print a labelled multi-line report ending with that cause.
 * DrawMetadataExceptions gathers several such errors together with the frame width and height.
 */
namespace TelleVel.MVA.Exceptions
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;

    /// <summary>
    /// Aggregates several errors from one frame; ToString prints each error's own ToString, one per
    /// line.
    /// </summary>
    public class DrawMetadataExceptions : Exception
    {
        /// <summary>
        /// The collection is stored by reference, so items added later still appear in ToString.
        /// </summary>
        public DrawMetadataExceptions(ICollection<Exception> errors,
                                      int width,
                                      int height)
        {
            Errors = errors;
            Width = width;
            Height = height;
        }

        #region Properties

        public ICollection<Exception> Errors { get; }
        public int Width { get; }
        public int Height { get; }

        #endregion Properties

        public override string ToString()
        {
            // Each inner exception uses its own ToString override, so the specific reports below
            // appear in full; an empty collection leaves an empty line between the size header and
            // the base text.
            var errs = string.Join(Environment.NewLine, Errors.Select(i => i.ToString()));
            return $"Frame width:{Width} height:{Height}" +
                   Environment.NewLine +
                   errs +
                   Environment.NewLine +
                   base.ToString();
        }
    }



    /// <summary>
    /// Records the bitmap inputs; stride and bytes are reduced to null flags, so no pixel data is
    /// held.
    /// </summary>
    public class DrawMetadataCreateBitmapException : Exception
    {
        public DrawMetadataCreateBitmapException(Exception baseError,
                                                 int width,
                                                 int height,
                                                 bool strideNull,
                                                 bool bytesNull)
        {
            BaseError = baseError;
            Width = width;
            Height = height;
            StrideNull = strideNull;
            BytesNull = bytesNull;
        }

        #region Properties

        public Exception BaseError { get; }
        public int Width { get; }
        public int Height { get; }
        public bool StrideNull { get; }
        public bool BytesNull { get; }

        #endregion Properties

        /// <summary>
        /// The flags print as True or False; a null BaseError interpolates as an empty final line.
        /// </summary>
        public override string ToString()
        {
            return "Draw metadata create bitmap:" + Environment.NewLine +
                   $"width = {Width}" + Environment.NewLine +
                   $"height = {Height}" + Environment.NewLine +
                   $"stride is null = {StrideNull}" + Environment.NewLine +
                   $"bytes is null or empty = {BytesNull}" +
                   $"{Environment.NewLine}{BaseError}";
        }
    }

    /// <summary>
    /// Records the rectangle and points of an object annotation that failed.
    /// </summary>
    public class DrawMetadataAnnotateObjectsException : Exception
    {
        public DrawMetadataAnnotateObjectsException(Exception baseError,
                                                    Rectangle rect,
                                                    List<Point> points)
        {
            BaseError = baseError;
            Rect = rect;
            Points = points;
        }

        #region Properties

        public Exception BaseError { get; }
        public Rectangle Rect { get; }
        public List<Point> Points { get; }

        #endregion Properties

        public override string ToString()
        {
            // Points print as (x:3 y:4)  (x:5 y:6), joined by two spaces; a null list prints
            // [NULL].
            var points = Points == null ? "[NULL]" : string.Join("  ", Points.Select(i => $"(x:{i.X} y:{i.Y})"));
            // Only the point list is printed, under the rectangle heading, followed by a blank
            // line and BaseError.
            return "Draw metadata annotate objects:" + Environment.NewLine +
                   $"rectangle : {points}" + Environment.NewLine +
                   $"{Environment.NewLine}{BaseError}";
        }
    }


    /// <summary>
    /// Records the rule polygon whose annotation failed.
    /// </summary>
    public class DrawMetadataAnnotateRulesException : Exception
    {
        public DrawMetadataAnnotateRulesException(Exception baseError,
                                                  Point[] rulePolygon)
        {
            BaseError = baseError;
            RulePolygon = rulePolygon;
        }

        #region Properties

        public Exception BaseError { get; }
        public Point[] RulePolygon { get; }

        #endregion Properties

        public override string ToString()
        {
            // Uses the same point format as the object exception; a null polygon prints [NULL].
            var points = RulePolygon == null ? "[NULL]" : string.Join("  ", RulePolygon.Select(i => $"(x:{i.X} y:{i.Y})"));
            return "Draw metadata annotate rules:" + Environment.NewLine +
                   $"polygon = {points}" +
                   $"{Environment.NewLine}{BaseError}";
        }
    }

    /// <summary>
    /// Wraps a failure while annotating time; only the cause is stored.
    /// </summary>
    public class DrawMetadataAnnotateTimeException : Exception
    {
        public DrawMetadataAnnotateTimeException(Exception baseError)
        {
            BaseError = baseError;
        }

        #region Properties

        public Exception BaseError { get; }

        #endregion Properties

        public override string ToString()
        {
            // A null BaseError leaves just the heading and a trailing newline.
            return "Draw metadata annotate text" +
                   $"{Environment.NewLine}{BaseError}";
        }
    }

}
