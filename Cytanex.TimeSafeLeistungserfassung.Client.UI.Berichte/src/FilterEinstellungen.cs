/*
 * Keeps report filter settings and persists them as text in a file. Laden converts the file's text
 * when the file exists, otherwise uses the given defaults, and remembers the path that the
 * parameterless Speichern writes back to, so that overload needs Laden first.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using System;
using System.IO;
using System.Text;

namespace Cytanex.TimeSafeLeistungserfassung.Client.UI.Berichte
{
	[Serializable]
	public class FilterEinstellungen : SerialisierbareKlasse
	{
		public TagZeitpunktAbhängig TagDatumVon;
		public TagZeitpunktAbhängig TagDatumBis;
		public ZeitraumZeitpunktAbhängig ZeitraumRelativ;
		public Zeitraum? ZeitraumAbsolut;
		public int? Jahr;
		public int? Monat;
		public int? Kalenderwoche;

		public static FilterEinstellungen Laden(string pDateiname, FilterEinstellungen pStandardEinstellungen)
		{
			FilterEinstellungen ergebnis;
			if (File.Exists(pDateiname))
				ergebnis = (FilterEinstellungen)ErzeugeAusText(File.ReadAllText(pDateiname), typeof(FilterEinstellungen), pStandardEinstellungen);
			else
				ergebnis = pStandardEinstellungen; // --- Wenn noch keine Einstellungen von einem früheren Lauf gespeichert wurden, ist dies der Standard. Sonst wird dies überschrieben.

			// Without a file, the caller's defaults instance itself gets the path, so later saves
			// on that instance go there.
			ergebnis.Dateiname = pDateiname;

			return ergebnis;
		}

		private string Dateiname { get; set; }

		internal void Speichern()
		{
			if (string.IsNullOrWhiteSpace(Dateiname))
				throw new NotSupportedException("Die Einstellungen müssen zuerst geladen werden!");

			Speichern(Dateiname);
		}

		internal void Speichern(string pDateiname)
		{
			var daten = Serialisieren();
			string pfad = Path.GetDirectoryName(pDateiname);
			// A bare file name gives an empty directory part, so no directory is created.
			if (!string.IsNullOrEmpty(pfad) && !Directory.Exists(pfad))
				Directory.CreateDirectory(pfad);

			File.WriteAllText(pDateiname, daten, Encoding.UTF8);
		}
	}
}
