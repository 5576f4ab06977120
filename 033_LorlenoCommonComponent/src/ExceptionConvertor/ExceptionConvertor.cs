/*
 * Turns an exception into a flat list of ExceptionRecord entries, and each record into
 * TreeMessageRecord display messages, choosing formatters from two registries keyed by exception
 * type. Lookup picks the most derived registered type that the exception is or inherits from.
 * Exception records fall back to a default formatter when nothing matches. Display messages use a
 * default only when the matched formatter is null, and are empty when nothing matches. Records can
 * also be written to GlobalLogger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Common.Component.Services;

namespace Lorleno.Common.Component.ExceptionConvertor
{
    public class ExceptionConvertor : IExceptionConvertor, IMessageBoxToolException_CallBack
    {
        private readonly Dictionary<Type, IExceptionFormatter> _exceptionFormatters;
        private readonly Dictionary<Type, IDisplayFormatter> _displayFormatters;

        public ExceptionConvertor()
        {
            _exceptionFormatters = new Dictionary<Type, IExceptionFormatter>();
            _displayFormatters = new Dictionary<Type, IDisplayFormatter>();
        }

        /// <summary>
        /// Add new convertor based on exception.
        /// </summary>
        /// <param name="ex">The exception that will be feed to convertor</param>
        /// <param name="formator">The convert it picked when appropriate exception comes.</param>
        public void AddExceptionFormattor(Type ex, IExceptionFormatter formator)
        {
            // Registering a type again replaces its formatter. A null formatter is stored and
            // replaced by the default at lookup.
            if (_exceptionFormatters.ContainsKey(ex))
                _exceptionFormatters.Remove(ex);
            _exceptionFormatters.Add(ex, formator);
        }

        /// <summary>
        /// Removing a convertor based on the exception
        /// </summary>
        /// <param name="ex">the exception need to be removed.</param>
        public void RemoveExceptionFormattor(Type ex)
        {
            if (!_exceptionFormatters.ContainsKey(ex))
                return;
            _exceptionFormatters.Remove(ex);
        }

        /// <summary>
        /// Add new display formatter based on exception.
        /// </summary>
        /// <param name="ex">The exception type the formatter handles.</param>
        /// <param name="formator">The formatter picked when an appropriate exception comes.</param>
        public void AddDisplayFormattor(Type ex, IDisplayFormatter formator)
        {
            // Same replace-on-duplicate rule as the exception registry; a null entry is swapped
            // for DefaultDisplayFormatter when used.
            if (_displayFormatters.ContainsKey(ex))
                _displayFormatters.Remove(ex);
            _displayFormatters.Add(ex, formator);
        }

        public void RemoveDisplayFormattor(Type ex)
        {
            if (!_displayFormatters.ContainsKey(ex))
                return;
            _displayFormatters.Remove(ex);
        }
        #region IExceptionConvertor Implementation
        public IEnumerable<ExceptionRecord> GetExceptionRecords(Exception ex)
        {
            // The root exception gets Guid.Empty as its parent id, and the formatter fills the
            // list through the ref argument.
            IList<ExceptionRecord> exList = new List<ExceptionRecord>();
            ((IMessageBoxToolException_CallBack)this).GetExceptions(ex, Guid.Empty, ref exList);
            return exList;
        }

        public IEnumerable<TreeMessageRecord> GetMessageRecords(ExceptionRecord exr)
        {
            IList<TreeMessageRecord> messages = new List<TreeMessageRecord>();
            Type targetType = getTargetType(exr.Ex, _displayFormatters.Keys);
            // getTargetType returns typeof(Exception) when nothing matches, so this check leaves
            // the list empty unless Exception itself is registered.
            if (targetType != null && _displayFormatters.ContainsKey(targetType))
                (_displayFormatters[targetType] ?? new DefaultDisplayFormatter()).CastException(exr, ref messages);

            return messages;
        }

        public void LogExceptions(string mainMsg, IEnumerable<ExceptionRecord> exRecords)
        {
           // Logs records in sequence order: the first carries the caller's message with its key,
           // and every later one its key and parent key, as in [ID-k] [PID-p].
           bool first = true;

            foreach (var e in exRecords)
            {
                if (first)
                {
                    GlobalLogger.WriteException(string.Format("[ID-{0}] {1}", e.Key, mainMsg), e.Ex);
                    first = false;
                }
                else
                {
                    GlobalLogger.WriteException(string.Format("[ID-{0}] [PID-{1}]", e.Key, e.ParentKey), e.Ex);
                }
            }
        }

        public void LogExceptions(string mainMsg, Exception ex)
        {
            IEnumerable<ExceptionRecord> records = GetExceptionRecords(ex);
            LogExceptions(mainMsg, records);
        }
        #endregion


        #region IMessageBoxToolException_CallBack Implementation
        /// <summary>
        /// Explicit interface member, reached through GetExceptionRecords. The convertor passes
        /// itself as the last argument, giving the chosen formatter this callback.
        /// </summary>
        void IMessageBoxToolException_CallBack.GetExceptions(Exception ex, Guid parentId, ref IList<ExceptionRecord> exList)
        {
            Type targetType = getTargetType(ex, _exceptionFormatters.Keys);
            IExceptionFormatter formator = targetType == null || !_exceptionFormatters.ContainsKey(targetType)
                           ? new DefaultExceptionFormatter() : _exceptionFormatters[targetType] ?? new DefaultExceptionFormatter();

            formator.CastException(ex, parentId, ref exList, this); 
        }
        #endregion
        /// <summary>
        /// Returns null for an empty registry and typeof(Exception) when no registered type
        /// matches. Among matches it keeps the most derived one, because a type replaces the
        /// current result only when it derives from it. With IOException and FileNotFoundException
        /// registered, a FileNotFoundException resolves to FileNotFoundException in either order.
        /// </summary>
        private Type getTargetType(Exception ex, IEnumerable<Type> types)
        {
            if (types.Count() <= 0) return null;

            Type targetType = ex.GetType();
            Type result = typeof(Exception);
            foreach (var type in types)
            {
                if (targetType.IsSubclassOrEquals(type))
                {
                    if (type.IsSubclassOf(result))
                        result = type;
                }
            }
            return result;
        }

    }
    internal static class TypeHelper
    {
        /// <summary>
        /// IsSubclassOf is false for the type itself, so equality is checked too; an exact
        /// IOException matches a registered IOException.
        /// </summary>
        public static bool IsSubclassOrEquals(this Type sourceType ,Type targetType)
        {
            return sourceType.IsSubclassOf(targetType) || sourceType.Equals(targetType);
        }
    }
}
