using System.Collections.Generic;
using Lorleno.Common.CException;
using Lorleno.Common.Component.Services;

namespace Lorleno.Common.Component.ExceptionConvertor
{
    /// <summary>
    /// An InfoException shows each of its messages as its own row under the record's parent.
    /// </summary>
    public class InfoDisplayFormatter : IDisplayFormatter
    {
        public void CastException(ExceptionRecord ex, ref IList<TreeMessageRecord> exList)
        {
            var info = ex.Ex as InfoException;
            if (info == null)
            {
                new DefaultDisplayFormatter().CastException(ex, ref exList);
                return;
            }

            foreach (var message in info.Messages)
                exList.Add(new TreeMessageRecord(ex.ParentKey, message));
        }
    }
}
