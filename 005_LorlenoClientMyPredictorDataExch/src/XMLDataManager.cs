/*
 * Serializes objects of type T to and from XML files with XmlSerializer, through one generic
 * static class per T. Load and Save only forward to private helpers, and each helper opens the
 * file, builds a serializer for T and disposes the stream when done.
 */
using System.IO;
using System.Xml.Serialization;

namespace Lorleno.Client.MyPredictor.DataExchange
{
    public static class XMLDataManager<T> where T : class
    {
        /// <summary>
        /// Loads the specified path.
        /// </summary>
        /// <param name="path">The path.</param>
        public static T Load(string path)
        {
            return loadFromDocumentFormat(path);
        }

        /// <summary>
        /// Saves the specified serializable object.
        /// </summary>
        /// <param name="serializableObject">The serializable object.</param>
        /// <param name="path">The path.</param>
        public static void Save(T serializableObject, string path)
        {
            saveToDocumentFormat(serializableObject, path);
        }

        private static T loadFromDocumentFormat(string path)
        {
            var returnValue = default(T);
            using (TextReader textReader = new StreamReader(path))
            {
                var xmlSerializer = new XmlSerializer(typeof(T));
                // The as cast turns a result that is not a T into null instead of throwing
                // InvalidCastException.
                returnValue = xmlSerializer.Deserialize(textReader) as T;
            }

            return returnValue;
        }

        private static void saveToDocumentFormat(T serializableObject, string path)
        {
            // StreamWriter overwrites any existing file at path, and the using block flushes and
            // closes it even if serialization throws.
            using (TextWriter textWriter = new StreamWriter(path))
            {
                var xmlSerializer = new XmlSerializer(typeof(T));
                xmlSerializer.Serialize(textWriter, serializableObject);
            }
        }
    }
}
