/*
 * Pins the text that IntegerConverter and DoubleConverter produce for given digit counts, and
 * checks that a zero or negative count raises ArgumentException.
 */
using System;
using Cysalix.Integration.IRIS;
using NUnit.Framework;
using FileHelpers;

namespace Cysalix.Integration._Tests
{
	[TestFixture]
    public class TestNumberConverter
	{
	    [Test]
	    public void ConvertTest() {
	        Assert.AreEqual("0", new IntegerConverter(6).FieldToString(0));
	        Assert.AreEqual("0", new IntegerConverter(6).FieldToString(0d));
	        // Zero with one decimal is expected as "0.0", while the nonzero cases below drop
	        // trailing zeros.
	        Assert.AreEqual("0.0", new DoubleConverter(6, 1).FieldToString(0));
	        Assert.AreEqual("123", new IntegerConverter(3).FieldToString(123));
	        // With three digits allowed, 1234 keeps its rightmost digits and becomes "234".
	        Assert.AreEqual("234", new IntegerConverter(3).FieldToString(1234));

	        Assert.AreEqual("123", new DoubleConverter(3, 0).FieldToString(123.4));
	        Assert.AreEqual("123.4", new DoubleConverter(3, 1).FieldToString(123.4));
	        // The first argument limits digits before the point and the second limits digits after
	        // it, so 123.4 with (2, 1) loses its leading 1 and keeps one decimal.
	        Assert.AreEqual("23.4", new DoubleConverter(2, 1).FieldToString(123.4));
	        Assert.AreEqual("3.45", new DoubleConverter(1, 2).FieldToString(123.451));
            Assert.AreEqual("3.45", new DoubleConverter(1, 2).FieldToString(4123.451));

	        Assert.AreEqual("12", new DoubleConverter(4, 0).FieldToString(12.3));
	        Assert.AreEqual("12.3", new DoubleConverter(4, 1).FieldToString(12.3));
	        // Allowing two decimals does not pad the result: 12.3 stays "12.3" rather than
	        // becoming "12.30".
	        Assert.AreEqual("12.3", new DoubleConverter(4, 2).FieldToString(12.3));
	        Assert.AreEqual("12.3", new DoubleConverter(5, 2).FieldToString(12.3));
	    }

	    [Test]
	    [ExpectedException(typeof(System.ArgumentException))]
	    public void BoundaryTest1()
	    {
	        // This assertion is not meant to be reached: ExpectedException passes once either the
	        // constructor or FieldToString raises ArgumentException.
	        Assert.AreEqual("123", new IntegerConverter(0).FieldToString(123));
	    }

	    [Test]
	    [ExpectedException(typeof(System.ArgumentException))]
	    public void BoundaryTest2()
	    {
            Assert.AreEqual("123", new DoubleConverter(-1, 1).FieldToString(123));
	    }

        [Test]
	    [ExpectedException(typeof(System.ArgumentException))]
	    public void BoundaryTest3()
        {
            Assert.AreEqual("123", new DoubleConverter(1, -1).FieldToString(123));
        }
    }
}
