/*
 * Raised when a file's version string is empty, malformed, unknown or incompatible with the
 * current VERSION constants.
 */
using System;

namespace MITEZA.AWS.Common.Versioning
{
    public class InvalidVersionException : Exception
    {
        public InvalidVersionException()
        {
        }

        public InvalidVersionException(string msg) : base(msg)
        {
        }

        public InvalidVersionException(string msg, Exception innerEx) : base(msg, innerEx)
        {
        }
    }
}
