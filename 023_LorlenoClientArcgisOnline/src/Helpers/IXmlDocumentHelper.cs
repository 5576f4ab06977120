using Lorleno.Client.ArcgisOnline.Models;
using log4net;
using System.Xml.Serialization;

namespace Lorleno.Client.ArcgisOnline.Helpers
{
	/// <summary>
	/// Reads and writes typed objects as XML files.
	/// </summary>
	public interface IXmlDocumentHelper
	{
		/// <summary>
		/// Gets a typed object from an xml string
		/// </summary>
		T ReadDocument<T>(string filepath);

		/// <summary>
		/// Returns whether the document was saved.
		/// </summary>
		bool SaveDocument<T>(T document, string filepath);
	}
}
