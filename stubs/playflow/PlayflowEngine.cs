// Stand-in for the native video engine (playflow.dll), which can't be had here. Ffmpeg.PlayflowDll
// binds its exports to these static methods through DynamicModule. It plays uncompressed
// YUV4MPEG2 files (4:2:0): frames go to the video callback as yuv420p (yuvj420p with
// XCOLORRANGE=FULL), in order, paced at the file's frame rate in real-time mode; it seeks, pauses,
// steps and reports duration, time and frame size, and writes the played frames as YUV4MPEG2 to a
// destination. Any other source answers with the engine's error result. It does not scale frames.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Ffmpeg;
using Result = Ffmpeg.PlayflowDll.Result;

public static class PlayflowEngine
{
    private class Manager
    {
        public readonly object Sync = new object();
        public string Source;
        public string Header;
        public int Width, Height;
        public double Fps;
        public PlayflowDll.PixelFormat Format;
        public long[] Offsets = new long[0];
        public int FrameSize;
        public int Next;
        public double CurrentTime;
        public bool RealTime;
        public PlayflowDll.Workflow_callback Callback;
        public IntPtr UserData;
        public PlayflowDll.encoding_parameters Encoding;
        public Stream Destination;
        public Stream EventRecording;
        public int EventFramesLeft;
        public Thread Player;
        public volatile bool Playing;
        public IntPtr CreationTime;
    }

    private static readonly Dictionary<IntPtr, Manager> Managers = new Dictionary<IntPtr, Manager>();
    private static int _lastHandle;
    private static PlayflowDll.mainflow_logger _logger;

    private static Manager Get(IntPtr mm)
    {
        lock (Managers)
            return Managers[mm];
    }

    private static void Log(string message)
    {
        _logger.callback?.Invoke(message, _logger.userData);
    }

    public static IntPtr MainManager_Create()
    {
        lock (Managers)
        {
            var handle = new IntPtr(++_lastHandle);
            Managers[handle] = new Manager { Encoding = new PlayflowDll.encoding_parameters { framesBufferBefore = 15, framesBufferAfter = 45 } };
            return handle;
        }
    }

    public static void MainManager_Destroy(IntPtr mm)
    {
        MainManager_Pause(mm);
        var m = Get(mm);
        lock (m.Sync)
        {
            m.Destination?.Dispose();
            m.EventRecording?.Dispose();
            if (m.CreationTime != IntPtr.Zero) Marshal.FreeHGlobal(m.CreationTime);
        }
        lock (Managers)
            Managers.Remove(mm);
    }

    public static void MainManager_SetLogger(ref PlayflowDll.mainflow_logger logger) => _logger = logger;

    public static void MainManager_SetCpuLoad(IntPtr mm, double value) { }

    public static void MainManager_SetVideoResolution(IntPtr mm, string resolution) { }

    public static void MainManager_SetHWDecoding(IntPtr mm, bool value) { }

    public static void MainManager_SetReducedFrameSize(IntPtr mm, int width, int height) { }

    public static void MainManager_SetRealTime(IntPtr mm, bool value) => Get(mm).RealTime = value;

    public static Result MainManager_SetVideoSourceLocation(IntPtr mm, string location)
    {
        MainManager_Pause(mm);
        var m = Get(mm);
        lock (m.Sync)
        {
            m.Source = location;
            m.Offsets = new long[0];
            m.Next = 0;
            m.CurrentTime = 0;
            try
            {
                if (!File.Exists(location))
                {
                    Log("Can't open " + location);
                    return Result.Error;
                }
                using (var file = File.OpenRead(location))
                {
                    var header = ReadLine(file);
                    if (header == null || !header.StartsWith("YUV4MPEG2 "))
                        return Result.UnsupportedFormat;
                    var tags = header.Split(' ').Skip(1).Where(t => t.Length > 0).ToDictionary(t => t[0], t => t.Substring(1));
                    var colour = tags.TryGetValue('C', out var c) ? c : "420jpeg";
                    if (!colour.StartsWith("420"))
                        return Result.UnsupportedFormat;
                    m.Header = header;
                    m.Width = int.Parse(tags['W'], CultureInfo.InvariantCulture);
                    m.Height = int.Parse(tags['H'], CultureInfo.InvariantCulture);
                    var rate = (tags.TryGetValue('F', out var f) ? f : "25:1").Split(':');
                    m.Fps = double.Parse(rate[0], CultureInfo.InvariantCulture) / double.Parse(rate[1], CultureInfo.InvariantCulture);
                    m.Format = header.Contains("XCOLORRANGE=FULL") ? PlayflowDll.PixelFormat.Pixfmt_yuvj420p : PlayflowDll.PixelFormat.Pixfmt_yuv420p;
                    m.FrameSize = m.Width * m.Height + 2 * ((m.Width + 1) / 2) * ((m.Height + 1) / 2);
                    var offsets = new List<long>();
                    while (ReadLine(file) is string frameHeader && frameHeader.StartsWith("FRAME") && file.Position + m.FrameSize <= file.Length)
                    {
                        offsets.Add(file.Position);
                        file.Seek(m.FrameSize, SeekOrigin.Current);
                    }
                    m.Offsets = offsets.ToArray();
                }
                Log($"Opened {location}: {m.Width}x{m.Height}, {m.Fps} fps, {m.Offsets.Length} frames");
                return Result.Ok;
            }
            catch (Exception ex)
            {
                Log(ex.Message);
                return Result.StructuredException;
            }
        }
    }

    private static string ReadLine(Stream stream)
    {
        var bytes = new List<byte>();
        int b;
        while ((b = stream.ReadByte()) >= 0 && b != '\n')
            bytes.Add((byte)b);
        return b < 0 && bytes.Count == 0 ? null : Encoding.ASCII.GetString(bytes.ToArray());
    }

    public static Result MainManager_IsRtsp(IntPtr mm) =>
        Get(mm).Source?.StartsWith("rtsp://", StringComparison.OrdinalIgnoreCase) == true ? Result.Ok : Result.Error;

    public static Result MainManager_IsFinished(IntPtr mm)
    {
        var m = Get(mm);
        lock (m.Sync)
            return m.Next >= m.Offsets.Length ? Result.Ok : Result.Error;
    }

    public static IntPtr MainManager_GetFileCreationTime(IntPtr mm)
    {
        var m = Get(mm);
        lock (m.Sync)
        {
            if (m.CreationTime != IntPtr.Zero) Marshal.FreeHGlobal(m.CreationTime);
            m.CreationTime = m.Offsets.Length == 0 ? IntPtr.Zero : Marshal.StringToHGlobalAnsi(File.GetCreationTime(m.Source).ToString("o"));
            return m.CreationTime;
        }
    }

    public static void MainManager_AddVideoCallback(IntPtr mm, PlayflowDll.Workflow_callback callback, IntPtr userData)
    {
        var m = Get(mm);
        m.Callback = callback;
        m.UserData = userData;
    }

    public static Result MainManager_AddVideoDestinationLocation(IntPtr mm, string location)
    {
        var m = Get(mm);
        lock (m.Sync)
        {
            if (m.Header == null)
                return Result.Error;
            m.Destination?.Dispose();
            m.Destination = OpenDestination(m, location);
            return Result.Ok;
        }
    }

    private static Stream OpenDestination(Manager m, string location)
    {
        var stream = File.Create(location);
        var header = Encoding.ASCII.GetBytes(m.Header + "\n");
        stream.Write(header, 0, header.Length);
        return stream;
    }

    public static void MainManager_RemoveVideoDestination(IntPtr mm)
    {
        var m = Get(mm);
        lock (m.Sync)
        {
            m.Destination?.Dispose();
            m.Destination = null;
        }
    }

    public static Result MainManager_StartEventRecording(IntPtr mm, string location)
    {
        var m = Get(mm);
        lock (m.Sync)
        {
            if (m.Header == null)
                return Result.Error;
            m.EventRecording?.Dispose();
            m.EventRecording = OpenDestination(m, location);
            m.EventFramesLeft = Math.Max(1, m.Encoding.framesBufferAfter);
            return Result.Ok;
        }
    }

    public static void MainManager_SetEncodingParameters(IntPtr mm, ref PlayflowDll.encoding_parameters parameters) => Get(mm).Encoding = parameters;

    public static void MainManager_GetEncodingParameters(IntPtr mm, ref PlayflowDll.encoding_parameters parameters) => parameters = Get(mm).Encoding;

    public static void MainManager_GetOriginalFrameSize(IntPtr mm, out int width, out int height)
    {
        var m = Get(mm);
        width = m.Width;
        height = m.Height;
    }

    public static void MainManager_GetCurrentTime(IntPtr mm, out double value) => value = Get(mm).CurrentTime;

    public static void MainManager_GetDuration(IntPtr mm, out double value)
    {
        var m = Get(mm);
        value = m.Fps > 0 ? m.Offsets.Length / m.Fps : 0;
    }

    public static void MainManager_Seek(IntPtr mm, double seconds)
    {
        var m = Get(mm);
        lock (m.Sync)
        {
            m.Next = Math.Max(0, Math.Min(m.Offsets.Length, (int)Math.Round(seconds * m.Fps)));
            m.CurrentTime = m.Fps > 0 ? m.Next / m.Fps : 0;
        }
    }

    /// <summary>Decodes the next frame and hands it to the callback; false at the end.</summary>
    private static bool Deliver(Manager m)
    {
        byte[] pixels;
        PlayflowDll.frame_data data;
        lock (m.Sync)
        {
            if (m.Next >= m.Offsets.Length)
                return false;
            pixels = new byte[m.FrameSize];
            using (var file = File.OpenRead(m.Source))
            {
                file.Seek(m.Offsets[m.Next], SeekOrigin.Begin);
                for (int read = 0, n; read < pixels.Length && (n = file.Read(pixels, read, pixels.Length - read)) > 0; read += n) { }
            }
            m.CurrentTime = m.Next / m.Fps;
            m.Next++;
            foreach (var destination in new[] { m.Destination, m.EventRecording }.Where(d => d != null))
            {
                var frameHeader = Encoding.ASCII.GetBytes("FRAME\n");
                destination.Write(frameHeader, 0, frameHeader.Length);
                destination.Write(pixels, 0, pixels.Length);
                destination.Flush();
            }
            if (m.EventRecording != null && --m.EventFramesLeft <= 0)
            {
                m.EventRecording.Dispose();
                m.EventRecording = null;
            }
            int chroma = (m.Width + 1) / 2;
            data = new PlayflowDll.frame_data
            {
                width = m.Width,
                height = m.Height,
                format = m.Format,
                timestamp = m.CurrentTime,
                linesize0 = m.Width,
                linesize1 = chroma,
                linesize2 = chroma,
            };
        }
        var pin = GCHandle.Alloc(pixels, GCHandleType.Pinned);
        try
        {
            var start = pin.AddrOfPinnedObject();
            data.data0 = start;
            data.data1 = start + m.Width * m.Height;
            data.data2 = data.data1 + data.linesize1 * ((m.Height + 1) / 2);
            m.Callback?.Invoke(ref data, m.UserData);
        }
        finally
        {
            pin.Free();
        }
        return true;
    }

    public static void MainManager_Step(IntPtr mm) => Deliver(Get(mm));

    public static void MainManager_Start(IntPtr mm)
    {
        var m = Get(mm);
        lock (m.Sync)
        {
            if (m.Playing)
                return;
            m.Playing = true;
            m.Player = new Thread(() =>
            {
                while (m.Playing && Deliver(m))
                {
                    if (m.RealTime)
                        Thread.Sleep(TimeSpan.FromSeconds(1 / m.Fps));
                }
                m.Playing = false;
            }) { IsBackground = true, Name = "playflow" };
            m.Player.Start();
        }
    }

    public static void MainManager_Pause(IntPtr mm)
    {
        var m = Get(mm);
        m.Playing = false;
        var player = m.Player;
        if (player != null && player != Thread.CurrentThread)
            player.Join();
    }
}
