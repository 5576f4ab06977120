/*
 * Signs and verifies license keys with an RSA key loaded from XML. Encode serializes a LicenseKey
 * to JSON, encrypts it and appends an RSA/SHA-1 signature in hex after '|'. Decode checks that
 * signature before it decrypts and deserializes. Signing needs the private key file and
 * verification only the public one, chosen through FromConfigFile.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Lorleno.Common.Helpers;
using Lorleno.Common.Management;

namespace Lorleno.Common.Licensing
{
	public class LicenseEncoder : IDisposable
	{
		private readonly RSACryptoServiceProvider _cryptoProvider;
		private Boolean _isDisposed;

		public LicenseEncoder(String rsaParameters)
		{
			// With PersistKeyInCsp false, the imported key is not kept in a key container after
			// the provider is disposed.
			_cryptoProvider = new RSACryptoServiceProvider { PersistKeyInCsp = false };
			_cryptoProvider.FromXmlString(rsaParameters);
		}

		~LicenseEncoder()
		{
			Dispose();
		}

		public static LicenseEncoder FromConfigFile(Boolean isPrivateKey = false)
			=> new LicenseEncoder(File.ReadAllText(GetConfigFilePath(isPrivateKey)));

		public static string GetConfigFilePath(Boolean isPrivateKey)
		{
			var fileName = isPrivateKey ? "RSA-private.conf" : "RSA-public.conf";
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "LORLENO for BizTalk", fileName);
		}

		public LicenseKey Decode(String key)
		{
			// Line breaks are removed so that a key pasted across several lines still splits into
			// exactly the payload and the signature.
			key = key.Replace("\r\n", string.Empty);

			var segments = key.Split('|');
			if (segments.Length != 2)
				return null;

			try
			{
				var sha = new SHA1CryptoServiceProvider();
				var signature = HexHelper.ToBytes(segments[1]);

				return _cryptoProvider.VerifyData(Encoding.UTF8.GetBytes(segments[0]), sha, signature)
					? JsonHelper.Deserialize<LicenseKey>(CryptoHelper.Decrypt(segments[0]))
					: null;
			}
			catch
			{
				// Malformed hex, a failed signature check and a decrypt or JSON failure all come
				// back as null, so callers cannot tell them apart.
				return null;
			}
		}

		public void Dispose()
		{
			if (_isDisposed)
				return;

			_isDisposed = true;
			_cryptoProvider.Dispose();
		}

		public String Encode(LicenseKey key)
		{
			var encrypted = CryptoHelper.Encrypt(JsonHelper.Serialize(key));

			var signature = _cryptoProvider.SignData(Encoding.UTF8.GetBytes(encrypted), new SHA1CryptoServiceProvider());

			var signatureString = BitConverter.ToString(signature).Replace("-", string.Empty);

			return encrypted + "|" + signatureString;
		}
	}
}
