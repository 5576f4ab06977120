/*
 * Maps a requested type, typically an interface, to the concrete class to instantiate.
 */
namespace Lorleno.Common.Data.DataAccess
{
    public interface IDataTypeTranslator
    {
        void RegisterType<T, TU>() where T : class where TU : T;
        void UnregisterType<T>() where T : class;
        System.Type InterfaceToClass<T>() where T : class;
    }
}
