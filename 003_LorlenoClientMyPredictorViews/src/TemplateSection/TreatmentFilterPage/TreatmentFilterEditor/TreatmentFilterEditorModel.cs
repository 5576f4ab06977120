/*
 * Holds the editable state of one treatment filter: a trimmed short description that must not be
 * empty, a free long description, and exactly eight scaling records whose label texts come from an
 * identity or a label array. The parameterless constructor creates the eight records, and nothing
 * adds or removes any afterwards.
 */
using System;
using System.Collections.Generic;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TreatmentFilterPage.TreatmentFilterEditor
{
    public class TreatmentFilterEditorModel : BaseBusinessObject
    {
        #region Variables

        private readonly IList<ScalingRecord> _scalings;

        private string _shortDescription;

        #endregion

        #region Public Properties

        [LorlenoObjectCollectionValidator]
        public IEnumerable<ScalingRecord> Scalings
        {
            get { return _scalings; }
        }

        /// <summary>
        /// Requires a length of at least 1 with no upper bound, under the ShortDescription ruleset;
        /// because the setter trims, "   " is stored as "" and fails.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Can not be empty", Ruleset = Properties.SHORT_DESCRIPTION)]
        public string ShortDescription
        {
            set
            {
                // Null and empty values are stored unchanged, since calling Trim on null would
                // throw.
                if (String.IsNullOrEmpty(value))
                {
                    _shortDescription = value;
                    return;
                }

                _shortDescription = value.Trim();
            }
            get { return _shortDescription; }
        }

        public string LongDescription { get; set; }

        #endregion

        #region Public Structs
        public struct Properties
        {
            public const string SHORT_DESCRIPTION = "ShortDescription";
        }
        #endregion

        #region Constructor

        public TreatmentFilterEditorModel()
        {
            _scalings = new List<ScalingRecord>();
            // Slot 0 is named "Label N/A" and slots 1 to 7 are named "Label 1" to "Label 7", all
            // with empty label text.
            for (int i = 0; i < 8; i++)
            {
                string scoreName = "Label " + i;
                if (i == 0)
                {
                    scoreName = "Label N/A";
                }
                _scalings.Add(new ScalingRecord(scoreName, String.Empty));
            }
        }

        public TreatmentFilterEditorModel(ITypeIdentity identity)
            : this()
        {
            ShortDescription = identity.ShortDescription;
            LongDescription = identity.LongDescription;
            foreach (var scaling in _scalings)
            {
                scaling.LabelValue = String.Empty;
            }
            SetLabels(identity.Labels);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Copies labels into slots by position; labels beyond the eighth are dropped, and slots
        /// past the last given label keep their text, so {"a","b"} fills only slots 0 and 1.
        /// </summary>
        public void SetLabels(string[] labels)
        {
            int i = 0;
            foreach (string label in labels)
            {
                if (_scalings.Count > i)
                {
                    _scalings[i].LabelValue = label;
                }
                i++;
            }
        }
        #endregion
    }
}
