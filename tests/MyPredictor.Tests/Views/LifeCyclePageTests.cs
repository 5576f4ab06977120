using System.Collections.Generic;
using Lorleno.Client.MyPredictor.Views.ModelSection.LifeCyclePage;
using NUnit.Framework;

namespace MyPredictor.Tests.Views
{
    /// <summary>
    /// The Life Cycle page asks its presenter whether the edited score-to-year table is usable before it keeps it.
    /// </summary>
    [TestFixture]
    public class LifeCyclePageTests
    {
        [Test]
        public void LifeCycleIsValidOnlyWhenYearsRiseWithTheScore()
        {
            var presenter = new LifeCyclePagePresenter();

            Assert.That(presenter.IsLifeCycleValid(new Dictionary<int, int> { { 3, 12 }, { 1, 5 }, { 2, 9 } }), Is.True);
            Assert.That(presenter.IsLifeCycleValid(new Dictionary<int, int> { { 1, 5 }, { 2, 5 } }), Is.False);
            Assert.That(presenter.IsLifeCycleValid(new Dictionary<int, int> { { 1, 9 }, { 2, 5 } }), Is.False);
            Assert.That(presenter.IsLifeCycleValid(new Dictionary<int, int>()), Is.False);
        }
    }
}
