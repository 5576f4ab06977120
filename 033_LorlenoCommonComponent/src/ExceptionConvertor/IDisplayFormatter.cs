/*
 * Turns one ExceptionRecord into TreeMessageRecord items in a list passed by ref, so an
 * implementation may also replace the list.
 */
using Lorleno.Common.Component.Services;
using System.Collections.Generic;

namespace Lorleno.Common.Component.ExceptionConvertor
{
    public interface IDisplayFormatter
    {
        void CastException(ExceptionRecord ex, ref IList<TreeMessageRecord> exList);
    }
}
