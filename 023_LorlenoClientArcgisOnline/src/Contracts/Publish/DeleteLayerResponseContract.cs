/*
 * DeleteLayer's result: extends ErrorContract with a single success flag.
 */
using Lorleno.Client.ArcgisOnline.Contracts.Share;

namespace Lorleno.Client.ArcgisOnline.Contracts.Publish
{
	public class DeleteLayerResponseContract : ErrorContract
	{
		public bool success { get; set; }
	}
}
