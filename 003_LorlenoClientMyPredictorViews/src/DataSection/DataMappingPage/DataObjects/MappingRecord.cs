/*
 * Row object for the mapping page, wrapping one IMapping and an optional identity. The display and
 * mapping properties read and write the wrapped mapping directly. The two self-validation methods
 * forward to the mapping's own Validate, each under a ruleset named by the Properties constants.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Predictor.Base.Identities;
using Lorleno.Client.MyPredictor.Component.UIControls.LineRecordEditor;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using ToolTipInfo=Lorleno.Client.MyPredictor.Component.ToolTip.IdentityToolTipInfo;

namespace Lorleno.Client.MyPredictor.Views.DataSection.DataMappingPage.DataObjects
{
    [HasSelfValidation]
    public class MappingRecord : BaseBusinessObject, IMappingRecord
    {
        protected IMapping _data;
        protected IIdentity _identity;

        public MappingRecord(IMapping data)
        {
            _data = data;                          
            _identity = null;
        }

        public MappingRecord(IMapping data, IIdentity identity)
        {
            _data = data;
            _identity = identity;
        }

        public ToolTipInfo ToolTipInfo
        {
            // Builds a new tool tip on every read; without an identity it is an empty one.
            get
            {
                if (_identity != null)
                    return new ToolTipInfo(_identity);
                else
                    return new ToolTipInfo(null, null);
            }
        }

        public string DisplayGroupName
        {
            get
            {
                // This is an exact type match, so a class derived from ParameterIdentity takes the
                // else branch and shows the mapping's display name.
                if (_identity.GetType() == typeof(ParameterIdentity))
                    return ((ParameterIdentity)_identity).Group;
                else
                    return _data.DisplayName;
            }
        }

        public string DisplayName
        {
            get { return _data.DisplayName; }
        }

        public string Mapping
        {
            get
            {
                // Returns null when no mapping is wrapped.
                if (_data == null) return null;
                return _data.DataMappingColumnName;
            }
            set { _data.DataMappingColumnName = value; }
        }

        public IMapping Root
        {
            get { return _data; }
        }

        [SelfValidation(Ruleset = Properties.DisplayName)]
        protected void isValidDisplayName(ValidationResults results)
        {
            // The DisplayName ruleset name doubles as the property name passed to the mapping's
            // Validate.
            ValidationResults vr = _data.Validate(Properties.DisplayName);
            if (!vr.IsValid)
                results.AddAllResults(vr);
        }

        [SelfValidation(Ruleset = Properties.MAPPING)]
        protected void isValidMappingString(ValidationResults results)
        {
            // The Mapping ruleset checks DataMappingColumnName, the field the Mapping property
            // reads and writes.
            ValidationResults vr = _data.Validate("DataMappingColumnName");
            if (!vr.IsValid)
                results.AddAllResults(vr);
        }

        /// <summary>
        /// Copies only the editor's ShortDescription into the mapping's DisplayName; other editor
        /// values are ignored.
        /// </summary>
        public void ApplyChanges(ILineRecordEditorModel source)
        {
            _data.DisplayName = source.ShortDescription;
        }

        /// <summary>
        /// Ruleset names referenced by the SelfValidation attributes above.
        /// </summary>
        public struct Properties
        {
            public const string DisplayName = "DisplayName";
            public const string MAPPING = "Mapping";
        }
    }
}
