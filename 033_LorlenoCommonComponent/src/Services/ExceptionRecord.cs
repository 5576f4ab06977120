/*
 * Pairs an exception with a new GUID key and a given parent key, so records can be linked into a
 * parent–child tree.
 */
using System;
using Lorleno.Common.Helper;

namespace Lorleno.Common.Component.Services
{
    public class ExceptionRecord
    {
        public ExceptionRecord(Guid parentKey, Exception ex)
        {
            ParentKey = parentKey;
            Key = GuidHelper.NewGuid;
            Ex = ex;
        }

        public Guid ParentKey { get; private set; }

        public Guid Key { get; private set; }

        public Exception Ex { get; private set; }
    }
}
