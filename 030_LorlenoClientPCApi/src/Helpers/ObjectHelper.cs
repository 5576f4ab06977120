/*
 * Estimates the size of an object by serializing it to JSON and measuring the output, and converts
 * byte counts to megabytes.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Net.Http.Formatting;

namespace Lorleno.Client.PCApi.Helpers
{
    public class ObjectHelper
    {
        /// <summary>
        /// Get size in bytes
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public static long GetSize(object item)
        {
            // Null, a failed serialization and an empty result all come back as 0, so callers
            // cannot tell them apart.
            if (item == null)
            {
                return 0;
            }

            try
            {
                var settings = new JsonSerializerSettings
                {
                    DateFormatHandling = DateFormatHandling.IsoDateFormat,
                    DateTimeZoneHandling = DateTimeZoneHandling.Utc,
                    MaxDepth = 10,
                    ReferenceLoopHandling = ReferenceLoopHandling.Ignore
                };

                var formatter = new JsonMediaTypeFormatter
                {
                    SerializerSettings = settings
                };
                
                using (MemoryStream ms = new MemoryStream())
                {
                    // UTF-32 stores each character in four bytes, so Length / 4 gives roughly the
                    // number of JSON characters rather than a UTF-8 byte count.
                    formatter.WriteToStream(item.GetType(), item, ms, System.Text.Encoding.UTF32);
                    return ms.Length / 4;
                }

          
            }
            catch (System.Exception)
            {
                return 0;
            }


        }


        public static double ConvertBytesToMegabytes(long bytes)
        {
            // The division runs in float before widening to double, so 5,242,880 bytes gives 5.0
            // with float precision.
            return (bytes / 1024f) / 1024f;
        }
    }
}
