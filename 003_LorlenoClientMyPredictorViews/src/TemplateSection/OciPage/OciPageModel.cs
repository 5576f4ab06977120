/*
 * Wraps a template's OCI components in editable record objects and keeps that list in step with
 * the template's own component collection. OciPageModel builds one OciRecord per component when
 * constructed. Its create and remove methods change the template first and then the local list.
 * Each OciRecord wraps its component's service records and listens to them for weight changes. On
 * each change it redistributes their weight percentages through a largest remainder helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.MyPredictor.Properties;
using Lorleno.Common;
using Lorleno.Common.Degradation;
using Lorleno.Common.Helper;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.TemplateSection.OciPage {
    public class OciPageModel : BaseBusinessObject {
        private readonly ITemplate _template;
        private readonly IList<OciRecord> _ociRecords;

        [LorlenoObjectCollectionValidator]
        public IEnumerable<OciRecord> OciRecords {
            get {
                return _ociRecords;
            }
        }

        public OciPageModel(ITemplate template) {
            this._template = template;
            this._ociRecords = new List<OciRecord>();

            foreach(IOciComponent item in _template.OciComponents) {
                _ociRecords.Add(new OciRecord(item));
            }
        }

        /// <summary>
        /// The template creates the new component. Only then is it wrapped and appended, and it is
        /// returned so the caller can edit it.
        /// </summary>
        public OciRecord CreateOciRecord() {
            OciRecord record = new OciRecord(_template.AddOciComponent());

            _ociRecords.Add(record);

            return record;
        }

        public void RemoveOciRecord(OciRecord record) {
            //Do not remove "OSI"
            if(record == null || record.Name.Equals("OSI", StringComparison.OrdinalIgnoreCase)) {
                return;
            }

            _template.RemoveOciComponent(record.Root);

            // If the record is not in the list, this removal silently does nothing. The template
            // call above has still run.
            _ociRecords.Remove(record);
        }

        public ITemplate Root {
            get {
                return _template;
            }
        }
    }

    [HasSelfValidation]
    public class OciRecord : BaseBusinessObject {
        private readonly IOciComponent _component;
        private readonly IList<GuidOciServiceRecord> _serviceRecords;

        public struct Properties {
            public const string Name = "Name";
        }

        public OciRecord(IOciComponent identity) {
            this._component = identity;
            this._serviceRecords = new List<GuidOciServiceRecord>();

            this.RebuileRecords();
        }

        public string Name {
            get {
                return _component.ShortDescription;
            }
        }

        public string Description {
            get {
                return _component.LongDescription;
            }
        }

        public IOciComponent Root {
            get {
                return _component;
            }
        }

        public ServiceIndexMethod SIMethod {
            get {
                return _component.SiMethod;
            }
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<GuidOciServiceRecord> ServiceRecords {
            get {
                return _serviceRecords;
            }
        }

        /// <summary>
        /// Discards the current wrappers and builds fresh ones from the component's present service
        /// records. Each new wrapper gets the weight-change handler, and the percentages are then
        /// recalculated once.
        /// </summary>
        public void RebuileRecords() {
            _serviceRecords.Clear();

            foreach(IOciServiceRecord item in _component.OciServiceRecords) {
                var guidOci = new GuidOciServiceRecord(item);
                guidOci.PropertyChanged += this.oci_PropertyChanged;
                _serviceRecords.Add(guidOci);
            }

            RecalculateRates();
        }

        void oci_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            // Only Weight changes trigger recalculation. A notification for WeightPercent, which
            // is set during recalculation, does not re-enter.
            if(e.PropertyName == "Weight") {
                RecalculateRates();
            }
        }

        public void RecalculateRates() {
            if(_serviceRecords != null && _serviceRecords.Any()) {
                // Records whose Root has no Identity are left out, so they keep whatever
                // WeightPercent they already had.
                var remainActiveless = _serviceRecords.Where(
                    sr => sr.Root.Identity != null);

                if(remainActiveless != null && remainActiveless.Any()) {
                    // Each record is keyed by its identity Oid as a string. Two records sharing an
                    // Oid would make ToDictionary throw.
                    var weights = LargestRemainderMethodHelper.GetResult(remainActiveless.ToDictionary(
                        o => o.Root.Identity.Oid.ToString(),
                        p => p.Weight));

                    var serviceOci = remainActiveless.ToDictionary(o => o.Root.Identity.Oid.ToString());

                    // Every key the helper returns must be one of the keys passed in, or the
                    // indexer throws.
                    foreach(var item in weights) {
                        serviceOci[item.Key].WeightPercent = item.Value;
                    }
                }
            }
        }

        /// <summary>
        /// Runs under the "Name" ruleset. It reuses the validation defined for the component's
        /// ShortDescription and copies those results only when they are invalid.
        /// </summary>
        [SelfValidation(Ruleset = Properties.Name)]
        protected void CheckName(ValidationResults results) {
            var temp = ((object)_component).Validate("ShortDescription");

            if(!temp.IsValid) {
                results.AddAllResults(temp);
            }
        }
    }
}
