/*
 * Fixed message texts for client errors such as missing responses, bad credentials or tokens,
 * missing files or documents, and empty layer names, fields or service URLs.
 */
namespace Lorleno.Client.ArcgisOnline
{
	public static class ErrorConstants
	{
		/// <summary>
		/// Constants are compiled into calling assemblies, so a changed text reaches callers only
		/// after they rebuild.
		/// </summary>
		public const string NO_RESPONSE = "No response returned";
		public const string INVALID_CREDENTIAL = "Invalid credential";
		public const string INVALID_SERVER = "Not able to connect to server.";
		public const string EMPTY_CONFIG_PATH = "Please provide configuration path.";
		public const string INVALID_TOKEN = "Invalid token.";
		public const string FILE_NOT_FOUND = "File not found.";
		public const string DOCUMENT_NOT_FOUND = "Document cannot be empty.";
		public const string FIELD_DEFINITION_NOT_FOUND = "Field definition not found.";
		public const string LAYER_NAME_EMPTY = "Layer name must not be empty";
		public const string FIELDS_EMPTY = "Field schema not provided";
		public const string SERVICE_URL_EMPTY = "Please provide service url";
	}
}
