/*
 * Tests a five-state degradation pattern built by one helper: the indexer is expected to
 * interpolate between neighbouring states for a fractional score, and adding a state for a score
 * already present throws DegradationPatternException.
 */
using System;
using Lorleno.Common.Degradation.DegException;
using Lorleno.Common.Degradation.Implementation;
using NUnit.Framework;

namespace MyPredictor.Tests
{
    [TestFixture]
    public class DegradationCalculatorTests
    {
        private static DegradationPattern fivePointPattern()
        {
            // Scores 1 to 5 each get a state, with values falling from 1.0 at score 1 to 0.0 at
            // score 5.
            var pattern = new DegradationPattern(new ScoreRange(1, 5));
            pattern.UpdateState(1, 1.0, 1.0);
            pattern.UpdateState(2, 0.8, 0.9);
            pattern.UpdateState(3, 0.6, 0.7);
            pattern.UpdateState(4, 0.3, 0.4);
            pattern.UpdateState(5, 0.0, 0.0);
            return pattern;
        }

        [Test]
        public void ScoreBetweenStatesInterpolatesRemainingLife()
        {
            // Score 2.5 sits halfway between states 2 and 3, and the expected remaining-life share
            // 0.7 is the midpoint of their first values 0.8 and 0.6.
            var value = fivePointPattern()[2.5, 50.0, 1000.0, 0.0];

            Assert.That(value.RulPerctResult, Is.EqualTo(0.7).Within(1e-9));
            Assert.That(value.WDV, Is.EqualTo(800.0).Within(1e-9));
        }

        [Test]
        public void AddingAnExistingScoreIsRefused()
        {
            Assert.Throws<DegradationPatternException>(() => fivePointPattern().AddState(3, 0.5, 0.5));
        }
    }
}
