/*
 * Exports invoice and payment booking entries into a Sage 50 client through an OLE wrapper
 * (`Sage50_OLE_Schnittstelle`) and also offers account, personal-account and address pickers from
 * that client. The export runs in three stages. `Initialisiere` opens the client and stores the
 * connection in `mSage50`. `PrüfeRegeln` checks the entries against Sage 50, logs each problem and
 * throws if any check failed. `Verbuche` then builds vouchers, personal accounts, addresses and
 * open items, and refuses to run unless the last check passed. `BeendeExport` or `RäumeAuf` close
 * the client, and each picker opens and closes its own connection. All steps write to the shared
 * `mVerbuchungsProtokoll`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cytanex.TimeSafeLeistungserfassung.Common.Exceptions;
using Cytanex.TimeSafeLeistungserfassung.Common.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Daten;
using Cytanex.TimeSafeLeistungserfassung.Daten.Interfaces;
using Cytanex.TimeSafeLeistungserfassung.Hilfsklassen;
using Cytanex.TimeSafeLeistungserfassung.Properties;
using Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik;

namespace Cytanex.TimeSafeLeistungserfassung.Server.DomainLayer.Geschäftslogik
{
	internal class FIBUExportAnbieterSage50DebiOLE : IFIBUExportAnbieter, IVerbuchung, IFIBUKontoBrowser, IFIBUDebitorPersonenkontoBrowser, IFIBUAdressenBrowser
	{
		private FIBUExportKonfigurationSage50DebiOLE mKonfiguration;
		private IKontext mKontext;
		/// <summary>
		/// Set to false at the start of every `PrüfeRegeln` call and to true only when it finishes
		/// without any error; `Verbuche` throws while it is false.
		/// </summary>
		private bool mRegelnErfolgreichGeprüft;
		/// <summary>
		/// Null until `Initialisiere` or a picker creates it; `PrüfeRegeln`, `Verbuche` and
		/// `BeendeExport` use it without a null check, so `Initialisiere` must run first.
		/// </summary>
		private Sage50_OLE_Schnittstelle mSage50;
		/// <summary>
		/// One log for the whole export, collecting information, warnings and errors; callers read
		/// it through `VerbuchungsProtokoll`.
		/// </summary>
		private FIBUVerbuchungProtokoll mVerbuchungsProtokoll;

		public FIBUExportAnbieterSage50DebiOLE(IKontext pKontext, string pXMLKonfiguration)
		{
			mKontext = pKontext;
			mVerbuchungsProtokoll = new FIBUVerbuchungProtokoll();
			mKonfiguration = FIBUExportKonfigurationSage50DebiOLE.Lesen(pXMLKonfiguration);
			mRegelnErfolgreichGeprüft = false;
		}

		public FIBUExportFormat.Konstanten Format
		{
			get { return FIBUExportFormat.Konstanten.Sage50_Debi_ole; }
		}

		public bool IstDebitorenschnittstelle
		{
			get { return true; }
		}

		public bool WerdenAdressenAbgeglichen
		{
			get { return true; }
		}

		public IFIBUExportKonfiguration Konfiguration
		{
			get { return mKonfiguration; }

			// The cast throws `InvalidCastException` if a configuration of another provider type
			// is assigned.
			set { mKonfiguration = (FIBUExportKonfigurationSage50DebiOLE) value; }
		}

		public string MeldungVorExport
		{
			get
			{
				// `x` numbers the steps of the message: with `ErstellePersonenkonto` set the steps
				// are 1, 2 and 3, otherwise only 1 and 2.
				var x = 1;
				var bld = string.Format(Strings.FIBUExportMeldungVorExport1, Environment.NewLine);
				bld += string.Format(Strings.FIBUExportMeldungVorExport1Sage50DebiOLE, x, mKonfiguration.PfadMandant);
				x++;
				bld += string.Format(Strings.FIBUExportMeldungVorExport2Sage50DebiOLE, Environment.NewLine, x);
				x++;

				if (mKonfiguration.ErstellePersonenkonto)
				{
					bld += string.Format(Strings.FIBUExportMeldungVorExport3Sage50DebiOLE, Environment.NewLine, x);
					x++;
				}

				bld += string.Format(Strings.FIBUExportMeldungVorExport6, Environment.NewLine);
				return bld;
			}
		}

		public string LiefereWarnmeldungVorExport(List<FIBUBuchungssatz> pBuchungssätze)
		{
			// Returns null for any input, including an empty list.
			return null;
		}

		public string BildeBuchungstext(TInvoice pRechnung)
		{
			// Example: prefix "TS ", customer "Muster AG" and invoice 1234 give "TS Muster AG, Re
			// 1234".
			return string.Format("{0}{1}, Re {2}", Konfiguration.BuchungstextPräfix, pRechnung.Kunde.KundenName, pRechnung.LInvoiceNo);
		}

		public string BildeBuchungstext(TPayment pZahlung)
		{
			// A payment text carries the number of the invoice it pays, e.g. "TS Muster AG, Z Re
			// 1234".
			return string.Format(
				"{0}{1}, Z Re {2}",
				Konfiguration.BuchungstextPräfix,
				pZahlung.TInvoice.Kunde.KundenName,
				pZahlung.TInvoice.LInvoiceNo);
		}

		/// <summary>
		/// Runs in two phases, each ending in a throw if any check of that phase failed. Every
		/// failing check first logs its own error, so the log lists all errors of a phase. Errors
		/// of the second phase are not reported when the first phase already failed.
		/// </summary>
		public void PrüfeRegeln(List<FIBUBuchungssatz> pBuchungssätze)
		{
			mRegelnErfolgreichGeprüft = false;
			var lAllesIO = true;

			// With an empty list the fiscal-year date check is skipped.
			if (pBuchungssätze.Count > 0)
			{
				var lMinDatum = pBuchungssätze.Min(x => x.Datum);
				var lMaxDatum = pBuchungssätze.Max(x => x.Datum);
				// One entry dated before the Sage 50 fiscal-year start or after its end is enough
				// to fail the check.
				if (lMinDatum.Date < mSage50.StartGeschäftsjahr.Date || lMaxDatum > mSage50.EndeGeschäftsjahr.Date)
				{
					lAllesIO = false;
					mVerbuchungsProtokoll.FügeEintragHinzu(
						string.Format(
							Strings.FIBUDatenAusserhalbFibuGJ,
							mSage50.StartGeschäftsjahr.Date.ToShortDateString(),
							mSage50.EndeGeschäftsjahr.Date.ToShortDateString()),
						FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
				}
			}

			var lBuchungssätze = new FIBUBuchungssätze(pBuchungssätze);

			// Every payment term in the context is checked, not only those used by these entries;
			// each needs a FIBU code that exists in Sage 50.
			foreach (var lZkdn in BcZahlungskondition.Liefere(mKontext))
			{
				if (string.IsNullOrWhiteSpace(lZkdn.FibuCode))
				{
					lAllesIO = false;
					mVerbuchungsProtokoll.FügeEintragHinzu(
						string.Format(Strings.FIBULogZahlungskonditionKeinFIBUCode, lZkdn.StrDesignation_de),
						FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
				}
				else if (!mSage50.ExistiertZahlungsbedingung(lZkdn.FibuCode))
				{
					lAllesIO = false;
					mVerbuchungsProtokoll.FügeEintragHinzu(
						string.Format(Strings.FIBULogZahlungskonditionNichtVorhanden, lZkdn.FibuCode),
						FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
				}
			}

			// Each currency listed as lacking a debtor account is an error on its own.
			foreach (var lWährung in lBuchungssätze.WährungenOhneDebitorKonto)
			{
				lAllesIO = false;
				mVerbuchungsProtokoll.FügeEintragHinzu(
					string.Format(Strings.FIBULogWährungOhneDebitorKonto, lWährung.StrCurrency),
					FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
			}

			foreach (var lKontonummer in lBuchungssätze.Kontonummern)
			{
				if (!mSage50.ExistiertKonto(lKontonummer))
				{
					lAllesIO = false;
					mVerbuchungsProtokoll.FügeEintragHinzu(
						string.Format(Strings.FIBULogKontoExistiertNicht, lKontonummer),
						FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
				}
			}

			if (!lAllesIO)
			{
				throw new BuchhaltungException(BuchhaltungException.ExDetail.LogicCheckFailed);
			}

			// Cost units are checked as Sage 50 accounts only when cost-unit posting is enabled.
			if (mKonfiguration.KostenträgerBuchung)
			{
				foreach (var lKostenträger in lBuchungssätze.Kostenträger)
				{
					if (!mSage50.ExistiertKonto(lKostenträger.StrCostUnitNo))
					{
						lAllesIO = false;
						mVerbuchungsProtokoll.FügeEintragHinzu(
							string.Format(Strings.FIBULogKostenträgerNichtGefunden, lKostenträger.StrCostUnitNo),
							FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
					}
				}
			}

			foreach (string lMWStCode in lBuchungssätze.MwStCodes)
			{
				if (!mSage50.ExistiertMWSTSchlüssel(lMWStCode))
				{
					lAllesIO = false;
					mVerbuchungsProtokoll.FügeEintragHinzu(
						string.Format(Strings.FIBULogMWSTExistiertNicht, lMWStCode),
						FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
				}
			}

			// Without automatic creation, every customer needs a personal-account number that
			// already exists in Sage 50.
			if (!mKonfiguration.ErstellePersonenkonto)
			{
				// Customers are reported once each because of `Distinct`, even when several
				// entries name the same customer.
				foreach (var lKunde in lBuchungssätze.Filtere(false, false, null, true).Select(lBuchungssatz => lBuchungssatz.KundeMitDebitorPersonenkontoNrDefinition).Distinct().ToList())
				{
					lAllesIO = false;
					mVerbuchungsProtokoll.FügeEintragHinzu(
						string.Format(Strings.FIBULogSage50PersonenkontoUndefiniert, lKunde.KundenNameInklOptionalerKundenNrOhneZeilenumbruch),
						FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
				}

				foreach (var lPersonenkontoNr in lBuchungssätze.DebitorPersonenkontonummern)
				{
					if (!mSage50.ExistiertPK(lPersonenkontoNr))
					{
						lAllesIO = false;
						// The first entry using this number supplies the customer name for the
						// message.
						var lFilter = lBuchungssätze.Filtere(false, false, null, false, lPersonenkontoNr);
						mVerbuchungsProtokoll.FügeEintragHinzu(
							string.Format(
								Strings.FIBULogSage50PersonenkontoExistiertNicht,
								lFilter[0].KundeMitDebitorPersonenkontoNrDefinition.KundenNameInklOptionalerKundenNrOhneZeilenumbruch,
								lPersonenkontoNr),
							FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
					}
				}
			}

			// Payments whose invoice is not exported here need that invoice's open item to exist
			// in Sage 50 already.
			foreach (TPayment lZahlung in lBuchungssätze.ZahlungenOhneRechnung)
			{
				if (!mSage50.ExistiertOP(lZahlung.TInvoice.LInvoiceNo))
				{
					lAllesIO = false;
					mVerbuchungsProtokoll.FügeEintragHinzu(
						string.Format(Strings.FIBULogZahlungOhneRechnungKeinOP, lZahlung.LPaymentID, lZahlung.TInvoice.LInvoiceNo),
						FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
				}
			}

			if (!lAllesIO)
			{
				throw new BuchhaltungException(BuchhaltungException.ExDetail.LogicCheckFailed);
			}

			mRegelnErfolgreichGeprüft = true;
		}

		/// <summary>
		/// A failed open logs the Sage 50 message and throws `MandantencomError`. A
		/// `BuchhaltungException` is rethrown unchanged to keep its detail, and any other exception
		/// is wrapped with the same detail.
		/// </summary>
		public void Initialisiere()
		{
			try
			{
				mVerbuchungsProtokoll.FügeEintragHinzu("Erzeuge COM-Objekt FibuNT.Mandant…", FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
				mSage50 = new Sage50_OLE_Schnittstelle(mKontext);
				if (!mSage50.ÖffneMandant(mKonfiguration.PfadMandant, mKonfiguration.PasswortMandant))
				{
					mVerbuchungsProtokoll.FügeEintragHinzu(mSage50.Fehlermeldung, FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
					throw new BuchhaltungException(BuchhaltungException.ExDetail.MandantencomError);
				}
			}
			catch (Exception lEx)
			{
				if (lEx is BuchhaltungException)
				{
					throw;
				}

				throw new BuchhaltungException(BuchhaltungException.ExDetail.MandantencomError, lEx);
			}
		}

		/// <summary>
		/// Mutates the passed list in place. Example: invoice 17 with amount 0 and two entries
		/// gives one warning, because invoices are made distinct, and removes both entries.
		/// </summary>
		public void EntferneRechnungenMitBetrag0(ref List<FIBUBuchungssatz> pBuchungssätze)
		{
			var lRechnungenMitBetrag0 = pBuchungssätze.Where(lBuchungssatz => lBuchungssatz.Rechnung.DecAmount.Equals(decimal.Zero)).Select(lBuchungssatz => lBuchungssatz.Rechnung).Distinct().ToList();
			if (lRechnungenMitBetrag0.Count > 0)
			{
				foreach (var lRechnung in lRechnungenMitBetrag0)
				{
					VerbuchungsProtokoll.FügeEintragHinzu(
						string.Format(Strings.FIBULogNurManuellMöglich, lRechnung.LInvoiceNo),
						FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Warnung);
				}

				pBuchungssätze.RemoveAll(lBuchungssatz => lRechnungenMitBetrag0.Contains(lBuchungssatz.Rechnung));
			}
		}

		public void SetzeBelegNr(List<FIBUBuchungssatz> pBuchungssätze)
		{
			/* hat im Sage50 keine Bedeutung */
		}

		/// <summary>
		/// Unlike `RäumeAuf`, this dereferences `mSage50` directly and lets exceptions from closing
		/// propagate.
		/// </summary>
		public void BeendeExport()
		{
			mSage50.SchliesseMandant();
		}

		public void RäumeAuf()
		{
			// Null check and empty catch let this run from `finally` blocks even when opening the
			// client failed.
			try
			{
				if (mSage50 != null)
				{
					mSage50.SchliesseMandant();
				}
			}
			catch
			{
			}
		}

		public FIBUVerbuchungProtokoll VerbuchungsProtokoll
		{
			get { return mVerbuchungsProtokoll; }
		}

		/// <summary>
		/// Walks the entries in order, with `BelegLogik` deciding where a voucher starts and where
		/// it is written. A failure while creating a personal account, open item or invoice debit
		/// ends the whole run via `return`. A failed write only logs and goes on with the next
		/// entry.
		/// </summary>
		public void Verbuche(List<FIBUBuchungssatz> pBuchungssätze)
		{
			if (!mRegelnErfolgreichGeprüft)
			{
				throw new BuchhaltungException(BuchhaltungException.ExDetail.RegelnNichtOKGeprüft);
			}

			var lZahlungskonditionen = BcZahlungskondition.Liefere(mKontext);
			var lBelegLogik = new BelegLogik(pBuchungssätze);
			object lBelegObject = null;
			object lSteuerObject = null;
			object lOPObject = null;
			// -1 until the first voucher start assigns a real number.
			var lBelegNr = -1;
			var lNettoBetragSollBeleg = 0M;
			var lNettoBetragSollBelegFremdwährung = 0M;
			var lMWStBetrag = 0M;
			var lMWStBetragFremdwährung = 0M;
			var lNettoBetragSollBuchungssatz = 0M;
			var lNettoBetragSollBuchungssatzFremdwährung = 0M;
			var lMWStBetragBuchungssatz = 0M;
			var lMWStBetragBuchungssatzFremdwährung = 0M;
			// Counts postings in the current voucher and is reset per voucher; after each
			// increment it is the index passed to `LeseBuchungObjekt` for the posting just added.
			var lAnzahlBuchungen = (short) 0;

			foreach (var lBuchungssatz in pBuchungssätze)
			{
				if (lBelegLogik.MussBelegErzeugtWerden(lBuchungssatz))
				{
					lAnzahlBuchungen = 0;

					lBelegObject = mSage50.ErzeugeBelegObjekt();

					if (lBuchungssatz.GehörtZuZahlung)
					{
						// Payments and invoices draw their voucher numbers from separate
						// configured starting points.
						lBelegNr = mSage50.LiefereFreieBelegNr(mKonfiguration.NächsteFreieBelegNrZahlung);
					}
					else
					{
						lBelegNr = mSage50.LiefereFreieBelegNr(mKonfiguration.NächsteFreieBelegNrRechnung);
					}

					// `int.MinValue` stays when the entry has no stored number and none is
					// created, e.g. for a payment without a personal account.
					var lPKNr = int.MinValue;
					string lAdressID = string.Empty;
					if (MussPersonenkontoErzeugtWerden(lBuchungssatz))
					{
						// The free number is derived from the stored number, which may be null.
						lPKNr = mSage50.LiefereFreiePKNr(lBuchungssatz.DebitorenPersonenkontoNr);
						object lPKObject = mSage50.ErzeugePKObjekt();
						var lOK = mSage50.ErzeugePK(lPKObject, lPKNr, lBuchungssatz.Währung.StrDebtorAccountNo, lBuchungssatz.Projekt.Kunde, lBuchungssatz.Projekt.TContact);

						if (lOK)
						{
							// The new number is saved at once, so it stays linked even if a later
							// step for this voucher fails.
							lBuchungssatz.DebitorenPersonenkontoNr = lPKNr;
							mKontext.Speicher.Speichere(true);
							mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogSage50PKErfolgreichErstellt, lPKNr, lBuchungssatz.RechnungsNr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);

							object lAdressObjekt = mSage50.ErzeugeAdressObjekt();
							// `&&` stops at the first failed step, so the address is assigned only
							// if it was created.
							lAdressID = mSage50.LiefereFreieAdressNr(lAdressObjekt, lPKNr, out lOK);
							lOK = lOK && mSage50.ErzeugeAdresse(lAdressObjekt, lAdressID, lBuchungssatz.Projekt.Kunde, lBuchungssatz.Projekt.TContact);
							lOK = lOK && mSage50.WeiseAdresseAnPKZu(lPKObject, lAdressID);
						}

						if (lOK)
						{
							mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogAdresseErfolgreichErstellt, lAdressID, lBuchungssatz.RechnungsNr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
						}
						else
						{
							if (lBuchungssatz.GehörtZuZahlung)
							{
								mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogBelegFehlerZahlung, lBuchungssatz.ZahlungsNr, Environment.NewLine, mSage50.Fehlermeldung), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
							}
							else
							{
								mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogBelegFehlerRechnung, lBuchungssatz.RechnungsNr, Environment.NewLine, mSage50.Fehlermeldung), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
							}

							// Ends the export; entries after this one are not posted.
							return;
						}
					}
					else if (lBuchungssatz.DebitorenPersonenkontoNr.HasValue)
					{
						lPKNr = lBuchungssatz.DebitorenPersonenkontoNr.Value;
					}

					string lOPNr = string.Empty;
					if (lBuchungssatz.GehörtZuZahlung)
					{
						// A payment posts against the open item named by its invoice number; no
						// open item is created.
						lOPNr = lBuchungssatz.RechnungsNr.ToString();
					}
					else
					{
						// The open item must carry exactly the invoice number. For invoice 1234
						// only a returned "1234" is accepted; anything else logs an error and
						// stops the export.
						var lFreieOPNr = mSage50.LiefereFreieOpNr(lBuchungssatz.RechnungsNr.ToString());
						if (lFreieOPNr == lBuchungssatz.RechnungsNr.ToString())
						{
							lOPNr = lFreieOPNr;
						}
						else
						{
							mVerbuchungsProtokoll.FügeEintragHinzu(
								string.Format(Strings.FIBULogSage50FehlerOPNichtFrei, lBuchungssatz.RechnungsNr, Environment.NewLine, mSage50.Fehlermeldung),
								FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
							return;
						}

						lOPObject = mSage50.ErzeugeOPObjekt();
						mSage50.InitialisiereOPObjekt(lOPObject, lPKNr);
						var lReferenzNr = string.Empty;
						// Negative invoice numbers get an empty reference number.
						if (lBuchungssatz.Rechnung.LInvoiceNo >= 0)
						{
							lReferenzNr = ESRDaten.ErzeugeReferenzNummer(lBuchungssatz.Rechnung.TProject.MandantEinstellung.Bankverbindung.KundenidentifikationBankkontoNr, lBuchungssatz.Rechnung.LInvoiceNo.ToString());
						}

						var lZahlungskonditionFibuCode = BcRechnung.BestimmeZahlungskonditionFibuCode(lBuchungssatz.Rechnung, lZahlungskonditionen);
						mSage50.ErzeugeOP(lOPObject, lOPNr, lReferenzNr, lBuchungssatz.Buchungstext, lBuchungssatz.Rechnung._FälligAm, lZahlungskonditionFibuCode);
					}

					// True for invoices, whose further postings on the open item follow; false for
					// payments.
					var lWeitereBuchungssätzeFolgen = !lBuchungssatz.GehörtZuZahlung;
					mSage50.ErzeugeNächsteBuchungAufOP(lBelegObject, lOPNr, lWeitereBuchungssätzeFolgen);
					if (!lBuchungssatz.GehörtZuZahlung)
					{
						lNettoBetragSollBuchungssatz = 0M;
						lNettoBetragSollBuchungssatzFremdwährung = 0M;
						lMWStBetragBuchungssatz = 0M;
						lMWStBetragBuchungssatzFremdwährung = 0M;
						// Adds net and VAT over all entries of the voucher in home and foreign
						// currency, so one debit posting carries the gross total. Example: nets
						// 100 and 50 with VAT 8.10 and 4.05 give a debit of 162.15.
						foreach (var lBuchungssatz2 in lBelegLogik.LiefereBuchungssätzeBeleg(lBuchungssatz))
						{
							lSteuerObject = mSage50.LiefereSteuerObjekt(lBuchungssatz2.MWSTFibuCode);
							lNettoBetragSollBeleg = mSage50.LiefereNettoBetragStammwährung(lBuchungssatz2);
							lNettoBetragSollBuchungssatz += lNettoBetragSollBeleg;
							lMWStBetrag = mSage50.LiefereMWSTSteuerbetrag(lSteuerObject, lBuchungssatz2, lNettoBetragSollBeleg, mKonfiguration.MWSTAbrechnungNachSaldosteuersatz);
							lMWStBetragBuchungssatz += lMWStBetrag;
							lNettoBetragSollBelegFremdwährung = mSage50.LiefereNettoBetragFremdwährung(lBuchungssatz2);
							lNettoBetragSollBuchungssatzFremdwährung += lNettoBetragSollBelegFremdwährung;
							lMWStBetragFremdwährung = mSage50.LiefereMWSTSteuerbetrag(lSteuerObject, lBuchungssatz2, lNettoBetragSollBelegFremdwährung, mKonfiguration.MWSTAbrechnungNachSaldosteuersatz);
							lMWStBetragBuchungssatzFremdwährung += lMWStBetragFremdwährung;
						}

						if (!mSage50.ErzeugeBuchungSoll(lBuchungssatz, lBelegObject, lNettoBetragSollBuchungssatz + lMWStBetragBuchungssatz, lNettoBetragSollBuchungssatzFremdwährung + lMWStBetragBuchungssatzFremdwährung))
						{
							if (lBuchungssatz.GehörtZuZahlung)
							{
								mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogBelegFehlerZahlung, lBuchungssatz.ZahlungsNr, Environment.NewLine, "ErzeugeBuchungSoll " + mSage50.Fehlermeldung), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
							}
							else
							{
								mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogBelegFehlerRechnung, lBuchungssatz.RechnungsNr, Environment.NewLine, "ErzeugeBuchungSoll " + mSage50.Fehlermeldung), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
							}

							return;
						}
					}
				}

				// Per-entry amounts are recomputed for every entry, including the first one of a
				// voucher.
				lSteuerObject = mSage50.LiefereSteuerObjekt(lBuchungssatz.MWSTFibuCode);
				lNettoBetragSollBeleg = mSage50.LiefereNettoBetragStammwährung(lBuchungssatz);
				lNettoBetragSollBelegFremdwährung = mSage50.LiefereNettoBetragFremdwährung(lBuchungssatz);
				lMWStBetrag = mSage50.LiefereMWSTSteuerbetrag(lSteuerObject, lBuchungssatz, lNettoBetragSollBeleg, mKonfiguration.MWSTAbrechnungNachSaldosteuersatz);
				// A payment entry balances itself with a credit without VAT and an equal debit. An
				// invoice entry adds only its credit with VAT, against the single debit made
				// above.
				if (lBuchungssatz.GehörtZuZahlung)
				{
					mSage50.ErzeugeBuchungHaben(lBuchungssatz, lBelegObject, lSteuerObject, lNettoBetragSollBeleg, lNettoBetragSollBelegFremdwährung, 0M, false);
					mSage50.ErzeugeBuchungSoll(lBuchungssatz, lBelegObject, lNettoBetragSollBeleg, lNettoBetragSollBelegFremdwährung);
				}
				else
				{
					mSage50.ErzeugeBuchungHaben(lBuchungssatz, lBelegObject, lSteuerObject, lNettoBetragSollBeleg, lNettoBetragSollBelegFremdwährung, lMWStBetrag, mKonfiguration.KostenträgerBuchung);
				}

				lAnzahlBuchungen += 1;
				// `ReferenceEquals` compares currency instances, not their values;
				// foreign-currency postings on a credit account not kept in foreign currency are
				// marked through their index.
				if (!ReferenceEquals(lBuchungssatz.Währung, mKontext.SystemEinstellungen.Stammwährung) && !mSage50.IstFremdwährungskonto(lBuchungssatz.KontonummerHaben))
				{
					object lBuchung = mSage50.LeseBuchungObjekt(lBelegObject, lAnzahlBuchungen);
					mSage50.SetzeBuchungKeinFremdwährungskonto(lBuchung);
				}

				if (lBelegLogik.MussBelegGeschriebenWerden(lBuchungssatz))
				{
					// Only after Sage 50 accepted the voucher is the voucher number stored; if
					// saving that fails, the voucher and, for an invoice, its open item are deleted again so both
					// systems stay consistent.
					if (mSage50.SchreibeBeleg(lBelegObject, lBelegNr, true))
					{
						// The number is set before saving, so `VerwerfeÄnderungen` in the catch
						// also discards it.
						lBuchungssatz.BelegNr = lBelegNr.ToString();
						try
						{
							mKontext.Speicher.Speichere(true);
							if (lBuchungssatz.GehörtZuZahlung)
							{
								mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogBelegOKZahlung, lBuchungssatz.ZahlungsNr, lBelegNr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
								mVerbuchungsProtokoll.ErhöheZahlungenZähler();
							}
							else
							{
								mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogBelegOKOP, lBuchungssatz.RechnungsNr, lBelegNr), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Information);
								mVerbuchungsProtokoll.ErhöheRechnungenZähler();
							}

							continue;
						}
						catch (Exception lEx)
						{
							mKontext.Speicher.VerwerfeÄnderungen();
							mSage50.LöscheBeleg(lBelegNr);
							if (!lBuchungssatz.GehörtZuZahlung)
							{
								// Only invoices created an open item, so only they delete one.
								mSage50.LöscheOP(lOPObject, lBuchungssatz.RechnungsNr);
							}
							if (lBuchungssatz.GehörtZuZahlung)
							{
								mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogBelegFehlerZahlung, lBuchungssatz.ZahlungsNr, Environment.NewLine, lEx.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
							}
							else
							{
								mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogBelegFehlerRechnung, lBuchungssatz.RechnungsNr, Environment.NewLine, lEx.Message), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
							}

							continue;
						}
					}

					// Reached only when `SchreibeBeleg` returned false; the loop then goes on with
					// the next entry.
					if (lBuchungssatz.GehörtZuZahlung)
					{
						mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogBelegFehlerZahlung, lBuchungssatz.ZahlungsNr, Environment.NewLine, mSage50.Fehlermeldung), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
					}
					else
					{
						mVerbuchungsProtokoll.FügeEintragHinzu(string.Format(Strings.FIBULogBelegFehlerRechnung, lBuchungssatz.RechnungsNr, Environment.NewLine, mSage50.Fehlermeldung), FIBUVerbuchungProtokoll.Eintrag.EintragsArt.Fehler);
					}
				}
			}
		}

		/// <summary>
		/// Payments never create one. An invoice needs one when it has no stored number, or when
		/// the stored number does not exist in Sage 50.
		/// </summary>
		private bool MussPersonenkontoErzeugtWerden(FIBUBuchungssatz pBuchungssatz)
		{
			if (pBuchungssatz.GehörtZuZahlung)
			{
				return false;
			}

			if (pBuchungssatz.DebitorenPersonenkontoNr.HasValue)
			{
				if (mSage50.ExistiertPK(pBuchungssatz.DebitorenPersonenkontoNr.Value))
				{
					return false;
				}

				return true;
			}

			return true;
		}

		/// <summary>
		/// Checks the configuration, replaces `mSage50` with a fresh connection and shows the
		/// picker. `RäumeAuf` in `finally` closes the connection on every path. The out value
		/// reaches the caller only when no exception is thrown.
		/// </summary>
		public void ZeigeAdressAuswahl(string pAktuelleAdressID, out string pAdressID)
		{
			try
			{
				Konfiguration.Prüfe();
				mSage50 = new Sage50_OLE_Schnittstelle(mKontext);
				if (!mSage50.ÖffneMandant(mKonfiguration.PfadMandant, mKonfiguration.PasswortMandant))
				{
					throw new BuchhaltungException(BuchhaltungException.ExDetail.MandantencomError, mSage50.Fehlermeldung);
				}

				mSage50.ZeigeAdressAuswahl(pAktuelleAdressID, out pAdressID);
				return;
			}
			catch (Exception lEx)
			{
				if (lEx is BuchhaltungException)
				{
					throw;
				}

				throw new BuchhaltungException(BuchhaltungException.ExDetail.MandantencomError, lEx);
			}
			finally
			{
				RäumeAuf();
			}
		}

		/// <summary>
		/// Same open-pick-close pattern as the address picker, returning a personal-account number
		/// and an address ID.
		/// </summary>
		public void ZeigePersonenkontoAuswahl(int? pAktuellePKNr, string pAktuelleAdressID, out int? pPKNr, out string pAdressID)
		{
			try
			{
				Konfiguration.Prüfe();
				mSage50 = new Sage50_OLE_Schnittstelle(mKontext);
				if (!mSage50.ÖffneMandant(mKonfiguration.PfadMandant, mKonfiguration.PasswortMandant))
				{
					throw new BuchhaltungException(BuchhaltungException.ExDetail.MandantencomError, mSage50.Fehlermeldung);
				}

				mSage50.ZeigePersonenkontoAuswahl(pAktuellePKNr, pAktuelleAdressID, out pPKNr, out pAdressID);
				return;
			}
			catch (Exception lEx)
			{
				if (lEx is BuchhaltungException)
				{
					throw;
				}

				throw new BuchhaltungException(BuchhaltungException.ExDetail.MandantencomError, lEx);
			}
			finally
			{
				RäumeAuf();
			}
		}

		/// <summary>
		/// Same open-pick-close pattern, returning account number, description and type.
		/// </summary>
		public void ZeigeKontoAuswahl(string pAktuelleKontoNr, string pAktuelleBezeichnung, int pAktuellerTyp, out string pKontoNr, out string pBezeichnung, out int pTyp)
		{
			try
			{
				Konfiguration.Prüfe();
				mSage50 = new Sage50_OLE_Schnittstelle(mKontext);
				if (!mSage50.ÖffneMandant(mKonfiguration.PfadMandant, mKonfiguration.PasswortMandant))
				{
					throw new BuchhaltungException(BuchhaltungException.ExDetail.MandantencomError, mSage50.Fehlermeldung);
				}

				mSage50.ZeigeKontoAuswahl(pAktuelleKontoNr, pAktuelleBezeichnung, pAktuellerTyp, out pKontoNr, out pBezeichnung, out pTyp);
				return;
			}
			catch (Exception lEx)
			{
				if (lEx is BuchhaltungException)
				{
					throw;
				}

				throw new BuchhaltungException(BuchhaltungException.ExDetail.MandantencomError, lEx);
			}
			finally
			{
				RäumeAuf();
			}
		}
	}
}
