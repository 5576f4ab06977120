/*
 * Wraps the outcome of an S3 create call. The status-code constructor treats only HTTP 200 as
 * valid and uses the code's name as the message. The other constructor sets validity and message
 * directly, leaving StatusCode at its default of 0.
 */
using System.Net;
using MITEZA.AWS.Common.Interface;

namespace MITEZA.AWS.Common.Service
{
    public class S3CreateResponse : IResponse
    {
        public S3CreateResponse(HttpStatusCode code)
        {
            StatusCode = code;
            Valid = StatusCode == HttpStatusCode.OK;
            Message = StatusCode.ToString();
        }

        public S3CreateResponse(bool valid, string msg)
        {
            Valid = valid;
            Message = msg;
        }

        public HttpStatusCode StatusCode { get; }
        public bool Valid { get; }
        public string Message { get; }
        /// <summary>
        /// Has no setter and is never assigned, so it is always null.
        /// </summary>
        public string FileContent { get; }
        public string LocalTempFilePath { get; set; }
    }
}
