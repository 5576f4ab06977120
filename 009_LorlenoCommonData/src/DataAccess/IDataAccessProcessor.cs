/*
 * Abstraction over a data session: it creates and loads objects, commits work, clears cached
 * objects, and reports pending changes.
 */
using System;
using System.Collections.Generic;

namespace Lorleno.Common.Data.DataAccess
{
    public interface IDataAccessProcessor : IDisposable
    {
        T Create<T>(params object[] parameters) where T : class;
        IEnumerable<T> Load<T>(string criteriaString = null) where T : class;
        void Save();
        void ClearCache();
        bool HasChanges();
        event OnStateChanged OnStateChanged;
        object GetSession();
    }
}
