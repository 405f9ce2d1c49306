// Stand-in for the native analytics engine (msmva.dll), which can't be had here.
// TelleVel.MVA.Flow.MvaDll binds its exports to these static methods through DynamicModule.
// It keeps the model and config strings it is given (with the engine's ask-length-then-fill
// protocol for reading them back), finds one moving object per frame by frame differencing
// (pixels whose brightness changes by more than detector.threshold, at least detector.minArea of
// them), and reports ObjectAppear/ObjectDisappear and RegionJoin/RegionLeave for the model's rule
// regions, with their counters and histograms. It adds the object's position to the heat map and
// draws it on the trajectory map, and outlines the object on the debug output frame.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using TelleVel.MVA.Flow;
using TelleVel.MVA.Model;
using VeldaNia.Common;
using static TelleVel.MVA.Flow.MvaDll;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;

public static class MvaEngine
{
    private const int LifetimeBins = 60;
    private const double LifetimeStep = 1.0;
    private const int FramesToDisappear = 3;

    private class Region
    {
        public RuleRegionOnvif Rule;
        public Point[] Points;
        public int Counter;
        public readonly double[] CounterHistogram = new double[MVA_COUNTER_HISTOGRAM_SIZE];
        public readonly int[] LifetimeHistogram = new int[LifetimeBins];
        public double? EnteredAt;
    }

    private class Engine
    {
        public string Model;
        public string Config;
        public int Threshold, MinArea;

        public Engine()
        {
            SetConfig(DefaultConfig());
        }

        /// <summary>Keeps the config and reads the detector's parameters from it once.</summary>
        public void SetConfig(string xml)
        {
            var config = VeldaNia.Config.Config.LoadFromString(xml);
            int Value(string name)
            {
                for (int i = 0; i < config.Length; i++)
                    if (config[i].name == name)
                        return int.Parse(config[i].value.value.Trim());
                return 0;
            }
            int threshold = Value("detector.threshold"), minArea = Value("detector.minArea");
            Threshold = threshold;
            MinArea = minArea;
            Config = xml;
        }
        public readonly Dictionary<string, string> Params = new Dictionary<string, string>();
        public Region[] Regions = new Region[0];
        public byte[] Previous;
        public int Width, Height;
        public int NextObjectId = 1;
        public int ObjectId;
        public Guid ObjectGuid;
        public Rectangle ObjectRect;
        public Point ObjectStart;
        public int FramesWithoutMotion;
        public mva_heatmap? Heatmap;
        public mva_frame? TrajectoryMap;
        public readonly List<IntPtr> Allocated = new List<IntPtr>();
        public readonly List<(IntPtr pointer, Type type)> Structures = new List<(IntPtr, Type)>();
    }

    private static readonly Dictionary<IntPtr, Engine> Engines = new Dictionary<IntPtr, Engine>();
    private static int _lastHandle;
    private static mva_logger _logger;

    private static string DefaultConfig()
    {
        string Item(string name, string value) =>
            $"<item><first>{name}</first><second><value>{value}</value><desc> </desc><value_min>0</value_min><value_max>255</value_max><value_default>{value}</value_default></second></item>";
        return $"<storage><map><count>2</count>{Item("detector.threshold", "25")}{Item("detector.minArea", "4")}</map></storage>";
    }

    private static Engine Get(IntPtr handle)
    {
        lock (Engines)
            return Engines.TryGetValue(handle, out var engine) ? engine : null;
    }

    private static void Log(string message) => _logger.callback?.Invoke(message, _logger.user_data);

    public static Result mva_get_version(out mva_version version)
    {
        version = new mva_version { mva = 1, common = 1 };
        return Result.Ok;
    }

    public static Result mva_set_logger(ref mva_logger logger)
    {
        _logger = logger;
        return Result.Ok;
    }

    public static Result mva_create(out IntPtr handle)
    {
        lock (Engines)
        {
            handle = new IntPtr(++_lastHandle);
            Engines[handle] = new Engine();
        }
        return Result.Ok;
    }

    public static Result mva_release(IntPtr handle)
    {
        var engine = Get(handle);
        if (engine == null)
            return Result.ErrorBadArgument;
        FreeMetadata(engine);
        lock (Engines)
            Engines.Remove(handle);
        return Result.Ok;
    }

    private static Result GetString(string value, IntPtr buffer, ref IntPtr length)
    {
        var bytes = Encoding.UTF8.GetBytes(value ?? "");
        if (length.ToInt64() < bytes.Length + 1)
        {
            length = new IntPtr(bytes.Length + 1);
            return Result.ErrorBufferTooShort;
        }
        Marshal.Copy(bytes, 0, buffer, bytes.Length);
        Marshal.WriteByte(buffer, bytes.Length, 0);
        length = new IntPtr(bytes.Length + 1);
        return Result.Ok;
    }

    public static Result mva_get_param(IntPtr handle, string name, IntPtr value, ref IntPtr length)
    {
        var engine = Get(handle);
        if (engine == null)
            return Result.ErrorBadArgument;
        return engine.Params.TryGetValue(name, out var text) ? GetString(text, value, ref length) : Result.ErrorValueNotExists;
    }

    public static Result mva_set_param(IntPtr handle, string name, string value)
    {
        var engine = Get(handle);
        if (engine == null)
            return Result.ErrorBadArgument;
        engine.Params[name] = value;
        return Result.Ok;
    }

    public static Result mva_get_model(IntPtr handle, IntPtr xml, ref IntPtr length)
    {
        var engine = Get(handle);
        return engine == null ? Result.ErrorBadArgument : GetString(engine.Model, xml, ref length);
    }

    public static Result mva_set_model(IntPtr handle, string xml, IntPtr length)
    {
        var engine = Get(handle);
        if (engine == null)
            return Result.ErrorBadArgument;
        try
        {
            var model = ModelOnvif.LoadFromString(xml);
            engine.Model = xml;
            engine.Regions = model.ruleRegions.Select(r => new Region { Rule = r }).ToArray();
            engine.Width = engine.Height = 0;
            return Result.Ok;
        }
        catch (Exception ex)
        {
            Log("mva_set_model: " + ex.Message);
            return Result.ErrorIncompatibleModel;
        }
    }

    public static Result mva_get_config(IntPtr handle, IntPtr xml, ref IntPtr length)
    {
        var engine = Get(handle);
        return engine == null ? Result.ErrorBadArgument : GetString(engine.Config, xml, ref length);
    }

    public static Result mva_set_config(IntPtr handle, string xml, IntPtr length)
    {
        var engine = Get(handle);
        if (engine == null)
            return Result.ErrorBadArgument;
        try
        {
            engine.SetConfig(xml);
            return Result.Ok;
        }
        catch (Exception ex)
        {
            Log("mva_set_config: " + ex.Message);
            return Result.ErrorBadArgument;
        }
    }

    public static Result mva_calibrate(IntPtr handle, int width, int height)
    {
        var engine = Get(handle);
        if (engine == null)
            return Result.ErrorBadArgument;
        return engine.Model == null ? Result.ErrorNotCalibrated : Result.Ok;
    }

    public static Result mva_set_hmap(IntPtr handle, IntPtr heatmap)
    {
        var engine = Get(handle);
        if (engine == null)
            return Result.ErrorBadArgument;
        engine.Heatmap = heatmap == IntPtr.Zero ? (mva_heatmap?)null : Marshal.PtrToStructure<mva_heatmap>(heatmap);
        return Result.Ok;
    }

    public static Result mva_set_tmap(IntPtr handle, IntPtr trajectoryMap)
    {
        var engine = Get(handle);
        if (engine == null)
            return Result.ErrorBadArgument;
        engine.TrajectoryMap = trajectoryMap == IntPtr.Zero ? (mva_frame?)null : Marshal.PtrToStructure<mva_frame>(trajectoryMap);
        return Result.Ok;
    }

    public static Result mva_reset_statistic(IntPtr handle, bool histogramOnly)
    {
        var engine = Get(handle);
        if (engine == null)
            return Result.ErrorBadArgument;
        foreach (var region in engine.Regions)
        {
            Array.Clear(region.CounterHistogram, 0, region.CounterHistogram.Length);
            Array.Clear(region.LifetimeHistogram, 0, region.LifetimeHistogram.Length);
            if (!histogramOnly)
                region.Counter = 0;
        }
        return Result.Ok;
    }

    /// <summary>Brightness of each pixel of the frame (the Y plane, or the mean of B, G and R).</summary>
    private static byte[] Luma(ref mva_frame frame)
    {
        var luma = new byte[frame.width * frame.height];
        int stride = frame.plane0.stride.ToInt32();
        var row = new byte[stride];
        for (int y = 0; y < frame.height; y++)
        {
            Marshal.Copy(frame.plane0.bytes + y * stride, row, 0, stride);
            for (int x = 0; x < frame.width; x++)
                luma[y * frame.width + x] = frame.format == PixelFormat.Bgra32
                    ? (byte)((row[x * 4] + row[x * 4 + 1] + row[x * 4 + 2]) / 3)
                    : row[x];
        }
        return luma;
    }

    public static Result mva_next_frame(IntPtr handle, ref mva_frame input, ref mva_metadata metadata, IntPtr output)
    {
        var engine = Get(handle);
        if (engine == null)
            return Result.ErrorBadArgument;
        if (input.format != PixelFormat.Bgra32 && input.format != PixelFormat.Yuv420p && input.format != PixelFormat.Nv12)
            return Result.ErrorInvalidPixelFormat;
        if (input.width <= 0 || input.height <= 0)
            return Result.ErrorInvalidFrameSize;

        var luma = Luma(ref input);
        if (input.width != engine.Width || input.height != engine.Height)
        {
            engine.Width = input.width;
            engine.Height = input.height;
            engine.Previous = null;
            var size = new Point(input.width, input.height);
            foreach (var region in engine.Regions)
                region.Points = region.Rule.points.Select(p => (Point)CoordinatesConverter.FromOnvif(p, size)).ToArray();
        }

        // Frame differencing: the box around the pixels that changed.
        int threshold = engine.Threshold, minArea = engine.MinArea;
        int changed = 0, left = int.MaxValue, top = int.MaxValue, right = -1, bottom = -1;
        if (engine.Previous != null)
        {
            for (int y = 0; y < input.height; y++)
                for (int x = 0; x < input.width; x++)
                    if (Math.Abs(luma[y * input.width + x] - engine.Previous[y * input.width + x]) > threshold)
                    {
                        changed++;
                        left = Math.Min(left, x); right = Math.Max(right, x);
                        top = Math.Min(top, y); bottom = Math.Max(bottom, y);
                    }
        }
        engine.Previous = luma;

        var events = new List<mva_event>();
        double time = input.time;
        if (changed >= Math.Max(1, minArea))
        {
            engine.FramesWithoutMotion = 0;
            engine.ObjectRect = Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
            if (engine.ObjectId == 0)
            {
                engine.ObjectId = engine.NextObjectId++;
                engine.ObjectGuid = Guid.NewGuid();
                engine.ObjectStart = Center(engine.ObjectRect);
                events.Add(NewEvent(Event.Types.ObjectAppear, engine, null, time));
            }
        }
        else if (engine.ObjectId != 0 && ++engine.FramesWithoutMotion >= FramesToDisappear)
        {
            foreach (var region in engine.Regions.Where(r => r.EnteredAt.HasValue))
                Leave(engine, region, time, events);
            events.Add(NewEvent(Event.Types.ObjectDisappear, engine, null, time));
            engine.ObjectId = 0;
        }

        if (engine.ObjectId != 0)
        {
            var center = Center(engine.ObjectRect);
            foreach (var region in engine.Regions)
            {
                bool inside = Inside(region.Points, center);
                if (inside && !region.EnteredAt.HasValue)
                {
                    region.EnteredAt = time;
                    region.Counter++;
                    events.Add(NewEvent(Event.Types.RegionJoin, engine, region, time));
                }
                else if (!inside && region.EnteredAt.HasValue)
                {
                    Leave(engine, region, time, events);
                }
            }
            AddToMaps(engine, center);
            if (output != IntPtr.Zero)
                Outline(Marshal.PtrToStructure<mva_frame>(output), engine.ObjectRect);
        }
        foreach (var region in engine.Regions)
            region.CounterHistogram[region.EnteredAt.HasValue ? 1 : 0]++;

        WriteMetadata(engine, ref metadata, events, time);
        return Result.Ok;
    }

    private static void Leave(Engine engine, Region region, double time, List<mva_event> events)
    {
        int bin = (int)((time - region.EnteredAt.Value) / LifetimeStep);
        region.LifetimeHistogram[Math.Min(LifetimeBins - 1, Math.Max(0, bin))]++;
        region.EnteredAt = null;
        events.Add(NewEvent(Event.Types.RegionLeave, engine, region, time));
    }

    private static Point Center(Rectangle rect) => new Point(rect.Left + rect.Width / 2, rect.Top + rect.Height / 2);

    /// <summary>Even-odd test of the point against the polygon.</summary>
    private static bool Inside(Point[] polygon, Point p)
    {
        bool inside = false;
        for (int i = 0, j = polygon.Length - 1; i < polygon.Length; j = i++)
            if ((polygon[i].Y > p.Y) != (polygon[j].Y > p.Y) &&
                p.X < (double)(polygon[j].X - polygon[i].X) * (p.Y - polygon[i].Y) / (polygon[j].Y - polygon[i].Y) + polygon[i].X)
                inside = !inside;
        return inside;
    }

    private static void AddToMaps(Engine engine, Point center)
    {
        if (engine.Heatmap is mva_heatmap heatmap && heatmap.cells != IntPtr.Zero)
        {
            int cx = Math.Min(heatmap.width - 1, center.X * heatmap.width / engine.Width);
            int cy = Math.Min(heatmap.height - 1, center.Y * heatmap.height / engine.Height);
            var cell = heatmap.cells + (cy * heatmap.width + cx) * sizeof(double);
            Marshal.WriteInt64(cell, BitConverter.DoubleToInt64Bits(BitConverter.Int64BitsToDouble(Marshal.ReadInt64(cell)) + 1));
        }
        if (engine.TrajectoryMap is mva_frame map && map.format == PixelFormat.Bgra32)
            Plot(map, center.X, center.Y, 0, 0, 255);
    }

    private static void Plot(mva_frame frame, int x, int y, byte b, byte g, byte r)
    {
        if (x < 0 || y < 0 || x >= frame.width || y >= frame.height)
            return;
        var pixel = frame.plane0.bytes + y * frame.plane0.stride.ToInt32() + x * 4;
        Marshal.WriteByte(pixel, b);
        Marshal.WriteByte(pixel + 1, g);
        Marshal.WriteByte(pixel + 2, r);
        Marshal.WriteByte(pixel + 3, 255);
    }

    private static void Outline(mva_frame frame, Rectangle rect)
    {
        if (frame.format != PixelFormat.Bgra32)
            return;
        for (int x = rect.Left; x < rect.Right; x++)
        {
            Plot(frame, x, rect.Top, 0, 255, 0);
            Plot(frame, x, rect.Bottom - 1, 0, 255, 0);
        }
        for (int y = rect.Top; y < rect.Bottom; y++)
        {
            Plot(frame, rect.Left, y, 0, 255, 0);
            Plot(frame, rect.Right - 1, y, 0, 255, 0);
        }
    }

    private static mva_id Id(int value, Guid guid) => new mva_id { value = value, guid = guid.ToByteArray() };

    private static mva_event NewEvent(Event.Types type, Engine engine, Region region, double time)
    {
        return new mva_event
        {
            type = type,
            reliability = 1,
            object_id = Id(engine.ObjectId, engine.ObjectGuid),
            rule_id = region == null ? Id(-1, Guid.Empty) : Id(region.Rule.id, region.Rule.guid),
            description = type.ToString(),
            timestamp = time,
        };
    }

    private static void FreeMetadata(Engine engine)
    {
        foreach (var (pointer, type) in engine.Structures)
            Marshal.DestroyStructure(pointer, type);
        foreach (var pointer in engine.Allocated)
            Marshal.FreeHGlobal(pointer);
        engine.Structures.Clear();
        engine.Allocated.Clear();
    }

    /// <summary>Writes the items into one unmanaged array, kept until the next frame.</summary>
    private static IntPtr WriteArray<T>(Engine engine, IList<T> items, bool destroy)
    {
        int size = Marshal.SizeOf<T>();
        var array = Marshal.AllocHGlobal(Math.Max(1, size * items.Count));
        engine.Allocated.Add(array);
        for (int i = 0; i < items.Count; i++)
        {
            Marshal.StructureToPtr(items[i], array + size * i, false);
            if (destroy)
                engine.Structures.Add((array + size * i, typeof(T)));
        }
        return array;
    }

    private static void WriteMetadata(Engine engine, ref mva_metadata metadata, List<mva_event> events, double time)
    {
        FreeMetadata(engine);
        var objects = new List<mva_object>();
        if (engine.ObjectId != 0)
        {
            var center = Center(engine.ObjectRect);
            objects.Add(new mva_object
            {
                id = Id(engine.ObjectId, engine.ObjectGuid),
                position = new mva_position { point = new mva_point { x = center.X, y = center.Y }, time = time },
                rect = new mva_rect { left = engine.ObjectRect.Left, top = engine.ObjectRect.Top, right = engine.ObjectRect.Right, bottom = engine.ObjectRect.Bottom },
                start_position = new mva_position { point = new mva_point { x = engine.ObjectStart.X, y = engine.ObjectStart.Y }, time = time },
            });
        }
        var rules = engine.Regions.Select(region => new mva_rule
        {
            id = Id(region.Rule.id, region.Rule.guid),
            type = Rule.Type.Queue,
            name = region.Rule.name,
            points_count = new IntPtr(region.Points?.Length ?? 0),
            points = WriteArray(engine, (region.Points ?? new Point[0]).Select(p => new mva_point { x = p.X, y = p.Y }).ToList(), false),
            counter = region.Counter,
            counter_histogram = (double[])region.CounterHistogram.Clone(),
            lifetime_histogram_step = LifetimeStep,
            lifetime_histogram_size = new IntPtr(LifetimeBins),
            lifetime_histogram = WriteArray(engine, region.LifetimeHistogram, false),
            incoming_count = 1,
        }).ToList();
        metadata.objects_count = new IntPtr(objects.Count);
        metadata.objects = WriteArray(engine, objects, true);
        metadata.rules_count = new IntPtr(rules.Count);
        metadata.rules = WriteArray(engine, rules, true);
        metadata.events_count = new IntPtr(events.Count);
        metadata.events = WriteArray(engine, events, true);
    }
}
