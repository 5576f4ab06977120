/*
 * Binding model for the data name page that edits the IData's ShortDescription directly rather
 * than a copy, and validates it under the Name ruleset.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataDescriptionPage
{
    [HasSelfValidation]
    public class DataDescriptionPageModel : BaseBusinessObject
    {
        private readonly IData _data;
        public DataDescriptionPageModel(IData data)
        {
            _data = data;
        }

        public struct Properties
        {
            public const string NAME = "Name";
        }

        public string Name
        {
            get { return _data.ShortDescription; }
            set { _data.ShortDescription = value; }
        }

        [SelfValidation(Ruleset = Properties.NAME)]
        protected void CheckName(ValidationResults results)
        {
            // Delegates to the data object's own ShortDescription rules and copies its results
            // only when they fail.
            var vr = _data.Validate("ShortDescription");
            if (!vr.IsValid)
                results.AddAllResults(vr);
        }
    }
}
