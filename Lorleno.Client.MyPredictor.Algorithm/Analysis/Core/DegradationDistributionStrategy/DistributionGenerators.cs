using System;
using AForge;
using Lorleno.Common;

namespace Lorleno.Client.MyPredictor.Algorithm.Analysis.Core.DegradationDistributionStrategy
{
    /// <summary>
    /// Samples the age at which an asset reaches its next state, given the profile's age of that
    /// state (nextAge), of the current one (currentAge) and, where known, of the state after
    /// (nextAge2). A sample always lies above currentAge and, with nextAge2, below it.
    /// </summary>
    public interface IDistributionGenerator
    {
        int GeneratorSample(int nextAge, int currentAge);
        int GeneratorSample(int nextAge, int currentAge, int nextAge2);
    }

    /// <summary>
    /// Makes the generator of each kind that DegradationStrategyOption names; the simulation-wide
    /// option and unknown kinds degrade at the profile's ages (Fixed).
    /// </summary>
    public class DistributionGeneratorFactory
    {
        public IDistributionGenerator Create(ThreadSafeRandom random, DegradationStrategyOption option)
        {
            switch (option)
            {
                case DegradationStrategyOption.DegradationDistribution:
                    return new PoissonDistributionGenerator(random);
                case DegradationStrategyOption.NormalDegradationDistribution:
                    return new NormalDistributionGenerator(random, 3);
                case DegradationStrategyOption.Normal6SigmaDegradationDistribution:
                    return new NormalDistributionGenerator(random, 6);
                case DegradationStrategyOption.Normal9SigmaDegradationDistribution:
                    return new NormalDistributionGenerator(random, 9);
                case DegradationStrategyOption.DiscreteUniformDistribution:
                    return new DiscreteUniformDistributionGenerator(random);
                default:
                    return new FixedDistributionGenerator();
            }
        }
    }

    /// <summary>
    /// The generators the reader takes for each service's degradation strategy.
    /// </summary>
    public class DegradationDistributionFactory : DistributionGeneratorFactory
    {
    }

    public abstract class DistributionGenerator : IDistributionGenerator
    {
        public int GeneratorSample(int nextAge, int currentAge)
        {
            // Without a following state the spread is as wide above nextAge as below it.
            return GeneratorSample(nextAge, currentAge, nextAge + Math.Max(1, nextAge - currentAge));
        }

        public int GeneratorSample(int nextAge, int currentAge, int nextAge2)
        {
            var sample = Sample(nextAge, currentAge, nextAge2);
            if (sample <= currentAge)
                sample = currentAge + 1;
            if (sample >= nextAge2 && nextAge2 > currentAge + 1)
                sample = nextAge2 - 1;
            return sample;
        }

        protected abstract int Sample(int nextAge, int currentAge, int nextAge2);
    }

    public class FixedDistributionGenerator : DistributionGenerator
    {
        protected override int Sample(int nextAge, int currentAge, int nextAge2)
        {
            return nextAge;
        }
    }

    /// <summary>
    /// The years spent in the current state follow a Poisson law whose mean is the profile's span.
    /// </summary>
    public class PoissonDistributionGenerator : DistributionGenerator
    {
        private readonly ThreadSafeRandom _random;

        public PoissonDistributionGenerator(ThreadSafeRandom random)
        {
            _random = random;
        }

        protected override int Sample(int nextAge, int currentAge, int nextAge2)
        {
            var limit = Math.Exp(-(nextAge - currentAge));
            var k = 0;
            var p = _random.NextDouble();
            while (p > limit)
            {
                k++;
                p *= _random.NextDouble();
            }
            return currentAge + k;
        }
    }

    /// <summary>
    /// A Gaussian around nextAge whose standard deviation is the span from the current state to the
    /// one after next divided by the given number of sigmas (3 high, 6 medium, 9 low variance).
    /// </summary>
    public class NormalDistributionGenerator : DistributionGenerator
    {
        private readonly ThreadSafeRandom _random;
        private readonly int _sigmas;

        public NormalDistributionGenerator(ThreadSafeRandom random, int sigmas)
        {
            _random = random;
            _sigmas = sigmas;
        }

        protected override int Sample(int nextAge, int currentAge, int nextAge2)
        {
            var sigma = (double) (nextAge2 - currentAge) / _sigmas;
            var u1 = 1.0 - _random.NextDouble();
            var u2 = _random.NextDouble();
            var normal = Math.Sqrt(-2.0 * Math.Log(u1)) * Math.Cos(2.0 * Math.PI * u2);
            return (int) Math.Round(nextAge + sigma * normal, MidpointRounding.AwayFromZero);
        }
    }

    /// <summary>
    /// Every age between the current state's and the next-but-one's is equally likely.
    /// </summary>
    public class DiscreteUniformDistributionGenerator : DistributionGenerator
    {
        private readonly ThreadSafeRandom _random;

        public DiscreteUniformDistributionGenerator(ThreadSafeRandom random)
        {
            _random = random;
        }

        protected override int Sample(int nextAge, int currentAge, int nextAge2)
        {
            return _random.Next(currentAge + 1, Math.Max(currentAge + 2, nextAge2));
        }
    }
}
