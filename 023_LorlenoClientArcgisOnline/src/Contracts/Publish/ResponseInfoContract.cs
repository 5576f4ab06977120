/*
 * Outcome of one added or deleted feature: object and global ids, which stay null when absent, a
 * success flag and an error.
 */
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using System;

namespace Lorleno.Client.ArcgisOnline.Contracts.Publish
{
	public class ResponseInfoContract
	{
		public int? objectId { get; set; }

		public Guid? globalId { get; set; }

		public bool success { get; set; }

		public ErrorBaseContract error { get; set; }
	}
}
