// Stand-in for the Sage 200 OLE server, ProgID "SBSXas.AXFinanz", as Sage200_OLE_Schnittstelle calls it late-bound
// through InvokeMember: connection to a database (data source, database, user, password), its clients with periods,
// accounts, VAT codes, currencies, cost units, projects, payment terms, payment connections, addresses and debtors
// (from SBSXas.json beside this assembly, or the file named by the environment variable SBSXAS_DATEN); the
// sub-objects for addresses, general ledger (with its check object), cost accounting and debtors; debtor creation,
// debtor documents with their distribution lines and payments. What is written is kept per client (AXFinanz.Datenbanken)
// and, when SBSXAS_ABLAGE names a folder, written there as SBSXas-<Datenbank>-<Mandant>.json.
// Records are handed out as strings with the separators the caller splits on: "{>}" between fields of a record,
// "{<}" inside a field, "{-}" before a cost unit; "EOF" after the last record. Errors are COMExceptions whose low
// word is the error number (below 1000: error).
// Members the caller reads with BindingFlags.GetProperty and arguments are indexers with the member's name
// (IndexerName); a type can hold indexers of one name only, so each further name sits in a base class.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SBSXas
{
	#region Daten

	public class Datenbank
	{
		public string Datenquelle { get; set; }
		public string Name { get; set; }
		public List<Benutzer> Benutzer { get; set; } = new List<Benutzer>();
		public List<Mandant> Mandanten { get; set; } = new List<Mandant>();
	}

	public class Benutzer
	{
		public string Name { get; set; }
		public string Passwort { get; set; }
		/// <summary>Die Berechtigungsstufen des Benutzers (in allen Mandanten der Datenbank).</summary>
		public List<short> Stufen { get; set; } = new List<short>();
	}

	public class Periode
	{
		public string Name { get; set; }
		public DateTime Von { get; set; }
		public DateTime Bis { get; set; }
	}

	public class Mandant
	{
		public string Kurzzeichen { get; set; }
		public List<Periode> Perioden { get; set; } = new List<Periode>();
		/// <summary>Zusätzliche Mandanteninformation nach 1-basierter Position (GetMandExtInfo).</summary>
		public Dictionary<int, string> Zusatzinfo { get; set; } = new Dictionary<int, string>();
		public string BelegnummerAutomatisch { get; set; } = "N";
		public string ZahlungsnummerAutomatisch { get; set; } = "N";
		public List<Währung> Währungen { get; set; } = new List<Währung>();
		public List<Konto> Konten { get; set; } = new List<Konto>();
		public List<MwstCode> MwstCodes { get; set; } = new List<MwstCode>();
		public List<Kostenträger> Kostenträger { get; set; } = new List<Kostenträger>();
		public List<Projekt> Projekte { get; set; } = new List<Projekt>();
		public List<int> Zahlungskonditionen { get; set; } = new List<int>();
		public List<Zahlungsverbindung> Zahlungsverbindungen { get; set; } = new List<Zahlungsverbindung>();
		public List<Adresse> Adressen { get; set; } = new List<Adresse>();
		public List<Debitor> Debitoren { get; set; } = new List<Debitor>();
		public List<Beleg> Belege { get; set; } = new List<Beleg>();
		public List<Zahlung> Zahlungen { get; set; } = new List<Zahlung>();

		internal int NächsteLaufnummer()
		{
			return Belege.Select(x => x.Laufnr).Concat(Zahlungen.Select(x => x.Laufnr)).DefaultIfEmpty(0).Max() + 1;
		}
	}

	public class Währung
	{
		public string Code { get; set; }
		public string Bezeichnung { get; set; }
		public decimal Kurs { get; set; }
	}

	public class Konto
	{
		public string Nr { get; set; }
		public string Bezeichnung { get; set; }
	}

	public class MwstCode
	{
		public string Code { get; set; }
		public decimal Satz { get; set; }
		public string Konto { get; set; }
	}

	public class Kostenträger
	{
		public string Nr { get; set; }
		public string Kostenart { get; set; }
		public string Bezeichnung { get; set; }
	}

	public class Projekt
	{
		public string Nr { get; set; }
		public string Art { get; set; }
		public string Bezeichnung { get; set; }
		public string Von { get; set; }
		public string Bis { get; set; }
		public int PlanVariante { get; set; }
		public string PlanBezeichnung { get; set; }
	}

	public class Zahlungsverbindung
	{
		public int Nr { get; set; }
		public string Konto { get; set; }
		public string Bezeichnung { get; set; }
	}

	public class Adresse
	{
		public int Nr { get; set; }
		public string Name { get; set; }
		public string Vorname { get; set; }
		public List<string> Strassen { get; set; } = new List<string>();
		public string Postfach { get; set; }
		public string Land { get; set; }
		public string PLZ { get; set; }
		public string Ort { get; set; }
		public string Telefon { get; set; }
		public string TelefonDirekt { get; set; }
		public string Fax { get; set; }
		public string EMail { get; set; }
		public string Mobil { get; set; }
		public string Anrede { get; set; }
		public string Briefanrede { get; set; }
		public int? Sprachcode { get; set; }
		public string Notizen { get; set; }
		public string Abteilung { get; set; }
		public string Homepage { get; set; }

		internal string Zeile()
		{
			return AXFinanz.Satz(Nr, Name, Vorname, Land, PLZ, Ort);
		}
	}

	public class Debitor
	{
		public int Nr { get; set; }
		public int AdressNr { get; set; }
		public string Währung { get; set; }
		public List<Zahlungsverbindung> Zahlungsverbindungen { get; set; } = new List<Zahlungsverbindung>();
	}

	/// <summary>Ein Debitorenbeleg (Rechnung R, Gutschrift G) mit seinen Verteilungszeilen.</summary>
	public class Beleg
	{
		public int Laufnr { get; set; }
		public int BelegNr { get; set; }
		public string Typ { get; set; }
		public int DebitorNr { get; set; }
		public DateTime Datum { get; set; }
		public DateTime Valuta { get; set; }
		public DateTime? Fällig { get; set; }
		public string Text { get; set; }
		public string Referenz { get; set; }
		public int? Zahlungskondition { get; set; }
		public decimal Betrag { get; set; }
		public decimal Kurs { get; set; }
		public string ExterneNr { get; set; }
		public string Währung { get; set; }
		public string Sammelkonto { get; set; }
		public bool Definitiv { get; set; }
		public List<Verteilung> Zeilen { get; set; } = new List<Verteilung>();

		internal string Zeile()
		{
			return AXFinanz.Satz(Laufnr, BelegNr, DebitorNr, Typ, Datum.ToString("yyyyMMdd"), AXFinanz.Text(Betrag), Währung);
		}
	}

	public class Verteilung
	{
		public string Konto { get; set; }
		public string Text { get; set; }
		public decimal Betrag { get; set; }
		public string MwstCode { get; set; }
		public string MwstKonto { get; set; }
		public decimal MwstBetrag { get; set; }
		public string Anlage { get; set; }
		public List<KoreAnteil> Kostenträger { get; set; } = new List<KoreAnteil>();
		public List<KoreAnteil> Projekte { get; set; } = new List<KoreAnteil>();
	}

	public class KoreAnteil
	{
		public string Nr { get; set; }
		public string Text { get; set; }
		public decimal Betrag { get; set; }
	}

	/// <summary>Eine Zahlung (Z) oder Teilzahlung (T) auf einen Beleg.</summary>
	public class Zahlung
	{
		public int Laufnr { get; set; }
		public int BelegNr { get; set; }
		public string Typ { get; set; }
		public int Zahlungsverbindung { get; set; }
		public DateTime Datum { get; set; }
		public DateTime Valuta { get; set; }
		public string Währung { get; set; }
		public decimal Kurs { get; set; }
		public int DebitorNr { get; set; }
		public decimal Betrag { get; set; }
		public string Text { get; set; }
		public string ExterneNr { get; set; }
		public int BelegLaufnr { get; set; }
		public string RechnungsNr { get; set; }
		public string Konto { get; set; }

		internal string Zeile()
		{
			var lFelder = new object[20];
			lFelder[0] = Laufnr;
			lFelder[1] = DebitorNr;
			lFelder[2] = BelegNr;
			lFelder[3] = Datum.ToString("yyyyMMdd");
			lFelder[4] = Währung;
			lFelder[5] = AXFinanz.Text(Betrag);
			lFelder[6] = Typ;
			lFelder[7] = BelegLaufnr;
			lFelder[19] = Typ == "Z" ? ExterneNr : RechnungsNr;
			return AXFinanz.Satz(lFelder);
		}
	}

	#endregion

	#region Finanz-Objekt

	/// <summary>Basis von AXFinanz: CheckMandant[Mandant] (1 = vorhanden).</summary>
	public abstract class AXFinanzMandantPrüfung
	{
		internal Datenbank mDatenbank;
		internal Benutzer mBenutzer;
		internal Mandant mMandant;
		internal Periode mPeriode;
		internal string mLetzterAufruf = string.Empty;
		internal string mODBCFehler = string.Empty;

		internal void Aufruf(string pName, params object[] pWerte)
		{
			mLetzterAufruf = string.Format("{0}({1})", pName, string.Join(", ", (pWerte ?? new object[0]).Select(x => x == null ? "null" : Convert.ToString(x, CultureInfo.InvariantCulture))));
		}

		internal Datenbank Verbunden
		{
			get
			{
				if (mDatenbank == null)
				{
					throw AXFinanz.Fehler(AXFinanz.mFehlerNichtVerbunden, "Keine Verbindung zur Datenbank.");
				}
				return mDatenbank;
			}
		}

		internal Mandant Offen
		{
			get
			{
				if (mMandant == null)
				{
					// Ohne Verbindung meldet Verbunden den Fehler.
					Datenbank lVerbunden = Verbunden;
					throw AXFinanz.Fehler(AXFinanz.mFehlerMandantNichtOffen, "Kein Mandant geöffnet.");
				}
				return mMandant;
			}
		}

		internal Mandant SucheMandant(object pKurzzeichen)
		{
			return Verbunden.Mandanten.FirstOrDefault(x => string.Equals(x.Kurzzeichen, AXFinanz.Text(pKurzzeichen), StringComparison.OrdinalIgnoreCase));
		}

		internal Mandant LiefereMandant(object pKurzzeichen)
		{
			Mandant lMandant = SucheMandant(pKurzzeichen);
			if (lMandant == null)
			{
				throw AXFinanz.Fehler(AXFinanz.mFehlerMandantUnbekannt, string.Format("Mandant '{0}' existiert nicht.", pKurzzeichen));
			}
			return lMandant;
		}

		[IndexerName("CheckMandant")]
		public int this[string pMandant]
		{
			get
			{
				Aufruf("CheckMandant", pMandant);
				return SucheMandant(pMandant) != null ? 1 : 0;
			}
		}
	}

	/// <summary>Basis von AXFinanz: CheckAccess[Stufe, Mandant] (1 = Zugriff erlaubt).</summary>
	public abstract class AXFinanzZugriffsprüfung : AXFinanzMandantPrüfung
	{
		[IndexerName("CheckAccess")]
		public int this[short pStufe, string pMandant]
		{
			get
			{
				Aufruf("CheckAccess", pStufe, pMandant);
				LiefereMandant(pMandant);
				return mBenutzer.Stufen.Contains(pStufe) ? 1 : 0;
			}
		}
	}

	/// <summary>Basis von AXFinanz: CheckPeriode[Mandant, Periode] (1 = vorhanden).</summary>
	public abstract class AXFinanzPeriodenprüfung : AXFinanzZugriffsprüfung
	{
		[IndexerName("CheckPeriode")]
		public int this[string pMandant, string pPeriode]
		{
			get
			{
				Aufruf("CheckPeriode", pMandant, pPeriode);
				return LiefereMandant(pMandant).Perioden.Any(x => x.Name == pPeriode) ? 1 : 0;
			}
		}
	}

	/// <summary>Basis von AXFinanz: GetMandExtInfo[Mandant], die Zusatzinformation als ein Satz.</summary>
	public abstract class AXFinanzMandantInfo : AXFinanzPeriodenprüfung
	{
		private const int mMindestAnzahlFelder = 90;

		[IndexerName("GetMandExtInfo")]
		public new string this[string pMandant]
		{
			get
			{
				Aufruf("GetMandExtInfo", pMandant);
				Mandant lMandant = LiefereMandant(pMandant);
				int lAnzahl = Math.Max(mMindestAnzahlFelder, lMandant.Zusatzinfo.Keys.DefaultIfEmpty(0).Max());
				var lFelder = new object[lAnzahl];
				foreach (var lEintrag in lMandant.Zusatzinfo)
				{
					lFelder[lEintrag.Key - 1] = lEintrag.Value;
				}
				return AXFinanz.Satz(lFelder);
			}
		}
	}

	/// <summary>
	/// Das Finanz-Objekt (ProgID SBSXas.AXFinanz): Verbindung, Mandant und die Unterobjekte.
	/// </summary>
	[ComVisible(true)]
	[ProgId("SBSXas.AXFinanz")]
	public class AXFinanz : AXFinanzMandantInfo
	{
		internal const string mTRENNER_RECORD = "{>}";
		internal const string mTRENNER_FELD = "{<}";
		internal const string mTRENNER_KSTKTR = "{-}";
		internal const string mEOF = "EOF";

		internal const int mFehlerNichtVerbunden = 2;
		internal const int mFehlerODBC = 3;
		internal const int mFehlerMandantNichtOffen = 10;
		internal const int mFehlerMandantUnbekannt = 11;
		internal const int mFehlerPeriode = 12;
		internal const int mFehlerDebitor = 20;
		internal const int mFehlerKonto = 21;
		internal const int mFehlerWährung = 22;
		internal const int mFehlerMwst = 23;
		internal const int mFehlerKostenträger = 24;
		internal const int mFehlerProjekt = 25;
		internal const int mFehlerZahlungskondition = 26;
		internal const int mFehlerBelegNr = 27;
		internal const int mFehlerNichtAusgeglichen = 28;
		internal const int mFehlerDaten = 29;
		internal const int mFehlerBelegFehlt = 30;

		private static List<Datenbank> mDatenbanken;
		private static JObject mDatei;

		private readonly AdrObj mAdressen;
		private readonly FibuObj mFibu;
		private readonly BeBuObj mBeBu;
		private readonly DebiObj mDebi;

		public AXFinanz()
		{
			mAdressen = new AdrObj(this);
			mFibu = new FibuObj(this);
			mBeBu = new BeBuObj(this);
			mDebi = new DebiObj(this);
		}

		/// <summary>
		/// Alle Datenbanken mit ihren Mandanten (aus der Datei geladen beim ersten Zugriff); was geschrieben wird, steht hier.
		/// </summary>
		public static List<Datenbank> Datenbanken
		{
			get
			{
				if (mDatenbanken == null)
				{
					string lDatei = Environment.GetEnvironmentVariable("SBSXAS_DATEN");
					if (string.IsNullOrEmpty(lDatei))
					{
						// CodeBase: der Ort der Assembly vor einer Schattenkopie (xunit).
						lDatei = Path.Combine(Path.GetDirectoryName(new Uri(typeof(AXFinanz).Assembly.CodeBase).LocalPath), "SBSXas.json");
					}
					mDatei = File.Exists(lDatei) ? JObject.Parse(File.ReadAllText(lDatei)) : new JObject();
					mDatenbanken = mDatei["Datenbanken"]?.ToObject<List<Datenbank>>() ?? new List<Datenbank>();
				}
				return mDatenbanken;
			}
		}

		public object GetAdrObj { get { return mAdressen; } }
		public object GetFibuObj { get { return mFibu; } }
		public object GetBeBuObj { get { return mBeBu; } }
		public object GetDebiObj { get { return mDebi; } }

		public string GetVersion
		{
			get
			{
				// Datenbanken lädt die Datei beim ersten Zugriff.
				return Datenbanken != null && mDatei["Version"] != null ? (string)mDatei["Version"] : typeof(AXFinanz).Assembly.GetName().Version.ToString();
			}
		}

		public string GetODBCConnectionErrorString { get { return mODBCFehler; } }

		public string GetCallLog { get { return mLetzterAufruf; } }

		/// <summary>
		/// Verbindet mit der Datenbank; 0 bei Erfolg, sonst Fehler 3 (Verbindungsfehler in GetODBCConnectionErrorString).
		/// </summary>
		public int ConnectSBSdb(object pDatenquelle, object pDatenbank, object pBenutzer, object pPasswort, object pSprache, object pProdukt)
		{
			Aufruf("ConnectSBSdb", pDatenquelle, pDatenbank, pBenutzer, "***", pSprache, pProdukt);
			mDatenbank = null;
			mBenutzer = null;
			mMandant = null;
			// The Sage 200 server opens a connection to the named database here. This stub opens
			// none: it only looks up the data source and database by name in Datenbanken, then the
			// user, and compares the password.
			Datenbank lDatenbank = Datenbanken.FirstOrDefault(x => string.Equals(x.Datenquelle, Text(pDatenquelle), StringComparison.OrdinalIgnoreCase)
				&& string.Equals(x.Name, Text(pDatenbank), StringComparison.OrdinalIgnoreCase));
			if (lDatenbank == null)
			{
				mODBCFehler = string.Format("ODBC: Datenquelle '{0}' mit Datenbank '{1}' nicht gefunden.", pDatenquelle, pDatenbank);
				throw Fehler(mFehlerODBC, mODBCFehler);
			}
			Benutzer lBenutzer = lDatenbank.Benutzer.FirstOrDefault(x => string.Equals(x.Name, Text(pBenutzer), StringComparison.OrdinalIgnoreCase));
			if (lBenutzer == null || (lBenutzer.Passwort ?? string.Empty) != (Text(pPasswort) ?? string.Empty))
			{
				mODBCFehler = string.Format("ODBC: Anmeldung für Benutzer '{0}' fehlgeschlagen.", pBenutzer);
				throw Fehler(mFehlerODBC, mODBCFehler);
			}
			mODBCFehler = string.Empty;
			mDatenbank = lDatenbank;
			mBenutzer = lBenutzer;
			return 0;
		}

		/// <summary>
		/// Öffnet den Mandanten, mit Periode (leer: alle Perioden des Mandanten).
		/// </summary>
		public void OpenMandant(object pMandant, object pPeriode)
		{
			Aufruf("OpenMandant", pMandant, pPeriode);
			mMandant = null;
			mPeriode = null;
			Mandant lMandant = LiefereMandant(pMandant);
			if (!string.IsNullOrEmpty(Text(pPeriode)))
			{
				mPeriode = lMandant.Perioden.FirstOrDefault(x => x.Name == Text(pPeriode));
				if (mPeriode == null)
				{
					throw Fehler(mFehlerPeriode, string.Format("Periode '{0}' existiert nicht im Mandanten '{1}'.", pPeriode, pMandant));
				}
			}
			mMandant = lMandant;
		}

		/// <summary>
		/// Prüft, ob ein Buchungsdatum in der geöffneten Periode (ohne Periode: in einer Periode des Mandanten) liegt.
		/// </summary>
		internal void PrüfeDatum(DateTime pDatum)
		{
			IEnumerable<Periode> lPerioden = mPeriode != null ? new[] { mPeriode } : Offen.Perioden;
			if (!lPerioden.Any(x => x.Von <= pDatum && pDatum <= x.Bis))
			{
				throw Fehler(mFehlerPeriode, string.Format("Datum {0:dd.MM.yyyy} liegt in keiner offenen Periode.", pDatum));
			}
		}

		internal void PrüfeKonto(string pKonto)
		{
			if (!Offen.Konten.Any(x => x.Nr == pKonto))
			{
				throw Fehler(mFehlerKonto, string.Format("Konto '{0}' existiert nicht.", pKonto));
			}
		}

		internal Währung LiefereWährung(string pCode)
		{
			Währung lWährung = Offen.Währungen.FirstOrDefault(x => string.Equals(x.Code, pCode, StringComparison.OrdinalIgnoreCase));
			if (lWährung == null)
			{
				throw Fehler(mFehlerWährung, string.Format("Währung '{0}' existiert nicht.", pCode));
			}
			return lWährung;
		}

		internal Debitor LiefereDebitor(int pNr)
		{
			Debitor lDebitor = Offen.Debitoren.FirstOrDefault(x => x.Nr == pNr);
			if (lDebitor == null)
			{
				throw Fehler(mFehlerDebitor, string.Format("Debitor {0} existiert nicht.", pNr));
			}
			return lDebitor;
		}

		/// <summary>
		/// Schreibt den geöffneten Mandanten in die Ablage (SBSXAS_ABLAGE), wenn eine genannt ist.
		/// </summary>
		internal void Speichere()
		{
			// The Sage 200 server writes debtors, documents, payments and projects into the
			// database it is connected to. This stub keeps them in the static Datenbanken of the
			// running process, plus an optional JSON copy of the open client. It never writes them
			// back to the file they were loaded from.
			string lOrdner = Environment.GetEnvironmentVariable("SBSXAS_ABLAGE");
			if (string.IsNullOrEmpty(lOrdner) || mMandant == null)
			{
				return;
			}
			Directory.CreateDirectory(lOrdner);
			File.WriteAllText(Path.Combine(lOrdner, "SBSXas-" + mDatenbank.Name + "-" + mMandant.Kurzzeichen + ".json"), JsonConvert.SerializeObject(mMandant, Formatting.Indented));
		}

		#region Hilfsfunktionen

		internal static COMException Fehler(int pNummer, string pMeldung)
		{
			return new COMException(pMeldung, unchecked((int)0x80040000) | pNummer);
		}

		internal static string Satz(params object[] pFelder)
		{
			return string.Join(mTRENNER_RECORD, pFelder.Select(x => x == null ? string.Empty : Convert.ToString(x, CultureInfo.InvariantCulture)));
		}

		internal static string Text(object pWert)
		{
			return pWert == null ? null : Convert.ToString(pWert, CultureInfo.InvariantCulture);
		}

		internal static string Text(decimal pWert)
		{
			return pWert.ToString("0.00", CultureInfo.InvariantCulture);
		}

		internal static bool IstGesetzt(object pWert)
		{
			string lText = Text(pWert);
			return !string.IsNullOrEmpty(lText) && lText != "NOT_SET" && lText != "DEFAULT";
		}

		internal static int? Zahl(object pWert, string pName)
		{
			if (!IstGesetzt(pWert))
			{
				return null;
			}
			int lZahl;
			if (!int.TryParse(Text(pWert), NumberStyles.Integer, CultureInfo.InvariantCulture, out lZahl))
			{
				throw Fehler(mFehlerDaten, string.Format("{0}: '{1}' ist keine Zahl.", pName, pWert));
			}
			return lZahl;
		}

		internal static decimal? Betrag(object pWert, string pName)
		{
			if (!IstGesetzt(pWert))
			{
				return null;
			}
			if (pWert is decimal)
			{
				return (decimal)pWert;
			}
			decimal lBetrag;
			if (!decimal.TryParse(Text(pWert), NumberStyles.Number, CultureInfo.InvariantCulture, out lBetrag))
			{
				throw Fehler(mFehlerDaten, string.Format("{0}: '{1}' ist kein Betrag.", pName, pWert));
			}
			return lBetrag;
		}

		internal static DateTime? Datum(object pWert, string pName)
		{
			if (!IstGesetzt(pWert))
			{
				return null;
			}
			DateTime lDatum;
			if (!DateTime.TryParseExact(Text(pWert), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out lDatum))
			{
				throw Fehler(mFehlerDaten, string.Format("{0}: '{1}' ist kein Datum (JJJJMMTT).", pName, pWert));
			}
			return lDatum;
		}

		#endregion
	}

	#endregion

	#region Adressen

	/// <summary>Das Adressen-Objekt (GetAdrObj): GetAdresse2[Adressnummer], Zahlungsverbindungen des Mandanten.</summary>
	[ComVisible(true)]
	public class AdrObj
	{
		private readonly AXFinanz mFinanz;
		private readonly Queue<string> mZeilen = new Queue<string>();

		internal AdrObj(AXFinanz pFinanz)
		{
			mFinanz = pFinanz;
		}

		/// <summary>Die höchste Adressnummer; null, wenn es keine Adresse gibt.</summary>
		public object GetMaxAdrNbr()
		{
			mFinanz.Aufruf("GetMaxAdrNbr");
			return mFinanz.Offen.Adressen.Count == 0 ? (object)null : mFinanz.Offen.Adressen.Max(x => x.Nr);
		}

		/// <summary>Die Adresse als Satz; null, wenn es sie nicht gibt.</summary>
		[IndexerName("GetAdresse2")]
		public string this[int pAdressNr]
		{
			get
			{
				mFinanz.Aufruf("GetAdresse2", pAdressNr);
				return mFinanz.Offen.Adressen.FirstOrDefault(x => x.Nr == pAdressNr)?.Zeile();
			}
		}

		public void ReadZahlungsverbindung()
		{
			mFinanz.Aufruf("ReadZahlungsverbindung");
			mZeilen.Clear();
			foreach (Zahlungsverbindung lVerbindung in mFinanz.Offen.Zahlungsverbindungen)
			{
				// Feld 0: Nummer, Feld 1: Bezeichnung, Feld 21: Konto.
				var lFelder = new object[22];
				lFelder[0] = lVerbindung.Nr;
				lFelder[1] = lVerbindung.Bezeichnung;
				lFelder[21] = lVerbindung.Konto;
				mZeilen.Enqueue(AXFinanz.Satz(lFelder));
			}
		}

		public string GetZahlungsverbZeile2
		{
			get { return mZeilen.Count > 0 ? mZeilen.Dequeue() : AXFinanz.mEOF; }
		}
	}

	#endregion

	#region Fibu

	/// <summary>Das Fibu-Objekt (GetFibuObj): Prüfobjekt und Währungen.</summary>
	[ComVisible(true)]
	public class FibuObj
	{
		private readonly AXFinanz mFinanz;
		private readonly CheckObj mPrüfung;
		private readonly Queue<string> mZeilen = new Queue<string>();

		internal FibuObj(AXFinanz pFinanz)
		{
			mFinanz = pFinanz;
			mPrüfung = new CheckObj(pFinanz);
		}

		public object GetCheckObj { get { return mPrüfung; } }

		/// <summary>Liest die Währungen mit diesem Code (leer: alle).</summary>
		public void ReadWhg(object pCode)
		{
			mFinanz.Aufruf("ReadWhg", pCode);
			mZeilen.Clear();
			foreach (Währung lWährung in mFinanz.Offen.Währungen.Where(x => string.IsNullOrEmpty(AXFinanz.Text(pCode)) || string.Equals(x.Code, AXFinanz.Text(pCode), StringComparison.OrdinalIgnoreCase)))
			{
				mZeilen.Enqueue(AXFinanz.Satz(lWährung.Code, lWährung.Bezeichnung, lWährung.Kurs));
			}
		}

		public string GetWhgZeile
		{
			get { return mZeilen.Count > 0 ? mZeilen.Dequeue() : AXFinanz.mEOF; }
		}
	}

	/// <summary>Basis des Prüfobjekts: CheckKonto[Konto] (1 = vorhanden).</summary>
	public abstract class CheckObjKonto
	{
		internal AXFinanz mFinanz;

		[IndexerName("CheckKonto")]
		public int this[string pKonto]
		{
			get
			{
				mFinanz.Aufruf("CheckKonto", pKonto);
				return mFinanz.Offen.Konten.Any(x => x.Nr == pKonto) ? 1 : 0;
			}
		}
	}

	/// <summary>Basis des Prüfobjekts: CheckMWST[Code] (1 = vorhanden).</summary>
	public abstract class CheckObjMwst : CheckObjKonto
	{
		[IndexerName("CheckMWST")]
		public new int this[string pCode]
		{
			get
			{
				mFinanz.Aufruf("CheckMWST", pCode);
				return mFinanz.Offen.MwstCodes.Any(x => string.Equals(x.Code, pCode, StringComparison.OrdinalIgnoreCase)) ? 1 : 0;
			}
		}
	}

	/// <summary>Das Prüfobjekt (GetCheckObj): CheckKonto, CheckMWST, CheckKstKtr[Kostenträger, Kostenart].</summary>
	[ComVisible(true)]
	public class CheckObj : CheckObjMwst
	{
		internal CheckObj(AXFinanz pFinanz)
		{
			mFinanz = pFinanz;
		}

		[IndexerName("CheckKstKtr")]
		public int this[string pKostenträger, string pKostenart]
		{
			get
			{
				mFinanz.Aufruf("CheckKstKtr", pKostenträger, pKostenart);
				return mFinanz.Offen.Kostenträger.Any(x => x.Nr == pKostenträger && (string.IsNullOrEmpty(pKostenart) || x.Kostenart == pKostenart)) ? 1 : 0;
			}
		}
	}

	#endregion

	#region Betriebsbuchhaltung

	/// <summary>Das Objekt der Betriebsbuchhaltung (GetBeBuObj): Projekte.</summary>
	[ComVisible(true)]
	public class BeBuObj
	{
		private const string mOhneDatum = "19000101";
		private readonly AXFinanz mFinanz;
		private int mPlanVariante;
		private string mPlanBezeichnung;
		private Projekt mProjekt;

		internal BeBuObj(AXFinanz pFinanz)
		{
			mFinanz = pFinanz;
		}

		/// <summary>0, wenn das Projekt existiert (und am Datum offen ist), 1 wenn nicht, 2 wenn es am Datum abgeschlossen ist.</summary>
		public int CheckProjekt(object pProjektNr, object pOffenPer)
		{
			mFinanz.Aufruf("CheckProjekt", pProjektNr, pOffenPer);
			Projekt lProjekt = mFinanz.Offen.Projekte.FirstOrDefault(x => x.Nr == AXFinanz.Text(pProjektNr));
			if (lProjekt == null)
			{
				return 1;
			}
			DateTime? lDatum = AXFinanz.Datum(pOffenPer, "Datum");
			if (lDatum.HasValue && !string.IsNullOrEmpty(lProjekt.Bis) && lProjekt.Bis != mOhneDatum && string.CompareOrdinal(lProjekt.Bis, lDatum.Value.ToString("yyyyMMdd")) < 0)
			{
				return 2;
			}
			return 0;
		}

		public void SetPrjPlanVariante(object pNummer, object pBezeichnung)
		{
			mFinanz.Aufruf("SetPrjPlanVariante", pNummer, pBezeichnung);
			mPlanVariante = AXFinanz.Zahl(pNummer, "Planvariante") ?? 0;
			mPlanBezeichnung = AXFinanz.Text(pBezeichnung);
		}

		public void SetProjekt2(object pOberprojekt, object pNummer, object pArt, object pBezeichnung, object pVon, object pBis,
			object p6, object p7, object p8, object pAbgeschlossen, object p10)
		{
			mFinanz.Aufruf("SetProjekt2", pOberprojekt, pNummer, pArt, pBezeichnung, pVon, pBis, p6, p7, p8, pAbgeschlossen, p10);
			if (string.IsNullOrWhiteSpace(AXFinanz.Text(pNummer)))
			{
				throw AXFinanz.Fehler(AXFinanz.mFehlerDaten, "Projektnummer fehlt.");
			}
			AXFinanz.Datum(pVon, "Von");
			AXFinanz.Datum(pBis, "Bis");
			mProjekt = new Projekt { Nr = AXFinanz.Text(pNummer), Art = AXFinanz.Text(pArt), Bezeichnung = AXFinanz.Text(pBezeichnung), Von = AXFinanz.Text(pVon), Bis = AXFinanz.Text(pBis) };
		}

		public void WritePrjPlan()
		{
			mFinanz.Aufruf("WritePrjPlan");
			if (mProjekt == null)
			{
				throw AXFinanz.Fehler(AXFinanz.mFehlerDaten, "Kein Projekt gesetzt.");
			}
			if (mFinanz.Offen.Projekte.Any(x => x.Nr == mProjekt.Nr))
			{
				throw AXFinanz.Fehler(AXFinanz.mFehlerProjekt, string.Format("Projekt '{0}' existiert bereits.", mProjekt.Nr));
			}
			mProjekt.PlanVariante = mPlanVariante;
			mProjekt.PlanBezeichnung = mPlanBezeichnung;
			mFinanz.Offen.Projekte.Add(mProjekt);
			mProjekt = null;
			mFinanz.Speichere();
		}
	}

	#endregion

	#region Debitoren

	/// <summary>Basis des Debitoren-Objekts: GetFibuText2[Debitor, Währung, Belegtyp, Text, Rechnungsnummer].</summary>
	public abstract class DebiObjBuchungstext
	{
		internal AXFinanz mFinanz;

		/// <summary>Der Buchungstext eines Belegs: der gegebene Text; ohne Text "Belegtyp Rechnungsnummer Name des Debitors".</summary>
		[IndexerName("GetFibuText2")]
		public string this[object pDebitorNr, object pWährung, object pBelegTyp, object pText, object pRechnungsNr]
		{
			get
			{
				mFinanz.Aufruf("GetFibuText2", pDebitorNr, pWährung, pBelegTyp, pText, pRechnungsNr);
				Debitor lDebitor = mFinanz.LiefereDebitor(AXFinanz.Zahl(pDebitorNr, "Debitor") ?? 0);
				mFinanz.LiefereWährung(AXFinanz.Text(pWährung));
				if (!string.IsNullOrWhiteSpace(AXFinanz.Text(pText)))
				{
					return AXFinanz.Text(pText);
				}
				Adresse lAdresse = mFinanz.Offen.Adressen.FirstOrDefault(x => x.Nr == lDebitor.AdressNr);
				return string.Format("{0} {1} {2}", pBelegTyp, pRechnungsNr, lAdresse?.Name).Trim();
			}
		}
	}

	/// <summary>Basis des Debitoren-Objekts: GetNextBelNbr[Belegtyp] (R/G gemeinsam, Z).</summary>
	public abstract class DebiObjBelegnummer : DebiObjBuchungstext
	{
		[IndexerName("GetNextBelNbr")]
		public int this[string pBelegTyp]
		{
			get
			{
				mFinanz.Aufruf("GetNextBelNbr", pBelegTyp);
				Mandant lMandant = mFinanz.Offen;
				if (pBelegTyp == "Z")
				{
					return lMandant.Zahlungen.Select(x => x.BelegNr).DefaultIfEmpty(0).Max() + 1;
				}
				if (pBelegTyp == "R" || pBelegTyp == "G")
				{
					return lMandant.Belege.Select(x => x.BelegNr).DefaultIfEmpty(0).Max() + 1;
				}
				throw AXFinanz.Fehler(AXFinanz.mFehlerDaten, string.Format("Belegtyp '{0}' unbekannt.", pBelegTyp));
			}
		}
	}

	/// <summary>Basis des Debitoren-Objekts: CalcBebuBetrag[Währung, Kurs, Datum, Betrag], der Betrag in Stammwährung.</summary>
	public abstract class DebiObjBebuBetrag : DebiObjBelegnummer
	{
		[IndexerName("CalcBebuBetrag")]
		public string this[object pWährung, object pKurs, object pDatum, object pBetrag]
		{
			get
			{
				mFinanz.Aufruf("CalcBebuBetrag", pWährung, pKurs, pDatum, pBetrag);
				Währung lWährung = mFinanz.Offen.Währungen.FirstOrDefault(x => string.Equals(x.Code, AXFinanz.Text(pWährung), StringComparison.OrdinalIgnoreCase));
				if (lWährung == null)
				{
					return AXFinanz.mEOF;
				}
				decimal lKurs = AXFinanz.Betrag(pKurs, "Kurs") ?? lWährung.Kurs;
				decimal lBetrag = Math.Round((AXFinanz.Betrag(pBetrag, "Betrag") ?? 0m) * lKurs, 2, MidpointRounding.AwayFromZero);
				// Der Aufrufer liest den Betrag mit den Zahlformaten des Prozesses.
				return lBetrag.ToString(CultureInfo.CurrentCulture) + AXFinanz.mTRENNER_RECORD + lKurs.ToString(CultureInfo.CurrentCulture);
			}
		}
	}

	/// <summary>Basis des Debitoren-Objekts: GetSteuerFeld2[Konto, Text, Netto, Code, Steuerbetrag, -, Satz].</summary>
	public abstract class DebiObjSteuerfeld : DebiObjBebuBetrag
	{
		/// <summary>Das Steuerfeld für SetVerteilung2: Code{&lt;}Konto{&lt;}Steuerbetrag{&lt;}Satz{&lt;}Text.</summary>
		[IndexerName("GetSteuerFeld2")]
		public string this[object pKonto, object pText, object pNetto, object pCode, object pSteuerbetrag, object p5, object pSatz]
		{
			get
			{
				mFinanz.Aufruf("GetSteuerFeld2", pKonto, pText, pNetto, pCode, pSteuerbetrag, p5, pSatz);
				MwstCode lCode = mFinanz.Offen.MwstCodes.FirstOrDefault(x => string.Equals(x.Code, AXFinanz.Text(pCode), StringComparison.OrdinalIgnoreCase));
				if (lCode == null)
				{
					throw AXFinanz.Fehler(AXFinanz.mFehlerMwst, string.Format("MWST-Code '{0}' existiert nicht.", pCode));
				}
				string lKonto = IstLeer(pKonto) ? lCode.Konto : AXFinanz.Text(pKonto);
				mFinanz.PrüfeKonto(lKonto);
				decimal lSatz = AXFinanz.Betrag(pSatz, "Satz") ?? lCode.Satz;
				decimal lSteuer = AXFinanz.Betrag(pSteuerbetrag, "Steuerbetrag")
					?? Math.Round((AXFinanz.Betrag(pNetto, "Netto") ?? 0m) * lSatz / 100m, 2, MidpointRounding.AwayFromZero);
				return string.Join(AXFinanz.mTRENNER_FELD, lCode.Code, lKonto, AXFinanz.Text(lSteuer), AXFinanz.Text(lSatz), AXFinanz.Text(pText));
			}
		}

		private static bool IstLeer(object pWert)
		{
			return string.IsNullOrEmpty(AXFinanz.Text(pWert));
		}
	}

	/// <summary>
	/// Das Debitoren-Objekt (GetDebiObj): Debitoren anlegen und lesen, Belege mit Verteilung, Zahlungen.
	/// </summary>
	[ComVisible(true)]
	public class DebiObj : DebiObjSteuerfeld
	{
		private const string mSteuerfrei = "STEUERFREI";
		private readonly Queue<string> mAdressZeilen = new Queue<string>();
		private readonly Queue<string> mVerbindungsZeilen = new Queue<string>();
		private readonly Queue<string> mZahlungsZeilen = new Queue<string>();
		private Adresse mNeueAdresse;
		private Debitor mNeuerDebitor;
		private int mAdressLaufnr;
		private string mBuchMode = "P";
		private Beleg mBeleg;
		private string mAnlage;
		private int? mBuchLaufnr;
		private string mAktuellerBeleg;
		private Zahlung mZahlung;

		internal DebiObj(AXFinanz pFinanz)
		{
			mFinanz = pFinanz;
		}

		public string IncrBelNbr { get { return mFinanz.Offen.BelegnummerAutomatisch; } }

		public string IncrBelNbrZ { get { return mFinanz.Offen.ZahlungsnummerAutomatisch; } }

		/// <summary>Liest die Debitoren mit Nummern von pVon bis pBis.</summary>
		public void ReadAdressen2(object pVon, object pBis)
		{
			mFinanz.Aufruf("ReadAdressen2", pVon, pBis);
			int lVon = AXFinanz.Zahl(pVon, "Von") ?? int.MinValue;
			int lBis = AXFinanz.Zahl(pBis, "Bis") ?? int.MaxValue;
			mAdressZeilen.Clear();
			foreach (Debitor lDebitor in mFinanz.Offen.Debitoren.Where(x => lVon <= x.Nr && x.Nr <= lBis).OrderBy(x => x.Nr))
			{
				Adresse lAdresse = mFinanz.Offen.Adressen.FirstOrDefault(x => x.Nr == lDebitor.AdressNr);
				mAdressZeilen.Enqueue(AXFinanz.Satz(lDebitor.Nr, lDebitor.AdressNr, lAdresse?.Name, lAdresse?.Vorname, lAdresse?.PLZ, lAdresse?.Ort, lDebitor.Währung));
			}
		}

		public string GetAdressZeile
		{
			get { return mAdressZeilen.Count > 0 ? mAdressZeilen.Dequeue() : AXFinanz.mEOF; }
		}

		/// <summary>Die höchste Debitorennummer; null, wenn es keinen Debitor gibt.</summary>
		public object GetMaxDebiNbr()
		{
			mFinanz.Aufruf("GetMaxDebiNbr");
			return mFinanz.Offen.Debitoren.Count == 0 ? (object)null : mFinanz.Offen.Debitoren.Max(x => x.Nr);
		}

		/// <summary>Allgemeine Angaben des neuen Debitors und seiner Adresse.</summary>
		public void SetCommonInfo2(object pDebitorNr, object pName, object pVorname, object pStrasse1, object pStrasse2, object pStrasse3,
			object pPostfach, object pLand, object pPLZ, object pOrt, object pTelefon, object pTelefonDirekt, object pFax, object pEMail,
			object pBezugsadresse, object pWährung, object pAnrede, object pBriefanrede, object p18, object pSprachcode, object pNotizen,
			object p21, object pMobil)
		{
			mFinanz.Aufruf("SetCommonInfo2", pDebitorNr, pName, pVorname, pStrasse1, pStrasse2, pStrasse3, pPostfach, pLand, pPLZ, pOrt,
				pTelefon, pTelefonDirekt, pFax, pEMail, pBezugsadresse, pWährung, pAnrede, pBriefanrede, p18, pSprachcode, pNotizen, p21, pMobil);
			int? lNr = AXFinanz.Zahl(pDebitorNr, "Debitor");
			if (!lNr.HasValue)
			{
				throw AXFinanz.Fehler(AXFinanz.mFehlerDaten, "Debitorennummer fehlt.");
			}
			mNeuerDebitor = new Debitor { Nr = lNr.Value, Währung = AXFinanz.Text(pWährung) };
			mNeueAdresse = new Adresse
			{
				Name = AXFinanz.Text(pName), Vorname = AXFinanz.Text(pVorname),
				Strassen = new[] { pStrasse1, pStrasse2, pStrasse3 }.Select(AXFinanz.Text).Where(x => !string.IsNullOrEmpty(x)).ToList(),
				Postfach = AXFinanz.Text(pPostfach), Land = AXFinanz.Text(pLand), PLZ = AXFinanz.Text(pPLZ), Ort = AXFinanz.Text(pOrt),
				Telefon = AXFinanz.Text(pTelefon), TelefonDirekt = AXFinanz.Text(pTelefonDirekt), Fax = AXFinanz.Text(pFax), EMail = AXFinanz.Text(pEMail),
				Anrede = AXFinanz.Text(pAnrede), Briefanrede = AXFinanz.Text(pBriefanrede), Sprachcode = AXFinanz.Zahl(pSprachcode, "Sprachcode"),
				Notizen = AXFinanz.Text(pNotizen), Mobil = AXFinanz.Text(pMobil)
			};
		}

		/// <summary>Erweiterte Angaben des neuen Debitors (gehalten werden Abteilung und Homepage).</summary>
		public void SetExtendedInfoDefault8(object p0, object p1, object p2, object p3, object p4, object p5, object p6, object p7, object p8,
			object p9, object p10, object p11, object p12, object pAbteilung, object p14, object p15, object p16, object p17, object p18,
			object p19, object p20, object p21, object p22, object p23, object p24, object pHomepage, object p26)
		{
			mFinanz.Aufruf("SetExtendedInfoDefault8", pAbteilung, pHomepage);
			if (mNeueAdresse == null)
			{
				throw AXFinanz.Fehler(AXFinanz.mFehlerDaten, "SetCommonInfo2 fehlt.");
			}
			mNeueAdresse.Abteilung = AXFinanz.Text(pAbteilung);
			mNeueAdresse.Homepage = AXFinanz.Text(pHomepage);
		}

		/// <summary>Schreibt den neuen Debitor mit einer neuen Adresse (deren Nummer danach in GetAdressLaufnr steht).</summary>
		public void WriteDebitor3(object pModus, object pReferenz)
		{
			mFinanz.Aufruf("WriteDebitor3", pModus, pReferenz);
			Mandant lMandant = mFinanz.Offen;
			if (mNeuerDebitor == null)
			{
				throw AXFinanz.Fehler(AXFinanz.mFehlerDaten, "SetCommonInfo2 fehlt.");
			}
			if (lMandant.Debitoren.Any(x => x.Nr == mNeuerDebitor.Nr))
			{
				throw AXFinanz.Fehler(AXFinanz.mFehlerDebitor, string.Format("Debitor {0} existiert bereits.", mNeuerDebitor.Nr));
			}
			if (string.IsNullOrWhiteSpace(mNeueAdresse.Name))
			{
				throw AXFinanz.Fehler(AXFinanz.mFehlerDaten, "Name fehlt.");
			}
			mFinanz.LiefereWährung(mNeuerDebitor.Währung);
			mNeueAdresse.Nr = lMandant.Adressen.Select(x => x.Nr).DefaultIfEmpty(0).Max() + 1;
			mNeuerDebitor.AdressNr = mNeueAdresse.Nr;
			lMandant.Adressen.Add(mNeueAdresse);
			lMandant.Debitoren.Add(mNeuerDebitor);
			mAdressLaufnr = mNeueAdresse.Nr;
			mNeueAdresse = null;
			mNeuerDebitor = null;
			mFinanz.Speichere();
		}

		public int GetAdressLaufnr { get { return mAdressLaufnr; } }

		/// <summary>Buchungsmodus: "D" definitiv, "P" provisorisch.</summary>
		public void SetBuchMode(object pModus)
		{
			mFinanz.Aufruf("SetBuchMode", pModus);
			if (AXFinanz.Text(pModus) != "D" && AXFinanz.Text(pModus) != "P")
			{
				throw AXFinanz.Fehler(AXFinanz.mFehlerDaten, string.Format("Buchungsmodus '{0}' unbekannt.", pModus));
			}
			mBuchMode = AXFinanz.Text(pModus);
		}

		/// <summary>Der Kopf eines neuen Belegs; geprüft werden Debitor, Typ, Datum, Zahlungskondition, Währung, Sammelkonto und Belegnummer.</summary>
		public void SetBelegKopf6(object pBelegNr, object pDatum, object pDebitorNr, object pTyp, object pValuta, object pFällig, object pText,
			object pReferenz, object pZahlungskondition, object p9, object p10, object p11, object p12, object pBetrag, object pKurs,
			object pExterneNr, object p16, object pWährung, object pSammelkonto, object p19, object p20, object p21, object p22, object p23,
			object p24, object p25, object p26, object p27, object p28, object p29, object p30)
		{
			mFinanz.Aufruf("SetBelegKopf6", pBelegNr, pDatum, pDebitorNr, pTyp, pValuta, pFällig, pText, pReferenz, pZahlungskondition,
				pBetrag, pKurs, pExterneNr, pWährung, pSammelkonto);
			mBeleg = null;
			Mandant lMandant = mFinanz.Offen;
			var lBeleg = new Beleg
			{
				BelegNr = AXFinanz.Zahl(pBelegNr, "Belegnummer") ?? 0,
				DebitorNr = mFinanz.LiefereDebitor(AXFinanz.Zahl(pDebitorNr, "Debitor") ?? 0).Nr,
				Typ = AXFinanz.Text(pTyp),
				Datum = AXFinanz.Datum(pDatum, "Belegdatum") ?? throw AXFinanz.Fehler(AXFinanz.mFehlerDaten, "Belegdatum fehlt."),
				Fällig = AXFinanz.Datum(pFällig, "Fällig"),
				Text = AXFinanz.Text(pText),
				Referenz = AXFinanz.Text(pReferenz),
				Zahlungskondition = AXFinanz.Zahl(pZahlungskondition, "Zahlungskondition"),
				Betrag = AXFinanz.Betrag(pBetrag, "Betrag") ?? throw AXFinanz.Fehler(AXFinanz.mFehlerDaten, "Betrag fehlt."),
				ExterneNr = AXFinanz.Text(pExterneNr),
				Währung = mFinanz.LiefereWährung(AXFinanz.Text(pWährung)).Code,
				Sammelkonto = AXFinanz.Text(pSammelkonto),
				Definitiv = mBuchMode == "D"
			};
			lBeleg.Valuta = AXFinanz.Datum(pValuta, "Valuta") ?? lBeleg.Datum;
			lBeleg.Kurs = AXFinanz.Betrag(pKurs, "Kurs") ?? mFinanz.LiefereWährung(lBeleg.Währung).Kurs;
			if (lBeleg.Typ != "R" && lBeleg.Typ != "G")
			{
				throw AXFinanz.Fehler(AXFinanz.mFehlerDaten, string.Format("Belegtyp '{0}' ist für Debitorenbelege nicht möglich.", pTyp));
			}
			if (lBeleg.BelegNr < 1)
			{
				throw AXFinanz.Fehler(AXFinanz.mFehlerBelegNr, "Belegnummer fehlt.");
			}
			if (lMandant.Belege.Any(x => x.BelegNr == lBeleg.BelegNr))
			{
				throw AXFinanz.Fehler(AXFinanz.mFehlerBelegNr, string.Format("Belegnummer {0} ist bereits vergeben.", lBeleg.BelegNr));
			}
			mFinanz.PrüfeDatum(lBeleg.Datum);
			if (lBeleg.Zahlungskondition.HasValue && !lMandant.Zahlungskonditionen.Contains(lBeleg.Zahlungskondition.Value))
			{
				throw AXFinanz.Fehler(AXFinanz.mFehlerZahlungskondition, string.Format("Zahlungskondition {0} existiert nicht.", lBeleg.Zahlungskondition));
			}
			if (!string.IsNullOrEmpty(lBeleg.Sammelkonto))
			{
				mFinanz.PrüfeKonto(lBeleg.Sammelkonto);
			}
			mBeleg = lBeleg;
		}

		/// <summary>Anlagedaten zur nächsten Verteilungszeile ("SKIP": keine).</summary>
		public void SetAnlageData(object pArt, object pDaten)
		{
			mFinanz.Aufruf("SetAnlageData", pArt, pDaten);
			mAnlage = AXFinanz.Text(pArt) == "SKIP" ? null : AXFinanz.Text(pDaten);
		}

		/// <summary>
		/// Eine Verteilungszeile des Belegs: Konto, Text, Nettobetrag, Steuerfeld (GetSteuerFeld2 oder STEUERFREI),
		/// Kostenträger-Sätze ({-}Kostenträger{&lt;}Text{&lt;}Betrag{&gt;}), Projekt-Sätze ({&lt;}Projekt{&lt;}{&lt;}Betrag{&gt;}).
		/// </summary>
		public void SetVerteilung2(object pKonto, object pText, object pBetrag, object pSteuerfeld, object pKostenträger, object pProjekte, object pSchlüssel)
		{
			mFinanz.Aufruf("SetVerteilung2", pKonto, pText, pBetrag, pSteuerfeld, pKostenträger, pProjekte, pSchlüssel);
			if (mBeleg == null)
			{
				throw AXFinanz.Fehler(AXFinanz.mFehlerDaten, "Kein Belegkopf gesetzt.");
			}
			Mandant lMandant = mFinanz.Offen;
			var lZeile = new Verteilung
			{
				Konto = AXFinanz.Text(pKonto),
				Text = AXFinanz.Text(pText),
				Betrag = AXFinanz.Betrag(pBetrag, "Betrag") ?? throw AXFinanz.Fehler(AXFinanz.mFehlerDaten, "Betrag fehlt."),
				Anlage = mAnlage
			};
			mFinanz.PrüfeKonto(lZeile.Konto);
			string lSteuerfeld = AXFinanz.Text(pSteuerfeld);
			if (!string.IsNullOrEmpty(lSteuerfeld) && lSteuerfeld != mSteuerfrei)
			{
				string[] lFelder = lSteuerfeld.Split(new[] { AXFinanz.mTRENNER_FELD }, StringSplitOptions.None);
				if (lFelder.Length < 3 || !lMandant.MwstCodes.Any(x => x.Code == lFelder[0]))
				{
					throw AXFinanz.Fehler(AXFinanz.mFehlerMwst, string.Format("Steuerfeld '{0}' ist ungültig.", lSteuerfeld));
				}
				mFinanz.PrüfeKonto(lFelder[1]);
				lZeile.MwstCode = lFelder[0];
				lZeile.MwstKonto = lFelder[1];
				lZeile.MwstBetrag = AXFinanz.Betrag(lFelder[2], "Steuerbetrag") ?? 0m;
			}
			foreach (string[] lFelder in Sätze(pKostenträger))
			{
				if (lFelder.Length < 3 || !lFelder[0].StartsWith(AXFinanz.mTRENNER_KSTKTR))
				{
					throw AXFinanz.Fehler(AXFinanz.mFehlerDaten, string.Format("Kostenträger-Satz '{0}' ist ungültig.", string.Join(AXFinanz.mTRENNER_FELD, lFelder)));
				}
				string lNr = lFelder[0].Substring(AXFinanz.mTRENNER_KSTKTR.Length);
				if (!lMandant.Kostenträger.Any(x => x.Nr == lNr))
				{
					throw AXFinanz.Fehler(AXFinanz.mFehlerKostenträger, string.Format("Kostenträger '{0}' existiert nicht.", lNr));
				}
				lZeile.Kostenträger.Add(new KoreAnteil { Nr = lNr, Text = lFelder[1], Betrag = AXFinanz.Betrag(lFelder[2], "Kostenträger-Betrag") ?? 0m });
			}
			foreach (string[] lFelder in Sätze(pProjekte))
			{
				if (lFelder.Length < 4)
				{
					throw AXFinanz.Fehler(AXFinanz.mFehlerDaten, string.Format("Projekt-Satz '{0}' ist ungültig.", string.Join(AXFinanz.mTRENNER_FELD, lFelder)));
				}
				if (!lMandant.Projekte.Any(x => x.Nr == lFelder[1]))
				{
					throw AXFinanz.Fehler(AXFinanz.mFehlerProjekt, string.Format("Projekt '{0}' existiert nicht.", lFelder[1]));
				}
				lZeile.Projekte.Add(new KoreAnteil { Nr = lFelder[1], Text = lFelder[2], Betrag = AXFinanz.Betrag(lFelder[3], "Projekt-Betrag") ?? 0m });
			}
			mAnlage = null;
			mBeleg.Zeilen.Add(lZeile);
		}

		private static IEnumerable<string[]> Sätze(object pWert)
		{
			string lText = AXFinanz.Text(pWert);
			if (string.IsNullOrEmpty(lText))
			{
				return new string[0][];
			}
			return lText.Split(new[] { AXFinanz.mTRENNER_RECORD }, StringSplitOptions.RemoveEmptyEntries)
				.Select(x => x.Split(new[] { AXFinanz.mTRENNER_FELD }, StringSplitOptions.None));
		}

		/// <summary>Bucht den Beleg: er muss Zeilen haben und die Zeilen (netto und Steuer) müssen den Belegbetrag ergeben.</summary>
		public void WriteBuchung()
		{
			mFinanz.Aufruf("WriteBuchung");
			Mandant lMandant = mFinanz.Offen;
			if (mBeleg == null || mBeleg.Zeilen.Count == 0)
			{
				throw AXFinanz.Fehler(AXFinanz.mFehlerDaten, "Beleg ohne Kopf oder ohne Verteilung.");
			}
			decimal lSumme = mBeleg.Zeilen.Sum(x => x.Betrag + x.MwstBetrag);
			if (lSumme != mBeleg.Betrag)
			{
				Beleg lBeleg = mBeleg;
				mBeleg = null;
				throw AXFinanz.Fehler(AXFinanz.mFehlerNichtAusgeglichen, string.Format("Beleg {0}: Verteilung {1} ergibt nicht den Belegbetrag {2}.", lBeleg.BelegNr, AXFinanz.Text(lSumme), AXFinanz.Text(lBeleg.Betrag)));
			}
			mBeleg.Laufnr = lMandant.NächsteLaufnummer();
			lMandant.Belege.Add(mBeleg);
			mBuchLaufnr = mBeleg.Laufnr;
			mAktuellerBeleg = mBeleg.Zeile();
			mBeleg = null;
			mFinanz.Speichere();
		}

		/// <summary>Die interne Laufnummer der letzten Buchung; null, wenn noch nichts gebucht wurde.</summary>
		public object GetBuchLaufnr { get { return mBuchLaufnr; } }

		/// <summary>Der aktuelle Beleg (zuletzt gebucht oder gefunden) als Satz: Laufnummer{&gt;}Belegnummer{&gt;}...; sonst EOF.</summary>
		public string GetBeleg()
		{
			mFinanz.Aufruf("GetBeleg");
			return mAktuellerBeleg ?? AXFinanz.mEOF;
		}

		/// <summary>Die Laufnummer des Belegs (Typ R auch für Gutschriften, Z für Zahlungen); 0, wenn es ihn nicht gibt.</summary>
		public int doesBelegExist2(object pDebitorNr, object pWährung, object pBelegNr, object p3, object pTyp, object p5, object p6, object p7)
		{
			mFinanz.Aufruf("doesBelegExist2", pDebitorNr, pWährung, pBelegNr, p3, pTyp, p5, p6, p7);
			Mandant lMandant = mFinanz.Offen;
			int? lDebitor = AXFinanz.Zahl(pDebitorNr, "Debitor");
			int lBelegNr = AXFinanz.Zahl(pBelegNr, "Belegnummer") ?? 0;
			string lWährung = AXFinanz.Text(pWährung);
			if (AXFinanz.Text(pTyp) == "Z")
			{
				return lMandant.Zahlungen.FirstOrDefault(x => x.BelegNr == lBelegNr && (!lDebitor.HasValue || x.DebitorNr == lDebitor) && (string.IsNullOrEmpty(lWährung) || x.Währung == lWährung))?.Laufnr ?? 0;
			}
			Beleg lBeleg = lMandant.Belege.FirstOrDefault(x => x.BelegNr == lBelegNr && (!lDebitor.HasValue || x.DebitorNr == lDebitor) && (string.IsNullOrEmpty(lWährung) || x.Währung == lWährung));
			if (lBeleg == null)
			{
				return 0;
			}
			mAktuellerBeleg = lBeleg.Zeile();
			return lBeleg.Laufnr;
		}

		/// <summary>Liest die Zahlungsverbindungen des Debitors: Nummer{&gt;}...{&gt;}Konto (Feld 4).</summary>
		public void ReadZahlungsverb(object pDebitorNr)
		{
			mFinanz.Aufruf("ReadZahlungsverb", pDebitorNr);
			mVerbindungsZeilen.Clear();
			foreach (Zahlungsverbindung lVerbindung in mFinanz.LiefereDebitor(AXFinanz.Zahl(pDebitorNr, "Debitor") ?? 0).Zahlungsverbindungen)
			{
				mVerbindungsZeilen.Enqueue(AXFinanz.Satz(lVerbindung.Nr, pDebitorNr, lVerbindung.Bezeichnung, null, lVerbindung.Konto));
			}
		}

		public string GetZahlungsverbZeile
		{
			get { return mVerbindungsZeilen.Count > 0 ? mVerbindungsZeilen.Dequeue() : AXFinanz.mEOF; }
		}

		/// <summary>Liest die Zahlungen mit Datum von pVon bis pBis.</summary>
		public void ReadZahlungen2(object pVon, object pBis, object p2)
		{
			mFinanz.Aufruf("ReadZahlungen2", pVon, pBis, p2);
			DateTime lVon = AXFinanz.Datum(pVon, "Von") ?? DateTime.MinValue;
			DateTime lBis = AXFinanz.Datum(pBis, "Bis") ?? DateTime.MaxValue;
			mZahlungsZeilen.Clear();
			foreach (Zahlung lZahlung in mFinanz.Offen.Zahlungen.Where(x => lVon <= x.Datum && x.Datum <= lBis))
			{
				mZahlungsZeilen.Enqueue(lZahlung.Zeile());
			}
		}

		public string GetZahlungZeile
		{
			get { return mZahlungsZeilen.Count > 0 ? mZahlungsZeilen.Dequeue() : AXFinanz.mEOF; }
		}

		/// <summary>Der Kopf einer Zahlung; geschrieben wird sie mit WriteZahlung oder WriteTeilzahlung.</summary>
		public void SetZahlung2(object pZahlungsverbindung, object pDatum, object pValuta, object pWährung, object pKurs, object p5, object p6,
			object pDebitorNr, object pBetrag, object p9, object pBelegNr, object pText, object p12, object pExterneNr)
		{
			mFinanz.Aufruf("SetZahlung2", pZahlungsverbindung, pDatum, pValuta, pWährung, pKurs, p5, p6, pDebitorNr, pBetrag, p9, pBelegNr, pText, p12, pExterneNr);
			mZahlung = null;
			Mandant lMandant = mFinanz.Offen;
			var lZahlung = new Zahlung
			{
				Zahlungsverbindung = AXFinanz.Zahl(pZahlungsverbindung, "Zahlungsverbindung") ?? 0,
				Datum = AXFinanz.Datum(pDatum, "Datum") ?? throw AXFinanz.Fehler(AXFinanz.mFehlerDaten, "Datum fehlt."),
				Währung = mFinanz.LiefereWährung(AXFinanz.Text(pWährung)).Code,
				DebitorNr = mFinanz.LiefereDebitor(AXFinanz.Zahl(pDebitorNr, "Debitor") ?? 0).Nr,
				Betrag = AXFinanz.Betrag(pBetrag, "Betrag") ?? throw AXFinanz.Fehler(AXFinanz.mFehlerDaten, "Betrag fehlt."),
				BelegNr = AXFinanz.Zahl(pBelegNr, "Belegnummer") ?? 0,
				Text = AXFinanz.Text(pText),
				ExterneNr = AXFinanz.Text(pExterneNr)
			};
			lZahlung.Valuta = AXFinanz.Datum(pValuta, "Valuta") ?? lZahlung.Datum;
			lZahlung.Kurs = AXFinanz.Betrag(pKurs, "Kurs") ?? mFinanz.LiefereWährung(lZahlung.Währung).Kurs;
			if (!lMandant.Zahlungsverbindungen.Any(x => x.Nr == lZahlung.Zahlungsverbindung))
			{
				throw AXFinanz.Fehler(AXFinanz.mFehlerDaten, string.Format("Zahlungsverbindung {0} existiert nicht.", pZahlungsverbindung));
			}
			mFinanz.PrüfeDatum(lZahlung.Datum);
			if (lZahlung.BelegNr > 0 && lMandant.Zahlungen.Any(x => x.BelegNr == lZahlung.BelegNr))
			{
				throw AXFinanz.Fehler(AXFinanz.mFehlerBelegNr, string.Format("Belegnummer {0} ist bereits vergeben.", lZahlung.BelegNr));
			}
			mZahlung = lZahlung;
		}

		/// <summary>Schreibt die Zahlung auf die Belege mit den Laufnummern im Satz (Laufnummer{&lt;}...).</summary>
		public void WriteZahlung(object pBelege)
		{
			mFinanz.Aufruf("WriteZahlung", pBelege);
			string[] lLaufnummern = (AXFinanz.Text(pBelege) ?? string.Empty).Split(new[] { AXFinanz.mTRENNER_FELD }, StringSplitOptions.RemoveEmptyEntries);
			if (lLaufnummern.Length == 0)
			{
				throw AXFinanz.Fehler(AXFinanz.mFehlerDaten, "Kein Beleg zur Zahlung angegeben.");
			}
			Schreibe("Z", AXFinanz.Zahl(lLaufnummern[0], "Laufnummer") ?? 0, null);
		}

		/// <summary>Schreibt die Zahlung als Teilzahlung auf den Beleg mit der Laufnummer.</summary>
		public void WriteTeilzahlung(object pLaufnr, object pText, object pKonto)
		{
			mFinanz.Aufruf("WriteTeilzahlung", pLaufnr, pText, pKonto);
			if (!string.IsNullOrEmpty(AXFinanz.Text(pKonto)))
			{
				mFinanz.PrüfeKonto(AXFinanz.Text(pKonto));
			}
			if (mZahlung != null && !string.IsNullOrEmpty(AXFinanz.Text(pText)))
			{
				mZahlung.Text = AXFinanz.Text(pText);
			}
			Schreibe("T", AXFinanz.Zahl(pLaufnr, "Laufnummer") ?? 0, AXFinanz.Text(pKonto));
		}

		private void Schreibe(string pTyp, int pLaufnr, string pKonto)
		{
			Mandant lMandant = mFinanz.Offen;
			if (mZahlung == null)
			{
				throw AXFinanz.Fehler(AXFinanz.mFehlerDaten, "Kein Zahlungskopf gesetzt.");
			}
			Beleg lBeleg = lMandant.Belege.FirstOrDefault(x => x.Laufnr == pLaufnr && x.DebitorNr == mZahlung.DebitorNr);
			if (lBeleg == null)
			{
				throw AXFinanz.Fehler(AXFinanz.mFehlerBelegFehlt, string.Format("Beleg mit Laufnummer {0} zum Debitor {1} existiert nicht.", pLaufnr, mZahlung.DebitorNr));
			}
			mZahlung.Typ = pTyp;
			mZahlung.BelegLaufnr = lBeleg.Laufnr;
			mZahlung.RechnungsNr = lBeleg.Referenz;
			mZahlung.Konto = pKonto;
			if (mZahlung.BelegNr < 1)
			{
				mZahlung.BelegNr = lMandant.Zahlungen.Select(x => x.BelegNr).DefaultIfEmpty(0).Max() + 1;
			}
			mZahlung.Laufnr = lMandant.NächsteLaufnummer();
			lMandant.Zahlungen.Add(mZahlung);
			mBuchLaufnr = mZahlung.Laufnr;
			mZahlung = null;
			mFinanz.Speichere();
		}
	}

	#endregion
}
