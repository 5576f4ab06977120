/*
 * Abstract base for input validators: it keeps the summary contract that subclasses check input
 * against, and builds a lookup of that contract's property names.
 */
using System.Collections.Generic;
using System.Linq;
using MITEZA.AWS.Common.Contract;

namespace MITEZA.Simulation.Object.Validator
{
    public abstract class BaseValidator : IInputValidator
    {
        protected SummaryContract Summary;
        protected Dictionary<string, string> TaskInfoFields;

        public abstract ValidatorResult Validate();

        protected BaseValidator(SummaryContract summary)
        {
            Summary = summary;
            // Each public property name of SummaryContract maps to itself, so the key and the
            // value are always equal.
            TaskInfoFields = typeof(SummaryContract).GetProperties().ToDictionary(t => t.Name, t => t.Name);
        }
    }
}
