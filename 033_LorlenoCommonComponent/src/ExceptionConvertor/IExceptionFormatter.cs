/*
 * Converts an Exception into ExceptionRecord items in a list passed by ref, given a parent Guid
 * and an IMessageBoxToolException_CallBack.
 */
using Lorleno.Common.Component.Services;
using System;
using System.Collections.Generic;

namespace Lorleno.Common.Component.ExceptionConvertor
{
    public interface IExceptionFormatter
    {
        void CastException(Exception ex, Guid parentId,ref IList<ExceptionRecord> exList, IMessageBoxToolException_CallBack callBack);
    }
}
