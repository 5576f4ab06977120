/*
 * Holds a condition node's field name and integer values, plus a fixed table of eight display
 * strings that GetString looks up by value.
 */
using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.LogicTree.DataObjects
{
    /// <summary>
    /// 条件节点逻辑类型
    /// </summary>
    public class TypeLogic : IServiceLogic
    {
        public TypeLogic(string field, IEnumerable<int> values)
        {
            Field = field;
            Values = values;

            // Index 0 maps to "N" and indexes 1 to 7 map to "0" through "6".
            strings = new string[] { "N", "0", "1", "2", "3", "4", "5", "6" };

            ValueNumber = strings.Length;
            ValueSum = 0;
            // Adds the indexes 0 to 7, so ValueSum ends at 28 and ValueNumber is 8.
            for (int i = 0; i < ValueNumber; i++)
            {
                ValueSum += i;
            }
        }

        public string Field { get; set; }

        public IEnumerable<int> Values { get; set; }

        private string[] strings;
        public string GetString(int value)
        {
            // A value outside 0 to 7 throws IndexOutOfRangeException.
            return strings[value];
        }

        public int ValueSum { get; private set; }
        public int ValueNumber { get; private set; }

        public bool IncludeNA { get; private set; }

        public int ValueMin { get; private set; }
        public int ValueMax { get; private set; }

    }
}
