/*
 * Drives the Sage 200 financial accounting COM server through late-bound InvokeMember calls. It
 * checks client data, creates debtor addresses, projects, invoices, credit notes and payments, and
 * reads back numbers. Initialisiere creates the root object and its address, ledger, check,
 * cost-accounting and debtor sub-objects, which every later call reuses. Verbinde then opens the
 * database and ÖffneMandant opens the client, and several methods refuse to run until those flags
 * are set. Arguments go out as positional object arrays, and list results come back as strings
 * split on the "{>}" separator or read line by line until the "EOF" sentinel. COM failures pass
 * through BehandleException, which either throws a BuchhaltungException or raises a Warnung event
 * and returns a fallback result.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.EAP.Common.Logging;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Web;

using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;



namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	internal class Sage200_OLE_Schnittstelle
	{
		private static readonly ILogger mLogger = LogFactory.Neu(MethodBase.GetCurrentMethod().DeclaringType);

		/// <summary>
		/// Root COM instance created in Initialisiere. The other mAPI_ objects are read from it
		/// (mAPI_Kontrolle through mAPI_Fibu), so none of them is usable before Initialisiere, and
		/// RäumeAuf releases them together.
		/// </summary>
		private object mAPI_Finanzen;
		/// <summary>
		/// Reflected type of the root object; calls on mAPI_Finanzen go through it, while calls on
		/// the sub-objects use their own GetType().
		/// </summary>
		private Type mAPI_FinanzenTyp;
		private object mAPI_Kontrolle;
		private object mAPI_KORE;
		private object mAPI_Adressen;
		private object mAPI_Fibu;
		private object mAPI_Debi;

		/// <summary>
		/// Separators inside strings exchanged with the API: "{&gt;}" splits result lines and ends
		/// distribution entries, "{&lt;}" separates fields in distribution and payment strings, and
		/// "{-}" opens a cost-carrier entry.
		/// </summary>
		private const string mTRENNER_RECORD = "{>}";
		private const string mTRENNER_FELD = "{<}";
		private const string mTRENNER_KSTKTR = "{-}";

		/// <summary>
		/// Negative number used for messages raised by this class itself; EruiereApiFehlercodeArt
		/// classifies it as Fehler, so BildeMeldung appends the last API call to it.
		/// </summary>
		private const int mTIMESAFE_FEHLER_NR = -99999;
		/// <summary>
		/// Line value that ends a read loop; loops and existence checks in this class compare the
		/// returned line against it.
		/// </summary>
		private const string mSAGE_API_EOF = "EOF";
		public static readonly string mISO_LÄNDERCODE_CH = "CH";

		/// <summary>
		/// Lifecycle flags: mInitialisiert lets Initialisiere run once until RäumeAuf,
		/// mDbVerbindung is set only when ConnectSBSdb reports OK, and mMandantIstOffen only after
		/// OpenMandant returns without throwing.
		/// </summary>
		private bool mInitialisiert;
		private bool mDbVerbindung;
		private bool mMandantIstOffen;

		/// <summary>
		/// Supplies the Währungsrechner used for the home-currency comparison, conversion factors
		/// and net amount conversion.
		/// </summary>
		private IKontext mKontext;


		/// <summary>
		/// Payload of the Warnung event: the masked API code, or a raw COM ErrorCode, and the built
		/// message.
		/// </summary>
		public class WarnungEventArgs : EventArgs
		{
			public WarnungEventArgs(int pNummer, string pMeldung)
			{
				this.Nummer = pNummer;
				this.Meldung = pMeldung;
			}


			public int Nummer { get; private set; }

			public string Meldung { get; private set; }
		}

		public delegate void WarnungEventHandler(Sage200_OLE_Schnittstelle pQuelle, WarnungEventArgs pArgumente);
		/// <summary>
		/// Raised for API codes of 1000 or more that are not turned into exceptions; the
		/// interrupted operation then continues with its fallback result.
		/// </summary>
		public event WarnungEventHandler Warnung;
		
		/// <summary>
		/// This overload passes the unmasked ErrorCode of the COM exception; a null exception
		/// raises nothing.
		/// </summary>
		protected virtual void OnWarnung(COMException pCOMException)
		{
			if ( pCOMException != null )
			{
				this.OnWarnung(pCOMException.ErrorCode, pCOMException.Message);
			}
		}

		protected virtual void OnWarnung(int pNummer, string pMeldung)
		{
			// Without subscribers the warning is dropped and the caller only sees the fallback
			// value.
			if ( this.Warnung != null )
			{
				WarnungEventArgs eventArgs = new WarnungEventArgs(pNummer, pMeldung);
				this.Warnung(this, eventArgs);
			}
		}


		/// <summary>
		/// Passed to ConnectSBSdb as a short; the value 2055 is also the fallback of
		/// LiefereDebitorenAdressenSprachcode.
		/// </summary>
		public enum Sprachcode : short
		{
			Deutsch = 2055,
			Englisch = 2057,
			Französisch = 4108,
			Italienisch = 2064
		}

		/// <summary>
		/// Cast to short and passed as the first argument of CheckAccess.
		/// </summary>
		public enum ApiBerechtigungsstufe : short
		{
			Administratorstufe = 0,
			Hauptbuchhalterstufe = 1,
			Debitorenbuchhalterstufe = 2,
			Kreditorenbuchhalterstufe = 3,
			Lohnbuchhalterstufe = 4,
			Betriebsbuchhalter = 6,
			Connect = 13,
			Darlehensbuchhalterstufe = 14,
			WorkflowStatusänderung = 18
		}

		/// <summary>
		/// Result of EruiereApiFehlercodeArt for a masked code: 0 is OK, anything below 1000 is
		/// Fehler, 1000 and above is Warnung.
		/// </summary>
		private enum ApiFehlercodeArt
		{
			OK = 1,
			Fehler = 2,
			Warnung = 3
		}

		/// <summary>
		/// One-based positions in the record returned by GetMandExtInfo;
		/// LiefereZusätzlicheMandanteninformation subtracts one, so KostenrechnungAktiv reads array
		/// element 9.
		/// </summary>
		private enum MandantenInformationIndex
		{
			KostenrechnungAktiv = 10,
			TextDebiZahlungen = 25,
			TextTeilzahlungen = 29,
			Sprachcode = 86
		}

		/// <summary>
		/// Mapped to the API letters "R", "G" and "Z" by LiefereApiBelegTypZeichen.
		/// </summary>
		public enum ApiBelegTyp
		{
			Rechnung = 0,
			Gutschrift = 1,
			Zahlung = 2
		}
		

		public Sage200_OLE_Schnittstelle(IKontext pKontext)
		{
			this.mKontext = pKontext;
		}

		/// <summary>
		/// Returns at once while mInitialisiert is true, so every public method can call it first.
		/// It throws BuchhaltungException when the SBSXas.AXFinanz ProgID cannot be resolved.
		/// mInitialisiert becomes true only after all sub-objects were read, so a throwing property
		/// leaves it false and the next call starts over.
		/// </summary>
		public void Initialisiere()
		{
			if ( this.mInitialisiert ) return;

			mLogger.Log(Level.Info, MethodBase.GetCurrentMethod().Name + " - Start Initialisierung Sage 200-Schnittstelle");

			this.mInitialisiert = false;

			// A rerun after RäumeAuf also clears connection and open client, so Verbinde and
			// ÖffneMandant must be repeated.
			this.mDbVerbindung = false;
			this.mMandantIstOffen = false;

			mLogger.Log(Level.Info, MethodBase.GetCurrentMethod().Name + " - System.Type.GetTypeFromProgID('SBSXas.AXFinanz')");
			mAPI_FinanzenTyp = Sage50_OLE_Schnittstelle.LiefereComTyp("SBSXas.AXFinanz", "SBSXas");
			if ( mAPI_FinanzenTyp == null )
			{
				throw new BuchhaltungException(BuchhaltungException.ExDetail.InitialisierungSage200Schnittstelle, "Sage 200 ist nicht auf diesem Rechner installiert!");
			}
			mAPI_Finanzen = COMObjektHelfer.ErzeugeInstanz(mAPI_FinanzenTyp, 3);

			// Sub-objects are read as properties of the root object, except the check object,
			// which is read from the ledger object.
			mAPI_Adressen = mAPI_FinanzenTyp.InvokeMember("GetAdrObj", BindingFlags.GetProperty, null, mAPI_Finanzen, null);
			mAPI_Fibu = mAPI_FinanzenTyp.InvokeMember("GetFibuObj", BindingFlags.GetProperty, null, mAPI_Finanzen, null);
			mAPI_Kontrolle = mAPI_Fibu.GetType().InvokeMember("GetCheckObj", BindingFlags.GetProperty, null, mAPI_Fibu, null);
			mAPI_KORE = mAPI_FinanzenTyp.InvokeMember("GetBeBuObj", BindingFlags.GetProperty, null, mAPI_Finanzen, null);
			mAPI_Debi = mAPI_FinanzenTyp.InvokeMember("GetDebiObj", BindingFlags.GetProperty, null, mAPI_Finanzen, null);

			this.mInitialisiert = true;

			mLogger.Log(Level.Info, MethodBase.GetCurrentMethod().Name + " - Ende Initialisierung Sage 200-Schnittstelle");
		}

		/// <summary>
		/// Releases the sub-objects before the root object and clears the init and open-client
		/// flags; the connection flag is reset by the next Initialisiere.
		/// </summary>
		public void RäumeAuf()
		{
			GibFrei(this.mAPI_Fibu);
			GibFrei(this.mAPI_KORE);
			GibFrei(this.mAPI_Kontrolle);
			GibFrei(this.mAPI_Debi);
			GibFrei(this.mAPI_Adressen);
			GibFrei(this.mAPI_Finanzen);

			this.mInitialisiert = false;
			this.mMandantIstOffen = false;
		}

		/// <summary>
		/// Calls Initialisiere, then ConnectSBSdb with DSN, database, user, password, the language
		/// code as short and the product name. Only an OK return code sets mDbVerbindung, which
		/// ÖffneMandant requires; a warning code raises Warnung and leaves the flag false.
		/// </summary>
		public void Verbinde(string pSystemDSN32Bit, string pDatenbankName, string pBenutzer, string pPasswort, Sage200_OLE_Schnittstelle.Sprachcode pSprachcode = Sage200_OLE_Schnittstelle.Sprachcode.Deutsch)
		{
			this.Initialisiere();

			object[] methodParams = new object[6];
			methodParams[0] = pSystemDSN32Bit;
			methodParams[1] = pDatenbankName;
			methodParams[2] = pBenutzer;
			methodParams[3] = pPasswort;
			methodParams[4] = (short)pSprachcode;
			methodParams[5] = Konstanten.ProduktName;

			try
			{
				object rc = this.mAPI_FinanzenTyp.InvokeMember("ConnectSBSdb", BindingFlags.InvokeMethod, null, this.mAPI_Finanzen, methodParams);
				// A return value that is not an int counts as code 0, which is OK.
				int APIFehlercode = this.BildeApiFehlercode(rc);

				switch ( this.EruiereApiFehlercodeArt(APIFehlercode) )
				{
					case ApiFehlercodeArt.OK:
						this.mDbVerbindung = true;
						break;
					case ApiFehlercodeArt.Fehler:
						throw new BuchhaltungException(BuchhaltungException.ExDetail.InitialisierungSage200Schnittstelle, this.BildeMeldung(APIFehlercode), null);
					case ApiFehlercodeArt.Warnung:
						this.OnWarnung(APIFehlercode, this.BildeMeldung(APIFehlercode));
						break;
				}
			}
			catch ( System.Exception e )
			{
				// Exceptions without a COM exception are rethrown unchanged.
				COMException COMException = e.LiefereCOMException();
				if ( COMException == null )
				{
					throw;
				}


				// The HRESULT is masked to its low 16 bits, e.g. 0x80040003 gives 3, which is a
				// Fehler.
				int APIFehlercode = this.BildeApiFehlercode(COMException.ErrorCode);
				switch ( this.EruiereApiFehlercodeArt(APIFehlercode) )
				{
					// A COM exception whose low 16 bits are zero still fails; the message then
					// carries the full ErrorCode.
					case ApiFehlercodeArt.OK:
						throw new BuchhaltungException(BuchhaltungException.ExDetail.InitialisierungSage200Schnittstelle, this.BildeMeldung(COMException.ErrorCode, COMException.Message), null);
					case ApiFehlercodeArt.Fehler:
						throw new BuchhaltungException(BuchhaltungException.ExDetail.InitialisierungSage200Schnittstelle, this.BildeMeldung(APIFehlercode, COMException.Message), null);
					case ApiFehlercodeArt.Warnung:
						// Code 10015 lies in the warning range but is raised as an error here;
						// other warning codes let Verbinde return without setting mDbVerbindung.
						if ( APIFehlercode == 10015 )
						{
							throw new BuchhaltungException(BuchhaltungException.ExDetail.InitialisierungSage200Schnittstelle, this.BildeMeldung(APIFehlercode, COMException.Message), null);
						}
						else
						{
							this.OnWarnung(APIFehlercode, this.BildeMeldung(APIFehlercode, COMException.Message));
						}
						break;
					default:
						throw new BuchhaltungException(BuchhaltungException.ExDetail.InitialisierungSage200Schnittstelle, this.BildeMeldung(COMException.ErrorCode, COMException.Message), null);
				}
			}
		}

		/// <summary>
		/// True only when CheckMandant yields 1; a COM warning gives false.
		/// </summary>
		public bool ExistiertMandant(string pMandantenID)
		{
			this.Initialisiere();

			try
			{
				object[] methodParams = new object[1];
				methodParams[0] = pMandantenID;

				return (int)mAPI_FinanzenTyp.InvokeMember("CheckMandant", BindingFlags.GetProperty, null, this.mAPI_Finanzen, methodParams) == 1;
			}
			catch ( System.Exception e )
			{
				return this.BehandleException(e, BuchhaltungException.ExDetail.MandantenKonfiguration, false);
			}
		}

		/// <summary>
		/// Requires a successful Verbinde. The flag is cleared before the call, so a failing or
		/// warning OpenMandant leaves the client marked closed and blocks every method that checks
		/// mMandantIstOffen. An empty pPeriode is passed as it is.
		/// </summary>
		public void ÖffneMandant(string pMandantenID, string pPeriode = "")
		{
			this.Initialisiere();

			if ( !this.mDbVerbindung )
			{
				throw new BuchhaltungException(BuchhaltungException.ExDetail.MandantenKonfiguration, "Die Sage 200 Schnittstelle wurde nicht korrekt initialisiert!");
			}

			try
			{
				this.mMandantIstOffen = false;

				object[] methodParams = new object[2];
				methodParams[0] = pMandantenID;
				methodParams[1] = pPeriode;

				this.mAPI_FinanzenTyp.InvokeMember("OpenMandant", System.Reflection.BindingFlags.InvokeMethod, null, this.mAPI_Finanzen, methodParams);

				this.mMandantIstOffen = true;
			}
			catch ( System.Exception e )
			{
				this.BehandleException(e, BuchhaltungException.ExDetail.MandantenKonfiguration);
			}
		}

		/// <summary>
		/// CheckAccess is read as a parameterised property; 1 means access, any other value or a
		/// COM warning gives false.
		/// </summary>
		public bool PrüfeMandantZugriff(ApiBerechtigungsstufe pBerechtigungsStufe, string pMandantenID)
		{
			this.Initialisiere();

			if ( !this.mMandantIstOffen )
			{
				throw new BuchhaltungException(BuchhaltungException.ExDetail.MandantenKonfiguration, "Die Sage 200 Schnittstelle wurde nicht korrekt initialisiert!");
			}

			try
			{
				object[] methodParams = new object[2];
				methodParams[0] = (short)pBerechtigungsStufe;
				methodParams[1] = pMandantenID;

				return (int)mAPI_FinanzenTyp.InvokeMember("CheckAccess", BindingFlags.GetProperty, null, this.mAPI_Finanzen, methodParams) == 1;
			}
			catch ( System.Exception e )
			{
				return this.BehandleException(e, BuchhaltungException.ExDetail.MandantenKonfiguration, false);
			}
		}

		/// <summary>
		/// Same 1-means-true rule as PrüfeMandantZugriff, allowed only after ÖffneMandant.
		/// </summary>
		public bool PrüfeMandantPeriode(string pMandantenID, string pPeriode)
		{
			this.Initialisiere();

			if ( !this.mMandantIstOffen )
			{
				throw new BuchhaltungException(BuchhaltungException.ExDetail.MandantenKonfiguration, "Die Periode kann erst geprüft werden, nachdem der Mandant geöffnet wurde!");
			}

			try
			{
				object[] methodParams = new object[2];
				methodParams[0] = pMandantenID;
				methodParams[1] = pPeriode;

				return (int)mAPI_FinanzenTyp.InvokeMember("CheckPeriode", BindingFlags.GetProperty, null, this.mAPI_Finanzen, methodParams) == 1;
			}
			catch ( System.Exception e )
			{
				return this.BehandleException(e, BuchhaltungException.ExDetail.MandantenKonfiguration, false);
			}
		}

		/// <summary>
		/// Active only when field 10 of the extended client info is exactly "J"; a warning while
		/// reading yields an empty string and therefore false.
		/// </summary>
		public bool IstKostenrechnungAktiv(string pMandantenID)
		{
			this.Initialisiere();

			if ( !this.mMandantIstOffen )
			{
				throw new BuchhaltungException(BuchhaltungException.ExDetail.MandantenKonfiguration, "Die Sage 200 Schnittstelle wurde nicht korrekt initialisiert!");
			}

			return this.LiefereZusätzlicheMandanteninformation(pMandantenID, MandantenInformationIndex.KostenrechnungAktiv) == "J";
		}

		/// <summary>
		/// Field 25 of the extended client info, returned unchanged, or an empty string after a COM
		/// warning.
		/// </summary>
		public string LiefereTextDebiZahlung(string pMandantenID)
		{
			this.Initialisiere();

			if ( !this.mMandantIstOffen )
			{
				throw new BuchhaltungException(BuchhaltungException.ExDetail.MandantenKonfiguration, "Die Sage 200 Schnittstelle wurde nicht korrekt initialisiert!");
			}

			return this.LiefereZusätzlicheMandanteninformation(pMandantenID, MandantenInformationIndex.TextDebiZahlungen);
		}

		/// <summary>
		/// Field 29 of the extended client info, with the same empty-string result after a COM
		/// warning.
		/// </summary>
		public string LiefereTextTeilzahlungen(string pMandantenID)
		{
			this.Initialisiere();

			if ( !this.mMandantIstOffen )
			{
				throw new BuchhaltungException(BuchhaltungException.ExDetail.MandantenKonfiguration, "Die Sage 200 Schnittstelle wurde nicht korrekt initialisiert!");
			}

			return this.LiefereZusätzlicheMandanteninformation(pMandantenID, MandantenInformationIndex.TextTeilzahlungen);
		}

		/// <summary>
		/// Field 86 of the extended client info; any value that IstGanzeZahl rejects falls back to
		/// 2055, the Deutsch member of Sprachcode.
		/// </summary>
		public int LiefereDebitorenAdressenSprachcode(string pMandantenID)
		{
			this.Initialisiere();

			if ( !this.mMandantIstOffen )
			{
				throw new BuchhaltungException(BuchhaltungException.ExDetail.MandantenKonfiguration, "Die Sage 200 Schnittstelle wurde nicht korrekt initialisiert!");
			}

			string Sprachkritierium = this.LiefereZusätzlicheMandanteninformation(pMandantenID, MandantenInformationIndex.Sprachcode);

			if ( Sprachkritierium.IstGanzeZahl() )
			{
				return int.Parse(Sprachkritierium);
			}
			else
			{
				return 2055; // Wert 2055 entspricht Deutsch
			}
		}

		/// <summary>
		/// Fetches the whole extended info record, splits it on "{&gt;}" and picks element pIndex -
		/// 1. An index past the end throws IndexOutOfRangeException, which BehandleException
		/// rethrows because it is not a COM exception; a COM warning yields an empty string.
		/// </summary>
		private string LiefereZusätzlicheMandanteninformation(string pMandantenID, MandantenInformationIndex pIndex)
		{
			try
			{
				object[] methodParams = new object[1];
				methodParams[0] = pMandantenID;
				return Regex.Split((string)this.mAPI_FinanzenTyp.InvokeMember("GetMandExtInfo", BindingFlags.GetProperty, null, this.mAPI_Finanzen, methodParams), mTRENNER_RECORD)[(int)pIndex - 1];
			}
			catch ( System.Exception e )
			{
				return this.BehandleException(e, BuchhaltungException.ExDetail.MandantenKonfiguration, string.Empty);
			}
		}
		
		/// <summary>
		/// The debtor object composes the ledger text from debtor number, currency symbol, document
		/// letter, the record's own text and invoice number. Payment records are refused with
		/// NotSupportedException, which BehandleException passes on unchanged.
		/// </summary>
		public string BildeBuchungstext(int pDebitorennummer, FIBUBuchungssatz pBuchungssatz)
		{
			this.Initialisiere();

			try
			{
				if ( pBuchungssatz.GehörtZuZahlung )
				{
					throw new NotSupportedException("Diese Methode darf nicht für Zahlungen verwendet werden!");
				}

				// A negative invoice total gives Gutschrift ("G"), any other total Rechnung ("R").
				ApiBelegTyp apiBelegTyp = this.LiefereBelegTyp(pBuchungssatz.Rechnung);

				object[] methodParams = new object[5];
				methodParams[0] = pDebitorennummer;
				methodParams[1] = pBuchungssatz.Währungssymbol;
				methodParams[2] = this.LiefereApiBelegTypZeichen(apiBelegTyp);
				methodParams[3] = pBuchungssatz.Buchungstext;
				methodParams[4] = pBuchungssatz.RechnungsNr;

				return (string)mAPI_Debi.GetType().InvokeMember("GetFibuText2", BindingFlags.GetProperty, null, mAPI_Debi, methodParams);
			}
			catch ( System.Exception e )
			{
				return this.BehandleException(e, BuchhaltungException.ExDetail.MandantenKonfiguration, string.Empty);
			}
		}

		/// <summary>
		/// Invoices and credit notes share the IncrBelNbr setting, payments use IncrBelNbrZ; only
		/// "J" counts as active, and a COM warning gives false.
		/// </summary>
		public bool IstBelegnummerAutoIncrementAktiv(ApiBelegTyp pBelegTyp)
		{
			this.Initialisiere();

			try
			{
				string AutoIncrement = string.Empty;

				switch ( pBelegTyp )
				{
					// Rechnung
					case ApiBelegTyp.Rechnung:
					case ApiBelegTyp.Gutschrift:
						AutoIncrement = (string)mAPI_Debi.GetType().InvokeMember("IncrBelNbr", BindingFlags.GetProperty, null, mAPI_Debi, null);
						break;
					// Zahlung
					case ApiBelegTyp.Zahlung:
						AutoIncrement = (string)mAPI_Debi.GetType().InvokeMember("IncrBelNbrZ", BindingFlags.GetProperty, null, mAPI_Debi, null);
						break;
					default:
						// Reached only for a value outside the three named members, e.g. an int
						// cast to ApiBelegTyp.
						throw new NotImplementedException(string.Format("Der Belegtyp '{0}' wird nicht unterstützt!", pBelegTyp));
				}

				return AutoIncrement == "J";
			}
			catch ( System.Exception e )
			{
				return this.BehandleException(e, BuchhaltungException.ExDetail.MandantenKonfiguration, false);
			}
		}

		/// <summary>
		/// Static and independent of instance state: it creates its own root object, reads
		/// GetVersion and releases the object again.
		/// </summary>
		public static string LiefereAPI_Version()
		{
			object API_Finanzen = null;
			Type API_FinanzenTyp = Sage50_OLE_Schnittstelle.LiefereComTyp("SBSXas.AXFinanz", "SBSXas");

			if ( API_FinanzenTyp == null )
			{
				throw new BuchhaltungException(BuchhaltungException.ExDetail.MandantenKonfiguration, "Sage 200 Finanz ist nicht auf diesem Rechner installiert!");
			}

			API_Finanzen = COMObjektHelfer.ErzeugeInstanz(API_FinanzenTyp, 3);
			string version = (string)API_FinanzenTyp.InvokeMember("GetVersion", BindingFlags.GetProperty, null, API_Finanzen, null);

			GibFrei(API_Finanzen);

			return version;
		}

		/// <summary>
		/// Gibt ein COM-Objekt frei; die verwaltete Klasse aus LiefereComTyp ist kein COM-Objekt und
		/// braucht keine Freigabe. Null wirft wie bisher.
		/// </summary>
		private static void GibFrei(object pObjekt)
		{
			if (pObjekt == null || Marshal.IsComObject(pObjekt))
			{
				Marshal.ReleaseComObject(pObjekt);
			}
		}

		/// <summary>
		/// Next free address number is the API maximum plus one, e.g. a maximum of 57 gives 58; a
		/// null maximum or a COM warning gives 1.
		/// </summary>
		public int LiefereFreieAdressnummer()
		{
			try
			{
				this.Initialisiere();

				object rc = this.mAPI_Adressen.GetType().InvokeMember("GetMaxAdrNbr", System.Reflection.BindingFlags.InvokeMethod, null, this.mAPI_Adressen, null);

				if ( rc == null )
				{
					return 1;
				}
				else
				{
					return (int)rc + 1;
				}
			}
			catch ( System.Exception e )
			{
				return this.BehandleException(e, BuchhaltungException.ExDetail.MandantenKonfiguration, 1);
			}
		}

		/// <summary>
		/// Any non-null result of GetAdresse2 counts as an existing address.
		/// </summary>
		public bool ExistiertAdresse(int pAdressID)
		{
			try
			{
				this.Initialisiere();

				object[] methodParams = new object[1];
				methodParams[0] = pAdressID;

				object resultat = this.mAPI_Adressen.GetType().InvokeMember("GetAdresse2", System.Reflection.BindingFlags.GetProperty, null, this.mAPI_Adressen, methodParams);

				return resultat != null;
			}
			catch ( System.Exception e )
			{
				return this.BehandleException(e, BuchhaltungException.ExDetail.MandantenKonfiguration, false);
			}
		}

		/// <summary>
		/// Reads the debtor range from pDebitorennummer to itself and then its first line; only the
		/// "EOF" sentinel means no such debtor.
		/// </summary>
		public bool ExistiertDebitorenadresse(int pDebitorennummer)
		{
			try
			{
				this.Initialisiere();

				// Anstatt einer GetAdresse-Methode, für Debi ohne Rückgabe einer ID!(:-(
				object[] methodParams = new object[2];
				methodParams[0] = pDebitorennummer;
				methodParams[1] = pDebitorennummer;

				Type APIType = this.mAPI_Debi.GetType();
				APIType.InvokeMember("ReadAdressen2", System.Reflection.BindingFlags.InvokeMethod, null, this.mAPI_Debi, methodParams);

				return (string)APIType.InvokeMember("GetAdressZeile", System.Reflection.BindingFlags.GetProperty, null, this.mAPI_Debi, null) != mSAGE_API_EOF;
			}
			catch ( Exception e )
			{
				return this.BehandleException(e, BuchhaltungException.ExDetail.MandantenKonfiguration, false);
			}
		}

		/// <summary>
		/// Same maximum-plus-one rule as LiefereFreieAdressnummer, applied to debtor numbers.
		/// </summary>
		public int LiefereFreieDebitorennummer()
		{
			try
			{
				this.Initialisiere();

				object rc = this.mAPI_Debi.GetType().InvokeMember("GetMaxDebiNbr", System.Reflection.BindingFlags.InvokeMethod, null, this.mAPI_Debi, null);

				if ( rc == null )
				{
					return 1;
				}
				else
				{
					return (int)rc + 1;
				}
			}
			catch ( System.Exception e )
			{
				return this.BehandleException(e, BuchhaltungException.ExDetail.MandantenKonfiguration, 1);
			}

		}

		/// <summary>
		/// Writes a new debtor in four steps on the debtor object: SetCommonInfo2 with the contact
		/// data, SetExtendedInfoDefault8 with defaults, WriteDebitor3, and GetAdressLaufnr for the
		/// address number. Every customer type other than Organisation is cast to TContact, whose
		/// fields fill the name, salutation, phone and e-mail slots. On a COM warning pAdressID is
		/// 1.
		/// </summary>
		public void ErzeugeDebitorenadresse(int pDebitorennummer, IKunde pKunde, string pWährungscode, int pSprachcode, out int pAdressID)
		{
			try
			{
				this.Initialisiere();

				TContact KundeDesTyps_TContact = null;
				if ( pKunde.KundenTyp != KundenTyp.Organisation )
				{
					KundeDesTyps_TContact = (TContact)pKunde;
				}

				// Slots that are never assigned stay null, e.g. 18 and 21.
				object[] methodParams = new object[23];
				methodParams[0] = pDebitorennummer;

				if ( pKunde.KundenTyp == KundenTyp.Organisation )
				{
					// Organisations fill only the name slot; persons put the last name in slot 1
					// and the first name in slot 2.
					methodParams[1] = pKunde.KundenName;
				}
				else
				{
					methodParams[1] = KundeDesTyps_TContact.StrLastName;
					methodParams[2] = KundeDesTyps_TContact.StrFirstName;
				}

				// Street text comes from Adresse1 and Adresse2, joined by a line break when both
				// are set, otherwise from whichever is not blank.
				string Strasse = pKunde.Adresse1;

				if ( string.IsNullOrWhiteSpace(Strasse) )
				{
					Strasse = pKunde.Adresse2;
				}
				else if ( !string.IsNullOrWhiteSpace(pKunde.Adresse2) )
				{
					Strasse = Strasse + Environment.NewLine + pKunde.Adresse2;
				}

				if ( !string.IsNullOrWhiteSpace(Strasse) )
				{
					// Splits on both LF and CRLF and drops empty entries, so blank lines use no
					// slot.
					string[] Zeilen = Strasse.Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
					int i = 3;
					// Lines fill slots 3 to 5 in order. A line that BcPostfach.EnthältPostfach
					// accepts goes to slot 6 without using a street slot, and the last such line
					// wins. Street lines after the third are dropped. Example: "Hauptstr. 1",
					// "Postfach 12", "Haus B" gives slot 3 "Hauptstr. 1", slot 6 "Postfach 12",
					// slot 4 "Haus B".
					foreach ( string Zeile in Zeilen )
					{
						if ( i < 6 )
						{
							if ( BcPostfach.EnthältPostfach(Zeile) )
							{
								methodParams[6] = Zeile;
							}
							else
							{
								methodParams[i] = Zeile;
								i++;
							}
						}
					}
				}

				// A blank country code defaults to "CH".
				if ( string.IsNullOrWhiteSpace(pKunde.ISO_Ländercode) )
				{
					methodParams[7] = mISO_LÄNDERCODE_CH;
				}
				else
				{
					methodParams[7] = pKunde.ISO_Ländercode;
				}

				methodParams[8] = pKunde.PLZ;
				methodParams[9] = pKunde.Ort;
				methodParams[10] = pKunde.Telefon;
				// Direct phone, department and mobile phone are set only for KundenTyp.Kontakt,
				// while salutation slots 16 and 17 are set for every non-organisation.
				if ( pKunde.KundenTyp == KundenTyp.Kontakt )
				{
					methodParams[11] = KundeDesTyps_TContact.StrPhoneDirect;
				}
				methodParams[12] = pKunde.Fax;
				if ( pKunde.KundenTyp == KundenTyp.Organisation )
				{
					methodParams[13] = pKunde.EMail;
				}
				else
				{
					// Persons use the office e-mail and fall back to the private one when it is
					// blank.
					if ( string.IsNullOrWhiteSpace(KundeDesTyps_TContact.StrEMailOffice) )
					{
						methodParams[13] = KundeDesTyps_TContact.StrEMailPrivate;
					}
					else
					{
						methodParams[13] = KundeDesTyps_TContact.StrEMailOffice;
					}
				}
				methodParams[14] = null; // Bezugsadr
				methodParams[15] = pWährungscode;
				if ( pKunde.KundenTyp != KundenTyp.Organisation )
				{
					methodParams[16] = KundeDesTyps_TContact.StrSalutation;
					methodParams[17] = KundeDesTyps_TContact.Briefanrede;
				}
				methodParams[19] = pSprachcode;
				methodParams[20] = pKunde.Notizen;
				if ( pKunde.KundenTyp == KundenTyp.Kontakt )
				{
					methodParams[22] = KundeDesTyps_TContact.StrPhoneMobile;
				}

				Type APIType = this.mAPI_Debi.GetType();

				APIType.InvokeMember("SetCommonInfo2", System.Reflection.BindingFlags.InvokeMethod, null, this.mAPI_Debi, methodParams);

				// Extended info is filled mostly with the API keywords "DEFAULT" and "NOT_SET";
				// only slot 13 (department) and slot 25 (homepage) come from the customer.
				methodParams = new object[27];
				methodParams[0] = "N";
				methodParams[1] = "DEFAULT";
				methodParams[2] = "DEFAULT";
				methodParams[3] = "DEFAULT";
				methodParams[4] = "DEFAULT";
				methodParams[5] = "DEFAULT";
				methodParams[6] = "DEFAULT";
				methodParams[7] = "DEFAULT";
				methodParams[8] = null;
				methodParams[9] = "DEFAULT";
				methodParams[10] = null;
				methodParams[11] = "DEFAULT";
				methodParams[12] = "N";
				if ( pKunde.KundenTyp == KundenTyp.Kontakt )
				{
					methodParams[13] = KundeDesTyps_TContact.StrDepartment;
				}
				methodParams[14] = "DEFAULT";
				methodParams[15] = "NOT_SET";
				methodParams[16] = "DEFAULT";
				methodParams[17] = "NOT_SET";
				methodParams[18] = "NOT_SET";
				methodParams[19] = "NOT_SET";
				methodParams[20] = "DEFAULT";
				methodParams[21] = "DEFAULT";
				methodParams[22] = null;
				methodParams[23] = null;
				methodParams[24] = null;
				methodParams[25] = pKunde.Homepage;
				methodParams[26] = null;

				APIType.InvokeMember("SetExtendedInfoDefault8", System.Reflection.BindingFlags.InvokeMethod, null, this.mAPI_Debi, methodParams);

				methodParams = new object[2];
				methodParams[0] = 1;
				methodParams[1] = null;

				APIType.InvokeMember("WriteDebitor3", System.Reflection.BindingFlags.InvokeMethod, null, this.mAPI_Debi, methodParams);

				// Read after WriteDebitor3, so it belongs to the debtor just written.
				pAdressID = (int)APIType.InvokeMember("GetAdressLaufnr", System.Reflection.BindingFlags.GetProperty, null, this.mAPI_Debi, null);
			}
			catch ( System.Exception e )
			{
				// The out parameter must be assigned before BehandleException can return on a
				// warning.
				pAdressID = 1;
				this.BehandleException(e, BuchhaltungException.ExDetail.MandantenKonfiguration);
			}
		}

		/// <summary>
		/// Throws NotSupportedException for values outside the enum.
		/// </summary>
		private string LiefereApiBelegTypZeichen(ApiBelegTyp pBelegTyp)
		{
			switch ( pBelegTyp )
			{
				case ApiBelegTyp.Rechnung:
					return "R";
				case ApiBelegTyp.Gutschrift:
					return "G";
				case ApiBelegTyp.Zahlung:
					return "Z";
				default:
					throw new NotSupportedException(string.Format("Der BelegTyp '{0}' wird nicht unterstützt!", pBelegTyp));
			}
		}

		/// <summary>
		/// Unlike the free-number methods, the API value is returned without adding one; null or a
		/// COM warning gives 1.
		/// </summary>
		public int LiefereNächsteBelegnummer(ApiBelegTyp pBelegTyp)
		{
			try
			{
				this.Initialisiere();

				object[] methodParams = new object[1];
				methodParams[0] = this.LiefereApiBelegTypZeichen(pBelegTyp);

				object rc = this.mAPI_Debi.GetType().InvokeMember("GetNextBelNbr", System.Reflection.BindingFlags.GetProperty, null, this.mAPI_Debi, methodParams);

				if ( rc == null )
				{
					return 1;
				}
				else
				{
					return (int)rc;
				}
			}
			catch ( System.Exception e )
			{
				return this.BehandleException(e, BuchhaltungException.ExDetail.MandantenKonfiguration, 1);
			}
		}

		/// <summary>
		/// True whenever the record's currency is not Equals to the Währungsrechner's target
		/// currency.
		/// </summary>
		private bool IstFremdwährungsbuchung(FIBUBuchungssatz pFIBUBuchungssatz)
		{
			return !pFIBUBuchungssatz.Währung.Equals(this.mKontext.Währungsrechner.Zielwährung);
		}

		/// <summary>
		/// A zero total counts as Rechnung.
		/// </summary>
		public ApiBelegTyp LiefereBelegTyp(TInvoice pRechnung)
		{
			if ( pRechnung.DecAmount < 0.0M )
			{
				return ApiBelegTyp.Gutschrift;
			}
			else
			{ 
				return ApiBelegTyp.Rechnung;
			}
		}

		/// <summary>
		/// Books one debtor document. The sequence is SetBuchMode ("D" when pDirektBuchen, else
		/// "P"), the header from the first record via SetBelegKopf6, SetAnlageData and
		/// SetVerteilung2 per record, and finally WriteBuchung. Date, due date, total, invoice
		/// number, currency and debit account of the header all come from element 0. An empty list
		/// therefore throws ArgumentOutOfRangeException, which is rethrown unchanged.
		/// </summary>
		public void ErzeugeDebitorenBeleg(int pBelegnummer, int pDebitorennummer, List<FIBUBuchungssatz> pFIBUBuchungssätze, bool pKostenrechnung, bool pDirektBuchen, bool pVerwendeSage200Kurstabelle, bool pVerteilungAufProjekte, int? pZahlungskonditionenNr)
		{
			try
			{
				this.Initialisiere();

				Type APIType = this.mAPI_Debi.GetType();

				object[] methodParams = new object[1];

				if ( pDirektBuchen )
				{
					methodParams[0] = "D";
				}
				else
				{
					methodParams[0] = "P";
				}

				APIType.InvokeMember("SetBuchMode", BindingFlags.InvokeMethod, null, this.mAPI_Debi, methodParams);

				string Buchungstext = this.BildeBuchungstext(pDebitorennummer, pFIBUBuchungssätze[0]);

				methodParams = new Object[31];
				methodParams[0] = pBelegnummer;
				methodParams[1] = pFIBUBuchungssätze[0].Rechnungsdatum.FormatiereFürApi();
				methodParams[2] = pDebitorennummer;

				// Payments are refused here; the default branch only catches values outside the
				// enum.
				ApiBelegTyp RechnungsArt = this.LiefereBelegTyp(pFIBUBuchungssätze[0].Rechnung);
				switch ( RechnungsArt )
				{
					case ApiBelegTyp.Rechnung:
					case ApiBelegTyp.Gutschrift:
						methodParams[3] = this.LiefereApiBelegTypZeichen(RechnungsArt);
						break;
					case ApiBelegTyp.Zahlung:
						throw new NotSupportedException("Der Beleg-Typ 'Zahlung' ist in diesem Zusammenhang nicht möglich!");
					default:
						throw new NotImplementedException(string.Format("Der Beleg-Typ '{0}' ist nich implementiert!", RechnungsArt));
				}

				methodParams[4] = pFIBUBuchungssätze[0].Rechnungsdatum.FormatiereFürApi();
				methodParams[5] = pFIBUBuchungssätze[0].Rechnung._FälligAm.FormatiereFürApi();
				methodParams[6] = Buchungstext;
				methodParams[7] = pFIBUBuchungssätze[0].Rechnung.LInvoiceNo;
				methodParams[8] = pZahlungskonditionenNr;
				methodParams[9] = null;
				methodParams[10] = null;
				methodParams[11] = null;
				methodParams[12] = 0;
				// The header carries the whole invoice total, not the sum of the record net
				// amounts.
				methodParams[13] = pFIBUBuchungssätze[0].Rechnung.DecAmount.FormatiereGemässW3CXmlStandard();

				// The factor stays 1 for home currency and for foreign currency priced by the Sage
				// 200 rate table, where slot 14 carries "NOT_SET" instead. Otherwise slot 14 gets
				// the Währungsrechner factor, which is reused below for the cost-accounting
				// amounts.
				decimal Umrechungsfaktor = 1.0M;

				if ( this.IstFremdwährungsbuchung(pFIBUBuchungssätze[0]) )
				{
					if ( pVerwendeSage200Kurstabelle )
					{
						methodParams[14] = "NOT_SET";
					}
					else
					{
						Umrechungsfaktor = this.mKontext.Währungsrechner.LiefereUmrechnungsfaktor(pFIBUBuchungssätze[0].Währung, pFIBUBuchungssätze[0].Rechnung);

						methodParams[14] = Umrechungsfaktor;
					}
				}
				else
				{
					methodParams[14] = 1;
				}

				methodParams[15] = pFIBUBuchungssätze[0].Rechnung.LInvoiceNo;
				methodParams[16] = null;
				methodParams[17] = pFIBUBuchungssätze[0].Währungssymbol;
				methodParams[18] = pFIBUBuchungssätze[0].KontonummerSoll;
				methodParams[19] = "N";
				methodParams[20] = null;
				methodParams[21] = null;
				methodParams[22] = "NOT_SET";
				methodParams[23] = "NOT_SET";
				methodParams[24] = "NOT_SET";
				methodParams[25] = "NOT_SET";
				methodParams[26] = "DEFAULT";
				methodParams[27] = "DEFAULT";
				methodParams[28] = "DEFAULT";
				methodParams[29] = "NOT_SET";
				methodParams[30] = null;

				APIType.InvokeMember("SetBelegKopf6", System.Reflection.BindingFlags.InvokeMethod, null, this.mAPI_Debi, methodParams);

				// Each record becomes one distribution line with credit account, ledger text, net
				// amount, tax field and, with cost accounting, cost-carrier and project entries;
				// SetAnlageData with "SKIP" precedes every line.
				foreach ( FIBUBuchungssatz FIBUBuchungssatz in pFIBUBuchungssätze )
				{
					methodParams = new Object[2];
					methodParams[0] = "SKIP";
					methodParams[1] = null;

					APIType.InvokeMember("SetAnlageData", System.Reflection.BindingFlags.InvokeMethod, null, this.mAPI_Debi, methodParams);

					Buchungstext = this.BildeBuchungstext(pDebitorennummer, FIBUBuchungssatz);

					methodParams = new Object[7];
					methodParams[0] = FIBUBuchungssatz.KontonummerHaben;
					methodParams[1] = Buchungstext;
					methodParams[2] = FIBUBuchungssatz.BetragNetto.FormatiereGemässW3CXmlStandard();

					// "STEUERFREI" when the record has no VAT key, otherwise the string built by
					// GetSteuerFeld2.
					methodParams[3] = this.LiefereSteuerfelder(FIBUBuchungssatz);

					if ( pKostenrechnung )
					{
						// With cost accounting every project needs a cost carrier; the first
						// record without one aborts the document before WriteBuchung.
						if ( FIBUBuchungssatz.Projekt.TCostUnit == null )
						{
							throw new BuchhaltungException(
								BuchhaltungException.ExDetail.MandantenKonfiguration,
								string.Format("KORE ist aktiviert für diesen Mandanten. Dem Projekt '{0}' ist aber kein Kostenträger zugewiesen!", FIBUBuchungssatz.Projekt.NameMitProjektNummer)
							);
						}

						decimal BebuBetrag;

						// For foreign currency on the rate table, CalcBebuBetrag converts the net
						// amount for the record date. Otherwise the net amount is multiplied by
						// Umrechungsfaktor, e.g. 100 × 1.08 = 108, or stays unchanged at factor 1.
						if ( this.IstFremdwährungsbuchung(FIBUBuchungssatz) & pVerwendeSage200Kurstabelle )
						{
							BebuBetrag = this.BerechneBebuBetrag(FIBUBuchungssatz.Währungssymbol, null, FIBUBuchungssatz.Datum, FIBUBuchungssatz.BetragNetto);
						}
						else
						{
							BebuBetrag = FIBUBuchungssatz.BetragNetto * Umrechungsfaktor;
						}

						// Builds "{-}" + cost carrier number + "{<}" + ledger text + "{<}" +
						// amount + "{>}", e.g. carrier "K1", text "Beratung" and amount "108" give
						// "{-}K1{<}Beratung{<}108{>}".
						string KostenträgerString = string.Format("{0}{1}{2}{3}{2}{4}{5}", mTRENNER_KSTKTR, FIBUBuchungssatz.Projekt.TCostUnit.StrCostUnitNo, mTRENNER_FELD, Buchungstext, BebuBetrag.FormatiereGemässW3CXmlStandard(), mTRENNER_RECORD);
						methodParams[4] = KostenträgerString;

						if ( pVerteilungAufProjekte )
						{
							// Project entry "{<}" + project number + "{<}{<}" + amount + "{>}",
							// which leaves the field between the two inner separators empty; sent
							// only when pVerteilungAufProjekte is set.
							string ProjektString = string.Format("{0}{1}{0}{0}{2}{3}", mTRENNER_FELD, FIBUBuchungssatz.Projekt.StrProjectNo, BebuBetrag.FormatiereGemässW3CXmlStandard(), mTRENNER_RECORD);
							methodParams[5] = ProjektString;
						}
						else
						{
							methodParams[5] = null;
						}
					}
					else
					{
						methodParams[4] = null;
						methodParams[5] = null;
					}

					methodParams[6] = null;  // Verteilungsschlüssel

					APIType.InvokeMember("SetVerteilung2", System.Reflection.BindingFlags.InvokeMethod, null, this.mAPI_Debi, methodParams);

				}

				// Called once after all lines, so one document holds every record of the list.
				APIType.InvokeMember("WriteBuchung", System.Reflection.BindingFlags.InvokeMethod, null, this.mAPI_Debi, null);
			}
			catch ( System.Exception ex )
			{
				this.BehandleException(ex, BuchhaltungException.ExDetail.MandantenKonfiguration);
			}
		}

		/// <summary>
		/// A null GetBuchLaufnr raises a BuchhaltungException inside the try, which also passes
		/// through BehandleException; a COM warning gives 1.
		/// </summary>
		public int LiefereInterneLaufnummerLetzteBuchung()
		{
			try
			{
				this.Initialisiere();

				object rc = this.mAPI_Debi.GetType().InvokeMember("GetBuchLaufnr", System.Reflection.BindingFlags.GetProperty, null, this.mAPI_Debi, null);

				if ( rc == null )
				{
					throw new BuchhaltungException(BuchhaltungException.ExDetail.MandantenKonfiguration, "Es wurde keine interne Laufnummer gefunden!");
				}

				return (int)rc;
			}
			catch ( System.Exception e )
			{
				return this.BehandleException(e, BuchhaltungException.ExDetail.MandantenKonfiguration, 1);
			}
		}

		/// <summary>
		/// Parses the second "{&gt;}" field of the GetBeleg line as document number; a blank or
		/// "EOF" line gives null, and a COM warning gives 1.
		/// </summary>
		public int? LiefereBelegNr(int pDebitorennummer, int pInterneLaufnummer)
		{
			try
			{
				this.Initialisiere();

				string rc = (string)this.mAPI_Debi.GetType().InvokeMember("GetBeleg", System.Reflection.BindingFlags.InvokeMethod, null, this.mAPI_Debi, null);

				if ( string.IsNullOrWhiteSpace(rc) || rc == mSAGE_API_EOF )
				{
					return null;
				}

				return int.Parse(Regex.Split(rc, mTRENNER_RECORD)[1]);
			}
			catch ( System.Exception e )
			{
				return this.BehandleException(e, BuchhaltungException.ExDetail.MandantenKonfiguration, 1);
			}
		}

		/// <summary>
		/// Asks the debtor object to convert pBetragKORE for the currency symbol, with rate and
		/// date sent as null when absent. The first "{&gt;}" field of the answer is parsed as
		/// decimal, and a blank or "EOF" answer throws BuchhaltungException with
		/// mTIMESAFE_FEHLER_NR. There is no try, so COM errors reach the caller's catch.
		/// </summary>
		private decimal BerechneBebuBetrag(string pWährungssysmbol, decimal? pKurs, DateTime? pDatum, decimal pBetragKORE)
		{
			object[] methodParams = new object[4];
			methodParams[0] = pWährungssysmbol;

			if ( pKurs.HasValue )
			{
				methodParams[1] = pKurs;
			}
			else
			{
				methodParams[1] = null;
			}

			if ( pDatum.HasValue )
			{
				methodParams[2] = pDatum.FormatiereFürApi();
			}
			else
			{
				methodParams[2] = null;
			}

			methodParams[3] = pBetragKORE;


			string rc = (string)this.mAPI_Debi.GetType().InvokeMember("CalcBebuBetrag", System.Reflection.BindingFlags.GetProperty, null, this.mAPI_Debi, methodParams);

			if ( string.IsNullOrWhiteSpace(rc) || (rc == mSAGE_API_EOF) )
			{
				throw new BuchhaltungException(BuchhaltungException.ExDetail.MandantenKonfiguration, this.BildeMeldung(mTIMESAFE_FEHLER_NR, "BebuBetrag für KORE konnte nicht berechnet werden!"));
			}

			return decimal.Parse(Regex.Split(rc, mTRENNER_RECORD)[0]);
		}

		/// <summary>
		/// Scans all payment connections of the address object until "EOF" or the first line whose
		/// field 21 equals pBankKontonummer exactly, and returns that line's field 0 as a number;
		/// no match gives null.
		/// </summary>
		public int? LiefereZahlungsverbindungsnummer(string pBankKontonummer)
		{
			int? rc = null;

			try
			{
				this.Initialisiere();

				Type APIType = this.mAPI_Adressen.GetType();

				APIType.InvokeMember("ReadZahlungsverbindung", System.Reflection.BindingFlags.InvokeMethod, null, this.mAPI_Adressen, null);

				bool FileEOF = false;
				while ( !FileEOF )
				{
					string Zahlungsverbindung = (string)APIType.InvokeMember("GetZahlungsverbZeile2", System.Reflection.BindingFlags.GetProperty, null, this.mAPI_Adressen, null);

					if ( Zahlungsverbindung == mSAGE_API_EOF )
					{
						FileEOF = true;
					}
					else
					{
						string[] ZahlungsverbindungFelder = Regex.Split(Zahlungsverbindung, mTRENNER_RECORD);

						if ( ZahlungsverbindungFelder[21] == pBankKontonummer )
						{
							rc = int.Parse(ZahlungsverbindungFelder[0]);

							FileEOF = true;
						}
					}
				}

				return rc;

			}
			catch ( System.Exception e )
			{
				// On a COM warning the value found so far is returned.
				return this.BehandleException(e, BuchhaltungException.ExDetail.InitialisierungSage200Schnittstelle, rc);
			}
		}

		/// <summary>
		/// Same scan over the connections read for pDebitorennummer on the debtor object, comparing
		/// field 4 with the decimal text of the account number.
		/// </summary>
		public int? LiefereZahlungsverbindungsnummer(string pDebitorennummer, int pBankKontonummer)
		{
			int? rc = null;

			try
			{
				this.Initialisiere();

				object[] methodParams = new object[1];
				methodParams[0] = pDebitorennummer;

				Type APIType = this.mAPI_Debi.GetType();
				APIType.InvokeMember("ReadZahlungsverb", System.Reflection.BindingFlags.InvokeMethod, null, this.mAPI_Debi, methodParams);

				bool FileEOF = false;
				while ( !FileEOF )
				{
					string Zahlungsverbindung = (string)APIType.InvokeMember("GetZahlungsverbZeile", System.Reflection.BindingFlags.GetProperty, null, this.mAPI_Debi, null);

					if ( Zahlungsverbindung == mSAGE_API_EOF )
					{
						FileEOF = true;
					}
					else
					{
						string[] ZahlungsverbindungFelder = Regex.Split(Zahlungsverbindung, mTRENNER_RECORD);

						if ( ZahlungsverbindungFelder[4] == pBankKontonummer.ToString() )
						{
							rc = int.Parse(ZahlungsverbindungFelder[0]);

							FileEOF = true;
						}
					}
				}

				return rc;
			}
			catch ( System.Exception e )
			{
				return this.BehandleException(e, BuchhaltungException.ExDetail.InitialisierungSage200Schnittstelle, rc);
			}
		}

		/// <summary>
		/// Builds the tax field of a distribution line. A missing VAT amount or rate is passed as
		/// null, a present one as a FormatiereGemässW3CXmlStandard string. There is no try, so COM
		/// errors reach the caller's catch.
		/// </summary>
		private string LiefereSteuerfelder(FIBUBuchungssatz pBuchungssatz)
		{
			if ( pBuchungssatz.MWSTSchlüssel == null ) return "STEUERFREI";

			object[] methodParams = new object[7];
			methodParams[0] =  pBuchungssatz.MWSTKontonummer;
			methodParams[1] = pBuchungssatz.Buchungstext;
			methodParams[2] = pBuchungssatz.BetragNetto.FormatiereGemässW3CXmlStandard();
			methodParams[3] = pBuchungssatz.MWSTFibuCode;
			methodParams[4] = pBuchungssatz.MWSTBetrag.HasValue ? (object)((decimal)pBuchungssatz.MWSTBetrag).FormatiereGemässW3CXmlStandard() : pBuchungssatz.MWSTBetrag;
			methodParams[5] = null;
			methodParams[6] = pBuchungssatz.MWSTProzentsatz.HasValue ? (object)((decimal)pBuchungssatz.MWSTProzentsatz).FormatiereGemässW3CXmlStandard() : pBuchungssatz.MWSTProzentsatz;

			return (string)mAPI_Debi.GetType().InvokeMember("GetSteuerFeld2", System.Reflection.BindingFlags.GetProperty, null, mAPI_Debi, methodParams);

		}

		/// <summary>
		/// CheckKonto on the check object; 1 means the account exists, and a COM warning gives
		/// false.
		/// </summary>
		public bool ExistiertKonto(string pKontonummer)
		{
			try
			{
				this.Initialisiere();

				object[] methodParams = new object[1];
				methodParams[0] = pKontonummer;

				return (int)mAPI_Kontrolle.GetType().InvokeMember("CheckKonto", System.Reflection.BindingFlags.GetProperty, null, mAPI_Kontrolle, methodParams) == 1;
			}
			catch ( System.Exception e )
			{
				return this.BehandleException(e, BuchhaltungException.ExDetail.Sachkontenkonfiguration, false);
			}
		}

		/// <summary>
		/// Same 1-means-true rule, applied to VAT keys.
		/// </summary>
		public bool ExistiertMWSTSchlüssel(string pMWSTSchlüssel)
		{
			try
			{
				this.Initialisiere();

				object[] methodParams = new object[1];
				methodParams[0] = pMWSTSchlüssel;

				return (int)mAPI_Kontrolle.GetType().InvokeMember("CheckMWST", System.Reflection.BindingFlags.GetProperty, null, mAPI_Kontrolle, methodParams) == 1;
			}
			catch ( System.Exception e )
			{
				return this.BehandleException(e, BuchhaltungException.ExDetail.Sachkontenkonfiguration, false);
			}
		}

		/// <summary>
		/// Reads the currencies for pWährung and treats any first line other than "EOF" as present.
		/// </summary>
		public bool ExistiertWährung(string pWährung)
		{
			try
			{
				this.Initialisiere();

				object[] methodParams = new object[1];
				methodParams[0] = pWährung;

				Type APIType = mAPI_Fibu.GetType();

				APIType.InvokeMember("ReadWhg", System.Reflection.BindingFlags.InvokeMethod, null, this.mAPI_Fibu, methodParams);

				string rc = (string)APIType.InvokeMember("GetWhgZeile", System.Reflection.BindingFlags.GetProperty, null, this.mAPI_Fibu, null);

				return rc != mSAGE_API_EOF;
			}
			catch ( System.Exception e )
			{
				return this.BehandleException(e, BuchhaltungException.ExDetail.Sachkontenkonfiguration, false);
			}
		}

		/// <summary>
		/// Sends cost carrier and cost type together; 1 means the pair exists.
		/// </summary>
		public bool ExistiertKostenträger(string pKostenträger, string pKostenart)
		{
			try
			{
				this.Initialisiere();

				object[] methodParams = new object[2];
				methodParams[0] = pKostenträger;
				methodParams[1] = pKostenart;

				return (int)mAPI_Kontrolle.GetType().InvokeMember("CheckKstKtr", System.Reflection.BindingFlags.GetProperty, null, mAPI_Kontrolle, methodParams) == 1;
			}
			catch ( System.Exception e )
			{
				return this.BehandleException(e, BuchhaltungException.ExDetail.Sachkontenkonfiguration, false);
			}
		}

		/// <summary>
		/// Unlike the check-object methods, CheckProjekt reports existence with 0; without a date
		/// an empty string is passed.
		/// </summary>
		public bool ExistiertProjekt(string pProjektnummer, DateTime? pOffenPerDatum = null)
		{
			try
			{
				Initialisiere();

				object[] methodParams = new object[2];
				methodParams[0] = pProjektnummer;

				if ( pOffenPerDatum.HasValue )
				{
					methodParams[1] = ((DateTime)pOffenPerDatum).FormatiereFürApi();
				}
				else
				{
					methodParams[1] = string.Empty;
				}

				return (int)mAPI_KORE.GetType().InvokeMember("CheckProjekt", System.Reflection.BindingFlags.InvokeMethod, null, mAPI_KORE, methodParams) == 0;
			}
			catch ( System.Exception e )
			{
				return this.BehandleException(e, BuchhaltungException.ExDetail.MandantenKonfiguration, false);
			}
		}

		/// <summary>
		/// Overload that discards the internal number.
		/// </summary>
		public bool ExistiertBeleg(int pBelegNr, int? pDebitorenNr, string pWährungssymbol, ApiBelegTyp pBelegTyp)
		{
			int? InterneLaufnummer;
			return this.ExistiertBeleg(pBelegNr, pDebitorenNr, pWährungssymbol, pBelegTyp, out InterneLaufnummer);
		}

		/// <summary>
		/// doesBelegExist2 returns 0 when no document matches and the internal number otherwise;
		/// that number goes to pInterneLaufnummer. Every type other than Zahlung, Gutschrift
		/// included, is searched with "R", and slots 6 and 7 stay null. A null pDebitorenNr is
		/// passed as null. A COM warning gives false with a null number.
		/// </summary>
		public bool ExistiertBeleg(int pBelegNr, int? pDebitorenNr, string pWährungssymbol, ApiBelegTyp pBelegTyp, out int? pInterneLaufnummer)
		{
			try
			{
				pInterneLaufnummer = null;

				Initialisiere();

				object[] methodParams = new object[8];
				methodParams[0] = pDebitorenNr;
				methodParams[1] = pWährungssymbol;
				methodParams[2] = pBelegNr;
				methodParams[3] = "NOT_SET";
				if ( pBelegTyp == ApiBelegTyp.Zahlung )
				{
					methodParams[4] = "Z";
				}
				else
				{
					methodParams[4] = "R";
				}
				methodParams[5] = "NOT_SET";

				int ExistenzDesBelegs = (int)this.mAPI_Debi.GetType().InvokeMember("doesBelegExist2", System.Reflection.BindingFlags.InvokeMethod, null, this.mAPI_Debi, methodParams);

				if ( ExistenzDesBelegs == 0 )
				{
					pInterneLaufnummer = null;

					return false;
				}
				else
				{
					pInterneLaufnummer = ExistenzDesBelegs;

					return true;
				}
			}
			catch ( System.Exception e )
			{
				pInterneLaufnummer = null;

				return this.BehandleException(e, BuchhaltungException.ExDetail.Debitorenkonfiguration, false);
			}
		}

		/// <summary>
		/// Reads the payments of the single day pDatum and stops at "EOF" or at the first matching
		/// line of pDebitorennummer (field 1), returning its field 2. Lines typed "Z" in field 6
		/// match pExterneBelegnummer in field 19; other lines match pRechnungsNr there.
		/// Initialisiere is not called, so the instance must already be initialised. A non-numeric
		/// field throws FormatException, rethrown unchanged; a COM warning gives null.
		/// </summary>
		public int? LiefereBelegnummerZahlung(int pDebitorennummer, DateTime pDatum, int pExterneBelegnummer, int pRechnungsNr)
		{
			try
			{
				object[] methodParams = new object[3];
				methodParams[0] = pDatum.FormatiereFürApi();
				methodParams[1] = pDatum.FormatiereFürApi();

				Type APIType = this.mAPI_Debi.GetType();
				APIType.InvokeMember("ReadZahlungen2", System.Reflection.BindingFlags.InvokeMethod, null, this.mAPI_Debi, methodParams);

				string Zahlungsverbindung = string.Empty;

				int? InterneBelegnummerZahlung = null;

				do
				{
					Zahlungsverbindung = (string)APIType.InvokeMember("GetZahlungZeile", System.Reflection.BindingFlags.GetProperty, null, this.mAPI_Debi, null);

					if ( Zahlungsverbindung != mSAGE_API_EOF )
					{
						string[] ZahlungsverbindungFelder = Regex.Split(Zahlungsverbindung, mTRENNER_RECORD);

						if ( int.Parse(ZahlungsverbindungFelder[1]) == pDebitorennummer )
						{
							if ( ZahlungsverbindungFelder[6].ToString() == "Z" )
							{
								// Es handelt sich um eine Zahlung
								if ( int.Parse(ZahlungsverbindungFelder[19]) == pExterneBelegnummer )
								{
									InterneBelegnummerZahlung = int.Parse(ZahlungsverbindungFelder[2]);
								}
							}
							else
							{
								// Teilzahlung
								if ( int.Parse(ZahlungsverbindungFelder[19]) == pRechnungsNr )
								{
									InterneBelegnummerZahlung = int.Parse(ZahlungsverbindungFelder[2]);
								}
							}
						}
					}
				}
				while ( (Zahlungsverbindung != mSAGE_API_EOF) && (!InterneBelegnummerZahlung.HasValue) );

				return InterneBelegnummerZahlung;

			}
			catch ( System.Exception e )
			{
				this.BehandleException(e, BuchhaltungException.ExDetail.Debitorenkonfiguration);
				return null;
			}
		}

		/// <summary>
		/// Sets the plan variant, then defines the project as type "P" with both date slots at
		/// "19000101", then calls WritePrjPlan.
		/// </summary>
		public void ErzeugeProjekt(string pProjektnummer, string pProjektbezeichnung, int pProjektplanVariantenNummer, string pProjektplanVariantenBezeichnung)
		{
			try
			{
				Initialisiere();

				object[] methodParams = new Object[2];
				methodParams[0] = pProjektplanVariantenNummer;
				methodParams[1] = pProjektplanVariantenBezeichnung;

				Type APIType = this.mAPI_KORE.GetType();

				APIType.InvokeMember("SetPrjPlanVariante", System.Reflection.BindingFlags.InvokeMethod, null, this.mAPI_KORE, methodParams);

				methodParams = new object[11];
				methodParams[0] = null;
				methodParams[1] = pProjektnummer;
				methodParams[2] = "P";
				methodParams[3] = pProjektbezeichnung;
				methodParams[4] = "19000101";
				methodParams[5] = "19000101";
				methodParams[6] = null;
				methodParams[7] = null;
				methodParams[8] = null;
				methodParams[9] = "N";
				methodParams[10] = null;

				APIType.InvokeMember("SetProjekt2", System.Reflection.BindingFlags.InvokeMethod, null, this.mAPI_KORE, methodParams);
				APIType.InvokeMember("WritePrjPlan", System.Reflection.BindingFlags.InvokeMethod, null, this.mAPI_KORE, null);

			}
			catch ( System.Exception e )
			{
				BehandleException(e, BuchhaltungException.ExDetail.MandantenKonfiguration);
			}
		}

		/// <summary>
		/// Posts a payment for a booked invoice. It validates debtor and document number before
		/// Initialisiere, builds the text and sends SetZahlung2. It then looks up the invoice's
		/// internal number with ExistiertBeleg and calls WriteZahlung for a full payment or
		/// WriteTeilzahlung for a partial one. If no invoice is found, a BuchhaltungException lists
		/// document, invoice and project.
		/// </summary>
		public void ErzeugeZahlung(int? pBelegNrZahlung, FIBUBuchungssatz pBuchungssatz, int pSage200Zahlungsverbindungsnummer, string pSage200TextZahlung, string pSage200TextTeilzahlung)
		{
			try
			{
				if ( pBuchungssatz.DebitorenPersonenkontoNr == null )
				{
					throw new BuchhaltungException(BuchhaltungException.ExDetail.MandantenKonfiguration, string.Format("Zu dem Kunden des Projekts {1} ist keine Debitorennummer zugewiesen! (Zahlungs-Nr.: '{0}')", pBuchungssatz.ZahlungsNr, pBuchungssatz.Projekt.NameMitProjektNummer));
				}

				if ( pBuchungssatz.Rechnung.LDocumentNo == null )
				{
					throw new BuchhaltungException(BuchhaltungException.ExDetail.MandantenKonfiguration, string.Format("Zu der Rechnung '{0}' ist keine Beleg-Nr. zugewiesen! (Projekt: '{1}')", pBuchungssatz.Rechnung.LInvoiceNo, pBuchungssatz.Projekt.NameMitProjektNummer));
				}

				this.Initialisiere();

				string Buchungstext;

				// A payment at least as large as the invoice total counts as full, e.g. 500 on an
				// invoice of 500; 300 would be partial.
				if ( pBuchungssatz.Betrag >= pBuchungssatz.Rechnung.DecAmount )
				{
					Buchungstext = pSage200TextZahlung;
				}
				else
				{
					Buchungstext = pSage200TextTeilzahlung;
				}
				// The configured client text is prefixed with a space, e.g. "Zahlung" and "Re 42"
				// give "Zahlung Re 42"; a blank client text leaves the record's text alone.
				if ( string.IsNullOrWhiteSpace(Buchungstext) )
				{
					Buchungstext = pBuchungssatz.Buchungstext;
				}
				else
				{
					Buchungstext = Buchungstext + " " + pBuchungssatz.Buchungstext;
				}

				object[] methodParams = new object[14];
				methodParams[0] = pSage200Zahlungsverbindungsnummer;
				methodParams[1] = pBuchungssatz.Datum.FormatiereFürApi();
				methodParams[2] = pBuchungssatz.Datum.FormatiereFürApi();
				methodParams[3] = pBuchungssatz.Währungssymbol;

				// Foreign currency sends the Währungsrechner factor and home currency a factor of
				// 1, both as formatted strings.
				if ( this.IstFremdwährungsbuchung(pBuchungssatz) )
				{
					decimal Umrechnungsfaktor = this.mKontext.Währungsrechner.LiefereUmrechnungsfaktor(pBuchungssatz.Währung, pBuchungssatz.Rechnung);

					methodParams[4] = Umrechnungsfaktor.FormatiereGemässW3CXmlStandard();
				}
				else
				{
					methodParams[4] = 1.0M.FormatiereGemässW3CXmlStandard();
				}

				methodParams[5] = null;
				methodParams[6] = null;
				methodParams[7] = pBuchungssatz.DebitorenPersonenkontoNr;
				methodParams[8] = pBuchungssatz.Betrag.FormatiereGemässW3CXmlStandard();
				methodParams[9] = null;

				methodParams[10] = pBelegNrZahlung;
				methodParams[11] = Buchungstext;

				methodParams[12] = null;
				methodParams[13] = pBuchungssatz.ZahlungsNr;

				Type APIType = this.mAPI_Debi.GetType();

				APIType.InvokeMember("SetZahlung2", System.Reflection.BindingFlags.InvokeMethod, null, this.mAPI_Debi, methodParams);

				ApiBelegTyp RechnungsArt = this.LiefereBelegTyp(pBuchungssatz.Rechnung);

				int? InterneLaufnummerBeleg;

				// The lookup passes the invoice's own type, so a negative total is passed as
				// Gutschrift. A COM warning inside ExistiertBeleg gives false and therefore leads
				// to the exception below.
				if ( this.ExistiertBeleg((int)pBuchungssatz.Rechnung.LDocumentNo, (int)pBuchungssatz.DebitorenPersonenkontoNr, pBuchungssatz.Währungssymbol, RechnungsArt, out InterneLaufnummerBeleg) )
				{
					if ( pBuchungssatz.Betrag >= pBuchungssatz.Rechnung.DecAmount )
					{
						// Full-payment string is the internal number followed by "{<}", e.g. 812
						// gives "812{<}".
						string Zahlung = string.Format("{0}{1}", InterneLaufnummerBeleg, mTRENNER_FELD);

						methodParams = new Object[1];
						methodParams[0] = Zahlung;

						APIType.InvokeMember("WriteZahlung", System.Reflection.BindingFlags.InvokeMethod, null, this.mAPI_Debi, methodParams);
					}
					else
					{
						methodParams = new Object[3];
						methodParams[0] = InterneLaufnummerBeleg;
						methodParams[1] = Buchungstext;

						methodParams[2] = pBuchungssatz.KontonummerHaben;
						
						APIType.InvokeMember("WriteTeilzahlung", System.Reflection.BindingFlags.InvokeMethod, null, this.mAPI_Debi, methodParams);
					}
				}
				else
				{
					throw new BuchhaltungException(BuchhaltungException.ExDetail.MandantenKonfiguration, string.Format("Beleg-Nr.: {0}\r\nRechungs-Nr.: {1}\r\nProjekt: {2}", pBuchungssatz.Rechnung.LDocumentNo, pBuchungssatz.Rechnung.LInvoiceNo, pBuchungssatz.Projekt.NameMitProjektNummer));
				}
			}
			catch ( System.Exception e )
			{
				this.BehandleException(e, BuchhaltungException.ExDetail.MandantenKonfiguration);
			}
		}

		/// <summary>
		/// Home-currency records keep their net amount; others are converted by the Währungsrechner
		/// with the invoice's rounding mode.
		/// </summary>
		public decimal LiefereNettoBetragStammwährung(FIBUBuchungssatz pBuchungssatz)
		{
			if ( pBuchungssatz.Währung.Equals(this.mKontext.Währungsrechner.Zielwährung) )
			{
				return pBuchungssatz.BetragNetto;
			}
			else
			{
				return this.mKontext.Währungsrechner.Umrechnen(pBuchungssatz.BetragNetto, pBuchungssatz.Währung, pBuchungssatz.Rechnung, pBuchungssatz.Rechnung.Rundungsart);
			}
		}

		/// <summary>
		/// Counterpart that returns the foreign net amount, and 0 for home-currency records.
		/// </summary>
		public decimal LiefereNettoBetragFremdwährung(FIBUBuchungssatz pBuchungssatz)
		{
			if ( pBuchungssatz.Währung.Equals(this.mKontext.Währungsrechner.Zielwährung) )
			{
				return 0.0M;
			}
			else
			{
				return pBuchungssatz.BetragNetto;
			}
		}

		/// <summary>
		/// Uses false as the warning fallback, which the void callers discard.
		/// </summary>
		private void BehandleException(System.Exception pException, BuchhaltungException.ExDetail pExDetail)
		{
			this.BehandleException(pException, pExDetail, false);
		}

		/// <summary>
		/// Exceptions without a COM exception are rethrown; COM codes are masked to 16 bits and
		/// classified. OK and Fehler throw a BuchhaltungException with pExDetail, while Warnung
		/// raises the event and returns pResultatBeiWarnung so the caller goes on.
		/// </summary>
		private T BehandleException<T>(System.Exception pException, BuchhaltungException.ExDetail pExDetail, T pResultatBeiWarnung)
		{
			COMException COMException = pException.LiefereCOMException();
			if ( COMException == null )
			{
				throw pException;
			}

			int APIFehlercode = this.BildeApiFehlercode(COMException.ErrorCode);
			switch ( this.EruiereApiFehlercodeArt(APIFehlercode) )
			{
				// Low 16 bits of zero still come from a failed call, so the message uses the full
				// ErrorCode.
				case ApiFehlercodeArt.OK:
					throw new BuchhaltungException(pExDetail, this.BildeMeldung(COMException.ErrorCode, COMException.Message));
				case ApiFehlercodeArt.Fehler:
					throw new BuchhaltungException(pExDetail, this.BildeMeldung(APIFehlercode, COMException.Message));
				case ApiFehlercodeArt.Warnung:
					this.OnWarnung(APIFehlercode, this.BildeMeldung(APIFehlercode, COMException.Message));
					return pResultatBeiWarnung;
				default:
					throw new BuchhaltungException(pExDetail, this.BildeMeldung(COMException.ErrorCode, COMException.Message));
			}
		}

		/// <summary>
		/// Input that is not an int, e.g. a null or string return value, yields 0, which is OK. An
		/// int keeps its low 16 bits, e.g. 0x80040064 gives 0x64 = 100, a Fehler, so results lie
		/// between 0 and 65535.
		/// </summary>
		private int BildeApiFehlercode(object pDotNetFehlerode)
		{
			if ( pDotNetFehlerode is int == false ) return 0;

			return (int)pDotNetFehlerode & 0xFFFF;
		}

		/// <summary>
		/// Negative codes such as mTIMESAFE_FEHLER_NR also fall below 1000 and count as Fehler.
		/// </summary>
		private ApiFehlercodeArt EruiereApiFehlercodeArt(int pApiFehlercode)
		{
			if ( pApiFehlercode == 0 )
			{
				return ApiFehlercodeArt.OK;
			}
			else if ( pApiFehlercode < 1000 )
			{
				return ApiFehlercodeArt.Fehler;
			}
			else
			{
				return ApiFehlercodeArt.Warnung;
			}
		}

		/// <summary>
		/// The message starts as "code - extra" only when extra text is given, e.g. "100 - Konto
		/// fehlt"; OK and Warnung return it as is, possibly null. For Fehler code 3 the ODBC error
		/// string replaces it, or the prefix is kept if reading that string throws. Other errors
		/// append "Sage 200 API: Letzter Aufruf: " and the call log after a blank line.
		/// </summary>
		private string BildeMeldung(int pApiFehlercode, string pZusatzinformationen = null)
		{
			string rc = null;

			if ( !string.IsNullOrWhiteSpace(pZusatzinformationen) )
			{
				rc = string.Format("{0} - {1}", pApiFehlercode, pZusatzinformationen);
			}

			switch ( this.EruiereApiFehlercodeArt(pApiFehlercode) )
			{
				case ApiFehlercodeArt.OK:
					return rc;

				case ApiFehlercodeArt.Fehler:
					if ( pApiFehlercode == 3 )
					{
						// Fehler 3 ist bei der Datenbank-Verbindung nicht sehr hilfreich, da nicht gesagt wird welche?
						//  SBS: ODBC-Fehler: Keine Informationen. (Err = 3)
						try
						{
							rc = (string)this.mAPI_FinanzenTyp.InvokeMember("GetODBCConnectionErrorString", System.Reflection.BindingFlags.GetProperty, null, this.mAPI_Finanzen, null);

							return rc;
						}
						catch ( System.Exception )
						{
							return rc;
						}
					}

					string Initialisierungsstatus = this.LiefereLetzteApiMethode();
					Initialisierungsstatus = "Sage 200 API: Letzter Aufruf: " + Initialisierungsstatus;
					if ( string.IsNullOrWhiteSpace(rc) )
					{
						return Initialisierungsstatus;
					}
					rc = rc + Environment.NewLine + Environment.NewLine + Initialisierungsstatus;

					return rc;
				case ApiFehlercodeArt.Warnung:
					return rc;
				default:
					throw new NotSupportedException(string.Format("Der API Fehelercode '{0}' wird nicht unterstützt!", this.EruiereApiFehlercodeArt(pApiFehlercode)));
			}
		}
		
		/// <summary>
		/// Returns GetCallLog of the root object, so it needs Initialisiere to have set
		/// mAPI_FinanzenTyp.
		/// </summary>
		public string LiefereLetzteApiMethode()
		{
			return (string)this.mAPI_FinanzenTyp.InvokeMember("GetCallLog", System.Reflection.BindingFlags.GetProperty, null, this.mAPI_Finanzen, null);
		}
	}
}
