/*
 * Holds the choices for a new simulation: data, model, strategy, name and service id. Each field
 * has a not-null check under its own ruleset, so each field can be validated on its own.
 */
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System;
using Lorleno.Common.Toolkit.Validation;

namespace Lorleno.Client.MyPredictor.Views.Components.CreateSimulation.DataObjects
{
    public class CreateSimulationResult : BaseBusinessObject, ICreateSimulationResult 
    {
        [NotNullValidator(MessageTemplate = "Can not be null", Ruleset="Data")]
        public IDataRecord Data { get; set; }
        [NotNullValidator(MessageTemplate="Can not be null", Ruleset = "Model")]
        public IModelRecord Model { get; set; }
        [NotNullValidator(MessageTemplate = "Can not be null", Ruleset = "Strategy")]
        public IStrategyRecord Strategy { get; set; }
        [NotNullValidator(MessageTemplate = "Can not be null", Ruleset = "Name")]
        public string Name { get; set; }
        [NotNullValidator(MessageTemplate = "Can not be null", Ruleset = "ServiceGuid")]
        public Guid ServiceGuid { get; set; }

        /// <summary>
        /// Each constant equals both a property name and that property's ruleset name. For example,
        /// MODEL is "Model", the ruleset on the Model property.
        /// </summary>
        public struct Properties
        {
            public const string DATA = "Data";
            public const string MODEL = "Model";
            public const string STRATEGY = "Strategy";
            public const string NAME = "Name";
            public const string SERVICEGUID = "ServiceGuid";

        }
    }
}
