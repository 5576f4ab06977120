/*
 * One feature: attribute values keyed by field name, plus an untyped geometry.
 */
using System.Collections.Generic;

namespace Lorleno.Client.ArcgisOnline.Contracts.Share
{
	public class FeatureContract
	{
		public Dictionary<string, object> attributes { get; set; }

		public object geometry { get; set; }
	}
}
