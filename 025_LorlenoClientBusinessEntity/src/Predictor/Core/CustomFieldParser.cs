/*
 * Converts custom fields between ICustomField objects and a flat string, with rows split by ';'
 * and columns by '|' in key, label, value order. ParseCustomField builds the list behind ToObject,
 * and ToRaw writes the same layout back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.BusinessEntity.Predictor.Core
{
    public class CustomFieldParser
    {
        public static IEnumerable<ICustomField> ToObject(string text)
        {
            return ParseCustomField(text);
        }

        private static List<ICustomField> ParseCustomField(string text)
        {
            var returnValue = new List<ICustomField>();
            if(string.IsNullOrEmpty(text))
                return returnValue;
            var rows = text.Split(CustomFieldConstants.RowSeparator);
            foreach (var row in rows)
            {
                if(string.IsNullOrEmpty(row)) continue;
                var parameters = row.Split(CustomFieldConstants.ColumnSeparator);
                if (!parameters.Any()) continue;
                // Rows with an empty key are dropped. A row with fewer than three columns still
                // yields a field carrying only its key, and any columns past the third are
                // ignored. For "a|A|1;b" the result is field a with label A and value 1, plus
                // field b with its key only.
                if(string.IsNullOrEmpty(parameters[0])) continue;

                var field = new CustomField(parameters[0]);
                if (parameters.Length >= 3)
                {
                    field.Label = parameters[1];
                    field.Value = parameters[2];
                }

                returnValue.Add(field);
            }
            return returnValue;
        }

        public static string ToRaw(IEnumerable<ICustomField> customFields)
        {
            StringBuilder returnValue = new StringBuilder();

            // customFields must not be null. No separator is escaped, so a key, label or value
            // holding ';' or '|' will not parse back into the same fields.
            foreach (var row in customFields)
            {
                if (string.IsNullOrEmpty(row.Key)) continue;

                returnValue.Append(row.Key);
                returnValue.Append(CustomFieldConstants.ColumnSeparator);
                returnValue.Append(row.Label);
                returnValue.Append(CustomFieldConstants.ColumnSeparator);
                returnValue.Append(row.Value);
                returnValue.Append(CustomFieldConstants.RowSeparator);
            }

            // Removes the ';' left after the last row; if no row was kept, the result is an empty
            // string.
            return returnValue.ToString().TrimEnd(CustomFieldConstants.RowSeparator);
        }
    }

    public class CustomFieldConstants
    {
        public const char RowSeparator = ';';
        public const char ColumnSeparator = '|';

        public const string Esri_StoryMapUrl = "EsriStoryMapUrl";
        public const string Esri_StoryMapUrl_Label = "Visualize Scenario in Esri";
    }
}
