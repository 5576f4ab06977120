/*
 * UploadData's result: extends ErrorContract and lists per-feature outcomes in addResults.
 */
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lorleno.Client.ArcgisOnline.Contracts.Publish
{
	public class AddDataResponseContract : ErrorContract
	{
		public List<ResponseInfoContract> addResults { get; set; }
	}
}
