using System;
using System.Collections.Generic;
using System.IO;
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik {
	/// <summary>
	/// Bietet Standardoperationen auf Rechnungs-Pdf's welche im Dateisystem archiviert werden. <br/>
	/// Die Standardoperationen umfassen das Bilden eines Dateinamens, das Löschen einer archivierten Pdf im Dateisystem und das Prüfen der Konfiguration.
	/// </summary>
	public class BcRechnungPdfArchivDateisystem {
		/// <summary>
		/// Ordering matters only in that OK and OKMitMeldung both count as usable in
		/// IstAktiviertUndKonfigurationOK; all other values block file operations.
		/// </summary>
		public enum KonfigurationPrüfresultat {
			OK = 0,
			OKMitMeldung = 1,
			NichtAktiv = 2,
			VerzeichnisNichtDefiniert = 3,
			VerzeichnisNichtVorhanden = 4,
			VerzeichnisKeinZugriff = 5,
			// Weitere Werte, wie sie die Oberfläche (012/013/001) verwendet:
			Unbekannt,
			UngültigerArchivPfad,
		}
		public enum DateiTyp {
			Archiv = 0,
			Delete = 1,
		}

		/// <summary>
		/// Bildet den Namen der Rechnungs-Pdf-Datei gemäss der vorhanden Dateinamenvorlage.
		/// </summary>
		public static string BildeDateiname(TInvoice pRechnung, string pDateinamenvorlage) {
			var dateiEndung		= BestimmeDateiEndung(DateiTyp.Archiv);
			// An empty or blank template is replaced by the file-system default before the name is
			// built.
			var cDateinamenvorlage = Dateinamenvorlage.ErsetzeLeereVorlage(pDateinamenvorlage, Dateinamenvorlage.Verwendung.PdfArchivdatei);
			var dateiname			= Dateinamenvorlage.BildeDateiname(pRechnung, cDateinamenvorlage);
			// The extension is appended before sanitising, so the whole name including ".pdf"
			// passes through BildeGültigenDateinamen.
			return HilfsFunktionen.BildeGültigenDateinamen($"{dateiname}.{dateiEndung}");
		}

		/// <summary>
		/// Löscht die Pdf im Dateisystem zu der übergebenen Rechnung.
		/// </summary>
		public static void LöscheDatei(SystemEinstellungen pSystemeinstellungen, MandantEinstellung pMandateneinstellung, string pDateiname) {
			if (string.IsNullOrWhiteSpace(pDateiname)) {
				return;
			}
			// Write access is required here because deleting needs it; an inactive or broken
			// configuration makes this a silent no-op.
			if (!IstAktiviertUndKonfigurationOK(pSystemeinstellungen, pMandateneinstellung, pPrüfeSchreibzugriff: true)) {
				return;
			}

			// Uses the tenant path when set and present, otherwise the system path, matching the
			// precedence and fallback in PrüfeKonfiguration.
			var pfad	= LiefereDateiVerzeichnis(pSystemeinstellungen, pMandateneinstellung);
			var dateiname = Path.Combine(pfad, pDateiname);
			// A missing file is not an error, so calling this twice for the same name is harmless.
			if (File.Exists(dateiname)) {
				File.Delete(dateiname);
			}
		}

		/// <summary>
		/// Bildet den Namen der Delete-Datei gemäss der vorhandenen Einstellung und dem Dateinamen der Pdf-Datei welcher dieser Rechnung zugewiesen ist.
		/// </summary>
		public static string BildeDeleteDateiDateiname(TInvoice pRechnung, SystemEinstellungen pSystemeinstellungen) {

			// Throws instead of returning, unlike ErzeugeDeleteDatei, which checks the same
			// condition itself and returns quietly.
			if (string.IsNullOrWhiteSpace(pRechnung.PdfArchivdateiname)) {
				throw new ArgumentException("Diese Methode kann nur verwendet werden für eine Rechnung zu welcher der Name einer Pdf-Archivdatei gespeichert wurde!");
			}

			var dateiEndung		= BestimmeDateiEndung(DateiTyp.Delete);
			// Only the extension is swapped, e.g. "R-1001.pdf" becomes "R-1001.delete", so the
			// marker sits beside the archived PDF under the same base name.
			var dateiname			= Path.ChangeExtension(pRechnung.PdfArchivdateiname, dateiEndung);
			return dateiname;
		}

		/// <summary>
		/// Erzeugt die Deletedatei für die Pdf der übergebenen Rechnung.
		/// </summary>
		public static void ErzeugeDeleteDatei(SystemEinstellungen pSystemeinstellungen, TInvoice pRechnung) {

			if (string.IsNullOrWhiteSpace(pRechnung.PdfArchivdateiname)) {
				return;
			}
			if (!pSystemeinstellungen.PdfArchivDateisystemDeleteDateiErstellen) {
				return;
			}
			// The tenant settings come from the invoice's project, so the marker is written where
			// that tenant's PDFs are archived.
			if (!IstAktiviertUndKonfigurationOK(pSystemeinstellungen, pRechnung.TProject.MandantEinstellung, pPrüfeSchreibzugriff: true)) {
				return;
			}

			var dateiname = BildeDeleteDateiDateiname(pRechnung, pSystemeinstellungen);
			var pfad		= LiefereDateiVerzeichnis(pSystemeinstellungen, pRechnung.TProject.MandantEinstellung);
			dateiname		= Path.Combine(pfad, dateiname);
			// An existing marker is left untouched; Close releases the handle straight away so the
			// empty file is not kept locked.
			if (!File.Exists(dateiname)) {
				File.Create(dateiname).Close();
			}
		}

		private static string BestimmeDateiEndung(DateiTyp pDateiTyp) {
			switch (pDateiTyp) {
				case DateiTyp.Archiv:
					return "pdf";
				case DateiTyp.Delete:
					return "delete";
				default:
					throw new NotSupportedException($"Der Dateityp '{pDateiTyp}' wird nicht unterstützt!");
			}
		}

		public static string LiefereDateiVerzeichnis(SystemEinstellungen pSystemeinstellungen, MandantEinstellung pMandantEinstellung) {
			//Bei fehlerhafter Mandanteneinstellung wird die Systemeinstellung verwendet.
			if (PrüfeKonfiguration(pSystemeinstellungen, pMandantEinstellung, pPrüfeSchreibzugriff: false).Key == KonfigurationPrüfresultat.OKMitMeldung) {
				return pSystemeinstellungen.PdfArchivDateisystemPfad;
			}
			return LiefereDateiVerzeichnis(pSystemeinstellungen.PdfArchivDateisystemPfad, pMandantEinstellung.PdfArchivDateisystemPfad);
		}
		/// <summary>
		/// A blank tenant path falls back to the system path; the system path is returned as is,
		/// even when it is blank too.
		/// </summary>
		public static string LiefereDateiVerzeichnis(string pPdfArchivDateisystemPfadSystem, string pPdfArchivDateisystemPfadMandant) {
			if (string.IsNullOrWhiteSpace(pPdfArchivDateisystemPfadMandant)) {
				return pPdfArchivDateisystemPfadSystem;
			}
			return pPdfArchivDateisystemPfadMandant;
		}

		/// <summary>
		/// Gibt zurück, ob das Archivieren von Rechnungs-Pdf's im Dateisystem aktiviert ist und die Konfiguration dazu vorhanden ist.
		/// </summary>
		public static bool IstAktiviertUndKonfigurationOK(SystemEinstellungen pSystemeinstellungen, MandantEinstellung pMandantEinstellung, bool pPrüfeSchreibzugriff) {
			var prüfresultat = PrüfeKonfiguration(pSystemeinstellungen, pMandantEinstellung, pPrüfeSchreibzugriff);
			if (prüfresultat.Key == KonfigurationPrüfresultat.OK) {
				return true;
			}
			if (prüfresultat.Key == KonfigurationPrüfresultat.OKMitMeldung) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Prüft die Konfiguration des Dateisystem-Archivs <br/>
		/// Gibt einen Fehlertext zurück, wenn die Konfiguration nicht in Ordnung ist.
		/// </summary>
		public static KeyValuePair<KonfigurationPrüfresultat, string> PrüfeKonfiguration(SystemEinstellungen pSystemeinstellungen, MandantEinstellung pMandantEinstellung, bool pPrüfeSchreibzugriff) {

			// Checked first, so an inactive archive reports NichtAktiv with no message, whatever
			// paths are configured.
			if (!pSystemeinstellungen.PdfArchivDateisystemAktiv) {
				return new KeyValuePair<KonfigurationPrüfresultat, string>(KonfigurationPrüfresultat.NichtAktiv, null);
			}
			//Mandanteneinstellung hat Vorrang
			if (string.IsNullOrWhiteSpace(pMandantEinstellung.PdfArchivDateisystemPfad)) {
				return PrüfeDateisystemPfad(pSystemeinstellungen.PdfArchivDateisystemPfad, pPrüfeSchreibzugriff);
			}

			KeyValuePair<KonfigurationPrüfresultat, string> prüfresultatMandant = PrüfeDateisystemPfad(pMandantEinstellung.PdfArchivDateisystemPfad, pPrüfeSchreibzugriff);
			// A faulty tenant path does not block archiving outright; the system path is tried as
			// a fallback before an error is reported.
			if (prüfresultatMandant.Key == KonfigurationPrüfresultat.OK) {
				return prüfresultatMandant;
			}
			//Mandanteneinstellung ist fehlerhaft, nun auch die Systemeinstellung prüfen.
			KeyValuePair<KonfigurationPrüfresultat, string> prüfresultatSystem = PrüfeDateisystemPfad(pSystemeinstellungen.PdfArchivDateisystemPfad, pPrüfeSchreibzugriff);
			if (prüfresultatSystem.Key != KonfigurationPrüfresultat.OK) {
				//System ist auch fehlerhaft => Mandantenmeldung anzeigen
				return prüfresultatMandant;
			}
			//System ist OK, nur Warnung anzeigen anstelle Fehlermeldung.
			var prüfmeldung = string.Format(Strings.PdfArchivVerzeichnisMandantEinstellungFehlerhaft, prüfresultatMandant.Value, Environment.NewLine);
			// The caller treats this as usable, but the message carries the tenant error so it can
			// be shown as a warning.
			return new KeyValuePair<KonfigurationPrüfresultat, string>(KonfigurationPrüfresultat.OKMitMeldung, prüfmeldung);
		}

		private static KeyValuePair<KonfigurationPrüfresultat, string> PrüfeDateisystemPfad(string pDateisystemPfad, bool pPrüfeSchreibzugriff) {
			//Dateisystem prüfen
			if (string.IsNullOrWhiteSpace(pDateisystemPfad)) {
				return new KeyValuePair<KonfigurationPrüfresultat, string>(KonfigurationPrüfresultat.VerzeichnisNichtDefiniert, Strings.PdfArchivVerzeichnisNichtDefiniert);
			}

			// Existence is checked before write access, so a missing folder reports
			// VerzeichnisNichtVorhanden rather than VerzeichnisKeinZugriff.
			if (!HilfsFunktionen.ExistiertVerzeichnis(pDateisystemPfad)) {
				return new KeyValuePair<KonfigurationPrüfresultat, string>(KonfigurationPrüfresultat.VerzeichnisNichtVorhanden, string.Format(Strings.PdfArchivVerzeichnisNichtVorhanden, pDateisystemPfad));
			}

			if (pPrüfeSchreibzugriff) {
				if (!HilfsFunktionen.HatBenutzerSchreibrecht(pDateisystemPfad)) {
					return new KeyValuePair<KonfigurationPrüfresultat, string>(KonfigurationPrüfresultat.VerzeichnisKeinZugriff, string.Format(Strings.PdfArchivVerzeichnisKeinZugriff, pDateisystemPfad));
				}
			}

			return new KeyValuePair<KonfigurationPrüfresultat, string>(KonfigurationPrüfresultat.OK, null);
		}
	}
}
