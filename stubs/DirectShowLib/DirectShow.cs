// Stand-in for DirectShowLib, the wrapper of Windows' DirectShow (webcams), which can't be had
// here: only the members the main program calls. There is no DirectShow on this system, so it
// finds no video input devices, and a filter graph can't be built.
using System;
using System.Runtime.InteropServices;

namespace DirectShowLib
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public static class PinCategory
    {
        public static readonly Guid Capture = new Guid("FB6C4281-0353-11D1-905F-0000C0CC16BA");
    }

    public class DsDevice
    {
        public object Mon { get; }
        public string Name { get; }
        public string DevicePath { get; }

        /// <summary>The devices of the category: none, without DirectShow.</summary>
        public static DsDevice[] GetDevicesOfCat(Guid category)
        {
            return new DsDevice[0];
        }
    }

    public interface IBaseFilter
    {
    }

    public interface IEnumMediaTypes
    {
        int Next(int count, AMMediaType[] mediaTypes, out int fetched);
    }

    public interface IPin
    {
        int EnumMediaTypes(out IEnumMediaTypes enumerator);
    }

    public interface IFilterGraph2
    {
        int AddSourceFilterForMoniker(object moniker, object bindContext, string filterName, out IBaseFilter filter);
    }

    public class FilterGraph : IFilterGraph2
    {
        public int AddSourceFilterForMoniker(object moniker, object bindContext, string filterName, out IBaseFilter filter)
        {
            throw new NotSupportedException("DirectShow is not available");
        }
    }

    public static class DsFindPin
    {
        public static IPin ByCategory(IBaseFilter filter, Guid category, int index)
        {
            throw new NotSupportedException("DirectShow is not available");
        }
    }

    public class AMMediaType
    {
        public IntPtr formatPtr;
    }

    public class BitmapInfoHeader
    {
        public int Size;
        public int Width;
        public int Height;
        public short BitCount;
    }

    /// <summary>The format of a video media type; read with Marshal.PtrToStructure.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public class VideoInfoHeader
    {
        public BitmapInfoHeader BmiHeader = new BitmapInfoHeader();
    }
}
