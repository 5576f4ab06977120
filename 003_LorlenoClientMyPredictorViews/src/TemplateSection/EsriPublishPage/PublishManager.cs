/*
 * Publishes a simulation's analysis results to an ArcGIS feature service layer, on a background
 * thread, and reports progress through a tracker. Execute runs a fixed sequence: validate the
 * selected years, get a token, confirm the layer exists, reconcile the layer's fields, purge
 * existing rows, run the analysis engine, filter the result years, upload, then toggle the layer
 * description. A stage that fails hands back PublishErrorRecords and the sequence stops there.
 * CancelException is rethrown by every catch block rather than turned into a record. All server
 * calls go through the one injected IArcgisProviderService.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using Lorleno.Client.ArcgisOnline.Contracts.Publish;
using Lorleno.Client.ArcgisOnline.Contracts.Query;
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using Lorleno.Client.ArcgisOnline.Helpers;
using Lorleno.Client.ArcgisOnline.Models;
using Lorleno.Client.ArcgisOnline.Services;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.EsriIntegration;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.MyPredictor.Algorithm.Analysis;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.DegradationDistributionStrategy;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.TreatmentStrategy;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.V5;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.ProgressTracker;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Esri;
using Lorleno.Client.MyPredictor.Esri.Views.Credentials;
using Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishEditor;
using Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage.PublishResult;
using Lorleno.Common;
using Lorleno.Common.CException;
using Lorleno.Common.ProgressTracker;
using AForge;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage
{
	public class PublishManager : IPublishManager
	{

		#region Fields


		/// <summary>
		/// Every server request made here goes through this provider: schema, purge, upload and
		/// refresh. It is also handed to the upload managers and to the credentials helper.
		/// </summary>
		private readonly IArcgisProviderService _arcgisProvider;
		#endregion
		#region Constructors
		public PublishManager(IArcgisProviderService arcgisProvider)
		{
			_arcgisProvider = arcgisProvider;
		}
		#endregion
		/// <summary>
		/// The method should always be run in a background thread
		/// </summary>
		/// <param name="tracker"></param>
		/// <param name="simulation">The simulation to be analysed and upload the result</param>
		/// <returns></returns>
		public List<PublishErrorRecord> Execute(IProgressTracker tracker, ISimulation simulation)
		{
			if (simulation == null)
			{
				throw new CException("No simulation selected");
			}
			// GetIsNetworkAvailable only reports that some network connection is up, not that the
			// feature service can be reached. Reachability problems show up later, in the token
			// and layer checks.
			if (!NetworkInterface.GetIsNetworkAvailable())
			{
				throw new CException("Unable to find a network. Please check you connections");
			}

			// Year validation comes first because it needs no server call. On failure the tracker
			// is set to SimulationBuild and the records are returned before any request is sent.
			List<PublishErrorRecord> errorRecords = ValidateAnalysisYear(simulation);
			if (errorRecords.Any())
			{
				tracker.UpdateState(PublishAction.SimulationBuild);
				Thread.Sleep(1000);
				return errorRecords;
			}
			// FinalizeCancellation is called at each stage boundary. No catch in this class
			// swallows CancelException, so a cancellation raised by any stage leaves Execute as an
			// exception, not as an error record.
			tracker.FinalizeCancellation();

			IEsriFeatureLayer featureLayer = simulation.EsriPublishConfig.EsriLayer;
			string serverUrl = featureLayer.Parent.ServiceUrl;
			// GetValidToken appends to errorRecords instead of throwing, which is why the list is
			// checked again right after. When a record was added, the returned token is not used.
			string token = GetValidToken(featureLayer, simulation, errorRecords);
			if (errorRecords.Any())
			{
				tracker.UpdateState(PublishAction.SimulationBuild);
				Thread.Sleep(1000);
				return errorRecords;
			}

			// The existence check matches the id against both layers and tables. A missing id ends
			// the publish with a single record that carries the layer id.
			bool layerExist = IsLayerExist(serverUrl, token, featureLayer.LayerId);
			if (!layerExist)
			{
				errorRecords.Add(new PublishErrorRecord(PublishAction.SimulationBuild, simulation.ShortDescription, featureLayer.LayerId.ToString(), "Layer not found in Esri service."));
				tracker.UpdateState(PublishAction.SimulationBuild);
				Thread.Sleep(1000);
				return errorRecords;
			}

			// Schema reconciliation runs before the purge and before the analysis. A field
			// mismatch therefore fails early, before any rows are deleted and before the
			// simulation spends time running.
			PublishErrorRecord updateSchemaError = UpdateLayerSetup(tracker, featureLayer, simulation, layerExist, serverUrl, token);
			if (updateSchemaError != null)
			{
				errorRecords.Add(updateSchemaError);
				Thread.Sleep(1000);
				return errorRecords;
			}

			// Every earlier failure returned already, so errorRecords is still empty here.
			// PurgeData's own list can be returned as-is.
			List<PublishErrorRecord> returnedErrors = PurgeData(tracker as PublishEsriTracker, featureLayer, layerExist, serverUrl, token, simulation.ShortDescription);
			if (returnedErrors != null && returnedErrors.Any())
			{
				return returnedErrors;
			}
            
			// RunSimulation returns null and appends its own record on failure. The check below
			// also treats a result with no years as a failure, and adds the generic "No simulation
			// result" record only when RunSimulation gave no reason.
			IAnalysisResult analysisResult = RunSimulation(tracker, simulation, errorRecords);

			if (analysisResult == null || analysisResult.Years == null || analysisResult.Years.Count() == 0)
			{
				tracker.FinalizeCancellation();
				// if no result returned and no error record returned
				if (!errorRecords.Any())
				{
					errorRecords.Add(new PublishErrorRecord(PublishAction.ResolveResult, simulation.ShortDescription, simulation.ShortDescription, "No simulation result"));
				}
				return errorRecords;
			}
            
			IEnumerable<IOciComponent> siList = EsriInfoContractHelper.GetIncludedSICollection(simulation.EsriPublishConfig);

			IEnumerable<IAnalysisYear> analysisYears = GetAnalysisYears(simulation, analysisResult);
            
			// The layer is refreshed only after an upload with no errors at all. A refresh error
			// is recorded against the layer id.
			List<PublishErrorRecord> publishErrorRecords = UploadData(tracker as PublishEsriTracker, simulation, analysisYears, featureLayer.LayerId, serverUrl, token, siList);
			if (publishErrorRecords.Any())
			{
				errorRecords.AddRange(publishErrorRecords);
			}
			else
			{
				ResponseContract refreshResoposne = RefreshLayer(serverUrl, token);
				if (refreshResoposne.error != null)
				{
					errorRecords.Add(new PublishErrorRecord(PublishAction.SimulationBuild, simulation.ShortDescription, featureLayer.LayerId.ToString(), refreshResoposne.error.AllMessages));
				}
			}
			tracker.FinalizeCancellation();
			return errorRecords;
		}

		private ResponseContract RefreshLayer(string serverUrl, string token)
		{
			return _arcgisProvider.ToggleLayerDescription(serverUrl, token);
		}



		/// <summary>
		/// "-1" means every result year is kept. Otherwise the config is parsed: for example "1,3"
		/// keeps only results whose Year is 1 or 3. The Where is deferred and re-splits the config
		/// string for each year it tests.
		/// </summary>
		private IEnumerable<IAnalysisYear> GetAnalysisYears(ISimulation simulation, IAnalysisResult analysisResult)
		{
			IEnumerable<IAnalysisYear> analysisYears = null;
			if (simulation.EsriPublishConfig.IncludedYear == "-1")
			{
				analysisYears = analysisResult.Years;
			}
			else
			{
				IEnumerable<int> includedYears = ConvertToYears(simulation.EsriPublishConfig.IncludedYear);
				analysisYears = analysisResult.Years.Where(y => includedYears.Contains(y.Year));
			}
			return analysisYears;
		}


		/// <summary>
		/// Sets the tracker to CheckSchema and then to UpgradeSchema or NoUpgradeRequired,
		/// depending on UpdateLayerSchema's return. It returns null on success. Any non-cancel
		/// exception is logged, moves the tracker to SimulationBuild and comes back as one record
		/// with the layer id and the exception message.
		/// </summary>
		private PublishErrorRecord UpdateLayerSetup(IProgressTracker tracker, IEsriFeatureLayer layer, ISimulation simulation, bool layerExist, string serverUrl, string token)
		{
			tracker.UpdateState(PublishAction.CheckSchema);
			try
			{
				if (layerExist)
				{
					if (UpdateLayerSchema(layer.LayerId, simulation, token, serverUrl))
					{
						tracker.UpdateState(PublishAction.UpgradeSchema);
					}
					else
					{
						tracker.UpdateState(PublishAction.NoUpgradeRequired);
					}
				}
				else
				{
					tracker.UpdateState(PublishAction.SimulationBuild);
				}
			}
			catch (CancelException)
			{
				throw;
			}
			catch (Exception ex)
			{
				tracker.UpdateState(PublishAction.SimulationBuild);
				GlobalLogger.WriteException(ex);
				Thread.Sleep(1000);
				return new PublishErrorRecord(PublishAction.SimulationBuild, simulation.ShortDescription, layer.LayerId.ToString(), ex.Message);
			}
			tracker.FinalizeCancellation();
			return null;
		}




		/// <summary>
		/// Returns an empty list straight away when the layer does not exist, or when the server
		/// counts zero rows; in the zero case purge passes are reported as 0 of 0. Otherwise it
		/// tries a server-side truncate and falls back to batched deletes when truncate is
		/// unsupported. The final tracker state is Purge if any error was collected, else
		/// UpdateSchema.
		/// </summary>
		private List<PublishErrorRecord> PurgeData(PublishEsriTracker tracker, IEsriFeatureLayer layer, bool layerExist, string serverUrl, string token, string simulationName)
		{
			List<PublishErrorRecord> errorRecords = new List<PublishErrorRecord>();
			tracker.UpdateState(PublishAction.PreparePurge);
			if (!layerExist)
			{
				tracker.UpdateState(PublishAction.CreateLayer);
				return errorRecords;
			}
			int purgeTotal = _arcgisProvider.GetDataCount(serverUrl, layer.LayerId, token);
			if (purgeTotal == 0)
			{
				tracker.UpdatePurgePasses(0, 0);
				tracker.UpdateState(PublishAction.CreateLayer);
				return errorRecords;
			}
			tracker.UpdatePurgePasses(0, purgeTotal);
			int layerId = layer.LayerId;
			try
			{
				tracker.FinalizeCancellation();
				bool hasTruncateSupport;
				// The out flag says whether the server supports truncation, and only then is the
				// response read. A null response, or one with no success value, counts as a
				// failure. A false success adds the server's error messages.
				ResponseContract response = _arcgisProvider.TruncateLayer(serverUrl, layerId, token, out hasTruncateSupport);
				if (hasTruncateSupport)
				{
					if (response != null && response.success.HasValue)
					{
						if (!response.success.Value)
						{
							errorRecords.Add(new PublishErrorRecord(PublishAction.Purge, simulationName, layerId.ToString(), response.error.AllMessages));
						}
					}
					else
					{
						errorRecords.Add(new PublishErrorRecord(PublishAction.Purge, simulationName, layerId.ToString(), "No response returned from server when executing truncate layer"));
					}
				}
				else
				{
					PurgeDataPerBatch(tracker, layerId, serverUrl, token, simulationName, purgeTotal, errorRecords);
				}
			}
			catch (CancelException)
			{
				throw;
			}
			catch (Exception ex)
			{
				GlobalLogger.WriteException(ex);
				tracker.UpdateState(PublishAction.Purge);
				errorRecords.Add(new PublishErrorRecord(PublishAction.Purge, simulationName, "", ex.Message));
			}
			tracker.FinalizeCancellation();
			tracker.UpdateState(errorRecords.Any() ? PublishAction.Purge : PublishAction.UpdateSchema);
            
			Thread.Sleep(1000);
			return errorRecords;
		}

		/// <summary>
		/// Deletes rows in passes: PagingInfo is built from 1000, the row count and the server's
		/// object id list. Each pass deletes every row whose object id is at or below the page's
		/// EndValue, so one request also sweeps anything left below that bound. Progress and any
		/// failures are written to the tracker and to the shared errorRecords.
		/// </summary>
		private void PurgeDataPerBatch(PublishEsriTracker tracker, int layerId, string serverUrl, string token, string simulationName, int purgeTotal, List<PublishErrorRecord> errorRecords)
		{
			LayerIdListContract dataIdList = _arcgisProvider.GetDataIdList(serverUrl, layerId, token);
			PagingInfo pagingInfo = new PagingInfo(1000, purgeTotal, dataIdList.objectIds);
			for (int i = 1; i <= pagingInfo.PageSize; i++)
			{
				tracker.FinalizeCancellation();
				bool hasMorePage = pagingInfo.NextPage();
				// just in case 
				if (!hasMorePage)
				{
					break;
				}
				// Progress estimate for this pass. For example, pass 3 with a BatchSize of 1000
				// gives 3000, which is capped to a TotalRecord of 2500.
				int recordDeleted = i * pagingInfo.BatchSize;
				if (recordDeleted > pagingInfo.TotalRecord)
				{
					recordDeleted = pagingInfo.TotalRecord;
				}
				tracker.UpdatePurgePasses(recordDeleted, pagingInfo.TotalRecord);
				string where = string.Format("{0}<={1}", dataIdList.objectIdFieldName, pagingInfo.EndValue);
				DeleteDataResponseContract deleteDataResponse = _arcgisProvider.DeleteFeaturesWithWhereClause(serverUrl, layerId, token, where);
				// A missing response, or a response without deleteResults, stops the whole purge
				// after one record that names the object id range. Failures of single objects,
				// handled below, are recorded and the loop goes on.
				if (deleteDataResponse == null)
				{
					tracker.UpdateState(PublishAction.Purge);
					string detailMsg = string.Format("Purge operation terminated - no response returned while trying to purge  {0} / {1} records. {2} within {3} - {4}", recordDeleted, pagingInfo.TotalRecord, dataIdList.objectIdFieldName, pagingInfo.StartValue, pagingInfo.EndValue);
					errorRecords.Add(new PublishErrorRecord(PublishAction.Purge, simulationName, string.Format("{0} - {1}", pagingInfo.StartValue, pagingInfo.EndValue), detailMsg));
					GlobalLogger.WriteInfo(detailMsg);
					Thread.Sleep(1000);
					return;
				}
				if (deleteDataResponse.deleteResults == null)
				{
					tracker.UpdateState(PublishAction.Purge);
					string error = "no response returned";
					if (deleteDataResponse.error != null && !string.IsNullOrEmpty(deleteDataResponse.error.AllMessages))
					{
						error = deleteDataResponse.error.AllMessages;
					}
					string detailMsg = string.Format("Purge operation terminated - Error : '{0}' returned while trying to purge  {1} / {2} records. {3} within {4} - {5}", error, recordDeleted, pagingInfo.TotalRecord,
					                                 dataIdList.objectIdFieldName, pagingInfo.StartValue, pagingInfo.EndValue);
					errorRecords.Add(new PublishErrorRecord(PublishAction.Purge, simulationName, string.Format("{0} - {1}", pagingInfo.StartValue, pagingInfo.EndValue), detailMsg));
					GlobalLogger.WriteInfo(detailMsg);
					Thread.Sleep(1000);
					return;
				}
 
				var unsuccessfulPurges = deleteDataResponse.deleteResults.Where(r => !r.success);
				foreach (ResponseInfoContract info in unsuccessfulPurges)
				{
					errorRecords.Add(new PublishErrorRecord(PublishAction.Purge, simulationName, info.objectId.ToString(), info.error.description));
					GlobalLogger.WriteInfo(string.Format("Purge error: objectid: '{0}' - {1}", info.objectId, info.error.description));
				}
			}
		}
		/// <summary>
		/// Runs the memory check before building anything. A failed check produces a "Memory check
		/// failed" record and a null result. The random source is seeded with the simulation's
		/// record count rather than a time-based value. The reader, result factory and V5 engine
		/// are wired into a runner, and RunAnalysis reports to the same tracker.
		/// </summary>
		private IAnalysisResult RunSimulation(IProgressTracker tracker, ISimulation simulation, List<PublishErrorRecord> errorRecords)
		{
			tracker.UpdateState(PublishAction.RunAnalysis);
			Thread.Sleep(1000);
			try
			{
				if (!RunAnalysisTask.MemoryCheck(simulation))
				{
					tracker.UpdateState(PublishAction.ResolveResult);
					Thread.Sleep(1000);
					errorRecords.Add(new PublishErrorRecord(PublishAction.ResolveResult, simulation.ShortDescription, simulation.ShortDescription, "Memory check failed"));
					return null;
				}
				// The same seed feeds both the object reader and the engine through a single
				// ThreadSafeRandom instance.
				int seed = simulation.Data.RecordCount;
				DegradationDistributionFactory factory = new DegradationDistributionFactory();
				var rand = new ThreadSafeRandom(seed);
				AnalysisObjectReaderV5 analysisObjectReaderV5 = new AnalysisObjectReaderV5(simulation, rand, factory);
				AnalysisResultFactory analysisResultFactory = new AnalysisResultFactory();
				AnalysisEngineV5 analysisEngineV5 = new AnalysisEngineV5(new TreatmentApplyFactory(), rand, 
                                                                         simulation.SimulationBehaviour, simulation.BenefitStrategyOption, 
                                                                         simulation.CalculateWeightForServices(), simulation.SurplusRollover);
				AnalysisEngineRunnerV5 analysisEngineRunner = new AnalysisEngineRunnerV5(analysisObjectReaderV5, analysisResultFactory, analysisEngineV5);
				analysisEngineRunner.RunAnalysis(tracker);
				tracker.UpdateState(PublishAction.AnalysisCompleted);
				tracker.FinalizeCancellation();
				return analysisEngineRunner.AnalysisResult;
			}
			catch (CancelException)
			{
				throw;
			}
			catch (Exception ex)
			{
				tracker.UpdateState(PublishAction.ResolveResult);
				GlobalLogger.WriteException(ex);
				Thread.Sleep(1000);
				errorRecords.Add(new PublishErrorRecord(PublishAction.ResolveResult, simulation.ShortDescription, simulation.ShortDescription, ex.Message));
				return null;
			}
		}




		/// <summary>
		/// Chooses the upload strategy and collects its errors into a fresh list. A null
		/// EsriPublishConfig also falls to the yearly batch manager. A non-cancel exception becomes
		/// one ToFeatureService record whose text joins the outer and inner messages: for example
		/// "Upload failed" with inner "Timeout" gives "Upload failed Timeout".
		/// </summary>
		private List<PublishErrorRecord> UploadData(PublishEsriTracker tracker, ISimulation simulation, IEnumerable<IAnalysisYear> analysisYears, int layerId, string serverUrl, string token,
		                                            IEnumerable<IOciComponent> siList)
		{
			List<PublishErrorRecord> errorRecords = new List<PublishErrorRecord>();


			try
			{
				BaseUploadManager uploadManager = null;
				if (simulation.EsriPublishConfig != null && simulation.EsriPublishConfig.ExtraFields == EsriExtraField.None) // the parallel upload is only used when no extra fields are published
				{
					uploadManager = new ParallelCompactAndUploadManager(tracker, _arcgisProvider, serverUrl, token, layerId, simulation.ShortDescription);
				}
				else
				{
					uploadManager = new YearlyBatchUploadManager(tracker, _arcgisProvider, serverUrl, token, layerId, simulation.ShortDescription);
				}
				if (uploadManager != null)
				{
					List<PublishErrorRecord> errors = uploadManager.Upload(simulation, analysisYears, siList);
					if (errors.Any())
					{
						errorRecords.AddRange(errors);
					}
				}
			}
			catch (CancelException)
			{
				throw;
			}
			catch (Exception ex)
			{
				string errorMsg = ex.Message;
				tracker.UpdateState(PublishAction.ToFeatureService);
				if (ex.InnerException != null && !string.IsNullOrEmpty(ex.InnerException.Message))
				{
					errorMsg += " " + ex.InnerException.Message;
				}
				PublishErrorRecord record = new PublishErrorRecord(PublishAction.ToFeatureService, simulation.ShortDescription, "", errorMsg);
				errorRecords.Add(record);
				GlobalLogger.WriteException(ex);
				GlobalLogger.WriteInfo(errorMsg);
			}
			return errorRecords;
		}


		/// <summary>
		/// Builds a layer model from the editor model and derives the fields from the simulation
		/// data. A feature layer with extent and drawing info is created when the data came from an
		/// Esri provider and has an extent; otherwise a table layer is created. An unsuccessful
		/// response, or one without layers, throws CException.
		/// </summary>
		private void CreateEsriLayer(string serviceUrl, string token, PublishEditorModel model, ISimulation simulation)
		{
			string geometryStr;
			ExtentContract extent = EsriInfoContractHelper.GetLayerExtentContract(simulation.Data, out geometryStr);
			bool isFromEsriProvider = EsriInfoContractHelper.IsDataFromEsriProvider(simulation.Data) && extent != null;
			EsriExtraField extraInfos = EsriInfoContractHelper.GetExtraFields(simulation);
			string includeSI = EsriInfoContractHelper.GetIncludedSI(simulation);
			IEnumerable<FieldContract> provider = EsriInfoContractHelper.GetFieldContract(simulation.Data, extraInfos, includeSI);
			FeatureLayerBaseModel layerModel = new FeatureLayerBaseModel
			{
				Description = model.Description,
				GeometryType = geometryStr,
				Name = model.Name,
				DisplayField = model.DisplayField
			};
			AddLayerResponseContract response;
			if(isFromEsriProvider)
			 {
			 	DrawingInfoContract drawing = EsriInfoContractHelper.GetDrawingInfoContract(layerModel.GeometryTypeEnum);
			 	response  = _arcgisProvider.CreateFeatureLayer(serviceUrl, token, layerModel, provider, extent, drawing);
			 }
			else
			{
				response = _arcgisProvider.CreateTableLayer(serviceUrl, token, layerModel, provider);
			}
			if (!response.success)
			{
				if (response.error != null)
				{
					throw new CException(response.error.AllMessages);
				}
				throw new CException("Failed to create layer");
			}
			if (response.layers == null)
			{
				throw new CException("No response returned from server");
			}
			
		}

		/// <summary>
		/// A null service description counts as "layer missing" rather than as an error.
		/// </summary>
		private bool IsLayerExist(string serviceUrl, string token, int layerId)
		{
			QueryFeatureServiceContract serviceContract = _arcgisProvider.GetServiceInformation(serviceUrl, token);
			if (serviceContract == null)
			{
				return false;
			}
			// confirm layer exist on server
			return (serviceContract.layers != null && serviceContract.layers.Any(layer => layer.id == layerId)) ||
			       (serviceContract.tables != null && serviceContract.tables.Any(layer => layer.id == layerId));
		}


		/// <summary>
		/// Returns an empty list when all years are selected ("-1") or every selected year is
		/// within range. A year is flagged only when it is greater than Strategy.NumAnalysisYears.
		/// For example, with 10 analysis years and "5,12,15", the builder holds "12, 15, ", which
		/// is trimmed to "12, 15", and one SimulationBuild record is produced.
		/// </summary>
		private List<PublishErrorRecord> ValidateAnalysisYear(ISimulation simulation)
		{
			List<PublishErrorRecord> errorRecords = new List<PublishErrorRecord>();
			// when included year is all years - skip the validation
			if (simulation.EsriPublishConfig.IncludedYear != "-1")
			{
				StringBuilder builder = new StringBuilder();

				IEnumerable<int> years = ConvertToYears(simulation.EsriPublishConfig.IncludedYear);
				bool invalid = false;
				
				foreach (int year in years)
				{
					if (year > simulation.Strategy.NumAnalysisYears)
					{
						// invalid
						builder.AppendFormat("{0}, ", year);
						invalid = true;
					}
				}
				if (invalid)
				{
					string years2 = builder.ToString().TrimEnd(new[] { ',', ' ' });
					int maxYear = simulation.Strategy.NumAnalysisYears;
					string errorMsg = string.Format("Selected year(s) '{1}' in Publish configuration for Simulation : '{0}' has exceed the max of analysis year '{2}', please update your configuration before executing publish again.", simulation.ShortDescription, years2, maxYear);
					errorRecords.Add(new PublishErrorRecord(PublishAction.SimulationBuild, simulation.ShortDescription, "", errorMsg));
				}
			}
			return errorRecords;
		}

		/// <summary>
		/// Parsing is deferred: a piece that is not an integer, such as the empty piece in "1,,3",
		/// throws FormatException only when the result is enumerated. Surrounding spaces, as in "1,
		/// 3", are accepted by Convert.ToInt32. A null rawYears throws at Split, immediately.
		/// </summary>
		public static IEnumerable<int> ConvertToYears(string rawYears)
		{
			return rawYears.Split(new[] { ',' }).Select(y => Convert.ToInt32(y));
		}

		/// <summary>
		/// Item1 of the tuple is the success flag and Item2 the token. The token is returned even
		/// on failure, and the caller relies on the added record to stop.
		/// </summary>
		private string GetValidToken(IEsriFeatureLayer layer, ISimulation simulation, List<PublishErrorRecord> errorRecords)
		{
			ServiceInfoModel model = EsriInfoContractHelper.ToServiceInfoModel(layer.Parent);

			var result = CredentialsDialogHelper.GetTokenTuple(_arcgisProvider, model, false);
			if (!result.Item1)
			{
				string message = string.Format("Failed to connect to Feature Service '{0}', token has expired or not available. Please generate new token from Feature Service Configuration > Edit dialog.", model.Name);
				errorRecords.Add(new PublishErrorRecord(PublishAction.SimulationBuild, simulation.ShortDescription, model.ServiceUrl, message));
			}
			return result.Item2;
		}




		/// <summary>
		/// Makes the server layer's fields match the fields the simulation would publish, comparing
		/// by name only. Deletions run before additions, so a field that is both deleted and added,
		/// such as a small-integer Year, is recreated from the publish definition. Any unsuccessful
		/// server response throws CException.
		/// </summary>
		public bool UpdateLayerSchema(int layerId, ISimulation simulation , string token, string serverUrl)
		{
			IData data = simulation.Data;
			EsriExtraField extraInfos = EsriInfoContractHelper.GetExtraFields(simulation);
			string includeSI = EsriInfoContractHelper.GetIncludedSI(simulation);
						
			// get existing fields from server
			QueryFeatureLayerContract currentLayerInfo = _arcgisProvider.GetLayerInformation(serverUrl, layerId, token);
			if (currentLayerInfo == null)
			{
				throw new CException("Layer not found");
			}
			// reserved fields
			string globalIdField = currentLayerInfo.globalIdField;
			string objectIdField = currentLayerInfo.objectIdField;
			string typeIdField = currentLayerInfo.typeIdField;
			List<FieldContract> currentFields = currentLayerInfo.fields ?? new List<FieldContract>();
			List<string> ignoredFields = GetIgnoreFieldNames(currentLayerInfo);
			IEnumerable<FieldContract> provider = EsriInfoContractHelper.GetFieldContract(data, extraInfos, includeSI);
			
			
			// get all fields from the current fields - to see if any need to be removed from the server
			var comparer = new FieldComparer();

			// we only retain the fields that match the fields to be published
			// the leftover fields need to be removed
			var matchedFields = currentFields.Intersect(provider,comparer).Where(f => !GetForcedDeleteFieldNames(currentFields).Contains(f.name));

			// exclude any reserved fields
			IEnumerable<FieldContract> toBeDeletedFields = currentFields.Except(matchedFields, comparer).Where(y => !ignoredFields.Contains(y.name));

			// delete field from the server
			if (toBeDeletedFields.Any())
			{
				ResponseContract response = _arcgisProvider.DeleteColumns(serverUrl, layerId, token, toBeDeletedFields);
				if (!response.success.HasValue || !response.success.Value)
				{
					throw new CException(response.error.AllMessages);
				}
			}

			// add field to the server case: when the field doesn't exist on the server - hence it will be returned in the toBeAddFields collection.
			IEnumerable<FieldContract> toBeAddFields = provider.Except(matchedFields, comparer).Where(f => f.name != objectIdField && f.name !=globalIdField && f.name !=typeIdField);
			if (toBeAddFields.Any())
			{
				ResponseContract response = _arcgisProvider.AddColumns(serverUrl, layerId, token, toBeAddFields);
				if (!response.success.HasValue || !response.success.Value)
				{
					throw new CException(response.error.AllMessages);
				}
			}
			// True only when no field had to be added or deleted. Both queries are deferred, so
			// these Any calls evaluate them again after the server changes.
			return !toBeAddFields.Any() && !toBeDeletedFields.Any();
		}
		// ignored fields: globalid, objectid, typeid, displayField, edit tracking fields, shape length, renderer field1, time info fields and index fields
		private List<string> GetIgnoreFieldNames(QueryFeatureLayerContract layerContract)
		{
			// The returned names are protected from deletion in UpdateLayerSchema. The names are
			// read from the live layer description, and empty or missing entries are skipped.
			List<string> fields = new List<string>();
			if (!string.IsNullOrEmpty(layerContract.globalIdField))
			{
				fields.Add(layerContract.globalIdField);
			}
			if (!string.IsNullOrEmpty(layerContract.objectIdField))
			{
				fields.Add(layerContract.objectIdField);
			}
			if (!string.IsNullOrEmpty(layerContract.typeIdField))
			{
				fields.Add(layerContract.typeIdField);
			}
			if (!string.IsNullOrEmpty(layerContract.displayField))
			{
				fields.Add(layerContract.displayField);
			}
			// createdate and other stuff like who created it
			if (layerContract.editFieldsInfo != null)
			{
				if (!string.IsNullOrEmpty(layerContract.editFieldsInfo.creationDateField))
				{
					fields.Add(layerContract.editFieldsInfo.creationDateField);
				}
				if (!string.IsNullOrEmpty(layerContract.editFieldsInfo.creatorField))
				{
					fields.Add(layerContract.editFieldsInfo.creatorField);
				}
				if (!string.IsNullOrEmpty(layerContract.editFieldsInfo.editDateField))
				{
					fields.Add(layerContract.editFieldsInfo.editDateField);
				}
				if (!string.IsNullOrEmpty(layerContract.editFieldsInfo.editorField))
				{
					fields.Add(layerContract.editFieldsInfo.editorField);
				}
			}
			if (layerContract.geometryProperties != null && !string.IsNullOrEmpty(layerContract.geometryProperties.shapeLengthFieldName))
			{
				fields.Add(layerContract.geometryProperties.shapeLengthFieldName);
			}
			if (layerContract.drawingInfo != null && layerContract.drawingInfo.renderer != null && !string.IsNullOrEmpty(layerContract.drawingInfo.renderer.field1))
			{
	          fields.Add(layerContract.drawingInfo.renderer.field1);
			}
			if (layerContract.timeInfo != null)
			{
				if (!string.IsNullOrEmpty(layerContract.timeInfo.endTimeField))
				{
					fields.Add(layerContract.timeInfo.endTimeField);
				}
				if (!string.IsNullOrEmpty(layerContract.timeInfo.startTimeField))
				{
					fields.Add(layerContract.timeInfo.startTimeField);
				}
				if (!string.IsNullOrEmpty(layerContract.timeInfo.trackIdField))
				{
					fields.Add(layerContract.timeInfo.trackIdField);
				}
			}
			List<IndexContract> indexes = layerContract.indexes ?? new List<IndexContract>();
			// Each index's fields value is added as a single string, exactly as the server reports
			// it. Distinct then removes names collected twice, for example an object id field that
			// is also the display field.
			fields.AddRange(indexes.Select(ix=>ix.fields));
			return fields.Distinct().ToList();
		}

		/// <summary>
		/// Returns at most one name: the first server field named like the standard Year field
		/// whose type is small integer. Listing it keeps Year out of the matched set, so it is
		/// deleted and re-added from the publish definition.
		/// </summary>
		private List<string> GetForcedDeleteFieldNames(IEnumerable<FieldContract> currentFields)
		{
			var stringList = new List<string>();
			var yearField = currentFields.FirstOrDefault(year => year.name == EsriCommonHelper.StandardFields[CoreFieldEnum.Year].name && year.type == esriFieldType.esriFieldTypeSmallInteger);
			if (yearField != null)
			{
				stringList.Add(yearField.name);
			}
			return stringList;
		}

		/// <summary>
		/// Two fields are equal when their names are equal, case-sensitively, whatever their type.
		/// Fields whose names are both null also compare equal, and hash to 0, so Equals and
		/// GetHashCode stay consistent for Intersect and Except.
		/// </summary>
		class FieldComparer : IEqualityComparer<FieldContract>
		{
			public bool Equals(FieldContract x, FieldContract y)
			{
				if (ReferenceEquals(x, y)) return true;
				if (ReferenceEquals(x, null) || ReferenceEquals(y, null))
					return false;
				// just compare the name only
				return x.name == y.name ;
			}

			public int GetHashCode(FieldContract obj)
			{
				int n = obj.name==null?0:obj.name.GetHashCode();
				return n;
			}
		}
	}
}
