namespace Lorleno.Client.MyPredictor.Views.TemplateSection.OciPage
{
    using System.ComponentModel;

    using Lorleno.Client.BusinessEntity.Interfaces;
    using Lorleno.Common.Toolkit.Validation;

    using Microsoft.Practices.EnterpriseLibrary.Validation;
    using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

    using Core = Lorleno.Client.BusinessEntity.Interfaces.Core;

    /// <summary>
    /// View model of <see cref="OciCWGuideControl"/> and <see cref="OciMoooGuideControl"/>
    /// </summary>
    [HasSelfValidation]
    public class GuidOciServiceRecord : BaseBusinessObject
    {
        /// <summary>
        /// OciServiceRecord
        /// </summary>
        private readonly Core.IOciServiceRecord _record;

        /// <summary>
        /// WeightPercent of OciServiceRecord
        /// </summary>
        private int _weightPercent;

        /// <summary>
        /// Gets OciServiceRecord root object
        /// </summary>
        public Core.IOciServiceRecord Root
        {
            get { return _record; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GuidOciServiceRecord" /> class.
        /// </summary>
        /// <param name="record">The record.</param>
        public GuidOciServiceRecord(Core.IOciServiceRecord record)
        {
            // This class does not derive WeightPercent from Weight; it keeps 0 until a caller sets
            // it.
            WeightPercent = 0;

            this._record = record;
            // Record changes are re-raised under this object's property names so bound views
            // refresh.
            this._record.PropertyChanged += ociPropertyChanged;

            // Only an Identity present at construction is listened to. Name, Description and
            // Hierarchy throw while Identity is null.
            if (_record.Identity != null)
            {
                _record.Identity.PropertyChanged += identityPropertyChanged;
            }
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="GuidOciServiceRecord"/> class.
        /// </summary>
        ~GuidOciServiceRecord()
        {
            // The null check covers a constructor that threw before the record was assigned. The
            // finalizer still runs in that case.
            if (_record != null)
            {
                this._record.PropertyChanged -= ociPropertyChanged;
            }

            if (_record != null && _record.Identity != null)
            {
                _record.Identity.PropertyChanged -= identityPropertyChanged;
            }
        }

        /// <summary>
        /// Handles the PropertyChanged event of the OciServiceRecord.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void ociPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string property = null;
            switch (e.PropertyName)
            {
                // Only Weight is forwarded; other record property changes are ignored.
                case "Weight":
                    property = Properties.Weight;
                    break;
                default:
                    break;
            }

            // Null means the name had no mapping, so nothing is raised.
            if (!string.IsNullOrEmpty(property))
            {
                FirePropertyChanged(property);
            }
        }

        /// <summary>
        /// Handles the PropertyChanged event of the identity.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs" /> instance containing the event data.</param>
        private void identityPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string property = null;
            switch (e.PropertyName)
            {
                // The identity's names differ from this class's: ShortDescription becomes Name and
                // LongDescription becomes Description.
                case "ShortDescription":
                    property = Properties.Name;
                    break;
                case "LongDescription":
                    property = Properties.Description;
                    break;
                case "Hierarchy":
                    property = Properties.Hierarchy;
                    break;
                default:
                    break;
            }

            if (!string.IsNullOrEmpty(property))
            {
                FirePropertyChanged(property);
            }
        }

        /// <summary>
        /// Gets Hierarchy of Identity
        /// </summary>
        public int Hierarchy
        {
            get { return _record.Identity.Hierarchy; }
        }

        /// <summary>
        /// Gets ShortDescription of Identity
        /// </summary>
        public string Name
        {
            get { return _record.Identity.ShortDescription; }
        }

        /// <summary>
        /// Gets LongDescription of Identity
        /// </summary>
        public string Description
        {
            get { return _record.Identity.LongDescription; }
        }

        /// <summary>
        /// The setter raises no change itself. Notification depends on the record raising "Weight",
        /// which ociPropertyChanged forwards.
        /// </summary>
        public int Weight
        {
            get { return _record.Weight; }
            set { _record.Weight = value; }
        }

        public int WeightPercent
        {
            get { return _weightPercent; }
            set { SetValue(ref _weightPercent, value, Properties.WeightPercent); }
        }

        /// <summary>
        /// Check validation of Weight
        /// </summary>
        /// <param name="results"></param>
        [SelfValidation(Ruleset = Properties.Weight)]
        protected void CheckWeight(ValidationResults results)
        {
            // Weight rules live on the record. Its "Weight" results are copied so they report
            // against this object.
            var modelResult = _record.Validate("Weight");
            if (!modelResult.IsValid)
            {
                results.AddAllResults(modelResult);
            }
        }

        /// <summary>
        /// Hides the base Properties struct. Each name must match a public property here, because
        /// the names go to FirePropertyChanged and SetValue and Weight also serves as a ruleset
        /// name.
        /// </summary>
        public new struct Properties
        {
            public const string Name = "Name";

            public const string Description = "Description";

            public const string Hierarchy = "Hierarchy";

            /// <summary>
            /// Weight property
            /// </summary>
            public const string Weight = "Weight";

            /// <summary>
            /// WeightPercent property
            /// </summary>
            public const string WeightPercent = "WeightPercent";
        }
    }
}
