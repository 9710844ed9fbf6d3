using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	/// <summary>
	/// Diese Klasse kapselt den Zugriff auf die externe Fibu-Schnittstelle
	/// Sage50_OLE. Die Klasse stellt exakt die für die Fakturierung notwendigen
	/// Methoden bereit. Die externen COM-Objekte werden von der Klasse auf Basis
	/// von InvokeMember() aufgerufen. Ein Einbinden der TLBs ist demnach nicht
	/// notwendig.
	/// Für die Methoden schreiben wir eine einheitliche Behandlung von 
	/// Fehlermeldungen vor. Im Gegensatz zur Login-Methode, die mit FALSE
	/// für einen Fehler und TRUE für Erfolg einen booleschen Rückgabewert besitzt
	/// liefern die Methoden zwar auch einen booleschen Wert, der FALSE im Fehlerfall
	/// und TRUE im Erfolgsfall enthält. In Ergänzung setzen die Methoden aber auch
	/// im Fehlerfall eine Fehlernummer und Zusatzinfo, die mit der Fehlernummer
	/// systematisch interpretiert werden kann. Um die letzte aufgetretene Fehlermeldung
	/// zu ermitteln, muss die Eigenschaft Fehlermeldung abgerufen werden.
	/// </summary>
	class Sage50_OLE_Schnittstelle
	{
		#region Variablendefinition

		private object mFibuNTMandantObjekt;
		private Type mFibuNTMandantTyp;
		private short mAktuelleFehlerNummer;
		private String mAktuelleFehlerZusatzInfo;

		/// <summary>
		/// Zero is success for every package call. All other values are error codes that are passed
		/// on as they are.
		/// </summary>
		private const Int16 mKeinFehler = 0;
		/// <summary>
		/// Codes -1000 to -1006, -900, -999 and -10000 are defined here for the message table. Only
		/// -900, -1000 and -10000 are ever assigned in this class.
		/// </summary>
		private const Int16 mFehlerUngültigerParameter = -100;
		private const Int16 mFehlerNrKontoNichtGefunden = 4;
		private const Int16 mFehlerNrUndefiniertSieheText = -900;
		private const Int16 mFehlerNrMandantNichtOffen = -999;
		private const Int16 mFehlerNrFibuNichtInstalliert = -1000;
		private const Int16 mFehlerNrDebitorkontoNichtGefunden = -1001;
		private const Int16 mFehlerNrKreditorNrNichtGefunden = -1002;
		private const Int16 mFehlerNrPersonenkontoNichtGefunden = -1003;
		private const Int16 mFehlerNrMwStNichtGefunden = -1004;
		private const Int16 mFehlerNrErtragskontoNichtGefunden = -1005;
		private const Int16 mFehlerNrOPnichtEindeutig = -1006;
		private const Int16 mFehlerNrAbbruch = -10000;
		private const Int16 mFehlerNrAdresseBereitsVergeben = 5;
		/// <summary>
		/// SESAM accepts at most 5 characters for a tax code. LiefereSteuerObjekt trims longer
		/// codes to this length.
		/// </summary>
		private const Int32 mMaximaleLängeMwStSchlüsselSesam = 5;
		/// <summary>
		/// The address sort key is cut to this many characters.
		/// </summary>
		private const Int32 mMaximaleLängeKundenName = 11;

		private IKontext mKontext;
		#endregion
		#region Konstruktor
		/// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="pKontext">
		/// Objekt mit Daten zum aktuellen Mandanten, sprich Adressen
		/// </param>
		public Sage50_OLE_Schnittstelle(IKontext pKontext)
		{
			// The error state starts as "no error", so Fehlermeldung returns an empty string until
			// a call fails.
			mKontext = pKontext;
			SetzeFehlerInfoZurück();
		}
		#endregion
		#region Methoden für die Behandlung von Fehlermeldungen
		/// <summary>
		/// Diese Methode liefert eine Fehlermeldung, falls der Aufruf der
		/// Anmeldung misslingt und in Ergänzung auch die Fibu-eigene Zusatzinfo.
		/// </summary>
		/// <returns>Meldung zum aktuellen Fehler</returns>
		public String Fehlermeldung
		{
			get
			{
				// This reports only the most recent error. A successful call that resets the info
				// makes this return an empty string.
				return this.LiefereFehlermeldung(mAktuelleFehlerNummer, mAktuelleFehlerZusatzInfo);
			}
		}
		private String LiefereFehlermeldung(int pFehlernummer, string pZusatzinfo)
		{
			// The codes are matched in this order. 0 gives an empty message. The named negative
			// codes and 12 have fixed texts, and codes 4 and 5 are positive codes from the
			// package. Everything else goes to the default branch.
			switch (pFehlernummer)
			{
				case mKeinFehler:
					// Kein Fehler
					return string.Empty;
				case Sage50_OLE_Schnittstelle.mFehlerUngültigerParameter:
					return "Ungültiger Parameter." + Environment.NewLine +
							"Einer der Parameter enthält einen ungültigen Wert, z.B. Buchung mit Betrag=0";
				case -101:
					return "Mandant nicht offen." + Environment.NewLine +
								 "Der Mandant wurde noch nicht geöffnet und muss offen sein, damit die betreffende " +
								"Funktion erfolgreich ist.";
				case -102:
					return "String zu lange." + Environment.NewLine +
								 "Einer der String-Parameter enthält zu viele Zeichen. Sehen Sie in der " +
								 "Funktions-Referenz nach, wieviele Zeichen für die betreffende Funktion erlaubt sind.";
				case -103:
					return "Ungenügend Speicher." + Environment.NewLine +
								 "Die Funktion konnte nicht vollständig durchgeführt werden, weil zu wenig " +
								 "Arbeitsspeicher vorhanden ist.";
				case -104:
					return "Ungültiges Objekt." + Environment.NewLine +
								 "Es wurde der Funktion ein ungültiges OLE-Objekt als Parameter übergeben.";
				case -105:
					return "Nicht implementiert." + Environment.NewLine +
								 "Die Funktion wurde noch nicht implementiert.";
				case -106:
					return "Ungültiges Datum." + Environment.NewLine +
								 "Das im Parameter übergebene Datum ist ungültig.";
				case -107:
					return "Operation abgebrochen." + Environment.NewLine +
								 "Die Operation wurde vom Benutzer abgebrochen.";
				case -108:
					return "E/A Fehler." + Environment.NewLine +
								 "Ein nicht genauer spezifizierter E/A Fehler ist aufgetreten. Dieser Fehler " +
								 "kann z.B. auch auftreten, wenn keine weiteren Datensätze in der Datei vorhanden sind.";
				case -109:
					return "OP Lese-Fehler." + Environment.NewLine +
								 "Ein Fehler ist aufgetreten beim Lesen des benötigten OPs. Kontrollieren Sie " +
								 "mit DebiNT oder KrediNT, ob der OP wirklich vorhanden ist.";
				case -110:
					return "PK Lese-Fehler." + Environment.NewLine +
								"Ein Fehler ist aufgetreten beim Lesen des benötigten PKs. Kontrollieren Sie " +
								"mit DebiNT oder KrediNT, ob das PK wirklich vorhanden ist.";
				case -111:
					return "NULL-String." + Environment.NewLine +
								 "Ein leerer String wurde als Parameter übergeben für einen Parameter, der " +
								 "nicht leer sein darf, z.B. Eine Konto-Nr oder OP-Nr.";
				case 12:
					return "Ungültiger Mandant." + Environment.NewLine +
								 "Der Mandant konnte nicht gefunden werden.";
				case -112:
					return "Nicht Verfügbar." + Environment.NewLine +
								 "Die Eigenschaft oder Methode dieses Objekts ist in diesem Zusammenhang, in dem sie aufgerufen wurde, nicht verfügbar.";
				case -113:
					return "Konto Lese-Fehler." + Environment.NewLine +
								 "Ein Fehler ist aufgetreten beim Lesen des benötigten Kontos. Kontrollieren Sie " +
								 "mit FibuNT, ob das Konto wirklich vorhanden ist.";
				case -114:
					return "Nur AddressNT." + Environment.NewLine +
								 "Die Funktion arbeitet nur mit der internen Adressverwaltung.";
				case -115:
					return "Leerer Beleg." + Environment.NewLine +
								 "Der Beleg der gebucht werden soll enthält keine Buchungen.";
				case -116:
					return "Adress Lese-Fehler." + Environment.NewLine +
								 "Ein Fehler ist aufgetreten beim Lesen der benötigten Adresse. Kontrollieren Sie " +
								 "mit DebiNT/KrediNT, ob die Adresse wirklich vorhanden ist.";
				case -117:
					return "K-Plan gesperrt" + Environment.NewLine +
								 "Der Kontenplan ist gesperrt, oder die Kontenplan-Nr ist ungültig.";
				case -118:
					return "Keine Buchungsmasken" + Environment.NewLine +
								 "Es wurden keine Buchungsmasken in die Registry eingetragen.";
				case -119:
					return "Nur für Vorerfassung" + Environment.NewLine +
								 "Diese Funktion arbeitet nur mit vorerfassten Belegen.";
				case -120:
					return "Unlöschbar" + Environment.NewLine +
								 "Der Datensatz kann nicht gelöscht werden, weil Buchungen oder andere " +
								 "Datensätze darauf verweisen.";
				case -121:
					return "Kein Hyparchiv gefunden" + Environment.NewLine +
								 "Die Archivierungsschnittstelle ist als installiert in der Registry eingetragen, " +
								 "konnte aber nicht erstellt werden. Versuchen Sie in den SESAM Applikationen " +
								 "(sprich Kredi) einen OP zu archivieren.";
				case -122:
					return "OP schon archiviert" + Environment.NewLine +
								 "Der OP im Beleg ist schon archiviert. Falls Sie den OP im Archiv überschreiben " +
								 "möchten, müssen Sie die Methode nochmals aufrufen nachdem Sie mit SetArchivModus " +
								 "den Modus auf Überschreiben gesetzt haben.";
				case -123:
					return "OP kann in Archiv nicht überschrieben werden" + Environment.NewLine +
								 "Der OP konnte im Archiv nicht überschrieben werden.";
				case -124:
					return "Unbekannter Fehler beim Archivieren" + Environment.NewLine +
								 "Es trat beim Archivieren mit Hyparchiv ein unbekannter Fehler auf.";
				case -125:
					return "Beleg ist nicht ausgeglichen" + Environment.NewLine +
								 "Ein Beleg kann nur gespeichert werden, wenn er ausgeglichen ist.";
				case mFehlerNrKontoNichtGefunden:
					return "Konto nicht gefunden." + Environment.NewLine +
								 "Ein für die Buchung angegebenes Konto konnte nicht gefunden werden.";
				case mFehlerNrMandantNichtOffen:
					return "Öffnen Sie bitte zuerst den Mandanten!";
				case mFehlerNrDebitorkontoNichtGefunden:
					return string.Format("Debitorkonto nicht gefunden.{0}Das für die Buchung angegebene Debitorkonto ist " +
							"nicht in SESAM definiert.{0}(Kontonummer: {1})", Environment.NewLine, pZusatzinfo);
				case mFehlerNrKreditorNrNichtGefunden:
					return "Kreditorkonto nicht gefunden." + Environment.NewLine +
							"Das für die Buchung angegebene Kreditorkonto ist nicht in SESAM definiert." +
							Environment.NewLine + "(Kontonummer: " + pZusatzinfo + ")";
				case mFehlerNrPersonenkontoNichtGefunden:
					return "Personenkonto nicht gefunden." + Environment.NewLine +
							"Das für die Buchung angegebene Personenkonto ist nicht in SESAM definiert." +
							Environment.NewLine + "(Personenkontonummer: " + pZusatzinfo + ")";
				case mFehlerNrMwStNichtGefunden:
					return "MWST-Schlüssel nicht gefunden." + Environment.NewLine +
							"Der für die Buchung angegebene MWST-Schlüssel ist nicht in SESAM definiert." +
							Environment.NewLine + "(MWST-Schlüssel: " + pZusatzinfo + ")";
				case mFehlerNrErtragskontoNichtGefunden:
					return "Ertragskonto nicht gefunden." + Environment.NewLine +
							"Das für die Buchung angegebene Ertragskonto ist nicht in SESAM definiert." +
							Environment.NewLine + "(Kontonummer: " + pZusatzinfo + ")";
				case mFehlerNrOPnichtEindeutig:
					return string.Format("Die Rechnungsnummer {0} ist in Sesam schon belegt! " +
						"Definieren Sie eine neue Rechnungsnummer!", pZusatzinfo);
				// The abort text is followed directly by the extra info. After a failed login this
				// may hold the upper-case password hint, or it may be empty.
				case mFehlerNrAbbruch:
					return Strings.ExFIBUSage50AnmeldungAbgebrochen + pZusatzinfo;
				case mFehlerNrFibuNichtInstalliert:
					return Strings.ExFIBUSage50NichtInstalliert;
				default:
					// Code 5 is handled in the default branch. The address ID appears twice, once
					// as the number and once in brackets.
					if (pFehlernummer == mFehlerNrAdresseBereitsVergeben)
					{
						return string.Format("Die Adresse zu dem PK konnte in SESAM nicht erstellt " +
							"werden. Die Adressnummer {0} ist bereits vergeben!{1}(Personenkontonummer: {0})", 
							pZusatzinfo, Environment.NewLine);
					}
					else if (pFehlernummer == mFehlerNrUndefiniertSieheText)
					{
						return $"Der folgende Fehler ist aufgetreten:{Environment.NewLine}{pZusatzinfo}";
					}
					else if (string.IsNullOrWhiteSpace(pZusatzinfo))
					{
						return "Es ist ein undefinierter Fehler aufgetreten.";
					}
					else
					{
						return $"Der folgende Fehler ist aufgetreten:{Environment.NewLine}{pZusatzinfo}";
					}
			}
		}
		#endregion
		#region Anmelden / Abmelden
		/// <summary>
		/// Diese Methode kapselt die in der OLE-Schnittstelle enthaltene Methode
		/// ??????.Login die sich beim Mandanten anmeldet. In den Parametern 
		/// pMandant und pMandantPasswort wird die für die Schnittstelle 
		/// eindeutige Buchhaltungsbezeichnung und das zugehörige Passwort übergeben. 
		/// Nach einem erfolgreichen Login kann auf alle anderen Methoden der Datenbank 
		/// zugegriffen werden. Es kann mehrfach dieselbe Datenbank geöffnet 
		/// werden, dabei liefert die Login-Methode jeweils ein neues NTMandantOLE-Objekt. 
		/// In der Registry wird zu jedem Mandanten ein Passwort eingetragen. Dieses Passwort 
		/// muss bei Anwendungen, die Sage-50-schweiz unterstützen, zum Öffnen des 
		/// Mandanten angegeben werden. Ohne Angabe des für den Mandanten richtigen 
		/// Passworts ist also die Weiterverarbeitung von Belegen nicht erlaubt! Die Sage 
		/// Mandanten-Datei liegt ebenfalls physisch in der Registry und kann 
		/// entweder bei einer Neuanlage oder Anpassung einer Mandantenkonfiguration 
		/// definiert werden. Wird höchstens nur ein Mandant in der Registry
		/// angemeldet, dann kann der Parameter pMandantBezeichnung leer sein.
		/// In der Registry befinden sich die notwendigen Einträge oberhalb von
		/// HKLM\SOFTWARE\Sage\Software\SESAM.
		/// </summary>
		/// <param name="pMandant">Bezeichnung des Mandanten bzw. leer.</param>
		/// <param name="pPasswort">Passwort zum Mandanten.</param>
		/// <returns>Boolescher Rückgabewert TRUE bzw. FALSE. Im Fehlerfall
		/// wird eine Fehlermeldung abgerufen in der Eigenschaft Fehlermeldung abgelegt.</returns>
		public Boolean ÖffneMandant(String pMandant, String pPasswort)
		{
			// Object vom FibuNT.Mandant erzeugen bei Vorliegen einer TimeSafe-Konfiguration.
			mFibuNTMandantTyp = LiefereComTyp("FibuNT.Mandant", "FibuNT");
			// Prüfen, ob die SESAM-Installation verfügbar ist.
			if (mFibuNTMandantTyp == null)
			{
				// A missing ProgID means the package is not registered on this machine. No COM
				// object is created, and mFibuNTMandantObjekt keeps its previous value.
				mAktuelleFehlerNummer = mFehlerNrFibuNichtInstalliert;
				return false;
			}
			// The instance is created through COMObjektHelfer with the argument 3, before Login is
			// called.
			mFibuNTMandantObjekt = COMObjektHelfer.ErzeugeInstanz(mFibuNTMandantTyp, 3);
			// Login aufrufen.
			Object[] parameterDaten = new Object[3];
			parameterDaten[0] = 2; // Dialog wird unterdrückt.
			parameterDaten[1] = pMandant;
			parameterDaten[2] = pPasswort;
			// Login returns a 16-bit code. The unboxing cast only works if the COM result is
			// exactly Int16.
			Int16 vlngLastError = (Int16)mFibuNTMandantTyp.InvokeMember("Login",
				System.Reflection.BindingFlags.InvokeMethod, null, mFibuNTMandantObjekt, parameterDaten);
			switch (vlngLastError)
			{
				case mKeinFehler:
					// Alles korrekt, kein Fehlerfall dann prüfe ob Mandant offen ist
					break;
				// Code -1 is reported as an aborted login. A hint about lower-case passwords is
				// appended when the password has any.
				case -1:
					// Fehlerinfo entsprechend aufbereiten
					mAktuelleFehlerZusatzInfo = BildeFehlerZusatzInfo(pPasswort);
					mAktuelleFehlerNummer = mFehlerNrAbbruch;
					return false;
				default:
					// Anderer Fehler
					mAktuelleFehlerNummer = vlngLastError;
					return false;
			}
			// A zero return from Login is not trusted alone. The client must also report itself
			// open, or the call counts as aborted (-10000).
			if (this.IstMandantOffen)
			{
				this.SetzeFehlerInfoZurück();
				return true;
			}
			mAktuelleFehlerNummer = mFehlerNrAbbruch;
			return false;
		}

		/// <summary>
		/// Returns the extra hint only for a non-blank password that changes under ToUpper.
		/// Examples: "GEHEIM1" gives an empty string, "Geheim1" gives the hint. ToUpper uses the
		/// current culture.
		/// </summary>
		private static string BildeFehlerZusatzInfo(string pPasswort)
		{
			if(string.IsNullOrWhiteSpace(pPasswort))
            {
				return string.Empty;
            }
			if(pPasswort == pPasswort.ToUpper())
            {
				return string.Empty;
            }
			return $"{Environment.NewLine}{Environment.NewLine}Ein möglicher Grund für den Fehler liegt darin, dass im Passwort für den Mandaten in der Konfiguration der FIBU-Schnittstelle Kleinbuchstaben " +
				"verwendet wurden. Aufgrund eines Fehlers in der Schnittstelle dürfen jedoch nur GROSSBUCHSTABEN verwendet werden!" + Environment.NewLine;
        }

		/// <summary>
		/// Prüft, ob der aktuelle Mandant offen ist.
		/// </summary>
		/// <returns>Mandant offen?</returns>
		private Boolean IstMandantOffen
		{
			// The getter never throws when no COM object exists; it returns false. Otherwise it
			// unboxes the package's IstOffen result as bool.
			get
			{
				if (mFibuNTMandantObjekt == null)
				{
					return false;
				}
				// IstOffen aufrufen.
				bool vGefunden = (bool)mFibuNTMandantTyp.InvokeMember("IstOffen",
					System.Reflection.BindingFlags.InvokeMethod, null, mFibuNTMandantObjekt, null);
				return vGefunden;
			}
		}

		/// <summary>
		/// Diese Methode kapselt die in der OLE-Schnittstelle enthaltene Methode
		/// ?????? .Logout, die die vorher geöffnete Datenbank wieder schliesst. 
		/// Aufgrund des Referenz-Zählers der COM-Objekte ("wer nicht mehr gebraucht wird, muss 
		/// freigegeben werden.") muss das Schliessen der Datenbank jeweils nach Abschluss der 
		/// Aktivität erfolgen ansonsten ist der Mandant gesperrt 
		/// und kann mit einer Fibu-Applikation bzw. durch erneutes ausführen 
		/// des Logins nicht mehr geöffnet werden. Die Methode wird in der 
		/// Fakturierung im Destruktor des Klassenmoduls auf alle Fälle aufgerufen, 
		/// behälft aber als öffentliche Klassenmodul-Methode ihre Existenzberechtigung, 
		/// weil die Methoden somit im Bedarfsfalle vorzeitig daktiviert werden 
		/// kann.
		/// </summary>
		public void SchliesseMandant()
		{
			// Logout is only sent to a client that reports itself open. Calling this twice, or
			// before ÖffneMandant, does nothing.
			if (this.IstMandantOffen)
			{
				// Logout aufrufen.
				mFibuNTMandantTyp.InvokeMember("Logout",
					System.Reflection.BindingFlags.InvokeMethod, null, mFibuNTMandantObjekt, null);
			}
		}
		#endregion
		#region Geschäftsjahr
		/// <summary>
		/// Diese Methode kapselt die in der OLE-Schnittstelle enthaltene Methode
		/// ?????? .NTMandantOLE.DatumAnfang, die das Startdatum des Geschäftsjahrs
		/// liefert.
		/// </summary>
		/// <returns>Startdatum des Geschäftsjahrs</returns>
		public DateTime StartGeschäftsjahr
		{
			// There is no guard for a missing COM object, so this needs a successful ÖffneMandant
			// first. The same holds for all members that use mFibuNTMandantTyp without checking
			// it.
			get
			{
				return (DateTime)mFibuNTMandantTyp.InvokeMember("DatumAnfang",
					System.Reflection.BindingFlags.GetProperty, null, mFibuNTMandantObjekt, null);
			}
		}

		/// <summary>
		/// Diese Methode kapselt die in der OLE-Schnittstelle enthaltene Methode
		/// ?????? .NTMandantOLE.DatumEnde, die das Endedatum des Geschäftsjahrs
		/// liefert.
		/// </summary>
		/// <returns>Endedatum des Geschäftsjahrs</returns>
		public DateTime EndeGeschäftsjahr
		{
			get
			{
				return (DateTime)mFibuNTMandantTyp.InvokeMember("DatumEnde",
					System.Reflection.BindingFlags.GetProperty, null, mFibuNTMandantObjekt, null);
			}
		}
		#endregion

		#region Belegobjekt erzeugen / lesen
		/// <summary>
		/// Diese Methode kapselt die in der OLE-Schnittstelle enthaltene Methode.
		/// ?????? .NTMandantOLE.NeuBeleg, die ein neues BelegOLE-Objekt erstellt.
		/// </summary>
		/// <returns>Neues BelegOLE-Objekt falls kein Fehler aufgetreten ist,
		/// ansonsten Nothing. Im Fehlerfall wird eine Fehlermeldung abgerufen
		/// in der Eigenschaft Fehlermeldung abgelegt.</returns>
		public Object ErzeugeBelegObjekt()
		{
			// Without a COM object the call reports "not installed" (-1000) and returns null
			// instead of throwing. The other Erzeuge…Objekt methods follow the same pattern.
			if (mFibuNTMandantObjekt == null)
			{
				mAktuelleFehlerNummer = mFehlerNrFibuNichtInstalliert;
				return null;
			}
			// Neues Belegobjekt erstellen.
			return mFibuNTMandantTyp.InvokeMember("NeuBeleg",
				System.Reflection.BindingFlags.InvokeMethod, null, mFibuNTMandantObjekt, null);
		}

		/// <summary>
		/// Liefert die Nummer einer Buchung, beginnend mit pBelegNrSuchenAb. Die Nummer ist dabei noch nicht in der
		/// Fibu vorhanden.
		/// </summary>
		/// <param name="pBelegNrSuchenAb">Nummer, ab der nach einer freien BelegNr gesucht wird.</param>
		/// <returns>BelegNr</returns>
		public int LiefereFreieBelegNr(Int32 pBelegNrSuchenAb)
		{
			// The package searches upward from the given number and returns the first voucher
			// number it does not hold yet.
			Object[] parameterDaten = new Object[1];
			parameterDaten[0] = pBelegNrSuchenAb;
			// Nächste freie BelegNr liefern.
			return (int)mFibuNTMandantTyp.InvokeMember("FreieBelegNr",
				System.Reflection.BindingFlags.InvokeMethod, null, mFibuNTMandantObjekt, parameterDaten);
		}
		#endregion
		#region BelegObjekt befüllen / speichern / löschen
		/// <summary>
		/// Diese Methode kapselt die in der OLE-Schnittstelle enthaltene Methode .BelegOLE.Einfuegen,
		/// die mit dem definierten BelegOLE-Objekt einen Beleg erstellt.
		/// Mit TRUE wird angegeben, dass eine Buchung auf einen Debitor- oder Kreditor-PK
		/// sofort einen offenen Posten (OP) erstellt, was bedingt, dass in den Buchungen der OP-Idetifikation
		/// angegeben wird. Die OP-Identifikation kann entweder die RE-Nummer oder die ESR-Referenznummer
		/// sein (je nach gewählter Variante), mit FALSE wird angegeben, dass keine OP's erstellt werden.
		/// </summary>
		/// <param name="pBelegObjekt">BelegObjekt, das definiert ist.</param>
		/// <param name="pBelegNr">BelegNr bzw. Rechnungsnr. Falls der übergebene Wert im Parameter = 0 (null) ist, wird der von der OLE-Schnittstelle
		/// die BelegNr aus der BelegnummernKreis-Tabelle automatisch vergeben.</param>
		/// <param name="pBelegZuBuchungAufOP">Flag, mit der zu erkennen gegeben wird, ob der Beleg eine Buchung auf OP enthält.
		/// Falls aber der Beleg auch eine Buchung auf ein Debitorenkonto enthält, dann ist die
		/// Bedingung für eine Buchungen auf OP nicht zu erfüllen.</param>
		/// <returns>Boolescher Rückgabewert TRUE bzw. FALSE. Im Fehlerfall
		/// wird eine Fehlermeldung abgerufen in der Eigenschaft Fehlermeldung abgelegt.</returns>
		public Boolean SchreibeBeleg(Object pBelegObjekt, Int32 pBelegNr, Boolean pBelegZuBuchungAufOP)
		{
			// Beleg-Daten setzen
			Object[] parameterDaten = new Object[1];
			// When the voucher posts onto an open item, booking 0 is marked so the package reads
			// the ESR/QR reference as the open-item key. Without this flag no open item is matched
			// to the booking.
			if (pBelegZuBuchungAufOP)
			{
				// Für den Beleg mit Buchung auf OP - Erkennen der ESR/QR-Referenz-Nummer als OP-Identifikations-Flag
				// einschalten.
				parameterDaten[0] = 1; // 1=True, 0=False
				Object blgObj = this.LeseBuchungObjekt(pBelegObjekt, 0);
				blgObj.GetType().InvokeMember("Ursprung",
					System.Reflection.BindingFlags.SetProperty, null, blgObj, parameterDaten);
			}
			// BelegNr wird gesetzt
			parameterDaten[0] = pBelegNr;
			pBelegObjekt.GetType().InvokeMember("SetBelegNr",
				System.Reflection.BindingFlags.InvokeMethod, null, pBelegObjekt, parameterDaten);
			// Beleg speichern
			parameterDaten[0] = pBelegObjekt;
			// Order matters: the origin flag goes onto booking 0, then the voucher number is set,
			// and only then is the voucher inserted. Booking 0 must already exist, so the caller
			// adds bookings before calling this. The same one-slot array is reused for each call,
			// so each call overwrites slot 0 before the next InvokeMember.
			Int16 vlngLastError = (Int16)mFibuNTMandantTyp.InvokeMember("BelegEinfügen",
				System.Reflection.BindingFlags.InvokeMethod, null, mFibuNTMandantObjekt, parameterDaten);
			// Any return other than 0 is kept as the current error number. The text for it comes
			// from LiefereFehlermeldung when Fehlermeldung is read.
			if (vlngLastError == mKeinFehler)
			{
				// Kein Fehler
				this.SetzeFehlerInfoZurück();
				return true;
			}
			// Fehlerinfo setzen
			mAktuelleFehlerNummer = vlngLastError;
			return false;
		}

		/// <summary>
		/// Löscht einen Beleg in der Fibu.
		/// </summary>
		/// <param name="pBelegNr">BelegNr/RE-Nr</param>
		/// <returns>Ein boolscher Wert</returns>
		public Boolean LöscheBeleg(Int32 pBelegNr)
		{
			// The voucher is deleted by number alone. No voucher object is needed.
			Object[] parameterDaten = new Object[1];
			parameterDaten[0] = pBelegNr;
			Int16 vlngLastError = (Int16)mFibuNTMandantTyp.InvokeMember("BelegLoeschen",
				System.Reflection.BindingFlags.InvokeMethod, null, mFibuNTMandantObjekt, parameterDaten);
			if (vlngLastError == mKeinFehler)
			{
				// Kein Fehler
				this.SetzeFehlerInfoZurück();
				return true;
			}
			// Fehlerinfo setzen
			mAktuelleFehlerNummer = vlngLastError;
			return false;
		}
		#endregion
		#region BelegObjekt Buchungen
		/// <summary>
		/// Gibt die Anzahl der Einzelbuchungen im BelegOLE-Objekt zurück.
		/// </summary>
		/// <returns>Anzahl Belege als Integer</returns>
		public Int16 LiefereAnzahlBuchungen(Object pBelegObjekt)
		{
			// The count comes back as Int16 and is unboxed as such.
			return (Int16)pBelegObjekt.GetType().InvokeMember("AnzBuchungen",
				System.Reflection.BindingFlags.InvokeMethod, null, pBelegObjekt, null);
		}

		/// <summary>
		/// Liefert aus dem Beleg eine Buchung.
		/// </summary>
		/// <param name="pBelegObjekt">BelegObjekt.</param>
		/// <param name="pIndex">Der Index der Buchung im Beleg, beginnend mit 0.</param>
		/// <returns>Ein BuchungsObjekt.</returns>
		public Object LeseBuchungObjekt(Object pBelegObjekt, Int32 pIndex)
		{
			Object[] parameterDaten = new Object[1];
			parameterDaten[0] = pIndex;
			// The index is zero-based, so 0 is the first booking. SchreibeBeleg relies on this.
			return pBelegObjekt.GetType().InvokeMember("Buchung",
				System.Reflection.BindingFlags.InvokeMethod, null, pBelegObjekt, parameterDaten);
		}

		/// <summary>
		/// Setzt die Fremwährungseigenschaft der Buchung auf False. In der FIBU darf keine
		/// Buchung ein Fremwährungskonto sein, daher muss dieser Schalter verwendet werden.
		/// Falls diese Methode nicht angewendet wird, kommt es zur Fehlermeldung
		/// (Fehlernr: {CreateDebitorID2} -1080260040): Dieses Konto ist ein
		/// Fremdwährungskonto und hat keine Fremdwährung gewählt (ERROR_FW_ID_MUST_BE_SET).
		/// </summary>
		/// <param name="pBuchungObjekt">Ein BuchungsObjekt.</param>
		public void SetzeBuchungKeinFremdwährungskonto(Object pBuchungObjekt)
		{
			// Passing true switches the booking to "not a foreign-currency account". This is
			// required before posting, or the package rejects it with the foreign-currency error
			// described above.
			Object[] parameterDaten = new Object[1];
			parameterDaten[0] = true;
			pBuchungObjekt.GetType().InvokeMember("SetNoFwKonto",
				System.Reflection.BindingFlags.InvokeMethod, null, pBuchungObjekt, parameterDaten);
		}

		/// <summary>
		/// Diese Methode kapselt die im BelegOLE-Objekt enthaltene Methode
		/// .Buchen2, die ein habenseitiges Konto mit einem Betrag in Stammwährung
		/// ohne Steuer dem Beleg hinzufügt. Falls das Buchungsobjekt auf Fremdwährungskonto eingestellt ist,
		/// wird der Betrag auf der Fremdwährung zur selben Zeit an das Beleg-Objekt gesetzt. Daher muss vorher
		/// mit LiefereBuchungKeinFremdwährungskonto() aus der Buchung temporär heraus gebucht werden.
		/// </summary>
		/// <param name="pBuchungssatz">Die jeweilige Allocation</param>
		/// <param name="pBelegObjekt">Objekt zum Beleg</param>
		/// <param name="pSteuerObjekt">Steuerschlüssel für die Buchung</param>
		/// <param name="pNettoBetragStammwährung">Betrag für TS-Einstellungen in CHE</param>
		/// <param name="pNettoBetragFremdwährung">Betrag für TS-Einstellungen, wenn Rechnungswährung nicht CHF</param>
		/// <param name="pSteuerbetrag">MWST-Betrag für TS-Einstellungen</param>
		/// <returns>Boolescher Rückgabewert TRUE bzw. FALSE. Im Fehlerfall
		/// wird eine Fehlermeldung abgerufen in der Eigenschaft Fehlermeldung abgelegt.</returns>
		public Boolean ErzeugeBuchungHaben(FIBUBuchungssatz pBuchungssatz, object pBelegObjekt,
			object pSteuerObjekt, decimal pNettoBetragStammwährung,
			decimal pNettoBetragFremdwährung, decimal pSteuerbetrag, bool pKostenträgerBuchung)
		{
			Int16 vlngLastError;
			string vKostenträgerNr = string.Empty;
			// A cost-unit number is only sent on credit bookings. It also needs the caller to
			// request it, a booking that is not a payment, and a project with a cost unit. In
			// every other case an empty string is passed.
			if(pKostenträgerBuchung && !pBuchungssatz.GehörtZuZahlung && (pBuchungssatz.Projekt.TCostUnit != null))
            {
				vKostenträgerNr = pBuchungssatz.Projekt.TCostUnit.StrCostUnitNo;
            }

			// Without a tax object the credit side is posted through Buchen2. Any error there is
			// already recorded by ErzeugeBuchung.
			if (pSteuerObjekt == null)
			{
				// Haben-Buchung ohne Steuer
				if (!this.ErzeugeBuchung(pBelegObjekt, pBuchungssatz.Datum, true,
					pBuchungssatz.KontonummerHaben, pBuchungssatz.Buchungstext,
					pNettoBetragStammwährung, pNettoBetragFremdwährung, vKostenträgerNr))
				{
					return false;
				}
			}
			else
			{
				// Haben-Buchung mit Steuer
				Object[] parameterDaten = new Object[9];
				parameterDaten[0] = pBuchungssatz.Datum;
				parameterDaten[1] = true;
				parameterDaten[2] = pBuchungssatz.KontonummerHaben;
				parameterDaten[3] = vKostenträgerNr;
				parameterDaten[4] = pBuchungssatz.Buchungstext;
				parameterDaten[5] = pNettoBetragStammwährung;
				parameterDaten[6] = pNettoBetragFremdwährung;
				parameterDaten[7] = pSteuerbetrag;
				parameterDaten[8] = pSteuerObjekt;

				vlngLastError = (Int16)pBelegObjekt.GetType().InvokeMember("BuchenSt",
					System.Reflection.BindingFlags.InvokeMethod, null, pBelegObjekt, parameterDaten);
				// The success path of BuchenSt does not reset the error info, unlike
				// ErzeugeBuchung.
				if (vlngLastError != mKeinFehler)
				{
					mAktuelleFehlerNummer = vlngLastError;
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Diese Methode kapselt die im BelegOLE-Objekt enthaltene Methode .Buchen2,
		/// die ein sollseitiges Konto mit einem Betrag in Stammwährung (CHF)
		/// dem Beleg hinzufügt. Falls das Buchungsobjekt auf Fremdwährungskonto eingestellt ist,
		/// wird der Betrag auf der Fremdwährung zur selben Zeit an das Beleg-Objekt gesetzt. Daher muss vorher
		/// mit LiefereBuchungKeinFremdwährungskonto() aus der Buchung temporär heraus gebucht werden.
		/// </summary>
		/// <param name="pBuchungssatz">Die jewelige Allocation</param>
		/// <param name="pBelegObjekt">ObJekt für den Beleg</param>
		/// <param name="pBruttoBetragStammwährung">Bruttobetrag für eine Soll-Buchung</param>
		/// <returns>Boolescher Rückgabewert TRUE bzw. FALSE. Im Fehlerfall
		/// wird eine Fehlermeldung abgerufen in der Eigenschaft Fehlermeldung abgelegt.</returns>
		public Boolean ErzeugeBuchungSoll(FIBUBuchungssatz pBuchungssatz, object pBelegObjekt,
			decimal pBruttoBetragStammwährung, decimal pBruttoBetragFremdwährung)
		{
			// Debit bookings never carry a cost-unit number and always post the gross amounts.
			return this.ErzeugeBuchung(pBelegObjekt, pBuchungssatz.Datum, false,
				pBuchungssatz.KontonummerSoll, pBuchungssatz.Buchungstext,
				pBruttoBetragStammwährung, pBruttoBetragFremdwährung, string.Empty);
		}

		public decimal LiefereNettoBetragStammwährung(FIBUBuchungssatz pBuchungssatz)
        {
			// Neue Funktion Umrechnen(Betrag, Wähung von, Datum, [Rundungsart] As Daten.Rundungsart) As Decimal
			// Diese Funktion wird nun verwendet, falls die Wähung nicht Projektwährung ist, um auf die Projektwährung umzurechnen.
			if (((object)pBuchungssatz.Währung).Equals(mKontext.Währungsrechner.Zielwährung))
            {
				// Same currency as the target, so no conversion is needed. Example: CHF 200 net in
				// a CHF client gives 200.
				return pBuchungssatz.BetragNetto;
			}
			else
            {
				// Any other currency is converted using the invoice and its rounding mode.
				// Example: EUR 100 net becomes its converted CHF amount.
				return mKontext.Währungsrechner.Umrechnen(pBuchungssatz.BetragNetto, pBuchungssatz.Währung, pBuchungssatz.Rechnung, pBuchungssatz.Rechnung.Rundungsart);
			}
        }

		/// <summary>
		/// This pairs with LiefereNettoBetragStammwährung. Together they give the two amounts that
		/// Buchen2/BuchenSt receive as base- and foreign-currency values.
		/// </summary>
		public decimal LiefereNettoBetragFremdwährung(FIBUBuchungssatz pBuchungssatz)
        {
			// Die Währungsbeträge dürfen nur angesprochen werden (Betrag wird gesetzt), wenn die Buchung in einer
			// anderen Währung ist, als Mandanten-Hauptwährung eingestellt ist, daher darf der zweite
            // Währungsbetrag nicht nochmal umgerechnet werden. Hier auf 0 setzen!
			if (((object)pBuchungssatz.Währung).Equals(mKontext.Währungsrechner.Zielwährung))
			{
				// Same currency as the target: the foreign amount must stay 0, so the package does
				// not apply the amount a second time. Example: CHF 200 gives a base amount of 200
				// and a foreign amount of 0.
				return 0.0M;
			}
			else
			{
				// Foreign currency: the unconverted net goes here. Example: EUR 100 gives base =
				// converted CHF and foreign = 100.
				return pBuchungssatz.BetragNetto;
			}
		}

		/// <summary>
		/// Diese Methode kapselt die im BelegOLE-Objekt enthaltene
		/// Methode .Buchen2, die einem Beleg eine Buchung hinzufügt.
		/// Sie wird verwendet, wenn eine Gutschrift vorliegt oder
		/// wenn zwei Buchungen, sprich einer Soll und eine Haben-Buchung die
		/// Anzahl Buchungen im Beleg bilden sollen. Sofern das
		/// Belegobjekt auf eine Fremdwährung eingestellt ist, dann muss die Buchung
		/// wiederum einen Fremdwährungsbetrag erhalten.
		/// </summary>
		/// <param name="pBelegObjekt">Objekt zum Beleg</param>
		/// <param name="pDatum">Buchungsdatum</param>
		/// <param name="pHabenBuchung">Ist das eine Haben-Buchung?</param>
		/// <param name="pKontonummer">KontoNr für die Buchung</param>
		/// <param name="pBuchungstext">BuchungsText für den Beleg</param>
		/// <param name="pNettoBetragStammwährung">Betrag für TS-Einstellungen in CHE</param>
		/// <param name="pNettoBetragFremdwährung">Betrag für TS-Einstellungen, wenn
		/// Rechnungswährung nicht CHF</param>
		/// <param name="pKostenträgerNr">Externe Nummer des Projektes</param>
		/// <returns>Boolescher Rückgabewert TRUE bzw. FALSE. Im Fehlerfall
		/// wird eine Fehlermeldung abgerufen in der Eigenschaft Fehlermeldung abgelegt.</returns>
		private Boolean ErzeugeBuchung(
			Object pBelegObjekt, DateTime pDatum, Boolean pHabenBuchung, String pKontonummer,
			String pBuchungstext, Decimal pNettoBetragStammwährung, Decimal pNettoBetragFremdwährung, String pKostenträgerNr)
		{
			// The argument order for Buchen2 is fixed: date, credit flag, account, cost unit,
			// text, base amount, foreign amount. Swapping the positions posts the values to the
			// wrong fields.
			Object[] parameterDaten = new Object[7];
			parameterDaten[0] = pDatum;
			parameterDaten[1] = pHabenBuchung;
			parameterDaten[2] = pKontonummer;
			parameterDaten[3] = pKostenträgerNr;
			parameterDaten[4] = pBuchungstext;
			parameterDaten[5] = pNettoBetragStammwährung;
			parameterDaten[6] = pNettoBetragFremdwährung;
			Int16 vlngLastError = (Int16)pBelegObjekt.GetType().InvokeMember("Buchen2",
				System.Reflection.BindingFlags.InvokeMethod, null, pBelegObjekt, parameterDaten);
			if (vlngLastError == mKeinFehler)
			{
				// Kein Fehler
				this.SetzeFehlerInfoZurück();
				return true;
			}
			// Fehlerinfo setzen
			mAktuelleFehlerNummer = vlngLastError;
			return false;
		}
		#endregion

		#region Kontoobjekt erzeugen / lesen
		/// <summary>
		/// Diese Methode kapselt die in der OLE-Schnittstelle enthaltene Methode
		/// ?????? .NTMandantOLE.NeuObjekt für ein KontoOLE-Objekt.
		/// </summary>
		/// <returns>Neues KontoOLE-Objekt falls kein Fehler aufgetreten ist,
		/// ansonsten Nothing. Im Fehlerfall wird eine Fehlermeldung abgerufen
		/// in der Eigenschaft Fehlermeldung abgelegt.</returns>
		public Object ErzeugeKontoObjekt()
		{
			if (mFibuNTMandantObjekt == null)
			{
				mAktuelleFehlerNummer = mFehlerNrFibuNichtInstalliert;
				return null;
			}
			// Neues Kontoobjekt erstellen.
			Object[] parameterDaten = new Object[1];
			// The number passed to NeuObjekt selects the account object kind used by the account
			// browser.
			parameterDaten[0] = 1;
			return mFibuNTMandantTyp.InvokeMember("NeuObjekt", System.Reflection.BindingFlags.InvokeMethod,
				null, mFibuNTMandantObjekt, parameterDaten);
		}

		/// <summary>
		/// Liefert das Konto mit der angegebenen Kontonummer.
		/// </summary>
		/// <param name="pKontonummer">Kontonummer.</param>
		/// <returns>Falls das Konto gefunden wird, wird das Kontoobjekt geliefert, falls etwas
		/// nicht funktioniet NULL.</returns>
		public Object LiefereKonto(String pKontonummer)
		{
			// A fresh account object is created for each lookup. It is only returned when Lesen
			// succeeds.
			Object vKontoObj = mFibuNTMandantTyp.InvokeMember("NeuKonto",
				System.Reflection.BindingFlags.InvokeMethod, null, mFibuNTMandantObjekt, null);
			Object[] parameterDaten = new Object[1];
			parameterDaten[0] = pKontonummer;
			Int16 vlngLastError = (Int16)vKontoObj.GetType().InvokeMember("Lesen",
				System.Reflection.BindingFlags.InvokeMethod, null, vKontoObj, parameterDaten);
			switch (vlngLastError)
			{
				case mKeinFehler:
					// Kein Fehler
					this.SetzeFehlerInfoZurück();
					return vKontoObj;
				// For "not found" the account number becomes the extra info, so the message can
				// name it. Other codes leave the previous extra info in place.
				case mFehlerNrKontoNichtGefunden:
					// Konto wurde nicht gefunden, dann allgemeine Meldung
					mAktuelleFehlerNummer = vlngLastError;
					mAktuelleFehlerZusatzInfo = pKontonummer;
					break;
				default:
					// Anderer Fehler
					mAktuelleFehlerNummer = vlngLastError;
					break;
			}
			return null;
		}

		/// <summary>
		/// Prüft, ob das Konto mit der angegebenen Kontonummer existiert.
		/// </summary>
		/// <param name="pKontonummer">Kontonummer.</param>
		/// <returns>Gibt es das Konto?</returns>
		public Boolean ExistiertKonto(String pKontonummer)
		{
			// This check has side effects. Through LiefereKonto it resets or overwrites the error
			// info.
			return this.LiefereKonto(pKontonummer) != null;
		}

		/// <summary>
		/// Prüft, ob das Konto mit der angegebenen Kontonummer ein Fremdwährungkskonto ist.
		/// </summary>
		/// <param name="pKontonummer">Kontonummer.</param>
		/// <returns>Ist das Konto ein Fremdwährungkskonto?</returns>
		public Boolean IstFremdwährungskonto(String pKontonummer)
		{
			// An account that cannot be read counts as "not foreign currency". The read error
			// remains in the error info.
			Object vKontoObj = this.LiefereKonto(pKontonummer);
			if (vKontoObj == null)
			{
				return false;
			}
			String vWährungsID = (String)vKontoObj.GetType().InvokeMember("FwID",
				System.Reflection.BindingFlags.GetProperty, null, vKontoObj, null);
			// Only a non-blank currency ID marks a foreign-currency account. An empty or
			// whitespace ID means base currency.
			return !string.IsNullOrWhiteSpace(vWährungsID);
		}
		#endregion

		#region Steuerobjekt erzeugen / lesen
		/// <summary>
		/// Diese Methode kapselt die in der OLE-Schnittstelle enthaltene Methode
		/// ?????? .NTMandantOLE.NeuObjekt für ein SteuerOLE-Objekt. Mit diesem SteuerOLE-
		/// Objekt kann auf den MWST-Mutationen gearbeitet werden, während mit 
		/// SteuerVBOLE nur gebuchte MWST-Beträge abgefragt werden können.
		/// </summary>
		/// <param name="pMwStCode">Der Schlüssel, z.B. 0 oder 1</param>
		/// <returns>SteuerOLE-Objekt falls der Code bekannt ist, ansonsten Nothing. Im Fehlerfall
		/// kann eine Fehlermeldung abgerufen werden in der Eigenschaft Fehlermeldung abgelegt.</returns>
		public Object LiefereSteuerObjekt(String pMwStCode)
		{
			// A null or blank code gives null without setting any error info. Callers therefore
			// cannot tell this case from a stale error.
			if (String.IsNullOrWhiteSpace(pMwStCode))
			{
				return null;
			}

			// Kürzen des MWST-Schlüssels auf 5 Zeichen - sonst gibt es einen Fehler in SESAM!
			string vMwStCodeKurz;
			// Codes longer than five characters are cut to their first five, for example "ABCDEFG"
			// becomes "ABCDE". A code of up to five characters is passed unchanged.
			if (pMwStCode.Length > Sage50_OLE_Schnittstelle.mMaximaleLängeMwStSchlüsselSesam)
			{
				vMwStCodeKurz = pMwStCode.Substring(0, Sage50_OLE_Schnittstelle.mMaximaleLängeMwStSchlüsselSesam);
			}
			else
			{
				vMwStCodeKurz = pMwStCode;
			}
			// Das neue Objekt erstellen.
			Object[] parameterDaten = new Object[1];
			// This value picks the object kind that NeuObjekt creates. The same call with other
			// values creates account, payment-term, personal-account, address and open-item
			// objects.
			parameterDaten[0] = 9;
			Object vSteuerObj = mFibuNTMandantTyp.InvokeMember("NeuObjekt", System.Reflection.BindingFlags.InvokeMethod,
				null, mFibuNTMandantObjekt, parameterDaten);
			// Zu lesenden Datensatz definieren.
			parameterDaten[0] = vMwStCodeKurz;
			Int16 vlngLastError = (Int16)vSteuerObj.GetType().InvokeMember("Lesen",
				System.Reflection.BindingFlags.InvokeMethod, null, vSteuerObj, parameterDaten);
			switch (vlngLastError)
			{
				// The error text shows the code as the caller gave it, not the shortened one
				// actually looked up.
				case Sage50_OLE_Schnittstelle.mFehlerNrMwStNichtGefunden:
					// MWST-Code wurde nicht gefunden, dann allgemeine Meldung
					mAktuelleFehlerNummer = vlngLastError;
					mAktuelleFehlerZusatzInfo = pMwStCode;
					return null;
				case mKeinFehler:
					// Kein Fehler
					this.SetzeFehlerInfoZurück();
					return vSteuerObj;
				default:
					// Anderer Fehler
					mAktuelleFehlerNummer = vlngLastError;
					break;
			}
			return null;
		}

		/// <summary>
		/// Prüft, ob das Steuer mit dem angegebenen Schlüssel existiert.
		/// </summary>
		/// <param name="pMwStCode">Steuerschlüssel.</param>
		/// <returns>Gibt es den Steuerschlüssel?</returns>
		public Boolean ExistiertMWSTSchlüssel(String pMwStCode)
		{
			// This lookup has side effects. Like LiefereSteuerObjekt, it resets or overwrites the
			// error info.
			return this.LiefereSteuerObjekt(pMwStCode) != null;
		}

		/// <summary>
		/// Diese Methode kapselt die im SteuerOLE-Objekt enthaltene Methode
		/// ?????? .SteuerOLE.BetragAbNetto und ermittelt als Funktionsergebnis
		/// den vom Brutto-Betrag abgezogenen Steuerbetrag ohne Vorzeichen-Berücksichtigung.
		/// Das Ergebnis wird dabei als Funktionswert zurückgegeben, falls ein Fehler
		/// aufgetreten ist der Wert Null retourniert. Falls gewünscht, liefert die Fibu einen
		/// richtigen Steuerbetrag z.B. 8.1%, dafür werden Steuerbeträge wie ca 5 Rappen hochzurechnen.
		/// Man beachte auch die Value Added Taxation Right 28-2W Excerpt from Regulations,
		/// welches besagt, dass der DifferenzBetrag der MWST-Betrag zwischen eingenommener Steuer
		/// und geschuldeter Steuer ist. Dies bedeutet, dass bei Saldo-Steuersätzen nicht der
		/// (meist errechnete) Steuer-Betrag verwendet werden darf, sondern nur wenn der Nettobetrag
		/// abzüglich Rabatt Null ist, der Wert Null zu setzen ist.
		/// </summary>
		/// <param name="pSteuerObjekt">ID-Nr des MWST-Objekts.</param>
		/// <param name="pBuchungssatz">Der aktuelle Buchungssatz</param>
		/// <param name="pBetragNetto">Netto-Betrag gemäss TS-Berechnung.</param>
		/// <param name="pSaldosteuersatz">Ist der aktuelle Steuer-Satz ein Saldo-Steuersatz?</param>
		/// <returns>Steuerbetrag in derselben Währung wie der Bruttobetrag.</returns>
		public Decimal LiefereMWSTSteuerbetrag(Object pSteuerObjekt, FIBUBuchungssatz pBuchungssatz,
			Decimal pBetragNetto, bool pSaldosteuersatz)
		{
			// Without a tax object there is no tax, so the result is 0 and no error is set.
			if (pSteuerObjekt == null)
			{
				return 0.0M;
			}
			// Da alle Beträge auf Alloc-Ebene unter anderen auch BetragBruttoNachRabatt bereist auf
			// wöchentlicher Basis summiert wurde (wird am Ende der Alloc-Summierung gesetzt),
			// sind die Beträge bei einer Restliste (letzter Eintrag) bereits summiert, his auf den
			// letzten Zahlunbsbetrag.
			// 2022-02 Mit der Änderung der Summierung auf Wochenliste - bleiben die Steuerbeträge pro Alloc
			//         vorhanden, wurden aber nur in der Worgang-Tabelle summiert. Deshalb werden nun hier
			//         die Steuerbeträge pro Alloc gefüllt, unabhängig von Restliste oder nicht.
			// 2023-01 Es kann zu schweren Fehler führen, wenn der Alloc-Steuerbetrag auch bei einer Restliste
			//         verwendet wird. Deshalb nun eine Fallunterscheidung, je nach
			//         Einstellung "WurdeVerdichtet" ist die Buchung ohne Verdichtung.
			if (!pBuchungssatz.WurdeVerdichtet)
			{
				if (pBuchungssatz.GehörtZuZahlung)
				{
					return 0.0M;
				}
			}
			// With a flat (Saldo) rate the amount is not recomputed by the package. It is 0 when
			// the net is 0. Otherwise it is the amount already stored on the booking, or 0 if none
			// is stored.
			if (pSaldosteuersatz)
			{
				if (pBetragNetto.Equals(0.0M))
				{
					return 0.0M;
				}
				else
				{
					return pBuchungssatz.MWSTBetrag.GetValueOrDefault(0.0M);
				}
			}
			else
			{
				// Normal rates ask the package to compute the tax from the net amount. The
				// invoice's rounding mode picks the rounding step.
				return this.LiefereMWSTSteuerbetrag(pSteuerObjekt, pBetragNetto, pBuchungssatz.Rechnung.Rundungsart);
			}
		}
		/// <summary>
		/// This overload maps the invoice rounding mode to the step value that BetragAbNetto
		/// expects. Only two values are used: 500 for Swiss rounding and for any mode not listed,
		/// and 100 for up, down, normal and none.
		/// </summary>
		private Decimal LiefereMWSTSteuerbetrag(Object pSteuerObjekt, Decimal pBetragNetto, Rundungsart pRundungsart)
		{
			// Beim Rundungs-Typ -> Übernahme von Fibus ist der Wert 0
			// laut Dokumentation wird dabei mit 0.05 gerundet. Was soll das aber heissen?! (Rappenrundung?!)
			// Bei einer Neurundung (Kappung) müssen entsprechend die Werte gesetzt werden
			Int64 vRunden;
			switch (pRundungsart.Art)
			{
				case Rundungsart.Konstanten.Mathematisch0_05:
					vRunden = 500;
					break;
				case Rundungsart.Konstanten.Mathematisch0_01:
				case Rundungsart.Konstanten.OhneRechnungstotal0_01:
					vRunden = 100;
					break;
				default:
					vRunden = 500;
					break;
			}
			// The argument order is net amount first, then the rounding step. The package returns
			// the tax as a Decimal in the same currency as the net amount.
			Object[] parameterDaten = new Object[2];
			parameterDaten[0] = pBetragNetto;
			parameterDaten[1] = vRunden;
			return (Decimal)pSteuerObjekt.GetType().InvokeMember("BetragAbNetto",
				System.Reflection.BindingFlags.InvokeMethod, null, pSteuerObjekt, parameterDaten);
		}
		#endregion

		#region Zahlungsbedingungsobjekt erzeugen / lesen
		/// <summary>
		/// Diese Methode kapselt die in der OLE-Schnittstelle enthaltene Methode
		/// ?????? .NTMandantOLE.NeuObjekt für ein ZahlbedOLE-Objekt.
		/// </summary>
		/// <returns>Neues ZahlbedOLE-Objekt falls kein Fehler aufgetreten ist,
		/// ansonsten Nothing. Im Fehlerfall wird eine Fehlermeldung abgerufen
		/// in der Eigenschaft Fehlermeldung abgelegt.</returns>
		public Object ErzeugeZahlungsbedingungsObjekt()
		{
			if (mFibuNTMandantObjekt == null)
			{
				mAktuelleFehlerNummer = mFehlerNrFibuNichtInstalliert;
				return null;
			}
			// Neues Zahlungsbedingungsobjekt erstellen.
			Object[] parameterDaten = new Object[1];
			// The number passed to NeuObjekt selects the payment-term object kind.
			parameterDaten[0] = 5;
			return mFibuNTMandantTyp.InvokeMember("NeuObjekt", System.Reflection.BindingFlags.InvokeMethod,
				null, mFibuNTMandantObjekt, parameterDaten);
		}

		/// <summary>
		/// Prüft, ob die Zahlungsbedingung existiert.
		/// </summary>
		/// <param name="pID">ZahlungsbedingungsID z.B. 03</param>
		/// <returns>Existiert die Zahlungsbedingung?</returns>
		public Boolean ExistiertZahlungsbedingung(String pID)
		{
			return this.LiefereZahlungsbedingung(pID) != null;
		}

		/// <summary>
		/// Liefert die ZahlungsbedingungsOLE damit die vorliegenden Zahlungsbedingungen ermittelt werden können.
		/// </summary>
		/// <param name="pID">Personenkonto Nr.</param>
		/// <returns>ZahlbedOLE-Objekt falls die Adresse bekannt ist, ansonsten Nothing.</returns>
		public Object LiefereZahlungsbedingung(String pID)
		{
			// The payment-term lookup follows the same pattern as LiefereKonto. Code 4 stores the
			// ID as extra info, and any error gives null.
			Object vZahlungsbedingungsObj = mFibuNTMandantTyp.InvokeMember("NeuZahlbed",
				System.Reflection.BindingFlags.InvokeMethod, null, mFibuNTMandantObjekt, null);
			Object[] parameterDaten = new Object[1];
			parameterDaten[0] = pID;
			Int16 vlngLastError = (Int16)vZahlungsbedingungsObj.GetType().InvokeMember("Lesen",
				System.Reflection.BindingFlags.InvokeMethod, null, vZahlungsbedingungsObj, parameterDaten);
			switch (vlngLastError)
			{
				case mKeinFehler:
					// Kein Fehler
					this.SetzeFehlerInfoZurück();
					return vZahlungsbedingungsObj;
				case mFehlerNrKontoNichtGefunden:
					// Adresse wurde nicht gefunden, dann allgemeine Meldung
					mAktuelleFehlerNummer = vlngLastError;
					mAktuelleFehlerZusatzInfo = pID;
					break;
				default:
					// Anderer Fehler
					mAktuelleFehlerNummer = vlngLastError;
					return null;
			}
			return null;
		}
		#endregion

		#region Personenkontoobjekt erzeugen / lesen / vergeben
		/// <summary>
		/// Diese Methode kapselt die in der OLE-Schnittstelle enthaltene Methode
		/// ?????? .NTMandantOLE.NeuObjekt für ein PKOLE-Objekt.
		/// </summary>
		/// <returns>Neues PKOLE-Objekt falls kein Fehler aufgetreten ist,
		/// ansonsten Nothing. Im Fehlerfall wird eine Fehlermeldung abgerufen
		/// in der Eigenschaft Fehlermeldung abgelegt.</returns>
		public Object ErzeugePKObjekt()
		{
			if (mFibuNTMandantObjekt == null)
			{
				mAktuelleFehlerNummer = mFehlerNrFibuNichtInstalliert;
				return null;
			}
			// Neues Personenkontoobjekt erstellen.
			Object[] parameterDaten = new Object[1];
			parameterDaten[0] = 8;
			// The number passed to NeuObjekt selects the personal-account object kind.
			return mFibuNTMandantTyp.InvokeMember("NeuObjekt", System.Reflection.BindingFlags.InvokeMethod,
				null, mFibuNTMandantObjekt, parameterDaten);
		}

		/// <summary>
		/// Diese Methode kapselt die in der OLE-Schnittstelle enthaltene Methode
		/// ??????  .PKOLE._.Einfuegen, die ein neues Personenkonto mit Daten füllt.
		/// </summary>
		/// <param name="pPKObjekt">Schon neu erstelltes PKOLE-Objekt</param>
		/// <param name="pPKNr">F-Kundenauswahlnr</param>
		/// <param name="pKontonummer">PK-Kontostr</param>
		/// <param name="pKunde">Kundendaten aus dem TimeSafe</param>
		/// <param name="pKontaktperson">Kontaktperson aus dem TimeSafe</param>
		/// <returns>Boolescher Rückgabewert TRUE bzw. FALSE. Im Fehlerfall
		/// wird eine Fehlermeldung abgerufen in der Eigenschaft Fehlermeldung abgelegt.</returns>
		public Boolean ErzeugePK(Object pPKObjekt, Int32 pPKNr, String pKontonummer,
			IKunde pKunde, TContact pKontaktperson)
		{
			// Neue Adresse setzen.
			Object[] parameterDaten = new Object[1];
			Type pkObjektTyp = pPKObjekt.GetType();
			// The personal-account number is set first, then name, contact and phone, and finally
			// the account via SetKontoNr. Einfügen writes everything at once.
			parameterDaten[0] = pPKNr;
			pkObjektTyp.InvokeMember("PKNr", System.Reflection.BindingFlags.SetProperty,
				null, pPKObjekt, parameterDaten);
			parameterDaten[0] = pKunde.KundenName;
			pkObjektTyp.InvokeMember("Bezeichnung", System.Reflection.BindingFlags.SetProperty,
				null, pPKObjekt, parameterDaten);

			// Without a contact person an empty name is written rather than nothing, so the field
			// is always set.
			string vKontaktpersonName = string.Empty;
			if (pKontaktperson != null)
			{
				vKontaktpersonName = pKontaktperson.GanzerNameMitAnrede;
			}
			parameterDaten[0] = vKontaktpersonName;
			pkObjektTyp.InvokeMember("KontaktPerson", System.Reflection.BindingFlags.SetProperty,
				null, pPKObjekt, parameterDaten);

			parameterDaten[0] = pKunde.Telefon;
			pkObjektTyp.InvokeMember("KontaktTelefon", System.Reflection.BindingFlags.SetProperty,
				null, pPKObjekt, parameterDaten);
			parameterDaten[0] = pKontonummer;
			Int16 vlngLastError = (Int16)pkObjektTyp.InvokeMember("SetKontoNr",
				System.Reflection.BindingFlags.InvokeMethod, null, pPKObjekt, parameterDaten);
			// Code 4 ("account not found") does not stop this method. The account number is stored
			// as extra info, and the insertion below still runs. Every other non-zero code returns
			// false at once.
			if (vlngLastError != mKeinFehler)
            {
				if (vlngLastError == mFehlerNrKontoNichtGefunden)
                {
					mAktuelleFehlerNummer = vlngLastError;
					mAktuelleFehlerZusatzInfo = pKontonummer;
				}
				else
                {
					mAktuelleFehlerNummer = vlngLastError;
					return false;
				}
			}

			// On success this path does not reset the error info. A number recorded just above, or
			// by an earlier call, stays visible through Fehlermeldung.
			vlngLastError = (Int16)pkObjektTyp.InvokeMember("Einfügen",
				System.Reflection.BindingFlags.InvokeMethod, null, pPKObjekt, null);
			// The return value comes only from Einfügen. SetKontoNr code 4 alone never makes this
			// method return false.
			if (vlngLastError == Sage50_OLE_Schnittstelle.mKeinFehler)
			{
				// Kein Fehler
				return true;
			}
			else
			{
				mAktuelleFehlerNummer = vlngLastError;
				return false;
			}
		}

		/// <summary>
		/// Prüft, ob das PK existiert.
		/// </summary>
		/// <param name="pPKNr">Personenkonto Nr.</param>
		/// <returns>Existiert das PK?</returns>
		public Boolean ExistiertPK(Int32 pPKNr)
		{
			// A new personal-account object is created for every check. If no client is open, that
			// object is null and the call below throws.
			Object vPKObj = this.ErzeugePKObjekt();
			return this.ExistiertPK(vPKObj, pPKNr);
		}

		/// <summary>
		/// Prüft, ob das PK existiert.
		/// </summary>
		/// <param name="pPKObjekt">Schon neu erstelltes PKOLE-Objekt</param>
		/// <param name="pPKNr">Personenkonto Nr.</param>
		/// <returns>Existiert das PK?</returns>
		public bool ExistiertPK(Object pPKObjekt, Int32 pPKNr)
		{
			// The existing object is reused. A successful read leaves that personal account loaded
			// in it.
			Object[] parameterDaten = new Object[1];
			parameterDaten[0] = pPKNr;
			// The COM result is unboxed as Int16 first, then widened. Unboxing straight to Int32
			// would fail.
			Int32 ret = (Int16)pPKObjekt.GetType().InvokeMember("Lesen",
				System.Reflection.BindingFlags.InvokeMethod, null, pPKObjekt, parameterDaten);
			// Any non-zero code, not only "not found", counts as "does not exist".
			return (ret == 0);
		}

		/// <summary>
		/// Liefert eine freie PK-Nr. Methode kapselt die in der OLE-Schnittstelle enthaltene Methode
		/// ??????  .Mandant.FreiePKNr
		/// </summary>
		/// <param name="pSucheAbNr"></param>
		/// <returns>Freie Personenkonto-Nr.</returns>
		public Int32 LiefereFreiePKNr(Nullable<Int32> pSucheAbNr)
		{
			Object[] parameterDaten = new Object[1];
			// Without a start number the search begins at 1.
			if (pSucheAbNr.HasValue)
			{
				parameterDaten[0] = pSucheAbNr.Value;
			}
			else
			{
				parameterDaten[0] = 1;
			}
			return (Int32)mFibuNTMandantTyp.InvokeMember("FreiePkNr",
				System.Reflection.BindingFlags.InvokeMethod, null, mFibuNTMandantObjekt, parameterDaten);
		}
		#endregion

		#region Adressobjekt erzeugen / Adresse füllen / lesen / Anzahl Adressen Adresse mit PK vergeben
		/// <summary>
		/// Diese Methode kapselt die in der OLE-Schnittstelle enthaltene Methode
		/// ?????? .NTMandantOLE.NeuObjekt für ein AddresseOLE-Objekt vom Typ
		/// Fremdadresse (Typ 2).
		/// </summary>
		/// <returns>Neues AddressOLE-Objekt falls kein Fehler aufgetreten ist,
		/// ansonsten Nothing. Im Fehlerfall wird eine Fehlermeldung abgerufen
		/// in der Eigenschaft Fehlermeldung abgelegt.</returns>
		public Object ErzeugeAdressObjekt()
		{
			if (mFibuNTMandantObjekt == null)
			{
				mAktuelleFehlerNummer = mFehlerNrFibuNichtInstalliert;
				return null;
			}
			// Neues Adressobjekt vom Typ Fremdadresse erstellen.
			Object[] parameterDaten = new Object[1];
			// The number passed to NeuObjekt selects the object kind; the summary gives 2 as the
			// foreign address.
			parameterDaten[0] = 2;
			return mFibuNTMandantTyp.InvokeMember("NeuObjekt", System.Reflection.BindingFlags.InvokeMethod,
				null, mFibuNTMandantObjekt, parameterDaten);
		}

		/// <summary>
		/// Diese Methode kapselt die in der OLE-Schnittstelle enthaltene Methode
		/// ??????  .AddressNT._.Einfuegen, die eine neue Fremdadresse mit der Zuordnung einer
		/// PK-Nr. erstellt, welche sich aus dem PK-Objekt bereits ergibt. Wird
		/// die Fremdadresse bereits mit einem PK verknüpft, dann sind beim SetDaten-Aufruf die
		/// relevanten SetFeldnamen entsprechend zu setzen.
		/// </summary>
		/// <param name="pAdresseObjekt">Schon neu erstelltes PKOLE-Objekt</param>
		/// <param name="pAdressID"></param>
		/// <param name="pKunde">Kundendaten aus dem TimeSafe</param>
		/// <param name="pKontaktperson">Kontaktperson aus dem TimeSafe</param>
		/// <returns>Boolescher Rückgabewert TRUE bzw. FALSE. Im Fehlerfall
		/// wird eine Fehlermeldung abgerufen in der Eigenschaft Fehlermeldung abgelegt.</returns>
		public Boolean ErzeugeAdresse(Object pAdresseObjekt, string pAdressID,
			IKunde pKunde, TContact pKontaktperson)
		{
			// Neue Adresse setzen.
			Object[] parameterDaten = new Object[1];
			Type addressObjektTyp = pAdresseObjekt.GetType();

			parameterDaten[0] = pAdressID;
			addressObjektTyp.InvokeMember("ID", System.Reflection.BindingFlags.SetProperty,
				null, pAdresseObjekt, parameterDaten);

			// Salutation, second phone and mobile number come only from the contact person.
			// Without one they are written as empty strings.
			string vKontaktpersonenAnrede = string.Empty;
			string vKontaktpersonenTelefon2 = string.Empty;
			string vKontaktpersonenMobiltelefon = string.Empty;
			if (pKontaktperson != null)
			{
				vKontaktpersonenAnrede = pKontaktperson.StrSalutation;
				vKontaktpersonenTelefon2 = pKontaktperson.StrPhonePrivate;
				vKontaktpersonenMobiltelefon = pKontaktperson.StrPhoneMobile;
			}
			parameterDaten[0] = vKontaktpersonenAnrede;
			addressObjektTyp.InvokeMember("Anrede", System.Reflection.BindingFlags.SetProperty,
				null, pAdresseObjekt, parameterDaten);

			parameterDaten[0] = pKunde.KundenName;
			addressObjektTyp.InvokeMember("Firma", System.Reflection.BindingFlags.SetProperty,
				null, pAdresseObjekt, parameterDaten);
			// An empty country name falls back to the customer's ISO country code.
			if (string.IsNullOrWhiteSpace(pKunde.Land))
			{
				parameterDaten[0] = pKunde.ISO_Ländercode;
			}
			else
			{
				parameterDaten[0] = pKunde.Land;
			}
			addressObjektTyp.InvokeMember("Land", System.Reflection.BindingFlags.SetProperty,
				null, pAdresseObjekt, parameterDaten);
			parameterDaten[0] = pKunde.PLZ;
			addressObjektTyp.InvokeMember("PLZ", System.Reflection.BindingFlags.SetProperty,
				null, pAdresseObjekt, parameterDaten);
			parameterDaten[0] = pKunde.Ort;
			addressObjektTyp.InvokeMember("Ort", System.Reflection.BindingFlags.SetProperty,
				null, pAdresseObjekt, parameterDaten);
			parameterDaten[0] = pKunde.Adresse1;
			addressObjektTyp.InvokeMember("Strasse", System.Reflection.BindingFlags.SetProperty,
				null, pAdresseObjekt, parameterDaten);
			parameterDaten[0] = pKunde.Telefon;
			addressObjektTyp.InvokeMember("Telefon1", System.Reflection.BindingFlags.SetProperty,
				null, pAdresseObjekt, parameterDaten);
			parameterDaten[0] = vKontaktpersonenTelefon2;
			addressObjektTyp.InvokeMember("Telefon2", System.Reflection.BindingFlags.SetProperty,
				null, pAdresseObjekt, parameterDaten);
			parameterDaten[0] = vKontaktpersonenMobiltelefon;
			addressObjektTyp.InvokeMember("Telefon3", System.Reflection.BindingFlags.SetProperty,
				null, pAdresseObjekt, parameterDaten);
			parameterDaten[0] = pKunde.Fax;
			addressObjektTyp.InvokeMember("Telefon4", System.Reflection.BindingFlags.SetProperty,
				null, pAdresseObjekt, parameterDaten);
			parameterDaten[0] = pKunde.Adresse2;
			addressObjektTyp.InvokeMember("Zusatz1", System.Reflection.BindingFlags.SetProperty,
				null, pAdresseObjekt, parameterDaten);
			// The sort key takes at most the first 11 characters of the customer name. Example: a
			// 14-character name gives its first 11 characters, while a 9-character name is used in
			// full. A null name throws here.
			if (pKunde.KundenName.Length > mMaximaleLängeKundenName)
			{
				parameterDaten[0] = pKunde.KundenName.Substring(0, mMaximaleLängeKundenName);
			}
			else
			{
				parameterDaten[0] = pKunde.KundenName;
			}
			addressObjektTyp.InvokeMember("SortID", System.Reflection.BindingFlags.SetProperty,
				null, pAdresseObjekt, parameterDaten);
			// Adresse erstellen.
			Int16 vlngLastError = (Int16)addressObjektTyp.InvokeMember("Einfügen",
				System.Reflection.BindingFlags.InvokeMethod, null, pAdresseObjekt, null);
			switch (vlngLastError)
			{
				// As in ErzeugePK, success here leaves any earlier error info in place.
				case mKeinFehler:
					// Kein Fehler
					return true;
				// Code 5 means the address number is already taken. The ID becomes the extra info,
				// so the message can name it.
				case mFehlerNrAdresseBereitsVergeben:
					// Adresse bereits vergeben
					mAktuelleFehlerNummer = vlngLastError;
					mAktuelleFehlerZusatzInfo = pAdressID;
					return false;
				default:
					// Anderer Fehler
					mAktuelleFehlerNummer = vlngLastError;
					return false;
			}
		}

		/// <summary>
		/// Diese Methode kapselt die in der OLE-Schnittstelle enthaltene Methode
		/// ??????  .PKOLE..SetAdressID, die ein existierendes Personenkonto 
		/// durch Setzen der Adress-ID individualisiert.
		/// Dies bedeutet, dass falls mehrere Personenkonten dieselbe Adresse referenzieren, 
		/// jedes Personenkonto individualisiert werden kann indem direkt das
		/// Personenkonten-Objekt PKOLE gesetzt/verändert wird.
		/// </summary>
		/// <param name="pPKObjekt">Schon neu erstelltes PKOLE-Objekt</param>
		/// <param name="pAdressID"></param>
		/// <returns>Boolescher Rückgabewert TRUE bzw. FALSE. Im Fehlerfall
		/// wird eine Fehlermeldung abgerufen in der Eigenschaft Fehlermeldung abgelegt.</returns>
		public Boolean WeiseAdresseAnPKZu(Object pPKObjekt, String pAdressID)
		{
			// Personenkonto zu vorhandener Adresse zuweisen
			Object[] parameterDaten = new Object[1];
			parameterDaten[0] = pAdressID;
			// The address is assigned first. Schreiben then saves the personal account. If the
			// assignment fails, nothing is saved.
			Int16 vlngLastError = (Int16)pPKObjekt.GetType().InvokeMember("SetAdressID",
				System.Reflection.BindingFlags.InvokeMethod, null, pPKObjekt, parameterDaten);
			if (vlngLastError != mKeinFehler)
			{
				// Fehler
				mAktuelleFehlerNummer = vlngLastError;
				return false;
			}
			vlngLastError = (Int16)pPKObjekt.GetType().InvokeMember("Schreiben",
				System.Reflection.BindingFlags.InvokeMethod, null, pPKObjekt, null);
			if (vlngLastError == mKeinFehler)
			{
				// Kein Fehler
				return true;
			}
			// Fehler
			mAktuelleFehlerNummer = vlngLastError;
			return false;
		}

		/// <summary>
		/// Liefert eine freie PK-Nr. Methode kapselt die in der OLE-Schnittstelle enthaltene Methode
		/// ??????  .addressNT.FreieAdresseID
		/// </summary>
		/// <param name="pAddressObjekt">Addressobjekt, wird geliefert!</param>
		/// <param name="pSucheAbNr">Die Suche beginnt bei dieser Nr.</param>
		/// <param name="pSucheOK">Falls im Bereich der Nr. Bereich von 1 bis 2147483647 nichts
		/// gefunden wird, wird false ausgegeben.</param>
		/// <returns>Freie Personenkonto-Nr.</returns>
		public String LiefereFreieAdressNr(Object pAddressObjekt, Int32 pSucheAbNr, out Boolean pSucheOK)
		{
			// The search probes ascending numbers until Lesen reports that one is missing.
			// Example: if 100 and 101 exist and 102 does not, a start of 100 returns "102".
			try
			{
				int i = 0;
				Boolean vExistiert = true;
				// Only a non-zero Lesen result ends the loop, and every non-zero code counts as
				// "free". The loop has no upper bound.
				while (vExistiert)
				{
					vExistiert = this.ExistiertAddresse(pAddressObjekt, (pSucheAbNr + i).ToString());
					if (vExistiert)
					{
						// The sum pSucheAbNr + i is computed in unchecked int arithmetic, as C#
						// does by default.
						i = i + 1;
					}
				}
				pSucheOK = true;
				return (pSucheAbNr + i).ToString();
			}
			catch (Exception ex)
			{
				mAktuelleFehlerNummer = mFehlerNrUndefiniertSieheText;
				mAktuelleFehlerZusatzInfo = ex.Message;
				pSucheOK = false;
				return string.Empty;
			}
		}
		#endregion

		#region Adressobjekt erzeugen / lesen
		/// <summary>
		/// Prüft, ob die Adresse existiert.
		/// </summary>
		/// <param name="pAdressObjekt">Schon neu erstelltes Adresse-OLE-Objekt</param>
		/// <param name="pAddressID">Personenkonto Nr.</param>
		/// <returns>Existiert die Adresse?</returns>
		public Boolean ExistiertAddresse(Object pAdressObjekt, String pAddressID)
		{
			Object[] parameterDaten = new Object[1];
			parameterDaten[0] = pAddressID;
			// Any non-zero code from Lesen counts as "no such address". LiefereFreieAdressNr
			// depends on this.
			Int16 ret = (Int16)pAdressObjekt.GetType().InvokeMember("Lesen",
				System.Reflection.BindingFlags.InvokeMethod, null, pAdressObjekt, parameterDaten);
			return (ret == mKeinFehler);
		}
		#endregion

		#region Offener Posten erzeugen / lesen / löschen
		/// <summary>
		/// Liefert eine freie OP-Nr. Methode kapselt die in der OLE-Schnittstelle enthaltene Methode
		/// ??????  .Mandant.FreieOPNr
		/// </summary>
		/// <param name="pSucheAbNr">Nr, ab der die Suche startet.</param>
		/// <returns>Freie OP-Nr.</returns>
		public String LiefereFreieOpNr(String pSucheAbNr)
		{
			Object[] parameterDaten = new Object[1];
			parameterDaten[0] = pSucheAbNr;
			// The open-item number is passed and returned as a string, not a number.
			return (String)mFibuNTMandantTyp.InvokeMember("FreieOPNr",
				System.Reflection.BindingFlags.InvokeMethod, null, mFibuNTMandantObjekt, parameterDaten);
		}

		/// <summary>
		/// Diese Methode kapselt die in der OLE-Schnittstelle enthaltene Methode
		/// ?????? .NTMandantOLE.NeuObjekt für ein OpOLE-Objekt vom Typ OP (Typ 7).
		/// </summary>
		/// <returns>Neues OpOLE-Objekt falls kein Fehler aufgetreten ist,
		/// ansonsten Nothing. Im Fehlerfall wird eine Fehlermeldung abgerufen
		/// in der Eigenschaft Fehlermeldung abgelegt.</returns>
		public Object ErzeugeOPObjekt()
		{
			if (mFibuNTMandantObjekt == null)
			{
				mAktuelleFehlerNummer = mFehlerNrFibuNichtInstalliert;
				return null;
			}
			// Neues OPOLE-Objekt vom Typ OP erstellen.
			Object[] parameterDaten = new Object[1];
			// The number passed to NeuObjekt selects the object kind; the summary gives 7 as the
			// open item.
			parameterDaten[0] = 7;
			return mFibuNTMandantTyp.InvokeMember("NeuObjekt", System.Reflection.BindingFlags.InvokeMethod,
				null, mFibuNTMandantObjekt, parameterDaten);
		}

		/// <summary>
		/// Diese Methode kapselt die in der OLE-Schnittstelle enthaltene Methode
		/// ??????.OpOLE.Loeschen, welche den als ID-Nr definierten OP in
		/// der geöffneten Datenbank löscht.
		/// </summary>
		/// <param name="pOPObjekt">Objekt des OP, der gelöscht wird.</param>
		/// <param name="pOPID">OP-Id des zu löschenden OP's</param>
		/// <returns>Boolescher Rückgabewert TRUE bzw. FALSE. Im Fehlerfall
		/// wird eine Fehlermeldung abgerufen in der Eigenschaft Fehlermeldung abgelegt.</returns>
		public Boolean LöscheOP(Object pOPObjekt, Int32 pOPID)
		{
			// Zu lesenden Datensatz definieren.
			Object[] parameterDaten = new Object[1];
			parameterDaten[0] = pOPID;
			// The open item must be read successfully before Loeschen. A failed read is returned
			// as the error, and no delete is attempted.
			Int16 vlngLastError = (Int16)pOPObjekt.GetType().InvokeMember("Lesen",
				System.Reflection.BindingFlags.InvokeMethod, null, pOPObjekt, parameterDaten);
			if (vlngLastError == mKeinFehler)
			{
				vlngLastError = (Int16)pOPObjekt.GetType().InvokeMember("Loeschen",
					System.Reflection.BindingFlags.InvokeMethod, null, pOPObjekt, null);
				if (vlngLastError == mKeinFehler)
				{
					this.SetzeFehlerInfoZurück();
					return true;
				}
				else
				{
					mAktuelleFehlerNummer = vlngLastError;
					return false;
				}
			}
			mAktuelleFehlerNummer = vlngLastError;
			return false;
		}

		/// <summary>
		/// Prüft, ob der OP existiert.
		/// </summary>
		/// <param name="pOPID">Automatisch in OpOLE erzeugte OP-ID.</param>
		/// <returns>Existiert der OP?</returns>
		public Boolean ExistiertOP(Int32 pOPID)
		{
			// As in ExistiertPK, a missing client gives a null object, and the read below throws.
			Object vOpObj = this.ErzeugeOPObjekt();
			return this.ExistiertOP(vOpObj, pOPID);
		}

		/// <summary>
		/// Prüft, ob der OP existiert.
		/// </summary>
		/// <param name="pOPObjekt">Schon neu erstelltes PKOLE-Objekt</param>
		/// <param name="pOPID">Automatisch in OpOLE erzeugte OP-ID.</param>
		/// <returns>Existiert der OP?</returns>
		public Boolean ExistiertOP(Object pOPObjekt, Int32 pOPID)
		{
			Object[] parameterDaten = new Object[1];
			parameterDaten[0] = pOPID;
			Int16 ret = (Int16)pOPObjekt.GetType().InvokeMember("Lesen",
				System.Reflection.BindingFlags.InvokeMethod, null, pOPObjekt, parameterDaten);
			// Any non-zero code counts as "open item does not exist".
			return (ret == 0);
		}

		/// <summary>
		/// Initialisiert das übergebene OpOLE-Objekt für das Anlegen neuer OP's.
		/// Die Methode ist notwendig, da bei der OLE-Schnittstelle die Methode
		/// Buchen2 den Aufruf von Initialisieren verlangt, damit keine Fehlernummer
		/// (260045 Fehlender Parameter, nachdem Buchen-Methode mit der jetzt (in DD-001937 
		/// eingeführten) erweiterten Parameterliste für das Belegobjekt verwendet wurde),
		/// verursacht. Die Methode Initialisieren steht im Gegensatz zum OpOLE.Initalize-
		/// Aufruf, der aber Fehlermeldungen bereit stellt und unter VB nicht verwendbar ist.
		/// </summary>
		/// <param name="pOPObjekt">Schon neu erstelltes PKOLE-Objekt</param>
		/// <param name="pPKNr">Personenkonto Nr.</param>
		/// <returns>Boolescher Rückgabewert TRUE bzw. FALSE. Im Fehlerfall
		/// wird eine Fehlermeldung abgerufen in der Eigenschaft Fehlermeldung abgelegt.</returns>
		public Boolean InitialisiereOPObjekt(Object pOPObjekt, Int32 pPKNr)
		{
			Object[] parameterDaten = new Object[1];
			parameterDaten[0] = pPKNr;

			// The personal-account number is passed to Initialisieren. ErzeugeOP needs this first,
			// so that the package does not reject the item for a missing parameter.
			Int16 vlngLastError = (Int16)pOPObjekt.GetType().InvokeMember("Initialisieren",
				System.Reflection.BindingFlags.InvokeMethod, null, pOPObjekt, parameterDaten);
			if (vlngLastError == mKeinFehler)
			{
				return true;
			}
			mAktuelleFehlerNummer = vlngLastError;
			return false;
		}

		/// <summary>
		/// Erzeugt ein neues OpOLE-Objekt in der Fibu.
		/// </summary>
		/// <param name="pOPObjekt">Schon neu erstelltes PKOLE-Objekt</param>
		/// <param name="pOpNr">Laufende Rechnungsnummer bzw OpNr-String.</param>
		/// <param name="pESR_Referenznummer">Referenznummer für den ESR bzw. QR.</param>
		/// <param name="pText">Text, dient in den Abfragen zum Auffinden des OP's.</param>
		/// <param name="pFällig">Fälligkeitsdatum der Rechnung.</param>
		/// <param name="pZahlungskonditionId">Referenz auf den ZahlbedOLE.</param>
		/// <returns>Boolescher Rückgabewert TRUE bzw. FALSE. Im Fehlerfall
		/// wird eine Fehlermeldung abgerufen in der Eigenschaft Fehlermeldung abgelegt.</returns>
		public Boolean ErzeugeOP(Object pOPObjekt, String pOpNr, String pESR_Referenznummer, String pText,
			DateTime pFällig, String pZahlungskonditionId)
		{
			Object[] parameterDaten = new Object[1];
			Type opObjektTyp = pOPObjekt.GetType();
			// All fields are set on the object before Einfügen. The single call to Einfügen then
			// creates the open item with the number, text, due date, reference and payment term.
			parameterDaten[0] = pOpNr;
			opObjektTyp.InvokeMember("OpNr", System.Reflection.BindingFlags.SetProperty,
				null, pOPObjekt, parameterDaten);
			parameterDaten[0] = pText;
			opObjektTyp.InvokeMember("Text", System.Reflection.BindingFlags.SetProperty,
				null, pOPObjekt, parameterDaten);
			parameterDaten[0] = pFällig;
			opObjektTyp.InvokeMember("Faellig", System.Reflection.BindingFlags.SetProperty,
				null, pOPObjekt, parameterDaten);
			parameterDaten[0] = pESR_Referenznummer;
			opObjektTyp.InvokeMember("Referenz", System.Reflection.BindingFlags.SetProperty,
				null, pOPObjekt, parameterDaten);
			parameterDaten[0] = pZahlungskonditionId;
			opObjektTyp.InvokeMember("ZbID", System.Reflection.BindingFlags.SetProperty,
				null, pOPObjekt, parameterDaten);
			// OP erstellen.
			Int16 vlngLastError = (Int16)opObjektTyp.InvokeMember("Einfügen",
				System.Reflection.BindingFlags.InvokeMethod, null, pOPObjekt, null);
			if (vlngLastError == mKeinFehler)
			{
				// Kein Fehler
				return true;
			}
			// Fehlerinfo setzen
			mAktuelleFehlerNummer = vlngLastError;
			return false;
		}

        /// <summary>
		/// Diese Methode kapselt die in der OLE-Schnittstelle enthaltene Methode
		/// ??????  .BelegOLE.NeueBuchungAufOP, welche nach dem Erstellen des eigentlichen
		/// OpOLE-Objekts aufgerufen werden muss.
		/// </summary>
		/// <param name="pBelegObjekt">Zuvor erstelltes BelegOLE-Objekt.</param>
		/// <param name="pOpNr">Laufende Rechnungsnummer bzw OpNr-String.</param>
		/// <param name="pIstEntstehungsBuchung">Handelt es sich bei dieser Buchung um die Postierung der eigentlich ersten Rechnung?</param>
		/// <returns>Boolescher Rückgabewert TRUE bzw. FALSE. Im Fehlerfall
		/// wird eine Fehlermeldung abgerufen in der Eigenschaft Fehlermeldung abgelegt.</returns>
		public Boolean ErzeugeNächsteBuchungAufOP(object pBelegObjekt, string pOpNr, bool pIstEntstehungsBuchung)
		{
			Object[] parameterDaten = new Object[3];
			// The client object itself is passed as the first argument, so the voucher can find
			// the open item in the same client.
			parameterDaten[0] = mFibuNTMandantObjekt;
			parameterDaten[1] = pOpNr;
			parameterDaten[2] = pIstEntstehungsBuchung;
			Int16 vlngLastError = (Int16)pBelegObjekt.GetType().InvokeMember("BuchungAufOP",
				System.Reflection.BindingFlags.InvokeMethod, null, pBelegObjekt, parameterDaten);
			if (vlngLastError == mKeinFehler)
			{
				// Kein Fehler
				return true;
			}
			// Fehlerinfo setzen
			mAktuelleFehlerNummer = vlngLastError;
			return false;
		}
		#endregion

		#region Zeigt die Browser für das Anzeigen und Auswählen
		/// <summary>
		/// Zeigt den Adress-Browser.
		/// </summary>
		/// <param name="pAktuelleAdressID">Aktuelle Adress-Id im TimeSafe. Kann undefiniert sein (Length 0).</param>
		/// <param name="pAdressID">Ausgewählte oder nicht verändert Adress-ID.</param>
		public void ZeigeAdressAuswahl(String pAktuelleAdressID, out String pAdressID)
		{
			// No null check follows: without an open client the address object is null, and the
			// browser call throws.
			Object voAD = this.ErzeugeAdressObjekt();

			Object[] parameterDaten = new Object[1];
			parameterDaten[0] = pAktuelleAdressID;

			// Any non-zero return from the browser (for example a cancelled dialog) keeps the
			// current ID unchanged.
			if ((Int16)voAD.GetType().InvokeMember("Browser",
						System.Reflection.BindingFlags.InvokeMethod, null, voAD, parameterDaten) == mKeinFehler)
			{
				pAdressID = (string)voAD.GetType().InvokeMember("ID", System.Reflection.BindingFlags.GetProperty, null, voAD, null);
			}
			else
			{
				pAdressID = pAktuelleAdressID;
			}
		}

		/// <summary>
		/// Zeigt den Browser für Personenkonti. Welche Person gegebenenfalls ausgewählt wird,
		/// liefert vorliegende Informationen.
		/// </summary>
		/// <param name="pAktuellePKNr">Aktuelle PK-Nr im TimeSafe, kann 0 sein.</param>
		/// <param name="pAktuelleAdressID">Aktuelle Adress-Id im TimeSafe, kann LEN=0 sein.</param>
		/// <param name="pPKNr">Die eventuell ausgewählte PK-Nr.</param>
		/// <param name="pAdressID">Die eventuell ausgewählte PK-Nr.</param>
		public void ZeigePersonenkontoAuswahl(
			Nullable<Int32> pAktuellePKNr, String pAktuelleAdressID,
			out Nullable<Int32> pPKNr, out String pAdressID)
		{
			Object voPK = this.ErzeugePKObjekt();
			Object[] parameterDaten = new Object[1];
			// A missing personal-account number is passed to the browser as 0.
			if (pAktuellePKNr.HasValue)
			{
				parameterDaten[0] = pAktuellePKNr.Value;
			}
			else
			{
				parameterDaten[0] = 0;
			}

			// Only a zero return reads the selected personal-account number and address ID.
			// Otherwise both current values come back unchanged, including a null number.
			if ((Int16)voPK.GetType().InvokeMember("Browser",
						System.Reflection.BindingFlags.InvokeMethod, null, voPK, parameterDaten) == mKeinFehler)
			{
				// PKNr/AdressId sind definiert.
				pPKNr = (int)voPK.GetType().InvokeMember("PKNr",
					System.Reflection.BindingFlags.GetProperty, null, voPK, null);
				pAdressID = (string)voPK.GetType().InvokeMember("AdressID",
					System.Reflection.BindingFlags.GetProperty, null, voPK, null);
			}
			else
			{
				pPKNr = pAktuellePKNr;
				pAdressID = pAktuelleAdressID;
			}
		}

		/// <summary>
		/// Zeigt den Browser für Konten.
		/// </summary>
		/// <param name="pAktuelleKontoNr">Aktuelle KontoNr im TimeSafe, kann LEN=0 sein.</param>
		/// <param name="pAktuelleBezeichnung">Aktuelle Bezeichnung im TimeSafe, kann LEN=0 sein.</param>
		/// <param name="pAktuellerTyp">Aktueller Typ des Kontos im TimeSafe.</param>
		/// <param name="pKontoNr">Die eventuell ausgewählte KontoNr.</param>
		/// <param name="pBezeichnung">Die eventuell ausgewählte Bezeichnung.</param>
		/// <param name="pTyp">Der eventuell ausgewählte Kontotyp.</param>
		public void ZeigeKontoAuswahl(String pAktuelleKontoNr, String pAktuelleBezeichnung, int pAktuellerTyp,
			out String pKontoNr, out String pBezeichnung, out int pTyp)
		{
			Object vKontoObj = this.ErzeugeKontoObjekt();
			Object[] parameterDaten = new Object[2];
			parameterDaten[0] = pAktuelleKontoNr;
			// Nur Debitoren und Kreditoren.
			parameterDaten[1] = 2;

			// On success, account number, name and type are read from the object. On any other
			// code, all three current values come back unchanged.
			if ((Int16)vKontoObj.GetType().InvokeMember("Browser2",
				System.Reflection.BindingFlags.InvokeMethod, null, vKontoObj, parameterDaten) == mKeinFehler)
				{
					// KontoNr/Bezeichnung/Typ sind definiert.
					pKontoNr = (string)vKontoObj.GetType().InvokeMember("KontoNr",
						System.Reflection.BindingFlags.GetProperty, null, vKontoObj, null);
					pBezeichnung = (string)vKontoObj.GetType().InvokeMember("Bezeichnung",
						System.Reflection.BindingFlags.GetProperty, null, vKontoObj, null);
					pTyp = (int)vKontoObj.GetType().InvokeMember("Typ",
						System.Reflection.BindingFlags.GetProperty, null, vKontoObj, null);
				}
				else
				{
					pKontoNr = pAktuelleKontoNr;
					pBezeichnung = pAktuelleBezeichnung;
					pTyp = pAktuellerTyp;
				}
		}
		#endregion

		#region Interne Helper
		/// <summary>
		/// Liefert den Typ des COM Servers zur ProgID. Wo COM nicht aktiviert werden kann (Mono),
		/// gilt die verwaltete Klasse gleichen Namens aus der Assembly pAssembly (FibuNT, SBSXas).
		/// </summary>
		internal static Type LiefereComTyp(string pProgID, string pAssembly)
		{
			Type lTyp = null;
			try
			{
				lTyp = Type.GetTypeFromProgID(pProgID);
			}
			catch (NotImplementedException)
			{
			}
			return lTyp ?? Type.GetType(pProgID + ", " + pAssembly);
		}

		/// <summary>
		/// Initialisiert Attribute bei fehlerfreiem Methodenlauf
		/// </summary>
		private void SetzeFehlerInfoZurück()
		{
			// Wenn es keinen Fehler gibt, dann Fehlerattribute zurücksetzen
			mAktuelleFehlerNummer = mKeinFehler;
			// The extra info is cleared together with the number. A later error that sets only the
			// number then shows no old extra info.
			mAktuelleFehlerZusatzInfo = string.Empty;
		}
        #endregion
    }
}
