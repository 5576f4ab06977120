/*
 * Wraps a list of index definitions under a single indexes property.
 */
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using System.Collections.Generic;

namespace Lorleno.Client.ArcgisOnline.Contracts.Publish
{
	public class IndexDefinitionContract
	{
		public List<IndexContract> indexes { get; set; }
	}
}
