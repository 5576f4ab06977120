/*
 * Identifies one stored file by its simulation id, file Guid and DataType.
 */
using System;

namespace MITEZA.AWS.Common.Contract
{
    public class FileContract
    {
        public string SimulationId { get; set; }
        public Guid FileId { get; set; }
        public DataType DataType { get; set; }
    }
}
