/*
 * Carries uploaded file content as a string, tagged with its simulation id and DataType.
 */
namespace MITEZA.AWS.Common.Contract
{
    public class UploadFileContract
    {
        public string SimulationId { get; set; }
        public DataType DataType { get; set; }
        public string FileContent { get; set; }
    }
}
