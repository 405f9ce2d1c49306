/*
 * Wraps one PlayflowDll and a single main-manager handle created in the constructor, passing that
 * handle into each call. Deriving from MarshalByRefObject lets callers in another AppDomain use
 * the proxy by reference. Result codes become exceptions, bools or are ignored, depending on the
 * method. The nested factory creates proxies and releases them through Dispose, which destroys the
 * manager and zeroes the handle. After that, Ready, Seek and IsFinished see the zero handle, while
 * the other methods still pass it on unchecked.
 */
using System;
using System.Windows;

namespace Ffmpeg
{
    public class PlayflowDllProxy :  MarshalByRefObject
    {
        private PlayflowDll _dll;
        /// <summary>
        /// Zero means no manager exists, either before creation succeeds or after Dispose.
        /// </summary>
        private IntPtr _mmHandle = IntPtr.Zero;

        public PlayflowDllProxy()
        {
            var domainName = AppDomain.CurrentDomain.FriendlyName;

            _dll = new PlayflowDll();
            _mmHandle = _dll.MainManager_Create();
            domainName = AppDomain.CurrentDomain.FriendlyName;
        }
        public void MainManager_SetCpuLoad(double value)
        {
            _dll.MainManager_SetCpuLoad(_mmHandle, value);
        }

        /// <summary>
        /// Unlike the other calls, no manager handle is passed here.
        /// </summary>
        public void MainManager_SetLogger(ref PlayflowDll.mainflow_logger plogger)
        {
            _dll.MainManager_SetLogger(ref plogger);
        }

        public void MainManager_SetVideoResolution(string resolution)
        {
            _dll.MainManager_SetVideoResolution(_mmHandle, resolution);
        }

        /// <summary>
        /// Maps results to exceptions: PasswordRequired gives UnauthorizedAccessException,
        /// UnsupportedFormat and StructuredException give their own messages, and any other non-Ok
        /// result gives a generic failure.
        /// </summary>
        internal void MainManager_SetVideoSourceLocation(string location)
        {
            var domainName = AppDomain.CurrentDomain.FriendlyName;

            var result = _dll.MainManager_SetVideoSourceLocation(_mmHandle, location);

            if (result == PlayflowDll.Result.PasswordRequired)
            {
                throw new UnauthorizedAccessException("Couldn't authenticate");

            }
            else if (result == PlayflowDll.Result.UnsupportedFormat)
            {
                throw new Exception("Unsupported video format");

            }
            else if (result == PlayflowDll.Result.StructuredException)
            {
                throw new Exception("Structured exception!!!");
            }
            else if (result != PlayflowDll.Result.Ok)
                throw new Exception("Can't set video source location");
        }

        internal bool MainManager_IsRtsp()
        {
            return _dll.MainManager_IsRtsp(_mmHandle) == PlayflowDll.Result.Ok;
        }

        internal IntPtr MainManager_GetFileCreationTime()
        {
            return _dll.MainManager_GetFileCreationTime(_mmHandle);
        }

        /// <summary>
        /// The p argument is not forwarded; IntPtr.Zero is always sent as user data.
        /// </summary>
        internal void MainManager_AddVideoCallback(PlayflowDll.Workflow_callback callback, IntPtr p)
        {
            _dll.MainManager_AddVideoCallback(_mmHandle, callback, IntPtr.Zero);
        }

        internal void MainManager_AddVideoDestinationLocation(string location)
        {
            if (_dll.MainManager_AddVideoDestinationLocation(_mmHandle, location) != PlayflowDll.Result.Ok)
                throw new Exception("Can't set video destination!");
        }

        internal void MainManager_RemoveVideoDestination()
        {
            _dll.MainManager_RemoveVideoDestination(_mmHandle);
        }

        internal void MainManager_Step()
        {
            _dll.MainManager_Step(_mmHandle);
        }

        internal void MainManager_Start()
        {
            _dll.MainManager_Start(_mmHandle);
        }

        /// <summary>
        /// The returned Result is not checked, so value is whatever the native call writes to the
        /// out parameter.
        /// </summary>
        internal double MainManager_GetCurrentTime()
        {
            double value;
            _dll.MainManager_GetCurrentTime(_mmHandle, out value);
            return value;
        }

        internal bool Ready()
        {
            return _mmHandle != IntPtr.Zero;
        }

        internal void MainManager_Seek(double value)
        {
            // With no manager the seek is skipped silently rather than throwing.
            if (_mmHandle != IntPtr.Zero)
                _dll.MainManager_Seek(_mmHandle, value);
        }

        internal double MainManager_GetDuration()
        {
            double value = 0.0;
            _dll.MainManager_GetDuration(_mmHandle, out value);
            return value;
        }

        internal void MainManager_Pause()
        {
            _dll.MainManager_Pause(_mmHandle);
        }

        /// <summary>
        /// False when the handle is zero; otherwise true only when the native call reports Ok.
        /// </summary>
        internal bool MainManager_IsFinished()
        {
            return _mmHandle != IntPtr.Zero && _dll.MainManager_IsFinished(_mmHandle) == PlayflowDll.Result.Ok;
        }

        internal void MainManager_SetEncodingParameters(ref PlayflowDll.encoding_parameters encodingParameters)
        {
            _dll.MainManager_SetEncodingParameters(_mmHandle, ref encodingParameters);
        }

        /// <summary>
        /// Width and height start at 0 and are copied into a WPF Size, for example 1920 and 1080
        /// become Size(1920, 1080).
        /// </summary>
        internal System.Windows.Size MainManager_GetOriginalFrameSize()
        {
            int imageWidth = 0, imageHeight = 0;

            _dll.MainManager_GetOriginalFrameSize(_mmHandle, out imageWidth, out imageHeight);
            System.Windows.Size size = new System.Windows.Size(imageWidth, imageHeight);

            return size;
        }

        internal void MainManager_SetHWDecoding(bool hwDecode)
        {
            _dll.MainManager_SetHWDecoding(_mmHandle, hwDecode);
        }

        internal void MainManager_GetEncodingParameters(ref PlayflowDll.encoding_parameters encodingParameters)
        {
            _dll.MainManager_GetEncodingParameters(_mmHandle, ref encodingParameters);
        }

        internal void MainManager_SetReducedFrameSize(int width, int height)
        {
            _dll.MainManager_SetReducedFrameSize(_mmHandle, width, height);
        }

        internal void MainManager_SetRealTime(bool value)
        {
            _dll.MainManager_SetRealTime(_mmHandle, value);
        }

        /// <summary>
        /// Reports success as a bool instead of throwing, unlike SetVideoSourceLocation.
        /// </summary>
        internal bool MainManager_StartEventRecording(string location)
        {
            return _dll.MainManager_StartEventRecording(_mmHandle, location) == PlayflowDll.Result.Ok;
        }

        /// <summary>
        /// Protected, so outside code reaches it through the factory's Release. The manager is
        /// destroyed only if the handle is non-zero, and the handle is then zeroed so that Ready
        /// reports false. The wrapped dll is disposed last.
        /// </summary>
        protected void Dispose()
        {
            if (_mmHandle != IntPtr.Zero)
                _dll.MainManager_Destroy(_mmHandle);
            _mmHandle = IntPtr.Zero;
            _dll.Dispose();
        }



        /// <summary>
        /// Nested, so Release can call the protected Dispose on a proxy.
        /// </summary>
        public class PlayflowDllProxyFactory
        {
            public void Release(PlayflowDllProxy dll)
            {
                dll.Dispose();
                // Forces a garbage collection right after the native manager and dll are disposed.
                GC.Collect();
            }

            public PlayflowDllProxy Create()
            {
                return new PlayflowDllProxy();
            }
        }
    }
}
