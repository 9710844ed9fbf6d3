// Stand-in for the Sage 50 (SESAM FibuNT) OLE server, ProgID "FibuNT.Mandant", as Sage50_OLE_Schnittstelle calls it
// late-bound through InvokeMember: login to a client, its accounts, VAT codes and payment terms (from FibuNT.json
// beside this assembly, or the file named by the environment variable FIBUNT_DATEN), vouchers with their booking
// lines, personal accounts, addresses and open items. What is booked is kept per client (Mandant.Gebucht) and, when
// FIBUNT_ABLAGE names a folder, written there as FibuNT-<Mandant>.json. The browse dialogs show nothing and answer
// "cancelled" (-1).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FibuNT
{
	/// <summary>
	/// Daten eines Mandanten: Stammdaten aus der Datei und was gebucht wurde.
	/// </summary>
	public class MandantDaten
	{
		public string Name { get; set; }
		public string Passwort { get; set; }
		public DateTime DatumAnfang { get; set; }
		public DateTime DatumEnde { get; set; }
		public List<Konto> Konten { get; set; } = new List<Konto>();
		public List<SteuerDaten> Steuern { get; set; } = new List<SteuerDaten>();
		public List<string> Zahlungsbedingungen { get; set; } = new List<string>();
		public List<Beleg> Belege { get; set; } = new List<Beleg>();
		public List<PK> Personenkonten { get; set; } = new List<PK>();
		public List<Adresse> Adressen { get; set; } = new List<Adresse>();
		public List<OP> OffenePosten { get; set; } = new List<OP>();
	}

	public class SteuerDaten
	{
		public string Code { get; set; }
		public decimal Satz { get; set; }
	}

	/// <summary>
	/// Der Mandant (ProgID FibuNT.Mandant).
	/// </summary>
	[ComVisible(true)]
	[ProgId("FibuNT.Mandant")]
	public class Mandant
	{
		private const short mKeinFehler = 0;
		private const short mAbbruch = -1;
		private const short mNichtGefunden = 4;
		private const short mBereitsVergeben = 5;

		private static Dictionary<string, MandantDaten> mAlleMandanten;
		internal MandantDaten mDaten;

		/// <summary>
		/// Die Daten aller Mandanten (aus der Datei geladen beim ersten Zugriff).
		/// </summary>
		public static Dictionary<string, MandantDaten> Gebucht
		{
			get
			{
				if (mAlleMandanten == null)
				{
					string lDatei = Environment.GetEnvironmentVariable("FIBUNT_DATEN");
					if (string.IsNullOrEmpty(lDatei))
					{
						lDatei = Path.Combine(Path.GetDirectoryName(typeof(Mandant).Assembly.Location), "FibuNT.json");
					}
					var lListe = File.Exists(lDatei) ? JObject.Parse(File.ReadAllText(lDatei))["Mandanten"].ToObject<List<MandantDaten>>() : new List<MandantDaten>();
					mAlleMandanten = lListe.ToDictionary(x => x.Name, StringComparer.OrdinalIgnoreCase);
				}
				return mAlleMandanten;
			}
		}

		public short Login(int pModus, string pMandant, string pPasswort)
		{
			MandantDaten lDaten;
			if (string.IsNullOrEmpty(pMandant) && Gebucht.Count == 1)
			{
				lDaten = Gebucht.Values.First();
			}
			// Sage 50 names a client by its folder (the FIBU interface checks that it exists); the last folder name is the client.
			else if (!Gebucht.TryGetValue(pMandant ?? string.Empty, out lDaten) && !Gebucht.TryGetValue(Path.GetFileName((pMandant ?? string.Empty).TrimEnd('/', '\\')), out lDaten))
			{
				return mNichtGefunden;
			}
			if (!string.Equals(lDaten.Passwort ?? string.Empty, pPasswort ?? string.Empty))
			{
				return mAbbruch;
			}
			mDaten = lDaten;
			return mKeinFehler;
		}

		public bool IstOffen()
		{
			return mDaten != null;
		}

		public void Logout()
		{
			mDaten = null;
		}

		public DateTime DatumAnfang { get { return Offen.DatumAnfang; } }

		public DateTime DatumEnde { get { return Offen.DatumEnde; } }

		internal MandantDaten Offen
		{
			get
			{
				if (mDaten == null)
				{
					throw new InvalidOperationException("Mandant ist nicht offen.");
				}
				return mDaten;
			}
		}

		public object NeuBeleg()
		{
			return new Beleg(this);
		}

		public object NeuKonto()
		{
			return new Konto(this);
		}

		public object NeuZahlbed()
		{
			return new Zahlbed(this);
		}

		/// <summary>
		/// Neues Objekt nach Typ: 1 Konto, 2 Adresse, 5 Zahlungsbedingung, 7 offener Posten, 8 Personenkonto, 9 Steuer.
		/// </summary>
		public object NeuObjekt(int pTyp)
		{
			switch (pTyp)
			{
				case 1: return new Konto(this);
				case 2: return new Adresse(this);
				case 5: return new Zahlbed(this);
				case 7: return new OP(this);
				case 8: return new PK(this);
				case 9: return new Steuer(this);
			}
			throw new ArgumentOutOfRangeException(nameof(pTyp));
		}

		public int FreieBelegNr(int pAbNr)
		{
			int lNr = Math.Max(pAbNr, 1);
			while (Offen.Belege.Any(x => x.BelegNr == lNr))
			{
				lNr++;
			}
			return lNr;
		}

		public int FreiePkNr(int pAbNr)
		{
			int lNr = Math.Max(pAbNr, 1);
			while (Offen.Personenkonten.Any(x => x.PKNr == lNr))
			{
				lNr++;
			}
			return lNr;
		}

		public string FreieOPNr(string pAbNr)
		{
			long lNr;
			if (!long.TryParse(pAbNr, out lNr) || lNr < 1)
			{
				lNr = 1;
			}
			while (Offen.OffenePosten.Any(x => x.OpNr == lNr.ToString()))
			{
				lNr++;
			}
			return lNr.ToString();
		}

		public short BelegEinfügen(object pBeleg)
		{
			var lBeleg = (Beleg)pBeleg;
			if (lBeleg.Zeilen.Count == 0)
			{
				return 1;
			}
			if (Offen.Belege.Any(x => x.BelegNr == lBeleg.BelegNr))
			{
				return mBereitsVergeben;
			}
			Offen.Belege.Add(lBeleg);
			Speichere();
			return mKeinFehler;
		}

		public short BelegLoeschen(int pBelegNr)
		{
			int lAnzahl = Offen.Belege.RemoveAll(x => x.BelegNr == pBelegNr);
			Speichere();
			return lAnzahl > 0 ? mKeinFehler : mNichtGefunden;
		}

		internal bool KontoExistiert(string pKontoNr)
		{
			return Offen.Konten.Any(x => x.KontoNr == pKontoNr);
		}

		internal void Speichere()
		{
			string lOrdner = Environment.GetEnvironmentVariable("FIBUNT_ABLAGE");
			if (string.IsNullOrEmpty(lOrdner) || mDaten == null)
			{
				return;
			}
			Directory.CreateDirectory(lOrdner);
			var lEinstellungen = new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore, Formatting = Formatting.Indented };
			File.WriteAllText(Path.Combine(lOrdner, "FibuNT-" + mDaten.Name + ".json"), JsonConvert.SerializeObject(mDaten, lEinstellungen));
		}
	}

	/// <summary>
	/// Ein Beleg mit seinen Buchungszeilen.
	/// </summary>
	[ComVisible(true)]
	public class Beleg
	{
		private readonly Mandant mMandant;

		internal Beleg(Mandant pMandant)
		{
			mMandant = pMandant;
		}

		public int BelegNr { get; set; }
		public int Ursprung { get; set; }
		public List<Buchung> Zeilen { get; } = new List<Buchung>();

		public void SetBelegNr(int pBelegNr)
		{
			BelegNr = pBelegNr;
		}

		/// <summary>
		/// Anzahl Buchungen (je Buchung eine Haben-Zeile).
		/// </summary>
		public short AnzBuchungen()
		{
			return (short)Zeilen.Count(x => x.Haben);
		}

		/// <summary>
		/// Die Buchung an der 1-basierten Position (gezählt werden die Haben-Zeilen); 0 ist der Kopf des Belegs, an dem
		/// SchreibeBeleg den Ursprung (Buchung auf OP) setzt.
		/// </summary>
		public object Buchung(int pIndex)
		{
			return pIndex == 0 ? this : Zeilen.Where(x => x.Haben).ElementAt(pIndex - 1);
		}

		public short BuchenSt(DateTime pDatum, bool pHaben, string pKontoNr, string pKostenträgerNr, string pText,
			decimal pBetrag, decimal pBetragFw, decimal pSteuerbetrag, object pSteuer)
		{
			if (!mMandant.KontoExistiert(pKontoNr))
			{
				return 4;
			}
			Zeilen.Add(new Buchung { Datum = pDatum, Haben = pHaben, KontoNr = pKontoNr, KostenträgerNr = pKostenträgerNr, Text = pText,
				Betrag = pBetrag, BetragFw = pBetragFw, Steuerbetrag = pSteuerbetrag, SteuerCode = (pSteuer as Steuer)?.Code });
			return 0;
		}

		public short Buchen2(DateTime pDatum, bool pHaben, string pKontoNr, string pKostenträgerNr, string pText, decimal pBetrag, decimal pBetragFw)
		{
			return BuchenSt(pDatum, pHaben, pKontoNr, pKostenträgerNr, pText, pBetrag, pBetragFw, 0m, null);
		}

		/// <summary>
		/// Verknüpft die letzte Buchungszeile mit einem offenen Posten (Entstehung oder Zahlung).
		/// </summary>
		public short BuchungAufOP(object pMandant, string pOpNr, bool pIstEntstehung)
		{
			OP lOP = ((Mandant)pMandant).Offen.OffenePosten.FirstOrDefault(x => x.OpNr == pOpNr);
			if (lOP == null || Zeilen.Count == 0)
			{
				return 4;
			}
			Buchung lZeile = Zeilen[Zeilen.Count - 1];
			lZeile.OpNr = pOpNr;
			lZeile.IstOPEntstehung = pIstEntstehung;
			return 0;
		}
	}

	/// <summary>
	/// Eine Buchungszeile.
	/// </summary>
	[ComVisible(true)]
	public class Buchung
	{
		public DateTime Datum { get; set; }
		public bool Haben { get; set; }
		public string KontoNr { get; set; }
		public string KostenträgerNr { get; set; }
		public string Text { get; set; }
		public decimal Betrag { get; set; }
		public decimal BetragFw { get; set; }
		public decimal Steuerbetrag { get; set; }
		public string SteuerCode { get; set; }
		public bool KeinFwKonto { get; set; }
		public string OpNr { get; set; }
		public bool IstOPEntstehung { get; set; }

		public void SetNoFwKonto(bool pWert)
		{
			KeinFwKonto = pWert;
		}
	}

	/// <summary>
	/// Ein Sachkonto.
	/// </summary>
	[ComVisible(true)]
	public class Konto
	{
		private readonly Mandant mMandant;

		public Konto()
		{
		}

		internal Konto(Mandant pMandant)
		{
			mMandant = pMandant;
		}

		public string KontoNr { get; set; }
		public string Bezeichnung { get; set; }
		public int Typ { get; set; }
		public string FwID { get; set; }

		public short Lesen(string pKontoNr)
		{
			Konto lKonto = mMandant.Offen.Konten.FirstOrDefault(x => x.KontoNr == pKontoNr);
			if (lKonto == null)
			{
				return 4;
			}
			KontoNr = lKonto.KontoNr;
			Bezeichnung = lKonto.Bezeichnung;
			Typ = lKonto.Typ;
			FwID = lKonto.FwID ?? string.Empty;
			return 0;
		}

		public short Browser2(string pKontoNr, int pArt)
		{
			return -1;
		}
	}

	/// <summary>
	/// Ein MWST-Schlüssel.
	/// </summary>
	[ComVisible(true)]
	public class Steuer
	{
		private readonly Mandant mMandant;

		internal Steuer(Mandant pMandant)
		{
			mMandant = pMandant;
		}

		public string Code { get; private set; }
		public decimal Satz { get; private set; }

		public short Lesen(string pCode)
		{
			SteuerDaten lSteuer = mMandant.Offen.Steuern.FirstOrDefault(x => string.Equals(x.Code, pCode, StringComparison.OrdinalIgnoreCase));
			if (lSteuer == null)
			{
				return -1004;
			}
			Code = lSteuer.Code;
			Satz = lSteuer.Satz;
			return 0;
		}

		/// <summary>
		/// Steuerbetrag ab Nettobetrag; pRunden: 500 = auf 0.05, 100 = auf 0.01.
		/// </summary>
		public decimal BetragAbNetto(decimal pNetto, long pRunden)
		{
			decimal lSchritt = pRunden == 500 ? 0.05m : 0.01m;
			return Math.Round(pNetto * Satz / 100m / lSchritt, MidpointRounding.AwayFromZero) * lSchritt;
		}
	}

	/// <summary>
	/// Eine Zahlungsbedingung.
	/// </summary>
	[ComVisible(true)]
	public class Zahlbed
	{
		private readonly Mandant mMandant;

		internal Zahlbed(Mandant pMandant)
		{
			mMandant = pMandant;
		}

		public string ID { get; private set; }

		public short Lesen(string pID)
		{
			if (!mMandant.Offen.Zahlungsbedingungen.Contains(pID))
			{
				return 4;
			}
			ID = pID;
			return 0;
		}
	}

	/// <summary>
	/// Ein Personenkonto (Debitor).
	/// </summary>
	[ComVisible(true)]
	public class PK
	{
		private readonly Mandant mMandant;

		public PK()
		{
		}

		internal PK(Mandant pMandant)
		{
			mMandant = pMandant;
		}

		public int PKNr { get; set; }
		public string Bezeichnung { get; set; }
		public string KontaktPerson { get; set; }
		public string KontaktTelefon { get; set; }
		public string KontoNr { get; set; }
		public string AdressID { get; set; }

		public short SetKontoNr(string pKontoNr)
		{
			KontoNr = pKontoNr;
			return mMandant.KontoExistiert(pKontoNr) ? (short)0 : (short)4;
		}

		public short Einfügen()
		{
			if (mMandant.Offen.Personenkonten.Any(x => x.PKNr == PKNr))
			{
				return 5;
			}
			mMandant.Offen.Personenkonten.Add(Kopie());
			mMandant.Speichere();
			return 0;
		}

		public short Lesen(int pPKNr)
		{
			PK lPK = mMandant.Offen.Personenkonten.FirstOrDefault(x => x.PKNr == pPKNr);
			if (lPK == null)
			{
				return 4;
			}
			PKNr = lPK.PKNr;
			Bezeichnung = lPK.Bezeichnung;
			KontaktPerson = lPK.KontaktPerson;
			KontaktTelefon = lPK.KontaktTelefon;
			KontoNr = lPK.KontoNr;
			AdressID = lPK.AdressID;
			return 0;
		}

		public short SetAdressID(string pAdressID)
		{
			if (!mMandant.Offen.Adressen.Any(x => x.ID == pAdressID))
			{
				return 4;
			}
			AdressID = pAdressID;
			return 0;
		}

		public short Schreiben()
		{
			int lIndex = mMandant.Offen.Personenkonten.FindIndex(x => x.PKNr == PKNr);
			if (lIndex < 0)
			{
				return 4;
			}
			mMandant.Offen.Personenkonten[lIndex] = Kopie();
			mMandant.Speichere();
			return 0;
		}

		public short Browser(int pPKNr)
		{
			return -1;
		}

		private PK Kopie()
		{
			return new PK { PKNr = PKNr, Bezeichnung = Bezeichnung, KontaktPerson = KontaktPerson, KontaktTelefon = KontaktTelefon, KontoNr = KontoNr, AdressID = AdressID };
		}
	}

	/// <summary>
	/// Eine Adresse.
	/// </summary>
	[ComVisible(true)]
	public class Adresse
	{
		private readonly Mandant mMandant;

		public Adresse()
		{
		}

		internal Adresse(Mandant pMandant)
		{
			mMandant = pMandant;
		}

		public string ID { get; set; }
		public string Anrede { get; set; }
		public string Firma { get; set; }
		public string Land { get; set; }
		public string PLZ { get; set; }
		public string Ort { get; set; }
		public string Strasse { get; set; }
		public string Telefon1 { get; set; }
		public string Telefon2 { get; set; }
		public string Telefon3 { get; set; }
		public string Telefon4 { get; set; }
		public string Zusatz1 { get; set; }
		public string SortID { get; set; }

		public short Einfügen()
		{
			if (mMandant.Offen.Adressen.Any(x => x.ID == ID))
			{
				return 5;
			}
			var lKopie = (Adresse)MemberwiseClone();
			mMandant.Offen.Adressen.Add(lKopie);
			mMandant.Speichere();
			return 0;
		}

		public short Lesen(string pID)
		{
			return mMandant.Offen.Adressen.Any(x => x.ID == pID) ? (short)0 : (short)4;
		}

		public short Browser(string pID)
		{
			return -1;
		}
	}

	/// <summary>
	/// Ein offener Posten.
	/// </summary>
	[ComVisible(true)]
	public class OP
	{
		private readonly Mandant mMandant;

		public OP()
		{
		}

		internal OP(Mandant pMandant)
		{
			mMandant = pMandant;
		}

		public int ID { get; set; }
		public int PKNr { get; set; }
		public string OpNr { get; set; }
		public string Text { get; set; }
		public DateTime Faellig { get; set; }
		public string Referenz { get; set; }
		public string ZbID { get; set; }

		public short Initialisieren(int pPKNr)
		{
			if (!mMandant.Offen.Personenkonten.Any(x => x.PKNr == pPKNr))
			{
				return 4;
			}
			PKNr = pPKNr;
			return 0;
		}

		public short Einfügen()
		{
			if (mMandant.Offen.OffenePosten.Any(x => x.OpNr == OpNr))
			{
				return 5;
			}
			var lKopie = (OP)MemberwiseClone();
			int lID;
			lKopie.ID = int.TryParse(OpNr, out lID) ? lID : mMandant.Offen.OffenePosten.Count + 1;
			ID = lKopie.ID;
			mMandant.Offen.OffenePosten.Add(lKopie);
			mMandant.Speichere();
			return 0;
		}

		public short Lesen(int pID)
		{
			OP lOP = mMandant.Offen.OffenePosten.FirstOrDefault(x => x.ID == pID);
			if (lOP == null)
			{
				return 4;
			}
			ID = lOP.ID;
			PKNr = lOP.PKNr;
			OpNr = lOP.OpNr;
			Text = lOP.Text;
			Faellig = lOP.Faellig;
			Referenz = lOP.Referenz;
			ZbID = lOP.ZbID;
			return 0;
		}

		public short Loeschen()
		{
			int lAnzahl = mMandant.Offen.OffenePosten.RemoveAll(x => x.ID == ID);
			mMandant.Speichere();
			return lAnzahl > 0 ? (short)0 : (short)4;
		}
	}
}
