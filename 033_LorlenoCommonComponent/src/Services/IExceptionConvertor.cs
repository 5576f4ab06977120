/*
 * Registers and removes IExceptionFormatter and IDisplayFormatter instances keyed by an exception
 * Type, and turns exceptions into ExceptionRecord sequences and records into TreeMessageRecord
 * sequences.
 */
using Lorleno.Common.Component.ExceptionConvertor;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;

namespace Lorleno.Common.Component.Services
{
    public interface IExceptionConvertor
    {
        void AddExceptionFormattor(Type ex, IExceptionFormatter formator);
        void RemoveExceptionFormattor(Type ex);
        void AddDisplayFormattor(Type ex, IDisplayFormatter formator);
        void RemoveDisplayFormattor(Type ex);
        IEnumerable<ExceptionRecord> GetExceptionRecords(Exception ex);
        IEnumerable<TreeMessageRecord> GetMessageRecords(ExceptionRecord exr);
        /// <summary>
        /// The two logging overloads take either records already built, such as GetExceptionRecords
        /// output, or the Exception itself.
        /// </summary>
        void LogExceptions(string mainMsg, IEnumerable<ExceptionRecord> exRecords);
        void LogExceptions(string mainMsg, Exception ex);
    }
}
