/*
 * Abstract base for a persisted mapping from a Lorleno column name to a column of an external data
 * table, with an optional set of Scaling rows. Subclasses supply ScaleData and
 * ExternalDataContains. GetLorlenoData and IsInScalingRange pass the raw row value through
 * ScaleData, while TryGetLorlenoDoubleData and TryGetLorlenoDateData read the mapped column
 * directly. Self-validation checks that the mapped column exists in the external data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MappingType = Lorleno.Client.BusinessEntity.Interfaces.Enums.MappingType;
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Data;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using Lorleno.Client.BusinessEntity.Predictor.Data.Scalings;
using Lorleno.Client.BusinessEntity.Toolkit.Extensions;
using Lorleno.Common.Toolkit.Validation;
using DevExpress.Xpo;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using AssociationAttribute = DevExpress.Xpo.AssociationAttribute;

namespace Lorleno.Client.BusinessEntity.Predictor.Data.Mappings
{
    [MapInheritance(MapInheritanceType.ParentTable)]
    [HasSelfValidation]
    public abstract class Mapping : LorlenoPersistentObject, IMapping
    {
        [PersistentAlias("lorlenoColumnName")]
        public string LorlenoColumnName
        {
            get { return lorlenoColumnName; }
        }
        /// <summary>
        /// Readonly, so it is written only by the constructor through SetPropertyValue; the
        /// session-only constructor leaves it null.
        /// </summary>
        [Size(SizeAttribute.Unlimited),Persistent(@"LorlenoColumnName")]
        readonly string lorlenoColumnName;

        [Size(SizeAttribute.Unlimited)]
        public string DataMappingTableName
        {
            get { return dataMappingTableName; }
            set { SetPropertyValue(@"DataMappingTableName", ref dataMappingTableName, value); }
        }
        string dataMappingTableName;
        [Size(SizeAttribute.Unlimited)]
        public string DataMappingColumnName
        {
            get { return dataMappingColumnName; }
            set { SetPropertyValue(@"dataMappingColumnName", ref dataMappingColumnName, value); }
        }
        string dataMappingColumnName;

        public string DataTableName { get { return DataMappingTableName; } }
        public string DataColumnName { get { return DataMappingColumnName; } }

        [SelfValidation(Ruleset = "DataMappingColumnName")]
        protected void IsValidDataMappingColumnName(ValidationResults results)
        {
            // Runs only when a column is mapped; a mapping with no column passes this rule.
            if (!string.IsNullOrEmpty(DataMappingColumnName) && !ExternalDataContains(DataMappingColumnName))
            {
                results.AddResult(new ValidationResult("Mapped column must be from the data source.", this, "DataMappingColumnName", string.Empty, null, null));
            }
        }

        protected abstract string ScaleData(string data, out bool isInScalingRange);

        protected abstract bool ExternalDataContains(string columnName);

        /// <summary>
        /// Returns only the column's own name, without its table name.
        /// </summary>
        public static string GetDataMappingString(DataColumn dataColumn)
        {
            return dataColumn.ColumnName;
        }

        [StringLengthValidator(1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Can not be empty", Ruleset = "DisplayName")]
        [Size(SizeAttribute.Unlimited)]
        public string DisplayName
        {
            // Falls back to the Lorleno column name when no display name is set, so the length
            // rule fails only when both are empty.
            get { return string.IsNullOrEmpty(displayName) ? lorlenoColumnName : displayName; }
            set { SetPropertyValue("DisplayName", ref displayName, value); }
        }
        string displayName;

        [PersistentAlias("type")]
        public MappingType Type
        {
            get { return type; }
        }
        [Persistent("Type")]
        MappingType type;
        /// <summary>
        /// Aggregated: the scaling rows are saved and deleted with the mapping.
        /// </summary>
        [Association(typeof(Scaling))]
        [Aggregated]
        protected XPCollection<IScaling> scalings
        {
            get { return GetCollection<IScaling>("scalings"); }
        }

        [LorlenoObjectCollectionValidatorAttribute(Ruleset = "Scalings")]
        public IEnumerable<IScaling> Scalings
        {
            get { return scalings; }
        }

        /// <summary>
        /// Setting the count hands the new value to changeScalings; the validator accepts -1 and
        /// above with no upper limit.
        /// </summary>
        [RangeValidator(-1, RangeBoundaryType.Inclusive, 0, RangeBoundaryType.Ignore, MessageTemplate = "Value must be bigger than or equal to {3}", Ruleset = "NumberOfScalings")]
        [NonPersistent]
        public int NumberOfScalings
        {
            get
            {
                return scalings.Count;
            }
            set
            {
                changeScalings(value);
            }
        }
        protected virtual void changeScalings(int newMax)
        {
            // The extension receives the requested count, the current count and this mapping as
            // owner.
            scalings.SyncCollection<IScaling, Scaling, Mapping>(newMax, scalings.Count, this);
        }


        protected Mapping(UnitOfWork session)
            : base(session) { }

        protected Mapping(UnitOfWork session, string lorlenoColumnName, MappingType type)
            : base(session)
        {
            // A mapping without a Lorleno column name is refused with ArgumentOutOfRangeException.
            if (string.IsNullOrEmpty(lorlenoColumnName)) throw new ArgumentOutOfRangeException("lorlenoColumnName", "Must not be empty.");
            
            SetPropertyValue("lorlenoColumnName", ref this.lorlenoColumnName, lorlenoColumnName);
            SetPropertyValue("type", ref this.type, type);
            // Goes through changeScalings with 0 as the requested count.
            NumberOfScalings = 0;
        }

        public string GetLorlenoData(DataRow rawDataRow)
        {
            bool isInRange;
            // The range flag is discarded; IsInScalingRange makes the same call and returns only
            // the flag.
            return ScaleData(this.GetRawData(rawDataRow), out isInRange);
        }

        /// <summary>
        /// Returns a failed response with value 0 when no column is mapped. It reads the mapped
        /// column when the row comes from the mapped table, returns a failed response for the
        /// "Degradation Ranking" column, and throws otherwise. For a mapping to table "Assets",
        /// column "Age", a row from "Assets" goes to DataHelper.TryGetDouble on "Age", while a row
        /// from "Costs" throws unless the Lorleno column is "Degradation Ranking".
        /// </summary>
        public IResponse TryGetLorlenoDoubleData(DataRow rawDataRow, out double value)
        {
            value = 0;
            if (string.IsNullOrEmpty(DataMappingColumnName))
                return new DataHelperResponse(false, "No Data");
            if (rawDataRow.Table.TableName == DataTableName)
                return DataHelper.TryGetDouble(rawDataRow, DataColumnName, out value);
            if (LorlenoColumnName == "Degradation Ranking")
                return new DataHelperResponse(false, "Degradation ranking column");
            // The parameter name carries the display name and mapped column, so the exception
            // shows which mapping failed.
            throw new ArgumentOutOfRangeException(DisplayName + " : " + DataMappingColumnName, "The mapping is invalid for this data row");
        }

        /// <summary>
        /// Same order of checks as the double version, with DateTime.MinValue as the default
        /// result.
        /// </summary>
        public IResponse TryGetLorlenoDateData(DataRow rawDataRow, out DateTime dateValue)
        {
            dateValue = DateTime.MinValue;
            if (string.IsNullOrEmpty(DataMappingColumnName))
                return new DataHelperResponse(false, "No Data");
            if (rawDataRow.Table.TableName == DataTableName)
                return DataHelper.TryGetDate(rawDataRow, DataColumnName, out dateValue);
            if (LorlenoColumnName == "Degradation Ranking")
                return new DataHelperResponse(false, "Degradation ranking column");
            throw new ArgumentOutOfRangeException(DisplayName + " : " + DataMappingColumnName, "The mapping is invalid for this data row");
        }

        public bool IsInScalingRange(DataRow rawDataRow)
        {
            bool isInRange;
            ScaleData(this.GetRawData(rawDataRow), out isInRange);
            return isInRange;
        }

        /// <summary>
        /// Explicit interface member forwarding to XPO's IsDeleted flag.
        /// </summary>
        bool ILorlenoPersistentObject.IsDeleted => IsDeleted;
    }
}
