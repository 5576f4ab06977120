/*
 * Describes the data behind the data mapping page: a settable source column name for each asset
 * field, per-service mappings, the table name and its column names, and extra mappings that can be
 * created and removed.
 */
using System.Collections.Generic;

using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.MyPredictor.Views.DataSection.DataMappingPage.DataObjects;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataMappingPage
{
    public interface IDataMappingPageDS
    {
        string UniqueAssetIDColumn { get; set; }
        string NetworkMeasureColumn { get; set; }
        string AssetValueColumn { get; set; }
        string DegradationRankingColumn { get; set; }
        string AssetNameColumn { get; set; }
        string AssetNumberColumn { get; set; }
        string UnitCostVariationColumn { get; set; }
        string LifeCycleVariationColumn { get; set; }
        string AverageOprationalCostColumn { get; set; }
        string AverageIncomeColumn { get; set; }

        string CoFColumn { get; set; }

        IEnumerable<IServiceMappingRecord> Services { get; }
        string TableName { get; }
        IEnumerable<string> ColumnNames { get; }

        IEnumerable<IMappingRecord> ExtraMappings { get; }

        IEnumerable<IMappingRecord> CurrentUsages { get; }

        IMappingRecord CreateExtraMapping();

        void RemoveExtraMapping(IMappingRecord record);

        /// <summary>
        /// The feedback list is passed by ref, so an implementation may add InvalidMappedRecord
        /// entries or replace the list itself, and the returned bool carries the validation result.
        /// </summary>
        bool ExtraValidation(ref List<InvalidMappedRecord> feedbacks);

        void AcceptChanges();
    }

    /// <summary>
    /// One mapping entry, the type used both by each service's mappings and by the extra mappings;
    /// Mapping holds the settable value and Root the underlying IMapping.
    /// </summary>
    public interface IMappingRecord
    {
        string DisplayGroupName { get; }
        string DisplayName { get; }
        string Mapping { get; set; }
        IMapping Root { get; }

        Component.ToolTip.IdentityToolTipInfo ToolTipInfo { get; }
        void ApplyChanges(Component.UIControls.LineRecordEditor.ILineRecordEditorModel source);
    }
}
