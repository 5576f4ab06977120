/*
 * UpdateTimeInfoLayer's request body; the constructor fills timeInfo so callers can set its
 * members directly.
 */
using Lorleno.Client.ArcgisOnline.Contracts.Share;

namespace Lorleno.Client.ArcgisOnline.Contracts.Publish
{
	public class UpdateTimeContract
	{
		public UpdateTimeContract()
		{
			this.timeInfo = new TimeInfoContract();
		}

		public TimeInfoContract timeInfo { get; set; }
	}
}
