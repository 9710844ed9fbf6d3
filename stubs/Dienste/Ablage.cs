// Stand-in helper: the folder where the service stand-ins write what they were given (booked records, delivered
// e-bills, mails), so a test or a person can look at it after the run.
using System.IO;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Dienste
{
	/// <summary>
	/// Ablageordner der Dienste.
	/// </summary>
	public class Ablage
	{
		private readonly object mSperre = new object();

		public Ablage(string pOrdner)
		{
			Ordner = pOrdner;
			Directory.CreateDirectory(pOrdner);
		}

		public string Ordner { get; private set; }

		/// <summary>
		/// Schreibt JSON in eine Datei der Ablage (überschreibt sie).
		/// </summary>
		public void Schreibe(string pDatei, JToken pInhalt)
		{
			Schreibe(pDatei, pInhalt.ToString(Newtonsoft.Json.Formatting.Indented));
		}

		/// <summary>
		/// Schreibt Text in eine Datei der Ablage (Unterordner werden angelegt).
		/// </summary>
		public string Schreibe(string pDatei, string pInhalt)
		{
			lock (mSperre)
			{
				string lPfad = Path.Combine(Ordner, pDatei);
				Directory.CreateDirectory(Path.GetDirectoryName(lPfad));
				File.WriteAllText(lPfad, pInhalt, new UTF8Encoding(false));
				return lPfad;
			}
		}
	}
}
