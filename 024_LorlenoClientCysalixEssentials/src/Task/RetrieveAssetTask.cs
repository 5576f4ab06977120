/*
 * Background job that downloads asset records for one domain: either a sample of at most 50
 * records or every record in pages of 1000. It first asks for totals, then fetches page after page
 * into a list that becomes the task's result, and reports progress through RetrieveAssetTracker
 * between requests. A failed response sets Error and stops without setting a result, and a
 * CancelException raised during the run is turned into e.Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using Lorleno.Client.CysalixEssentials.Contracts;
using Lorleno.Client.CysalixEssentials.Helpers;
using Lorleno.Client.CysalixEssentials.Tracker;
using Lorleno.Common.Component.ProgressForm;
using Lorleno.Common.CException;
using Lorleno.Client.CysalixEssentials.Services;

namespace Lorleno.Client.CysalixEssentials.Task
{
    public class RetrieveAssetTask : BaseTask
    {
        private readonly IAEAPIService _aeapiService;
        private readonly string _domainUrl;
        private readonly string _token;
        private readonly string _filterString;
        private readonly bool _isSample;
        private const int FullBatchSize = 1000;
        public const int SampleBatchSize = 50;

        public List<AssetResponseContract> Result => (List<AssetResponseContract>)_result;

        public int AssetCount { get; private set; }

        public RetrieveAssetTask(IAEAPIService aeapiService, string domainUrl, string token, string filterString, bool isSample = true)
        {
            _aeapiService = aeapiService;
            _domainUrl = domainUrl;
            _token = token;
            _filterString = filterString;
            _isSample = isSample;
            // The tracker reports through this worker, and BackgroundWorker allows ReportProgress
            // only while WorkerReportsProgress is set.
            _worker.WorkerReportsProgress = true;
            _worker.WorkerSupportsCancellation = true;
        }

        protected override void workerDoWork(DoWorkEventArgs e)
        {
            base.workerDoWork(e);
            var tracker = new RetrieveAssetTracker(_worker);

            try
            {
                // Only CancelException is caught here; any other exception leaves this method.
                GetAssets(tracker);
            }
            catch (CancelException)
            {
                e.Cancel = true;
                return;
            }
        }

        public void GetAssets(RetrieveAssetTracker tracker)
        {
            List<AssetResponseContract> assetResponses = new List<AssetResponseContract>();
            tracker?.UpdateState(RetrieveAssetTracker.State.Counting);
            tracker?.FinalizeCancellation();
            var batchSize = _isSample ? SampleBatchSize : FullBatchSize;
            // With no filter, the totals come from a count search. With a filter, they come from
            // export page 0, so that page is fetched a second time inside the loop. Both requests
            // use batchSize.
            AEBaseResponseContract searchAssetResponseContract = string.IsNullOrEmpty(_filterString) ? (AEBaseResponseContract)_aeapiService.SearchAssetCount(_domainUrl, _token, batchSize).GetAwaiter().GetResult() : _aeapiService.RetrieveAssets(_domainUrl, _token, _filterString, 0, batchSize).GetAwaiter().GetResult();

            if (!searchAssetResponseContract.IsValid())
            {
                Error = new ContractException(searchAssetResponseContract?.ErrorMessage);
                return;
            }
            AssetCount = searchAssetResponseContract.TotalItems;
            // A sample reads at most 50 rows from page 0 alone. A full run reads pages 0 through
            // TotalPages - 1, so pages are counted from zero here.
            var readRows = _isSample ? Math.Min(SampleBatchSize, searchAssetResponseContract.TotalItems) : searchAssetResponseContract.TotalItems;
            var maximumPage = _isSample ? 0 : searchAssetResponseContract.TotalPages - 1;
            tracker?.UpdateState(RetrieveAssetTracker.State.Retrieving);
            tracker?.FinalizeCancellation();

            // With no matching assets the loop is skipped and an empty list becomes the result.
            if (readRows > 0)
            {
                for (int i = 0; i <= maximumPage; i++)
                {
                    // Reports the row count reached after this page, capped at readRows: with 2500
                    // items and batch size 1000, the passes are 1000, 2000 and 2500 of 2500.
                    tracker?.UpdatePasses(((i + 1) * batchSize) < readRows ? ((i + 1) * batchSize) : readRows, readRows);
                    tracker?.FinalizeCancellation();

                    var assets = _aeapiService.RetrieveAssets(_domainUrl, _token, _filterString, i, batchSize).GetAwaiter().GetResult();
                    if (assets.IsValid())
                    {
                        if (assets.Items != null) 
                        { 
                            assetResponses.AddRange(assets.Items);
                        }
                    }
                    else
                    {
                        // Assets gathered before this point are dropped, because _result is not
                        // assigned on this path.
                        Error = new ContractException(assets?.ErrorMessage);
                        return;
                    }
                }
            }
            
            tracker?.UpdateState(RetrieveAssetTracker.State.Finished);
            tracker?.FinalizeCancellation();
            _result = assetResponses;
        }
    }
}
