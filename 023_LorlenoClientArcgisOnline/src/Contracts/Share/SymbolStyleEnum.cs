/*
 * Symbols casts SymbolTypeEnum to SymbolStyleEnum by position, so both enums must keep matching
 * member order.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Lorleno.Client.ArcgisOnline.Contracts.Share
{
	public enum SymbolStyleEnum
	{
		esriSMSCircle,
		esriSLSSolid,
		esriSFSSolid
	}

	public enum SymbolTypeEnum
	{
		esriSMS,
		esriSLS,
		esriSFS
	}

	public enum RendererTypeEnum
	{
		simple,
		uniqueValue,
		heatmap,
		classBreaks
	}
}
