/*
 * Runs a Monte Carlo estimate of the age at which an asset reaches each degradation score. The
 * chosen profile becomes a pattern with scores 0 to 6. DegPointArg turns that pattern into a
 * lookup of a rounded age per score for the model's useful life and holds a distribution generator
 * for the chosen strategy. MonteCarloSimulation calls GenerateTrial 1000 times with that one
 * shared argument, giving an array of six ages per trial. ProcessTrials then builds, for each of
 * the six positions, a table of how often each age occurred.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Client.BusinessEntity.Interfaces.Template;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.DegradationDistributionStrategy;
using Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.V5;
using Lorleno.Common;
using Lorleno.Common.Degradation.Calculator;
using Lorleno.Common.Degradation.Helper;
using Lorleno.Common.Degradation.Implementation;
using Lorleno.Common.Degradation.Interface;
using AForge;

namespace Lorleno.Client.MyPredictor.Views.PortfolioSection.DPSimulation
{
    public class DPSimulationPresenter
    {
        const int NumberOfTrials = 1000;

        readonly DPSimulationModel _model;

        public DPSimulationPresenter(DPSimulationModel model)
        {
            _model = model;
        }

        public DataTable[] RunMCSimulation()
        {
            // Both values are read once, so the whole run uses a single profile and strategy.
            var selectDegPofile = _model.SelectedDegProfile;
            var degrationStrategy = _model.DegradationStrategy;

            var mcSim = new MonteCarloSimulation<DegPointArg, int[], DataTable[]>(
                new DegPointArg(_model.UsefulLife, ToDegradationPattern(selectDegPofile), degrationStrategy),
                NumberOfTrials,
                GenerateTrial,
                ProcessTrials
                );

            return mcSim.Run();
        }

        private static IDegradationPattern ToDegradationPattern(IDegradationProfile degProfile)
        {
            // The score range 0 to 6 gives the seven keys, 0 through 6, that GenerateTrial reads
            // from LifeCycleLookUp.
            var pattern = new DegradationPattern(new ScoreRange(0, 6))
            {
                Name = degProfile.ShortDescription,
                Oid = degProfile.Oid.ToString()
            };

            //update degradation pattern
            foreach (var condition in degProfile.Conditions)
            {
                // Each condition sets the state at its hierarchy from its RUL and service
                // potential percentages.
                pattern.UpdateState(condition.Hierarchy, condition.RULPercentage, condition.ServicePotentialPercentage);
            }
            return pattern;
        }

        private class DegPointArg
        {
            /// <summary>
            /// Maps each rounded score to its DegradationValue, whose Age is the age at that score
            /// for the given useful life.
            /// </summary>
            public readonly Dictionary<int, DegradationValue> LifeCycleLookUp;
            public readonly IDistributionGenerator DistributionGenerator;

            internal DegPointArg(int usefulLife, IDegradationPattern pattern, DegradationStrategyOption degradationStrategy, int seed = 110)
            {
                // Throws for a useful life below 7. This check is separate from the model's own
                // validation range.
                if (usefulLife < 7)
                {
                    throw new Exception("Unable to run simulation with an invalid useful life");
                }
                if (pattern == null)
                {
                    throw new Exception("Unable to run simulation without a valid degradation pattern");
                }

                // A fixed default seed of 110 is passed, so every run starts its generator from
                // the same seed.
                var rng = new ThreadSafeRandom(seed);
                var factory = new DistributionGeneratorFactory();

                DistributionGenerator = factory.Create(rng, degradationStrategy);
                LifeCycleLookUp = CreateLifeCycles(pattern, usefulLife);
            }

            Dictionary<int, DegradationValue> CreateLifeCycles(IDegradationPattern dPattern, double usefulLifeValue)
            {
                var lifeCycleDictionary = new Dictionary<int, DegradationValue>();
                var preAge = -1;
                var lifeCycleOverlap = false;

                //calculate life cycle values
                foreach (var degState in dPattern.DegStates)
                {
                    // Score 0 is pinned to age 1 with a service potential of 1.0 instead of being
                    // read from the pattern. It also becomes the previous age for the next score.
                    if (degState.Score == 0)
                    {
                        var degValue = 1;
                        // Dictionary.Add throws if two states round to the same score.
                        lifeCycleDictionary.Add(degState.Score.RoundFormatInt(), new DegradationValue(degValue, 1.0, (double)degState.Hierarchy));
                        preAge = degValue;
                    }
                    else
                    {
                        // The pattern's indexer gives the age and service potential percentage at
                        // this score for the useful life. The age is rounded to an int before it
                        // is stored and compared.
                        var degradationValue = dPattern[degState.Score, usefulLifeValue];
                        var age = degradationValue.Age.RoundFormatInt();
                        lifeCycleDictionary.Add(degState.Score.RoundFormatInt(), new DegradationValue(age, degradationValue.SpPerctResult, (double)degState.Hierarchy));

                        // The flag is set when a score's rounded age is not greater than the
                        // previous one. For example, ages 1, 8, 8 set it at the third score.
                        if (age <= preAge)
                        {
                            lifeCycleOverlap = true;
                        }
                        preAge = age;
                    }
                }

                // Wraps the lookup so the adjustment helper can change the ages in place. The
                // returned ScoreStates are then used instead of the local dictionary.
                var lifeCycle = new LifeCycleStates(dPattern.Name) { ScoreStates = lifeCycleDictionary };

                if (lifeCycleOverlap)
                {
                    //To fix overlapping of consecutive age values
                    AgeOverlappingAdjustmentHelper.AdjustLifeCycleState(lifeCycle, usefulLifeValue);
                }

                return lifeCycle.ScoreStates;
            }
        }

        int[] GenerateTrial(DegPointArg arg)
        {
            // Position i holds one sampled age for the step from score i to score i + 1.
            var result = new int[6];
            for (var i = 0; i < 6; i++)
            {
                var cAge = arg.LifeCycleLookUp[i].Age.RoundFormatInt();
                // For positions 0 to 4, nextAge and nextAge2 are the rounded ages of the next two
                // scores. At position 5, nextAge2 falls back to the age at score 6.
                var nextAge = (i != 6) ? arg.LifeCycleLookUp[i + 1].Age.RoundFormatInt() : arg.LifeCycleLookUp[6].Age.RoundFormatInt();
                var nextAge2 = (i != 6 && i != 5) ? arg.LifeCycleLookUp[i + 2].Age.RoundFormatInt() : arg.LifeCycleLookUp[6].Age.RoundFormatInt();

                if (i == 6)
                {
                    result[i] = cAge;
                }
                else if (i == 5)
                {
                    // At position 5, only the next age and the current age are passed to the
                    // sampler.
                    result[i] = arg.DistributionGenerator != null ? arg.DistributionGenerator.GeneratorSample(nextAge, cAge) : nextAge;
                }
                else
                {
                    // Positions 0 to 4 pass the next age, the current age and the age two scores
                    // ahead. Without a generator, the age of the next score is used as is.
                    result[i] = arg.DistributionGenerator != null ? arg.DistributionGenerator.GeneratorSample(nextAge, cAge, nextAge2) : nextAge;
                }
            }
            return result;
        }

        DataTable[] ProcessTrials(DegPointArg arg, IEnumerable<int[]> trials)
        {
            // Reuses the array when the input already is one, so the trials are enumerated only
            // once.
            var trialArray = trials as int[][] ?? trials.ToArray();
            var numberOfTrials = trialArray.Length;
            var result = new DataTable[6];
            for (var i = 0; i < 6; i++)
            {
                var iCached = i;
                // For column i, the trials are grouped by sampled age, and each age's count is
                // divided by the number of trials. For example, 250 of 1000 trials at age 12 gives
                // the pair (12, 0.25).
                var ageCount = from t in trialArray.Select(t => t.ElementAt(iCached))
                               group t by t into g
                               select new KeyValuePair<int, double>(g.Key, (((double)g.Count()) / numberOfTrials));
                // The six tables are named Table_0 to Table_5, in position order.
                var tbl = CreateTable("Table_" + i, ageCount);
                result[i] = tbl;
            }
            return result;
        }

        DataTable CreateTable(string tableName, IEnumerable<KeyValuePair<int, double>> ageCount)
        {
            var table = new DataTable(tableName);
            //columns
            table.Columns.Add("Age", typeof(int));
            // The Count column holds the fraction of trials from ProcessTrials, not a raw count.
            table.Columns.Add("Count", typeof(double));

            foreach (var itm in ageCount)
            {
                var dr = table.NewRow();
                dr["Age"] = itm.Key;
                dr["Count"] = itm.Value;
                table.Rows.Add(dr);
            }
            return table;
        }

        /// <summary>
        /// A generic driver: it makes a fixed number of trials from one argument, then passes the
        /// argument and all the trials to a processing function.
        /// </summary>
        private class MonteCarloSimulation<Targ, Ttrial, TResult>
        {
            private readonly int _numberOfTrials;
            private readonly Targ _arg;
            private readonly Func<Targ, IEnumerable<Ttrial>, TResult> _processTrials;
            private readonly Func<Targ, Ttrial> _generateTrial;

            internal MonteCarloSimulation(Targ arg, int numberOfTrials,
                Func<Targ, Ttrial> generateTrial,
                Func<Targ, IEnumerable<Ttrial>, TResult> processTrials)
            {
                // Requires at least one trial and both delegates. The argument itself is not
                // checked.
                if (numberOfTrials <= 0)
                {
                    throw new Exception("Unable to run simulation with a number of trials less than 1");
                }
                if (processTrials == null)
                {
                    throw new Exception("Unable to run simulation without a definition for processTrials");
                }
                if (generateTrial == null)
                {
                    throw new Exception("Unable to run simulation without a definition for generateTrial");
                }

                _numberOfTrials = numberOfTrials;
                _processTrials = processTrials;
                _generateTrial = generateTrial;
                _arg = arg;
            }

            internal TResult Run()
            {
                // The trials are generated one after another into an array, each one from the same
                // _arg.
                var trials = new Ttrial[_numberOfTrials];
                for (var i = 0; i < _numberOfTrials; i++)
                {
                    trials[i] = _generateTrial(_arg);
                }
                return _processTrials(_arg, trials);
            }
        }
    }
}
