/*
 * Round-trips a megabyte through the GZip and UnGZip extensions, and checks that a length-prefixed
 * blob without the expected header is refused.
 */
using System;
using System.Linq;
using Lorleno.Client.BusinessEntity.Toolkit.ExtensionFunctions;
using NUnit.Framework;

namespace MyPredictor.Tests.Common
{
    [TestFixture]
    public class CompressionTests
    {
        [Test]
        public void AssetDataSurvivesTheCompressedBlob()
        {
            var random = new Random(7);
            // Mostly the repeating pattern i % 7, so the data compresses. A seeded random byte
            // sits at every 251st position, so the data is the same on every run.
            var data = Enumerable.Range(0, 1000000).Select(i => (byte)(i % 251 == 0 ? random.Next(256) : i % 7)).ToArray();

            var compressed = data.GZip();

            Assert.That(compressed.Length, Is.LessThan(data.Length));
            Assert.That(compressed.UnGZip(), Is.EqualTo(data));
        }

        [Test]
        public void DataWithoutTheHeaderIsRefused()
        {
            var plain = System.Text.Encoding.Unicode.GetBytes("no header here");
            // A 4-byte length followed by text, which UnGZip is expected to reject with
            // ArgumentException.
            var bytes = BitConverter.GetBytes(plain.Length).Concat(plain).ToArray();

            Assert.Throws<ArgumentException>(() => bytes.UnGZip());
        }
    }
}
