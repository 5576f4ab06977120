/*
 * Reads a mapping's raw value from a data row as text. It returns null when the mapping has no
 * data mapping column or the matched cell is DBNull. If the row's table name or columns do not
 * match the mapping, a Degradation Ranking mapping gets null and any other mapping throws.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using System;
using System.Data;

namespace Lorleno.Client.BusinessEntity.Toolkit.Extensions
{
    public static class MappingExtensions
    {
        public static string GetRawData<T>(this T mapping, DataRow rawDataRow) where T:IMapping
        {
            if (string.IsNullOrEmpty(mapping.DataMappingColumnName)) return null;
            if (rawDataRow.Table.TableName == mapping.DataTableName && rawDataRow.Table.Columns.Contains(mapping.DataColumnName))
            {

                return rawDataRow.IsNull(mapping.DataColumnName)
          ? null
          : rawDataRow[mapping.DataColumnName].ToString();
            }


            // this will be handled by datamapping proceeding
            if (mapping.LorlenoColumnName == "Degradation Ranking") return null;

            throw new ArgumentOutOfRangeException(
                mapping.DisplayName + " : " + mapping.DataMappingColumnName, "The mapping is invalid for this data row");

        }
    }
}
