namespace Lorleno.Client.ArcgisOnline.Contracts.Share
{
	/// <summary>
	/// Definition of one index on a layer.
	/// </summary>
	public class IndexContract
	{
		public string name { get; set; }

		/// <summary>
		/// comma delimited string of field names
		/// </summary>
		public string fields { get; set; }

		/// <summary>
		/// Sort direction of the index.
		/// </summary>
		public bool isAscending { get; set; }

		/// <summary>
		/// When true, the indexed field values must be distinct.
		/// </summary>
		public bool isUnique { get; set; }

		public string description { get; set; }
	}
}
