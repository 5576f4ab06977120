/*
 * Checks the run settings, operating costs, yearly budgets, budget allocations and benefit
 * variations of an analysis contract against a summary handed to the base class. Validate calls
 * four top-level checks in a fixed order and returns one shared result; ValidateBudget also calls
 * ValidateBudgetAllocation, which is public and can be called alone. Negative costs, budgets and
 * allocation rates are clamped to zero in the contract itself, costs and budgets with a warning,
 * before sums are compared. Other problems are recorded as errors and do not stop the remaining
 * checks.
 */
using System.Collections.Generic;
using System.Linq;
using MITEZA.AWS.Common.Contract;
using MITEZA.Simulation.Object.Helper;
using MITEZA.Simulation.Object.Implementation;
using MITEZA.Simulation.Object.Interface;
using MITEZA.Simulation.Object.Interface.Funding;
using MITEZA.Simulation.Object.Interface.Treatment;
using MITEZA.Simulation.Object.Implementation.Simulation;
using MITEZA.Simulation.Object.Interface.Simulation;
using MITEZA.Simulation.Object.Implementation.Variation;
using MITEZA.Simulation.Object.Interface.Variation;

namespace MITEZA.Simulation.Object.Validator
{
    public class StrategyValidator : BaseValidator
    {
        private readonly Dictionary<string, string> _classNames;
        private readonly ValidatorResult _result;
        private readonly AnalysisObjectContract _simContract;
        /// <summary>
        /// Error type for the year-count checks, used in place of a looked-up JSON name.
        /// </summary>
        private const string SimSettingsClassName = "simulation_settings";

        public StrategyValidator(AnalysisObjectContract simContract, SummaryContract summary) : base(summary)
        {
            _classNames = JsonFieldNameHelper.GetJsonPropertyNames(typeof(AnalysisObjectContract));
            _result = new ValidatorResult();
            _simContract = simContract;
        }

        /// <summary>
        /// Exposes the same result Validate fills, so it shows whatever the checks have added so
        /// far.
        /// </summary>
        public ValidatorResult ValidatorResult => _result;
        
        private void addError(string type, string msg, string field = null)
        {
            _result.Add(type, msg, field);
        }

        /// <summary>
        /// The two year checks are independent, so NumYears of 0 against a summary of 10 years
        /// yields two errors.
        /// </summary>
        private void ValidateStrategy()
        {
            //Verify TotalYear and NumYears are the same
            if (_simContract.NumYears != this.Summary.TotalYear)
            {
                _result.Add(SimSettingsClassName, ValidatorMessages.Error_TaskInfo_YearCount, _classNames["NumYears"]);
            }
            //Verify NumYear is from 1 - 100
            if (_simContract.NumYears < 1 || _simContract.NumYears > 100)
            {
                _result.Add(SimSettingsClassName, ValidatorMessages.Error_NumberOfYearOutOfRange, _classNames["NumYears"]);
            }
        }

        private void ValidateOperationCost()
        {
            // Warnings use the JSON name of SimulationInfo.OpCosts as their type and each cost's
            // own JSON name as the field.
            var opCostClassName = JsonFieldNameHelper.GetJsonPropertyNames(typeof(SimulationInfoContract))["OpCosts"];
            var jsonPropertyNames = JsonFieldNameHelper.GetJsonPropertyNames(typeof(OpCostContract));
            var opCost = _simContract.SimulationInfo.OpCosts;
            // All six costs are handled alike: a negative value is set to 0.0 and a warning is
            // added, so the run continues with zero instead of failing.
            if (opCost.InsuranceCost < 0.0)
            {
                opCost.InsuranceCost = 0.0;
                _result.AddWarning(opCostClassName, ValidatorMessages.Warning_InvalidOperationCost, jsonPropertyNames["InsuranceCost"]);
            }
            if (opCost.LaborCost < 0.0)
            {
                opCost.LaborCost = 0.0;
                _result.AddWarning(opCostClassName, ValidatorMessages.Warning_InvalidOperationCost, jsonPropertyNames["LaborCost"]);
            }
            if (opCost.OtherCost < 0.0)
            {
                opCost.OtherCost = 0.0;
                _result.AddWarning(opCostClassName, ValidatorMessages.Warning_InvalidOperationCost, jsonPropertyNames["OtherCost"]);
            }
            if (opCost.ServiceCost < 0.0)
            {
                opCost.ServiceCost = 0.0;
                _result.AddWarning(opCostClassName, ValidatorMessages.Warning_InvalidOperationCost, jsonPropertyNames["ServiceCost"]);
            }
            if (opCost.PlantEquipmentCost < 0.0)
            {
                opCost.PlantEquipmentCost = 0.0;
                _result.AddWarning(opCostClassName, ValidatorMessages.Warning_InvalidOperationCost, jsonPropertyNames["PlantEquipmentCost"]);
            }

            if (opCost.RentMortgageCost < 0.0)
            {
                opCost.RentMortgageCost = 0.0;
                _result.AddWarning(opCostClassName, ValidatorMessages.Warning_InvalidOperationCost, jsonPropertyNames["RentMortgageCost"]);
            }
        }

        private void ValidateBudget()
        {
            var className = _classNames["Years"];
            var yearPropName = JsonFieldNameHelper.GetJsonPropertyNames(typeof(YearContract));
            // Clamping happens before the sum below, so budgets of -50 and 300 are totalled as
            // 300.
            foreach (var y in _simContract.Years)
            {
                if (y.Budget < 0.0)
                {
                    y.Budget = 0.0;
                    _result.AddWarning(className, ValidatorMessages.Warning_InvalidBudget, yearPropName["Budget"]);
                }
            }

            // Both totals pass through RoundFormatInt before they are compared, so only the
            // rounded values must match.
            var totalBudget = _simContract.Years.Sum(y => y.Budget).RoundFormatInt();
            if (Summary.TotalBudget.RoundFormatInt() != totalBudget)
            {
                this._result.Add(className, ValidatorMessages.Error_TaskInfo_TotalBudget, yearPropName["Budget"]);
            }

            // Allocation checks run last, after the year budgets are clamped.
            ValidateBudgetAllocation();
        }

        /// <summary>
        /// Returns false if this call added any allocation error; Validate ignores the bool and
        /// relies on the result.
        /// </summary>
        public bool ValidateBudgetAllocation()
        {
            // ToDictionary throws on duplicate budget source Ids; Treatments may be null, in which
            // case treatment names fall back to their Ids below.
            var budgetSources = _simContract.BudgetSources.ToDictionary(bs => bs.Id, bs => bs);
            var treatmentsDict = _simContract.Treatments?.ToDictionary(t => t.Id, t => t.Name);
            var isSuccess = true;
            foreach (var year in _simContract.Years)
            {
                if (year.BudgetAllocations != null && year.BudgetAllocations.Any())
                {
                    foreach (var r in year.BudgetAllocations)
                    {
                        // Negative rates are zeroed before summing, so rates 0.5, 0.3 and -0.1
                        // become 0.5, 0.3 and 0, sum to 0.8 and fail the check against 1.
                        if (r.Rate < 0) r.Rate = 0.0;
                    }
                    var rateSum = year.BudgetAllocations.Sum(r => r.Rate);
                    // EqualToDecimalPoint(1, 4) compares the sum with a full allocation of 1; the
                    // message carries the year number.
                    if (year.BudgetAllocations.Any() && !rateSum.EqualToDecimalPoint(1, 4))
                    {
                        this.addError("BudgetAllocations", $"Error at Year {year.YearNum} : {ValidatorMessages.Error_BudgetAllocationSumNot100}", "Rate");
                        isSuccess = false;
                    }

                    foreach (var ba in year.BudgetAllocations)
                    {
                        if (ba.TreatmentAllocation != null && ba.TreatmentAllocation.Any())
                        {
                            // Only treatment allocations with Method 1 are summed, and their total
                            // must lie from 0 to 1; other methods are not bounded here.
                            if (ba.TreatmentAllocation.Any(t => t.Method == 1))
                            {
                                var taSum = ba.TreatmentAllocation.Where(t => t.Method == 1).Sum(t => t.Rate);
                                if (taSum > 1.0 || taSum < 0.0)
                                {
                                    this.addError("TreatmentAllocation", $"Error at Year {year.YearNum} FundingSource {budgetSources[ba.BudgetSourceId]}: {ValidatorMessages.Error_TreatmentBudgetAllocationExceed100}", "Rate");
                                    isSuccess = false;
                                }
                            }

                            // The unknown-source check and the treatment checks below run only for
                            // allocations that have treatment allocations; continue skips the rest
                            // for an unknown source.
                            if (!budgetSources.ContainsKey(ba.BudgetSourceId))
                            {
                                this.addError(nameof(ba.BudgetSourceId),
                                    string.Format(ValidatorMessages.Error_BudgetSourceNotFound, year.YearNum,
                                        ba.BudgetSourceId), null);
                                isSuccess = false;
                                continue;
                            }
                            
                            var bs = budgetSources[ba.BudgetSourceId];
                            
                            // Sources with BudgetType 1 skip the treatment match; for any other
                            // type, each allocated treatment must appear, enabled, in the source's
                            // Treatments.
                            if (bs.BudgetType != 1)
                            {
                                foreach (var tAllocation in ba.TreatmentAllocation)
                                {
                                    var treatment =
                                        bs.Treatments.FirstOrDefault(t => t.TreatmentId == tAllocation.TreatmentId);

                                    if (treatment == null || !treatment.Enabled)
                                    {
                                        // The message shows the treatment name when the contract's
                                        // treatment list has this Id, matched as a string, and the
                                        // raw Id otherwise.
                                        string treatmentId = tAllocation.TreatmentId.ToString();
                                        if (treatmentsDict != null && treatmentsDict.ContainsKey(treatmentId))
                                        {
                                            treatmentId = treatmentsDict[treatmentId];
                                        }

                                        // The source is known at this point, so its name replaces
                                        // the Id in the message.
                                        string budgetSourceId = ba.BudgetSourceId.ToString();
                                        if (budgetSources != null && budgetSources.ContainsKey(ba.BudgetSourceId))
                                        {
                                            budgetSourceId = budgetSources[ba.BudgetSourceId].Name;
                                        }
                                        
                                        this.addError("TreatmentAllocation",
                                            string.Format(ValidatorMessages.Error_TreatmentAllocationMismatch,
                                                year.YearNum, treatmentId, budgetSourceId),
                                            "TreatmentAllocation");

                                        isSuccess = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return isSuccess;
        }

        private void ValidateBenefitVariation()
        {
            // The error type is the JSON name of RiskBenefitVariation, and the field names both
            // MaxCof and MinCof.
            var benefitVarClassName = JsonFieldNameHelper.GetJsonPropertyNames(typeof(BenefitVariationContract))["RiskBenefitVariation"];
            var riskBenefitVarProp = JsonFieldNameHelper.GetJsonPropertyNames(typeof(RiskBenefitVariationContract));
            foreach (var riskVar in this._simContract.BenefitVariation.RiskBenefitVariation)
            {
                // Equal bounds pass; only a maximum below the minimum is an error.
                if (riskVar.MaxCof < riskVar.MinCof)
                {
                    _result.Add(benefitVarClassName, ValidatorMessages.Error_RiskCoFMinMax, riskBenefitVarProp["MaxCof"] + ", " + riskBenefitVarProp["MinCof"]);
                }
            }
        }

        /// <summary>
        /// Operating costs and budgets are clamped in place before their sums are taken, so later
        /// checks and callers see the corrected values.
        /// </summary>
        public override ValidatorResult Validate()
        {
            ValidateStrategy();
            ValidateOperationCost();
            ValidateBudget();
            ValidateBenefitVariation();
            return _result;
        }
    }
}
