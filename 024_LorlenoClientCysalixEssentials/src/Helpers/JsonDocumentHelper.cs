/*
 * Saves objects as JSON text files using Json.NET. Reading returns the type's default for a
 * missing file or for content that fails to load; writing reports success as a bool. Both throw
 * only for an empty path (and writing for a null document) and log every other failure through
 * Logger.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace Lorleno.Client.CysalixEssentials.Helpers
{
    public class JsonDocumentHelper : IJsonDocumentHelper
    {
        public T ReadDocument<T>(string filepath)
        {
            T res = default(T);
            if (string.IsNullOrEmpty(filepath))
            {
                throw new Exception(ErrorConstants.EMPTY_CONFIG_PATH);
            }

            // A missing file is not an error: for reference types null comes back, and callers
            // read that as no saved document.
            if (!File.Exists(filepath))
            {
                return res;
            }

            try
            {
                using (StreamReader sr = new StreamReader(filepath))
                {
                    res = JsonConvert.DeserializeObject<T>(sr.ReadToEnd());
                }
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
            }

            return res;
        }

        public bool SaveDocument<T>(T document, string filepath)
        {
            if (string.IsNullOrEmpty(filepath))
            {
                throw new Exception(ErrorConstants.EMPTY_CONFIG_PATH);
            }

            if (document == null)
            {
                throw new Exception(ErrorConstants.DOCUMENT_NOT_FOUND);
            }

            try
            {
                // Because the old file is removed before writing, a write that fails afterwards
                // leaves the previous content gone.
                if (File.Exists(filepath)) //delete the file if already exists for saving new content
                {
                    File.Delete(filepath);
                }

                using (TextWriter tw = new StreamWriter(filepath))
                {
                    tw.Write(JsonConvert.SerializeObject(document));
                    // The writer is disposed after this return, so a failure while flushing on
                    // close is still caught below and turns the result into false.
                    return true;
                }
            }
            catch (Exception ex)
            {
                Logger.WriteException(ex);
                return false;
            }
        }
    }
}
