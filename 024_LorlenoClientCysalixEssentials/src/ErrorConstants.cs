/*
 * Failure texts used as exception messages. The JSON document helper and the token repository
 * throw EMPTY_CONFIG_PATH, INVALID_TOKEN and DOCUMENT_NOT_FOUND when a path, token or document is
 * missing.
 */
namespace Lorleno.Client.CysalixEssentials
{
    public static class ErrorConstants
    {
        public const string NO_RESPONSE = "No response returned";
        public const string INVALID_CREDENTIAL = "Invalid credential";
        public const string INVALID_SERVER = "Not able to connect to server.";
        public const string EMPTY_CONFIG_PATH = "Please provide configuration path.";
        public const string INVALID_TOKEN = "Invalid token.";
        public const string FILE_NOT_FOUND = "File not found.";
        public const string DOCUMENT_NOT_FOUND = "Document cannot be empty.";
        public const string FIELD_DEFINITION_NOT_FOUND = "Field definition not found.";
        public const string DOMAIN_URL_EMPTY = "Please provide domain url";
    }
}
