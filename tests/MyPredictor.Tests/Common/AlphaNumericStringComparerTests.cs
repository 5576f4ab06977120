/*
 * Fixes the order AlphaNumericStringComparer gives: digit runs compare by numeric value, even
 * beyond 64-bit range, and letter case is ignored.
 */
using System.Linq;
using Lorleno.Client.Common.Comparer;
using NUnit.Framework;

namespace MyPredictor.Tests.Common
{
    [TestFixture]
    public class AlphaNumericStringComparerTests
    {
        [Test]
        public void NamesSortByTheirNumbersAsNumbers()
        {
            var names = new[] { "Road 10", "road 2", "Bridge", "Road 1", null, "Road 02b", "" };

            var sorted = names.OrderBy(n => n, new AlphaNumericStringComparer()).ToArray();

            // null sorts first, then "". "road 2" comes before "Road 10" by numeric value despite
            // its lower case. "Road 02b" comes after "road 2", because both numbers are 2 and the
            // extra "b" decides.
            Assert.AreEqual(new[] { null, "", "Bridge", "Road 1", "road 2", "Road 02b", "Road 10" }, sorted);
        }

        [Test]
        public void LongNumbersAndPrefixesCompareWithoutOverflow()
        {
            var comparer = new AlphaNumericStringComparer();

            // Both numbers exceed the long range, yet the 21-digit one must sort first.
            Assert.Less(comparer.Compare("A99999999999999999999", "A100000000000000000000"), 0);
            Assert.Less(comparer.Compare("A", "A1"), 0);
            Assert.AreEqual(0, comparer.Compare("a7", "A7"));
        }
    }
}
