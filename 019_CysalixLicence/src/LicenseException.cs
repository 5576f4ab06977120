/*
 * Defines a general exception type and a licence-specific subclass. The licence code uses them to
 * wrap serialisation, file and lookup errors with a message and an optional inner exception.
 */
using System;

namespace Cysalix.Licence
{
    public class CException : Exception
    {
        public CException() : base() { }

        public CException(string msg) : base(msg) { }

        public CException(string msg, Exception innerEx)
            : base(msg, innerEx) { }
    }

    public class LicenseException : CException
    {
        public LicenseException(string message) : base(message) { }

        public LicenseException(string message, Exception inner)
            : base(message, inner) { }
    }

}
