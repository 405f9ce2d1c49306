/*
 * Wraps one engine instance. The constructor sets its logger, CPU load, real-time and
 * hardware-decoding options and registers a video callback; then Source opens a file or stream,
 * and Start, Pause, Step and Seek drive playback. For each frame the engine delivers, the callback
 * copies it into a new Frame and raises OnFrame. GetSnapshot grabs the first frame through a
 * temporary handler and turns it into a frozen WPF bitmap.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using TelleVel.MVA.Common;

namespace Ffmpeg
{
    /// <summary>
    /// Plays a video source through the engine and hands each decoded frame to OnFrame; the frame
    /// belongs to the handler, which disposes it.
    /// </summary>
    public class Playflow : IDisposable
    {
        private readonly PlayflowDllProxy _proxy;
        // Kept referenced so the engine's callbacks are not collected.
        private readonly PlayflowDll.Workflow_callback _callback;
        /// <summary>
        /// The struct is held in a field, which keeps its delegate referenced while this object
        /// lives.
        /// </summary>
        private PlayflowDll.mainflow_logger _logger;
        private string _source;

        public event Action<Frame> OnFrame;

        public Playflow(int cpuLoad, bool realTime, bool hwDecoding)
        {
            _proxy = new PlayflowDllProxy.PlayflowDllProxyFactory().Create();
            _logger = new PlayflowDll.mainflow_logger { callback = Logger.MainflowCallback };
            _proxy.MainManager_SetLogger(ref _logger);
            // A zero or negative load is not sent, leaving the engine's own setting.
            if (cpuLoad > 0)
                _proxy.MainManager_SetCpuLoad(cpuLoad);
            _proxy.MainManager_SetRealTime(realTime);
            _proxy.MainManager_SetHWDecoding(hwDecoding);
            // userData is zero because VideoCallback ignores it.
            _callback = VideoCallback;
            _proxy.MainManager_AddVideoCallback(_callback, IntPtr.Zero);
        }

        /// <summary>The file or stream URI to play; setting it opens the source.</summary>
        public string Source
        {
            get { return _source; }
            set
            {
                // The engine is told first, so if that call throws, the old source is still
                // reported.
                _proxy.MainManager_SetVideoSourceLocation(value);
                _source = value;
            }
        }

        public bool IsRtsp => _proxy.MainManager_IsRtsp();

        public bool IsFinished => _proxy.MainManager_IsFinished();

        public double Duration => _proxy.MainManager_GetDuration();

        public double CurrentTime => _proxy.MainManager_GetCurrentTime();

        public Size FrameSize => _proxy.MainManager_GetOriginalFrameSize();

        /// <summary>The source file's creation time, or DateTime.MaxValue when it is unknown.</summary>
        public DateTime FileCreationTime
        {
            get
            {
                var text = Marshal.PtrToStringAnsi(_proxy.MainManager_GetFileCreationTime());
                // A zero pointer gives a null string, which fails to parse, so an unknown time
                // becomes DateTime.MaxValue as in Frame. RoundtripKind keeps the kind or offset
                // the text states.
                return DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var time) ? time : DateTime.MaxValue;
            }
        }

        public void Start() => _proxy.MainManager_Start();

        public void Pause() => _proxy.MainManager_Pause();

        public void Step() => _proxy.MainManager_Step();

        public void Seek(double seconds) => _proxy.MainManager_Seek(seconds);

        public void SetReducedFrameSize(int width, int height) => _proxy.MainManager_SetReducedFrameSize(width, height);

        public void SetEncodingParameters(EncodingParameters parameters)
        {
            var native = new PlayflowDll.encoding_parameters
            {
                fps = parameters.fps,
                bitrate = parameters.bitrate,
                skipMode = parameters.skipMode,
                recordingMode = parameters.recordingMode,
                framesBufferBefore = parameters.framesBufferBefore,
                framesBufferAfter = parameters.framesBufferAfter,
            };
            _proxy.MainManager_SetEncodingParameters(ref native);
        }

        /// <summary>Records the played video into the file, until RemoveDestination.</summary>
        public void AddDestination(string location) => _proxy.MainManager_AddVideoDestinationLocation(location);

        public void RemoveDestination() => _proxy.MainManager_RemoveVideoDestination();

        public bool StartEventRecording(string location) => _proxy.MainManager_StartEventRecording(location);

        /// <summary>The first frame of the source as a bitmap, or null when it gives none.</summary>
        public Task<BitmapSource> GetSnapshot()
        {
            // Runs on a worker thread; the bitmap is frozen so that it can be handed back to other
            // threads.
            return Task.Run(() =>
            {
                Frame first = null;
                Action<Frame> take = frame =>
                {
                    // Only the first delivered frame is kept; later ones are disposed at once
                    // because the handler owns them.
                    if (first == null) first = frame;
                    else frame.Dispose();
                };
                OnFrame += take;
                try
                {
                    _proxy.MainManager_Seek(0);
                    _proxy.MainManager_Step();
                }
                finally
                {
                    // Removed in finally so a failed seek or step doesn't leave the handler on
                    // OnFrame.
                    OnFrame -= take;
                }
                if (first == null)
                    return null;
                // The source frame and its BGRA copy are both disposed once the bitmap holds its
                // own copy of the pixels.
                using (first)
                using (var bgra = first.Convert(PlayflowDll.PixelFormat.BGRA, true))
                {
                    BitmapSource bitmap = FrameToWriteableBitmap(bgra);
                    bitmap.Freeze();
                    return bitmap;
                }
            });
        }

        public static WriteableBitmap FrameToWriteableBitmap(Frame frame)
        {
            var bitmap = new WriteableBitmap(frame.width, frame.height, 96, 96, PixelFormats.Bgra32, null);
            // The frame must be BGRA: plane 0 is written with its packed stride and byte size into
            // a 96 dpi Bgra32 bitmap.
            bitmap.WritePixels(new Int32Rect(0, 0, frame.width, frame.height), frame.planes[0].bytes, frame.planes[0].size, frame.planes[0].stride);
            return bitmap;
        }

        private void VideoCallback(ref PlayflowDll.frame_data data, IntPtr userData)
        {
            // Reading the event into a local means that a handler removed by another thread in the
            // meantime can't make the call hit null.
            var handler = OnFrame;
            if (handler == null)
                return;
            // The engine's planes are valid only during this call, so they are copied into a Frame
            // that the handler then owns.
            handler(new Frame(ref data));
        }

        public void Dispose()
        {
            _proxy.MainManager_Pause();
            new PlayflowDllProxy.PlayflowDllProxyFactory().Release(_proxy);
        }
    }
}
