/*
 * Runs simulation validation before the base analysis read. It first checks that the template has
 * at least one service and one treatment. It then runs the simulation's own validation rules,
 * reporting each completed rule to the progress tracker, and adds the data-source validation
 * messages. Finally it delegates to the base reader.
 */
using Lorleno.Client.MyPredictor.Algorithm.Analysis;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.DegradationDistributionStrategy;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.ProgressTracker;
using Lorleno.Common.ProgressTracker;
using Lorleno.Common.Toolkit.Validation;
using System.Collections.Generic;
using System.Linq;
using AForge;
using Lorleno.Client.BusinessEntity.Interfaces.Core;

namespace Lorleno.Client.MyPredictor.Component
{
	public class SafeAnalysisObjectReader : AnalysisObjectReader
	{
		public SafeAnalysisObjectReader(ISimulation simulation, ThreadSafeRandom randomGenerator, DegradationDistributionFactory degradationDistributionFactory) : base(simulation, randomGenerator, degradationDistributionFactory)
		{
		}

		public override object Read(IProgressTracker tracker)
		{
			tracker.FinalizeCancellation();
			tracker.UpdateState(AnalysisTracker.State.GlobalValidation);
			var validationErrorMessages = new List<string>();
			// A null list and an empty list produce the same message.
			if (_simulation.Template.ServiceIdentities == null || _simulation.Template.ServiceIdentities.Count() <= 0)
				validationErrorMessages.Add("Template should have at least one Service.");

			if (_simulation.Template.TreatmentIdentities == null || _simulation.Template.TreatmentIdentities.Count() <= 0)
				validationErrorMessages.Add("Template should have at least one Treatment.");

			tracker.UpdateState(AnalysisTracker.State.ChildValidation);
			var currentState = 0;
			var totalState = _simulation.NumberOfValidationRules();
			// Each callback from GenerateValidationStrings advances the pass counter, so with 12
			// rules the first callback reports 1 of 12, the next 2 of 12.
			void OnResult(object obj)
			{
				tracker.UpdatePasses(++currentState, totalState);
			}

			validationErrorMessages.AddRange(_simulation.GenerateValidationStrings(OnResult));
			validationErrorMessages.AddRange(_simulation.Data.ValidateDataSource());

			return base.Read(tracker);
		}
	}
}
