/*
 * Holds a numeric range criterion for one field: minimum, maximum and whether NA is included, all
 * fixed by the constructor. Members required by IServiceLogic but unused here return empty or
 * default values.
 */
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.LogicTree.DataObjects
{
    public class ServiceLogic : IServiceLogic
    {
        public ServiceLogic(string field, int min, int max, bool hasNA)
        {
            Field = field;
            ValueMin = min;
            ValueMax = max;
            IncludeNA = hasNA;
        }

        public string Field { get; set; }
        public bool IncludeNA { get; private set; }
        public int ValueMin { get; private set; }
        public int ValueMax { get; private set; }
        public IEnumerable<int> Values { get; set; }

        // methods that are not needed for service logic
        public string GetString(int value)
        {
            // An empty string is always returned, since service ranges are not turned into coded
            // values.
            return string.Empty;
        }
        /// <summary>
        /// ValueSum and ValueNumber are never set, so they stay 0.
        /// </summary>
        public int ValueSum { get; private set; }

        public int ValueNumber { get; private set; }
    }
}
