/*
 * Pairs a file's Guid with a flag saying whether it exists.
 */
using System;
 using MITEZA.AWS.Common.Contract;

 namespace MITEZA.AWS.Common.ApiResponse
{
    public class FileExistResponse
    {
        public Guid FileId { get; set; }
        public bool Exists { get; set; }
    }
}
