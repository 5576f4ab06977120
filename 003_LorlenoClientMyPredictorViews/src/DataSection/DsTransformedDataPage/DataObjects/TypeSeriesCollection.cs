/*
 * Counts, for one type column, how many rows and how much network measure fall under each of eight
 * label slots, and turns both into shares of the total. Slot labels come from the identity, with
 * the raw codes N/A and 0 to 6 in place of empty labels. Those codes match the cells that
 * DsTransformedDataPageModel.fillTypeLabels leaves unlabelled. Everything is computed once in the
 * constructor and exposed through Series.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DsTransformedDataPage.DataObjects
{
    public class TypeSeriesCollection : IIdentitySeriesCollection
    {
        /// <summary>
        /// Running totals for one label; being a class, updates made through the dictionary lookup
        /// change the stored entry.
        /// </summary>
        private class ValuePair
        {
            public int Count { get; set; }
            public double NetworkMeasure { get; set; }
        }

        public TypeSeriesCollection(string lorlenoColumnName, string displayName, IEnumerable<string> labelArray, DataSet ds)
        {
            MappingName = lorlenoColumnName;
            DisplayName = displayName;

            List<string> typeLabelStrings = new List<string>(labelArray);
            for (int i = typeLabelStrings.Count; i < 8; i++)
            {
                typeLabelStrings.Add(string.Empty);
            }

            //Try read each enum from typeLabelStrings
            int strCounter = 0;
            string tryString = null;
            List<string> labels = new List<string>();

            // For example, labels Good, empty, Poor give slots Good, 0, Poor, 2, 3, 4, 5, 6.
            tryString = typeLabelStrings[strCounter++];
            labels.Add(string.IsNullOrEmpty(tryString) ? "N/A" : tryString);
            tryString = typeLabelStrings[strCounter++];
            labels.Add(string.IsNullOrEmpty(tryString) ? "0" : tryString);
            tryString = typeLabelStrings[strCounter++];
            labels.Add(string.IsNullOrEmpty(tryString) ? "1" : tryString);
            tryString = typeLabelStrings[strCounter++];
            labels.Add(string.IsNullOrEmpty(tryString) ? "2" : tryString);
            tryString = typeLabelStrings[strCounter++];
            labels.Add(string.IsNullOrEmpty(tryString) ? "3" : tryString);
            tryString = typeLabelStrings[strCounter++];
            labels.Add(string.IsNullOrEmpty(tryString) ? "4" : tryString);
            tryString = typeLabelStrings[strCounter++];
            labels.Add(string.IsNullOrEmpty(tryString) ? "5" : tryString);
            tryString = typeLabelStrings[strCounter++];
            labels.Add(string.IsNullOrEmpty(tryString) ? "6" : tryString);

            //Enumarate each enum name, prepare for count
            Dictionary<string, ValuePair> statDictionary = new Dictionary<string, ValuePair>();
            // A label repeated in two slots gets one shared ValuePair, so both of its series
            // report the same totals.
            for (int typeIndex = 0; typeIndex < labels.Count; typeIndex++)
            {
                if (!statDictionary.ContainsKey(labels[typeIndex]))
                {
                    statDictionary.Add(labels[typeIndex], new ValuePair() { Count = 0, NetworkMeasure = 0 });
                }
            }

            if (ds != null && ds.Tables.Count > 0)
            {
                DataTable table = ds.Tables[0];
                // Without a Network Measure column no row is counted and every series stays at
                // zero; with it, each cell must parse as a double or the constructor throws.
                DataColumn nmField = table.Columns.Cast<DataColumn>().FirstOrDefault(col => col.ColumnName == "Network Measure");

                if (nmField != null)
                {
                    foreach (DataRow row in table.Rows)
                    {
                        string enumName = row[MappingName].ToString(); //Get revised type string
                        double nm = double.Parse(row[nmField].ToString());

                        //Get Available type, do statistical operation;
                        if (statDictionary.ContainsKey(enumName))
                        {
                            // Rows whose text matches no slot label are left out of all totals.
                            ValuePair pair = statDictionary[enumName];
                            pair.Count++;
                            pair.NetworkMeasure += nm;
                        }
                    }
                }
            }

            List<IIdentitySeries> series = new List<IIdentitySeries>();
            //Accumulate data, because enum name may duplicated;
            for (int i = 0; i < labels.Count; i++)
            {
                string nameEnum = labels[i];
                ValuePair pair = statDictionary[nameEnum];
                IdentitySeries temp = new IdentitySeries(nameEnum ?? "")
                {
                    Count = pair.Count,
                    NmValue = pair.NetworkMeasure
                };
                series.Add(temp);
            }

            // Shares are taken over the eight series entries; counts of 3 and 1 give CountPer
            // values of 0.75 and 0.25. With no counted rows both sums are 0, and every share comes
            // out NaN.
            double srcCount = series.Sum(o => o.Count);
            double nmSrc = series.Sum(o => o.NmValue);
            //\Accumulate data

            foreach (IdentitySeries item in series)
            {
                item.CountPer = item.Count / srcCount;
                item.NmValuePer = item.NmValue / nmSrc;
            }
            Series = series;
        }

        public string MappingName { get; private set; }
        public string DisplayName { get; private set; }
        public IEnumerable<IIdentitySeries> Series { get; private set; }
    }
}
