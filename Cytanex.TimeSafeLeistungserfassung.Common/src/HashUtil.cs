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

	}  // class

}
