using System.Collections.Generic;
using Lorleno.Common.Component.Services;

namespace Lorleno.Common.Component.ExceptionConvertor
{
    /// <summary>
    /// One row with the exception's message, keyed like its record, so the rows form the same tree
    /// as the records.
    /// </summary>
    public class DefaultDisplayFormatter : IDisplayFormatter
    {
        public void CastException(ExceptionRecord ex, ref IList<TreeMessageRecord> exList)
        {
            exList.Add(new TreeMessageRecord(ex.ParentKey, ex.Key, ex.Ex.Message));
        }
    }
}
