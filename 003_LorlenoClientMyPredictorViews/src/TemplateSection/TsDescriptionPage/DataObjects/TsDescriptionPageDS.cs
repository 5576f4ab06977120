/*
 * Wraps a template as an editable data source whose properties read and write straight through to
 * the template, so any edit changes the wrapped template at once. Validation goes through
 * Enterprise Library self-validation: under the "Name" ruleset, CheckName asks the template to
 * validate its short description and copies any failures into the results.
 */
using System.ComponentModel;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.Toolkit.Validation;




namespace Lorleno.Client.MyPredictor.Views.TemplateSection.TsDescriptionPage.DataObjects
{
    /// <summary>
    /// Makes the validation block look for methods marked with SelfValidation, such as CheckName.
    /// </summary>
    [HasSelfValidation]
    public class TsDescriptionPageDS : BaseBusinessObject, ITsDescriptionPageDS
    {
        #region struct Properties

        public struct Properties
        {
            /// <summary>
            /// Ruleset name used by CheckName; validating with any other ruleset skips that check.
            /// </summary>
            public const string NAME = "Name";
        }

        #endregion

        #region Private members

        private readonly ITemplate _template;

        #endregion

        #region ctor

        public TsDescriptionPageDS(ITemplate template)
        {
            _template = template;
        }
        #endregion

        #region Public Properties

        public string Name
        {
            get { return _template.ShortDescription; }
            set { _template.ShortDescription = value; }
        }

        public string Description
        {
            get { return _template.LongDescription; }
            set { _template.LongDescription = value; }
        }

        public string AssetCategory
        {
            // Read-only here, since the asset category has no setter on this data source.
            get { return _template.AssetCategoryLabel; }
        }

        public string NetworkMeasureUnit
        {
            get { return _template.NetworkMeasureUnit; }
            set { _template.NetworkMeasureUnit = value; }
        }



        public ITemplate Template
        {
            get { return _template; }
        }

        #endregion

        #region Validation methods

        [SelfValidation(Ruleset = Properties.NAME)]
        protected void CheckName(ValidationResults results)
        {
            // Only the ShortDescription rule is checked; Description and NetworkMeasureUnit are
            // not validated by this method.
            var vr = _template.Validate("ShortDescription");
            if (!vr.IsValid)
            {
                results.AddAllResults(vr);
            }
        }
        #endregion
    }
}
