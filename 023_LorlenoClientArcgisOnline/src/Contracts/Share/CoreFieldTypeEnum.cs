/*
 * Local role tag for a field, kept out of JSON by FieldContract's JsonIgnore; Other is the
 * default.
 */
namespace Lorleno.Client.ArcgisOnline.Contracts.Share
{
	public enum CoreFieldTypeEnum
	{
		Other,
		EsriRequired,
		Timeseries,
		Hidden,
		Geometry,
		PredictorRequired,
		PredictorAttribute,
		PredictorServiceCriteria,
		PredictorTreatmentFilter,
		PredictorTreatment
	}
}
