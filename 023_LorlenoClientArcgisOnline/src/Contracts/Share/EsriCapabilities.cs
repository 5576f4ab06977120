/*
 * Capability names matching entries of a layer's comma-delimited capabilities string, usable when
 * building or checking it.
 */
namespace Lorleno.Client.ArcgisOnline.Contracts.Share
{
	public static class EsriCapabilities
	{
		public const string Create = "Create";
		public const string Delete = "Delete";
		public const string Query = "Query";
		public const string Update = "Update";
		public const string Editing = "Editing";
		public const string Uploads = "Uploads";
	}
}
