using System;
using System.Collections.Generic;
using System.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Interfaces.DataImportSettings;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Simulation;
using Lorleno.Common;

namespace Lorleno.Client.BusinessEntity.Interfaces.Core
{
    /// <summary>
    /// Shared contract for an imported asset data set within a template. Mappings come in three
    /// groups: required, optional and extra. Only the extra group has add and remove members on
    /// this interface.
    /// </summary>
    public interface IData : ITemplateComponent
    {
        IEnumerable<IMapping> RequiredMappings { get; }
        IEnumerable<IMapping> OptionalMappings { get; }
        IEnumerable<IMapping> ExtraMappings { get; }

        /// <summary>
        /// LorlenoData is read-only here. ClearLorlenoData is the only member shown that empties it.
        /// </summary>
        DataSet LorlenoData { get; }

        /// <summary>
        /// SamplingLorlenoData is settable, unlike LorlenoData. SetSamplingData fills it from a list of
        /// row indexes.
        /// </summary>
        DataSet SamplingLorlenoData { get; set; }

        void ClearLorlenoData();

        void SetSamplingData(IEnumerable<int> rowIndexList);

        /// <summary>
        /// Takes the mode explicitly. ISimulation.GetLorlenoData takes no argument and carries its own
        /// SimulationMode.
        /// </summary>
        DataSet GetLorlenoData(SimulationMode simulationMode);
        DataSet DataSource { get; set; }
        int DataSourceVersionId { get; set; }

        IDataImportSettings DataImportSettings { get; set; }

        /// <summary>
        /// Returns the last modified time of the table in the application database.
        /// </summary>
        DateTime ImportDate { get; set; }

        /// <summary>
        /// The culture the data was imported in.
        /// </summary>
        string ImportCulture { get; set; }

        /// <summary>
        /// Get the name of the table for the asset data in the application database.
        /// </summary>
        string TableName { get; }

        bool HasCoF { get; }
        /// <summary>
        /// Returns messages rather than a flag. An empty sequence is the natural reading of no
        /// problems.
        /// </summary>
        IEnumerable<string> ValidateDataSource();

        IList<string> ExternalColumnNames { get; }

        IMapping GetMapping(string lorlenoMappedName);

        /// <summary>
        /// Returns the new mapping so the caller can configure it. It belongs to the extra group.
        /// </summary>
        IMapping AddExtraMapping();

        void RemoveExtraMapping(IMapping mapping);

        bool ContainsAsset(IAsset asset);

        /// <summary>
        /// Overload by id string, alongside the IAsset overload above.
        /// </summary>
        bool ContainsAsset(string assetID);

        IAsset GetAsset(string assetId);

        /// <summary>
        /// Gets the subset of the mappings which are for service settings.
        /// </summary>
        IEnumerable<IServiceData> ServiceSettings { get; }

        /// <summary>
        /// Gets the subset of the mappings which are for type settings.
        /// </summary>
        IEnumerable<ITypeData> TypeSettings { get; }

        /// <summary>
        /// Gets the subset of the mappings which are for parameter settings.
        /// </summary>
        IEnumerable<IParameterData> ParameterSettings { get; }

        /// <summary>
        /// maxNumber caps how many entries come back.
        /// </summary>
        IList<NotScaledAsset> GetNotScalingedList(int maxNumber);

        void ClearDataSourceCache();

        void ClearRawData();
        /// <summary>
        /// DataSourceLength is read-only, while RecordCount is settable. The two are separate
        /// values.
        /// </summary>
        int DataSourceLength { get; }
        int RecordCount { get; set; }

        /// <summary>
        /// Service scaling method defines how are service mappings performed. Enum defined in Lorleno.Common.
        /// </summary>
        ScalingMethod ServiceScalingMethod { get; set; }
    }
}
