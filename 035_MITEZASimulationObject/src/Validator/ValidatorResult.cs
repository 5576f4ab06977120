/*
 * Collects validation messages in two lists, errors and warnings, each item recording a class
 * name, a field and a message. Only errors decide validity; warnings are kept for reporting.
 */
using System.Collections.Generic;
using System.Linq;

namespace MITEZA.Simulation.Object.Validator
{
    public class ValidatorResult
    {
        private readonly List<ErrorItem> _errors;

        private readonly List<ErrorItem> _warning;

        /// <summary>
        /// Exposes the list itself typed as IEnumerable, so readers see items added after they took
        /// the reference.
        /// </summary>
        public IEnumerable<ErrorItem> Errors => _errors;

        public IEnumerable<ErrorItem> Warning => _warning;

        public ValidatorResult()
        {
            _errors = new List<ErrorItem>();
            _warning = new List<ErrorItem>();
        }

        /// <summary>
        /// True when no errors were added, however many warnings exist.
        /// </summary>
        public bool IsValid()
        {
            return !_errors.Any();
        }

        /// <summary>
        /// Arguments come in the order className, msg, field, which differs from the field order
        /// inside ErrorItem.
        /// </summary>
        public void Add(string className, string msg, string field)
        {
            _errors.Add(new ErrorItem(className, msg, field));
        }

        public void AddWarning(string className, string msg, string field)
        {
            _warning.Add(new ErrorItem(className, msg, field));
        }

        /// <summary>
        /// Used for both errors and warnings; its fields are public and can be changed after
        /// creation.
        /// </summary>
        public class ErrorItem
        {
            public string ClassName;
            public string Field;
            public string Message;

            public ErrorItem(string className, string msg, string field)
            {
                ClassName = className;
                Field = field;
                Message = msg;
            }
        }
    }
}
