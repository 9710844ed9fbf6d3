using System;
using System.Security.Cryptography;
using System.Text;


namespace Cytanex.TimeSafeLeistungserfassung.Common {

	/// <summary>
	/// Funktionen für Hashes.
	/// </summary>
	public static class HashUtil {

		/// <summary>
		/// Berechnet den SHA256-Hash.
		/// http://stackoverflow.com/questions/5354525/hashing-a-string-with-sha256
		/// </summary>
		/// <returns>
		/// Base64-kodierter SHA256-Hashcode.
		/// </returns>
		public static string BerechneSha256Hash(string pWertUnverschlüsselt) {

			var ergSha256hash = new SHA256Managed();
			string ergPasswortHash = Convert.ToBase64String(
				ergSha256hash.ComputeHash(Encoding.Unicode.GetBytes(pWertUnverschlüsselt)));
			return ergPasswortHash;

		} // BerechneSha256Hash

		/// <summary>
		/// Kennung vor gesalzenen Passwort-Hashes; '$' kommt in Base64 nicht vor.
		/// </summary>
		private const string PasswortHashKennung = "PBKDF2$";

		private const int PasswortHashIterationen = 100000;

		/// <summary>
		/// Berechnet den gesalzenen PBKDF2-Hash (HMAC-SHA256) eines Passworts mit zufälligem Salz.
		/// </summary>
		/// <returns>
		/// Kennung, Base64-Salz (12 Byte) und Base64-Hash (18 Byte): 47 Zeichen, passend in tEmployees.strPwd (50).
		/// </returns>
		public static string BerechnePasswortHash(string pPasswort) {

			byte[] lSalz = new byte[12];
			using (var lZufall = RandomNumberGenerator.Create()) {
				lZufall.GetBytes(lSalz);
			}
			return BerechnePasswortHash(pPasswort, lSalz);

		} // BerechnePasswortHash

		/// <summary>
		/// Liefert, ob der Wert ein mit <see cref="BerechnePasswortHash(string)"/> berechneter Hash ist.
		/// </summary>
		public static bool IstGesalzenerPasswortHash(string pWert) {

			return pWert != null && pWert.StartsWith(PasswortHashKennung, StringComparison.Ordinal);

		} // IstGesalzenerPasswortHash

		/// <summary>
		/// Prüft ein Passwort gegen einen mit <see cref="BerechnePasswortHash(string)"/> berechneten Hash.
		/// </summary>
		public static bool StimmtPasswortHash(string pPasswort, string pPasswortHash) {

			if (!IstGesalzenerPasswortHash(pPasswortHash) || pPasswortHash.Length != PasswortHashKennung.Length + 40)
				return false;
			try {
				return BerechnePasswortHash(pPasswort, Convert.FromBase64String(pPasswortHash.Substring(PasswortHashKennung.Length, 16))) == pPasswortHash;
			}
			catch (FormatException) {
				return false;
			}

		} // StimmtPasswortHash

		private static string BerechnePasswortHash(string pPasswort, byte[] pSalz) {

			using (var lPbkdf2 = new Rfc2898DeriveBytes(Encoding.Unicode.GetBytes(pPasswort), pSalz, PasswortHashIterationen, HashAlgorithmName.SHA256)) {
				return PasswortHashKennung + Convert.ToBase64String(pSalz) + Convert.ToBase64String(lPbkdf2.GetBytes(18));
			}

		} // BerechnePasswortHash

	}  // class

}
