/*
 * Signals invalid profile input: a missing or duplicate score on edit, or repeated RUL
 * percentages.
 */
using System;

namespace Lorleno.Common.Degradation.DegException
{
    public class DegradationPatternException : Exception
    {
        public DegradationPatternException(string msg) : base(msg)
        {
        }

        public DegradationPatternException(string msg, Exception innerEx) : base(msg, innerEx)
        {
        }
    }
}
