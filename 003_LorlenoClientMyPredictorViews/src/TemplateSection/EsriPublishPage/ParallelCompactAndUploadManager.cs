/*
 * Builds compact feature records for every asset in parallel and uploads them in batches of 1000.
 * Run first turns the data into per-asset results. It then splits the asset index range across
 * workers, and each worker collects features into its own list. When a worker finishes, its list
 * is uploaded in full 1000-feature batches, and any remainder goes into a shared bag. After the
 * loop, the remainders are sent in parallel 1000-item chunks, and every upload reports its errors
 * into one concurrent bag.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Lorleno.Client.ArcgisOnline.Contracts.Publish;
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using Lorleno.Client.ArcgisOnline.Services;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.MyPredictor.Algorithm;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.ProgressTracker;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishResult;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage
{
	public class ParallelCompactAndUploadManager : BaseUploadManager
	{
		/// <summary>
		/// Created anew on each Run; its token is passed to both parallel loops through the
		/// options.
		/// </summary>
		private CancellationTokenSource cts;

		public ParallelCompactAndUploadManager (PublishEsriTracker progressTracker, IArcgisProviderService arcgisProvider, string serverUrl, string token, int layerId, string simulationName)
			: base (progressTracker, arcgisProvider, serverUrl, token, layerId, simulationName)
		{

		}

		/// <summary>
		/// Returns the collected upload errors. On an early cancellation it returns the still-empty
		/// list.
		/// </summary>
		protected override List<PublishErrorRecord> Run (Client.BusinessEntity.Interfaces.Core.ISimulation simulation, IEnumerable<IAnalysisYear> analysisYears, Dictionary<string, GeometryContract> assetGeometryMap, LorlenoData lorlenoData, IEnumerable<IServiceIdentity> services, IEnumerable<Client.BusinessEntity.Interfaces.Data.IMapping> extraMappings, IEnumerable<Report.Components.OSIInfo> osiInfoList)
		{
			cts = new CancellationTokenSource ();
			var options = new ParallelOptions {
				MaxDegreeOfParallelism = Environment.ProcessorCount,
				CancellationToken = cts.Token
			};
			List<PublishErrorRecord> errorRecords = new List<PublishErrorRecord> ();
			int startYear = simulation.EsriPublishConfig.StartYear;
			// Computed once, before the loop, and passed to every worker.
			var assetResults = DataTransformer.ToResultsPerAsset (lorlenoData, analysisYears, options, ProgressTracker);

			var remainingFeatures = new ConcurrentBag<FeatureContract> ();
			var concurrentErrorRecords = new ConcurrentBag<PublishErrorRecord> ();

			var totalAssets = lorlenoData.Count;

			if (ProgressTracker.Cancel || options.CancellationToken.IsCancellationRequested)
				return errorRecords;
			var numberOfProcessedFeatures = new ConcurrentBag<int> ();
			ProgressTracker.SetCurrentUpdate (0);
			// A first estimate of assets times years, for example 200 × 5 = 1000. It is replaced
			// by the actual feature count once the loop ends.
			ProgressTracker.SetAproxTotal (lorlenoData.Count * analysisYears.Count ());
			ProgressTracker.AddToCurrentUpdate (0);

			// The per-worker list from the third argument lets workers append without locking. The
			// last delegate runs once per worker, with everything that worker gathered over all
			// its ranges.
			Parallel.ForEach (
				Partitioner.Create (0, totalAssets),
				options,
				() => new List<FeatureContract> (),
				(range, loopState, partialFeatures) => {
					// Returning the list unchanged keeps the features gathered so far for the
					// final delegate, which checks cancellation again.
					if (ProgressTracker.Cancel || options.CancellationToken.IsCancellationRequested)
						return partialFeatures;
					return GetFeatures (range.Item1, range.Item2, partialFeatures, lorlenoData, assetResults, assetGeometryMap, extraMappings, services, startYear, osiInfoList);
				},
				aggregatedFeatures => {
					if (ProgressTracker.Cancel || options.CancellationToken.IsCancellationRequested)
						return;
					// UploadAndValidateResponse is inherited from the base class and sends one
					// contract, adding any errors to the bag.
					UploadFeatures (aggregatedFeatures, numberOfProcessedFeatures, remainingFeatures, concurrentErrorRecords, UploadAndValidateResponse);
				}
			);

			// Each worker adds its own count to the bag, so the sum is the total number of
			// features built.
			var totalFeatures = numberOfProcessedFeatures.Sum ();
			ProgressTracker.SetAproxTotal (totalFeatures);
			if (ProgressTracker.Cancel || options.CancellationToken.IsCancellationRequested)
				return errorRecords;
			UploadRemaining (ProgressTracker, options, UploadAndValidateResponse, remainingFeatures, concurrentErrorRecords);
			errorRecords.AddRange (concurrentErrorRecords.ToList ());

			return errorRecords;
		}

		static List<FeatureContract> GetFeatures (int initialIndex, int finalIndex, List<FeatureContract> partialFeatures, LorlenoData lorlenoData, ResultPerAssetObject assetResults, Dictionary<string, GeometryContract> assetGeometryMap, IEnumerable<Client.BusinessEntity.Interfaces.Data.IMapping> extraMappings, IEnumerable<IServiceIdentity> services, int startYear, IEnumerable<Report.Components.OSIInfo> osiInfoList)
		{
			// The range end is exclusive, matching the [from, to) tuples the partitioner produces.
			for (var index = initialIndex; index < finalIndex; index++) {
				var featureBatch = DataTransformer.GetCompactFeatures (lorlenoData [index], assetResults, assetGeometryMap, extraMappings, services, startYear, osiInfoList);
				partialFeatures.AddRange (featureBatch);
			}
			return partialFeatures;
		}

		static void UploadFeatures (List<FeatureContract> features, ConcurrentBag<int> numberOfProcessedFeatures, ConcurrentBag<FeatureContract> remainingFeatures, ConcurrentBag<PublishErrorRecord> errorRecords, Action<AddDataContract, ConcurrentBag<PublishErrorRecord>> uploadAction)
		{
			// The count is taken before anything is uploaded, so it includes the features left
			// over for later.
			numberOfProcessedFeatures.Add (features.Count);
			// For example, 2350 features upload as two batches of 1000, and the last 350 go to the
			// shared bag.
			while (features.Count >= 1000)
				features = UploadFeaturesPerBatch (features, errorRecords, uploadAction);	
			foreach (var feature in features) {
				remainingFeatures.Add (feature);
			}
		}

		/* Uploads the leftover features in batches of up to 1000 */
		static void UploadRemaining (PublishEsriTracker progressTracker, ParallelOptions options, Action<AddDataContract, ConcurrentBag<PublishErrorRecord>> uploadAction, ConcurrentBag<FeatureContract> leftOverFeatures, ConcurrentBag<PublishErrorRecord> errorRecords)
		{
			// Takes a snapshot array so the chunks can be indexed by position.
			var toSend = leftOverFeatures.ToArray ();
			if (!toSend.Any ())
				return;
			// A range size of 1000 caps each contract: 2500 leftovers give the ranges [0,1000),
			// [1000,2000) and [2000,2500).
			Parallel.ForEach (Partitioner.Create (0, toSend.Length, 1000), options, (range) => {
				if (progressTracker.Cancel || options.CancellationToken.IsCancellationRequested)
					return;
				var contract = new AddDataContract ();
				for (var index = range.Item1; index < range.Item2; index++)
					contract.Add (toSend [index]);
				uploadAction (contract, errorRecords);
			});
		}

		// Uploads first 1000 features and returns the remaining ones
		static List<FeatureContract> UploadFeaturesPerBatch (List<FeatureContract> features, ConcurrentBag<PublishErrorRecord> errorRecords, Action<AddDataContract, ConcurrentBag<PublishErrorRecord>> uploadAction)
		{
			var contract = new AddDataContract ();
			contract.AddRange (features.Take (1000));
			// Skip and ToList build a new list each call, so the remaining features are copied
			// once per batch.
			var featuresToUpload = features.Skip (1000).ToList ();

			uploadAction.Invoke (contract, errorRecords);

			return featuresToUpload;
		}
	}
}
