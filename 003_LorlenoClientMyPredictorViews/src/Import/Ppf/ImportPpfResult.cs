/*
 * Holds the chosen template's Oid and the PPF file path, each validated under its own ruleset.
 */
using System;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.Import.Ppf
{
    public class ImportPpfResult : BaseBusinessObject
    {
        public struct Properties
        {
            public const string FilePath = "FilePath";
            public const string SelectedTemplate = "SelectedTemplate";

        }

        /// <summary>
        /// An unset SelectedTemplate holds Guid.Empty, the default value of a Guid.
        /// </summary>
        [NotNullValidator(MessageTemplate = "Can not be null", Ruleset = "SelectedTemplate")]
        public Guid SelectedTemplate { get; set; }

        /// <summary>
        /// As for the MPP path, the length must be at least 1, with no upper limit.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Invalid file path.", Ruleset = "FilePath")]
        public string FilePath { get; set; }

    }
}
