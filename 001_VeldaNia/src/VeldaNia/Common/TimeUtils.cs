/*
 * Converts between DateTime and a double count of seconds measured from ZeroTime, a fixed moment
 * held in a static field.
 */
using System;

namespace VeldaNia.Common
{
    public static class TimeUtils
    {
        private static DateTime _zeroTime = GetZeroTime();

        private static DateTime GetZeroTime()
        {
            return new DateTime(2001, 1, 1, 0, 0, 0, 0);
        }

        public static DateTime ZeroTime
        {
            get { return _zeroTime; }
        }

        /// <summary>
        /// Elapsed milliseconds times 0.001 give seconds; times before ZeroTime come out negative.
        /// </summary>
        public static double ToTimestamp(DateTime dateTime)
        {
            return (dateTime - TimeUtils.ZeroTime).TotalMilliseconds * 0.001;
        }

        public static DateTime FromTimestamp(double timestamp)
        {
            // The product is cast to long, so anything below a millisecond is dropped: 1.2345 s
            // becomes 1234 ms.
            var ts = TimeSpan.FromMilliseconds((long)(timestamp * 1000));
            return ZeroTime + ts;
        }
    }
}
