/*
 * Gives, for one strategy, a Variation between Min and Max, together with a Hierarchy value. The
 * interface itself places no constraint linking Min and Max, so any such check belongs to the
 * implementation.
 */
using Lorleno.Client.BusinessEntity.Interfaces.Core;
using System.ComponentModel;
using Lorleno.Client.BusinessEntity.Interfaces.Utilities;

namespace Lorleno.Client.BusinessEntity.Interfaces.Strategy {
    public interface IRiskBenefitVariation
        : ILorlenoPersistentObject, ISupportValidation, IDataErrorInfo, INotifyPropertyChanged {
        // Properties

        IStrategy Strategy {
            get;
        }

        double Min {
            get;
            set;
        }

        double Max {
            get;
            set;
        }

        double Variation {
            get;
            set;
        }

        int Hierarchy {
            get;
            set;
        }
    }
}
