/*
 * Stores a portfolio through XPO with trimmed owner and description text, a serialized
 * custom-field string, and an owned collection of templates. The raw string and an in-memory
 * dictionary keyed by field key share state. Setting RawCustomField re-parses the dictionary, and
 * the update and remove methods edit the dictionary and then write it back through that setter.
 * Adding a template seeds it with a default OSI component, risk settings and four risk ratings,
 * and adding or removing a template raises TemplateCollectionChanged. The constructor builds one
 * degradation profile per entry in Constants.DefaultDegradationPatterns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.EventArguments;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using Lorleno.Common.Degradation.Implementation;
using Constants = Lorleno.Client.BusinessEntity.Interfaces.Constants;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;

namespace Lorleno.Client.BusinessEntity.Predictor.Core
{
    /// <summary>
    /// This class represents a Portfolio.
    /// </summary>
    [MapInheritance(MapInheritanceType.OwnTable)]
    public class Portfolio : LorlenoPersistentObject, IPortfolio
    {
         #region Private variables
        private string _portfolioOwner;
        private string _rawCustomField = null;
        /// <summary>
        /// Parsed form of _rawCustomField keyed by ICustomField.Key; it stays null until a member
        /// first needs it, and is then filled lazily.
        /// </summary>
        private Dictionary<string, ICustomField> _customFieldsCache;
        private string shortDescription;
        private string longDescription;
        #endregion

        #region Public members
        /// <summary>
        /// Portfolio owner.
        /// </summary>
        [Size(200)]
        public string PortfolioOwner
        {
            get { return _portfolioOwner; }
            set
            {
                // Null is kept as null, and any other value loses its leading and trailing
                // whitespace before it is stored.
                string valueToPersist = value != null ? value.Trim() : null;
                SetPropertyValue<string>("PortfolioOwner", ref _portfolioOwner, valueToPersist);
            }
        }

        /// <summary>
        /// Raw custom field as serialized.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string RawCustomField
        {
            get
            {
                return _rawCustomField;
            }
            set
            {
                // String == compares by value, so assigning the same text skips both the change
                // notification and a needless re-parse.
                if (value == _rawCustomField) return;
                SetPropertyValue("RawCustomField", ref _rawCustomField, value);
                // The cache is rebuilt from the new text so that CustomFields and GetCustomField
                // reflect it; parseCustomFields already assigns the field, so this assignment is
                // redundant but harmless.
                _customFieldsCache = parseCustomFields();
            }
        }

        /// <summary>
        /// List of custom fields.
        /// </summary>
        [NonPersistent]
        public IEnumerable<ICustomField> CustomFields
        {
            get
            {
                if (null == _customFieldsCache)
                {
                    _customFieldsCache = parseCustomFields();
                }
                // Returns a live view of the current dictionary; once RawCustomField is set again
                // the cache is replaced, and a view taken earlier no longer follows it.
                return _customFieldsCache.Values;
            }
        }

        /// <summary>
        /// Retrieves a specific CustomField of this portfolio
        /// </summary>
        public ICustomField GetCustomField(string fieldKey)
        {
            if (null == _customFieldsCache)
            {
                _customFieldsCache = parseCustomFields();
            }
            // An unknown key yields null instead of the KeyNotFoundException that the indexer
            // would throw.
            if (_customFieldsCache.ContainsKey(fieldKey))
            {
                return _customFieldsCache[fieldKey];
            }
            return null;
        }
        #endregion

        #region Private methods
        private Dictionary<string, ICustomField> parseCustomFields()
        {
            // ToDictionary throws ArgumentException if the parsed text holds two fields with the
            // same Key, so such raw text makes every cache-loading member fail.
            _customFieldsCache = CustomFieldParser.ToObject(RawCustomField).ToDictionary(cf => cf.Key, cf => cf);
            return _customFieldsCache;
        }
        #endregion

        #region IPortfolio Members

        /// <summary>
        /// Works as an upsert: an existing entry with the same Key is replaced, otherwise the field
        /// is added, and the whole set is then re-serialized into RawCustomField.
        /// </summary>
        public IEnumerable<ICustomField> UpdateCustomField(ICustomField customField)
        {
            if (null == _customFieldsCache)
            {
                _customFieldsCache = parseCustomFields();
            }
            if (_customFieldsCache.ContainsKey(customField.Key))
            {
                _customFieldsCache[customField.Key] = customField;
            }
            else
            {
                _customFieldsCache.Add(customField.Key, customField);
            }
            // This is the Values view of the dictionary edited above; the RawCustomField setter
            // below then swaps in a freshly parsed dictionary unless the serialized text is
            // unchanged.
            var result = _customFieldsCache.Values;
            //Inserting this field in RawCustomField
            RawCustomField = CustomFieldParser.ToRaw(result);
            return result;
        }

        public IEnumerable<ICustomField> RemoveCustomField(ICustomField customField)
        {
            if (null == _customFieldsCache)
            {
                _customFieldsCache = parseCustomFields();
            }
            // Removing a key that is not present leaves the cache as is; the re-serialization
            // still runs, and the setter ignores it when the text is equal.
            if (_customFieldsCache.ContainsKey(customField.Key))
            {
                _customFieldsCache.Remove(customField.Key);
            }
            var result = _customFieldsCache.Values;
            RawCustomField = CustomFieldParser.ToRaw(result);
            return result;
        }

        /// <summary>
        /// Aggregated makes the templates owned by the portfolio in XPO, so deleting the portfolio
        /// deletes them as well.
        /// </summary>
        [Association(typeof(Template))]
        [Aggregated]
        private XPCollection<ITemplate> templates { get { return GetCollection<ITemplate>("templates"); } }

        public IEnumerable<ITemplate> Templates
        {
            // Exposes the XPO collection only as an enumeration, so callers must go through
            // AddTemplate and RemoveTemplate, which raise the change event.
            get { return templates; }
        }

        /// <summary>
        /// The template is created in the portfolio's UnitOfWork; its default OSI component must
        /// exist first, because the risk settings use it as their LoF index, and the event fires
        /// only after the template is fully seeded.
        /// </summary>
        public ITemplate AddTemplate(string assetCategoryId, string assetCategoryLabel)
        {
            Core.Template template = new Core.Template(UnitOfWork, this, assetCategoryId,
                                                                  assetCategoryLabel);
            // Adding default OSI while creating new template
            IOciComponent osi = template.AddDefaulOsiComponent();

            // Adding default risk parmaeter for new template
            addDefaultRiskParameter(template, osi);
            
            OnTemplatesChanged(template, ActionType.Add);
            return template;
        }

        private void addDefaultRiskParameter(ITemplate template, IOciComponent osi)
        {
            // add risk settings for the new template
            IRiskSettings settings = template.AddRiskSettings();
            settings.LofIndex = osi;
            // The LoF scale and the CoF range of 1 to 5 are fixed defaults; the user can change
            // them on the settings later.
            settings.LofValues = Constants.DEFAULT_LOF_SCALE;
            var labels = Constants.DEFAULT_RISK_LABELS;
            settings.CoFMin = 1;
            settings.CoFMax = 5;

            // Add default risk rating
            for (int i = 0; i < 4; i++)
            {
                // Builds ratings with Hierarchy 1 to 4 from the first four DEFAULT_RISK_LABELS
                // entries in order; ElementAt throws if fewer than four entries exist.
                IRiskRating rating = template.AddRiskRating();
                rating.Hierarchy = i + 1;
                KeyValuePair<string, int> kvp = labels.ElementAt(i);
                rating.RatingLabel = kvp.Key;
                // The ranges chain together: the first starts at 1, and each later one starts one
                // above the previous label's value. With illustrative values 2, 4, 6, 8 this gives
                // 1–2, 3–4, 5–6 and 7–8.
                rating.Min = i == 0 ? 1 : labels.ElementAt(i - 1).Value + 1;
                rating.Max = kvp.Value;
            }
        }

        public void RemoveTemplate(ITemplate template)
        {
            // Each data item's raw data is cleared before the template is deleted; a template from
            // another portfolio throws instead, so no event is raised for it.
            if (template.BelongsTo(templates))
            {
                foreach (IData data in template.Datas)
                {
                    data.ClearRawData();
                }
                ((LorlenoPersistentObject)template).Delete();
            }
            else
            {
                throw new ArgumentOutOfRangeException("template", "Object not found in the collection!");
            }
            OnTemplatesChanged(template, ActionType.Remove);
        }

        public event EventHandler<CollectionChangedEventArgs<ITemplate>> TemplateCollectionChanged;

        private void OnTemplatesChanged(ITemplate template, ActionType action)
        {
            // With no subscribers the event is simply not raised.
            if (TemplateCollectionChanged != null)
            {
                TemplateCollectionChanged(this, new CollectionChangedEventArgs<ITemplate>(action, template));
            }
        }
        public IDegradationProfile AddDegradationProfile()
        {
            // The profile is created in the portfolio's UnitOfWork and returned to the caller for
            // filling in.
            Predictor.Template.DegradationProfile degradationProfile = new Predictor.Template.DegradationProfile(UnitOfWork, true);
            return degradationProfile;
        }

        private void createDefaultDegradationProfiles()
        {
            // Each pattern becomes one profile whose Oid is parsed from the pattern's string Oid;
            // new Guid throws FormatException if that string is not a valid GUID.
            foreach (DegradationPattern pattern in Constants.DefaultDegradationPatterns)
            {
                IDegradationProfile profile = AddDegradationProfile();
                profile.ShortDescription = pattern.Name;
                profile.LongDescription = pattern.Description;
                profile.Oid = new Guid(pattern.Oid);
                // States 0 to 5 are matched by Hierarchy to the profile's conditions 0 to 5; a
                // level missing on either side is skipped and keeps the profile's defaults.
                ICondition condition0 = profile.Conditions.FirstOrDefault(c => c.Hierarchy == 0);
                var state0 = pattern.DegStates.FirstOrDefault(s => s.Hierarchy == 0);
                if ((condition0 != null) && (state0 != null))
                {
                    condition0.RULPercentage = state0.RulPercentage;
                    condition0.ServicePotentialPercentage = state0.SpPercentage;
                    // NativeRating is 100 minus the truncated percentage: an SpPercentage of 0.755
                    // gives 75.5, which truncates to 75, so the rating is 25.
                    condition0.NativeRating = 100 - (int)(state0.SpPercentage * 100);
                }
                ICondition condition1 = profile.Conditions.FirstOrDefault(c => c.Hierarchy == 1);
                var state1 = pattern.DegStates.FirstOrDefault(s => s.Hierarchy == 1);
                if ((condition1 != null) && (state1 != null))
                {
                    condition1.RULPercentage = state1.RulPercentage;
                    condition1.ServicePotentialPercentage = state1.SpPercentage;
                    condition1.NativeRating = 100 - (int)(state1.SpPercentage * 100);
                }
                ICondition condition2 = profile.Conditions.FirstOrDefault(c => c.Hierarchy == 2);
                var state2 = pattern.DegStates.FirstOrDefault(s => s.Hierarchy == 2);
                if ((condition2 != null) && (state2 != null))
                {
                    condition2.RULPercentage = state2.RulPercentage;
                    condition2.ServicePotentialPercentage = state2.SpPercentage;
                    condition2.NativeRating = 100 - (int)(state2.SpPercentage * 100);
                }
                ICondition condition3 = profile.Conditions.FirstOrDefault(c => c.Hierarchy == 3);
                var state3 = pattern.DegStates.FirstOrDefault(s => s.Hierarchy == 3);
                if ((condition3 != null) && (state3 != null))
                {
                    condition3.RULPercentage = state3.RulPercentage;
                    condition3.ServicePotentialPercentage = state3.SpPercentage;
                    condition3.NativeRating = 100 - (int)(state3.SpPercentage * 100);
                }
                ICondition condition4 = profile.Conditions.FirstOrDefault(c => c.Hierarchy == 4);
                var state4 = pattern.DegStates.FirstOrDefault(s => s.Hierarchy == 4);
                if ((condition4 != null) && (state4 != null))
                {
                    condition4.RULPercentage = state4.RulPercentage;
                    condition4.ServicePotentialPercentage = state4.SpPercentage;
                    condition4.NativeRating = 100 - (int)(state4.SpPercentage * 100);
                }
                ICondition condition5 = profile.Conditions.FirstOrDefault(c => c.Hierarchy == 5);
                var state5 = pattern.DegStates.FirstOrDefault(s => s.Hierarchy == 5);
                if ((condition5 != null) && (state5 != null))
                {
                    condition5.RULPercentage = state5.RulPercentage;
                    condition5.ServicePotentialPercentage = state5.SpPercentage;
                    condition5.NativeRating = 100 - (int)(state5.SpPercentage * 100);
                }
                // The last state, Hierarchy 6, maps to the profile's EofCondition rather than to a
                // condition looked up by hierarchy.
                ICondition condition6 = profile.EofCondition;
                var state6 = pattern.DegStates.FirstOrDefault(s => s.Hierarchy == 6);
                if ((condition6 != null) && (state6 != null))
                {
                    condition6.RULPercentage = state6.RulPercentage;
                    condition6.ServicePotentialPercentage = state6.SpPercentage;
                    condition6.NativeRating = 100 - (int)(state6.SpPercentage * 100);
                }
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Parametric constructor.
        /// </summary>
        /// <param name="session">DevExpress UnitOfWork instance.</param>
        public Portfolio(UnitOfWork session)
            : base(session)
        {
            // Every portfolio built through this constructor creates the default degradation
            // profiles in the given UnitOfWork.
            createDefaultDegradationProfiles();
        }
        #endregion

        #region IBaseObject Members

        /// <summary>
        /// Gets or sets the short description.
        /// </summary>
        /// <value>The short description.</value>
        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, Ruleset = "ShortDescription", MessageTemplate = "Can not be empty")]
        [Size(SizeAttribute.Unlimited)]
        public string ShortDescription
        {
            set
            {
                // Trimming happens before validation, so a value made only of whitespace is stored
                // as empty and fails the minimum length of 1 in the ShortDescription ruleset.
                string valueToPersist = value == null ? null : value.Trim();
                SetPropertyValue<String>("ShortDescription", ref shortDescription, valueToPersist); 
            }
            get { return shortDescription; }
        }

        /// <summary>
        /// Gets or sets the long description.
        /// </summary>
        /// <value>The long description.</value>
        [Size(SizeAttribute.Unlimited)]
        public string LongDescription
        {
            set
            {
                // Trimmed like ShortDescription, but no length rule applies, so empty text is
                // accepted.
                string valueToPersist = value == null ? null : value.Trim();
                SetPropertyValue<string>("LongDescription", ref longDescription, valueToPersist); 
            }
            get { return longDescription; }
        }

        #endregion

        #region ILorlenoPersistentObject Members

        /// <summary>
        /// Explicit interface implementation that forwards to the base persistent object's
        /// IsDeleted flag.
        /// </summary>
        bool ILorlenoPersistentObject.IsDeleted
        {
            get { return IsDeleted; }
        }

        #endregion
    }
}
