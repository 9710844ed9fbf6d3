using System;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	/// <summary>
	/// Blocks changes to entries on or before the journal closing date held in the system settings.
	/// </summary>
	public class BcJournalisierung
	{
		//Statische Variablen
		private static bool mIgnoriere = false;

		#region Properties

		/// <summary>
		/// Property zum Ignorieren der Sperrung; dies ist vor allem für System-Aktionen notwendig
		/// </summary>
		public static bool Ignoriere
		{
			get { return mIgnoriere; }
			set { mIgnoriere = value; }
		}

		#endregion Properties

		/// <summary>
		/// Prüft ob das Leistungsdatum gesperrt ist
		/// </summary>
		/// <param name="pKontext"></param>
		/// <param name="pLeistung"></param>
		/// <param name="pEintragWirdUmgebucht"></param>
		/// <returns><c>true</c> wenn gesperrt, sonst <c>false</c></returns>
		public static bool IstGesperrt(IKontext pKontext, ILeistung pLeistung, bool pEintragWirdUmgebucht, bool pAktuelleWerteVonDBVerwenden)
		{
			// Same static, process-wide bypass as in BcMitarbeiterVisierung; no entry means no
			// lock.
			if (Ignoriere || pLeistung == null) return false;

			#region Aktuelle Einstellungen ermitteln
			//Journalisierungsdatum und Umbuchungsdatum, Bei Umbuchung gültig
			DateTime? lJournalDatum;
			DateTime? lJournalDatumU;
			if (pAktuelleWerteVonDBVerwenden)
			{
				//Da Systemeinstellungen nicht automatisch aktualisiert werden sondern beim Aufruf nachgeladen werden,
				//müssen die Einstellungen hier nachgeladen werden
				using (IKontext lKontext = KontextFactory.Neu(pKontext.Parameter))
				{
					lJournalDatum = lKontext.SystemEinstellungen.JournalisierungsDatum;
					lJournalDatumU = lKontext.SystemEinstellungen.JournalisierungsDatumUmbuchen;
				}
			}
			else
			{
				lJournalDatum = pKontext.SystemEinstellungen.JournalisierungsDatum;
				lJournalDatumU = pKontext.SystemEinstellungen.JournalisierungsDatumUmbuchen;
			}
			DateTime? lJournalDatumAktuellerEintrag = null;
			// Rebooked entries use their own closing date, so they can be locked at a different
			// date than ordinary edits.
			if (pEintragWirdUmgebucht)
			{
				//Bei Umgebuchung gültig
				lJournalDatumAktuellerEintrag = lJournalDatumU;
			}
			else
			{
				lJournalDatumAktuellerEintrag = lJournalDatum;
			}
			#endregion

			#region Sperre prüfen
			//Sperre nicht prüfen, wenn Kontext.SystemEinstellungen.JournalisierungsDatum null ist.
			if (lJournalDatumAktuellerEintrag == null) return false;

			//Sperre überprüfen
			if (pLeistung.Datum.Date <= lJournalDatumAktuellerEintrag.Value.Date) return true;
			#endregion

			return false;
		}
	}
}
