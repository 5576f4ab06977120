/*
 * Result of CreateFeatureLayer, CreateTableLayer and UpdateLayer: a success flag plus the name and
 * numeric id of each layer reported back.
 */
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lorleno.Client.ArcgisOnline.Contracts.Publish
{
	public class AddLayerResponseContract : ErrorContract
	{
		public List<AddLayerInfoContract> layers { get; set; }

		public bool success { get; set; }
	}

	public class AddLayerInfoContract
	{
		public string name { get; set; }

		public int id { get; set; }
	}
}
