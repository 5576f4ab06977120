/*
 * Dictionary-based translator from a requested type to the class registered for it.
 */
using System;
using System.Collections.Generic;

namespace Lorleno.Common.Data.DataAccess.Xpo
{
    public class DataTypeTranslator : IDataTypeTranslator
    {
        protected readonly Dictionary<Type, Type> _map;

        public DataTypeTranslator()
        {
            _map = new Dictionary<Type, Type>();
        }

        #region IDataTypeTranslator Members

        public void RegisterType<T, TU>() where T : class where TU : T
        {
            // Registering the same T twice throws ArgumentException, so unregister first to change
            // a mapping.
            _map.Add(typeof(T), typeof(TU));
        }

        public void UnregisterType<T>() where T : class
        {
            _map.Remove(typeof(T));
        }

        public Type InterfaceToClass<T>() where T : class
        {
            // An unregistered T throws KeyNotFoundException, while UnregisterType on a missing
            // type does nothing.
            return _map[typeof(T)];
        }
        #endregion
    }
}
