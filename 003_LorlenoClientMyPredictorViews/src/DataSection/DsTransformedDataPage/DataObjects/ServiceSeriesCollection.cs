/*
 * Builds a distribution of the rows in the first table by the value of one identity column. The
 * bands come from the scaling method: service states 0 to 6, condition values 0 to 100, or each
 * whole number between the column's minimum and maximum, with an empty band first. Each row adds
 * one to its band's count and adds its "Network Measure" to the band's sum. Each band is then
 * converted into shares of the overall totals and named, and the bands are sorted with N/A first
 * and EoL last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorleno.Common;
using System.Data;
using System.Collections;


namespace Lorleno.Client.MyPredictor.Views.DataSection.DsTransformedDataPage.DataObjects
{
    public class ServiceSeriesCollection : IIdentitySeriesCollection
    {
        /// <summary>
        /// Running totals for one band: how many rows fell into it and the sum of their network
        /// measure.
        /// </summary>
        private class ValuePair
        {
            public Int32 Count { get; set; }

            public Double NetworkMeasure { get; set; }
        }

        /// <summary>
        /// Only ds.Tables[0] is read. labels holds optional captions for the eight service-state
        /// bands, matched by index.
        /// </summary>
        public ServiceSeriesCollection(string lorlenoColumnName, string displayName, ScalingMethod scalingMethod, System.Data.DataSet ds, string[] labels = null)
        {
            this.MappingName = lorlenoColumnName;
            this.DisplayName = displayName;


            DataTable dt = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;

            // These -1 defaults are replaced only for DeteriorationMeasure, which is the only
            // method whose bands depend on the column's range.
            double minOfIdentity = -1;
            double maxOfIdentity = -1;

            if (scalingMethod == ScalingMethod.DeteriorationMeasure)
                GetMinMaxValuesOfNumericColumn(dt, MappingName, out minOfIdentity, out maxOfIdentity);

            List<string> nameList = GetNameList(scalingMethod, minOfIdentity, maxOfIdentity);

            // Every band starts at zero, so bands that no row falls into still appear with Count
            // 0.
            Dictionary<string, ValuePair> resultDict = new Dictionary<string, ValuePair>();

            foreach (string name in nameList)
            {
                resultDict.Add(name, new ValuePair { Count = 0, NetworkMeasure = 0});
            }


            // Without a "Network Measure" column no rows are counted, and every series keeps zero
            // count and value.
            DataColumn networkMeasureColumn = dt != null ? dt.Columns.Cast<DataColumn>().FirstOrDefault(col => col.ColumnName == "Network Measure") : null;

            if (networkMeasureColumn != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // This string is the key into resultDict. A DBNull cell becomes the empty
                    // string, which is the band later named "N/A".
                    string identityValue = row[MappingName].ToString();

                    if (isConditionValue(scalingMethod))
                    {
                        double d;

                        // Fractions up to 1 are read as percentages: 0.456 becomes Truncate(45.6),
                        // which is "45". A value such as 73 is above 1 and stays as it is.
                        if (Double.TryParse(identityValue, out d) && d <= 1)
                        {
                            identityValue = Math.Truncate(d * 100).ToString();
                        }
                    }

                    if (scalingMethod == ScalingMethod.DeteriorationMeasure)
                    {
                        double d;
                        if (Double.TryParse(identityValue, out d))
                        {
                            // The cast truncates toward zero, so "12.9" falls into band "12",
                            // which matches the int cast in GetMinMaxValuesOfNumericColumn.
                            int i = (int)d;
                            identityValue = i.ToString();
                        }
                    }

                    double nmValue = Double.Parse(row[networkMeasureColumn].ToString());

                    ValuePair valuePair = resultDict[identityValue];
                    valuePair.Count++;
                    valuePair.NetworkMeasure += nmValue;
                }
            }
            
            List<IIdentitySeries> tempSeriesList = new List<IIdentitySeries>();

            for (int i = 0; i < nameList.Count; i++)
            {
                string rating = nameList[i];
                ValuePair valuePair = resultDict[rating];

                // The empty band is named "N/A".
                string seriesName = rating == string.Empty ? "N/A" : rating;

                if (isServiceState(scalingMethod))
                {
                    // For service states, band 6 is named "State EoL" and the others "State n",
                    // for example "State 3".
                    if (seriesName == "6")
                    {
                        seriesName = "State EoL";
                    }
                    else
                    {
                        seriesName = "State " + seriesName;
                    }
                    // Labels are used only when exactly eight are given, one per state band in
                    // nameList order, so labels[3] captions state 2, as in "State 2 (label)".
                    if (labels != null && labels.Length == 8 && labels[i] != string.Empty)
                        seriesName = seriesName + " (" + labels[i] + ")";
                }
                
                var serie = new IdentitySeries(seriesName)
                {
                    Count = valuePair.Count,
                    NmValue = valuePair.NetworkMeasure
                };
                tempSeriesList.Add(serie);
            }

            int totalCount = tempSeriesList.Sum(o => o.Count);
            double totalValue = tempSeriesList.Sum(o => o.NmValue);

            // Each share is the band over the total across all bands, for example a count of 5 out
            // of 20 gives a CountPer of 0.25.
            foreach (var serie in tempSeriesList)
            {
                ((IdentitySeries)serie).CountPer = (double)serie.Count / totalCount;
                ((IdentitySeries)serie).NmValuePer = serie.NmValue / totalValue;                    
            }

            // N/A sorts first, EoL last, and numeric bands by value. Kept as a list: a binding source
            // under Mono resets the enumerator it is given, which a sorted query does not support.
            this.Series = tempSeriesList.OrderBy(v => GetSeriesSortingValue(v.Name, labels)).ToList();

        }

        double GetSeriesSortingValue(string value, string[] labels)
        {  

            // "State 3" becomes "3" and sorts as 3. "State EoL" becomes "EoL" and sorts as
            // Double.MaxValue. "N/A" sorts as Double.MinValue.
            value = value.Replace("State ", "");
            var stateLabels = labels != null ? labels.Select(l => l.Replace("State ", "")).ToList() : null;

             switch (value)
            {
                //// Handle "N/A" Value
                case "N/A":
                    return Double.MinValue;
                //// Handle "EoL" Value
                case "EoL":
                    return Double.MaxValue;
                default:
                    {
                        //// Handle numeric values
                        double d = 0;
                        if (Double.TryParse(value, out d))
                        {
                            return d;
                        }

                        //// Handle alpha values by getting their index from the label name's list (see issue #848).
                        if (stateLabels != null && stateLabels.Any(l => value.Contains(l)))
                        {
                            // A name that is not a number but contains any label sorts by the
                            // position of the whole name in the label list. Any other name throws.
                            return stateLabels.IndexOf(value);
                        }
                    }
                    break;
            }

            throw new Exception("Unexpected Value: State == " + value);
        }

        private List<string> GetNameList(ScalingMethod scalingMethod, Double min, Double max)
        {
            List<string> seriesList = new List<string>();

            // Service states give eight names: "" followed by 0 to 6. This matches the eight
            // labels expected in the constructor.
            if (isServiceState(scalingMethod)) // algorithm & qc
            {
                seriesList.Add(String.Empty);
                seriesList.Add(0.ToString());
                seriesList.Add(1.ToString());
                seriesList.Add(2.ToString());
                seriesList.Add(3.ToString());
                seriesList.Add(4.ToString());
                seriesList.Add(5.ToString());
                seriesList.Add(6.ToString());
            }
            else if (isConditionValue(scalingMethod))
            {
                seriesList.Add(String.Empty);
                // Condition values give 102 names: "" followed by 0 to 100.
                for (int i = 0; i <= 100; i++)
                {
                    seriesList.Add(i.ToString());
                }
            }
            else if (scalingMethod == ScalingMethod.DeteriorationMeasure)
            {
                seriesList.Add(String.Empty);
                // Only the non-negative whole numbers in the range are added, so min -1 and max 3
                // give "", "0", "1", "2", "3".
                for (double i = min; i <= max; i++)
                {
                    if (i >= 0 && i % 1 == 0)
                    {
                        seriesList.Add(i.ToString());
                    }
                }
            }
            return seriesList;
        }

        /// <summary>
        /// Service potentials, percentages and indexes are read as condition values (0 to 100, or
        /// fractions of 1).
        /// </summary>
        private static bool isConditionValue(ScalingMethod scalingMethod)
        {
            return scalingMethod == ScalingMethod.ServicePotential || scalingMethod == ScalingMethod.Percent || scalingMethod == ScalingMethod.Index;
        }

        /// <summary>
        /// Every other method but the native scale (read as a numeric column) scales the data to
        /// service states 0 to 6.
        /// </summary>
        private static bool isServiceState(ScalingMethod scalingMethod)
        {
            return !isConditionValue(scalingMethod) && scalingMethod != ScalingMethod.DeteriorationMeasure;
        }

        /// <summary>
        /// Empty cells count as -1. That can pull min down to -1, but GetNameList skips negative
        /// values. Other values are truncated by the int cast, so 7.8 counts as 7.
        /// </summary>
        private void GetMinMaxValuesOfNumericColumn(DataTable table, string columnName, out double min, out double max)
        {
            min = double.MaxValue;
            max = double.MinValue;

            foreach (DataRow row in table.Rows)
            {
                string seriesValue = row[columnName].ToString();
                double seriesNum = -1;
                if (!string.IsNullOrEmpty(seriesValue))
                    seriesNum = double.Parse(seriesValue);
                min = Math.Min(min, (int)seriesNum);
                max = Math.Max(max, (int)seriesNum);
            }
        }

        #region IIdentitySeriesCollection Members

        /// <summary>
        /// The column each row's identity value is read from.
        /// </summary>
        public string MappingName { get; private set; }

        public string DisplayName { get; private set; }

        /// <summary>
        /// Stored as a materialized list, as the comment in the constructor requires.
        /// </summary>
        public IEnumerable<IIdentitySeries> Series { get; private set; }

        #endregion
    }
}
