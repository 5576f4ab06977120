/*
 * Request body for CreateTableLayer: the table layer definitions to add.
 */
using System.Collections.Generic;

namespace Lorleno.Client.ArcgisOnline.Contracts.Publish
{
	public class AddTableLayerContract
	{
		public List<TableLayerDefinitionContract> layers { get; set; }
	}
}
