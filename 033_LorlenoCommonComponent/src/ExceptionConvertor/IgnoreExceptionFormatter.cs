using System;
using System.Collections.Generic;
using Lorleno.Common.Component.Services;

namespace Lorleno.Common.Component.ExceptionConvertor
{
    /// <summary>
    /// Adds no record, so the exception is neither logged nor shown.
    /// </summary>
    public class IgnoreExceptionFormatter : IExceptionFormatter
    {
        public void CastException(Exception ex, Guid parentId, ref IList<ExceptionRecord> exList, IMessageBoxToolException_CallBack callBack)
        {
        }
    }
}
