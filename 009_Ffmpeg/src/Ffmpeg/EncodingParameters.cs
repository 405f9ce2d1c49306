/*
 * Plain settings holder; frame buffers default to 15 frames before and 45 after.
 */
namespace Ffmpeg
{
    public class EncodingParameters
    {
        public int fps;
        public int bitrate;
        public int skipMode;
        public int recordingMode;
        public int framesBufferBefore = 15;
        public int framesBufferAfter = 45;
    }
}
