/*
 * Checks licence signatures for the handlers that derive from it. The DSA public key is read from
 * an XML resource embedded in this assembly. The container's ContentString is hashed with SHA-1
 * over its UTF-8 bytes, and the container's Base64 signature is checked against that hash. Each
 * handler is keyed by its Version in the loader's map, and UpdateSignature throws unless a
 * subclass overrides it.
 */
using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace Cysalix.Licence
{
    public abstract class BaseLicenseHandler : ILicenseHandler
    {
        protected const string HASH_ALROGITHM = "SHA1";
        protected const string TEXT_ENCODING = "UTF-8";

        protected BaseLicenseHandler(int version)
        {
            Version = version;
        }

        #region ILicenseHandler Members

        public int Version { get; private set; }

        public bool Verify(LicenseContainer c)
        {
            // The resource name is the assembly's simple name plus a fixed file name. If no such
            // resource exists the stream is null and deserialisation throws;
            // LicenseBaseLoader.Verify turns that into false.
            string keyFilename = Assembly.GetExecutingAssembly().GetName().Name + ".DefaultLicenseHandlerKey.xml";

            DSAParameters publicKey;
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(keyFilename))
            {
                XmlSerializer xSerializer = new XmlSerializer(typeof(DSAParameters));
                publicKey = (DSAParameters)xSerializer.Deserialize(stream);
            }
            
            using (DSACryptoServiceProvider crypto = new DSACryptoServiceProvider())
            {
                crypto.ImportParameters(publicKey);

                DSASignatureDeformatter deformat = new DSASignatureDeformatter(crypto);
                deformat.SetHashAlgorithm(HASH_ALROGITHM);
                byte[] hashedData = getHashedContent(c);
                // A Signature that is not valid Base64 throws FormatException here instead of
                // returning false.
                byte[] signature = Convert.FromBase64String(c.Signature);
                return deformat.VerifySignature(hashedData, signature);
            }
        }        

        /// <summary>
        /// Only ContentString is hashed, so any change to its text, even whitespace, changes the
        /// hash and makes verification fail.
        /// </summary>
        protected static byte[] getHashedContent(LicenseContainer c)
        {
            Encoding enc = Encoding.GetEncoding(TEXT_ENCODING);
            byte[] bytes = enc.GetBytes(c.ContentString);
            SHA1 sha = new SHA1CryptoServiceProvider();

            return sha.ComputeHash(bytes);
        }

        public virtual void UpdateSignature(LicenseContainer c)
        {
            throw new LicenseException("This method should not be called.");
        }

        #endregion
    }
}
