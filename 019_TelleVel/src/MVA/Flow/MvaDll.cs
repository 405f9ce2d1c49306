/*
 * Describes, for .NET interop, the C-callable interface of a native video-analytics library. It
 * has enums for status codes and pixel formats, sequentially laid-out structs that mirror the
 * native frame, metadata, object, rule and logger records, and cdecl delegate types for the
 * library's functions. The class passes the library file name to its DynamicModule base and
 * exposes one public delegate field per function, each tagged with DynamicModuleApi. Twelve of the
 * fifteen function delegates take an IntPtr handle first; mva_create returns that handle through
 * its out parameter, and mva_get_version and mva_set_logger take no handle. Pointer-sized IntPtr
 * fields carry counts, strides, sizes and native array addresses, so struct sizes differ between
 * 32-bit and 64-bit processes.
 */
using VeldaNia.Common;
using System;
using System.Runtime.InteropServices;

namespace TelleVel.MVA.Flow
{
    public class MvaDll : DynamicModule
    {
        /// <summary>
        /// Fixed length of mva_rule.counter_histogram. It must stay a compile-time constant because
        /// it feeds a MarshalAs SizeConst, and changing it changes the native size of mva_rule by 8
        /// bytes per element (256 doubles take 2048 bytes inline).
        /// </summary>
        public const int MVA_COUNTER_HISTOGRAM_SIZE = 256;

        /// <summary>
        /// Passes only the file name of the native library to the base; no delegate field is
        /// assigned in this class itself.
        /// </summary>
        public MvaDll() : base("msmva.dll") { }

        /// <summary>Boolean value.</summary>
        public enum Bool
        {
            /// <summary>False.</summary>
            False = 0,
            /// <summary>True.</summary>
            True = 1
        }

        /// <summary>Uncompressed pixel formats.</summary>
        public enum PixelFormat
        {
            /// <summary>None.</summary>
            None = 0,
            /// <summary>NV12. http://msdn.microsoft.com/en-us/library/dd206750.aspx</summary>
            Nv12 = 1,
            /// <summary>YUV420P. http://en.wikipedia.org/wiki/YCbCr#YCbCr_420_to_YCbCr_444_conversion</summary>
            Yuv420p = 2,
            /// <summary>BGRA32.</summary>
            Bgra32 = 3,
            /// <summary>Total count.</summary>
            Size = 4
        }

        /// <summary>
        /// Status code returned by every function delegate here; only the logger callback returns
        /// nothing. Ok is zero and each listed error is negative, from -1 down to -10. Because the
        /// enum is int-backed, a native return value outside this list still arrives as a Result
        /// holding that number rather than failing.
        /// </summary>
        public enum Result
        {
            /// <summary>Successful function execution.</summary>
            Ok = 0,
            /// <summary>Unspecified error.</summary>
            ErrorUnknown = -1,
            /// <summary>Incorrect function argument.</summary>
            ErrorBadArgument = -2,
            /// <summary>Specified model is incompatible.</summary>
            ErrorIncompatibleModel = -3,
            /// <summary>Insufficient destination xml buffer length.</summary>
            ErrorBufferTooShort = -4,
            /// <summary>Function requires calibration.</summary>
            ErrorNotCalibrated = -5,
            /// <summary>Specified value not exists.</summary>
            ErrorValueNotExists = -6,
            /// <summary>Not supported by the MVA library video frame format.</summary>
            ErrorInvalidPixelFormat = -7,
            /// <summary>Not implemented feature.</summary>
            ErrorNotImplemented = -8,
            /// <summary>Not supported by the MVA library video frame size.</summary>
            ErrorInvalidFrameSize = -9,
            /// <summary>Calibration failed. Need to choose other calibration frame.</summary>
            ErrorCalibrationFailed = -10
        }

        /// <summary>
        /// Cdecl means the caller removes the arguments from the stack, so this attribute must
        /// match the native export or 32-bit x86 calls will corrupt the stack.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate Result mva_calibrate_fn(IntPtr handle, int width, int height);
        /// <summary>
        /// The handle written through phandle is the value passed as the first argument to the
        /// handle-taking delegates, mva_release among them.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate Result mva_create_fn(out IntPtr phandle);

        /// <summary>Stores event.</summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct mva_event
        {
            /// <summary>Event type.</summary>
            public Event.Types type;

            /// <summary>[0, 1] reliability.</summary>
            public double reliability;
            
            /// <summary>Object ID.</summary>
            [MarshalAs(UnmanagedType.Struct)] public mva_id object_id;

            /// <summary>Rule ID.</summary>
            [MarshalAs(UnmanagedType.Struct)] public mva_id rule_id;

            /// <summary>Event description in UTF-8 encoding.</summary>
            [MarshalAs(UnmanagedType.LPStr)] public string description;
            
            /// <summary>[seconds] Timestamp.</summary>
            public double timestamp;
        }

        /// <summary>Stores video frame in MVA format.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct mva_frame
        {
            /// <summary>
            /// Int-backed enum, so it takes 4 bytes at the start of the struct.
            /// </summary>
            public PixelFormat format;
            public int width;
            public int height;
            /// <summary>
            /// Four plane slots are laid out inline, but the formats in PixelFormat need one plane
            /// (BGRA32), two (NV12) or three (YUV420P), so at least one slot goes unused for each
            /// of them.
            /// </summary>
            [MarshalAs(UnmanagedType.Struct)] public mva_plane plane0;
            [MarshalAs(UnmanagedType.Struct)] public mva_plane plane1;
            [MarshalAs(UnmanagedType.Struct)] public mva_plane plane2;
            [MarshalAs(UnmanagedType.Struct)] public mva_plane plane3;
            public double time;
            /// <summary>
            /// Bool is an int-backed enum, so this is a 4-byte 0/1 value rather than a 1-byte
            /// managed bool.
            /// </summary>
            public Bool flipped;
        }

        /// <summary>
        /// The caller supplies the xml buffer as a raw pointer and its length by reference, so the
        /// native side can both read the length and write a new value back into it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate Result mva_get_config_fn(IntPtr handle, IntPtr xml, ref IntPtr plength);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate Result mva_get_model_fn(IntPtr handle, IntPtr xml, ref IntPtr plength);
        /// <summary>
        /// name is converted to an ANSI string for the call; value and plength follow the same
        /// caller-buffer pattern as mva_get_config_fn.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public delegate Result mva_get_param_fn(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string name, IntPtr value, ref IntPtr plength);
        /// <summary>
        /// mva_version is two ints, 8 bytes, copied back into the out argument after the call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate Result mva_get_version_fn(out mva_version pversion);

        /// <summary>Stores heatmap.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct mva_heatmap
        {
            public int width;
            public int height;
            /// <summary>
            /// Raw pointer to width * height cells; the struct does not record the cell type, so a
            /// 640 x 480 heatmap means 307200 cells whose element size must be known elsewhere.
            /// </summary>
            public IntPtr cells;
        };

        /// <summary>Stores identifier.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct mva_id
        {
            public int value;
            /// <summary>
            /// An int followed by 16 inline bytes, 20 bytes in total; when marshaling to native, a
            /// guid array shorter than 16 elements makes marshaling throw.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] public byte[] guid;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct mva_logger
        {
            public Common.Logger.Level level;
            /// <summary>
            /// Marshaled as a native function pointer, so the delegate stored here has to stay
            /// referenced from managed code for as long as native code may call it, or the garbage
            /// collector can reclaim it.
            /// </summary>
            public mva_logger_callback_fn callback;
            public IntPtr user_data;
            /// <summary>
            /// These three switches use the Bool enum, so each is a 4-byte 0/1 value.
            /// </summary>
            public Bool enable_thread_id;
            public Bool enable_timestamp;
            public Bool enable_prefix;
        }

        /// <summary>
        /// message is copied from a native ANSI string into a new managed string on each call;
        /// user_data arrives as the raw pointer unchanged.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public delegate void mva_logger_callback_fn([MarshalAs(UnmanagedType.LPStr)] string message, IntPtr user_data);

        /// <summary>Stores video frame metadata.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct mva_metadata
        {
            /// <summary>
            /// Three count/pointer pairs, all pointer-sized; the records behind objects, rules and
            /// events must be read from native memory using these counts, for example with
            /// Marshal.PtrToStructure per element, stepping by the marshaled size of each record.
            /// </summary>
            public IntPtr objects_count;
            public IntPtr objects;
            public IntPtr rules_count;
            public IntPtr rules;
            public IntPtr events_count;
            public IntPtr events;
        }

        /// <summary>
        /// input and metadata go by reference, so the native side may write back into either;
        /// output is passed as a raw pointer the caller chooses.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate Result mva_next_frame_fn(IntPtr handle, ref mva_frame input, ref mva_metadata metadata, IntPtr output);

        /// <summary>Stores detected object.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct mva_object
        {
            /// <summary>Object ID.</summary>
            [MarshalAs(UnmanagedType.Struct)] public mva_id id;
            /// <summary>Dominant color type.</summary>
            public Object.ColorType color_type;
            /// <summary>Origin of the object.</summary>
            public Object.Origin origin;
            /// <summary>Type of vehicle.</summary>
            public Object.VehicleType vehicle_type;
            /// <summary>Face age in years.</summary>
            public int face_age;
            /// <summary>Face gender.</summary>
            public Object.Gender face_gender;
            /// <summary>Probability of face gender 1.</summary>
            public double face_gender_prob1;
            /// <summary>Probability of face gender 2.</summary>
            public double face_gender_prob2;
            /// <summary>Size type.</summary>
            public Object.SizeType size_type;
            /// <summary>Position of the baseline center in the left-top frame corner coordinates.</summary>
            [MarshalAs(UnmanagedType.Struct)] public mva_position position;
            /// <summary>Calibrated bounding box.</summary>
            [MarshalAs(UnmanagedType.Struct)] public mva_rect rect;
            /// <summary>Position where the object's trajectory starts.</summary>
            [MarshalAs(UnmanagedType.Struct)] public mva_position start_position;
            /// <summary>Trajectory from start to end.</summary>
            [MarshalAs(UnmanagedType.Struct)] public mva_trajectory trajectory;
        }

        /// <summary>Stores MVA frame plane.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct mva_plane
        {
            /// <summary>
            /// bytes is the plane's start address, and stride and size are pointer-sized; for
            /// example a tightly packed 1920-pixel BGRA32 row is 7680 bytes (1920 * 4).
            /// </summary>
            public IntPtr bytes;
            public IntPtr stride;
            public IntPtr size;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct mva_point
        {
            public int x;
            public int y;
        };

        /// <summary>Stores position on video frame.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct mva_position
        {
            /// <summary>Point on the frame.</summary>
            [MarshalAs(UnmanagedType.Struct)] public mva_point point;
            /// <summary>[seconds] Timestamp.</summary>
            public double time;
        };

        /// <summary>Stores rectangle.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct mva_rect
        {
            /// <summary>
            /// Four ints in left, top, right, bottom order; the order must match the native record
            /// because the layout is sequential.
            /// </summary>
            public int left;
            public int top;
            public int right;
            public int bottom;
        };

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate Result mva_release_fn(IntPtr handle);
        /// <summary>
        /// histogram_only is a managed bool parameter, which delegate marshaling passes as a 4-byte
        /// value by default.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate Result mva_reset_statistic_fn(IntPtr handle, bool histogram_only);

        /// <summary>Detection rule.</summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public struct mva_rule
        {
            [MarshalAs(UnmanagedType.Struct)] public mva_id id;
            public Rule.Type type;
            /// <summary>
            /// Read from native memory as an ANSI string and copied into a managed string.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)] public string name;
            public IntPtr points_count;
            public IntPtr points;
            public int counter;
            /// <summary>
            /// Exactly MVA_COUNTER_HISTOGRAM_SIZE doubles inline: a shorter array makes marshaling
            /// to native throw, and reading from native always yields a 256-element array.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MVA_COUNTER_HISTOGRAM_SIZE)] public double[] counter_histogram;
            public double lifetime_histogram_step;
            /// <summary>
            /// Unlike counter_histogram, this histogram is not inline: a pointer-sized count plus a
            /// pointer into native memory.
            /// </summary>
            public IntPtr lifetime_histogram_size;
            public IntPtr lifetime_histogram;
            public int motion_enable;
            public int crowd_enable;
            public int incoming_count;
        }

        /// <summary>
        /// The xml string and its length are passed as separate arguments; the string is converted
        /// to ANSI for the call.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public delegate Result mva_set_config_fn(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string xml, IntPtr length);
        /// <summary>
        /// Takes a raw pointer rather than ref mva_heatmap, so the struct has to be placed in
        /// unmanaged memory first, for example with Marshal.StructureToPtr.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate Result mva_set_heatmap_fn(IntPtr handle, IntPtr heatmap);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate Result mva_set_logger_fn(ref mva_logger plogger);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public delegate Result mva_set_model_fn(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string xml, IntPtr length);
        /// <summary>
        /// Both name and value are passed in as ANSI strings, unlike mva_get_param_fn, whose value
        /// is a caller buffer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public delegate Result mva_set_param_fn(IntPtr handle, [MarshalAs(UnmanagedType.LPStr)] string name, [MarshalAs(UnmanagedType.LPStr)] string value);
        /// <summary>
        /// Like mva_set_heatmap_fn, the map is a raw pointer whose type this signature does not
        /// state.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate Result mva_set_trajectory_map_fn(IntPtr handle, IntPtr trajectory_map);

        /// <summary>Stores trajectory.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct mva_trajectory
        {
            /// <summary>
            /// Count and pointer are pointer-sized; mva_object embeds this struct inline, but the
            /// positions themselves sit in native memory behind the pointer.
            /// </summary>
            public IntPtr positions_count;
            public IntPtr positions;
        }

        /// <summary>MVA version.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct mva_version
        {
            public int mva;
            public int common;
        }

        /// <summary>
        /// Fifteen fields follow, each a delegate of one of the cdecl types above and marked with
        /// DynamicModuleApi; callers reach the native functions only through these fields.
        /// </summary>
        [DynamicModuleApi]
        public mva_get_version_fn mva_get_version;
        [DynamicModuleApi]
        public mva_set_logger_fn mva_set_logger;
        [DynamicModuleApi]
        public mva_create_fn mva_create;
        [DynamicModuleApi]
        public mva_release_fn mva_release;
        [DynamicModuleApi]
        public mva_get_param_fn mva_get_param;
        [DynamicModuleApi]
        public mva_set_param_fn mva_set_param;
        [DynamicModuleApi]
        public mva_get_model_fn mva_get_model;
        [DynamicModuleApi]
        public mva_set_model_fn mva_set_model;
        [DynamicModuleApi]
        public mva_get_config_fn mva_get_config;
        [DynamicModuleApi]
        public mva_set_config_fn mva_set_config;
        [DynamicModuleApi]
        public mva_calibrate_fn mva_calibrate;
        [DynamicModuleApi]
        public mva_next_frame_fn mva_next_frame;
        [DynamicModuleApi]
        public mva_set_heatmap_fn mva_set_hmap;
        [DynamicModuleApi]
        public mva_set_trajectory_map_fn mva_set_tmap;
        [DynamicModuleApi]
        public mva_reset_statistic_fn mva_reset_statistic;
    }
}
