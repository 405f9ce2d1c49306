/*
 * Turns an Image into a byte array by saving it in the given format to a memory stream.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

public static class ImageExtensions
{
    public static byte[] ToByteArray(this Image image, ImageFormat format)
    {
        using (var stream = new MemoryStream()) {
            image.Save(stream, format);
            return stream.ToArray();
        }
    }
}
