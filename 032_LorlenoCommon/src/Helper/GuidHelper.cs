/*
 * Wraps Guid creation; NewGuid returns a different Guid on every read.
 */
using System;

namespace Lorleno.Common.Helper
{
    public static class GuidHelper
    {
        public static Guid NewGuid
        {
            get { return Guid.NewGuid(); }
        }

        public static Guid EmptyGuid
        {
            get { return Guid.Empty; }
        }
    }
}
