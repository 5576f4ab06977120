/*
 * Checks the linear mapping from a score to a service potential between two bands, and
 * CalculateRatio on bands that coincide. As the asserts trace it, score 5 lies halfway from 0 to
 * 10, so the result is 100 + 0.5 × (50 − 100) = 75; the band ends give 100 and 50 exactly.
 */
using Lorleno.Common.Calculator;
using NUnit.Framework;

namespace MyPredictor.Tests.Common
{
    [TestFixture]
    public class ServicePotentialCalculatorTests
    {
        [Test]
        public void TheServicePotentialFallsLinearlyBetweenTwoBands()
        {
            Assert.AreEqual(75, ServicePotentialCalculator.GetServicePotentialFromScore(5, 0, 10, 100, 50), 1e-9);
            Assert.AreEqual(100, ServicePotentialCalculator.GetServicePotentialFromScore(0, 0, 10, 100, 50), 1e-9);
            Assert.AreEqual(50, ServicePotentialCalculator.GetServicePotentialFromScore(10, 0, 10, 100, 50), 1e-9);
        }

        [Test]
        public void ScoresOutsideTheBandsExtrapolateAndEqualBandsGiveNoNumber()
        {
            // A score of 15 lies 1.5 band widths out, giving 100 + 1.5 × (−50) = 25: the result is
            // not clamped to the band values.
            Assert.AreEqual(25, ServicePotentialCalculator.GetServicePotentialFromScore(15, 0, 10, 100, 50), 1e-9);
            // With both bands at 3 the span is zero: a score on it gives NaN and a score off it
            // gives infinity, as 0/0 and a nonzero value over 0 do.
            Assert.IsNaN(ServicePotentialCalculator.CalculateRatio(3, 3, 3));
            Assert.IsTrue(double.IsInfinity(ServicePotentialCalculator.CalculateRatio(4, 3, 3)));
        }
    }
}
