/*
 * Defines the configuration objects a template owns: OCI components with their weighted service
 * records, risk rating bands, risk settings and unit cost variations. XPO stores each of them in
 * its base class's table and ties each to a Template through a private "Parent" reference that is
 * exposed read-only. An OciComponent is created with its template, and outside callers add or
 * remove its service records through its methods, which raise OnOciServiceRecordCollectionChanged
 * for each change. Text properties trim their input, and list-valued text is kept in one
 * semicolon-joined column and split again on read. Validation uses Enterprise Library rulesets
 * named after each property, plus a self-check that keeps component names distinct.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Text;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Settings;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using Lorleno.Client.BusinessEntity.Predictor.Base.Identities;
using Lorleno.Client.BusinessEntity.Predictor.Base.Settings;
using Lorleno.Client.BusinessEntity.Predictor.Core;
using Lorleno.Client.BusinessEntity.Predictor.Data;
using Lorleno.Client.BusinessEntity.Predictor.Data.Scalings;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;
using Lorleno.Common;
using Lorleno.Common.CException;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Common.Toolkit.Validation;
using DevExpress.Xpo;

namespace Lorleno.Client.BusinessEntity.Predictor.Template
{
    [MapInheritance(MapInheritanceType.ParentTable)]
    [HasSelfValidation]
    public class OciComponent : LorlenoPersistentObject, IOciComponent
    {
        /// <summary>
        /// Set once by the template constructor and never through a public setter, so a component
        /// stays with the template it was created under.
        /// </summary>
        [Persistent("Parent")]
        [Association]
        private Lorleno.Client.BusinessEntity.Predictor.Core.Template
         parent = null;
        [PersistentAlias("parent")]
        public ITemplate Parent { get { return parent; } }

        string shortDescription;
        /// <summary>
        /// Runs on the trimmed value, so input of only spaces becomes "" and fails with "Can not be
        /// empty"; null has no length and is left to other rules.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Can not be empty", Ruleset = "ShortDescription")]
        [Size(SizeAttribute.Unlimited)]
        public string ShortDescription
        {
            get { return shortDescription; }
            set
            {
                // Null is kept as null instead of being trimmed, which would throw.
                string trimmedValue = value == null ? value : value.Trim();
                SetPropertyValue("ShortDescription", ref shortDescription, trimmedValue);
            }
        }

        /// <summary>
        /// Raw backing column for Labels, holding every label joined by ';'.
        /// </summary>
        [Persistent("Labels")]
        [Size(SizeAttribute.Unlimited)]
        string labels;
        [PersistentAlias("labels")]
        public string[] Labels
        {
            get
            {
                // A null or empty column reads back as an empty array rather than null, so callers
                // can enumerate without a check.
                return !string.IsNullOrEmpty(labels) ? labels.Split(';') : new string[0];
            }
            set
            {
                // Joins the labels with ';' only between items: ["a","b","c"] is stored as "a;b;c"
                // and splits back into the same three labels.
                StringBuilder labelBuilder = new StringBuilder();
                string labelString = null;
                Boolean appended = false;
                // A null or zero-length array stores null, which the getter turns into an empty
                // array.
                if (value != null && value.Length > 0)
                {
                    foreach (var label in value)
                    {
                        if (appended)
                            labelBuilder.Append(';');
                        appended = true;
                        labelBuilder.Append(label);
                    }
                    labelString = labelBuilder.ToString();
                }

                SetPropertyValue<string>("Labels", ref labels, labelString);
            }
        }

        /// <summary>
        /// Runs with the "ShortDescription" ruleset and reads the parent template's collections, so
        /// the component must already belong to a template when validated.
        /// </summary>
        [SelfValidation(Ruleset = "ShortDescription")]
        private void CheckShortDescription(ValidationResults results)
        {
            // The component skips itself by Oid, so revalidating an unchanged name does not clash
            // with itself; services and treatment filters are compared without any exclusion, and
            // the match is exact and case-sensitive.
            if (Parent.OciComponents.Any(o => o.ShortDescription == ShortDescription && o.Oid != Oid) || Parent.ServiceIdentities.Any(o => o.ShortDescription == ShortDescription) || Parent.TypeIdentities.Any(o => o.ShortDescription == ShortDescription))
            {
                results.AddResult(new ValidationResult("OCI Component Name must be unique among all OCI Components, Services and Treatment Filters.", this, "ShortDescription", string.Empty, null));
            }
        }

        string longDescription;
        [Size(SizeAttribute.Unlimited)]
        public string LongDescription
        {
            get { return longDescription; }
            set
            {
                string trimmedValue = value == null ? value : value.Trim();
                SetPropertyValue("LongDescription", ref longDescription, trimmedValue);
            }
        }
        ServiceIndexMethod _siMethod;

        /// <summary>
        /// The template constructor sets this to Lp; objects loaded through the other constructor
        /// take whatever value was stored.
        /// </summary>
        public ServiceIndexMethod SiMethod
        {
            get
            {
                return _siMethod;
            }
            set
            {
                SetPropertyValue("SiMethod", ref _siMethod, value);
            }
        }
        //within an OCi
        [Association(typeof(OciServiceRecord)), Aggregated]
        protected XPCollection<IOciServiceRecord> ociServiceRecords
        {
            get
            {
                // GetCollection looks the collection up by this property name, so the string must
                // change if the property is renamed.
                return GetCollection<IOciServiceRecord>("ociServiceRecords");
            }
        }
        /// <summary>
        /// Exposes the live collection as a read-only sequence, so changes made through the methods
        /// below show up at once.
        /// </summary>
        [LorlenoObjectCollectionValidator]
        public IEnumerable<IOciServiceRecord> OciServiceRecords
        {
            get
            {
                return ociServiceRecords;
            }
        }
        /// <summary>
        /// Builds a record bound to this component, adds it to the collection and then raises the
        /// Add notification, in that order, so handlers already find the record in
        /// OciServiceRecords.
        /// </summary>
        public IOciServiceRecord AddOciServiceRecord(IServiceIdentity identity)
        {
            // The record's constructor links it to this component and sets its Weight to 100.
            OciServiceRecord item = new OciServiceRecord(UnitOfWork, this, identity);
            ociServiceRecords.Add(item);
            OnOciServiceRecordsChanged(item, ActionType.Add);
            return item;
        }
        /// <summary>
        /// Accepts only a record that belongs to this component; any other record throws
        /// CNoMatchException before any notification is raised.
        /// </summary>
        public void RemoveOciServiceRecord(IOciServiceRecord item)
        {
            if (item.BelongsTo(ociServiceRecords))
            {
                ((LorlenoPersistentObject)item).Delete();
            }
            else
            {
                throw new CNoMatchException("ociServiceRecord");
            }
            // Reached only after a successful delete, so handlers never see a Remove for a record
            // that was rejected.
            OnOciServiceRecordsChanged(item, ActionType.Remove);
        }
      
        public event EventHandler<CollectionChangedEventArgs<IOciServiceRecord>> OnOciServiceRecordCollectionChanged;


        protected void OnOciServiceRecordsChanged(IOciServiceRecord ociServiceRecord, ActionType action)
        {
            // With no subscribers the event is null, and invoking it would throw
            // NullReferenceException.
            if (OnOciServiceRecordCollectionChanged != null)
            {
                OnOciServiceRecordCollectionChanged(this, new CollectionChangedEventArgs<IOciServiceRecord>(action, ociServiceRecord));
            }
        }
        [Association(typeof(RiskSettings))]
        protected XPCollection<IRiskSettings> riskSettings
        {
            get
            {
                return GetCollection<IRiskSettings>("riskSettings");
            }
        }

        /// <summary>
        /// Used by XPO for loading; it leaves parent null and SiMethod unset, and both come from
        /// the stored row.
        /// </summary>
        public OciComponent(UnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        public OciComponent(UnitOfWork unitOfWork, ITemplate template)
            : base(unitOfWork)
        {
            // Checked before the cast so a missing template fails with a clear argument name.
            if (template == null)
                throw new ArgumentNullException("template");

            // The cast throws InvalidCastException for any ITemplate that is not the concrete
            // Template class.
            SetPropertyValue("parent", ref this.parent, (Lorleno.Client.BusinessEntity.Predictor.Core.Template)template);

            //by default use lp optimization method
            SiMethod = ServiceIndexMethod.Lp;
        }

        bool ILorlenoPersistentObject.IsDeleted { get { return IsDeleted; } }

        /// <summary>
        /// One service included in an OCI component, carrying that service's weight inside the
        /// component; it shares the Settings base table.
        /// </summary>
        [MapInheritance(MapInheritanceType.ParentTable)]
        [Persistent("OciServiceRecord")]
        public class OciServiceRecord : Lorleno.Client.BusinessEntity.Predictor.Base.Settings.Settings, IOciServiceRecord
        {
            [Persistent("Parent")]
            [Association]
            private OciComponent
               parent = null;
            [PersistentAlias("parent")]
            public IOciComponent Parent { get { return parent; } }
            /// <summary>
            /// Casts the base identity; this works only when the record was created with a service
            /// identity, as the public constructor requires.
            /// </summary>
            public IServiceIdentity Identity { get { return (IServiceIdentity)base.Identity; } }

            int weight;
            /// <summary>
            /// Both ends inclusive: 1 and 100 pass, 0 and 101 fail; the message shows the bounds as
            /// {3} and {5}.
            /// </summary>
            [RangeValidator(1, RangeBoundaryType.Inclusive, 100, RangeBoundaryType.Inclusive, MessageTemplate = "Value must be between {3} and {5}", Ruleset = "Weight")]
            public int Weight
            {
                get
                {
                    return weight;
                }

                set
                {
                    SetPropertyValue("Weight", ref weight, value);
                }
            }

            public OciServiceRecord(UnitOfWork session, IOciComponent parent, IServiceIdentity serviceIdentity)
                : base(session, serviceIdentity)
            {
                // Checked before the cast so a missing parent fails with a clear argument name.
                if (parent == null)
                    throw new ArgumentNullException("parent");
                SetPropertyValue(nameof(this.parent), ref this.parent, (OciComponent)parent);
                // New records start at the top of the 1 to 100 range, so every service counts
                // fully until a caller lowers it.
                Weight = 100;
            }
            protected OciServiceRecord(UnitOfWork session)
                : base(session)
            {
            }

            bool ILorlenoPersistentObject.IsDeleted { get { return IsDeleted; } }
        }
    }


    /// <summary>
    /// One rating band of a template: a Hierarchy level from 1 to 10, Min and Max bounds, and a
    /// label.
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable)]
    [HasSelfValidation]
    public class RiskRating : LorlenoPersistentObject, IRiskRating
    {
        [Persistent("Parent")]
        [Association]
        private Lorleno.Client.BusinessEntity.Predictor.Core.Template _parent = null;
        int _hierarchy;

        public RiskRating(UnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        /// <summary>
        /// Fills the owner and level directly, without change notification, while the object is
        /// being built.
        /// </summary>
        public RiskRating(UnitOfWork unitOfWork, Lorleno.Client.BusinessEntity.Predictor.Core.Template parent, int hierarchy)
            : base(unitOfWork)
        {
            _parent = parent;
            _hierarchy = hierarchy;
        }

        [PersistentAlias("parent")]
        public ITemplate Parent { get { return _parent; } }



        [RangeValidator(1, RangeBoundaryType.Inclusive, 10, RangeBoundaryType.Inclusive, MessageTemplate = "Value must be between {3} and {5}", Ruleset = "Hierarchy")]
        public int Hierarchy
        {
            get { return _hierarchy; }
            set { SetPropertyValue("Hierarchy", ref _hierarchy, value); }
        }


        int _max;
        /// <summary>
        /// Min and Max are stored as given; this class applies no range or ordering rule to them.
        /// </summary>
        public int Max
        {
            get { return _max; }
            set { SetPropertyValue("Max", ref _max, value); }
        }

        int _min;
        public int Min
        {
            get { return _min; }
            set { SetPropertyValue("Min", ref _min, value); }
        }
        


        /// <summary>
        /// Starts as an empty string rather than null; Size(100) limits the stored column to 100
        /// characters.
        /// </summary>
        string _ratingLabel = string.Empty;
        [Size(100)]
        public string RatingLabel
        {
            get { return _ratingLabel; }
            set { 
                
                // Trims before storing, and null passes through unchanged.
                string trimmedValue = value == null ? value : value.Trim(); 
                SetPropertyValue("RatingLabel", ref _ratingLabel, trimmedValue); 
          
            }
        }

        bool ILorlenoPersistentObject.IsDeleted { get { return IsDeleted; } }

    }

    /// <summary>
    /// Risk configuration of a template: a list of likelihood values, the OCI component used as
    /// their index, and a consequence range given by CoFMin and CoFMax.
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable)]
    [HasSelfValidation]
    public class RiskSettings : LorlenoPersistentObject, IRiskSettings
    {
        [Persistent("Parent")]
        [Association]
        private Lorleno.Client.BusinessEntity.Predictor.Core.Template _parent = null;

        /// <summary>
        /// Raw semicolon-joined backing column for LofValues, limited to 100 characters.
        /// </summary>
        [Persistent("LofValues")]
        [Size(100)]
        string lofValues;

        public RiskSettings(UnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }

        public RiskSettings(UnitOfWork unitOfWork, Lorleno.Client.BusinessEntity.Predictor.Core.Template parent)
            : base(unitOfWork)
        {
            _parent = parent;
            
        }

        [PersistentAlias("parent")]
        public ITemplate Parent { get { return _parent; } }


        [PersistentAlias("lofValues")]
        public string[] LofValues
        {
            get
            {
                // When nothing is stored, the getter returns a new array of seven null entries
                // instead of an empty array, so callers always get seven slots.
                return !string.IsNullOrEmpty(lofValues) ? lofValues.Split(';') : new string[7];
            }
            set
            {
                // ["2","4","6"] is stored as "2;4;6": every item except the last gets a trailing
                // ';', then the last item is appended.
                string listString = string.Empty;
                // A null or empty array stores "", which reads back as the seven-slot default.
                if (value != null && value.Length > 0)
                {
                    for (int i = 0; i < value.Length - 1; i++)
                    {
                        listString += value[i] + ";";
                    }

                    listString += value[value.Length - 1];
                }
                

                SetPropertyValue("LofValues", ref lofValues, listString);
            }
        }
       
        /// <summary>
        /// Reference to the OCI component that serves as the likelihood index; no owning collection
        /// is declared for it here.
        /// </summary>
        [Persistent("LofIndex")]
        [Association]
        private OciComponent lofIndex = null;

        [PersistentAlias("lofIndex")]
        public IOciComponent LofIndex {
            get
            {
                return lofIndex;
            }
            set
            {
                // A null value passes the cast; any other IOciComponent implementation throws
                // InvalidCastException.
                SetPropertyValue("LofIndex", ref lofIndex, (OciComponent)value);
            }
        }

        int cofMin;
        /// <summary>
        /// Stored as given; this class applies no range check to CoFMin or CoFMax.
        /// </summary>
        public int CoFMin
        {
            get { return cofMin; }
            set { SetPropertyValue("CoFMin", ref cofMin, value); }
        }

        int cofMax;
        public int CoFMax
        {
            get { return cofMax; }
            set { SetPropertyValue("CoFMax", ref cofMax, value); }
        }
        bool ILorlenoPersistentObject.IsDeleted { get { return IsDeleted; } }
    }

    /// <summary>
    /// Named unit-cost variation of a template, owning a set of scalings that XPO deletes together
    /// with it.
    /// </summary>
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class UnitCostVariation : LorlenoPersistentObject, IVariation
    {
        [Persistent("Parent")]
        [Association]
        private Lorleno.Client.BusinessEntity.Predictor.Core.Template parent = null;

        string uniqueName;

        public UnitCostVariation(UnitOfWork unit, ITemplate template)
            : base(unit)
        {
            // A null template throws before the cast and the parent assignment.
            if (template == null)
                throw new ArgumentNullException("template");

            // The cast requires the concrete Template class; any other ITemplate throws
            // InvalidCastException.
            SetPropertyValue("parent", ref this.parent, (Lorleno.Client.BusinessEntity.Predictor.Core.Template)template);
        }

        /// <summary>
        /// Used by XPO when loading stored rows, with parent and name read from storage.
        /// </summary>
        protected UnitCostVariation(UnitOfWork unit)
            : base(unit)
        {
        }

        [PersistentAlias("parent")]
        public ITemplate Parent { get { return parent; } }

        /// <summary>
        /// Private and typed as IScaling; the public property below exposes it only as a sequence.
        /// </summary>
        [Association(typeof(UnitCostVariationScaling)), Aggregated]
        private XPCollection<IScaling> unitCostVariationScalings
        {
            get
            {
                return GetCollection<IScaling>("unitCostVariationScalings");
            }
        }

        [LorlenoObjectCollectionValidator]
        public IEnumerable<IScaling> UnitCostVariationScalings
        {
            get
            {
                return unitCostVariationScalings;
            }
        }

        /// <summary>
        /// Validated after trimming, so a name of only spaces is stored as "" and fails the minimum
        /// length of 1.
        /// </summary>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Can not be empty", Ruleset = "UniqueName")]
        [Size(SizeAttribute.Unlimited)]
        [Persistent("UniqueName")]
        public string UniqueName
        {
            get { return uniqueName; }
            set
            {
                string trimmedValue = value == null ? value : value.Trim();
                SetPropertyValue("UniqueName", ref uniqueName, trimmedValue);
            }
        }

        bool ILorlenoPersistentObject.IsDeleted { get { return IsDeleted; } }
    }

}
