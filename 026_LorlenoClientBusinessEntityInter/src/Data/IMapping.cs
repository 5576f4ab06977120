using System.Collections.Generic;
using System.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Data
{
    /// <summary>
    /// Links an LORLENO column to a source table and column, with optional value scalings.
    /// </summary>
    public interface IMapping : ILorlenoPersistentObject, ISupportValidation
    {
        /// <summary>
        /// LorlenoColumnName is fixed. The source table and column names are settable.
        /// </summary>
        string LorlenoColumnName { get; }

        string DataMappingTableName { get; set; }

        string DataMappingColumnName { get; set; }

        string DataTableName { get; }

        string DataColumnName { get; }

        string DisplayName { get; set; }

        Lorleno.Client.BusinessEntity.Interfaces.Enums.MappingType Type { get; }

        IEnumerable<IScaling> Scalings { get; }

        /// <summary>
        /// A settable count that sits alongside the Scalings sequence.
        /// </summary>
        int NumberOfScalings { get; set; }

        string GetLorlenoData(DataRow rawDataRow);

        /// <summary>
        /// Try methods return an IResponse for the outcome and give the value through out.
        /// </summary>
        IResponse TryGetLorlenoDoubleData(DataRow rawDataRow, out double value);

        IResponse TryGetLorlenoDateData(DataRow rawDataRow, out System.DateTime value);

        /// <summary>
        /// Checks a raw row against this mapping's scalings.
        /// </summary>
        bool IsInScalingRange(DataRow rawDataRow);
    }
}
