/*
 * Contract for an operation's outcome: validity, message, file content and local temp path.
 */
namespace MITEZA.AWS.Common.Interface
{
    public interface IResponse
    {
        bool Valid { get; }

        string Message { get; }

        string FileContent { get; }

        string LocalTempFilePath { get; set; }
    }
}
