/*
 * A node type with the names of the event, property and stat types and statuses it depends on.
 */
using System.Collections.Generic;
using System.Linq;
using Lorleno.Common.Models;

namespace Lorleno.Common.Management
{
    public class NodeTypeWithDependencies : NodeType
    {
        /// <summary>
        /// Starts every list empty so that GetDependencies works on a new instance.
        /// </summary>
        public NodeTypeWithDependencies()
        {
            EventTypes = new string[] { };
            PropertyTypes = new string[] { };
            StatTypes = new string[] { };
            Statuses = new string[] { };
        }

        public string[] EventTypes { get; set; }

        public string[] PropertyTypes { get; set; }

        public string[] StatTypes { get; set; }

        public string[] Statuses { get; set; }

        /// <summary>
        /// Concatenates the four arrays in order, keeping duplicates: EventTypes ["a"] and Statuses
        /// ["b"] yield "a", "b". The arrays are read only when the result is enumerated, and a list
        /// set to null makes Concat throw ArgumentNullException.
        /// </summary>
        public IEnumerable<string> GetDependencies()
        {
            return
               Enumerable.Empty<string>()
                         .Concat(EventTypes)
                         .Concat(PropertyTypes)
                         .Concat(StatTypes)
                         .Concat(Statuses);
        }
    }
}
