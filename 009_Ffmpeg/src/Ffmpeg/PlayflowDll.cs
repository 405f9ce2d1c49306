/*
 * Declares the native interface of the playflow engine: result codes, pixel formats, and the
 * frame, logger and encoding structs laid out as the engine expects. It also declares a Cdecl
 * delegate type for each function shape, which the attributed fields use.
 */
using System;
using System.Runtime.InteropServices;
using VeldaNia.Common;

namespace Ffmpeg
{
    /// <summary>
    /// Binding of the video engine: each field marked DynamicModuleApi is bound to the engine's
    /// export with the same name. Every MainManager_* call but Create and SetLogger takes the
    /// manager handle that Create returns.
    /// </summary>
    public class PlayflowDll : DynamicModule
    {
        public PlayflowDll() : base("playflow.dll") { }

        /// <summary>
        /// Ok is zero and every failure is negative, so a value below zero means the call failed.
        /// </summary>
        public enum Result
        {
            Ok = 0,
            Error = -1,
            PasswordRequired = -2,
            UnsupportedFormat = -3,
            StructuredException = -4,
        }

        /// <summary>Pixel formats, numbered as ffmpeg's AVPixelFormat.</summary>
        public enum PixelFormat
        {
            Pixfmt_none = -1,
            Pixfmt_yuv420p = 0,
            Pixfmt_yuvj420p = 12,
            Pixfmt_yuvj422p = 13,
            Pixfmt_nv12 = 23,
            Pixfmt_bgra = 28,
            /// <summary>
            /// BGRA is an alias with the same value, so both names compare equal and a case for
            /// either one matches both.
            /// </summary>
            BGRA = Pixfmt_bgra,
        }

        /// <summary>A decoded frame as the engine hands it to the video callback; the planes stay valid during the call only.</summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct frame_data
        {
            /// <summary>
            /// Plane pointers pair by index with linesize0 to linesize2, the engine's row step in
            /// bytes for each plane; Frame reads only as many as its format has planes.
            /// </summary>
            public IntPtr data0;
            public IntPtr data1;
            public IntPtr data2;
            public int linesize0;
            public int linesize1;
            public int linesize2;
            public int width;
            public int height;
            /// <summary>
            /// Sequential layout makes the field order part of the contract: reordering or retyping
            /// any field misreads the engine's struct.
            /// </summary>
            public PixelFormat format;
            public double timestamp;
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void Workflow_callback(ref frame_data frame, IntPtr userData);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public delegate void logger_callback(string message, IntPtr userData);

        [StructLayout(LayoutKind.Sequential)]
        public struct mainflow_logger
        {
            /// <summary>
            /// The delegate is marshalled as a function pointer inside the struct, so the managed
            /// delegate must stay referenced while the engine may call it.
            /// </summary>
            public logger_callback callback;
            public IntPtr userData;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct encoding_parameters
        {
            /// <summary>
            /// Six ints in this order, matching the engine's struct field for field.
            /// </summary>
            public int fps;
            public int bitrate;
            public int skipMode;
            public int recordingMode;
            public int framesBufferBefore;
            public int framesBufferAfter;
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate IntPtr create_fn();
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate void manager_fn(IntPtr mm);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate Result manager_result_fn(IntPtr mm);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate IntPtr manager_ptr_fn(IntPtr mm);
        /// <summary>
        /// MainManager_SetCpuLoad and MainManager_Seek share this shape, both taking a double.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate void double_fn(IntPtr mm, double value);
        /// <summary>
        /// The engine writes the value through the out pointer instead of returning it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate void out_double_fn(IntPtr mm, out double value);
        /// <summary>
        /// By default, bool is marshalled as a 4-byte Win32 BOOL.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate void bool_fn(IntPtr mm, bool value);
        /// <summary>
        /// Strings are converted to ANSI for these calls, so characters outside the system code
        /// page can't reach the engine intact.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)] public delegate void string_fn(IntPtr mm, string value);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet = CharSet.Ansi)] public delegate Result string_result_fn(IntPtr mm, string value);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate void set_logger_fn(ref mainflow_logger logger);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate void add_video_callback_fn(IntPtr mm, Workflow_callback callback, IntPtr userData);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate void encoding_parameters_fn(IntPtr mm, ref encoding_parameters parameters);
        /// <summary>
        /// Both sizes are written back through out pointers.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate void get_size_fn(IntPtr mm, out int width, out int height);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] public delegate void set_size_fn(IntPtr mm, int width, int height);

        [DynamicModuleApi] public create_fn MainManager_Create;
        [DynamicModuleApi] public manager_fn MainManager_Destroy;
        [DynamicModuleApi] public double_fn MainManager_SetCpuLoad;
        [DynamicModuleApi] public set_logger_fn MainManager_SetLogger;
        [DynamicModuleApi] public string_fn MainManager_SetVideoResolution;
        /// <summary>
        /// Opening a source returns a Result, unlike SetVideoResolution, which takes the same
        /// string argument and returns nothing.
        /// </summary>
        [DynamicModuleApi] public string_result_fn MainManager_SetVideoSourceLocation;
        /// <summary>
        /// IsRtsp and IsFinished come back as a Result, not a bool.
        /// </summary>
        [DynamicModuleApi] public manager_result_fn MainManager_IsRtsp;
        [DynamicModuleApi] public manager_result_fn MainManager_IsFinished;
        /// <summary>Returns the source file's creation time as an ANSI ISO 8601 string, or zero when it is unknown.</summary>
        [DynamicModuleApi] public manager_ptr_fn MainManager_GetFileCreationTime;
        [DynamicModuleApi] public add_video_callback_fn MainManager_AddVideoCallback;
        [DynamicModuleApi] public string_result_fn MainManager_AddVideoDestinationLocation;
        [DynamicModuleApi] public manager_fn MainManager_RemoveVideoDestination;
        [DynamicModuleApi] public manager_fn MainManager_Step;
        [DynamicModuleApi] public manager_fn MainManager_Start;
        [DynamicModuleApi] public manager_fn MainManager_Pause;
        [DynamicModuleApi] public out_double_fn MainManager_GetCurrentTime;
        [DynamicModuleApi] public double_fn MainManager_Seek;
        [DynamicModuleApi] public out_double_fn MainManager_GetDuration;
        [DynamicModuleApi] public encoding_parameters_fn MainManager_SetEncodingParameters;
        [DynamicModuleApi] public encoding_parameters_fn MainManager_GetEncodingParameters;
        [DynamicModuleApi] public get_size_fn MainManager_GetOriginalFrameSize;
        [DynamicModuleApi] public set_size_fn MainManager_SetReducedFrameSize;
        [DynamicModuleApi] public bool_fn MainManager_SetHWDecoding;
        [DynamicModuleApi] public bool_fn MainManager_SetRealTime;
        [DynamicModuleApi] public string_result_fn MainManager_StartEventRecording;
    }
}
