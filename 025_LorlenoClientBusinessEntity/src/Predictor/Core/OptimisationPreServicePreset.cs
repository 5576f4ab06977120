/*
 * XPO-persisted row holding a Year, a Value and a ValueType for one service within one
 * optimisation preset, stored in the base class table by MapInheritance. The preset is fixed at
 * construction, and OptimisationPreset.AddOptimisationPreServicePresets creates instances through
 * that constructor.
 */
using Lorleno.Client.BusinessEntity.Base;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;
using Lorleno.Client.BusinessEntity.Predictor.Base.Identities;
using DevExpress.Xpo;
using ValueType = Lorleno.Client.BusinessEntity.Interfaces.Core.ValueType;

namespace Lorleno.Client.BusinessEntity.Predictor.Core
{
    [MapInheritance(MapInheritanceType.ParentTable)]
    public class OptimisationPreServicePreset : LorlenoPersistentObject, IOptimisationPreServicePreset
    {
        /// <summary>
        /// Pairs with the optimisationpreservicepresets collection of OptimisationPreset, so
        /// setting this field places the object in that preset's collection.
        /// </summary>
        [Persistent("PresetIdentity"), Association]
        private OptimisationPreset presetidentity;
        [Persistent("Service"), Association]
        private ServiceIdentity service;

        public OptimisationPreServicePreset(UnitOfWork session, OptimisationPreset optimisationpresetidentity)
            : base(session)
        {
            SetPropertyValue("PresetIdentity", ref presetidentity, optimisationpresetidentity);
            presetidentity = optimisationpresetidentity;
        }

        private OptimisationPreServicePreset(UnitOfWork session)
            : base(session)
        {
        }

        /// <summary>
        /// Read-only alias over the field; the preset cannot be changed after construction.
        /// </summary>
        [PersistentAlias("presetidentity")]
        public IOptimisationPreset PresetIdentity
        {
            get { return presetidentity; }
        }

        [PersistentAlias("service")]
        public IServiceIdentity Service
        {
            get
            {
                return service;
            }
            set
            {
                // The value is cast to the concrete ServiceIdentity, so other IServiceIdentity
                // implementations raise InvalidCastException. The short description is then copied
                // straight into the field, so ServiceName keeps the text as it was at assignment.
                SetPropertyValue("Service", ref service, (ServiceIdentity) value);
                _servicename = service.ShortDescription;
            }
        }

        private string _year;

        public string Year
        {
            get { return _year; }
            set { SetPropertyValue("Year", ref _year, value); }
        }

        private ValueType _valuetype;

        public ValueType ValueType
        {
            get { return _valuetype; }
            set { SetPropertyValue("ValueType", ref _valuetype, value); }
        }

        private double _value;

        public double Value
        {
            get { return _value; }
            set { SetPropertyValue("Value", ref _value, value); }
        }

        private string _servicename;

        public string ServiceName
        {
            get { return _servicename; }
            set { SetPropertyValue("ServiceName", ref _servicename, value); }
        }

        bool ILorlenoPersistentObject.IsDeleted => IsDeleted;
    }
}
