/*
 * Translator that maps nothing: registrations are ignored and each requested type is returned
 * unchanged.
 */
namespace Lorleno.Common.Data.DataAccess
{
    public class EmptyDataTypeTranslator : IDataTypeTranslator
    {   
        public void RegisterType<T, TU>() where T : class where TU : T
        {
            
        }

        public void UnregisterType<T>() where T : class
        {
            
        }

        public System.Type InterfaceToClass<T>() where T : class
        {
            return typeof (T);
        }
    }
}
