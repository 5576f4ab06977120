/*
 * Collects the distinct values found in a mapping's data column and formats them as a range string
 * for display, capping how many values are read.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Common.Scaling;
using System.Collections.Generic;
using System.Linq;

namespace Lorleno.Client.MyPredictor.Component
{
    public static class ScaleValueRangeHelper
    {
        private const int MAX_SCALE_NUMBER = 50;

        /// <summary>
        /// Returns distinct trimmed cell values from the first table only, in first-seen row order.
        /// The result is an empty list if the column name, data source, tables or column is
        /// missing, and there is no cap when maxScaleNumber is zero or negative.
        /// </summary>
        public static IEnumerable<string> GetScaleValueList(IMapping mapping, IData data, int maxScaleNumber)
        {
            var columnName = mapping.DataColumnName;
            if (columnName == null || data.DataSource == null || data.DataSource.Tables.Count <= 0 || !data.DataSource.Tables[0].Columns.Contains(columnName))
                return new List<string>();
            var dataTable = data.DataSource.Tables[0];
            var scaleValueList = new List<string>();

            foreach (var obj in dataTable.Rows)
            {
                var scaleValue = ((System.Data.DataRow)obj)[columnName].ToString().Trim();
                if(!scaleValueList.Contains(scaleValue))
                    scaleValueList.Add(scaleValue);
                if(maxScaleNumber > 0 && scaleValueList.Count >= maxScaleNumber)
                    break;
            }

            return scaleValueList;

        }
        public static string GetScaleString(IMapping mapping, IData data)
        {
            // Asks for one more than the cap, so a 51st distinct value signals truncation; the
            // values kept are the first 51 seen, not the 51 smallest.
            var scaleValueList = new List<string>(GetScaleValueList(mapping, data, MAX_SCALE_NUMBER + 1));

            // Sorting is by string, so "10" comes before "2". When truncated, the last sorted item
            // is dropped and " ..." marks the cut.
            scaleValueList.Sort();
            var truncated = scaleValueList.Count > MAX_SCALE_NUMBER;
            if (truncated)
            {
                scaleValueList.RemoveAt(scaleValueList.Count-1);
            }
            var result = ScalingHelper.GetScalingRange(scaleValueList);
            if (truncated)
            {
                result += " ...";
            }
            return result;
        }
    }
}
