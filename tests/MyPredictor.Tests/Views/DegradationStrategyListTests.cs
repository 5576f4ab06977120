/*
 * Checks that EnumExtension.SortByDeclarationOrder yields each DegradationStrategyOption display
 * text exactly once, in the order the enum declares them.
 */
using System.Linq;
using Lorleno.Common;
using Lorleno.Common.Extension;
using NUnit.Framework;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The degradation strategies as the Life Cycle and Simulation Setup pages list them.
    /// </summary>
    [TestFixture]
    public class DegradationStrategyListTests
    {
        [Test]
        public void DegradationStrategyOptions_AreListedOnceEach_InDeclarationOrder()
        {
            var options = EnumExtension.SortByDeclarationOrder<DegradationStrategyOption>();

            // Is.EqualTo compares the two sequences element by element in order, so a reordered,
            // missing or repeated text fails.
            Assert.That(options.Values, Is.EqualTo(new[]
            {
                "Use Simulation Option", "Poisson Based", "Fixed", "Gaussian Based (high variance)",
                "Gaussian Based (medium variance)", "Gaussian Based (low variance)", "Discrete Uniform Based",
                "Do Nothing", "Unknown"
            }));
        }
    }
}
