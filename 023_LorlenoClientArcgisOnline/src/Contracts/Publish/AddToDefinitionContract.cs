/*
 * Wraps a list of field definitions under a single fields property.
 */
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using System.Collections.Generic;

namespace Lorleno.Client.ArcgisOnline.Contracts.Publish
{
	public class AddToDefinitionContract
	{
		public List<FieldContract> fields { get; set; }
	}
}
