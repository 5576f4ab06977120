/*
 * Checks that licence keys and licence files are refused when they do not check out. An encoder
 * built from a public key alone returns null from Decode for a signature that does not verify, for
 * input without a "|" separator and for a signature part that is not hex, and throws when asked to
 * Encode. A LicenseLoader with one handler and one content type rejects a container whose
 * signature was not produced from its content, a container of an unknown version and an unknown
 * content identifier.
 */
using System;
using System.Security.Cryptography;
using Cysalix.Licence;
using Lorleno.Common.License;
using Lorleno.Common.Licensing;
using NUnit.Framework;

namespace MyPredictor.Tests.Common
{
    [TestFixture]
    public class LicenceEncoderTests
    {
        /// <summary>An encoder that holds only a public key: it can check keys but make none.</summary>
        private static LicenseEncoder publicKeyOnlyEncoder()
        {
            // A fresh 1024-bit RSA key, not persisted in a key container; ToXmlString(false)
            // exports only its public part, so the encoder never receives the private key.
            using (var rsa = new RSACryptoServiceProvider(1024) { PersistKeyInCsp = false })
            {
                return new LicenseEncoder(rsa.ToXmlString(false));
            }
        }

        [Test]
        public void AKeyWhoseSignatureDoesNotVerifyIsRefused()
        {
            using (var encoder = publicKeyOnlyEncoder())
            {
                // The part after the bar is 256 hex digits, the byte length of a 1024-bit
                // signature, so it is well formed yet still refused.
                Assert.IsNull(encoder.Decode("eyJkdXJhdGlvbiI6MzY1fQ==|" + new string('A', 256)));
                Assert.IsNull(encoder.Decode("payload-with-no-signature"));
                Assert.IsNull(encoder.Decode("payload|not-hex"));
                // Encoding needs the private key, and with only the public one the crypto provider
                // throws CryptographicException.
                Assert.Throws<CryptographicException>(() => encoder.Encode(new Lorleno.Common.Management.LicenseKey { Duration = 365 }));
            }
        }

        [Test]
        public void TheLoaderRefusesAForgedLicenceAndUnknownContent()
        {
            var loader = new LicenseLoader(new ILicenseHandler[] { new DummyLicenseHandler() }, new ILicenseContent[] { new AssetIndexLicenseContent() });
            var container = new LicenseContainer { Version = ConstantsLicense.LICENSE_HANDLER_VERSION, Signature = Convert.ToBase64String(new byte[128]) };
            // The content is loaded into the container, but its Signature stays the value set
            // above, which was not computed from that content.
            loader.LoadContent(container, new AssetIndexLicenseContent { LicenseTo = "Someone", ExpireDate = DateTime.Today.AddYears(5) });

            Assert.IsFalse(loader.Verify(container));
            // Version 99 has no handler, so Verify gives false and GetHandler gives null instead
            // of throwing.
            Assert.IsFalse(loader.Verify(new LicenseContainer { Version = 99 }));
            Assert.IsNull(loader.GetHandler(99));
            // A content identifier no registered content type answers to reads as null.
            Assert.IsNull(loader.ReadContent(new LicenseContainer { ContentIdentifier = "unknown" }));
            StringAssert.EndsWith("Cysalix.lic", loader.LicenseFilePath);
        }
    }
}
