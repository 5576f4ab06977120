/*
 * Maps HTTP status codes to task states, and data types to spatial format names through an
 * extension method on DataType.
 */
using Lorleno.Common;
using MITEZA.AWS.Common;
using System;
using System.Net;

namespace Lorleno.Client.PCApi.Helpers
{
    public static class TypeConverter
    {
        /// <summary>
        /// Forbidden and NotFound get their own states. Any other status becomes Unexpected_Error.
        /// </summary>
        public static TaskState HttpCodeToState(HttpStatusCode code)
        {
            switch (code)
            {
                case HttpStatusCode.Forbidden:
                    return TaskState.Invalid_Permission;
                case HttpStatusCode.NotFound:
                    return TaskState.Not_Found;

                default:
                    return TaskState.Unexpected_Error;
            }
        }

        public static string ToSpatialFormat(this DataType type)
        {
            // Only GeoJson and WKT have names: GeoJson gives "esrijson" and WKT gives
            // "coordinate". Any other value throws NotSupportedException with the value in its
            // message, so callers must guard or catch.
            switch (type)
            {
                case DataType.GeoJson:
                    return "esrijson";
                case DataType.WKT:
                    return "coordinate";
                default:
                    throw new NotSupportedException(string.Format("Data type '{0}' is not supported.", type));
            }
        }
    }
}
