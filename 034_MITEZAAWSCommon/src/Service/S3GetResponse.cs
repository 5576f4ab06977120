/*
 * Wraps the outcome of an S3 read, holding either the content in memory or a path to a local
 * temporary file, together with an error text. A response is valid only when there is no error and
 * the expected payload is present.
 */
using MITEZA.AWS.Common.Interface;

namespace MITEZA.AWS.Common.Service
{
    public class S3GetResponse: IResponse
    {
        public S3GetResponse(string fileContent, string error)
        {
            FileContent = fileContent;
            Message = error;
            // Content must be non-empty and the error empty. For example, ("", null) and ("x",
            // "timeout") are both invalid.
            if(string.IsNullOrEmpty(fileContent) || !string.IsNullOrEmpty(error))
            {
                Valid = false;
            }
            else
            {
                Valid = true;
            }
        }

        public S3GetResponse(string fileContent, string error, string localTempFilePath)
        {
            FileContent = fileContent;
            Message = error;
            LocalTempFilePath = localTempFilePath;
            // Checks the temporary path instead of the content, so a valid response may have empty
            // FileContent when the data was written to disk.
            if (string.IsNullOrEmpty(localTempFilePath) || !string.IsNullOrEmpty(error))
            {
                Valid = false;
            }
            else
            {
                Valid = true;
            }
        }

        public bool Valid { get; }
        public string FileContent { get; }
        public string LocalTempFilePath { get; set; }
        public string Message { get; }
    }
}
