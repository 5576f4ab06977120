using System.Collections.Generic;

namespace Lorleno.Client.MyPredictor.Views.ModelSection.Components.LogicTree
{
    /// <summary>
    /// A single logic record
    /// </summary>
    public interface IServiceLogic
    {
        /// <summary>
        /// The data field, which can be Condition, Year Built, Residual Life Estimate, etc.
        /// </summary>
        string Field
        {
            // Field can be reassigned, which changes which data field this logic record filters
            // on.
            get; set;
        }

        /// <summary>
        /// If include ns
        /// </summary>
        bool IncludeNA
        {
            // IncludeNA is read-only here.
            get;
        }


        /// <summary>
        /// The min value of the values
        /// </summary>
        int ValueMin
        {
            // ValueMin and ValueMax are read-only ints, so the bounds are not changed through this
            // interface.
            get;
        }

        /// <summary>
        /// The max value of the values
        /// </summary>
        int ValueMax
        {
            get;
        }

        /// <summary>
        /// The values
        /// </summary>
        IEnumerable<int> Values
        {
            // Unlike ValueMin and ValueMax, Values is settable.
            get; set;
        }

        /// <summary>
        /// Get the display string of a value
        /// </summary>
        /// <param name="value">The value to query</param>
        /// <returns></returns>
        string GetString(int value);

        /// <summary>
        /// The Number of data row to match the query
        /// </summary>
        int ValueNumber
        {
            // ValueNumber and ValueSum are ints, so a count or sum outside the int range cannot be
            // reported.
            get;
        }

        /// <summary>
        /// The Sum of data row to match the query
        /// </summary>
        int ValueSum
        {
            get;
        }
    }
}
