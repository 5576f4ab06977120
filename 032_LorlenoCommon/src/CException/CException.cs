/*
 * Defines an exception type whose three constructors pass their message and inner exception to
 * Exception.
 */
using System;

namespace Lorleno.Common.CException
{
    public class CException : Exception
    {
        public CException()
        {

        }

        public CException(string msg) : base(msg)
        {

        }

        /// <summary>
        /// The base class stores innerEx as InnerException, so the causing error stays reachable.
        /// </summary>
        public CException(string msg, Exception innerEx) : base(msg, innerEx)
        {

        }
    }
}
