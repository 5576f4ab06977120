/*
 * A list of features, each with attributes and geometry, passed to UploadData.
 */
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using System.Collections.Generic;

namespace Lorleno.Client.ArcgisOnline.Contracts.Publish
{
	public class AddDataContract : List<FeatureContract>
	{
	}
}
