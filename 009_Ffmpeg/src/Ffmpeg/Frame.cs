/*
 * Holds a video frame's pixel planes in unmanaged memory. A frame is either allocated blank for a
 * size and format or copied row by row from a frame the engine lends to its callback. Convert
 * makes a separate frame: it copies the planes when the formats match, or turns a planar or NV12
 * YUV frame into BGRA pixel by pixel. Dispose frees every plane and zeroes its pointer, after
 * which isValid is false and a second Dispose does nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Ffmpeg
{
    /// <summary>
    /// A video frame whose planes it owns (unmanaged memory, freed by Dispose).
    /// currentFileTime is DateTime.MaxValue when the source gives no wall-clock time.
    /// </summary>
    public class Frame : IDisposable
    {
        /// <summary>
        /// stride is the row length in bytes and size is stride times rows; planes made here are
        /// packed with no row padding.
        /// </summary>
        public class Plane
        {
            public IntPtr bytes;
            public int stride;
            public int size;
        }

        public int width;
        public int height;
        public PlayflowDll.PixelFormat format;
        public double timestamp;
        public DateTime currentFileTime = DateTime.MaxValue;
        public Plane[] planes = new Plane[0];

        /// <summary>A blank frame of the given size and format.</summary>
        public Frame(int width, int height, PlayflowDll.PixelFormat format)
        {
            this.width = width;
            this.height = height;
            this.format = format;
            switch (format)
            {
                case PlayflowDll.PixelFormat.Pixfmt_bgra:
                    planes = new[] { NewPlane(width * 4, height) };
                    break;
                case PlayflowDll.PixelFormat.Pixfmt_yuv420p:
                case PlayflowDll.PixelFormat.Pixfmt_yuvj420p:
                    // Chroma planes are half size, rounded up so an odd edge still has samples: a
                    // 5x3 frame gets a 5x3 luma plane and two 3x2 chroma planes.
                    planes = new[] { NewPlane(width, height), NewPlane((width + 1) / 2, (height + 1) / 2), NewPlane((width + 1) / 2, (height + 1) / 2) };
                    break;
                case PlayflowDll.PixelFormat.Pixfmt_yuvj422p:
                    planes = new[] { NewPlane(width, height), NewPlane((width + 1) / 2, height), NewPlane((width + 1) / 2, height) };
                    break;
                case PlayflowDll.PixelFormat.Pixfmt_nv12:
                    // NV12 keeps U and V interleaved in one plane, one pair per two pixels: width
                    // 5 gives a stride of 6, and height 3 gives 2 rows.
                    planes = new[] { NewPlane(width, height), NewPlane((width + 1) / 2 * 2, (height + 1) / 2) };
                    break;
                default:
                    throw new NotSupportedException("Unsupported pixel format " + format);
            }
        }

        /// <summary>A copy of a frame the engine hands to the video callback.</summary>
        public Frame(ref PlayflowDll.frame_data data) : this(data.width, data.height, data.format)
        {
            timestamp = data.timestamp;
            // Only as many source pointers as the format has planes are read: one for BGRA, two
            // for NV12 and three for the planar YUV formats.
            var sources = new[] { data.data0, data.data1, data.data2 };
            var strides = new[] { data.linesize0, data.linesize1, data.linesize2 };
            for (int i = 0; i < planes.Length; i++)
            {
                // Rows are copied one at a time because the source row step is the engine's
                // linesize, which need not equal the packed stride; each copy takes stride bytes
                // from the start of a source row.
                var row = new byte[planes[i].stride];
                int rows = planes[i].size / planes[i].stride;
                for (int y = 0; y < rows; y++)
                {
                    Marshal.Copy(sources[i] + y * strides[i], row, 0, row.Length);
                    Marshal.Copy(row, 0, planes[i].bytes + y * planes[i].stride, row.Length);
                }
            }
        }

        private static Plane NewPlane(int stride, int rows)
        {
            return new Plane { bytes = Marshal.AllocHGlobal(stride * rows), stride = stride, size = stride * rows };
        }

        public bool isValid()
        {
            return width > 0 && height > 0 && planes.Length > 0 && Array.TrueForAll(planes, p => p != null && p.bytes != IntPtr.Zero);
        }

        /// <summary>
        /// A new frame, independent of this one, holding its pixels in the given format. With copy
        /// false the new frame does not keep this frame's time stamps.
        /// </summary>
        public Frame Convert(PlayflowDll.PixelFormat target, bool copy)
        {
            var result = new Frame(width, height, target);
            if (copy)
            {
                result.timestamp = timestamp;
                result.currentFileTime = currentFileTime;
            }
            // The same format means the same plane layout, so each plane is copied whole through a
            // managed buffer.
            if (target == format)
            {
                for (int i = 0; i < planes.Length; i++)
                {
                    var bytes = new byte[planes[i].size];
                    Marshal.Copy(planes[i].bytes, bytes, 0, bytes.Length);
                    Marshal.Copy(bytes, 0, result.planes[i].bytes, bytes.Length);
                }
                return result;
            }
            // Any other target is refused after the blank result was built, so the result is
            // disposed first to free its planes.
            if (target != PlayflowDll.PixelFormat.Pixfmt_bgra)
            {
                result.Dispose();
                throw new NotSupportedException($"Conversion from {format} to {target} is not supported");
            }
            var bgra = new byte[result.planes[0].size];
            var luma = Read(0);
            bool nv12 = format == PlayflowDll.PixelFormat.Pixfmt_nv12;
            var u = Read(1);
            var v = nv12 ? u : Read(2);
            // 422 chroma has full height, so its chroma row is the pixel row; 420 and NV12 chroma
            // has half height.
            int chromaRowDiv = format == PlayflowDll.PixelFormat.Pixfmt_yuvj422p ? 1 : 2;
            bool fullRange = format == PlayflowDll.PixelFormat.Pixfmt_yuvj420p || format == PlayflowDll.PixelFormat.Pixfmt_yuvj422p;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    // For x=5, y=3 in yuv420p, c is chroma row 1 times the chroma stride plus 2.
                    // In NV12 it is the same row plus 4, with U at 4 and V at 5.
                    int c = (y / chromaRowDiv) * planes[1].stride + (nv12 ? x / 2 * 2 : x / 2);
                    double yy = luma[y * planes[0].stride + x];
                    double cb = u[c] - 128.0, cr = v[nv12 ? c + 1 : c] - 128.0;
                    // Limited-range formats are stretched to full range first: Y of 16 becomes 0
                    // and 235 becomes 255, and chroma offsets are scaled by 255/224.
                    if (!fullRange)
                    {
                        yy = (yy - 16) * 255.0 / 219.0;
                        cb *= 255.0 / 224.0;
                        cr *= 255.0 / 224.0;
                    }
                    int o = y * result.planes[0].stride + x * 4;
                    // BT.601 full-range coefficients; Clamp rounds and bounds each channel, and
                    // alpha is set opaque.
                    bgra[o] = Clamp(yy + 1.772 * cb);
                    bgra[o + 1] = Clamp(yy - 0.344136 * cb - 0.714136 * cr);
                    bgra[o + 2] = Clamp(yy + 1.402 * cr);
                    bgra[o + 3] = 255;
                }
            }
            Marshal.Copy(bgra, 0, result.planes[0].bytes, bgra.Length);
            return result;
        }

        private byte[] Read(int plane)
        {
            var bytes = new byte[planes[plane].size];
            Marshal.Copy(planes[plane].bytes, bytes, 0, bytes.Length);
            return bytes;
        }

        private static byte Clamp(double value)
        {
            return (byte)Math.Max(0, Math.Min(255, Math.Round(value)));
        }

        public void Dispose()
        {
            foreach (var plane in planes)
            {
                if (plane != null && plane.bytes != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(plane.bytes);
                    plane.bytes = IntPtr.Zero;
                }
            }
        }
    }
}
