/*
 * Reads and writes typed objects as JSON files at a given path.
 */
namespace Lorleno.Client.CysalixEssentials.Helpers
{
    public interface IJsonDocumentHelper
    {
        T ReadDocument<T>(string filepath);
        bool SaveDocument<T>(T document, string filepath);
    }
}
