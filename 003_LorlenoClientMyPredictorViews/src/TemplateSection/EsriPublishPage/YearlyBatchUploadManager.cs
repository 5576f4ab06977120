/*
 * Uploads a simulation's yearly analysis results to an ArcGIS feature layer, one year at a time
 * and one page of asset records at a time. Run walks the years and pages, asks GetAddDataContract
 * to turn each page into features, and sends them with UploadSingleBatch, calling it again while
 * the call reports a timeout. GetAddDataContract pairs each asset's geometry with an attribute
 * dictionary built by DataToDictionary. ValidateUploadResult turns failed responses into error
 * records in a list shared across the run, and Run returns that list. Any unexpected exception
 * stops the whole upload and adds one final error record, while CancelException is passed on to
 * the caller.
 */
using System;
using System.Linq;
using Lorleno.Client.ArcgisOnline.Contracts.Publish;
using Lorleno.Client.ArcgisOnline.Contracts.Share;
using Lorleno.Client.ArcgisOnline.Helpers;
using Lorleno.Client.ArcgisOnline.Models;
using Lorleno.Client.ArcgisOnline.Services;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.MyPredictor.Algorithm;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.ProgressTracker;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Result;
using Lorleno.Client.MyPredictor.Component;
using Lorleno.Client.MyPredictor.Data.Entity;
using Lorleno.Client.MyPredictor.Esri;
using Lorleno.Client.MyPredictor.Report.Components;
using Lorleno.Common;
using Lorleno.Common.CException;
using ISimulation = Lorleno.Client.BusinessEntity.Interfaces.Core.ISimulation;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.EsriPublishPage
{
    /// <summary>
    /// Supplies the yearly paging upload loop as the Run override of BaseUploadManager, relying on
    /// its ProgressTracker, UploadSingleBatch and MaxUploadRetryCount.
    /// </summary>
    public class YearlyBatchUploadManager : BaseUploadManager
    {
        public YearlyBatchUploadManager(PublishEsriTracker progressTracker, IArcgisProviderService arcgisProvider, string serverUrl, string token, int layerId, string simulationName) 
            : base(progressTracker, arcgisProvider, serverUrl, token, layerId, simulationName)
        {
        }

        /// <summary>
        /// Collects problems as error records instead of throwing, so one failed batch does not
        /// stop the later pages or years. An exception does stop the run, and the records gathered
        /// so far are still returned.
        /// </summary>
        protected override System.Collections.Generic.List<PublishResult.PublishErrorRecord> Run(ISimulation simulation, System.Collections.Generic.IEnumerable<IAnalysisYear> analysisYears, System.Collections.Generic.Dictionary<string, GeometryContract> geoData, LorlenoData lorlenoData, System.Collections.Generic.IEnumerable<IServiceIdentity> services, System.Collections.Generic.IEnumerable<IMapping> extraMappings, System.Collections.Generic.IEnumerable<OSIInfo> osiInfoList)
        {
            var publishErrorRecords = new System.Collections.Generic.List<PublishResult.PublishErrorRecord>();
            
            // This base is added to each year's Year value to build the financial-year fields in
            // DataToDictionary.
            int startYear = simulation.EsriPublishConfig.StartYear;
            var numberOfYears = analysisYears.Count();
            // Chooses how progress is reported: per record for a single year, per year when there
            // are several.
            var isSingleYear = numberOfYears == 1;
            var yearCounter = 0;
            var currentYear = 0;
            // Declared outside the try block so the catch can name the record range that was being
            // uploaded when the failure happened.
            PagingInfo currentPagingInfo = null;

            try
            {
                foreach (IAnalysisYear year in analysisYears)
                {
                    yearCounter++;
                    currentYear = year.Year;
                    GlobalLogger.WriteInfo($"Uploading year {currentYear}");

                    // A new PagingInfo is made for every year, so each year pages through all of
                    // lorlenoData from the start.
                    var pagingInfo = new PagingInfo(1000, lorlenoData.Count);
                    currentPagingInfo = pagingInfo;
                    for (var pageNumber = 1; pageNumber <= pagingInfo.PageSize; pageNumber++)
                    {
                        ProgressTracker.FinalizeCancellation();
                        // A false result from NextPage ends this year's pages, even if the
                        // for-loop bound has not been reached.
                        if(!pagingInfo.NextPage())
                            break;
                        var addDataContract = GetAddDataContract(geoData, simulation, lorlenoData, year, startYear, pagingInfo, osiInfoList);
                        
                        var isOperationTimeOut = false;
                        // The first upload is attempt 0, and retries are numbered from 1.
                        var resultContract = UploadSingleBatch(addDataContract, 0, out isOperationTimeOut);
                        if (isOperationTimeOut)
                        {
                            // Retries run only while the previous call timed out. For example,
                            // with MaxUploadRetryCount 3 and timeouts on attempts 0 and 1, attempt
                            // 2 succeeds and the check at the top of the next pass breaks out. If
                            // every attempt times out, the last response is still passed on to
                            // validation.
                            for (var attempt = 1; attempt <= MaxUploadRetryCount; attempt++)
                            {
                                if (!isOperationTimeOut)
                                    break;
                                resultContract = UploadSingleBatch(addDataContract, attempt, out isOperationTimeOut);
                            }    
                        }

                        // Validation adds to publishErrorRecords instead of throwing, so the loop
                        // moves on to the next page.
                        ValidateUploadResult(resultContract, simulation, pagingInfo, year.Year, publishErrorRecords);
                        
                        if (isSingleYear)
                        {
                            // Gives the count of records sent so far, capped at the total. With
                            // BatchSize 1000 and TotalRecord 2500, page 3 gives 3000, which is
                            // capped to 2500.
                            var endRecord = (pageNumber * pagingInfo.BatchSize);
                            endRecord = endRecord > pagingInfo.TotalRecord ? pagingInfo.TotalRecord : endRecord;
                            ProgressTracker.UpdateUploadPasses(endRecord, pagingInfo.TotalRecord, isSingleYear);   
                        }
                    }
                    if (!isSingleYear)
                    {
                        // With several years, progress moves forward once per completed year, for
                        // example 2 of 5.
                        ProgressTracker.UpdateUploadPasses(yearCounter, numberOfYears, isSingleYear);
                    }
                }
            }
            catch (CancelException)
            {
                // Cancellation is rethrown so it is not recorded as an upload error by the general
                // catch below.
                throw;
            }
            catch (Exception e)
            {
                // This catch sits outside both loops, so any failure here abandons all remaining
                // pages and years.
                var errorMessage = e.Message;
                ProgressTracker.UpdateState(PublishAction.AllocateData);
                // currentPagingInfo is still null if the failure happened before any year's paging
                // was set up. The message then carries only the exception text, with no range.
                if (currentPagingInfo != null)
                {
                    errorMessage = $"Upload data terminated. Error occurred when uploading year {currentYear} records having unique Id within range: {currentPagingInfo.StartValue} to {currentPagingInfo.EndValue} due to {errorMessage}";
                }
                var errorRecord = new PublishResult.PublishErrorRecord(PublishAction.AllocateData, simulation.ShortDescription, string.Empty, errorMessage);
                publishErrorRecords.Add(errorRecord);
                GlobalLogger.WriteException(e);
                GlobalLogger.WriteInfo(errorMessage);
            }

            return publishErrorRecords;
        }

        /// <summary>
        /// Handles three response shapes: no response at all, a response with no add results, and
        /// per-feature results. Successful features add nothing. The first two cases add one record
        /// keyed "year N", and each failed feature adds a record keyed by its object id.
        /// </summary>
        private void ValidateUploadResult(AddDataResponseContract resultContract, ISimulation simulation, PagingInfo pagingInfo, 
            int year, System.Collections.Generic.List<PublishResult.PublishErrorRecord> errorRecords)
        {
            if (resultContract == null)
            {
                var errorMessage = $"Upload error at year {year} - No response returned when trying to upload range of records with uniqueId from {pagingInfo.StartValue} to {pagingInfo.EndValue}";
                var errorRecord = new PublishResult.PublishErrorRecord(PublishAction.AllocateData, simulation.ShortDescription, "year " + year, errorMessage);
                errorRecords.Add(errorRecord);
                GlobalLogger.WriteInfo(errorMessage);
                return;
            }
            // An empty result list is reported with the server's combined error messages when they
            // are present, and with a generic message otherwise.
            if (resultContract.addResults == null || !resultContract.addResults.Any())
            {
                var errorMessage = "no response returned";

                if (resultContract.error != null && !string.IsNullOrEmpty(resultContract.error.AllMessages))
                {
                    errorMessage = resultContract.error.AllMessages;
                }
                var message = $"Upload error at year {year} - Error :'{errorMessage}' returned when trying to upload range of records with uniqueId from {pagingInfo.StartValue} to {pagingInfo.EndValue}";
                var errorRecord = new PublishResult.PublishErrorRecord(PublishAction.AllocateData, simulation.ShortDescription, "year " + year, message);
                errorRecords.Add(errorRecord);
                GlobalLogger.WriteInfo(message);
                return;
            }
            foreach (var failedResult in resultContract.addResults.Where(r => r.success == false))
            {
                // Uses the server's description when it is present. Otherwise the message names
                // the object id that failed.
                var failedMessage = failedResult.error != null
                        && !string.IsNullOrEmpty(failedResult.error.description)
                            ? failedResult.error.description
                            : $"Upload record object id: {failedResult.objectId} failed";
                var errorRecord = new PublishResult.PublishErrorRecord(PublishAction.AllocateData, simulation.ShortDescription, failedResult.objectId.ToString(), failedMessage);
                errorRecords.Add(errorRecord);
                GlobalLogger.WriteInfo($"Upload error at year {year} - Error: {failedMessage} Object id: {failedResult.objectId}");
            }
        }

        /// <summary>
        /// Builds the features for records StartValue up to but not including EndValue, taken from
        /// lorlenoData by position.
        /// </summary>
        private static AddDataContract GetAddDataContract(System.Collections.Generic.Dictionary<string, GeometryContract> assetGeometryMap, ISimulation simulation, LorlenoData lorlenoData,
            IAnalysisYear year, int startYear, PagingInfo pageInfo, System.Collections.Generic.IEnumerable<OSIInfo> osiInfoList)
        {
            // Missing inputs give an empty contract rather than an exception.
            if (simulation == null || simulation.Data == null || pageInfo == null || lorlenoData == null)
            {
                return new AddDataContract();
            }

            if (year == null)
            {
                return new AddDataContract();
            }
            var contract = new AddDataContract();
            // Identities and mappings come from the simulation itself, with a null collection
            // replaced by an empty array.
            var identities = simulation.Template.ServiceIdentities ?? new IServiceIdentity[0];
            var mappings = simulation.Data.ExtraMappings ?? new IMapping[0];
            var startValue = pageInfo.StartValue;
            var endValue = pageInfo.EndValue;
            var extraFields = EsriInfoContractHelper.GetExtraFields(simulation);
            // Reads lorlenoData by position, so StartValue and EndValue are indexes into it, not
            // asset ids.
            for (var i = startValue; i < endValue; i++)
            {
                var asset = lorlenoData[i];
                var assetId = asset.UniqueAssetId;
                var criteria = year.Conditions.Where(c => c.UniqueAssetId == assetId).Select(c => c);
                // SingleOrDefault throws if an asset has more than one treatment in the year. That
                // exception reaches Run's general catch and stops the upload.
                var treatment = year.Treatments.SingleOrDefault(t => t.UniqueAssetId == assetId);
                var filters = year.Types.Where(f => f.UniqueAssetId == assetId).Select(f => f);
                // Assets with no entry in the geometry map are sent with null geometry.
                var featureContract = new FeatureContract
                {
                    attributes = DataToDictionary(asset, mappings, identities, treatment, criteria, filters, year.Year, startYear, osiInfoList, extraFields),
                    geometry = assetGeometryMap.ContainsKey(assetId) ? assetGeometryMap[assetId] : null
                };
                contract.Add(featureContract);
            }
            return contract;
        }
        /// <summary>
        /// Builds one feature's attribute row, keyed by layer field names. Dictionary.Add throws on
        /// a repeated key, so two conditions with the same service name, or a field name that
        /// clashes with another, fails the whole batch.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, object> DataToDictionary(IAssetEntity asset, System.Collections.Generic.IEnumerable<IMapping> extraMappings, System.Collections.Generic.IEnumerable<IServiceIdentity> services, IAnalysisAssetTreatment treament, System.Collections.Generic.IEnumerable<IAnalysisAssetService> conditions, System.Collections.Generic.IEnumerable<IAnalysisAssetType> filters, int year, int startYear, System.Collections.Generic.IEnumerable<OSIInfo> osiInfoList, EsriExtraField extraFields)
        {
            var includeSP = EsriInfoContractHelper.IsSPFieldSelected(extraFields);
            var includeNS = EsriInfoContractHelper.IsNSFieldSelected(extraFields);
            var lorlenoDataRow = new System.Collections.Generic.Dictionary<string, object>
            {
                [EsriCommonHelper.StandardFields[CoreFieldEnum.UniqueAssetId].name] = asset.UniqueAssetId,
                [EsriCommonHelper.StandardFields[CoreFieldEnum.Length].name] = asset.NetworkMeasure
            };
            // Optional text fields are left out of the row when empty, instead of being sent as
            // null.
            if (!string.IsNullOrEmpty(asset.AssetName))
            {
                lorlenoDataRow.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.AssetName].name, asset.AssetName);
            }
            if (!string.IsNullOrEmpty(asset.AssetId))
            {
                lorlenoDataRow.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.AssetId].name, asset.AssetId);
            }
            if (!string.IsNullOrEmpty(asset.UnitCostVariation))
            {
                lorlenoDataRow.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.UnitCostVariation].name, asset.UnitCostVariation);
            }
            if (!string.IsNullOrEmpty(asset.LifeCycleVariation))
            {
                lorlenoDataRow.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.LifeCycleVariation].name, asset.LifeCycleVariation);
            }
            // An asset with no treatment this year gets an empty program name and a cost of 0.
            lorlenoDataRow.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.Program].name, treament != null ? treament.TreatmentName : "");
            lorlenoDataRow.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.Cost].name, treament != null ? treament.Cost : 0);

            // Collects identity/value pairs that are used only for the OSI-style calculations
            // below.
            var tuples = new System.Collections.Generic.List<System.Collections.Generic.KeyValuePair<IServiceIdentity, int>>();
            if (conditions != null)
            {
                foreach (var condition in conditions)
                {
                    // Conditions whose service name matches no identity's ShortDescription still
                    // get their own field, but they do not feed the OSI calculations.
                    var identity = services.FirstOrDefault(s => s.ShortDescription == condition.ServiceName);
                    if (identity != null)
                    {
                        tuples.Add(new System.Collections.Generic.KeyValuePair<IServiceIdentity, int>(identity, condition.Value));
                    }
                    var serviceFieldName = EsriCommonHelper.ConstructIntegerServiceCriteriaField(condition.ServiceName).name;
                    lorlenoDataRow.Add(serviceFieldName, condition.Value);
                    // The _SP and _NS companion fields hold the condition's Sp and Dm values. They
                    // are added only when those extra fields were selected for the simulation.
                    if (includeSP)
                    {
                        lorlenoDataRow.Add(serviceFieldName + "_SP", condition.Sp);
                    }
                    if (includeNS)
                    {
                        lorlenoDataRow.Add(serviceFieldName + "_NS", condition.Dm);
                    }
                }
            }
            foreach (var osiInfo in osiInfoList)
            {
                // The exact, case-sensitive name "OSI" goes to the standard Osi field. Any other
                // entry is written to an integer field named after it, and both are computed from
                // the same tuples.
                if (osiInfo.Name.Equals("OSI"))
                {
                    lorlenoDataRow.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.Osi].name, SIFormula.Calculate(tuples, osiInfo.OsiRecords,  osiInfo.SiMethod).TransformOci());
                }
                else
                {
                    lorlenoDataRow.Add(EsriCommonHelper.ConstructIntegerServiceCriteriaField(osiInfo.Name).name, SIFormula.Calculate(tuples, osiInfo.OsiRecords, osiInfo.SiMethod).TransformOci());
                }
            }
            if (filters != null)
            {
                foreach (var f in filters)
                {
                    // Filter values are stored as text.
                    lorlenoDataRow.Add(EsriCommonHelper.ConstructStringPredictorAttributeField(f.ServiceName).name, f.Value.ToString());
                }
            }
            lorlenoDataRow.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.Year].name, year.ToString());
            // Year is stored as given and the financial year as startYear plus that value. For
            // example, startYear 2020 and year 3 give FinYear "2023" and dates from 1 Jan 2023 to
            // 31 Dec 2023.
            lorlenoDataRow.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.FinYear].name, (startYear + year).ToString());
            lorlenoDataRow.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.FinYearStartDate].name, new DateTime(startYear + year, 1, 1));
            lorlenoDataRow.Add(EsriCommonHelper.StandardFields[CoreFieldEnum.FinYearEndDate].name, new DateTime(startYear + year, 12, 31));
            foreach (var extraMapping in extraMappings)
            {
                // Each extra mapping reads the asset column by its column name and writes it to a
                // field derived from the mapping's display name.
                var value = asset[extraMapping.LorlenoColumnName];
                lorlenoDataRow.Add(EsriCommonHelper.ConstructStringPredictorAttributeField(EsriInfoContractHelper.GetEsriMappingName(extraMapping.DisplayName)).name, value);
            }

            return lorlenoDataRow;
        }
    }
}
