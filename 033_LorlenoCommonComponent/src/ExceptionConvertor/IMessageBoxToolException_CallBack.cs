/*
 * Callback with the same exception, parent Guid and by-ref record list parameters as
 * IExceptionFormatter, which takes it as an argument.
 */
using Lorleno.Common.Component.Services;
using System;
using System.Collections.Generic;

namespace Lorleno.Common.Component.ExceptionConvertor
{
    public interface IMessageBoxToolException_CallBack
    {
        void GetExceptions(Exception ex, Guid parentId, ref IList<ExceptionRecord> exList);
    }
}
