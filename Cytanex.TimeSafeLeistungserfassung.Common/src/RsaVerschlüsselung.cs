/*
 * Encrypts and decrypts strings symmetrically with AES, taking key and IV bytes from one fixed key
 * string and exchanging the ciphertext as Base64. Only the one-argument Verschlüssle and
 * Entschlüssle are public; they leave blank input as is and delegate to wrappers that catch every
 * exception. Decryption tries AES first and then a PasswordDeriveBytes-based Rijndael scheme, so
 * values in either format can be read. When both fail, or when encryption fails, the input is
 * returned unchanged.
 */
using System.Text;
using System.Security.Cryptography;
using System.Windows.Forms;
using System;
using System.IO;

namespace Cytanex.TimeSafeLeistungserfassung.Common {
  /// <summary>
  /// Dieses Hilfsklasse wird dazu benutzt um Strings zu Ver- und Entschlüsseln!
  /// </summary>
  public class RsaVerschlüsselung {
    /// <summary>
    /// Read as ASCII, characters 0 to 15 become the key and characters 7 to 22 the IV, so the text
    /// needs at least 23 characters. Changing it leaves values encrypted with the old text
    /// unreadable by the AES path.
    /// </summary>
    private static string mPrivaterSchlüssel = "PLATZHALTER-SCHLUESSEL-HIER-EINSETZEN-00000000000000000000000000";

    public static string Verschlüssle(string pUnverschlüsselteDaten) {
      // Null, empty and whitespace-only strings pass through unencrypted, and Entschlüssle mirrors
      // this, so such values round-trip unchanged.
      if (string.IsNullOrWhiteSpace(pUnverschlüsselteDaten)) return pUnverschlüsselteDaten;
      return Verschlüssle(pUnverschlüsselteDaten, mPrivaterSchlüssel);
    }

    public static string Entschlüssle(string pVerschlüsselteDaten) {
      if (string.IsNullOrWhiteSpace(pVerschlüsselteDaten)) return pVerschlüsselteDaten;
      return Entschlüssle(pVerschlüsselteDaten, mPrivaterSchlüssel);
    }

    /// <summary>
    /// A value that is not Base64 makes Convert.FromBase64String throw in both attempts, so plain
    /// text stored before encryption comes back as it was.
    /// </summary>
    private static string Entschlüssle(string pDaten, string pPasswort) {
      try {
        return EntschlüssleAES(pDaten, pPasswort);
      } catch {
        try {
          return EntschlüssleRijndael(pDaten, pPasswort);
        } catch {
          return pDaten;
        }
      }
    }

    private static string Verschlüssle(string pDaten, string pSchlüssel) {
      try {
        return VerschlüssleAES(pDaten, pSchlüssel);
      } catch {
        return pDaten; // fall back to unencrypted string
      }
    }

    /// <summary>
    /// A 16-byte key selects AES-128 with the default CBC mode and PKCS7 padding. The text is
    /// written as UTF-8. Closing the StreamWriter closes the CryptoStream, which writes the final
    /// padded block, so ToArray is read only after the inner using blocks end.
    /// </summary>
    private static string VerschlüssleAES(string pDaten, string pSchlüssel) {
      using (var mSymetricKey = Aes.Create()) {
        mSymetricKey.Key = Encoding.ASCII.GetBytes(pSchlüssel.ToCharArray(), 0, 16);
        mSymetricKey.IV = Encoding.ASCII.GetBytes(pSchlüssel.ToCharArray(), 7, 16);

        ICryptoTransform mVerschlüsselter = mSymetricKey.CreateEncryptor(mSymetricKey.Key, mSymetricKey.IV);

        using (var mMemorySpeicher = new MemoryStream()) {
          using (var mStreamSchreiber = new CryptoStream(mMemorySpeicher, mVerschlüsselter, CryptoStreamMode.Write)) {
            using (var mStreamEinleser = new StreamWriter(mStreamSchreiber)) {
              mStreamEinleser.Write(pDaten);
            }
          }

          return Convert.ToBase64String(mMemorySpeicher.ToArray());
        }
      }
    }

    /// <summary>
    /// Uses the same key and IV slices as VerschlüssleAES and reads the plaintext back through
    /// StreamReader.
    /// </summary>
    private static string EntschlüssleAES(string pDaten, string pSchlüssel) {
      byte[] mDaten = Convert.FromBase64String(pDaten);

      using (var mSymetricKey = Aes.Create()) {
        mSymetricKey.Key = Encoding.ASCII.GetBytes(pSchlüssel.ToCharArray(), 0, 16);
        mSymetricKey.IV = Encoding.ASCII.GetBytes(pSchlüssel.ToCharArray(), 7, 16);

        ICryptoTransform mEntschlüsselter = mSymetricKey.CreateDecryptor(mSymetricKey.Key, mSymetricKey.IV);

        using (var mMemorySpeicher = new MemoryStream(mDaten)) {
          using (var mStreamReader = new CryptoStream(mMemorySpeicher, mEntschlüsselter, CryptoStreamMode.Read)) {
            using (var mRückgabe = new StreamReader(mStreamReader)) {
              return mRückgabe.ReadToEnd();
            }
          }
        }
      }
    }

    // Rijndael wird nicht mehr im .NET 5.0 unterstützt
    // Daher nur für Rückverfolglichkeit dieser Code
    [Obsolete]
    private static string VerschlüssleRijndael(string pDaten, string pPasswort) {
      try {
        RijndaelManaged mRijndael = new RijndaelManaged();

        // Text is encoded as UTF-16 here, unlike the UTF-8 of the AES path, so the two formats are
        // not interchangeable.
        byte[] mDaten = Encoding.Unicode.GetBytes(pDaten);
        // The salt is the password length written as decimal ASCII; for example, a 40-character
        // password gives the two bytes of "40". The first 16 derived bytes are the key and the
        // next 16 the IV.
        byte[] mSalt = Encoding.ASCII.GetBytes(pPasswort.Length.ToString());
        PasswordDeriveBytes secretKey = new PasswordDeriveBytes(pPasswort, mSalt);

        ICryptoTransform mEncryptor = mRijndael.CreateEncryptor(secretKey.GetBytes(16), secretKey.GetBytes(16));

        MemoryStream msEncrypt = new MemoryStream();
        CryptoStream csEncrypt = new CryptoStream(msEncrypt, mEncryptor, CryptoStreamMode.Write);

        csEncrypt.Write(mDaten, 0, mDaten.Length);
        csEncrypt.FlushFinalBlock();
        byte[] encryptedBytes = msEncrypt.ToArray();

        msEncrypt.Close();
        csEncrypt.Close();

        // reformat encrypted byte array into a string
        // and return it back to the caller.
        return Convert.ToBase64String(encryptedBytes);

      } catch {
        return pDaten;
      }
    }

    // Rijndael wird nicht mehr im .NET 5.0 unterstützt
    // Daher nur für Rückverfolglichkeit dieser Code
    [Obsolete]
    private static string EntschlüssleRijndael(string pDaten, string pPasswort) {
      try {
        RijndaelManaged mRijndael = new RijndaelManaged();

        byte[] mDaten = Convert.FromBase64String(pDaten);
        byte[] mSalt = Encoding.ASCII.GetBytes(pPasswort.Length.ToString());
        PasswordDeriveBytes secretKey = new PasswordDeriveBytes(pPasswort, mSalt);

        ICryptoTransform mEntschlüsseler = mRijndael.CreateDecryptor(secretKey.GetBytes(16), secretKey.GetBytes(16));

        MemoryStream msDecrypt = new MemoryStream(mDaten);
        CryptoStream csDecrypt = new CryptoStream(msDecrypt, mEntschlüsseler, CryptoStreamMode.Read);

        // Padding only adds bytes, so the ciphertext length bounds the plaintext, and this buffer
        // can hold it; mLänge counts the bytes actually read.
        byte[] fromEncrypt = new byte[mDaten.Length];
        int mLänge = csDecrypt.Read(fromEncrypt, 0, fromEncrypt.Length);

        msDecrypt.Close();
        csDecrypt.Close();

        //convert decrypted data into a string
        return Encoding.Unicode.GetString(fromEncrypt, 0, mLänge);

      } catch {
        return pDaten;
      }
    }
  }
}
