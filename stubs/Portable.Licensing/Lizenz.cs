// Stand-in for the licensing library Portable.Licensing, written from the calls of plug-in P5026 (which reaches it by
// reflection): KeyGenerator makes an RSA key pair whose private key is kept encrypted with a passphrase
// (PBKDF2 + AES); LicenseBuilder writes a licence as XML (id, customer, attributes, features) signed with that
// private key (RSA, SHA-256); License.Load reads it back. The validation checks the signature against a public key
// and then refuses every licence: this stand-in never reports a licence as valid.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace Portable.Licensing.Security.Cryptography
{
	public class KeyGenerator
	{
		public KeyPair GenerateKeyPair()
		{
			// Portable.Licensing itself generates elliptic-curve (ECDSA) key pairs. This stub
			// makes 2048-bit RSA keys kept as RSA XML, so key strings made by the library and key
			// strings made by this stub cannot be used with each other.
			using (var lRsa = new RSACryptoServiceProvider(2048))
			{ return new KeyPair(lRsa.ToXmlString(true), lRsa.ToXmlString(false)); }
		}
	}

	public class KeyPair
	{
		private readonly string mPrivateKeyXml;
		private readonly string mPublicKeyXml;

		internal KeyPair(string pPrivateKeyXml, string pPublicKeyXml)
		{
			mPrivateKeyXml = pPrivateKeyXml;
			mPublicKeyXml = pPublicKeyXml;
		}

		/// <summary>Base64 of salt, IV and the AES-encrypted private key (key from the passphrase by PBKDF2).</summary>
		public string ToEncryptedPrivateKeyString(string pPassphrase)
		{
			byte[] lSalt = new byte[16];
			using (var lZufall = RandomNumberGenerator.Create())
			{ lZufall.GetBytes(lSalt); }

			using (Aes lAes = Schlüssel.ErzeugeAes(pPassphrase, lSalt))
			using (var lStrom = new MemoryStream())
			{
				lAes.GenerateIV();
				lStrom.Write(lSalt, 0, lSalt.Length);
				lStrom.Write(lAes.IV, 0, lAes.IV.Length);
				using (var lVerschlüsselt = new CryptoStream(lStrom, lAes.CreateEncryptor(), CryptoStreamMode.Write))
				{
					byte[] lText = Encoding.UTF8.GetBytes(mPrivateKeyXml);
					lVerschlüsselt.Write(lText, 0, lText.Length);
				}
				return Convert.ToBase64String(lStrom.ToArray());
			}
		}

		public string ToPublicKeyString()
		{
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(mPublicKeyXml));
		}
	}

	internal static class Schlüssel
	{
		internal static Aes ErzeugeAes(string pPassphrase, byte[] pSalt)
		{
			Aes lAes = Aes.Create();
			using (var lAbleitung = new Rfc2898DeriveBytes(pPassphrase ?? string.Empty, pSalt, 10000))
			{ lAes.Key = lAbleitung.GetBytes(32); }
			return lAes;
		}

		internal static RSACryptoServiceProvider LiesPrivateKey(string pPrivateKey, string pPassphrase)
		{
			byte[] lDaten = Convert.FromBase64String(pPrivateKey);
			byte[] lSalt = lDaten.Take(16).ToArray();

			using (Aes lAes = ErzeugeAes(pPassphrase, lSalt))
			{
				lAes.IV = lDaten.Skip(16).Take(16).ToArray();
				byte[] lText = lAes.CreateDecryptor().TransformFinalBlock(lDaten, 32, lDaten.Length - 32);
				var lRsa = new RSACryptoServiceProvider();
				lRsa.FromXmlString(Encoding.UTF8.GetString(lText));
				return lRsa;
			}
		}

		internal static RSACryptoServiceProvider LiesPublicKey(string pPublicKey)
		{
			var lRsa = new RSACryptoServiceProvider();
			lRsa.FromXmlString(Encoding.UTF8.GetString(Convert.FromBase64String(pPublicKey.Trim())));
			return lRsa;
		}
	}
}

namespace Portable.Licensing
{
	using Portable.Licensing.Security.Cryptography;

	public class License
	{
		internal readonly XDocument Dokument;

		internal License(XDocument pDokument)
		{
			Dokument = pDokument;
		}

		public static License Load(string pLizenz)
		{
			return new License(XDocument.Parse(pLizenz.Trim('\uFEFF', ' ', '\r', '\n', '\t')));
		}

		/// <summary>The licence without its signature, in the one form that is signed and checked.</summary>
		internal byte[] SignierterInhalt()
		{
			XElement lOhneSignatur = new XElement(Dokument.Root);
			lOhneSignatur.Elements("Signature").Remove();
			return Encoding.UTF8.GetBytes(lOhneSignatur.ToString(SaveOptions.DisableFormatting));
		}

		public override string ToString()
		{
			return Dokument.ToString();
		}
	}

	/// <summary>Each call fills the licence being built and returns the builder.</summary>
	public class LicenseBuilder
	{
		private Guid mId;
		private string mName;
		private string mEmail;
		private IDictionary<string, string> mAttribute = new Dictionary<string, string>();
		private IDictionary<string, string> mFeatures = new Dictionary<string, string>();

		public LicenseBuilder WithUniqueIdentifier(Guid pId)
		{
			mId = pId;
			return this;
		}

		public LicenseBuilder LicensedTo(string pName, string pEmail)
		{
			mName = pName;
			mEmail = pEmail;
			return this;
		}

		public LicenseBuilder WithAdditionalAttributes(IDictionary<string, string> pAttribute)
		{
			mAttribute = pAttribute;
			return this;
		}

		public LicenseBuilder WithProductFeatures(IDictionary<string, string> pFeatures)
		{
			mFeatures = pFeatures;
			return this;
		}

		public License CreateAndSignWithPrivateKey(string pPrivateKey, string pPassphrase)
		{
			var lLizenz = new License(new XDocument(new XElement("License",
				new XElement("Id", mId),
				new XElement("Customer", new XElement("Name", mName), new XElement("Email", mEmail)),
				new XElement("LicenseAttributes", mAttribute.Select(x => new XElement("Attribute", new XAttribute("name", x.Key), x.Value))),
				new XElement("ProductFeatures", mFeatures.Select(x => new XElement("Feature", new XAttribute("name", x.Key), x.Value))))));

			using (RSACryptoServiceProvider lRsa = Schlüssel.LiesPrivateKey(pPrivateKey, pPassphrase))
			{
				byte[] lSignatur = lRsa.SignData(lLizenz.SignierterInhalt(), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
				lLizenz.Dokument.Root.Add(new XElement("Signature", Convert.ToBase64String(lSignatur)));
			}
			return lLizenz;
		}
	}
}

namespace Portable.Licensing.Validation
{
	using Portable.Licensing.Security.Cryptography;

	public class ValidationFailure
	{
		public string Message { get; internal set; }
		public string HowToResolve { get; internal set; }
	}

	public class InvalidSignatureFailure : ValidationFailure { }

	public class LicenseRefusedFailure : ValidationFailure { }

	/// <summary>The checks asked for one licence; each check adds its failures here.</summary>
	public class LicenseValidationChain
	{
		internal readonly License Lizenz;
		internal readonly List<ValidationFailure> Fehler = new List<ValidationFailure>();

		internal LicenseValidationChain(License pLizenz)
		{
			Lizenz = pLizenz;
		}

		/// <summary>The failures of the checks, and always the refusal: the stand-in accepts no licence.</summary>
		public IEnumerable<ValidationFailure> AssertValidLicense()
		{
			List<ValidationFailure> lFehler = new List<ValidationFailure>(Fehler);
			// In Portable.Licensing the sequence holds failures only from checks that failed, so a
			// licence that passes all of them yields none. Here this failure is added on every
			// call, even when Signature found that the signature matches.
			lFehler.Add(new LicenseRefusedFailure
			{
				Message = "Diese Lizenzbibliothek (Stellvertreter) erkennt keine Lizenz als gültig an.",
				HowToResolve = "Die Lizenz mit der Lizenzbibliothek des Herstellers prüfen."
			});
			return lFehler;
		}
	}

	public static class LicenseValidationExtensions
	{
		public static LicenseValidationChain Validate(this License pLizenz)
		{
			return new LicenseValidationChain(pLizenz);
		}

		public static LicenseValidationChain Signature(this LicenseValidationChain pKette, string pPublicKey)
		{
			bool lGültig;
			try
			{
				using (RSACryptoServiceProvider lRsa = Schlüssel.LiesPublicKey(pPublicKey))
				{
					string lSignatur = (string)pKette.Lizenz.Dokument.Root.Element("Signature") ?? string.Empty;
					lGültig = lRsa.VerifyData(pKette.Lizenz.SignierterInhalt(), Convert.FromBase64String(lSignatur), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
				}
			}
			catch (Exception ex) when (ex is FormatException || ex is CryptographicException || ex is System.Xml.XmlException)
			{ lGültig = false; }

			if (!lGültig)
			{
				pKette.Fehler.Add(new InvalidSignatureFailure
				{
					Message = "Die Signatur der Lizenz passt nicht zum Public Key.",
					HowToResolve = "Den Lizenzschlüssel mit dem Private Key dieses Public Keys neu erzeugen."
				});
			}
			return pKette;
		}
	}
}
