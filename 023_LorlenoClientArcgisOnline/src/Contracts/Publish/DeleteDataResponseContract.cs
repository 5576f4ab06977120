/*
 * Result of DeleteFeatures and DeleteFeaturesWithWhereClause: extends ErrorContract and lists
 * per-feature outcomes in deleteResults.
 */
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using System.Collections.Generic;

namespace Lorleno.Client.ArcgisOnline.Contracts.Publish
{
	public class DeleteDataResponseContract : ErrorContract
	{
		public List<ResponseInfoContract> deleteResults { get; set; }
	}
}
