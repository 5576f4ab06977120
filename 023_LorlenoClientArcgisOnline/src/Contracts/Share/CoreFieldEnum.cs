namespace Lorleno.Client.ArcgisOnline.Contracts.Share
{
	/// <summary>
	/// Well-known columns that the client treats specially.
	/// </summary>
	public enum CoreFieldEnum
	{
		EsriObjectId,
		EsriGlobalId,
		Geometry,
		PredictorYear,
		PredictorYears,
		PredictorEventStart,
		PredictorEventEnd,
		PredictorUniqueAssetId,
		PredictorAssetName,
		PredictorAssetId,
		PredictorNetworkMeasure,
		PredictorUnitCostVariation,
		PredictorLifeCycleVariation,
		PredictorTreatmentName,
		PredictorEstimatedCost,
		PredictorOciServiceIndex
	}
}
