/*
 * Checks the simulation settings of an analysis object and records each problem as an error in one
 * result. Errors are keyed by the JSON names of the contract properties, so messages point at
 * input fields. Validate runs ValidateSimulation and returns the shared result, which is created
 * in the constructor and never cleared, so each further call adds to the same list.
 * ValidateSimulation also rewrites SimulationInfo.ServicesWeights, so the analysis object is
 * changed in place.
 */
using System.Collections.Generic;
using System.Linq;
using MITEZA.AWS.Common.Contract;
using MITEZA.Simulation.Object.Enum;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Implementation;
using MITEZA.Simulation.Object.Implementation.Simulation;
using MITEZA.Simulation.Object.Interface;
using MITEZA.Simulation.Object.Interface.Service;
using MITEZA.Simulation.Object.Interface.Simulation;

namespace MITEZA.Simulation.Object.Validator
{
    public class SimulationValidator : BaseValidator
    {
        private readonly IAnalysisObject _analysisObject;
        private readonly ValidatorResult _result;
        /// <summary>
        /// Maps AnalysisObjectContract property names to their JSON names; only the SimulationInfo
        /// entry is read here, and it is used as the error type.
        /// </summary>
        private readonly Dictionary<string, string> _classNames;

        public SimulationValidator(AnalysisObjectContract analysisObject, SummaryContract summary) : base(summary)
        {
            _classNames = JsonFieldNameHelper.GetJsonPropertyNames(typeof(AnalysisObjectContract));
            _analysisObject = analysisObject;
            _result = new ValidatorResult();
        }

        /// <summary>
        /// Returns the accumulated result rather than the bool from ValidateSimulation, so callers
        /// judge success from the recorded errors.
        /// </summary>
        public override ValidatorResult Validate()
        {
            ValidateSimulation();
            return _result;
        }
        
        private void addError(string type, string msg, string field = null)
        {
            _result.Add(type, msg, field);
        }

        /// <summary>
        /// Runs every check even after one fails, so one pass reports all problems; only a missing
        /// SimulationInfo stops early, since every later check reads it. Returns true only when
        /// this call added no error.
        /// </summary>
        public bool ValidateSimulation()
        {
            var className = _classNames["SimulationInfo"];
            var jsonPropertyNames = JsonFieldNameHelper.GetJsonPropertyNames(typeof(SimulationInfoContract));

            var simInfo = _analysisObject.SimulationInfo;
            var isSuccess = true;

            //Validate SimulationInfo null
            if (simInfo == null)
            {
                this.addError(className, ValidatorMessages.Error_MIN_1_Service);
                return false;
            }
            //Validate SimulationId, SimulationName unique
            if (!TypeValidator.IsUniqueIdsAndNames(new[] { simInfo.SimulationId }, new[] { simInfo.SimulationName },
                out var errItems))
            {
                // With a single id and a single name, the uniqueness helper sees one-element
                // arrays; errItems is joined with ?., so a null list leaves the placeholder empty.
                this.addError(className, string.Format(ValidatorMessages.Error_UNIQUE_ID_AND_NAME, errItems?.JoinStr()),
                    jsonPropertyNames["SimulationId"] + ", " + jsonPropertyNames["SimulationName"]);
                isSuccess = false;
            }
            
            // Validate Data Model Strategy name is not null or empty
            if (string.IsNullOrEmpty(simInfo.DataName))
            {
                // Data, model and strategy names share one message and are told apart only by the
                // field name passed with each.
                this.addError(className, ValidatorMessages.Error_Data_Model_Strategy_EmptyName, jsonPropertyNames["DataName"]);
                isSuccess = false;
            }
            if (string.IsNullOrEmpty(simInfo.ModelName))
            {
                this.addError(className, ValidatorMessages.Error_Data_Model_Strategy_EmptyName, jsonPropertyNames["ModelName"]);
                isSuccess = false;
            }
            if (string.IsNullOrEmpty(simInfo.StrategyName))
            {
                this.addError(className, ValidatorMessages.Error_Data_Model_Strategy_EmptyName, jsonPropertyNames["StrategyName"]);
                isSuccess = false;
            }
            // Validate Simulation Behaviour
            if (!simInfo.SimulationBehaviour.TryGetEnum<SimulationBehaviour>(out _))
            {
                // Each enum check lists every allowed value of that enum in its message, so the
                // user sees the valid choices.
                var descs = EnumExtension.GetAll<SimulationBehaviour>();
                this.addError(className, 
                    string.Format(ValidatorMessages.Error_InvalidSimBehaviour, descs.JoinStr()), jsonPropertyNames["SimulationBehaviour"]);
                isSuccess = false;
            }
            
            if (!simInfo.BenefitStrategyOption.TryGetEnum<BenefitStrategyOption>(out _))
            {
                var descs = EnumExtension.GetAll<BenefitStrategyOption>();
                this.addError(className,
                    string.Format(ValidatorMessages.Error_InvalidBenefitOption, descs.JoinStr()),
                    jsonPropertyNames["BenefitStrategyOption"]);
                isSuccess = false;
            }
            
            if (!simInfo.OciBandingType.TryGetEnum<OciBandingType>(out _))
            {
                var descs = EnumExtension.GetAll<OciBandingType>();
                this.addError(className, string.Format(ValidatorMessages.Error_InvalidOSIBandingType, descs.JoinStr()),
                    jsonPropertyNames["OciBandingType"]);
                isSuccess = false;
            }
            // Validate Treatment TriggerOption
            if (!simInfo.TriggerOption.TryGetEnum<TriggerOption>(out _))
            {
                var descs = EnumExtension.GetAll<TriggerOption>();
                this.addError(className, string.Format(ValidatorMessages.Error_InvalidTreatmentTriggerOption, descs.JoinStr()), jsonPropertyNames["TriggerOption"]);
                isSuccess = false;
            }
            //Validate ServiceConditions
            var scList = _analysisObject.ServiceConditions == null ? new Dictionary<string, IServiceCondition>() :
                _analysisObject.ServiceConditions.GroupBy(sc => sc.Id).ToDictionary(sc => sc.Key, sc => sc.First());
            
            //Validate basedOn_ServiceName
            if (string.IsNullOrEmpty(simInfo.BasedOn_ServiceName) ||
                !_analysisObject.ServiceIndices.Any(si => si.Name.EqualTo(simInfo.BasedOn_ServiceName)) &&
                !scList.Values.Any(sc => sc.Name.EqualTo(simInfo.BasedOn_ServiceName)))
            {
                // Reached when BasedOn_ServiceName is empty, or when it names neither a service
                // index nor a service condition; && binds tighter than ||, so for a non-empty name
                // both lookups must miss.
                this.addError(className, 
                    string.Format(ValidatorMessages.Error_InvalidSimBasedOnService, simInfo.BasedOn_ServiceName), jsonPropertyNames["BasedOn_ServiceName"]);
                isSuccess = false;
            }
            
            //Set ServicesWeights
            var svWeights = new List<ServicesWeightContract>();
            // Weights come from the first service index whose name matches BasedOn_ServiceName;
            // ServicesWeights is overwritten below whether or not earlier checks failed.
            var service = _analysisObject.ServiceIndices?.FirstOrDefault(
                si => si.Name.EqualTo(_analysisObject.SimulationInfo.BasedOn_ServiceName));
            if (service != null)
            {
                foreach (var sv in service.ItemRecords)
                {
                    // scList keys are service condition Ids, with duplicate Ids collapsed to their
                    // first condition and a null list read as empty. A record is kept only if its
                    // ServiceId is such an Id and its weight is positive: records A:60, B:0 and
                    // X:40 with conditions A and B give one weight, A:60.
                    if (scList.ContainsKey(sv.ServiceId) && sv.Weight > 0)
                    {
                        svWeights.Add(new ServicesWeightContract
                        {
                            Weight = sv.Weight,
                            ServiceId = sv.ServiceId
                        });
                    }
                }
            }

            if (svWeights.Count == 0)
            {
                // Fallback when no index record qualified: a service condition with that name
                // gives one weight of 100 for its own Id.
                var serviceCondition = _analysisObject.ServiceConditions?.FirstOrDefault(sc =>
                    sc.Name.EqualTo(_analysisObject.SimulationInfo.BasedOn_ServiceName));
                if (serviceCondition != null)
                {
                    svWeights.Add(new ServicesWeightContract() {Weight = 100, ServiceId = serviceCondition.Id});
                }
            }

            _analysisObject.SimulationInfo.ServicesWeights = svWeights;
            // Filters again with the loop's rule, so the fallback entry is checked too; an empty
            // list means neither path found a usable service.
            var serviceWeights = _analysisObject.SimulationInfo.ServicesWeights
                ?.Where(swItem => scList.ContainsKey(swItem.ServiceId) && swItem.Weight > 0).ToList();
            if (serviceWeights == null || !serviceWeights.Any())
            {
                this.addError(className, ValidatorMessages.Error_InvalidServiceWeight, jsonPropertyNames["ServicesWeights"]);
                isSuccess = false;
            }
            else //Keep only valid service weights
            {
                // On success ServicesWeights holds only the filtered entries; on failure it keeps
                // the list assigned above.
                _analysisObject.SimulationInfo.ServicesWeights = serviceWeights;
            }

            return isSuccess;
        }
    }
}
