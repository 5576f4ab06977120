/*
 * Checks the default degradation profiles and how NsScoreParser turns a range on the native scale
 * into a range of scores from 0 to 6. The first test compares the 13 default patterns, and above
 * all the generic first one, with the cloud's generic default. The other tests build seven-state
 * profiles through profile(). Each passes the two-number result of NsToScore to the overload with
 * the out flag, which gives the start and end scores and whether the range was valid.
 */
using System.Linq;
using Lorleno.Client.BusinessEntity.Interfaces;
using Lorleno.Common.Degradation.Implementation;
using DefaultContract = MITEZA.Simulation.Object.Helper.DefaultContract;
using NUnit.Framework;

namespace MyPredictor.Tests.Common
{
    [TestFixture]
    public class DegradationProfileTests
    {
        [Test]
        public void ANewPortfolioGetsTheDefaultProfilesWithTheGenericOneAsTheCloudKnowsIt()
        {
            var patterns = Constants.DefaultDegradationPatterns;
            var generic = patterns.First();
            var cloud = DefaultContract.GenericDefaultDegradation;

            // There must be 13 default patterns, and all 13 names must differ.
            Assert.That(patterns.Count, Is.EqualTo(13));
            Assert.That(patterns.Select(p => p.Name).Distinct().Count(), Is.EqualTo(13));
            Assert.That(generic.Name, Is.EqualTo(cloud.Name));
            Assert.That(generic.Description, Is.EqualTo(cloud.Description));
            Assert.That(generic.Oid, Is.EqualTo(cloud.Oid));
            Assert.That(generic.DegStates.Select(s => s.RulPercentage), Is.EqualTo(cloud.DegStates.Select(s => s.RulPercentage)));
            // The generic profile's states must carry hierarchies 0 to 6, in order.
            Assert.That(generic.DegStates.Select(s => s.Hierarchy), Is.EqualTo(Enumerable.Range(0, 7)));
        }

        /// <summary>
        /// Seven states as a stored profile gives them: state i begins at the native value dm(i).
        /// </summary>
        private static DegradationPattern profile(params double[] dm)
        {
            // A score range of 0 to 6 gives seven scores, one for each state.
            var pattern = new DegradationPattern(new ScoreRange(0, 6));
            double[] rul = { 1.0, 0.83, 0.67, 0.5, 0.33, 0.17, 0.0 };
            for (var i = 0; i < 7; i++)
                pattern.UpdateState(i, rul[i], rul[i], dm[i]);
            return pattern;
        }

        [Test]
        public void ATriggerRangeOnTheNativeScaleBecomesAScoreRange()
        {
            var dp = profile(0, 10, 20, 30, 40, 50, 60);
            bool valid;

            var whole = NsScoreParser.NsToScore(NsScoreParser.NsToScore(10, 29, dp), dp, out valid);
            Assert.That(valid, Is.True);
            // Example: states begin at 0, 10, 20 and so on up to 60, so the native range 10 to 29
            // covers states 1 and 2. It is expected to give scores 1 to 2.99999, just short of
            // state 3.
            Assert.That(whole, Is.EqualTo(new[] { 1, 2.99999 }).Within(1e-9));

            var part = NsScoreParser.NsToScore(NsScoreParser.NsToScore(15, 29, dp), dp, out valid);
            // 15 lies halfway between the starts of state 1 (10) and state 2 (20), so the start
            // score is expected to be 1.5.
            Assert.That(part[0], Is.EqualTo(1.5).Within(1e-9));
        }

        [Test]
        public void OnAFallingScaleTheLargerValueGivesTheStartScore()
        {
            var dp = profile(60, 50, 40, 30, 20, 10, 0);
            bool valid;

            Assert.That(dp.IsReverseDm, Is.True);
            // On the falling scale, 50 is the start of state 1 and 31 lies just above the start of
            // state 3 (30). The range is therefore again expected to give 1 to 2.99999.
            var range = NsScoreParser.NsToScore(NsScoreParser.NsToScore(31, 50, dp), dp, out valid);
            Assert.That(valid, Is.True);
            Assert.That(range, Is.EqualTo(new[] { 1, 2.99999 }).Within(1e-9));
        }

        [Test]
        public void ARangeOutsideTheProfileHasNoScores()
        {
            var dp = profile(0, 10, 20, 30, 40, 50, 60);
            bool valid;

            // -1 lies below the profile's lowest value, 0, and 61 to 70 lies above its highest
            // value, 60. Both give no scores, and the pair [-1, -1] is marked invalid.
            Assert.That(NsScoreParser.HasValidNsRange(-1, 20, dp), Is.False);
            Assert.That(NsScoreParser.NsToScore(NsScoreParser.NsToScore(61, 70, dp), dp, out valid), Is.EqualTo(new[] { -1, -1 }));
            Assert.That(valid, Is.False);
        }
    }
}
