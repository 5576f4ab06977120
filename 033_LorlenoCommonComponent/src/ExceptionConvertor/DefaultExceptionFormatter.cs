using System;
using System.Collections.Generic;
using Lorleno.Common.Component.Services;

namespace Lorleno.Common.Component.ExceptionConvertor
{
    /// <summary>
    /// One record for the exception, then its inner exceptions (each of an AggregateException)
    /// handed back to the converter under that record.
    /// </summary>
    public class DefaultExceptionFormatter : IExceptionFormatter
    {
        public void CastException(Exception ex, Guid parentId, ref IList<ExceptionRecord> exList, IMessageBoxToolException_CallBack callBack)
        {
            var record = new ExceptionRecord(parentId, ex);
            exList.Add(record);

            var aggregate = ex as AggregateException;
            if (aggregate != null)
            {
                foreach (var inner in aggregate.InnerExceptions)
                    callBack.GetExceptions(inner, record.Key, ref exList);
            }
            else if (ex.InnerException != null)
            {
                callBack.GetExceptions(ex.InnerException, record.Key, ref exList);
            }
        }
    }
}
