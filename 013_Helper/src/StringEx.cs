/*
 * Extension methods that take a CRC over a string's UTF-8 bytes and convert objects to and from
 * JSON with DataContractJsonSerializer. Both JSON directions use the same date format with
 * millisecond precision, so dates written by SerializeJson can be read back by DeSerializeJson.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Helper
{
    public static class StringEx
    {
        public static uint GetPhpCRC(this string source)
        {
            try
            {
                // Any exception yields 0, including GetBytes throwing on a null source, so a
                // failure cannot be told apart from a real CRC of 0.
                return Crc32.Compute(Encoding.UTF8.GetBytes(source));
            }
            catch
            {
                return 0;
            }
        }

        public static string SerializeJson<T>(this T source)
        {
            var settings = new DataContractJsonSerializerSettings
            {
                DateTimeFormat = new DateTimeFormat("yyyy-MM-ddTHH:mm:ss.fffZ")
            };
            var serializer = new DataContractJsonSerializer(typeof(T), settings);

            using (var ms = new System.IO.MemoryStream())
            {
                serializer.WriteObject(ms, source);
                ms.Position = 0;
                return new System.IO.StreamReader(ms).ReadToEnd();
            }
        }

        public static T DeSerializeJson<T>(this string source)
        {
            // Null, empty or whitespace input returns default(T), which is null for reference
            // types, without calling the serializer.
            if(string.IsNullOrWhiteSpace(source))
                return default(T);
            var settings = new DataContractJsonSerializerSettings
            {
                DateTimeFormat = new DateTimeFormat("yyyy-MM-ddTHH:mm:ss.fffZ")
            };
            var serializer = new DataContractJsonSerializer(typeof(T), settings);

            using (var ms = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(source)))
            {
                return (T) serializer.ReadObject(ms);
            }
        }
    }
}
