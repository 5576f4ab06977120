using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Enums;

namespace Lorleno.Client.BusinessEntity.Interfaces.Model {
    /// <summary>
    /// Links a parameter treatment setting back to the model it belongs to.
    /// </summary>
    public interface IParameterTreatmentModel {
        /// <summary>
        /// Gets the analysis to which this object belongs.
        /// </summary>
        IModel Parent { get; }
    }
}
