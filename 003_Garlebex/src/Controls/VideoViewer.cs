using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Ffmpeg;
using Garlebex.Core;

namespace Garlebex.Controls
{
    /// <summary>
    /// Shows a channel's frames: the newest one is drawn on the UI thread, frames that come while
    /// one waits there are dropped, and none are drawn while paused.
    /// </summary>
    public class VideoViewer : Image, IDisposable
    {
        private WriteableBitmap _bitmap;
        private volatile bool _paused;
        private volatile bool _disposed;
        private int _pending;

        public VideoViewer()
        {
            Stretch = Stretch.Fill;
        }

        public void ShowFrame(Ffmpeg.Frame frame)
        {
            if (_paused || _disposed || Interlocked.Exchange(ref _pending, 1) == 1)
                return;
            var bgra = frame.Convert(PlayflowDll.PixelFormat.BGRA, true);
            Dispatcher.BeginInvoke(new Action(() =>
            {
                using (bgra)
                {
                    if (_bitmap == null || _bitmap.PixelWidth != bgra.width || _bitmap.PixelHeight != bgra.height)
                        Source = _bitmap = Playflow.FrameToWriteableBitmap(bgra);
                    else
                        _bitmap.WritePixels(new Int32Rect(0, 0, bgra.width, bgra.height), bgra.planes[0].bytes, bgra.planes[0].size, bgra.planes[0].stride);
                }
                _pending = 0;
            }));
        }

        public void Pause() => _paused = true;

        public void Resume() => _paused = false;

        public void Dispose() => _disposed = true;
    }

    public static class VideoViewerExtensions
    {
        /// <summary>
        /// Starts the channel with its frames shown in the viewer. An extension, so that the
        /// channel's own members name no WPF type and it runs where WPF is missing.
        /// </summary>
        public static Task Start(this VideoChannel channel, VideoViewer viewer)
        {
            channel.Show = viewer.ShowFrame;
            return channel.Start();
        }
    }
}
