/*
 * Checks an asset data snapshot against the summary contract and collects errors and warnings in
 * one ValidatorResult, which Validate returns. An empty or missing asset list ends the checks at
 * once. Otherwise it fixes an unset scaling method and compares the asset count with the summary.
 * It then reports duplicate IDs and runs checks on each asset. Messages name fields by the
 * looked-up names, not by C# property names.
 */
using System.Linq;
using MITEZA.AWS.Common.Contract;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Implementation;

namespace MITEZA.Simulation.Object.Validator
{
    public class DatasnapshotValidator : BaseValidator
    {
        /// <summary>
        /// This result is created once per instance, so each call to Validate or
        /// ValidateDatasnapshot adds to the same result instead of starting fresh.
        /// </summary>
        private readonly ValidatorResult _result;
        private readonly AssetDataContract _dataContract;

        public DatasnapshotValidator(AssetDataContract dataContract, SummaryContract summary) : base(summary)
        {
            _result = new ValidatorResult();
            _dataContract = dataContract;
        }

        public void ValidateDatasnapshot()
        {
            const string assetDataName = nameof(AssetDataContract);
            const string assetContractName = nameof(AssetContract);

            // These lookups are keyed by C# property name. Each looked-up value is what a message
            // reports as the field.
            var datasnapshotFields = typeof(AssetDataContract).GetJsonPropertyNames();
            var assetFields = typeof(AssetContract).GetJsonPropertyNames();

            // With no assets, the later checks have nothing to inspect, so this error is the only
            // message added.
            if (_dataContract.Assets == null || !_dataContract.Assets.Any())
            {
                _result.Add(assetDataName, ValidatorMessages.Error_NoAsset, datasnapshotFields[nameof(_dataContract.Assets)]);
                return;
            }

            // Zero counts as unset. The input contract itself is changed to 1, so any later use of
            // this snapshot sees 1, and only a warning is recorded.
            if (_dataContract.ScalingMethod == 0)
            {
                _dataContract.ScalingMethod = 1;
                _result.AddWarning(assetDataName, ValidatorMessages.Warning_ScalingMethodCustom,
                    datasnapshotFields[nameof(_dataContract.ScalingMethod)]);
            }

            // A mismatch adds an error but does not stop validation. For example, a summary with 3
            // assets and a snapshot with 2 gives one error, and the remaining checks still run.
            if (_dataContract.Assets.Count() != Summary.AssetCount)
            {
                _result.Add(assetDataName, ValidatorMessages.Error_TaskInfo_WrongAssetCount,
                    datasnapshotFields[nameof(_dataContract.Assets)]);
            }

            // IDs A, A, B, A give one error for A, however often it repeats. Repeated null or
            // empty IDs are grouped here too, so they are reported in addition to the empty-ID
            // error per asset below.
            var duplicateIds = _dataContract.Assets.GroupBy(a => a.UniqueAssetID).Where(group => group.Count() > 1)
                .Select(group => group.Key).ToList();

            if (duplicateIds.Any())
            {
                foreach (var id in duplicateIds)
                {
                    _result.Add(assetDataName, string.Format(ValidatorMessages.Error_DuplicateAssetId, id),
                        assetFields[nameof(AssetContract.UniqueAssetID)]);
                }
            }

            // The checks on each asset are independent, so one asset can add up to three errors.
            foreach (var asset in _dataContract.Assets)
            {
                if (string.IsNullOrEmpty(asset.UniqueAssetID))
                {
                    _result.Add(assetContractName, ValidatorMessages.Error_NullOrEmptyUniqueAssetId, assetFields[nameof(AssetContract.UniqueAssetID)]);
                }

                // Zero passes; only negative values fail.
                if (asset.NetworkMeasure < 0)
                {
                    _result.Add(assetContractName, ValidatorMessages.Error_InvalidNetworkMeasure, assetFields[nameof(AssetContract.NetworkMeasure)]);
                }

                if (asset.ServiceData == null || !asset.ServiceData.Any())
                {
                    _result.Add(assetContractName, ValidatorMessages.Error_NoServiceCreteria,
                        assetFields[nameof(AssetContract.ServiceData)]);
                }
            }
        }

        public override ValidatorResult Validate()
        {
            ValidateDatasnapshot();
            return _result;
        }
    }
}
