using System;
using System.IO;
using System.Security.Cryptography;

namespace Cytanex.TimeSafeLeistungserfassung
{

	/// <summary>
	/// Stellt Funktionen zum Ver- und Entschlüsseln von Texten mithilfe des AES-Algorithmus zur Verfügung.
	/// </summary>
	/// <remarks>
	/// https://learn.microsoft.com/de-de/dotnet/standard/security/encrypting-data#how-to-encrypt-data-using-the-aes-buffered-classes
	/// 
	/// https://stackoverflow.com/questions/14828439/what-is-the-argument-type-for-system-security-cryptography-aesmanaged-encryptor
	/// </remarks>
	public static class AesVerschluesselung
	{

		// Schlüssel und Initialisierungsvektor können mit ErzeugeKeyUndIV() erstellt werden.
		private const string Base64AESKey = "HkSHjqmJYEf/huWtYSh/CkSdChSWdeouejfOzTqz+nM=";
		private const string Base64AESIV = "4sxMWgShD+qpX1aRPZkzzA==";


		public static string Verschlüssle(string pKlartext)
		{

			return Verschlüssle(
				pKlartext: pKlartext,
				pBase64Key: Base64AESKey,
				pBase64IV: Base64AESIV);

		} // Verschlüssle


		public static string Verschlüssle(string pKlartext, string pBase64Key, string pBase64IV)
		{

			if (pKlartext == null || pKlartext.Length <= 0)
			{
				return pKlartext;
			}

			byte[] key = System.Convert.FromBase64String(pBase64Key);
			byte[] iv = System.Convert.FromBase64String(pBase64IV);

			byte[] encrypted;

			// Create an Aes object 
			// with the specified key and IV. 
			using (Aes aesAlg = Aes.Create())
			{
				aesAlg.Key = key;
				aesAlg.IV = iv;

				// Create an encryptor to perform the stream transform.
				ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

				// Create the streams used for encryption.
				using (MemoryStream msEncrypt = new MemoryStream())
				{
					using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
					{

						using (StreamWriter swEncrypt = new StreamWriter(csEncrypt, System.Text.Encoding.UTF8 /* Wichtig, sonst kommen bei nichtlatenischen Schriftzeichen falsche Ergebnisse raus. */))
						{
							//Write all data to the stream.
							swEncrypt.Write(pKlartext);
						}
						encrypted = msEncrypt.ToArray();
					}
				}
			}

			// Return the encrypted bytes from the memory stream. 
			return System.Convert.ToBase64String(encrypted);

		} // Verschlüssle


		public static string Entschlüssle(string pVerschlüsselterText)
		{
			return Entschlüssle(
				pVerschlüsselterText: pVerschlüsselterText,
				pBase64Key: Base64AESKey,
				pBase64IV: Base64AESIV);
		} // Entschlüssle


		public static string Entschlüssle(string pVerschlüsselterText, string pBase64Key, string pBase64IV)
		{

			if (pVerschlüsselterText == null || pVerschlüsselterText.Length <= 0)
			{
				return pVerschlüsselterText;
			}

			byte[] key = System.Convert.FromBase64String(pBase64Key);
			byte[] iv = System.Convert.FromBase64String(pBase64IV);
			byte[] encrypted = System.Convert.FromBase64String(pVerschlüsselterText);


			// Create an Aes object 
			// with the specified key and IV. 
			using (Aes aesAlg = Aes.Create())
			{
				aesAlg.Key = key;
				aesAlg.IV = iv;

				// Create a decryptor to perform the stream transform.
				ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

				// Create the streams used for decryption.
				using (MemoryStream msDecrypt = new MemoryStream(encrypted))
				{

					using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
					{

						using (StreamReader srDecrypt = new StreamReader(csDecrypt, System.Text.Encoding.UTF8 /* Wichtig, sonst kommen bei nichtlatenischen Schriftzeichen falsche Ergebnisse raus. */))
						{

							// Read the decrypted bytes from the decrypting stream
							// and place them in a string.
							return srDecrypt.ReadToEnd();
						}
					}
				}
			}

		} // Entschlüssle


		public static void ErzeugeKeyUndIV(out string pBase64Key, out string pBase64IV)
		{
			using (Aes aesAlg = Aes.Create())
			{
				pBase64Key = System.Convert.ToBase64String(aesAlg.Key);
				pBase64IV = System.Convert.ToBase64String(aesAlg.IV);
			}
		} // ErzeugeKeyUndIV

	}  // class

}  // namespace
