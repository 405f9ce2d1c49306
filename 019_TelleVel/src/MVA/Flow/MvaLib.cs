/*
 * Wraps a native video-analytics handle obtained through MvaDll. The constructor creates the
 * handle and installs a logger; callers then push a model or configuration as XML, calibrate, feed
 * frames through NextFrame, and read the model, configuration and per-frame metadata back. Every
 * call that touches the handle first checks that the handle is non-zero and that the DLL wrapper
 * still exists. It then holds one shared Mutex so that only one thread at a time calls into the
 * native library. Frames go to the library through the private Convert overloads, and the metadata
 * it fills in is walked by pointer arithmetic into managed Object, Rule and Event arrays.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using Ffmpeg;
using TelleVel.MVA.Common;
using TelleVel.MVA.Model;
using TelleVel.VaCommon.Flow;
using Version = TelleVel.VaCommon.Flow.Version;
using Object = TelleVel.VaCommon.Flow.Object;


namespace TelleVel.MVA.Flow
{
    /// <summary>
    /// Owns one native handle, which Release or Dispose frees. Public calls return false when the
    /// handle is gone. Calibrate throws when the native call fails, and frame conversion throws on
    /// an unsupported pixel format.
    /// </summary>
    public class MvaLib : IDisposable
    {
        /// <summary>
        /// True only while a native handle is live. It is false after a failed create or a
        /// successful Release.
        /// </summary>
        public bool Initialized
        {
            get
            {
                return _handle != IntPtr.Zero;
            }
        }

        /// <summary>
        /// Matches the four plane fields, plane0 to plane3, that the frame Convert fills in
        /// mva_frame.
        /// </summary>
        public const int PLANE_COUNT_MAX = 4;
        public const int UNDEFINED_ID = -1;

        /// <summary>
        /// Zero means there is no live native instance, and every wrapper method tests this before
        /// calling the DLL.
        /// </summary>
        private IntPtr _handle = IntPtr.Zero;
        private MvaDll _dll = null;
        /// <summary>
        /// Created unowned. It serializes all handle calls and Dispose, so a native call and
        /// teardown cannot interleave.
        /// </summary>
        private Mutex _mutex = null;
        /// <summary>
        /// Kept in a field so that the struct, and the callback delegate inside it, stay reachable
        /// by the garbage collector while the native library may still call back.
        /// </summary>
        private MvaDll.mva_logger _logger;

        public MvaLib()
        {
            _mutex = new Mutex(false);

            try
            {

                _dll = new MvaDll();

                // If creation fails, the handle is forced back to zero so Initialized reports
                // false before the exception leaves the constructor.
                if (_dll.mva_create(out _handle) != MvaDll.Result.Ok)
                {
                    _handle = IntPtr.Zero;

                    throw new Exception("Can't create MvaLib handle!");
                }

                // Runs only after the handle exists, so a constructed instance always has the
                // analytics logger installed unless SetLogger swallowed an error.
                SetLogger();

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Does nothing when there is no handle or no DLL wrapper. If the native release fails it
        /// throws before clearing _handle, so Initialized stays true.
        /// </summary>
        public void Release()
        {
            if ((_handle != IntPtr.Zero) && (_dll != null))
            {
                if (_dll.mva_release(_handle) != MvaDll.Result.Ok)
                {
                    throw new Exception("Can't release MvaLib handle!");
                }

                _handle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Covers instances that were never disposed. Dispose calls GC.SuppressFinalize, so this
        /// does not run again after an explicit Dispose.
        /// </summary>
        ~MvaLib()
        {
            Dispose();
        }

        /// <summary>
        /// The order matters. The logger is removed first so native code stops calling into managed
        /// code, then the handle is released while _dll still exists, then the wrapper is disposed.
        /// A second call finds a zero handle and a null _dll, and skips each step.
        /// </summary>
        public void Dispose()
        {
            _mutex.WaitOne();

            // Passing true installs a logger whose callback is left unset, detaching the managed
            // callback.
            SetLogger(true);

            Release();

            if (_dll != null)
            {
                _dll.Dispose();
                _dll = null;
            }

            GC.SuppressFinalize(this);
            _mutex.ReleaseMutex();
        }

        /// <summary>
        /// Needs only the DLL wrapper, not a handle. Returns null if the wrapper is gone or the
        /// native query does not return Ok.
        /// </summary>
        public Version GetVersion()
        {
            if (_dll != null)
            {
                MvaDll.mva_version version;

                if (_dll.mva_get_version(out version) == MvaDll.Result.Ok)
                {
                    return new Version(version.mva, version.common);
                }
            }

            return null;
        }

        /// <summary>
        /// Builds a fresh logger struct each time. With remove set, the callback field keeps its
        /// default, while the level is Trace in both cases. Returns true once mva_set_logger has
        /// been called, and false if there is no DLL or if an exception was swallowed.
        /// </summary>
        private bool SetLogger(bool remove = false)
        {
            if (_dll != null)
            {
                try
                {
                    _logger = new MvaDll.mva_logger();

                    if (!remove)
                    {
                        _logger.callback = new MvaDll.mva_logger_callback_fn(Common.Logger.AnalyticsCallback);
                    }
                    _logger.level = Common.Logger.Level.Trace;

                    _dll.mva_set_logger(ref _logger);

                    return true;
                }
                catch
                {

                }
            }

            return false;
        }

        /// <summary>
        /// The length sent is the UTF-8 byte count, not the character count. For example, "é"
        /// counts as 2. A null string throws from GetByteCount while the lock is held, and finally
        /// still releases it.
        /// </summary>
        public bool SetModelAsString(string xmlOnvif)
        {
            var rlt = false;

            if ((_handle != IntPtr.Zero) && (_dll != null))
            {
                _mutex.WaitOne();
                try
                {
                    int length = System.Text.Encoding.UTF8.GetByteCount(xmlOnvif);

                    rlt = (_dll.mva_set_model(_handle, xmlOnvif, new IntPtr(length)) == MvaDll.Result.Ok);
                }
                finally
                {
                    _mutex.ReleaseMutex();
                }
            }

            return rlt;
        }

        public bool SetModel(Model.Model model)
        {
            // Converts the domain model to its ONVIF XML form and sends it through the same string
            // path.
            return SetModelAsString(model.ToModelOnvif().ToString());
        }

        public bool SetModel(ModelOnvif modelOnfiv)
        {
            return SetModelAsString(modelOnfiv.ToString());
        }

        /// <summary>
        /// Reads the file into a ModelOnvif first, so file or parse errors surface as exceptions
        /// before any native call.
        /// </summary>
        public bool LoadModel(string file)
        {
            return SetModel(ModelOnvif.Load(file));
        }

        /// <summary>
        /// Uses a two-call pattern. The first call passes pointer value 1 with a zero length and
        /// expects ErrorBufferTooShort, with the required size written back into length. A buffer
        /// of that size is then allocated and the call repeated. Any other first result yields
        /// null.
        /// </summary>
        public string GetModelAsString()
        {
            string model = null;

            if ((_handle != IntPtr.Zero) && (_dll != null))
            {
                _mutex.WaitOne();
                try
                {
                    IntPtr length = new IntPtr(0);

                    if (_dll.mva_get_model(_handle, new IntPtr(1), ref length) == MvaDll.Result.ErrorBufferTooShort)
                    {
                        IntPtr pointer = Marshal.UnsafeAddrOfPinnedArrayElement(new sbyte[length.ToInt32()], 0);

                        if (_dll.mva_get_model(_handle, pointer, ref length) == MvaDll.Result.Ok)
                        {
                            // The returned length counts a terminating byte, so one less is read.
                            // For example, a length of 120 gives a 119-character string.
                            model = Marshal.PtrToStringAnsi(pointer, length.ToInt32() - 1);
                        }
                    }
                }
                finally
                {
                    _mutex.ReleaseMutex();
                }
            }

            return model;
        }

        public ModelOnvif GetModel()
        {
            // Null from the native read passes through as null instead of being parsed.
            string xml = GetModelAsString();
            if (xml != null)
            {
                return ModelOnvif.LoadFromString(xml);
            }

            return null;
        }

        /// <summary>
        /// Returns false without touching the file when no model could be read.
        /// </summary>
        public bool SaveModel(string fileName)
        {
            ModelOnvif model = GetModel();

            if (model != null)
            {
                model.Save(fileName);
                return true;
            }

            return false;
        }


        /// <summary>
        /// Passes xml.Length, the UTF-16 character count, as the length. A null string throws at
        /// xml.Length once the handle checks pass.
        /// </summary>
        public bool SetConfigAsString(string xml)
        {
            var rlt = false;

            if ((_handle != IntPtr.Zero) && (_dll != null))
            {
                _mutex.WaitOne();
                try
                {
                    rlt = (_dll.mva_set_config(_handle, xml, new IntPtr(xml.Length)) == MvaDll.Result.Ok);
                }
                finally
                {
                    _mutex.ReleaseMutex();
                }
            }

            return rlt;
        }

        public bool SetConfig(VeldaNia.Config.Config config)
        {
            return SetConfigAsString(config.ToString());
        }

        public bool LoadConfig(string fileName)
        {
            return SetConfig(VeldaNia.Config.Config.Load(fileName));
        }

        /// <summary>
        /// Same size-query-then-fetch pattern as GetModelAsString, applied to the configuration.
        /// Null means the handle is gone or either native call did not succeed as expected.
        /// </summary>
        public string GetConfigAsString()
        {
            string model = null;

            if ((_handle != IntPtr.Zero) && (_dll != null))
            {
                _mutex.WaitOne();
                try
                {
                    IntPtr length = new IntPtr(0);

                    if (_dll.mva_get_config(_handle, new IntPtr(1), ref length) == MvaDll.Result.ErrorBufferTooShort)
                    {
                        IntPtr pointer = Marshal.UnsafeAddrOfPinnedArrayElement(new sbyte[length.ToInt32()], 0);
                        if (_dll.mva_get_config(_handle, pointer, ref length) == MvaDll.Result.Ok)
                        {
                            model = Marshal.PtrToStringAnsi(pointer, length.ToInt32() - 1);
                        }
                    }
                }
                finally
                {
                    _mutex.ReleaseMutex();
                }
            }

            return model;
        }

        public VeldaNia.Config.Config GetConfig()
        {
            // Parses only when the native read succeeded; otherwise the result is null.
            string xml = GetConfigAsString();
            if (xml != null)
            {
                return VeldaNia.Config.Config.LoadFromString(xml);
            }

            return null;
        }

        /// <summary>
        /// Writes the file only when a configuration was read back, and returns false otherwise.
        /// </summary>
        public bool SaveConfig(string fileName)
        {
            VeldaNia.Config.Config config = GetConfig();

            if (config != null)
            {
                config.Save(fileName);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns false only when there is no handle. A native failure throws instead, and the
        /// finally block still releases the lock.
        /// </summary>
        public bool Calibrate(int width, int height)
        {
            var rlt = false;

            if ((_handle != IntPtr.Zero) && (_dll != null))
            {
                _mutex.WaitOne();
                try
                {
                    if (_dll.mva_calibrate(_handle, width, height) != MvaDll.Result.Ok)
                    {
                        throw new Exception("Can't calibrate Mva!");
                    }

                    rlt = true;
                }
                finally
                {
                    _mutex.ReleaseMutex();
                }
            }

            return rlt;
        }

        /// <summary>
        /// The input frame is converted into a native struct and the metadata struct starts zeroed
        /// for the library to fill. The optional output frame is wrapped in a one-element array so
        /// its address can be passed, and IntPtr.Zero is passed when output is null. Managed
        /// metadata is filled only on Ok, and that happens inside the lock.
        /// </summary>
        public bool NextFrame(Frame input, Metadata metadata, Frame output)
        {
            var rlt = false;

            if ((_handle != IntPtr.Zero) && (_dll != null))
            {
                _mutex.WaitOne();
                try
                {
                    MvaDll.mva_frame mvaInput;
                    this.Convert(input, out mvaInput);
                    MvaDll.mva_metadata mvaMetadata = new MvaDll.mva_metadata();
                    IntPtr outputPtr = IntPtr.Zero;
                    if (output != null)
                    {
                        MvaDll.mva_frame[] mvaOutputArray = new MvaDll.mva_frame[1];
                        // Wraps the output frame in a one-element array so the native call
                        // receives an address; a single struct value could not be passed here.
                        this.Convert(output, out mvaOutputArray[0]);
                        outputPtr = Marshal.UnsafeAddrOfPinnedArrayElement(mvaOutputArray, 0);
                    }

                    if (_dll.mva_next_frame(_handle, ref mvaInput, ref mvaMetadata, outputPtr) == MvaDll.Result.Ok)
                    {
                        // The input frame is passed along so event times can be measured against
                        // its timestamp and file time.
                        this.Convert(input, ref mvaMetadata, metadata);

                        rlt = true;
                    }
                }
                finally
                {
                    _mutex.ReleaseMutex();
                }
            }

            return rlt;
        }



        /// <summary>
        /// A null heat map sends a null pointer. Otherwise a one-element mva_heatmap carries width,
        /// height and the address of the Cells array.
        /// </summary>
        public bool SetHeatMap(HeatMap heatMap)
        {
            var rlt = false;

            if ((_handle != IntPtr.Zero) && (_dll != null))
            {
                _mutex.WaitOne();
                try
                {
                    if (heatMap != null)
                    {
                        MvaDll.mva_heatmap[] mva_heatmap_array = new MvaDll.mva_heatmap[1];
                        mva_heatmap_array[0].width = heatMap.Width;
                        mva_heatmap_array[0].height = heatMap.Height;
                        mva_heatmap_array[0].cells = Marshal.UnsafeAddrOfPinnedArrayElement(heatMap.Cells, 0);
                        IntPtr array_address = Marshal.UnsafeAddrOfPinnedArrayElement(mva_heatmap_array, 0);

                        rlt = (_dll.mva_set_hmap(_handle, array_address) == MvaDll.Result.Ok);
                    }
                    else
                    {
                        rlt = (_dll.mva_set_hmap(_handle, IntPtr.Zero) == MvaDll.Result.Ok);
                    }

                }
                finally
                {
                    _mutex.ReleaseMutex();
                }
            }

            return rlt;
        }

        /// <summary>
        /// Same shape as SetHeatMap. A null frame sends a null pointer, and otherwise the converted
        /// frame is passed by address.
        /// </summary>
        public bool SetTrajectoryMap(Frame trajectoryMap)
        {
            var rlt = false;

            if ((_handle != IntPtr.Zero) && (_dll != null))
            {
                _mutex.WaitOne();
                try
                {
                    if (trajectoryMap != null)
                    {
                        MvaDll.mva_frame[] tmap = new MvaDll.mva_frame[1];

                        this.Convert(trajectoryMap, out tmap[0]);

                        IntPtr tmapPtr = Marshal.UnsafeAddrOfPinnedArrayElement(tmap, 0);

                        rlt = (_dll.mva_set_tmap(_handle, tmapPtr) == MvaDll.Result.Ok);
                    }
                    else
                    {
                        rlt = (_dll.mva_set_tmap(_handle, IntPtr.Zero) == MvaDll.Result.Ok);
                    }
                }
                finally
                {
                    _mutex.ReleaseMutex();
                }
            }

            return rlt;
        }

        public bool ResetStatistic(bool histogramOnly)
        {
            var rlt = false;

            if ((_handle != IntPtr.Zero) && (_dll != null))
            {
                _mutex.WaitOne();
                try
                {
                    // The flag is passed straight to the library, which decides what is reset.
                    rlt = (_dll.mva_reset_statistic(_handle, histogramOnly) == MvaDll.Result.Ok);
                }
                finally
                {
                    _mutex.ReleaseMutex();
                }
            }

            return rlt;
        }

        /// <summary>
        /// Copies time and size, always marks the frame as not flipped, and maps the pixel format
        /// to the native enum with its planes.
        /// </summary>
        private void Convert(Frame frame, out MvaDll.mva_frame mvaFrame)
        {
            mvaFrame = new MvaDll.mva_frame();

            mvaFrame.time = frame.timestamp;

            mvaFrame.width = frame.width;
            mvaFrame.height = frame.height;

            mvaFrame.flipped = MvaDll.Bool.False;


            // All four planes start as zero pointer, stride and size, so planes that a format does
            // not use reach the library empty.
            this.Initialize(out mvaFrame.plane0);
            this.Initialize(out mvaFrame.plane1);
            this.Initialize(out mvaFrame.plane2);
            this.Initialize(out mvaFrame.plane3);

            switch (frame.format)
            {
                // NV12 carries luma and interleaved chroma in two planes.
                case PlayflowDll.PixelFormat.Pixfmt_nv12:
                    {
                        mvaFrame.format = MvaDll.PixelFormat.Nv12;
                        this.Convert(frame.planes[0], out mvaFrame.plane0);
                        this.Convert(frame.planes[1], out mvaFrame.plane1);
                    }
                    break;
                // All three of these formats are sent as Yuv420p with three planes.
                case PlayflowDll.PixelFormat.Pixfmt_yuv420p:
                case PlayflowDll.PixelFormat.Pixfmt_yuvj420p:
                case PlayflowDll.PixelFormat.Pixfmt_yuvj422p:
                    {
                        mvaFrame.format = MvaDll.PixelFormat.Yuv420p;
                        this.Convert(frame.planes[0], out mvaFrame.plane0);
                        this.Convert(frame.planes[1], out mvaFrame.plane1);
                        this.Convert(frame.planes[2], out mvaFrame.plane2);
                    }
                    break;
                // BGRA is a single packed plane.
                case PlayflowDll.PixelFormat.Pixfmt_bgra:
                    {
                        mvaFrame.format = MvaDll.PixelFormat.Bgra32;
                        this.Convert(frame.planes[0], out mvaFrame.plane0);
                    }
                    break;
                // Any other format throws, which propagates out of NextFrame or SetTrajectoryMap.
                default:
                    throw new Exception("Unsupported pixel format!");
            }
        }

        private void Initialize(out MvaDll.mva_plane mvaPlane)
        {
            mvaPlane.bytes = IntPtr.Zero;
            mvaPlane.stride = IntPtr.Zero;
            mvaPlane.size = IntPtr.Zero;
        }

        private void Convert(Frame.Plane plane, out MvaDll.mva_plane mvaPlane)
        {
            mvaPlane.bytes = plane.bytes;
            // Stride and size are widened to IntPtr to match the native plane struct.
            mvaPlane.stride = new IntPtr(plane.stride);
            mvaPlane.size = new IntPtr(plane.size);
        }

        /// <summary>
        /// Native arrays are read by stepping the base pointer by each struct's marshalled size, so
        /// element i is at base + size * i. For example, with an object size of 200, the third
        /// object is at objects + 400.
        /// </summary>
        private void Convert(Frame frame, ref MvaDll.mva_metadata mvaMetadata, Metadata metadata)
        {
            int objectSize = Marshal.SizeOf(new MvaDll.mva_object());
            int pointSize = Marshal.SizeOf(new MvaDll.mva_position());
            int ruleSize = Marshal.SizeOf(new MvaDll.mva_rule());
            int coordinatesSize = Marshal.SizeOf(new MvaDll.mva_point());
            int eventSize = Marshal.SizeOf(new MvaDll.mva_event());

            var objects = new Object[(int)mvaMetadata.objects_count];
            metadata.objects = objects;

            for (int i = 0; i < metadata.objects.Length; ++i)
            {
                var objectInternal = (MvaDll.mva_object)Marshal.PtrToStructure(mvaMetadata.objects + objectSize * i, typeof(MvaDll.mva_object));

                // The trajectory is passed as null here and filled in by the loop below.
                metadata.objects[i] = new Object(objectInternal.id.value,
                                                 Convert(objectInternal.position),
                                                 Convert(objectInternal.rect),
                                                 Convert(objectInternal.start_position),
                                                 null);

                metadata.objects[i].trajectory = new VaCommon.Flow.Position[(int)objectInternal.trajectory.positions_count];
                for (int j = 0; j < metadata.objects[i].trajectory.Length; ++j)
                {
                    // A position that fails to read is skipped, leaving that trajectory slot
                    // unassigned while the rest are still read.
                    try
                    {
                        var mvaPos = (MvaDll.mva_position)Marshal.PtrToStructure(objectInternal.trajectory.positions + pointSize * j, typeof(MvaDll.mva_position));
                        metadata.objects[i].trajectory[j] = Convert(mvaPos);
                    }
                    catch (Exception)
                    {
                    }
                }
                objects[i].guid = new Guid(objectInternal.id.guid);
                objects[i].colorType = objectInternal.color_type;
                objects[i].origin = objectInternal.origin;
                objects[i].sizeType = objectInternal.size_type;
            }

            var rules = new Rule[(int)mvaMetadata.rules_count];
            metadata.rules = rules;
            for (int i = 0; i < metadata.rules.Length; ++i)
            {
                var ruleInternal = (MvaDll.mva_rule)Marshal.PtrToStructure(mvaMetadata.rules + ruleSize * i, typeof(MvaDll.mva_rule));

                // The name is copied into a new managed string.
                metadata.rules[i] = new Rule(ruleInternal.id.value,
                                             string.Copy(ruleInternal.name),
                                             ruleInternal.type,
                                             null,
                                             ruleInternal.counter);

                metadata.rules[i].points = new Point[(int)ruleInternal.points_count];
                for (int j = 0; j < metadata.rules[i].points.Length; ++j)
                {
                    var coordinates = (MvaDll.mva_point)Marshal.PtrToStructure(ruleInternal.points + coordinatesSize * j, typeof(MvaDll.mva_point));
                    metadata.rules[i].points[j] = this.Convert(coordinates);
                }
                rules[i].guid = new Guid(ruleInternal.id.guid);
                // Each native flag counts as true only when it equals exactly 1. Any other
                // non-zero value gives false.
                rules[i].motionEnable = (ruleInternal.motion_enable == 1);
                rules[i].crowdEnable = (ruleInternal.crowd_enable == 1);
                rules[i].incomingCount = (ruleInternal.incoming_count == 1);
                // Copies into the existing counterHistogram array, so that array must be at least
                // as long as the native one.
                for (int j = 0; j < ruleInternal.counter_histogram.Length; j++)
                {
                    rules[i].counterHistogram[j] = ruleInternal.counter_histogram[j];
                }
                rules[i].lifetimeHistogramStep = ruleInternal.lifetime_histogram_step;
                rules[i].lifetimeHistogram = new int[(int)ruleInternal.lifetime_histogram_size];
                for (int j = 0; j < (int)ruleInternal.lifetime_histogram_size; j++)
                {
                    // Histogram bins are read as 4-byte ints, so bin j is at lifetime_histogram +
                    // 4 * j.
                    var bin = (int)Marshal.PtrToStructure(ruleInternal.lifetime_histogram + 4 * j, typeof(int));
                    rules[i].lifetimeHistogram[j] = bin;
                }
            }

            var events = new Event[(int)mvaMetadata.events_count];
            metadata.events = events;
            for (int i = 0; i < metadata.events.Length; ++i)
            {
                var eventInternal = (MvaDll.mva_event)Marshal.PtrToStructure(mvaMetadata.events + eventSize * i, typeof(MvaDll.mva_event));

                // Origin stays 0 when the event's object is not among this frame's objects. The
                // first object with a matching id supplies it.
                int origin = 0;
                for (int j = 0; j < metadata.objects.Length; ++j)
                {
                    if (eventInternal.object_id.value == metadata.objects[j].id)
                    {
                        origin = (int)objects[j].origin;

                        break;
                    }
                }

                // The rule name starts empty and is filled below only if a rule with the same GUID
                // is found.
                metadata.events[i] = new Event(eventInternal.type,
                                               eventInternal.object_id.value,
                                               eventInternal.rule_id.value,
                                               origin,
                                               "");

                // 시간 계산
                metadata.events[i].timestamp = (eventInternal.timestamp == 0) ? frame.timestamp : eventInternal.timestamp;
                // A native timestamp of 0 means the event uses the frame's own time, giving an
                // elapsed value of 0. Otherwise, for example, frame 105.5 and event 103.0 give
                // 2.5, which AddSeconds subtracts from the current clock time.
                var elapsed = (frame.timestamp - metadata.events[i].timestamp);

                metadata.events[i].time = DateTime.Now.AddSeconds(-elapsed);

                // DateTime.MaxValue marks a frame without a file time, and in that case
                // videoFileTime is not set.
                if (frame.currentFileTime != DateTime.MaxValue)
                {
                    metadata.events[i].videoFileTime = frame.currentFileTime.AddSeconds(-elapsed);
                }

                events[i].objectGuid = new Guid(eventInternal.object_id.guid);
                events[i].ruleGuid = new Guid(eventInternal.rule_id.guid);

                // Rules are matched by GUID, not by numeric id, and the first match sets the name.
                for (int j = 0; j < metadata.rules.Length; ++j)
                {
                    if (new Guid(eventInternal.rule_id.guid) == rules[j].guid)
                    {
                        metadata.events[i].ruleName = metadata.rules[j].name;
                        break;
                    }
                }
            }
        }

        private Point Convert(MvaDll.mva_point mvaPoint)
        {
            return new Point(mvaPoint.x, mvaPoint.y);
        }

        private VaCommon.Flow.Position Convert(MvaDll.mva_position mvaPosition)
        {
            return new VaCommon.Flow.Position(this.Convert(mvaPosition.point), mvaPosition.time);
        }

        /// <summary>
        /// Converts edge coordinates to origin plus size. For example, left 10, top 5, right 50,
        /// bottom 25 gives X 10, Y 5, Width 40, Height 20.
        /// </summary>
        private Rectangle Convert(MvaDll.mva_rect mvaRect)
        {
            Rectangle rlt = new Rectangle();

            rlt.X = mvaRect.left;
            rlt.Y = mvaRect.top;
            rlt.Width = mvaRect.right - mvaRect.left;
            rlt.Height = mvaRect.bottom - mvaRect.top;

            return rlt;
        }

        public Bitmap GetObjectHistoryImage(int objectId)
        {
            return null;
        }
    }
}
