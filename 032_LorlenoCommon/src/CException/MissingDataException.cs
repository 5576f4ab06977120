/*
 * Argument-out-of-range exception for missing data, passing parameter name and message straight
 * through.
 */
using System;

namespace Lorleno.Common.CException
{
    public class MissingDataException : ArgumentOutOfRangeException
    {
        public MissingDataException(string param, string msg) : base(param, msg)
        {
        }
    }
}
