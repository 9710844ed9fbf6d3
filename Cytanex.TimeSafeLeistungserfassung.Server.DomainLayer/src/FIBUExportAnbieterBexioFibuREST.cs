/*
 * Exports accounting entries for invoices and payments to Bexio's REST accounting interface, with
 * one Bexio voucher for each invoice. Callers use the instance in order: Initialisiere connects
 * the REST client, PrüfeRegeln validates accounts, VAT keys, currencies and years and caches the
 * Bexio lookup lists, and Verbuche builds and posts the vouchers. PrüfeRegeln leaves a flag and
 * the cached lists that Verbuche needs, and Verbuche refuses to run until that flag is set. Each
 * voucher number is written back to the local entries and saved; if that save fails, the remote
 * voucher is deleted again. BeendeExport and RäumeAuf both abort any open REST connections.
 */
using Cytanex.TimeSafeLeistungserfassung.Common;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BexioRESTSchnittstelle;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik.BexioRESTSchnittstelle.Daten;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	//*****************************************************************************
	/// <summary>
	/// Exportanbieter für die Schnittstelle BexioFibuREST.
	/// </summary>
	internal class FIBUExportAnbieterBexioFibuREST : IFIBUExportAnbieter, IVerbuchung
	{
		//Methoden

		#region Funktionen
		private BexioRESTClient mBexioRESTClient;
		#endregion

		//Attribute

		#region Ereignisse
		#endregion

		#region Felder
		private IKontext mKontext;
		/// <summary>
		/// Set only by PrüfeRegeln; Verbuche throws while it is false.
		/// </summary>
		private bool mRegelnErfolgreichGeprüft;
		/// <summary>
		/// Bexio lookup lists cached by PrüfeRegeln and read by Verbuche. It stays null when
		/// PrüfeRegeln received an empty list.
		/// </summary>
		private BexioFibuDaten mBexioFibuDaten;
		private FIBUExportKonfigurationBexioFibuREST mKonfiguration;
		#endregion

		#region Eigenschaften
		#endregion

		#region Konstruktoren
		#endregion

		//Eigenschaften

		#region Properties

		public FIBUExportFormat.Konstanten Format
		{
			get
			{
				return FIBUExportFormat.Konstanten.BexioFibuREST;
			}
		}

		public bool IstDebitorenschnittstelle
		{
			get
			{
				return false;
			}
		}

		public bool WerdenAdressenAbgeglichen
		{
			get
			{
				return false;
			}
		}

		public IFIBUExportKonfiguration Konfiguration
		{
			get
			{
				return this.mKonfiguration;
			}
			set
			{
				// The cast throws InvalidCastException if a configuration of another provider type
				// is assigned.
				this.mKonfiguration = (FIBUExportKonfigurationBexioFibuREST)value;
			}
		}

		public string MeldungVorExport
		{
			get
			{
				// Joins four resource texts, passing the item numbers 1 and 2 and line breaks into
				// the two provider-specific parts.
				return string.Format(Strings.FIBUExportMeldungVorExport1, Environment.NewLine)
					+ string.Format(Strings.FIBUExportMeldungVorExport1BexioFibuREST, 1)
					+ string.Format(Strings.FIBUExportMeldungVorExport2BexioFibuREST, Environment.NewLine, 2)
					+ string.Format(Strings.FIBUExportMeldungVorExport6, Environment.NewLine);
			}
		}

		/// <summary>
		/// Created in the constructor and filled by every step: initialisation, rule checks,
		/// voucher errors and success messages with their counters.
		/// </summary>
		public FIBUVerbuchungProtokoll VerbuchungsProtokoll { get; private set; }

		#endregion

		#region Funktionen
		#endregion

		/// <summary>
		/// Holds the account, VAT key and currency lists read from Bexio, so account numbers, VAT
		/// codes and currency symbols can be turned into Bexio IDs when bookings are built.
		/// </summary>
		private class BexioFibuDaten
		{
			private string ReferenzNr { get; set; }
			public List<BexioKonto> BexioKonten { get; set; } = new List<BexioKonto>();
			public List<BexioMWSTSchlüssel> BexioMWSTSchlüsselListe { get; set; } = new List<BexioMWSTSchlüssel>();
			public List<BexioWährung> BexioWährungen { get; set; } = new List<BexioWährung>();
		}

		#region Konstruktoren
		/// <summary>
		/// Initialisiert eine neue Instanz der Klasse FIBUExportAnbieterBexioFibuREST.
		/// </summary>
		/// <param name="pXMLKonfiguration">XML-Konfiguration.</param>
		public FIBUExportAnbieterBexioFibuREST(IKontext pKontext, string pXMLKonfiguration)
		{
			// The client is only created here; it gets its URL, token and timeout later in
			// Initialisiere.
			this.mBexioRESTClient = new BexioRESTClient();
			this.mKontext = pKontext;
			this.VerbuchungsProtokoll = new FIBUVerbuchungProtokoll();
			this.mKonfiguration = FIBUExportKonfigurationBexioFibuREST.Lesen(pXMLKonfiguration);
			this.mRegelnErfolgreichGeprüft = false;
			// These settings live on a shared static object, so they change date formatting to
			// yyyy-MM-dd and make unknown JSON members be ignored for every user of
			// JSONKonvertierer, not just this instance.
			Common.JSONKonvertierer.JsonEinstellungen.DateFormatString = "yyyy-MM-dd";
			Common.JSONKonvertierer.JsonEinstellungen.MissingMemberHandling = MissingMemberHandling.Ignore;
		}
		#endregion

		#region Methoden und Funktionen

		public void BeendeExport()
		{
			// Aborts any REST connections still open; unlike RäumeAuf, errors from this call are
			// passed on.
			this.mBexioRESTClient.BrecheAlleOffenenRESTSchnittstellenVerbindungenAb();
		}

		public string BildeBuchungstext(TInvoice pRechnung)
		{
			// Builds the booking text as prefix, then customer name, then ", Re " and the invoice
			// number.
			return string.Format("{0}{1}, Re {2}", this.Konfiguration.BuchungstextPräfix, pRechnung.Kunde.KundenName, pRechnung.LInvoiceNo);
		}

		public string BildeBuchungstext(TPayment pZahlung)
		{
			// Same as for an invoice, but with ", Z Re " and the number of the invoice the payment
			// belongs to.
			return string.Format("{0}{1}, Z Re {2}", this.Konfiguration.BuchungstextPräfix, pZahlung.TInvoice.Kunde.KundenName, pZahlung.TInvoice.LInvoiceNo);
		}

		public void EntferneRechnungenMitBetrag0(ref List<FIBUBuchungssatz> pBuchungssätze)
		{
		}

		public string LiefereWarnmeldungVorExport(List<FIBUBuchungssatz> pBuchungssätze)
		{
			return null;
		}

		public void Initialisiere()
		{
			try
			{
				this.VerbuchungsProtokoll.FügeEintragHinzu(
					Strings.FIBULogBexioFibuRESTInitialisiere, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
				// Connects with the configured URL, the decrypted token and the timeout in
				// milliseconds.
				this.mBexioRESTClient.Initialisiere(this.mKonfiguration.RESTAPIURL, this.mKonfiguration.RESTAPITokenEntschlüsselt, this.mKonfiguration.RESTAPITimeoutInMs);
			}
			catch (Exception ex)
			{
				// Any failure, including one while writing the log entry, surfaces as a
				// BuchhaltungException with an initialisation detail and the original as inner
				// exception.
				throw new BuchhaltungException(BuchhaltungException.ExDetail.BexioFibuRESTInitialisierungsFehler, ex);
			}
		}

		public void RäumeAuf()
		{
			try
			{
				// Any error while aborting is swallowed, so clean-up never throws.
				this.mBexioRESTClient.BrecheAlleOffenenRESTSchnittstellenVerbindungenAb();
			}
			catch { };
		}

		public void SetzeBelegNr(List<FIBUBuchungssatz> pBuchungssätze)
		{
		}

		public void PrüfeRegeln(List<FIBUBuchungssatz> pBuchungssätze)
		{
			if (pBuchungssätze.Count < 1)
			{
				// With nothing to export, the check counts as passed and no Bexio data is loaded;
				// Verbuche then loops zero times and never touches the null cache.
				this.mRegelnErfolgreichGeprüft = true;
				return;
			}

			this.mBexioFibuDaten = new BexioFibuDaten();

			//Konten
			var lErgebnisBexioKonten = BexioFibuRESTRessourcenPrüfungsLogik.PrüfeBexioKonten(pBuchungssätze, this.VerbuchungsProtokoll, this.mBexioRESTClient);
			// Item1 of each result is the pass flag and Item2 is the list loaded from Bexio, which
			// is kept even when the check fails.
			var lKontenPrüfungOK = lErgebnisBexioKonten.Item1;
			this.mBexioFibuDaten.BexioKonten = lErgebnisBexioKonten.Item2;

			//MWST-Schlüssel
			var lErgbenisBexioMWSTSchlüssel = BexioFibuRESTRessourcenPrüfungsLogik.PrüfeBexioMWSTSchlüssel(pBuchungssätze, this.VerbuchungsProtokoll, this.mKonfiguration, this.mBexioRESTClient);
			// The account, VAT and currency checks are always called, so each one logs its
			// findings. The && only chains their results, so one failure makes every later flag
			// false.
			var lMWSTSchlüsselPrüfungOK = lKontenPrüfungOK && lErgbenisBexioMWSTSchlüssel.Item1;
			this.mBexioFibuDaten.BexioMWSTSchlüsselListe = lErgbenisBexioMWSTSchlüssel.Item2;

			//Währungen
			var lErgebnisBexioInitialisierungWährungen = BexioFibuRESTRessourcenPrüfungsLogik.PrüfeBexioWährungen(pBuchungssätze, this.VerbuchungsProtokoll, this.mBexioRESTClient);
			var lWährungsPrüfungOK = lMWSTSchlüsselPrüfungOK && lErgebnisBexioInitialisierungWährungen.Item1;
			this.mBexioFibuDaten.BexioWährungen = lErgebnisBexioInitialisierungWährungen.Item2;

			//Geschäftsjahre
			var lGeschäftsJahrPrüfungOK = lWährungsPrüfungOK && BexioFibuRESTRessourcenPrüfungsLogik.PrüfeBexioGeschäftsjahre(pBuchungssätze, this.VerbuchungsProtokoll, this.mBexioRESTClient);

			//Kalenderjahre für MWST-Abfragen
			var lKalenderjahrPrüfungOK = lGeschäftsJahrPrüfungOK && BexioFibuRESTRessourcenPrüfungsLogik.PrüfeBexioKalenderjahre(pBuchungssätze, this.VerbuchungsProtokoll, this.mKonfiguration, this.mBexioRESTClient);

			if (!lKalenderjahrPrüfungOK)
			{
				// The details of the failed checks are already in VerbuchungsProtokoll; the
				// exception only stops the export.
				throw new BuchhaltungException(BuchhaltungException.ExDetail.PreExport_FalscheDatenPassen, (Exception)null);
			}


			this.mRegelnErfolgreichGeprüft = lKalenderjahrPrüfungOK;
		}

		public void Verbuche(List<FIBUBuchungssatz> pBuchungssätze)
		{
			if (!this.mRegelnErfolgreichGeprüft)
			{
				throw new BuchhaltungException(BuchhaltungException.ExDetail.FIBUExportRegelnNochNichtGeprüft, (Exception)null);
			}

			// Each group holds all entries of one invoice and becomes one Bexio voucher. For
			// example, invoice 7 with one invoice entry and two payment entries gives one voucher
			// with three bookings.
			var lRechnungsIDs = pBuchungssätze.GroupBy(x => x.Rechnung.ID);

			foreach (var lRechnungsID in lRechnungsIDs)
			{
				//Buchungssätze sortiert und gruppiert nach der Rechnung/n nach ID in lRechnungsIDs

				//1. Wir erstellen uns ein BexioBeleg-Objekt Allerdings fehlt hier noch die Belegnummer in einnerhalb des Belegs!!!
				var lBexioBeleg = ErstelleBexioBeleg(lRechnungsID.First());

				//2.Hole Informationen zur Währung (Wechselkurs) der Verbuchung (Zahlung/Rechnung) ( 1 Beleg kann mehrere Verbuchungen haben)
				HoleWährungsinformationen(lRechnungsID.First(), this.mKontext, this.mBexioFibuDaten, out var pWährungsfaktor, out var pBexioWährungIDBuchung);

				//3. Erstelle pro Verbuchung (Zahlung/Rechnung) eine Buchung für den Beleg
				foreach (var item in lRechnungsID)
				{
					// Entries are added in the order the group holds them, so a voucher lists its
					// bookings in the same order as the input list.
					BexioBuchung lBexioBuchung = ErstelleBuchung(item, pBexioWährungIDBuchung, pWährungsfaktor, this.mBexioFibuDaten);
					lBexioBeleg.Buchungen.Add(lBexioBuchung);
				}

				//4.Hole belegnr aus der Bexio-DB und erstelle Beleg mit ArtVonBeleg und BelegNr verknüpfung.
				lBexioBeleg.TypWert = BestimmeTypDesBelegs(lBexioBeleg); // manual_group_entry		Zusammengesetzte Buchung
				try
				{
					// Task.Run(...).Result blocks until the call ends. It wraps failures in an
					// AggregateException, which is why VerarbeiteFehlermeldung reads the inner
					// exceptions.
					var result = Task.Run(() => BexioFibuRESTRessourcenLogik.LiefereNächsteBelegNr(this.mBexioRESTClient)).Result;
					// The next free number is fetched just before this voucher is created, once
					// for each invoice.
					lBexioBeleg.BelegNrAlsText = result.BelegNr;
					// The voucher returned by Bexio replaces the local one; its ID and BelegNr are
					// used below for the write-back and for any deletion.
					lBexioBeleg = Task.Run(() => BexioFibuRESTRessourcenLogik.ErstelleBexioBeleg(lBexioBeleg, this.mBexioRESTClient)).Result;
				}
				catch (Exception ex)
				{
					// If fetching the number or creating the voucher fails, this invoice is only
					// logged as an error. Nothing is saved locally and the loop goes on with the
					// next invoice.
					VerarbeiteFehlermeldung(lRechnungsID.First(), ex, this.VerbuchungsProtokoll);
					continue;
				}

				try
				{
					//Alle Elemente vom Typ FIBUBuchungssatz in der Enumeration lRechnungsID erhalten die BelegNr mit der die ensprechende Rechnung in der Bexio-DB verschlüsselt wurde
					lRechnungsID.ToList().ForEach(x => x.BelegNr = lBexioBeleg.BelegNr.ToString());

					//DB-Speichervorgang softwareintern
					this.mKontext.Speicher.Speichere(true);

					GibMeldungVerbuchtAus(lRechnungsID.First(), lRechnungsID.ToList(), this.VerbuchungsProtokoll);
				}
				catch (Exception ex)
				{
					// Local changes are discarded first, then the remote voucher is deleted, so
					// neither side keeps a half-finished posting.
					this.mKontext.Speicher.VerwerfeÄnderungen();
					LöscheBeleg(lRechnungsID.First(), lBexioBeleg, ex, this.VerbuchungsProtokoll, mBexioRESTClient);
				}
			}
		}

		/// <summary>
		/// Bestimmt den ManualEntryType des Belegs.
		/// </summary>
		/// <param name="pBexioBeleg"></param>
		/// <returns></returns>
		private static BexioBeleg.ManualEntryType BestimmeTypDesBelegs(BexioBeleg pBexioBeleg)
		{
			// For example, one invoice entry gives manual_single_entry, while an invoice entry
			// plus a payment entry gives manual_group_entry.
			return pBexioBeleg.Buchungen.Count > 1 ? BexioBeleg.ManualEntryType.manual_group_entry : BexioBeleg.ManualEntryType.manual_single_entry;
		}

		/// <summary>
		/// Erstellt ein BexioObjekt welches dann als Template für den Externen-Buchungsprozess dient.
		/// </summary>
		/// <param name="lBuchungssatz"></param>
		/// <returns></returns>
		private static BexioBeleg ErstelleBexioBeleg(FIBUBuchungssatz lBuchungssatz)
		{
			// The voucher date is the date of the entry passed in, which is the first entry of the
			// group. Its number and type are set later in Verbuche.
			var lBelegobjekt = new BexioBeleg()
			{
				Buchungsdatum = lBuchungssatz.Datum,
				Buchungen = new List<BexioBuchung>(),
			};

			return lBelegobjekt;
		}

		/// <summary>
		/// Holt sich Die Informationen zu Währung aus der aktuellen Verbuchung.
		/// </summary>
		/// <param name="pBuchungssatz"></param>
		/// <param name="pKontext"></param>
		/// <param name="pBexioFibuDaten"></param>
		/// <param name="pWährungsfaktor"></param>
		/// <param name="pBexioWährungIDBuchung"></param>
		private static void HoleWährungsinformationen(FIBUBuchungssatz pBuchungssatz, IKontext pKontext, BexioFibuDaten pBexioFibuDaten, out decimal pWährungsfaktor, out int pBexioWährungIDBuchung)
		{
			// The rate is relative to the system's base currency.
			var lWährungsrechner = new BcWährungsrechner(pKontext, pKontext.SystemEinstellungen.Stammwährung);
			// The conversion factor is worked out from the entry's currency and its invoice.
			pWährungsfaktor = lWährungsrechner.LiefereUmrechnungsfaktor(pBuchungssatz.Währung, pBuchungssatz.Rechnung);
			// Maps the entry's currency symbol to a Bexio currency ID using the list cached by
			// PrüfeRegeln.
			pBexioWährungIDBuchung = BexioFibuRESTBuchungssatzLogik.LiefereBexioWährungZuBuchungssatz(pBexioFibuDaten.BexioWährungen, pBuchungssatz.Währungssymbol);
		}

		/// <summary>
		/// Erstellt eine konkrete Buchung innerhalb des Belegs.
		/// </summary>
		/// <param name="pBuchungssatz"></param>
		/// <param name="pBexioWährungIDBuchung"></param>
		/// <param name="pWährungsfaktor"></param>
		/// <param name="pBexioFibuDaten"></param>
		/// <returns></returns>
		private static BexioBuchung ErstelleBuchung(FIBUBuchungssatz pBuchungssatz, int pBexioWährungIDBuchung, decimal pWährungsfaktor, BexioFibuDaten pBexioFibuDaten)
		{
			// Debit and credit account numbers are mapped to Bexio account IDs. Either result is
			// nullable when no account matches.
			int? lBexiokontoIDSoll = BexioFibuRESTBuchungssatzLogik.LiefereBexioKontoIDZuBuchungssatz(pBexioFibuDaten.BexioKonten, pBuchungssatz.KontonummerSoll);
			int? lBexioKontoIDHaben = BexioFibuRESTBuchungssatzLogik.LiefereBexioKontoIDZuBuchungssatz(pBexioFibuDaten.BexioKonten, pBuchungssatz.KontonummerHaben);
			// Payment entries that are not condensed are booked gross with no VAT key and no tax
			// account.
			if (pBuchungssatz.GehörtZuZahlung && !pBuchungssatz.WurdeVerdichtet)
			{
				return BexioFibuRESTBuchungssatzLogik.ErzeugeBuchung(pBuchungssatz, pBuchungssatz.BetragBrutto, lBexiokontoIDSoll, lBexioKontoIDHaben, pWährungsfaktor, pBexioWährungIDBuchung, null, null);
			}

			int? lBexioMWSTschlüsselID = BexioFibuRESTBuchungssatzLogik.LiefereBexioMWSTSchlüsselIDZuBuchungssatz(pBexioFibuDaten.BexioMWSTSchlüsselListe, pBuchungssatz.MWSTFibuCode);
			// Every other entry must have a credit account that resolved to an ID; the credit
			// account is also passed on as the tax account.
			int lBexioTaxGainAccountId = lBexioKontoIDHaben.Value;

			return BexioFibuRESTBuchungssatzLogik.ErzeugeBuchung(pBuchungssatz, pBuchungssatz.BetragBrutto, lBexiokontoIDSoll, lBexioKontoIDHaben, pWährungsfaktor, pBexioWährungIDBuchung, lBexioMWSTschlüsselID, lBexioTaxGainAccountId);
		}

		/// <summary>
		/// Gibt Fehlermeldungen aus und schreibt sie ins Logfile.
		/// </summary>
		/// <param name="pBuchungssatz"></param>
		/// <param name="pExceptionBexioBeleg"></param>
		/// <param name="pVerbuchungsProtokoll"></param>
		private static void VerarbeiteFehlermeldung(FIBUBuchungssatz pBuchungssatz, Exception pExceptionBexioBeleg, FIBUVerbuchungProtokoll pVerbuchungsProtokoll)
		{
			// Prefers the inner exception's message. Errors that come through Task.Result are
			// AggregateExceptions, so the real cause is one level down.
			string lInnerexceptionmessage = pExceptionBexioBeleg.Message;
			if (pExceptionBexioBeleg.InnerException != null)
			{
				lInnerexceptionmessage = pExceptionBexioBeleg.InnerException.Message;
			}

			FIBUVerbuchungProtokoll.EintragZusatz lZusatzInformationen = null;
			// A second level of inner exception, when present, is added to the entry as extra
			// text.
			if (pExceptionBexioBeleg.InnerException != null && pExceptionBexioBeleg.InnerException.InnerException != null)
			{
				lZusatzInformationen = new FIBUVerbuchungProtokoll.EintragZusatz(pExceptionBexioBeleg.InnerException.InnerException.Message, null, FIBUVerbuchungProtokoll.EintragZusatz.Typ.Text);
			}

			// Payment entries are logged with their payment number and all others with their
			// invoice number.
			if (pBuchungssatz.GehörtZuZahlung)
			{
				pVerbuchungsProtokoll.FügeEintragHinzu(
							string.Format(
								Strings.FIBULogBelegFehlerZahlung,
							pBuchungssatz.ZahlungsNr,
							Environment.NewLine,
							lInnerexceptionmessage),
							FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler, lZusatzInformationen);
			}
			else
			{
				pVerbuchungsProtokoll.FügeEintragHinzu(
							string.Format(Strings.FIBULogBelegFehlerRechnung,
							pBuchungssatz.RechnungsNr,
							Environment.NewLine,
							lInnerexceptionmessage),
							FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler, lZusatzInformationen);
			}
		}

		/// <summary>
		/// Gibt Meldungen aus und schreibt sie ins Logfile.
		/// </summary>
		/// <param name="pBuchungssatz"></param>
		/// <param name="pBuchungssätzeZurRechnung"></param>
		/// <param name="pVerbuchungsProtokoll"></param>
		private static void GibMeldungVerbuchtAus(FIBUBuchungssatz pBuchungssatz, IEnumerable<FIBUBuchungssatz> pBuchungssätzeZurRechnung, FIBUVerbuchungProtokoll pVerbuchungsProtokoll)
		{
			bool lVerArbeitungErfolgtBeiRechnung;
			bool lVerArbeitungErfolgtBeiZahlung = false;

			// If the first entry is a condensed payment, both the invoice message and the payment
			// message are written.
			if (pBuchungssatz.GehörtZuZahlung && pBuchungssatz.WurdeVerdichtet)
			{
				lVerArbeitungErfolgtBeiZahlung = true;
				lVerArbeitungErfolgtBeiRechnung = true;
			}
			else
			{
				// Otherwise each message is written only if the group holds at least one entry of
				// that kind.
				lVerArbeitungErfolgtBeiRechnung = pBuchungssätzeZurRechnung.Any(x => !x.GehörtZuZahlung);
				lVerArbeitungErfolgtBeiZahlung = pBuchungssätzeZurRechnung.Any(x => x.GehörtZuZahlung);
			}

			if (lVerArbeitungErfolgtBeiRechnung)
			{
				pVerbuchungsProtokoll.FügeEintragHinzu(
						string.Format(
							Strings.FIBULogBelegOKRechnung,
							pBuchungssatz.RechnungsNr,
							pBuchungssatz.BelegNr),
						FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
				// Counts one invoice for each voucher, however many invoice entries the group has.
				pVerbuchungsProtokoll.ErhöheRechnungenZähler();
			}

			if (lVerArbeitungErfolgtBeiZahlung)
			{
				// Numbers in the message come from the first entry of the group only.
				pVerbuchungsProtokoll.FügeEintragHinzu(
						string.Format(
							Strings.FIBULogBelegOKZahlung,
							pBuchungssatz.ZahlungsNr,
							pBuchungssatz.BelegNr),
						FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
				// Counts one payment for each payment entry in the group. For example, a group
				// with one invoice entry and two payment entries adds 1 to the invoice counter and
				// 2 to the payment counter.
				pBuchungssätzeZurRechnung.Where(x => x.GehörtZuZahlung).ToList().ForEach(x => pVerbuchungsProtokoll.ErhöheZahlungenZähler());
			}
		}

		/// <summary>
		/// Löscht externen Bexio-Beleg + gibt Fehlermeldung aus und schreibt sie ins Logfile.
		/// </summary>
		/// <param name="pBuchungssatz"></param>
		/// <param name="pErstellterBexioBeleg"></param>
		/// <param name="pExceptionDBSpeicherung"></param>
		/// <param name="pVerbuchungsProtokoll"></param>
		/// <param name="pBexioRESTClient"></param>
		private static void LöscheBeleg(FIBUBuchungssatz pBuchungssatz, BexioBeleg pErstellterBexioBeleg, Exception pExceptionDBSpeicherung, FIBUVerbuchungProtokoll pVerbuchungsProtokoll, BexioRESTClient pBexioRESTClient)
		{
			try
			{
				// The deletion uses the ID of the voucher Bexio returned and waits for it to
				// finish before logging.
				Task.Run(() => BexioFibuRESTRessourcenLogik.LöscheBexioBeleg(pErstellterBexioBeleg.ID, pBexioRESTClient)).Wait();
				// When deletion succeeds, the logged message is the one from the failed local
				// save.
				if (pBuchungssatz.GehörtZuZahlung)
				{
					pVerbuchungsProtokoll.FügeEintragHinzu(
							string.Format(
								Strings.FIBULogBelegFehlerZahlung,
								pBuchungssatz.ZahlungsNr,
								Environment.NewLine,
								pExceptionDBSpeicherung.Message),
							FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
				}
				else
				{
					pVerbuchungsProtokoll.FügeEintragHinzu(
							string.Format(
								Strings.FIBULogBelegFehlerRechnung,
								pBuchungssatz.RechnungsNr,
								Environment.NewLine,
								pExceptionDBSpeicherung.Message),
							FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
				}
			}
			catch (Exception ex_2)
			{
				//Beleg kann nicht gelöscht werden: Fehler ausgeben.
				if (pBuchungssatz.GehörtZuZahlung)
				{
					// When deletion fails, the deletion error is logged in place of the save
					// error, and nothing is rethrown.
					pVerbuchungsProtokoll.FügeEintragHinzu(
							string.Format(
								Strings.FIBULogBelegFehlerZahlung,
								pBuchungssatz.ZahlungsNr,
								Environment.NewLine,
								ex_2.Message),
							FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
				}
				else
				{
					pVerbuchungsProtokoll.FügeEintragHinzu(
							string.Format(
								Strings.FIBULogBelegFehlerRechnung,
								pBuchungssatz.RechnungsNr,
								Environment.NewLine,
								ex_2.Message),
							FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
				}
			}
		}

		#endregion
	}
}
