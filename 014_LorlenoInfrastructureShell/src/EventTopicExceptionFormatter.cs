/*
 * Formats an EventTopicException by handing each exception it wraps back to the callback, so all
 * of them are added to the same records list under the same parent id.
 */
using System;
using System.Collections.Generic;
using Lorleno.Common.Component.ExceptionConvertor;
using Lorleno.Common.Component.Services;
using Microsoft.Practices.CompositeUI.EventBroker;
using Lorleno.Common;
using System.Windows.Forms;

namespace Lorleno.Infrastructure.Shell
{
    public class EventTopicExceptionFormatter : IExceptionFormatter
    {
        public void CastException(Exception ex, Guid parentId, ref IList<ExceptionRecord> records, IMessageBoxToolException_CallBack callBack)
        {
            // Callers must route only EventTopicException here, because the cast below depends on
            // it.
            Contract.Require(() => ex is EventTopicException);
            foreach (Exception exception in ((EventTopicException)ex).Exceptions)
            {
                callBack.GetExceptions(exception, parentId, ref records);
            }
        }
    }
}
