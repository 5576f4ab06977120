/*
 * Uploads a simulation's analysis data to one ArcGIS layer and collects per-batch failures as
 * error records. Upload checks the simulation's Esri configuration, builds the geometry lookup,
 * record data and OSI info, sizes the progress total, and hands everything to the subclass's Run.
 * Run is expected to split the data into AddDataContract batches and pass each to
 * UploadAndValidateResponse. That method calls UploadSingleBatch, retries it on timeout-like
 * errors, and turns the final response into error records in a shared ConcurrentBag. Server URL,
 * token, layer id and simulation name are fixed at construction and reused by every batch.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Lorleno.Client.ArcgisOnline.Contracts.Publish;
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using Lorleno.Client.ArcgisOnline.Services;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.ProgressTracker;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Client.MyPredictor.Esri;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishResult;
using Lorleno.Common;
using Lorleno.Common.CException;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage
{
	/// <summary>
	/// Base for upload strategies: subclasses supply only Run, and the tracker and retry limit are
	/// exposed to them.
	/// </summary>
	public abstract class BaseUploadManager : IUploadManager
	{
		/// <summary>
		/// Shared with subclasses. The constructor resets its current count to 0, and each batch
		/// upload advances it.
		/// </summary>
		protected readonly PublishEsriTracker ProgressTracker;

		private readonly string _serverUrl;

		private readonly string _token;

		private readonly int _layerId;

		private readonly string _simulationName;

		private readonly IArcgisProviderService _arcgisProvider;

		/// <summary>
		/// Set to 3 in the constructor. It is both the highest retry index and the point where
		/// UploadSingleBatch stops swallowing timeouts.
		/// </summary>
		protected readonly int MaxUploadRetryCount;

		/// <summary>
		/// Returns an empty list when every batch succeeded. A missing config returns a single
		/// error record without calling Run.
		/// </summary>
		public List<PublishErrorRecord> Upload(ISimulation simulation, IEnumerable<IAnalysisYear> analysisYears, IEnumerable<IOciComponent> siList)
		{
			ProgressTracker.UpdateState(PublishAction.CreateLayer);

			if (simulation.EsriPublishConfig == null || simulation.EsriPublishConfig.EsriLayer == null)
			{
				return new List<PublishErrorRecord>
                {
                    new PublishErrorRecord(PublishAction.UploadFail, simulation.ShortDescription, "", "Unable to find a valid esri configuration")
                };
			}

			// Only Assets layers get the asset-id-to-geometry map. Other layer types get the
			// helper's empty geometry result.
			Dictionary<string, GeometryContract> dictionary = simulation.EsriPublishConfig.EsriLayer.LayerType == Lorleno.Client.MyPredictor.Esri.EsriLayerType.Assets ?  EsriInfoContractHelper.GetAssetUniqueIdToGeometryContractDictionary(simulation.Data) : EsriInfoContractHelper.GetEmptyGeometryContract();
			LorlenoData aimsdata = new LorlenoData(simulation.Data.LorlenoData);
			// For example, 200 data records and 5 analysis years give an approximate total of
			// 1000. Null years give 0.
			ProgressTracker.SetAproxTotal(aimsdata.Count * (analysisYears == null ? 0 : analysisYears.Count()));
			List<OSIInfo> osiInfoList = new List<OSIInfo>();
			foreach (var oci in siList)
			{
				osiInfoList.Add(new OSIInfo(oci));
			}

			// Null years, service identities and extra mappings are replaced with empty arrays, so
			// Run never receives null for them.
			List<PublishErrorRecord> result = Run(simulation, analysisYears ?? new IAnalysisYear[0], dictionary, aimsdata, simulation.Template.ServiceIdentities ?? new IServiceIdentity[0], simulation.Data.ExtraMappings ?? new IMapping[0], osiInfoList);

			GlobalLogger.WriteInfo("Upload completed");
			// The final state is UploadFail if even one error record came back.
			ProgressTracker.UpdateState(result.Any() ? PublishAction.UploadFail : PublishAction.UploadSucess);
			return result;
		}

		/// <summary>
		/// The token and simulation name are not checked and may be null.
		/// </summary>
		protected BaseUploadManager(PublishEsriTracker progressTracker, IArcgisProviderService arcgisProvider, string serverUrl, string token, int layerId, string simulationName)
		{
			if (arcgisProvider == null)
			{
				throw new ArgumentNullException("arcgisProvider");
			}

			if (string.IsNullOrEmpty(serverUrl))
			{
				throw new ArgumentNullException("serverUrl");
			}

			if (progressTracker == null)
			{
				throw new ArgumentNullException("progressTracker");
			}

			MaxUploadRetryCount = 3;
			ProgressTracker = progressTracker;
			ProgressTracker.SetCurrentUpdate(0);
			_arcgisProvider = arcgisProvider;
			_serverUrl = serverUrl;
			_token = token;
			_layerId = layerId;
			_simulationName = simulationName;
		}

		protected abstract List<PublishErrorRecord> Run(ISimulation simulation, IEnumerable<IAnalysisYear> analysisYears, Dictionary<string, GeometryContract> geoData, LorlenoData lorlenoData, IEnumerable<IServiceIdentity> services, IEnumerable<IMapping> extraMappings, IEnumerable<OSIInfo> osiInfoList);

		/// <summary>
		/// Returns the response on success. On a timeout-like error below the retry limit, it
		/// returns null with uploadTimeout set. Any other error, or a timeout at retryCount 3 or
		/// higher, is rethrown. Retries (retryCount above 0) first wait 2 seconds.
		/// </summary>
		protected AddDataResponseContract UploadSingleBatch(AddDataContract contract, int retryCount, out bool uploadTimeout)
		{
			uploadTimeout = false;
			try
			{
				if (retryCount > 0)
				{
					Thread.Sleep(2000);
					GlobalLogger.WriteInfo(string.Format("Retry attempt {0}/{1} - uploading to layer ID : {2}/{3}", retryCount, MaxUploadRetryCount, _serverUrl, _layerId));
				}

				return _arcgisProvider.AddData(_serverUrl, _layerId, _token, contract);
			}
			catch (CancelException)
			{
				// Cancellation always propagates, so a cancel is never treated as a retryable
				// failure.
				throw;
			}
			catch (Exception ex)
			{
				GlobalLogger.WriteException(ex);
				uploadTimeout = isTimeoutError(ex.Message);
				if (!uploadTimeout || retryCount >= MaxUploadRetryCount)
				{
					throw ex;
				}
			}

			return null;
		}

		/// <summary>
		/// Example: attempt 0 times out, so the response is null and the flag is set. Attempt 1
		/// then waits and succeeds, which clears the flag, and the loop breaks at i=2. If attempt 3
		/// also times out, UploadSingleBatch throws and the exception leaves this method.
		/// </summary>
		protected void UploadAndValidateResponse(AddDataContract contract, ConcurrentBag<PublishErrorRecord> errorRecords)
		{
			bool uploadTimeout;
			AddDataResponseContract addDataResponseContract = UploadSingleBatch(contract, 0, out uploadTimeout);
			// Progress advances once per batch by its record count, whatever the outcome or number
			// of retries.
			ProgressTracker.AddToCurrentUpdate(contract.Count);
			if (uploadTimeout)
			{
				for (int i = 1; i <= MaxUploadRetryCount; i++)
				{
					if (!uploadTimeout)
					{
						break;
					}

					addDataResponseContract = UploadSingleBatch(contract, i, out uploadTimeout);
					// Failures from each retry's response are recorded here as well as in the
					// final check below.
					foreach (PublishErrorRecord current in GetErrorRecord(addDataResponseContract, _simulationName))
					{
						errorRecords.Add(current);
					}
				}
			}

			// Only the last response is inspected. It is null when no attempt returned one.
			if (addDataResponseContract == null)
			{
				errorRecords.Add(new PublishErrorRecord(PublishAction.UploadFail, _simulationName, "", "no response from Esri"));
			}
			else if (addDataResponseContract.error != null)
			{
				errorRecords.Add(new PublishErrorRecord(PublishAction.UploadFail, _simulationName, addDataResponseContract.error.messageCode, addDataResponseContract.error.AllMessages));
			}
			else if (addDataResponseContract.addResults != null)
			{
				foreach (ResponseInfoContract current2 in addDataResponseContract.addResults)
				{
					if (!current2.success)
					{
						string errorMessage = (current2.error != null) ? current2.error.description : "";
						errorRecords.Add(new PublishErrorRecord(PublishAction.UploadFail, _simulationName, current2.objectId.ToString(), errorMessage));
					}
				}
			}
		}

		/// <summary>
		/// Builds error records in one of three ways: for a null response, for a response with no
		/// add results (using the error text if present), or for each unsuccessful result (falling
		/// back to a message with the object id).
		/// </summary>
		private static List<PublishErrorRecord> GetErrorRecord(AddDataResponseContract resultContract, string simulationName)
		{
			List<PublishErrorRecord> list = new List<PublishErrorRecord>();
			if (resultContract == null)
			{
				string text = string.Format("No response returned.", new object[0]);
				PublishErrorRecord item = new PublishErrorRecord(PublishAction.UploadFail, simulationName, "", text);
				list.Add(item);
				GlobalLogger.WriteInfo(text);
			}
			else if (resultContract.addResults == null || !resultContract.addResults.Any<ResponseInfoContract>())
			{
				string text2 = "No response returned";
				if (resultContract.error != null && !string.IsNullOrEmpty(resultContract.error.AllMessages))
				{
					text2 = resultContract.error.AllMessages;
				}

				string text3 = string.Format("Upload error - Error :'{0}' ", text2);
				PublishErrorRecord item2 = new PublishErrorRecord(PublishAction.UploadFail, simulationName, "", text3);
				list.Add(item2);
				GlobalLogger.WriteInfo(text3);
			}
			else
			{
				IEnumerable<ResponseInfoContract> enumerable = from r in resultContract.addResults
															   where !r.success
															   select r;
				foreach (ResponseInfoContract current in enumerable)
				{
					string text4 = (current.error != null && !string.IsNullOrEmpty(current.error.description)) ? current.error.description : string.Format("Upload record object id: {0} failed", current.objectId);
					PublishErrorRecord item3 = new PublishErrorRecord(PublishAction.UploadFail, simulationName, current.objectId.ToString(), text4);
					list.Add(item3);
					GlobalLogger.WriteInfo(string.Format("Upload error - Error: {0} Object id: {1}", text4, current.objectId));
				}
			}

			return list;
		}

		/// <summary>
		/// Makes a case-insensitive substring match against timeoutErrors. For example, "Connection
		/// reset by peer" contains "connection" and counts as a timeout. A null or empty message
		/// never does.
		/// </summary>
		private bool isTimeoutError(string errorMsg)
		{
			if (!string.IsNullOrEmpty(errorMsg))
			{
				string input = errorMsg.ToLowerInvariant();
				string[] array = this.timeoutErrors;
				foreach (string items in array)
				{
					if (input.Contains(items))
					{
						return true;
					}
				}
			}

			return false;
		}

		private readonly string[] timeoutErrors =
		{
			"timeout",
			"server unavailable",
			"server not available",
			"timed out",
			"time out",
			"503",
			"connection",
			"close"
		};
	}
}
