/*
 * Builds the option lists for creating a simulation from one template. Each data, model and
 * strategy item of the template is wrapped in a record. The service list combines records for the
 * template's service-index components with records for its service identities. The constructor
 * does all of this once into new lists, so items added to the template's collections later do not
 * appear here. Result starts as an empty CreateSimulationResult that is filled in with the chosen
 * items, and it is marked with LorlenoObjectValidator.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lorleno.Client.MyPredictor.Common.Settings;
using Lorleno.Common.Toolkit.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using Lorleno.Client.BusinessEntity.Interfaces.Core;
using Lorleno.Client.BusinessEntity.Interfaces.Identities;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Common.Component;

namespace Lorleno.Client.MyPredictor.Views.Components.CreateSimulation.DataObjects
{
    public class CreateSimulationDS : BaseBusinessObject, ICreateSimulationDS 
    {
        private IList<IDataRecord> _data;
        private IList<IModelRecord> _model;
        private IList<IStrategyRecord> _strategy;
        private IList<IServiceRecord> _services;
        private ITemplate _template;
        private ICreateSimulationResult _result;

        public CreateSimulationDS(ITemplate template)
        {
            // The template must not be null, because each of its Datas, Models, Strategies,
            // OciComponents and ServiceIdentities collections is enumerated below.
            _template = template;
            _result = new CreateSimulationResult();

            _data = new List<IDataRecord>();
            foreach (var data in _template.Datas)
            {
                _data.Add(new DataRecord(data));
            }

            _model = new List<IModelRecord>();
            foreach (var model in _template.Models)
            {
                _model.Add(new ModelRecord(model));
            }

            _strategy = new List<IStrategyRecord>();
            foreach (var strategy in _template.Strategies)
            {
                _strategy.Add(new StrategyRecord(strategy));
            }

            _services = new List<IServiceRecord>();
            foreach (var oci in _template.OciComponents)
            {   
                // Only components that use the Linear method and have at least one service record
                // get a record. For example, a component with three records but another method is
                // left out, and so is a Linear one with none.
                if (oci.OciServiceRecords.Count() > 0 && oci.SiMethod == Lorleno.Common.ServiceIndexMethod.Linear)
                {
                    _services.Add(new ServiceIndexRecord(oci));
                }
            }

            // Criteria records are appended after the index records, so Services lists every index
            // entry before any criteria entry.
            foreach (var serviceCriteria in _template.ServiceIdentities)
            {
                _services.Add(new ServiceCriteriaRecord(serviceCriteria));
            }
        }


        public IEnumerable<IDataRecord> Data { get { return _data;} }

        public IEnumerable<IModelRecord> Model { get { return _model; } }

        public IEnumerable<IStrategyRecord> Strategy { get {return _strategy;} }

        public IEnumerable<IServiceRecord> Services { get { return _services; } }

        [LorlenoObjectValidator()]
        public ICreateSimulationResult Result { get { return _result; } }
    }
}
